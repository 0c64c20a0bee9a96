#region Included Namespaces

#region System Defined

using System;
using System.Data;
using System.Data.OleDb;
using System.Globalization;
using System.Configuration; using MelvoLin; using QuaroDor;
using SmartSelect.Classes;           //This will allow Application wide Static Methods

#endregion

#region OVT Custom Controls


#endregion
#endregion

namespace SmartSelect
{
    public partial class frmImport : C1.Win.C1Ribbon.C1RibbonForm
    {
        #region DSH PRICING HDR

        bool LoadDSHPricingHDR(int iNewLid)
        {
            sInsert = "INSERT INTO DSHPRICINGHDR (Lineid , Revision) VALUES (" + iNewLid.ToString() + ",0)";
            sQuery = sInsert;
            if (clsObjectClass.objCommon.ExecuteQuery(sQuery,conn,objTrans) != 1)
            {
                return false;
            }
            return true;
        }


        #endregion

        #region PRICING HDR

        bool LoadPricingHDR(int iNewLid)        // IF NOT SELECTED ANYTHING IN PRICING SHEET.
        {
            sInsert = "INSERT INTO PRICINGHDR (Lineid , Revision) VALUES (" + iNewLid.ToString() + ",0)";
            sQuery = sInsert;
            if (clsObjectClass.objCommon.ExecuteQuery(sQuery,conn,objTrans) != 1)
            {
                return false;
            }
            return true;
        }


