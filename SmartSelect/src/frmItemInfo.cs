/*
 * Loads a line item's details into this form each time it is activated, choosing one of four
 * loaders by the global product type. Each loader docks and styles the form and saves three global
 * change flags. It then resets the form for a new line or loads the saved line. Next it fills the
 * ambient temperatures, description, part number and first tag from the clsAttributeInfo line-item
 * data, and relabels the temperature fields with a unit looked up in Units_S. At the end it writes
 * the saved flags back. The CV and HSPRV loaders fill the plain controls and grdTagsDtl, while the
 * DSH and NC loaders fill the DSH-prefixed controls. Any error in a handler or loader is shown in
 * a message box and logged, not rethrown.
 */
using System.Collections.Generic;
using System;
using System.Linq;
using System.Web;
using System.Data;
using MelvoLin;
using SmartSelect;
using SmartSelect.Classes;
using clsException = SmartSelect.Classes.clsException;

namespace SmartSelect
{
    public partial class frmItemInfo : System.Windows.Forms.Form
    {

        String[] sChangedVals = new String[4];//For TagInfo only not for Equp Loc and Location Type
        DataTable dTblDtls;
        String sOldQty = "1";
        //declaring variables for getting messages from xml
        public string sValidationMsg = "";
        String sMessage = string.Empty;
        System.Windows.Forms.TreeNode TempNode = null;
        String sCopiedTag = string.Empty;
        /// <summary>
        /// Copies of the three global change flags, taken at the start of each loader and written
        /// back at its end. All four loaders share these fields. In the control-valve-with-product
        /// case, frmItemInfoDSH restores the flags before frmItemInfoCV copies them again, so the
        /// two back-to-back calls see the same starting values.
        /// </summary>
        bool G_bIsConfigurationChanged_OldValue;
        bool G_bServiceConditionChanged_OldValue;
        bool G_bItemInfoChanged_OldValue;

        /// <summary>
        /// Set to true by frmItemInfo_Activated just before it dispatches to a loader, and back to
        /// false once that loader returns.
        /// </summary>
        private bool IsDataLoading = false;


