using System;
using System.Data;
using System.Globalization;
using C1.Win.C1List;
using MelvoLin;

namespace SmartSelect.Classes
{
    /// <summary>
    /// Price-book lookups for the pricing page. The price book (CIRCORPRBK.lib) holds, besides
    /// the encrypted list prices per brand (Pricing_*_L, Hydroseal_* tables) and their Version
    /// rows, these tables:
    /// Charges (ChargeId, ChargeDescription, AttributeColName: the accessory or selection column a
    /// charge prices), ChargesApplicable (ProductBrandId, ValveModelId, ChargeId, Rank,
    /// IsConditional, Condition, ChargeParentId), ChargeDependency (ValveModelId, ChargeId,
    /// AttributeColName, AttributeIDColName: the selection columns a list price is looked up by),
    /// HSPRVChargeDependency (ValveModelId, ChargeId, MaterialsOfConstruction, CapType, TableName,
    /// ColumnName, AttributeColName, AttributeIDColName; -1 in MaterialsOfConstruction or CapType
    /// matches any), CustomAdders (ValveModelId, ChargeId, Adders, Rank) and the lists
    /// DiscountType (DiscountTypeId, DiscountType) and DiscountApplicableOn
    /// (DiscountApplicableOnId, DiscountApplicableOn).
    /// </summary>
    public class clsPricing
    {
        #region "Enumerations"

        /// <summary>Pricing-header columns saved from the discount and markup combos.</summary>
        public enum e_Columns
        {
            DiscountApplicableOn,
            MarkupApplicableOn
        }

        /// <summary>Discount types: a percentage, or an amount taken off the unit price.</summary>
        public enum e_DiscountType
        {
            DiscPer = 101,
            AddDisc = 102
        }

        /// <summary>What a percentage discount applies to.</summary>
        public enum e_DiscountApplicableOn
        {
            ListPrice = 101,
            StandardPrice = 101,
            CustomPrice = 102,
            Both = 103
        }

        /// <summary>Product types with a pricing tab of their own (Product is the ball valve).</summary>
        public enum ePRODUCTTYPES
        {
            CV = 101,
            DSH = 102,
            HSPRV = 107,
            Product = 108
        }

        #endregion

        #region "Variables"

        /// <summary>
        /// Accessory columns a charge can be for. Such a charge is multiplied by the quantity of
        /// its accessory, and its dependencies are read from the accessories table.
        /// </summary>
        public string[] AccAttributeArr = new string[]
        {
            "Positioner_MfrModel", "Positioner_Type", "Positioner_InputSignal", "Pos_PositionFeedback", "Pos_Gauges", "Pos_Bypass", "Pos_CamChar", "Pos_OnIncSignal",
            "Airset_MfrModel", "Airset_Filter", "Airset_Gauge", "Airset_Range",
            "LimitSwitch_MfrModel", "LimitSwitch_Type", "LimitSwitch_ContactsRating", "LimitSwitch_Voltage",
            "Solenoid_MfrModel", "Solenoid_Voltage",
            "LockupValve_MfrModel", "LockupValve_Connections", "LockupValve_Range",
            "VolumeBooster_MfrModel", "VolumeTank_MfrModel",
            "PressController_MfrModel", "PressController_Action", "PressController_InputSignal", "PressController_Mode", "PressController_Mounting", "PressController_Options", "PressController_Output",
            "Tubing_MfrModel", "Tubing_Fittings_Matl", "DataTag_Material"
        };

        /// <summary>Column prefix of each accessory and the column holding its quantity.</summary>
        private static readonly string[,] arrAccessoryQtyColumns = new string[,]
        {
            { "Positioner_", "Pos_Qty" }, { "Pos_", "Pos_Qty" }, { "Airset_", "Airset_Qty" }, { "LimitSwitch_", "LimitSwitch_Qty" },
            { "Solenoid_", "Solenoid_Qty" }, { "LockupValve_", "LockupValve_Qty" }, { "VolumeBooster_", "VolumeBooster_Qty" },
            { "VolumeTank_", "VolumeTank_Qty" }, { "PressController_", "PressController_Qty" }
        };

        #endregion

