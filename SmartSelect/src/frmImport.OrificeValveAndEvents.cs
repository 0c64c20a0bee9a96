using System;
using System.Data;
using System.Data.OleDb;
using System.Drawing;
using System.IO;
using System.Web;
using System.Web.UI;
using System.Windows.Forms;
using System.Xml.Schema;

using C1.Win.C1Input;
using C1.Win.C1TrueDBGrid;
using C1.Win.C1Ribbon;
using SmartSelect.Classes;
using SmartSelect.Common;
using MelvoLin;

namespace SmartSelect
{
    /// <summary>
    /// This Form is used to Import the Saved Project and import line items between projects
    /// connstr is used for project connection string
    /// sQuery and sInsert are used to form the sql query
    /// objTrans is used for OleDb Transaction
    /// </summary>

    public partial class frmImport : C1RibbonForm
    {
        #region Functions
        /// <summary>
        /// This function loads Service Conditions for the selected Line Item into Sizing Project.
        /// </summary>
        /// <param name="dtServCond_Oriv"></param>
        /// <param name="sSelLineItem"></param>
        /// <param name="iResGuid"></param>
        /// <param name="iNewLid"></param>
        /// <param name="iNewLineIndexId"></param>
        private bool LoadServiceCond_OrifiValve(DataTable dtServCond_Oriv, string sSelLineItem, int iResGuid, int iNewLid, int iNewLineIndexId)
        {
            string sFilterEx = "LineIndexId in(" + sSelLineItem + ")";
            DataRow[] dr = dtServCond_Oriv.Select(sFilterEx);
            foreach (DataRow drServCond_Oriv in dr)
            {
                iNewLineId = iNewLid;

                System.Globalization.CultureInfo ciPrevCulture = System.Threading.Thread.CurrentThread.CurrentCulture;
                System.Threading.Thread.CurrentThread.CurrentCulture = System.Globalization.CultureInfo.InvariantCulture;
                try
                {
                sInsert = "INSERT INTO SERVICECONDITION_ORIFICEVALVE " +
                "(" + dtServCond_Oriv.Columns["LineIndexId"].ColumnName + "," + dtServCond_Oriv.Columns["Lineid"].ColumnName + "," + dtServCond_Oriv.Columns["Revision"].ColumnName + "," + dtServCond_Oriv.Columns["MinInletPress"].ColumnName + "," +
                dtServCond_Oriv.Columns["NormInletPress"].ColumnName + "," + dtServCond_Oriv.Columns["MaxInletPress"].ColumnName + "," + dtServCond_Oriv.Columns["OtherInletPress"].ColumnName + "," + dtServCond_Oriv.Columns["ShutOffInletPress"].ColumnName + "," +
                dtServCond_Oriv.Columns["MinOutletPress"].ColumnName + "," + dtServCond_Oriv.Columns["NormOutletPress"].ColumnName + "," + dtServCond_Oriv.Columns["MaxOutletPress"].ColumnName + "," + dtServCond_Oriv.Columns["OtherOutletPress"].ColumnName + "," +
                dtServCond_Oriv.Columns["ShutOffOutletPress"].ColumnName + "," + dtServCond_Oriv.Columns["MinPressDrop"].ColumnName + "," + dtServCond_Oriv.Columns["NormPressDrop"].ColumnName + "," + dtServCond_Oriv.Columns["MaxPressDrop"].ColumnName + "," +
                dtServCond_Oriv.Columns["OtherPressDrop"].ColumnName + "," + dtServCond_Oriv.Columns["ShutOffPressDrop"].ColumnName + "," + dtServCond_Oriv.Columns["MinRequiredCV"].ColumnName + "," + dtServCond_Oriv.Columns["NormRequiredCV"].ColumnName + "," +
                dtServCond_Oriv.Columns["MaxRequiredCV"].ColumnName + "," + dtServCond_Oriv.Columns["OtherRequiredCV"].ColumnName + "," + dtServCond_Oriv.Columns["ShutOffRequiredCV"].ColumnName + "," + dtServCond_Oriv.Columns["MinTravel"].ColumnName + "," +
                dtServCond_Oriv.Columns["NormTravel"].ColumnName + "," + dtServCond_Oriv.Columns["MaxTravel"].ColumnName + "," + dtServCond_Oriv.Columns["OtherTravel"].ColumnName + "," + dtServCond_Oriv.Columns["ShutOffTravel"].ColumnName + "," +
                dtServCond_Oriv.Columns["MinSoundLVL"].ColumnName + "," + dtServCond_Oriv.Columns["NormSoundLVL"].ColumnName + "," + dtServCond_Oriv.Columns["MaxSoundLVL"].ColumnName + "," + dtServCond_Oriv.Columns["OtherSoundLVL"].ColumnName + "," +
                dtServCond_Oriv.Columns["ShutOffSoundLVL"].ColumnName + "," + dtServCond_Oriv.Columns["MinCalcVelocity"].ColumnName + "," + dtServCond_Oriv.Columns["NormCalcVelocity"].ColumnName + "," + dtServCond_Oriv.Columns["MaxCalcVelocity"].ColumnName + "," +
                dtServCond_Oriv.Columns["OtherCalcVelocity"].ColumnName + "," + dtServCond_Oriv.Columns["ShutOffCalcVelocity"].ColumnName + "," + dtServCond_Oriv.Columns["Warning1"].ColumnName + "," + dtServCond_Oriv.Columns["Warning2"].ColumnName + "," +
                dtServCond_Oriv.Columns["Warning3"].ColumnName + "," + dtServCond_Oriv.Columns["Warning4"].ColumnName + "," + dtServCond_Oriv.Columns["Warning5"].ColumnName + "," + dtServCond_Oriv.Columns["Recommendation1"].ColumnName + "," +
                dtServCond_Oriv.Columns["Recommendation2"].ColumnName + "," + dtServCond_Oriv.Columns["Recommendation3"].ColumnName + "," + dtServCond_Oriv.Columns["Recommendation4"].ColumnName + "," + dtServCond_Oriv.Columns["Recommendation5"].ColumnName + "," +
                dtServCond_Oriv.Columns["MinInletVelocity"].ColumnName + "," + dtServCond_Oriv.Columns["NormInletVelocity"].ColumnName + "," + dtServCond_Oriv.Columns["MaxInletVelocity"].ColumnName + "," + dtServCond_Oriv.Columns["OtherInletVelocity"].ColumnName + "," +
                dtServCond_Oriv.Columns["ShutOffInletVelocity"].ColumnName + "," + dtServCond_Oriv.Columns["MinBodyVelocity"].ColumnName + "," + dtServCond_Oriv.Columns["NormBodyVelocity"].ColumnName + "," + dtServCond_Oriv.Columns["MaxBodyVelocity"].ColumnName + "," +
                dtServCond_Oriv.Columns["OtherBodyVelocity"].ColumnName + "," + dtServCond_Oriv.Columns["ShutOffBodyVelocity"].ColumnName + "," + dtServCond_Oriv.Columns["MinOutletVelocity"].ColumnName + "," + dtServCond_Oriv.Columns["NormOutletVelocity"].ColumnName + "," +
                dtServCond_Oriv.Columns["MaxOutletVelocity"].ColumnName + "," + dtServCond_Oriv.Columns["OtherOutletVelocity"].ColumnName + "," + dtServCond_Oriv.Columns["ShutOffOutletVelocity"].ColumnName + "," + dtServCond_Oriv.Columns["MinMachNo"].ColumnName + "," +
                dtServCond_Oriv.Columns["NormMachNo"].ColumnName + "," + dtServCond_Oriv.Columns["MaxMachNo"].ColumnName + "," + dtServCond_Oriv.Columns["OtherMachNo"].ColumnName + "," + dtServCond_Oriv.Columns["ShutOffMachNo"].ColumnName + "," +
                dtServCond_Oriv.Columns["MinFlowCondition"].ColumnName + "," + dtServCond_Oriv.Columns["NormFlowCondition"].ColumnName + "," + dtServCond_Oriv.Columns["MaxFlowCondition"].ColumnName + "," + dtServCond_Oriv.Columns["OtherFlowCondition"].ColumnName + "," +
                dtServCond_Oriv.Columns["ShutOffFlowCondition"].ColumnName + "," + dtServCond_Oriv.Columns["MinXT"].ColumnName + "," + dtServCond_Oriv.Columns["NormXT"].ColumnName + "," + dtServCond_Oriv.Columns["MaxXT"].ColumnName + "," +
                dtServCond_Oriv.Columns["OtherXT"].ColumnName + "," + dtServCond_Oriv.Columns["ShutOffXT"].ColumnName + ") " +
                "VALUES " +
                "(" + iNewLineIndexId.ToString() + "," + iNewLineId.ToString() + "," + 0.ToString() + "," + (drServCond_Oriv["MinInletPress"].ToString() != "" ? drServCond_Oriv["MinInletPress"].ToString() : "null") + "," +
                (drServCond_Oriv["NormInletPress"].ToString() != "" ? drServCond_Oriv["NormInletPress"].ToString() : "null") + "," + (drServCond_Oriv["MaxInletPress"].ToString() != "" ? drServCond_Oriv["MaxInletPress"].ToString() : "null") + "," +
                (drServCond_Oriv["OtherInletPress"].ToString() != "" ? drServCond_Oriv["OtherInletPress"].ToString() : "null") + "," + (drServCond_Oriv["ShutOffInletPress"].ToString() != "" ? drServCond_Oriv["ShutOffInletPress"].ToString() : "null") + "," +
                (drServCond_Oriv["MinOutletPress"].ToString() != "" ? drServCond_Oriv["MinOutletPress"].ToString() : "null") + "," + (drServCond_Oriv["NormOutletPress"].ToString() != "" ? drServCond_Oriv["NormOutletPress"].ToString() : "null") + "," +
                (drServCond_Oriv["MaxOutletPress"].ToString() != "" ? drServCond_Oriv["MaxOutletPress"].ToString() : "null") + "," + (drServCond_Oriv["OtherOutletPress"].ToString() != "" ? drServCond_Oriv["OtherOutletPress"].ToString() : "null") + "," +
                (drServCond_Oriv["ShutOffOutletPress"].ToString() != "" ? drServCond_Oriv["ShutOffOutletPress"].ToString() : "null") + "," + (drServCond_Oriv["MinPressDrop"].ToString() != "" ? drServCond_Oriv["MinPressDrop"].ToString() : "null") + "," +
                (drServCond_Oriv["NormPressDrop"].ToString() != "" ? drServCond_Oriv["NormPressDrop"].ToString() : "null") + "," + (drServCond_Oriv["MaxPressDrop"].ToString() != "" ? drServCond_Oriv["MaxPressDrop"].ToString() : "null") + "," +
                (drServCond_Oriv["OtherPressDrop"].ToString() != "" ? drServCond_Oriv["OtherPressDrop"].ToString() : "null") + "," + (drServCond_Oriv["ShutOffPressDrop"].ToString() != "" ? drServCond_Oriv["ShutOffPressDrop"].ToString() : "null") + "," +
                (drServCond_Oriv["MinRequiredCV"].ToString() != "" ? drServCond_Oriv["MinRequiredCV"].ToString() : "null") + "," + (drServCond_Oriv["NormRequiredCV"].ToString() != "" ? drServCond_Oriv["NormRequiredCV"].ToString() : "null") + "," +
                (drServCond_Oriv["MaxRequiredCV"].ToString() != "" ? drServCond_Oriv["MaxRequiredCV"].ToString() : "null") + "," + (drServCond_Oriv["OtherRequiredCV"].ToString() != "" ? drServCond_Oriv["OtherRequiredCV"].ToString() : "null") + "," +
                (drServCond_Oriv["ShutOffRequiredCV"].ToString() != "" ? drServCond_Oriv["ShutOffRequiredCV"].ToString() : "null") + ",'" + (drServCond_Oriv["MinTravel"].ToString() != "" ? drServCond_Oriv["MinTravel"].ToString().Replace("'", "''") : "") +
                "','" + (drServCond_Oriv["NormTravel"].ToString() != "" ? drServCond_Oriv["NormTravel"].ToString().Replace("'", "''") : "") + "','" + (drServCond_Oriv["MaxTravel"].ToString() != "" ? drServCond_Oriv["MaxTravel"].ToString().Replace("'", "''") : "") + "','" +
                (drServCond_Oriv["OtherTravel"].ToString() != "" ? drServCond_Oriv["OtherTravel"].ToString().Replace("'", "''") : "") + "','" + (drServCond_Oriv["ShutOffTravel"].ToString() != "" ? drServCond_Oriv["ShutOffTravel"].ToString().Replace("'", "''") : "") +
                "','" + (drServCond_Oriv["MinSoundLVL"].ToString() != "" ? drServCond_Oriv["MinSoundLVL"].ToString().Replace("'", "''") : "") + "','" + (drServCond_Oriv["NormSoundLVL"].ToString() != "" ? drServCond_Oriv["NormSoundLVL"].ToString().Replace("'", "''") : "") +
                "','" + (drServCond_Oriv["MaxSoundLVL"].ToString() != "" ? drServCond_Oriv["MaxSoundLVL"].ToString().Replace("'", "''") : "") + "','" + (drServCond_Oriv["OtherSoundLVL"].ToString() != "" ? drServCond_Oriv["OtherSoundLVL"].ToString().Replace("'", "''") : "") +
                "','" + (drServCond_Oriv["ShutOffSoundLVL"].ToString() != "" ? drServCond_Oriv["ShutOffSoundLVL"].ToString().Replace("'", "''") : "") + "','" + (drServCond_Oriv["MinCalcVelocity"].ToString() != "" ? drServCond_Oriv["MinCalcVelocity"].ToString().Replace("'", "''") : "") +
                "','" + (drServCond_Oriv["NormCalcVelocity"].ToString() != "" ? drServCond_Oriv["NormCalcVelocity"].ToString().Replace("'", "''") : "") + "','" + (drServCond_Oriv["MaxCalcVelocity"].ToString() != "" ? drServCond_Oriv["MaxCalcVelocity"].ToString().Replace("'", "''") : "") +
                "','" + (drServCond_Oriv["OtherCalcVelocity"].ToString() != "" ? drServCond_Oriv["OtherCalcVelocity"].ToString().Replace("'", "''") : "") + "','" + (drServCond_Oriv["ShutOffCalcVelocity"].ToString() != "" ? drServCond_Oriv["ShutOffCalcVelocity"].ToString().Replace("'", "''") : "") +
                "','" + (drServCond_Oriv["Warning1"].ToString() != "" ? drServCond_Oriv["Warning1"].ToString().Replace("'", "''") : "") + "','" + (drServCond_Oriv["Warning2"].ToString() != "" ? drServCond_Oriv["Warning2"].ToString().Replace("'", "''") : "") +
                "','" + (drServCond_Oriv["Warning3"].ToString() != "" ? drServCond_Oriv["Warning3"].ToString().Replace("'", "''") : "") + "','" + (drServCond_Oriv["Warning4"].ToString() != "" ? drServCond_Oriv["Warning4"].ToString().Replace("'", "''") : "") +
                "','" + (drServCond_Oriv["Warning5"].ToString() != "" ? drServCond_Oriv["Warning5"].ToString().Replace("'", "''") : "") + "','" + (drServCond_Oriv["Recommendation1"].ToString() != "" ? drServCond_Oriv["Recommendation1"].ToString().Replace("'", "''") : "") +
                "','" + (drServCond_Oriv["Recommendation2"].ToString() != "" ? drServCond_Oriv["Recommendation2"].ToString().Replace("'", "''") : "") + "','" + (drServCond_Oriv["Recommendation3"].ToString() != "" ? drServCond_Oriv["Recommendation3"].ToString().Replace("'", "''") : "") +
                "','" + (drServCond_Oriv["Recommendation4"].ToString() != "" ? drServCond_Oriv["Recommendation4"].ToString().Replace("'", "''") : "") + "','" + (drServCond_Oriv["Recommendation5"].ToString() != "" ? drServCond_Oriv["Recommendation5"].ToString().Replace("'", "''") : "") + "'," +
                (drServCond_Oriv["MinInletVelocity"].ToString() != "" ? drServCond_Oriv["MinInletVelocity"].ToString() : "null") + "," + (drServCond_Oriv["NormInletVelocity"].ToString() != "" ? drServCond_Oriv["NormInletVelocity"].ToString() : "null") + "," +
                (drServCond_Oriv["MaxInletVelocity"].ToString() != "" ? drServCond_Oriv["MaxInletVelocity"].ToString() : "null") + "," + (drServCond_Oriv["OtherInletVelocity"].ToString() != "" ? drServCond_Oriv["OtherInletVelocity"].ToString() : "null") + "," +
                (drServCond_Oriv["ShutOffInletVelocity"].ToString() != "" ? drServCond_Oriv["ShutOffInletVelocity"].ToString() : "null") + "," + (drServCond_Oriv["MinBodyVelocity"].ToString() != "" ? drServCond_Oriv["MinBodyVelocity"].ToString() : "null") +
                "," + (drServCond_Oriv["NormBodyVelocity"].ToString() != "" ? drServCond_Oriv["NormBodyVelocity"].ToString() : "null") + "," + (drServCond_Oriv["MaxBodyVelocity"].ToString() != "" ? drServCond_Oriv["MaxBodyVelocity"].ToString() : "null") + "," +
                (drServCond_Oriv["OtherBodyVelocity"].ToString() != "" ? drServCond_Oriv["OtherBodyVelocity"].ToString() : "null") + "," + (drServCond_Oriv["ShutOffBodyVelocity"].ToString() != "" ? drServCond_Oriv["ShutOffBodyVelocity"].ToString() : "null") +
                "," + (drServCond_Oriv["MinOutletVelocity"].ToString() != "" ? drServCond_Oriv["MinOutletVelocity"].ToString() : "null") + "," + (drServCond_Oriv["NormOutletVelocity"].ToString() != "" ? drServCond_Oriv["NormOutletVelocity"].ToString() : "null") + "," +
                (drServCond_Oriv["MaxOutletVelocity"].ToString() != "" ? drServCond_Oriv["MaxOutletVelocity"].ToString() : "null") + "," + (drServCond_Oriv["OtherOutletVelocity"].ToString() != "" ? drServCond_Oriv["OtherOutletVelocity"].ToString() : "null") +
                "," + (drServCond_Oriv["ShutOffOutletVelocity"].ToString() != "" ? drServCond_Oriv["ShutOffOutletVelocity"].ToString() : "null") + ",'" + (drServCond_Oriv["MinMachNo"].ToString() != "" ? drServCond_Oriv["MinMachNo"].ToString().Replace("'", "''") : "") +
                "','" + (drServCond_Oriv["NormMachNo"].ToString() != "" ? drServCond_Oriv["NormMachNo"].ToString().Replace("'", "''") : "") + "','" + (drServCond_Oriv["MaxMachNo"].ToString() != "" ? drServCond_Oriv["MaxMachNo"].ToString().Replace("'", "''") : "") + "','" +
                (drServCond_Oriv["OtherMachNo"].ToString() != "" ? drServCond_Oriv["OtherMachNo"].ToString().Replace("'", "''") : "") + "','" + (drServCond_Oriv["ShutOffMachNo"].ToString() != "" ? drServCond_Oriv["ShutOffMachNo"].ToString().Replace("'", "''") : "") +
                "','" + (drServCond_Oriv["MinFlowCondition"].ToString() != "" ? drServCond_Oriv["MinFlowCondition"].ToString().Replace("'", "''") : "") + "','" + (drServCond_Oriv["NormFlowCondition"].ToString() != "" ? drServCond_Oriv["NormFlowCondition"].ToString().Replace("'", "''") : "") +
                "','" + (drServCond_Oriv["MaxFlowCondition"].ToString() != "" ? drServCond_Oriv["MaxFlowCondition"].ToString().Replace("'", "''") : "") + "','" + (drServCond_Oriv["OtherFlowCondition"].ToString() != "" ? drServCond_Oriv["OtherFlowCondition"].ToString().Replace("'", "''") : "") +
                "','" + (drServCond_Oriv["ShutOffFlowCondition"].ToString() != "" ? drServCond_Oriv["ShutOffFlowCondition"].ToString().Replace("'", "''") : "") + "'," + (drServCond_Oriv["MinXT"].ToString() != "" ? drServCond_Oriv["MinXT"].ToString() : "null") + "," +
                (drServCond_Oriv["NormXT"].ToString() != "" ? drServCond_Oriv["NormXT"].ToString() : "null") + "," + (drServCond_Oriv["MaxXT"].ToString() != "" ? drServCond_Oriv["MaxXT"].ToString() : "null") + "," +
                (drServCond_Oriv["OtherXT"].ToString() != "" ? drServCond_Oriv["OtherXT"].ToString() : "null") + "," + (drServCond_Oriv["ShutOffXT"].ToString() != "" ? drServCond_Oriv["ShutOffXT"].ToString() : "null") + ")";
                }
                finally
                {
                    System.Threading.Thread.CurrentThread.CurrentCulture = ciPrevCulture;
                }

                if (iResGuid == 0 || iResGuid == -1)
                {
                    sQuery = sInsert;
                    if (clsObjectClass.objCommon.ExecuteQuery(sQuery, conn, objTrans) != 1)
                        return false;
                }
            }
            return true;
        }
        #endregion