        /// <summary>
        /// Table name used to index clsAttributeInfo.dsLineItem when reading Description and
        /// ParentLineId. The loaders here only read it and never assign it. frmItemInfoNC also
        /// passes it to GetAttributeInfo as the attribute source.
        /// </summary>
        String sSelectionTableName = string.Empty;
        String sServiceConditionTableName = string.Empty;
        String sPricingHDRTableName = string.Empty;
        String sItemTagsDtlTableName = string.Empty;
        DateTime dtCustRevdt;

        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.GroupBox grpTagInfo;
        private System.Windows.Forms.GroupBox grpGeneral;
        private System.Windows.Forms.Label lblNotes;
        private System.Windows.Forms.Label lblqty;
        private System.Windows.Forms.Label lblProdInfo;
        private System.Windows.Forms.Label lblLineNo;
        private System.Windows.Forms.GroupBox grpEquipementLocation;
        private System.Windows.Forms.Label lblCustRevDate;
        private System.Windows.Forms.Label lblCustRev;
        private System.Windows.Forms.Label lblUnitNo;
        private System.Windows.Forms.ContextMenuStrip ConTextMenuTags;
        private System.Windows.Forms.ToolStripMenuItem mnuAdd;
        private System.Windows.Forms.ToolStripMenuItem mnuDelete;
        private System.Windows.Forms.Label lblAreaClassification;
        public System.Windows.Forms.TextBox rtbNotes;
        private System.Windows.Forms.TextBox txtLineNo;
        private System.Windows.Forms.TextBox txtCustRev;
        private System.Windows.Forms.TextBox rtbRevisionComments;
        private System.Windows.Forms.Label lblCustrevcomm;
        private System.Windows.Forms.Label lblEquipmentLoc;
        private C1.Win.C1List.C1Combo cboLocationType;
        private System.Windows.Forms.TextBox txtUnitNumber;
        private C1.Win.C1List.C1Combo cboAreaClassification;
        private System.Windows.Forms.GroupBox grpRevisionInfo;
        private System.Windows.Forms.Label lblMinAmbientTemp;
        private System.Windows.Forms.Label lblMaxAmbientTemp;
        private System.Windows.Forms.Label lblUOMMax;
        private System.Windows.Forms.Label lblUOMMin;
        private System.Windows.Forms.TextBox txtAreaClassification;
        public System.Windows.Forms.TextBox txtMinAmbTemp;
        public System.Windows.Forms.TextBox txtMaxAmbTemp;
        public System.Windows.Forms.TextBox txtLineId;
        private System.Windows.Forms.ToolStripMenuItem mnuCopyTag;
        private System.Windows.Forms.ToolStripMenuItem mnuPasteTag;
        public System.Windows.Forms.GroupBox grpGenInfo;
        public C1.Win.C1Command.C1DockingTab docTabItemInfo;
        public System.Windows.Forms.TextBox txtDSHLineId;
        public System.Windows.Forms.GroupBox grpDSHGenInfo;
        private System.Windows.Forms.GroupBox grpDSHRevisionInfo;
        private System.Windows.Forms.TextBox txtDSHCustRev;
        private System.Windows.Forms.Label lblDSHCustRev;
        private System.Windows.Forms.DateTimePicker dtpDSHCustRevDate;
        private System.Windows.Forms.TextBox rtbDSHRevisionComments;
        private System.Windows.Forms.Label lblDSHCustrevcomm;
        private System.Windows.Forms.Label lblDSHCustRevDate;
        private System.Windows.Forms.GroupBox grpDSHEquipementLocation;
        private System.Windows.Forms.TextBox txtDSHAreaClassification;
        private System.Windows.Forms.Label lblDSHUOMMax;
        private System.Windows.Forms.Label lblDSHUOMMin;
        public System.Windows.Forms.TextBox txtDSHMaxAmbTemp;
        public System.Windows.Forms.TextBox txtDSHMinAmbTemp;
        private C1.Win.C1List.C1Combo cboDSHAreaClassification;
        private C1.Win.C1List.C1Combo cboDSHLocationType;
        private System.Windows.Forms.Label lblDSHEquipmentLoc;
        private System.Windows.Forms.Label lblDSHAreaClassification;
        private System.Windows.Forms.Label lblDSHMaxAmbientTemp;
        private System.Windows.Forms.Label lblDSHMinAmbientTemp;
        private System.Windows.Forms.GroupBox grpDSHTagInfo;
        private System.Windows.Forms.GroupBox grpDSHGeneral;
        private System.Windows.Forms.TextBox txtDSHUnitNumber;
        private System.Windows.Forms.TextBox rtbDSHNotes;
        private System.Windows.Forms.Label lblDSHUnitNo;
        private System.Windows.Forms.TextBox txtDSHLineNo;
        private System.Windows.Forms.Label lblDSHLineNo;
        private System.Windows.Forms.Label lblDSHNotes;
        private System.Windows.Forms.Label lblDSHqty;
        private System.Windows.Forms.Label lblDSHProdInfo;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.TextBox textBox1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.DateTimePicker dateTimePicker1;
        private System.Windows.Forms.TextBox textBox2;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.TextBox textBox3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label5;
        public System.Windows.Forms.TextBox textBox4;
        public System.Windows.Forms.TextBox textBox5;
        private C1.Win.C1List.C1Combo c1Combo1;
        private C1.Win.C1List.C1Combo c1Combo2;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.GroupBox groupBox4;
        private C1.Win.C1TrueDBGrid.C1TrueDBGrid c1TrueDBGrid1;
        private System.Windows.Forms.GroupBox groupBox5;
        private System.Windows.Forms.TextBox textBox6;
        private System.Windows.Forms.TextBox textBox7;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.TextBox textBox8;
        private System.Windows.Forms.TextBox textBox9;
        private System.Windows.Forms.TextBox textBox10;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label label14;
        public C1.Win.C1Command.C1DockingTabPage DocPageCustrevcomments;
        public C1.Win.C1Command.C1DockingTabPage DocPageDSHCustrevcomments;
        private System.Windows.Forms.DateTimePicker dtpCustRevDate;
        private System.Windows.Forms.TextBox txtDSHCustPartNo;
        private System.Windows.Forms.Label lblDSHCustPartno;
        private System.Windows.Forms.Label lblDSHPartNo;
        private System.Windows.Forms.TextBox txtDSHLeadTime;
        private System.Windows.Forms.Label lblDSHLeadTime;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.TextBox txtCustPartNo;
        private System.Windows.Forms.Label lblCustPartno;
        private System.Windows.Forms.Label lblPartNo;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.TextBox txtLeadTime;
        private System.Windows.Forms.Label lblLeadTime;
        public C1.Win.C1TrueDBGrid.C1TrueDBGrid grdTagsDtl;
        public C1.Win.C1TrueDBGrid.C1TrueDBGrid grdDSHTagsDtl;
        private System.Windows.Forms.GroupBox grpBrand;
        private System.Windows.Forms.TextBox txtValvemodel;
        private System.Windows.Forms.Label lblBrand;
        private System.Windows.Forms.Label lblvalvemodel;
        public System.Windows.Forms.TextBox txtDSHProdInfo;
        public C1.Win.C1List.C1Combo cboBrand;
        public System.Windows.Forms.TextBox txtDSHPartNo;
        public System.Windows.Forms.TextBox txtPartNo;
        public System.Windows.Forms.TextBox txtProdInfo;
        public System.Windows.Forms.TextBox txtQty;
        public System.Windows.Forms.TextBox txtDSHQty;
        #region Methods

        /// <summary>
        /// Only builds the controls. Item data is loaded later, from the Activated handler, not at
        /// construction.
        /// </summary>
        public frmItemInfo()
        {
            InitializeComponent();

        }