        #region "Connections"

        private static string PricingConnString()
        {
            return clsGlobalVariables.objclsGlobalVariables.sPricingConnString;
        }

        private static string ProjectConnString()
        {
            return clsGlobalVariables.objclsGlobalVariables.sProjectConnString;
        }

        private static string InputConnString()
        {
            return clsGlobalVariables.objclsGlobalVariables.sInputConnString;
        }

        private static int ToInt(object objValue)
        {
            int iValue;
            return int.TryParse(Convert.ToString(objValue).Trim(), NumberStyles.Integer, CultureInfo.InvariantCulture, out iValue) ? iValue : 0;
        }

        #endregion

        #region "Project information"

        /// <summary>Project discount from PROJECTINFO; "0" when there is none.</summary>
        public string GetProjectInfoDiscount()
        {
            if (clsObjectClass.objCommon == null)
            {
                clsObjectClass.clsCommon_Instance();
            }
            return clsObjectClass.objCommon.GetProjectInfoDiscount();
        }

        /// <summary>The project's CN multiplier for a brand; "0" when there is none.</summary>
        public string GetProjectInfoCNMultiplier(string sBrandId)
        {
            if (clsObjectClass.objCommon == null)
            {
                clsObjectClass.clsCommon_Instance();
            }
            return clsObjectClass.objCommon.GetProjectInfoCNMultiplier(ToInt(sBrandId));
        }

        /// <summary>User name stored with the project (PROJECTINFO.UserName); empty when none.</summary>
        public string GetProjectInfoUserName()
        {
            try
            {
                return Convert.ToString(clsParameterQuery.GetValue("SELECT UserName FROM PROJECTINFO", ProjectConnString()));
            }
            catch (Exception ex)
            {
                clsException.WriteErrorLog(ex, "clsPricing", "GetProjectInfoUserName");
                return string.Empty;
            }
        }

        #endregion

        #region "Combos"

        /// <summary>
        /// Fills a combo with one of the price-book lists "DiscountType" or "DiscountApplicableOn"
        /// (text shown, numeric id as value).
        /// </summary>
        public void PopComboData(string sListName, ref C1Combo cboCombo)
        {
            if (sListName != "DiscountType" && sListName != "DiscountApplicableOn")
            {
                return;
            }
            try
            {
                DataTable dtList = clsParameterQuery.Fill("SELECT [" + sListName + "], [" + sListName + "Id] FROM [" + sListName + "] ORDER BY [" + sListName + "Id]", PricingConnString());
                BindCombo(cboCombo, dtList, sListName, sListName + "Id");
            }
            catch (Exception ex)
            {
                clsException.WriteErrorLog(ex, "clsPricing", "PopComboData");
            }
        }

        /// <summary>Fills a currency combo with the currencies of a brand (code shown, id as value).</summary>
        public void SetCurrency(ref C1Combo cboCombo, string sBrandId)
        {
            try
            {
                DataTable dtCurrency = clsParameterQuery.Fill("SELECT Currency_Ref.CURRENCYCODE, Currency_Ref.CURRENCYID FROM Currency_Ref INNER JOIN Brand_Currency_Ref ON Currency_Ref.CURRENCYID = Brand_Currency_Ref.CURRENCYID WHERE Brand_Currency_Ref.BRANDID = ? ORDER BY Currency_Ref.CURRENCYID",
                    InputConnString(), ToInt(sBrandId));
                BindCombo(cboCombo, dtCurrency, "CURRENCYCODE", "CURRENCYID");
            }
            catch (Exception ex)
            {
                clsException.WriteErrorLog(ex, "clsPricing", "SetCurrency");
            }
        }

