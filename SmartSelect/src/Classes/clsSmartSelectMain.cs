/*
 * Lets the user pick a .csp file, looks up a Cv curve id from the current line item's selection
 * attributes, works out the next line ids from the LineIndex table, and recalculates the pricing
 * header rows of the line item. The lookup and pricing methods all read and write the shared
 * dataset clsAttributeInfo.dsLineItem, and they find its tables through the table-name fields of
 * this class or through fixed names such as PRICINGHDR and DSHPRICINGHDR. The pricing methods call
 * SetTableName before they read those fields, and they call CalcLineTotalPrice after writing
 * TotalNetPrice and before they read LineTotalPrice. The pricing methods also read and set the
 * form's valve-selected status flag: recalculation depends on that flag, and the result can set it
 * to 1 or clear it to 0. GetCvCurveId uses the input database connection, while the two id methods
 * use the project database connection and the class-level sSql field.
 */
using MelvoLin;
using QuaroDor;
using System;
using System.Linq;
using System.Data;
using System.Windows.Forms;

namespace SmartSelect.Classes
{
    partial class clsSmartSelectMain
    {
        #region****** Public variables ******

        public bool bIsFromUpgrade, bIsShutoffPressDiff, bIsCopyingItem;
        /// <summary>
        /// Names of tables within clsAttributeInfo.dsLineItem. The pricing methods call
        /// SetTableName before they read sSelectionTableName and sPrincingHdrTableName.
        /// GetCvCurveId does not call it, so it uses whatever names these fields already hold.
        /// </summary>
        public string sSelectionTableName, sAccessoriesTableName,
                      sActuatorTableName, sServiceConditionTableName,
                      sPrincingHdrTableName, sPricingTableName;
        public int MultiValveID;

        #endregion

        #region******* Private variables **********

        /// <summary>
        /// Created the first time GetCvCurveId needs it and then kept, so later calls on the same
        /// instance reuse the same object.
        /// </summary>
        private QuaroDor.Sizing_GetDataFromDatabase objGetLiquidDataFromDatabase;

        #endregion

        #region ******* Public Functions *********

        /// <summary>
        /// Functions which opens Common File Open dialog box
        /// </summary>
        public string getSelectedFile()
        {
            // Holds the chosen path. It stays an empty string when the user cancels or when any
            // exception is raised while the dialog is built or shown, because the empty catch
            // swallows the exception.
            string sFile = "";
            try
            {
                OpenFileDialog filePicker = new OpenFileDialog();
                filePicker.DefaultExt = ".csp";
                // The filter pairs a label made from the application title with the *.csp pattern,
                // so only files with that extension are listed.
                filePicker.Filter = clsGlobalVariables.G_sAppTitle + " (.csp) |*.csp";
                filePicker.Title = clsGlobalVariables.G_sAppTitle + " Open";
                // With multiselect off, FileName holds exactly one path when the dialog returns
                // OK.
                filePicker.Multiselect = false;

                if (filePicker.ShowDialog() == DialogResult.OK)
                {
                    sFile = filePicker.FileName;
                }
                else
                {
                    sFile = "";
                }
                // The dialog is disposed only after its FileName has been copied into sFile.
                filePicker.Dispose();
            }
            catch (Exception)
            {

            }
            return sFile;
        }

