namespace SmartSelect
{
    public partial class frmSizeSelectHSRV : System.Windows.Forms.Form
    {
        /// <summary>
        /// Lays out the sizing tab: its page and service panel, the item, size, fluid, pressure,
        /// calculated and temperature groups (the fluid type moves their controls, see
        /// ShowHideFormControls), with the handlers that fill and convert their lists.
        /// </summary>
        private void InitializeComponentPart3()
        {
            //
            // docTabSizing
            //
            this.docTabSizing.Controls.Add(this.docTabPageSizing);
            this.docTabSizing.TabStyle = C1.Win.C1Command.TabStyleEnum.OutlookBar;
            this.docTabSizing.VisualStyle = C1.Win.C1Command.VisualStyle.Office2007Blue;
            this.docTabSizing.VisualStyleBase = C1.Win.C1Command.VisualStyle.Office2007Blue;
            this.docTabSizing.Location = new System.Drawing.Point(3, 67);
            this.docTabSizing.Name = "docTabSizing";
            this.docTabSizing.Size = new System.Drawing.Size(563, 650);
            //
            // docTabPageSizing
            //
            this.docTabPageSizing.Controls.Add(this.pnlService);
            this.docTabPageSizing.Location = new System.Drawing.Point(1, 25);
            this.docTabPageSizing.Name = "docTabPageSizing";
            this.docTabPageSizing.Size = new System.Drawing.Size(561, 624);
            this.docTabPageSizing.Text = "Sizing";
            //
            // pnlService
            //
            this.pnlService.Controls.Add(this.grpSize);
            this.pnlService.Controls.Add(this.grpFluidParams);
            this.pnlService.Controls.Add(this.grpFlowCapacity);
            this.pnlService.Controls.Add(this.grpPressureParams);
            this.pnlService.Controls.Add(this.grpCalculatedParams);
            this.pnlService.Controls.Add(this.grpTempParams);
            this.pnlService.Controls.Add(this.grpChecks);
            this.pnlService.Controls.Add(this.grpBackPressure);
            this.pnlService.Controls.Add(this.gpboxRequiredOrificeArea);
            this.pnlService.Controls.Add(this.lblModelForConfiguration);
            this.pnlService.Controls.Add(this.cboModel);
            this.pnlService.AutoScroll = true;
            this.pnlService.BackColor = System.Drawing.Color.Transparent;
            this.pnlService.Location = new System.Drawing.Point(0, 0);
            this.pnlService.Name = "pnlService";
            this.pnlService.Size = new System.Drawing.Size(561, 624);
            //
            // lblTag
            //
            this.lblTag.AutoSize = true;
            this.lblTag.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTag.Location = new System.Drawing.Point(8, 18);
            this.lblTag.Name = "lblTag";
            this.lblTag.Size = new System.Drawing.Size(70, 13);
            this.lblTag.Text = "Tag";
            //
            // txtTag
            //
            this.txtTag.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtTag.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtTag.Location = new System.Drawing.Point(80, 14);
            this.txtTag.Name = "txtTag";
            this.txtTag.Size = new System.Drawing.Size(180, 21);
            this.txtTag.TextChanged += new System.EventHandler(this.txtTag_TextChanged);
            //
            // lblDescription
            //
            this.lblDescription.AutoSize = true;
            this.lblDescription.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDescription.Location = new System.Drawing.Point(8, 40);
            this.lblDescription.Name = "lblDescription";
            this.lblDescription.Size = new System.Drawing.Size(70, 13);
            this.lblDescription.Text = "Description";
            //
            // txtDescription
            //
            this.txtDescription.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtDescription.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtDescription.Location = new System.Drawing.Point(80, 37);
            this.txtDescription.Name = "txtDescription";
            this.txtDescription.Size = new System.Drawing.Size(180, 21);
            this.txtDescription.Leave += new System.EventHandler(this.txtDescription_Leave);
            this.txtDescription.TextChanged += new System.EventHandler(this.txtDescription_TextChanged);
            //
            // lblBrand
            //
            this.lblBrand.AutoSize = true;
            this.lblBrand.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblBrand.Location = new System.Drawing.Point(280, 18);
            this.lblBrand.Name = "lblBrand";
            this.lblBrand.Size = new System.Drawing.Size(70, 13);
            this.lblBrand.Text = "Brand";
            //
            // cboBrand
            //
            this.cboBrand.AddItemSeparator = ';';
            this.cboBrand.Caption = "";
            this.cboBrand.ColumnHeaders = false;
            this.cboBrand.ComboStyle = C1.Win.C1List.ComboStyleEnum.DropdownList;
            this.cboBrand.EditorFont = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboBrand.ExtendRightColumn = true;
            this.cboBrand.MaxDropDownItems = ((short)(5));
            this.cboBrand.Location = new System.Drawing.Point(360, 14);
            this.cboBrand.Name = "cboBrand";
            this.cboBrand.Size = new System.Drawing.Size(190, 22);
            this.cboBrand.TextChanged += new System.EventHandler(this.cboBrand_TextChanged);
            //
            // txtLineid
            //
            this.txtLineid.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtLineid.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtLineid.Location = new System.Drawing.Point(360, 37);
            this.txtLineid.Name = "txtLineid";
            this.txtLineid.Size = new System.Drawing.Size(40, 21);
            this.txtLineid.Visible = false;
            //
            // grpSize
            //
            this.grpSize.Controls.Add(this.label46);
            this.grpSize.Controls.Add(this.cboStandard);
            this.grpSize.Controls.Add(this.lblSizeUOM);
            this.grpSize.Controls.Add(this.cboSizeUOM);
            this.grpSize.Controls.Add(this.lblApplication);
            this.grpSize.Controls.Add(this.txtApplicationOtherName);
            this.grpSize.Controls.Add(this.cboApplication);
            this.grpSize.Controls.Add(this.label25);
            this.grpSize.Controls.Add(this.cboSizeBasis);
            this.grpSize.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grpSize.Location = new System.Drawing.Point(3, 3);
            this.grpSize.Name = "grpSize";
            this.grpSize.Size = new System.Drawing.Size(553, 57);
            //
            // label46
            //
            this.label46.AutoSize = true;
            this.label46.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label46.Location = new System.Drawing.Point(5, 18);
            this.label46.Name = "label46";
            this.label46.Size = new System.Drawing.Size(62, 13);
            this.label46.Text = "Standard";
            //
            // cboStandard
            //
            this.cboStandard.AddItemSeparator = ';';
            this.cboStandard.Caption = "";
            this.cboStandard.ColumnHeaders = false;
            this.cboStandard.ComboStyle = C1.Win.C1List.ComboStyleEnum.DropdownList;
            this.cboStandard.EditorFont = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboStandard.ExtendRightColumn = true;
            this.cboStandard.MaxDropDownItems = ((short)(5));
            this.cboStandard.Location = new System.Drawing.Point(70, 14);
            this.cboStandard.Name = "cboStandard";
            this.cboStandard.Size = new System.Drawing.Size(120, 22);
            this.cboStandard.MouseMove += new System.Windows.Forms.MouseEventHandler(this.cboStandard_MouseMove);
            this.cboStandard.TextChanged += new System.EventHandler(this.cboStandard_TextChanged);
            //
            // lblSizeUOM
            //
            this.lblSizeUOM.AutoSize = true;
            this.lblSizeUOM.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSizeUOM.Location = new System.Drawing.Point(200, 18);
            this.lblSizeUOM.Name = "lblSizeUOM";
            this.lblSizeUOM.Size = new System.Drawing.Size(45, 13);
            this.lblSizeUOM.Text = "Units";
            //
            // cboSizeUOM
            //
            this.cboSizeUOM.Name = "cboSizeUOM";
            this.cboSizeUOM.Size = new System.Drawing.Size(80, 22);
            this.cboSizeUOM.TextChanged += new System.EventHandler(this.cboSizeUOM_TextChanged);
            //
            // lblApplication
            //
            this.lblApplication.AutoSize = true;
            this.lblApplication.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblApplication.Location = new System.Drawing.Point(340, 18);
            this.lblApplication.Name = "lblApplication";
            this.lblApplication.Size = new System.Drawing.Size(75, 13);
            this.lblApplication.Text = "Application";
            //
            // txtApplicationOtherName
            //
            this.txtApplicationOtherName.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtApplicationOtherName.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtApplicationOtherName.Location = new System.Drawing.Point(420, 14);
            this.txtApplicationOtherName.Name = "txtApplicationOtherName";
            this.txtApplicationOtherName.Size = new System.Drawing.Size(125, 21);
            this.txtApplicationOtherName.Visible = false;
            this.txtApplicationOtherName.TextChanged += new System.EventHandler(this.txtApplicationOtherName_TextChanged);
            //
            // cboApplication
            //
            this.cboApplication.AddItemSeparator = ';';
            this.cboApplication.Caption = "";
            this.cboApplication.ColumnHeaders = false;
            this.cboApplication.ComboStyle = C1.Win.C1List.ComboStyleEnum.DropdownList;
            this.cboApplication.EditorFont = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboApplication.ExtendRightColumn = true;
            this.cboApplication.MaxDropDownItems = ((short)(5));
            this.cboApplication.Location = new System.Drawing.Point(420, 14);
            this.cboApplication.Name = "cboApplication";
            this.cboApplication.Size = new System.Drawing.Size(125, 22);
            //
            // label25
            //
            this.label25.AutoSize = true;
            this.label25.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label25.Location = new System.Drawing.Point(5, 40);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(62, 13);
            this.label25.Text = "Basis";
            //
            // cboSizeBasis
            //
            this.cboSizeBasis.AddItemSeparator = ';';
            this.cboSizeBasis.Caption = "";
            this.cboSizeBasis.ColumnHeaders = false;
            this.cboSizeBasis.ComboStyle = C1.Win.C1List.ComboStyleEnum.DropdownList;
            this.cboSizeBasis.EditorFont = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboSizeBasis.ExtendRightColumn = true;
            this.cboSizeBasis.MaxDropDownItems = ((short)(5));
            this.cboSizeBasis.Location = new System.Drawing.Point(70, 35);
            this.cboSizeBasis.Name = "cboSizeBasis";
            this.cboSizeBasis.Size = new System.Drawing.Size(140, 22);
            this.cboSizeBasis.Leave += new System.EventHandler(this.cboSizeBasis_Leave);
            this.cboSizeBasis.MouseMove += new System.Windows.Forms.MouseEventHandler(this.cboSizeBasis_MouseMove);
            this.cboSizeBasis.TextChanged += new System.EventHandler(this.cboSizeBasis_TextChanged);
            //
            // grpFluidParams
            //
            this.grpFluidParams.Controls.Add(this.lblFluidType);
            this.grpFluidParams.Controls.Add(this.cboFluidType);
            this.grpFluidParams.Controls.Add(this.cboTwoPhaseType);
            this.grpFluidParams.Controls.Add(this.lblFluidName);
            this.grpFluidParams.Controls.Add(this.txtFluidNameOther);
            this.grpFluidParams.Controls.Add(this.cboFluidName);
            this.grpFluidParams.Controls.Add(this.chkLiquidAtInlet);
            this.grpFluidParams.Controls.Add(this.lblFluidPropertiesTwoPhaseGas);
            this.grpFluidParams.Controls.Add(this.lblFluidPropertiesTwoPhaseLiquid);
            this.grpFluidParams.Controls.Add(this.lblMolecularWeight);
            this.grpFluidParams.Controls.Add(this.txtMolWeight);
            this.grpFluidParams.Controls.Add(this.txtSpecificGravity);
            this.grpFluidParams.Controls.Add(this.label29);
            this.grpFluidParams.Controls.Add(this.txtKCpCv);
            this.grpFluidParams.Controls.Add(this.txtViscosity);
            this.grpFluidParams.Controls.Add(this.cboViscosity);
            this.grpFluidParams.Controls.Add(this.txtVaporPressure);
            this.grpFluidParams.Controls.Add(this.cboVaporPressureTwoPhase);
            this.grpFluidParams.Controls.Add(this.rdoDensity);
            this.grpFluidParams.Controls.Add(this.txtDensity1);
            this.grpFluidParams.Controls.Add(this.txtDensity2);
            this.grpFluidParams.Controls.Add(this.cboDensityUnit);
            this.grpFluidParams.Controls.Add(this.lblCompressibility);
            this.grpFluidParams.Controls.Add(this.txtCompress);
            this.grpFluidParams.Controls.Add(this.txtLiquidDensityTwoPhaseSubCooled);
            this.grpFluidParams.Controls.Add(this.rdoSpecificVolume);
            this.grpFluidParams.Controls.Add(this.txtSpecificVolume1);
            this.grpFluidParams.Controls.Add(this.txtSpecificVolume2);
            this.grpFluidParams.Controls.Add(this.cboSpecificVolume);
            this.grpFluidParams.Controls.Add(this.chkSaturatedSteam);
            this.grpFluidParams.Controls.Add(this.txtLiquidSpecifiVolumeTPSC);
            this.grpFluidParams.Controls.Add(this.txtSpecificeGravityTwoPMassFlux);
            this.grpFluidParams.Controls.Add(this.txtCombinedSpvol90P1);
            this.grpFluidParams.Controls.Add(this.cboCombinedSpVol90P1);
            this.grpFluidParams.Controls.Add(this.txtMassFluxTwoPhase);
            this.grpFluidParams.Controls.Add(this.cboMassFlux);
            this.grpFluidParams.Controls.Add(this.lblCombinedSpVolAtInlet);
            this.grpFluidParams.Controls.Add(this.txtCombinedSpvolInlet);
            this.grpFluidParams.Controls.Add(this.cbocombinedspvolInlet);
            this.grpFluidParams.Controls.Add(this.txtTwoPLiqDensity90Sat);
            this.grpFluidParams.Controls.Add(this.cboLiquidDensityAt90PerSat);
            this.grpFluidParams.Controls.Add(this.txtTwoPSpVol90Sat);
            this.grpFluidParams.Controls.Add(this.cboSoVolAt90PerSat);
            this.grpFluidParams.Controls.Add(this.grpTwoPhaserdo);
            this.grpFluidParams.Controls.Add(this.grpTwoPhaseSubCooled);
            this.grpFluidParams.Controls.Add(this.grpShow);
            this.grpFluidParams.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grpFluidParams.Location = new System.Drawing.Point(3, 63);
            this.grpFluidParams.Name = "grpFluidParams";
            this.grpFluidParams.Size = new System.Drawing.Size(279, 145);
            this.grpFluidParams.Text = "Fluid";
            //
            // grpPressureParams
            //
            this.grpPressureParams.Controls.Add(this.lblAtmPressure);
            this.grpPressureParams.Controls.Add(this.txtAtmPress);
            this.grpPressureParams.Controls.Add(this.cboAtmPressUOM);
            this.grpPressureParams.Controls.Add(this.lblSystemMAWP);
            this.grpPressureParams.Controls.Add(this.txtSysMAWP);
            this.grpPressureParams.Controls.Add(this.cboSysMAWPUOM);
            this.grpPressureParams.Controls.Add(this.lblOperatingPress);
            this.grpPressureParams.Controls.Add(this.txtOperatePress);
            this.grpPressureParams.Controls.Add(this.cboOpPressUOM);
            this.grpPressureParams.Controls.Add(this.label35);
            this.grpPressureParams.Controls.Add(this.txtSetPress);
            this.grpPressureParams.Controls.Add(this.cboSetPUOM);
            this.grpPressureParams.Controls.Add(this.rbOverPress);
            this.grpPressureParams.Controls.Add(this.txtOverPress);
            this.grpPressureParams.Controls.Add(this.cboOverPUOM);
            this.grpPressureParams.Controls.Add(this.rbOverPressPer);
            this.grpPressureParams.Controls.Add(this.txtOverPressPer);
            this.grpPressureParams.Controls.Add(this.rdo10);
            this.grpPressureParams.Controls.Add(this.rdoMultivalve16);
            this.grpPressureParams.Controls.Add(this.rdoFireCase21);
            this.grpPressureParams.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grpPressureParams.Location = new System.Drawing.Point(3, 273);
            this.grpPressureParams.Name = "grpPressureParams";
            this.grpPressureParams.Size = new System.Drawing.Size(279, 164);
            this.grpPressureParams.Text = "Pressure";
            //
            // grpCalculatedParams
            //
            this.grpCalculatedParams.Controls.Add(this.txtNoise100);
            this.grpCalculatedParams.Controls.Add(this.lblNoiseDistance);
            this.grpCalculatedParams.Controls.Add(this.txtNoise);
            this.grpCalculatedParams.Controls.Add(this.lblReactionForce);
            this.grpCalculatedParams.Controls.Add(this.txtReactionForce);
            this.grpCalculatedParams.Controls.Add(this.lblReactionForceUnit);
            this.grpCalculatedParams.Controls.Add(this.label50);
            this.grpCalculatedParams.Controls.Add(this.txtNoiseDistance);
            this.grpCalculatedParams.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grpCalculatedParams.Location = new System.Drawing.Point(3, 438);
            this.grpCalculatedParams.Name = "grpCalculatedParams";
            this.grpCalculatedParams.Size = new System.Drawing.Size(279, 89);
            this.grpCalculatedParams.Text = "Calculated";
            //
            // grpTempParams
            //
            this.grpTempParams.Controls.Add(this.lblTemperature1);
            this.grpTempParams.Controls.Add(this.txtSatSteam);
            this.grpTempParams.Controls.Add(this.cboSatSteamUOM);
            this.grpTempParams.Controls.Add(this.label34);
            this.grpTempParams.Controls.Add(this.txtRelievTemp);
            this.grpTempParams.Controls.Add(this.cboRelievUOM);
            this.grpTempParams.Controls.Add(this.label33);
            this.grpTempParams.Controls.Add(this.txtOperateTemp);
            this.grpTempParams.Controls.Add(this.cboOperateUOM);
            this.grpTempParams.Controls.Add(this.label32);
            this.grpTempParams.Controls.Add(this.txtMinDesignTemp);
            this.grpTempParams.Controls.Add(this.cboMinDesUOM);
            this.grpTempParams.Controls.Add(this.label31);
            this.grpTempParams.Controls.Add(this.txtMaxDesignTemp);
            this.grpTempParams.Controls.Add(this.cboMaxDesUOM);
            this.grpTempParams.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grpTempParams.Location = new System.Drawing.Point(286, 63);
            this.grpTempParams.Name = "grpTempParams";
            this.grpTempParams.Size = new System.Drawing.Size(270, 137);
            this.grpTempParams.Text = "Temperature";
            //
            // grpItemDesc
            //
            this.grpItemDesc.Controls.Add(this.lblTag);
            this.grpItemDesc.Controls.Add(this.txtTag);
            this.grpItemDesc.Controls.Add(this.lblDescription);
            this.grpItemDesc.Controls.Add(this.txtDescription);
            this.grpItemDesc.Controls.Add(this.lblBrand);
            this.grpItemDesc.Controls.Add(this.cboBrand);
            this.grpItemDesc.Controls.Add(this.txtLineid);
            this.grpItemDesc.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grpItemDesc.Location = new System.Drawing.Point(3, 3);
            this.grpItemDesc.Name = "grpItemDesc";
            this.grpItemDesc.Size = new System.Drawing.Size(563, 62);
            this.grpItemDesc.Text = "Item";
        }

