namespace SmartSelect
{
    // Designer piece of frmItemInfo: creates the controls the form's code uses, in a plain layout.
    // Tab 0 holds the DSH / NC item information, tab 1 the control valve / HSPRV one.
    public partial class frmItemInfo
    {
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.docTabItemInfo = new C1.Win.C1Command.C1DockingTab();
            this.DocPageDSHCustrevcomments = new C1.Win.C1Command.C1DockingTabPage();
            this.DocPageCustrevcomments = new C1.Win.C1Command.C1DockingTabPage();
            this.ConTextMenuTags = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.mnuAdd = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuDelete = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuCopyTag = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuPasteTag = new System.Windows.Forms.ToolStripMenuItem();

            // Control valve / HSPRV page
            this.grpGenInfo = new System.Windows.Forms.GroupBox();
            this.lblProdInfo = new System.Windows.Forms.Label();
            this.txtProdInfo = new System.Windows.Forms.TextBox();
            this.lblqty = new System.Windows.Forms.Label();
            this.txtQty = new System.Windows.Forms.TextBox();
            this.lblPartNo = new System.Windows.Forms.Label();
            this.txtPartNo = new System.Windows.Forms.TextBox();
            this.lblCustPartno = new System.Windows.Forms.Label();
            this.txtCustPartNo = new System.Windows.Forms.TextBox();
            this.lblLeadTime = new System.Windows.Forms.Label();
            this.txtLeadTime = new System.Windows.Forms.TextBox();
            this.lblLineNo = new System.Windows.Forms.Label();
            this.txtLineNo = new System.Windows.Forms.TextBox();
            this.lblUnitNo = new System.Windows.Forms.Label();
            this.txtUnitNumber = new System.Windows.Forms.TextBox();
            this.lblNotes = new System.Windows.Forms.Label();
            this.rtbNotes = new System.Windows.Forms.TextBox();
            this.txtLineId = new System.Windows.Forms.TextBox();
            this.grpTagInfo = new System.Windows.Forms.GroupBox();
            this.grdTagsDtl = new C1.Win.C1TrueDBGrid.C1TrueDBGrid();
            this.grpEquipementLocation = new System.Windows.Forms.GroupBox();
            this.lblEquipmentLoc = new System.Windows.Forms.Label();
            this.cboLocationType = new C1.Win.C1List.C1Combo();
            this.lblAreaClassification = new System.Windows.Forms.Label();
            this.cboAreaClassification = new C1.Win.C1List.C1Combo();
            this.txtAreaClassification = new System.Windows.Forms.TextBox();
            this.lblMinAmbientTemp = new System.Windows.Forms.Label();
            this.txtMinAmbTemp = new System.Windows.Forms.TextBox();
            this.lblMaxAmbientTemp = new System.Windows.Forms.Label();
            this.txtMaxAmbTemp = new System.Windows.Forms.TextBox();
            this.grpRevisionInfo = new System.Windows.Forms.GroupBox();
            this.lblCustRev = new System.Windows.Forms.Label();
            this.txtCustRev = new System.Windows.Forms.TextBox();
            this.lblCustRevDate = new System.Windows.Forms.Label();
            this.dtpCustRevDate = new System.Windows.Forms.DateTimePicker();
            this.lblCustrevcomm = new System.Windows.Forms.Label();
            this.rtbRevisionComments = new System.Windows.Forms.TextBox();

