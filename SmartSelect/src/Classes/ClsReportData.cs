/*
 * Declares the clsReportData class, which keeps no state and has one public, parameterless method
 * that takes no input and returns nothing.
 */
using Microsoft.Reporting.WinForms;
using SmartSelect.Classes;


namespace SmartSelect.Classes
{
    public class clsReportData
    {
        #region Subroutine


        #region FetchDataForReports
        public void FetchDataForReports()
        {
        }
        #endregion
        #endregion
    }
}
