using C1.Win.C1List;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Resources;
using System.Windows.Forms;
using FarPoint.Win.Spread;
using C1.Win.C1Chart;
using SmartSelect.LanguageResources;
using System.Xml.XPath;

namespace SmartSelect
{
    public partial class frmSprayWaterSizing : System.Windows.Forms.Form
    {

        /// <summary>
        /// Sets up the selection tab and form; EndInit and ResumeLayout calls must stay last.
        /// </summary>
        private void InitializeComponentPart6()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(frmSprayWaterSizing));
            //
            // ComboBox3
            //
            this.ComboBox3.TabIndex = 89;
            this.ComboBox3.Visible = false;
            this.ComboBox3.VisualStyle = C1.Win.C1List.VisualStyle.Office2007Silver;
            this.ComboBox3.PropBag = resources.GetString("ComboBox3.PropBag");
            //
            // label2
            //
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(4, 58);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(41, 13);
            this.label2.TabIndex = 32;
            this.label2.Text = "label2";
            this.label2.Visible = false;
            //
            // ComboBox2
            //
            this.ComboBox2.AddItemSeparator = ';';
            this.ComboBox2.Caption = Resource.resDiscountChanged;
            this.ComboBox2.CaptionHeight = 17;
            this.ComboBox2.CellTips = C1.Win.C1List.CellTipEnum.Floating;
            this.ComboBox2.CellTipsDelay = 10;
            this.ComboBox2.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.ComboBox2.ColumnCaptionHeight = 17;
            this.ComboBox2.ColumnFooterHeight = 17;
            this.ComboBox2.ColumnHeaders = false;
            this.ComboBox2.ComboStyle = C1.Win.C1List.ComboStyleEnum.DropdownList;
            this.ComboBox2.ContentHeight = 16;
            this.ComboBox2.DeadAreaBackColor = System.Drawing.Color.Empty;
            this.ComboBox2.EditorBackColor = System.Drawing.SystemColors.Window;
            this.ComboBox2.EditorFont = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ComboBox2.EditorForeColor = System.Drawing.SystemColors.WindowText;
            this.ComboBox2.EditorHeight = 16;
            this.ComboBox2.ExtendRightColumn = true;
            this.ComboBox2.FlatStyle = C1.Win.C1List.FlatModeEnum.Standard;
            this.ComboBox2.Images.Add((System.Drawing.Image)(resources.GetObject("ComboBox2.Images")));
            this.ComboBox2.ItemHeight = 15;
            this.ComboBox2.Location = new System.Drawing.Point(117, 53);
            this.ComboBox2.MatchEntryTimeout = ((long)(2000));
            this.ComboBox2.MaxDropDownItems = ((short)(5));
            this.ComboBox2.MaxLength = 32767;
            this.ComboBox2.MouseCursor = System.Windows.Forms.Cursors.Default;
            this.ComboBox2.Name = "ComboBox2";
            this.ComboBox2.RowSubDividerColor = System.Drawing.Color.DarkGray;
            this.ComboBox2.Size = new System.Drawing.Size(150, 22);
            this.ComboBox2.TabIndex = 87;
            this.ComboBox2.Visible = false;
            this.ComboBox2.VisualStyle = C1.Win.C1List.VisualStyle.Office2007Silver;
            this.ComboBox2.PropBag = resources.GetString("ComboBox2.PropBag");
            //
            // label1
            //
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(4, 36);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(41, 13);
            this.label1.TabIndex = 30;
            this.label1.Text = "label1";
            //
            // lblSWOrderCode
            //
            this.lblSWOrderCode.AutoSize = true;
            this.lblSWOrderCode.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSWOrderCode.Location = new System.Drawing.Point(4, 12);
            this.lblSWOrderCode.Name = "lblSWOrderCode";
            this.lblSWOrderCode.Size = new System.Drawing.Size(74, 13);
            this.lblSWOrderCode.TabIndex = 26;
            this.lblSWOrderCode.Text = "Order Code";
            //
            // ComboBox9
            //
            this.ComboBox9.AddItemSeparator = ';';
            this.ComboBox9.Caption = Resource.resDiscountChanged;
            this.ComboBox9.CaptionHeight = 17;
            this.ComboBox9.CellTips = C1.Win.C1List.CellTipEnum.Floating;
            this.ComboBox9.CellTipsDelay = 10;
            this.ComboBox9.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.ComboBox9.ColumnCaptionHeight = 17;
            this.ComboBox9.ColumnFooterHeight = 17;
            this.ComboBox9.ColumnHeaders = false;
            this.ComboBox9.ComboStyle = C1.Win.C1List.ComboStyleEnum.DropdownList;
            this.ComboBox9.ContentHeight = 16;
            this.ComboBox9.DeadAreaBackColor = System.Drawing.Color.Empty;
            this.ComboBox9.EditorBackColor = System.Drawing.SystemColors.Window;
            this.ComboBox9.EditorFont = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ComboBox9.EditorForeColor = System.Drawing.SystemColors.WindowText;
            this.ComboBox9.EditorHeight = 16;
            this.ComboBox9.ExtendRightColumn = true;
            this.ComboBox9.FlatStyle = C1.Win.C1List.FlatModeEnum.Standard;
            this.ComboBox9.Images.Add((System.Drawing.Image)(resources.GetObject("ComboBox9.Images")));
            this.ComboBox9.ItemHeight = 15;
            this.ComboBox9.Location = new System.Drawing.Point(117, 207);
            this.ComboBox9.MatchEntryTimeout = ((long)(2000));
            this.ComboBox9.MaxDropDownItems = ((short)(7));
            this.ComboBox9.MaxLength = 32767;
            this.ComboBox9.MouseCursor = System.Windows.Forms.Cursors.Default;
            this.ComboBox9.Name = "ComboBox9";
            this.ComboBox9.RowSubDividerColor = System.Drawing.Color.DarkGray;
            this.ComboBox9.Size = new System.Drawing.Size(150, 22);
            this.ComboBox9.TabIndex = 410;
            this.ComboBox9.Visible = false;
            this.ComboBox9.VisualStyle = C1.Win.C1List.VisualStyle.Office2007Silver;
            this.ComboBox9.PropBag = resources.GetString("ComboBox9.PropBag");
            //
            // picSWLogo
            //
            this.picSWLogo.Location = new System.Drawing.Point(120, 3);
            this.picSWLogo.Name = "picSWLogo";
            this.picSWLogo.Size = new System.Drawing.Size(150, 32);
            this.picSWLogo.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.picSWLogo.TabIndex = 472;
            this.picSWLogo.TabStop = false;
            //
            // supValveSWtooltip
            //
            this.supValveSWtooltip.BackColor = System.Drawing.Color.Transparent;
            this.supValveSWtooltip.BorderColor = SystemColors.HotTrack;
            this.supValveSWtooltip.Font = new Font("Tahoma", 8);
            this.supValveSWtooltip.IsBalloon = true;
            this.supValveSWtooltip.Opacity = 1;
            //
            // docTabPageSWSelection
            //
            this.docTabPageSWSelection.Controls.Add(this.txtSWLineid);
            this.docTabPageSWSelection.Controls.Add(this.pnlSWSelection);
            this.docTabPageSWSelection.Controls.Add(this.picSWLogo);
            this.docTabPageSWSelection.Location = new System.Drawing.Point(1, 25);
            this.docTabPageSWSelection.Name = "docTabPageSWSelection";
            this.docTabPageSWSelection.Size = new System.Drawing.Size(276, 591);
            this.docTabPageSWSelection.TabIndex = 82;
            this.docTabPageSWSelection.Text = "Selection";
            //
            // docTabSWSelection
            //
            this.docTabSWSelection.Controls.Add(this.docTabPageSWSelection);
            this.docTabSWSelection.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.docTabSWSelection.Location = new System.Drawing.Point(572, 6);
            this.docTabSWSelection.Name = "docTabSWSelection";
            this.docTabSWSelection.Size = new System.Drawing.Size(278, 617);
            this.docTabSWSelection.TabIndex = 121;
            this.docTabSWSelection.TabsSpacing = 5;
            this.docTabSWSelection.TabStyle = C1.Win.C1Command.TabStyleEnum.Office2010;
            this.docTabSWSelection.VisualStyle = C1.Win.C1Command.VisualStyle.Office2010Silver;
            this.docTabSWSelection.VisualStyleBase = C1.Win.C1Command.VisualStyle.Office2010Silver;
            //
            // imgListSWSizingSelect
            //
            this.imgListSWSizingSelect.ColorDepth = ColorDepth.Depth8Bit;
            this.imgListSWSizingSelect.ImageSize = new Size(16, 16);
            this.imgListSWSizingSelect.TransparentColor = Color.Transparent;
            //
            // frmSprayWaterSizing
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.BackColor = Color.FromArgb(234, 237, 242);
            this.ClientSize = new System.Drawing.Size(1020, 737);
            this.ControlBox = false;
            this.Controls.Add(this.pnlSWService);
            this.Controls.Add(this.docTabSWSelection);
            this.Controls.Add(this.docTabSWSizing);
            this.Font = new System.Drawing.Font("Verdana", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(876, 669);
            this.Name = "frmSprayWaterSizing";
            this.Text = "frmSprayWaterSizing";
            this.Load += new System.EventHandler(this.frmSprayWaterSizing_Load);
            ((System.ComponentModel.ISupportInitialize)(this.cboSWTotalFlowRateUOM)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboSWViscosityUOM)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboSWPEDCategory)).EndInit();
            this.pnlSWService.ResumeLayout(false);
            this.pnlSWService.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cboSWApplication)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboSWSizeUOM)).EndInit();
            this.grpSWPipe.ResumeLayout(false);
            this.grpSWPipe.PerformLayout();
            this.cntSWMenu.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.cboSWThickness)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboSWPipeInSize)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboSWPipeInsulation)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboSWPipeOutSize)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboSWPipeOutSch)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboSWPipeInSch)).EndInit();
            this.grpSWValve.ResumeLayout(false);
            this.grpSWValve.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cboSWService)).EndInit();
            this.pnlSWServiceCondition.ResumeLayout(false);
            this.pnlSWServiceCondition.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cboSWCalculationType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboSWGasProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboSWFlowRateType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdSWSizing)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboSWGasPropertiesUOM)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboSWFlowRateUnit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboSWGasDensity)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboSWInletPressureUnit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboSWTempUnit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboSWBrand)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboSWFluidName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboSWFluidType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.docTabSWSizing)).EndInit();
            this.docTabSWSizing.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ComboBox24)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ComboBox23)).EndInit();
            this.pnlSWSelection.ResumeLayout(false);
            this.pnlSWSelection.PerformLayout();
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
            ((System.ComponentModel.ISupportInitialize)(this.picSWLogo)).EndInit();
            this.docTabPageSWSelection.ResumeLayout(false);
            this.docTabPageSWSelection.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.docTabSWSelection)).EndInit();
            this.docTabSWSelection.ResumeLayout(false);
            this.ResumeLayout(false);

        }
    }
}
