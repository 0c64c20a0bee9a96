/*
 * Builds the values a margin analysis shows from the project database: it turns stored accessory,
 * selection and actuator ids into text, sums prices per line, and reads order codes and tag
 * descriptions. Most per-line lookups first call SetTableName, which picks one product type's
 * tables into instance fields, and then query those tables by LineIndexId. As a result, the fields
 * hold whichever product type was set last. Ids are resolved against <column>_Ref tables in the
 * input database, except id 100, whose text comes from a Custom-prefixed column in the project
 * database. The GetAll methods load whole tables and merge them into tables held by the margin
 * analysis form.
 */
using System;
using FarPoint.Win.Spread.CellType;
using FarPoint.Win.Spread;
using C1.Win.C1FlexGrid;
using System.Data;
using System.Data.Common;

namespace SmartSelect.Classes
{
    class clsMarginAnalysis
    {
        /// <summary>
        /// Table names chosen by SetTableName and read by the lookups that follow it. They start
        /// empty, and a product type that SetTableName does not handle leaves them as the previous
        /// call set them.
        /// </summary>
        string TableName = "";
        string TableAceesory = "";
        string TableActuator = "";
        string sPricingTable = "";
        string sPricingHDRTable = "";
        string sItemDtlsTable = "";

        /// <summary>
        /// Fills one row of the shared margin-analysis table with accessory descriptions for a
        /// single line. Only the first row returned is read. Custom columns are not written
        /// themselves; when an id is 100 the line's own Custom column text is used.
        /// </summary>
        public void GetAccessoryValues(DataTable dt, string tableName, int LineIndex, int rownumber)
        {

            // Reads the eight accessory id columns and the seven Custom text columns for one line.
            // PressController_MfrModel is the only id column here without a Custom partner.
            string strSQL = "select Positioner_MfrModel," +
                            "Airset_MfrModel," +
                            "Solenoid_MfrModel," +
                            "LimitSwitch_MfrModel, " +
                            "LockupValve_MfrModel, " +
                            "VolumeBooster_MfrModel, " +
                            "VolumeTank_MfrModel," +
                            "PressController_MfrModel," +
                            "CustomPositioner_MfrModel," +
                            "CustomAirset_MfrModel," +
                            "CustomSolenoid_MfrModel," +
                            "CustomLimitSwitch_MfrModel," +
                            "CustomLockupValve_MfrModel," +
                            "CustomVolumeBooster_MfrModel," +
                            "CustomVolumeTank_MfrModel from " + tableName + " where LineIndexId=" + LineIndex.ToString();


            // tableName is placed into the query text as the source table, and the query runs
            // against the project database.
            DataTable dtAccessory = clsObjectClass.objCommon.FillDataTable(strSQL, MelvoLin.clsGlobalVariables.objclsGlobalVariables.sProjectConnString);
            string sData = "";
            DataTable dtout = new DataTable();
            // With no row for the line nothing is written, so the target row of dtMargineAnalysis
            // keeps its earlier contents.
            if (dtAccessory.Rows.Count > 0)
            {
                foreach (DataColumn coll in dtAccessory.Columns)
                {
                    sData = coll.ColumnName.ToString();
                    // Skipping Custom columns leaves only the id columns. Their names must also
                    // exist as columns in dtMargineAnalysis; a missing column or a rownumber past
                    // the last row makes the DataRow indexer throw, and nothing in this method
                    // catches it.
                    if (!sData.Contains("Custom"))
                    {
                        string sVal = dtAccessory.Rows[0][sData].ToString();
                        // Example: Positioner_MfrModel = 100 writes the CustomPositioner_MfrModel
                        // text from the same row. Positioner_MfrModel = 7 goes to AccessoryValues,
                        // which reads Positioner_MfrModel_Ref where Positioner_MfrModelID=7.
                        // tableName is passed on as AccessoryValues' product type argument.
                        MelvoLin.clsGlobalVariables.objclsGlobalVariables.dtMargineAnalysis.Rows[rownumber][sData] = (sVal == "100" && dtAccessory.Columns.Contains("Custom" + sData)) ? dtAccessory.Rows[0]["Custom" + sData].ToString() : AccessoryValues(sData, sVal, tableName, LineIndex);
                    }
                }
            }
        }