        #region Controls Events
        #region Form Events
        /// <summary>
        /// Runs on every activation. Unless the spec sheet form is loaded, it picks a loader from
        /// G_iProductType. Fx and OPTI, and also DSH when a control valve comes with the product,
        /// take the control-valve path. Plain DSH, NC and HSPRV each have their own loader. Any
        /// other product type loads nothing, but the docking tabs are still updated.
        /// </summary>
        private void frmItemInfo_Activated(object sender, EventArgs e)
        {
            try
            {
                // Creates the shared spec sheet form on first use, so the IsFormLoaded test below
                // never reads a null reference.
                if (clsObjectClass.objfrmSpecSheet == null)
                    clsObjectClass.frmSpecSheet_Instance();
                // While the spec sheet form reports itself loaded, activation does nothing at all:
                // no tab update and no reload of item data.
                if (clsObjectClass.objfrmSpecSheet.IsFormLoaded == true)
                {
                    return;
                }
                // Adjusts the docking tabs before any data is loaded, on every activation that
                // gets past the spec sheet check.
                EnableDisableDockingTab();
                this.IsDataLoading = true;
                // This branch covers three cases: Fx, OPTI, and DSH combined with a control valve.
                // A plain DSH line without the control-valve flag falls through to the next branch
                // instead.
                if (clsGlobalVariables.objclsGlobalVariables.G_iProductType == CPQ_Constants.CONST_Type_Fx || clsGlobalVariables.objclsGlobalVariables.G_iProductType == CPQ_Constants.CONST_Type_OPTI || (clsGlobalVariables.objclsGlobalVariables.G_iProductType == CPQ_Constants.CONST_Type_DSH && clsGlobalVariables.objclsGlobalVariables.G_bIsControlValveWithProduct))
                {
                    if (clsGlobalVariables.objclsGlobalVariables.G_bIsControlValveWithProduct)
                    {
                        // With a control valve attached, description and quantity stay read-only
                        // on the control-valve tab. frmItemInfoCV only unlocks them when the flag
                        // is false, so this lock survives the call below.
                        this.txtProdInfo.ReadOnly = true;
                        this.txtQty.ReadOnly = true;
                        // The DSH page is loaded first. For a new line (G_iLineID <= 0) of DSH
                        // type, this call is what runs InitializeForm, because frmItemInfoCV only
                        // initializes Fx and OPTI lines.
                        frmItemInfoDSH();
                    }
                    else
                    {
                        this.txtProdInfo.ReadOnly = false;
                        this.txtQty.ReadOnly = false;
                    }

                    // Runs for all three cases of this branch, after any DSH load above, so the
                    // control-valve tab is filled last.
                    frmItemInfoCV();
                }
                else if (clsGlobalVariables.objclsGlobalVariables.G_iProductType == CPQ_Constants.CONST_Type_DSH)
                {
                    frmItemInfoDSH();
                }
                else if (clsGlobalVariables.objclsGlobalVariables.G_iProductType == CPQ_Constants.CONST_Type_NC)
                {
                    frmItemInfoNC();
                }
                else if (clsGlobalVariables.objclsGlobalVariables.G_iProductType == CPQ_Constants.CONST_Type_HSPRV)
                {
                    frmItemInfoHSPRV();
                }
                this.IsDataLoading = false;
            }

            catch (Exception oException)
            {
                // The error is reported and logged but not rethrown. IsDataLoading is then left as
                // it was when the exception occurred.
                frmMsgBox.Show(clsObjectClass.objCommon.getErrMsg(oException.Message, this.Name, " - frmItemInfo : frmItemInfo_Activated"), frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);

                clsException.WriteErrorLog(oException, this.Name, " - frmItemInfo : frmItemInfo_Activated");
            }
        }