        bool LoadPricingHDR(DataTable dtPricHDR, string sSelLineItem, int iResGuid, int iNewLid, int iNewLineIndexId)
        {
            string sQry;
            sQry = "LineIndexId in(" + sSelLineItem + ")";
            foreach (DataRow dr in dtPricHDR.Select(sQry))
            {
                iNewLineId = iNewLid;
                sInsert = "INSERT INTO PRICINGHDR (" + dtPricHDR.Columns["LineIndexId"].ColumnName + "," +
                                                                    dtPricHDR.Columns["Lineid"].ColumnName + "," +
                                                                    dtPricHDR.Columns["Revision"].ColumnName + "," +
                                                                    dtPricHDR.Columns["Discount"].ColumnName + "," +
                                                                    dtPricHDR.Columns["DiscountType"].ColumnName + "," +
                                                                    dtPricHDR.Columns["DiscountApplicableOn"].ColumnName + "," +
                                                                    dtPricHDR.Columns["ChargeTotal"].ColumnName + "," +
                                                                    dtPricHDR.Columns["OtherAdderTotal"].ColumnName + "," +
                                                                    dtPricHDR.Columns["TotalUnitPrice"].ColumnName + "," +
                                                                    dtPricHDR.Columns["DiscountAmount"].ColumnName + "," +
                                                                    dtPricHDR.Columns["DiscountedUnitPrice"].ColumnName + "," +
                                                                    dtPricHDR.Columns["TotalNetPrice"].ColumnName + "," +
                                                                    dtPricHDR.Columns["ItemQty"].ColumnName + "," +
                                                                    dtPricHDR.Columns["AuthRef"].ColumnName + "," +
                                                                    dtPricHDR.Columns["Version"].ColumnName + "," +
                                                                    dtPricHDR.Columns["CurrencyID"].ColumnName + "," +
                                                                    dtPricHDR.Columns["CNMultiplier"].ColumnName + "," +
                                                                    dtPricHDR.Columns["PricedBy"].ColumnName + "," +
                                                                    dtPricHDR.Columns["PricedByEmailID"].ColumnName + "," +
                                                                    dtPricHDR.Columns["LineTotalPrice"].ColumnName + "," +
                                                                    dtPricHDR.Columns["status"].ColumnName + "," +
                                                                    dtPricHDR.Columns["ConvertedTotalNetPrice"].ColumnName + "," +
                                                                    dtPricHDR.Columns["ConversionFactor"].ColumnName +
                                                                 ") VALUES (" + iNewLineIndexId.ToString() + "," + // INSERT QUERY.
                                                                                iNewLineId.ToString() + "," +
                                                                                0.ToString() + "," + // REVISION NO
                                                                                (((dr["Discount"].ToString() != "") ? Convert.ToString(dr["Discount"], CultureInfo.InvariantCulture) : "null")) + "," +
                                                                                (((dr["DiscountType"].ToString() != "") ? Convert.ToString(dr["DiscountType"], CultureInfo.InvariantCulture) : "null")) + "," +
                                                                                (((dr["DiscountApplicableOn"].ToString() != "") ? Convert.ToString(dr["DiscountApplicableOn"], CultureInfo.InvariantCulture) : "null")) + "," +
                                                                                (((dr["ChargeTotal"].ToString() != "") ? Convert.ToString(dr["ChargeTotal"], CultureInfo.InvariantCulture) : "null")) + "," +
                                                                                (((dr["OtherAdderTotal"].ToString() != "") ? Convert.ToString(dr["OtherAdderTotal"], CultureInfo.InvariantCulture) : "null")) + "," +
                                                                                (((dr["TotalUnitPrice"].ToString() != "") ? Convert.ToString(dr["TotalUnitPrice"], CultureInfo.InvariantCulture) : "null")) + "," +
                                                                                (((dr["DiscountAmount"].ToString() != "") ? Convert.ToString(dr["DiscountAmount"], CultureInfo.InvariantCulture) : "null")) + "," +
                                                                                (((dr["DiscountedUnitPrice"].ToString() != "") ? Convert.ToString(dr["DiscountedUnitPrice"], CultureInfo.InvariantCulture) : "null")) + "," +
                                                                                (((dr["TotalNetPrice"].ToString() != "") ? Convert.ToString(dr["TotalNetPrice"], CultureInfo.InvariantCulture) : "null")) + "," +
                                                                                (((dr["ItemQty"].ToString() != "") ? Convert.ToString(dr["ItemQty"], CultureInfo.InvariantCulture) : "null")) + ",'" +
                                                                                (((dr["AuthRef"].ToString() != "") ? dr["AuthRef"].ToString().Replace("'", "''") : "")) + "','" +
                                                                                (((dr["Version"].ToString() != "") ? dr["Version"].ToString().Replace("'", "''") : "")) + "'," +
                                                                                 (((dr["CurrencyID"].ToString() != "") ? Convert.ToString(dr["CurrencyID"], CultureInfo.InvariantCulture) : "null")) + "," +
                                                                                 (((dr["CNMultiplier"].ToString() != "") ? Convert.ToString(dr["CNMultiplier"], CultureInfo.InvariantCulture) : "null")) + ",'" +
                                                                                 (((dr["PricedBy"].ToString() != "") ? dr["PricedBy"].ToString().Replace("'", "''") : "null")) + "','" +
                                                                                 (((dr["PricedByEmailID"].ToString() != "") ? dr["PricedByEmailID"].ToString().Replace("'", "''") : "null")) + "'," +
                                                                                  (((dr["LineTotalPrice"].ToString() != "") ? Convert.ToString(dr["LineTotalPrice"], CultureInfo.InvariantCulture) : "null")) + ",'" +
                                                                                (((((dr["status"].ToString() != "") ? dr["status"].ToString() : "null")) == "null") ? "0" : (((dr["status"].ToString() != "") ? dr["status"].ToString() : "null"))) + "'," +
                                                                                (((dr["ConvertedTotalNetPrice"].ToString() != "") ? Convert.ToString(dr["ConvertedTotalNetPrice"], CultureInfo.InvariantCulture) : "null")) + "," +
                                                                                (((dr["ConversionFactor"].ToString() != "") ? Convert.ToString(dr["ConversionFactor"], CultureInfo.InvariantCulture) : "null")) + ")";

                if (iResGuid == 0 || iResGuid == -1)
                {
                    sQuery = sInsert;
                    if (clsObjectClass.objCommon.ExecuteQuery(sQuery,conn,objTrans) != 1)
                    {
                        return false;
                    }
                }
            }
            return true;
        }


