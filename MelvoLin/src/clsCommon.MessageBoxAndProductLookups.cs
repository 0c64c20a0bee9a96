/*
 * Reads single values from the input, project, pricing and library databases through the shared
 * GetQueryValue and FillDataTable helpers, shows a reusable modal message box, and clears actuator
 * and pricing data when the selection changes. Most lookups build SQL text, take the first value
 * found, and return an empty string, false or zero when the query fails. The message box lives in
 * static fields: Show puts the text in lblMessage, BuildMessageBox sizes and lays out the form
 * from that text, the button and icon helpers fill it, and the click handlers store the choice in
 * msgBoxResult before closing the form, so Show can return it. The two clear methods pick table
 * names from the current product type and reset rows of clsAttributeInfo.dsLineItem in place.
 */
using System;
using System.Data.OleDb;
using System.Windows.Forms;
using System.Data;
using System.Drawing;

using C1.Win.C1Input;

namespace MelvoLin
{
    

    public partial class clsCommon
    {
        /// <summary>
        /// Looks up the pricing version for the brand in G_iBrandID, reading from the pricing
        /// connection. The query goes through the shared sql field, so that field still holds it
        /// afterwards. Any failure returns an empty string, and Convert.ToString also turns a null
        /// result into an empty string.
        /// </summary>
        public string GetPricingVersion()
        {
            sql = "";
            string iPricingVersion = "";

            try
            {
                sql = "SELECT Version FROM Version WHERE ProductBrandId = " + clsGlobalVariables.objclsGlobalVariables.G_iBrandID.ToString();

                iPricingVersion = Convert.ToString(GetQueryValue(sql, clsGlobalVariables.objclsGlobalVariables.sPricingConnString));
            }
            catch (Exception)
            {
            }

            return iPricingVersion;

        }

        /// <summary>
        /// Function for checking the table exist
        /// </summary>
        /// <param name="sTableName"></param>
        /// <param name="sCon"></param>
        /// <returns></returns>
        public bool IsTableExist(string sTableName, string sCon)
        {
            // Opens its own connection from sCon and asks the provider's schema for tables named
            // sTableName. The restriction array is catalog, schema and table name, so the two null
            // entries match any catalog and schema. One or more rows means the table exists. Any
            // failure, including a failed open, yields false, and the finally block closes the
            // connection and disposes the schema table on every path.
            bool bTableFlag = false;
            OleDbConnection objOLECon = new OleDbConnection();
            DataTable dtTable = null;

            try
            {
                objOLECon.ConnectionString = sCon;
                objOLECon.Open();
                dtTable = objOLECon.GetSchema("Tables", new string[] { null, null, sTableName });
                if (dtTable.Rows.Count > 0)
                    bTableFlag = true;
                else
                    bTableFlag = false;

                return bTableFlag;
            }
            catch (Exception)
            {
                return false;
            }
            finally
            {
                objOLECon.Close();
                if (dtTable != null)
                    dtTable.Dispose();
            }

        }



        /// <summary>
        /// Reads BuildDate from the Version table in the input database, not the pricing database
        /// that GetPricingVersion uses, and formats it as day, abbreviated month name and
        /// four-digit year, with the month name taken from the current culture. If the value cannot
        /// be converted to a date, the catch leaves the raw text already assigned, so unformatted
        /// text is returned. An empty value comes back unchanged.
        /// </summary>
        public string GetBuildDate()
        {
            string sBuildDate = "";

            try
            {
                sql = "SELECT BuildDate FROM Version";

                sBuildDate = GetQueryValue(sql, clsGlobalVariables.objclsGlobalVariables.sInputConnString).ToString();
                if (sBuildDate != "")
                {
                    sBuildDate = Convert.ToDateTime(sBuildDate).ToString("dd-MMM-yyyy");
                }
            }
            catch (Exception)
            {
            }
            return sBuildDate;
        }

        /// <summary>
        /// Get valve model based on vaveModelID id input
        /// </summary>
        /// <param name="iValveModelid"></param>
        /// <returns></returns>
        public string GetValveModel(int iValveModelid)
        {
            // Returns the ValveModel text of the first row whose ValveModelID matches and whose
            // CompanyID equals the current G_iBrandID. It returns an empty string when no row
            // matches or the query fails.
            string sSQL = "";
            string sValveModel = "";
            DataTable dtResult = new DataTable();
            try
            {
                sSQL = "SELECT ValveModel  FROM ValveModel_Ref WHERE ValveModelID = " + iValveModelid.ToString() + " AND CompanyID=" + clsGlobalVariables.objclsGlobalVariables.G_iBrandID.ToString();
                dtResult = FillDataTable(sSQL, clsGlobalVariables.objclsGlobalVariables.sInputConnString);

                if (dtResult != null && dtResult.Rows.Count > 0)
                {
                    sValveModel = dtResult.Rows[0]["ValveModel"].ToString();
                }
                dtResult = null;
            }
            catch (Exception)
            {
            }

            return sValveModel;
        }
        
        /// <summary>
        /// Get valve model based on vaveModelID id input
        /// </summary>
        /// <param name="iValveModelid"></param>
        /// <returns></returns>
        public string GetValveModelForProjectInfo(int iValveModelid)
        {
            // Does the same lookup as GetValveModel but without the CompanyID filter, so an ID
            // resolves regardless of the current brand. GetValveModelForProduct calls this form.
            string sSQL = "";
            string sValveModel = "";
            DataTable dtResult = new DataTable();

            try
            {
                sSQL = "SELECT ValveModel  FROM ValveModel_Ref WHERE ValveModelID = " + iValveModelid.ToString();
                dtResult = FillDataTable(sSQL, clsGlobalVariables.objclsGlobalVariables.sInputConnString);

                if (dtResult != null && dtResult.Rows.Count > 0)
                {
                    sValveModel = dtResult.Rows[0]["ValveModel"].ToString();
                }
                dtResult = null;
            }
            catch (Exception)
            {
            }

            return sValveModel;
        }


