/*
 * Lays out the Terms and Quotation Detail groups and two tab pages, and wires their event
 * handlers.
 */
using System;
using System.Windows.Forms;
using System.Data;
using System.Drawing;
using System.Text;

namespace SmartSelect
{
	/// <summary>
	/// This module is used to add new project/quotation.
	/// </summary>
	public partial class frmProjectInfo : System.Windows.Forms.Form
	{

		/// <summary>
		/// Every control field used here must already exist, or setting its properties throws.
		/// </summary>
		private void InitializeComponentPart5() {
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmProjectInfo));
			this.grpTerms.Controls.Add(this.cboPaymentTerms);
			this.grpTerms.Controls.Add(this.lblPacking);
			this.grpTerms.Controls.Add(this.cboPacking);
			this.grpTerms.Controls.Add(this.lblFOB);
			this.grpTerms.Controls.Add(this.cboFOB);
			this.grpTerms.Controls.Add(this.lblValidity);
			this.grpTerms.Controls.Add(this.cbovalidityDays);
			this.grpTerms.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.grpTerms.ForeColor = System.Drawing.SystemColors.Desktop;
			this.grpTerms.Location = new System.Drawing.Point(380, 72);
			this.grpTerms.Name = "grpTerms";
			this.grpTerms.Size = new System.Drawing.Size(344, 219);
			this.grpTerms.TabIndex = 10;
			this.grpTerms.TabStop = false;
			this.grpTerms.Text = "Terms";
			// 
			// lblDimension
			// 
			this.lblDimension.AutoSize = true;
			this.lblDimension.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblDimension.ForeColor = System.Drawing.Color.Black;
			this.lblDimension.Location = new System.Drawing.Point(123, 135);
			this.lblDimension.Name = "lblDimension";
			this.lblDimension.Size = new System.Drawing.Size(199, 13);
			this.lblDimension.TabIndex = 490;
			this.lblDimension.Text = "Dimension (W) 263 x (H) 55 pixel";
			this.lblDimension.Visible = false;
			// 
			// lblValImage
			// 
			this.lblValImage.AutoSize = true;
			this.lblValImage.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblValImage.ForeColor = System.Drawing.Color.Red;
			this.lblValImage.Location = new System.Drawing.Point(22, 180);
			this.lblValImage.Name = "lblValImage";
			this.lblValImage.Size = new System.Drawing.Size(146, 13);
			this.lblValImage.TabIndex = 480;
			this.lblValImage.Text = "Please select the image.";
			this.lblValImage.Visible = false;
			// 
			// lblValPaymentTerms
			// 
			this.lblValPaymentTerms.AutoSize = true;
			this.lblValPaymentTerms.ForeColor = System.Drawing.SystemColors.ControlText;
			this.lblValPaymentTerms.Location = new System.Drawing.Point(112, 60);
			this.lblValPaymentTerms.Name = "lblValPaymentTerms";
			this.lblValPaymentTerms.Size = new System.Drawing.Size(15, 13);
			this.lblValPaymentTerms.TabIndex = 479;
			this.lblValPaymentTerms.Text = "*";
			this.lblValPaymentTerms.Visible = false;
			// 
			// btnBrows
			// 
			this.btnBrows.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.btnBrows.ForeColor = System.Drawing.SystemColors.ControlText;
			this.btnBrows.Location = new System.Drawing.Point(15, 130);
			this.btnBrows.Name = "btnBrows";
			this.btnBrows.Size = new System.Drawing.Size(103, 23);
			this.btnBrows.TabIndex = 475;
			this.btnBrows.Text = "Select Logo";
			this.btnBrows.UseVisualStyleBackColor = true;
			this.btnBrows.Visible = false;
			this.btnBrows.Click += new System.EventHandler(this.btnBrows_Click);
			// 
			// txtFOB
			// 
			this.txtFOB.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
			this.txtFOB.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.txtFOB.Font = new System.Drawing.Font("Verdana", 6.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.txtFOB.ForeColor = System.Drawing.SystemColors.ControlText;
			this.txtFOB.Location = new System.Drawing.Point(174, 37);
			this.txtFOB.MaxLength = 70;
			this.txtFOB.Name = "txtFOB";
			this.txtFOB.Size = new System.Drawing.Size(111, 18);
			this.txtFOB.TabIndex = 436;
			this.txtFOB.Visible = false;
			this.txtFOB.TextChanged += new System.EventHandler(this.txtValidity_TextChanged);
			// 
			// picLogo
			// 
			this.picLogo.Location = new System.Drawing.Point(12, 158);
			this.picLogo.MaximumSize = new System.Drawing.Size(263, 55);
			this.picLogo.Name = "picLogo";
			this.picLogo.Size = new System.Drawing.Size(166, 40);
			this.picLogo.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
			// The logo is set several times in one pass; Mono's background load refuses a second
			// one while the first is running.
			this.picLogo.WaitOnLoad = true;
			this.picLogo.TabIndex = 473;
			this.picLogo.TabStop = false;
			// 
			// txtQuotedDelWeeks
			// 
			this.txtQuotedDelWeeks.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
			this.txtQuotedDelWeeks.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.txtQuotedDelWeeks.Font = new System.Drawing.Font("Verdana", 8.25F);
			this.txtQuotedDelWeeks.ForeColor = System.Drawing.SystemColors.ControlText;
			this.txtQuotedDelWeeks.Location = new System.Drawing.Point(174, 81);
			this.txtQuotedDelWeeks.MaxLength = 50;
			this.txtQuotedDelWeeks.Name = "txtQuotedDelWeeks";
			this.txtQuotedDelWeeks.Size = new System.Drawing.Size(126, 21);
			this.txtQuotedDelWeeks.TabIndex = 19;
			this.txtQuotedDelWeeks.TextChanged += new System.EventHandler(this.txtQuotedDelWeeks_TextChanged);
			this.txtQuotedDelWeeks.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtQuotedDelWeeks_KeyPress);
			// 
			// cboLogo
			// 
			this.cboLogo.AddItemSeparator = ';';
			((C1.Win.C1List.ComboBoxContainer)(this.cboLogo)).BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.cboLogo.Caption = "";
			this.cboLogo.CaptionHeight = 17;
			this.cboLogo.CellTips = C1.Win.C1List.CellTipEnum.Anchored;
			this.cboLogo.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
			this.cboLogo.ColumnCaptionHeight = 17;
			this.cboLogo.ColumnFooterHeight = 17;
			((C1.Win.C1List.ComboBoxContainer)(this.cboLogo)).ComboStyle = C1.Win.C1List.ComboStyleEnum.DropdownList;
			((C1.Win.C1List.ComboBoxContainer)(this.cboLogo)).ContentHeight = 16;
			this.cboLogo.DeadAreaBackColor = System.Drawing.Color.Empty;
			this.cboLogo.EditorBackColor = System.Drawing.SystemColors.Window;
			this.cboLogo.EditorFont = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cboLogo.EditorForeColor = System.Drawing.SystemColors.WindowText;
			this.cboLogo.EditorHeight = 16;
			this.cboLogo.Images.Add(((System.Drawing.Image)(resources.GetObject("cboLogo.Images"))));
			this.cboLogo.ItemHeight = 15;
			this.cboLogo.Location = new System.Drawing.Point(174, 106);
			this.cboLogo.MatchEntryTimeout = ((long)(2000));
			this.cboLogo.MaxDropDownItems = ((short)(5));
			this.cboLogo.MaxLength = 32767;
			this.cboLogo.MouseCursor = System.Windows.Forms.Cursors.Default;
			this.cboLogo.Name = "cboLogo";
			this.cboLogo.RowSubDividerColor = System.Drawing.Color.DarkGray;
			this.cboLogo.Size = new System.Drawing.Size(126, 20);
			this.cboLogo.TabIndex = 20;
			((C1.Win.C1List.ComboBoxContainer)(this.cboLogo)).VisualStyle = C1.Win.C1List.VisualStyle.Office2007Silver;
			this.cboLogo.TextChanged += new System.EventHandler(this.cboLogo_TextChanged);
			this.cboLogo.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.cboLogo_KeyPress);
			this.cboLogo.MouseMove += new System.Windows.Forms.MouseEventHandler(this.cboLogo_MouseMove);
			this.cboLogo.PropBag = resources.GetString("cboLogo.PropBag");
			// 
			// lblLogo
			// 
			this.lblLogo.AutoSize = true;
			this.lblLogo.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblLogo.ForeColor = System.Drawing.SystemColors.ControlText;
			this.lblLogo.Location = new System.Drawing.Point(16, 107);
			this.lblLogo.Name = "lblLogo";
			this.lblLogo.Size = new System.Drawing.Size(99, 13);
			this.lblLogo.TabIndex = 443;
			this.lblLogo.Text = "Managing Brand";
			// 
			// lblQuotedDelivery
			// 
			this.lblQuotedDelivery.AutoSize = true;
			this.lblQuotedDelivery.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblQuotedDelivery.ForeColor = System.Drawing.SystemColors.ControlText;
			this.lblQuotedDelivery.Location = new System.Drawing.Point(16, 83);
			this.lblQuotedDelivery.Name = "lblQuotedDelivery";
			this.lblQuotedDelivery.Size = new System.Drawing.Size(148, 13);
			this.lblQuotedDelivery.TabIndex = 439;
			this.lblQuotedDelivery.Text = "Quoted Delivery(Weeks)";
			// 
			// lblPaymentTerms
			// 
			this.lblPaymentTerms.AutoSize = true;
			this.lblPaymentTerms.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblPaymentTerms.ForeColor = System.Drawing.SystemColors.ControlText;
			this.lblPaymentTerms.Location = new System.Drawing.Point(16, 58);
			this.lblPaymentTerms.Name = "lblPaymentTerms";
			this.lblPaymentTerms.Size = new System.Drawing.Size(108, 13);
			this.lblPaymentTerms.TabIndex = 437;
			this.lblPaymentTerms.Text = "Payment Terms *";
			// 
			// cboPaymentTerms
			// 
			this.cboPaymentTerms.AddItemSeparator = ';';
			((C1.Win.C1List.ComboBoxContainer)(this.cboPaymentTerms)).BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.cboPaymentTerms.Caption = "";
			this.cboPaymentTerms.CaptionHeight = 17;
			this.cboPaymentTerms.CellTips = C1.Win.C1List.CellTipEnum.Anchored;
			this.cboPaymentTerms.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
			this.cboPaymentTerms.ColumnCaptionHeight = 17;
			this.cboPaymentTerms.ColumnFooterHeight = 17;
			((C1.Win.C1List.ComboBoxContainer)(this.cboPaymentTerms)).ComboStyle = C1.Win.C1List.ComboStyleEnum.DropdownList;
			((C1.Win.C1List.ComboBoxContainer)(this.cboPaymentTerms)).ContentHeight = 16;
			this.cboPaymentTerms.DeadAreaBackColor = System.Drawing.Color.Empty;
			this.cboPaymentTerms.EditorBackColor = System.Drawing.SystemColors.Window;
			this.cboPaymentTerms.EditorFont = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cboPaymentTerms.EditorForeColor = System.Drawing.SystemColors.WindowText;
			this.cboPaymentTerms.EditorHeight = 16;
			this.cboPaymentTerms.Images.Add(((System.Drawing.Image)(resources.GetObject("cboPaymentTerms.Images"))));
			this.cboPaymentTerms.ItemHeight = 15;
			this.cboPaymentTerms.Location = new System.Drawing.Point(174, 58);
			this.cboPaymentTerms.MatchEntryTimeout = ((long)(2000));
			this.cboPaymentTerms.MaxDropDownItems = ((short)(5));
			this.cboPaymentTerms.MaxLength = 32767;
			this.cboPaymentTerms.MouseCursor = System.Windows.Forms.Cursors.Default;
			this.cboPaymentTerms.Name = "cboPaymentTerms";
			this.cboPaymentTerms.RowSubDividerColor = System.Drawing.Color.DarkGray;
			this.cboPaymentTerms.Size = new System.Drawing.Size(126, 20);
			this.cboPaymentTerms.TabIndex = 18;
			((C1.Win.C1List.ComboBoxContainer)(this.cboPaymentTerms)).VisualStyle = C1.Win.C1List.VisualStyle.Office2007Silver;
			this.cboPaymentTerms.FetchCellTips += new C1.Win.C1List.FetchCellTipsEventHandler(this.cboPaymentTerms_FetchCellTips);
			this.cboPaymentTerms.TextChanged += new System.EventHandler(this.cboPaymentTerms_TextChanged);
			this.cboPaymentTerms.Leave += new System.EventHandler(this.cboPaymentTerms_Leave);
			this.cboPaymentTerms.MouseMove += new System.Windows.Forms.MouseEventHandler(this.cboPaymentTerms_MouseMove);
			this.cboPaymentTerms.PropBag = resources.GetString("cboPaymentTerms.PropBag");
			// 
			// lblPacking
			// 
			this.lblPacking.AutoSize = true;
			this.lblPacking.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblPacking.ForeColor = System.Drawing.SystemColors.ControlText;
			this.lblPacking.Location = new System.Drawing.Point(16, 60);
			this.lblPacking.Name = "lblPacking";
			this.lblPacking.Size = new System.Drawing.Size(51, 13);
			this.lblPacking.TabIndex = 435;
			this.lblPacking.Text = "Packing";
			this.lblPacking.Visible = false;
			// 
			// cboPacking
			// 
			this.cboPacking.AddItemSeparator = ';';
			((C1.Win.C1List.ComboBoxContainer)(this.cboPacking)).BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.cboPacking.Caption = SmartSelect.LanguageResources.Resource.resDiscountChanged;
			this.cboPacking.CaptionHeight = 17;
			this.cboPacking.CellTips = C1.Win.C1List.CellTipEnum.Anchored;
			this.cboPacking.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
			this.cboPacking.ColumnCaptionHeight = 17;
			this.cboPacking.ColumnFooterHeight = 17;
			((C1.Win.C1List.ComboBoxContainer)(this.cboPacking)).ComboStyle = C1.Win.C1List.ComboStyleEnum.DropdownList;
			((C1.Win.C1List.ComboBoxContainer)(this.cboPacking)).ContentHeight = 16;
			this.cboPacking.DeadAreaBackColor = System.Drawing.Color.Empty;
			this.cboPacking.EditorBackColor = System.Drawing.SystemColors.Window;
			this.cboPacking.EditorFont = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cboPacking.EditorForeColor = System.Drawing.SystemColors.WindowText;
			this.cboPacking.EditorHeight = 16;
			this.cboPacking.Images.Add(((System.Drawing.Image)(resources.GetObject("cboPacking.Images"))));
			this.cboPacking.ItemHeight = 15;
			this.cboPacking.Location = new System.Drawing.Point(174, 58);
			this.cboPacking.MatchEntryTimeout = ((long)(2000));
			this.cboPacking.MaxDropDownItems = ((short)(5));
			this.cboPacking.MaxLength = 32767;
			this.cboPacking.MouseCursor = System.Windows.Forms.Cursors.Default;
			this.cboPacking.Name = "cboPacking";
			this.cboPacking.RowSubDividerColor = System.Drawing.Color.DarkGray;
			this.cboPacking.Size = new System.Drawing.Size(126, 20);
			this.cboPacking.TabIndex = 17;
			this.cboPacking.Visible = false;
			((C1.Win.C1List.ComboBoxContainer)(this.cboPacking)).VisualStyle = C1.Win.C1List.VisualStyle.Office2007Silver;
			this.cboPacking.FetchCellTips += new C1.Win.C1List.FetchCellTipsEventHandler(this.cboPacking_FetchCellTips);
			this.cboPacking.TextChanged += new System.EventHandler(this.cboPacking_TextChanged);
			this.cboPacking.MouseMove += new System.Windows.Forms.MouseEventHandler(this.cboPacking_MouseMove);
			this.cboPacking.PropBag = resources.GetString("cboPacking.PropBag");
			// 
			// lblFOB
			// 
			this.lblFOB.AutoSize = true;
			this.lblFOB.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblFOB.ForeColor = System.Drawing.SystemColors.ControlText;
			this.lblFOB.Location = new System.Drawing.Point(16, 36);
			this.lblFOB.Name = "lblFOB";
			this.lblFOB.Size = new System.Drawing.Size(41, 13);
			this.lblFOB.TabIndex = 433;
			this.lblFOB.Text = "FOB *";
			// 
			// cboFOB
			// 
			this.cboFOB.AddItemSeparator = ';';
			((C1.Win.C1List.ComboBoxContainer)(this.cboFOB)).BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.cboFOB.Caption = "";
			this.cboFOB.CaptionHeight = 17;
			this.cboFOB.CellTips = C1.Win.C1List.CellTipEnum.Anchored;
			this.cboFOB.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
			this.cboFOB.ColumnCaptionHeight = 17;
			this.cboFOB.ColumnFooterHeight = 17;
			((C1.Win.C1List.ComboBoxContainer)(this.cboFOB)).ComboStyle = C1.Win.C1List.ComboStyleEnum.DropdownList;
			((C1.Win.C1List.ComboBoxContainer)(this.cboFOB)).ContentHeight = 16;
			this.cboFOB.DeadAreaBackColor = System.Drawing.Color.Empty;
			this.cboFOB.EditorBackColor = System.Drawing.SystemColors.Window;
			this.cboFOB.EditorFont = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cboFOB.EditorForeColor = System.Drawing.SystemColors.WindowText;
			this.cboFOB.EditorHeight = 16;
			this.cboFOB.Images.Add(((System.Drawing.Image)(resources.GetObject("cboFOB.Images"))));
			this.cboFOB.ItemHeight = 15;
			this.cboFOB.Location = new System.Drawing.Point(174, 36);
			this.cboFOB.MatchEntryTimeout = ((long)(2000));
			this.cboFOB.MaxDropDownItems = ((short)(5));
			this.cboFOB.MaxLength = 32767;
			this.cboFOB.MouseCursor = System.Windows.Forms.Cursors.Default;
			this.cboFOB.Name = "cboFOB";
			this.cboFOB.RowSubDividerColor = System.Drawing.Color.DarkGray;
			this.cboFOB.Size = new System.Drawing.Size(126, 20);
			this.cboFOB.TabIndex = 16;
			((C1.Win.C1List.ComboBoxContainer)(this.cboFOB)).VisualStyle = C1.Win.C1List.VisualStyle.Office2007Silver;
			this.cboFOB.FetchCellTips += new C1.Win.C1List.FetchCellTipsEventHandler(this.cboFOB_FetchCellTips);
			this.cboFOB.TextChanged += new System.EventHandler(this.cboFOB_TextChanged);
			this.cboFOB.Leave += new System.EventHandler(this.cboFOB_Leave);
			this.cboFOB.MouseMove += new System.Windows.Forms.MouseEventHandler(this.cboFOB_MouseMove);
			this.cboFOB.PropBag = resources.GetString("cboFOB.PropBag");
			// 
			// lblValidity
			// 
			this.lblValidity.AutoSize = true;
			this.lblValidity.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblValidity.ForeColor = System.Drawing.SystemColors.ControlText;
			this.lblValidity.Location = new System.Drawing.Point(16, 16);
			this.lblValidity.Name = "lblValidity";
			this.lblValidity.Size = new System.Drawing.Size(99, 13);
			this.lblValidity.TabIndex = 431;
			this.lblValidity.Text = "Validity(Days) *";
			// 
			// cbovalidityDays
			// 
			this.cbovalidityDays.AddItemSeparator = ';';
			((C1.Win.C1List.ComboBoxContainer)(this.cbovalidityDays)).BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.cbovalidityDays.Caption = "";
			this.cbovalidityDays.CaptionHeight = 17;
			this.cbovalidityDays.CellTips = C1.Win.C1List.CellTipEnum.Anchored;
			this.cbovalidityDays.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
			this.cbovalidityDays.ColumnCaptionHeight = 17;
			this.cbovalidityDays.ColumnFooterHeight = 17;
			((C1.Win.C1List.ComboBoxContainer)(this.cbovalidityDays)).ComboStyle = C1.Win.C1List.ComboStyleEnum.DropdownList;
			((C1.Win.C1List.ComboBoxContainer)(this.cbovalidityDays)).ContentHeight = 16;
			this.cbovalidityDays.DeadAreaBackColor = System.Drawing.Color.Empty;
			this.cbovalidityDays.EditorBackColor = System.Drawing.SystemColors.Window;
			this.cbovalidityDays.EditorFont = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cbovalidityDays.EditorForeColor = System.Drawing.SystemColors.WindowText;
			this.cbovalidityDays.EditorHeight = 16;
			this.cbovalidityDays.Images.Add(((System.Drawing.Image)(resources.GetObject("cbovalidityDays.Images"))));
			this.cbovalidityDays.ItemHeight = 15;
			this.cbovalidityDays.Location = new System.Drawing.Point(174, 13);
			this.cbovalidityDays.MatchEntryTimeout = ((long)(2000));
			this.cbovalidityDays.MaxDropDownItems = ((short)(5));
			this.cbovalidityDays.MaxLength = 32767;
			this.cbovalidityDays.MouseCursor = System.Windows.Forms.Cursors.Default;
			this.cbovalidityDays.Name = "cbovalidityDays";
			this.cbovalidityDays.RowSubDividerColor = System.Drawing.Color.DarkGray;
			this.cbovalidityDays.Size = new System.Drawing.Size(126, 20);
			this.cbovalidityDays.TabIndex = 15;
			((C1.Win.C1List.ComboBoxContainer)(this.cbovalidityDays)).VisualStyle = C1.Win.C1List.VisualStyle.Office2007Silver;
			this.cbovalidityDays.FetchCellTips += new C1.Win.C1List.FetchCellTipsEventHandler(this.cbovalidityDays_FetchCellTips);
			this.cbovalidityDays.TextChanged += new System.EventHandler(this.cbovalidityDays_TextChanged);
			this.cbovalidityDays.Leave += new System.EventHandler(this.cbovalidityDays_Leave);
			this.cbovalidityDays.MouseMove += new System.Windows.Forms.MouseEventHandler(this.cbovalidityDays_MouseMove);
			this.cbovalidityDays.PropBag = resources.GetString("cbovalidityDays.PropBag");
			// 
			// grbQuotationDetail
			// 
			this.grbQuotationDetail.Controls.Add(this.txtInitialQuoteNo);
			this.grbQuotationDetail.Controls.Add(this.pbxQuoteDate);
			this.grbQuotationDetail.Controls.Add(this.pbxProbOfWin);
			this.grbQuotationDetail.Controls.Add(this.pbxRevisionDate);
			this.grbQuotationDetail.Controls.Add(this.dtpRevisionDate);
			this.grbQuotationDetail.Controls.Add(this.lblRevisionDate);
			this.grbQuotationDetail.Controls.Add(this.lblInitialQuoteNo);
			this.grbQuotationDetail.Controls.Add(this.pbxQuoteRev);
			this.grbQuotationDetail.Controls.Add(this.txtProbOfWin);
			this.grbQuotationDetail.Controls.Add(this.textBox44);
			this.grbQuotationDetail.Controls.Add(this.lblprbofwin);
			this.grbQuotationDetail.Controls.Add(this.cboProblWin);
			this.grbQuotationDetail.Controls.Add(this.lblDestEmail);
			this.grbQuotationDetail.Controls.Add(this.txtDestEmail);
			this.grbQuotationDetail.Controls.Add(this.cboQuoteStatus);
			this.grbQuotationDetail.Controls.Add(this.lblPreparedBy);
			this.grbQuotationDetail.Controls.Add(this.txtPreparedBy);
			this.grbQuotationDetail.Controls.Add(this.lblQuoteStatus);
			this.grbQuotationDetail.Controls.Add(this.lblQuoteRefNo);
			this.grbQuotationDetail.Controls.Add(this.lblSaperator1);
			this.grbQuotationDetail.Controls.Add(this.lblQuoteDate);
			this.grbQuotationDetail.Controls.Add(this.dtpQutRefDt);
			this.grbQuotationDetail.Controls.Add(this.txtQuoteRefNo);
			this.grbQuotationDetail.Controls.Add(this.txtQuoteRev);
			this.grbQuotationDetail.Location = new System.Drawing.Point(11, 72);
			this.grbQuotationDetail.Name = "grbQuotationDetail";
			this.grbQuotationDetail.Size = new System.Drawing.Size(361, 208);
			this.grbQuotationDetail.TabIndex = 8;
			this.grbQuotationDetail.TabStop = false;
			this.grbQuotationDetail.Text = "Quotation Detail";
			// 
			// txtInitialQuoteNo
			// 
			this.txtInitialQuoteNo.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
			this.txtInitialQuoteNo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.txtInitialQuoteNo.Font = new System.Drawing.Font("Verdana", 8.25F);
			this.txtInitialQuoteNo.ForeColor = System.Drawing.SystemColors.ControlText;
			this.txtInitialQuoteNo.Location = new System.Drawing.Point(166, 61);
			this.txtInitialQuoteNo.MaxLength = 255;
			this.txtInitialQuoteNo.Name = "txtInitialQuoteNo";
			this.txtInitialQuoteNo.Size = new System.Drawing.Size(126, 21);
			this.txtInitialQuoteNo.TabIndex = 494;
			this.txtInitialQuoteNo.TextChanged += new System.EventHandler(this.txtInitialQuoteNo_TextChanged);
			// 
			// pbxQuoteDate
			// 
			this.pbxQuoteDate.Image = global::SmartSelect.Properties.Resources.Msg_warning;
			this.pbxQuoteDate.InitialImage = global::SmartSelect.Properties.Resources.Msg_warning;
			this.pbxQuoteDate.Location = new System.Drawing.Point(300, 38);
			this.pbxQuoteDate.Name = "pbxQuoteDate";
			this.pbxQuoteDate.Size = new System.Drawing.Size(17, 19);
			this.pbxQuoteDate.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
			this.pbxQuoteDate.TabIndex = 493;
			this.pbxQuoteDate.TabStop = false;
			this.pbxQuoteDate.Visible = false;
			this.pbxQuoteDate.MouseMove += new System.Windows.Forms.MouseEventHandler(this.pbxQuoteDate_MouseMove);
			// 
			// pbxProbOfWin
			// 
			this.pbxProbOfWin.Image = global::SmartSelect.Properties.Resources.Msg_warning;
			this.pbxProbOfWin.InitialImage = global::SmartSelect.Properties.Resources.Msg_warning;
			this.pbxProbOfWin.Location = new System.Drawing.Point(300, 160);
			this.pbxProbOfWin.Name = "pbxProbOfWin";
			this.pbxProbOfWin.Size = new System.Drawing.Size(17, 19);
			this.pbxProbOfWin.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
			this.pbxProbOfWin.TabIndex = 492;
			this.pbxProbOfWin.TabStop = false;
			this.pbxProbOfWin.Visible = false;
			this.pbxProbOfWin.MouseMove += new System.Windows.Forms.MouseEventHandler(this.pbxProbOfWin_MouseMove);
			// 
			// pbxRevisionDate
			// 
			this.pbxRevisionDate.Image = global::SmartSelect.Properties.Resources.Msg_warning;
			this.pbxRevisionDate.InitialImage = global::SmartSelect.Properties.Resources.Msg_warning;
			this.pbxRevisionDate.Location = new System.Drawing.Point(298, 86);
			this.pbxRevisionDate.Name = "pbxRevisionDate";
			this.pbxRevisionDate.Size = new System.Drawing.Size(17, 19);
			this.pbxRevisionDate.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
			this.pbxRevisionDate.TabIndex = 488;
			this.pbxRevisionDate.TabStop = false;
			this.pbxRevisionDate.Visible = false;
			this.pbxRevisionDate.MouseMove += new System.Windows.Forms.MouseEventHandler(this.pbxRevisionDate_MouseMove);
			// 
			// dtpRevisionDate
			// 
			this.dtpRevisionDate.Checked = false;
			this.dtpRevisionDate.CustomFormat = "dd-MMM-yyyy";
			this.dtpRevisionDate.Font = new System.Drawing.Font("Verdana", 8.25F);
			this.dtpRevisionDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
			this.dtpRevisionDate.Location = new System.Drawing.Point(166, 86);
			this.dtpRevisionDate.Name = "dtpRevisionDate";
			this.dtpRevisionDate.ShowCheckBox = true;
			this.dtpRevisionDate.Size = new System.Drawing.Size(126, 21);
			this.dtpRevisionDate.TabIndex = 487;
			this.dtpRevisionDate.Value = new System.DateTime(2011, 11, 8, 0, 0, 0, 0);
			this.dtpRevisionDate.ValueChanged += new System.EventHandler(this.dtpRevisionDate_ValueChanged);
			this.dtpRevisionDate.Leave += new System.EventHandler(this.dtpRevisionDate_Leave);
			// 
			// lblRevisionDate
			// 
			this.lblRevisionDate.AutoSize = true;
			this.lblRevisionDate.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblRevisionDate.ForeColor = System.Drawing.SystemColors.ControlText;
			this.lblRevisionDate.Location = new System.Drawing.Point(9, 89);
			this.lblRevisionDate.Name = "lblRevisionDate";
			this.lblRevisionDate.Size = new System.Drawing.Size(97, 13);
			this.lblRevisionDate.TabIndex = 486;
			this.lblRevisionDate.Text = "Revision Date *";
			// 
			// lblInitialQuoteNo
			// 
			this.lblInitialQuoteNo.AutoSize = true;
			this.lblInitialQuoteNo.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblInitialQuoteNo.ForeColor = System.Drawing.SystemColors.ControlText;
			this.lblInitialQuoteNo.Location = new System.Drawing.Point(9, 66);
			this.lblInitialQuoteNo.Name = "lblInitialQuoteNo";
			this.lblInitialQuoteNo.Size = new System.Drawing.Size(100, 13);
			this.lblInitialQuoteNo.TabIndex = 484;
			this.lblInitialQuoteNo.Text = "Initial Quote No.";
			// 
			// pbxQuoteRev
			// 
			this.pbxQuoteRev.Image = global::SmartSelect.Properties.Resources.Msg_warning;
			this.pbxQuoteRev.InitialImage = global::SmartSelect.Properties.Resources.Msg_warning;
			this.pbxQuoteRev.Location = new System.Drawing.Point(342, 12);
			this.pbxQuoteRev.Name = "pbxQuoteRev";
			this.pbxQuoteRev.Size = new System.Drawing.Size(17, 19);
			this.pbxQuoteRev.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
			this.pbxQuoteRev.TabIndex = 483;
			this.pbxQuoteRev.TabStop = false;
			this.pbxQuoteRev.Visible = false;
			this.pbxQuoteRev.MouseMove += new System.Windows.Forms.MouseEventHandler(this.pbxQuoteRev_MouseMove);
			// 
			// txtProbOfWin
			// 
			this.txtProbOfWin.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
			this.txtProbOfWin.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.txtProbOfWin.Font = new System.Drawing.Font("Verdana", 6.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.txtProbOfWin.ForeColor = System.Drawing.SystemColors.ControlText;
			this.txtProbOfWin.Location = new System.Drawing.Point(166, 161);
			this.txtProbOfWin.MaxLength = 70;
			this.txtProbOfWin.Name = "txtProbOfWin";
			this.txtProbOfWin.Size = new System.Drawing.Size(111, 18);
			this.txtProbOfWin.TabIndex = 480;
			this.txtProbOfWin.TextChanged += new System.EventHandler(this.txtProbOfWin_TextChanged);
			this.txtProbOfWin.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtProbOfWin_KeyPress);
			// 
			// textBox44
			// 
			this.textBox44.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
			this.textBox44.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.textBox44.Font = new System.Drawing.Font("Verdana", 8.25F);
			this.textBox44.ForeColor = System.Drawing.SystemColors.ControlText;
			this.textBox44.Location = new System.Drawing.Point(149, 209);
			this.textBox44.MaxLength = 50;
			this.textBox44.Name = "textBox44";
			this.textBox44.Size = new System.Drawing.Size(181, 21);
			this.textBox44.TabIndex = 430;
			// 
			// lblprbofwin
			// 
			this.lblprbofwin.AutoSize = true;
			this.lblprbofwin.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblprbofwin.ForeColor = System.Drawing.SystemColors.ControlText;
			this.lblprbofwin.Location = new System.Drawing.Point(9, 161);
			this.lblprbofwin.Name = "lblprbofwin";
			this.lblprbofwin.Size = new System.Drawing.Size(136, 13);
			this.lblprbofwin.TabIndex = 432;
			this.lblprbofwin.Text = "Prob. Of Winning(%) *";
			// 
			// cboProblWin
			// 
			this.cboProblWin.AddItemSeparator = ';';
			((C1.Win.C1List.ComboBoxContainer)(this.cboProblWin)).BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.cboProblWin.Caption = "";
			this.cboProblWin.CaptionHeight = 17;
			this.cboProblWin.CellTips = C1.Win.C1List.CellTipEnum.Anchored;
			this.cboProblWin.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
			this.cboProblWin.ColumnCaptionHeight = 17;
			this.cboProblWin.ColumnFooterHeight = 17;
			((C1.Win.C1List.ComboBoxContainer)(this.cboProblWin)).ComboStyle = C1.Win.C1List.ComboStyleEnum.DropdownList;
			((C1.Win.C1List.ComboBoxContainer)(this.cboProblWin)).ContentHeight = 16;
			this.cboProblWin.DeadAreaBackColor = System.Drawing.Color.Empty;
			this.cboProblWin.EditorBackColor = System.Drawing.SystemColors.Window;
			this.cboProblWin.EditorFont = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cboProblWin.EditorForeColor = System.Drawing.SystemColors.WindowText;
			this.cboProblWin.EditorHeight = 16;
			this.cboProblWin.Images.Add(((System.Drawing.Image)(resources.GetObject("cboProblWin.Images"))));
			this.cboProblWin.ItemHeight = 15;
			this.cboProblWin.Location = new System.Drawing.Point(166, 161);
			this.cboProblWin.MatchEntryTimeout = ((long)(2000));
			this.cboProblWin.MaxDropDownItems = ((short)(5));
			this.cboProblWin.MaxLength = 32767;
			this.cboProblWin.MouseCursor = System.Windows.Forms.Cursors.Default;
			this.cboProblWin.Name = "cboProblWin";
			this.cboProblWin.RowSubDividerColor = System.Drawing.Color.DarkGray;
			this.cboProblWin.Size = new System.Drawing.Size(126, 20);
			this.cboProblWin.TabIndex = 12;
			((C1.Win.C1List.ComboBoxContainer)(this.cboProblWin)).VisualStyle = C1.Win.C1List.VisualStyle.Office2007Silver;
			this.cboProblWin.TextChanged += new System.EventHandler(this.cboProblWin_TextChanged);
			this.cboProblWin.Leave += new System.EventHandler(this.cboProblWin_Leave);
			this.cboProblWin.MouseMove += new System.Windows.Forms.MouseEventHandler(this.cboProblWin_MouseMove);
			this.cboProblWin.PropBag = resources.GetString("cboProblWin.PropBag");
			// 
			// lblDestEmail
			// 
			this.lblDestEmail.AutoSize = true;
			this.lblDestEmail.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblDestEmail.ForeColor = System.Drawing.SystemColors.ControlText;
			this.lblDestEmail.Location = new System.Drawing.Point(9, 138);
			this.lblDestEmail.Name = "lblDestEmail";
			this.lblDestEmail.Size = new System.Drawing.Size(106, 13);
			this.lblDestEmail.TabIndex = 426;
			this.lblDestEmail.Text = "Destination Email";
			this.lblDestEmail.Visible = false;
			// 
			// txtDestEmail
			// 
			this.txtDestEmail.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
			this.txtDestEmail.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.txtDestEmail.Font = new System.Drawing.Font("Verdana", 8.25F);
			this.txtDestEmail.ForeColor = System.Drawing.SystemColors.ControlText;
			this.txtDestEmail.Location = new System.Drawing.Point(166, 159);
			this.txtDestEmail.MaxLength = 50;
			this.txtDestEmail.Name = "txtDestEmail";
			this.txtDestEmail.Size = new System.Drawing.Size(173, 21);
			this.txtDestEmail.TabIndex = 11;
			this.txtDestEmail.Visible = false;
			this.txtDestEmail.TextChanged += new System.EventHandler(this.txtDestEmail_TextChanged);
			// 
			// cboQuoteStatus
			// 
			this.cboQuoteStatus.AddItemSeparator = ';';
			((C1.Win.C1List.ComboBoxContainer)(this.cboQuoteStatus)).BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.cboQuoteStatus.Caption = "";
			this.cboQuoteStatus.CaptionHeight = 17;
			this.cboQuoteStatus.CellTips = C1.Win.C1List.CellTipEnum.Anchored;
			this.cboQuoteStatus.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
			this.cboQuoteStatus.ColumnCaptionHeight = 17;
			this.cboQuoteStatus.ColumnFooterHeight = 17;
			((C1.Win.C1List.ComboBoxContainer)(this.cboQuoteStatus)).ComboStyle = C1.Win.C1List.ComboStyleEnum.DropdownList;
			((C1.Win.C1List.ComboBoxContainer)(this.cboQuoteStatus)).ContentHeight = 16;
			this.cboQuoteStatus.DeadAreaBackColor = System.Drawing.Color.Empty;
			this.cboQuoteStatus.EditorBackColor = System.Drawing.SystemColors.Window;
			this.cboQuoteStatus.EditorFont = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cboQuoteStatus.EditorForeColor = System.Drawing.SystemColors.WindowText;
			this.cboQuoteStatus.EditorHeight = 16;
			this.cboQuoteStatus.Images.Add(((System.Drawing.Image)(resources.GetObject("cboQuoteStatus.Images"))));
			this.cboQuoteStatus.ItemHeight = 15;
			this.cboQuoteStatus.Location = new System.Drawing.Point(166, 110);
			this.cboQuoteStatus.MatchEntryTimeout = ((long)(2000));
			this.cboQuoteStatus.MaxDropDownItems = ((short)(5));
			this.cboQuoteStatus.MaxLength = 32767;
			this.cboQuoteStatus.MouseCursor = System.Windows.Forms.Cursors.Default;
			this.cboQuoteStatus.Name = "cboQuoteStatus";
			this.cboQuoteStatus.RowSubDividerColor = System.Drawing.Color.DarkGray;
			this.cboQuoteStatus.Size = new System.Drawing.Size(126, 20);
			this.cboQuoteStatus.TabIndex = 9;
			((C1.Win.C1List.ComboBoxContainer)(this.cboQuoteStatus)).VisualStyle = C1.Win.C1List.VisualStyle.Office2007Silver;
			this.cboQuoteStatus.TextChanged += new System.EventHandler(this.cboQuoteStatus_TextChanged);
			this.cboQuoteStatus.Leave += new System.EventHandler(this.cboQuoteStatus_Leave);
			this.cboQuoteStatus.MouseMove += new System.Windows.Forms.MouseEventHandler(this.cboQuoteStatus_MouseMove);
			this.cboQuoteStatus.PropBag = resources.GetString("cboQuoteStatus.PropBag");
			// 
			// lblPreparedBy
			// 
			this.lblPreparedBy.AutoSize = true;
			this.lblPreparedBy.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblPreparedBy.ForeColor = System.Drawing.SystemColors.ControlText;
			this.lblPreparedBy.Location = new System.Drawing.Point(9, 135);
			this.lblPreparedBy.Name = "lblPreparedBy";
			this.lblPreparedBy.Size = new System.Drawing.Size(89, 13);
			this.lblPreparedBy.TabIndex = 417;
			this.lblPreparedBy.Text = "Prepared By *";
			// 
			// txtPreparedBy
			// 
			this.txtPreparedBy.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
			this.txtPreparedBy.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.txtPreparedBy.Font = new System.Drawing.Font("Verdana", 8.25F);
			this.txtPreparedBy.ForeColor = System.Drawing.SystemColors.ControlText;
			this.txtPreparedBy.Location = new System.Drawing.Point(166, 134);
			this.txtPreparedBy.MaxLength = 50;
			this.txtPreparedBy.Name = "txtPreparedBy";
			this.txtPreparedBy.Size = new System.Drawing.Size(173, 21);
			this.txtPreparedBy.TabIndex = 10;
			this.txtPreparedBy.TextChanged += new System.EventHandler(this.txtPreparedBy_TextChanged);
			this.txtPreparedBy.Leave += new System.EventHandler(this.txtPreparedBy_Leave);
			// 
			// lblQuoteStatus
			// 
			this.lblQuoteStatus.AutoSize = true;
			this.lblQuoteStatus.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblQuoteStatus.ForeColor = System.Drawing.SystemColors.ControlText;
			this.lblQuoteStatus.Location = new System.Drawing.Point(9, 114);
			this.lblQuoteStatus.Name = "lblQuoteStatus";
			this.lblQuoteStatus.Size = new System.Drawing.Size(92, 13);
			this.lblQuoteStatus.TabIndex = 415;
			this.lblQuoteStatus.Text = "Quote Status *";
			// 
			// lblQuoteRefNo
			// 
			this.lblQuoteRefNo.AutoSize = true;
			this.lblQuoteRefNo.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblQuoteRefNo.ForeColor = System.Drawing.SystemColors.ControlText;
			this.lblQuoteRefNo.Location = new System.Drawing.Point(9, 17);
			this.lblQuoteRefNo.Name = "lblQuoteRefNo";
			this.lblQuoteRefNo.Size = new System.Drawing.Size(114, 13);
			this.lblQuoteRefNo.TabIndex = 37;
			this.lblQuoteRefNo.Text = "Quote No. - Rev. *";
			// 
			// lblSaperator1
			// 
			this.lblSaperator1.Font = new System.Drawing.Font("Verdana", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblSaperator1.ForeColor = System.Drawing.SystemColors.ControlText;
			this.lblSaperator1.Location = new System.Drawing.Point(293, 13);
			this.lblSaperator1.Name = "lblSaperator1";
			this.lblSaperator1.Size = new System.Drawing.Size(15, 16);
			this.lblSaperator1.TabIndex = 411;
			this.lblSaperator1.Text = "-";
			// 
			// lblQuoteDate
			// 
			this.lblQuoteDate.AutoSize = true;
			this.lblQuoteDate.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblQuoteDate.ForeColor = System.Drawing.SystemColors.ControlText;
			this.lblQuoteDate.Location = new System.Drawing.Point(9, 40);
			this.lblQuoteDate.Name = "lblQuoteDate";
			this.lblQuoteDate.Size = new System.Drawing.Size(83, 13);
			this.lblQuoteDate.TabIndex = 0;
			this.lblQuoteDate.Text = "Quote Date *";
			// 
			// dtpQutRefDt
			// 
			this.dtpQutRefDt.CustomFormat = "dd-MMM-yyyy";
			this.dtpQutRefDt.Font = new System.Drawing.Font("Verdana", 8.25F);
			this.dtpQutRefDt.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
			this.dtpQutRefDt.Location = new System.Drawing.Point(166, 36);
			this.dtpQutRefDt.Name = "dtpQutRefDt";
			this.dtpQutRefDt.Size = new System.Drawing.Size(126, 21);
			this.dtpQutRefDt.TabIndex = 8;
			this.dtpQutRefDt.Value = new System.DateTime(2011, 11, 8, 0, 0, 0, 0);
			this.dtpQutRefDt.ValueChanged += new System.EventHandler(this.dtpQutRefDt_ValueChanged);
			// 
			// txtQuoteRefNo
			// 
			this.txtQuoteRefNo.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
			this.txtQuoteRefNo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.txtQuoteRefNo.Font = new System.Drawing.Font("Verdana", 8.25F);
			this.txtQuoteRefNo.ForeColor = System.Drawing.SystemColors.ControlText;
			this.txtQuoteRefNo.Location = new System.Drawing.Point(166, 11);
			this.txtQuoteRefNo.MaxLength = 255;
			this.txtQuoteRefNo.Name = "txtQuoteRefNo";
			this.txtQuoteRefNo.Size = new System.Drawing.Size(126, 21);
			this.txtQuoteRefNo.TabIndex = 6;
			this.txtQuoteRefNo.TextChanged += new System.EventHandler(this.txtQuoteRefNo_TextChanged);
			this.txtQuoteRefNo.MouseMove += new System.Windows.Forms.MouseEventHandler(this.txtQuoteRefNo_MouseMove);
			// 
			// txtQuoteRev
			// 
			this.txtQuoteRev.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
			this.txtQuoteRev.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.txtQuoteRev.Font = new System.Drawing.Font("Verdana", 8.25F);
			this.txtQuoteRev.ForeColor = System.Drawing.SystemColors.ControlText;
			this.txtQuoteRev.Location = new System.Drawing.Point(310, 11);
			this.txtQuoteRev.MaxLength = 3;
			this.txtQuoteRev.Name = "txtQuoteRev";
			this.txtQuoteRev.Size = new System.Drawing.Size(29, 21);
			this.txtQuoteRev.TabIndex = 7;
			this.txtQuoteRev.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.txtQuoteRev.TextChanged += new System.EventHandler(this.txtQuoteRev_TextChanged);
			this.txtQuoteRev.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtQuoteRev_KeyPress);
			this.txtQuoteRev.Leave += new System.EventHandler(this.txtQuoteRev_Leave);
			// 
			// txtImagepath
			// 
			this.txtImagepath.Location = new System.Drawing.Point(730, 232);
			this.txtImagepath.Name = "txtImagepath";
			this.txtImagepath.Size = new System.Drawing.Size(126, 21);
			this.txtImagepath.TabIndex = 474;
			this.txtImagepath.Visible = false;
			// 
			// supMandatoryTltp
			// 
			this.supMandatoryTltp.Font = new System.Drawing.Font("Tahoma", 8F);
			this.supMandatoryTltp.IsBalloon = true;
			this.supMandatoryTltp.Opacity = 1;
			// 
			// supValvetooltip
			// 
			this.supValvetooltip.BackColor = System.Drawing.Color.Transparent;
			this.supValvetooltip.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("supValvetooltip.BackgroundImage")));
			this.supValvetooltip.BorderColor = System.Drawing.SystemColors.HotTrack;
			this.supValvetooltip.Font = new System.Drawing.Font("Tahoma", 8F);
			this.supValvetooltip.IsBalloon = true;
			this.supValvetooltip.Opacity = 1;
			this.supValvetooltip.RoundedCorners = true;
			// 
			// c1DockingTabPage2
			// 
			this.c1DockingTabPage2.Controls.Add(this.textBox10);
			this.c1DockingTabPage2.Controls.Add(this.label15);
			this.c1DockingTabPage2.Controls.Add(this.c1Combo3);
			this.c1DockingTabPage2.Controls.Add(this.label16);
			this.c1DockingTabPage2.Controls.Add(this.textBox11);
			this.c1DockingTabPage2.Controls.Add(this.label17);
			this.c1DockingTabPage2.Controls.Add(this.label18);
			this.c1DockingTabPage2.Controls.Add(this.textBox12);
			this.c1DockingTabPage2.Controls.Add(this.textBox13);
			this.c1DockingTabPage2.Controls.Add(this.textBox14);
			this.c1DockingTabPage2.Controls.Add(this.label19);
			this.c1DockingTabPage2.Controls.Add(this.label20);
			this.c1DockingTabPage2.Controls.Add(this.textBox15);
			this.c1DockingTabPage2.Controls.Add(this.label21);
			this.c1DockingTabPage2.Location = new System.Drawing.Point(1, 23);
			this.c1DockingTabPage2.Name = "c1DockingTabPage2";
			this.c1DockingTabPage2.Size = new System.Drawing.Size(350, 259);
			this.c1DockingTabPage2.TabIndex = 4;
			this.c1DockingTabPage2.Text = "Contact Info";
			// 
			// textBox10
			// 
			this.textBox10.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
			this.textBox10.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.textBox10.Font = new System.Drawing.Font("Verdana", 8.25F);
			this.textBox10.ForeColor = System.Drawing.SystemColors.ControlText;
			this.textBox10.Location = new System.Drawing.Point(150, 110);
			this.textBox10.MaxLength = 50;
			this.textBox10.Name = "textBox10";
			this.textBox10.Size = new System.Drawing.Size(181, 21);
			this.textBox10.TabIndex = 433;
			// 
			// label15
			// 
			this.label15.AutoSize = true;
			this.label15.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.label15.ForeColor = System.Drawing.SystemColors.ControlText;
			this.label15.Location = new System.Drawing.Point(22, 111);
			this.label15.Name = "label15";
			this.label15.Size = new System.Drawing.Size(76, 13);
			this.label15.TabIndex = 432;
			this.label15.Text = "Fax Number";
			// 
			// c1Combo3
			// 
			this.c1Combo3.AddItemSeparator = ';';
			((C1.Win.C1List.ComboBoxContainer)(this.c1Combo3)).BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.c1Combo3.Caption = SmartSelect.LanguageResources.Resource.resDiscountChanged;
			this.c1Combo3.CaptionHeight = 17;
			this.c1Combo3.CellTips = C1.Win.C1List.CellTipEnum.Anchored;
			this.c1Combo3.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
			this.c1Combo3.ColumnCaptionHeight = 17;
			this.c1Combo3.ColumnFooterHeight = 17;
			((C1.Win.C1List.ComboBoxContainer)(this.c1Combo3)).ComboStyle = C1.Win.C1List.ComboStyleEnum.DropdownList;
			((C1.Win.C1List.ComboBoxContainer)(this.c1Combo3)).ContentHeight = 16;
			this.c1Combo3.DeadAreaBackColor = System.Drawing.Color.Empty;
			this.c1Combo3.EditorBackColor = System.Drawing.SystemColors.Window;
			this.c1Combo3.EditorFont = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.c1Combo3.EditorForeColor = System.Drawing.SystemColors.WindowText;
			this.c1Combo3.EditorHeight = 16;
			this.c1Combo3.Images.Add(((System.Drawing.Image)(resources.GetObject("c1Combo3.Images"))));
			this.c1Combo3.ItemHeight = 15;
			this.c1Combo3.Location = new System.Drawing.Point(149, 192);
			this.c1Combo3.MatchEntryTimeout = ((long)(2000));
			this.c1Combo3.MaxDropDownItems = ((short)(5));
			this.c1Combo3.MaxLength = 32767;
			this.c1Combo3.MouseCursor = System.Windows.Forms.Cursors.Default;
			this.c1Combo3.Name = "c1Combo3";
			this.c1Combo3.RowSubDividerColor = System.Drawing.Color.DarkGray;
			this.c1Combo3.Size = new System.Drawing.Size(181, 20);
			this.c1Combo3.TabIndex = 431;
			this.c1Combo3.Text = "Select location...";
			((C1.Win.C1List.ComboBoxContainer)(this.c1Combo3)).VisualStyle = C1.Win.C1List.VisualStyle.Office2007Silver;
			this.c1Combo3.PropBag = resources.GetString("c1Combo3.PropBag");
			// 
			// label16
			// 
			this.label16.AutoSize = true;
			this.label16.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.label16.ForeColor = System.Drawing.SystemColors.ControlText;
			this.label16.Location = new System.Drawing.Point(27, 197);
			this.label16.Name = "label16";
			this.label16.Size = new System.Drawing.Size(54, 13);
			this.label16.TabIndex = 430;
			this.label16.Text = "Location";
			// 
			// textBox11
			// 
			this.textBox11.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
			this.textBox11.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.textBox11.Font = new System.Drawing.Font("Verdana", 8.25F);
			this.textBox11.ForeColor = System.Drawing.SystemColors.ControlText;
			this.textBox11.Location = new System.Drawing.Point(149, 137);
			this.textBox11.MaxLength = 100;
			this.textBox11.Multiline = true;
			this.textBox11.Name = "textBox11";
			this.textBox11.Size = new System.Drawing.Size(181, 51);
			this.textBox11.TabIndex = 428;
			// 
			// label17
			// 
			this.label17.AutoSize = true;
			this.label17.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.label17.ForeColor = System.Drawing.SystemColors.ControlText;
			this.label17.Location = new System.Drawing.Point(20, 140);
			this.label17.Name = "label17";
			this.label17.Size = new System.Drawing.Size(53, 13);
			this.label17.TabIndex = 429;
			this.label17.Text = "Address";
			// 
			// label18
			// 
			this.label18.AutoSize = true;
			this.label18.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.label18.ForeColor = System.Drawing.SystemColors.ControlText;
			this.label18.Location = new System.Drawing.Point(21, 60);
			this.label18.Name = "label18";
			this.label18.Size = new System.Drawing.Size(38, 13);
			this.label18.TabIndex = 424;
			this.label18.Text = "Email";
			// 
			// textBox12
			// 
			this.textBox12.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
			this.textBox12.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.textBox12.Font = new System.Drawing.Font("Verdana", 8.25F);
			this.textBox12.ForeColor = System.Drawing.SystemColors.ControlText;
			this.textBox12.Location = new System.Drawing.Point(149, 83);
			this.textBox12.MaxLength = 50;
			this.textBox12.Name = "textBox12";
			this.textBox12.Size = new System.Drawing.Size(181, 21);
			this.textBox12.TabIndex = 427;
			// 
			// textBox13
			// 
			this.textBox13.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
			this.textBox13.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.textBox13.Font = new System.Drawing.Font("Verdana", 8.25F);
			this.textBox13.ForeColor = System.Drawing.SystemColors.ControlText;
			this.textBox13.Location = new System.Drawing.Point(149, 33);
			this.textBox13.MaxLength = 50;
			this.textBox13.Name = "textBox13";
			this.textBox13.Size = new System.Drawing.Size(181, 21);
			this.textBox13.TabIndex = 422;
			// 
			// textBox14
			// 
			this.textBox14.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
			this.textBox14.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.textBox14.Font = new System.Drawing.Font("Verdana", 8.25F);
			this.textBox14.ForeColor = System.Drawing.SystemColors.ControlText;
			this.textBox14.Location = new System.Drawing.Point(149, 58);
			this.textBox14.MaxLength = 50;
			this.textBox14.Name = "textBox14";
			this.textBox14.Size = new System.Drawing.Size(181, 21);
			this.textBox14.TabIndex = 423;
			// 
			// label19
			// 
			this.label19.AutoSize = true;
			this.label19.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.label19.ForeColor = System.Drawing.SystemColors.ControlText;
			this.label19.Location = new System.Drawing.Point(20, 35);
			this.label19.Name = "label19";
			this.label19.Size = new System.Drawing.Size(88, 13);
			this.label19.TabIndex = 425;
			this.label19.Text = "Contact Name";
			// 
			// label20
			// 
			this.label20.AutoSize = true;
			this.label20.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.label20.ForeColor = System.Drawing.SystemColors.ControlText;
			this.label20.Location = new System.Drawing.Point(21, 84);
			this.label20.Name = "label20";
			this.label20.Size = new System.Drawing.Size(95, 13);
			this.label20.TabIndex = 426;
			this.label20.Text = "Phone  Number";
			// 
			// textBox15
			// 
			this.textBox15.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
			this.textBox15.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.textBox15.Font = new System.Drawing.Font("Verdana", 8.25F);
			this.textBox15.ForeColor = System.Drawing.SystemColors.ControlText;
			this.textBox15.Location = new System.Drawing.Point(150, 9);
			this.textBox15.MaxLength = 100;
			this.textBox15.Name = "textBox15";
			this.textBox15.Size = new System.Drawing.Size(180, 21);
			this.textBox15.TabIndex = 420;
			// 
			// label21
			// 
			this.label21.AutoSize = true;
			this.label21.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.label21.ForeColor = System.Drawing.SystemColors.ControlText;
			this.label21.Location = new System.Drawing.Point(21, 12);
			this.label21.Name = "label21";
			this.label21.Size = new System.Drawing.Size(63, 13);
			this.label21.TabIndex = 421;
			this.label21.Text = "Customer";
			// 
			// c1DockingTabPage6
			// 
			this.c1DockingTabPage6.Controls.Add(this.textBox16);
			this.c1DockingTabPage6.Controls.Add(this.label22);
			this.c1DockingTabPage6.Controls.Add(this.c1Combo4);
			this.c1DockingTabPage6.Controls.Add(this.textBox17);
			this.c1DockingTabPage6.Controls.Add(this.textBox18);
			this.c1DockingTabPage6.Controls.Add(this.label23);
			this.c1DockingTabPage6.Controls.Add(this.c1PictureBox1);
			this.c1DockingTabPage6.Controls.Add(this.textBox19);
			this.c1DockingTabPage6.Controls.Add(this.label24);
			this.c1DockingTabPage6.Controls.Add(this.textBox20);
			this.c1DockingTabPage6.Controls.Add(this.label25);
			this.c1DockingTabPage6.Controls.Add(this.textBox21);
			this.c1DockingTabPage6.Controls.Add(this.label26);
			this.c1DockingTabPage6.Controls.Add(this.textBox22);
			this.c1DockingTabPage6.Controls.Add(this.label27);
			this.c1DockingTabPage6.Controls.Add(this.label28);
			this.c1DockingTabPage6.Location = new System.Drawing.Point(1, 23);
			this.c1DockingTabPage6.Name = "c1DockingTabPage6";
			this.c1DockingTabPage6.Size = new System.Drawing.Size(350, 259);
			this.c1DockingTabPage6.TabIndex = 3;
			this.c1DockingTabPage6.Text = "End User";
			// 
			// textBox16
			// 
			this.textBox16.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
			this.textBox16.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.textBox16.Font = new System.Drawing.Font("Verdana", 8.25F);
			this.textBox16.ForeColor = System.Drawing.SystemColors.ControlText;
			this.textBox16.Location = new System.Drawing.Point(137, 107);
			this.textBox16.MaxLength = 50;
			this.textBox16.Name = "textBox16";
			this.textBox16.Size = new System.Drawing.Size(186, 21);
			this.textBox16.TabIndex = 418;
			// 
			// label22
			// 
			this.label22.AutoSize = true;
			this.label22.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.label22.ForeColor = System.Drawing.SystemColors.ControlText;
			this.label22.Location = new System.Drawing.Point(11, 111);
			this.label22.Name = "label22";
			this.label22.Size = new System.Drawing.Size(76, 13);
			this.label22.TabIndex = 419;
			this.label22.Text = "Fax Number";
			// 
			// c1Combo4
			// 
			this.c1Combo4.AddItemSeparator = ';';
			((C1.Win.C1List.ComboBoxContainer)(this.c1Combo4)).BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.c1Combo4.Caption = SmartSelect.LanguageResources.Resource.resDiscountChanged;
			this.c1Combo4.CaptionHeight = 17;
			this.c1Combo4.CellTips = C1.Win.C1List.CellTipEnum.Anchored;
			this.c1Combo4.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
			this.c1Combo4.ColumnCaptionHeight = 17;
			this.c1Combo4.ColumnFooterHeight = 17;
			((C1.Win.C1List.ComboBoxContainer)(this.c1Combo4)).ComboStyle = C1.Win.C1List.ComboStyleEnum.DropdownList;
			((C1.Win.C1List.ComboBoxContainer)(this.c1Combo4)).ContentHeight = 16;
			this.c1Combo4.DeadAreaBackColor = System.Drawing.Color.Empty;
			this.c1Combo4.EditorBackColor = System.Drawing.SystemColors.Window;
			this.c1Combo4.EditorFont = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.c1Combo4.EditorForeColor = System.Drawing.SystemColors.WindowText;
		}
	}
}