        bool LoadNCPricingHDR(DataTable dtNCPricHDR, string sSelLineItem, int iResGuid, int iNewLid, int iNewLineIndexId)
        {
            string sQry;
            sQry = "LineIndexId in(" + sSelLineItem + ")";
            foreach (DataRow dr in dtNCPricHDR.Select(sQry))
            {
                iNewLineId = iNewLid;
                sInsert = "INSERT INTO NCPRICINGHDR (" + dtNCPricHDR.Columns["LineIndexId"].ColumnName + "," +
                                                                    dtNCPricHDR.Columns["Lineid"].ColumnName + "," +
                                                                    dtNCPricHDR.Columns["Revision"].ColumnName + "," +
                                                                    dtNCPricHDR.Columns["Discount"].ColumnName + "," +
                                                                    dtNCPricHDR.Columns["DiscountType"].ColumnName + "," +
                                                                    dtNCPricHDR.Columns["DiscountApplicableOn"].ColumnName + "," +
                                                                    dtNCPricHDR.Columns["ChargeTotal"].ColumnName + "," +
                                                                    dtNCPricHDR.Columns["OtherAdderTotal"].ColumnName + "," +
                                                                    dtNCPricHDR.Columns["TotalUnitPrice"].ColumnName + "," +
                                                                    dtNCPricHDR.Columns["DiscountAmount"].ColumnName + "," +
                                                                    dtNCPricHDR.Columns["DiscountedUnitPrice"].ColumnName + "," +
                                                                    dtNCPricHDR.Columns["TotalNetPrice"].ColumnName + "," +
                                                                    dtNCPricHDR.Columns["ItemQty"].ColumnName + "," +
                                                                    dtNCPricHDR.Columns["AuthRef"].ColumnName + "," +
                                                                    dtNCPricHDR.Columns["Version"].ColumnName + "," +
                                                                    dtNCPricHDR.Columns["CurrencyID"].ColumnName + "," +
                                                                    dtNCPricHDR.Columns["CNMultiplier"].ColumnName + "," +
                                                                    dtNCPricHDR.Columns["PricedBy"].ColumnName + "," +
                                                                    dtNCPricHDR.Columns["PricedByEmailID"].ColumnName + "," +
                                                                    dtNCPricHDR.Columns["ModifiedBy"].ColumnName + "," +
                                                                    dtNCPricHDR.Columns["LineTotalPrice"].ColumnName + "," +
                                                                    dtNCPricHDR.Columns["status"].ColumnName + "," +
                                                                     dtNCPricHDR.Columns["ConvertedTotalNetPrice"].ColumnName + "," +
                                                                    dtNCPricHDR.Columns["ConversionFactor"].ColumnName +
                                                                 ") VALUES (" + iNewLineIndexId.ToString() + "," + // INSERT QUERY.
                                                                                iNewLineId.ToString() + "," +
                                                                                0.ToString() + "," + // REVISION NO
                                                                                (((dr["Discount"].ToString() != "") ? dr["Discount"].ToString() : "null")) + "," +
                                                                                (((dr["DiscountType"].ToString() != "") ? dr["DiscountType"].ToString() : "null")) + "," +
                                                                                (((dr["DiscountApplicableOn"].ToString() != "") ? dr["DiscountApplicableOn"].ToString() : "null")) + "," +
                                                                                (((dr["ChargeTotal"].ToString() != "") ? dr["ChargeTotal"].ToString() : "null")) + "," +
                                                                                (((dr["OtherAdderTotal"].ToString() != "") ? dr["OtherAdderTotal"].ToString() : "null")) + "," +
                                                                                (((dr["TotalUnitPrice"].ToString() != "") ? dr["TotalUnitPrice"].ToString() : "null")) + "," +
                                                                                (((dr["DiscountAmount"].ToString() != "") ? dr["DiscountAmount"].ToString() : "null")) + "," +
                                                                                (((dr["DiscountedUnitPrice"].ToString() != "") ? dr["DiscountedUnitPrice"].ToString() : "null")) + "," +
                                                                                (((dr["TotalNetPrice"].ToString() != "") ? dr["TotalNetPrice"].ToString() : "null")) + "," +
                                                                                (((dr["ItemQty"].ToString() != "") ? dr["ItemQty"].ToString() : "null")) + ",'" +
                                                                                (((dr["AuthRef"].ToString() != "") ? dr["AuthRef"].ToString().Replace("'", "''") : "")) + "','" +
                                                                                (((dr["Version"].ToString() != "") ? dr["Version"].ToString().Replace("'", "''") : "")) + "'," +
                                                                                 (((dr["CurrencyID"].ToString() != "") ? dr["CurrencyID"].ToString() : "null")) + "," +
                                                                                 (((dr["CNMultiplier"].ToString() != "") ? dr["CNMultiplier"].ToString() : "null")) + ",'" +
                                                                                 (((dr["PricedBy"].ToString() != "") ? dr["PricedBy"].ToString().Replace("'", "''") : "null")) + "','" +
                                                                                 (((dr["PricedByEmailID"].ToString() != "") ? dr["PricedByEmailID"].ToString().Replace("'", "''") : "null")) + "','" +
                                                                                 (((dr["ModifiedBy"].ToString() != "") ? dr["ModifiedBy"].ToString().Replace("'", "''") : "")) + "'," +
                                                                                  (((dr["LineTotalPrice"].ToString() != "") ? dr["LineTotalPrice"].ToString() : "null")) + ",'" +
                                                                                (((((dr["status"].ToString() != "") ? dr["status"].ToString() : "null")) == "null") ? "0" : (((dr["status"].ToString() != "") ? dr["status"].ToString() : "null"))) + "'," +
                                                                                (((dr["ConvertedTotalNetPrice"].ToString() != "") ? dr["ConvertedTotalNetPrice"].ToString() : "null")) + "," +
                                                                                (((dr["ConversionFactor"].ToString() != "") ? dr["ConversionFactor"].ToString() : "null")) + ")";

                if (iResGuid == 0 || iResGuid == -1)
                {
                    sQuery = sInsert;
                    if (clsObjectClass.objCommon.ExecuteQuery(sQuery,conn,objTrans) != 1)
                    {
                        return false;
                    }
                }
            }
            return true;
        }