        /// <summary>
        /// Fills the control-valve tab. A new line (G_iLineID &lt;= 0) is initialized only for Fx
        /// and OPTI. A saved line is loaded by ID. A new DSH-with-control-valve line gets neither
        /// here, since frmItemInfoDSH has already handled it. After that, it reads ambient
        /// temperatures, order code, description and tag from the sSelection data, and sets the
        /// temperature unit labels.
        /// </summary>
        public void frmItemInfoCV()
        {
            try
            {
                // Unlocks description and quantity only for a standalone valve. When a control
                // valve comes with the product, the read-only state set by the caller is kept.
                if (clsGlobalVariables.objclsGlobalVariables.G_bIsControlValveWithProduct == false)
                {
                    this.txtProdInfo.ReadOnly = false;
                    this.txtQty.ReadOnly = false;
                }
                // Makes the form fill its parent container.
                this.Dock = System.Windows.Forms.DockStyle.Fill;


                this.BackColor = clsObjectClass.objCommon.SetFormStyleColor();

                this.docTabItemInfo.VisualStyle = clsGlobalVariables.objclsGlobalVariables.cvs;
                this.grdTagsDtl.VisualStyle = clsGlobalVariables.objclsGlobalVariables.gridvs;
                // Saves the flags before InitializeForm or LoadItemInfo runs. Whatever those calls
                // and the control writes below do to the globals is undone at the end of this
                // method.
                G_bIsConfigurationChanged_OldValue = clsGlobalVariables.objclsGlobalVariables.G_bIsConfigurationChanged;
                G_bServiceConditionChanged_OldValue = clsGlobalVariables.objclsGlobalVariables.G_bServiceConditionChanged;
                G_bItemInfoChanged_OldValue = clsGlobalVariables.objclsGlobalVariables.G_bItemInfoChanged;
                // Example: G_iLineID = 0 with an Fx product calls InitializeForm, and G_iLineID =
                // 12 calls LoadItemInfo(12). G_iLineID = 0 for a DSH product skips both branches.
                if (clsGlobalVariables.objclsGlobalVariables.G_iLineID <= 0 && (clsGlobalVariables.objclsGlobalVariables.G_iProductType == CPQ_Constants.CONST_Type_Fx || clsGlobalVariables.objclsGlobalVariables.G_iProductType == CPQ_Constants.CONST_Type_OPTI))
                {
                    InitializeForm();
                }
                else if (clsGlobalVariables.objclsGlobalVariables.G_iLineID > 0)
                {
                    LoadItemInfo(clsGlobalVariables.objclsGlobalVariables.G_iLineID);
                }
                // GetAttributeInfo returns text. Both an empty result and the literal text "null"
                // are shown as "0". For example, "-20" displays as "-20", and "null" displays as
                // "0".
                string sMinAmbTemp = clsAttributeInfo.objAttributeInfo.GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sSelection, "int", "MinAmbTemp");
                if (sMinAmbTemp != "null" && sMinAmbTemp != "")
                {
                    txtMinAmbTemp.Text = System.Convert.ToString(sMinAmbTemp);
                }
                else
                {
                    txtMinAmbTemp.Text = "0";
                }

                // The same rule applies to the maximum temperature. The variable sMinAmbTemp is
                // reused here for the maximum value.
                sMinAmbTemp = clsAttributeInfo.objAttributeInfo.GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sSelection, "int", "MaxAmbTemp");
                if (sMinAmbTemp != "null" && sMinAmbTemp != "")
                {
                    txtMaxAmbTemp.Text = System.Convert.ToString(sMinAmbTemp);
                }
                else
                {
                    txtMaxAmbTemp.Text = "0";
                }
                //For Part No.
                String sPartnumber = clsAttributeInfo.dsLineItem.Tables[clsGlobalVariables.objclsGlobalVariables.sSelection].Rows[0]["OrderCode"].ToString();
                // The order code comes from row 0 of the sSelection table. If that table has no
                // rows, Rows[0] throws and the catch below reports the error.
                if (sPartnumber != "null" && sPartnumber != "")
                    txtPartNo.Text = sPartnumber;
                else
                    txtPartNo.Text = "";
                //Section to Retrieve Product Information
                txtProdInfo.Text = clsAttributeInfo.dsLineItem.Tables[sSelectionTableName].Rows[0]["Description"].ToString();
                // The description is stored HTML-encoded, so it is decoded for display. For
                // example, "&amp;" shows as "&".
                txtProdInfo.Text = HttpUtility.HtmlDecode(txtProdInfo.Text);
                //End Section to Retrieve Product Information
                if (grdTagsDtl.RowCount > 0)
                {
                    // Saves G_bItemInfoChanged before writing the tag into the grid, and puts it
                    // back right after. The tag write by itself then does not leave the item
                    // flagged as edited.
                    Boolean bItemInfoChanged = clsGlobalVariables.objclsGlobalVariables.G_bItemInfoChanged;
                    //IF this is not child item then only we will allow to save in selection table in case of child items we will save in ItemTagsDtl_T 
                    if (clsAttributeInfo.dsLineItem.Tables[sSelectionTableName].Rows[0]["ParentLineId"].ToString() == "0" || clsAttributeInfo.dsLineItem.Tables[sSelectionTableName].Rows[0]["ParentLineId"].ToString() == "")
                    {
                        // This runs only for a top-level item, meaning ParentLineId is "0" or
                        // empty. For a child item, the first grid row keeps whatever the load put
                        // there.
                        string sTag = clsAttributeInfo.objAttributeInfo.GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sSelection, "string", "Tag");
                        // Doubled quotes are collapsed first, then HTML entities are decoded. For
                        // example, "PV''01 &lt;A&gt;" becomes "PV'01 <A>". The result goes into
                        // row 0, column 2 of the tags grid.
                        grdTagsDtl[0, 2] = HttpUtility.HtmlDecode(sTag.Replace("''", "'"));
                    }
                    clsGlobalVariables.objclsGlobalVariables.G_bItemInfoChanged = bItemInfoChanged;//To Set G_bItemInfoChanged variable
                }

