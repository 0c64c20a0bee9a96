/*
 * Selects the product-specific table names that the rest of the class works with, and derives a
 * flow-coefficient conversion code from the current line item's brand. SetTableName reads the
 * global product type and control-valve flag, then copies one set of global table names into the
 * class's table-name fields. ConversionFactor reads ProductBrand from the first row of the
 * selection table that matches the product type and returns 2, 1 or 0. Both methods rely on shared
 * global state being filled in beforehand: the product type and name globals for the first, and
 * the line item dataset for the second.
 */
using System;
using System.Data;
using System.Windows.Forms;
using MelvoLin;
using QuaroDor;
using SmartSelect.Classes;

namespace SmartSelect.Classes
{
    internal partial class clsSmartSelectMain
    {
        #region Global Variables
         
        string sSql = string.Empty;
        /// <summary>
        /// The path form depends on the platform's separator. A backslash separator gives a
        /// drive-rooted path, and any other separator gives a path from the filesystem root.
        /// </summary>
        private string sdefaultdb = System.IO.Path.DirectorySeparatorChar == '\\' ? @"C:\QUAMEVANDefault" : "/QUAMEVANDefault";
        private System.Data.DataTable dtSelection = new System.Data.DataTable();
        private System.Data.DataTable dtSelectionTemplate = new System.Data.DataTable();
        private clsGetObjectsClass objObjectClass = new clsGetObjectsClass();
        public TreeNode copiednode = new TreeNode();
        public string sBackupfilePath = string.Empty;
        /// <summary>
        /// No explicit values are set, so the members are numbered 0 through 12 in declaration
        /// order: LineID is 0 and Is_Factory_Review_For_RTK is 12.
        /// </summary>
        private enum e_FactoryNotes : int
        {
            LineID,
            FNoteID,
            Category,
            FNoteTitle,
            FNoteDesc,
            Remarks,
            DeleteIt,
            Is_From_Library,
            Is_Default,
            GroupId,
            Is_Factory_Review,
            Is_Factory_Review_For_Mallard,
            Is_Factory_Review_For_RTK
        }
        #endregion

        public void SetTableName()
        {
            // & binds tighter than |, so this reads as 101 or 108 or (102 and the control-valve
            // flag is true). Every operand is evaluated because these are non-short-circuit
            // operators. For example, type 102 with the flag false fails here and reaches the DSH
            // branch below.
            if (MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_iProductType == 101 | MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_iProductType == 108 | MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_iProductType == 102 & MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_bIsControlValveWithProduct == true)
            {
                sSelectionTableName = MelvoLin.clsGlobalVariables.objclsGlobalVariables.sSelection;
                sAccessoriesTableName = MelvoLin.clsGlobalVariables.objclsGlobalVariables.sAccessories;
                sActuatorTableName = MelvoLin.clsGlobalVariables.objclsGlobalVariables.sActuator;
                sServiceConditionTableName = MelvoLin.clsGlobalVariables.objclsGlobalVariables.sServiceCondition;
                sPrincingHdrTableName = MelvoLin.clsGlobalVariables.objclsGlobalVariables.sPRICINGHDR;
                sPricingTableName = MelvoLin.clsGlobalVariables.objclsGlobalVariables.sPricing;
            }
            else if (MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_iProductType == 102)
            {
                // Only type 102 without the control-valve flag reaches this branch.
                sSelectionTableName = MelvoLin.clsGlobalVariables.objclsGlobalVariables.sDSHSelection;
                sAccessoriesTableName = MelvoLin.clsGlobalVariables.objclsGlobalVariables.sDSHAccessories;
                sActuatorTableName = MelvoLin.clsGlobalVariables.objclsGlobalVariables.sDSHActuator;
                sServiceConditionTableName = MelvoLin.clsGlobalVariables.objclsGlobalVariables.sDSHServiceCondition;
                sPrincingHdrTableName = MelvoLin.clsGlobalVariables.objclsGlobalVariables.sDSHPRICINGHDR;
                sPricingTableName = MelvoLin.clsGlobalVariables.objclsGlobalVariables.sDSHPricing;
            }
            else if (MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_iProductType == 106)
            {
                sSelectionTableName = MelvoLin.clsGlobalVariables.objclsGlobalVariables.sNCSELECTION;
                // These three names are set to empty strings for type 106 rather than keeping
                // values from an earlier call.
                sAccessoriesTableName = "";
                sActuatorTableName = "";
                sServiceConditionTableName = "";
                sPrincingHdrTableName = MelvoLin.clsGlobalVariables.objclsGlobalVariables.sNCPRICINGHDR;
                sPricingTableName = MelvoLin.clsGlobalVariables.objclsGlobalVariables.sNCPRICING;
            }
            else if (MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_iProductType == 107)
            {
                // Type 107 assigns no accessories or actuator name, so those fields keep whatever
                // an earlier call or initialisation left. A product type matching no branch leaves
                // all six names unchanged.
                sSelectionTableName = MelvoLin.clsGlobalVariables.objclsGlobalVariables.sHSPRVSelection;
                sServiceConditionTableName = MelvoLin.clsGlobalVariables.objclsGlobalVariables.sHSRVServiceCondition;
                sPrincingHdrTableName = MelvoLin.clsGlobalVariables.objclsGlobalVariables.sHSRVPPRICINGHDR;
                sPricingTableName = MelvoLin.clsGlobalVariables.objclsGlobalVariables.sHSRVPPricing;
            }
        }