        /// <summary>
        /// This function gets the CvcurveID
        /// </summary>
        public string GetCvCurveId(int iValModID)
        {
            // A zero module id returns "0" at once, before any lookup. This is the same value the
            // method returns when the lookup fails or finds no link.
            if (iValModID == 0)
            {
                return iValModID.ToString();
            }

            string sCvCurveId = "0";
            try
            {
                double dValModID = 0, dTrimType = 0, dFlowDirect = 0, dValveSize = 0, dTrimChar = 0;
                double dTrimForm = 0, dTrimSize = 0, dCageType = 0, dValveType = 0, dRating = 0, dPlugType = 0, dRatingStd = 0, dStroke = 0;
                dValModID = Convert.ToDouble(iValModID);
                // Only the first row of the selection table is read. If the table is absent, all
                // twelve column values stay 0 and the sizing lookup still runs with them. If the
                // table has no rows, Rows[0] throws and the method returns "0".
                if (clsAttributeInfo.dsLineItem.Tables[sSelectionTableName] != null)
                {
                    // For example, a TrimType cell holding "3" gives dTrimType 3.0, while an empty
                    // cell leaves it at 0.
                    if (!string.IsNullOrEmpty(clsAttributeInfo.dsLineItem.Tables[sSelectionTableName].Rows[0]["TrimType"].ToString()))
                    {
                        dTrimType = Convert.ToDouble(clsAttributeInfo.dsLineItem.Tables[sSelectionTableName].Rows[0]["TrimType"]);
                    }
                    if (!string.IsNullOrEmpty(clsAttributeInfo.dsLineItem.Tables[sSelectionTableName].Rows[0]["FlowDirect"].ToString()))
                    {
                        dFlowDirect = Convert.ToDouble(clsAttributeInfo.dsLineItem.Tables[sSelectionTableName].Rows[0]["FlowDirect"]);
                    }
                    if (!string.IsNullOrEmpty(clsAttributeInfo.dsLineItem.Tables[sSelectionTableName].Rows[0]["ValveSize"].ToString()))
                    {
                        dValveSize = Convert.ToDouble(clsAttributeInfo.dsLineItem.Tables[sSelectionTableName].Rows[0]["ValveSize"]);
                    }
                    if (!string.IsNullOrEmpty(clsAttributeInfo.dsLineItem.Tables[sSelectionTableName].Rows[0]["TrimChar"].ToString()))
                    {
                        dTrimChar = Convert.ToDouble(clsAttributeInfo.dsLineItem.Tables[sSelectionTableName].Rows[0]["TrimChar"]);
                    }
                    if (!string.IsNullOrEmpty(clsAttributeInfo.dsLineItem.Tables[sSelectionTableName].Rows[0]["TrimForm"].ToString()))
                    {
                        dTrimForm = Convert.ToDouble(clsAttributeInfo.dsLineItem.Tables[sSelectionTableName].Rows[0]["TrimForm"]);
                    }
                    if (!string.IsNullOrEmpty(clsAttributeInfo.dsLineItem.Tables[sSelectionTableName].Rows[0]["TrimSize"].ToString()))
                    {
                        dTrimSize = Convert.ToDouble(clsAttributeInfo.dsLineItem.Tables[sSelectionTableName].Rows[0]["TrimSize"]);
                    }
                    if (!string.IsNullOrEmpty(clsAttributeInfo.dsLineItem.Tables[sSelectionTableName].Rows[0]["CageType"].ToString()))
                    {
                        dCageType = Convert.ToDouble(clsAttributeInfo.dsLineItem.Tables[sSelectionTableName].Rows[0]["CageType"]);
                    }
                    if (!string.IsNullOrEmpty(clsAttributeInfo.dsLineItem.Tables[sSelectionTableName].Rows[0]["ValveType"].ToString()))
                    {
                        dValveType = Convert.ToDouble(clsAttributeInfo.dsLineItem.Tables[sSelectionTableName].Rows[0]["ValveType"]);
                    }
                    if (!string.IsNullOrEmpty(clsAttributeInfo.dsLineItem.Tables[sSelectionTableName].Rows[0]["Rating"].ToString()))
                    {
                        dRating = Convert.ToDouble(clsAttributeInfo.dsLineItem.Tables[sSelectionTableName].Rows[0]["Rating"]);
                    }
                    if (!string.IsNullOrEmpty(clsAttributeInfo.dsLineItem.Tables[sSelectionTableName].Rows[0]["PlugType"].ToString()))
                    {
                        dPlugType = Convert.ToDouble(clsAttributeInfo.dsLineItem.Tables[sSelectionTableName].Rows[0]["PlugType"]);
                    }
                    if (!string.IsNullOrEmpty(clsAttributeInfo.dsLineItem.Tables[sSelectionTableName].Rows[0]["RatingStd"].ToString()))
                    {
                        dRatingStd = Convert.ToDouble(clsAttributeInfo.dsLineItem.Tables[sSelectionTableName].Rows[0]["RatingStd"]);
                    }
                    // This column is read under the lowercase name "stroke". DataRow lookup also
                    // matches a column whose name differs only in case.
                    if (!string.IsNullOrEmpty(clsAttributeInfo.dsLineItem.Tables[sSelectionTableName].Rows[0]["stroke"].ToString()))
                    {
                        dStroke = Convert.ToDouble(clsAttributeInfo.dsLineItem.Tables[sSelectionTableName].Rows[0]["stroke"]);
                    }
                }
                // The database helper is created lazily on the first call that gets this far.
                if (objGetLiquidDataFromDatabase == null)
                {
                    objGetLiquidDataFromDatabase = objObjectClass.clsGetLiquidDataFromDatabase_Instance();
                }
                // The module id and the twelve attributes are passed in this fixed order to get a
                // sizing data code id. That id is the key used in the link-table query below.
                double dSizingDataCodeId = objGetLiquidDataFromDatabase.GetSizingDataCodeID_FromDatabase(dValModID,
                                            dTrimType,
                                            dFlowDirect,
                                            dValveSize,
                                            dTrimChar,
                                            dTrimForm,
                                            dTrimSize,
                                            dCageType,
                                            dValveType,
                                            dRating,
                                            dPlugType,
                                            dRatingStd,
                                            dStroke
                                            );
                string sQuery = "";
                // The code id is written into the query with double.ToString(), so a whole value
                // such as 42 appears as 42.
                sQuery = " SELECT cvcurveid " +
                             " FROM sizingdatalinks_c " +
                             " WHERE sizingdata_id = " + dSizingDataCodeId.ToString();
                // The query runs against the input database connection, not the project database
                // used by the line-id methods.
                DataTable dtCvCurveLink = clsObjectClass.objCommon.FillDataTable(sQuery, clsGlobalVariables.objclsGlobalVariables.sInputConnString);
                // Only the first matching row is used. When no row matches, sCvCurveId keeps its
                // default of "0".
                if (dtCvCurveLink != null && dtCvCurveLink.Rows.Count > 0)
                {
                    sCvCurveId = dtCvCurveLink.Rows[0]["cvcurveid"].ToString();
                }
                // dtCvCurveLink is disposed here on every path through the try block. If it is
                // null, the call throws and the method returns the default "0".
                dtCvCurveLink.Dispose();
                dtCvCurveLink = null;
            }
            catch { }
            // Returns the cvcurveid as text, or "0" for a zero module id, a missing link, or any
            // exception thrown in the try block.
            return sCvCurveId;
        }