        /// <summary>Binds a two-column (text, id) list to a combo, with the id as an int value.</summary>
        private static void BindCombo(C1Combo cboCombo, DataTable dtSource, string sTextColumn, string sValueColumn)
        {
            DataTable dtList = new DataTable(sTextColumn);
            dtList.Columns.Add(sTextColumn, typeof(string));
            dtList.Columns.Add(sValueColumn, typeof(int));
            foreach (DataRow drSource in dtSource.Rows)
            {
                dtList.Rows.Add(Convert.ToString(drSource[0]), ToInt(drSource[1]));
            }
            // Members first: binding selects the first row, whose TextChanged handlers save the id.
            cboCombo.DataSource = null;
            cboCombo.DisplayMember = sTextColumn;
            cboCombo.ValueMember = sValueColumn;
            cboCombo.DataSource = dtList;
            cboCombo.ColumnHeaders = false;
            cboCombo.Splits[0].DisplayColumns[1].Visible = false;
        }

        /// <summary>
        /// Index of the combo row whose value (bItemData) or text equals sValue. When no row
        /// matches, the first row (0) is chosen; -1 when the combo is empty.
        /// </summary>
        public int FindInCombo(C1Combo cboCombo, string sValue, bool bItemData)
        {
            DataTable dtSource = cboCombo.DataSource as DataTable;
            if (dtSource == null && cboCombo.DataSource is DataView)
            {
                dtSource = ((DataView)cboCombo.DataSource).ToTable();
            }
            if (dtSource == null || dtSource.Rows.Count == 0)
            {
                return -1;
            }
            string sColumn = bItemData ? cboCombo.ValueMember : cboCombo.DisplayMember;
            int iColumn = dtSource.Columns.Contains(sColumn) ? dtSource.Columns.IndexOf(sColumn) : (bItemData ? 1 : 0);
            double dValue;
            bool bNumeric = double.TryParse(sValue, NumberStyles.Float, CultureInfo.InvariantCulture, out dValue);
            for (int i = 0; i < dtSource.Rows.Count; i++)
            {
                string sRowValue = Convert.ToString(dtSource.Rows[i][iColumn]);
                double dRowValue;
                if (sRowValue == sValue
                    || (bNumeric && double.TryParse(sRowValue, NumberStyles.Float, CultureInfo.InvariantCulture, out dRowValue) && dRowValue == dValue))
                {
                    return i;
                }
            }
            return 0;
        }

        #endregion

        #region "Charges"

        /// <summary>
        /// Charges that apply to a valve model of a brand, in rank order, as the rows of the price
        /// grid (modelid, ChargeID, Rank, ChargeDescription, ListPrice, CNPrice, Discount,
        /// NetPrice, IsConditional, Condition, ChargeParentID, DiscountedPrice, ViewNetPrice). The
        /// price columns are left empty for the pricing page to fill; a charge's own discount is 0.
        /// </summary>
        public DataTable GetChargesApplicable(string sValveModelId, string sBrandId)
        {
            DataTable dtCharges = new DataTable("Pricing");
            dtCharges.Columns.Add("modelid", typeof(int));
            dtCharges.Columns.Add("ChargeID", typeof(int));
            dtCharges.Columns.Add("Rank", typeof(int));
            dtCharges.Columns.Add("ChargeDescription", typeof(string));
            dtCharges.Columns.Add("ListPrice", typeof(string));
            dtCharges.Columns.Add("CNPrice", typeof(string));
            dtCharges.Columns.Add("Discount", typeof(string));
            dtCharges.Columns.Add("NetPrice", typeof(string));
            dtCharges.Columns.Add("IsConditional", typeof(string));
            dtCharges.Columns.Add("Condition", typeof(string));
            dtCharges.Columns.Add("ChargeParentID", typeof(int));
            dtCharges.Columns.Add("DiscountedPrice", typeof(string));
            dtCharges.Columns.Add("ViewNetPrice", typeof(string));
            try
            {
                DataTable dtApplicable = clsParameterQuery.Fill("SELECT ChargesApplicable.ValveModelId, ChargesApplicable.ChargeId, ChargesApplicable.Rank, Charges.ChargeDescription, ChargesApplicable.IsConditional, ChargesApplicable.Condition, ChargesApplicable.ChargeParentId FROM ChargesApplicable INNER JOIN Charges ON ChargesApplicable.ChargeId = Charges.ChargeId WHERE ChargesApplicable.ProductBrandId = ? AND ChargesApplicable.ValveModelId = ? ORDER BY ChargesApplicable.Rank",
                    PricingConnString(), ToInt(sBrandId), ToInt(sValveModelId));
                foreach (DataRow drApplicable in dtApplicable.Rows)
                {
                    DataRow drCharge = dtCharges.NewRow();
                    drCharge["modelid"] = ToInt(drApplicable["ValveModelId"]);
                    drCharge["ChargeID"] = ToInt(drApplicable["ChargeId"]);
                    drCharge["Rank"] = ToInt(drApplicable["Rank"]);
                    drCharge["ChargeDescription"] = Convert.ToString(drApplicable["ChargeDescription"]);
                    drCharge["Discount"] = "0";
                    drCharge["IsConditional"] = Convert.ToString(drApplicable["IsConditional"]);
                    drCharge["Condition"] = Convert.ToString(drApplicable["Condition"]);
                    drCharge["ChargeParentID"] = ToInt(drApplicable["ChargeParentId"]);
                    dtCharges.Rows.Add(drCharge);
                }
            }
            catch (Exception ex)
            {
                clsException.WriteErrorLog(ex, "clsPricing", "GetChargesApplicable");
            }
            dtCharges.AcceptChanges();
            return dtCharges;
        }

