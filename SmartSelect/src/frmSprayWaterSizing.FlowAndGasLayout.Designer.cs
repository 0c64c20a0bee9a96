using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;
using System.Data;


namespace SmartSelect
{
	public partial class frmSprayWaterSizing : System.Windows.Forms.Form
	{
		private void InitializeComponentPart3()
		{
			System.ComponentModel.ComponentResourceManager resources =
				new System.ComponentModel.ComponentResourceManager(
					typeof(frmSprayWaterSizing));
			this.lblSWCustVPress4.TextAlign =
				System.Drawing.ContentAlignment.MiddleCenter;
			this.lblSWCustVPress4.Visible = false;
			this.lblSWCustVisc3.Font =
				new System.Drawing.Font("Verdana", 8.25f,
					System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point,
					((byte)(0)));
			this.lblSWCustVisc3.Location = new System.Drawing.Point(326, 184);
			this.lblSWCustVisc3.Margin = new System.Windows.Forms.Padding(0, 3, 0, 3);
			this.lblSWCustVisc3.Name = "lblSWCustVisc3";
			this.lblSWCustVisc3.Size = new System.Drawing.Size(11, 14);
			this.lblSWCustVisc3.TabIndex = 486;
			this.lblSWCustVisc3.Text = "*";
			this.lblSWCustVisc3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.lblSWCustVisc3.Visible = false;
			this.lblSWCustVPress3.Font =
				new System.Drawing.Font("Verdana", 8.25f,
					System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point,
					((byte)(0)));
			this.lblSWCustVPress3.Location = new System.Drawing.Point(326, 144);
			this.lblSWCustVPress3.Margin = new System.Windows.Forms.Padding(0, 3, 0, 3);
			this.lblSWCustVPress3.Name = "lblSWCustVPress3";
			this.lblSWCustVPress3.Size = new System.Drawing.Size(11, 14);
			this.lblSWCustVPress3.TabIndex = 485;
			this.lblSWCustVPress3.Text = "*";
			this.lblSWCustVPress3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.lblSWCustVPress3.Visible = false;
			this.lblSWCustVisc2.Font =
				new System.Drawing.Font("Verdana", 8.25f,
					System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point,
					((byte)(0)));
			this.lblSWCustVisc2.Location = new System.Drawing.Point(256, 182);
			this.lblSWCustVisc2.Margin = new System.Windows.Forms.Padding(0, 3, 0, 3);
			this.lblSWCustVisc2.Name = "lblSWCustVisc2";
			this.lblSWCustVisc2.Size = new System.Drawing.Size(11, 14);
			this.lblSWCustVisc2.TabIndex = 483;
			this.lblSWCustVisc2.Text = "*";
			this.lblSWCustVisc2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.lblSWCustVisc2.Visible = false;
			this.cmdSWCopyService4.Font =
				new System.Drawing.Font("Verdana", 8.25f,
					System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point,
					((byte)(0)));
			this.cmdSWCopyService4.Location = new System.Drawing.Point(399, 1);
			this.cmdSWCopyService4.Name = "cmdSWCopyService4";
			this.cmdSWCopyService4.Size = new System.Drawing.Size(15, 19);
			this.cmdSWCopyService4.TabIndex = 457;
			this.cmdSWCopyService4.UseVisualStyleBackColor = true;
			this.lblSWCustVPress2.Font =
				new System.Drawing.Font("Verdana", 8.25f,
					System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point,
					((byte)(0)));
			this.lblSWCustVPress2.Location = new System.Drawing.Point(256, 143);
			this.lblSWCustVPress2.Margin = new System.Windows.Forms.Padding(0, 3, 0, 3);
			this.lblSWCustVPress2.Name = "lblSWCustVPress2";
			this.lblSWCustVPress2.Size = new System.Drawing.Size(11, 14);
			this.lblSWCustVPress2.TabIndex = 482;
			this.lblSWCustVPress2.Text = "*";
			this.lblSWCustVPress2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.lblSWCustVPress2.Visible = false;
			this.lblSWCustVisc1.Font =
				new System.Drawing.Font("Verdana", 8.25f,
					System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point,
					((byte)(0)));
			this.lblSWCustVisc1.Location = new System.Drawing.Point(187, 182);
			this.lblSWCustVisc1.Margin = new System.Windows.Forms.Padding(0, 3, 0, 3);
			this.lblSWCustVisc1.Name = "lblSWCustVisc1";
			this.lblSWCustVisc1.Size = new System.Drawing.Size(11, 14);
			this.lblSWCustVisc1.TabIndex = 480;
			this.lblSWCustVisc1.Text = "*";
			this.lblSWCustVisc1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.lblSWCustVisc1.Visible = false;
			this.cboSWGasProperties.AddItemSeparator = ';';
			this.cboSWGasProperties.Caption =
				global::SmartSelect.LanguageResources.Resource.resDiscountChanged;
			this.cboSWGasProperties.CaptionHeight = 17;
			this.cboSWGasProperties.CellTips = C1.Win.C1List.CellTipEnum.Floating;
			this.cboSWGasProperties.CellTipsDelay = 10;
			this.cboSWGasProperties.CharacterCasing =
				System.Windows.Forms.CharacterCasing.Normal;
			this.cboSWGasProperties.ColumnCaptionHeight = 17;
			this.cboSWGasProperties.ColumnFooterHeight = 17;
			this.cboSWGasProperties.ColumnHeaders = false;
			this.cboSWGasProperties.ComboStyle = C1.Win.C1List.ComboStyleEnum.DropdownList;
			this.cboSWGasProperties.ContentHeight = 16;
			this.cboSWGasProperties.DeadAreaBackColor = System.Drawing.Color.Empty;
			this.cboSWGasProperties.EditorBackColor = System.Drawing.SystemColors.Window;
			this.cboSWGasProperties.EditorFont =
				new System.Drawing.Font("Verdana", 8.25f,
					System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point,
					((byte)(0)));
			this.cboSWGasProperties.EditorForeColor = System.Drawing.SystemColors.WindowText;
			this.cboSWGasProperties.EditorHeight = 16;
			this.cboSWGasProperties.ExtendRightColumn = true;
			this.cboSWGasProperties.FlatStyle = C1.Win.C1List.FlatModeEnum.Standard;
			this.cboSWGasProperties.Font =
				new System.Drawing.Font("Verdana", 8.25f,
					System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point,
					((byte)(0)));
			this.cboSWGasProperties.Images.Add(
				((System.Drawing.Image)(resources.GetObject("cboSWGasProperties.Images"))));
			this.cboSWGasProperties.ItemHeight = 15;
			this.cboSWGasProperties.Location = new System.Drawing.Point(3, 160);
			this.cboSWGasProperties.MatchEntryTimeout = ((long)(2000));
			this.cboSWGasProperties.MaxDropDownItems = ((short)(5));
			this.cboSWGasProperties.MaxLength = 32767;
			this.cboSWGasProperties.MouseCursor = System.Windows.Forms.Cursors.Default;
			this.cboSWGasProperties.Name = "cboSWGasProperties";
			this.cboSWGasProperties.RowSubDividerColor = System.Drawing.Color.DarkGray;
			this.cboSWGasProperties.Size = new System.Drawing.Size(127, 22);
			this.cboSWGasProperties.TabIndex = 457;
			this.cboSWGasProperties.Visible = false;
			this.cboSWGasProperties.VisualStyle = C1.Win.C1List.VisualStyle.Office2007Black;
			this.cboSWGasProperties.PropBag = resources.GetString("cboSWGasProperties.PropBag");
			this.lblSWCustVPress1.Font =
				new System.Drawing.Font("Verdana", 8.25f,
					System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point,
					((byte)(0)));
			this.lblSWCustVPress1.Location = new System.Drawing.Point(187, 142);
			this.lblSWCustVPress1.Margin = new System.Windows.Forms.Padding(0, 3, 0, 3);
			this.lblSWCustVPress1.Name = "lblSWCustVPress1";
			this.lblSWCustVPress1.Size = new System.Drawing.Size(11, 14);
			this.lblSWCustVPress1.TabIndex = 479;
			this.lblSWCustVPress1.Text = "*";
			this.lblSWCustVPress1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.lblSWCustVPress1.Visible = false;
			this.label32.AutoSize = true;
			this.label32.Font =
				new System.Drawing.Font("Verdana", 8.25f,
					System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point,
					((byte)(0)));
			this.label32.Location = new System.Drawing.Point(120, 168);
			this.label32.Name = "label32";
			this.label32.Size = new System.Drawing.Size(13, 13);
			this.label32.TabIndex = 472;
			this.label32.Text = "c";
			this.txtSWSpecificHeat5.BorderStyle =
				System.Windows.Forms.BorderStyle.FixedSingle;
			this.txtSWSpecificHeat5.Font =
				new System.Drawing.Font("Verdana", 8.25f,
					System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point,
					((byte)(0)));
			this.txtSWSpecificHeat5.Location = new System.Drawing.Point(409, 220);
			this.txtSWSpecificHeat5.Name = "txtSWSpecificHeat5";
			this.txtSWSpecificHeat5.Size = new System.Drawing.Size(66, 21);
			this.txtSWSpecificHeat5.TabIndex = 75;
			this.txtSWSpecificHeat5.Visible = false;
			this.txtSWLiquidGF5.BorderStyle =
				System.Windows.Forms.BorderStyle.FixedSingle;
			this.txtSWLiquidGF5.Font =
				new System.Drawing.Font("Verdana", 8.25f,
					System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point,
					((byte)(0)));
			this.txtSWLiquidGF5.Location = new System.Drawing.Point(409, 200);
			this.txtSWLiquidGF5.Name = "txtSWLiquidGF5";
			this.txtSWLiquidGF5.Size = new System.Drawing.Size(66, 21);
			this.txtSWLiquidGF5.TabIndex = 74;
			this.txtSWViscosity5.BackColor = System.Drawing.Color.White;
			this.txtSWViscosity5.BorderStyle =
				System.Windows.Forms.BorderStyle.FixedSingle;
			this.txtSWViscosity5.Font =
				new System.Drawing.Font("Verdana", 8.25f,
					System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point,
					((byte)(0)));
			this.txtSWViscosity5.Location = new System.Drawing.Point(409, 180);
			this.txtSWViscosity5.Name = "txtSWViscosity5";
			this.txtSWViscosity5.Size = new System.Drawing.Size(66, 21);
			this.txtSWViscosity5.TabIndex = 73;
			this.txtSWCriticalPressure5.BackColor = System.Drawing.Color.White;
			this.txtSWCriticalPressure5.BorderStyle =
				System.Windows.Forms.BorderStyle.FixedSingle;
			this.txtSWCriticalPressure5.Font =
				new System.Drawing.Font("Verdana", 8.25f,
					System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point,
					((byte)(0)));
			this.txtSWCriticalPressure5.Location = new System.Drawing.Point(409, 160);
			this.txtSWCriticalPressure5.Name = "txtSWCriticalPressure5";
			this.txtSWCriticalPressure5.Size = new System.Drawing.Size(66, 21);
			this.txtSWCriticalPressure5.TabIndex = 72;
			this.txtSWVapourPressure5.BackColor = System.Drawing.Color.White;
			this.txtSWVapourPressure5.BorderStyle =
				System.Windows.Forms.BorderStyle.FixedSingle;
			this.txtSWVapourPressure5.Font =
				new System.Drawing.Font("Verdana", 8.25f,
					System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point,
					((byte)(0)));
			this.txtSWVapourPressure5.Location = new System.Drawing.Point(409, 140);
			this.txtSWVapourPressure5.Name = "txtSWVapourPressure5";
			this.txtSWVapourPressure5.Size = new System.Drawing.Size(66, 21);
			this.txtSWVapourPressure5.TabIndex = 71;
			this.txtSWPressureDrop5.BackColor = System.Drawing.Color.Gainsboro;
			this.txtSWPressureDrop5.BorderStyle =
				System.Windows.Forms.BorderStyle.FixedSingle;
			this.txtSWPressureDrop5.Font =
				new System.Drawing.Font("Verdana", 8.25f,
					System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point,
					((byte)(0)));
			this.txtSWPressureDrop5.Location = new System.Drawing.Point(409, 100);
			this.txtSWPressureDrop5.Name = "txtSWPressureDrop5";
			this.txtSWPressureDrop5.Size = new System.Drawing.Size(66, 21);
			this.txtSWPressureDrop5.TabIndex = 69;
			this.txtSWFlowrate5.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.txtSWFlowrate5.Font =
				new System.Drawing.Font("Verdana", 8.25f,
					System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point,
					((byte)(0)));
			this.txtSWFlowrate5.Location = new System.Drawing.Point(409, 40);
			this.txtSWFlowrate5.MaxLength = 13;
			this.txtSWFlowrate5.Name = "txtSWFlowrate5";
			this.txtSWFlowrate5.Size = new System.Drawing.Size(66, 21);
			this.txtSWFlowrate5.TabIndex = 66;
			this.txtSWTotalFlowrate5.BorderStyle =
				System.Windows.Forms.BorderStyle.FixedSingle;
			this.txtSWTotalFlowrate5.Font =
				new System.Drawing.Font("Verdana", 8.25f,
					System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point,
					((byte)(0)));
			this.txtSWTotalFlowrate5.Location = new System.Drawing.Point(409, 20);
			this.txtSWTotalFlowrate5.MaxLength = 13;
			this.txtSWTotalFlowrate5.Name = "txtSWTotalFlowrate5";
			this.txtSWTotalFlowrate5.Size = new System.Drawing.Size(66, 21);
			this.txtSWTotalFlowrate5.TabIndex = 65;
			this.txtSWTotalFlowrate5.Visible = false;
			this.lblSWGamma.AutoSize = true;
			this.lblSWGamma.BackColor = System.Drawing.Color.Transparent;
			this.lblSWGamma.Font =
				new System.Drawing.Font("Symbol", 9f, System.Drawing.FontStyle.Regular,
					System.Drawing.GraphicsUnit.Point, ((byte)(2)));
			this.lblSWGamma.ForeColor = System.Drawing.Color.Black;
			this.lblSWGamma.Location = new System.Drawing.Point(122, 141);
			this.lblSWGamma.Name = "lblSWGamma";
			this.lblSWGamma.Size = new System.Drawing.Size(12, 15);
			this.lblSWGamma.TabIndex = 462;
			this.lblSWGamma.Text = "g";
			this.lblSWKCompressFactor.AutoSize = true;
			this.lblSWKCompressFactor.BackColor = System.Drawing.Color.Transparent;
			this.lblSWKCompressFactor.Font =
				new System.Drawing.Font("Symbol", 9f, System.Drawing.FontStyle.Regular,
					System.Drawing.GraphicsUnit.Point, ((byte)(2)));
			this.lblSWKCompressFactor.ForeColor = System.Drawing.Color.Black;
			this.lblSWKCompressFactor.Location = new System.Drawing.Point(122, 220);
			this.lblSWKCompressFactor.Name = "lblSWKCompressFactor";
			this.lblSWKCompressFactor.Size = new System.Drawing.Size(12, 15);
			this.lblSWKCompressFactor.TabIndex = 385;
			this.lblSWKCompressFactor.Text = "g";
			this.lblSWKCompressFactor.Visible = false;
			this.cboSWFlowRateType.AddItemSeparator = ';';
			this.cboSWFlowRateType.Caption =
				global::SmartSelect.LanguageResources.Resource.resDiscountChanged;
			this.cboSWFlowRateType.CaptionHeight = 17;
			this.cboSWFlowRateType.CellTips = C1.Win.C1List.CellTipEnum.Floating;
			this.cboSWFlowRateType.CellTipsDelay = 10;
			this.cboSWFlowRateType.CharacterCasing =
				System.Windows.Forms.CharacterCasing.Normal;
			this.cboSWFlowRateType.ColumnCaptionHeight = 17;
			this.cboSWFlowRateType.ColumnFooterHeight = 17;
			this.cboSWFlowRateType.ComboStyle = C1.Win.C1List.ComboStyleEnum.DropdownList;
			this.cboSWFlowRateType.ContentHeight = 16;
			this.cboSWFlowRateType.DeadAreaBackColor = System.Drawing.Color.Empty;
			this.cboSWFlowRateType.EditorBackColor = System.Drawing.SystemColors.Window;
			this.cboSWFlowRateType.EditorFont =
				new System.Drawing.Font("Verdana", 8.25f,
					System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point,
					((byte)(0)));
			this.cboSWFlowRateType.EditorForeColor = System.Drawing.SystemColors.WindowText;
			this.cboSWFlowRateType.EditorHeight = 16;
			this.cboSWFlowRateType.ExtendRightColumn = true;
			this.cboSWFlowRateType.FlatStyle = C1.Win.C1List.FlatModeEnum.Standard;
			this.cboSWFlowRateType.Font =
				new System.Drawing.Font("Verdana", 8.25f,
					System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point,
					((byte)(0)));
			this.cboSWFlowRateType.Images.Add(
				((System.Drawing.Image)(resources.GetObject("cboSWFlowRateType.Images"))));
			this.cboSWFlowRateType.ItemHeight = 15;
			this.cboSWFlowRateType.Location = new System.Drawing.Point(2, 38);
			this.cboSWFlowRateType.MatchEntryTimeout = ((long)(2000));
			this.cboSWFlowRateType.MaxDropDownItems = ((short)(5));
			this.cboSWFlowRateType.MaxLength = 32767;
			this.cboSWFlowRateType.MouseCursor = System.Windows.Forms.Cursors.Default;
			this.cboSWFlowRateType.Name = "cboSWFlowRateType";
			this.cboSWFlowRateType.RowSubDividerColor = System.Drawing.Color.DarkGray;
			this.cboSWFlowRateType.Size = new System.Drawing.Size(65, 22);
			this.cboSWFlowRateType.TabIndex = 461;
			this.cboSWFlowRateType.Visible = false;
			this.cboSWFlowRateType.VisualStyle = C1.Win.C1List.VisualStyle.Office2007Black;
			this.cboSWFlowRateType.PropBag = resources.GetString("cboSWFlowRateType.PropBag");
			this.cmdSWCopyService3.Font =
				new System.Drawing.Font("Verdana", 8.25f,
					System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point,
					((byte)(0)));
			this.cmdSWCopyService3.Location = new System.Drawing.Point(331, 1);
			this.cmdSWCopyService3.Name = "cmdSWCopyService3";
			this.cmdSWCopyService3.Size = new System.Drawing.Size(15, 19);
			this.cmdSWCopyService3.TabIndex = 455;
			this.cmdSWCopyService3.UseVisualStyleBackColor = true;
			this.cmdSWCopyService2.Font =
				new System.Drawing.Font("Verdana", 8.25f,
					System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point,
					((byte)(0)));
			this.cmdSWCopyService2.Location = new System.Drawing.Point(261, 1);
			this.cmdSWCopyService2.Name = "cmdSWCopyService2";
			this.cmdSWCopyService2.Size = new System.Drawing.Size(15, 19);
			this.cmdSWCopyService2.TabIndex = 453;
			this.cmdSWCopyService2.UseVisualStyleBackColor = true;
			this.cmdSWCopyService1.Font =
				new System.Drawing.Font("Verdana", 8.25f,
					System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point,
					((byte)(0)));
			this.cmdSWCopyService1.Location = new System.Drawing.Point(192, 1);
			this.cmdSWCopyService1.Name = "cmdSWCopyService1";
			this.cmdSWCopyService1.Size = new System.Drawing.Size(15, 19);
			this.cmdSWCopyService1.TabIndex = 451;
			this.cmdSWCopyService1.UseVisualStyleBackColor = true;
			this.lblSWGFSubScript.AutoSize = true;
			this.lblSWGFSubScript.Font =
				new System.Drawing.Font("Microsoft Sans Serif", 6.75f,
					System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point,
					((byte)(0)));
			this.lblSWGFSubScript.Location = new System.Drawing.Point(122, 208);
			this.lblSWGFSubScript.Name = "lblSWGFSubScript";
			this.lblSWGFSubScript.Size = new System.Drawing.Size(8, 12);
			this.lblSWGFSubScript.TabIndex = 456;
			this.lblSWGFSubScript.Text = "f";
			this.lblSWFLowRate.BackColor = System.Drawing.Color.Transparent;
			this.lblSWFLowRate.Font =
				new System.Drawing.Font("Verdana", 8.25f,
					System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point,
					((byte)(0)));
			this.lblSWFLowRate.ForeColor = System.Drawing.Color.Black;
			this.lblSWFLowRate.Location = new System.Drawing.Point(68, 44);
			this.lblSWFLowRate.Name = "lblSWFLowRate";
			this.lblSWFLowRate.Size = new System.Drawing.Size(62, 13);
			this.lblSWFLowRate.TabIndex = 338;
			this.lblSWFLowRate.Text = "Flow Rate";
			this.lblSWInletPressure.BackColor = System.Drawing.Color.Transparent;
			this.lblSWInletPressure.Font =
				new System.Drawing.Font("Verdana", 8.25f,
					System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point,
					((byte)(0)));
			this.lblSWInletPressure.ForeColor = System.Drawing.Color.Black;
			this.lblSWInletPressure.Location = new System.Drawing.Point(1, 64);
			this.lblSWInletPressure.Name = "lblSWInletPressure";
			this.lblSWInletPressure.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this.lblSWInletPressure.Size = new System.Drawing.Size(121, 13);
			this.lblSWInletPressure.TabIndex = 339;
			this.lblSWInletPressure.Text = "Inlet Pressure, P";
			this.lblSWInletTemperature.BackColor = System.Drawing.Color.Transparent;
			this.lblSWInletTemperature.Font =
				new System.Drawing.Font("Verdana", 8.25f,
					System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point,
					((byte)(0)));
			this.lblSWInletTemperature.ForeColor = System.Drawing.Color.Black;
			this.lblSWInletTemperature.Location = new System.Drawing.Point(-4, 124);
			this.lblSWInletTemperature.Name = "lblSWInletTemperature";
			this.lblSWInletTemperature.Size = new System.Drawing.Size(129, 13);
			this.lblSWInletTemperature.TabIndex = 340;
			this.lblSWInletTemperature.Text = "Inlet Temperature, T";
			this.lblSWCriticalPressOrZ.BackColor = System.Drawing.Color.Transparent;
			this.lblSWCriticalPressOrZ.Font =
				new System.Drawing.Font("Verdana", 8.25f,
					System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point,
					((byte)(0)));
			this.lblSWCriticalPressOrZ.ForeColor = System.Drawing.Color.Black;
			this.lblSWCriticalPressOrZ.Location = new System.Drawing.Point(-2, 165);
			this.lblSWCriticalPressOrZ.Name = "lblSWCriticalPressOrZ";
			this.lblSWCriticalPressOrZ.Size = new System.Drawing.Size(126, 16);
			this.lblSWCriticalPressOrZ.TabIndex = 342;
			this.lblSWCriticalPressOrZ.Text = "Critical Pressure, P";
			this.lblSWCriticalPressOrZ.TextAlign =
				System.Drawing.ContentAlignment.TopRight;
			this.txtSWTemperature5.BorderStyle =
				System.Windows.Forms.BorderStyle.FixedSingle;
			this.txtSWTemperature5.Font =
				new System.Drawing.Font("Verdana", 8.25f,
					System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point,
					((byte)(0)));
			this.txtSWTemperature5.Location = new System.Drawing.Point(409, 120);
			this.txtSWTemperature5.Name = "txtSWTemperature5";
			this.txtSWTemperature5.Size = new System.Drawing.Size(66, 21);
			this.txtSWTemperature5.TabIndex = 70;
			this.lblSWSpecficGravity.BackColor = System.Drawing.Color.Transparent;
			this.lblSWSpecficGravity.Font =
				new System.Drawing.Font("Verdana", 8.25f,
					System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point,
					((byte)(0)));
			this.lblSWSpecficGravity.ForeColor = System.Drawing.Color.Black;
			this.lblSWSpecficGravity.Location = new System.Drawing.Point(2, 203);
			this.lblSWSpecficGravity.Name = "lblSWSpecficGravity";
			this.lblSWSpecficGravity.Size = new System.Drawing.Size(124, 19);
			this.lblSWSpecficGravity.TabIndex = 344;
			this.lblSWSpecficGravity.Text = "Specific Gravity, G";
			this.lblSWSpecficGravity.TextAlign =
				System.Drawing.ContentAlignment.TopRight;
			this.txtSWOutletPressure5.BorderStyle =
				System.Windows.Forms.BorderStyle.FixedSingle;
			this.txtSWOutletPressure5.Font =
				new System.Drawing.Font("Verdana", 8.25f,
					System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point,
					((byte)(0)));
			this.txtSWOutletPressure5.Location = new System.Drawing.Point(409, 80);
			this.txtSWOutletPressure5.Name = "txtSWOutletPressure5";
			this.txtSWOutletPressure5.Size = new System.Drawing.Size(66, 21);
			this.txtSWOutletPressure5.TabIndex = 68;
			this.txtSWInletPressure5.BorderStyle =
				System.Windows.Forms.BorderStyle.FixedSingle;
			this.txtSWInletPressure5.Font =
				new System.Drawing.Font("Verdana", 8.25f,
					System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point,
					((byte)(0)));
			this.txtSWInletPressure5.Location = new System.Drawing.Point(409, 60);
			this.txtSWInletPressure5.Name = "txtSWInletPressure5";
			this.txtSWInletPressure5.Size = new System.Drawing.Size(66, 21);
			this.txtSWInletPressure5.TabIndex = 67;
			this.rbSWPressureDrop.BackColor = System.Drawing.Color.Transparent;
			this.rbSWPressureDrop.Font =
				new System.Drawing.Font("Verdana", 8.25f,
					System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point,
					((byte)(0)));
			this.rbSWPressureDrop.ForeColor = System.Drawing.Color.Black;
			this.rbSWPressureDrop.Location = new System.Drawing.Point(0, 102);
			this.rbSWPressureDrop.Name = "rbSWPressureDrop";
			this.rbSWPressureDrop.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this.rbSWPressureDrop.Size = new System.Drawing.Size(132, 17);
			this.rbSWPressureDrop.TabIndex = 0;
			this.rbSWPressureDrop.Text = "Diff. Pressure, ΔP";
			this.rbSWPressureDrop.TextAlign = System.Drawing.ContentAlignment.TopLeft;
			this.rbSWPressureDrop.UseVisualStyleBackColor = false;
			this.txtSWSpecificHeat4.BorderStyle =
				System.Windows.Forms.BorderStyle.FixedSingle;
			this.txtSWSpecificHeat4.Font =
				new System.Drawing.Font("Verdana", 8.25f,
					System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point,
					((byte)(0)));
			this.txtSWSpecificHeat4.Location = new System.Drawing.Point(341, 220);
			this.txtSWSpecificHeat4.Name = "txtSWSpecificHeat4";
			this.txtSWSpecificHeat4.Size = new System.Drawing.Size(66, 21);
			this.txtSWSpecificHeat4.TabIndex = 64;
			this.txtSWSpecificHeat4.Visible = false;
			this.lblSWTotalFlowRate.BackColor = System.Drawing.Color.Transparent;
			this.lblSWTotalFlowRate.Font =
				new System.Drawing.Font("Verdana", 8.25f,
					System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point,
					((byte)(0)));
			this.lblSWTotalFlowRate.ForeColor = System.Drawing.Color.Black;
			this.lblSWTotalFlowRate.Location = new System.Drawing.Point(2, 22);
			this.lblSWTotalFlowRate.Name = "lblSWTotalFlowRate";
			this.lblSWTotalFlowRate.Size = new System.Drawing.Size(132, 15);
			this.lblSWTotalFlowRate.TabIndex = 389;
			this.lblSWTotalFlowRate.Text = "Total Flow Rate";
			this.lblSWTotalFlowRate.TextAlign = System.Drawing.ContentAlignment.TopRight;
			this.lblSWTotalFlowRate.Visible = false;
			this.txtSWSpecificHeat3.BorderStyle =
				System.Windows.Forms.BorderStyle.FixedSingle;
			this.txtSWSpecificHeat3.Font =
				new System.Drawing.Font("Verdana", 8.25f,
					System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point,
					((byte)(0)));
			this.txtSWSpecificHeat3.Location = new System.Drawing.Point(272, 220);
			this.txtSWSpecificHeat3.Name = "txtSWSpecificHeat3";
			this.txtSWSpecificHeat3.Size = new System.Drawing.Size(66, 21);
			this.txtSWSpecificHeat3.TabIndex = 53;
			this.txtSWSpecificHeat3.Visible = false;
			this.txtSWSpecificHeat2.BorderStyle =
				System.Windows.Forms.BorderStyle.FixedSingle;
			this.txtSWSpecificHeat2.Font =
				new System.Drawing.Font("Verdana", 8.25f,
					System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point,
					((byte)(0)));
			this.txtSWSpecificHeat2.Location = new System.Drawing.Point(203, 220);
			this.txtSWSpecificHeat2.Name = "txtSWSpecificHeat2";
			this.txtSWSpecificHeat2.Size = new System.Drawing.Size(66, 21);
			this.txtSWSpecificHeat2.TabIndex = 42;
			this.txtSWSpecificHeat2.Visible = false;
			this.txtSWTotalFlowrate2.BorderStyle =
				System.Windows.Forms.BorderStyle.FixedSingle;
			this.txtSWTotalFlowrate2.Font =
				new System.Drawing.Font("Verdana", 8.25f,
					System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point,
					((byte)(0)));
			this.txtSWTotalFlowrate2.Location = new System.Drawing.Point(203, 20);
			this.txtSWTotalFlowrate2.MaxLength = 13;
			this.txtSWTotalFlowrate2.Name = "txtSWTotalFlowrate2";
			this.txtSWTotalFlowrate2.Size = new System.Drawing.Size(66, 21);
			this.txtSWTotalFlowrate2.TabIndex = 32;
			this.txtSWTotalFlowrate2.Visible = false;
			this.txtSWSpecificHeat1.BorderStyle =
				System.Windows.Forms.BorderStyle.FixedSingle;
			this.txtSWSpecificHeat1.Font =
				new System.Drawing.Font("Verdana", 8.25f,
					System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point,
					((byte)(0)));
			this.txtSWSpecificHeat1.Location = new System.Drawing.Point(134, 220);
			this.txtSWSpecificHeat1.Name = "txtSWSpecificHeat1";
			this.txtSWSpecificHeat1.Size = new System.Drawing.Size(66, 21);
			this.txtSWSpecificHeat1.TabIndex = 31;
			this.txtSWSpecificHeat1.Visible = false;
			this.txtSWTotalFlowrate3.BorderStyle =
				System.Windows.Forms.BorderStyle.FixedSingle;
			this.txtSWTotalFlowrate3.Font =
				new System.Drawing.Font("Verdana", 8.25f,
					System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point,
					((byte)(0)));
			this.txtSWTotalFlowrate3.Location = new System.Drawing.Point(272, 20);
			this.txtSWTotalFlowrate3.MaxLength = 13;
			this.txtSWTotalFlowrate3.Name = "txtSWTotalFlowrate3";
			this.txtSWTotalFlowrate3.Size = new System.Drawing.Size(66, 21);
			this.txtSWTotalFlowrate3.TabIndex = 43;
			this.txtSWTotalFlowrate3.Visible = false;
			this.txtSWLiquidGF4.BorderStyle =
				System.Windows.Forms.BorderStyle.FixedSingle;
			this.txtSWLiquidGF4.Font =
				new System.Drawing.Font("Verdana", 8.25f,
					System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point,
					((byte)(0)));
			this.txtSWLiquidGF4.Location = new System.Drawing.Point(341, 200);
			this.txtSWLiquidGF4.Name = "txtSWLiquidGF4";
			this.txtSWLiquidGF4.Size = new System.Drawing.Size(66, 21);
			this.txtSWLiquidGF4.TabIndex = 63;
			this.txtSWTotalFlowrate4.BorderStyle =
				System.Windows.Forms.BorderStyle.FixedSingle;
			this.txtSWTotalFlowrate4.Font =
				new System.Drawing.Font("Verdana", 8.25f,
					System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point,
					((byte)(0)));
			this.txtSWTotalFlowrate4.Location = new System.Drawing.Point(341, 20);
			this.txtSWTotalFlowrate4.MaxLength = 13;
			this.txtSWTotalFlowrate4.Name = "txtSWTotalFlowrate4";
			this.txtSWTotalFlowrate4.Size = new System.Drawing.Size(66, 21);
			this.txtSWTotalFlowrate4.TabIndex = 54;
			this.txtSWTotalFlowrate4.Visible = false;
			this.txtSWLiquidGF3.BorderStyle =
				System.Windows.Forms.BorderStyle.FixedSingle;
			this.txtSWLiquidGF3.Font =
				new System.Drawing.Font("Verdana", 8.25f,
					System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point,
					((byte)(0)));
			this.txtSWLiquidGF3.Location = new System.Drawing.Point(272, 200);
			this.txtSWLiquidGF3.Name = "txtSWLiquidGF3";
			this.txtSWLiquidGF3.Size = new System.Drawing.Size(66, 21);
			this.txtSWLiquidGF3.TabIndex = 52;
			this.txtSWLiquidGF2.BorderStyle =
				System.Windows.Forms.BorderStyle.FixedSingle;
			this.txtSWLiquidGF2.Font =
				new System.Drawing.Font("Verdana", 8.25f,
					System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point,
					((byte)(0)));
			this.txtSWLiquidGF2.Location = new System.Drawing.Point(203, 200);
			this.txtSWLiquidGF2.Name = "txtSWLiquidGF2";
			this.txtSWLiquidGF2.Size = new System.Drawing.Size(66, 21);
			this.txtSWLiquidGF2.TabIndex = 41;
			this.txtSWLiquidGF1.BorderStyle =
				System.Windows.Forms.BorderStyle.FixedSingle;
			this.txtSWLiquidGF1.Font =
				new System.Drawing.Font("Verdana", 8.25f,
					System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point,
					((byte)(0)));
			this.txtSWLiquidGF1.Location = new System.Drawing.Point(134, 200);
			this.txtSWLiquidGF1.Name = "txtSWLiquidGF1";
			this.txtSWLiquidGF1.Size = new System.Drawing.Size(66, 21);
			this.txtSWLiquidGF1.TabIndex = 30;
			this.txtSWFlowrate3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.txtSWFlowrate3.Font =
				new System.Drawing.Font("Verdana", 8.25f,
					System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point,
					((byte)(0)));
			this.txtSWFlowrate3.Location = new System.Drawing.Point(272, 40);
			this.txtSWFlowrate3.MaxLength = 13;
			this.txtSWFlowrate3.Name = "txtSWFlowrate3";
			this.txtSWFlowrate3.Size = new System.Drawing.Size(66, 21);
			this.txtSWFlowrate3.TabIndex = 44;
			this.txtSWViscosity4.BackColor = System.Drawing.Color.White;
			this.txtSWViscosity4.BorderStyle =
				System.Windows.Forms.BorderStyle.FixedSingle;
			this.txtSWViscosity4.Font =
				new System.Drawing.Font("Verdana", 8.25f,
					System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point,
					((byte)(0)));
			this.txtSWViscosity4.Location = new System.Drawing.Point(341, 180);
			this.txtSWViscosity4.Name = "txtSWViscosity4";
			this.txtSWViscosity4.Size = new System.Drawing.Size(66, 21);
			this.txtSWViscosity4.TabIndex = 62;
			this.txtSWFlowrate4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.txtSWFlowrate4.Font =
				new System.Drawing.Font("Verdana", 8.25f,
					System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point,
					((byte)(0)));
			this.txtSWFlowrate4.Location = new System.Drawing.Point(341, 40);
			this.txtSWFlowrate4.MaxLength = 13;
			this.txtSWFlowrate4.Name = "txtSWFlowrate4";
			this.txtSWFlowrate4.Size = new System.Drawing.Size(66, 21);
			this.txtSWFlowrate4.TabIndex = 55;
			this.txtSWViscosity3.BackColor = System.Drawing.Color.White;
			this.txtSWViscosity3.BorderStyle =
				System.Windows.Forms.BorderStyle.FixedSingle;
			this.txtSWViscosity3.Font =
				new System.Drawing.Font("Verdana", 8.25f,
					System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point,
					((byte)(0)));
			this.txtSWViscosity3.Location = new System.Drawing.Point(272, 180);
			this.txtSWViscosity3.Name = "txtSWViscosity3";
			this.txtSWViscosity3.Size = new System.Drawing.Size(66, 21);
			this.txtSWViscosity3.TabIndex = 51;
			this.txtSWViscosity2.BackColor = System.Drawing.Color.White;
			this.txtSWViscosity2.BorderStyle =
				System.Windows.Forms.BorderStyle.FixedSingle;
			this.txtSWViscosity2.Font =
				new System.Drawing.Font("Verdana", 8.25f,
					System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point,
					((byte)(0)));
			this.txtSWViscosity2.Location = new System.Drawing.Point(203, 180);
			this.txtSWViscosity2.Name = "txtSWViscosity2";
			this.txtSWViscosity2.Size = new System.Drawing.Size(66, 21);
			this.txtSWViscosity2.TabIndex = 40;
			this.txtSWViscosity1.BackColor = System.Drawing.Color.White;
			this.txtSWViscosity1.BorderStyle =
				System.Windows.Forms.BorderStyle.FixedSingle;
			this.txtSWViscosity1.Font =
				new System.Drawing.Font("Verdana", 8.25f,
					System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point,
					((byte)(0)));
			this.txtSWViscosity1.Location = new System.Drawing.Point(134, 180);
			this.txtSWViscosity1.Name = "txtSWViscosity1";
			this.txtSWViscosity1.Size = new System.Drawing.Size(66, 21);
			this.txtSWViscosity1.TabIndex = 29;
			this.txtSWInletPressure3.BorderStyle =
				System.Windows.Forms.BorderStyle.FixedSingle;
			this.txtSWInletPressure3.Font =
				new System.Drawing.Font("Verdana", 8.25f,
					System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point,
					((byte)(0)));
			this.txtSWInletPressure3.Location = new System.Drawing.Point(272, 60);
			this.txtSWInletPressure3.Name = "txtSWInletPressure3";
			this.txtSWInletPressure3.Size = new System.Drawing.Size(66, 21);
			this.txtSWInletPressure3.TabIndex = 45;
			this.txtSWCriticalPressure4.BackColor = System.Drawing.Color.White;
			this.txtSWCriticalPressure4.BorderStyle =
				System.Windows.Forms.BorderStyle.FixedSingle;
			this.txtSWCriticalPressure4.Font =
				new System.Drawing.Font("Verdana", 8.25f,
					System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point,
					((byte)(0)));
			this.txtSWCriticalPressure4.Location = new System.Drawing.Point(341, 160);
			this.txtSWCriticalPressure4.Name = "txtSWCriticalPressure4";
			this.txtSWCriticalPressure4.Size = new System.Drawing.Size(66, 21);
			this.txtSWCriticalPressure4.TabIndex = 61;
			this.lblSWCalc.AutoSize = true;
			this.lblSWCalc.BackColor = System.Drawing.Color.Transparent;
			this.lblSWCalc.Font =
				new System.Drawing.Font("Verdana", 8.25f,
					System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point,
					((byte)(0)));
			this.lblSWCalc.ForeColor = System.Drawing.Color.Black;
			this.lblSWCalc.Location = new System.Drawing.Point(18, 4);
			this.lblSWCalc.Name = "lblSWCalc";
			this.lblSWCalc.Size = new System.Drawing.Size(32, 13);
			this.lblSWCalc.TabIndex = 357;
			this.lblSWCalc.Text = "Calc";
			this.txtSWCriticalPressure3.BackColor = System.Drawing.Color.White;
			this.txtSWCriticalPressure3.BorderStyle =
				System.Windows.Forms.BorderStyle.FixedSingle;
			this.txtSWCriticalPressure3.Font =
				new System.Drawing.Font("Verdana", 8.25f,
					System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point,
					((byte)(0)));
			this.txtSWCriticalPressure3.Location = new System.Drawing.Point(272, 160);
			this.txtSWCriticalPressure3.Name = "txtSWCriticalPressure3";
			this.txtSWCriticalPressure3.Size = new System.Drawing.Size(66, 21);
			this.txtSWCriticalPressure3.TabIndex = 50;
			this.txtSWInletPressure4.BorderStyle =
				System.Windows.Forms.BorderStyle.FixedSingle;
			this.txtSWInletPressure4.Font =
				new System.Drawing.Font("Verdana", 8.25f,
					System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point,
					((byte)(0)));
			this.txtSWInletPressure4.Location = new System.Drawing.Point(341, 60);
			this.txtSWInletPressure4.Name = "txtSWInletPressure4";
			this.txtSWInletPressure4.Size = new System.Drawing.Size(66, 21);
			this.txtSWInletPressure4.TabIndex = 56;
			this.txtSWCriticalPressure2.BackColor = System.Drawing.Color.White;
			this.txtSWCriticalPressure2.BorderStyle =
				System.Windows.Forms.BorderStyle.FixedSingle;
			this.txtSWCriticalPressure2.Font =
				new System.Drawing.Font("Verdana", 8.25f,
					System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point,
					((byte)(0)));
			this.txtSWCriticalPressure2.Location = new System.Drawing.Point(203, 160);
			this.txtSWCriticalPressure2.Name = "txtSWCriticalPressure2";
			this.txtSWCriticalPressure2.Size = new System.Drawing.Size(66, 21);
			this.txtSWCriticalPressure2.TabIndex = 39;
			this.txtSWOutletPressure1.BorderStyle =
				System.Windows.Forms.BorderStyle.FixedSingle;
			this.txtSWOutletPressure1.Font =
				new System.Drawing.Font("Verdana", 8.25f,
					System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point,
					((byte)(0)));
			this.txtSWOutletPressure1.Location = new System.Drawing.Point(134, 80);
			this.txtSWOutletPressure1.Name = "txtSWOutletPressure1";
			this.txtSWOutletPressure1.Size = new System.Drawing.Size(66, 21);
			this.txtSWOutletPressure1.TabIndex = 24;
			this.txtSWCriticalPressure1.BackColor = System.Drawing.Color.White;
			this.txtSWCriticalPressure1.BorderStyle =
				System.Windows.Forms.BorderStyle.FixedSingle;
			this.txtSWCriticalPressure1.Font =
				new System.Drawing.Font("Verdana", 8.25f,
					System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point,
					((byte)(0)));
			this.txtSWCriticalPressure1.Location = new System.Drawing.Point(134, 160);
			this.txtSWCriticalPressure1.Name = "txtSWCriticalPressure1";
			this.txtSWCriticalPressure1.Size = new System.Drawing.Size(66, 21);
			this.txtSWCriticalPressure1.TabIndex = 28;
			this.txtSWOutletPressure2.BorderStyle =
				System.Windows.Forms.BorderStyle.FixedSingle;
			this.txtSWOutletPressure2.Font =
				new System.Drawing.Font("Verdana", 8.25f,
					System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point,
					((byte)(0)));
			this.txtSWOutletPressure2.Location = new System.Drawing.Point(203, 80);
			this.txtSWOutletPressure2.Name = "txtSWOutletPressure2";
			this.txtSWOutletPressure2.Size = new System.Drawing.Size(66, 21);
			this.txtSWOutletPressure2.TabIndex = 35;
			this.txtSWVapourPressure4.BackColor = System.Drawing.Color.White;
			this.txtSWVapourPressure4.BorderStyle =
				System.Windows.Forms.BorderStyle.FixedSingle;
			this.txtSWVapourPressure4.Font =
				new System.Drawing.Font("Verdana", 8.25f,
					System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point,
					((byte)(0)));
			this.txtSWVapourPressure4.Location = new System.Drawing.Point(341, 140);
			this.txtSWVapourPressure4.Name = "txtSWVapourPressure4";
			this.txtSWVapourPressure4.Size = new System.Drawing.Size(66, 21);
			this.txtSWVapourPressure4.TabIndex = 60;
			this.txtSWOutletPressure3.BorderStyle =
				System.Windows.Forms.BorderStyle.FixedSingle;
			this.txtSWOutletPressure3.Font =
				new System.Drawing.Font("Verdana", 8.25f,
					System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point,
					((byte)(0)));
			this.txtSWOutletPressure3.Location = new System.Drawing.Point(272, 80);
			this.txtSWOutletPressure3.Name = "txtSWOutletPressure3";
			this.txtSWOutletPressure3.Size = new System.Drawing.Size(66, 21);
			this.txtSWOutletPressure3.TabIndex = 46;
			this.txtSWVapourPressure3.BackColor = System.Drawing.Color.White;
			this.txtSWVapourPressure3.BorderStyle =
				System.Windows.Forms.BorderStyle.FixedSingle;
			this.txtSWVapourPressure3.Font =
				new System.Drawing.Font("Verdana", 8.25f,
					System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point,
					((byte)(0)));
			this.txtSWVapourPressure3.Location = new System.Drawing.Point(272, 140);
			this.txtSWVapourPressure3.Name = "txtSWVapourPressure3";
			this.txtSWVapourPressure3.Size = new System.Drawing.Size(66, 21);
			this.txtSWVapourPressure3.TabIndex = 49;
			this.txtSWOutletPressure4.BorderStyle =
				System.Windows.Forms.BorderStyle.FixedSingle;
			this.txtSWOutletPressure4.Font =
				new System.Drawing.Font("Verdana", 8.25f,
					System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point,
					((byte)(0)));
			this.txtSWOutletPressure4.Location = new System.Drawing.Point(341, 80);
			this.txtSWOutletPressure4.Name = "txtSWOutletPressure4";
			this.txtSWOutletPressure4.Size = new System.Drawing.Size(66, 21);
			this.txtSWOutletPressure4.TabIndex = 57;
			this.txtSWVapourPressure2.BackColor = System.Drawing.Color.White;
			this.txtSWVapourPressure2.BorderStyle =
				System.Windows.Forms.BorderStyle.FixedSingle;
			this.txtSWVapourPressure2.Font =
				new System.Drawing.Font("Verdana", 8.25f,
					System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point,
					((byte)(0)));
			this.txtSWVapourPressure2.Location = new System.Drawing.Point(203, 140);
			this.txtSWVapourPressure2.Name = "txtSWVapourPressure2";
			this.txtSWVapourPressure2.Size = new System.Drawing.Size(66, 21);
			this.txtSWVapourPressure2.TabIndex = 38;
			this.txtSWPressureDrop1.BackColor = System.Drawing.Color.Gainsboro;
			this.txtSWPressureDrop1.BorderStyle =
				System.Windows.Forms.BorderStyle.FixedSingle;
			this.txtSWPressureDrop1.Font =
				new System.Drawing.Font("Verdana", 8.25f,
					System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point,
					((byte)(0)));
			this.txtSWPressureDrop1.Location = new System.Drawing.Point(134, 100);
			this.txtSWPressureDrop1.Name = "txtSWPressureDrop1";
			this.txtSWPressureDrop1.Size = new System.Drawing.Size(66, 21);
			this.txtSWPressureDrop1.TabIndex = 25;
			this.txtSWVapourPressure1.BackColor = System.Drawing.Color.White;
			this.txtSWVapourPressure1.BorderStyle =
				System.Windows.Forms.BorderStyle.FixedSingle;
			this.txtSWVapourPressure1.Font =
				new System.Drawing.Font("Verdana", 8.25f,
					System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point,
					((byte)(0)));
			this.txtSWVapourPressure1.Location = new System.Drawing.Point(134, 140);
			this.txtSWVapourPressure1.Name = "txtSWVapourPressure1";
			this.txtSWVapourPressure1.Size = new System.Drawing.Size(66, 21);
			this.txtSWVapourPressure1.TabIndex = 27;
			this.txtSWPressureDrop2.BackColor = System.Drawing.Color.Gainsboro;
			this.txtSWPressureDrop2.BorderStyle =
				System.Windows.Forms.BorderStyle.FixedSingle;
			this.txtSWPressureDrop2.Font =
				new System.Drawing.Font("Verdana", 8.25f,
					System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point,
					((byte)(0)));
			this.txtSWPressureDrop2.Location = new System.Drawing.Point(203, 100);
			this.txtSWPressureDrop2.Name = "txtSWPressureDrop2";
			this.txtSWPressureDrop2.Size = new System.Drawing.Size(66, 21);
			this.txtSWPressureDrop2.TabIndex = 36;
			this.txtSWTemperature4.BorderStyle =
				System.Windows.Forms.BorderStyle.FixedSingle;
			this.txtSWTemperature4.Font =
				new System.Drawing.Font("Verdana", 8.25f,
					System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point,
					((byte)(0)));
			this.txtSWTemperature4.Location = new System.Drawing.Point(341, 120);
			this.txtSWTemperature4.Name = "txtSWTemperature4";
			this.txtSWTemperature4.Size = new System.Drawing.Size(66, 21);
			this.txtSWTemperature4.TabIndex = 59;
			this.txtSWPressureDrop3.BackColor = System.Drawing.Color.Gainsboro;
			this.txtSWPressureDrop3.BorderStyle =
				System.Windows.Forms.BorderStyle.FixedSingle;
			this.txtSWPressureDrop3.Font =
				new System.Drawing.Font("Verdana", 8.25f,
					System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point,
					((byte)(0)));
			this.txtSWPressureDrop3.Location = new System.Drawing.Point(272, 100);
			this.txtSWPressureDrop3.Name = "txtSWPressureDrop3";
			this.txtSWPressureDrop3.Size = new System.Drawing.Size(66, 21);
			this.txtSWPressureDrop3.TabIndex = 47;
			this.txtSWTemperature3.BorderStyle =
				System.Windows.Forms.BorderStyle.FixedSingle;
			this.txtSWTemperature3.Font =
				new System.Drawing.Font("Verdana", 8.25f,
					System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point,
					((byte)(0)));
			this.txtSWTemperature3.Location = new System.Drawing.Point(272, 120);
			this.txtSWTemperature3.Name = "txtSWTemperature3";
			this.txtSWTemperature3.Size = new System.Drawing.Size(66, 21);
			this.txtSWTemperature3.TabIndex = 48;
			this.txtSWPressureDrop4.BackColor = System.Drawing.Color.Gainsboro;
			this.txtSWPressureDrop4.BorderStyle =
				System.Windows.Forms.BorderStyle.FixedSingle;
			this.txtSWPressureDrop4.Font =
				new System.Drawing.Font("Verdana", 8.25f,
					System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point,
					((byte)(0)));
			this.txtSWPressureDrop4.Location = new System.Drawing.Point(341, 100);
			this.txtSWPressureDrop4.Name = "txtSWPressureDrop4";
			this.txtSWPressureDrop4.Size = new System.Drawing.Size(66, 21);
			this.txtSWPressureDrop4.TabIndex = 58;
			this.txtSWTemperature2.BorderStyle =
				System.Windows.Forms.BorderStyle.FixedSingle;
			this.txtSWTemperature2.Font =
				new System.Drawing.Font("Verdana", 8.25f,
					System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point,
					((byte)(0)));
			this.txtSWTemperature2.Location = new System.Drawing.Point(203, 120);
			this.txtSWTemperature2.Name = "txtSWTemperature2";
			this.txtSWTemperature2.Size = new System.Drawing.Size(66, 21);
			this.txtSWTemperature2.TabIndex = 37;
			this.txtSWTemperature1.BorderStyle =
				System.Windows.Forms.BorderStyle.FixedSingle;
			this.txtSWTemperature1.Font =
				new System.Drawing.Font("Verdana", 8.25f,
					System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point,
					((byte)(0)));
			this.txtSWTemperature1.Location = new System.Drawing.Point(134, 120);
			this.txtSWTemperature1.Name = "txtSWTemperature1";
			this.txtSWTemperature1.Size = new System.Drawing.Size(66, 21);
			this.txtSWTemperature1.TabIndex = 26;
			this.lblSWViscosity.BackColor = System.Drawing.Color.Transparent;
			this.lblSWViscosity.Font =
				new System.Drawing.Font("Verdana", 8.25f,
					System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point,
					((byte)(0)));
			this.lblSWViscosity.ForeColor = System.Drawing.Color.Black;
			this.lblSWViscosity.Location = new System.Drawing.Point(-1, 182);
			this.lblSWViscosity.Name = "lblSWViscosity";
			this.lblSWViscosity.Size = new System.Drawing.Size(134, 20);
			this.lblSWViscosity.TabIndex = 494;
			this.lblSWViscosity.Text = "Absolute Viscosity";
			this.lblSWViscosity.TextAlign = System.Drawing.ContentAlignment.TopRight;
			this.txtSWNormal.BackColor = System.Drawing.Color.White;
			this.txtSWNormal.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.txtSWNormal.ContextMenuStrip = this.cntSWMenu;
			this.txtSWNormal.Font =
				new System.Drawing.Font("Verdana", 8.25f,
					System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point,
					((byte)(0)));
			this.txtSWNormal.Location = new System.Drawing.Point(200, 0);
			this.txtSWNormal.Name = "txtSWNormal";
			this.txtSWNormal.Size = new System.Drawing.Size(73, 21);
			this.txtSWNormal.TabIndex = 452;
			this.txtSWNormal.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.txtSWMin.BackColor = System.Drawing.Color.White;
			this.txtSWMin.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.txtSWMin.ContextMenuStrip = this.cntSWMenu;
			this.txtSWMin.Font =
				new System.Drawing.Font("Verdana", 8.25f,
					System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point,
					((byte)(0)));
			this.txtSWMin.Location = new System.Drawing.Point(272, 0);
			this.txtSWMin.Name = "txtSWMin";
			this.txtSWMin.Size = new System.Drawing.Size(73, 21);
			this.txtSWMin.TabIndex = 454;
			this.txtSWMin.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.txtSWOther.BackColor = System.Drawing.Color.White;
			this.txtSWOther.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.txtSWOther.ContextMenuStrip = this.cntSWMenu;
			this.txtSWOther.Font =
				new System.Drawing.Font("Verdana", 8.25f,
					System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point,
					((byte)(0)));
			this.txtSWOther.Location = new System.Drawing.Point(338, 0);
			this.txtSWOther.Name = "txtSWOther";
			this.txtSWOther.Size = new System.Drawing.Size(73, 21);
			this.txtSWOther.TabIndex = 456;
			this.txtSWOther.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.txtSWShutOff.BackColor = System.Drawing.Color.White;
			this.txtSWShutOff.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.txtSWShutOff.ContextMenuStrip = this.cntSWMenu;
			this.txtSWShutOff.Font =
				new System.Drawing.Font("Verdana", 8.25f,
					System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point,
					((byte)(0)));
			this.txtSWShutOff.Location = new System.Drawing.Point(407, 0);
			this.txtSWShutOff.Name = "txtSWShutOff";
			this.txtSWShutOff.Size = new System.Drawing.Size(68, 21);
			this.txtSWShutOff.TabIndex = 458;
			this.txtSWShutOff.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.txtSWMax.BackColor = System.Drawing.Color.White;
			this.txtSWMax.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.txtSWMax.ContextMenuStrip = this.cntSWMenu;
			this.txtSWMax.Font =
				new System.Drawing.Font("Verdana", 8.25f,
					System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point,
					((byte)(0)));
			this.txtSWMax.Location = new System.Drawing.Point(134, 0);
			this.txtSWMax.Name = "txtSWMax";
			this.txtSWMax.Size = new System.Drawing.Size(73, 21);
			this.txtSWMax.TabIndex = 450;
			this.txtSWMax.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.txtSWOutPress5.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.txtSWOutPress5.Font =
				new System.Drawing.Font("Verdana", 8.25f,
					System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point,
					((byte)(0)));
			this.txtSWOutPress5.Location = new System.Drawing.Point(409, 80);
			this.txtSWOutPress5.Name = "txtSWOutPress5";
			this.txtSWOutPress5.Size = new System.Drawing.Size(66, 21);
			this.txtSWOutPress5.TabIndex = 515;
			this.txtSWOutPress5.Visible = false;
			this.txtSWOutPress2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.txtSWOutPress2.Font =
				new System.Drawing.Font("Verdana", 8.25f,
					System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point,
					((byte)(0)));
			this.txtSWOutPress2.Location = new System.Drawing.Point(203, 80);
			this.txtSWOutPress2.Name = "txtSWOutPress2";
			this.txtSWOutPress2.Size = new System.Drawing.Size(66, 21);
			this.txtSWOutPress2.TabIndex = 512;
			this.txtSWOutPress2.Visible = false;
			this.txtSWOutPress3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.txtSWOutPress3.Font =
				new System.Drawing.Font("Verdana", 8.25f,
					System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point,
					((byte)(0)));
			this.txtSWOutPress3.Location = new System.Drawing.Point(272, 80);
			this.txtSWOutPress3.Name = "txtSWOutPress3";
			this.txtSWOutPress3.Size = new System.Drawing.Size(66, 21);
			this.txtSWOutPress3.TabIndex = 513;
			this.txtSWOutPress3.Visible = false;
			this.txtSWOutPress4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.txtSWOutPress4.Font =
				new System.Drawing.Font("Verdana", 8.25f,
					System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point,
					((byte)(0)));
			this.txtSWOutPress4.Location = new System.Drawing.Point(341, 80);
			this.txtSWOutPress4.Name = "txtSWOutPress4";
			this.txtSWOutPress4.Size = new System.Drawing.Size(66, 21);
			this.txtSWOutPress4.TabIndex = 514;
			this.txtSWOutPress4.Visible = false;
			this.txtSWOutPress1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.txtSWOutPress1.Font =
				new System.Drawing.Font("Verdana", 8.25f,
					System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point,
					((byte)(0)));
			this.txtSWOutPress1.Location = new System.Drawing.Point(134, 80);
			this.txtSWOutPress1.Name = "txtSWOutPress1";
			this.txtSWOutPress1.Size = new System.Drawing.Size(66, 21);
			this.txtSWOutPress1.TabIndex = 511;
			this.txtSWOutPress1.Visible = false;
			this.grdSWSizing.AllowArrows = false;
			this.grdSWSizing.AllowColMove = false;
			this.grdSWSizing.AllowColSelect = false;
			this.grdSWSizing.AllowRowSelect = false;
			this.grdSWSizing.AllowRowSizing = C1.Win.C1TrueDBGrid.RowSizingEnum.None;
			this.grdSWSizing.AllowSort = false;
			this.grdSWSizing.AllowUpdate = false;
			this.grdSWSizing.BackColor = System.Drawing.Color.Gainsboro;
			this.grdSWSizing.CaptionHeight = 17;
			this.grdSWSizing.CellTips = C1.Win.C1TrueDBGrid.CellTipEnum.Floating;
			this.grdSWSizing.CellTipsDelay = 100;
			this.grdSWSizing.CellTipsWidth = 50;
			this.grdSWSizing.ColumnHeaders = false;
			this.grdSWSizing.ExtendRightColumn = true;
			this.grdSWSizing.FetchRowStyles = true;
			this.grdSWSizing.FlatStyle = C1.Win.C1TrueDBGrid.FlatModeEnum.Flat;
			this.grdSWSizing.Font =
				new System.Drawing.Font("Verdana", 8.25f,
					System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point,
					((byte)(0)));
			this.grdSWSizing.GroupByCaption =
				"Drag a column header here to group by that column";
			this.grdSWSizing.Location = new System.Drawing.Point(128, 451);
			this.grdSWSizing.Name = "grdSWSizing";
			this.grdSWSizing.PreviewInfo.Location = new System.Drawing.Point(0, 0);
			this.grdSWSizing.PreviewInfo.Size = new System.Drawing.Size(0, 0);
			this.grdSWSizing.PreviewInfo.ZoomFactor = 75d;
			this.grdSWSizing.RecordSelectors = false;
			this.grdSWSizing.RowHeight = 15;
			this.grdSWSizing.RowSubDividerColor = System.Drawing.Color.Gainsboro;
			this.grdSWSizing.Size = new System.Drawing.Size(358, 134);
			this.grdSWSizing.TabIndex = 438;
			this.grdSWSizing.PropBag = resources.GetString("grdSWSizing.PropBag");
			this.cboSWGasPropertiesUOM.AddItemSeparator = ';';
			this.cboSWGasPropertiesUOM.Caption =
				global::SmartSelect.LanguageResources.Resource.resDiscountChanged;
			this.cboSWGasPropertiesUOM.CaptionHeight = 17;
			this.cboSWGasPropertiesUOM.CellTips = C1.Win.C1List.CellTipEnum.Floating;
			this.cboSWGasPropertiesUOM.CellTipsDelay = 10;
			this.cboSWGasPropertiesUOM.CharacterCasing =
				System.Windows.Forms.CharacterCasing.Normal;
			this.cboSWGasPropertiesUOM.ColumnCaptionHeight = 17;
			this.cboSWGasPropertiesUOM.ColumnFooterHeight = 17;
			this.cboSWGasPropertiesUOM.ColumnHeaders = false;
			this.cboSWGasPropertiesUOM.ComboStyle = C1.Win.C1List.ComboStyleEnum.DropdownList;
			this.cboSWGasPropertiesUOM.ContentHeight = 16;
			this.cboSWGasPropertiesUOM.DeadAreaBackColor = System.Drawing.Color.Empty;
			this.cboSWGasPropertiesUOM.EditorBackColor = System.Drawing.SystemColors.Window;
			this.cboSWGasPropertiesUOM.EditorFont =
				new System.Drawing.Font("Verdana", 8.25f,
					System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point,
					((byte)(0)));
			this.cboSWGasPropertiesUOM.EditorForeColor =
				System.Drawing.SystemColors.WindowText;
			this.cboSWGasPropertiesUOM.EditorHeight = 16;
			this.cboSWGasPropertiesUOM.ExtendRightColumn = true;
			this.cboSWGasPropertiesUOM.FlatStyle = C1.Win.C1List.FlatModeEnum.Standard;
			this.cboSWGasPropertiesUOM.Images.Add(
				((System.Drawing.Image)
					(resources.GetObject("cboSWGasPropertiesUOM.Images"))));
			this.cboSWGasPropertiesUOM.ItemHeight = 15;
			this.cboSWGasPropertiesUOM.Location = new System.Drawing.Point(481, 357);
			this.cboSWGasPropertiesUOM.MatchEntryTimeout = ((long)(2000));
			this.cboSWGasPropertiesUOM.MaxDropDownItems = ((short)(5));
			this.cboSWGasPropertiesUOM.MaxLength = 32767;
			this.cboSWGasPropertiesUOM.MouseCursor = System.Windows.Forms.Cursors.Default;
			this.cboSWGasPropertiesUOM.Name = "cboSWGasPropertiesUOM";
			this.cboSWGasPropertiesUOM.RowSubDividerColor = System.Drawing.Color.DarkGray;
			this.cboSWGasPropertiesUOM.Size = new System.Drawing.Size(78, 22);
			this.cboSWGasPropertiesUOM.TabIndex = 87;
			this.cboSWGasPropertiesUOM.VisualStyle =
				C1.Win.C1List.VisualStyle.Office2007Black;
			this.cboSWGasPropertiesUOM.PropBag =
				resources.GetString("cboSWGasPropertiesUOM.PropBag");
			this.cboSWFlowRateUnit.AddItemSeparator = ';';
			this.cboSWFlowRateUnit.Caption =
				global::SmartSelect.LanguageResources.Resource.resDiscountChanged;
			this.cboSWFlowRateUnit.CaptionHeight = 17;
			this.cboSWFlowRateUnit.CellTips = C1.Win.C1List.CellTipEnum.Floating;
			this.cboSWFlowRateUnit.CellTipsDelay = 10;
			this.cboSWFlowRateUnit.CharacterCasing =
				System.Windows.Forms.CharacterCasing.Normal;
			this.cboSWFlowRateUnit.ColumnCaptionHeight = 17;
			this.cboSWFlowRateUnit.ColumnFooterHeight = 17;
			this.cboSWFlowRateUnit.ColumnHeaders = false;
			this.cboSWFlowRateUnit.ComboStyle = C1.Win.C1List.ComboStyleEnum.DropdownList;
			this.cboSWFlowRateUnit.ContentHeight = 16;
			this.cboSWFlowRateUnit.DeadAreaBackColor = System.Drawing.Color.Empty;
			this.cboSWFlowRateUnit.EditorBackColor = System.Drawing.SystemColors.Window;
		}
	}
}