        bool LoadDSHPricingHDR(DataTable dtPricHDR, string sSelLineItem, int iResGuid, int iNewLid, int iNewLineIndexId)
        {
            string sQry;
            sQry = "LineIndexId in(" + sSelLineItem + ")";
            foreach (DataRow dr in dtPricHDR.Select(sQry))
            {
                iNewLineId = iNewLid;
                sInsert = "INSERT INTO DSHPRICINGHDR (" + dtPricHDR.Columns["LineIndexId"].ColumnName + "," +
                                                                    dtPricHDR.Columns["Lineid"].ColumnName + "," +
                                                                    dtPricHDR.Columns["Revision"].ColumnName + "," +
                                                                    dtPricHDR.Columns["Discount"].ColumnName + "," +
                                                                    dtPricHDR.Columns["DiscountType"].ColumnName + "," +
                                                                    dtPricHDR.Columns["DiscountApplicableOn"].ColumnName + "," +
                                                                    dtPricHDR.Columns["ChargeTotal"].ColumnName + "," +
                                                                    dtPricHDR.Columns["OtherAdderTotal"].ColumnName + "," +
                                                                    dtPricHDR.Columns["TotalUnitPrice"].ColumnName + "," +
                                                                    dtPricHDR.Columns["DiscountAmount"].ColumnName + "," +
                                                                    dtPricHDR.Columns["DiscountedUnitPrice"].ColumnName + "," +
                                                                    dtPricHDR.Columns["TotalNetPrice"].ColumnName + "," +
                                                                    dtPricHDR.Columns["ItemQty"].ColumnName + "," +
                                                                    dtPricHDR.Columns["AuthRef"].ColumnName + "," +
                                                                    dtPricHDR.Columns["Version"].ColumnName + "," +
                                                                    dtPricHDR.Columns["CurrencyID"].ColumnName + "," +
                                                                    dtPricHDR.Columns["CNMultiplier"].ColumnName + "," +
                                                                    dtPricHDR.Columns["PricedBy"].ColumnName + "," +
                                                                    dtPricHDR.Columns["PricedByEmailID"].ColumnName + "," +
                                                                    dtPricHDR.Columns["LineTotalPrice"].ColumnName + "," +
                                                                    dtPricHDR.Columns["status"].ColumnName + "," +
                                                                     dtPricHDR.Columns["ConvertedTotalNetPrice"].ColumnName + "," +
                                                                    dtPricHDR.Columns["ConversionFactor"].ColumnName +
                                                                 ") VALUES (" + iNewLineIndexId.ToString() + "," + // INSERT QUERY.
                                                                                iNewLineId.ToString() + "," +
                                                                                0.ToString() + "," + // REVISION NO
                                                                                (((dr["Discount"].ToString() != "") ? dr["Discount"].ToString() : "null")) + "," +
                                                                                (((dr["DiscountType"].ToString() != "") ? dr["DiscountType"].ToString() : "null")) + "," +
                                                                                (((dr["DiscountApplicableOn"].ToString() != "") ? dr["DiscountApplicableOn"].ToString() : "null")) + "," +
                                                                                (((dr["ChargeTotal"].ToString() != "") ? dr["ChargeTotal"].ToString() : "null")) + "," +
                                                                                (((dr["OtherAdderTotal"].ToString() != "") ? dr["OtherAdderTotal"].ToString() : "null")) + "," +
                                                                                (((dr["TotalUnitPrice"].ToString() != "") ? dr["TotalUnitPrice"].ToString() : "null")) + "," +
                                                                                (((dr["DiscountAmount"].ToString() != "") ? dr["DiscountAmount"].ToString() : "null")) + "," +
                                                                                (((dr["DiscountedUnitPrice"].ToString() != "") ? dr["DiscountedUnitPrice"].ToString() : "null")) + "," +
                                                                                (((dr["TotalNetPrice"].ToString() != "") ? dr["TotalNetPrice"].ToString() : "null")) + "," +
                                                                                (((dr["ItemQty"].ToString() != "") ? dr["ItemQty"].ToString() : "null")) + ",'" +
                                                                                (((dr["AuthRef"].ToString() != "") ? dr["AuthRef"].ToString().Replace("'", "''") : "")) + "','" +
                                                                                (((dr["Version"].ToString() != "") ? dr["Version"].ToString().Replace("'", "''") : "")) + "'," +
                                                                                 (((dr["CurrencyID"].ToString() != "") ? dr["CurrencyID"].ToString() : "null")) + "," +
                                                                                 (((dr["CNMultiplier"].ToString() != "") ? dr["CNMultiplier"].ToString() : "null")) + ",'" +
                                                                                 (((dr["PricedBy"].ToString() != "") ? dr["PricedBy"].ToString().Replace("'", "''") : "null")) + "','" +
                                                                                 (((dr["PricedByEmailID"].ToString() != "") ? dr["PricedByEmailID"].ToString().Replace("'", "''") : "null")) + "'," +
                                                                                 (((dr["LineTotalPrice"].ToString() != "") ? dr["LineTotalPrice"].ToString() : "null")) + ",'" +
                                                                                (((((dr["status"].ToString() != "") ? dr["status"].ToString() : "null")) == "null") ? "0" : (((dr["status"].ToString() != "") ? dr["status"].ToString() : "null"))) + "'," +
                                                                                (((dr["ConvertedTotalNetPrice"].ToString() != "") ? dr["ConvertedTotalNetPrice"].ToString() : "null")) + "," +
                                                                                (((dr["ConversionFactor"].ToString() != "") ? dr["ConversionFactor"].ToString() : "null")) + ")";

                if (iResGuid == 0 || iResGuid == -1)
                {
                    sQuery = sInsert;
                    if (clsObjectClass.objCommon.ExecuteQuery(sQuery,conn,objTrans) != 1)
                    {
                        return false;
                    }
                }
            }
            return true;
        }