        /// <summary>Charges of a Hydroseal (brand 4) valve model priced as part of a multi-valve line.</summary>
        public DataTable GetChargesApplicable_Multivalve(string sValveModelId)
        {
            return GetChargesApplicable(sValveModelId, "4");
        }

        /// <summary>
        /// Custom adders offered for a valve model, as rows of the custom price grid (Modelid,
        /// ChargeID, Adders, Rank, CNPrice, NetPrice, ViewNetPrice). The pricing page puts the
        /// line's own custom adders into it (AddSavedAdder).
        /// </summary>
        public DataTable GetCustomAdders(string sValveModelId)
        {
            DataTable dtAdders = new DataTable("CustomPricing");
            dtAdders.Columns.Add("Modelid", typeof(string));
            dtAdders.Columns.Add("ChargeID", typeof(string));
            dtAdders.Columns.Add("Adders", typeof(string));
            dtAdders.Columns.Add("Rank", typeof(string));
            dtAdders.Columns.Add("CNPrice", typeof(string));
            dtAdders.Columns.Add("NetPrice", typeof(string));
            dtAdders.Columns.Add("ViewNetPrice", typeof(string));
            try
            {
                DataTable dtCatalog = clsParameterQuery.Fill("SELECT ValveModelId, ChargeId, Adders, Rank FROM CustomAdders WHERE ValveModelId = ? ORDER BY Rank",
                    PricingConnString(), ToInt(sValveModelId));
                foreach (DataRow drCatalog in dtCatalog.Rows)
                {
                    dtAdders.Rows.Add(Convert.ToString(drCatalog["ValveModelId"]), Convert.ToString(drCatalog["ChargeId"]), Convert.ToString(drCatalog["Adders"]), Convert.ToString(drCatalog["Rank"]));
                }
            }
            catch (Exception ex)
            {
                clsException.WriteErrorLog(ex, "clsPricing", "GetCustomAdders");
            }
            dtAdders.AcceptChanges();
            return dtAdders;
        }

        /// <summary>
        /// A custom adder the line saved, put into the adders offered for its model: one of an offered
        /// adder's rank takes that row's place when it has a price (unpriced, the offered row stays
        /// blank); any other is appended.
        /// </summary>
        public void AddSavedAdder(DataTable dtAdders, DataRow drSaved)
        {
            DataRow[] arrOffered = dtAdders.Select("Rank = '" + drSaved["Rank"] + "'");
            string sPrice = Convert.ToString(drSaved["NetPrice"]);
            if (arrOffered.Length == 0)
                dtAdders.Rows.Add(drSaved);
            else if (sPrice != "" && Convert.ToDouble(sPrice) != 0)
                arrOffered[0].ItemArray = drSaved.ItemArray;
        }

        /// <summary>The accessory or selection column a charge is for; empty when none.</summary>
        public string GetAttributeForCharge(int iChargeId)
        {
            try
            {
                return Convert.ToString(clsParameterQuery.GetValue("SELECT AttributeColName FROM Charges WHERE ChargeId = ?", PricingConnString(), iChargeId));
            }
            catch (Exception ex)
            {
                clsException.WriteErrorLog(ex, "clsPricing", "GetAttributeForCharge");
                return string.Empty;
            }
        }