        /// <summary>
        /// function to get the new line item id
        /// </summary>
        public int GetNewLineItemId()
        {
            // If the query or the conversion throws, the error is passed on to the caller rather
            // than returned as an id.
            int iLineId = 1;
            try
            {
                // IIF with ISNULL turns the NULL that MAX gives on an empty table into 0. The
                // first line therefore gets id 1, and a largest LineId of 7 gives 8. The query
                // text goes into the class-level sSql field and replaces what it held before.
                sSql = "SELECT  IIF(ISNULL(MAX(LineId)),0,MAX(LineId)) FROM LineIndex";
                // The query runs on the project database connection.
                iLineId = Convert.ToInt32(clsObjectClass.objCommon.GetQueryValue(sSql, clsGlobalVariables.objclsGlobalVariables.sProjectConnString));
                // The id is only computed, not reserved. Nothing here inserts a row, so two calls
                // made before an insert return the same value.
                iLineId = iLineId + 1;
            }
            catch { throw; }
            return iLineId;
        }

        /// <summary>
        /// function to get the new line item Index
        /// </summary>
        public int GetNewLineItemIndexId()
        {
            // A failed query is passed on to the caller rather than returned as an index.
            int iLineItemIndex = 1;
            try
            {
                // Uses the same scheme as GetNewLineItemId but over LineIndexId. An empty
                // LineIndex table gives 1, and a largest LineIndexId of 12 gives 13.
                sSql = "SELECT  IIF(ISNULL(MAX(LineIndexId)),0,MAX(LineIndexId)) FROM LineIndex";
                iLineItemIndex = Convert.ToInt32(clsObjectClass.objCommon.GetQueryValue(sSql, clsGlobalVariables.objclsGlobalVariables.sProjectConnString));
                iLineItemIndex = iLineItemIndex + 1;
            }
            catch { throw; }
            return iLineItemIndex;
        }