        // Function to Get Valve Model For Product
        public string GetValveModelForProduct(int iLineIndexId, int iProductTypeID)
        {
            // Resolves a line item's valve model in steps. The product type's TableName comes from
            // ProductType_Ref in the input database. That table in the project database then
            // supplies the stored ValveModel ID and ProductBrand for LineIndexId. Product type 109
            // skips all queries and returns SCV. For product type 106 the method returns the raw
            // ID text rather than a name. A failing query stops the remaining steps and returns
            // whatever was found so far.
            string sSQL = "";
            string sValveModel = "";
            string sValveModelId = "";
            string sTableName = "";
            string sBrandID = "";

            try
            {
                if (iProductTypeID != 109)
                {
                    sSQL = "SELECT TableName  FROM ProductType_Ref WHERE ProductTypeId = " + iProductTypeID.ToString();
                    sTableName = Convert.ToString(GetQueryValue(sSQL, clsGlobalVariables.objclsGlobalVariables.sInputConnString));

                    sSQL = "SELECT ValveModel  FROM " + sTableName + " WHERE LineIndexId = " + iLineIndexId.ToString();
                    // The ValveModel column holds an ID, kept as text for the checks below. An
                    // empty result becomes 0 before Convert.ToInt32, so a line with no stored
                    // model looks up ID 0 instead of throwing. A non-numeric value throws and
                    // lands in the catch.
                    sValveModelId = Convert.ToString(GetQueryValue(sSQL, clsGlobalVariables.objclsGlobalVariables.sProjectConnString));
                    //below condition is used to skip the valve model for C500N Product type
                    if (iProductTypeID != 106)
                        sValveModel = GetValveModelForProjectInfo(Convert.ToInt32(sValveModelId == "" ? "0" : sValveModelId));

                    // ProductBrand is read from the same line item row, so the override below
                    // tests the brand stored on the line rather than the current G_iBrandID.
                    sSQL = "SELECT ProductBrand  FROM " + sTableName + " WHERE LineIndexId = " + iLineIndexId.ToString();
                    sBrandID = Convert.ToString(GetQueryValue(sSQL, clsGlobalVariables.objclsGlobalVariables.sProjectConnString));

                    // A brand ID of 3 together with valve model ID 9 replaces the looked-up name
                    // with a fixed label. Both values are compared as text, so they must match
                    // these strings exactly.
                    if (sValveModelId == "9" && sBrandID == "3")
                        sValveModel = "2-Way (Heavy Duty)";
                }
                else
                    sValveModel = "SCV";
            }
            catch (Exception)
            {
            }

            // The 106 check sits outside the try, so it also applies after a failed query; in that
            // case the returned ID can be empty.
            if ((iProductTypeID == 106))
            {
                return sValveModelId;
            }
            else
            {
                return sValveModel;
            }
        }

        /// <summary>
        /// Get Product type ,table name based on description inputs
        /// </summary>
        /// <param name="sProductTypeDesc"></param>
        /// <returns></returns>
        public int GetProductTypeIdFromDescription(string sProductTypeDesc)
        {
            string strQry = string.Empty;
            int iProductTypeId = 0;
            try
            {
                // Uses an OleDb parameter. OleDb binds ? placeholders by position, so the
                // parameter's name does not matter, and a null description is sent as an empty
                // string. When no row matches, ExecuteScalar returns null and Convert.ToInt32
                // turns it into 0, the same value returned on any error, so 0 means not found.
                strQry = "SELECT ProductTypeId   FROM ProductType_Ref WHERE Description = ?";
                // The using blocks close and dispose the connection and command even when the
                // query throws.
                using (OleDbConnection objDescCon = new OleDbConnection(clsGlobalVariables.objclsGlobalVariables.sInputConnString))
                using (OleDbCommand objDescCmd = new OleDbCommand(strQry, objDescCon))
                {
                    objDescCmd.Parameters.AddWithValue("?", sProductTypeDesc ?? string.Empty);
                    objDescCon.Open();
                    iProductTypeId = Convert.ToInt32(objDescCmd.ExecuteScalar());
                }
            }
            catch (Exception)
            {
            }

            return iProductTypeId;
        }

        /// <summary>
        /// Works the reverse way from GetProductTypeIdFromDescription: returns the Description for
        /// a ProductTypeId from the input database. It returns an empty string when none is found
        /// or the query fails.
        /// </summary>
        public string GetProductTypeDescriptionFromId(int iProductTypeID)
        {
            string strQry = string.Empty;
            string sDesc = string.Empty;
            try
            {
                strQry = "SELECT Description  FROM ProductType_Ref WHERE ProductTypeId = " + iProductTypeID.ToString();
                sDesc = Convert.ToString(GetQueryValue(strQry, clsGlobalVariables.objclsGlobalVariables.sInputConnString));
            }
            catch (Exception)
            {
            }

            return sDesc;
        }

        /// <summary>
        /// Returns the TableName registered for a product type in ProductType_Ref.
        /// GetValveModelForProduct, GetBrandForProduct and GetStatusChars run the same query inline
        /// before reading the line item table. An unknown type or a failure gives an empty string.
        /// </summary>
        public string GetTableNameForProduct(int iProductTypeID)
        {
            string sSQL = "";
            string sTableName = "";

            try
            {
                sSQL = "SELECT TableName  FROM ProductType_Ref WHERE ProductTypeId = " + iProductTypeID.ToString();
                sTableName = Convert.ToString(GetQueryValue(sSQL, clsGlobalVariables.objclsGlobalVariables.sInputConnString));
            }
            catch (Exception)
            {
            }

            return sTableName;
        }

