using System;
using System.Windows.Forms;
using System.Data;
using C1.Win.C1List;
using SmartSelect;
using System.Drawing;
using System.Drawing.Imaging;

namespace SmartSelect
{
    public partial class frmAccessories : System.Windows.Forms.Form
    {
        /// <summary>
        /// Quantity boxes reuse txtSolenoidQty_KeyPress; lock-up range and connection combos start
        /// disabled.
        /// </summary>
        private void InitializeComponentPart3()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmAccessories));

            this.cboTubing_MfrModel.TextChanged += new System.EventHandler(this.cboTubing_MfrModel_TextChanged);            
            this.cboTubing_MfrModel.MouseMove += new System.Windows.Forms.MouseEventHandler(this.cboTubing_MfrModel_MouseMove);

            this.cboTubing_MfrModel.PropBag = resources.GetString("cboTubing_MfrModel.PropBag");
            // 
            // lblTubing_Size
            // 
            this.lblTubing_Size.AutoSize = true;
            this.lblTubing_Size.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTubing_Size.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblTubing_Size.Location = new System.Drawing.Point(3, 24);
            this.lblTubing_Size.Name = "lblTubing_Size";
            this.lblTubing_Size.Size = new System.Drawing.Size(128, 13);

            this.lblTubing_Size.TabIndex = 0;
            this.lblTubing_Size.Text = "Tubing Size and Mat\'l";
            // 
            // Lock Up Valve
            // 
            this.grpLockupValve.Controls.Add(this.txtLockupValve_OtherConnection);
            this.grpLockupValve.Controls.Add(this.txtLockupQty);
            this.grpLockupValve.Controls.Add(this.lblLockupQty);
            this.grpLockupValve.Controls.Add(this.lblSetPressUnit);
            this.grpLockupValve.Controls.Add(this.txtLockupValve_SetPressure);
            this.grpLockupValve.Controls.Add(this.txtLockupValveMfrModelOther);
            this.grpLockupValve.Controls.Add(this.lblSetPressure);
            this.grpLockupValve.Controls.Add(this.lblLockupValve_Connection);
            this.grpLockupValve.Controls.Add(this.cboLockupValve_Connections);
            this.grpLockupValve.Controls.Add(this.lblLockupValve_Range);
            this.grpLockupValve.Controls.Add(this.cboLockupValve_Range);
            this.grpLockupValve.Controls.Add(this.cboLockupValve_MfrModel);
            this.grpLockupValve.Controls.Add(this.lblLockup_Model);
            this.grpLockupValve.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grpLockupValve.ForeColor = System.Drawing.SystemColors.Desktop;
            this.grpLockupValve.Location = new System.Drawing.Point(301, 297);
            this.grpLockupValve.Name = "grpLockupValve";
            this.grpLockupValve.Size = new System.Drawing.Size(246, 149);
            this.grpLockupValve.TabIndex = 7;
            this.grpLockupValve.TabStop = false;
            this.grpLockupValve.Text = "Lock Up Valve";
            // 
            // txtLockupValve_OtherConnection
            // 
            this.txtLockupValve_OtherConnection.BackColor = System.Drawing.Color.White;
            this.txtLockupValve_OtherConnection.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtLockupValve_OtherConnection.Location = new System.Drawing.Point(112, 67);
            this.txtLockupValve_OtherConnection.MaxLength = 70;
            this.txtLockupValve_OtherConnection.Name = "txtLockupValve_OtherConnection";
            this.txtLockupValve_OtherConnection.Size = new System.Drawing.Size(108, 21);
            this.txtLockupValve_OtherConnection.TabIndex = 413;
            this.txtLockupValve_OtherConnection.TextChanged += new System.EventHandler(this.txtLockupValve_OtherConnection_TextChanged);
            // 
            // txtLockupQty
            // 
            this.txtLockupQty.BackColor = System.Drawing.Color.White;
            this.txtLockupQty.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtLockupQty.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtLockupQty.Location = new System.Drawing.Point(111, 120);
            this.txtLockupQty.MaxLength = 4;
            this.txtLockupQty.Name = "txtLockupQty";
            this.txtLockupQty.Size = new System.Drawing.Size(60, 21);
            this.txtLockupQty.TabIndex = 412;
            this.txtLockupQty.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtLockupQty.TextChanged += new System.EventHandler(this.txtLockupQty_TextChanged);
            this.txtLockupQty.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtSolenoidQty_KeyPress);
            this.txtLockupQty.Leave += new System.EventHandler(this.txtLockupQty_Leave);
            // 
            // lblLockupQty
            // 
            this.lblLockupQty.AutoSize = true;
            this.lblLockupQty.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblLockupQty.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblLockupQty.Location = new System.Drawing.Point(6, 124);
            this.lblLockupQty.Name = "lblLockupQty";
            this.lblLockupQty.Size = new System.Drawing.Size(55, 13);
            this.lblLockupQty.TabIndex = 411;
            this.lblLockupQty.Text = "Quantity";
            // 
            // lblSetPressUnit
            // 
            this.lblSetPressUnit.AutoSize = true;
            this.lblSetPressUnit.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSetPressUnit.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblSetPressUnit.Location = new System.Drawing.Point(199, 101);
            this.lblSetPressUnit.Name = "lblSetPressUnit";
            this.lblSetPressUnit.Size = new System.Drawing.Size(30, 13);
            this.lblSetPressUnit.TabIndex = 402;
            this.lblSetPressUnit.Text = "psig";
            // 
            // txtLockupValve_SetPressure
            // 
            this.txtLockupValve_SetPressure.BackColor = System.Drawing.Color.White;
            this.txtLockupValve_SetPressure.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtLockupValve_SetPressure.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtLockupValve_SetPressure.Location = new System.Drawing.Point(111, 94);
            this.txtLockupValve_SetPressure.MaxLength = 10;
            this.txtLockupValve_SetPressure.Name = "txtLockupValve_SetPressure";
            this.txtLockupValve_SetPressure.Size = new System.Drawing.Size(60, 21);
            this.txtLockupValve_SetPressure.TabIndex = 31;
            this.txtLockupValve_SetPressure.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtLockupValve_SetPressure.TextChanged += new System.EventHandler(this.txtLockupValve_SetPressure_TextChanged);
            this.txtLockupValve_SetPressure.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtLockupValve_SetPressure_KeyPress);
            this.txtLockupValve_SetPressure.Leave += new System.EventHandler(this.txtLockupValve_SetPressure_Leave);
            // 
            // txtLockupValveMfrModelOther
            // 
            this.txtLockupValveMfrModelOther.BackColor = System.Drawing.Color.White;
            this.txtLockupValveMfrModelOther.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtLockupValveMfrModelOther.Location = new System.Drawing.Point(112, 13);
            this.txtLockupValveMfrModelOther.MaxLength = 70;
            this.txtLockupValveMfrModelOther.Name = "txtLockupValveMfrModelOther";
            this.txtLockupValveMfrModelOther.Size = new System.Drawing.Size(108, 21);
            this.txtLockupValveMfrModelOther.TabIndex = 401;
            this.txtLockupValveMfrModelOther.TextChanged += new System.EventHandler(this.txtLockupValveMfrModelOther_TextChanged);
            // 
            // lblSetPressure
            // 
            this.lblSetPressure.AutoSize = true;
            this.lblSetPressure.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSetPressure.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblSetPressure.Location = new System.Drawing.Point(6, 98);
            this.lblSetPressure.Name = "lblSetPressure";
            this.lblSetPressure.Size = new System.Drawing.Size(80, 13);
            this.lblSetPressure.TabIndex = 30;
            this.lblSetPressure.Text = "Set Pressure";
            // 
            // lblLockupValve_Connection
            // 
            this.lblLockupValve_Connection.AutoSize = true;
            this.lblLockupValve_Connection.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblLockupValve_Connection.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblLockupValve_Connection.Location = new System.Drawing.Point(6, 71);
            this.lblLockupValve_Connection.Name = "lblLockupValve_Connection";
            this.lblLockupValve_Connection.Size = new System.Drawing.Size(71, 13);
            this.lblLockupValve_Connection.TabIndex = 40;
            this.lblLockupValve_Connection.Text = "Connection";
            // 
            // cboLockupValve_Connections
            // 
            this.cboLockupValve_Connections.AddItemSeparator = ';';
            this.cboLockupValve_Connections.Caption = "";
            this.cboLockupValve_Connections.CaptionHeight = 17;
            this.cboLockupValve_Connections.CellTips = C1.Win.C1List.CellTipEnum.Floating;
            this.cboLockupValve_Connections.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.cboLockupValve_Connections.ColumnCaptionHeight = 17;
            this.cboLockupValve_Connections.ColumnFooterHeight = 17;
            this.cboLockupValve_Connections.ComboStyle = C1.Win.C1List.ComboStyleEnum.DropdownList;
            this.cboLockupValve_Connections.ContentHeight = 16;
            this.cboLockupValve_Connections.DeadAreaBackColor = System.Drawing.Color.Empty;
            this.cboLockupValve_Connections.EditorBackColor = System.Drawing.SystemColors.Window;
            this.cboLockupValve_Connections.EditorFont = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboLockupValve_Connections.EditorForeColor = System.Drawing.SystemColors.WindowText;
            this.cboLockupValve_Connections.EditorHeight = 16;
            this.cboLockupValve_Connections.Enabled = false;
            this.cboLockupValve_Connections.Images.Add(((System.Drawing.Image)(resources.GetObject("cboLockupValve_Connections.Images"))));
            this.cboLockupValve_Connections.ItemHeight = 15;
            this.cboLockupValve_Connections.Location = new System.Drawing.Point(111, 66);
            this.cboLockupValve_Connections.MatchEntryTimeout = ((long)(2000));
            this.cboLockupValve_Connections.MaxDropDownItems = ((short)(5));
            this.cboLockupValve_Connections.MaxLength = 32767;
            this.cboLockupValve_Connections.MouseCursor = System.Windows.Forms.Cursors.Default;
            this.cboLockupValve_Connections.Name = "cboLockupValve_Connections";
            this.cboLockupValve_Connections.RowSubDividerColor = System.Drawing.Color.DarkGray;
            this.cboLockupValve_Connections.Size = new System.Drawing.Size(123, 22);
            this.cboLockupValve_Connections.TabIndex = 39;
            this.cboLockupValve_Connections.VisualStyle = C1.Win.C1List.VisualStyle.Office2007Silver;
            this.cboLockupValve_Connections.TextChanged += new System.EventHandler(this.cboLockupValve_Connections_TextChanged);
            this.cboLockupValve_Connections.MouseMove += new System.Windows.Forms.MouseEventHandler(this.cboLockupValve_Connections_MouseMove);

            this.cboLockupValve_Connections.PropBag = resources.GetString("cboLockupValve_Connections.PropBag");
            // 
            // lblLockupValve_Range
            // 
            this.lblLockupValve_Range.AutoSize = true;
            this.lblLockupValve_Range.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblLockupValve_Range.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblLockupValve_Range.Location = new System.Drawing.Point(6, 44);
            this.lblLockupValve_Range.Name = "lblLockupValve_Range";
            this.lblLockupValve_Range.Size = new System.Drawing.Size(43, 13);
            this.lblLockupValve_Range.TabIndex = 37;
            this.lblLockupValve_Range.Text = "Range";
            // 
            // cboLockupValve_Range
            // 
            this.cboLockupValve_Range.AddItemSeparator = ';';
            this.cboLockupValve_Range.Caption = "";
            this.cboLockupValve_Range.CaptionHeight = 17;
            this.cboLockupValve_Range.CellTips = C1.Win.C1List.CellTipEnum.Floating;
            this.cboLockupValve_Range.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.cboLockupValve_Range.ColumnCaptionHeight = 17;
            this.cboLockupValve_Range.ColumnFooterHeight = 17;
            this.cboLockupValve_Range.ComboStyle = C1.Win.C1List.ComboStyleEnum.DropdownList;
            this.cboLockupValve_Range.ContentHeight = 16;
            this.cboLockupValve_Range.DeadAreaBackColor = System.Drawing.Color.Empty;
            this.cboLockupValve_Range.EditorBackColor = System.Drawing.SystemColors.Window;
            this.cboLockupValve_Range.EditorFont = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboLockupValve_Range.EditorForeColor = System.Drawing.SystemColors.WindowText;
            this.cboLockupValve_Range.EditorHeight = 16;
            this.cboLockupValve_Range.Enabled = false;
            this.cboLockupValve_Range.Images.Add(((System.Drawing.Image)(resources.GetObject("cboLockupValve_Range.Images"))));
            this.cboLockupValve_Range.ItemHeight = 15;
            this.cboLockupValve_Range.Location = new System.Drawing.Point(111, 39);
            this.cboLockupValve_Range.MatchEntryTimeout = ((long)(2000));
            this.cboLockupValve_Range.MaxDropDownItems = ((short)(5));
            this.cboLockupValve_Range.MaxLength = 32767;
            this.cboLockupValve_Range.MouseCursor = System.Windows.Forms.Cursors.Default;
            this.cboLockupValve_Range.Name = "cboLockupValve_Range";
            this.cboLockupValve_Range.RowSubDividerColor = System.Drawing.Color.DarkGray;
            this.cboLockupValve_Range.Size = new System.Drawing.Size(100, 22);
            this.cboLockupValve_Range.TabIndex = 38;
            this.cboLockupValve_Range.VisualStyle = C1.Win.C1List.VisualStyle.Office2007Silver;
            this.cboLockupValve_Range.TextChanged += new System.EventHandler(this.cboLockupValve_Range_TextChanged);
            this.cboLockupValve_Range.MouseMove += new System.Windows.Forms.MouseEventHandler(this.cboLockupValve_Range_MouseMove);

            this.cboLockupValve_Range.PropBag = resources.GetString("cboLockupValve_Range.PropBag");
            // cboLockupValve_MfrModel
            // 
            this.cboLockupValve_MfrModel.AddItemSeparator = ';';
            this.cboLockupValve_MfrModel.Caption = "";
            this.cboLockupValve_MfrModel.CaptionHeight = 17;
            this.cboLockupValve_MfrModel.CellTips = C1.Win.C1List.CellTipEnum.Floating;
            this.cboLockupValve_MfrModel.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.cboLockupValve_MfrModel.ColumnCaptionHeight = 17;
            this.cboLockupValve_MfrModel.ColumnFooterHeight = 17;
            this.cboLockupValve_MfrModel.ComboStyle = C1.Win.C1List.ComboStyleEnum.DropdownList;
            this.cboLockupValve_MfrModel.ContentHeight = 16;
            this.cboLockupValve_MfrModel.DeadAreaBackColor = System.Drawing.Color.Empty;
            this.cboLockupValve_MfrModel.EditorBackColor = System.Drawing.SystemColors.Window;
            this.cboLockupValve_MfrModel.EditorFont = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboLockupValve_MfrModel.EditorForeColor = System.Drawing.SystemColors.WindowText;
            this.cboLockupValve_MfrModel.EditorHeight = 16;
            this.cboLockupValve_MfrModel.Images.Add(((System.Drawing.Image)(resources.GetObject("cboLockupValve_MfrModel.Images"))));
            this.cboLockupValve_MfrModel.ItemHeight = 15;
            this.cboLockupValve_MfrModel.Location = new System.Drawing.Point(111, 12);
            this.cboLockupValve_MfrModel.MatchEntryTimeout = ((long)(2000));
            this.cboLockupValve_MfrModel.MaxDropDownItems = ((short)(5));
            this.cboLockupValve_MfrModel.MaxLength = 32767;
            this.cboLockupValve_MfrModel.MouseCursor = System.Windows.Forms.Cursors.Default;
            this.cboLockupValve_MfrModel.Name = "cboLockupValve_MfrModel";
            this.cboLockupValve_MfrModel.RowSubDividerColor = System.Drawing.Color.DarkGray;
            this.cboLockupValve_MfrModel.Size = new System.Drawing.Size(123, 22);
            this.cboLockupValve_MfrModel.TabIndex = 36;
            this.cboLockupValve_MfrModel.VisualStyle = C1.Win.C1List.VisualStyle.Office2007Silver;
            this.cboLockupValve_MfrModel.TextChanged += new System.EventHandler(this.cboLockupValve_MfrModel_TextChanged);
            this.cboLockupValve_MfrModel.MouseMove += new System.Windows.Forms.MouseEventHandler(this.cboLockupValve_MfrModel_MouseMove);

            this.cboLockupValve_MfrModel.PropBag = resources.GetString("cboLockupValve_MfrModel.PropBag");
            // 
            // lblLockup_Model
            // 
            this.lblLockup_Model.AutoSize = true;
            this.lblLockup_Model.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblLockup_Model.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblLockup_Model.Location = new System.Drawing.Point(6, 17);
            this.lblLockup_Model.Name = "lblLockup_Model";
            this.lblLockup_Model.Size = new System.Drawing.Size(93, 13);
            this.lblLockup_Model.TabIndex = 0;
            this.lblLockup_Model.Text = "Mfg. and Model";
            // 
            // grpVolumeBooster
            // 
            this.grpVolumeBooster.Controls.Add(this.txtVolBoosterQty);
            this.grpVolumeBooster.Controls.Add(this.lblVolBoosterQty);
            this.grpVolumeBooster.Controls.Add(this.txtVolBoosterMfrModelOther);
            this.grpVolumeBooster.Controls.Add(this.cboVolumeBooster_MfrModel);
            this.grpVolumeBooster.Controls.Add(this.lblVolBooster_Model);
            this.grpVolumeBooster.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grpVolumeBooster.ForeColor = System.Drawing.SystemColors.Desktop;
            this.grpVolumeBooster.Location = new System.Drawing.Point(301, 448);
            this.grpVolumeBooster.Name = "grpVolumeBooster";
            this.grpVolumeBooster.Size = new System.Drawing.Size(246, 77);
            this.grpVolumeBooster.TabIndex = 8;
            this.grpVolumeBooster.TabStop = false;
            this.grpVolumeBooster.Text = "Volume Booster";
            // 
            // txtVolBoosterQty
            // 
            this.txtVolBoosterQty.BackColor = System.Drawing.Color.White;
            this.txtVolBoosterQty.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtVolBoosterQty.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtVolBoosterQty.Location = new System.Drawing.Point(111, 47);
            this.txtVolBoosterQty.MaxLength = 4;
            this.txtVolBoosterQty.Name = "txtVolBoosterQty";
            this.txtVolBoosterQty.Size = new System.Drawing.Size(60, 21);
            this.txtVolBoosterQty.TabIndex = 412;
            this.txtVolBoosterQty.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtVolBoosterQty.TextChanged += new System.EventHandler(this.txtVolBoosterQty_TextChanged);
            this.txtVolBoosterQty.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtSolenoidQty_KeyPress);
            this.txtVolBoosterQty.Leave += new System.EventHandler(this.txtVolBoosterQty_Leave);
            // 
            // lblVolBoosterQty
            // 
            this.lblVolBoosterQty.AutoSize = true;
            this.lblVolBoosterQty.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblVolBoosterQty.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblVolBoosterQty.Location = new System.Drawing.Point(6, 51);
            this.lblVolBoosterQty.Name = "lblVolBoosterQty";
            this.lblVolBoosterQty.Size = new System.Drawing.Size(55, 13);
            this.lblVolBoosterQty.TabIndex = 411;
            this.lblVolBoosterQty.Text = "Quantity";
            // 
            // txtVolBoosterMfrModelOther
            // 
            this.txtVolBoosterMfrModelOther.BackColor = System.Drawing.Color.White;
            this.txtVolBoosterMfrModelOther.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtVolBoosterMfrModelOther.Location = new System.Drawing.Point(111, 20);
            this.txtVolBoosterMfrModelOther.MaxLength = 70;
            this.txtVolBoosterMfrModelOther.Name = "txtVolBoosterMfrModelOther";
            this.txtVolBoosterMfrModelOther.Size = new System.Drawing.Size(108, 21);
            this.txtVolBoosterMfrModelOther.TabIndex = 400;
            this.txtVolBoosterMfrModelOther.TextChanged += new System.EventHandler(this.txtVolBoosterMfrModelOther_TextChanged);
            // 
            // cboVolumeBooster_MfrModel
            // 
            this.cboVolumeBooster_MfrModel.AddItemSeparator = ';';
            this.cboVolumeBooster_MfrModel.Caption = "";
            this.cboVolumeBooster_MfrModel.CaptionHeight = 17;
            this.cboVolumeBooster_MfrModel.CellTips = C1.Win.C1List.CellTipEnum.Floating;
            this.cboVolumeBooster_MfrModel.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.cboVolumeBooster_MfrModel.ColumnCaptionHeight = 17;
            this.cboVolumeBooster_MfrModel.ColumnFooterHeight = 17;
            this.cboVolumeBooster_MfrModel.ComboStyle = C1.Win.C1List.ComboStyleEnum.DropdownList;
            this.cboVolumeBooster_MfrModel.ContentHeight = 16;
            this.cboVolumeBooster_MfrModel.DeadAreaBackColor = System.Drawing.Color.Empty;
            this.cboVolumeBooster_MfrModel.EditorBackColor = System.Drawing.SystemColors.Window;
            this.cboVolumeBooster_MfrModel.EditorFont = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboVolumeBooster_MfrModel.EditorForeColor = System.Drawing.SystemColors.WindowText;
            this.cboVolumeBooster_MfrModel.EditorHeight = 16;
            this.cboVolumeBooster_MfrModel.Images.Add(((System.Drawing.Image)(resources.GetObject("cboVolumeBooster_MfrModel.Images"))));
            this.cboVolumeBooster_MfrModel.ItemHeight = 15;
            this.cboVolumeBooster_MfrModel.Location = new System.Drawing.Point(110, 19);
            this.cboVolumeBooster_MfrModel.MatchEntryTimeout = ((long)(2000));
            this.cboVolumeBooster_MfrModel.MaxDropDownItems = ((short)(5));
            this.cboVolumeBooster_MfrModel.MaxLength = 32767;
            this.cboVolumeBooster_MfrModel.MouseCursor = System.Windows.Forms.Cursors.Default;
            this.cboVolumeBooster_MfrModel.Name = "cboVolumeBooster_MfrModel";
            this.cboVolumeBooster_MfrModel.RowSubDividerColor = System.Drawing.Color.DarkGray;
            this.cboVolumeBooster_MfrModel.Size = new System.Drawing.Size(123, 22);
            this.cboVolumeBooster_MfrModel.TabIndex = 36;
            this.cboVolumeBooster_MfrModel.VisualStyle = C1.Win.C1List.VisualStyle.Office2007Silver;
            this.cboVolumeBooster_MfrModel.TextChanged += new System.EventHandler(this.cboVolumeBooster_MfrModel_TextChanged);
            this.cboVolumeBooster_MfrModel.MouseMove += new System.Windows.Forms.MouseEventHandler(this.cboVolumeBooster_MfrModel_MouseMove);

            this.cboVolumeBooster_MfrModel.PropBag = resources.GetString("cboVolumeBooster_MfrModel.PropBag");
            // 
            // lblVolBooster_Model
            // 
            this.lblVolBooster_Model.AutoSize = true;
            this.lblVolBooster_Model.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblVolBooster_Model.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblVolBooster_Model.Location = new System.Drawing.Point(6, 24);
            this.lblVolBooster_Model.Name = "lblVolBooster_Model";
            this.lblVolBooster_Model.Size = new System.Drawing.Size(93, 13);
            this.lblVolBooster_Model.TabIndex = 0;
            this.lblVolBooster_Model.Text = "Mfg. and Model";
            // 
            // grpVolumeTank
            // 
            this.grpVolumeTank.Controls.Add(this.txtVolTankQty);
            this.grpVolumeTank.Controls.Add(this.lblVolTankQty);
            this.grpVolumeTank.Controls.Add(this.txtVolTankMfrModelOther);
            this.grpVolumeTank.Controls.Add(this.cboVolumeTank_MfrModel);
            this.grpVolumeTank.Controls.Add(this.lblVolTank_Model);
            this.grpVolumeTank.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grpVolumeTank.ForeColor = System.Drawing.SystemColors.Desktop;
            this.grpVolumeTank.Location = new System.Drawing.Point(301, 526);
            this.grpVolumeTank.Name = "grpVolumeTank";
            this.grpVolumeTank.Size = new System.Drawing.Size(246, 79);
            this.grpVolumeTank.TabIndex = 9;
            this.grpVolumeTank.TabStop = false;
            this.grpVolumeTank.Text = "Volume Tank";
            // 
            // txtVolTankQty
            // 
            this.txtVolTankQty.BackColor = System.Drawing.Color.White;
            this.txtVolTankQty.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtVolTankQty.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtVolTankQty.Location = new System.Drawing.Point(111, 47);
            this.txtVolTankQty.MaxLength = 4;
            this.txtVolTankQty.Name = "txtVolTankQty";
            this.txtVolTankQty.Size = new System.Drawing.Size(60, 21);
            this.txtVolTankQty.TabIndex = 414;
            this.txtVolTankQty.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtVolTankQty.TextChanged += new System.EventHandler(this.txtVolTankQty_TextChanged);
            this.txtVolTankQty.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtSolenoidQty_KeyPress);
            this.txtVolTankQty.Leave += new System.EventHandler(this.txtVolTankQty_Leave);
            // 
            // lblVolTankQty
            // 
            this.lblVolTankQty.AutoSize = true;
            this.lblVolTankQty.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblVolTankQty.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblVolTankQty.Location = new System.Drawing.Point(6, 51);
            this.lblVolTankQty.Name = "lblVolTankQty";
            this.lblVolTankQty.Size = new System.Drawing.Size(55, 13);
            this.lblVolTankQty.TabIndex = 413;
            this.lblVolTankQty.Text = "Quantity";
            // 
            // txtVolTankMfrModelOther
            // 
            this.txtVolTankMfrModelOther.BackColor = System.Drawing.Color.White;
            this.txtVolTankMfrModelOther.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtVolTankMfrModelOther.Location = new System.Drawing.Point(112, 20);
            this.txtVolTankMfrModelOther.MaxLength = 70;
            this.txtVolTankMfrModelOther.Name = "txtVolTankMfrModelOther";
            this.txtVolTankMfrModelOther.Size = new System.Drawing.Size(108, 21);
            this.txtVolTankMfrModelOther.TabIndex = 400;
            this.txtVolTankMfrModelOther.TextChanged += new System.EventHandler(this.txtVolTankMfrModelOther_TextChanged);
            // 
            // cboVolumeTank_MfrModel
            // 
            this.cboVolumeTank_MfrModel.AddItemSeparator = ';';
            this.cboVolumeTank_MfrModel.Caption = "";
            this.cboVolumeTank_MfrModel.CaptionHeight = 17;
            this.cboVolumeTank_MfrModel.CellTips = C1.Win.C1List.CellTipEnum.Floating;
            this.cboVolumeTank_MfrModel.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.cboVolumeTank_MfrModel.ColumnCaptionHeight = 17;
            this.cboVolumeTank_MfrModel.ColumnFooterHeight = 17;
            this.cboVolumeTank_MfrModel.ComboStyle = C1.Win.C1List.ComboStyleEnum.DropdownList;
            this.cboVolumeTank_MfrModel.ContentHeight = 16;
            this.cboVolumeTank_MfrModel.DeadAreaBackColor = System.Drawing.Color.Empty;
            this.cboVolumeTank_MfrModel.EditorBackColor = System.Drawing.SystemColors.Window;
            this.cboVolumeTank_MfrModel.EditorFont = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboVolumeTank_MfrModel.EditorForeColor = System.Drawing.SystemColors.WindowText;
            this.cboVolumeTank_MfrModel.EditorHeight = 16;
            this.cboVolumeTank_MfrModel.Images.Add(((System.Drawing.Image)(resources.GetObject("cboVolumeTank_MfrModel.Images"))));
            this.cboVolumeTank_MfrModel.ItemHeight = 15;
            this.cboVolumeTank_MfrModel.Location = new System.Drawing.Point(111, 19);
            this.cboVolumeTank_MfrModel.MatchEntryTimeout = ((long)(2000));
            this.cboVolumeTank_MfrModel.MaxDropDownItems = ((short)(5));
            this.cboVolumeTank_MfrModel.MaxLength = 32767;
            this.cboVolumeTank_MfrModel.MouseCursor = System.Windows.Forms.Cursors.Default;
            this.cboVolumeTank_MfrModel.Name = "cboVolumeTank_MfrModel";
            this.cboVolumeTank_MfrModel.RowSubDividerColor = System.Drawing.Color.DarkGray;
            this.cboVolumeTank_MfrModel.Size = new System.Drawing.Size(123, 22);
            this.cboVolumeTank_MfrModel.TabIndex = 36;
            this.cboVolumeTank_MfrModel.VisualStyle = C1.Win.C1List.VisualStyle.Office2007Silver;
            this.cboVolumeTank_MfrModel.TextChanged += new System.EventHandler(this.cboVolumeTank_MfrModel_TextChanged);
            this.cboVolumeTank_MfrModel.MouseMove += new System.Windows.Forms.MouseEventHandler(this.cboVolumeTank_MfrModel_MouseMove);

            this.cboVolumeTank_MfrModel.PropBag = resources.GetString("cboVolumeTank_MfrModel.PropBag");
            // 
            // lblVolTank_Model
            // 
            this.lblVolTank_Model.AutoSize = true;
            this.lblVolTank_Model.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblVolTank_Model.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblVolTank_Model.Location = new System.Drawing.Point(6, 24);
            this.lblVolTank_Model.Name = "lblVolTank_Model";
            this.lblVolTank_Model.Size = new System.Drawing.Size(93, 13);
            this.lblVolTank_Model.TabIndex = 0;
            this.lblVolTank_Model.Text = "Mfg. and Model";
            // 
            // txtVolManufacturereCode
            // 
            this.txtVolManufacturereCode.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtVolManufacturereCode.Location = new System.Drawing.Point(177, 649);
            this.txtVolManufacturereCode.Name = "txtVolManufacturereCode";
            this.txtVolManufacturereCode.ReadOnly = true;
            this.txtVolManufacturereCode.Size = new System.Drawing.Size(185, 21);
            this.txtVolManufacturereCode.TabIndex = 395;
            this.txtVolManufacturereCode.Visible = false;
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label25.Location = new System.Drawing.Point(13, 646);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(116, 13);
            this.label25.TabIndex = 37;
            this.label25.Text = "Manufacturer Code";
            this.label25.Visible = false;
            // 
            // grpDataTag
            // 
            this.grpDataTag.Controls.Add(this.txtDataTag_MaterialOther);
            this.grpDataTag.Controls.Add(this.txtDataTag_Information);
            this.grpDataTag.Controls.Add(this.label26);
            this.grpDataTag.Controls.Add(this.cboDataTag_Material);
            this.grpDataTag.Controls.Add(this.lblDataPlate_Matl);
            this.grpDataTag.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grpDataTag.ForeColor = System.Drawing.SystemColors.Desktop;
            this.grpDataTag.Location = new System.Drawing.Point(8, 526);
            this.grpDataTag.Name = "grpDataTag";
            this.grpDataTag.Size = new System.Drawing.Size(287, 79);
            this.grpDataTag.TabIndex = 4;
            this.grpDataTag.TabStop = false;
            this.grpDataTag.Text = "Data Plate";
            // 
            // txtDataTag_MaterialOther
            // 
            this.txtDataTag_MaterialOther.BackColor = System.Drawing.Color.White;
            this.txtDataTag_MaterialOther.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtDataTag_MaterialOther.Location = new System.Drawing.Point(154, 28);
            this.txtDataTag_MaterialOther.MaxLength = 70;
            this.txtDataTag_MaterialOther.Name = "txtDataTag_MaterialOther";
            this.txtDataTag_MaterialOther.Size = new System.Drawing.Size(107, 21);
            this.txtDataTag_MaterialOther.TabIndex = 403;
            this.txtDataTag_MaterialOther.TextChanged += new System.EventHandler(this.txtDataTag_MaterialOther_TextChanged);
            // 
            // txtDataTag_Information
            // 
            this.txtDataTag_Information.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtDataTag_Information.Location = new System.Drawing.Point(108, 56);
            this.txtDataTag_Information.MaxLength = 100;
            this.txtDataTag_Information.Name = "txtDataTag_Information";
            this.txtDataTag_Information.Size = new System.Drawing.Size(102, 21);
            this.txtDataTag_Information.TabIndex = 397;
            this.txtDataTag_Information.Visible = false;
            this.txtDataTag_Information.TextChanged += new System.EventHandler(this.txtDataTag_Information_TextChanged);
            // 
            // label26
            // 
            this.label26.AutoSize = true;
            this.label26.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label26.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label26.Location = new System.Drawing.Point(5, 56);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(74, 13);
            this.label26.TabIndex = 396;
            this.label26.Text = "Information";
            this.label26.Visible = false;
            // 
            // cboDataTag_Material
            // 
            this.cboDataTag_Material.AddItemSeparator = ';';
            this.cboDataTag_Material.Caption = "";
            this.cboDataTag_Material.CaptionHeight = 17;
            this.cboDataTag_Material.CellTips = C1.Win.C1List.CellTipEnum.Floating;
            this.cboDataTag_Material.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.cboDataTag_Material.ColumnCaptionHeight = 17;
            this.cboDataTag_Material.ColumnFooterHeight = 17;
            this.cboDataTag_Material.ComboStyle = C1.Win.C1List.ComboStyleEnum.DropdownList;
            this.cboDataTag_Material.ContentHeight = 16;
            this.cboDataTag_Material.DeadAreaBackColor = System.Drawing.Color.Empty;
            this.cboDataTag_Material.EditorBackColor = System.Drawing.SystemColors.Window;
            this.cboDataTag_Material.EditorFont = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboDataTag_Material.EditorForeColor = System.Drawing.SystemColors.WindowText;
            this.cboDataTag_Material.EditorHeight = 16;
            this.cboDataTag_Material.Images.Add(((System.Drawing.Image)(resources.GetObject("cboDataTag_Material.Images"))));
            this.cboDataTag_Material.ItemHeight = 15;
            this.cboDataTag_Material.Location = new System.Drawing.Point(153, 28);
            this.cboDataTag_Material.MatchEntryTimeout = ((long)(2000));
            this.cboDataTag_Material.MaxDropDownItems = ((short)(5));
            this.cboDataTag_Material.MaxLength = 32767;
            this.cboDataTag_Material.MouseCursor = System.Windows.Forms.Cursors.Default;
            this.cboDataTag_Material.Name = "cboDataTag_Material";
            this.cboDataTag_Material.RowSubDividerColor = System.Drawing.Color.DarkGray;
            this.cboDataTag_Material.Size = new System.Drawing.Size(123, 22);
            this.cboDataTag_Material.TabIndex = 36;
            this.cboDataTag_Material.VisualStyle = C1.Win.C1List.VisualStyle.Office2007Silver;
            this.cboDataTag_Material.TextChanged += new System.EventHandler(this.cboDataTag_Material_TextChanged);
            this.cboDataTag_Material.MouseMove += new System.Windows.Forms.MouseEventHandler(this.cboDataTag_Material_MouseMove);

            this.cboDataTag_Material.PropBag = resources.GetString("cboDataTag_Material.PropBag");
            // lblDataPlate_Matl
            // 
            this.lblDataPlate_Matl.AutoSize = true;
            this.lblDataPlate_Matl.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDataPlate_Matl.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblDataPlate_Matl.Location = new System.Drawing.Point(3, 33);
            this.lblDataPlate_Matl.Name = "lblDataPlate_Matl";
            this.lblDataPlate_Matl.Size = new System.Drawing.Size(96, 13);
            this.lblDataPlate_Matl.TabIndex = 0;
            this.lblDataPlate_Matl.Text = "Data Plate Mat\'l";
            // 
            // Pressure Controller
            // 
            this.grpPressController.Controls.Add(this.txtPressControllerQty);
            this.grpPressController.Controls.Add(this.lblPressControllerQty);
            this.grpPressController.Controls.Add(this.txtPressContrOrderCode);
            this.grpPressController.Controls.Add(this.lblPressCtrl_OrderCode);
            this.grpPressController.Controls.Add(this.cboPressController_MfrModel);
            this.grpPressController.Controls.Add(this.cboPressController_Mode);
            this.grpPressController.Controls.Add(this.lblPressCtrl_Mode);
            this.grpPressController.Controls.Add(this.lblPressCtrl_MfrModel);
            this.grpPressController.Controls.Add(this.lblPressCtrl_Action);
            this.grpPressController.Controls.Add(this.lblPressCtrl_Output);
            this.grpPressController.Controls.Add(this.lblPressCtrl_Range);
            this.grpPressController.Controls.Add(this.lblPressCtrl_Options);
            this.grpPressController.Controls.Add(this.cboPressController_Action);
            this.grpPressController.Controls.Add(this.cboPressController_Output);
            this.grpPressController.Controls.Add(this.cboPressController_InputSignal);
            this.grpPressController.Controls.Add(this.cboPressController_Options);
            this.grpPressController.Controls.Add(this.lblPressCtrl_Mounting);
            this.grpPressController.Controls.Add(this.cboPressController_Mounting);
            this.grpPressController.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grpPressController.ForeColor = System.Drawing.SystemColors.Desktop;
            this.grpPressController.Location = new System.Drawing.Point(552, 4);
            this.grpPressController.Name = "grpPressController";
            this.grpPressController.Size = new System.Drawing.Size(249, 293);
            this.grpPressController.TabIndex = 10;
            this.grpPressController.TabStop = false;
            this.grpPressController.Text = "Pressure Controller";
            // 
            // txtPressControllerQty
            // 
            this.txtPressControllerQty.BackColor = System.Drawing.Color.White;
            this.txtPressControllerQty.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtPressControllerQty.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtPressControllerQty.Location = new System.Drawing.Point(108, 246);
            this.txtPressControllerQty.MaxLength = 4;
            this.txtPressControllerQty.Name = "txtPressControllerQty";
            this.txtPressControllerQty.Size = new System.Drawing.Size(60, 21);
            this.txtPressControllerQty.TabIndex = 414;
            this.txtPressControllerQty.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtPressControllerQty.TextChanged += new System.EventHandler(this.txtPressControllerQty_TextChanged);
            this.txtPressControllerQty.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtSolenoidQty_KeyPress);
            this.txtPressControllerQty.Leave += new System.EventHandler(this.txtPressControllerQty_Leave);
            // 
            // lblPressControllerQty
            // 
            this.lblPressControllerQty.AutoSize = true;
            this.lblPressControllerQty.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPressControllerQty.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblPressControllerQty.Location = new System.Drawing.Point(2, 246);
            this.lblPressControllerQty.Name = "lblPressControllerQty";
            this.lblPressControllerQty.Size = new System.Drawing.Size(55, 13);
            this.lblPressControllerQty.TabIndex = 413;
            this.lblPressControllerQty.Text = "Quantity";
            // 
            // txtPressContrOrderCode
            // 
            this.txtPressContrOrderCode.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtPressContrOrderCode.Location = new System.Drawing.Point(108, 22);
            this.txtPressContrOrderCode.Name = "txtPressContrOrderCode";
            this.txtPressContrOrderCode.ReadOnly = true;
            this.txtPressContrOrderCode.Size = new System.Drawing.Size(133, 21);
            this.txtPressContrOrderCode.TabIndex = 30;
            // 
            // lblPressCtrl_OrderCode
            // 
            this.lblPressCtrl_OrderCode.AutoSize = true;
            this.lblPressCtrl_OrderCode.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPressCtrl_OrderCode.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblPressCtrl_OrderCode.Location = new System.Drawing.Point(2, 26);
            this.lblPressCtrl_OrderCode.Name = "lblPressCtrl_OrderCode";
            this.lblPressCtrl_OrderCode.Size = new System.Drawing.Size(74, 13);
            this.lblPressCtrl_OrderCode.TabIndex = 21;
            this.lblPressCtrl_OrderCode.Text = "Order Code";
            // 
            // cboPressController_MfrModel
            // 
            this.cboPressController_MfrModel.AddItemSeparator = ';';
            this.cboPressController_MfrModel.Caption = "";
            this.cboPressController_MfrModel.CaptionHeight = 17;
            this.cboPressController_MfrModel.CellTips = C1.Win.C1List.CellTipEnum.Floating;
            this.cboPressController_MfrModel.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.cboPressController_MfrModel.ColumnCaptionHeight = 17;
            this.cboPressController_MfrModel.ColumnFooterHeight = 17;
            this.cboPressController_MfrModel.ComboStyle = C1.Win.C1List.ComboStyleEnum.DropdownList;
            this.cboPressController_MfrModel.ContentHeight = 16;
            this.cboPressController_MfrModel.DeadAreaBackColor = System.Drawing.Color.Empty;
            this.cboPressController_MfrModel.EditorBackColor = System.Drawing.SystemColors.Window;
            this.cboPressController_MfrModel.EditorFont = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboPressController_MfrModel.EditorForeColor = System.Drawing.SystemColors.WindowText;
            this.cboPressController_MfrModel.EditorHeight = 16;
            this.cboPressController_MfrModel.Images.Add(((System.Drawing.Image)(resources.GetObject("cboPressController_MfrModel.Images"))));
            this.cboPressController_MfrModel.ItemHeight = 15;
            this.cboPressController_MfrModel.Location = new System.Drawing.Point(108, 47);
            this.cboPressController_MfrModel.MatchEntryTimeout = ((long)(2000));
            this.cboPressController_MfrModel.MaxDropDownItems = ((short)(5));
            this.cboPressController_MfrModel.MaxLength = 32767;
            this.cboPressController_MfrModel.MouseCursor = System.Windows.Forms.Cursors.Default;
            this.cboPressController_MfrModel.Name = "cboPressController_MfrModel";
            this.cboPressController_MfrModel.RowSubDividerColor = System.Drawing.Color.DarkGray;
            this.cboPressController_MfrModel.Size = new System.Drawing.Size(133, 22);
            this.cboPressController_MfrModel.TabIndex = 14;
            this.cboPressController_MfrModel.VisualStyle = C1.Win.C1List.VisualStyle.Office2007Silver;
            this.cboPressController_MfrModel.TextChanged += new System.EventHandler(this.cboPressController_MfrModel_TextChanged);
            this.cboPressController_MfrModel.MouseMove += new System.Windows.Forms.MouseEventHandler(this.cboPressController_MfrModel_MouseMove);

            this.cboPressController_MfrModel.PropBag = resources.GetString("cboPressController_MfrModel.PropBag");
            // 
            // cboPressController_Mode
            // 
            this.cboPressController_Mode.AddItemSeparator = ';';
            this.cboPressController_Mode.Caption = "";
            this.cboPressController_Mode.CaptionHeight = 17;
            this.cboPressController_Mode.CellTips = C1.Win.C1List.CellTipEnum.Floating;
            this.cboPressController_Mode.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.cboPressController_Mode.ColumnCaptionHeight = 17;
            this.cboPressController_Mode.ColumnFooterHeight = 17;
            this.cboPressController_Mode.ComboStyle = C1.Win.C1List.ComboStyleEnum.DropdownList;
            this.cboPressController_Mode.ContentHeight = 16;
            this.cboPressController_Mode.DeadAreaBackColor = System.Drawing.Color.Empty;
            this.cboPressController_Mode.EditorBackColor = System.Drawing.SystemColors.Window;
            this.cboPressController_Mode.EditorFont = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboPressController_Mode.EditorForeColor = System.Drawing.SystemColors.WindowText;
            this.cboPressController_Mode.EditorHeight = 16;
            this.cboPressController_Mode.ExtendRightColumn = true;
            this.cboPressController_Mode.Images.Add(((System.Drawing.Image)(resources.GetObject("cboPressController_Mode.Images"))));
            this.cboPressController_Mode.ItemHeight = 15;
            this.cboPressController_Mode.Location = new System.Drawing.Point(108, 75);
            this.cboPressController_Mode.MatchEntryTimeout = ((long)(2000));
            this.cboPressController_Mode.MaxDropDownItems = ((short)(5));
            this.cboPressController_Mode.MaxLength = 32767;
            this.cboPressController_Mode.MouseCursor = System.Windows.Forms.Cursors.Default;
            this.cboPressController_Mode.Name = "cboPressController_Mode";
            this.cboPressController_Mode.RowSubDividerColor = System.Drawing.Color.DarkGray;
            this.cboPressController_Mode.Size = new System.Drawing.Size(133, 22);
            this.cboPressController_Mode.TabIndex = 15;
            this.cboPressController_Mode.VisualStyle = C1.Win.C1List.VisualStyle.Office2007Silver;
            this.cboPressController_Mode.TextChanged += new System.EventHandler(this.cboPressController_Mode_TextChanged);
            this.cboPressController_Mode.MouseMove += new System.Windows.Forms.MouseEventHandler(this.cboPressController_Mode_MouseMove);

            this.cboPressController_Mode.PropBag = resources.GetString("cboPressController_Mode.PropBag");
            // 
            // lblPressCtrl_Mode
            // 
            this.lblPressCtrl_Mode.AutoSize = true;
            this.lblPressCtrl_Mode.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPressCtrl_Mode.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblPressCtrl_Mode.Location = new System.Drawing.Point(2, 80);
            this.lblPressCtrl_Mode.Name = "lblPressCtrl_Mode";
            this.lblPressCtrl_Mode.Size = new System.Drawing.Size(98, 13);
            this.lblPressCtrl_Mode.TabIndex = 2;
            this.lblPressCtrl_Mode.Text = "Controller Mode";
            // 
            // lblPressCtrl_MfrModel
            // 
            this.lblPressCtrl_MfrModel.AutoSize = true;
            this.lblPressCtrl_MfrModel.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPressCtrl_MfrModel.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblPressCtrl_MfrModel.Location = new System.Drawing.Point(2, 52);
            this.lblPressCtrl_MfrModel.Name = "lblPressCtrl_MfrModel";
            this.lblPressCtrl_MfrModel.Size = new System.Drawing.Size(93, 13);
            this.lblPressCtrl_MfrModel.TabIndex = 0;
            this.lblPressCtrl_MfrModel.Text = "Mfg. and Model";
            // 
            // lblPressCtrl_Action
            // 
            this.lblPressCtrl_Action.AutoSize = true;
            this.lblPressCtrl_Action.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPressCtrl_Action.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblPressCtrl_Action.Location = new System.Drawing.Point(2, 136);
            this.lblPressCtrl_Action.Name = "lblPressCtrl_Action";
            this.lblPressCtrl_Action.Size = new System.Drawing.Size(103, 13);
            this.lblPressCtrl_Action.TabIndex = 4;
            this.lblPressCtrl_Action.Text = "Controller Action";
            // 
            // lblPressCtrl_Output
            // 
            this.lblPressCtrl_Output.AutoSize = true;
            this.lblPressCtrl_Output.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPressCtrl_Output.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblPressCtrl_Output.Location = new System.Drawing.Point(2, 164);
            this.lblPressCtrl_Output.Name = "lblPressCtrl_Output";
            this.lblPressCtrl_Output.Size = new System.Drawing.Size(45, 13);
            this.lblPressCtrl_Output.TabIndex = 8;
            this.lblPressCtrl_Output.Text = "Output";
            // 
            // lblPressCtrl_Range
            // 
            this.lblPressCtrl_Range.AutoSize = true;
            this.lblPressCtrl_Range.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPressCtrl_Range.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblPressCtrl_Range.Location = new System.Drawing.Point(2, 108);
            this.lblPressCtrl_Range.Name = "lblPressCtrl_Range";
            this.lblPressCtrl_Range.Size = new System.Drawing.Size(81, 13);
            this.lblPressCtrl_Range.TabIndex = 6;
            this.lblPressCtrl_Range.Text = "Input Range ";
            // 
            // lblPressCtrl_Options
            // 
            this.lblPressCtrl_Options.AutoSize = true;
            this.lblPressCtrl_Options.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPressCtrl_Options.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblPressCtrl_Options.Location = new System.Drawing.Point(2, 194);
            this.lblPressCtrl_Options.Name = "lblPressCtrl_Options";
            this.lblPressCtrl_Options.Size = new System.Drawing.Size(50, 13);
            this.lblPressCtrl_Options.TabIndex = 9;
            this.lblPressCtrl_Options.Text = "Options";
            // 
            // cboPressController_Action
            // 
            this.cboPressController_Action.AddItemSeparator = ';';
            this.cboPressController_Action.Caption = "";
            this.cboPressController_Action.CaptionHeight = 17;
            this.cboPressController_Action.CellTips = C1.Win.C1List.CellTipEnum.Floating;
            this.cboPressController_Action.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.cboPressController_Action.ColumnCaptionHeight = 17;
            this.cboPressController_Action.ColumnFooterHeight = 17;
            this.cboPressController_Action.ComboStyle = C1.Win.C1List.ComboStyleEnum.DropdownList;
            this.cboPressController_Action.ContentHeight = 16;
            this.cboPressController_Action.DeadAreaBackColor = System.Drawing.Color.Empty;
            this.cboPressController_Action.EditorBackColor = System.Drawing.SystemColors.Window;
            this.cboPressController_Action.EditorFont = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboPressController_Action.EditorForeColor = System.Drawing.SystemColors.WindowText;
            this.cboPressController_Action.EditorHeight = 16;
            this.cboPressController_Action.Images.Add(((System.Drawing.Image)(resources.GetObject("cboPressController_Action.Images"))));
            this.cboPressController_Action.ItemHeight = 15;
            this.cboPressController_Action.Location = new System.Drawing.Point(108, 131);
            this.cboPressController_Action.MatchEntryTimeout = ((long)(2000));
            this.cboPressController_Action.MaxDropDownItems = ((short)(5));
            this.cboPressController_Action.MaxLength = 32767;
            this.cboPressController_Action.MouseCursor = System.Windows.Forms.Cursors.Default;
            this.cboPressController_Action.Name = "cboPressController_Action";
            this.cboPressController_Action.RowSubDividerColor = System.Drawing.Color.DarkGray;
            this.cboPressController_Action.Size = new System.Drawing.Size(133, 22);
            this.cboPressController_Action.TabIndex = 16;
            this.cboPressController_Action.VisualStyle = C1.Win.C1List.VisualStyle.Office2007Silver;
            this.cboPressController_Action.TextChanged += new System.EventHandler(this.cboPressController_Action_TextChanged);
            this.cboPressController_Action.MouseMove += new System.Windows.Forms.MouseEventHandler(this.cboPressController_Action_MouseMove);

            this.cboPressController_Action.PropBag = resources.GetString("cboPressController_Action.PropBag");
            // 
            // cboPressController_Output
            // 
            this.cboPressController_Output.AddItemSeparator = ';';
            this.cboPressController_Output.Caption = "";
            this.cboPressController_Output.CaptionHeight = 17;
            this.cboPressController_Output.CellTips = C1.Win.C1List.CellTipEnum.Floating;
            this.cboPressController_Output.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.cboPressController_Output.ColumnCaptionHeight = 17;
            this.cboPressController_Output.ColumnFooterHeight = 17;
            this.cboPressController_Output.ComboStyle = C1.Win.C1List.ComboStyleEnum.DropdownList;
            this.cboPressController_Output.ContentHeight = 16;
            this.cboPressController_Output.DeadAreaBackColor = System.Drawing.Color.Empty;
            this.cboPressController_Output.EditorBackColor = System.Drawing.SystemColors.Window;
            this.cboPressController_Output.EditorFont = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboPressController_Output.EditorForeColor = System.Drawing.SystemColors.WindowText;
            this.cboPressController_Output.EditorHeight = 16;
            this.cboPressController_Output.Images.Add(((System.Drawing.Image)(resources.GetObject("cboPressController_Output.Images"))));
            this.cboPressController_Output.ItemHeight = 15;
            this.cboPressController_Output.Location = new System.Drawing.Point(108, 159);
            this.cboPressController_Output.MatchEntryTimeout = ((long)(2000));
            this.cboPressController_Output.MaxDropDownItems = ((short)(5));
            this.cboPressController_Output.MaxLength = 32767;
            this.cboPressController_Output.MouseCursor = System.Windows.Forms.Cursors.Default;
            this.cboPressController_Output.Name = "cboPressController_Output";
            this.cboPressController_Output.RowSubDividerColor = System.Drawing.Color.DarkGray;
            this.cboPressController_Output.Size = new System.Drawing.Size(133, 22);
            this.cboPressController_Output.TabIndex = 18;
            this.cboPressController_Output.VisualStyle = C1.Win.C1List.VisualStyle.Office2007Silver;
            this.cboPressController_Output.TextChanged += new System.EventHandler(this.cboPressController_Output_TextChanged);
            this.cboPressController_Output.MouseMove += new System.Windows.Forms.MouseEventHandler(this.cboPressController_Output_MouseMove);

            this.cboPressController_Output.PropBag = resources.GetString("cboPressController_Output.PropBag");
            // 
            // cboPressController_InputSignal
            // 
            this.cboPressController_InputSignal.AddItemSeparator = ';';
            this.cboPressController_InputSignal.Caption = "";
            this.cboPressController_InputSignal.CaptionHeight = 17;
            this.cboPressController_InputSignal.CellTips = C1.Win.C1List.CellTipEnum.Floating;
            this.cboPressController_InputSignal.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.cboPressController_InputSignal.ColumnCaptionHeight = 17;
            this.cboPressController_InputSignal.ColumnFooterHeight = 17;
            this.cboPressController_InputSignal.ComboStyle = C1.Win.C1List.ComboStyleEnum.DropdownList;
            this.cboPressController_InputSignal.ContentHeight = 16;
            this.cboPressController_InputSignal.DeadAreaBackColor = System.Drawing.Color.Empty;
            this.cboPressController_InputSignal.EditorBackColor = System.Drawing.SystemColors.Window;
            this.cboPressController_InputSignal.EditorFont = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboPressController_InputSignal.EditorForeColor = System.Drawing.SystemColors.WindowText;
            this.cboPressController_InputSignal.EditorHeight = 16;
            this.cboPressController_InputSignal.Images.Add(((System.Drawing.Image)(resources.GetObject("cboPressController_InputSignal.Images"))));
            this.cboPressController_InputSignal.ItemHeight = 15;
            this.cboPressController_InputSignal.Location = new System.Drawing.Point(108, 103);
            this.cboPressController_InputSignal.MatchEntryTimeout = ((long)(2000));
            this.cboPressController_InputSignal.MaxDropDownItems = ((short)(5));
            this.cboPressController_InputSignal.MaxLength = 32767;
            this.cboPressController_InputSignal.MouseCursor = System.Windows.Forms.Cursors.Default;
            this.cboPressController_InputSignal.Name = "cboPressController_InputSignal";
            this.cboPressController_InputSignal.RowSubDividerColor = System.Drawing.Color.DarkGray;
            this.cboPressController_InputSignal.Size = new System.Drawing.Size(133, 22);
            this.cboPressController_InputSignal.TabIndex = 17;
            this.cboPressController_InputSignal.VisualStyle = C1.Win.C1List.VisualStyle.Office2007Silver;
            this.cboPressController_InputSignal.TextChanged += new System.EventHandler(this.cboPressController_InputSignal_TextChanged);
            this.cboPressController_InputSignal.MouseMove += new System.Windows.Forms.MouseEventHandler(this.cboPressController_InputSignal_MouseMove);

            this.cboPressController_InputSignal.PropBag = resources.GetString("cboPressController_InputSignal.PropBag");
            // cboPressController_Options
            // 
            this.cboPressController_Options.AddItemSeparator = ';';
            this.cboPressController_Options.Caption = "";
            this.cboPressController_Options.CaptionHeight = 17;
            this.cboPressController_Options.CellTips = C1.Win.C1List.CellTipEnum.Floating;
            this.cboPressController_Options.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.cboPressController_Options.ColumnCaptionHeight = 17;
            this.cboPressController_Options.ColumnFooterHeight = 17;
            this.cboPressController_Options.ComboStyle = C1.Win.C1List.ComboStyleEnum.DropdownList;
            this.cboPressController_Options.ContentHeight = 16;
            this.cboPressController_Options.DeadAreaBackColor = System.Drawing.Color.Empty;
        }
    }
}
