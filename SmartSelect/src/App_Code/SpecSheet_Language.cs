/*
 * Declares an empty public class containing a private nested class; neither has fields or logic.
 */
using System.Data.SqlClient;
using System.Web;

namespace SmartSelect.App_Code
{
    /// <summary>
    /// Summary description for SpecSheet_Language
    /// </summary>
    public class SpecSheet_Language
    {
        public SpecSheet_Language()
        {
        }

        /// <summary>
        /// Being private and nested, it can only be used by code inside the enclosing class.
        /// </summary>
        private class dtSpecSheetDataTable
        {
            public dtSpecSheetDataTable()
            {
            }
        }
    }
}