        /// <summary>
        /// Selection columns the list price of a charge depends on (AttributeColName: column of
        /// the line item; AttributeIDColName: column of the price table).
        /// </summary>
        public DataTable GetChargeDependency(string sValveModelId, string sChargeId)
        {
            try
            {
                return clsParameterQuery.Fill("SELECT AttributeColName, AttributeIDColName FROM ChargeDependency WHERE ValveModelId = ? AND ChargeId = ?",
                    PricingConnString(), ToInt(sValveModelId), ToInt(sChargeId));
            }
            catch (Exception ex)
            {
                clsException.WriteErrorLog(ex, "clsPricing", "GetChargeDependency");
                DataTable dtEmpty = new DataTable();
                dtEmpty.Columns.Add("AttributeColName", typeof(string));
                dtEmpty.Columns.Add("AttributeIDColName", typeof(string));
                return dtEmpty;
            }
        }

        /// <summary>
        /// Price table (TableName), price column (ColumnName) and lookup columns (AttributeColName,
        /// AttributeIDColName) of a Hydroseal charge, for the valve's materials of construction and
        /// cap type.
        /// </summary>
        public DataTable GetHSPRVChargeDependency(string sValveModelId, string sChargeId, string sMaterialsOfConstruction, string sCapType)
        {
            try
            {
                int iMaterials = string.IsNullOrEmpty(sMaterialsOfConstruction) ? -1 : ToInt(sMaterialsOfConstruction);
                int iCapType = string.IsNullOrEmpty(sCapType) ? -1 : ToInt(sCapType);
                return clsParameterQuery.Fill("SELECT TableName, ColumnName, AttributeColName, AttributeIDColName FROM HSPRVChargeDependency WHERE ValveModelId = ? AND ChargeId = ? AND (MaterialsOfConstruction = ? OR MaterialsOfConstruction = -1) AND (CapType = ? OR CapType = -1)",
                    PricingConnString(), ToInt(sValveModelId), ToInt(sChargeId), iMaterials, iCapType);
            }
            catch (Exception ex)
            {
                clsException.WriteErrorLog(ex, "clsPricing", "GetHSPRVChargeDependency");
                DataTable dtEmpty = new DataTable();
                dtEmpty.Columns.Add("TableName", typeof(string));
                dtEmpty.Columns.Add("ColumnName", typeof(string));
                dtEmpty.Columns.Add("AttributeColName", typeof(string));
                dtEmpty.Columns.Add("AttributeIDColName", typeof(string));
                return dtEmpty;
            }
        }

        /// <summary>
        /// True when a Hydroseal list price of the valve model depends on the attribute, so
        /// changing it invalidates the price.
        /// </summary>
        public bool CheckIsPricingAttribute_HSPRV(short iAttributeId, short iValveModelId)
        {
            try
            {
                string sAttributeColName = Convert.ToString(clsParameterQuery.GetValue("SELECT AttributeColName FROM Attributes WHERE AttributeID = ?", InputConnString(), (int)iAttributeId));
                if (sAttributeColName == string.Empty)
                {
                    return false;
                }
                object objCount = clsParameterQuery.GetValue("SELECT COUNT(1) FROM HSPRVChargeDependency WHERE ValveModelId = ? AND AttributeColName = ?", PricingConnString(), (int)iValveModelId, sAttributeColName);
                return ToInt(objCount) > 0;
            }
            catch (Exception ex)
            {
                clsException.WriteErrorLog(ex, "clsPricing", "CheckIsPricingAttribute_HSPRV");
                return false;
            }
        }

        /// <summary>
        /// Runs a list-price query built by the pricing page on the price book and returns the
        /// (still encrypted) value; empty when there is no price.
        /// </summary>
        public string GetListPriceValue(string sQuery)
        {
            try
            {
                if (clsObjectClass.objCommon == null)
                {
                    clsObjectClass.clsCommon_Instance();
                }
                return Convert.ToString(clsObjectClass.objCommon.GetQueryValue(sQuery, PricingConnString()));
            }
            catch (Exception ex)
            {
                clsException.WriteErrorLog(ex, "clsPricing", "GetListPriceValue");
                return string.Empty;
            }
        }