        /// <summary>
        /// Get Brand based on product input
        /// </summary>
        /// <param name="iLineIndexId"></param>
        /// <param name="iProductTypeID"></param>
        /// <returns></returns>
        public string GetBrandForProduct(int iLineIndexId, int iProductTypeID)
        {
            // Reads the ProductBrand ID stored on the line item's row in its product table and
            // passes it as text to GetBrandNameFromId. Product type 109 skips the lookups and
            // returns a fixed brand name. Any failure returns an empty string.
            string sSQL = "";
            string sBrand = "";
            string sBrandID = "";
            string sTableName = "";

            try
            {
                if (iProductTypeID != 109)
                {
                    sSQL = "SELECT TableName  FROM ProductType_Ref WHERE ProductTypeId = " + iProductTypeID.ToString();
                    sTableName = Convert.ToString(GetQueryValue(sSQL, clsGlobalVariables.objclsGlobalVariables.sInputConnString));

                    sSQL = "SELECT ProductBrand  FROM " + sTableName + " WHERE LineIndexId = " + iLineIndexId.ToString();
                    sBrandID = Convert.ToString(GetQueryValue(sSQL, clsGlobalVariables.objclsGlobalVariables.sProjectConnString));

                    sBrand = GetBrandNameFromId(sBrandID);
                }
                else
                    sBrand = "Contoso Valves";

            }
            catch (Exception)
            {
            }

            return sBrand;
        }

        /// <summary>
        /// Get status chars
        /// </summary>
        /// <param name="iLineIndexId"></param>
        /// <param name="iProductTypeID"></param>
        /// <returns></returns>
        public string GetStatusChars(int iLineIndexId, int iProductTypeID)
        {
            // Does the same two-step lookup as GetBrandForProduct, without the product type 109
            // shortcut. It gets the product type's table name from the input database, then the
            // StatusChars column of the LineIndexId row from the project database. It returns an
            // empty string when nothing is found or a query fails.
            string sSQL = "";
            string sStatusChars = "";
            string sTableName = "";
            try
            {

                sSQL = "SELECT TableName  FROM ProductType_Ref WHERE ProductTypeId = " + iProductTypeID.ToString();
                sTableName = Convert.ToString(GetQueryValue(sSQL, clsGlobalVariables.objclsGlobalVariables.sInputConnString));

                sSQL = "SELECT StatusChars  FROM " + sTableName + " WHERE LineIndexId = " + iLineIndexId.ToString();
                sStatusChars = Convert.ToString(GetQueryValue(sSQL, clsGlobalVariables.objclsGlobalVariables.sProjectConnString));

            }
            catch (Exception)
            {
            }

            return sStatusChars;
        }
        
        /// <summary>
        /// Function to Get the Default Value based on the parameter Passed
        /// </summary>
        /// <param name="sParamName"></param>
        /// <returns></returns>
        public string GetDefaultValue(string sParamName)
        {
            string sParamValue = string.Empty;

            try
            {
                // Reads AttributeValue for the named attribute from UserPreferences in the library
                // database, always for ProfileId 1. Single quotes in the name are doubled so the
                // name stays one SQL string literal; for example it's becomes it''s. A null name
                // is treated as empty. The shared sql field holds this query afterwards, and any
                // failure returns an empty string.
                sql = "SELECT u.AttributeValue from UserPreferences u  WHERE u.AttributeName='" + (sParamName ?? string.Empty).Replace("'", "''") + "' AND u.ProfileId=1";
                sParamValue = Convert.ToString(GetQueryValue(sql, clsGlobalVariables.objclsGlobalVariables.sLibraryConnString));
            }
            catch
            {
            }

            return sParamValue;
        }

        #region Message Functions