        #endregion

        #region PRICING

        bool LoadPricing(DataTable dtPricing, string sSelLineItem, int iResGuid, int iNewLid, int iNewLineIndexId, DataTable dtPrice)
        {
            string sQry;
            sQry = "LineIndexId in(" + sSelLineItem + ")";
            foreach (DataRow dr in dtPricing.Select(sQry))
            {
                iNewLineId = iNewLid;
                sInsert = "INSERT INTO PRICING (" + dtPricing.Columns["LineIndexId"].ColumnName + "," +
                                                                    dtPricing.Columns["LineId"].ColumnName + "," +
                                                                    dtPricing.Columns["Revision"].ColumnName + "," +
                                                                    dtPricing.Columns["ValveModelId"].ColumnName + "," +
                                                                    dtPricing.Columns["ChargeId"].ColumnName + "," +
                                                                    dtPricing.Columns["ListPrice"].ColumnName + "," +
                                                                    dtPricing.Columns["CNPrice"].ColumnName + "," +
                                                                    dtPricing.Columns["Discount"].ColumnName + "," +
                                                                    dtPricing.Columns["NetPrice"].ColumnName + "," +
                                                                    dtPricing.Columns["CustomAdders"].ColumnName + "," +
                                                                    dtPricing.Columns["Rank"].ColumnName +
                                                                 ") VALUES (" + iNewLineIndexId.ToString() + "," + // INSERT QUERY.
                                                                                iNewLineId.ToString() + "," +
                                                                                0.ToString() + "," + // REVISION NO
                                                                                 (((dr["ValveModelId"].ToString() != "") ? dr["ValveModelId"].ToString() : "null")) + "," +
                                                                                 (((dr["ChargeId"].ToString() != "") ? dr["ChargeId"].ToString() : "null")) + "," +
                                                                                 (((dr["ListPrice"].ToString() != "") ? dr["ListPrice"].ToString() : "null")) + "," +
                                                                                 (((dr["CNPrice"].ToString() != "") ? dr["CNPrice"].ToString() : "null")) + "," +
                                                                                 (((dr["Discount"].ToString() != "") ? dr["Discount"].ToString() : "null")) + "," +
                                                                                 (((dr["NetPrice"].ToString() != "") ? dr["NetPrice"].ToString() : "null")) + ",'" +
                                                                                 (((dr["CustomAdders"].ToString() != "") ? dr["CustomAdders"].ToString().Replace("'", "''") : "")) + "'," +
                                                                                 (((dr["Rank"].ToString() != "") ? dr["Rank"].ToString() : "null")) + ")";

                if (iResGuid == 0 || iResGuid == -1)
                {
                    sQuery = sInsert;
                    if (clsObjectClass.objCommon.ExecuteQuery(sQuery,conn,objTrans) != 1)
                    {
                        return false;
                    }
                }
            }
            return true;
        }