        /// <summary>End-connection type (101 threaded, 102 flanged, ...) of an end-connection facing style; 0 when unknown.</summary>
        public int GetEndConnectionTypeID(int iEndConnectionFacingStyleId)
        {
            try
            {
                return ToInt(clsParameterQuery.GetValue("SELECT EndConnectionID FROM EndConnection_L WHERE EndConnectionFacingStyleID = ?", InputConnString(), iEndConnectionFacingStyleId));
            }
            catch (Exception ex)
            {
                clsException.WriteErrorLog(ex, "clsPricing", "GetEndConnectionTypeID");
                return 0;
            }
        }

        /// <summary>Outlet size of an inlet x outlet size combination; 0 when unknown.</summary>
        public int GetOutletID(int iInletxOutletSizesId)
        {
            try
            {
                return ToInt(clsParameterQuery.GetValue("SELECT OutletSizeID FROM InletxOutletSizes_Ref WHERE InletxOutletSizesID = ?", InputConnString(), iInletxOutletSizesId));
            }
            catch (Exception ex)
            {
                clsException.WriteErrorLog(ex, "clsPricing", "GetOutletID");
                return 0;
            }
        }

        #endregion

        #region "Accessory quantities"

        private static string QtyColumnFor(string sAttributeName)
        {
            for (int i = 0; i < arrAccessoryQtyColumns.GetLength(0); i++)
            {
                if (sAttributeName.StartsWith(arrAccessoryQtyColumns[i, 0], StringComparison.OrdinalIgnoreCase))
                {
                    return arrAccessoryQtyColumns[i, 1];
                }
            }
            return string.Empty;
        }

        private static double ToQuantity(object objQty)
        {
            double dQty;
            return double.TryParse(Convert.ToString(objQty), NumberStyles.Float, CultureInfo.InvariantCulture, out dQty) ? dQty : 1;
        }

        /// <summary>
        /// Quantity of the accessory a charge is for, from the current line item's accessories;
        /// 1 for accessories without a quantity or when none is entered.
        /// </summary>
        public double GetAccessoriesQty(string sAttributeName)
        {
            try
            {
                string sQtyColumn = QtyColumnFor(sAttributeName ?? string.Empty);
                string sTable = clsGlobalVariables.objclsGlobalVariables.G_iProductType == (int)ePRODUCTTYPES.DSH
                    ? clsGlobalVariables.objclsGlobalVariables.sDSHAccessories
                    : clsGlobalVariables.objclsGlobalVariables.sAccessories;
                if (sQtyColumn == string.Empty || !clsAttributeInfo.dsLineItem.Tables.Contains(sTable)
                    || clsAttributeInfo.dsLineItem.Tables[sTable].Rows.Count == 0
                    || !clsAttributeInfo.dsLineItem.Tables[sTable].Columns.Contains(sQtyColumn))
                {
                    return 1;
                }
                return ToQuantity(clsAttributeInfo.dsLineItem.Tables[sTable].Rows[0][sQtyColumn]);
            }
            catch (Exception ex)
            {
                clsException.WriteErrorLog(ex, "clsPricing", "GetAccessoriesQty");
                return 1;
            }
        }

        /// <summary>
        /// Quantity of the accessory a charge is for on a saved line (by LineId) of the project;
        /// 1 for accessories without a quantity or when none is stored.
        /// </summary>
        public double GetAccessoriesQty(string sAttributeName, string sLineId)
        {
            try
            {
                string sQtyColumn = QtyColumnFor(sAttributeName ?? string.Empty);
                if (sQtyColumn == string.Empty)
                {
                    return 1;
                }
                foreach (string sTable in new string[] { clsGlobalVariables.objclsGlobalVariables.sAccessories, clsGlobalVariables.objclsGlobalVariables.sDSHAccessories })
                {
                    DataTable dtQty = clsParameterQuery.Fill("SELECT * FROM [" + sTable + "] WHERE LineId = ?", ProjectConnString(), ToInt(sLineId));
                    if (dtQty.Rows.Count > 0 && dtQty.Columns.Contains(sQtyColumn))
                    {
                        return ToQuantity(dtQty.Rows[0][sQtyColumn]);
                    }
                }
            }
            catch (Exception ex)
            {
                clsException.WriteErrorLog(ex, "clsPricing", "GetAccessoriesQty");
            }
            return 1;
        }

