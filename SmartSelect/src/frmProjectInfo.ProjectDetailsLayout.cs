/*
 * Sets layout, input limits and event handlers for the user, RFQ and project controls, then nests
 * them in group boxes and tab pages.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;

namespace SmartSelect
{
    public partial class frmProjectInfo : System.Windows.Forms.Form
    {
        #region Variables

        #endregion
        /// <summary>
        /// Warning icons start hidden, and the resource manager supplies the combo and grid images
        /// and property settings.
        /// </summary>
        void InitializeComponentPart3()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmProjectInfo));
            this.pbxUserLocation.MouseUp += new System.Windows.Forms.MouseEventHandler(this.pbxUserLocation_MouseMove);
            this.pbxUserEmail.Image = global::SmartSelect.Properties.Resources.Msg_warning;
            this.pbxUserEmail.InitialImage = global::SmartSelect.Properties.Resources.Msg_warning;
            this.pbxUserEmail.Location = new System.Drawing.Point(701, 37);
            this.pbxUserEmail.Name = "pbxUserEmail";
            this.pbxUserEmail.Size = new System.Drawing.Size(17, 19);
            this.pbxUserEmail.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pbxUserEmail.TabIndex = 5;
            this.pbxUserEmail.TabStop = false;
            this.pbxUserEmail.Visible = false;
            this.pbxUserEmail.MouseMove += new System.Windows.Forms.MouseEventHandler(this.pbxUserEmail_MouseMove);

            this.txtLocation.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.txtLocation.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtLocation.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.txtLocation.ForeColor = System.Drawing.SystemColors.ControlText;
            this.txtLocation.Location = new System.Drawing.Point(512, 61);
            this.txtLocation.MaxLength = 50;
            this.txtLocation.Name = "txtLocation";
            this.txtLocation.Size = new System.Drawing.Size(182, 21);
            this.txtLocation.TabIndex = 25;
            this.txtLocation.Visible = false;
            this.txtLocation.TextChanged += new System.EventHandler(this.txtLocation_TextChanged);
            // 
            // lblLocation
            // 
            this.lblLocation.AutoSize = true;
            this.lblLocation.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblLocation.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblLocation.Location = new System.Drawing.Point(383, 65);
            this.lblLocation.Name = "lblLocation";
            this.lblLocation.Size = new System.Drawing.Size(54, 13);
            this.lblLocation.TabIndex = 127;
            this.lblLocation.Text = "Location";
            this.lblLocation.Visible = false;
            // 
            // txtUserPhone
            // 
            this.txtUserPhone.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.txtUserPhone.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtUserPhone.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.txtUserPhone.ForeColor = System.Drawing.SystemColors.ControlText;
            this.txtUserPhone.Location = new System.Drawing.Point(512, 13);
            this.txtUserPhone.MaxLength = 50;
            this.txtUserPhone.Name = "txtUserPhone";
            this.txtUserPhone.Size = new System.Drawing.Size(182, 21);
            this.txtUserPhone.TabIndex = 16;
            this.txtUserPhone.TextChanged += new System.EventHandler(this.txtUserPhone_TextChanged);
            // 
            // lbUserlPhone
            // 
            this.lbUserlPhone.AutoSize = true;
            this.lbUserlPhone.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbUserlPhone.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lbUserlPhone.Location = new System.Drawing.Point(383, 17);
            this.lbUserlPhone.Name = "lbUserlPhone";
            this.lbUserlPhone.Size = new System.Drawing.Size(72, 13);
            this.lbUserlPhone.TabIndex = 123;
            this.lbUserlPhone.Text = "User Phone";
            // 
            // lblUserLocation
            // 
            this.lblUserLocation.AutoSize = true;
            this.lblUserLocation.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblUserLocation.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblUserLocation.Location = new System.Drawing.Point(11, 65);
            this.lblUserLocation.Name = "lblUserLocation";
            this.lblUserLocation.Size = new System.Drawing.Size(84, 13);
            this.lblUserLocation.TabIndex = 119;
            this.lblUserLocation.Text = "User Location";
            // 
            // txtUserCompName
            // 
            this.txtUserCompName.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.txtUserCompName.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtUserCompName.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.txtUserCompName.ForeColor = System.Drawing.SystemColors.ControlText;
            this.txtUserCompName.Location = new System.Drawing.Point(166, 37);
            this.txtUserCompName.MaxLength = 50;
            this.txtUserCompName.Name = "txtUserCompName";
            this.txtUserCompName.Size = new System.Drawing.Size(171, 21);
            this.txtUserCompName.TabIndex = 17;
            this.txtUserCompName.TextChanged += new System.EventHandler(this.txtUserCompName_TextChanged);
            // 
            // lblCompanyName
            // 
            this.lblCompanyName.AutoSize = true;
            this.lblCompanyName.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCompanyName.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblCompanyName.Location = new System.Drawing.Point(11, 41);
            this.lblCompanyName.Name = "lblCompanyName";
            this.lblCompanyName.Size = new System.Drawing.Size(99, 13);
            this.lblCompanyName.TabIndex = 121;
            this.lblCompanyName.Text = "Company Name";
            // 
            // txtUserEmail
            // 
            this.txtUserEmail.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.txtUserEmail.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtUserEmail.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.txtUserEmail.ForeColor = System.Drawing.SystemColors.ControlText;
            this.txtUserEmail.Location = new System.Drawing.Point(512, 37);
            this.txtUserEmail.MaxLength = 50;
            this.txtUserEmail.Name = "txtUserEmail";
            this.txtUserEmail.Size = new System.Drawing.Size(182, 21);
            this.txtUserEmail.TabIndex = 18;
            this.txtUserEmail.TextChanged += new System.EventHandler(this.txtUserEmail_TextChanged);
            // 
            // lblUEmail
            // 
            this.lblUEmail.AutoSize = true;
            this.lblUEmail.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblUEmail.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblUEmail.Location = new System.Drawing.Point(383, 41);
            this.lblUEmail.Name = "lblUEmail";
            this.lblUEmail.Size = new System.Drawing.Size(68, 13);
            this.lblUEmail.TabIndex = 125;
            this.lblUEmail.Text = "User Email";
            // 
            // txtUserName
            // 
            this.txtUserName.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.txtUserName.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtUserName.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.txtUserName.ForeColor = System.Drawing.SystemColors.ControlText;
            this.txtUserName.Location = new System.Drawing.Point(166, 13);
            this.txtUserName.MaxLength = 50;
            this.txtUserName.Name = "txtUserName";
            this.txtUserName.Size = new System.Drawing.Size(171, 21);
            this.txtUserName.TabIndex = 15;
            this.txtUserName.TextChanged += new System.EventHandler(this.txtUserName_TextChanged);
            // 
            // lblUserName
            // 
            this.lblUserName.AutoSize = true;
            this.lblUserName.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblUserName.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblUserName.Location = new System.Drawing.Point(11, 17);
            this.lblUserName.Name = "lblUserName";
            this.lblUserName.Size = new System.Drawing.Size(70, 13);
            this.lblUserName.TabIndex = 119;
            this.lblUserName.Text = "User Name";
            // 
            // txtRepLocation
            // 
            this.txtRepLocation.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.txtRepLocation.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtRepLocation.Font = new System.Drawing.Font("Verdana", 6.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtRepLocation.ForeColor = System.Drawing.SystemColors.ControlText;
            this.txtRepLocation.Location = new System.Drawing.Point(166, 63);
            this.txtRepLocation.MaxLength = 70;
            this.txtRepLocation.Name = "txtRepLocation";
            this.txtRepLocation.Size = new System.Drawing.Size(159, 18);
            this.txtRepLocation.TabIndex = 129;
            this.txtRepLocation.TextChanged += new System.EventHandler(this.txtRepLocation_TextChanged);
            // 
            // cmbRepLoacation
            // 
            this.cmbRepLoacation.AddItemSeparator = ';';
            this.cmbRepLoacation.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.cmbRepLoacation.Caption = "";
            this.cmbRepLoacation.CaptionHeight = 17;
            this.cmbRepLoacation.CellTips = C1.Win.C1List.CellTipEnum.Anchored;
            this.cmbRepLoacation.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.cmbRepLoacation.ColumnCaptionHeight = 17;
            this.cmbRepLoacation.ColumnFooterHeight = 17;
            this.cmbRepLoacation.ComboStyle = C1.Win.C1List.ComboStyleEnum.DropdownList;
            this.cmbRepLoacation.ContentHeight = 16;
            this.cmbRepLoacation.DeadAreaBackColor = System.Drawing.Color.Empty;
            this.cmbRepLoacation.EditorBackColor = System.Drawing.SystemColors.Window;
            this.cmbRepLoacation.EditorFont = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmbRepLoacation.EditorForeColor = System.Drawing.SystemColors.WindowText;
            this.cmbRepLoacation.EditorHeight = 16;
            this.cmbRepLoacation.FlatStyle = C1.Win.C1List.FlatModeEnum.Standard;
            this.cmbRepLoacation.Images.Add(((System.Drawing.Image)(resources.GetObject("cmbRepLoacation.Images"))));
            this.cmbRepLoacation.ItemHeight = 15;
            this.cmbRepLoacation.Location = new System.Drawing.Point(166, 62);
            this.cmbRepLoacation.MatchEntryTimeout = ((long)(2000));
            this.cmbRepLoacation.MaxDropDownItems = ((short)(5));
            this.cmbRepLoacation.MaxLength = 32767;
            this.cmbRepLoacation.MouseCursor = System.Windows.Forms.Cursors.Default;
            this.cmbRepLoacation.Name = "cmbRepLoacation";
            this.cmbRepLoacation.RowSubDividerColor = System.Drawing.Color.DarkGray;
            this.cmbRepLoacation.Size = new System.Drawing.Size(174, 20);
            this.cmbRepLoacation.TabIndex = 19;
            this.cmbRepLoacation.VisualStyle = C1.Win.C1List.VisualStyle.Office2007Black;
            this.cmbRepLoacation.TextChanged += new System.EventHandler(this.cmbRepLoacation_TextChanged);
            this.cmbRepLoacation.MouseMove += new System.Windows.Forms.MouseEventHandler(this.cmbRepLoacation_MouseMove_1);
            this.cmbRepLoacation.PropBag = resources.GetString("cmbRepLoacation.PropBag");

            // 
            // grbCustomer
            // 
            this.grbCustomer.Controls.Add(this.lblWeeksAro);
            this.grbCustomer.Controls.Add(this.txtReqDelivery);
            this.grbCustomer.Controls.Add(this.lblReqDelivery);
            this.grbCustomer.Controls.Add(this.dtpAwardDate);
            this.grbCustomer.Controls.Add(this.dtpBidClosingDate);
            this.grbCustomer.Controls.Add(this.pbxBidClosing);
            this.grbCustomer.Controls.Add(this.pbxAwardDate);
            this.grbCustomer.Controls.Add(this.pbxRFQNo);
            this.grbCustomer.Controls.Add(this.lblBidClosingDate);
            this.grbCustomer.Controls.Add(this.lblSaperator2);
            this.grbCustomer.Controls.Add(this.lblAwardDate);
            this.grbCustomer.Controls.Add(this.lblRFQNoRev);
            this.grbCustomer.Controls.Add(this.txtRFQRev);
            this.grbCustomer.Controls.Add(this.txtRFQNo);
            this.grbCustomer.ForeColor = System.Drawing.SystemColors.Desktop;
            this.grbCustomer.Location = new System.Drawing.Point(14, 293);
            this.grbCustomer.Name = "grbCustomer";
            this.grbCustomer.Size = new System.Drawing.Size(723, 73);
            this.grbCustomer.TabIndex = 2;
            this.grbCustomer.TabStop = false;
            // 
            // lblWeeksAro
            // 
            this.lblWeeksAro.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblWeeksAro.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblWeeksAro.Location = new System.Drawing.Point(608, 46);
            this.lblWeeksAro.Name = "lblWeeksAro";
            this.lblWeeksAro.Size = new System.Drawing.Size(85, 19);
            this.lblWeeksAro.TabIndex = 497;
            this.lblWeeksAro.Text = "weeks ARO";
            // 
            // txtReqDelivery
            // 
            this.txtReqDelivery.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.txtReqDelivery.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtReqDelivery.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.txtReqDelivery.ForeColor = System.Drawing.SystemColors.ControlText;
            this.txtReqDelivery.Location = new System.Drawing.Point(547, 41);
            this.txtReqDelivery.MaxLength = 3;
            this.txtReqDelivery.Name = "txtReqDelivery";
            this.txtReqDelivery.Size = new System.Drawing.Size(55, 21);
            this.txtReqDelivery.TabIndex = 495;
            this.txtReqDelivery.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtReqDelivery.TextChanged += new System.EventHandler(this.txtReqDelivery_TextChanged);
            // 
            // lblReqDelivery
            // 
            this.lblReqDelivery.AutoSize = true;
            this.lblReqDelivery.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblReqDelivery.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblReqDelivery.Location = new System.Drawing.Point(375, 46);
            this.lblReqDelivery.Name = "lblReqDelivery";
            this.lblReqDelivery.Size = new System.Drawing.Size(89, 13);
            this.lblReqDelivery.TabIndex = 496;
            this.lblReqDelivery.Text = "Req. Delivery ";
            // 
            // dtpAwardDate
            // 
            this.dtpAwardDate.Checked = false;
            this.dtpAwardDate.CustomFormat = "dd-MMM-yyyy";
            this.dtpAwardDate.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.dtpAwardDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpAwardDate.Location = new System.Drawing.Point(548, 14);
            this.dtpAwardDate.Name = "dtpAwardDate";
            this.dtpAwardDate.ShowCheckBox = true;
            this.dtpAwardDate.Size = new System.Drawing.Size(126, 21);
            this.dtpAwardDate.TabIndex = 494;
            this.dtpAwardDate.Value = new System.DateTime(2011, 11, 8, 0, 0, 0, 0);
            this.dtpAwardDate.ValueChanged += new System.EventHandler(this.dtpAwardDate_ValueChanged);
            // 
            // dtpBidClosingDate
            // 
            this.dtpBidClosingDate.Checked = false;
            this.dtpBidClosingDate.CustomFormat = "dd-MMM-yyyy";
            this.dtpBidClosingDate.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.dtpBidClosingDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpBidClosingDate.Location = new System.Drawing.Point(166, 44);
            this.dtpBidClosingDate.Name = "dtpBidClosingDate";
            this.dtpBidClosingDate.ShowCheckBox = true;
            this.dtpBidClosingDate.Size = new System.Drawing.Size(126, 21);
            this.dtpBidClosingDate.TabIndex = 493;
            this.dtpBidClosingDate.Value = new System.DateTime(2011, 11, 8, 0, 0, 0, 0);
            this.dtpBidClosingDate.ValueChanged += new System.EventHandler(this.dtpBidClosingDate_ValueChanged);
            // 
            // pbxBidClosing
            // 
            this.pbxBidClosing.Image = global::SmartSelect.Properties.Resources.Msg_warning;
            this.pbxBidClosing.InitialImage = global::SmartSelect.Properties.Resources.Msg_warning;
            this.pbxBidClosing.Location = new System.Drawing.Point(297, 45);
            this.pbxBidClosing.Name = "pbxBidClosing";
            this.pbxBidClosing.Size = new System.Drawing.Size(17, 19);
            this.pbxBidClosing.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pbxBidClosing.TabIndex = 490;
            this.pbxBidClosing.TabStop = false;
            this.pbxBidClosing.Visible = false;
            this.pbxBidClosing.MouseMove += new System.Windows.Forms.MouseEventHandler(this.pbxBidClosing_MouseMove);
            // 
            // pbxAwardDate
            // 
            this.pbxAwardDate.Image = global::SmartSelect.Properties.Resources.Msg_warning;
            this.pbxAwardDate.InitialImage = global::SmartSelect.Properties.Resources.Msg_warning;
            this.pbxAwardDate.Location = new System.Drawing.Point(680, 13);
            this.pbxAwardDate.Name = "pbxAwardDate";
            this.pbxAwardDate.Size = new System.Drawing.Size(17, 19);
            this.pbxAwardDate.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pbxAwardDate.TabIndex = 449;
            this.pbxAwardDate.TabStop = false;
            this.pbxAwardDate.Visible = false;
            this.pbxAwardDate.MouseMove += new System.Windows.Forms.MouseEventHandler(this.pbxDateDiff_MouseMove);
            // 
            // pbxRFQNo
            // 
            this.pbxRFQNo.Image = global::SmartSelect.Properties.Resources.Msg_warning;
            this.pbxRFQNo.InitialImage = global::SmartSelect.Properties.Resources.Msg_warning;
            this.pbxRFQNo.Location = new System.Drawing.Point(345, 17);
            this.pbxRFQNo.Name = "pbxRFQNo";
            this.pbxRFQNo.Size = new System.Drawing.Size(17, 19);
            this.pbxRFQNo.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pbxRFQNo.TabIndex = 442;
            this.pbxRFQNo.TabStop = false;
            this.pbxRFQNo.Visible = false;
            this.pbxRFQNo.MouseMove += new System.Windows.Forms.MouseEventHandler(this.pbxRFQNo_MouseMove);
            // 
            // lblBidClosingDate
            // 
            this.lblBidClosingDate.AutoSize = true;
            this.lblBidClosingDate.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblBidClosingDate.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblBidClosingDate.Location = new System.Drawing.Point(8, 44);
            this.lblBidClosingDate.Name = "lblBidClosingDate";
            this.lblBidClosingDate.Size = new System.Drawing.Size(102, 13);
            this.lblBidClosingDate.TabIndex = 426;
            this.lblBidClosingDate.Text = "Bid Closing Date";
            // 
            // lblSaperator2
            // 
            this.lblSaperator2.Font = new System.Drawing.Font("Verdana", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSaperator2.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblSaperator2.Location = new System.Drawing.Point(293, 18);
            this.lblSaperator2.Name = "lblSaperator2";
            this.lblSaperator2.Size = new System.Drawing.Size(15, 16);
            this.lblSaperator2.TabIndex = 410;
            this.lblSaperator2.Text = "-";
            // 
            // lblAwardDate
            // 
            this.lblAwardDate.AutoSize = true;
            this.lblAwardDate.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblAwardDate.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblAwardDate.Location = new System.Drawing.Point(375, 19);
            this.lblAwardDate.Name = "lblAwardDate";
            this.lblAwardDate.Size = new System.Drawing.Size(134, 13);
            this.lblAwardDate.TabIndex = 0;
            this.lblAwardDate.Text = "Estimated Award Date";
            // 
            // lblRFQNoRev
            // 
            this.lblRFQNoRev.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblRFQNoRev.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblRFQNoRev.Location = new System.Drawing.Point(8, 17);
            this.lblRFQNoRev.Name = "lblRFQNoRev";
            this.lblRFQNoRev.Size = new System.Drawing.Size(158, 19);
            this.lblRFQNoRev.TabIndex = 14;
            this.lblRFQNoRev.Text = "Cust RFQ No. - Rev.";
            // 
            // txtRFQRev
            // 
            this.txtRFQRev.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.txtRFQRev.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtRFQRev.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.txtRFQRev.ForeColor = System.Drawing.SystemColors.ControlText;
            this.txtRFQRev.Location = new System.Drawing.Point(310, 16);
            this.txtRFQRev.MaxLength = 3;
            this.txtRFQRev.Name = "txtRFQRev";
            this.txtRFQRev.Size = new System.Drawing.Size(29, 21);
            this.txtRFQRev.TabIndex = 11;
            this.txtRFQRev.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtRFQRev.TextChanged += new System.EventHandler(this.txtRFQRev_TextChanged);
            this.txtRFQRev.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtRFQRev_KeyDown);
            this.txtRFQRev.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtRFQRev_KeyPress);
            // 
            // txtRFQNo
            // 
            this.txtRFQNo.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.txtRFQNo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtRFQNo.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.txtRFQNo.ForeColor = System.Drawing.SystemColors.ControlText;
            this.txtRFQNo.Location = new System.Drawing.Point(166, 16);
            this.txtRFQNo.MaxLength = 255;
            this.txtRFQNo.Name = "txtRFQNo";
            this.txtRFQNo.Size = new System.Drawing.Size(126, 21);
            this.txtRFQNo.TabIndex = 10;
            this.txtRFQNo.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtRFQNo.TextChanged += new System.EventHandler(this.txtRFQNo_TextChanged);
            // 
            // grbProject
            // 
            this.grbProject.Controls.Add(this.lblUsd);
            this.grbProject.Controls.Add(this.txttotProjectCost);
            this.grbProject.Controls.Add(this.label2);
            this.grbProject.Controls.Add(this.pbxMarketSeg);
            this.grbProject.Controls.Add(this.pbxPlantSite);
            this.grbProject.Controls.Add(this.pbxIndustryEmpty);
            this.grbProject.Controls.Add(this.pbxPlantSiteEmpty);
            this.grbProject.Controls.Add(this.txtMarketSeg);
            this.grbProject.Controls.Add(this.txtPlantSite);
            this.grbProject.Controls.Add(this.txtIndustry);
            this.grbProject.Controls.Add(this.cboPlantSite);
            this.grbProject.Controls.Add(this.textBox6);
            this.grbProject.Controls.Add(this.cmbIndustry);
            this.grbProject.Controls.Add(this.textBox8);
            this.grbProject.Controls.Add(this.txtTotalItems);
            this.grbProject.Controls.Add(this.lblCompanySIC);
            this.grbProject.Controls.Add(this.txtPlantCapacity);
            this.grbProject.Controls.Add(this.cboMarketSeg);
            this.grbProject.Controls.Add(this.lblMarketSeg);
            this.grbProject.Controls.Add(this.lblPlantSite);
            this.grbProject.Controls.Add(this.txtProjectName);
            this.grbProject.Controls.Add(this.lblProjectName);
            this.grbProject.Controls.Add(this.lblPlantName);
            this.grbProject.Controls.Add(this.txtPlantName);
            this.grbProject.Controls.Add(this.lblNotes);
            this.grbProject.Controls.Add(this.rtbNotes);
            this.grbProject.Controls.Add(this.lblTotalItems);
            this.grbProject.Controls.Add(this.lblPlantCapacity);
            this.grbProject.ForeColor = System.Drawing.SystemColors.Desktop;
            this.grbProject.Location = new System.Drawing.Point(14, -1);
            this.grbProject.Name = "grbProject";
            this.grbProject.Size = new System.Drawing.Size(362, 294);
            this.grbProject.TabIndex = 1;
            this.grbProject.TabStop = false;
            this.grbProject.Text = "Project";
            // 
            // lblUsd
            // 
            this.lblUsd.AutoSize = true;
            this.lblUsd.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblUsd.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblUsd.Location = new System.Drawing.Point(273, 215);
            this.lblUsd.Name = "lblUsd";
            this.lblUsd.Size = new System.Drawing.Size(0, 13);
            this.lblUsd.TabIndex = 455;
            // 
            // txttotProjectCost
            // 
            this.txttotProjectCost.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.txttotProjectCost.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txttotProjectCost.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.txttotProjectCost.ForeColor = System.Drawing.SystemColors.ControlText;
            this.txttotProjectCost.Location = new System.Drawing.Point(166, 211);
            this.txttotProjectCost.MaxLength = 100;
            this.txttotProjectCost.Name = "txttotProjectCost";
            this.txttotProjectCost.ReadOnly = true;
            this.txttotProjectCost.Size = new System.Drawing.Size(104, 21);
            this.txttotProjectCost.TabIndex = 454;
            this.txttotProjectCost.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txttotProjectCost.TextChanged += new System.EventHandler(this.txttotProjectCost_TextChanged);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label2.Location = new System.Drawing.Point(18, 215);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(109, 13);
            this.label2.TabIndex = 453;
            this.label2.Text = "Total Project Cost";
            // 
            // pbxMarketSeg
            // 
            this.pbxMarketSeg.Image = global::SmartSelect.Properties.Resources.Msg_warning;
            this.pbxMarketSeg.InitialImage = global::SmartSelect.Properties.Resources.Msg_warning;
            this.pbxMarketSeg.Location = new System.Drawing.Point(342, 96);
            this.pbxMarketSeg.Name = "pbxMarketSeg";
            this.pbxMarketSeg.Size = new System.Drawing.Size(17, 19);
            this.pbxMarketSeg.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pbxMarketSeg.TabIndex = 452;
            this.pbxMarketSeg.TabStop = false;
            this.pbxMarketSeg.Visible = false;
            this.pbxMarketSeg.MouseMove += new System.Windows.Forms.MouseEventHandler(this.pbxMarketSeg_MouseMove);
            // 
            // pbxPlantSite
            // 
            this.pbxPlantSite.Image = global::SmartSelect.Properties.Resources.Msg_warning;
            this.pbxPlantSite.InitialImage = global::SmartSelect.Properties.Resources.Msg_warning;
            this.pbxPlantSite.Location = new System.Drawing.Point(342, 70);
            this.pbxPlantSite.Name = "pbxPlantSite";
            this.pbxPlantSite.Size = new System.Drawing.Size(17, 19);
            this.pbxPlantSite.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pbxPlantSite.TabIndex = 442;
            this.pbxPlantSite.TabStop = false;
            this.pbxPlantSite.Visible = false;
            this.pbxPlantSite.MouseMove += new System.Windows.Forms.MouseEventHandler(this.pbxPlantSite_MouseMove);
            // 
            // pbxIndustryEmpty
            // 
            this.pbxIndustryEmpty.Image = global::SmartSelect.Properties.Resources.Msg_warning;
            this.pbxIndustryEmpty.InitialImage = global::SmartSelect.Properties.Resources.Msg_warning;
            this.pbxIndustryEmpty.Location = new System.Drawing.Point(342, 129);
            this.pbxIndustryEmpty.Name = "pbxIndustryEmpty";
            this.pbxIndustryEmpty.Size = new System.Drawing.Size(17, 19);
            this.pbxIndustryEmpty.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pbxIndustryEmpty.TabIndex = 441;
            this.pbxIndustryEmpty.TabStop = false;
            this.pbxIndustryEmpty.Visible = false;
            this.pbxIndustryEmpty.MouseMove += new System.Windows.Forms.MouseEventHandler(this.pbxIndustryEmpty_MouseMove);
            // 
            // pbxPlantSiteEmpty
            // 
            this.pbxPlantSiteEmpty.Image = global::SmartSelect.Properties.Resources.Msg_warning;
            this.pbxPlantSiteEmpty.InitialImage = global::SmartSelect.Properties.Resources.Msg_warning;
            this.pbxPlantSiteEmpty.Location = new System.Drawing.Point(343, 69);
            this.pbxPlantSiteEmpty.Name = "pbxPlantSiteEmpty";
            this.pbxPlantSiteEmpty.Size = new System.Drawing.Size(17, 19);
            this.pbxPlantSiteEmpty.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pbxPlantSiteEmpty.TabIndex = 440;
            this.pbxPlantSiteEmpty.TabStop = false;
            this.pbxPlantSiteEmpty.Visible = false;
            // 
            // txtMarketSeg
            // 
            this.txtMarketSeg.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.txtMarketSeg.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtMarketSeg.Font = new System.Drawing.Font("Verdana", 6.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtMarketSeg.ForeColor = System.Drawing.SystemColors.ControlText;
            this.txtMarketSeg.Location = new System.Drawing.Point(166, 100);
            this.txtMarketSeg.MaxLength = 70;
            this.txtMarketSeg.Name = "txtMarketSeg";
            this.txtMarketSeg.Size = new System.Drawing.Size(156, 18);
            this.txtMarketSeg.TabIndex = 439;
            this.txtMarketSeg.TextChanged += new System.EventHandler(this.txtMarketSeg_TextChanged);
            // 
            // txtPlantSite
            // 
            this.txtPlantSite.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.txtPlantSite.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtPlantSite.Font = new System.Drawing.Font("Verdana", 6.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtPlantSite.ForeColor = System.Drawing.SystemColors.ControlText;
            this.txtPlantSite.Location = new System.Drawing.Point(166, 73);
            this.txtPlantSite.MaxLength = 70;
            this.txtPlantSite.Name = "txtPlantSite";
            this.txtPlantSite.Size = new System.Drawing.Size(157, 18);
            this.txtPlantSite.TabIndex = 438;
            this.txtPlantSite.TextChanged += new System.EventHandler(this.txtPlantSite_TextChanged);
            this.txtPlantSite.Leave += new System.EventHandler(this.txtPlantSite_Leave);
            // 
            // txtIndustry
            // 
            this.txtIndustry.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.txtIndustry.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtIndustry.Font = new System.Drawing.Font("Verdana", 6.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtIndustry.ForeColor = System.Drawing.SystemColors.ControlText;
            this.txtIndustry.Location = new System.Drawing.Point(167, 127);
            this.txtIndustry.MaxLength = 70;
            this.txtIndustry.Name = "txtIndustry";
            this.txtIndustry.Size = new System.Drawing.Size(156, 18);
            this.txtIndustry.TabIndex = 434;
            this.txtIndustry.TextChanged += new System.EventHandler(this.txtIndustry_TextChanged);
            // 
            // cboPlantSite
            // 
            this.cboPlantSite.AddItemSeparator = ';';
            this.cboPlantSite.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.cboPlantSite.Caption = "";
            this.cboPlantSite.CaptionHeight = 17;
            this.cboPlantSite.CellTips = C1.Win.C1List.CellTipEnum.Anchored;
            this.cboPlantSite.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.cboPlantSite.ColumnCaptionHeight = 17;
            this.cboPlantSite.ColumnFooterHeight = 17;
            this.cboPlantSite.ComboStyle = C1.Win.C1List.ComboStyleEnum.DropdownList;
            this.cboPlantSite.ContentHeight = 16;
            this.cboPlantSite.DeadAreaBackColor = System.Drawing.Color.Empty;
            this.cboPlantSite.EditorBackColor = System.Drawing.SystemColors.Window;
            this.cboPlantSite.EditorFont = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboPlantSite.EditorForeColor = System.Drawing.SystemColors.WindowText;
            this.cboPlantSite.EditorHeight = 16;
            this.cboPlantSite.Images.Add(((System.Drawing.Image)(resources.GetObject("cboPlantSite.Images"))));
            this.cboPlantSite.ItemHeight = 15;
            this.cboPlantSite.Location = new System.Drawing.Point(166, 72);
            this.cboPlantSite.MatchEntryTimeout = ((long)(2000));
            this.cboPlantSite.MaxDropDownItems = ((short)(5));
            this.cboPlantSite.MaxLength = 32767;
            this.cboPlantSite.MouseCursor = System.Windows.Forms.Cursors.Default;
            this.cboPlantSite.Name = "cboPlantSite";
            this.cboPlantSite.RowSubDividerColor = System.Drawing.Color.DarkGray;
            this.cboPlantSite.Size = new System.Drawing.Size(171, 20);
            this.cboPlantSite.TabIndex = 3;
            this.cboPlantSite.Text = "Select location...";
            this.cboPlantSite.VisualStyle = C1.Win.C1List.VisualStyle.Office2007Black;
            this.cboPlantSite.TextChanged += new System.EventHandler(this.cboPlantSite_TextChanged);
            this.cboPlantSite.MouseMove += new System.Windows.Forms.MouseEventHandler(this.cboPlantSite_MouseMove);
            this.cboPlantSite.PropBag = resources.GetString("cboPlantSite.PropBag");
            // 
            // textBox6
            // 
            this.textBox6.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.textBox6.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBox6.Font = new System.Drawing.Font("Verdana", 6.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBox6.ForeColor = System.Drawing.SystemColors.ControlText;
            this.textBox6.Location = new System.Drawing.Point(169, 74);
            this.textBox6.MaxLength = 50;
            this.textBox6.Name = "textBox6";
            this.textBox6.Size = new System.Drawing.Size(156, 18);
            this.textBox6.TabIndex = 437;
            // 
            // cmbIndustry
            // 
            this.cmbIndustry.AddItemSeparator = ';';
            this.cmbIndustry.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.cmbIndustry.Caption = "";
            this.cmbIndustry.CaptionHeight = 17;
            this.cmbIndustry.CellTips = C1.Win.C1List.CellTipEnum.Anchored;
            this.cmbIndustry.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.cmbIndustry.ColumnCaptionHeight = 17;
            this.cmbIndustry.ColumnFooterHeight = 17;
            this.cmbIndustry.ComboStyle = C1.Win.C1List.ComboStyleEnum.DropdownList;
            this.cmbIndustry.ContentHeight = 16;
            this.cmbIndustry.DeadAreaBackColor = System.Drawing.Color.Empty;
            this.cmbIndustry.EditorBackColor = System.Drawing.SystemColors.Window;
            this.cmbIndustry.EditorFont = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmbIndustry.EditorForeColor = System.Drawing.SystemColors.WindowText;
            this.cmbIndustry.EditorHeight = 16;
            this.cmbIndustry.Images.Add(((System.Drawing.Image)(resources.GetObject("cmbIndustry.Images"))));
            this.cmbIndustry.ItemHeight = 15;
            this.cmbIndustry.Location = new System.Drawing.Point(166, 126);
            this.cmbIndustry.MatchEntryTimeout = ((long)(2000));
            this.cmbIndustry.MaxDropDownItems = ((short)(5));
            this.cmbIndustry.MaxLength = 32767;
            this.cmbIndustry.MouseCursor = System.Windows.Forms.Cursors.Default;
            this.cmbIndustry.Name = "cmbIndustry";
            this.cmbIndustry.RowSubDividerColor = System.Drawing.Color.DarkGray;
            this.cmbIndustry.Size = new System.Drawing.Size(172, 20);
            this.cmbIndustry.TabIndex = 5;
            this.cmbIndustry.Text = "Select location...";
            this.cmbIndustry.VisualStyle = C1.Win.C1List.VisualStyle.Office2007Black;
            this.cmbIndustry.TextChanged += new System.EventHandler(this.cmbIndustry_TextChanged);
            this.cmbIndustry.MouseMove += new System.Windows.Forms.MouseEventHandler(this.cmbIndustry_MouseMove);
            this.cmbIndustry.PropBag = resources.GetString("cmbIndustry.PropBag");
            // 
            // textBox8
            // 
            this.textBox8.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.textBox8.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBox8.Font = new System.Drawing.Font("Verdana", 6.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBox8.ForeColor = System.Drawing.SystemColors.ControlText;
            this.textBox8.Location = new System.Drawing.Point(170, 128);
            this.textBox8.MaxLength = 50;
            this.textBox8.Name = "textBox8";
            this.textBox8.Size = new System.Drawing.Size(156, 18);
            this.textBox8.TabIndex = 435;
            this.textBox8.Visible = false;
            // 
            // txtTotalItems
            // 
            this.txtTotalItems.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.txtTotalItems.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtTotalItems.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.txtTotalItems.ForeColor = System.Drawing.SystemColors.ControlText;
            this.txtTotalItems.Location = new System.Drawing.Point(166, 180);
            this.txtTotalItems.MaxLength = 100;
            this.txtTotalItems.Name = "txtTotalItems";
            this.txtTotalItems.Size = new System.Drawing.Size(172, 21);
            this.txtTotalItems.TabIndex = 7;
            this.txtTotalItems.TextChanged += new System.EventHandler(this.txtTotalItems_TextChanged);
            // 
            // lblCompanySIC
            // 
            this.lblCompanySIC.AutoSize = true;
            this.lblCompanySIC.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCompanySIC.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblCompanySIC.Location = new System.Drawing.Point(18, 127);
            this.lblCompanySIC.Name = "lblCompanySIC";
            this.lblCompanySIC.Size = new System.Drawing.Size(99, 13);
            this.lblCompanySIC.TabIndex = 431;
            this.lblCompanySIC.Text = "Company SIC *";
            // 
            // txtPlantCapacity
            // 
            this.txtPlantCapacity.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.txtPlantCapacity.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtPlantCapacity.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.txtPlantCapacity.ForeColor = System.Drawing.SystemColors.ControlText;
            this.txtPlantCapacity.Location = new System.Drawing.Point(166, 152);
            this.txtPlantCapacity.MaxLength = 100;
            this.txtPlantCapacity.Name = "txtPlantCapacity";
            this.txtPlantCapacity.Size = new System.Drawing.Size(172, 21);
            this.txtPlantCapacity.TabIndex = 6;
            this.txtPlantCapacity.TextChanged += new System.EventHandler(this.txtPlantCapacity_TextChanged);
            // 
            // cboMarketSeg
            // 
            this.cboMarketSeg.AddItemSeparator = ';';
            this.cboMarketSeg.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.cboMarketSeg.Caption = "";
            this.cboMarketSeg.CaptionHeight = 17;
            this.cboMarketSeg.CellTips = C1.Win.C1List.CellTipEnum.Anchored;
            this.cboMarketSeg.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.cboMarketSeg.ColumnCaptionHeight = 17;
            this.cboMarketSeg.ColumnFooterHeight = 17;
            this.cboMarketSeg.ComboStyle = C1.Win.C1List.ComboStyleEnum.DropdownList;
            this.cboMarketSeg.ContentHeight = 16;
            this.cboMarketSeg.DeadAreaBackColor = System.Drawing.Color.Empty;
            this.cboMarketSeg.EditorBackColor = System.Drawing.SystemColors.Window;
            this.cboMarketSeg.EditorFont = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboMarketSeg.EditorForeColor = System.Drawing.SystemColors.WindowText;
            this.cboMarketSeg.EditorHeight = 16;
            this.cboMarketSeg.Images.Add(((System.Drawing.Image)(resources.GetObject("cboMarketSeg.Images"))));
            this.cboMarketSeg.ItemHeight = 15;
            this.cboMarketSeg.Location = new System.Drawing.Point(166, 99);
            this.cboMarketSeg.MatchEntryTimeout = ((long)(2000));
            this.cboMarketSeg.MaxDropDownItems = ((short)(5));
            this.cboMarketSeg.MaxLength = 32767;
            this.cboMarketSeg.MouseCursor = System.Windows.Forms.Cursors.Default;
            this.cboMarketSeg.Name = "cboMarketSeg";
            this.cboMarketSeg.RowSubDividerColor = System.Drawing.Color.DarkGray;
            this.cboMarketSeg.Size = new System.Drawing.Size(172, 20);
            this.cboMarketSeg.TabIndex = 4;
            this.cboMarketSeg.VisualStyle = C1.Win.C1List.VisualStyle.Office2007Black;
            this.cboMarketSeg.FetchCellTips += new C1.Win.C1List.FetchCellTipsEventHandler(this.cboMarketSeg_FetchCellTips);
            this.cboMarketSeg.TextChanged += new System.EventHandler(this.cboMarketSeg_TextChanged);
            this.cboMarketSeg.Leave += new System.EventHandler(this.cboMarketSeg_Leave);
            this.cboMarketSeg.MouseMove += new System.Windows.Forms.MouseEventHandler(this.cboMarketSeg_MouseMove);
            this.cboMarketSeg.PropBag = resources.GetString("cboMarketSeg.PropBag");
            // 
            // lblMarketSeg
            // 
            this.lblMarketSeg.AutoSize = true;
            this.lblMarketSeg.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblMarketSeg.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblMarketSeg.Location = new System.Drawing.Point(18, 99);
            this.lblMarketSeg.Name = "lblMarketSeg";
            this.lblMarketSeg.Size = new System.Drawing.Size(112, 13);
            this.lblMarketSeg.TabIndex = 426;
            this.lblMarketSeg.Text = "Market Segment *";
            // 
            // lblPlantSite
            // 
            this.lblPlantSite.AutoSize = true;
            this.lblPlantSite.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPlantSite.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblPlantSite.Location = new System.Drawing.Point(18, 74);
            this.lblPlantSite.Name = "lblPlantSite";
            this.lblPlantSite.Size = new System.Drawing.Size(61, 13);
            this.lblPlantSite.TabIndex = 424;
            this.lblPlantSite.Text = "Plant Site";
            // 
            // txtProjectName
            // 
            this.txtProjectName.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.txtProjectName.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtProjectName.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.txtProjectName.ForeColor = System.Drawing.SystemColors.ControlText;
            this.txtProjectName.Location = new System.Drawing.Point(166, 16);
            this.txtProjectName.MaxLength = 100;
            this.txtProjectName.Name = "txtProjectName";
            this.txtProjectName.Size = new System.Drawing.Size(172, 21);
            this.txtProjectName.TabIndex = 1;
            this.txtProjectName.TextChanged += new System.EventHandler(this.txtProjectName_TextChanged);
            this.txtProjectName.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtProjectName_KeyPress);
            // 
            // lblProjectName
            // 
            this.lblProjectName.AutoSize = true;
            this.lblProjectName.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblProjectName.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblProjectName.Location = new System.Drawing.Point(18, 19);
            this.lblProjectName.Name = "lblProjectName";
            this.lblProjectName.Size = new System.Drawing.Size(84, 13);
            this.lblProjectName.TabIndex = 0;
            this.lblProjectName.Text = "Project Name";
            // 
            // lblPlantName
            // 
            this.lblPlantName.AutoSize = true;
            this.lblPlantName.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPlantName.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblPlantName.Location = new System.Drawing.Point(18, 45);
            this.lblPlantName.Name = "lblPlantName";
            this.lblPlantName.Size = new System.Drawing.Size(72, 13);
            this.lblPlantName.TabIndex = 105;
            this.lblPlantName.Text = "Plant Name";
            // 
            // txtPlantName
            // 
            this.txtPlantName.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.txtPlantName.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtPlantName.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.txtPlantName.ForeColor = System.Drawing.SystemColors.ControlText;
            this.txtPlantName.Location = new System.Drawing.Point(166, 43);
            this.txtPlantName.MaxLength = 100;
            this.txtPlantName.Name = "txtPlantName";
            this.txtPlantName.Size = new System.Drawing.Size(172, 21);
            this.txtPlantName.TabIndex = 2;
            this.txtPlantName.TextChanged += new System.EventHandler(this.txtPlantName_TextChanged);
            this.txtPlantName.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtPlantName_KeyPress);
            // 
            // lblNotes
            // 
            this.lblNotes.AutoSize = true;
            this.lblNotes.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblNotes.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblNotes.Location = new System.Drawing.Point(18, 243);
            this.lblNotes.Name = "lblNotes";
            this.lblNotes.Size = new System.Drawing.Size(39, 13);
            this.lblNotes.TabIndex = 10;
            this.lblNotes.Text = "Notes";
            // 
            // rtbNotes
            // 
            this.rtbNotes.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.rtbNotes.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.rtbNotes.ForeColor = System.Drawing.SystemColors.ControlText;
            this.rtbNotes.Location = new System.Drawing.Point(166, 238);
            this.rtbNotes.MaxLength = 255;
            this.rtbNotes.Name = "rtbNotes";
            this.rtbNotes.ScrollBars = System.Windows.Forms.RichTextBoxScrollBars.Vertical;
            this.rtbNotes.Size = new System.Drawing.Size(172, 46);
            this.rtbNotes.TabIndex = 9;
            this.rtbNotes.Text = "";
            this.rtbNotes.TextChanged += new System.EventHandler(this.rtbNotes_TextChanged);
            this.rtbNotes.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.rtbNotes_KeyPress);
            // 
            // lblTotalItems
            // 
            this.lblTotalItems.AutoSize = true;
            this.lblTotalItems.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTotalItems.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblTotalItems.Location = new System.Drawing.Point(18, 183);
            this.lblTotalItems.Name = "lblTotalItems";
            this.lblTotalItems.Size = new System.Drawing.Size(72, 13);
            this.lblTotalItems.TabIndex = 6;
            this.lblTotalItems.Text = "Total Items";
            // 
            // lblPlantCapacity
            // 
            this.lblPlantCapacity.AutoSize = true;
            this.lblPlantCapacity.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPlantCapacity.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblPlantCapacity.Location = new System.Drawing.Point(18, 154);
            this.lblPlantCapacity.Name = "lblPlantCapacity";
            this.lblPlantCapacity.Size = new System.Drawing.Size(89, 13);
            this.lblPlantCapacity.TabIndex = 111;
            this.lblPlantCapacity.Text = "Plant Capacity";
            // 
            // txtCnMul
            // 
            this.txtCnMul.BackColor = System.Drawing.Color.White;
            this.txtCnMul.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtCnMul.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtCnMul.Location = new System.Drawing.Point(911, 243);
            this.txtCnMul.MaxLength = 100;
            this.txtCnMul.Name = "txtCnMul";
            this.txtCnMul.Size = new System.Drawing.Size(51, 21);
            this.txtCnMul.TabIndex = 404;
            this.txtCnMul.Text = "1";
            this.txtCnMul.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtCnMul.Visible = false;
            this.txtCnMul.TextChanged += new System.EventHandler(this.txtCnMul_TextChanged);
            this.txtCnMul.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtCnMul_KeyPress);
            this.txtCnMul.Leave += new System.EventHandler(this.txtCnMul_Leave);

            this.docTabPageLineItem.Controls.Add(this.grpAlterSol);
            this.docTabPageLineItem.Controls.Add(this.txtTotalNetPrice);
            this.docTabPageLineItem.Controls.Add(this.lblTotProjectCost);
            this.docTabPageLineItem.Controls.Add(this.groupBox2);
            this.docTabPageLineItem.Location = new System.Drawing.Point(1, 25);
            this.docTabPageLineItem.Name = "docTabPageLineItem";
            this.docTabPageLineItem.Size = new System.Drawing.Size(1026, 738);
            this.docTabPageLineItem.TabIndex = 2;
            this.docTabPageLineItem.Text = "Project Line Item";
            // 
            // grpAlterSol
            // 
            this.grpAlterSol.Controls.Add(this.grdChildLineItem);
            this.grpAlterSol.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grpAlterSol.ForeColor = System.Drawing.SystemColors.Desktop;
            this.grpAlterSol.Location = new System.Drawing.Point(11, 219);
            this.grpAlterSol.Name = "grpAlterSol";
            this.grpAlterSol.Size = new System.Drawing.Size(733, 148);
            this.grpAlterSol.TabIndex = 6;
            this.grpAlterSol.TabStop = false;
            this.grpAlterSol.Text = "Alternate Solutions";
            // 
            // grdChildLineItem
            // 
            this.grdChildLineItem.AllowColMove = false;
            this.grdChildLineItem.AllowFilter = false;
            this.grdChildLineItem.AllowUpdate = false;
            this.grdChildLineItem.AllowUpdateOnBlur = false;
            this.grdChildLineItem.CaptionHeight = 17;
            this.grdChildLineItem.ExtendRightColumn = true;
            this.grdChildLineItem.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grdChildLineItem.GroupByCaption = "Drag a column header here to group by that column";
            this.grdChildLineItem.Images.Add(((System.Drawing.Image)(resources.GetObject("grdChildLineItem.Images"))));
            this.grdChildLineItem.Location = new System.Drawing.Point(10, 18);
            this.grdChildLineItem.Name = "grdChildLineItem";
            this.grdChildLineItem.PreviewInfo.Location = new System.Drawing.Point(0, 0);
            this.grdChildLineItem.PreviewInfo.Size = new System.Drawing.Size(0, 0);
            this.grdChildLineItem.PreviewInfo.ZoomFactor = 75;
            this.grdChildLineItem.PrintInfo.PageSettings = ((System.Drawing.Printing.PageSettings)(resources.GetObject("grdChildLineItem.PrintInfo.PageSettings")));
            this.grdChildLineItem.RowHeight = 15;
            this.grdChildLineItem.Size = new System.Drawing.Size(709, 118);
            this.grdChildLineItem.TabIndex = 0;
            this.grdChildLineItem.Text = "c1TrueDBGrid1";
            this.grdChildLineItem.Visible = false;
            this.grdChildLineItem.VisualStyle = C1.Win.C1TrueDBGrid.VisualStyle.Office2007Blue;
            this.grdChildLineItem.FetchCellStyle += new C1.Win.C1TrueDBGrid.FetchCellStyleEventHandler(this.grdChildLineItem_FetchCellStyle);
            this.grdChildLineItem.PropBag = ((string)(resources.GetObject("grdChildLineItem.PropBag")));

            // 
            // txtTotalNetPrice
            // 
            this.txtTotalNetPrice.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.txtTotalNetPrice.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtTotalNetPrice.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.txtTotalNetPrice.Location = new System.Drawing.Point(669, 6);
            this.txtTotalNetPrice.Name = "txtTotalNetPrice";
            this.txtTotalNetPrice.Size = new System.Drawing.Size(75, 21);
            this.txtTotalNetPrice.TabIndex = 100;
            this.txtTotalNetPrice.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lblTotProjectCost
            // 
            this.lblTotProjectCost.AutoSize = true;
            this.lblTotProjectCost.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTotProjectCost.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblTotProjectCost.Location = new System.Drawing.Point(519, 12);
            this.lblTotProjectCost.Name = "lblTotProjectCost";
            this.lblTotProjectCost.Size = new System.Drawing.Size(144, 13);
            this.lblTotProjectCost.TabIndex = 8;
            this.lblTotProjectCost.Text = "Total Project Cost(USD)";
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.grdLineItem2);
            this.groupBox2.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBox2.ForeColor = System.Drawing.SystemColors.Desktop;
            this.groupBox2.Location = new System.Drawing.Point(11, 24);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(733, 180);
            this.groupBox2.TabIndex = 5;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Items";
            // 
            // grdLineItem2
            // 
            this.grdLineItem2.AllowColMove = false;
            this.grdLineItem2.AllowFilter = false;
            this.grdLineItem2.AllowUpdate = false;
            this.grdLineItem2.AllowUpdateOnBlur = false;
            this.grdLineItem2.CaptionHeight = 17;
            this.grdLineItem2.ExtendRightColumn = true;
            this.grdLineItem2.FetchRowStyles = true;
            this.grdLineItem2.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grdLineItem2.GroupByCaption = "Drag a column header here to group by that column";
            this.grdLineItem2.Images.Add(((System.Drawing.Image)(resources.GetObject("grdLineItem2.Images"))));
            this.grdLineItem2.Location = new System.Drawing.Point(12, 21);
            this.grdLineItem2.MarqueeStyle = C1.Win.C1TrueDBGrid.MarqueeEnum.HighlightRow;
            this.grdLineItem2.Name = "grdLineItem2";
            this.grdLineItem2.PreviewInfo.Location = new System.Drawing.Point(0, 0);
            this.grdLineItem2.PreviewInfo.Size = new System.Drawing.Size(0, 0);
            this.grdLineItem2.PreviewInfo.ZoomFactor = 75;
            this.grdLineItem2.PrintInfo.PageSettings = ((System.Drawing.Printing.PageSettings)(resources.GetObject("grdLineItem2.PrintInfo.PageSettings")));
            this.grdLineItem2.RowHeight = 15;
            this.grdLineItem2.Size = new System.Drawing.Size(707, 145);
            this.grdLineItem2.TabIndex = 0;
            this.grdLineItem2.Text = "c1TrueDBGrid1";
            this.grdLineItem2.VisualStyle = C1.Win.C1TrueDBGrid.VisualStyle.Office2007Blue;
            this.grdLineItem2.FetchCellStyle += new C1.Win.C1TrueDBGrid.FetchCellStyleEventHandler(this.grdLineItem2_FetchCellStyle);
            this.grdLineItem2.MouseClick += new System.Windows.Forms.MouseEventHandler(this.grdLineItem2_MouseClick);
            this.grdLineItem2.PropBag = ((string)(resources.GetObject("grdLineItem2.PropBag")));
            // 
            // docTabPageProjectDtls
            // 
            this.docTabPageProjectDtls.Controls.Add(this.grbPricingDetail1);
            this.docTabPageProjectDtls.Controls.Add(this.grbCompetitorInfo);
            this.docTabPageProjectDtls.Controls.Add(this.groupBox3);
            this.docTabPageProjectDtls.Controls.Add(this.grpConveringLetter);
            this.docTabPageProjectDtls.Controls.Add(this.grbOther);
            this.docTabPageProjectDtls.Controls.Add(this.grpTerms);
            this.docTabPageProjectDtls.Controls.Add(this.grbQuotationDetail);
            this.docTabPageProjectDtls.Controls.Add(this.txtImagepath);
            this.docTabPageProjectDtls.Location = new System.Drawing.Point(1, 25);
            this.docTabPageProjectDtls.Name = "docTabPageProjectDtls";
            this.docTabPageProjectDtls.Size = new System.Drawing.Size(1026, 738);
            this.docTabPageProjectDtls.TabIndex = 1;
            this.docTabPageProjectDtls.Text = "Project Commercial Details";
            // 
            // grbPricingDetail1
            // 
            this.grbPricingDetail1.Controls.Add(this.groupBox5);
            this.grbPricingDetail1.Controls.Add(this.txtTotNetPrice);
            this.grbPricingDetail1.Controls.Add(this.lblTotal);
            this.grbPricingDetail1.Controls.Add(this.flxPricingGrid);
        }
        #region Methods
        #endregion
    }
}
