// Stand-in for clsExcel (helper library over Excel): clsExcelBase starts Excel with a new workbook and its first sheet.
using Excel = Microsoft.Office.Interop.Excel;

namespace clsExcel
{
    public class clsExcelBase
    {
        private Excel.Application application;
        public Excel.Workbook workbook;
        public Excel.Worksheet worksheet;

        public clsExcelBase()
        {
            application = new Excel.Application();
            workbook = application.Workbooks.Add();
            worksheet = (Excel.Worksheet)workbook.Sheets[1];
        }

        /// <summary>Quits Excel and lets go of the application, workbook and sheet.</summary>
        public void DisposeObjects()
        {
            if (application != null)
            {
                application.Quit();
            }
            worksheet = null;
            workbook = null;
            application = null;
        }
    }
}