        #endregion

        #region "Line item pricing"

        /// <summary>
        /// Loads the Hydroseal pricing data of one line (LINEINDEX, HSPRVSELECTION, HSRVPRICING
        /// and HSRVPRICINGHDR rows of its LineIndexId) into clsAttributeInfo.dsHSPRVPricing. The
        /// line, selection and header tables get a blank row when the line has none.
        /// </summary>
        public void InitializePricingDataset(int iLineIndexId)
        {
            try
            {
                if (clsAttributeInfo.dsHSPRVPricing == null)
                {
                    clsAttributeInfo.dsHSPRVPricing = new DataSet();
                }
                clsAttributeInfo.dsHSPRVPricing.Tables.Clear();
                foreach (string sTable in new string[] { "LINEINDEX", "HSPRVSELECTION", "HSRVPRICING", "HSRVPRICINGHDR" })
                {
                    DataTable dtTable = clsParameterQuery.Fill("SELECT * FROM " + sTable + " WHERE LineIndexId = ?", ProjectConnString(), iLineIndexId);
                    dtTable.TableName = sTable;
                    if (dtTable.Rows.Count == 0 && sTable != "HSRVPRICING")
                    {
                        dtTable.Rows.Add(dtTable.NewRow());
                    }
                    clsAttributeInfo.dsHSPRVPricing.Tables.Add(dtTable);
                }
            }
            catch (Exception ex)
            {
                clsException.WriteErrorLog(ex, "clsPricing", "InitializePricingDataset");
            }
        }

        /// <summary>
        /// A change of a Hydroseal accessory changes the price: pricing is marked changed and the
        /// line's pricing page as not complete, so it is priced again.
        /// </summary>
        public void SetPricingStatus_HSPRV_Accessory()
        {
            try
            {
                clsGlobalVariables.objclsGlobalVariables.G_bPricingChanged = true;
                if (clsObjectClass.objfrmSmartSelectMain != null)
                {
                    clsObjectClass.objfrmSmartSelectMain.SetLineItemStatusForForm((int)eFormStatusEnum.Pricing, 0);
                }
            }
            catch (Exception ex)
            {
                clsException.WriteErrorLog(ex, "clsPricing", "SetPricingStatus_HSPRV_Accessory");
            }
        }

        private static double ToAmount(string sValue)
        {
            double dValue;
            return double.TryParse(sValue, NumberStyles.Float, CultureInfo.InvariantCulture, out dValue) ? dValue : 0;
        }

        /// <summary>Unit price: charge total plus other adders, to two decimals.</summary>
        public string CalculateTotalUnitPrice(string sChargeTotal, string sOtherAdderTotal)
        {
            return (ToAmount(sChargeTotal) + ToAmount(sOtherAdderTotal)).ToString("0.00", CultureInfo.InvariantCulture);
        }

        /// <summary>Unit price less the discount amount, to two decimals.</summary>
        public string CalculateDiscountedUnitPrice(string sTotalUnitPrice, string sDiscountAmount)
        {
            return (ToAmount(sTotalUnitPrice) - ToAmount(sDiscountAmount)).ToString("0.00", CultureInfo.InvariantCulture);
        }

        /// <summary>Discounted unit price times the quantity (1 when none is given), to two decimals.</summary>
        public string CalculateTotalNetPrice(string sDiscountedUnitPrice, string sItemQty)
        {
            double dQty = string.IsNullOrEmpty(sItemQty) ? 1 : ToAmount(sItemQty);
            return (ToAmount(sDiscountedUnitPrice) * dQty).ToString("0.00", CultureInfo.InvariantCulture);
        }

        #endregion
    }
}