        bool LoadNCPricing(DataTable dtNCPricing, string sSelLineItem, int iResGuid, int iNewLid, int iNewLineIndexId, DataTable dtPrice)
        {
            string sQry;
            sQry = "LineIndexId in(" + sSelLineItem + ")";
            foreach (DataRow dr in dtNCPricing.Select(sQry))
            {
                iNewLineId = iNewLid;
                sInsert = "INSERT INTO NCPRICING (" + dtNCPricing.Columns["LineIndexId"].ColumnName + "," +
                                                                    dtNCPricing.Columns["LineId"].ColumnName + "," +
                                                                    dtNCPricing.Columns["Revision"].ColumnName + "," +
                                                                    dtNCPricing.Columns["ValveModelId"].ColumnName + "," +
                                                                    dtNCPricing.Columns["ChargeId"].ColumnName + "," +
                                                                    dtNCPricing.Columns["ListPrice"].ColumnName + "," +
                                                                    dtNCPricing.Columns["CNPrice"].ColumnName + "," +
                                                                    dtNCPricing.Columns["Discount"].ColumnName + "," +
                                                                    dtNCPricing.Columns["NetPrice"].ColumnName + "," +
                                                                    dtNCPricing.Columns["CustomAdders"].ColumnName + "," +
                                                                    dtNCPricing.Columns["Rank"].ColumnName +
                                                                 ") VALUES (" + iNewLineIndexId.ToString() + "," + // INSERT QUERY.
                                                                                iNewLineId.ToString() + "," +
                                                                                0.ToString() + "," + // REVISION NO
                                                                                 (((dr["ValveModelId"].ToString() != "") ? dr["ValveModelId"].ToString() : "null")) + "," +
                                                                                 (((dr["ChargeId"].ToString() != "") ? dr["ChargeId"].ToString() : "null")) + "," +
                                                                                 (((dr["ListPrice"].ToString() != "") ? dr["ListPrice"].ToString() : "null")) + "," +
                                                                                 (((dr["CNPrice"].ToString() != "") ? dr["CNPrice"].ToString() : "null")) + "," +
                                                                                 (((dr["Discount"].ToString() != "") ? dr["Discount"].ToString() : "null")) + "," +
                                                                                 (((dr["NetPrice"].ToString() != "") ? dr["NetPrice"].ToString() : "null")) + ",'" +
                                                                                 (((dr["CustomAdders"].ToString() != "") ? dr["CustomAdders"].ToString().Replace("'", "''") : "")) + "'," +
                                                                                 (((dr["Rank"].ToString() != "") ? dr["Rank"].ToString() : "null")) + ")";

                if (iResGuid == 0 || iResGuid == -1)
                {
                    sQuery = sInsert;
                    if (clsObjectClass.objCommon.ExecuteQuery(sQuery,conn,objTrans) != 1)
                    {
                        return false;
                    }
                }
            }
            return true;
        }