        /// <summary>
        /// function to set the line item total price
        /// </summary>
        public void SetLineItemTotalPrice1()
        {
            try
            {
                // Called first so that the table-name fields match the current product before any
                // table is looked up.
                SetTableName();
                // When the selection table is absent, no field and no status flag changes.
                if (clsAttributeInfo.dsLineItem.Tables[sSelectionTableName] != null)
                {
                    // Product type 106 is priced against the tables named by the fields. Every
                    // other product type uses the fixed DSHPRICINGHDR and DSHSELECTION tables.
                    if (clsGlobalVariables.objclsGlobalVariables.G_iProductType != 106)
                    {
                        // A DBNull TotalUnitPrice leaves every price field and the status flag
                        // unchanged.
                        if (clsAttributeInfo.dsLineItem.Tables["DSHPRICINGHDR"].Rows[0]["TotalUnitPrice"] != DBNull.Value)
                        {
                            if (Convert.ToDouble(clsAttributeInfo.dsLineItem.Tables["DSHPRICINGHDR"].Rows[0]["TotalUnitPrice"]) > 0)
                            {
                                // TotalNetPrice is quantity times discounted unit price: an ID_Qty
                                // of 3 and a DiscountedUnitPrice of 250 give 750.
                                clsAttributeInfo.dsLineItem.Tables["DSHPRICINGHDR"].Rows[0]["TotalNetPrice"] =
                                            Convert.ToDouble(clsAttributeInfo.dsLineItem.Tables["DSHSELECTION"].Rows[0]["ID_Qty"].ToString()) *
                                                Convert.ToDouble(clsAttributeInfo.dsLineItem.Tables["DSHPRICINGHDR"].Rows[0]["DiscountedUnitPrice"].ToString());
                                // CalcLineTotalPrice runs between the two writes. The converted
                                // price below is therefore computed from LineTotalPrice as that
                                // call leaves it, not from TotalNetPrice.
                                CalcLineTotalPrice();
                                // For example, a LineTotalPrice of 800 with a ConversionFactor of
                                // 1.25 gives a ConvertedTotalNetPrice of 1000.
                                clsAttributeInfo.dsLineItem.Tables["DSHPRICINGHDR"].Rows[0]["ConvertedTotalNetPrice"] =
                                    Convert.ToDouble(clsAttributeInfo.dsLineItem.Tables["DSHPRICINGHDR"].Rows[0]["LineTotalPrice"].ToString()) *
                                    Convert.ToDouble(clsAttributeInfo.dsLineItem.Tables["DSHPRICINGHDR"].Rows[0]["ConversionFactor"].ToString());

                                // The valve-selected flag is set only when the line total is
                                // present and nonzero. A zero or missing total leaves the flag as
                                // it was.
                                if (clsAttributeInfo.dsLineItem.Tables["DSHPRICINGHDR"].Rows[0]["LineTotalPrice"] != DBNull.Value
                                    && Convert.ToDouble(clsAttributeInfo.dsLineItem.Tables["DSHPRICINGHDR"].Rows[0]["LineTotalPrice"]) != 0)
                                {
                                    clsObjectClass.objfrmSmartSelectMain.SetLineItemStatusForForm((int)(frmSmartSelectMainStatusVal.eIsValveSelected), 1);
                                }
                            }
                            else
                            {
                                // A TotalUnitPrice of zero or less resets all six price fields to
                                // "0" and clears the valve-selected flag, so the line is marked as
                                // not priced.
                                clsAttributeInfo.dsLineItem.Tables["DSHPRICINGHDR"].Rows[0]["ChargeTotal"] = "0";
                                clsAttributeInfo.dsLineItem.Tables["DSHPRICINGHDR"].Rows[0]["OtherAdderTotal"] = "0";
                                clsAttributeInfo.dsLineItem.Tables["DSHPRICINGHDR"].Rows[0]["TotalUnitPrice"] = "0";
                                clsAttributeInfo.dsLineItem.Tables["DSHPRICINGHDR"].Rows[0]["DiscountedUnitPrice"] = "0";
                                clsAttributeInfo.dsLineItem.Tables["DSHPRICINGHDR"].Rows[0]["TotalNetPrice"] = "0";
                                clsAttributeInfo.dsLineItem.Tables["DSHPRICINGHDR"].Rows[0]["ConvertedTotalNetPrice"] = "0";
                                clsObjectClass.objfrmSmartSelectMain.SetLineItemStatusForForm((int)(frmSmartSelectMainStatusVal.eIsValveSelected), 0);
                            }
                        }
                    }
                    else
                    {
                        // Follows the same steps as the branch above, but on the tables named by
                        // sPrincingHdrTableName and sSelectionTableName.
                        if (clsAttributeInfo.dsLineItem.Tables[sPrincingHdrTableName].Rows[0]["TotalUnitPrice"] != DBNull.Value)
                        {
                            if (Convert.ToDouble(clsAttributeInfo.dsLineItem.Tables[sPrincingHdrTableName].Rows[0]["TotalUnitPrice"]) > 0)
                            {
                                clsAttributeInfo.dsLineItem.Tables[sPrincingHdrTableName].Rows[0]["TotalNetPrice"] =
                                    Convert.ToDouble(clsAttributeInfo.dsLineItem.Tables[sSelectionTableName].Rows[0]["ID_Qty"].ToString()) *
                                    Convert.ToDouble(clsAttributeInfo.dsLineItem.Tables[sPrincingHdrTableName].Rows[0]["DiscountedUnitPrice"].ToString());
                                CalcLineTotalPrice();
                                clsAttributeInfo.dsLineItem.Tables[sPrincingHdrTableName].Rows[0]["ConvertedTotalNetPrice"] =
                                    Convert.ToDouble(clsAttributeInfo.dsLineItem.Tables[sPrincingHdrTableName].Rows[0]["LineTotalPrice"].ToString()) *
                                    Convert.ToDouble(clsAttributeInfo.dsLineItem.Tables[sPrincingHdrTableName].Rows[0]["ConversionFactor"].ToString());


                                if (clsAttributeInfo.dsLineItem.Tables[sPrincingHdrTableName].Rows[0]["LineTotalPrice"] != DBNull.Value
                                    && Convert.ToDouble(clsAttributeInfo.dsLineItem.Tables[sPrincingHdrTableName].Rows[0]["LineTotalPrice"]) != 0)
                                {
                                    clsObjectClass.objfrmSmartSelectMain.SetLineItemStatusForForm((int)(frmSmartSelectMainStatusVal.eIsValveSelected), 1);
                                }
                            }
                            else
                            {
                                clsAttributeInfo.dsLineItem.Tables[sPrincingHdrTableName].Rows[0]["ChargeTotal"] = "0";
                                clsAttributeInfo.dsLineItem.Tables[sPrincingHdrTableName].Rows[0]["OtherAdderTotal"] = "0";
                                clsAttributeInfo.dsLineItem.Tables[sPrincingHdrTableName].Rows[0]["TotalUnitPrice"] = "0";
                                clsAttributeInfo.dsLineItem.Tables[sPrincingHdrTableName].Rows[0]["DiscountedUnitPrice"] = "0";
                                clsAttributeInfo.dsLineItem.Tables[sPrincingHdrTableName].Rows[0]["TotalNetPrice"] = "0";
                                clsAttributeInfo.dsLineItem.Tables[sPrincingHdrTableName].Rows[0]["ConvertedTotalNetPrice"] = "0";
                                clsObjectClass.objfrmSmartSelectMain.SetLineItemStatusForForm((int)(frmSmartSelectMainStatusVal.eIsValveSelected), 0);
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Any failure, such as a missing table or row or a value that cannot be parsed, is
                // shown in a message box and the method returns. Fields written before the failure
                // keep their new values.
                MessageBox.Show(ex.Message + ":SetLineItemTotalPrice", clsGlobalVariables.objclsGlobalVariables.G_sErrorTitle);
            }
        }

        /// <summary>
        /// this function is to calculate the line item total price based on Qty
        /// </summary>
        public void SetLineItemTotalPriceBasedOnItemQty()
        {
            try
            {
                // Refreshes the table-name fields before the guard below reads them.
                SetTableName();
                // The && stops before the pricing header is touched when the selection table is
                // missing. If the pricing header table itself is missing, the Rows access throws
                // and the error is reported below.
                if (clsAttributeInfo.dsLineItem.Tables[sSelectionTableName] != null && clsAttributeInfo.dsLineItem.Tables[sPrincingHdrTableName].Rows[0]["TotalUnitPrice"] != DBNull.Value)
                {
                    // Recalculation happens only while the form's valve-selected flag is 1. Any
                    // other value sends control to the else branch, which zeroes the pricing
                    // header.
                    if (clsObjectClass.objfrmSmartSelectMain.GetLineItemStatusForForm((int)(frmSmartSelectMainStatusVal.eIsValveSelected)) == 1)
                    {
                        // When the flag is 1 but TotalUnitPrice is zero or negative, nothing is
                        // recalculated or reset.
                        if (Convert.ToDouble(clsAttributeInfo.dsLineItem.Tables[sPrincingHdrTableName].Rows[0]["TotalUnitPrice"]) > 0)
                        {
                            // Each pricing header present in the dataset is recalculated with its
                            // own selection table, not only the one named by
                            // sPrincingHdrTableName. The pairs are PRICINGHDR with SELECTION,
                            // DSHPRICINGHDR with DSHSELECTION, NCPRICINGHDR with NCSELECTION, and
                            // HSRVPRICINGHDR with HSPRVSELECTION.
                            if (clsAttributeInfo.dsLineItem.Tables.Contains("PRICINGHDR"))
                            {
                                clsAttributeInfo.dsLineItem.Tables["PRICINGHDR"].Rows[0]["TotalNetPrice"] =
                                        Convert.ToDouble(clsAttributeInfo.dsLineItem.Tables["SELECTION"].Rows[0]["ID_Qty"].ToString()) *
                                            Convert.ToDouble(clsAttributeInfo.dsLineItem.Tables["PRICINGHDR"].Rows[0]["DiscountedUnitPrice"].ToString());

                                CalcLineTotalPrice();
                                // DataRow column lookup falls back to a case-insensitive match, so
                                // CONVERSIONFACTOR and ConversionFactor reach the same column
                                // unless two columns differ only by case.
                                clsAttributeInfo.dsLineItem.Tables["PRICINGHDR"].Rows[0]["ConvertedTotalNetPrice"] =
                                          Convert.ToDouble(clsAttributeInfo.dsLineItem.Tables["PRICINGHDR"].Rows[0]["LineTotalPrice"].ToString()) *
                                          Convert.ToDouble(clsAttributeInfo.dsLineItem.Tables["PRICINGHDR"].Rows[0]["CONVERSIONFACTOR"].ToString());
                            }
                            if (clsAttributeInfo.dsLineItem.Tables.Contains("DSHPRICINGHDR"))
                            {
                                // This branch and the NC branch do not call CalcLineTotalPrice.
                                // Their converted price uses LineTotalPrice as it stood after the
                                // latest earlier call, or as it was loaded.
                                clsAttributeInfo.dsLineItem.Tables["DSHPRICINGHDR"].Rows[0]["TotalNetPrice"] =
                                        Convert.ToDouble(clsAttributeInfo.dsLineItem.Tables["DSHSELECTION"].Rows[0]["ID_Qty"].ToString()) *
                                            Convert.ToDouble(clsAttributeInfo.dsLineItem.Tables["DSHPRICINGHDR"].Rows[0]["DiscountedUnitPrice"].ToString());

                                clsAttributeInfo.dsLineItem.Tables["DSHPRICINGHDR"].Rows[0]["ConvertedTotalNetPrice"] =
                                          Convert.ToDouble(clsAttributeInfo.dsLineItem.Tables["DSHPRICINGHDR"].Rows[0]["LineTotalPrice"].ToString()) *
                                          Convert.ToDouble(clsAttributeInfo.dsLineItem.Tables["DSHPRICINGHDR"].Rows[0]["ConversionFactor"].ToString());
                            }
                            if (clsAttributeInfo.dsLineItem.Tables.Contains("NCPRICINGHDR"))
                            {
                                clsAttributeInfo.dsLineItem.Tables["NCPRICINGHDR"].Rows[0]["TotalNetPrice"] =
                                        Convert.ToDouble(clsAttributeInfo.dsLineItem.Tables["NCSELECTION"].Rows[0]["ID_Qty"].ToString()) *
                                            Convert.ToDouble(clsAttributeInfo.dsLineItem.Tables["NCPRICINGHDR"].Rows[0]["DiscountedUnitPrice"].ToString());

                                clsAttributeInfo.dsLineItem.Tables["NCPRICINGHDR"].Rows[0]["ConvertedTotalNetPrice"] =
                                          Convert.ToDouble(clsAttributeInfo.dsLineItem.Tables["NCPRICINGHDR"].Rows[0]["LineTotalPrice"].ToString()) *
                                          Convert.ToDouble(clsAttributeInfo.dsLineItem.Tables["NCPRICINGHDR"].Rows[0]["CONVERSIONFACTOR"].ToString());
                            }
                            if (clsAttributeInfo.dsLineItem.Tables.Contains("HSRVPRICINGHDR"))
                            {
                                clsAttributeInfo.dsLineItem.Tables["HSRVPRICINGHDR"].Rows[0]["TotalNetPrice"] =
                                        Convert.ToDouble(clsAttributeInfo.dsLineItem.Tables["HSPRVSELECTION"].Rows[0]["ID_Qty"].ToString()) *
                                            Convert.ToDouble(clsAttributeInfo.dsLineItem.Tables["HSRVPRICINGHDR"].Rows[0]["DiscountedUnitPrice"].ToString());
                                // HSRV calls CalcLineTotalPrice again before it converts, just as
                                // the PRICINGHDR branch does.
                                CalcLineTotalPrice();
                                clsAttributeInfo.dsLineItem.Tables["HSRVPRICINGHDR"].Rows[0]["ConvertedTotalNetPrice"] =
                                          Convert.ToDouble(clsAttributeInfo.dsLineItem.Tables["HSRVPRICINGHDR"].Rows[0]["LineTotalPrice"].ToString()) *
                                          Convert.ToDouble(clsAttributeInfo.dsLineItem.Tables["HSRVPRICINGHDR"].Rows[0]["CONVERSIONFACTOR"].ToString());
                            }
                            // The flag is decided only from the table named by
                            // sPrincingHdrTableName, whichever headers were recalculated above.
                            if (clsAttributeInfo.dsLineItem.Tables[sPrincingHdrTableName].Rows[0]["LineTotalPrice"] != DBNull.Value
                                && Convert.ToDouble(clsAttributeInfo.dsLineItem.Tables[sPrincingHdrTableName].Rows[0]["LineTotalPrice"]) != 0)
                            {
                                clsObjectClass.objfrmSmartSelectMain.SetLineItemStatusForForm((int)(frmSmartSelectMainStatusVal.eIsValveSelected), 1);
                            }
                        }
                    }
                    else
                    {
                        // Reached when the valve-selected flag is not 1. It zeroes the six price
                        // fields of the named header and sets the flag to 0.
                        clsAttributeInfo.dsLineItem.Tables[sPrincingHdrTableName].Rows[0]["ChargeTotal"] = "0";
                        clsAttributeInfo.dsLineItem.Tables[sPrincingHdrTableName].Rows[0]["OtherAdderTotal"] = "0";
                        clsAttributeInfo.dsLineItem.Tables[sPrincingHdrTableName].Rows[0]["TotalUnitPrice"] = "0";
                        clsAttributeInfo.dsLineItem.Tables[sPrincingHdrTableName].Rows[0]["DiscountedUnitPrice"] = "0";
                        clsAttributeInfo.dsLineItem.Tables[sPrincingHdrTableName].Rows[0]["TotalNetPrice"] = "0";
                        clsAttributeInfo.dsLineItem.Tables[sPrincingHdrTableName].Rows[0]["ConvertedTotalNetPrice"] = "0";
                        clsObjectClass.objfrmSmartSelectMain.SetLineItemStatusForForm((int)(frmSmartSelectMainStatusVal.eIsValveSelected), 0);
                    }
                }
            }
            catch (Exception ex)
            {
                // Errors are shown with this method's name appended and are not passed on to the
                // caller.
                MessageBox.Show(ex.Message + ":SetLineItemTotalPriceBasedOnItemQty", clsGlobalVariables.objclsGlobalVariables.G_sErrorTitle);
            }
        }

        /// <summary>
        /// function to set the line item total price
        /// </summary>
        public void SetLineItemTotalPrice()
        {
            try
            {
                // Refreshes the table-name fields before the guard below reads them.
                SetTableName();
                // Uses the same guard as SetLineItemTotalPriceBasedOnItemQty: the pricing header
                // is read only when the selection table exists.
                if (clsAttributeInfo.dsLineItem.Tables[sSelectionTableName] != null && clsAttributeInfo.dsLineItem.Tables[sPrincingHdrTableName].Rows[0]["TotalUnitPrice"] != DBNull.Value)
                {
                    // There is no TotalUnitPrice > 0 check here, so with the flag at 1 every
                    // present header is recalculated even when its unit price is 0.
                    if (clsObjectClass.objfrmSmartSelectMain.GetLineItemStatusForForm((int)(frmSmartSelectMainStatusVal.eIsValveSelected)) == 1)
                    {
                        if (clsAttributeInfo.dsLineItem.Tables.Contains("PRICINGHDR"))
                        {
                            clsAttributeInfo.dsLineItem.Tables["PRICINGHDR"].Rows[0]["TotalNetPrice"] =
                                    Convert.ToDouble(clsAttributeInfo.dsLineItem.Tables["SELECTION"].Rows[0]["ID_Qty"].ToString()) *
                                        Convert.ToDouble(clsAttributeInfo.dsLineItem.Tables["PRICINGHDR"].Rows[0]["DiscountedUnitPrice"].ToString());

                            CalcLineTotalPrice();
                            if (clsAttributeInfo.dsLineItem.Tables["PRICINGHDR"].Rows[0]["LineTotalPrice"].ToString() != ""
                                && clsAttributeInfo.dsLineItem.Tables["PRICINGHDR"].Rows[0]["CONVERSIONFACTOR"].ToString() != "")
                            {
                                clsAttributeInfo.dsLineItem.Tables["PRICINGHDR"].Rows[0]["ConvertedTotalNetPrice"] =
                                          Convert.ToDouble(clsAttributeInfo.dsLineItem.Tables["PRICINGHDR"].Rows[0]["LineTotalPrice"].ToString()) *
                                          Convert.ToDouble(clsAttributeInfo.dsLineItem.Tables["PRICINGHDR"].Rows[0]["CONVERSIONFACTOR"].ToString());
                            }
                        }
                        if (clsAttributeInfo.dsLineItem.Tables.Contains("DSHPRICINGHDR"))
                        {
                            clsAttributeInfo.dsLineItem.Tables["DSHPRICINGHDR"].Rows[0]["TotalNetPrice"] =
                                    Convert.ToDouble(clsAttributeInfo.dsLineItem.Tables["DSHSELECTION"].Rows[0]["ID_Qty"].ToString()) *
                                        Convert.ToDouble(clsAttributeInfo.dsLineItem.Tables["DSHPRICINGHDR"].Rows[0]["DiscountedUnitPrice"].ToString());

                            // The DSH branch recalculates the line total before it converts, so
                            // DSHPRICINGHDR uses LineTotalPrice as left after this call.
                            CalcLineTotalPrice();
                            clsAttributeInfo.dsLineItem.Tables["DSHPRICINGHDR"].Rows[0]["ConvertedTotalNetPrice"] =
                                      Convert.ToDouble(clsAttributeInfo.dsLineItem.Tables["DSHPRICINGHDR"].Rows[0]["LineTotalPrice"].ToString()) *
                                      Convert.ToDouble(clsAttributeInfo.dsLineItem.Tables["DSHPRICINGHDR"].Rows[0]["ConversionFactor"].ToString());
                        }
                        // The NC branch makes no call to CalcLineTotalPrice before converting, so
                        // it uses LineTotalPrice as left by the latest earlier call.
                        if (clsAttributeInfo.dsLineItem.Tables.Contains("NCPRICINGHDR"))
                        {
                            clsAttributeInfo.dsLineItem.Tables["NCPRICINGHDR"].Rows[0]["TotalNetPrice"] =
                                    Convert.ToDouble(clsAttributeInfo.dsLineItem.Tables["NCSELECTION"].Rows[0]["ID_Qty"].ToString()) *
                                        Convert.ToDouble(clsAttributeInfo.dsLineItem.Tables["NCPRICINGHDR"].Rows[0]["DiscountedUnitPrice"].ToString());

                            clsAttributeInfo.dsLineItem.Tables["NCPRICINGHDR"].Rows[0]["ConvertedTotalNetPrice"] =
                                      Convert.ToDouble(clsAttributeInfo.dsLineItem.Tables["NCPRICINGHDR"].Rows[0]["LineTotalPrice"].ToString()) *
                                      Convert.ToDouble(clsAttributeInfo.dsLineItem.Tables["NCPRICINGHDR"].Rows[0]["CONVERSIONFACTOR"].ToString());
                        }
                        if (clsAttributeInfo.dsLineItem.Tables.Contains("HSRVPRICINGHDR"))
                        {
                            clsAttributeInfo.dsLineItem.Tables["HSRVPRICINGHDR"].Rows[0]["TotalNetPrice"] =
                                     Convert.ToDouble(clsAttributeInfo.dsLineItem.Tables["HSPRVSELECTION"].Rows[0]["ID_Qty"].ToString()) *
                                         Convert.ToDouble(clsAttributeInfo.dsLineItem.Tables["HSRVPRICINGHDR"].Rows[0]["DiscountedUnitPrice"].ToString());

                            // For HSRV the converted price is TotalNetPrice times the conversion factor.
                            clsAttributeInfo.dsLineItem.Tables["HSRVPRICINGHDR"].Rows[0]["ConvertedTotalNetPrice"] =
                                     Convert.ToDouble(clsAttributeInfo.dsLineItem.Tables["HSRVPRICINGHDR"].Rows[0]["TotalNetPrice"].ToString()) *
                                     Convert.ToDouble(clsAttributeInfo.dsLineItem.Tables["HSRVPRICINGHDR"].Rows[0]["CONVERSIONFACTOR"].ToString());
                        }
                        // A final CalcLineTotalPrice runs after all headers are updated, so the
                        // status check below reads the line total as this call leaves it.
                        CalcLineTotalPrice();
                        // A nonzero line total on the named header sets the valve-selected flag. A
                        // zero total leaves the flag unchanged.
                        if (clsAttributeInfo.dsLineItem.Tables[sPrincingHdrTableName].Rows[0]["LineTotalPrice"] != DBNull.Value
                            && Convert.ToDouble(clsAttributeInfo.dsLineItem.Tables[sPrincingHdrTableName].Rows[0]["LineTotalPrice"]) != 0)
                        {
                            clsObjectClass.objfrmSmartSelectMain.SetLineItemStatusForForm((int)(frmSmartSelectMainStatusVal.eIsValveSelected), 1);
                        }
                    }
                    else
                    {
                        // Reached when the valve-selected flag is not 1. It zeroes the six price
                        // fields of the named header and sets the flag to 0.
                        clsAttributeInfo.dsLineItem.Tables[sPrincingHdrTableName].Rows[0]["ChargeTotal"] = "0";
                        clsAttributeInfo.dsLineItem.Tables[sPrincingHdrTableName].Rows[0]["OtherAdderTotal"] = "0";
                        clsAttributeInfo.dsLineItem.Tables[sPrincingHdrTableName].Rows[0]["TotalUnitPrice"] = "0";
                        clsAttributeInfo.dsLineItem.Tables[sPrincingHdrTableName].Rows[0]["DiscountedUnitPrice"] = "0";
                        clsAttributeInfo.dsLineItem.Tables[sPrincingHdrTableName].Rows[0]["TotalNetPrice"] = "0";
                        clsAttributeInfo.dsLineItem.Tables[sPrincingHdrTableName].Rows[0]["ConvertedTotalNetPrice"] = "0";
                        clsObjectClass.objfrmSmartSelectMain.SetLineItemStatusForForm((int)(frmSmartSelectMainStatusVal.eIsValveSelected), 0);
                    }
                }
            }
            catch (Exception ex)
            {
                // Errors are reported in a message box and not passed on, so callers carry on with
                // whatever fields were already written.
                MessageBox.Show(ex.Message + ":SetLineItemTotalPrice", clsGlobalVariables.objclsGlobalVariables.G_sErrorTitle);
            }
        }
        #endregion
    }
}
