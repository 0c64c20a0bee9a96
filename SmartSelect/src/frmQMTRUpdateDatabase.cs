/*
 * Brings the local QMTR Access database up to the structure of a template database stored beside
 * the executable, and shows progress in this dialog. When the form is shown,
 * UpdateDatabaseStructure lists the template's tables and reads each table's columns from both
 * databases. It then either creates the table through AddTable or adds its missing columns through
 * UpdateTable. GetDataType maps each column's .NET type to the Access type used in the generated
 * SQL. The ReleaseType app setting picks the main or the beta database file, and each step shows
 * its own errors in a message box instead of rethrowing them.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Data.OleDb;
using System.Configuration;
using System.IO;
using System.Data.SqlClient;

namespace SmartSelect
{
    public partial class frmQMTRUpdateDatabase : C1.Win.C1Ribbon.C1RibbonForm
    {
        /// <summary>
        /// Root of the database path: "C:\" when the path separator is a backslash, otherwise "/";
        /// on Windows the main file becomes C:\QMTR\QMTR_DB.mdb.
        /// </summary>
        string dir = System.IO.Path.DirectorySeparatorChar == '\\' ? "C:\\" : "/";
        public frmQMTRUpdateDatabase()
        {
            InitializeComponent();
        }

        /// <summary>
        /// To assign the labels of UI page based on language selection.
        /// </summary>
       private void SetUILanguage()
        {
            try
            {
                // Each text is a localized resource formatted with the current culture, with the
                // culture symbol as its argument; after an error, any label not yet set keeps its
                // designer text.
                lblUpdatePrjMsg.Text = string.Format(MelvoLin.clsGlobalVariables.objclsGlobalVariables.myCultureInfo, LanguageResources.Resource.resUpdateQMTRDatabase, MelvoLin.clsGlobalVariables.objclsGlobalVariables.sCultureSymbol);
                lblUpdateDataStr.Text = string.Format(MelvoLin.clsGlobalVariables.objclsGlobalVariables.myCultureInfo, LanguageResources.Resource.resUpdatingDatabaseStructure, MelvoLin.clsGlobalVariables.objclsGlobalVariables.sCultureSymbol);
                lblUpdaionComplet.Text = string.Format(MelvoLin.clsGlobalVariables.objclsGlobalVariables.myCultureInfo, LanguageResources.Resource.resProcessCompleteQMTRDatabaseUpgrade, MelvoLin.clsGlobalVariables.objclsGlobalVariables.sCultureSymbol);
                btnOk.Text = string.Format(MelvoLin.clsGlobalVariables.objclsGlobalVariables.myCultureInfo, LanguageResources.Resource.resFinish, MelvoLin.clsGlobalVariables.objclsGlobalVariables.sCultureSymbol);
            }
            catch (Exception ex)
            {
                frmMsgBox.Show(ex.Message + "frmQMTRUpdateDatabase:SetUILanguage", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
            }
        }
        public void UpdateDatabaseStructure()
        {
            string sSql = "";
            string sTable = "";
            System.Data.DataTable dtNew = null;
            System.Data.DataTable dtOld = null;
            string sConStringNew = "";
            string sConStringOld = string.Empty;

            try
            {
                // A ReleaseType of "beta" in any letter case targets QMTR_DB_BETA.mdb, and any
                // other value targets QMTR_DB.mdb; AddTable and GetConnectionString make the same
                // choice.
                if (ConfigurationManager.AppSettings["ReleaseType"].ToString().ToLower() != "beta")
                {
                    sConStringOld = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + dir + "QMTR\\QMTR_DB.mdb;User Id=;Password=;";
                }
                else
                {
                    sConStringOld = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + dir + "QMTR\\QMTR_DB_BETA.mdb;User Id=;Password=;";
                }
                OleDbConnection myConnection = new OleDbConnection();

                sConStringNew = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + Path.GetDirectoryName(Application.ExecutablePath) + "\\Database\\QMTR_DB_Template.lib.mdb;User Id=;Password=;";
                myConnection.ConnectionString = sConStringNew;
                myConnection.Open();

                // The restriction array limits the schema rows to objects of type TABLE, so the
                // template's views and system tables are skipped.
                foreach (System.Data.DataRow oDataRow in myConnection.GetOleDbSchemaTable(OleDbSchemaGuid.Tables, new object[] { null, null, null, "TABLE" }).Rows)
                {
                    // WHERE 1=2 matches no row, so both tables come back with columns but no data.
                    sSql = "SELECT * FROM " + oDataRow["TABLE_NAME"].ToString() + " WHERE 1=2";
                    dtNew = Classes.clsObjectClass.objCommon.FillDataTable(sSql, sConStringNew);
                    dtOld = Classes.clsObjectClass.objCommon.FillDataTable(sSql, sConStringOld);
                    // An old table that yields no columns is treated as absent and is created from
                    // the template's columns; otherwise only its missing columns are added.
                    if (dtOld.Columns.Count == 0)
                    {
                        sTable = oDataRow["TABLE_NAME"].ToString();
                        AddTable(dtNew, sTable);
                    }
                    else
                    {
                        UpdateTable(dtOld, dtNew, oDataRow["TABLE_NAME"].ToString(), sConStringOld);
                    }
                }
                myConnection.Close();
            }
            catch (Exception Ex)
            {
                frmMsgBox.Show(Ex.Message + " frmQMTRUpdateDatabase:UpdateDatabaseStructure", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
            }
        }
        public void AddTable(System.Data.DataTable dtAdd, string sTableName)
        {
            string sSql = "";
            int i = 0;
            string sConString = string.Empty;

            if (ConfigurationManager.AppSettings["ReleaseType"].ToString().ToLower() != "beta")
            {
                sConString = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + dir + "QMTR\\QMTR_DB.mdb;User Id=;Password=;";
            }
            else
            {
                sConString = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + dir + "QMTR\\QMTR_DB_BETA.mdb;User Id=;Password=;";
            }

            try
            {
                // Builds one bracketed definition per template column, separated by commas; e.g.
                // ID (Int32) and Name (String, MaxLength 50) give CREATE TABLE [T]( [ID] Integer ,
                // [Name] String);.
                sSql = "CREATE TABLE [" + sTableName + "]( ";

                for (i = 0; i < dtAdd.Columns.Count - 1; i++)
                {
                    // The template column length is passed, so memo columns are created as Memo.
                    sSql = sSql + "[" + dtAdd.Columns[i].Caption + "] " + GetDataType(dtAdd.Columns[i].DataType.ToString(), dtAdd.Columns[i].MaxLength) + " , ";
                }

                // The loop stops one column short, so the last column is appended here without a
                // trailing comma.
                sSql = sSql + "[" + dtAdd.Columns[i].Caption + "] " + GetDataType(dtAdd.Columns[i].DataType.ToString(), dtAdd.Columns[i].MaxLength);
                sSql = sSql + ");";
                // Any error is shown and swallowed, so UpdateDatabaseStructure goes on to the next
                // table.
                Classes.clsObjectClass.objCommon.ExecuteQuery(sSql, sConString);
            }
            catch (Exception Ex)
            {
                frmMsgBox.Show(Ex.Message + " frmQMTRUpdateDatabase:AddTable", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
            }
        }
        private string AddConstraint(System.Data.DataTable dtPrice)
        {
            string sSql = "";
            try
            {
                System.Data.DataColumn[] dc = dtPrice.PrimaryKey;
                if (dc != null && dc.Length != 0)
                {
                    int i = 0;
                    // Returns an empty string when the table has no primary key; otherwise, for a
                    // table whose ToString() is T with keys A and B, it gives " , CONSTRAINT T_PK
                    // PRIMARY KEY(A,B)".
                    sSql = " , CONSTRAINT " + dtPrice.ToString() + "_PK PRIMARY KEY(";

                    for (i = 0; i < dc.Length - 1; i++)
                    {
                        sSql = sSql + dc[i].Caption + ",";
                    }
                    sSql = sSql + dc[i].Caption;
                    sSql = sSql + ")";
                }
            }
            catch (Exception Ex)
            {
                frmMsgBox.Show(Ex.Message + " frmQMTRUpdateDatabase:AddConstraint", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
            }
            return sSql;
        }
        public string GetDataType(string sXsdDataType, int iMaxLength)
        {
            string sAccessDataType = "";
            // Matches on the full type name; any type not listed, such as System.Decimal, falls
            // back to String.
            switch (sXsdDataType)
            {
                case "System.String":
                    // Only a MaxLength of exactly 536870910 yields Memo; any other length, such as
                    // 255 or -1, gives String.
                    if (iMaxLength == 536870910)
                    {
                        sAccessDataType = "Memo";
                    }
                    else
                    {
                        sAccessDataType = "String";
                    }
                    break;
                case "System.Int32":
                    sAccessDataType = "Integer";
                    break;
                case "System.Boolean":
                    sAccessDataType = "LOGICAL";
                    break;
                case "System.Double":
                    sAccessDataType = "Double";
                    break;
                case "System.Int16":
                    sAccessDataType = "SMALLINT";
                    break;
                case "System.DateTime":
                    sAccessDataType = "Date";
                    break;
                case "System.Byte":
                    sAccessDataType = "Byte";
                    break;
                case "System.Byte[]":
                    sAccessDataType = "oleObject";
                    break;
                default:
                    sAccessDataType = "String";
                    break;
            }
            return sAccessDataType;
        }
        public void UpdateTable(System.Data.DataTable dtOldTable, System.Data.DataTable dtNewTable, string sTableName, string sConString)
        {
            string sSqlString = "";
            string sAlterQuery = "";
            int iMaxLength;
            int i = 0;
            try
            {
                for (i = 0; i < dtNewTable.Columns.Count; i++)
                {
                    iMaxLength = dtNewTable.Columns[i].MaxLength;
                    sSqlString = GetDataType(dtNewTable.Columns[i].DataType.ToString(), iMaxLength);
                    // Columns are matched by caption; existing columns keep their type, and
                    // columns found only in the old table stay as they are.
                    if (!(dtOldTable.Columns.Contains(dtNewTable.Columns[i].Caption.ToString())))
                    {
                        sAlterQuery = "ALTER TABLE " + sTableName + " ADD COLUMN [" + dtNewTable.Columns[i].Caption + "] " + sSqlString;
                        // Runs against GetConnectionString(); an exception stops the rest of this
                        // table's columns, but UpdateDatabaseStructure continues with the next
                        // table.
                        Classes.clsObjectClass.objCommon.ExecuteQuery(sAlterQuery, GetConnectionString());
                    }
                }
            }
            catch (Exception Ex)
            {
                frmMsgBox.Show(Ex.Message + " frmQMTRUpdateDatabase:UpdateTable", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
            }
        }

        private void frmQMTRUpdateDatabase_Load(object sender, EventArgs e)
        {
            // Localizes the labels on Load, before the Shown handler makes them visible.
            SetUILanguage();
        }

        private void frmQMTRUpdateDatabase_Shown(object sender, EventArgs e)
        {
            try
            {
                // UpdateDatabaseStructure catches and reports its own errors, so these controls
                // become visible again whenever it returns.
                lblUpdateDataStr.Visible = false;
                pctUpDaraStr.Visible = false;
                lblUpdaionComplet.Visible = false;
                btnOk.Visible = false;
                UpdateDatabaseStructure();
                lblUpdateDataStr.Visible = true;
                pctUpDaraStr.Visible = true;
                lblUpdaionComplet.Visible = true;
                btnOk.Visible = true;
            }
            catch
            {
                frmMsgBox.Show(string.Format(MelvoLin.clsGlobalVariables.objclsGlobalVariables.myCultureInfo, LanguageResources.Resource.resErrUpdPrj, MelvoLin.clsGlobalVariables.objclsGlobalVariables.sCultureSymbol), frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
            }
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Builds the same main-or-beta connection string as UpdateDatabaseStructure and AddTable,
        /// from the ReleaseType setting.
        /// </summary>
        private string GetConnectionString()
        {
            string sConString = string.Empty;

            if (ConfigurationManager.AppSettings["ReleaseType"].ToString().ToLower() != "beta")
            {
                sConString = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + dir + "QMTR\\QMTR_DB.mdb;User Id=;Password=;";
            }
            else
            {
                sConString = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + dir + "QMTR\\QMTR_DB_BETA.mdb;User Id=;Password=;";
            }

            return sConString;
        }
    }
}