        #region Public Functions
        /// <summary>
        /// Makes sure the global settings instance exists, then applies fixed appearance settings
        /// to the static frmMsgBox and returns that same instance, not a new form. The Load handler
        /// attached here runs SetMsgBoxStyle when the form loads.
        /// </summary>
        public static C1.Win.C1Ribbon.C1RibbonForm GetForm()
        {
            if (clsGlobalVariables.objclsGlobalVariables == null)
                clsGlobalVariables.GetclsGlobalVariablesInstance();

            frmMsgBox.AccessibleRole = AccessibleRole.None;
            frmMsgBox.BackColor = Color.FromArgb(234, 237, 242);
            frmMsgBox.ClientSize = new Size(370, 137);
            frmMsgBox.FormBorderStyle = FormBorderStyle.FixedSingle;
            frmMsgBox.MaximizeBox = false;
            frmMsgBox.MinimizeBox = false;
            frmMsgBox.Name = "frmMsgBox";
            frmMsgBox.ShowIcon = false;
            frmMsgBox.ShowInTaskbar = false;
            frmMsgBox.VisualStyle = C1.Win.C1Ribbon.VisualStyle.Office2007Silver;
            frmMsgBox.Load += new System.EventHandler(frmMsgBox_Load);

            frmMsgBox.ResumeLayout(false);

            return frmMsgBox;
        }

        
        /// <summary>
        /// Sizes and lays out frmMsgBox for the text already in lblMessage, so callers must set
        /// lblMessage.Text first; both Show overloads do. It also resets msgBoxResult to Cancel,
        /// which is the value Show returns when the dialog is closed by the title bar instead of a
        /// button.
        /// </summary>
        private static void BuildMessageBox(string title)
        {
            GetForm();
           
            msgBoxResult = DialogResult.Cancel;
            int iHeight = lblMessage.Height;
            int iTextlen = lblMessage.Text.Length;
            int temp = 4;
            string stempText = lblMessage.Text;
 
            // Text longer than 40 characters that contains explicit line breaks is sized by a line
            // count. Other text is sized by its character count.
            if (iTextlen > 40 && lblMessage.Text.Contains("\r\n"))
            {
                int temp1 = 0;
                temp = 1;
                // temp starts at 1 and goes up by one each time the scan finds a line break less
                // than 38 characters ahead, or finds none while 40 or more characters remain; the
                // index then jumps past that point. The scan stops once no break is left and fewer
                // than 40 characters remain.
                for (int i = 0; i < iTextlen; i++)
                {
                    if (temp1 <= iTextlen - 2 && stempText.Length > 2)
                    {
                        stempText = lblMessage.Text.Substring(i);
                    }
                    temp1 = stempText.IndexOf("\r\n");

                    if (temp1 == -1 && stempText.Length < 40)
                    {
                        break;
                    }
                    else if (temp1 < 38)
                    {
                        temp++;
                        i = i + temp1 + 2;
                    }
                }

                // Each counted line adds 14 pixels to a base of 110; a count of 3 gives 3 * 14 +
                // 110 = 152.
                iHeight = temp * 14 + 110;
            }
            else
            {
                // Text under 160 characters gets a fixed height of 150. Longer text adds 10 pixels
                // for each full 40 characters: 200 characters give 200 / 40 = 5, and 5 * 10 + 150
                // = 200. Because of integer division, 230 characters give the same 200.
                if (iTextlen < 160)
                {
                    iHeight = 150;
                }
                else
                {
                    iHeight = (iTextlen / 40) * 10 + 150;
                }
            }
            // The same static form is reused for every message, so its controls are cleared and
            // the layout is rebuilt on each call.
            frmMsgBox.Controls.Clear();
            frmMsgBox.Text = title;
            frmMsgBox.Size = new Size(350, iHeight);
            frmMsgBox.StartPosition = FormStartPosition.CenterScreen;
            frmMsgBox.FormBorderStyle = FormBorderStyle.None;
            // With AutoSize on, the form can grow past the computed height to fit its contents, so
            // iHeight acts as a starting size.
            frmMsgBox.AutoSize = true;

            LayoutPanel.RowCount = 2;
            LayoutPanel.ColumnCount = 0;
            LayoutPanel.Dock = DockStyle.Fill;
            LayoutPanel.RowStyles.Add(new RowStyle(SizeType.Percent, 100));
            LayoutPanel.RowStyles.Add(new RowStyle(SizeType.Absolute, 50));

            LayoutPanel.Padding = new Padding(2, 15, 2, 2);
            LayoutPanel.AutoSize = true;

            lblMessage.Dock = DockStyle.Fill;
            lblMessage.Font = new Font("Verdana", 8, FontStyle.Regular);

            // A new FlowLayoutPanel is made for every message, so buttons from the previous
            // message go away with the old panel. Its right-to-left flow decides the button order.
            flpButtons = new FlowLayoutPanel();
            flpButtons.FlowDirection = FlowDirection.RightToLeft;
            flpButtons.Padding = new Padding(0, 5, 5, 0);
            flpButtons.Dock = DockStyle.Fill;
            flpButtons.BackColor = Color.FromArgb(234, 237, 242);
            
            tlpMessagePanel.BackColor = Color.FromArgb(234, 237, 242);
            tlpMessagePanel.Dock = DockStyle.Fill;
            tlpMessagePanel.ColumnCount = 2;
            tlpMessagePanel.RowCount = 0;
            tlpMessagePanel.Padding = new Padding(4, 5, 4, 4);
            // The icon sits in a fixed 50-pixel first column and the message fills the rest.
            // picIconType is added before lblMessage so that it takes the first cell.
            tlpMessagePanel.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 50));
            tlpMessagePanel.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100));
            tlpMessagePanel.Controls.Add(picIconType);
            tlpMessagePanel.Controls.Add(lblMessage);
            tlpMessagePanel.AutoSize = true;

            LayoutPanel.Controls.Clear();
            LayoutPanel.Controls.Add(tlpMessagePanel);
            LayoutPanel.Controls.Add(flpButtons);

            frmMsgBox.Controls.Add(LayoutPanel);

            frmMsgBox.FormBorderStyle = FormBorderStyle.FixedSingle;
        }

        #region System Message
        /// <summary>
        /// Builds the text for a standard message from msgFor, inserting sCaption where the message
        /// names an item. As a side effect it sets picIconType to the matching icon, which the
        /// second Show overload relies on because it never calls ShowIcons. For example, Required
        /// with the caption Email gives Email cannot be blank...!. A value with no case returns an
        /// empty string and leaves the previous icon in place.
        /// </summary>
        private static string GetMsgDesc(MsgFor msgFor, string sCaption)
        {
            string sMessage = "";

            switch (msgFor)
            {
                case MsgFor.AddDelete: //User cannot delete record
                    sMessage = "Delete is not Allowed in Add Mode...!";
                    picIconType.Image = MelvoLin.Properties.Resources.Msg_warning;

                    break;

                case MsgFor.CheckZero: //Cannot be Zero
                    sMessage = sCaption + " cannot be Zero...!";
                    picIconType.Image = MelvoLin.Properties.Resources.Msg_warning;
                    break;

                case MsgFor.DeleteQuestion: //Delete Confirmation
                    sMessage = "Are you sure you want to delete the selected " + sCaption + "?";
                    picIconType.Image = MelvoLin.Properties.Resources.Msg_question;
                    break;

                case MsgFor.Fordelete: //Cannot delete, atleast one saved record should be present
                    sMessage = "Cannot delete, \r\n Atleast one saved detail record should be present.";
                    picIconType.Image = MelvoLin.Properties.Resources.Msg_info;
                    break;

                case MsgFor.Duplicate: //Record Already Exists
                    sMessage = sCaption + " Already Exists...!";
                    picIconType.Image = MelvoLin.Properties.Resources.Msg_info;
                    break;

                case MsgFor.EmailRequired: // Email Address Not Specified
                    sMessage = "Email Address Not Specified..!";
                    picIconType.Image = MelvoLin.Properties.Resources.Msg_warning;
                    break;

                case MsgFor.FilePath: // File Path Not Specified
                    sMessage = "File Path Not Specified..!";
                    picIconType.Image = MelvoLin.Properties.Resources.Msg_warning;
                    break;

                case MsgFor.DetailRecordDelete: //Cannot Delete record, Detail record exists
                    sMessage = "Cannot Delete record, " + "Detail record exists in " + sCaption;
                    picIconType.Image = MelvoLin.Properties.Resources.Msg_info;
                    break;

                case MsgFor.Required: //Cannot be Blank
                    sMessage = sCaption + " cannot be blank...!";
                    picIconType.Image = MelvoLin.Properties.Resources.Msg_warning;
                    break;

                case MsgFor.SaveDtlRecord: //Atleast 1 record should be present in Details
                    sMessage ="Atleast one record should be available in the " + sCaption + " Details.";
                    picIconType.Image = MelvoLin.Properties.Resources.Msg_info;
                    break;

                case MsgFor.SaveQuestion: //Save Confirmation
                    sMessage = "Do you want to save the " + sCaption + "?";
                    picIconType.Image = MelvoLin.Properties.Resources.Msg_question;
                    break;

                case MsgFor.SelectRec: //Please Select A Record for Edit/Delete
                    sMessage = "Please Select a Record...!";
                    picIconType.Image = MelvoLin.Properties.Resources.Msg_info;
                    break;

                 case MsgFor.ValidDate: //Invalid Date
                    sMessage = "Please enter valid Date...!";
                    picIconType.Image = MelvoLin.Properties.Resources.Msg_info;
                    break;

                 case MsgFor.SaveSuccess: //Save Success
                    sMessage = sCaption + " Saved Successfully";
                    picIconType.Image = MelvoLin.Properties.Resources.Msg_success;
                    break;

                case MsgFor.DeleteSuccess: //Delete Success
                    sMessage = sCaption + " Deleted Successfully";
                    picIconType.Image = MelvoLin.Properties.Resources.Msg_success;
                    break;

                case MsgFor.SelectAtleastOne: // Select Atleast One 
                    sMessage ="Please Select Atleast One " + sCaption;
                    picIconType.Image = MelvoLin.Properties.Resources.Msg_info;
                    break;

                case MsgFor.AddSuccess: //Add Success
                    sMessage = sCaption + " Added Successfully";
                    picIconType.Image = MelvoLin.Properties.Resources.Msg_success;
                    break;

                case MsgFor.UpdateSuccess: //Modify Success
                    sMessage = sCaption + " Updated Successfully";
                    picIconType.Image = MelvoLin.Properties.Resources.Msg_success;
                    break;

                case MsgFor.ApplySuccess: //Applied Success
                    sMessage = sCaption + " Applied Successfully";
                    picIconType.Image = MelvoLin.Properties.Resources.Msg_success;
                    break;

                case MsgFor.NoLineAvailable:
                    sMessage = sCaption + " No Line Items Available";
                    picIconType.Image = MelvoLin.Properties.Resources.Msg_info;
                    break;

            }

            return sMessage;
        }
        #endregion


        #region Button Functions
        /// <summary>
        /// Each of these helpers creates a new button, wires its click handler and appends it to
        /// the current flpButtons. The btnOK, btnCancel, btnYes and btnNo fields keep the latest
        /// instance so SetMsgBoxStyle can style it.
        /// </summary>
        private static void ShowOKButton()
        {
            btnOK = new C1Button();
            btnOK.Text = "OK";
            btnOK.Size = new Size(80, 25);
            btnOK.Click += new EventHandler(btnOK_Click);
            flpButtons.Controls.Add(btnOK);
        }

        private static void ShowCancelButton()
        {
            btnCancel = new C1Button();
            btnCancel.Text = "Cancel";
            btnCancel.Size = new Size(80, 25);
            btnCancel.Click += new EventHandler(btnCancel_Click);
            flpButtons.Controls.Add(btnCancel);
        }

        private static void ShowYesButton()
        {
            btnYes = new C1Button();
            btnYes.Text = "Yes";
            btnYes.Size = new Size(80, 25);
            btnYes.Click += new EventHandler(btnYes_Click);
            flpButtons.Controls.Add(btnYes);
        }

        private static void ShowNoButton()
        {
            btnNo = new C1Button();
            btnNo.Text = "No";
            btnNo.Size = new Size(80, 25);
            btnNo.Click += new EventHandler(btnNo_Click);
            flpButtons.Controls.Add(btnNo);
        }

        /// <summary>
        /// Adds the buttons for MButtons. flpButtons flows right to left, so the first button added
        /// sits at the right edge: YesNo reads Yes, No from left to right, and YesNoCancel reads
        /// Yes, No, Cancel. A value without a case adds no button, which leaves only the title bar
        /// close, and that returns Cancel.
        /// </summary>
        private static void ShowButtons(Buttons MButtons)
        {
            switch ((int)MButtons)
            {
                case (int)Buttons.OK:
                    ShowOKButton();
                    break;
                case (int)Buttons.YesNo:                    
                    ShowNoButton();
                    ShowYesButton();
                    break;
                case (int)Buttons.YesNoCancel:
                    ShowCancelButton();
                    ShowNoButton();
                    ShowYesButton();
                    break;
            }
        }

        /// <summary>
        /// Sets picIconType for MIcon. A value without a case keeps whatever image was set before.
        /// </summary>
        private static void ShowIcons(Icons MIcon)
        {
            switch ((int)MIcon)
            {
                case (int)Icons.Error:
                    picIconType.Image = MelvoLin.Properties.Resources.Msg_error;       
                    break;
                case (int)Icons.Exclamation:
                    picIconType.Image = MelvoLin.Properties.Resources.Msg_warning;
                    break;
                case (int)Icons.Info:
                    picIconType.Image = MelvoLin.Properties.Resources.Msg_info;
                    break;
                case (int)Icons.Success:
                    picIconType.Image = MelvoLin.Properties.Resources.Msg_success;
                    break;
                case (int)Icons.Question:
                    picIconType.Image = MelvoLin.Properties.Resources.Msg_question;
                    break;
            }
        }
        #endregion

        #region New Password
        /// <summary>
        /// This Method is used to set to Default Password before upgrade
        /// </summary>
        public void setDefaultPassword(string sNewPass)
        {
            // Opens the exclusive library connection and runs an Access database engine ALTER
            // DATABASE PASSWORD statement. The first argument is the new password, and the second,
            // null, stands for the current password being empty. An OleDbException is caught and
            // ignored, and closeConnection runs in every case.
            try
            {
                OpenConnection(objclsGlobalVariables.sExclLibraryConnStr);
                cmd = new OleDbCommand("ALTER DATABASE PASSWORD " + sNewPass + " null", objOledbCon);
                cmd.ExecuteNonQuery();

            }
            catch (OleDbException)
            {
                //Error Mesage says Password cannot be changed because the database as open...
            }
            finally
            {
                closeConnection();
            }
        }
        #endregion

        // Get User Name From Project Info
        public string GetProjectInfoUserName()
        {
            // Reads UserName from PROJECTINFO in the project database with no WHERE clause. A null
            // or empty value, or any failure, gives an empty string.
            string sSQL = "";
            string sUserName = "";

            try
            {
                sSQL = "SELECT UserName FROM PROJECTINFO";
                sUserName = Convert.ToString(GetQueryValue(sSQL, clsGlobalVariables.objclsGlobalVariables.sProjectConnString));

                if (string.IsNullOrEmpty(sUserName))
                    sUserName = "";


            }
            catch
            {
                //Is Either Blank or Null, First Time When New Project is Opend
            }

            return sUserName;
        }

        

        #region Message Events
        /// <summary>
        /// Each click handler stores its DialogResult in the static msgBoxResult and closes
        /// frmMsgBox. That ends ShowDialog, so the waiting Show call returns the stored value.
        /// </summary>
        private static void btnOK_Click(object sender, EventArgs e)
        {
            msgBoxResult = DialogResult.OK;
            frmMsgBox.Close();                            
        }

        private static void btnCancel_Click(object sender, EventArgs e)
        {
            msgBoxResult = DialogResult.Cancel;
            frmMsgBox.Close();
        }

        private static void btnYes_Click(object sender, EventArgs e)
        {
            msgBoxResult = DialogResult.Yes;
            frmMsgBox.Close();
        }

        private static void btnNo_Click(object sender, EventArgs e)
        {
            msgBoxResult = DialogResult.No;
            frmMsgBox.Close();
        }
        #endregion

        #endregion

        #region Show MethodS

        /// <summary>
        /// Shows free text with the chosen buttons and icon. The text must be set before
        /// BuildMessageBox measures it, and the buttons must be added after BuildMessageBox creates
        /// the new flpButtons. ShowDialog blocks until a button handler or the title bar closes the
        /// form.
        /// </summary>
        public static DialogResult Show(string Message, Buttons MButtons, Icons MIcon)
        {
            lblMessage.Text = Message;
            BuildMessageBox(clsGlobalVariables.G_sAppTitle);  
            ShowButtons(MButtons);
            ShowIcons(MIcon);
            frmMsgBox.ShowDialog();
            
            return msgBoxResult;
        }

        /// <summary>
        /// Shows a standard message. GetMsgDesc supplies both the text and the icon, so no Icons
        /// argument is needed, and Caption fills in the item name inside the message.
        /// </summary>
        public static DialogResult Show(string Caption, Buttons MButtons, MsgFor msgFor)
        {
            lblMessage.Text = GetMsgDesc(msgFor,Caption );
            BuildMessageBox(clsGlobalVariables.G_sAppTitle);
            ShowButtons(MButtons);
            frmMsgBox.ShowDialog();
            
            return msgBoxResult;
        }
        #endregion

        /// <summary>
        /// Styling runs on Load, after Show has already created the buttons, so SetMsgBoxStyle
        /// finds and styles the current ones.
        /// </summary>
        private static void frmMsgBox_Load(object sender, System.EventArgs e)
        {
            SetMsgBoxStyle();
        }

        private static void SetMsgBoxStyle()
        {
            if (clsGlobalVariables.objclsGlobalVariables == null)
                clsGlobalVariables.GetclsGlobalVariablesInstance();

            // G_sStyleApplied is matched case-sensitively against Silver, Black and Blue, which
            // set the form style, one shared background color and the button style. Any other
            // value keeps these starting values: the Black form style, the Silver background color
            // and a Custom button style.
            C1.Win.C1Ribbon.VisualStyle msgVisualStyle = C1.Win.C1Ribbon.VisualStyle.Office2007Black;
            C1.Win.C1Input.VisualStyle butnVisualstyle = C1.Win.C1Input.VisualStyle.Custom;

            Color MsgColor = Color.FromArgb(234, 237, 242);
           
            if (clsGlobalVariables.objclsGlobalVariables.G_sStyleApplied == "Silver")
            {
                MsgColor = Color.FromArgb(234, 237, 242);
                msgVisualStyle = C1.Win.C1Ribbon.VisualStyle.Office2007Silver;
                butnVisualstyle = C1.Win.C1Input.VisualStyle.Office2007Silver;

            }
            else if (clsGlobalVariables.objclsGlobalVariables.G_sStyleApplied == "Black")
            {
                MsgColor = Color.FromArgb(227, 229, 233);
                msgVisualStyle = C1.Win.C1Ribbon.VisualStyle.Office2007Black;
                butnVisualstyle = C1.Win.C1Input.VisualStyle.Office2007Black;

            }
            else if (clsGlobalVariables.objclsGlobalVariables.G_sStyleApplied == "Blue")
            {
                MsgColor = Color.FromArgb(234, 241, 250);
                msgVisualStyle = C1.Win.C1Ribbon.VisualStyle.Office2007Blue;
                butnVisualstyle = C1.Win.C1Input.VisualStyle.Office2007Blue;

            }

            frmMsgBox.VisualStyle = msgVisualStyle;
            frmMsgBox.BackColor = MsgColor;
            flpButtons.BackColor = MsgColor;
            LayoutPanel.BackColor = MsgColor;
            tlpMessagePanel.BackColor = MsgColor;
            
            // A button field is null until the first button of that kind has been created, so each
            // one is checked before styling.
            if (btnOK != null)
            {
                btnOK.VisualStyle = butnVisualstyle;
            }
            if (btnYes != null)
            {
                btnYes.VisualStyle = butnVisualstyle;
            }
            if (btnNo != null)
            {
                btnNo.VisualStyle = butnVisualstyle;
            }
            if (btnCancel != null)
            {
                btnCancel.VisualStyle = butnVisualstyle;
            }
        }
        #endregion

        /// <summary>
        /// This function is used to Validate characters that are sent to the report header. Only Special Characters 
        /// </summary>
        /// <param name="iASCII">ASCII value of a Special Character </param>
        public bool ValidateForSpecialCharacters(int iASCII)
        {
            bool isValid = false;

            // Returns true when iASCII equals one of the codes in the second column of
            // Special_Char. For example, 35 matches the # row and returns true, while 65 matches
            // nothing and returns false. The inner loop only reads column 1, the code column, so
            // the character column is never compared.
            string[,] Special_Char = new string[,] { { "!", "33" }, { "#", "35" }, { "$", "36" }, { "%", "37" }, { "&", "38" }, { "*", "42" }, { "<", "60" }, { ">", "62" }, { "?", "63" }, { "^", "94" } };

            int iMax = Convert.ToInt32(Special_Char.GetUpperBound(0));

            for (byte i = 0; i <= iMax; i++)
            {
                for (byte j = 1; j <= 1; j++)
                {
                    string sASCII = Special_Char[i, j].ToString();

                    if (iASCII == Convert.ToInt32(sASCII))
                    {
                        isValid = true;
                        Special_Char = null;

                        return true;
                    }
                }
            }
            Special_Char = null;
            return isValid;
        }

        /// <summary>
        /// This function is used to Validate characters that are sent to the report header. Only Special Characters F9 report header
        /// </summary>
        /// <param name="sText"> Special Character i.e "!", "#", "$", "%", "&amp;", "*", "&lt;", "&gt;", "?", "^"  </param>
        public bool ValidateForSpecialCharacters(string sText)
        {
            bool isValid = false;

            // Returns true as soon as sText contains any of the listed characters. For example,
            // Line#2 stops at # and returns true, while text with none of them returns false after
            // all ten are checked. sText must not be null, because Contains throws on a null
            // string and nothing here catches it.
            string[] Special_Char = new string[] { "!", "#", "$", "%", "&", "*", "<", ">", "?", "^"};

            int iMax = Convert.ToInt32(Special_Char.GetUpperBound(0));

            for (byte i = 0; i <= iMax; i++)
            {
                string sChar = Special_Char[i].ToString();
                if (sText.Contains(sChar))
                {
                    isValid = true;
                    Special_Char = null;

                    return true;
                }
            }
            Special_Char = null;
            return isValid;
        }


        #region GetGuageNewDispUnit
        public string GetGuageNewDispUnit(string sUnit)
        {
            string sNewDispUnit = "";

            // Maps a pressure unit to its gauge display form: each listed absolute or gauge
            // spelling, plain or bracketed, maps to the gauge unit of the same family, and Atm
            // maps to psi g. Matching is case-sensitive apart from the two Atm spellings. Any
            // other value, including null, falls to the default psi g; for example bar[a] gives
            // bar g, but Bar g gives psi g.
            switch (sUnit)
            {
                case "Atm":
                case "atm":
                    sNewDispUnit = "psi g";
                    break;
                case "psi g":
                    sNewDispUnit = "psi g";
                    break;
                //For Gauge Pressure Changed A to G
                case "psi a":
                    sNewDispUnit = "psi g";
                    break;

                case "kgf/cm2 g":
                case "kg/cm²[g]":
                    sNewDispUnit = "kgf/cm2 g";
                    break;

                case "kgf/cm2 a":
                case "kg/cm²[a]":
                    sNewDispUnit = "kgf/cm2 g";
                    break;

                case "kPa a":
                case "kPa[a]":
                    sNewDispUnit = "kPa g";
                    break;

                case "kPa g":
                case "kPa[g]":
                    sNewDispUnit = "kPa g";
                    break;

                case "MPa g":
                case "MPa[g]":
                    sNewDispUnit = "MPa g";
                    break;

                case "MPa a":
                case "MPa[a]":
                    sNewDispUnit = "MPa g";
                    break;

                case "bar a":
                case "bar[a]":
                    sNewDispUnit = "bar g";
                    break;

                case "bar g":
                case "bar[g]":
                    sNewDispUnit = "bar g";
                    break;

                default:
                    sNewDispUnit = "psi g";
                    break;
            }

            return sNewDispUnit;
        } 
        #endregion

        #region OnSelectionChange Functions

        /// <summary>
        /// Call from btnProj_Click
        /// </summary>
        public void ClearActDataSetOnSelIni()
        {
            try
            {
                string sActuatorName = string.Empty;

                // The test reads as product type 101 or 108, or product type 102 when
                // G_bIsControlValveWithProduct is set; these use the table named by sActuator.
                // Product type 102 without that flag uses sDSHActuator. Other types get no name
                // assigned.
                if (!((clsGlobalVariables.objclsGlobalVariables.G_iProductType != 101) && (clsGlobalVariables.objclsGlobalVariables.G_iProductType != 108)) ||    //For Pneumatic Actuator for direct Pressure Reducing valves
                    (clsGlobalVariables.objclsGlobalVariables.G_iProductType == 102 && clsGlobalVariables.objclsGlobalVariables.G_bIsControlValveWithProduct))
                {
                    sActuatorName = clsGlobalVariables.objclsGlobalVariables.sActuator;

                }
                else if (clsGlobalVariables.objclsGlobalVariables.G_iProductType == 102)
                {
                    sActuatorName = clsGlobalVariables.objclsGlobalVariables.sDSHActuator;
                }

                // The table must exist and have rows. The first row's ShutOff, TrimSize,
                // ValveSize, Stroke and ActType are set to 0, and G_bActuatorChanged is set to
                // true.
                if (clsAttributeInfo.dsLineItem.Tables[sActuatorName] != null && clsAttributeInfo.dsLineItem.Tables[sActuatorName].Rows.Count > 0)
                {
                    //&& Make sure to set ShutOff / TrimSize / ValveSize to Zero
                    clsAttributeInfo.dsLineItem.Tables[sActuatorName].Rows[0]["ShutOff"] = 0;
                    clsAttributeInfo.dsLineItem.Tables[sActuatorName].Rows[0]["TrimSize"] = 0;
                    clsAttributeInfo.dsLineItem.Tables[sActuatorName].Rows[0]["ValveSize"] = 0;
                    clsAttributeInfo.dsLineItem.Tables[sActuatorName].Rows[0]["Stroke"] = 0;
                    clsAttributeInfo.dsLineItem.Tables[sActuatorName].Rows[0]["ActType"] = 0;

                    clsGlobalVariables.objclsGlobalVariables.G_bActuatorChanged = true;

                    foreach (DataRow dsRow in clsAttributeInfo.dsLineItem.Tables[sActuatorName].Rows)
                    {
                        // Every row is then reset column by column from index 2, which skips the
                        // first two columns. ActService and ShuttOffDeltaP are also skipped,
                        // matched by Caption, which equals the column name unless a caption was
                        // set. The value's runtime type picks the reset: strings become empty,
                        // Int16, Int32 and double become 0, bool becomes false, and anything else,
                        // including DBNull, stays as it is.
                        for (byte iCount = 2; iCount < clsAttributeInfo.dsLineItem.Tables[sActuatorName].Columns.Count; iCount++)
                        {
                            //Below Condition is Modified/Added to Avoid Default Act Service chosen at the action Screen
                            if (!clsAttributeInfo.dsLineItem.Tables[sActuatorName].Columns[iCount].Caption.Equals("ActService") &&
                                !clsAttributeInfo.dsLineItem.Tables[sActuatorName].Columns[iCount].Caption.Equals("ShuttOffDeltaP"))
                            {
                                if (dsRow[iCount].GetType() == typeof(string))
                                    dsRow[iCount] = string.Empty;
                                else if (dsRow[iCount].GetType() == typeof(Int16))
                                    dsRow[iCount] = 0;
                                else if (dsRow[iCount].GetType() == typeof(Int32))
                                    dsRow[iCount] = 0;
                                else if (dsRow[iCount].GetType() == typeof(double))
                                    dsRow[iCount] = 0;
                                else if (dsRow[iCount].GetType() == typeof(bool))
                                    dsRow[iCount] = false;
                            }
                        }
                    }
                }
                
            }
            catch (Exception ex)
            {
                // Any exception is shown to the user in a MessageBox with the error title and is
                // not passed on to the caller.
                MessageBox.Show(ex.Message, clsGlobalVariables.objclsGlobalVariables.G_sErrorTitle);
            }
        }


        public void ClearPricingDetails()
        {
            try
            {
                string sPRICINGHDR = null;
                string sPricing = null;

                // Picks the pricing header and pricing detail table names using the same product
                // type test as ClearActDataSetOnSelIni. Types 106 and 107 each have their own pair
                // of names, and any other type leaves both names null.
                if (!((clsGlobalVariables.objclsGlobalVariables.G_iProductType != 101) && (clsGlobalVariables.objclsGlobalVariables.G_iProductType != 108)) ||    //For Pneumatic Actuator for direct Pressure Reducing valves
                     (clsGlobalVariables.objclsGlobalVariables.G_iProductType == 102 && clsGlobalVariables.objclsGlobalVariables.G_bIsControlValveWithProduct))
                {
                    sPRICINGHDR = clsGlobalVariables.objclsGlobalVariables.sPRICINGHDR;
                    sPricing = clsGlobalVariables.objclsGlobalVariables.sPricing;
                }
                else if (clsGlobalVariables.objclsGlobalVariables.G_iProductType == 102)
                {
                    sPRICINGHDR = clsGlobalVariables.objclsGlobalVariables.sDSHPRICINGHDR;
                    sPricing = clsGlobalVariables.objclsGlobalVariables.sDSHPricing;
                }
                else if (clsGlobalVariables.objclsGlobalVariables.G_iProductType == 106)
                {
                    sPRICINGHDR = clsGlobalVariables.objclsGlobalVariables.sNCPRICINGHDR;
                    sPricing = clsGlobalVariables.objclsGlobalVariables.sNCPRICING;
                }
                else if (clsGlobalVariables.objclsGlobalVariables.G_iProductType == 107)
                {
                    sPRICINGHDR = clsGlobalVariables.objclsGlobalVariables.sHSRVPPRICINGHDR;
                    sPricing = clsGlobalVariables.objclsGlobalVariables.sHSRVPPricing;
                }

                // Both tables must exist before anything is reset. The header must have a first
                // row; without one, Rows[0] throws and the catch reports it. The totals are
                // written as the string 0, which the DataTable converts when a column is numeric.
                if (clsAttributeInfo.dsLineItem.Tables[sPRICINGHDR] != null && clsAttributeInfo.dsLineItem.Tables[sPricing] != null)
                {
                    clsAttributeInfo.dsLineItem.Tables[sPRICINGHDR].Rows[0]["ChargeTotal"] = "0";
                    clsAttributeInfo.dsLineItem.Tables[sPRICINGHDR].Rows[0]["OtherAdderTotal"] = "0";
                    clsAttributeInfo.dsLineItem.Tables[sPRICINGHDR].Rows[0]["TotalUnitPrice"] = "0";
                    clsAttributeInfo.dsLineItem.Tables[sPRICINGHDR].Rows[0]["DiscountedUnitPrice"] = "0";
                    clsAttributeInfo.dsLineItem.Tables[sPRICINGHDR].Rows[0]["TotalNetPrice"] = "0";
                    clsAttributeInfo.dsLineItem.Tables[sPRICINGHDR].Rows[0]["LineTotalPrice"] = "0";
                    clsAttributeInfo.dsLineItem.Tables[sPRICINGHDR].Rows[0]["Discount"] = "0";
                    clsAttributeInfo.dsLineItem.Tables[sPRICINGHDR].Rows[0]["ConvertedTotalNetPrice"] = "0";
                    // Markup is reset only when the header table has that column, so headers
                    // without it still work.
                    if (clsAttributeInfo.dsLineItem.Tables[sPRICINGHDR].Columns.Contains("Markup"))
                    {
                        clsAttributeInfo.dsLineItem.Tables[sPRICINGHDR].Rows[0]["Markup"] = "0";
                    }

                    // The detail pricing rows are removed entirely rather than zeroed.
                    clsAttributeInfo.dsLineItem.Tables[sPricing].Rows.Clear();

                }
                sPRICINGHDR = null;
                sPricing = null;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, clsGlobalVariables.objclsGlobalVariables.G_sErrorTitle);
            }
        }
        #endregion
    }
}