        /// <summary>
        /// Lays out the controls of the fluid, pressure, calculated and temperature groups.
        /// </summary>
        private void InitializeComponentPart4()
        {
            //
            // lblFluidType
            //
            this.lblFluidType.AutoSize = true;
            this.lblFluidType.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblFluidType.Location = new System.Drawing.Point(60, 16);
            this.lblFluidType.Name = "lblFluidType";
            this.lblFluidType.Size = new System.Drawing.Size(68, 13);
            this.lblFluidType.Text = "Fluid Type";
            //
            // cboFluidType
            //
            this.cboFluidType.AddItemSeparator = ';';
            this.cboFluidType.Caption = "";
            this.cboFluidType.ColumnHeaders = false;
            this.cboFluidType.ComboStyle = C1.Win.C1List.ComboStyleEnum.DropdownList;
            this.cboFluidType.EditorFont = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboFluidType.ExtendRightColumn = true;
            this.cboFluidType.MaxDropDownItems = ((short)(5));
            this.cboFluidType.Location = new System.Drawing.Point(130, 11);
            this.cboFluidType.Name = "cboFluidType";
            this.cboFluidType.Size = new System.Drawing.Size(120, 22);
            this.cboFluidType.TextChanged += new System.EventHandler(this.cboFluidType_TextChanged);
            //
            // cboTwoPhaseType
            //
            this.cboTwoPhaseType.AddItemSeparator = ';';
            this.cboTwoPhaseType.Caption = "";
            this.cboTwoPhaseType.ColumnHeaders = false;
            this.cboTwoPhaseType.ComboStyle = C1.Win.C1List.ComboStyleEnum.DropdownList;
            this.cboTwoPhaseType.EditorFont = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboTwoPhaseType.ExtendRightColumn = true;
            this.cboTwoPhaseType.MaxDropDownItems = ((short)(5));
            this.cboTwoPhaseType.Location = new System.Drawing.Point(155, 13);
            this.cboTwoPhaseType.Name = "cboTwoPhaseType";
            this.cboTwoPhaseType.Size = new System.Drawing.Size(115, 22);
            this.cboTwoPhaseType.Visible = false;
            this.cboTwoPhaseType.MouseMove += new System.Windows.Forms.MouseEventHandler(this.cboTwoPhaseType_MouseMove);
            this.cboTwoPhaseType.TextChanged += new System.EventHandler(this.cboTwoPhaseType_TextChanged);
            //
            // lblFluidName
            //
            this.lblFluidName.AutoSize = true;
            this.lblFluidName.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblFluidName.Location = new System.Drawing.Point(57, 40);
            this.lblFluidName.Name = "lblFluidName";
            this.lblFluidName.Size = new System.Drawing.Size(70, 13);
            this.lblFluidName.Text = "Fluid Name";
            //
            // txtFluidNameOther
            //
            this.txtFluidNameOther.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtFluidNameOther.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtFluidNameOther.Location = new System.Drawing.Point(130, 35);
            this.txtFluidNameOther.Name = "txtFluidNameOther";
            this.txtFluidNameOther.Size = new System.Drawing.Size(104, 21);
            this.txtFluidNameOther.Visible = false;
            //
            // cboFluidName
            //
            this.cboFluidName.AddItemSeparator = ';';
            this.cboFluidName.Caption = "";
            this.cboFluidName.ColumnHeaders = false;
            this.cboFluidName.ComboStyle = C1.Win.C1List.ComboStyleEnum.DropdownList;
            this.cboFluidName.EditorFont = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboFluidName.ExtendRightColumn = true;
            this.cboFluidName.MaxDropDownItems = ((short)(5));
            this.cboFluidName.Location = new System.Drawing.Point(130, 35);
            this.cboFluidName.Name = "cboFluidName";
            this.cboFluidName.Size = new System.Drawing.Size(120, 22);
            this.cboFluidName.TextChanged += new System.EventHandler(this.cboFluidName_TextChanged);
            //
            // chkLiquidAtInlet
            //
            this.chkLiquidAtInlet.AutoSize = true;
            this.chkLiquidAtInlet.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkLiquidAtInlet.Location = new System.Drawing.Point(154, 40);
            this.chkLiquidAtInlet.Name = "chkLiquidAtInlet";
            this.chkLiquidAtInlet.Size = new System.Drawing.Size(115, 17);
            this.chkLiquidAtInlet.Text = "Liquid at inlet";
            this.chkLiquidAtInlet.Visible = false;
            this.chkLiquidAtInlet.CheckedChanged += new System.EventHandler(this.chkLiquidAtInlet_CheckedChanged);
            this.chkLiquidAtInlet.Click += new System.EventHandler(this.chkLiquidAtInlet_Click);
            //
            // lblFluidPropertiesTwoPhaseGas
            //
            this.lblFluidPropertiesTwoPhaseGas.AutoSize = true;
            this.lblFluidPropertiesTwoPhaseGas.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblFluidPropertiesTwoPhaseGas.Location = new System.Drawing.Point(90, 60);
            this.lblFluidPropertiesTwoPhaseGas.Name = "lblFluidPropertiesTwoPhaseGas";
            this.lblFluidPropertiesTwoPhaseGas.Size = new System.Drawing.Size(60, 13);
            this.lblFluidPropertiesTwoPhaseGas.Text = "Gas";
            this.lblFluidPropertiesTwoPhaseGas.Visible = false;
            //
            // lblFluidPropertiesTwoPhaseLiquid
            //
            this.lblFluidPropertiesTwoPhaseLiquid.AutoSize = true;
            this.lblFluidPropertiesTwoPhaseLiquid.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblFluidPropertiesTwoPhaseLiquid.Location = new System.Drawing.Point(160, 60);
            this.lblFluidPropertiesTwoPhaseLiquid.Name = "lblFluidPropertiesTwoPhaseLiquid";
            this.lblFluidPropertiesTwoPhaseLiquid.Size = new System.Drawing.Size(60, 13);
            this.lblFluidPropertiesTwoPhaseLiquid.Text = "Liquid";
            this.lblFluidPropertiesTwoPhaseLiquid.Visible = false;
            //
            // lblMolecularWeight
            //
            this.lblMolecularWeight.AutoSize = true;
            this.lblMolecularWeight.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblMolecularWeight.Location = new System.Drawing.Point(14, 64);
            this.lblMolecularWeight.Name = "lblMolecularWeight";
            this.lblMolecularWeight.Size = new System.Drawing.Size(115, 13);
            this.lblMolecularWeight.Text = "Molecular Weight";
            //
            // txtMolWeight
            //
            this.txtMolWeight.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtMolWeight.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtMolWeight.Location = new System.Drawing.Point(130, 60);
            this.txtMolWeight.Name = "txtMolWeight";
            this.txtMolWeight.Size = new System.Drawing.Size(78, 21);
            this.txtMolWeight.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtMolWeight_KeyPress);
            //
            // txtSpecificGravity
            //
            this.txtSpecificGravity.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtSpecificGravity.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtSpecificGravity.Location = new System.Drawing.Point(130, 62);
            this.txtSpecificGravity.Name = "txtSpecificGravity";
            this.txtSpecificGravity.Size = new System.Drawing.Size(78, 21);
            this.txtSpecificGravity.Visible = false;
            this.txtSpecificGravity.Leave += new System.EventHandler(this.txtSpecificGravity_Leave);
            //
            // label29
            //
            this.label29.AutoSize = true;
            this.label29.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label29.Location = new System.Drawing.Point(47, 88);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(80, 13);
            this.label29.Text = "k (Cp/Cv)";
            //
            // txtKCpCv
            //
            this.txtKCpCv.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtKCpCv.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtKCpCv.Location = new System.Drawing.Point(130, 83);
            this.txtKCpCv.Name = "txtKCpCv";
            this.txtKCpCv.Size = new System.Drawing.Size(78, 21);
            this.txtKCpCv.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtKCpCv_KeyPress);
            this.txtKCpCv.TextChanged += new System.EventHandler(this.txtKCpCv_TextChanged);
            //
            // txtViscosity
            //
            this.txtViscosity.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtViscosity.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtViscosity.Location = new System.Drawing.Point(130, 86);
            this.txtViscosity.Name = "txtViscosity";
            this.txtViscosity.Size = new System.Drawing.Size(78, 21);
            this.txtViscosity.Visible = false;
            this.txtViscosity.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtViscosity_KeyPress);
            this.txtViscosity.Leave += new System.EventHandler(this.txtViscosity_Leave);
            //
            // cboViscosity
            //
            this.cboViscosity.AddItemSeparator = ';';
            this.cboViscosity.Caption = "";
            this.cboViscosity.ColumnHeaders = false;
            this.cboViscosity.ComboStyle = C1.Win.C1List.ComboStyleEnum.DropdownList;
            this.cboViscosity.EditorFont = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboViscosity.ExtendRightColumn = true;
            this.cboViscosity.MaxDropDownItems = ((short)(5));
            this.cboViscosity.Location = new System.Drawing.Point(212, 85);
            this.cboViscosity.Name = "cboViscosity";
            this.cboViscosity.Size = new System.Drawing.Size(60, 22);
            this.cboViscosity.Visible = false;
            this.cboViscosity.TextChanged += new System.EventHandler(this.cboViscosity_TextChanged);
            //
            // txtVaporPressure
            //
            this.txtVaporPressure.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtVaporPressure.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtVaporPressure.Location = new System.Drawing.Point(140, 91);
            this.txtVaporPressure.Name = "txtVaporPressure";
            this.txtVaporPressure.Size = new System.Drawing.Size(78, 21);
            this.txtVaporPressure.Visible = false;
            this.txtVaporPressure.Leave += new System.EventHandler(this.txtVaporPressure_Leave);
            this.txtVaporPressure.TextChanged += new System.EventHandler(this.txtVaporPressure_TextChanged);
            //
            // cboVaporPressureTwoPhase
            //
            this.cboVaporPressureTwoPhase.AddItemSeparator = ';';
            this.cboVaporPressureTwoPhase.Caption = "";
            this.cboVaporPressureTwoPhase.ColumnHeaders = false;
            this.cboVaporPressureTwoPhase.ComboStyle = C1.Win.C1List.ComboStyleEnum.DropdownList;
            this.cboVaporPressureTwoPhase.EditorFont = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboVaporPressureTwoPhase.ExtendRightColumn = true;
            this.cboVaporPressureTwoPhase.MaxDropDownItems = ((short)(5));
            this.cboVaporPressureTwoPhase.Location = new System.Drawing.Point(220, 91);
            this.cboVaporPressureTwoPhase.Name = "cboVaporPressureTwoPhase";
            this.cboVaporPressureTwoPhase.Size = new System.Drawing.Size(50, 21);
            this.cboVaporPressureTwoPhase.Visible = false;
            this.cboVaporPressureTwoPhase.TextChanged += new System.EventHandler(this.cboVaporPressureTwoPhase_TextChanged);
            //
            // rdoDensity
            //
            this.rdoDensity.AutoSize = true;
            this.rdoDensity.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rdoDensity.Location = new System.Drawing.Point(5, 100);
            this.rdoDensity.Name = "rdoDensity";
            this.rdoDensity.Size = new System.Drawing.Size(80, 17);
            this.rdoDensity.Text = "Density";
            this.rdoDensity.Visible = false;
            this.rdoDensity.CheckedChanged += new System.EventHandler(this.rdoDensity_CheckedChanged);
            //
            // txtDensity1
            //
            this.txtDensity1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtDensity1.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtDensity1.Location = new System.Drawing.Point(90, 100);
            this.txtDensity1.Name = "txtDensity1";
            this.txtDensity1.Size = new System.Drawing.Size(60, 21);
            this.txtDensity1.Visible = false;
            this.txtDensity1.Leave += new System.EventHandler(this.txtDensity1_Leave);
            this.txtDensity1.TextChanged += new System.EventHandler(this.txtDensity1_TextChanged);
            //
            // txtDensity2
            //
            this.txtDensity2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtDensity2.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtDensity2.Location = new System.Drawing.Point(153, 100);
            this.txtDensity2.Name = "txtDensity2";
            this.txtDensity2.Size = new System.Drawing.Size(60, 21);
            this.txtDensity2.Visible = false;
            this.txtDensity2.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtDensity2_KeyPress);
            this.txtDensity2.Leave += new System.EventHandler(this.txtDensity2_Leave);
            this.txtDensity2.TextChanged += new System.EventHandler(this.txtDensity2_TextChanged);
            //
            // cboDensityUnit
            //
            this.cboDensityUnit.AddItemSeparator = ';';
            this.cboDensityUnit.Caption = "";
            this.cboDensityUnit.ColumnHeaders = false;
            this.cboDensityUnit.ComboStyle = C1.Win.C1List.ComboStyleEnum.DropdownList;
            this.cboDensityUnit.EditorFont = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboDensityUnit.ExtendRightColumn = true;
            this.cboDensityUnit.MaxDropDownItems = ((short)(5));
            this.cboDensityUnit.Location = new System.Drawing.Point(215, 100);
            this.cboDensityUnit.Name = "cboDensityUnit";
            this.cboDensityUnit.Size = new System.Drawing.Size(52, 21);
            this.cboDensityUnit.Visible = false;
            this.cboDensityUnit.TextChanged += new System.EventHandler(this.cboDensityUnit_TextChanged);
            //
            // lblCompressibility
            //
            this.lblCompressibility.AutoSize = true;
            this.lblCompressibility.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCompressibility.Location = new System.Drawing.Point(27, 109);
            this.lblCompressibility.Name = "lblCompressibility";
            this.lblCompressibility.Size = new System.Drawing.Size(100, 13);
            this.lblCompressibility.Text = "Compressibility";
            //
            // txtCompress
            //
            this.txtCompress.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtCompress.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtCompress.Location = new System.Drawing.Point(130, 106);
            this.txtCompress.Name = "txtCompress";
            this.txtCompress.Size = new System.Drawing.Size(78, 21);
            this.txtCompress.Leave += new System.EventHandler(this.txtCompress_Leave);
            this.txtCompress.TextChanged += new System.EventHandler(this.txtCompress_TextChanged);
            //
            // txtLiquidDensityTwoPhaseSubCooled
            //
            this.txtLiquidDensityTwoPhaseSubCooled.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtLiquidDensityTwoPhaseSubCooled.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtLiquidDensityTwoPhaseSubCooled.Location = new System.Drawing.Point(140, 117);
            this.txtLiquidDensityTwoPhaseSubCooled.Name = "txtLiquidDensityTwoPhaseSubCooled";
            this.txtLiquidDensityTwoPhaseSubCooled.Size = new System.Drawing.Size(78, 21);
            this.txtLiquidDensityTwoPhaseSubCooled.Visible = false;
            this.txtLiquidDensityTwoPhaseSubCooled.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtLiquidDensityTwoPhaseSubCooled_KeyPress);
            //
            // rdoSpecificVolume
            //
            this.rdoSpecificVolume.AutoSize = true;
            this.rdoSpecificVolume.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rdoSpecificVolume.Location = new System.Drawing.Point(5, 123);
            this.rdoSpecificVolume.Name = "rdoSpecificVolume";
            this.rdoSpecificVolume.Size = new System.Drawing.Size(80, 17);
            this.rdoSpecificVolume.Text = "Sp. Volume";
            this.rdoSpecificVolume.Visible = false;
            this.rdoSpecificVolume.CheckedChanged += new System.EventHandler(this.rdoSpecificVolume_CheckedChanged);
            //
            // txtSpecificVolume1
            //
            this.txtSpecificVolume1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtSpecificVolume1.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtSpecificVolume1.Location = new System.Drawing.Point(90, 123);
            this.txtSpecificVolume1.Name = "txtSpecificVolume1";
            this.txtSpecificVolume1.Size = new System.Drawing.Size(60, 21);
            this.txtSpecificVolume1.Visible = false;
            this.txtSpecificVolume1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtSpecificVolume1_KeyPress);
            this.txtSpecificVolume1.TextChanged += new System.EventHandler(this.txtSpecificVolume1_TextChanged);
            //
            // txtSpecificVolume2
            //
            this.txtSpecificVolume2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtSpecificVolume2.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtSpecificVolume2.Location = new System.Drawing.Point(153, 123);
            this.txtSpecificVolume2.Name = "txtSpecificVolume2";
            this.txtSpecificVolume2.Size = new System.Drawing.Size(60, 21);
            this.txtSpecificVolume2.Visible = false;
            this.txtSpecificVolume2.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtSpecificVolume2_KeyPress);
            this.txtSpecificVolume2.Leave += new System.EventHandler(this.txtSpecificVolume2_Leave);
            this.txtSpecificVolume2.TextChanged += new System.EventHandler(this.txtSpecificVolume2_TextChanged);
            //
            // cboSpecificVolume
            //
            this.cboSpecificVolume.AddItemSeparator = ';';
            this.cboSpecificVolume.Caption = "";
            this.cboSpecificVolume.ColumnHeaders = false;
            this.cboSpecificVolume.ComboStyle = C1.Win.C1List.ComboStyleEnum.DropdownList;
            this.cboSpecificVolume.EditorFont = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboSpecificVolume.ExtendRightColumn = true;
            this.cboSpecificVolume.MaxDropDownItems = ((short)(5));
            this.cboSpecificVolume.Location = new System.Drawing.Point(215, 123);
            this.cboSpecificVolume.Name = "cboSpecificVolume";
            this.cboSpecificVolume.Size = new System.Drawing.Size(52, 21);
            this.cboSpecificVolume.Visible = false;
            this.cboSpecificVolume.TextChanged += new System.EventHandler(this.cboSpecificVolume_TextChanged);
            //
            // chkSaturatedSteam
            //
            this.chkSaturatedSteam.AutoSize = true;
            this.chkSaturatedSteam.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkSaturatedSteam.Location = new System.Drawing.Point(100, 127);
            this.chkSaturatedSteam.Name = "chkSaturatedSteam";
            this.chkSaturatedSteam.Size = new System.Drawing.Size(130, 17);
            this.chkSaturatedSteam.Text = "Saturated steam";
            this.chkSaturatedSteam.Visible = false;
            this.chkSaturatedSteam.Click += new System.EventHandler(this.chkSaturatedSteam_Click);
            //
            // txtLiquidSpecifiVolumeTPSC
            //
            this.txtLiquidSpecifiVolumeTPSC.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtLiquidSpecifiVolumeTPSC.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtLiquidSpecifiVolumeTPSC.Location = new System.Drawing.Point(140, 142);
            this.txtLiquidSpecifiVolumeTPSC.Name = "txtLiquidSpecifiVolumeTPSC";
            this.txtLiquidSpecifiVolumeTPSC.Size = new System.Drawing.Size(78, 21);
            this.txtLiquidSpecifiVolumeTPSC.Visible = false;
            this.txtLiquidSpecifiVolumeTPSC.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtLiquidSpecifiVolumeTPSC_KeyPress);
            this.txtLiquidSpecifiVolumeTPSC.Leave += new System.EventHandler(this.txtLiquidSpecifiVolumeTPSC_Leave);
            this.txtLiquidSpecifiVolumeTPSC.TextChanged += new System.EventHandler(this.txtLiquidSpecifiVolumeTPSC_TextChanged);
            //
            // txtSpecificeGravityTwoPMassFlux
            //
            this.txtSpecificeGravityTwoPMassFlux.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtSpecificeGravityTwoPMassFlux.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtSpecificeGravityTwoPMassFlux.Location = new System.Drawing.Point(153, 146);
            this.txtSpecificeGravityTwoPMassFlux.Name = "txtSpecificeGravityTwoPMassFlux";
            this.txtSpecificeGravityTwoPMassFlux.Size = new System.Drawing.Size(60, 21);
            this.txtSpecificeGravityTwoPMassFlux.Visible = false;
            this.txtSpecificeGravityTwoPMassFlux.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtSpecificeGravityTwoPMassFlux_KeyPress);
            this.txtSpecificeGravityTwoPMassFlux.Leave += new System.EventHandler(this.txtSpecificeGravityTwoPMassFlux_Leave);
            //
            // txtCombinedSpvol90P1
            //
            this.txtCombinedSpvol90P1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtCombinedSpvol90P1.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtCombinedSpvol90P1.Location = new System.Drawing.Point(165, 177);
            this.txtCombinedSpvol90P1.Name = "txtCombinedSpvol90P1";
            this.txtCombinedSpvol90P1.Size = new System.Drawing.Size(60, 21);
            this.txtCombinedSpvol90P1.Visible = false;
            this.txtCombinedSpvol90P1.Leave += new System.EventHandler(this.txtCombinedSpvol90P1_Leave);
            this.txtCombinedSpvol90P1.TextChanged += new System.EventHandler(this.txtCombinedSpvol90P1_TextChanged);
            //
            // cboCombinedSpVol90P1
            //
            this.cboCombinedSpVol90P1.AddItemSeparator = ';';
            this.cboCombinedSpVol90P1.Caption = "";
            this.cboCombinedSpVol90P1.ColumnHeaders = false;
            this.cboCombinedSpVol90P1.ComboStyle = C1.Win.C1List.ComboStyleEnum.DropdownList;
            this.cboCombinedSpVol90P1.EditorFont = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboCombinedSpVol90P1.ExtendRightColumn = true;
            this.cboCombinedSpVol90P1.MaxDropDownItems = ((short)(5));
            this.cboCombinedSpVol90P1.Location = new System.Drawing.Point(227, 177);
            this.cboCombinedSpVol90P1.Name = "cboCombinedSpVol90P1";
            this.cboCombinedSpVol90P1.Size = new System.Drawing.Size(45, 21);
            this.cboCombinedSpVol90P1.Visible = false;
            this.cboCombinedSpVol90P1.TextChanged += new System.EventHandler(this.cboCombinedSpVol90P1_TextChanged);
            //
            // txtMassFluxTwoPhase
            //
            this.txtMassFluxTwoPhase.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtMassFluxTwoPhase.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtMassFluxTwoPhase.Location = new System.Drawing.Point(120, 182);
            this.txtMassFluxTwoPhase.Name = "txtMassFluxTwoPhase";
            this.txtMassFluxTwoPhase.Size = new System.Drawing.Size(80, 21);
            this.txtMassFluxTwoPhase.Visible = false;
            this.txtMassFluxTwoPhase.Leave += new System.EventHandler(this.txtMassFluxTwoPhase_Leave);
            this.txtMassFluxTwoPhase.TextChanged += new System.EventHandler(this.txtMassFluxTwoPhase_TextChanged);
            //
            // cboMassFlux
            //
            this.cboMassFlux.AddItemSeparator = ';';
            this.cboMassFlux.Caption = "";
            this.cboMassFlux.ColumnHeaders = false;
            this.cboMassFlux.ComboStyle = C1.Win.C1List.ComboStyleEnum.DropdownList;
            this.cboMassFlux.EditorFont = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboMassFlux.ExtendRightColumn = true;
            this.cboMassFlux.MaxDropDownItems = ((short)(5));
            this.cboMassFlux.Location = new System.Drawing.Point(205, 182);
            this.cboMassFlux.Name = "cboMassFlux";
            this.cboMassFlux.Size = new System.Drawing.Size(65, 21);
            this.cboMassFlux.Visible = false;
            this.cboMassFlux.TextChanged += new System.EventHandler(this.cboMassFlux_TextChanged);
            //
            // lblCombinedSpVolAtInlet
            //
            this.lblCombinedSpVolAtInlet.AutoSize = true;
            this.lblCombinedSpVolAtInlet.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCombinedSpVolAtInlet.Location = new System.Drawing.Point(2, 200);
            this.lblCombinedSpVolAtInlet.Name = "lblCombinedSpVolAtInlet";
            this.lblCombinedSpVolAtInlet.Size = new System.Drawing.Size(160, 13);
            this.lblCombinedSpVolAtInlet.Text = "Combined Sp.Vol @ Inlet";
            this.lblCombinedSpVolAtInlet.Visible = false;
            //
            // txtCombinedSpvolInlet
            //
            this.txtCombinedSpvolInlet.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtCombinedSpvolInlet.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtCombinedSpvolInlet.Location = new System.Drawing.Point(165, 200);
            this.txtCombinedSpvolInlet.Name = "txtCombinedSpvolInlet";
            this.txtCombinedSpvolInlet.Size = new System.Drawing.Size(60, 21);
            this.txtCombinedSpvolInlet.Visible = false;
            this.txtCombinedSpvolInlet.Leave += new System.EventHandler(this.txtCombinedSpvolInlet_Leave);
            this.txtCombinedSpvolInlet.TextChanged += new System.EventHandler(this.txtCombinedSpvolInlet_TextChanged);
            //
            // cbocombinedspvolInlet
            //
            this.cbocombinedspvolInlet.AddItemSeparator = ';';
            this.cbocombinedspvolInlet.Caption = "";
            this.cbocombinedspvolInlet.ColumnHeaders = false;
            this.cbocombinedspvolInlet.ComboStyle = C1.Win.C1List.ComboStyleEnum.DropdownList;
            this.cbocombinedspvolInlet.EditorFont = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbocombinedspvolInlet.ExtendRightColumn = true;
            this.cbocombinedspvolInlet.MaxDropDownItems = ((short)(5));
            this.cbocombinedspvolInlet.Location = new System.Drawing.Point(227, 200);
            this.cbocombinedspvolInlet.Name = "cbocombinedspvolInlet";
            this.cbocombinedspvolInlet.Size = new System.Drawing.Size(45, 21);
            this.cbocombinedspvolInlet.Visible = false;
            this.cbocombinedspvolInlet.Enter += new System.EventHandler(this.cbocombinedspvolInlet_Enter);
            this.cbocombinedspvolInlet.TextChanged += new System.EventHandler(this.cbocombinedspvolInlet_TextChanged);
            //
            // txtTwoPLiqDensity90Sat
            //
            this.txtTwoPLiqDensity90Sat.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtTwoPLiqDensity90Sat.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtTwoPLiqDensity90Sat.Location = new System.Drawing.Point(155, 200);
            this.txtTwoPLiqDensity90Sat.Name = "txtTwoPLiqDensity90Sat";
            this.txtTwoPLiqDensity90Sat.Size = new System.Drawing.Size(63, 21);
            this.txtTwoPLiqDensity90Sat.Visible = false;
            this.txtTwoPLiqDensity90Sat.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtTwoPLiqDensity90Sat_KeyPress);
            this.txtTwoPLiqDensity90Sat.Leave += new System.EventHandler(this.txtTwoPLiqDensity90Sat_Leave);
            this.txtTwoPLiqDensity90Sat.TextChanged += new System.EventHandler(this.txtTwoPLiqDensity90Sat_TextChanged);
            //
            // cboLiquidDensityAt90PerSat
            //
            this.cboLiquidDensityAt90PerSat.AddItemSeparator = ';';
            this.cboLiquidDensityAt90PerSat.Caption = "";
            this.cboLiquidDensityAt90PerSat.ColumnHeaders = false;
            this.cboLiquidDensityAt90PerSat.ComboStyle = C1.Win.C1List.ComboStyleEnum.DropdownList;
            this.cboLiquidDensityAt90PerSat.EditorFont = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboLiquidDensityAt90PerSat.ExtendRightColumn = true;
            this.cboLiquidDensityAt90PerSat.MaxDropDownItems = ((short)(5));
            this.cboLiquidDensityAt90PerSat.Location = new System.Drawing.Point(220, 200);
            this.cboLiquidDensityAt90PerSat.Name = "cboLiquidDensityAt90PerSat";
            this.cboLiquidDensityAt90PerSat.Size = new System.Drawing.Size(50, 21);
            this.cboLiquidDensityAt90PerSat.Visible = false;
            this.cboLiquidDensityAt90PerSat.TextChanged += new System.EventHandler(this.cboLiquidDensityAt90PerSat_TextChanged);
            //
            // txtTwoPSpVol90Sat
            //
            this.txtTwoPSpVol90Sat.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtTwoPSpVol90Sat.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtTwoPSpVol90Sat.Location = new System.Drawing.Point(155, 224);
            this.txtTwoPSpVol90Sat.Name = "txtTwoPSpVol90Sat";
            this.txtTwoPSpVol90Sat.Size = new System.Drawing.Size(63, 21);
            this.txtTwoPSpVol90Sat.Visible = false;
            this.txtTwoPSpVol90Sat.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtTwoPSpVol90Sat_KeyPress);
            this.txtTwoPSpVol90Sat.Leave += new System.EventHandler(this.txtTwoPSpVol90Sat_Leave);
            this.txtTwoPSpVol90Sat.TextChanged += new System.EventHandler(this.txtTwoPSpVol90Sat_TextChanged);
            //
            // cboSoVolAt90PerSat
            //
            this.cboSoVolAt90PerSat.AddItemSeparator = ';';
            this.cboSoVolAt90PerSat.Caption = "";
            this.cboSoVolAt90PerSat.ColumnHeaders = false;
            this.cboSoVolAt90PerSat.ComboStyle = C1.Win.C1List.ComboStyleEnum.DropdownList;
            this.cboSoVolAt90PerSat.EditorFont = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboSoVolAt90PerSat.ExtendRightColumn = true;
            this.cboSoVolAt90PerSat.MaxDropDownItems = ((short)(5));
            this.cboSoVolAt90PerSat.Location = new System.Drawing.Point(220, 224);
            this.cboSoVolAt90PerSat.Name = "cboSoVolAt90PerSat";
            this.cboSoVolAt90PerSat.Size = new System.Drawing.Size(50, 21);
            this.cboSoVolAt90PerSat.Visible = false;
            this.cboSoVolAt90PerSat.TextChanged += new System.EventHandler(this.cboSoVolAt90PerSat_TextChanged);
            //
            // grpTwoPhaserdo
            //
            this.grpTwoPhaserdo.Controls.Add(this.rdoLiqDnstAtInlet);
            this.grpTwoPhaserdo.Controls.Add(this.rdoLiquidSpecificVolume);
            this.grpTwoPhaserdo.Location = new System.Drawing.Point(5, 110);
            this.grpTwoPhaserdo.Name = "grpTwoPhaserdo";
            this.grpTwoPhaserdo.Size = new System.Drawing.Size(130, 50);
            this.grpTwoPhaserdo.Visible = false;
            //
            // rdoLiqDnstAtInlet
            //
            this.rdoLiqDnstAtInlet.AutoSize = true;
            this.rdoLiqDnstAtInlet.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rdoLiqDnstAtInlet.Location = new System.Drawing.Point(0, 7);
            this.rdoLiqDnstAtInlet.Name = "rdoLiqDnstAtInlet";
            this.rdoLiqDnstAtInlet.Size = new System.Drawing.Size(130, 17);
            this.rdoLiqDnstAtInlet.Text = "Liq.Dnst. @Inlet";
            this.rdoLiqDnstAtInlet.CheckedChanged += new System.EventHandler(this.rdoLiqDnstAtInlet_CheckedChanged);
            //
            // rdoLiquidSpecificVolume
            //
            this.rdoLiquidSpecificVolume.AutoSize = true;
            this.rdoLiquidSpecificVolume.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rdoLiquidSpecificVolume.Location = new System.Drawing.Point(0, 32);
            this.rdoLiquidSpecificVolume.Name = "rdoLiquidSpecificVolume";
            this.rdoLiquidSpecificVolume.Size = new System.Drawing.Size(130, 17);
            this.rdoLiquidSpecificVolume.Text = "Liq.Sp.Vol. @Inlet";
            this.rdoLiquidSpecificVolume.CheckedChanged += new System.EventHandler(this.rdoLiquidSpecificVolume_CheckedChanged);
            //
            // grpTwoPhaseSubCooled
            //
            this.grpTwoPhaseSubCooled.Controls.Add(this.rdoTwoPLiqDensity90Sat);
            this.grpTwoPhaseSubCooled.Controls.Add(this.rdoTwoPSpVol90Sat);
            this.grpTwoPhaseSubCooled.Location = new System.Drawing.Point(3, 195);
            this.grpTwoPhaseSubCooled.Name = "grpTwoPhaseSubCooled";
            this.grpTwoPhaseSubCooled.Size = new System.Drawing.Size(150, 50);
            this.grpTwoPhaseSubCooled.Visible = false;
            //
            // rdoTwoPLiqDensity90Sat
            //
            this.rdoTwoPLiqDensity90Sat.AutoSize = true;
            this.rdoTwoPLiqDensity90Sat.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rdoTwoPLiqDensity90Sat.Location = new System.Drawing.Point(2, 5);
            this.rdoTwoPLiqDensity90Sat.Name = "rdoTwoPLiqDensity90Sat";
            this.rdoTwoPLiqDensity90Sat.Size = new System.Drawing.Size(148, 17);
            this.rdoTwoPLiqDensity90Sat.Text = "Liq.Dnst. @90% Sat.";
            this.rdoTwoPLiqDensity90Sat.CheckedChanged += new System.EventHandler(this.rdoTwoPLiqDensity90Sat_CheckedChanged);
            //
            // rdoTwoPSpVol90Sat
            //
            this.rdoTwoPSpVol90Sat.AutoSize = true;
            this.rdoTwoPSpVol90Sat.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rdoTwoPSpVol90Sat.Location = new System.Drawing.Point(2, 29);
            this.rdoTwoPSpVol90Sat.Name = "rdoTwoPSpVol90Sat";
            this.rdoTwoPSpVol90Sat.Size = new System.Drawing.Size(148, 17);
            this.rdoTwoPSpVol90Sat.Text = "Sp.Vol. @90% Sat.";
            this.rdoTwoPSpVol90Sat.CheckedChanged += new System.EventHandler(this.rdoTwoPSpVol90Sat_CheckedChanged);
            //
            // grpShow
            //
            this.grpShow.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grpShow.Location = new System.Drawing.Point(10, 166);
            this.grpShow.Name = "grpShow";
            this.grpShow.Size = new System.Drawing.Size(1, 1);
            this.grpShow.Visible = false;
            //
            // lblAtmPressure
            //
            this.lblAtmPressure.AutoSize = true;
            this.lblAtmPressure.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblAtmPressure.Location = new System.Drawing.Point(5, 18);
            this.lblAtmPressure.Name = "lblAtmPressure";
            this.lblAtmPressure.Size = new System.Drawing.Size(120, 13);
            this.lblAtmPressure.Text = "Atm. Pressure";
            //
            // txtAtmPress
            //
            this.txtAtmPress.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtAtmPress.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtAtmPress.Location = new System.Drawing.Point(130, 14);
            this.txtAtmPress.Name = "txtAtmPress";
            this.txtAtmPress.Size = new System.Drawing.Size(70, 21);
            this.txtAtmPress.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtAtmPress_KeyPress);
            this.txtAtmPress.Leave += new System.EventHandler(this.txtAtmPress_Leave);
            this.txtAtmPress.TextChanged += new System.EventHandler(this.txtAtmPress_TextChanged);
            //
            // cboAtmPressUOM
            //
            this.cboAtmPressUOM.AddItemSeparator = ';';
            this.cboAtmPressUOM.Caption = "";
            this.cboAtmPressUOM.ColumnHeaders = false;
            this.cboAtmPressUOM.ComboStyle = C1.Win.C1List.ComboStyleEnum.DropdownList;
            this.cboAtmPressUOM.EditorFont = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboAtmPressUOM.ExtendRightColumn = true;
            this.cboAtmPressUOM.MaxDropDownItems = ((short)(5));
            this.cboAtmPressUOM.Location = new System.Drawing.Point(205, 14);
            this.cboAtmPressUOM.Name = "cboAtmPressUOM";
            this.cboAtmPressUOM.Size = new System.Drawing.Size(68, 22);
            this.cboAtmPressUOM.MouseMove += new System.Windows.Forms.MouseEventHandler(this.cboAtmPressUOM_MouseMove);
            this.cboAtmPressUOM.TextChanged += new System.EventHandler(this.cboAtmPressUOM_TextChanged);
            //
            // lblSystemMAWP
            //
            this.lblSystemMAWP.AutoSize = true;
            this.lblSystemMAWP.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSystemMAWP.Location = new System.Drawing.Point(5, 40);
            this.lblSystemMAWP.Name = "lblSystemMAWP";
            this.lblSystemMAWP.Size = new System.Drawing.Size(120, 13);
            this.lblSystemMAWP.Text = "System MAWP";
            //
            // txtSysMAWP
            //
            this.txtSysMAWP.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtSysMAWP.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtSysMAWP.Location = new System.Drawing.Point(130, 36);
            this.txtSysMAWP.Name = "txtSysMAWP";
            this.txtSysMAWP.Size = new System.Drawing.Size(70, 21);
            this.txtSysMAWP.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtSysMAWP_KeyPress);
            this.txtSysMAWP.Leave += new System.EventHandler(this.txtSysMAWP_Leave);
            this.txtSysMAWP.TextChanged += new System.EventHandler(this.txtSysMAWP_TextChanged);
            //
            // cboSysMAWPUOM
            //
            this.cboSysMAWPUOM.AddItemSeparator = ';';
            this.cboSysMAWPUOM.Caption = "";
            this.cboSysMAWPUOM.ColumnHeaders = false;
            this.cboSysMAWPUOM.ComboStyle = C1.Win.C1List.ComboStyleEnum.DropdownList;
            this.cboSysMAWPUOM.EditorFont = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboSysMAWPUOM.ExtendRightColumn = true;
            this.cboSysMAWPUOM.MaxDropDownItems = ((short)(5));
            this.cboSysMAWPUOM.Location = new System.Drawing.Point(205, 36);
            this.cboSysMAWPUOM.Name = "cboSysMAWPUOM";
            this.cboSysMAWPUOM.Size = new System.Drawing.Size(68, 22);
            this.cboSysMAWPUOM.MouseMove += new System.Windows.Forms.MouseEventHandler(this.cboSysMAWPUOM_MouseMove);
            this.cboSysMAWPUOM.TextChanged += new System.EventHandler(this.cboSysMAWPUOM_TextChanged);
            //
            // lblOperatingPress
            //
            this.lblOperatingPress.AutoSize = true;
            this.lblOperatingPress.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblOperatingPress.Location = new System.Drawing.Point(5, 62);
            this.lblOperatingPress.Name = "lblOperatingPress";
            this.lblOperatingPress.Size = new System.Drawing.Size(120, 13);
            this.lblOperatingPress.Text = "Operating";
            //
            // txtOperatePress
            //
            this.txtOperatePress.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtOperatePress.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtOperatePress.Location = new System.Drawing.Point(130, 58);
            this.txtOperatePress.Name = "txtOperatePress";
            this.txtOperatePress.Size = new System.Drawing.Size(70, 21);
            this.txtOperatePress.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtOperatePress_KeyPress);
            this.txtOperatePress.Leave += new System.EventHandler(this.txtOperatePress_Leave);
            this.txtOperatePress.TextChanged += new System.EventHandler(this.txtOperatePress_TextChanged);
            //
            // cboOpPressUOM
            //
            this.cboOpPressUOM.AddItemSeparator = ';';
            this.cboOpPressUOM.Caption = "";
            this.cboOpPressUOM.ColumnHeaders = false;
            this.cboOpPressUOM.ComboStyle = C1.Win.C1List.ComboStyleEnum.DropdownList;
            this.cboOpPressUOM.EditorFont = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboOpPressUOM.ExtendRightColumn = true;
            this.cboOpPressUOM.MaxDropDownItems = ((short)(5));
            this.cboOpPressUOM.Location = new System.Drawing.Point(205, 58);
            this.cboOpPressUOM.Name = "cboOpPressUOM";
            this.cboOpPressUOM.Size = new System.Drawing.Size(68, 22);
            this.cboOpPressUOM.MouseMove += new System.Windows.Forms.MouseEventHandler(this.cboOpPressUOM_MouseMove);
            this.cboOpPressUOM.TextChanged += new System.EventHandler(this.cboOpPressUOM_TextChanged);
            //
            // label35
            //
            this.label35.AutoSize = true;
            this.label35.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label35.Location = new System.Drawing.Point(5, 84);
            this.label35.Name = "label35";
            this.label35.Size = new System.Drawing.Size(120, 13);
            this.label35.Text = "   Set Pressure";
            //
            // txtSetPress
            //
            this.txtSetPress.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtSetPress.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtSetPress.Location = new System.Drawing.Point(130, 80);
            this.txtSetPress.Name = "txtSetPress";
            this.txtSetPress.Size = new System.Drawing.Size(70, 21);
            this.txtSetPress.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtSetPress_KeyPress);
            this.txtSetPress.Leave += new System.EventHandler(this.txtSetPress_Leave);
            this.txtSetPress.MouseMove += new System.Windows.Forms.MouseEventHandler(this.txtSetPress_MouseMove);
            this.txtSetPress.TextChanged += new System.EventHandler(this.txtSetPress_TextChanged);
            //
            // cboSetPUOM
            //
            this.cboSetPUOM.AddItemSeparator = ';';
            this.cboSetPUOM.Caption = "";
            this.cboSetPUOM.ColumnHeaders = false;
            this.cboSetPUOM.ComboStyle = C1.Win.C1List.ComboStyleEnum.DropdownList;
            this.cboSetPUOM.EditorFont = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboSetPUOM.ExtendRightColumn = true;
            this.cboSetPUOM.MaxDropDownItems = ((short)(5));
            this.cboSetPUOM.Location = new System.Drawing.Point(205, 80);
            this.cboSetPUOM.Name = "cboSetPUOM";
            this.cboSetPUOM.Size = new System.Drawing.Size(68, 22);
            this.cboSetPUOM.MouseMove += new System.Windows.Forms.MouseEventHandler(this.cboSetPUOM_MouseMove);
            this.cboSetPUOM.TextChanged += new System.EventHandler(this.cboSetPUOM_TextChanged);
            //
            // rbOverPress
            //
            this.rbOverPress.AutoSize = true;
            this.rbOverPress.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rbOverPress.Location = new System.Drawing.Point(5, 106);
            this.rbOverPress.Name = "rbOverPress";
            this.rbOverPress.Size = new System.Drawing.Size(120, 13);
            this.rbOverPress.Text = "Overpressure";
            //
            // txtOverPress
            //
            this.txtOverPress.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtOverPress.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtOverPress.Location = new System.Drawing.Point(130, 102);
            this.txtOverPress.Name = "txtOverPress";
            this.txtOverPress.Size = new System.Drawing.Size(70, 21);
            this.txtOverPress.Leave += new System.EventHandler(this.txtOverPress_Leave);
            this.txtOverPress.TextChanged += new System.EventHandler(this.txtOverPress_TextChanged);
            //
            // cboOverPUOM
            //
            this.cboOverPUOM.AddItemSeparator = ';';
            this.cboOverPUOM.Caption = "";
            this.cboOverPUOM.ColumnHeaders = false;
            this.cboOverPUOM.ComboStyle = C1.Win.C1List.ComboStyleEnum.DropdownList;
            this.cboOverPUOM.EditorFont = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboOverPUOM.ExtendRightColumn = true;
            this.cboOverPUOM.MaxDropDownItems = ((short)(5));
            this.cboOverPUOM.Location = new System.Drawing.Point(205, 102);
            this.cboOverPUOM.Name = "cboOverPUOM";
            this.cboOverPUOM.Size = new System.Drawing.Size(68, 22);
            this.cboOverPUOM.MouseMove += new System.Windows.Forms.MouseEventHandler(this.cboOverPUOM_MouseMove);
            this.cboOverPUOM.TextChanged += new System.EventHandler(this.cboOverPUOM_TextChanged);
            //
            // rbOverPressPer
            //
            this.rbOverPressPer.AutoSize = true;
            this.rbOverPressPer.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rbOverPressPer.Location = new System.Drawing.Point(5, 128);
            this.rbOverPressPer.Name = "rbOverPressPer";
            this.rbOverPressPer.Size = new System.Drawing.Size(120, 13);
            this.rbOverPressPer.Text = "Overpressure %";
            //
            // txtOverPressPer
            //
            this.txtOverPressPer.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtOverPressPer.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtOverPressPer.Location = new System.Drawing.Point(130, 124);
            this.txtOverPressPer.Name = "txtOverPressPer";
            this.txtOverPressPer.Size = new System.Drawing.Size(40, 21);
            //
            // rdo10
            //
            this.rdo10.AutoSize = true;
            this.rdo10.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rdo10.Location = new System.Drawing.Point(172, 126);
            this.rdo10.Name = "rdo10";
            this.rdo10.Size = new System.Drawing.Size(35, 17);
            this.rdo10.Text = "10";
            //
            // rdoMultivalve16
            //
            this.rdoMultivalve16.AutoSize = true;
            this.rdoMultivalve16.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rdoMultivalve16.Location = new System.Drawing.Point(207, 126);
            this.rdoMultivalve16.Name = "rdoMultivalve16";
            this.rdoMultivalve16.Size = new System.Drawing.Size(35, 17);
            this.rdoMultivalve16.Text = "16";
            //
            // rdoFireCase21
            //
            this.rdoFireCase21.AutoSize = true;
            this.rdoFireCase21.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rdoFireCase21.Location = new System.Drawing.Point(242, 126);
            this.rdoFireCase21.Name = "rdoFireCase21";
            this.rdoFireCase21.Size = new System.Drawing.Size(35, 17);
            this.rdoFireCase21.Text = "21";
            //
            // txtNoise100
            //
            this.txtNoise100.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtNoise100.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtNoise100.Location = new System.Drawing.Point(215, 16);
            this.txtNoise100.Name = "txtNoise100";
            this.txtNoise100.Size = new System.Drawing.Size(59, 21);
            //
            // lblNoiseDistance
            //
            this.lblNoiseDistance.AutoSize = true;
            this.lblNoiseDistance.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblNoiseDistance.Location = new System.Drawing.Point(5, 42);
            this.lblNoiseDistance.Name = "lblNoiseDistance";
            this.lblNoiseDistance.Size = new System.Drawing.Size(205, 13);
            this.lblNoiseDistance.Text = "Noise level at distance";
            //
            // txtNoise
            //
            this.txtNoise.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtNoise.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtNoise.Location = new System.Drawing.Point(215, 39);
            this.txtNoise.Name = "txtNoise";
            this.txtNoise.Size = new System.Drawing.Size(59, 21);
            //
            // lblReactionForce
            //
            this.lblReactionForce.AutoSize = true;
            this.lblReactionForce.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblReactionForce.Location = new System.Drawing.Point(5, 66);
            this.lblReactionForce.Name = "lblReactionForce";
            this.lblReactionForce.Size = new System.Drawing.Size(110, 13);
            this.lblReactionForce.Text = "Reaction Force";
            //
            // txtReactionForce
            //
            this.txtReactionForce.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtReactionForce.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtReactionForce.Location = new System.Drawing.Point(130, 62);
            this.txtReactionForce.Name = "txtReactionForce";
            this.txtReactionForce.Size = new System.Drawing.Size(70, 21);
            //
            // lblReactionForceUnit
            //
            this.lblReactionForceUnit.AutoSize = true;
            this.lblReactionForceUnit.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblReactionForceUnit.Location = new System.Drawing.Point(150, 66);
            this.lblReactionForceUnit.Name = "lblReactionForceUnit";
            this.lblReactionForceUnit.Size = new System.Drawing.Size(40, 13);
            this.lblReactionForceUnit.Text = "lbf";
            //
            // lblTemperature1
            //
            this.lblTemperature1.AutoSize = true;
            this.lblTemperature1.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTemperature1.Location = new System.Drawing.Point(5, 18);
            this.lblTemperature1.Name = "lblTemperature1";
            this.lblTemperature1.Size = new System.Drawing.Size(120, 13);
            this.lblTemperature1.Text = "Saturation";
            this.lblTemperature1.Visible = false;
            //
            // txtSatSteam
            //
            this.txtSatSteam.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtSatSteam.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtSatSteam.Location = new System.Drawing.Point(130, 14);
            this.txtSatSteam.Name = "txtSatSteam";
            this.txtSatSteam.Size = new System.Drawing.Size(70, 21);
            this.txtSatSteam.Visible = false;
            this.txtSatSteam.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtSatSteam_KeyPress);
            this.txtSatSteam.Leave += new System.EventHandler(this.txtSatSteam_Leave);
            this.txtSatSteam.TextChanged += new System.EventHandler(this.txtSatSteam_TextChanged);
            //
            // cboSatSteamUOM
            //
            this.cboSatSteamUOM.AddItemSeparator = ';';
            this.cboSatSteamUOM.Caption = "";
            this.cboSatSteamUOM.ColumnHeaders = false;
            this.cboSatSteamUOM.ComboStyle = C1.Win.C1List.ComboStyleEnum.DropdownList;
            this.cboSatSteamUOM.EditorFont = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboSatSteamUOM.ExtendRightColumn = true;
            this.cboSatSteamUOM.MaxDropDownItems = ((short)(5));
            this.cboSatSteamUOM.Location = new System.Drawing.Point(205, 14);
            this.cboSatSteamUOM.Name = "cboSatSteamUOM";
            this.cboSatSteamUOM.Size = new System.Drawing.Size(58, 22);
            this.cboSatSteamUOM.Visible = false;
            this.cboSatSteamUOM.MouseMove += new System.Windows.Forms.MouseEventHandler(this.cboSatSteamUOM_MouseMove);
            this.cboSatSteamUOM.TextChanged += new System.EventHandler(this.cboSatSteamUOM_TextChanged);
            //
            // label34
            //
            this.label34.AutoSize = true;
            this.label34.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label34.Location = new System.Drawing.Point(5, 40);
            this.label34.Name = "label34";
            this.label34.Size = new System.Drawing.Size(120, 13);
            this.label34.Text = "   Relieving";
            //
            // txtRelievTemp
            //
            this.txtRelievTemp.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtRelievTemp.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtRelievTemp.Location = new System.Drawing.Point(130, 36);
            this.txtRelievTemp.Name = "txtRelievTemp";
            this.txtRelievTemp.Size = new System.Drawing.Size(70, 21);
            this.txtRelievTemp.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtRelievTemp_KeyPress);
            this.txtRelievTemp.Leave += new System.EventHandler(this.txtRelievTemp_Leave);
            this.txtRelievTemp.MouseMove += new System.Windows.Forms.MouseEventHandler(this.txtRelievTemp_MouseMove);
            this.txtRelievTemp.TextChanged += new System.EventHandler(this.txtRelievTemp_TextChanged);
            //
            // cboRelievUOM
            //
            this.cboRelievUOM.AddItemSeparator = ';';
            this.cboRelievUOM.Caption = "";
            this.cboRelievUOM.ColumnHeaders = false;
            this.cboRelievUOM.ComboStyle = C1.Win.C1List.ComboStyleEnum.DropdownList;
            this.cboRelievUOM.EditorFont = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboRelievUOM.ExtendRightColumn = true;
            this.cboRelievUOM.MaxDropDownItems = ((short)(5));
            this.cboRelievUOM.Location = new System.Drawing.Point(205, 36);
            this.cboRelievUOM.Name = "cboRelievUOM";
            this.cboRelievUOM.Size = new System.Drawing.Size(58, 22);
            this.cboRelievUOM.MouseMove += new System.Windows.Forms.MouseEventHandler(this.cboRelievUOM_MouseMove);
            this.cboRelievUOM.TextChanged += new System.EventHandler(this.cboRelievUOM_TextChanged);
            //
            // label33
            //
            this.label33.AutoSize = true;
            this.label33.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label33.Location = new System.Drawing.Point(5, 62);
            this.label33.Name = "label33";
            this.label33.Size = new System.Drawing.Size(120, 13);
            this.label33.Text = "Operating";
            //
            // txtOperateTemp
            //
            this.txtOperateTemp.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtOperateTemp.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtOperateTemp.Location = new System.Drawing.Point(130, 58);
            this.txtOperateTemp.Name = "txtOperateTemp";
            this.txtOperateTemp.Size = new System.Drawing.Size(70, 21);
            this.txtOperateTemp.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtOperateTemp_KeyPress);
            this.txtOperateTemp.Leave += new System.EventHandler(this.txtOperateTemp_Leave);
            this.txtOperateTemp.TextChanged += new System.EventHandler(this.txtOperateTemp_TextChanged);
            //
            // cboOperateUOM
            //
            this.cboOperateUOM.AddItemSeparator = ';';
            this.cboOperateUOM.Caption = "";
            this.cboOperateUOM.ColumnHeaders = false;
            this.cboOperateUOM.ComboStyle = C1.Win.C1List.ComboStyleEnum.DropdownList;
            this.cboOperateUOM.EditorFont = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboOperateUOM.ExtendRightColumn = true;
            this.cboOperateUOM.MaxDropDownItems = ((short)(5));
            this.cboOperateUOM.Location = new System.Drawing.Point(205, 58);
            this.cboOperateUOM.Name = "cboOperateUOM";
            this.cboOperateUOM.Size = new System.Drawing.Size(58, 22);
            this.cboOperateUOM.MouseMove += new System.Windows.Forms.MouseEventHandler(this.cboOperateUOM_MouseMove);
            this.cboOperateUOM.TextChanged += new System.EventHandler(this.cboOperateUOM_TextChanged);
            //
            // label32
            //
            this.label32.AutoSize = true;
            this.label32.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label32.Location = new System.Drawing.Point(5, 84);
            this.label32.Name = "label32";
            this.label32.Size = new System.Drawing.Size(120, 13);
            this.label32.Text = "Min. Design";
            //
            // txtMinDesignTemp
            //
            this.txtMinDesignTemp.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtMinDesignTemp.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtMinDesignTemp.Location = new System.Drawing.Point(130, 80);
            this.txtMinDesignTemp.Name = "txtMinDesignTemp";
            this.txtMinDesignTemp.Size = new System.Drawing.Size(70, 21);
            this.txtMinDesignTemp.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtMinDesignTemp_KeyPress);
            this.txtMinDesignTemp.Leave += new System.EventHandler(this.txtMinDesignTemp_Leave);
            this.txtMinDesignTemp.TextChanged += new System.EventHandler(this.txtMinDesignTemp_TextChanged_1);
            //
            // cboMinDesUOM
            //
            this.cboMinDesUOM.AddItemSeparator = ';';
            this.cboMinDesUOM.Caption = "";
            this.cboMinDesUOM.ColumnHeaders = false;
            this.cboMinDesUOM.ComboStyle = C1.Win.C1List.ComboStyleEnum.DropdownList;
            this.cboMinDesUOM.EditorFont = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboMinDesUOM.ExtendRightColumn = true;
            this.cboMinDesUOM.MaxDropDownItems = ((short)(5));
            this.cboMinDesUOM.Location = new System.Drawing.Point(205, 80);
            this.cboMinDesUOM.Name = "cboMinDesUOM";
            this.cboMinDesUOM.Size = new System.Drawing.Size(58, 22);
            this.cboMinDesUOM.MouseMove += new System.Windows.Forms.MouseEventHandler(this.cboMinDesUOM_MouseMove);
            this.cboMinDesUOM.TextChanged += new System.EventHandler(this.cboMinDesUOM_TextChanged);
            //
            // label31
            //
            this.label31.AutoSize = true;
            this.label31.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label31.Location = new System.Drawing.Point(5, 106);
            this.label31.Name = "label31";
            this.label31.Size = new System.Drawing.Size(120, 13);
            this.label31.Text = "Max. Design";
            //
            // txtMaxDesignTemp
            //
            this.txtMaxDesignTemp.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtMaxDesignTemp.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtMaxDesignTemp.Location = new System.Drawing.Point(130, 102);
            this.txtMaxDesignTemp.Name = "txtMaxDesignTemp";
            this.txtMaxDesignTemp.Size = new System.Drawing.Size(70, 21);
            this.txtMaxDesignTemp.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtMaxDesignTemp_KeyPress);
            this.txtMaxDesignTemp.Leave += new System.EventHandler(this.txtMaxDesignTemp_Leave);
            this.txtMaxDesignTemp.TextChanged += new System.EventHandler(this.txtMaxDesignTemp_TextChanged);
            //
            // cboMaxDesUOM
            //
            this.cboMaxDesUOM.AddItemSeparator = ';';
            this.cboMaxDesUOM.Caption = "";
            this.cboMaxDesUOM.ColumnHeaders = false;
            this.cboMaxDesUOM.ComboStyle = C1.Win.C1List.ComboStyleEnum.DropdownList;
            this.cboMaxDesUOM.EditorFont = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboMaxDesUOM.ExtendRightColumn = true;
            this.cboMaxDesUOM.MaxDropDownItems = ((short)(5));
            this.cboMaxDesUOM.Location = new System.Drawing.Point(205, 102);
            this.cboMaxDesUOM.Name = "cboMaxDesUOM";
            this.cboMaxDesUOM.Size = new System.Drawing.Size(58, 22);
            this.cboMaxDesUOM.MouseMove += new System.Windows.Forms.MouseEventHandler(this.cboMaxDesUOM_MouseMove);
            this.cboMaxDesUOM.TextChanged += new System.EventHandler(this.cboMaxDesUOM_TextChanged);
            //
            // chkNoServiceConditions
            //
            this.chkNoServiceConditions.AutoSize = true;
            this.chkNoServiceConditions.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkNoServiceConditions.Name = "chkNoServiceConditions";
            this.chkNoServiceConditions.Text = "No service conditions";
        }
    }
}