        /// <summary>
        /// Turns one accessory id into its display text. An empty id returns empty text without
        /// querying any database or changing the table fields.
        /// </summary>
        public string AccessoryValues(string sColumnName, string iVal, string ProductType, int LineIndexID)
        {
            string sValue = "";
            if (iVal == "")
            {
                return sValue;
            }
            SetTableName(ProductType);
            try
            {
                string strSql = ""; ;
                // The value 100 marks a custom entry. Its text sits in the Custom-prefixed column
                // of the line's row in the product's accessory table in the project database. Any
                // other id is looked up in the shared <column>_Ref table in the input database.
                if (iVal == "100")
                {
                    strSql = "select Custom" + sColumnName + " from " + TableAceesory + " where " + sColumnName + "=" + iVal + " and LineIndexId=" + LineIndexID.ToString();
                    // Convert.ToString gives empty text for a null result, and any exception is
                    // caught below, so the caller always receives a string, possibly empty.
                    sValue = sValue = Convert.ToString(clsObjectClass.objCommon.GetQueryValue(strSql, MelvoLin.clsGlobalVariables.objclsGlobalVariables.sProjectConnString));

                }
                else
                {
                    // Example: column Airset_MfrModel with id 3 selects Airset_MfrModel from
                    // Airset_MfrModel_Ref where Airset_MfrModelID=3, in the input database.
                    strSql = "select " + sColumnName + " from " + sColumnName + "_Ref where " + sColumnName + "ID=" + iVal + "";
                    sValue = Convert.ToString(clsObjectClass.objCommon.GetQueryValue(strSql, MelvoLin.clsGlobalVariables.objclsGlobalVariables.sInputConnString));
                }
            }
            catch { }
            return sValue;

        }

        /// <summary>
        /// Same lookup as AccessoryValues, applied to selection columns. The only difference is
        /// that a custom id 100 is read from the product's selection table (TableName) instead of
        /// its accessory table.
        /// </summary>
        public string SelectionValues(string sColumnName, string iVal, string ProductType, int LineIndexID)
        {
            string sValue = "";
            if (iVal == "")
            {
                return sValue;
            }
            SetTableName(ProductType);
            try
            {
                string strSql = "";
                if (iVal == "100")
                {
                    strSql = "select Custom" + sColumnName + " from " + TableName + " where " + sColumnName + "=" + iVal + " and LineIndexId=" + LineIndexID.ToString();
                    sValue = sValue = Convert.ToString(clsObjectClass.objCommon.GetQueryValue(strSql, MelvoLin.clsGlobalVariables.objclsGlobalVariables.sProjectConnString));
                }
                else
                {
                    strSql = "select " + sColumnName + " from " + sColumnName + "_Ref where " + sColumnName + "ID=" + iVal + "";
                    sValue = Convert.ToString(clsObjectClass.objCommon.GetQueryValue(strSql, MelvoLin.clsGlobalVariables.objclsGlobalVariables.sInputConnString));
                }

            }
            catch { }
            return sValue;

        }