        #region Convert_Index
        /// <summary>
        /// Only the first row of the relevant selection table is read. A missing table, column or
        /// row throws inside the try, so the error is shown and 0 is returned.
        /// </summary>
        public int ConversionFactor(int iProductType)
        {
            int iReturnValue = 0;
            try
            {
                // Brands are compared as text: the enum's integer value is turned into a string
                // and matched against the stored ProductBrand string. A numerically equal value
                // stored in a different text form would not match.
                if (iProductType == (int)clsConstants.enu_ProductType.GC_TCV | iProductType == (int)clsConstants.enu_ProductType.GM_BALL_DIFFUSER_VALVE)
                {
                    //: Cv to Kv Conversion
                    if (Convert.ToString(MelvoLin.clsAttributeInfo.dsLineItem.Tables["Selection"].Rows[0]["ProductBrand"]) == Convert.ToString((int)clsConstants.enu_Product_Brand.Mallard) | Convert.ToString(MelvoLin.clsAttributeInfo.dsLineItem.Tables["Selection"].Rows[0]["ProductBrand"]) == Convert.ToString((int)clsConstants.enu_Product_Brand.GC_RTK) | Convert.ToString(MelvoLin.clsAttributeInfo.dsLineItem.Tables["Selection"].Rows[0]["ProductBrand"]) == Convert.ToString((int)clsConstants.enu_Product_Brand.GC_RCV))
                    {
                        iReturnValue = 2;
                    }
                    //: Kv to Cv 
                    else if (Convert.ToString(MelvoLin.clsAttributeInfo.dsLineItem.Tables["Selection"].Rows[0]["ProductBrand"]) == Convert.ToString((int)clsConstants.enu_Product_Brand.Bonney_Valves) | Convert.ToString(MelvoLin.clsAttributeInfo.dsLineItem.Tables["Selection"].Rows[0]["ProductBrand"]) == Convert.ToString((int)clsConstants.enu_Product_Brand.GC_BRICMAN))
                    {
                        iReturnValue = 1;
                    }
                }
                else if (iProductType == (int)clsConstants.enu_ProductType.GC_DSH)
                {
                    //: Cv to Kv Conversion
                    if (Convert.ToString(MelvoLin.clsAttributeInfo.dsLineItem.Tables["DSHSelection"].Rows[0]["ProductBrand"]) == Convert.ToString((int)clsConstants.enu_Product_Brand.Mallard))
                    {
                        iReturnValue = 2;
                    }
                }
                else if (iProductType == (int)clsConstants.enu_ProductType.GM_NC)
                {
                    // Besides the named brands, this branch also accepts the literal code "100",
                    // which has no enum member here.
                    if (Convert.ToString(MelvoLin.clsAttributeInfo.dsLineItem.Tables["NCSelection"].Rows[0]["ProductBrand"]) == Convert.ToString((int)clsConstants.enu_Product_Brand.Mallard) | Convert.ToString(MelvoLin.clsAttributeInfo.dsLineItem.Tables["NCSelection"].Rows[0]["ProductBrand"]) == Convert.ToString((int)clsConstants.enu_Product_Brand.GC_RTK) |
                                            Convert.ToString(MelvoLin.clsAttributeInfo.dsLineItem.Tables["NCSelection"].Rows[0]["ProductBrand"]) == "100" | Convert.ToString(MelvoLin.clsAttributeInfo.dsLineItem.Tables["NCSelection"].Rows[0]["ProductBrand"]) == Convert.ToString((int)clsConstants.enu_Product_Brand.GCR5SeriesDoubleCoilTypes) | Convert.ToString(MelvoLin.clsAttributeInfo.dsLineItem.Tables["NCSelection"].Rows[0]["ProductBrand"]) == Convert.ToString((int)clsConstants.enu_Product_Brand.GC_RCV))
                    {
                        iReturnValue = 2;
                    }
                    else if (Convert.ToString(MelvoLin.clsAttributeInfo.dsLineItem.Tables["NCSelection"].Rows[0]["ProductBrand"]) == Convert.ToString((int)clsConstants.enu_Product_Brand.Bonney_Valves))
                    {
                        iReturnValue = 1;
                    }
                }
                else if (iProductType == (int)clsConstants.enu_ProductType.GC_High_Pressure_PRV)
                {
                    // The high-pressure PRV type returns 2 for every brand, and this branch never
                    // touches the line item dataset.
                    iReturnValue = 2;
                }
            }
            catch (Exception ex)
            {
                // iReturnValue is only assigned after a comparison succeeds, so an exception
                // thrown during the lookups leaves it at 0. The caller still gets a value after
                // the message is dismissed.
                frmMsgBox.Show(ex.Message + "  clsSmartSelectMain  -ConversionFactor", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
            }
            // The result is 0 when the product type matches no branch or the brand matches none of
            // the listed codes. Callers therefore get three outcomes: 2, 1 or 0.
            return iReturnValue;
        }

        #endregion
    }
}
