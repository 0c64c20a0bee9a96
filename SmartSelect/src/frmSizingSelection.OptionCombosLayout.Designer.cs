namespace SmartSelect
{
	using System;
	using System.Drawing;
	using System.ComponentModel;
	using System.Windows.Forms;
	using System.Data;
    using System.Data.OleDb;
    using C1.Win.C1Input;

	
	public partial class frmSizingSelection : System.Windows.Forms.Form
	{
        /// <summary>
        /// Lays out option combos, labels and sizing panel; options start hidden.
        /// </summary>
        private void InitializeComponentPart5()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmSizingSelection));
            this.ComboBox15.ColumnHeaders = false;
            this.ComboBox15.ComboStyle = C1.Win.C1List.ComboStyleEnum.DropdownList;
            this.ComboBox15.DeadAreaBackColor = System.Drawing.Color.Empty;
            this.ComboBox15.EditorBackColor = System.Drawing.SystemColors.Window;
            this.ComboBox15.EditorFont = new System.Drawing.Font("Verdana", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point,
            ((byte)(0)));
            this.ComboBox15.EditorForeColor = System.Drawing.SystemColors.WindowText;
            this.ComboBox15.ExtendRightColumn = true;
            this.ComboBox15.FlatStyle = C1.Win.C1List.FlatModeEnum.Standard;
            this.ComboBox15.Images.Add(((System.Drawing.Image)(resources.GetObject("ComboBox15.Images"))));
            this.ComboBox15.Location = new System.Drawing.Point(122, 352);
            this.ComboBox15.MatchEntryTimeout = ((long)(2000));
            this.ComboBox15.MaxDropDownItems = ((short)(5));
            this.ComboBox15.MaxLength = 32767;
            this.ComboBox15.MouseCursor = System.Windows.Forms.Cursors.Default;
            this.ComboBox15.Name = "ComboBox15";
            this.ComboBox15.RowDivider.Style = C1.Win.C1List.LineStyleEnum.None;
            this.ComboBox15.RowSubDividerColor = System.Drawing.Color.DarkGray;
            this.ComboBox15.Size = new System.Drawing.Size(150, 22);
            this.ComboBox15.TabIndex = 113;
            this.ComboBox15.Visible = false;
            this.ComboBox15.VisualStyle = C1.Win.C1List.VisualStyle.Office2007Silver;
            this.ComboBox15.Close += new C1.Win.C1List.CloseEventHandler(this.ComboBox15_Close);
            this.ComboBox15.TextChanged += new System.EventHandler(this.ComboBox15_TextChanged);
            this.ComboBox15.Enter += new System.EventHandler(this.ComboBox15_Enter);
            this.ComboBox15.MouseMove += new System.Windows.Forms.MouseEventHandler(this.ComboBox15_MouseMove);
            this.ComboBox15.PropBag = resources.GetString("ComboBox15.PropBag");
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Font = new System.Drawing.Font("Verdana", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label14.Location = new System.Drawing.Point(4, 335);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(48, 13);
            this.label14.TabIndex = 56;
            this.label14.Text = "label14";
            this.label14.Visible = false;
            // 
            // ComboBox14
            // 
            this.ComboBox14.AddItemSeparator = ';';
            this.ComboBox14.Caption = "";
            this.ComboBox14.CellTips = C1.Win.C1List.CellTipEnum.Floating;
            this.ComboBox14.CellTipsDelay = 10;
            this.ComboBox14.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.ComboBox14.ColumnHeaders = false;
            this.ComboBox14.ComboStyle = C1.Win.C1List.ComboStyleEnum.DropdownList;
            this.ComboBox14.DeadAreaBackColor = System.Drawing.Color.Empty;
            this.ComboBox14.EditorBackColor = System.Drawing.SystemColors.Window;
            this.ComboBox14.EditorFont = new System.Drawing.Font("Verdana", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 
            ((byte)(0)));
            this.ComboBox14.EditorForeColor = System.Drawing.SystemColors.WindowText;
            this.ComboBox14.ExtendRightColumn = true;
            this.ComboBox14.FetchRowStyles = true;
            this.ComboBox14.FlatStyle = C1.Win.C1List.FlatModeEnum.Standard;
            this.ComboBox14.Images.Add(((System.Drawing.Image)(resources.GetObject("ComboBox14.Images"))));
            this.ComboBox14.Location = new System.Drawing.Point(122, 330);
            this.ComboBox14.MatchEntryTimeout = ((long)(2000));
            this.ComboBox14.MaxDropDownItems = ((short)(5));
            this.ComboBox14.MaxLength = 32767;
            this.ComboBox14.MouseCursor = System.Windows.Forms.Cursors.Default;
            this.ComboBox14.Name = "ComboBox14";
            this.ComboBox14.RowDivider.Style = C1.Win.C1List.LineStyleEnum.None;
            this.ComboBox14.RowSubDividerColor = System.Drawing.Color.DarkGray;
            this.ComboBox14.Size = new System.Drawing.Size(150, 22);
            this.ComboBox14.TabIndex = 111;
            this.ComboBox14.Visible = false;
            this.ComboBox14.VisualStyle = C1.Win.C1List.VisualStyle.Office2007Silver;
            this.ComboBox14.FetchRowStyle += new C1.Win.C1List.FetchRowStyleEventHandler(this.ComboBox14_FetchRowStyle);
            this.ComboBox14.Close += new C1.Win.C1List.CloseEventHandler(this.ComboBox14_Close);
            this.ComboBox14.TextChanged += new System.EventHandler(this.ComboBox14_TextChanged);
            this.ComboBox14.Enter += new System.EventHandler(this.ComboBox14_Enter);
            this.ComboBox14.MouseMove += new System.Windows.Forms.MouseEventHandler(this.ComboBox14_MouseMove);
            this.ComboBox14.PropBag = resources.GetString("ComboBox14.PropBag");
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Font = new System.Drawing.Font("Verdana", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label13.Location = new System.Drawing.Point(4, 313);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(48, 13);
            this.label13.TabIndex = 54;
            this.label13.Text = "label13";
            this.label13.Visible = false;
            // 
            // ComboBox13
            // 
            this.ComboBox13.AddItemSeparator = ';';
            this.ComboBox13.Caption = "";
            this.ComboBox13.CellTips = C1.Win.C1List.CellTipEnum.Floating;
            this.ComboBox13.CellTipsDelay = 10;
            this.ComboBox13.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.ComboBox13.ColumnHeaders = false;
            this.ComboBox13.ComboStyle = C1.Win.C1List.ComboStyleEnum.DropdownList;
            this.ComboBox13.DeadAreaBackColor = System.Drawing.Color.Empty;
            this.ComboBox13.EditorBackColor = System.Drawing.SystemColors.Window;
            this.ComboBox13.EditorFont = new System.Drawing.Font("Verdana", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 
            ((byte)(0)));
            this.ComboBox13.EditorForeColor = System.Drawing.SystemColors.WindowText;
            this.ComboBox13.ExtendRightColumn = true;
            this.ComboBox13.FlatStyle = C1.Win.C1List.FlatModeEnum.Standard;
            this.ComboBox13.Images.Add(((System.Drawing.Image)(resources.GetObject("ComboBox13.Images"))));
            this.ComboBox13.Location = new System.Drawing.Point(122, 308);
            this.ComboBox13.MatchEntryTimeout = ((long)(2000));
            this.ComboBox13.MaxDropDownItems = ((short)(5));
            this.ComboBox13.MaxLength = 32767;
            this.ComboBox13.MouseCursor = System.Windows.Forms.Cursors.Default;
            this.ComboBox13.Name = "ComboBox13";
            this.ComboBox13.RowDivider.Style = C1.Win.C1List.LineStyleEnum.None;
            this.ComboBox13.RowSubDividerColor = System.Drawing.Color.DarkGray;
            this.ComboBox13.Size = new System.Drawing.Size(150, 22);
            this.ComboBox13.TabIndex = 109;
            this.ComboBox13.Visible = false;
            this.ComboBox13.VisualStyle = C1.Win.C1List.VisualStyle.Office2007Silver;
            this.ComboBox13.FetchRowStyle += new C1.Win.C1List.FetchRowStyleEventHandler(this.ComboBox13_FetchRowStyle);
            this.ComboBox13.Open += new C1.Win.C1List.OpenEventHandler(this.ComboBox13_Open);
            this.ComboBox13.Close += new C1.Win.C1List.CloseEventHandler(this.ComboBox13_Close);
            this.ComboBox13.TextChanged += new System.EventHandler(this.ComboBox13_TextChanged);
            this.ComboBox13.Enter += new System.EventHandler(this.ComboBox13_Enter);
            this.ComboBox13.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ComboBox13_KeyDown);
            this.ComboBox13.MouseMove += new System.Windows.Forms.MouseEventHandler(this.ComboBox13_MouseMove);
            this.ComboBox13.PropBag = resources.GetString("ComboBox13.PropBag");
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Font = new System.Drawing.Font("Verdana", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label12.Location = new System.Drawing.Point(4, 291);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(48, 13);
            this.label12.TabIndex = 52;
            this.label12.Text = "label12";
            this.label12.Visible = false;
            // 
            // ComboBox12
            // 
            this.ComboBox12.AddItemSeparator = ';';
            this.ComboBox12.Caption = "";
            this.ComboBox12.CellTips = C1.Win.C1List.CellTipEnum.Floating;
            this.ComboBox12.CellTipsDelay = 10;
            this.ComboBox12.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.ComboBox12.ColumnHeaders = false;
            this.ComboBox12.ComboStyle = C1.Win.C1List.ComboStyleEnum.DropdownList;
            this.ComboBox12.DeadAreaBackColor = System.Drawing.Color.Empty;
            this.ComboBox12.EditorBackColor = System.Drawing.SystemColors.Window;
            this.ComboBox12.EditorFont = new System.Drawing.Font("Verdana", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 
            ((byte)(0)));
            this.ComboBox12.EditorForeColor = System.Drawing.SystemColors.WindowText;
            this.ComboBox12.ExtendRightColumn = true;
            this.ComboBox12.FlatStyle = C1.Win.C1List.FlatModeEnum.Standard;
            this.ComboBox12.Images.Add(((System.Drawing.Image)(resources.GetObject("ComboBox12.Images"))));
            this.ComboBox12.Location = new System.Drawing.Point(122, 286);
            this.ComboBox12.MatchEntryTimeout = ((long)(2000));
            this.ComboBox12.MaxDropDownItems = ((short)(5));
            this.ComboBox12.MaxLength = 32767;
            this.ComboBox12.MouseCursor = System.Windows.Forms.Cursors.Default;
            this.ComboBox12.Name = "ComboBox12";
            this.ComboBox12.RowDivider.Style = C1.Win.C1List.LineStyleEnum.None;
            this.ComboBox12.RowSubDividerColor = System.Drawing.Color.DarkGray;
            this.ComboBox12.Size = new System.Drawing.Size(150, 22);
            this.ComboBox12.TabIndex = 107;
            this.ComboBox12.Visible = false;
            this.ComboBox12.VisualStyle = C1.Win.C1List.VisualStyle.Office2007Silver;
            this.ComboBox12.SelectionChangeCommitted += new System.EventHandler(this.ComboBox12_SelectionChangeCommitted);
            this.ComboBox12.Close += new C1.Win.C1List.CloseEventHandler(this.ComboBox12_Close);
            this.ComboBox12.TextChanged += new System.EventHandler(this.ComboBox12_TextChanged);
            this.ComboBox12.Enter += new System.EventHandler(this.ComboBox12_Enter);
            this.ComboBox12.MouseMove += new System.Windows.Forms.MouseEventHandler(this.ComboBox12_MouseMove);
            this.ComboBox12.PropBag = resources.GetString("ComboBox12.PropBag");
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Font = new System.Drawing.Font("Verdana", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label11.Location = new System.Drawing.Point(4, 269);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(48, 13);
            this.label11.TabIndex = 50;
            this.label11.Text = "label11";
            this.label11.Visible = false;
            // 
            // ComboBox11
            // 
            this.ComboBox11.AddItemSeparator = ';';
            this.ComboBox11.Caption = "";
            this.ComboBox11.CellTips = C1.Win.C1List.CellTipEnum.Floating;
            this.ComboBox11.CellTipsDelay = 10;
            this.ComboBox11.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.ComboBox11.ColumnHeaders = false;
            this.ComboBox11.ComboStyle = C1.Win.C1List.ComboStyleEnum.DropdownList;
            this.ComboBox11.DeadAreaBackColor = System.Drawing.Color.Empty;
            this.ComboBox11.EditorBackColor = System.Drawing.SystemColors.Window;
            this.ComboBox11.EditorFont = new System.Drawing.Font("Verdana", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 
            ((byte)(0)));
            this.ComboBox11.EditorForeColor = System.Drawing.SystemColors.WindowText;
            this.ComboBox11.ExtendRightColumn = true;
            this.ComboBox11.FetchRowStyles = true;
            this.ComboBox11.FlatStyle = C1.Win.C1List.FlatModeEnum.Standard;
            this.ComboBox11.Images.Add(((System.Drawing.Image)(resources.GetObject("ComboBox11.Images"))));
            this.ComboBox11.Location = new System.Drawing.Point(122, 264);
            this.ComboBox11.MatchEntryTimeout = ((long)(2000));
            this.ComboBox11.MaxDropDownItems = ((short)(5));
            this.ComboBox11.MaxLength = 32767;
            this.ComboBox11.MouseCursor = System.Windows.Forms.Cursors.Default;
            this.ComboBox11.Name = "ComboBox11";
            this.ComboBox11.RowDivider.Style = C1.Win.C1List.LineStyleEnum.None;
            this.ComboBox11.RowSubDividerColor = System.Drawing.Color.DarkGray;
            this.ComboBox11.Size = new System.Drawing.Size(150, 22);
            this.ComboBox11.TabIndex = 105;
            this.ComboBox11.Visible = false;
            this.ComboBox11.VisualStyle = C1.Win.C1List.VisualStyle.Office2007Silver;
            this.ComboBox11.FetchRowStyle += new C1.Win.C1List.FetchRowStyleEventHandler(this.ComboBox11_FetchRowStyle);
            this.ComboBox11.Close += new C1.Win.C1List.CloseEventHandler(this.ComboBox11_Close);
            this.ComboBox11.TextChanged += new System.EventHandler(this.ComboBox11_TextChanged);
            this.ComboBox11.Enter += new System.EventHandler(this.ComboBox11_Enter);
            this.ComboBox11.MouseMove += new System.Windows.Forms.MouseEventHandler(this.ComboBox11_MouseMove);
            this.ComboBox11.PropBag = resources.GetString("ComboBox11.PropBag");
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Font = new System.Drawing.Font("Verdana", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label10.Location = new System.Drawing.Point(4, 247);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(48, 13);
            this.label10.TabIndex = 48;
            this.label10.Text = "label10";
            this.label10.Visible = false;
            // 
            // ComboBox10
            // 
            this.ComboBox10.AddItemSeparator = ';';
            this.ComboBox10.Caption = "";
            this.ComboBox10.CellTips = C1.Win.C1List.CellTipEnum.Floating;
            this.ComboBox10.CellTipsDelay = 10;
            this.ComboBox10.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.ComboBox10.ColumnHeaders = false;
            this.ComboBox10.ComboStyle = C1.Win.C1List.ComboStyleEnum.DropdownList;
            this.ComboBox10.DeadAreaBackColor = System.Drawing.Color.Empty;
            this.ComboBox10.EditorBackColor = System.Drawing.SystemColors.Window;
            this.ComboBox10.EditorFont = new System.Drawing.Font("Verdana", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 
            ((byte)(0)));
            this.ComboBox10.EditorForeColor = System.Drawing.SystemColors.WindowText;
            this.ComboBox10.ExtendRightColumn = true;
            this.ComboBox10.FetchRowStyles = true;
            this.ComboBox10.FlatStyle = C1.Win.C1List.FlatModeEnum.Standard;
            this.ComboBox10.Images.Add(((System.Drawing.Image)(resources.GetObject("ComboBox10.Images"))));
            this.ComboBox10.Location = new System.Drawing.Point(122, 242);
            this.ComboBox10.MatchEntryTimeout = ((long)(2000));
            this.ComboBox10.MaxDropDownItems = ((short)(5));
            this.ComboBox10.MaxLength = 32767;
            this.ComboBox10.MouseCursor = System.Windows.Forms.Cursors.Default;
            this.ComboBox10.Name = "ComboBox10";
            this.ComboBox10.RowDivider.Style = C1.Win.C1List.LineStyleEnum.None;
            this.ComboBox10.RowSubDividerColor = System.Drawing.Color.DarkGray;
            this.ComboBox10.Size = new System.Drawing.Size(150, 22);
            this.ComboBox10.TabIndex = 103;
            this.ComboBox10.Visible = false;
            this.ComboBox10.VisualStyle = C1.Win.C1List.VisualStyle.Office2007Silver;
            this.ComboBox10.FetchRowStyle += new C1.Win.C1List.FetchRowStyleEventHandler(this.ComboBox10_FetchRowStyle);
            this.ComboBox10.Close += new C1.Win.C1List.CloseEventHandler(this.ComboBox10_Close);
            this.ComboBox10.TextChanged += new System.EventHandler(this.ComboBox10_TextChanged);
            this.ComboBox10.Enter += new System.EventHandler(this.ComboBox10_Enter);
            this.ComboBox10.MouseMove += new System.Windows.Forms.MouseEventHandler(this.ComboBox10_MouseMove);
            this.ComboBox10.PropBag = resources.GetString("ComboBox10.PropBag");
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Font = new System.Drawing.Font("Verdana", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label9.Location = new System.Drawing.Point(4, 225);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(41, 13);
            this.label9.TabIndex = 46;
            this.label9.Text = "label9";
            this.label9.Visible = false;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Font = new System.Drawing.Font("Verdana", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label8.Location = new System.Drawing.Point(4, 203);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(41, 13);
            this.label8.TabIndex = 44;
            this.label8.Text = "label8";
            this.label8.Visible = false;
            // 
            // ComboBox8
            // 
            this.ComboBox8.AddItemSeparator = ';';
            this.ComboBox8.Caption = "";
            this.ComboBox8.CellTips = C1.Win.C1List.CellTipEnum.Floating;
            this.ComboBox8.CellTipsDelay = 10;
            this.ComboBox8.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.ComboBox8.ColumnHeaders = false;
            this.ComboBox8.ComboStyle = C1.Win.C1List.ComboStyleEnum.DropdownList;
            this.ComboBox8.DeadAreaBackColor = System.Drawing.Color.Empty;
            this.ComboBox8.EditorBackColor = System.Drawing.SystemColors.Window;
            this.ComboBox8.EditorFont = new System.Drawing.Font("Verdana", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 
            ((byte)(0)));
            this.ComboBox8.EditorForeColor = System.Drawing.SystemColors.WindowText;
            this.ComboBox8.ExtendRightColumn = true;
            this.ComboBox8.FetchRowStyles = true;
            this.ComboBox8.FlatStyle = C1.Win.C1List.FlatModeEnum.Standard;
            this.ComboBox8.Images.Add(((System.Drawing.Image)(resources.GetObject("ComboBox8.Images"))));
            this.ComboBox8.Location = new System.Drawing.Point(122, 198);
            this.ComboBox8.MatchEntryTimeout = ((long)(2000));
            this.ComboBox8.MaxDropDownItems = ((short)(5));
            this.ComboBox8.MaxLength = 32767;
            this.ComboBox8.MouseCursor = System.Windows.Forms.Cursors.Default;
            this.ComboBox8.Name = "ComboBox8";
            this.ComboBox8.RowDivider.Style = C1.Win.C1List.LineStyleEnum.None;
            this.ComboBox8.RowSubDividerColor = System.Drawing.Color.DarkGray;
            this.ComboBox8.Size = new System.Drawing.Size(150, 22);
            this.ComboBox8.TabIndex = 99;
            this.ComboBox8.Visible = false;
            this.ComboBox8.VisualStyle = C1.Win.C1List.VisualStyle.Office2007Silver;
            this.ComboBox8.FetchRowStyle += new C1.Win.C1List.FetchRowStyleEventHandler(this.ComboBox8_FetchRowStyle);
            this.ComboBox8.Open += new C1.Win.C1List.OpenEventHandler(this.ComboBox8_Open);
            this.ComboBox8.Close += new C1.Win.C1List.CloseEventHandler(this.ComboBox8_Close);
            this.ComboBox8.TextChanged += new System.EventHandler(this.ComboBox8_TextChanged);
            this.ComboBox8.Enter += new System.EventHandler(this.ComboBox8_Enter);
            this.ComboBox8.Leave += new System.EventHandler(this.ComboBox8_Leave);
            this.ComboBox8.MouseMove += new System.Windows.Forms.MouseEventHandler(this.ComboBox8_MouseMove);
            this.ComboBox8.PropBag = resources.GetString("ComboBox8.PropBag");
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Font = new System.Drawing.Font("Verdana", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label7.Location = new System.Drawing.Point(4, 181);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(41, 13);
            this.label7.TabIndex = 42;
            this.label7.Text = "label7";
            this.label7.Visible = false;
            // 
            // ComboBox7
            // 
            this.ComboBox7.AddItemSeparator = ';';
            this.ComboBox7.Caption = "";
            this.ComboBox7.CellTips = C1.Win.C1List.CellTipEnum.Floating;
            this.ComboBox7.CellTipsDelay = 10;
            this.ComboBox7.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.ComboBox7.ColumnHeaders = false;
            this.ComboBox7.ComboStyle = C1.Win.C1List.ComboStyleEnum.DropdownList;
            this.ComboBox7.DeadAreaBackColor = System.Drawing.Color.Empty;
            this.ComboBox7.EditorBackColor = System.Drawing.SystemColors.Window;
            this.ComboBox7.EditorFont = new System.Drawing.Font("Verdana", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 
            ((byte)(0)));
            this.ComboBox7.EditorForeColor = System.Drawing.SystemColors.WindowText;
            this.ComboBox7.ExtendRightColumn = true;
            this.ComboBox7.FetchRowStyles = true;
            this.ComboBox7.FlatStyle = C1.Win.C1List.FlatModeEnum.Standard;
            this.ComboBox7.Images.Add(((System.Drawing.Image)(resources.GetObject("ComboBox7.Images"))));
            this.ComboBox7.Location = new System.Drawing.Point(122, 176);
            this.ComboBox7.MatchEntryTimeout = ((long)(2000));
            this.ComboBox7.MaxDropDownItems = ((short)(5));
            this.ComboBox7.MaxLength = 32767;
            this.ComboBox7.MouseCursor = System.Windows.Forms.Cursors.Default;
            this.ComboBox7.Name = "ComboBox7";
            this.ComboBox7.RowDivider.Style = C1.Win.C1List.LineStyleEnum.None;
            this.ComboBox7.RowSubDividerColor = System.Drawing.Color.DarkGray;
            this.ComboBox7.Size = new System.Drawing.Size(150, 22);
            this.ComboBox7.TabIndex = 97;
            this.ComboBox7.Visible = false;
            this.ComboBox7.VisualStyle = C1.Win.C1List.VisualStyle.Office2007Silver;
            this.ComboBox7.FetchRowStyle += new C1.Win.C1List.FetchRowStyleEventHandler(this.ComboBox7_FetchRowStyle);
            this.ComboBox7.Close += new C1.Win.C1List.CloseEventHandler(this.ComboBox7_Close);
            this.ComboBox7.TextChanged += new System.EventHandler(this.ComboBox7_TextChanged);
            this.ComboBox7.Enter += new System.EventHandler(this.ComboBox7_Enter);
            this.ComboBox7.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ComboBox7_KeyDown);
            this.ComboBox7.MouseMove += new System.Windows.Forms.MouseEventHandler(this.ComboBox7_MouseMove);
            this.ComboBox7.PropBag = resources.GetString("ComboBox7.PropBag");
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("Verdana", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label6.Location = new System.Drawing.Point(4, 159);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(41, 13);
            this.label6.TabIndex = 40;
            this.label6.Text = "label6";
            this.label6.Visible = false;
            // 
            // ComboBox6
            // 
            this.ComboBox6.AddItemSeparator = ';';
            this.ComboBox6.Caption = "";
            this.ComboBox6.CellTips = C1.Win.C1List.CellTipEnum.Floating;
            this.ComboBox6.CellTipsDelay = 10;
            this.ComboBox6.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.ComboBox6.ColumnHeaders = false;
            this.ComboBox6.ComboStyle = C1.Win.C1List.ComboStyleEnum.DropdownList;
            this.ComboBox6.DeadAreaBackColor = System.Drawing.Color.Empty;
            this.ComboBox6.EditorBackColor = System.Drawing.SystemColors.Window;
            this.ComboBox6.EditorFont = new System.Drawing.Font("Verdana", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 
            ((byte)(0)));
            this.ComboBox6.EditorForeColor = System.Drawing.SystemColors.WindowText;
            this.ComboBox6.ExtendRightColumn = true;
            this.ComboBox6.FetchRowStyles = true;
            this.ComboBox6.FlatStyle = C1.Win.C1List.FlatModeEnum.Standard;
            this.ComboBox6.Images.Add(((System.Drawing.Image)(resources.GetObject("ComboBox6.Images"))));
            this.ComboBox6.Location = new System.Drawing.Point(122, 154);
            this.ComboBox6.MatchEntryTimeout = ((long)(2000));
            this.ComboBox6.MaxDropDownItems = ((short)(5));
            this.ComboBox6.MaxLength = 32767;
            this.ComboBox6.MouseCursor = System.Windows.Forms.Cursors.Default;
            this.ComboBox6.Name = "ComboBox6";
            this.ComboBox6.RowDivider.Style = C1.Win.C1List.LineStyleEnum.None;
            this.ComboBox6.RowSubDividerColor = System.Drawing.Color.DarkGray;
            this.ComboBox6.Size = new System.Drawing.Size(150, 22);
            this.ComboBox6.TabIndex = 95;
            this.ComboBox6.Visible = false;
            this.ComboBox6.VisualStyle = C1.Win.C1List.VisualStyle.Office2007Silver;
            this.ComboBox6.FetchRowStyle += new C1.Win.C1List.FetchRowStyleEventHandler(this.ComboBox6_FetchRowStyle);
            this.ComboBox6.Open += new C1.Win.C1List.OpenEventHandler(this.ComboBox6_Open);
            this.ComboBox6.Close += new C1.Win.C1List.CloseEventHandler(this.ComboBox6_Close);
            this.ComboBox6.TextChanged += new System.EventHandler(this.ComboBox6_TextChanged);
            this.ComboBox6.Enter += new System.EventHandler(this.ComboBox6_Enter);
            this.ComboBox6.Leave += new System.EventHandler(this.ComboBox6_Leave);
            this.ComboBox6.MouseMove += new System.Windows.Forms.MouseEventHandler(this.ComboBox6_MouseMove);
            this.ComboBox6.PropBag = resources.GetString("ComboBox6.PropBag");
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("Verdana", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label5.Location = new System.Drawing.Point(4, 137);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(41, 13);
            this.label5.TabIndex = 38;
            this.label5.Text = "label5";
            this.label5.Visible = false;
            // 
            // ComboBox5
            // 
            this.ComboBox5.AddItemSeparator = ';';
            this.ComboBox5.Caption = "";
            this.ComboBox5.CellTips = C1.Win.C1List.CellTipEnum.Floating;
            this.ComboBox5.CellTipsDelay = 10;
            this.ComboBox5.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.ComboBox5.ColumnHeaders = false;
            this.ComboBox5.ComboStyle = C1.Win.C1List.ComboStyleEnum.DropdownList;
            this.ComboBox5.DeadAreaBackColor = System.Drawing.Color.Empty;
            this.ComboBox5.EditorBackColor = System.Drawing.SystemColors.Window;
            this.ComboBox5.EditorFont = new System.Drawing.Font("Verdana", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 
            ((byte)(0)));
            this.ComboBox5.EditorForeColor = System.Drawing.SystemColors.WindowText;
            this.ComboBox5.ExtendRightColumn = true;
            this.ComboBox5.FetchRowStyles = true;
            this.ComboBox5.FlatStyle = C1.Win.C1List.FlatModeEnum.Standard;
            this.ComboBox5.Images.Add(((System.Drawing.Image)(resources.GetObject("ComboBox5.Images"))));
            this.ComboBox5.Location = new System.Drawing.Point(122, 132);
            this.ComboBox5.MatchEntryTimeout = ((long)(2000));
            this.ComboBox5.MaxDropDownItems = ((short)(5));
            this.ComboBox5.MaxLength = 32767;
            this.ComboBox5.MouseCursor = System.Windows.Forms.Cursors.Default;
            this.ComboBox5.Name = "ComboBox5";
            this.ComboBox5.RowDivider.Style = C1.Win.C1List.LineStyleEnum.None;
            this.ComboBox5.RowSubDividerColor = System.Drawing.Color.DarkGray;
            this.ComboBox5.Size = new System.Drawing.Size(150, 22);
            this.ComboBox5.TabIndex = 93;
            this.ComboBox5.Visible = false;
            this.ComboBox5.VisualStyle = C1.Win.C1List.VisualStyle.Office2007Silver;
            this.ComboBox5.FetchRowStyle += new C1.Win.C1List.FetchRowStyleEventHandler(this.ComboBox5_FetchRowStyle);
            this.ComboBox5.Close += new C1.Win.C1List.CloseEventHandler(this.ComboBox5_Close);
            this.ComboBox5.TextChanged += new System.EventHandler(this.ComboBox5_TextChanged);
            this.ComboBox5.Enter += new System.EventHandler(this.ComboBox5_Enter);
            this.ComboBox5.MouseHover += new System.EventHandler(this.ComboBox5_MouseHover);
            this.ComboBox5.MouseMove += new System.Windows.Forms.MouseEventHandler(this.ComboBox5_MouseMove);
            this.ComboBox5.PropBag = resources.GetString("ComboBox5.PropBag");
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Verdana", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.Location = new System.Drawing.Point(4, 115);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(41, 13);
            this.label4.TabIndex = 36;
            this.label4.Text = "label4";
            this.label4.Visible = false;
            // 
            // ComboBox4
            // 
            this.ComboBox4.AddItemSeparator = ';';
            this.ComboBox4.Caption = "";
            this.ComboBox4.CellTips = C1.Win.C1List.CellTipEnum.Floating;
            this.ComboBox4.CellTipsDelay = 10;
            this.ComboBox4.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.ComboBox4.ColumnHeaders = false;
            this.ComboBox4.ComboStyle = C1.Win.C1List.ComboStyleEnum.DropdownList;
            this.ComboBox4.DeadAreaBackColor = System.Drawing.Color.Empty;
            this.ComboBox4.EditorBackColor = System.Drawing.SystemColors.Window;
            this.ComboBox4.EditorFont = new System.Drawing.Font("Verdana", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 
            ((byte)(0)));
            this.ComboBox4.EditorForeColor = System.Drawing.SystemColors.WindowText;
            this.ComboBox4.ExtendRightColumn = true;
            this.ComboBox4.FetchRowStyles = true;
            this.ComboBox4.FlatStyle = C1.Win.C1List.FlatModeEnum.Standard;
            this.ComboBox4.Images.Add(((System.Drawing.Image)(resources.GetObject("ComboBox4.Images"))));
            this.ComboBox4.Location = new System.Drawing.Point(122, 110);
            this.ComboBox4.MatchEntryTimeout = ((long)(2000));
            this.ComboBox4.MaxDropDownItems = ((short)(5));
            this.ComboBox4.MaxLength = 32767;
            this.ComboBox4.MouseCursor = System.Windows.Forms.Cursors.Default;
            this.ComboBox4.Name = "ComboBox4";
            this.ComboBox4.RowDivider.Style = C1.Win.C1List.LineStyleEnum.None;
            this.ComboBox4.RowSubDividerColor = System.Drawing.Color.DarkGray;
            this.ComboBox4.Size = new System.Drawing.Size(150, 22);
            this.ComboBox4.TabIndex = 91;
            this.ComboBox4.Visible = false;
            this.ComboBox4.VisualStyle = C1.Win.C1List.VisualStyle.Office2007Silver;
            this.ComboBox4.FetchRowStyle += new C1.Win.C1List.FetchRowStyleEventHandler(this.ComboBox4_FetchRowStyle);
            this.ComboBox4.Close += new C1.Win.C1List.CloseEventHandler(this.ComboBox4_Close);
            this.ComboBox4.TextChanged += new System.EventHandler(this.ComboBox4_TextChanged);
            this.ComboBox4.Enter += new System.EventHandler(this.ComboBox4_Enter);
            this.ComboBox4.MouseMove += new System.Windows.Forms.MouseEventHandler(this.ComboBox4_MouseMove);
            this.ComboBox4.PropBag = resources.GetString("ComboBox4.PropBag");
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Verdana", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.Location = new System.Drawing.Point(4, 93);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(41, 13);
            this.label3.TabIndex = 34;
            this.label3.Text = "label3";
            this.label3.Visible = false;
            // 
            // ComboBox3
            // 
            this.ComboBox3.AddItemSeparator = ';';
            this.ComboBox3.Caption = "";
            this.ComboBox3.CellTips = C1.Win.C1List.CellTipEnum.Floating;
            this.ComboBox3.CellTipsDelay = 10;
            this.ComboBox3.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.ComboBox3.ColumnHeaders = false;
            this.ComboBox3.ComboStyle = C1.Win.C1List.ComboStyleEnum.DropdownList;
            this.ComboBox3.DeadAreaBackColor = System.Drawing.Color.Empty;
            this.ComboBox3.EditorBackColor = System.Drawing.SystemColors.Window;
            this.ComboBox3.EditorFont = new System.Drawing.Font("Verdana", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 
            ((byte)(0)));
            this.ComboBox3.EditorForeColor = System.Drawing.SystemColors.WindowText;
            this.ComboBox3.ExtendRightColumn = true;
            this.ComboBox3.FetchRowStyles = true;
            this.ComboBox3.FlatStyle = C1.Win.C1List.FlatModeEnum.Standard;
            this.ComboBox3.Images.Add(((System.Drawing.Image)(resources.GetObject("ComboBox3.Images"))));
            this.ComboBox3.Location = new System.Drawing.Point(122, 88);
            this.ComboBox3.MatchEntryTimeout = ((long)(2000));
            this.ComboBox3.MaxDropDownItems = ((short)(5));
            this.ComboBox3.MaxLength = 32767;
            this.ComboBox3.MouseCursor = System.Windows.Forms.Cursors.Default;
            this.ComboBox3.Name = "ComboBox3";
            this.ComboBox3.RowDivider.Style = C1.Win.C1List.LineStyleEnum.None;
            this.ComboBox3.RowSubDividerColor = System.Drawing.Color.DarkGray;
            this.ComboBox3.Size = new System.Drawing.Size(150, 22);
            this.ComboBox3.TabIndex = 89;
            this.ComboBox3.Visible = false;
            this.ComboBox3.VisualStyle = C1.Win.C1List.VisualStyle.Office2007Silver;
            this.ComboBox3.FetchRowStyle += new C1.Win.C1List.FetchRowStyleEventHandler(this.ComboBox3_FetchRowStyle);
            this.ComboBox3.Close += new C1.Win.C1List.CloseEventHandler(this.ComboBox3_Close);
            this.ComboBox3.TextChanged += new System.EventHandler(this.ComboBox3_TextChanged);
            this.ComboBox3.Enter += new System.EventHandler(this.ComboBox3_Enter);
            this.ComboBox3.MouseMove += new System.Windows.Forms.MouseEventHandler(this.ComboBox3_MouseMove);
            this.ComboBox3.PropBag = resources.GetString("ComboBox3.PropBag");
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Verdana", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(4, 71);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(41, 13);
            this.label2.TabIndex = 32;
            this.label2.Text = "label2";
            this.label2.Visible = false;
            // 
            // ComboBox2
            // 
            this.ComboBox2.AddItemSeparator = ';';
            this.ComboBox2.Caption = "";
            this.ComboBox2.CellTips = C1.Win.C1List.CellTipEnum.Floating;
            this.ComboBox2.CellTipsDelay = 10;
            this.ComboBox2.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.ComboBox2.ColumnHeaders = false;
            this.ComboBox2.ComboStyle = C1.Win.C1List.ComboStyleEnum.DropdownList;
            this.ComboBox2.DeadAreaBackColor = System.Drawing.Color.Empty;
            this.ComboBox2.EditorBackColor = System.Drawing.SystemColors.Window;
            this.ComboBox2.EditorFont = new System.Drawing.Font("Verdana", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 
            ((byte)(0)));
            this.ComboBox2.EditorForeColor = System.Drawing.SystemColors.WindowText;
            this.ComboBox2.ExtendRightColumn = true;
            this.ComboBox2.FetchRowStyles = true;
            this.ComboBox2.FlatStyle = C1.Win.C1List.FlatModeEnum.Standard;
            this.ComboBox2.Images.Add(((System.Drawing.Image)(resources.GetObject("ComboBox2.Images"))));
            this.ComboBox2.Location = new System.Drawing.Point(122, 66);
            this.ComboBox2.MatchEntryTimeout = ((long)(2000));
            this.ComboBox2.MaxDropDownItems = ((short)(5));
            this.ComboBox2.MaxLength = 32767;
            this.ComboBox2.MouseCursor = System.Windows.Forms.Cursors.Default;
            this.ComboBox2.Name = "ComboBox2";
            this.ComboBox2.RowDivider.Style = C1.Win.C1List.LineStyleEnum.None;
            this.ComboBox2.RowSubDividerColor = System.Drawing.Color.DarkGray;
            this.ComboBox2.Size = new System.Drawing.Size(150, 22);
            this.ComboBox2.TabIndex = 87;
            this.ComboBox2.Visible = false;
            this.ComboBox2.VisualStyle = C1.Win.C1List.VisualStyle.Office2007Silver;
            this.ComboBox2.FetchRowStyle += new C1.Win.C1List.FetchRowStyleEventHandler(this.ComboBox2_FetchRowStyle);
            this.ComboBox2.Close += new C1.Win.C1List.CloseEventHandler(this.ComboBox2_Close);
            this.ComboBox2.TextChanged += new System.EventHandler(this.ComboBox2_TextChanged);
            this.ComboBox2.Enter += new System.EventHandler(this.ComboBox2_Enter);
            this.ComboBox2.MouseMove += new System.Windows.Forms.MouseEventHandler(this.ComboBox2_MouseMove);
            this.ComboBox2.PropBag = resources.GetString("ComboBox2.PropBag");
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Verdana", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(4, 49);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(41, 13);
            this.label1.TabIndex = 30;
            this.label1.Text = "label1";
            // 
            // lblOrderCode
            // 
            this.lblOrderCode.AutoSize = true;
            this.lblOrderCode.Font = new System.Drawing.Font("Verdana", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblOrderCode.Location = new System.Drawing.Point(4, 11);
            this.lblOrderCode.Name = "lblOrderCode";
            this.lblOrderCode.Size = new System.Drawing.Size(74, 13);
            this.lblOrderCode.TabIndex = 26;
            this.lblOrderCode.Text = "Order Code";
            // 
            // ComboBox9
            // 
            this.ComboBox9.AddItemSeparator = ';';
            this.ComboBox9.Caption = "";
            this.ComboBox9.CellTips = C1.Win.C1List.CellTipEnum.Floating;
            this.ComboBox9.CellTipsDelay = 10;
            this.ComboBox9.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.ComboBox9.ColumnHeaders = false;
            this.ComboBox9.ComboStyle = C1.Win.C1List.ComboStyleEnum.DropdownList;
            this.ComboBox9.DeadAreaBackColor = System.Drawing.Color.Empty;
            this.ComboBox9.EditorBackColor = System.Drawing.SystemColors.Window;
            this.ComboBox9.EditorFont = new System.Drawing.Font("Verdana", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 
            ((byte)(0)));
            this.ComboBox9.EditorForeColor = System.Drawing.SystemColors.WindowText;
            this.ComboBox9.ExtendRightColumn = true;
            this.ComboBox9.FetchRowStyles = true;
            this.ComboBox9.FlatStyle = C1.Win.C1List.FlatModeEnum.Standard;
            this.ComboBox9.Images.Add(((System.Drawing.Image)(resources.GetObject("ComboBox9.Images"))));
            this.ComboBox9.Location = new System.Drawing.Point(122, 220);
            this.ComboBox9.MatchEntryTimeout = ((long)(2000));
            this.ComboBox9.MaxDropDownItems = ((short)(7));
            this.ComboBox9.MaxLength = 32767;
            this.ComboBox9.MouseCursor = System.Windows.Forms.Cursors.Default;
            this.ComboBox9.Name = "ComboBox9";
            this.ComboBox9.RowDivider.Style = C1.Win.C1List.LineStyleEnum.None;
            this.ComboBox9.RowSubDividerColor = System.Drawing.Color.DarkGray;
            this.ComboBox9.Size = new System.Drawing.Size(150, 22);
            this.ComboBox9.TabIndex = 410;
            this.ComboBox9.Visible = false;
            this.ComboBox9.VisualStyle = C1.Win.C1List.VisualStyle.Office2007Silver;
            this.ComboBox9.FetchRowStyle += new C1.Win.C1List.FetchRowStyleEventHandler(this.ComboBox9_FetchRowStyle);
            this.ComboBox9.Open += new C1.Win.C1List.OpenEventHandler(this.ComboBox9_Open);
            this.ComboBox9.Close += new C1.Win.C1List.CloseEventHandler(this.ComboBox9_Close);
            this.ComboBox9.TextChanged += new System.EventHandler(this.ComboBox9_TextChanged);
            this.ComboBox9.Enter += new System.EventHandler(this.ComboBox9_Enter);
            this.ComboBox9.MouseMove += new System.Windows.Forms.MouseEventHandler(this.ComboBox9_MouseMove);
            this.ComboBox9.PropBag = resources.GetString("ComboBox9.PropBag");
            // 
            // picLogo
            // 
            this.picLogo.Location = new System.Drawing.Point(76, 3);
            this.picLogo.Name = "picLogo";
            this.picLogo.Size = new System.Drawing.Size(150, 32);
            this.picLogo.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.picLogo.TabIndex = 472;
            this.picLogo.TabStop = false;
            // 
            // cboBrand
            // 
            this.cboBrand.AddItemSeparator = ';';
            this.cboBrand.Caption = "";
            this.cboBrand.CellTips = C1.Win.C1List.CellTipEnum.Anchored;
            this.cboBrand.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.cboBrand.ColumnHeaders = false;
            this.cboBrand.ComboStyle = C1.Win.C1List.ComboStyleEnum.DropdownList;
            this.cboBrand.DeadAreaBackColor = System.Drawing.Color.Empty;
            this.cboBrand.EditorBackColor = System.Drawing.SystemColors.Window;
            this.cboBrand.EditorFont = new System.Drawing.Font("Verdana", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 
            ((byte)(0)));
            this.cboBrand.EditorForeColor = System.Drawing.SystemColors.WindowText;
            this.cboBrand.ExtendRightColumn = true;
            this.cboBrand.FlatStyle = C1.Win.C1List.FlatModeEnum.Flat;
            this.cboBrand.Images.Add(((System.Drawing.Image)(resources.GetObject("cboBrand.Images"))));
            this.cboBrand.Location = new System.Drawing.Point(87, 4);
            this.cboBrand.MatchEntryTimeout = ((long)(2000));
            this.cboBrand.MaxDropDownItems = ((short)(5));
            this.cboBrand.MaxLength = 32767;
            this.cboBrand.MouseCursor = System.Windows.Forms.Cursors.Default;
            this.cboBrand.Name = "cboBrand";
            this.cboBrand.RowDivider.Style = C1.Win.C1List.LineStyleEnum.None;
            this.cboBrand.RowSubDividerColor = System.Drawing.Color.DarkGray;
            this.cboBrand.Size = new System.Drawing.Size(116, 22);
            this.cboBrand.TabIndex = 0;
            this.cboBrand.VisualStyle = C1.Win.C1List.VisualStyle.Office2007Silver;
            this.cboBrand.SelectionChangeCommitted += new System.EventHandler(this.cboBrand_SelectionChangeCommitted);
            this.cboBrand.FetchCellTips += new C1.Win.C1List.FetchCellTipsEventHandler(this.cboBrand_FetchCellTips);
            this.cboBrand.Open += new C1.Win.C1List.OpenEventHandler(this.cboBrand_Open);
            this.cboBrand.Close += new C1.Win.C1List.CloseEventHandler(this.cboBrand_Close);
            this.cboBrand.TextChanged += new System.EventHandler(this.cboBrand_TextChanged);
            this.cboBrand.MouseLeave += new System.EventHandler(this.cboBrand_MouseLeave);
            this.cboBrand.MouseHover += new System.EventHandler(this.cboBrand_MouseHover);
            this.cboBrand.PropBag = resources.GetString("cboBrand.PropBag");
            // 
            // lblBrand
            // 
            this.lblBrand.AutoSize = true;
            this.lblBrand.Font = new System.Drawing.Font("Verdana", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblBrand.Location = new System.Drawing.Point(1, 9);
            this.lblBrand.Name = "lblBrand";
            this.lblBrand.Size = new System.Drawing.Size(88, 13);
            this.lblBrand.TabIndex = 397;
            this.lblBrand.Text = "Product Brand";
            // 
            // txtDescription
            // 
            this.txtDescription.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtDescription.Font = new System.Drawing.Font("Verdana", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 
            ((byte)(0)));
            this.txtDescription.Location = new System.Drawing.Point(270, 6);
            this.txtDescription.MaxLength = 255;
            this.txtDescription.Name = "txtDescription";
            this.txtDescription.Size = new System.Drawing.Size(112, 21);
            this.txtDescription.TabIndex = 2;
            this.txtDescription.TextChanged += new System.EventHandler(this.txtDescription_TextChanged);
            this.txtDescription.Leave += new System.EventHandler(this.txtDescription_Leave);
            // 
            // txtTag
            // 
            this.txtTag.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtTag.Font = new System.Drawing.Font("Verdana", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 
            ((byte)(0)));
            this.txtTag.Location = new System.Drawing.Point(270, 28);
            this.txtTag.MaxLength = 150;
            this.txtTag.Name = "txtTag";
            this.txtTag.Size = new System.Drawing.Size(112, 21);
            this.txtTag.TabIndex = 3;
            this.txtTag.TextChanged += new System.EventHandler(this.txtTag_TextChanged);
            this.txtTag.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtTag_KeyPress);
            // 
            // lblTag
            // 
            this.lblTag.Font = new System.Drawing.Font("Verdana", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 
            ((byte)(0)));
            this.lblTag.Location = new System.Drawing.Point(213, 29);
            this.lblTag.Name = "lblTag";
            this.lblTag.Size = new System.Drawing.Size(51, 13);
            this.lblTag.TabIndex = 28;
            this.lblTag.Text = "Tag No.";
            this.lblTag.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lblDescription
            // 
            this.lblDescription.Font = new System.Drawing.Font("Verdana", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 
            ((byte)(0)));
            this.lblDescription.Location = new System.Drawing.Point(203, 7);
            this.lblDescription.Name = "lblDescription";
            this.lblDescription.Size = new System.Drawing.Size(70, 13);
            this.lblDescription.TabIndex = 24;
            this.lblDescription.Text = "Item Desc.";
            // 
            // pnlService
            // 
            this.pnlService.Controls.Add(this.chkExcel);
            this.pnlService.Controls.Add(this.pnlBaseSizing);
            this.pnlService.Controls.Add(this.lblPEDCategory);
            this.pnlService.Controls.Add(this.cboPEDCategory);
            this.pnlService.Controls.Add(this.chkCERequired);
            this.pnlService.Controls.Add(this.cboApplication);
            this.pnlService.Controls.Add(this.lblApplication);
            this.pnlService.Controls.Add(this.groupBox1);
            this.pnlService.Controls.Add(this.txtDBAReduction);
            this.pnlService.Controls.Add(this.txtMinCtrlCV);
            this.pnlService.Controls.Add(this.cboTotalFlowRateUOM);
            this.pnlService.Controls.Add(this.cboViscosityUOM);
            this.pnlService.Controls.Add(this.txtOtherFluidName);
            this.pnlService.Controls.Add(this.cboSizeUOM);
            this.pnlService.Controls.Add(this.grpPipe);
            this.pnlService.Controls.Add(this.grpValve);
            this.pnlService.Controls.Add(this.txtMessage);
            this.pnlService.Controls.Add(this.pnlServiceCondition);
            this.pnlService.Controls.Add(this.cboGasPropertiesUOM);
            this.pnlService.Controls.Add(this.cboFlowRateUnit);
            this.pnlService.Controls.Add(this.cboGasDensity);
            this.pnlService.Controls.Add(this.cboInletPressureUnit);
            this.pnlService.Controls.Add(this.cboTempUnit);
            this.pnlService.Controls.Add(this.txtDescription);
            this.pnlService.Controls.Add(this.txtTag);
            this.pnlService.Controls.Add(this.cboBrand);
            this.pnlService.Controls.Add(this.lblBrand);
            this.pnlService.Controls.Add(this.lblvapourPressureunit);
            this.pnlService.Controls.Add(this.lblCriticalPressureUnit);
            this.pnlService.Controls.Add(this.lblDiffPressureUOM);
            this.pnlService.Controls.Add(this.lblOutletPressUOM);
            this.pnlService.Controls.Add(this.grpLine2);
            this.pnlService.Controls.Add(this.lblFluidType);
            this.pnlService.Controls.Add(this.grpLine1);
            this.pnlService.Controls.Add(this.lblFluidName);
            this.pnlService.Controls.Add(this.cboFluidName);
            this.pnlService.Controls.Add(this.cboFluidType);
            this.pnlService.Controls.Add(this.lblTag);
            this.pnlService.Controls.Add(this.txtAppOther);
            this.pnlService.Controls.Add(this.lblDescription);
            this.pnlService.Controls.Add(this.lblSizeUOM);
            this.pnlService.Controls.Add(this.chkNoServiceConditions);
            this.pnlService.Location = new System.Drawing.Point(7, 30);
            this.pnlService.Name = "pnlService";
            this.pnlService.Size = new System.Drawing.Size(562, 585);
            this.pnlService.TabIndex = 119;
            // 
            // chkExcel
            // 
            this.chkExcel.AutoSize = true;
            this.chkExcel.Location = new System.Drawing.Point(484, 420);
            this.chkExcel.Name = "chkExcel";
            this.chkExcel.Size = new System.Drawing.Size(52, 16);
            this.chkExcel.TabIndex = 481;
            this.chkExcel.Text = "Excel";
            this.chkExcel.UseVisualStyleBackColor = true;
            this.chkExcel.Visible = false;
            // 
            // pnlBaseSizing
            // 
            this.pnlBaseSizing.Controls.Add(this.btnCalculate);
            this.pnlBaseSizing.Controls.Add(this.lblSubScript);
            this.pnlBaseSizing.Controls.Add(this.lblAstericTip);
            this.pnlBaseSizing.Controls.Add(this.lblFL);
            this.pnlBaseSizing.Controls.Add(this.lblFlowCondition);
            this.pnlBaseSizing.Controls.Add(this.lblRequiredCv);
            this.pnlBaseSizing.Controls.Add(this.lblRatedCV);
            this.pnlBaseSizing.Controls.Add(this.lblTravelPercent);
            this.pnlBaseSizing.Controls.Add(this.lblBodyVelocity);
            this.pnlBaseSizing.Controls.Add(this.cmdClearServiceCond);
            this.pnlBaseSizing.Controls.Add(this.grdSizing);
            this.pnlBaseSizing.Controls.Add(this.lblPredSPL);
            this.pnlBaseSizing.Controls.Add(this.btnFakeCalculate);
            this.pnlBaseSizing.Location = new System.Drawing.Point(2, 445);
            this.pnlBaseSizing.Name = "pnlBaseSizing";
            this.pnlBaseSizing.Size = new System.Drawing.Size(566, 140);
            this.pnlBaseSizing.TabIndex = 522;
            // 
            // btnCalculate
            // 
            this.btnCalculate.Font = new System.Drawing.Font("Verdana", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnCalculate.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnCalculate.Location = new System.Drawing.Point(489, 3);
            this.btnCalculate.Name = "btnCalculate";
            this.btnCalculate.Size = new System.Drawing.Size(70, 28);
            this.btnCalculate.TabIndex = 468;
            this.btnCalculate.Text = "Calculate";
            this.btnCalculate.UseVisualStyleBackColor = true;
            this.btnCalculate.Click += new System.EventHandler(this.btnCalculate_Click);
            // 
            // lblSubScript
            // 
            this.lblSubScript.AutoSize = true;
            this.lblSubScript.Font = new System.Drawing.Font("Verdana", 6F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSubScript.Location = new System.Drawing.Point(109, 93);
            this.lblSubScript.Name = "lblSubScript";
            this.lblSubScript.Size = new System.Drawing.Size(9, 10);
            this.lblSubScript.TabIndex = 479;
            this.lblSubScript.Text = "L";
            // 
            // lblAstericTip
            // 
            this.lblAstericTip.BackColor = System.Drawing.Color.Transparent;
            this.lblAstericTip.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblAstericTip.ForeColor = System.Drawing.Color.Black;
            this.lblAstericTip.Location = new System.Drawing.Point(490, 85);
            this.lblAstericTip.Name = "lblAstericTip";
            this.lblAstericTip.Size = new System.Drawing.Size(73, 52);
            this.lblAstericTip.TabIndex = 470;
            this.lblAstericTip.Text = "*Mouse over for more information";
            this.lblAstericTip.Visible = false;
            // 
            // lblFL
            // 
            this.lblFL.BackColor = System.Drawing.Color.Transparent;
            this.lblFL.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblFL.Location = new System.Drawing.Point(41, 84);
            this.lblFL.Name = "lblFL";
            this.lblFL.Size = new System.Drawing.Size(73, 18);
            this.lblFL.TabIndex = 478;
            this.lblFL.Text = "F";
            this.lblFL.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblFlowCondition
            // 
            this.lblFlowCondition.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblFlowCondition.Location = new System.Drawing.Point(34, 122);
            this.lblFlowCondition.Name = "lblFlowCondition";
            this.lblFlowCondition.Size = new System.Drawing.Size(88, 12);
            this.lblFlowCondition.TabIndex = 477;
            this.lblFlowCondition.Text = "Flow Condition";
            this.lblFlowCondition.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblRequiredCv
            // 
            this.lblRequiredCv.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblRequiredCv.Location = new System.Drawing.Point(14, 3);
            this.lblRequiredCv.Name = "lblRequiredCv";
            this.lblRequiredCv.Size = new System.Drawing.Size(111, 21);
            this.lblRequiredCv.TabIndex = 476;
            this.lblRequiredCv.Text = "UnCorrected Cv";
            this.lblRequiredCv.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblRatedCV
            // 
            this.lblRatedCV.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblRatedCV.Location = new System.Drawing.Point(37, 27);
            this.lblRatedCV.Name = "lblRatedCV";
            this.lblRatedCV.Size = new System.Drawing.Size(87, 12);
            this.lblRatedCV.TabIndex = 475;
            this.lblRatedCV.Text = "Rated Cv";
            this.lblRatedCV.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblTravelPercent
            // 
            this.lblTravelPercent.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTravelPercent.Location = new System.Drawing.Point(9, 47);
            this.lblTravelPercent.Name = "lblTravelPercent";
            this.lblTravelPercent.Size = new System.Drawing.Size(119, 12);
            this.lblTravelPercent.TabIndex = 474;
            this.lblTravelPercent.Text = "Travel (%)";
            this.lblTravelPercent.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblBodyVelocity
            // 
            this.lblBodyVelocity.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblBodyVelocity.Location = new System.Drawing.Point(35, 102);
            this.lblBodyVelocity.Name = "lblBodyVelocity";
            this.lblBodyVelocity.Size = new System.Drawing.Size(87, 12);
            this.lblBodyVelocity.TabIndex = 472;
            this.lblBodyVelocity.Text = "Velocity";
            this.lblBodyVelocity.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cmdClearServiceCond
            // 
            this.cmdClearServiceCond.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdClearServiceCond.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.cmdClearServiceCond.Location = new System.Drawing.Point(489, 34);
            this.cmdClearServiceCond.Name = "cmdClearServiceCond";
            this.cmdClearServiceCond.Size = new System.Drawing.Size(71, 47);
            this.cmdClearServiceCond.TabIndex = 469;
            this.cmdClearServiceCond.Text = "Clear Service Conds.";
            this.cmdClearServiceCond.UseVisualStyleBackColor = true;
            this.cmdClearServiceCond.Click += new System.EventHandler(this.cmdClearServiceCond_Click);
            // 
            // grdSizing
            // 
            this.grdSizing.AllowArrows = false;
            this.grdSizing.AllowColMove = false;
            this.grdSizing.AllowColSelect = false;
            this.grdSizing.AllowRowSelect = false;
            this.grdSizing.AllowRowSizing = C1.Win.C1TrueDBGrid.RowSizingEnum.None;
        }
	}
}