        #region Load, Close and Help Events

        /// <summary>
        /// This is used to set the texts of the controls in the current language.
        /// </summary>

        private void SetUILanguage()
        {
            try
            {
                lblImportFile.Text = string.Format(clsGlobalVariables.objclsGlobalVariables.myCultureInfo, LanguageResources.Resource.resImportXMLFile, clsGlobalVariables.objclsGlobalVariables.sCultureSymbol);
                grbImportFileDetail.Text = string.Format(clsGlobalVariables.objclsGlobalVariables.myCultureInfo, LanguageResources.Resource.resImportFileDetails, clsGlobalVariables.objclsGlobalVariables.sCultureSymbol);
                lblProject.Text = string.Format(clsGlobalVariables.objclsGlobalVariables.myCultureInfo, LanguageResources.Resource.resProjectName, clsGlobalVariables.objclsGlobalVariables.sCultureSymbol);
                chkSelectAll.Text = string.Format(clsGlobalVariables.objclsGlobalVariables.myCultureInfo, LanguageResources.Resource.resSelectAll, clsGlobalVariables.objclsGlobalVariables.sCultureSymbol);
                lblItemDescription.Text = string.Format(clsGlobalVariables.objclsGlobalVariables.myCultureInfo, LanguageResources.Resource.resItemDescription, clsGlobalVariables.objclsGlobalVariables.sCultureSymbol);
                btnImport.Text = string.Format(clsGlobalVariables.objclsGlobalVariables.myCultureInfo, LanguageResources.Resource.resImport, clsGlobalVariables.objclsGlobalVariables.sCultureSymbol);
                btnClose.Text = string.Format(clsGlobalVariables.objclsGlobalVariables.myCultureInfo, LanguageResources.Resource.resExit, clsGlobalVariables.objclsGlobalVariables.sCultureSymbol);
                lblMessage.Text = "Indicates that the Line Item Description Exists within the project. Please enter an alternate Line Item Description. ";

            }
            catch (System.Exception exc)
            {
                frmMsgBox.Show(exc.Message + "frmImport:SetUILanguage", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
            }
        }

        private void frmImport_Load(object sender, EventArgs e)
        {
            clsObjectClass.frmProjectInfo_Instance();
            clsObjectClass.frmSmartSelectMain_Instance();
            this.SetFormStyle();
            connstr = clsGlobalVariables.objclsGlobalVariables.GetProjectFilePath();

            //create datatable for importing Line Items
            DataTable dtImportMainGrid = new DataTable();
            dtImportMainGrid = CreateGridDatatable();
            CreatDataGrid(dtImportMainGrid);
            chkSelectAll.Checked = false;

            conn.ConnectionString = clsGlobalVariables.objclsGlobalVariables.GetProjectFilePath();
            conn.Open();
            SetUILanguage();
        }


        /// <summary>
        /// This is used to fire the F1 key to open the help manual
        /// </summary>

        private void frmImport_KeyDown(object sender, KeyEventArgs e)
        {
            if (System.IO.Directory.Exists(clsGlobalVariables.objclsGlobalVariables.sDBPath + "\\Help"))
            {
                if (e.KeyCode == Keys.F1)
                {
                    Help.ShowHelp(this, clsGlobalVariables.objclsGlobalVariables.sHelpFilePath, HelpNavigator.TopicId, ((int)Help_File.frmImportID).ToString());
                }
            }
            else
            {
                frmMsgBox.Show(string.Format(clsGlobalVariables.objclsGlobalVariables.myCultureInfo, LanguageResources.Resource.resHelpnotavailable + ".", clsGlobalVariables.objclsGlobalVariables.sCultureSymbol), frmMsgBox.Buttons.OK, frmMsgBox.Icons.Info);
            }
        }

        private void frmImport_HelpRequested(object sender, HelpEventArgs hlpevent)
        {
            if (System.IO.Directory.Exists(clsGlobalVariables.objclsGlobalVariables.sDBPath + "\\Help"))
            {
                Help.ShowHelp(this, clsGlobalVariables.objclsGlobalVariables.sHelpFilePath, HelpNavigator.TopicId, ((int)Help_File.frmImportID).ToString());
            }
            else
            {
                frmMsgBox.Show(string.Format(clsGlobalVariables.objclsGlobalVariables.myCultureInfo, LanguageResources.Resource.resHelpnotavailable + ".", clsGlobalVariables.objclsGlobalVariables.sCultureSymbol), frmMsgBox.Buttons.OK, frmMsgBox.Icons.Info);
            }
        }
        #endregion

        #region Grid Events

        /// <summary>
        /// This is used to colour the rows of the grid whose fifth column holds "Y".
        /// </summary>
        private void grdItem_FetchRowStyle(object sender, FetchRowStyleEventArgs e)
        {
            int iRow = e.Row;
            if (grdItem[iRow, 5].ToString().Trim() == "Y")
            {
                e.CellStyle.BackColor = Color.Bisque;
                if (isScrolled == false)
                {
                    grdItem.Row = 0;
                }
            }
            if (iscclicked == true)
            {

                foreach (string num in lst)
                {
                    if (e.Row == Convert.ToInt32(num))
                    {
                        e.CellStyle.BackColor = Color.White;
                    }
                }

            }
            else
            {
                grdItem.Focus();
                btnImport.Focus();
            }

        }

        /// <summary>
        /// This function will perform the action on click on selection column
        /// </summary>
        private void grdItem_MouseClick(object sender, MouseEventArgs e)
        {
            int iSelFlagCount = 0;
            bFlagGrdLinChk = true;
            grdItem.EditActive = false;

            DataTable dt = new DataTable();
            dt = (System.Data.DataTable)grdItem.DataSource;
            isScrolled = true;
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                if (Convert.ToBoolean(dt.Rows[i][0]) == true)
                {
                    iSelFlagCount++;
                }
            }
            if (iSelFlagCount == dt.Rows.Count)
            {
                chkSelectAll.Checked = true;
            }
            else
            {
                bFlagGrdLinChk = false;
                chkSelectAll.Checked = false;
            }
        }

        /// <summary>
        /// This function displays the proper icons based on line items validity
        /// </summary>
        private void grdItem_FetchCellStyle(object sender, FetchCellStyleEventArgs e)
        {
            grdItem.Row = e.Row;
            if (grdItem.RowCount > 0)
            {
                if (grdItem.Columns[10].Value.ToString().ToLower() == "true")
                {
                    e.CellStyle.ForegroundImage = imgValInval.Images["icoValid.ico"];
                }
                else
                {
                    e.CellStyle.ForegroundImage = imgValInval.Images["icoInValid.ico"];
                }
            }
        }

        /// <summary>
        /// This Function changes the properties of the Line Item grid
        /// </summary>
        private void grdItem_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (grdItem.Col == 4)
            {
                grdItem.SelectedRows.Add(grdItem.Row);
                grdItem.Style.BackColor = Color.White;
                iscclicked = true;
                lst.Add(grdItem.Row.ToString());
            }
        }
        #endregion

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