            // DSH / NC page
            this.grpDSHGenInfo = new System.Windows.Forms.GroupBox();
            this.lblDSHProdInfo = new System.Windows.Forms.Label();
            this.txtDSHProdInfo = new System.Windows.Forms.TextBox();
            this.lblDSHqty = new System.Windows.Forms.Label();
            this.txtDSHQty = new System.Windows.Forms.TextBox();
            this.lblDSHPartNo = new System.Windows.Forms.Label();
            this.txtDSHPartNo = new System.Windows.Forms.TextBox();
            this.lblDSHCustPartno = new System.Windows.Forms.Label();
            this.txtDSHCustPartNo = new System.Windows.Forms.TextBox();
            this.lblDSHLeadTime = new System.Windows.Forms.Label();
            this.txtDSHLeadTime = new System.Windows.Forms.TextBox();
            this.lblDSHLineNo = new System.Windows.Forms.Label();
            this.txtDSHLineNo = new System.Windows.Forms.TextBox();
            this.lblDSHUnitNo = new System.Windows.Forms.Label();
            this.txtDSHUnitNumber = new System.Windows.Forms.TextBox();
            this.lblDSHNotes = new System.Windows.Forms.Label();
            this.rtbDSHNotes = new System.Windows.Forms.TextBox();
            this.txtDSHLineId = new System.Windows.Forms.TextBox();
            this.grpBrand = new System.Windows.Forms.GroupBox();
            this.lblBrand = new System.Windows.Forms.Label();
            this.cboBrand = new C1.Win.C1List.C1Combo();
            this.lblvalvemodel = new System.Windows.Forms.Label();
            this.txtValvemodel = new System.Windows.Forms.TextBox();
            this.grpDSHTagInfo = new System.Windows.Forms.GroupBox();
            this.grdDSHTagsDtl = new C1.Win.C1TrueDBGrid.C1TrueDBGrid();
            this.grpDSHEquipementLocation = new System.Windows.Forms.GroupBox();
            this.lblDSHEquipmentLoc = new System.Windows.Forms.Label();
            this.cboDSHLocationType = new C1.Win.C1List.C1Combo();
            this.lblDSHAreaClassification = new System.Windows.Forms.Label();
            this.cboDSHAreaClassification = new C1.Win.C1List.C1Combo();
            this.txtDSHAreaClassification = new System.Windows.Forms.TextBox();
            this.lblDSHMinAmbientTemp = new System.Windows.Forms.Label();
            this.txtDSHMinAmbTemp = new System.Windows.Forms.TextBox();
            this.lblDSHMaxAmbientTemp = new System.Windows.Forms.Label();
            this.txtDSHMaxAmbTemp = new System.Windows.Forms.TextBox();
            this.grpDSHRevisionInfo = new System.Windows.Forms.GroupBox();
            this.lblDSHCustRev = new System.Windows.Forms.Label();
            this.txtDSHCustRev = new System.Windows.Forms.TextBox();
            this.lblDSHCustRevDate = new System.Windows.Forms.Label();
            this.dtpDSHCustRevDate = new System.Windows.Forms.DateTimePicker();
            this.lblDSHCustrevcomm = new System.Windows.Forms.Label();
            this.rtbDSHRevisionComments = new System.Windows.Forms.TextBox();

            this.SuspendLayout();

            // Tag grid menu: the code enables Items[0..3] as Add, Delete, Copy, Paste.
            this.mnuAdd.Name = "mnuAdd";
            this.mnuAdd.Text = "Add";
            this.mnuAdd.Click += new System.EventHandler(this.mnuAdd_Click);
            this.mnuDelete.Name = "mnuDelete";
            this.mnuDelete.Text = "Delete";
            this.mnuDelete.Click += new System.EventHandler(this.mnuDelete_Click);
            this.mnuCopyTag.Name = "mnuCopyTag";
            this.mnuCopyTag.Text = "Copy Tag";
            this.mnuPasteTag.Name = "mnuPasteTag";
            this.mnuPasteTag.Text = "Paste Tag";
            this.ConTextMenuTags.Name = "ConTextMenuTags";
            this.ConTextMenuTags.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { this.mnuAdd, this.mnuDelete, this.mnuCopyTag, this.mnuPasteTag });

