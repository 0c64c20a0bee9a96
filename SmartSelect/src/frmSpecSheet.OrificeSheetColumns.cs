/*
 * Builds, inside the spec sheet form, the column layout of a DataTable that the caller supplies,
 * presumably for an orifice sheet report, and adds no rows. Every column is added as a string
 * column except ImageVal, which holds a byte array. The columns run in this order: header and
 * line-item fields, valve fields, five numbered sets of operating values, orifice plate fields,
 * units and build version, lbl-prefixed columns, then page and footer fields. Any exception is
 * shown in a message box and is not rethrown.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Data;
using C1.Win.C1Command;
using C1.Win.C1Input;
using C1.Win.C1List;
using C1.Win.C1Ribbon;
using C1.Win.C1SuperTooltip;
using C1.Win.C1TrueDBGrid;
using Microsoft.Reporting.WinForms;
using System.Resources;
using System.Drawing.Imaging;
using System.Drawing.Drawing2D;
using Color = System.Drawing.Color;
using Rectangle = System.Drawing.Rectangle;

namespace SmartSelect
{
    public partial class frmSpecSheet : C1RibbonForm
    {

        #region Methods
        /// <summary>
        /// The parameter is never reassigned, only filled with columns, so the caller's own table
        /// receives the schema. A null table or a second call on the same table throws inside the
        /// try: DataColumnCollection rejects a duplicate name with DuplicateNameException. Columns
        /// added before the failure stay on the table.
        /// </summary>
        private void CreateOrificeSheetDataTable(ref DataTable dtOrificeSheet)
        {
            try
            {
                //Reports start
                dtOrificeSheet.Columns.Add("TagNo");
                // Columns.Add with just a name creates a column of type string, so numeric values
                // such as Quantity or RatedCv are stored as text.
                dtOrificeSheet.Columns.Add("UnitNo");
                dtOrificeSheet.Columns.Add("Plant");
                dtOrificeSheet.Columns.Add("Site");
                dtOrificeSheet.Columns.Add("QuoteNo");
                dtOrificeSheet.Columns.Add("ItemRev");
                dtOrificeSheet.Columns.Add("ItemRevDate");
                dtOrificeSheet.Columns.Add("Customer");
                dtOrificeSheet.Columns.Add("CustomerRFQ");
                dtOrificeSheet.Columns.Add("ProjName");
                dtOrificeSheet.Columns.Add("EndUser");
                dtOrificeSheet.Columns.Add("Application");
                dtOrificeSheet.Columns.Add("Quantity");
                dtOrificeSheet.Columns.Add("LinePIDNo");
                dtOrificeSheet.Columns.Add("SubmittedBy");
                dtOrificeSheet.Columns.Add("Company");
                dtOrificeSheet.Columns.Add("ContactInfo");
                dtOrificeSheet.Columns.Add("PrimaryLineItemDesc");
                dtOrificeSheet.Columns.Add("LineID");
                // Type.GetType("System.Byte[]") resolves to the same type as typeof(byte[]), so
                // this column can hold raw image bytes.
                dtOrificeSheet.Columns.Add("ImageVal", System.Type.GetType("System.Byte[]"));
                dtOrificeSheet.Columns.Add("ValveSize");
                dtOrificeSheet.Columns.Add("ModelNo");
                dtOrificeSheet.Columns.Add("RatedCv");
                dtOrificeSheet.Columns.Add("TrimType");
                // Each pass adds eight columns with the index as a suffix, so i = 1 yields
                // Flowrate1 through Mach1 before i = 2 starts. Five passes give 40 columns, ending
                // with Mach5.
                for (int i = 1; i <= 5; i++)
                {
                    dtOrificeSheet.Columns.Add("Flowrate" + i.ToString());
                    dtOrificeSheet.Columns.Add("InletPress" + i.ToString());
                    dtOrificeSheet.Columns.Add("IntermediatePress" + i.ToString());
                    dtOrificeSheet.Columns.Add("OutletPress" + i.ToString());
                    dtOrificeSheet.Columns.Add("ShutoffFlowrate" + i.ToString());
                    dtOrificeSheet.Columns.Add("ReqCv" + i.ToString());
                    dtOrificeSheet.Columns.Add("DBA" + i.ToString());
                    dtOrificeSheet.Columns.Add("Mach" + i.ToString());
                }
                // Unlike the loop above, these five orifice plate columns exist only with suffix
                // 1. PipeInSch and PipeInSize take no suffix at all.
                dtOrificeSheet.Columns.Add("OrderingCode1");
                dtOrificeSheet.Columns.Add("PipeSize1");
                dtOrificeSheet.Columns.Add("PipeSch1");
                dtOrificeSheet.Columns.Add("Cv1");
                dtOrificeSheet.Columns.Add("PlateType1");
                dtOrificeSheet.Columns.Add("PipeInSch");
                dtOrificeSheet.Columns.Add("PipeInSize");

                // These two unit columns are added once and are not numbered, unlike the five sets
                // of operating-value columns.
                dtOrificeSheet.Columns.Add("FlowRateUnit");
                dtOrificeSheet.Columns.Add("PressureUnit");
                dtOrificeSheet.Columns.Add("BuildVersion");

                // The lbl-prefixed columns are plain string columns like the rest; only their name
                // prefix sets them apart from the value columns. Code that reads or writes a
                // column by name must use these exact names.
                dtOrificeSheet.Columns.Add("lblPlant");
                dtOrificeSheet.Columns.Add("lblUnitNo");
                dtOrificeSheet.Columns.Add("lblLinePIDNo");
                dtOrificeSheet.Columns.Add("lblSite");
                dtOrificeSheet.Columns.Add("lblApplication");
                dtOrificeSheet.Columns.Add("lblQty");
                dtOrificeSheet.Columns.Add("lblTagNo");
                dtOrificeSheet.Columns.Add("lblQuoteNoRev");
                dtOrificeSheet.Columns.Add("lblItemDesc");
                dtOrificeSheet.Columns.Add("lblItemRevDate");
                dtOrificeSheet.Columns.Add("lblCustomer");
                dtOrificeSheet.Columns.Add("lblCustRfqRev");
                dtOrificeSheet.Columns.Add("lblProjName");
                dtOrificeSheet.Columns.Add("lblEndUser");
                dtOrificeSheet.Columns.Add("lblCompany");
                dtOrificeSheet.Columns.Add("lblContactInfo");
                dtOrificeSheet.Columns.Add("lblReportName");
                dtOrificeSheet.Columns.Add("lblSubmittalBy");
                dtOrificeSheet.Columns.Add("lblLineID");
                dtOrificeSheet.Columns.Add("lblPrimaryLineItemDesc");
                dtOrificeSheet.Columns.Add("lblValveData");
                dtOrificeSheet.Columns.Add("lblSize");
                dtOrificeSheet.Columns.Add("lblModelNo");
                dtOrificeSheet.Columns.Add("lblTrimRatedCv");
                dtOrificeSheet.Columns.Add("lblTrimType");
                dtOrificeSheet.Columns.Add("lblFlowRate");
                dtOrificeSheet.Columns.Add("lblP1System");
                dtOrificeSheet.Columns.Add("lblPi1System");
                dtOrificeSheet.Columns.Add("lblP2System");
                dtOrificeSheet.Columns.Add("lblValvReqCV");
                dtOrificeSheet.Columns.Add("lblDBA");
                dtOrificeSheet.Columns.Add("lblMach");
                dtOrificeSheet.Columns.Add("lblOrificePlate1");

                dtOrificeSheet.Columns.Add("lblOrderingCode");
                dtOrificeSheet.Columns.Add("lblOrifSize");
                dtOrificeSheet.Columns.Add("lblPipeSch");
                dtOrificeSheet.Columns.Add("lblCv");
                dtOrificeSheet.Columns.Add("lblPlateType");
                // These page and footer fields are added last, after all the label columns.
                dtOrificeSheet.Columns.Add("PageNumber");
                dtOrificeSheet.Columns.Add("FooterDesc");
                dtOrificeSheet.Columns.Add("FooterDescLbl");
                dtOrificeSheet.Columns.Add("Watermark");
                //Reports end
            }
            catch (Exception clsExp)
            {
                // The message names the form and method so the user can see where the failure
                // happened. The caller then goes on with a table that may have only part of its
                // columns.
                frmMsgBox.Show(clsExp.Message + " frmSpecSheet : CreateOrificeSheetDataTable", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
            }
        }
        #endregion Methods End
    }
}