                // The context menu and control states are refreshed after the grid has its rows,
                // so they see the loaded tag data.
                EnableDisableConTxtMenu();
                EnableDisable();
                //Change Temp_Unit Label
                String sTempUOM = string.Empty;
                // When a control valve comes with the product, the temperature unit is taken from
                // the DSH service condition rather than the valve's own service condition.
                if (clsGlobalVariables.objclsGlobalVariables.G_bIsControlValveWithProduct)
                    sTempUOM = clsAttributeInfo.objAttributeInfo.GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sDSHServiceCondition, "string", "TempUOM");
                else
                    sTempUOM = clsAttributeInfo.objAttributeInfo.GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sServiceCondition, "string", "TempUOM");
                // A unit value of "0" leaves the labels with their existing text.
                if (sTempUOM != "0")
                {
                    // The comparison is case-insensitive because the column is upper-cased with
                    // UCASE and the value with ToUpper. Doubling any single quote keeps it inside
                    // the SQL string literal. For example, a value of "degc" is matched as 'DEGC'.
                    string sQry = " SELECT UnitsDisplay FROM Units_S WHERE UCASE(UnitsValue)='" + sTempUOM.ToUpper().Replace("'", "''") + "'";
                    sTempUOM = System.Convert.ToString(clsObjectClass.objCommon.GetQueryValue(sQry, clsGlobalVariables.objclsGlobalVariables.sInputConnString));
                    // The looked-up display text is wrapped in parentheses after each label, for
                    // example "Min. Ambient Temp.(" + display + ")".
                    this.lblMinAmbientTemp.Text = "Min. Ambient Temp.(" + sTempUOM + ")";
                    this.lblMaxAmbientTemp.Text = "Max. Ambient Temp.(" + sTempUOM + ")";
                }

                // Restores the flags saved at the start. If any step above threw, control goes to
                // the catch instead, and this restore does not run.
                clsGlobalVariables.objclsGlobalVariables.G_bIsConfigurationChanged = G_bIsConfigurationChanged_OldValue;
                clsGlobalVariables.objclsGlobalVariables.G_bServiceConditionChanged = G_bServiceConditionChanged_OldValue;
                clsGlobalVariables.objclsGlobalVariables.G_bItemInfoChanged = G_bItemInfoChanged_OldValue;
            }
            catch (Exception oException)
            {

                // Reports and logs the failure. The form keeps whatever was filled in before the
                // exception.
                frmMsgBox.Show(clsObjectClass.objCommon.getErrMsg(oException.Message, this.Name, " - frmItemInfo : frmItemInfoCV"), frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);

                clsException.WriteErrorLog(oException, this.Name, " - frmItemInfo : frmItemInfoCV");
            }
        }

        /// <summary>
        /// Fills the DSH tab. A new line is initialized, and a saved line is loaded with
        /// LoadDSHItemInfo. It then reads temperatures, description and tag from the sDSHSelection
        /// data, and sets the unit labels from the DSH service condition. Unlike the control-valve
        /// loader, it sets no part number and does not call EnableDisable.
        /// </summary>
        public void frmItemInfoDSH()
        {
            try
            {
                this.Dock = System.Windows.Forms.DockStyle.Fill;

                this.BackColor = clsObjectClass.objCommon.SetFormStyleColor();

                this.docTabItemInfo.VisualStyle = clsGlobalVariables.objclsGlobalVariables.cvs;


                this.grdDSHTagsDtl.VisualStyle = clsGlobalVariables.objclsGlobalVariables.gridvs;

                // The same save-and-restore of the global change flags as in frmItemInfoCV,
                // restored at the end of this method.
                G_bIsConfigurationChanged_OldValue = clsGlobalVariables.objclsGlobalVariables.G_bIsConfigurationChanged;
                G_bServiceConditionChanged_OldValue = clsGlobalVariables.objclsGlobalVariables.G_bServiceConditionChanged;
                G_bItemInfoChanged_OldValue = clsGlobalVariables.objclsGlobalVariables.G_bItemInfoChanged;

                // Any line ID of zero or below counts as new here, whatever the product type. This
                // is why the control-valve path can rely on this call to initialize a new combined
                // line.
                if (clsGlobalVariables.objclsGlobalVariables.G_iLineID <= 0)
                {
                    InitializeForm();
                }
                else
                {
                    LoadDSHItemInfo(clsGlobalVariables.objclsGlobalVariables.G_iLineID);
                }
                // An empty result or the text "null" becomes "0", the same as on the control-valve
                // tab.
                string sMinAmbTemp = clsAttributeInfo.objAttributeInfo.GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sDSHSelection, "int", "MinAmbTemp");
                if (sMinAmbTemp != "null" && sMinAmbTemp != "")
                {
                    txtDSHMinAmbTemp.Text = System.Convert.ToString(sMinAmbTemp);
                }
                else
                {
                    txtDSHMinAmbTemp.Text = "0";
                }

                sMinAmbTemp = clsAttributeInfo.objAttributeInfo.GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sDSHSelection, "int", "MaxAmbTemp");
                if (sMinAmbTemp != "null" && sMinAmbTemp != "")
                {
                    txtDSHMaxAmbTemp.Text = System.Convert.ToString(sMinAmbTemp);
                }
                else
                {
                    txtDSHMaxAmbTemp.Text = "0";
                }
                //Section to Retrieve Product Information
                txtDSHProdInfo.Text = clsAttributeInfo.dsLineItem.Tables[sSelectionTableName].Rows[0]["Description"].ToString();
                // The description is HTML-decoded here too, before it is shown in the DSH
                // description box.
                txtDSHProdInfo.Text = HttpUtility.HtmlDecode(txtDSHProdInfo.Text);

                //End Section to Retrieve Product Information
                if (grdDSHTagsDtl.RowCount > 0)
                {
                    //IF this is not child item then only we will allow to save in selection table in case of child items we will save in ItemTagsDtl_T 
                    Boolean bItemInfoChanged = clsGlobalVariables.objclsGlobalVariables.G_bItemInfoChanged;
                    // The tag is copied only for a top-level item, where ParentLineId is "0" or
                    // empty. The surrounding lines save and restore G_bItemInfoChanged around this
                    // write.
                    if (clsAttributeInfo.dsLineItem.Tables[sSelectionTableName].Rows[0]["ParentLineId"].ToString() == "0" || clsAttributeInfo.dsLineItem.Tables[sSelectionTableName].Rows[0]["ParentLineId"].ToString() == "")
                    {
                        string sTag = clsAttributeInfo.objAttributeInfo.GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sDSHSelection, "string", "Tag");
                        // Collapses doubled quotes, then decodes HTML entities, and writes the
                        // result to row 0, column 2 of the DSH tags grid.
                        grdDSHTagsDtl[0, 2] = HttpUtility.HtmlDecode(sTag.Replace("''", "'"));
                    }
                    clsGlobalVariables.objclsGlobalVariables.G_bItemInfoChanged = bItemInfoChanged; //To Set G_bItemInfoChanged variable
                }
                // Only the context menu is refreshed here. EnableDisable is not called on the DSH
                // path.
                EnableDisableConTxtMenu();
                //Change Temp_Unit Label
                String sTempUOM = clsAttributeInfo.objAttributeInfo.GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sDSHServiceCondition, "string", "TempUOM");
                // Units_S is looked up only when the DSH service condition gives a unit other than
                // "0". The quote doubling and case-insensitive match work as in frmItemInfoCV.
                if (sTempUOM != "0")
                {
                    string sQry = " SELECT UnitsDisplay FROM Units_S WHERE UCASE(UnitsValue)='" + sTempUOM.ToUpper().Replace("'", "''") + "'";
                    sTempUOM = System.Convert.ToString(clsObjectClass.objCommon.GetQueryValue(sQry, clsGlobalVariables.objclsGlobalVariables.sInputConnString));

                    this.lblDSHMinAmbientTemp.Text = "Min. Ambient Temp.(" + sTempUOM + ")";
                    this.lblDSHMaxAmbientTemp.Text = "Max. Ambient Temp.(" + sTempUOM + ")";
                }

                // Restores the saved flags. This runs before frmItemInfoCV saves them again in the
                // control-valve-with-product case.
                clsGlobalVariables.objclsGlobalVariables.G_bIsConfigurationChanged = G_bIsConfigurationChanged_OldValue;
                clsGlobalVariables.objclsGlobalVariables.G_bServiceConditionChanged = G_bServiceConditionChanged_OldValue;
                clsGlobalVariables.objclsGlobalVariables.G_bItemInfoChanged = G_bItemInfoChanged_OldValue;
            }
            catch (Exception oException)
            {
                frmMsgBox.Show(clsObjectClass.objCommon.getErrMsg(oException.Message, this.Name, " - frmItemInfo : frmItemInfoDSH"), frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);

                clsException.WriteErrorLog(oException, this.Name, " - frmItemInfo : frmItemInfoDSH");
            }


        }

        /// <summary>
        /// Fills the NC view using the DSH-prefixed temperature and description controls. The
        /// attribute source is sSelectionTableName rather than a product-specific selection name.
        /// There is no tag, part number or unit-label step, so only temperatures, description and
        /// the context menu are set.
        /// </summary>
        public void frmItemInfoNC()
        {

            try
            {
                // Description and quantity on the control-valve controls are always unlocked for
                // NC, whatever the control-valve flag is.
                this.txtProdInfo.ReadOnly = false;
                this.txtQty.ReadOnly = false;

                this.Dock = System.Windows.Forms.DockStyle.Fill;
                this.BackColor = clsObjectClass.objCommon.SetFormStyleColor();

                this.docTabItemInfo.VisualStyle = clsGlobalVariables.objclsGlobalVariables.cvs;

                // Styles the DSH tags grid, the grid whose tab this path's DSH-prefixed controls
                // belong to.
                this.grdDSHTagsDtl.VisualStyle = clsGlobalVariables.objclsGlobalVariables.gridvs;

                G_bIsConfigurationChanged_OldValue = clsGlobalVariables.objclsGlobalVariables.G_bIsConfigurationChanged;
                G_bServiceConditionChanged_OldValue = clsGlobalVariables.objclsGlobalVariables.G_bServiceConditionChanged;
                G_bItemInfoChanged_OldValue = clsGlobalVariables.objclsGlobalVariables.G_bItemInfoChanged;

                // A new line that has not been edited is initialized. Anything else is loaded,
                // including a new line whose item info has already changed. For example, G_iLineID
                // = 0 with G_bItemInfoChanged true calls LoadNCItemInfo(0).
                if (clsGlobalVariables.objclsGlobalVariables.G_iLineID <= 0 && clsGlobalVariables.objclsGlobalVariables.G_bItemInfoChanged == false)
                {
                    InitializeForm();
                }
                else
                {
                    LoadNCItemInfo(clsGlobalVariables.objclsGlobalVariables.G_iLineID);

                }
                // An empty result or "null" becomes "0". The values are read from the table named
                // by sSelectionTableName.
                string sMinAmbTemp = clsAttributeInfo.objAttributeInfo.GetAttributeInfo(sSelectionTableName, "int", "MinAmbTemp");
                if (sMinAmbTemp != "null" && sMinAmbTemp != "")
                {
                    txtDSHMinAmbTemp.Text = System.Convert.ToString(sMinAmbTemp);
                }
                else
                {
                    txtDSHMinAmbTemp.Text = "0";
                }

                sMinAmbTemp = clsAttributeInfo.objAttributeInfo.GetAttributeInfo(sSelectionTableName, "int", "MaxAmbTemp");
                if (sMinAmbTemp != "null" && sMinAmbTemp != "")
                {
                    txtDSHMaxAmbTemp.Text = System.Convert.ToString(sMinAmbTemp);
                }
                else
                {
                    txtDSHMaxAmbTemp.Text = "0";
                }

                // The description comes from row 0 and is HTML-decoded before it is shown in the
                // DSH description box.
                txtDSHProdInfo.Text = clsAttributeInfo.dsLineItem.Tables[sSelectionTableName].Rows[0]["Description"].ToString();
                txtDSHProdInfo.Text = HttpUtility.HtmlDecode(txtDSHProdInfo.Text);
                EnableDisableConTxtMenu();

                // Restores the global flags saved before the load, undoing any changes made while
                // filling the form.
                clsGlobalVariables.objclsGlobalVariables.G_bIsConfigurationChanged = G_bIsConfigurationChanged_OldValue;
                clsGlobalVariables.objclsGlobalVariables.G_bServiceConditionChanged = G_bServiceConditionChanged_OldValue;
                clsGlobalVariables.objclsGlobalVariables.G_bItemInfoChanged = G_bItemInfoChanged_OldValue;
            }
            catch (Exception oException)
            {
                frmMsgBox.Show(clsObjectClass.objCommon.getErrMsg(oException.Message, this.Name, " - frmItemInfo : frmItemInfoNC"), frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);

                clsException.WriteErrorLog(oException, this.Name, " - frmItemInfo : frmItemInfoNC");
            }

        }
        /// <summary>
        /// Fills the control-valve controls for HSPRV lines from the sHSPRVSelection data. It
        /// follows the same steps as frmItemInfoCV, with two differences. The part number drops its
        /// first '#'. The unit labels use the relieving-temperature unit from the HSPRV service
        /// condition.
        /// </summary>
        public void frmItemInfoHSPRV()
        {

            try
            {
                // Unlocks description and quantity unless a control valve comes with the product.
                if (clsGlobalVariables.objclsGlobalVariables.G_bIsControlValveWithProduct == false)
                {
                    this.txtProdInfo.ReadOnly = false;
                    this.txtQty.ReadOnly = false;
                }
                this.Dock = System.Windows.Forms.DockStyle.Fill;
                this.BackColor = clsObjectClass.objCommon.SetFormStyleColor();

                this.docTabItemInfo.VisualStyle = clsGlobalVariables.objclsGlobalVariables.cvs;

                this.grdTagsDtl.VisualStyle = clsGlobalVariables.objclsGlobalVariables.gridvs;

                G_bIsConfigurationChanged_OldValue = clsGlobalVariables.objclsGlobalVariables.G_bIsConfigurationChanged;
                G_bServiceConditionChanged_OldValue = clsGlobalVariables.objclsGlobalVariables.G_bServiceConditionChanged;
                G_bItemInfoChanged_OldValue = clsGlobalVariables.objclsGlobalVariables.G_bItemInfoChanged;

                // A line ID of zero or below is initialized only when the product type is HSPRV.
                // With any other type and no saved line, neither branch runs.
                if (clsGlobalVariables.objclsGlobalVariables.G_iLineID <= 0 && clsGlobalVariables.objclsGlobalVariables.G_iProductType == CPQ_Constants.CONST_Type_HSPRV)
                {
                    InitializeForm();

                }
                else if (clsGlobalVariables.objclsGlobalVariables.G_iLineID > 0)
                {
                    // Loads a saved HSPRV line by its ID.
                    LoadHSPRVItemInfo(clsGlobalVariables.objclsGlobalVariables.G_iLineID);
                }

                // An empty result or the text "null" shows as "0", for both the minimum and the
                // maximum temperature.
                string sMinAmbTemp = clsAttributeInfo.objAttributeInfo.GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sHSPRVSelection, "int", "MinAmbTemp");
                if (sMinAmbTemp != "null" && sMinAmbTemp != "")
                {
                    txtMinAmbTemp.Text = System.Convert.ToString(sMinAmbTemp);
                }
                else
                {
                    txtMinAmbTemp.Text = "0";
                }

                sMinAmbTemp = clsAttributeInfo.objAttributeInfo.GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sHSPRVSelection, "int", "MaxAmbTemp");
                if (sMinAmbTemp != "null" && sMinAmbTemp != "")
                {
                    txtMaxAmbTemp.Text = System.Convert.ToString(sMinAmbTemp);
                }
                else
                {
                    txtMaxAmbTemp.Text = "0";
                }
                //For Part No.
                //The part number is shown without the first '#' of the order code.
                String sPartnumber = clsAttributeInfo.dsLineItem.Tables[clsGlobalVariables.objclsGlobalVariables.sHSPRVSelection].Rows[0]["OrderCode"].ToString();
                // An empty order code, or the text "null", clears the part number box.
                if (sPartnumber != "null" && sPartnumber != "")
                {
                    if (sPartnumber.Contains('#'))
                    {
                        // Only the first '#' is removed. For example, "AB#12#3" displays as
                        // "AB12#3".
                        int iIndex = sPartnumber.IndexOf('#');
                        txtPartNo.Text = sPartnumber.Remove(iIndex, 1);
                    }
                    else
                    {
                        txtPartNo.Text = sPartnumber;
                    }
                }
                else
                    txtPartNo.Text = "";
                //Section to Retrieve Product Information
                txtProdInfo.Text = clsAttributeInfo.dsLineItem.Tables[sSelectionTableName].Rows[0]["Description"].ToString();
                txtProdInfo.Text = HttpUtility.HtmlDecode(txtProdInfo.Text);

                //End Section to Retrieve Product Information
                if (grdTagsDtl.RowCount > 0)
                {
                    //IF this is not child item then only we will allow to save in selection table in case of child items we will save in ItemTagsDtl_T 
                    Boolean bItemInfoChanged = clsGlobalVariables.objclsGlobalVariables.G_bItemInfoChanged;
                    // The tag is written only for a top-level item, where ParentLineId is "0" or
                    // empty. G_bItemInfoChanged is saved around the write so that the write itself
                    // does not leave the item marked as edited.
                    if (clsAttributeInfo.dsLineItem.Tables[sSelectionTableName].Rows[0]["ParentLineId"].ToString() == "0" || clsAttributeInfo.dsLineItem.Tables[sSelectionTableName].Rows[0]["ParentLineId"].ToString() == "")
                    {
                        string sTag = clsAttributeInfo.objAttributeInfo.GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sHSPRVSelection, "string", "Tag");
                        // Collapses doubled quotes, then HTML-decodes the tag into row 0, column 2
                        // of grdTagsDtl.
                        grdTagsDtl[0, 2] = HttpUtility.HtmlDecode(sTag.Replace("''", "'"));
                    }
                    clsGlobalVariables.objclsGlobalVariables.G_bItemInfoChanged = bItemInfoChanged;//To Set G_bItemInfoChanged variable
                }

                EnableDisableConTxtMenu();
                EnableDisable();
                //Change Temp_Unit Label
                String sTempUOM = string.Empty;
                // HSPRV labels its ambient temperatures with the relieving-temperature unit,
                // RelievingTempUOM, rather than TempUOM. A value of "0" leaves the labels
                // unchanged.
                sTempUOM = clsAttributeInfo.objAttributeInfo.GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sHSRVServiceCondition, "string", "RelievingTempUOM");
                if (sTempUOM != "0")
                {
                    // The match is case-insensitive, and any single quote is doubled so the value
                    // stays inside the SQL literal.
                    string sQry = " SELECT UnitsDisplay FROM Units_S WHERE UCASE(UnitsValue)='" + sTempUOM.ToUpper().Replace("'", "''") + "'";
                    sTempUOM = System.Convert.ToString(clsObjectClass.objCommon.GetQueryValue(sQry, clsGlobalVariables.objclsGlobalVariables.sInputConnString));
                    this.lblMinAmbientTemp.Text = "Min. Ambient Temp.(" + sTempUOM + ")";
                    this.lblMaxAmbientTemp.Text = "Max. Ambient Temp.(" + sTempUOM + ")";
                }

                // Puts back the flags saved at the start. If an earlier step throws, the catch
                // runs and this restore is skipped.
                clsGlobalVariables.objclsGlobalVariables.G_bIsConfigurationChanged = G_bIsConfigurationChanged_OldValue;
                clsGlobalVariables.objclsGlobalVariables.G_bServiceConditionChanged = G_bServiceConditionChanged_OldValue;
                clsGlobalVariables.objclsGlobalVariables.G_bItemInfoChanged = G_bItemInfoChanged_OldValue;
            }
            catch (Exception oException)
            {
                frmMsgBox.Show(clsObjectClass.objCommon.getErrMsg(oException.Message, this.Name, " - frmItemInfo : frmItemInfoHSPRV"), frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);

                clsException.WriteErrorLog(oException, this.Name, " - frmItemInfo : frmItemInfoHSPRV");
            }
        }

        #endregion
        #region Button Events


        #region Combo Events

        private void ShowCEBasedOnBrand()
        {

        }
        #endregion
        #endregion
        #endregion

        #endregion
    }
}
