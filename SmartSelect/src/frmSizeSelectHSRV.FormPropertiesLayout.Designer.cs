using System;

namespace SmartSelect
{
    public partial class frmSizeSelectHSRV : System.Windows.Forms.Form
    {
        private void InitializeComponentPart7()
        {

            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmSizeSelectHSRV));
            this.c1Combo3.EditorBackColor = System.Drawing.SystemColors.Window;
            this.c1Combo3.EditorFont = new System.Drawing.Font("Verdana", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.c1Combo3.EditorForeColor = System.Drawing.SystemColors.WindowText;
            this.c1Combo3.EditorHeight = 16;
            this.c1Combo3.ExtendRightColumn = true;
            this.c1Combo3.FlatStyle = global::C1.Win.C1List.FlatModeEnum.Flat;
            this.c1Combo3.Images.Add(((System.Drawing.Image)(resources.GetObject("c1Combo3.Images"))));
            this.c1Combo3.ItemHeight = 15;
            this.c1Combo3.Location = new System.Drawing.Point(118, 120);
            this.c1Combo3.MatchEntryTimeout = ((long)(2000));
            this.c1Combo3.MaxDropDownItems = ((short)(5));
            this.c1Combo3.MaxLength = 32767;
            this.c1Combo3.MouseCursor = System.Windows.Forms.Cursors.Default;
            this.c1Combo3.Name = "c1Combo3";
            this.c1Combo3.RowSubDividerColor = System.Drawing.Color.DarkGray;
            this.c1Combo3.Size = new System.Drawing.Size(145, 22);
            this.c1Combo3.TabIndex = 89;
            this.c1Combo3.Visible = false;
            this.c1Combo3.VisualStyle = global::C1.Win.C1List.VisualStyle.Office2007Silver;
            this.c1Combo3.TextChanged += new System.EventHandler(this.c1Combo3_TextChanged);
            this.c1Combo3.MouseMove += new System.Windows.Forms.MouseEventHandler(this.c1Combo3_MouseMove);
            this.c1Combo3.PropBag = resources.GetString("c1Combo3.PropBag");

            // 
            // lblHS2
            // 
            this.lblHS2.Font = new System.Drawing.Font("Verdana", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblHS2.Location = new System.Drawing.Point(5, 91);
            this.lblHS2.Name = "lblHS2";
            this.lblHS2.Size = new System.Drawing.Size(100, 26);
            this.lblHS2.TabIndex = 32;
            this.lblHS2.Text = "label2";
            this.lblHS2.Visible = false;
            this.lblHS2.MouseMove += new System.Windows.Forms.MouseEventHandler(this.lblHS2_MouseMove);
            // 
            // c1Combo2
            // 
            this.c1Combo2.AddItemSeparator = ';';
            this.c1Combo2.Caption = "";
            this.c1Combo2.CaptionHeight = 17;
            this.c1Combo2.CellTips = global::C1.Win.C1List.CellTipEnum.Floating;
            this.c1Combo2.CellTipsDelay = 10;
            this.c1Combo2.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.c1Combo2.ColumnCaptionHeight = 17;
            this.c1Combo2.ColumnFooterHeight = 17;
            this.c1Combo2.ColumnHeaders = false;
            this.c1Combo2.ComboStyle = global::C1.Win.C1List.ComboStyleEnum.DropdownList;
            this.c1Combo2.ContentHeight = 16;
            this.c1Combo2.DeadAreaBackColor = System.Drawing.Color.Empty;
            this.c1Combo2.EditorBackColor = System.Drawing.SystemColors.Window;
            this.c1Combo2.EditorFont = new System.Drawing.Font("Verdana", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.c1Combo2.EditorForeColor = System.Drawing.SystemColors.WindowText;
            this.c1Combo2.EditorHeight = 16;
            this.c1Combo2.ExtendRightColumn = true;
            this.c1Combo2.FlatStyle = global::C1.Win.C1List.FlatModeEnum.Flat;
            this.c1Combo2.Images.Add(((System.Drawing.Image)(resources.GetObject("c1Combo2.Images"))));
            this.c1Combo2.ItemHeight = 15;
            this.c1Combo2.Location = new System.Drawing.Point(118, 90);
            this.c1Combo2.MatchEntryTimeout = ((long)(2000));
            this.c1Combo2.MaxDropDownItems = ((short)(5));
            this.c1Combo2.MaxLength = 32767;
            this.c1Combo2.MouseCursor = System.Windows.Forms.Cursors.Default;
            this.c1Combo2.Name = "c1Combo2";
            this.c1Combo2.RowSubDividerColor = System.Drawing.Color.DarkGray;
            this.c1Combo2.Size = new System.Drawing.Size(145, 22);
            this.c1Combo2.TabIndex = 87;
            this.c1Combo2.Visible = false;
            this.c1Combo2.VisualStyle = global::C1.Win.C1List.VisualStyle.Office2007Silver;
            this.c1Combo2.TextChanged += new System.EventHandler(this.c1Combo2_TextChanged);
            this.c1Combo2.MouseMove += new System.Windows.Forms.MouseEventHandler(this.c1Combo2_MouseMove);
            this.c1Combo2.PropBag = resources.GetString("c1Combo2.PropBag");

            // 
            // label70
            // 
            this.label70.AutoSize = true;
            this.label70.Font = new System.Drawing.Font("Verdana", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label70.Location = new System.Drawing.Point(5, 63);
            this.label70.Name = "label70";
            this.label70.Size = new System.Drawing.Size(40, 13);
            this.label70.TabIndex = 30;
            this.label70.Text = "Model";
            this.label70.MouseMove += new System.Windows.Forms.MouseEventHandler(this.label70_MouseMove);
            // 
            // textBox1
            // 
            this.textBox1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBox1.Location = new System.Drawing.Point(10, 9);
            this.textBox1.Name = "textBox1";
            this.textBox1.Size = new System.Drawing.Size(41, 21);
            this.textBox1.TabIndex = 473;
            this.textBox1.Visible = false;
            // 
            // picLogoHSPRV
            // 
            this.picLogoHSPRV.Location = new System.Drawing.Point(67, 10);
            this.picLogoHSPRV.Name = "picLogoHSPRV";
            this.picLogoHSPRV.Size = new System.Drawing.Size(150, 32);
            this.picLogoHSPRV.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.picLogoHSPRV.TabIndex = 472;
            this.picLogoHSPRV.TabStop = false;
            // 
            // frmSizeSelectHSRV
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(237)))), ((int)(((byte)(242)))));
            this.ClientSize = new System.Drawing.Size(1028, 724);
            this.ControlBox = false;
            this.Controls.Add(this.grpItemDesc);
            this.Controls.Add(this.docTabHSPRVSelection);
            this.Controls.Add(this.docTabSizing);
            this.Font = new System.Drawing.Font("Verdana", 6.75F);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(876, 669);
            this.Name = "frmSizeSelectHSRV";
            this.Activated += new System.EventHandler(this.frmSizeSelectHSRV_Activated);
            this.Load += new System.EventHandler(this.frmSizeSelectHSRV_Load);
            ((System.ComponentModel.ISupportInitialize)(this.docTabSizing)).EndInit();
            this.docTabSizing.ResumeLayout(false);
            this.docTabPageSizing.ResumeLayout(false);
            this.pnlService.ResumeLayout(false);
            this.grpSize.ResumeLayout(false);
            this.grpSize.PerformLayout();
            this.grpPressureParams.ResumeLayout(false);
            this.grpPressureParams.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cboAtmPressUOM)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboOverPUOM)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboSysMAWPUOM)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboSetPUOM)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboOpPressUOM)).EndInit();
            this.grpCalculatedParams.ResumeLayout(false);
            this.grpCalculatedParams.PerformLayout();
            this.grpFlowCapacity.ResumeLayout(false);
            this.grpFlowCapacity.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cboReqPFlowUOM3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboReqPFlowUOM2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboReqPFlowUOM)).EndInit();
            this.grpBackPressure.ResumeLayout(false);
            this.grpBackPressure.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cboBuiltUp)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboInletLossPer)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboConstSuper)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboTotalBackP)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboVarSuper)).EndInit();
            this.grpChecks.ResumeLayout(false);
            this.grpChecks.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cboHasRuptureDisk)).EndInit();
            this.gpboxRequiredOrificeArea.ResumeLayout(false);
            this.gpboxRequiredOrificeArea.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cboRequiredArea)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboModel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboSizeUOM)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboStandard)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboSizeBasis)).EndInit();
            this.grpTempParams.ResumeLayout(false);
            this.grpTempParams.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cboSatSteamUOM)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboOperateUOM)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboMaxDesUOM)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboMinDesUOM)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboRelievUOM)).EndInit();
            this.grpFluidParams.ResumeLayout(false);
            this.grpFluidParams.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cboLiquidDensityAt90PerSat)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboSoVolAt90PerSat)).EndInit();
            this.grpTwoPhaseSubCooled.ResumeLayout(false);
            this.grpTwoPhaseSubCooled.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cboVaporPressureTwoPhase)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboMassFlux)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboCombinedSpVol90P1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbocombinedspvolInlet)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboSpecificVolume)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboDensityUnit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboTwoPhaseType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboViscosity)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboFluidType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboFluidName)).EndInit();
            this.grpTwoPhaserdo.ResumeLayout(false);
            this.grpTwoPhaserdo.PerformLayout();
            this.grpItemDesc.ResumeLayout(false);
            this.grpItemDesc.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cboBrand)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboApplication)).EndInit();
            this.pnlOrificeImgBorder.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pbOrifice)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ComboBox24)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ComboBox23)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ComboBox22)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ComboBox21)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ComboBox20)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ComboBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ComboBox19)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ComboBox18)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ComboBox17)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ComboBox16)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ComboBox15)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ComboBox14)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ComboBox13)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ComboBox12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ComboBox11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ComboBox10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ComboBox8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ComboBox7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ComboBox6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ComboBox5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ComboBox4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ComboBox3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ComboBox2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ComboBox9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picLogo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.docTabHSPRVSelection)).EndInit();
            this.docTabHSPRVSelection.ResumeLayout(false);
            this.docTabPageSelection.ResumeLayout(false);
            this.docTabPageSelection.PerformLayout();
            this.pnlSelectionHSRV.ResumeLayout(false);
            this.pnlSelectionHSRV.PerformLayout();
            this.grpBoxAccessories.ResumeLayout(false);
            this.grpBoxAccessories.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cboValveTag)).EndInit();
            this.grpSelectedAreaCapacity.ResumeLayout(false);
            this.grpSelectedAreaCapacity.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.c1Combo11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.c1Combo10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.c1Combo6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.c1Combo9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.c1Combo8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.c1Combo4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.c1Combo5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.c1Combo7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.c1Combo1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.c1Combo3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.c1Combo2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picLogoHSPRV)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
