/*
 * Builds the column layout of a DataTable for factory-note header data, adding columns but no
 * rows. The caller's table is changed in place, and any failure is shown to the user in a message
 * box instead of being thrown to the caller.
 */
using System;
using System.Data;
using System.Windows.Forms;
using C1.Win.C1Ribbon;
using Microsoft.Reporting.WinForms;
namespace SmartSelect
{
    public partial class frmSpecSheet : C1RibbonForm
    {
       

           //----------------------------------------------------------------------------
        //prepare datatable for header content on factory note
        private void CreateFactoryNoteDataTable(ref DataTable dt)
        {
            try
            {
                // Columns added with only a name default to the string type, so every label and
                // value column holds text.
                dt.Columns.Add("Label");
                dt.Columns.Add("Value");                        
                dt.Columns.Add("ValveModel");                
                dt.Columns.Add("lblPRODUCTORDERREQUIREMENTS");
                dt.Columns.Add("lblPlant");
                dt.Columns.Add("lblUnitNo");
                dt.Columns.Add("lblLinePIDNo");
                dt.Columns.Add("lblSite");
                dt.Columns.Add("lblApplication");
                dt.Columns.Add("lblQty");
                dt.Columns.Add("lblTagNo");
                dt.Columns.Add("lblQuoteNoRev");
                dt.Columns.Add("lblItemDesc");
                dt.Columns.Add("lblItemRevDate");
                dt.Columns.Add("lblCustomer");
                dt.Columns.Add("lblCustRfqRev");
                dt.Columns.Add("lblProjName");
                dt.Columns.Add("lblEndUser");
                dt.Columns.Add("lblCompany");
                dt.Columns.Add("lblContactInfo");
                dt.Columns.Add("lblReportName");
                dt.Columns.Add("lblSubmittalBy");

                // Watermark is the only binary column and stores raw bytes as a byte array rather
                // than text.
                dt.Columns.Add("Watermark",System.Type.GetType("System.Byte[]"));
            }
            catch (Exception ex)
            {
                // Passing a table that already has these columns raises a duplicate-name error,
                // and a null table fails on the first Add; both land here, and any columns added
                // before the failure stay in the table.
                frmMsgBox.Show(ex.Message + " Function : CreateFactoryNoteDataTable()", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
            }
        }

        
    }
}