        bool LoadDSHPricing(DataTable dtPricing, string sSelLineItem, int iResGuid, int iNewLid, int iNewLineIndexId, DataTable dtDshPrice)
        {
            string sQry;
            sQry = "LineIndexId in(" + sSelLineItem + ")";
            foreach (DataRow dr in dtPricing.Select(sQry))
            {
                iNewLineId = iNewLid;
                sInsert = "INSERT INTO DSHPRICING (" + dtPricing.Columns["LineIndexId"].ColumnName + "," +
                                                                    dtPricing.Columns["LineId"].ColumnName + "," +
                                                                    dtPricing.Columns["Revision"].ColumnName + "," +
                                                                    dtPricing.Columns["ValveModelId"].ColumnName + "," +
                                                                    dtPricing.Columns["ChargeId"].ColumnName + "," +
                                                                    dtPricing.Columns["ListPrice"].ColumnName + "," +
                                                                    dtPricing.Columns["CNPrice"].ColumnName + "," +
                                                                    dtPricing.Columns["Discount"].ColumnName + "," +
                                                                    dtPricing.Columns["NetPrice"].ColumnName + "," +
                                                                    dtPricing.Columns["CustomAdders"].ColumnName + "," +
                                                                    dtPricing.Columns["Rank"].ColumnName +
                                                                 ") VALUES (" + iNewLineIndexId.ToString() + "," + // INSERT QUERY.
                                                                                iNewLineId.ToString() + "," +
                                                                                0.ToString() + "," + // REVISION NO
                                                                                 (((dr["ValveModelId"].ToString() != "") ? dr["ValveModelId"].ToString() : "null")) + "," +
                                                                                 (((dr["ChargeId"].ToString() != "") ? dr["ChargeId"].ToString() : "null")) + "," +
                                                                                 (((dr["ListPrice"].ToString() != "") ? dr["ListPrice"].ToString() : "null")) + "," +
                                                                                 (((dr["CNPrice"].ToString() != "") ? dr["CNPrice"].ToString() : "null")) + "," +
                                                                                 (((dr["Discount"].ToString() != "") ? dr["Discount"].ToString() : "null")) + "," +
                                                                                 (((dr["NetPrice"].ToString() != "") ? dr["NetPrice"].ToString() : "null")) + ",'" +
                                                                                 (((dr["CustomAdders"].ToString() != "") ? dr["CustomAdders"].ToString().Replace("'", "''") : "")) + "'," +
                                                                                 (((dr["Rank"].ToString() != "") ? dr["Rank"].ToString() : "null")) + ")";

                if (iResGuid == 0 || iResGuid == -1)
                {
                    sQuery = sInsert;
                    if (clsObjectClass.objCommon.ExecuteQuery(sQuery, conn, objTrans) != 1)
                    {
                        return false;
                    }
                }
            }
            return true;
        }

        #endregion
    }
}
