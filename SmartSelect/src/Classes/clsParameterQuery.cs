using System;
using System.Data;

namespace SmartSelect.Classes
{
    /// <summary>
    /// Runs SQL whose values are passed as positional ("?") parameters, each call on its own
    /// connection.
    /// </summary>
    internal static class clsParameterQuery
    {
        private static OleDbCommand CreateCommand(string sQuery, OleDbConnection objConnection, object[] arrValues)
        {
            OleDbCommand objCommand = new OleDbCommand(sQuery, objConnection);
            foreach (object objValue in arrValues)
            {
                objCommand.Parameters.AddWithValue("?", objValue ?? DBNull.Value);
            }
            return objCommand;
        }

        /// <summary>Runs a statement and returns the number of rows it changed.</summary>
        public static int Execute(string sQuery, string sConnString, params object[] arrValues)
        {
            using (OleDbConnection objConnection = new OleDbConnection(sConnString))
            using (OleDbCommand objCommand = CreateCommand(sQuery, objConnection, arrValues))
            {
                objConnection.Open();
                return objCommand.ExecuteNonQuery();
            }
        }

        /// <summary>First column of the first row, or null when there is no row.</summary>
        public static object GetValue(string sQuery, string sConnString, params object[] arrValues)
        {
            using (OleDbConnection objConnection = new OleDbConnection(sConnString))
            using (OleDbCommand objCommand = CreateCommand(sQuery, objConnection, arrValues))
            {
                objConnection.Open();
                return objCommand.ExecuteScalar();
            }
        }

        public static DataTable Fill(string sQuery, string sConnString, params object[] arrValues)
        {
            DataTable dtResult = new DataTable();
            using (OleDbConnection objConnection = new OleDbConnection(sConnString))
            using (OleDbCommand objCommand = CreateCommand(sQuery, objConnection, arrValues))
            using (OleDbDataAdapter objAdapter = new OleDbDataAdapter(objCommand))
            {
                objAdapter.Fill(dtResult);
            }
            return dtResult;
        }
    }
}