        /// <summary>
        /// Same lookup again for actuator columns, with a custom id 100 read from the product's
        /// actuator table (TableActuator) in the project database.
        /// </summary>
        public string ActuatorValues(string sColumnName, string iVal, string ProductType, int LineIndexID)
        {
            string sValue = "";
            if (iVal == "")
            {
                return sValue;
            }
            SetTableName(ProductType);
            try
            {
                string strSql = "";
                if (iVal == "100")
                {
                    strSql = "select Custom" + sColumnName + " from " + TableActuator + " where " + sColumnName + "=" + iVal + " and LineIndexId=" + LineIndexID.ToString();
                    sValue = sValue = Convert.ToString(clsObjectClass.objCommon.GetQueryValue(strSql, MelvoLin.clsGlobalVariables.objclsGlobalVariables.sProjectConnString));
                }
                else
                {
                    strSql = "select " + sColumnName + " from " + sColumnName + "_Ref where " + sColumnName + "ID=" + iVal + "";
                    sValue = Convert.ToString(clsObjectClass.objCommon.GetQueryValue(strSql, MelvoLin.clsGlobalVariables.objclsGlobalVariables.sInputConnString));
                }

            }
            catch { }
            return sValue;

        }
        /// <summary>
        /// Loads every line's accessory ids and custom texts from Accessories and DSHAccessories in
        /// the project database, and hands the combined rows to the margin analysis form as
        /// dtAccessory.
        /// </summary>
        public void GetAllAccessoryValues()
        {
            string strSQL = "select LineIndexID, Positioner_MfrModel," +
                            "Airset_MfrModel," +
                            "Solenoid_MfrModel," +
                            "LimitSwitch_MfrModel, " +
                            "LockupValve_MfrModel, " +
                            "VolumeBooster_MfrModel, " +
                            "VolumeTank_MfrModel," +
                            "PressController_MfrModel," +
                            "CustomPositioner_MfrModel," +
                            "CustomAirset_MfrModel," +
                            "CustomSolenoid_MfrModel," +
                            "CustomLimitSwitch_MfrModel," +
                            "CustomLockupValve_MfrModel," +
                            "CustomVolumeBooster_MfrModel," +
                            "CustomVolumeTank_MfrModel from Accessories";

            DataTable dtBSVAccessory = clsObjectClass.objCommon.FillDataTable(strSQL, MelvoLin.clsGlobalVariables.objclsGlobalVariables.sProjectConnString);

            strSQL = "select LineIndexID, Positioner_MfrModel," +
                            "Airset_MfrModel," +
                            "Solenoid_MfrModel," +
                            "LimitSwitch_MfrModel, " +
                            "LockupValve_MfrModel, " +
                            "VolumeBooster_MfrModel, " +
                            "VolumeTank_MfrModel," +
                            "PressController_MfrModel," +
                            "CustomPositioner_MfrModel," +
                            "CustomAirset_MfrModel," +
                            "CustomSolenoid_MfrModel," +
                            "CustomLimitSwitch_MfrModel," +
                            "CustomLockupValve_MfrModel," +
                            "CustomVolumeBooster_MfrModel," +
                            "CustomVolumeTank_MfrModel from DSHAccessories";

            DataTable dtDSHAccessory = clsObjectClass.objCommon.FillDataTable(strSQL, MelvoLin.clsGlobalVariables.objclsGlobalVariables.sProjectConnString);

            // Clone copies only the column layout, so the two Merge calls that follow supply all
            // the rows. The form's earlier dtAccessory is replaced, not added to.
            clsObjectClass.objfrmMarginAnalysis.dtAccessory = dtBSVAccessory.Clone();
            clsObjectClass.objfrmMarginAnalysis.dtAccessory.Merge(dtBSVAccessory);
            clsObjectClass.objfrmMarginAnalysis.dtAccessory.Merge(dtDSHAccessory);


        }

        /// <summary>
        /// Same clone-then-merge steps with three sources: rows from Selection, DSHSelection and
        /// HSRVSelection end up in the form's dtSelection, each still carrying its LineIndexID.
        /// </summary>
        public void GetAllSelectionValues()
        {
            string strSQL = "select LineIndexID, ValveSize,Rating,BodyMaterial, Packing, CageType, TrimType from Selection";


            DataTable dtBSVSelection = clsObjectClass.objCommon.FillDataTable(strSQL, MelvoLin.clsGlobalVariables.objclsGlobalVariables.sProjectConnString);

            strSQL = "select LineIndexID, ValveSize,Rating,BodyMaterial, Packing, CageType, TrimType from DSHSelection";

            DataTable dtDSHSelection = clsObjectClass.objCommon.FillDataTable(strSQL, MelvoLin.clsGlobalVariables.objclsGlobalVariables.sProjectConnString);

            strSQL = "select LineIndexID, ValveSize,Rating,BodyMaterial, Packing, CageType, TrimType from HSRVSelection";

            DataTable dtHSRVSelection = clsObjectClass.objCommon.FillDataTable(strSQL, MelvoLin.clsGlobalVariables.objclsGlobalVariables.sProjectConnString);

            clsObjectClass.objfrmMarginAnalysis.dtSelection = dtBSVSelection.Clone();
            clsObjectClass.objfrmMarginAnalysis.dtSelection.Merge(dtBSVSelection);
            clsObjectClass.objfrmMarginAnalysis.dtSelection.Merge(dtDSHSelection);
            clsObjectClass.objfrmMarginAnalysis.dtSelection.Merge(dtHSRVSelection);


        }