            // ---- Control valve / HSPRV page ----
            this.SetupGroup(this.grpGenInfo, "grpGenInfo", "General", 8, 8, 470, 262);
            this.AddRow(this.grpGenInfo, 0, this.lblProdInfo, "lblProdInfo", "Product Description", this.txtProdInfo, "txtProdInfo");
            this.AddRow(this.grpGenInfo, 1, this.lblqty, "lblqty", "Quantity", this.txtQty, "txtQty");
            this.AddRow(this.grpGenInfo, 2, this.lblPartNo, "lblPartNo", "Part No.", this.txtPartNo, "txtPartNo");
            this.AddRow(this.grpGenInfo, 3, this.lblCustPartno, "lblCustPartno", "Customer Part No.", this.txtCustPartNo, "txtCustPartNo");
            this.AddRow(this.grpGenInfo, 4, this.lblLeadTime, "lblLeadTime", "Lead Time", this.txtLeadTime, "txtLeadTime");
            this.AddRow(this.grpGenInfo, 5, this.lblLineNo, "lblLineNo", "Line No.", this.txtLineNo, "txtLineNo");
            this.AddRow(this.grpGenInfo, 6, this.lblUnitNo, "lblUnitNo", "Unit No.", this.txtUnitNumber, "txtUnitNumber");
            this.AddRow(this.grpGenInfo, 7, this.lblNotes, "lblNotes", "Notes", this.rtbNotes, "rtbNotes");
            this.rtbNotes.Multiline = true;
            this.rtbNotes.Height = 40;
            this.txtQty.MaxLength = 3;
            this.txtPartNo.ReadOnly = true;
            this.txtLineId.Name = "txtLineId";
            this.txtLineId.Visible = false;
            this.grpGenInfo.Controls.Add(this.txtLineId);
            this.txtProdInfo.TextChanged += new System.EventHandler(this.txtProdInfo_TextChanged);
            this.txtProdInfo.Leave += new System.EventHandler(this.txtProdInfo_Leave);
            this.txtProdInfo.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtProdInfo_KeyPress);
            this.txtQty.TextChanged += new System.EventHandler(this.txtQty_TextChanged);
            this.txtQty.Enter += new System.EventHandler(this.txtQty_Enter);
            this.txtQty.Leave += new System.EventHandler(this.txtQty_Leave);
            this.txtQty.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtQty_KeyPress);
            this.txtLineNo.TextChanged += new System.EventHandler(this.txtLineNo_TextChanged);
            this.txtUnitNumber.TextChanged += new System.EventHandler(this.txtUnitNumber_TextChanged);
            this.rtbNotes.TextChanged += new System.EventHandler(this.rtbNotes_TextChanged);

            this.SetupGroup(this.grpTagInfo, "grpTagInfo", "Tag Information", 486, 8, 420, 262);
            this.SetupGrid(this.grdTagsDtl, "grdTagsDtl", this.grpTagInfo);

            this.SetupGroup(this.grpEquipementLocation, "grpEquipementLocation", "Equipment Location", 8, 276, 470, 140);
            this.AddRow(this.grpEquipementLocation, 0, this.lblEquipmentLoc, "lblEquipmentLoc", "Location Type", this.cboLocationType, "cboLocationType");
            this.AddRow(this.grpEquipementLocation, 1, this.lblAreaClassification, "lblAreaClassification", "Area Classification", this.cboAreaClassification, "cboAreaClassification");
            // The typed area classification sits in the same place as the combo; the code brings
            // one or the other to the front.
            this.PlaceOver(this.grpEquipementLocation, this.txtAreaClassification, "txtAreaClassification", this.cboAreaClassification);
            this.AddRow(this.grpEquipementLocation, 2, this.lblMinAmbientTemp, "lblMinAmbientTemp", "Min. Ambient Temp.", this.txtMinAmbTemp, "txtMinAmbTemp");
            this.AddRow(this.grpEquipementLocation, 3, this.lblMaxAmbientTemp, "lblMaxAmbientTemp", "Max. Ambient Temp.", this.txtMaxAmbTemp, "txtMaxAmbTemp");
            this.cboLocationType.TextChanged += new System.EventHandler(this.cboLocationType_TextChanged);
            this.cboAreaClassification.TextChanged += new System.EventHandler(this.cboAreaClassification_TextChanged);
            this.txtAreaClassification.TextChanged += new System.EventHandler(this.txtAreaClassification_TextChanged);
            this.txtMinAmbTemp.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtMinAmbTemp_KeyPress);
            this.txtMinAmbTemp.TextChanged += new System.EventHandler(this.txtMinAmbTemp_TextChanged);
            this.txtMaxAmbTemp.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtMaxAmbTemp_KeyPress);
            this.txtMaxAmbTemp.TextChanged += new System.EventHandler(this.txtMaxAmbTemp_TextChanged);

            this.SetupGroup(this.grpRevisionInfo, "grpRevisionInfo", "Customer Revision", 486, 276, 420, 140);
            this.AddRow(this.grpRevisionInfo, 0, this.lblCustRev, "lblCustRev", "Customer Revision", this.txtCustRev, "txtCustRev");
            this.AddRow(this.grpRevisionInfo, 1, this.lblCustRevDate, "lblCustRevDate", "Revision Date", this.dtpCustRevDate, "dtpCustRevDate");
            this.AddRow(this.grpRevisionInfo, 2, this.lblCustrevcomm, "lblCustrevcomm", "Revision Comments", this.rtbRevisionComments, "rtbRevisionComments");
            this.dtpCustRevDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpCustRevDate.CustomFormat = "dd-MMM-yyyy";
            this.dtpCustRevDate.ShowCheckBox = true;
            this.rtbRevisionComments.Multiline = true;
            this.rtbRevisionComments.Height = 40;
            this.txtCustRev.TextChanged += new System.EventHandler(this.txtCustRev_TextChanged);
            this.dtpCustRevDate.ValueChanged += new System.EventHandler(this.dtpCustRevDate_ValueChanged);
            this.rtbRevisionComments.TextChanged += new System.EventHandler(this.rtbRevisionComments_TextChanged);

            this.DocPageCustrevcomments.Name = "DocPageCustrevcomments";
            this.DocPageCustrevcomments.Text = "CV-Item Information";
            this.DocPageCustrevcomments.Controls.Add(this.grpGenInfo);
            this.DocPageCustrevcomments.Controls.Add(this.grpTagInfo);
            this.DocPageCustrevcomments.Controls.Add(this.grpEquipementLocation);
            this.DocPageCustrevcomments.Controls.Add(this.grpRevisionInfo);

            // ---- DSH / NC page ----
            this.SetupGroup(this.grpDSHGenInfo, "grpDSHGenInfo", "General", 8, 8, 470, 262);
            this.AddRow(this.grpDSHGenInfo, 0, this.lblDSHProdInfo, "lblDSHProdInfo", "Product Description", this.txtDSHProdInfo, "txtDSHProdInfo");
            this.AddRow(this.grpDSHGenInfo, 1, this.lblDSHqty, "lblDSHqty", "Quantity", this.txtDSHQty, "txtDSHQty");
            this.AddRow(this.grpDSHGenInfo, 2, this.lblDSHPartNo, "lblDSHPartNo", "Part No.", this.txtDSHPartNo, "txtDSHPartNo");
            this.AddRow(this.grpDSHGenInfo, 3, this.lblDSHCustPartno, "lblDSHCustPartno", "Customer Part No.", this.txtDSHCustPartNo, "txtDSHCustPartNo");
            this.AddRow(this.grpDSHGenInfo, 4, this.lblDSHLeadTime, "lblDSHLeadTime", "Lead Time", this.txtDSHLeadTime, "txtDSHLeadTime");
            this.AddRow(this.grpDSHGenInfo, 5, this.lblDSHLineNo, "lblDSHLineNo", "Line No.", this.txtDSHLineNo, "txtDSHLineNo");
            this.AddRow(this.grpDSHGenInfo, 6, this.lblDSHUnitNo, "lblDSHUnitNo", "Unit No.", this.txtDSHUnitNumber, "txtDSHUnitNumber");
            this.AddRow(this.grpDSHGenInfo, 7, this.lblDSHNotes, "lblDSHNotes", "Notes", this.rtbDSHNotes, "rtbDSHNotes");
            this.rtbDSHNotes.Multiline = true;
            this.rtbDSHNotes.Height = 40;
            this.txtDSHQty.MaxLength = 3;
            this.txtDSHLineId.Name = "txtDSHLineId";
            this.txtDSHLineId.Visible = false;
            this.grpDSHGenInfo.Controls.Add(this.txtDSHLineId);
            foreach (System.Windows.Forms.Control ctlDSH in new System.Windows.Forms.Control[] { this.txtDSHProdInfo, this.txtDSHQty, this.txtDSHPartNo,
                this.txtDSHCustPartNo, this.txtDSHLeadTime, this.txtDSHLineNo, this.txtDSHUnitNumber, this.rtbDSHNotes, this.cboDSHLocationType,
                this.txtDSHAreaClassification, this.txtDSHMinAmbTemp, this.txtDSHMaxAmbTemp, this.txtDSHCustRev, this.rtbDSHRevisionComments, this.txtValvemodel })
            {
                ctlDSH.TextChanged += new System.EventHandler(this.DSHField_Changed);
            }
            this.dtpDSHCustRevDate.ValueChanged += new System.EventHandler(this.DSHField_Changed);
            this.cboBrand.SelectedValueChanged += new System.EventHandler(this.DSHField_Changed);

            // Brand and valve model of a non-configured (NC) item.
            this.SetupGroup(this.grpBrand, "grpBrand", "Brand", 8, 422, 470, 70);
            this.AddRow(this.grpBrand, 0, this.lblBrand, "lblBrand", "Brand", this.cboBrand, "cboBrand");
            this.AddRow(this.grpBrand, 1, this.lblvalvemodel, "lblvalvemodel", "Valve Model", this.txtValvemodel, "txtValvemodel");

            this.SetupGroup(this.grpDSHTagInfo, "grpDSHTagInfo", "Tag Information", 486, 8, 420, 262);
            this.SetupGrid(this.grdDSHTagsDtl, "grdDSHTagsDtl", this.grpDSHTagInfo);

            this.SetupGroup(this.grpDSHEquipementLocation, "grpDSHEquipementLocation", "Equipment Location", 8, 276, 470, 140);
            this.AddRow(this.grpDSHEquipementLocation, 0, this.lblDSHEquipmentLoc, "lblDSHEquipmentLoc", "Location Type", this.cboDSHLocationType, "cboDSHLocationType");
            this.AddRow(this.grpDSHEquipementLocation, 1, this.lblDSHAreaClassification, "lblDSHAreaClassification", "Area Classification", this.cboDSHAreaClassification, "cboDSHAreaClassification");
            this.PlaceOver(this.grpDSHEquipementLocation, this.txtDSHAreaClassification, "txtDSHAreaClassification", this.cboDSHAreaClassification);
            this.AddRow(this.grpDSHEquipementLocation, 2, this.lblDSHMinAmbientTemp, "lblDSHMinAmbientTemp", "Min. Ambient Temp.", this.txtDSHMinAmbTemp, "txtDSHMinAmbTemp");
            this.AddRow(this.grpDSHEquipementLocation, 3, this.lblDSHMaxAmbientTemp, "lblDSHMaxAmbientTemp", "Max. Ambient Temp.", this.txtDSHMaxAmbTemp, "txtDSHMaxAmbTemp");

            this.SetupGroup(this.grpDSHRevisionInfo, "grpDSHRevisionInfo", "Customer Revision", 486, 276, 420, 140);
            this.AddRow(this.grpDSHRevisionInfo, 0, this.lblDSHCustRev, "lblDSHCustRev", "Customer Revision", this.txtDSHCustRev, "txtDSHCustRev");
            this.AddRow(this.grpDSHRevisionInfo, 1, this.lblDSHCustRevDate, "lblDSHCustRevDate", "Revision Date", this.dtpDSHCustRevDate, "dtpDSHCustRevDate");
            this.AddRow(this.grpDSHRevisionInfo, 2, this.lblDSHCustrevcomm, "lblDSHCustrevcomm", "Revision Comments", this.rtbDSHRevisionComments, "rtbDSHRevisionComments");
            this.dtpDSHCustRevDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpDSHCustRevDate.CustomFormat = "dd-MMM-yyyy";
            this.dtpDSHCustRevDate.ShowCheckBox = true;
            this.rtbDSHRevisionComments.Multiline = true;
            this.rtbDSHRevisionComments.Height = 40;

            this.DocPageDSHCustrevcomments.Name = "DocPageDSHCustrevcomments";
            this.DocPageDSHCustrevcomments.Text = "DSH-Item Information";
            this.DocPageDSHCustrevcomments.Controls.Add(this.grpDSHGenInfo);
            this.DocPageDSHCustrevcomments.Controls.Add(this.grpDSHTagInfo);
            this.DocPageDSHCustrevcomments.Controls.Add(this.grpDSHEquipementLocation);
            this.DocPageDSHCustrevcomments.Controls.Add(this.grpDSHRevisionInfo);
            this.DocPageDSHCustrevcomments.Controls.Add(this.grpBrand);

            // docTabItemInfo: page 0 = DSH / NC, page 1 = control valve / HSPRV.
            this.docTabItemInfo.Name = "docTabItemInfo";
            this.docTabItemInfo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.docTabItemInfo.TabPages.Add(this.DocPageDSHCustrevcomments);
            this.docTabItemInfo.TabPages.Add(this.DocPageCustrevcomments);

            // frmItemInfo
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(920, 530);
            this.Controls.Add(this.docTabItemInfo);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "frmItemInfo";
            this.Text = "Item Information";
            this.Load += new System.EventHandler(this.frmItemInfo_Load);
            this.Activated += new System.EventHandler(this.frmItemInfo_Activated);
            this.ResumeLayout(false);
        }

        private void SetupGroup(System.Windows.Forms.GroupBox grp, string sName, string sText, int iLeft, int iTop, int iWidth, int iHeight)
        {
            grp.Name = sName;
            grp.Text = sText;
            grp.Location = new System.Drawing.Point(iLeft, iTop);
            grp.Size = new System.Drawing.Size(iWidth, iHeight);
        }

        /// <summary>One label / input row of a group, 28 px per row.</summary>
        private void AddRow(System.Windows.Forms.GroupBox grp, int iRow, System.Windows.Forms.Label lbl, string sLabelName, string sLabelText, System.Windows.Forms.Control ctl, string sName)
        {
            int iTop = 20 + iRow * 28;
            lbl.Name = sLabelName;
            lbl.Text = sLabelText;
            lbl.AutoSize = true;
            lbl.Location = new System.Drawing.Point(10, iTop + 3);
            ctl.Name = sName;
            ctl.Location = new System.Drawing.Point(170, iTop);
            ctl.Size = new System.Drawing.Size(grp.Width - 185, 21);
            grp.Controls.Add(lbl);
            grp.Controls.Add(ctl);
        }

        private void PlaceOver(System.Windows.Forms.GroupBox grp, System.Windows.Forms.Control ctl, string sName, System.Windows.Forms.Control ctlUnder)
        {
            ctl.Name = sName;
            ctl.Location = ctlUnder.Location;
            ctl.Size = ctlUnder.Size;
            grp.Controls.Add(ctl);
            ctl.SendToBack();
        }

        private void SetupGrid(C1.Win.C1TrueDBGrid.C1TrueDBGrid grd, string sName, System.Windows.Forms.GroupBox grp)
        {
            grd.Name = sName;
            grd.Dock = System.Windows.Forms.DockStyle.Fill;
            grd.ContextMenuStrip = this.ConTextMenuTags;
            grp.Controls.Add(grd);
        }
    }
}
