using System;
using System.ComponentModel;
using C1.Win.C1Input;
using C1.Win.C1Command;
using C1.Win.C1SuperTooltip;
using System.Text;
using System.Web;
using System.IO.IsolatedStorage;
using System.Runtime.InteropServices;

namespace SmartSelect
{
	public partial class frmSizingSelection
	{
		//NOTE: The following procedure is required by the Windows Form Designer
		//It can be modified using the Windows Form Designer.
		//Do not modify it using the code editor.
		private void InitializeComponentPart3()
		{
			var resources = new System.ComponentModel.ComponentResourceManager(typeof(frmSizingSelection));
		
			//
			//cboThickness
			//
			this.cboThickness.EditorFont = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.cboThickness.EditorForeColor = System.Drawing.SystemColors.WindowText;
			this.cboThickness.ExtendRightColumn = true;
			this.cboThickness.FlatStyle = C1.Win.C1List.FlatModeEnum.Standard;
			this.cboThickness.Images.Add(((System.Drawing.Image)(resources.GetObject("cboThickness.Images"))));
			this.cboThickness.Location = new System.Drawing.Point(215, 33);
			this.cboThickness.MatchEntryTimeout = ((long)(2000));
			this.cboThickness.MaxDropDownItems = ((short)(5));
			this.cboThickness.MaxLength = 32767;
			this.cboThickness.MouseCursor = System.Windows.Forms.Cursors.Default;
			this.cboThickness.Name = "cboThickness";
			this.cboThickness.RowDivider.Style = C1.Win.C1List.LineStyleEnum.None;
			this.cboThickness.RowSubDividerColor = System.Drawing.Color.DarkGray;
			this.cboThickness.Size = new System.Drawing.Size(43, 22);
			this.cboThickness.TabIndex = 12;
			this.cboThickness.VisualStyle = C1.Win.C1List.VisualStyle.Office2007Black;
			this.cboThickness.TextChanged += new System.EventHandler(this.cboThickness_TextChanged);
			this.cboThickness.PropBag = resources.GetString("cboThickness.PropBag");
			//
			//lblPipeUOM
			//
			this.lblPipeUOM.AutoSize = true;
			this.lblPipeUOM.BackColor = System.Drawing.Color.Transparent;
			this.lblPipeUOM.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblPipeUOM.ForeColor = System.Drawing.Color.Black;
			this.lblPipeUOM.Location = new System.Drawing.Point(49, 59);
			this.lblPipeUOM.Name = "lblPipeUOM";
			this.lblPipeUOM.Size = new System.Drawing.Size(40, 13);
			this.lblPipeUOM.TabIndex = 447;
			this.lblPipeUOM.Text = "(NPS)";
			this.lblPipeUOM.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			//
			//cboPipeInSize
			//
			this.cboPipeInSize.AddItemSeparator = Convert.ToChar(';');
			this.cboPipeInSize.Caption = "";
			this.cboPipeInSize.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
			this.cboPipeInSize.ColumnHeaders = false;
			this.cboPipeInSize.ComboStyle = C1.Win.C1List.ComboStyleEnum.DropdownList;
			this.cboPipeInSize.DeadAreaBackColor = System.Drawing.Color.Empty;
			this.cboPipeInSize.EditorBackColor = System.Drawing.SystemColors.Window;
			this.cboPipeInSize.EditorFont = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.cboPipeInSize.EditorForeColor = System.Drawing.SystemColors.WindowText;
			this.cboPipeInSize.ExtendRightColumn = true;
			this.cboPipeInSize.FlatStyle = C1.Win.C1List.FlatModeEnum.Standard;
			this.cboPipeInSize.Images.Add(((System.Drawing.Image)(resources.GetObject("cboPipeInSize.Images"))));
			this.cboPipeInSize.Location = new System.Drawing.Point(27, 74);
			this.cboPipeInSize.MatchEntryTimeout = ((long)(2000));
			this.cboPipeInSize.MaxDropDownItems = ((short)(5));
			this.cboPipeInSize.MaxLength = 32767;
			this.cboPipeInSize.MouseCursor = System.Windows.Forms.Cursors.Default;
			this.cboPipeInSize.Name = "cboPipeInSize";
			this.cboPipeInSize.RowDivider.Style = C1.Win.C1List.LineStyleEnum.None;
			this.cboPipeInSize.RowSubDividerColor = System.Drawing.Color.DarkGray;
			this.cboPipeInSize.Size = new System.Drawing.Size(56, 22);
			this.cboPipeInSize.TabIndex = 12;
			this.cboPipeInSize.Tag = "Pipe In Size";
			this.cboPipeInSize.VisualStyle = C1.Win.C1List.VisualStyle.Office2007Black;
			this.cboPipeInSize.TextChanged += new System.EventHandler(cboPipeInSize_TextChanged);
			this.cboPipeInSize.PropBag = resources.GetString("cboPipeInSize.PropBag");
			//
			//txtPipeOutWall
			//
			this.txtPipeOutWall.BackColor = System.Drawing.Color.Gainsboro;
			this.txtPipeOutWall.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.txtPipeOutWall.Location = new System.Drawing.Point(198, 98);
			this.txtPipeOutWall.Name = "txtPipeOutWall";
			this.txtPipeOutWall.ReadOnly = true;
			this.txtPipeOutWall.Size = new System.Drawing.Size(52, 21);
			this.txtPipeOutWall.TabIndex = 20;
			this.txtPipeOutWall.TextChanged += new System.EventHandler(this.txtPipeOutWall_TextChanged);
			this.txtPipeOutWall.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtPipeOutWall_KeyPress);
			this.txtPipeOutWall.Leave += new System.EventHandler(this.txtPipeOutWall_Leave);
			//
			//lblPipeIn
			//
			this.lblPipeIn.AutoSize = true;
			this.lblPipeIn.BackColor = System.Drawing.Color.Transparent;
			this.lblPipeIn.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblPipeIn.ForeColor = System.Drawing.Color.Black;
			this.lblPipeIn.Location = new System.Drawing.Point(1, 77);
			this.lblPipeIn.Name = "lblPipeIn";
			this.lblPipeIn.Size = new System.Drawing.Size(19, 13);
			this.lblPipeIn.TabIndex = 442;
			this.lblPipeIn.Text = "In";
			//
			//txtPipeInWall
			//
			this.txtPipeInWall.BackColor = System.Drawing.Color.Gainsboro;
			this.txtPipeInWall.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.txtPipeInWall.Location = new System.Drawing.Point(198, 74);
			this.txtPipeInWall.Name = "txtPipeInWall";
			this.txtPipeInWall.ReadOnly = true;
			this.txtPipeInWall.Size = new System.Drawing.Size(52, 21);
			this.txtPipeInWall.TabIndex = 19;
			this.txtPipeInWall.TextChanged += new System.EventHandler(this.txtPipeInWall_TextChanged);
			this.txtPipeInWall.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtPipeInWall_KeyPress);
			this.txtPipeInWall.Leave += new System.EventHandler(this.txtPipeInWall_Leave);
			//
			//cboPipeInsulation
			//
			this.cboPipeInsulation.AddItemSeparator = Convert.ToChar(';');
			this.cboPipeInsulation.Caption = "";
			this.cboPipeInsulation.CellTips = C1.Win.C1List.CellTipEnum.Floating;
			this.cboPipeInsulation.CellTipsDelay = 10;
			this.cboPipeInsulation.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
			this.cboPipeInsulation.ColumnHeaders = false;
			this.cboPipeInsulation.ComboStyle = C1.Win.C1List.ComboStyleEnum.DropdownList;
			this.cboPipeInsulation.DeadAreaBackColor = System.Drawing.Color.Empty;
			this.cboPipeInsulation.EditorBackColor = System.Drawing.SystemColors.Window;
			this.cboPipeInsulation.EditorFont = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.cboPipeInsulation.EditorForeColor = System.Drawing.SystemColors.WindowText;
			this.cboPipeInsulation.ExtendRightColumn = true;
			this.cboPipeInsulation.FlatStyle = C1.Win.C1List.FlatModeEnum.Standard;
			this.cboPipeInsulation.Images.Add(((System.Drawing.Image)(resources.GetObject("cboPipeInsulation.Images"))));
			this.cboPipeInsulation.Location = new System.Drawing.Point(63, 32);
			this.cboPipeInsulation.MatchEntryTimeout = ((long)(2000));
			this.cboPipeInsulation.MaxDropDownItems = ((short)(5));
			this.cboPipeInsulation.MaxLength = 32767;
			this.cboPipeInsulation.MouseCursor = System.Windows.Forms.Cursors.Default;
			this.cboPipeInsulation.Name = "cboPipeInsulation";
			this.cboPipeInsulation.RowDivider.Style = C1.Win.C1List.LineStyleEnum.None;
			this.cboPipeInsulation.RowSubDividerColor = System.Drawing.Color.DarkGray;
			this.cboPipeInsulation.Size = new System.Drawing.Size(116, 22);
			this.cboPipeInsulation.TabIndex = 11;
			this.cboPipeInsulation.Text = "None";
			this.cboPipeInsulation.VisualStyle = C1.Win.C1List.VisualStyle.Office2007Silver;
			this.cboPipeInsulation.TextChanged += new System.EventHandler(cboPipeInsulation_TextChanged);
			this.cboPipeInsulation.MouseMove += new System.Windows.Forms.MouseEventHandler(cboPipeInsulation_MouseMove);
			this.cboPipeInsulation.PropBag = resources.GetString("cboPipeInsulation.PropBag");
			//
			//lblpipeOD
			//
			this.lblpipeOD.AutoSize = true;
			this.lblpipeOD.BackColor = System.Drawing.Color.Transparent;
			this.lblpipeOD.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblpipeOD.ForeColor = System.Drawing.Color.Black;
			this.lblpipeOD.Location = new System.Drawing.Point(143, 59);
			this.lblpipeOD.Name = "lblpipeOD";
			this.lblpipeOD.Size = new System.Drawing.Size(33, 13);
			this.lblpipeOD.TabIndex = 443;
			this.lblpipeOD.Text = "O.D.";
			//
			//txtPipeOutOD
			//
			this.txtPipeOutOD.BackColor = System.Drawing.Color.Gainsboro;
			this.txtPipeOutOD.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.txtPipeOutOD.Location = new System.Drawing.Point(143, 98);
			this.txtPipeOutOD.Name = "txtPipeOutOD";
			this.txtPipeOutOD.ReadOnly = true;
			this.txtPipeOutOD.Size = new System.Drawing.Size(52, 21);
			this.txtPipeOutOD.TabIndex = 18;
			this.txtPipeOutOD.TextChanged += new System.EventHandler(this.txtPipeOutOD_TextChanged);
			this.txtPipeOutOD.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtPipeOutOD_KeyPress);
			this.txtPipeOutOD.Leave += new System.EventHandler(this.txtPipeOutOD_Leave);
			//
			//lblpipewallthickness
			//
			this.lblpipewallthickness.AutoSize = true;
			this.lblpipewallthickness.BackColor = System.Drawing.Color.Transparent;
			this.lblpipewallthickness.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblpipewallthickness.ForeColor = System.Drawing.Color.Black;
			this.lblpipewallthickness.Location = new System.Drawing.Point(195, 59);
			this.lblpipewallthickness.Name = "lblpipewallthickness";
			this.lblpipewallthickness.Size = new System.Drawing.Size(65, 13);
			this.lblpipewallthickness.TabIndex = 444;
			this.lblpipewallthickness.Text = "Wall Thck.";
			//
			//txtPipeInOD
			//
			this.txtPipeInOD.BackColor = System.Drawing.Color.Gainsboro;
			this.txtPipeInOD.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.txtPipeInOD.Location = new System.Drawing.Point(143, 74);
			this.txtPipeInOD.Name = "txtPipeInOD";
			this.txtPipeInOD.ReadOnly = true;
			this.txtPipeInOD.Size = new System.Drawing.Size(52, 21);
			this.txtPipeInOD.TabIndex = 17;
			this.txtPipeInOD.TextChanged += new System.EventHandler(this.txtPipeInOD_TextChanged);
			this.txtPipeInOD.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtPipeInOD_KeyPress);
			this.txtPipeInOD.Leave += new System.EventHandler(this.txtPipeInOD_Leave);
			//
			//lblPipeOut
			//
			this.lblPipeOut.BackColor = System.Drawing.Color.Transparent;
			this.lblPipeOut.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblPipeOut.ForeColor = System.Drawing.Color.Black;
			this.lblPipeOut.Location = new System.Drawing.Point(0, 101);
			this.lblPipeOut.Name = "lblPipeOut";
			this.lblPipeOut.Size = new System.Drawing.Size(27, 13);
			this.lblPipeOut.TabIndex = 445;
			this.lblPipeOut.Text = "Out";
			//
			//cboPipeOutSize
			//
			this.cboPipeOutSize.AddItemSeparator = Convert.ToChar(';');
			this.cboPipeOutSize.Caption = "";
			this.cboPipeOutSize.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
			this.cboPipeOutSize.ComboStyle = C1.Win.C1List.ComboStyleEnum.DropdownList;
			this.cboPipeOutSize.DeadAreaBackColor = System.Drawing.Color.Empty;
			this.cboPipeOutSize.EditorBackColor = System.Drawing.SystemColors.Window;
			this.cboPipeOutSize.EditorFont = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.cboPipeOutSize.EditorForeColor = System.Drawing.SystemColors.WindowText;
			this.cboPipeOutSize.ExtendRightColumn = true;
			this.cboPipeOutSize.FlatStyle = C1.Win.C1List.FlatModeEnum.Standard;
			this.cboPipeOutSize.Images.Add(((System.Drawing.Image)(resources.GetObject("cboPipeOutSize.Images"))));
			this.cboPipeOutSize.Location = new System.Drawing.Point(27, 98);
			this.cboPipeOutSize.MatchEntryTimeout = ((long)(2000));
			this.cboPipeOutSize.MaxDropDownItems = ((short)(5));
			this.cboPipeOutSize.MaxLength = 32767;
			this.cboPipeOutSize.MouseCursor = System.Windows.Forms.Cursors.Default;
			this.cboPipeOutSize.Name = "cboPipeOutSize";
			this.cboPipeOutSize.RowDivider.Style = C1.Win.C1List.LineStyleEnum.None;
			this.cboPipeOutSize.RowSubDividerColor = System.Drawing.Color.DarkGray;
			this.cboPipeOutSize.Size = new System.Drawing.Size(56, 22);
			this.cboPipeOutSize.TabIndex = 16;
			this.cboPipeOutSize.Tag = "Pipe Out Size";
			this.cboPipeOutSize.VisualStyle = C1.Win.C1List.VisualStyle.Office2007Silver;
			this.cboPipeOutSize.TextChanged += new System.EventHandler(cboPipeOutSize_TextChanged);
			this.cboPipeOutSize.PropBag = resources.GetString("cboPipeOutSize.PropBag");
			//
			//lblpipesch
			//
			this.lblpipesch.AutoSize = true;
			this.lblpipesch.BackColor = System.Drawing.Color.Transparent;
			this.lblpipesch.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblpipesch.ForeColor = System.Drawing.Color.Black;
			this.lblpipesch.Location = new System.Drawing.Point(85, 59);
			this.lblpipesch.Name = "lblpipesch";
			this.lblpipesch.Size = new System.Drawing.Size(28, 13);
			this.lblpipesch.TabIndex = 446;
			this.lblpipesch.Text = "Sch";
			//
			//cboPipeOutSch
			//
			this.cboPipeOutSch.AddItemSeparator = Convert.ToChar(';');
			this.cboPipeOutSch.Caption = "";
			this.cboPipeOutSch.CellTips = C1.Win.C1List.CellTipEnum.Anchored;
			this.cboPipeOutSch.CellTipsDelay = 100;
			this.cboPipeOutSch.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
			this.cboPipeOutSch.ComboStyle = C1.Win.C1List.ComboStyleEnum.DropdownList;
			this.cboPipeOutSch.DeadAreaBackColor = System.Drawing.Color.Empty;
			this.cboPipeOutSch.EditorBackColor = System.Drawing.SystemColors.Window;
			this.cboPipeOutSch.EditorFont = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.cboPipeOutSch.EditorForeColor = System.Drawing.SystemColors.WindowText;
			this.cboPipeOutSch.ExtendRightColumn = true;
			this.cboPipeOutSch.FlatStyle = C1.Win.C1List.FlatModeEnum.Standard;
			this.cboPipeOutSch.Images.Add(((System.Drawing.Image)(resources.GetObject("cboPipeOutSch.Images"))));
			this.cboPipeOutSch.Location = new System.Drawing.Point(85, 98);
			this.cboPipeOutSch.MatchEntryTimeout = ((long)(2000));
			this.cboPipeOutSch.MaxDropDownItems = ((short)(5));
			this.cboPipeOutSch.MaxLength = 32767;
			this.cboPipeOutSch.MouseCursor = System.Windows.Forms.Cursors.Default;
			this.cboPipeOutSch.Name = "cboPipeOutSch";
			this.cboPipeOutSch.RowDivider.Style = C1.Win.C1List.LineStyleEnum.None;
			this.cboPipeOutSch.RowSubDividerColor = System.Drawing.Color.DarkGray;
			this.cboPipeOutSch.Size = new System.Drawing.Size(56, 22);
			this.cboPipeOutSch.TabIndex = 16;
			this.cboPipeOutSch.VisualStyle = C1.Win.C1List.VisualStyle.Office2007Silver;
			this.cboPipeOutSch.TextChanged += new System.EventHandler(cboPipeOutSch_TextChanged);
			this.cboPipeOutSch.MouseMove += new System.Windows.Forms.MouseEventHandler(cboPipeOutSch_MouseMove);
			this.cboPipeOutSch.PropBag = resources.GetString("cboPipeOutSch.PropBag");
			//
			//cboPipeInSch
			//
			this.cboPipeInSch.AddItemSeparator = Convert.ToChar(';');
			this.cboPipeInSch.Caption = "";
			this.cboPipeInSch.CellTips = C1.Win.C1List.CellTipEnum.Anchored;
			this.cboPipeInSch.CellTipsDelay = 100;
			this.cboPipeInSch.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
			this.cboPipeInSch.ComboStyle = C1.Win.C1List.ComboStyleEnum.DropdownList;
			this.cboPipeInSch.DeadAreaBackColor = System.Drawing.Color.Empty;
			this.cboPipeInSch.EditorBackColor = System.Drawing.SystemColors.Window;
			this.cboPipeInSch.EditorFont = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.cboPipeInSch.EditorForeColor = System.Drawing.SystemColors.WindowText;
			this.cboPipeInSch.ExtendRightColumn = true;
			this.cboPipeInSch.FlatStyle = C1.Win.C1List.FlatModeEnum.Standard;
			this.cboPipeInSch.Images.Add(((System.Drawing.Image)(resources.GetObject("cboPipeInSch.Images"))));
			this.cboPipeInSch.Location = new System.Drawing.Point(85, 74);
			this.cboPipeInSch.MatchEntryTimeout = ((long)(2000));
			this.cboPipeInSch.MaxDropDownItems = ((short)(5));
			this.cboPipeInSch.MaxLength = 32767;
			this.cboPipeInSch.MouseCursor = System.Windows.Forms.Cursors.Default;
			this.cboPipeInSch.Name = "cboPipeInSch";
			this.cboPipeInSch.RowDivider.Style = C1.Win.C1List.LineStyleEnum.None;
			this.cboPipeInSch.RowSubDividerColor = System.Drawing.Color.DarkGray;
			this.cboPipeInSch.Size = new System.Drawing.Size(56, 22);
			this.cboPipeInSch.TabIndex = 15;
			this.cboPipeInSch.VisualStyle = C1.Win.C1List.VisualStyle.Office2007Silver;
			this.cboPipeInSch.TextChanged += new System.EventHandler(cboPipeInSch_TextChanged);
			this.cboPipeInSch.MouseMove += new System.Windows.Forms.MouseEventHandler(cboPipeInSch_MouseMove);
			this.cboPipeInSch.PropBag = resources.GetString("cboPipeInSch.PropBag");

			//
			//lblsize
			//
			this.lblsize.BackColor = System.Drawing.Color.Transparent;
			this.lblsize.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblsize.ForeColor = System.Drawing.Color.Black;
			this.lblsize.Location = new System.Drawing.Point(22, 59);
			this.lblsize.Name = "lblsize";
			this.lblsize.Size = new System.Drawing.Size(31, 13);
			this.lblsize.TabIndex = 98;
			this.lblsize.Text = "Size";
			//
			//lblPipeThickness
			//
			this.lblPipeThickness.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblPipeThickness.Location = new System.Drawing.Point(179, 37);
			this.lblPipeThickness.Name = "lblPipeThickness";
			this.lblPipeThickness.Size = new System.Drawing.Size(38, 12);
			this.lblPipeThickness.TabIndex = 451;
			this.lblPipeThickness.Text = "Thck.";
			//
			//lblPipeInsulation
			//
			this.lblPipeInsulation.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblPipeInsulation.Location = new System.Drawing.Point(2, 37);
			this.lblPipeInsulation.Name = "lblPipeInsulation";
			this.lblPipeInsulation.Size = new System.Drawing.Size(64, 13);
			this.lblPipeInsulation.TabIndex = 453;
			this.lblPipeInsulation.Text = "Insulation";
			//
			//docTabSizing
			//
			this.docTabSizing.Controls.Add(this.docTabPageSizing);
			this.docTabSizing.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.docTabSizing.Location = new System.Drawing.Point(3, 2);
			this.docTabSizing.Name = "docTabSizing";
			this.docTabSizing.Size = new System.Drawing.Size(568, 617);
			this.docTabSizing.TabIndex = 117;
			this.docTabSizing.TabsSpacing = 5;
			this.docTabSizing.TabStyle = C1.Win.C1Command.TabStyleEnum.TopCornersRounded;
			this.docTabSizing.VisualStyle = C1.Win.C1Command.VisualStyle.Office2010Blue;
			this.docTabSizing.VisualStyleBase = C1.Win.C1Command.VisualStyle.Office2010Blue;
			//
			//docTabPageSizing
			//
			this.docTabPageSizing.Location = new System.Drawing.Point(1, 25);
			this.docTabPageSizing.Name = "docTabPageSizing";
			this.docTabPageSizing.Size = new System.Drawing.Size(566, 591);
			this.docTabPageSizing.TabIndex = 0;
			this.docTabPageSizing.TabStop = false;
			this.docTabPageSizing.Text = "Sizing";
			//
			//docTabSelection
			//
			this.docTabSelection.Controls.Add(this.docTabPageSelection);
			this.docTabSelection.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.docTabSelection.Location = new System.Drawing.Point(570, 2);
			this.docTabSelection.Name = "docTabSelection";
			this.docTabSelection.Size = new System.Drawing.Size(278, 617);
			this.docTabSelection.TabIndex = 118;
			this.docTabSelection.TabsSpacing = 5;
			this.docTabSelection.TabStyle = C1.Win.C1Command.TabStyleEnum.TopCornersRounded;
			this.docTabSelection.VisualStyle = C1.Win.C1Command.VisualStyle.Office2010Blue;
			this.docTabSelection.VisualStyleBase = C1.Win.C1Command.VisualStyle.Office2010Blue;
			//
			//docTabPageSelection
			//
			this.docTabPageSelection.Controls.Add(this.txtLineid);
			this.docTabPageSelection.Controls.Add(this.pnlSelection);
			this.docTabPageSelection.Controls.Add(this.picLogo);
			this.docTabPageSelection.Location = new System.Drawing.Point(1, 25);
			this.docTabPageSelection.Name = "docTabPageSelection";
			this.docTabPageSelection.Size = new System.Drawing.Size(276, 591);
			this.docTabPageSelection.TabIndex = 82;
			this.docTabPageSelection.TabStop = false;
			this.docTabPageSelection.Text = "Selection";
			//
			//txtLineid
			//
			this.txtLineid.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.txtLineid.Location = new System.Drawing.Point(10, 9);
			this.txtLineid.Name = "txtLineid";
			this.txtLineid.Size = new System.Drawing.Size(41, 21);
			this.txtLineid.TabIndex = 473;
			this.txtLineid.Visible = false;
			//
			//pnlSelection
			//
			this.pnlSelection.AutoScroll = true;
			this.pnlSelection.BackColor = System.Drawing.Color.Transparent;
			this.pnlSelection.Controls.Add(this.PnlActuator);
			this.pnlSelection.Controls.Add(this.pnlActPanelBtn);
			this.pnlSelection.Controls.Add(this.lblQDDodgerBlue);
			this.pnlSelection.Controls.Add(this.lblQDBlue);
			this.pnlSelection.Controls.Add(this.btnLeakageCalculate);
			this.pnlSelection.Controls.Add(this.btnLeakage);
			this.pnlSelection.Controls.Add(this.pnlOrificeImgBorder);
			this.pnlSelection.Controls.Add(this.lblNote);
			this.pnlSelection.Controls.Add(this.lblSelectionMsg);
			this.pnlSelection.Controls.Add(this.txtRatedCVValue);
			this.pnlSelection.Controls.Add(this.txtOther24);
			this.pnlSelection.Controls.Add(this.ComboBox24);
			this.pnlSelection.Controls.Add(this.label24);
			this.pnlSelection.Controls.Add(this.txtOther23);
			this.pnlSelection.Controls.Add(this.ComboBox23);
			this.pnlSelection.Controls.Add(this.txtOther1);
			this.pnlSelection.Controls.Add(this.label23);
			this.pnlSelection.Controls.Add(this.txtOther22);
			this.pnlSelection.Controls.Add(this.txtOther21);
			this.pnlSelection.Controls.Add(this.CmbActType);
			this.pnlSelection.Controls.Add(this.txtOtherActType);
			this.pnlSelection.Controls.Add(this.txtStemThurst);
			this.pnlSelection.Controls.Add(this.txtOther20);
			this.pnlSelection.Controls.Add(this.txtOther19);
			this.pnlSelection.Controls.Add(this.txtOther18);
			this.pnlSelection.Controls.Add(this.txtOther17);
			this.pnlSelection.Controls.Add(this.txtOther16);
			this.pnlSelection.Controls.Add(this.txtOther15);
			this.pnlSelection.Controls.Add(this.txtOther14);
			this.pnlSelection.Controls.Add(this.txtOther13);
			this.pnlSelection.Controls.Add(this.txtOther12);
			this.pnlSelection.Controls.Add(this.txtOther11);
			this.pnlSelection.Controls.Add(this.txtOther10);
			this.pnlSelection.Controls.Add(this.txtOther9);
			this.pnlSelection.Controls.Add(this.txtOther8);
			this.pnlSelection.Controls.Add(this.txtOther6);
			this.pnlSelection.Controls.Add(this.txtOther5);
			this.pnlSelection.Controls.Add(this.txtOther4);
			this.pnlSelection.Controls.Add(this.txtOther3);
			this.pnlSelection.Controls.Add(this.txtOther2);
			this.pnlSelection.Controls.Add(this.txtOther7);
			this.pnlSelection.Controls.Add(this.label22);
			this.pnlSelection.Controls.Add(this.label28);
			this.pnlSelection.Controls.Add(this.label29);
			this.pnlSelection.Controls.Add(this.lblThurstUOM);
			this.pnlSelection.Controls.Add(this.lblNoteForQuamevan);
			this.pnlSelection.Controls.Add(this.ComboBox22);
			this.pnlSelection.Controls.Add(this.label21);
			this.pnlSelection.Controls.Add(this.ComboBox21);
			this.pnlSelection.Controls.Add(this.label20);
			this.pnlSelection.Controls.Add(this.ComboBox20);
			this.pnlSelection.Controls.Add(this.ComboBox1);
			this.pnlSelection.Controls.Add(this.txtOrderCode);
			this.pnlSelection.Controls.Add(this.label19);
			this.pnlSelection.Controls.Add(this.ComboBox19);
			this.pnlSelection.Controls.Add(this.label18);
			this.pnlSelection.Controls.Add(this.ComboBox18);
			this.pnlSelection.Controls.Add(this.label17);
			this.pnlSelection.Controls.Add(this.ComboBox17);
			this.pnlSelection.Controls.Add(this.label16);
			this.pnlSelection.Controls.Add(this.ComboBox16);
			this.pnlSelection.Controls.Add(this.label15);
			this.pnlSelection.Controls.Add(this.ComboBox15);
			this.pnlSelection.Controls.Add(this.label14);
			this.pnlSelection.Controls.Add(this.ComboBox14);
			this.pnlSelection.Controls.Add(this.label13);
			this.pnlSelection.Controls.Add(this.ComboBox13);
			this.pnlSelection.Controls.Add(this.label12);
			this.pnlSelection.Controls.Add(this.ComboBox12);
			this.pnlSelection.Controls.Add(this.label11);
			this.pnlSelection.Controls.Add(this.ComboBox11);
			this.pnlSelection.Controls.Add(this.label10);
			this.pnlSelection.Controls.Add(this.ComboBox10);
			this.pnlSelection.Controls.Add(this.label9);
			this.pnlSelection.Controls.Add(this.label8);
			this.pnlSelection.Controls.Add(this.ComboBox8);
			this.pnlSelection.Controls.Add(this.label7);
			this.pnlSelection.Controls.Add(this.ComboBox7);
			this.pnlSelection.Controls.Add(this.label6);
			this.pnlSelection.Controls.Add(this.ComboBox6);
			this.pnlSelection.Controls.Add(this.label5);
			this.pnlSelection.Controls.Add(this.ComboBox5);
			this.pnlSelection.Controls.Add(this.label4);
			this.pnlSelection.Controls.Add(this.ComboBox4);
			this.pnlSelection.Controls.Add(this.label3);
			this.pnlSelection.Controls.Add(this.ComboBox3);
			this.pnlSelection.Controls.Add(this.label2);
			this.pnlSelection.Controls.Add(this.ComboBox2);
			this.pnlSelection.Controls.Add(this.label1);
			this.pnlSelection.Controls.Add(this.lblOrderCode);
			this.pnlSelection.Controls.Add(this.ComboBox9);
			this.pnlSelection.Location = new System.Drawing.Point(3, 36);
			this.pnlSelection.Name = "pnlSelection";
			this.pnlSelection.Size = new System.Drawing.Size(275, 565);
			this.pnlSelection.TabIndex = 115;
			//
			//PnlActuator
			//
			this.PnlActuator.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.PnlActuator.Controls.Add(this.label27);
			this.PnlActuator.Controls.Add(this.txtStemThrust_Sizing);
			this.PnlActuator.Controls.Add(this.lblStemThrust_Sizing);
			this.PnlActuator.Controls.Add(this.lblActuatorModelNo_Sizing);
			this.PnlActuator.Controls.Add(this.txt_OtherModelPnu_Sizing);
			this.PnlActuator.Controls.Add(this.cboActuatorModel_Sizing);
			this.PnlActuator.Controls.Add(this.txt_OtherSpringPnu_Sizng);
			this.PnlActuator.Controls.Add(this.cboActSrokeTime_Sizing);
			this.PnlActuator.Controls.Add(this.lblSpringRange_Sizing);
			this.PnlActuator.Controls.Add(this.cboActuatorAction_Sizing);
			this.PnlActuator.Controls.Add(this.lblActuatorAction);
			this.PnlActuator.Controls.Add(this.txt_OtherSpanPnuSizing_Sizing);
			this.PnlActuator.Controls.Add(this.txtActTypeSizing);
			this.PnlActuator.Controls.Add(this.txt_OtherActSizePnuSizing);
			this.PnlActuator.Controls.Add(this.lblMinAirUOM_Sizing);
			this.PnlActuator.Controls.Add(this.txtMinAir_Sizing);
			this.PnlActuator.Controls.Add(this.cboSpringNo_Sizing);
			this.PnlActuator.Controls.Add(this.lblAvailMinAirSupply);
			this.PnlActuator.Controls.Add(this.lblActType);
			this.PnlActuator.Controls.Add(this.cboActSize_Sizing);
			this.PnlActuator.Controls.Add(this.cboFailPosition_Sizing);
			this.PnlActuator.Controls.Add(this.cboActuatorType_Sizing);
			this.PnlActuator.Controls.Add(this.lblSpringNo_Sizing);
			this.PnlActuator.Controls.Add(this.lblActuatorSize);
			this.PnlActuator.Controls.Add(this.lblFailPosition);
			this.PnlActuator.Controls.Add(this.cboPowerSupply_Sizing);
			this.PnlActuator.Controls.Add(this.cboSpringRange_Sizing);
			this.PnlActuator.Location = new System.Drawing.Point(2, 281);
			this.PnlActuator.Name = "PnlActuator";
			this.PnlActuator.Size = new System.Drawing.Size(265, 252);
			this.PnlActuator.TabIndex = 531;
			this.PnlActuator.Visible = false;
			//
			//Label27
			//
			this.label27.AutoSize = true;
			this.label27.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label27.ForeColor = System.Drawing.SystemColors.ControlText;
			this.label27.Location = new System.Drawing.Point(201, 38);
			this.label27.Name = "label27";
			this.label27.Size = new System.Drawing.Size(0, 13);
			this.label27.TabIndex = 132;
			this.label27.Visible = false;
			//
			//txtStemThrust_Sizing
			//
			this.txtStemThrust_Sizing.BackColor = System.Drawing.Color.White;
			this.txtStemThrust_Sizing.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.txtStemThrust_Sizing.Enabled = false;
			this.txtStemThrust_Sizing.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.txtStemThrust_Sizing.ForeColor = System.Drawing.SystemColors.ControlText;
			this.txtStemThrust_Sizing.Location = new System.Drawing.Point(104, 34);
			this.txtStemThrust_Sizing.Name = "txtStemThrust_Sizing";
			this.txtStemThrust_Sizing.Size = new System.Drawing.Size(92, 21);
			this.txtStemThrust_Sizing.TabIndex = 130;
			this.txtStemThrust_Sizing.Visible = false;
			//
			//lblStemThrust_Sizing
			//
			this.lblStemThrust_Sizing.AutoSize = true;
			this.lblStemThrust_Sizing.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblStemThrust_Sizing.ForeColor = System.Drawing.SystemColors.ControlText;
			this.lblStemThrust_Sizing.Location = new System.Drawing.Point(3, 39);
			this.lblStemThrust_Sizing.Name = "lblStemThrust_Sizing";
			this.lblStemThrust_Sizing.Size = new System.Drawing.Size(77, 13);
			this.lblStemThrust_Sizing.TabIndex = 131;
			this.lblStemThrust_Sizing.Text = "Stem Thrust";
			this.lblStemThrust_Sizing.Visible = false;
			//
			//lblActuatorModelNo_Sizing
			//
			this.lblActuatorModelNo_Sizing.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblActuatorModelNo_Sizing.ForeColor = System.Drawing.SystemColors.ControlText;
			this.lblActuatorModelNo_Sizing.Location = new System.Drawing.Point(3, 187);
			this.lblActuatorModelNo_Sizing.Name = "lblActuatorModelNo_Sizing";
			this.lblActuatorModelNo_Sizing.Size = new System.Drawing.Size(92, 27);
			this.lblActuatorModelNo_Sizing.TabIndex = 129;
			this.lblActuatorModelNo_Sizing.Text = "Actuator Model No.";
			//
			//txt_OtherModelPnu_Sizing
			//
			this.txt_OtherModelPnu_Sizing.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.txt_OtherModelPnu_Sizing.Location = new System.Drawing.Point(104, 190);
			this.txt_OtherModelPnu_Sizing.MaxLength = 70;
			this.txt_OtherModelPnu_Sizing.Name = "txt_OtherModelPnu_Sizing";
			this.txt_OtherModelPnu_Sizing.Size = new System.Drawing.Size(140, 21);
			this.txt_OtherModelPnu_Sizing.TabIndex = 128;
			this.txt_OtherModelPnu_Sizing.TextChanged += new System.EventHandler(txt_OtherModelPnu_Sizing_TextChanged);
			//
			//cboActuatorModel_Sizing
			//
			this.cboActuatorModel_Sizing.AddItemSeparator = Convert.ToChar(';');
			this.cboActuatorModel_Sizing.Caption = "";
			this.cboActuatorModel_Sizing.CaptionHeight = 17;
			this.cboActuatorModel_Sizing.CellTips = C1.Win.C1List.CellTipEnum.Floating;
			this.cboActuatorModel_Sizing.CellTipsDelay = 100;
			this.cboActuatorModel_Sizing.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
			this.cboActuatorModel_Sizing.ColumnCaptionHeight = 17;
			this.cboActuatorModel_Sizing.ColumnFooterHeight = 17;
			this.cboActuatorModel_Sizing.ComboStyle = C1.Win.C1List.ComboStyleEnum.DropdownList;
			this.cboActuatorModel_Sizing.DeadAreaBackColor = System.Drawing.Color.Empty;
			this.cboActuatorModel_Sizing.EditorBackColor = System.Drawing.SystemColors.Window;
			this.cboActuatorModel_Sizing.EditorFont = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.cboActuatorModel_Sizing.EditorForeColor = System.Drawing.SystemColors.WindowText;
			this.cboActuatorModel_Sizing.ExtendRightColumn = true;
			this.cboActuatorModel_Sizing.FetchRowStyles = true;
			this.cboActuatorModel_Sizing.Images.Add(((System.Drawing.Image)(resources.GetObject("cboActuatorModel_Sizing.Images"))));
			this.cboActuatorModel_Sizing.ItemHeight = 15;
			this.cboActuatorModel_Sizing.Location = new System.Drawing.Point(104, 189);
			this.cboActuatorModel_Sizing.MatchEntryTimeout = ((long)(2000));
			this.cboActuatorModel_Sizing.MaxDropDownItems = ((short)(5));
			this.cboActuatorModel_Sizing.MaxLength = 32767;
			this.cboActuatorModel_Sizing.MouseCursor = System.Windows.Forms.Cursors.Default;
			this.cboActuatorModel_Sizing.Name = "cboActuatorModel_Sizing";
			this.cboActuatorModel_Sizing.RowDivider.Style = C1.Win.C1List.LineStyleEnum.None;
			this.cboActuatorModel_Sizing.RowSubDividerColor = System.Drawing.Color.DarkGray;
			this.cboActuatorModel_Sizing.Size = new System.Drawing.Size(155, 22);
			this.cboActuatorModel_Sizing.TabIndex = 126;
			this.cboActuatorModel_Sizing.VisualStyle = C1.Win.C1List.VisualStyle.Office2007Silver;
			this.cboActuatorModel_Sizing.FetchRowStyle += new C1.Win.C1List.FetchRowStyleEventHandler(cboActuatorModel_Sizing_FetchRowStyle);
			this.cboActuatorModel_Sizing.TextChanged += new System.EventHandler(cboActuatorModel_Sizing_TextChanged);
			this.cboActuatorModel_Sizing.PropBag = resources.GetString("cboActuatorModel_Sizing.PropBag");
			//
			//txt_OtherSpringPnu_Sizng
			//
			this.txt_OtherSpringPnu_Sizng.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.txt_OtherSpringPnu_Sizng.Location = new System.Drawing.Point(104, 160);
			this.txt_OtherSpringPnu_Sizng.MaxLength = 70;
			this.txt_OtherSpringPnu_Sizng.Name = "txt_OtherSpringPnu_Sizng";
			this.txt_OtherSpringPnu_Sizng.Size = new System.Drawing.Size(140, 21);
			this.txt_OtherSpringPnu_Sizng.TabIndex = 123;
			this.txt_OtherSpringPnu_Sizng.TextChanged += new System.EventHandler(txt_OtherSpringPnu_Sizng_TextChanged);
			//
			//cboActSrokeTime_Sizing
			//
			this.cboActSrokeTime_Sizing.AddItemSeparator = Convert.ToChar(';');
			this.cboActSrokeTime_Sizing.Caption = "";
			this.cboActSrokeTime_Sizing.CaptionHeight = 17;
			this.cboActSrokeTime_Sizing.CellTipsDelay = 100;
			this.cboActSrokeTime_Sizing.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
			this.cboActSrokeTime_Sizing.ColumnCaptionHeight = 17;
			this.cboActSrokeTime_Sizing.ColumnFooterHeight = 17;
			this.cboActSrokeTime_Sizing.ComboStyle = C1.Win.C1List.ComboStyleEnum.DropdownList;
			this.cboActSrokeTime_Sizing.DeadAreaBackColor = System.Drawing.Color.Empty;
			this.cboActSrokeTime_Sizing.EditorBackColor = System.Drawing.SystemColors.Window;
			this.cboActSrokeTime_Sizing.EditorFont = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.cboActSrokeTime_Sizing.EditorForeColor = System.Drawing.SystemColors.WindowText;
			this.cboActSrokeTime_Sizing.ExtendRightColumn = true;
			this.cboActSrokeTime_Sizing.Images.Add(((System.Drawing.Image)(resources.GetObject("cboActSrokeTime_Sizing.Images"))));
			this.cboActSrokeTime_Sizing.ItemHeight = 15;
			this.cboActSrokeTime_Sizing.Location = new System.Drawing.Point(104, 159);
			this.cboActSrokeTime_Sizing.MatchEntryTimeout = ((long)(2000));
			this.cboActSrokeTime_Sizing.MaxDropDownItems = ((short)(5));
			this.cboActSrokeTime_Sizing.MaxLength = 32767;
			this.cboActSrokeTime_Sizing.MouseCursor = System.Windows.Forms.Cursors.Default;
			this.cboActSrokeTime_Sizing.Name = "cboActSrokeTime_Sizing";
			this.cboActSrokeTime_Sizing.RowDivider.Style = C1.Win.C1List.LineStyleEnum.None;
			this.cboActSrokeTime_Sizing.RowSubDividerColor = System.Drawing.Color.DarkGray;
			this.cboActSrokeTime_Sizing.Size = new System.Drawing.Size(155, 22);
			this.cboActSrokeTime_Sizing.TabIndex = 122;
			this.cboActSrokeTime_Sizing.Visible = false;
			this.cboActSrokeTime_Sizing.VisualStyle = C1.Win.C1List.VisualStyle.Office2007Silver;
			this.cboActSrokeTime_Sizing.TextChanged += new System.EventHandler(cboActSrokeTime_Sizing_TextChanged);
			this.cboActSrokeTime_Sizing.PropBag = resources.GetString("cboActSrokeTime_Sizing.PropBag");
			//
			//lblSpringRange_Sizing
			//
			this.lblSpringRange_Sizing.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblSpringRange_Sizing.ForeColor = System.Drawing.SystemColors.ControlText;
			this.lblSpringRange_Sizing.Location = new System.Drawing.Point(3, 157);
			this.lblSpringRange_Sizing.Name = "lblSpringRange_Sizing";
			this.lblSpringRange_Sizing.Size = new System.Drawing.Size(91, 27);
			this.lblSpringRange_Sizing.TabIndex = 121;
			this.lblSpringRange_Sizing.Text = "Spring Setting (Range)";
			//
			//cboActuatorAction_Sizing
			//
			this.cboActuatorAction_Sizing.AddItemSeparator = Convert.ToChar(';');
			this.cboActuatorAction_Sizing.Caption = "";
			this.cboActuatorAction_Sizing.CaptionHeight = 17;
			this.cboActuatorAction_Sizing.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
			this.cboActuatorAction_Sizing.ColumnCaptionHeight = 17;
			this.cboActuatorAction_Sizing.ColumnFooterHeight = 17;
			this.cboActuatorAction_Sizing.ColumnHeaders = false;
			this.cboActuatorAction_Sizing.ComboStyle = C1.Win.C1List.ComboStyleEnum.DropdownList;
			this.cboActuatorAction_Sizing.DeadAreaBackColor = System.Drawing.Color.Empty;
			this.cboActuatorAction_Sizing.EditorBackColor = System.Drawing.SystemColors.Window;
			this.cboActuatorAction_Sizing.EditorFont = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.cboActuatorAction_Sizing.EditorForeColor = System.Drawing.SystemColors.WindowText;
			this.cboActuatorAction_Sizing.ExtendRightColumn = true;
			this.cboActuatorAction_Sizing.Images.Add(((System.Drawing.Image)(resources.GetObject("cboActuatorAction_Sizing.Images"))));
			this.cboActuatorAction_Sizing.ItemHeight = 15;
			this.cboActuatorAction_Sizing.Location = new System.Drawing.Point(104, 34);
			this.cboActuatorAction_Sizing.MatchEntryTimeout = ((long)(2000));
			this.cboActuatorAction_Sizing.MaxDropDownItems = ((short)(5));
			this.cboActuatorAction_Sizing.MaxLength = 32767;
			this.cboActuatorAction_Sizing.MouseCursor = System.Windows.Forms.Cursors.Default;
			this.cboActuatorAction_Sizing.Name = "cboActuatorAction_Sizing";
			this.cboActuatorAction_Sizing.RowDivider.Style = C1.Win.C1List.LineStyleEnum.None;
			this.cboActuatorAction_Sizing.RowSubDividerColor = System.Drawing.Color.DarkGray;
			this.cboActuatorAction_Sizing.Size = new System.Drawing.Size(155, 22);
			this.cboActuatorAction_Sizing.TabIndex = 119;
			this.cboActuatorAction_Sizing.VisualStyle = C1.Win.C1List.VisualStyle.Office2007Silver;
			this.cboActuatorAction_Sizing.TextChanged += new System.EventHandler(cboActuatorAction_Sizing_TextChanged);
			this.cboActuatorAction_Sizing.PropBag = resources.GetString("cboActuatorAction_Sizing.PropBag");
			//
			//lblActuatorAction
			//
			this.lblActuatorAction.AutoSize = true;
			this.lblActuatorAction.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblActuatorAction.ForeColor = System.Drawing.SystemColors.ControlText;
			this.lblActuatorAction.Location = new System.Drawing.Point(3, 39);
			this.lblActuatorAction.Name = "lblActuatorAction";
			this.lblActuatorAction.Size = new System.Drawing.Size(94, 13);
			this.lblActuatorAction.TabIndex = 120;
			this.lblActuatorAction.Text = "Actuator Action";
			//
			//txt_OtherSpanPnuSizing_Sizing
			//
			this.txt_OtherSpanPnuSizing_Sizing.BackColor = System.Drawing.SystemColors.Window;
			this.txt_OtherSpanPnuSizing_Sizing.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.txt_OtherSpanPnuSizing_Sizing.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.txt_OtherSpanPnuSizing_Sizing.Location = new System.Drawing.Point(104, 135);
			this.txt_OtherSpanPnuSizing_Sizing.MaxLength = 70;
			this.txt_OtherSpanPnuSizing_Sizing.Name = "txt_OtherSpanPnuSizing_Sizing";
			this.txt_OtherSpanPnuSizing_Sizing.Size = new System.Drawing.Size(140, 21);
			this.txt_OtherSpanPnuSizing_Sizing.TabIndex = 118;
			this.txt_OtherSpanPnuSizing_Sizing.TextChanged += new System.EventHandler(txt_OtherSpanPnuSizing_Sizing_TextChanged);
			//
			//txtActTypeSizing
			//
			this.txtActTypeSizing.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.txtActTypeSizing.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.txtActTypeSizing.Location = new System.Drawing.Point(104, 10);
			this.txtActTypeSizing.MaxLength = 70;
			this.txtActTypeSizing.Name = "txtActTypeSizing";
			this.txtActTypeSizing.Size = new System.Drawing.Size(140, 21);
			this.txtActTypeSizing.TabIndex = 116;
			this.txtActTypeSizing.TextChanged += new System.EventHandler(txtActTypeSizing_TextChanged);
			this.txtActTypeSizing.MouseMove +=new System.Windows.Forms.MouseEventHandler(this.txtActTypeSizing_MouseMove);
			//
			//txt_OtherActSizePnuSizing
			//
			this.txt_OtherActSizePnuSizing.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.txt_OtherActSizePnuSizing.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.txt_OtherActSizePnuSizing.Location = new System.Drawing.Point(104, 111);
			this.txt_OtherActSizePnuSizing.MaxLength = 70;
			this.txt_OtherActSizePnuSizing.Name = "txt_OtherActSizePnuSizing";
			this.txt_OtherActSizePnuSizing.Size = new System.Drawing.Size(140, 21);
			this.txt_OtherActSizePnuSizing.TabIndex = 117;
			this.txt_OtherActSizePnuSizing.TextChanged += new System.EventHandler(txt_OtherActSizePnuSizing_TextChanged);
			//
			//lblMinAirUOM_Sizing
			//
			this.lblMinAirUOM_Sizing.AutoSize = true;
			this.lblMinAirUOM_Sizing.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblMinAirUOM_Sizing.ForeColor = System.Drawing.SystemColors.ControlText;
			this.lblMinAirUOM_Sizing.Location = new System.Drawing.Point(202, 90);
			this.lblMinAirUOM_Sizing.Name = "lblMinAirUOM_Sizing";
			this.lblMinAirUOM_Sizing.Size = new System.Drawing.Size(0, 13);
			this.lblMinAirUOM_Sizing.TabIndex = 115;
			//
			//txtMinAir_Sizing
			//
			this.txtMinAir_Sizing.BackColor = System.Drawing.Color.White;
			this.txtMinAir_Sizing.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.txtMinAir_Sizing.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.txtMinAir_Sizing.ForeColor = System.Drawing.SystemColors.ControlText;
			this.txtMinAir_Sizing.Location = new System.Drawing.Point(104, 86);
			this.txtMinAir_Sizing.Name = "txtMinAir_Sizing";
			this.txtMinAir_Sizing.Size = new System.Drawing.Size(92, 21);
			this.txtMinAir_Sizing.TabIndex = 111;
			this.txtMinAir_Sizing.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.txtMinAir_Sizing.TextChanged += new System.EventHandler(txtMinAir_Sizing_TextChanged);
			this.txtMinAir_Sizing.KeyPress += new System.Windows.Forms.KeyPressEventHandler(txtMinAir_Sizing_KeyPress);
			//
			//cboSpringNo_Sizing
			//
			this.cboSpringNo_Sizing.AddItemSeparator = Convert.ToChar(';');
			this.cboSpringNo_Sizing.Caption = "";
			this.cboSpringNo_Sizing.CellTipsDelay = 100;
			this.cboSpringNo_Sizing.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
			this.cboSpringNo_Sizing.ComboStyle = C1.Win.C1List.ComboStyleEnum.DropdownList;
			this.cboSpringNo_Sizing.DeadAreaBackColor = System.Drawing.Color.Empty;
			this.cboSpringNo_Sizing.EditorBackColor = System.Drawing.SystemColors.Window;
			this.cboSpringNo_Sizing.EditorFont = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.cboSpringNo_Sizing.EditorForeColor = System.Drawing.SystemColors.WindowText;
			this.cboSpringNo_Sizing.ExtendRightColumn = true;
			this.cboSpringNo_Sizing.Images.Add(((System.Drawing.Image)(resources.GetObject("cboSpringNo_Sizing.Images"))));
			this.cboSpringNo_Sizing.Location = new System.Drawing.Point(104, 134);
			this.cboSpringNo_Sizing.MatchEntryTimeout = ((long)(2000));
			this.cboSpringNo_Sizing.MaxDropDownItems = ((short)(5));
			this.cboSpringNo_Sizing.MaxLength = 32767;
			this.cboSpringNo_Sizing.MouseCursor = System.Windows.Forms.Cursors.Default;
			this.cboSpringNo_Sizing.Name = "cboSpringNo_Sizing";
			this.cboSpringNo_Sizing.RowDivider.Style = C1.Win.C1List.LineStyleEnum.None;
			this.cboSpringNo_Sizing.RowSubDividerColor = System.Drawing.Color.DarkGray;
			this.cboSpringNo_Sizing.Size = new System.Drawing.Size(155, 22);
			this.cboSpringNo_Sizing.TabIndex = 107;
			this.cboSpringNo_Sizing.VisualStyle = C1.Win.C1List.VisualStyle.Office2007Silver;
			this.cboSpringNo_Sizing.FetchRowStyle += new C1.Win.C1List.FetchRowStyleEventHandler(cboSpringNo_Sizing_FetchRowStyle);
			this.cboSpringNo_Sizing.TextChanged += new System.EventHandler(cboSpringNo_Sizing_TextChanged);
			this.cboSpringNo_Sizing.PropBag = resources.GetString("cboSpringNo_Sizing.PropBag");
			//
			//lblAvailMinAirSupply
			//
			this.lblAvailMinAirSupply.AutoSize = true;
			this.lblAvailMinAirSupply.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblAvailMinAirSupply.ForeColor = System.Drawing.SystemColors.ControlText;
			this.lblAvailMinAirSupply.Location = new System.Drawing.Point(3, 90);
			this.lblAvailMinAirSupply.Name = "lblAvailMinAirSupply";
			this.lblAvailMinAirSupply.Size = new System.Drawing.Size(93, 13);
			this.lblAvailMinAirSupply.TabIndex = 113;
			this.lblAvailMinAirSupply.Text = "Min Air Supply ";
			//
			//lblActType
			//
			this.lblActType.AutoSize = true;
			this.lblActType.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblActType.ForeColor = System.Drawing.Color.Black;
			this.lblActType.Location = new System.Drawing.Point(3, 14);
			this.lblActType.Name = "lblActType";
			this.lblActType.Size = new System.Drawing.Size(86, 13);
			this.lblActType.TabIndex = 3;
			this.lblActType.Text = "Actuator Type";
			//
			//cboActSize_Sizing
			//
			this.cboActSize_Sizing.AddItemSeparator = Convert.ToChar(';');
			this.cboActSize_Sizing.Caption = "";
			this.cboActSize_Sizing.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
			this.cboActSize_Sizing.ComboStyle = C1.Win.C1List.ComboStyleEnum.DropdownList;
			this.cboActSize_Sizing.DeadAreaBackColor = System.Drawing.Color.Empty;
			this.cboActSize_Sizing.EditorBackColor = System.Drawing.SystemColors.Window;
			this.cboActSize_Sizing.EditorFont = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.cboActSize_Sizing.EditorForeColor = System.Drawing.SystemColors.WindowText;
			this.cboActSize_Sizing.ExtendRightColumn = true;
			this.cboActSize_Sizing.Images.Add(((System.Drawing.Image)(resources.GetObject("cboActSize_Sizing.Images"))));
			this.cboActSize_Sizing.Location = new System.Drawing.Point(104, 110);
			this.cboActSize_Sizing.MatchEntryTimeout = ((long)(2000));
			this.cboActSize_Sizing.MaxDropDownItems = ((short)(5));
			this.cboActSize_Sizing.MaxLength = 32767;
			this.cboActSize_Sizing.MouseCursor = System.Windows.Forms.Cursors.Default;
			this.cboActSize_Sizing.Name = "cboActSize_Sizing";
			this.cboActSize_Sizing.RowDivider.Style = C1.Win.C1List.LineStyleEnum.None;
			this.cboActSize_Sizing.RowSubDividerColor = System.Drawing.Color.DarkGray;
			this.cboActSize_Sizing.Size = new System.Drawing.Size(155, 22);
			this.cboActSize_Sizing.TabIndex = 101;
			this.cboActSize_Sizing.VisualStyle = C1.Win.C1List.VisualStyle.Office2007Silver;
			this.cboActSize_Sizing.TextChanged += new System.EventHandler(cboActSize_Sizing_TextChanged);
			this.cboActSize_Sizing.PropBag = resources.GetString("cboActSize_Sizing.PropBag");
			//
			//cboFailPosition_Sizing
			//
			this.cboFailPosition_Sizing.AddItemSeparator = Convert.ToChar(';');
			this.cboFailPosition_Sizing.Caption = "";
			this.cboFailPosition_Sizing.CellTips = C1.Win.C1List.CellTipEnum.Floating;
			this.cboFailPosition_Sizing.CellTipsDelay = 100;
			this.cboFailPosition_Sizing.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
			this.cboFailPosition_Sizing.ColumnHeaders = false;
			this.cboFailPosition_Sizing.ComboStyle = C1.Win.C1List.ComboStyleEnum.DropdownList;
			this.cboFailPosition_Sizing.DeadAreaBackColor = System.Drawing.Color.Empty;
			this.cboFailPosition_Sizing.EditorBackColor = System.Drawing.SystemColors.Window;
			this.cboFailPosition_Sizing.EditorFont = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.cboFailPosition_Sizing.EditorForeColor = System.Drawing.SystemColors.WindowText;
			this.cboFailPosition_Sizing.ExtendRightColumn = true;
			this.cboFailPosition_Sizing.Images.Add(((System.Drawing.Image)(resources.GetObject("cboFailPosition_Sizing.Images"))));
			this.cboFailPosition_Sizing.Location = new System.Drawing.Point(104, 60);
			this.cboFailPosition_Sizing.MatchEntryTimeout = ((long)(2000));
			this.cboFailPosition_Sizing.MaxDropDownItems = ((short)(50));
			this.cboFailPosition_Sizing.MaxLength = 32767;
			this.cboFailPosition_Sizing.MouseCursor = System.Windows.Forms.Cursors.Default;
			this.cboFailPosition_Sizing.Name = "cboFailPosition_Sizing";
			this.cboFailPosition_Sizing.RowDivider.Style = C1.Win.C1List.LineStyleEnum.None;
			this.cboFailPosition_Sizing.RowSubDividerColor = System.Drawing.Color.DarkGray;
			this.cboFailPosition_Sizing.Size = new System.Drawing.Size(155, 22);
			this.cboFailPosition_Sizing.TabIndex = 109;
			this.cboFailPosition_Sizing.VisualStyle = C1.Win.C1List.VisualStyle.Office2007Silver;
			this.cboFailPosition_Sizing.TextChanged += new System.EventHandler(cboFailPosition_Sizing_TextChanged);
			this.cboFailPosition_Sizing.PropBag = resources.GetString("cboFailPosition_Sizing.PropBag");
			//
			//cboActuatorType_Sizing
			//
			this.cboActuatorType_Sizing.AddItemSeparator = Convert.ToChar(';');
			this.cboActuatorType_Sizing.Caption = "";
			this.cboActuatorType_Sizing.CellTips = C1.Win.C1List.CellTipEnum.Floating;
			this.cboActuatorType_Sizing.CellTipsDelay = 100;
			this.cboActuatorType_Sizing.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
			this.cboActuatorType_Sizing.ColumnHeaders = false;
			this.cboActuatorType_Sizing.ComboStyle = C1.Win.C1List.ComboStyleEnum.DropdownList;
			this.cboActuatorType_Sizing.DeadAreaBackColor = System.Drawing.Color.Empty;
			this.cboActuatorType_Sizing.EditorBackColor = System.Drawing.SystemColors.Window;
			this.cboActuatorType_Sizing.EditorFont = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.cboActuatorType_Sizing.EditorForeColor = System.Drawing.SystemColors.WindowText;
			this.cboActuatorType_Sizing.ExtendRightColumn = true;
			this.cboActuatorType_Sizing.Images.Add(((System.Drawing.Image)(resources.GetObject("cboActuatorType_Sizing.Images"))));
			this.cboActuatorType_Sizing.Location = new System.Drawing.Point(104, 9);
			this.cboActuatorType_Sizing.MatchEntryTimeout = ((long)(2000));
			this.cboActuatorType_Sizing.MaxDropDownItems = ((short)(50));
			this.cboActuatorType_Sizing.MaxLength = 32767;
			this.cboActuatorType_Sizing.MouseCursor = System.Windows.Forms.Cursors.Default;
			this.cboActuatorType_Sizing.Name = "cboActuatorType_Sizing";
			this.cboActuatorType_Sizing.RowDivider.Style = C1.Win.C1List.LineStyleEnum.None;
			this.cboActuatorType_Sizing.RowSubDividerColor = System.Drawing.Color.DarkGray;
			this.cboActuatorType_Sizing.Size = new System.Drawing.Size(155, 22);
			this.cboActuatorType_Sizing.TabIndex = 94;
			this.cboActuatorType_Sizing.VisualStyle = C1.Win.C1List.VisualStyle.Office2007Silver;
			this.cboActuatorType_Sizing.TextChanged += new System.EventHandler(cboActuatorType_Sizing_TextChanged);
			this.cboActuatorType_Sizing.MouseMove +=new System.Windows.Forms.MouseEventHandler(this.cboActuatorType_Sizing_MouseMove);
			this.cboActuatorType_Sizing.PropBag = resources.GetString("cboActuatorType_Sizing.PropBag");
			//
			//lblSpringNo_Sizing
			//
			this.lblSpringNo_Sizing.AutoSize = true;
		}
	}
}