        /// <summary>
        /// Gathers ActType and ActHODReq per line from Actuator, DSHActuator and HSRVActuator into
        /// the form's dtActuator, replacing the form's previous table.
        /// </summary>
        public void GetAllActuatorValues()
        {
            string strSQL = "select LineIndexID, ActType,ActHODReq from Actuator";

            DataTable dtBSVActuator = clsObjectClass.objCommon.FillDataTable(strSQL, MelvoLin.clsGlobalVariables.objclsGlobalVariables.sProjectConnString);

            strSQL = "select LineIndexID, ActType,ActHODReq from DSHActuator";

            DataTable dtDSHActuator = clsObjectClass.objCommon.FillDataTable(strSQL, MelvoLin.clsGlobalVariables.objclsGlobalVariables.sProjectConnString);

            strSQL = "select LineIndexID, ActType,ActHODReq from HSRVActuator";

            DataTable dtHSVActuator = clsObjectClass.objCommon.FillDataTable(strSQL, MelvoLin.clsGlobalVariables.objclsGlobalVariables.sProjectConnString);


            clsObjectClass.objfrmMarginAnalysis.dtActuator = dtBSVActuator.Clone();
            clsObjectClass.objfrmMarginAnalysis.dtActuator.Merge(dtBSVActuator);
            clsObjectClass.objfrmMarginAnalysis.dtActuator.Merge(dtDSHActuator);
            clsObjectClass.objfrmMarginAnalysis.dtActuator.Merge(dtHSVActuator);


        }

        /// <summary>
        /// Returns the OrderCode stored for the line in the product's selection table. Empty text
        /// comes back when the query yields nothing or throws.
        /// </summary>
        public string OrderCode(int LineIndexID, string ProductType)
        {
            string OrderNo = string.Empty;
            SetTableName(ProductType);
            try
            {
                string strSql = "select OrderCode from " + TableName + " where LineIndexId=" + LineIndexID.ToString();
                OrderNo = Convert.ToString(clsObjectClass.objCommon.GetQueryValue(strSql, MelvoLin.clsGlobalVariables.objclsGlobalVariables.sProjectConnString));
            }
            catch { }
            return OrderNo;
        }
        /// <summary>
        /// Maps a currency id to a label: only the text 156 gives USD. Every other value, including
        /// empty or null, gives EURO.
        /// </summary>
        public string CurrencyDesc(string CurrencyID)
        {
            string CurreyDesc = "";
            try
            {
                if (CurrencyID == "156")
                {
                    CurreyDesc = "USD";
                }
                else
                {
                    CurreyDesc = "EURO";
                }
            }
            catch { }
            return CurreyDesc;
        }

        /// <summary>
        /// Points the instance's table fields at one product type's tables. Codes 101, 102, 106 and
        /// 107 set all six fields. Code 109 sets only the selection and accessory tables, so its
        /// pricing, item and actuator fields stay as the last call left them. Any other code
        /// changes nothing.
        /// </summary>
        private void SetTableName(string ProductType)
        {
            if (ProductType == "101")
            {
                TableName = "Selection";
                TableAceesory = "Accessories"; sPricingTable = "Pricing";
                sPricingHDRTable = "PricingHDR";
                sItemDtlsTable = "ITEM_TAGS_DTL";
                TableActuator = "Actuator";
            }
            else if (ProductType == "102")
            {
                TableName = "DSHSelection";
                TableAceesory = "DSHAccessories"; sPricingTable = "DSHPricing";
                sPricingHDRTable = "DSHPricingHDR";
                sItemDtlsTable = "DSHITEM_TAGS_DTL";
                TableActuator = "DSHActuator";
            }
            else if (ProductType == "106")
            {
                TableName = "NCSelection";
                TableAceesory = "NCAccessories";
                sPricingTable = "NCPricing";
                sPricingHDRTable = "NCPricingHDR";
                sItemDtlsTable = "NCITEM_TAGS_DTL";
                TableActuator = "NCActuator";
            }
            else if (ProductType == "107")
            {
                TableName = "HSPRVSelection";
                TableAceesory = "HSRVccessories";
                sPricingTable = "HSRVPricing";
                sPricingHDRTable = "HSRVPricingHDR";
                sItemDtlsTable = "HSRVITEM_TAGS_DTL";
                TableActuator = "HSRVActuator";
            }
            else if (ProductType == "109")
            {
                TableName = "SCVSelection";
                TableAceesory = "SCVAccessories";
            }
        }
        /// <summary>
        /// Returns the line's DiscountedUnitPrice from the product's pricing header table; for
        /// product type 102 it adds the same line's value from PricingHDR. Example: 102 with 1200.5
        /// in DSHPricingHDR and 300 in PricingHDR returns 1500.5.
        /// </summary>
        public double DiscountedUnitPrice(string ProductType, int LineIndexID)
        {
            double UP = 0;
            double UP1 = 0;
            try
            {
                SetTableName(ProductType);
                string strSql = "select DiscountedUnitPrice from " + sPricingHDRTable + " where LineIndexId=" + LineIndexID.ToString();
                UP = Convert.ToDouble(clsObjectClass.objCommon.GetQueryValue(strSql, MelvoLin.clsGlobalVariables.objclsGlobalVariables.sProjectConnString));


                if (ProductType == "102")
                {
                    strSql = "select DiscountedUnitPrice from PricingHDR where LineIndexId=" + LineIndexID.ToString();
                    UP1 = Convert.ToDouble(clsObjectClass.objCommon.GetQueryValue(strSql, MelvoLin.clsGlobalVariables.objclsGlobalVariables.sProjectConnString));

                }

            }
            catch { }

            return (UP + UP1);
        }


        /// <summary>
        /// Adds up CNPrice over every pricing row of the line, since the query can return several.
        /// Product type 102 also adds the sum of that line's rows in Pricing.
        /// </summary>
        public double CNPrice(string ProductType, int LineIndexID)
        {
            double CNPrice = 0;
            double CNPrice1 = 0;
            try
            {
                SetTableName(ProductType);
                string strSql = "select CNPrice from " + sPricingTable + " where LineIndexId=" + LineIndexID.ToString();
                DataTable dtCN = clsObjectClass.objCommon.FillDataTable(strSql, MelvoLin.clsGlobalVariables.objclsGlobalVariables.sProjectConnString);
                if (dtCN.Rows.Count > 0)
                {
                    for (int i = 0; i < dtCN.Rows.Count; i++)
                    {
                        if (dtCN.Rows[i]["CNPrice"].ToString() != "")
                        {
                            CNPrice = CNPrice + Convert.ToDouble(dtCN.Rows[i]["CNPrice"].ToString());
                        }
                        else
                        {
                            CNPrice = CNPrice + 0;
                        }
                    }
                }
                else
                {
                    CNPrice = 0;
                }
                if (ProductType == "102")
                {
                    // For 102 the second sum is kept in CNPrice1, so the two tables' totals stay
                    // separate until the final addition.
                    strSql = "select CNPrice from Pricing where LineIndexId=" + LineIndexID.ToString();
                    DataTable dtCN1 = clsObjectClass.objCommon.FillDataTable(strSql, MelvoLin.clsGlobalVariables.objclsGlobalVariables.sProjectConnString);
                    if (dtCN1.Rows.Count > 0)
                    {
                        for (int i = 0; i < dtCN1.Rows.Count; i++)
                        {
                            if (dtCN1.Rows[i]["CNPrice"].ToString() != "")
                            {
                                CNPrice1 = CNPrice1 + Convert.ToDouble(dtCN1.Rows[i]["CNPrice"].ToString());
                            }
                            else
                            {
                                CNPrice1 = CNPrice1 + 0;
                            }
                        }
                    }
                }
            }
            catch { }

            return (CNPrice + CNPrice1);
        }

        /// <summary>
        /// Returns the Description stored for the line in the product's item tag details table, or
        /// empty text when the lookup fails or finds nothing.
        /// </summary>
        public string TageDescription(int LineIndexID, string ProductType)
        {
            string TageDescription = string.Empty;
            SetTableName(ProductType);
            try
            {
                string strSql = "select Description from " + sItemDtlsTable + " where LineIndexId=" + LineIndexID.ToString();
                TageDescription = Convert.ToString(clsObjectClass.objCommon.GetQueryValue(strSql, MelvoLin.clsGlobalVariables.objclsGlobalVariables.sProjectConnString));
            }
            catch { }
            return TageDescription;
        }

    }
}
