using System;
using System.Data;
using System.Data.OleDb;
using System.Windows.Forms;
using SmartSelect.Classes;
using MelvoLin;
namespace SmartSelect
{
    public partial class frmGraph : C1.Win.C1Ribbon.C1RibbonForm
    {
        private void CreatDataGridFor3Way(DataTable dtLItem, C1.Win.C1TrueDBGrid.C1TrueDBGrid grd)
        {
            try
            {

                grd.DataSource = dtLItem;
               
                    grd.Columns[0].ValueItems.Presentation = C1.Win.C1TrueDBGrid.PresentationEnum.Normal;

                grd.Splits[0].DisplayColumns[0].Width = 80;
                grd.Splits[0].DisplayColumns[0].Style.HorizontalAlignment = C1.Win.C1TrueDBGrid.AlignHorzEnum.Center;
                grd.Splits[0].DisplayColumns[0].HeadingStyle.HorizontalAlignment = C1.Win.C1TrueDBGrid.AlignHorzEnum.Center;
                grd.Splits[0].DisplayColumns[0].AllowSizing = false;
                grd.Splits[0].DisplayColumns[0].Locked = true;
                grd.Splits[0].DisplayColumns[0].Style.BackColor = System.Drawing.Color.Gainsboro;

                for (int i = 1; i < dtLItem.Columns.Count; i++)
                {
                    grd.Splits[0].DisplayColumns[i].Width = 65;
                    grd.Splits[0].DisplayColumns[i].Style.HorizontalAlignment = C1.Win.C1TrueDBGrid.AlignHorzEnum.Center;
                    grd.Splits[0].DisplayColumns[i].HeadingStyle.HorizontalAlignment = C1.Win.C1TrueDBGrid.AlignHorzEnum.Center;
                    grd.Splits[0].DisplayColumns[i].AllowSizing = false;
                    grd.Splits[0].DisplayColumns[i].Locked = true;
                    grd.Splits[0].DisplayColumns[i].Style.BackColor = System.Drawing.Color.Gainsboro;
                }

                grd.Splits[0].DisplayColumns[0].Style.HorizontalAlignment = C1.Win.C1TrueDBGrid.AlignHorzEnum.Center;

            }
            catch (Exception ex)
            {
                frmMsgBox.Show(ex.Message + " frmGraph_Load : CreatDataGrid", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
            }
        }

        /// <summary>
        ///Functtion to Create the Data Table for the Curev
        /// </summary>
        public DataTable CreateCurevDGridDatatable()
        {
            System.Data.DataTable dtLGrid = new System.Data.DataTable();
            System.Data.DataColumn col;
            System.Data.DataTable dt = new System.Data.DataTable();
            try
            {
                col = new System.Data.DataColumn();
                col.DataType = System.Type.GetType("System.String");
                col.ColumnName = "   ";
                dtLGrid.Columns.Add(col);

                if (string.IsNullOrEmpty(sql) == false)
                {

                    if (iValveModelID == (int)MelvoLin.Enumeration.enumValveModel.TRIPLE_ECCENTRIC_PLUG_DRIVE_SYSTEM)
                    {
                        for (int i = 0; i <= 100; i = i + 10)
                        {
                            col = new System.Data.DataColumn();
                            col.DataType = System.Type.GetType("System.String");
                            col.ColumnName = i.ToString() + "%";
                            dtLGrid.Columns.Add(col);

                            col.Dispose();
                            col = null;
                        }
                    }
                    else
                    {
                        for (int i = 10; i <= 100; i = i + 10)
                        {
                            col = new System.Data.DataColumn();
                            col.DataType = System.Type.GetType("System.String");
                            col.ColumnName = i.ToString() + "%";
                            dtLGrid.Columns.Add(col);

                            col.Dispose();
                            col = null;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                frmMsgBox.Show(ex.Message + " frmGraph_Load : CreateCurevDGridDatatable", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
            }
            dt.Dispose();
            dt = null;
            return dtLGrid;
        }

        /// <summary>
        ///Functtion to Create the Data Table for the Grid
        /// </summary>
        private DataTable CreateGridDatatable()
        {
            System.Data.DataTable dtLGrid = new System.Data.DataTable();
            System.Data.DataColumn col;
            System.Data.DataTable dt = new System.Data.DataTable();
            try
            {
                col = new System.Data.DataColumn();
                col.DataType = System.Type.GetType("System.String");
                col.ColumnName = "Travel %";
                dtLGrid.Columns.Add(col);

                if (string.IsNullOrEmpty(sql) == false)
                {
                    dt = SmartSelect.Classes.clsObjectClass.objCommon.FillDataTable(sql, con);

                    for (int i = 1; i < dt.Rows.Count; i++)
                    {
                        col = new System.Data.DataColumn();
                        col.DataType = System.Type.GetType("System.String");
                        col.ColumnName = Math.Round(Convert.ToDouble(dt.Rows[i]["Travel"].ToString()), 2).ToString();
                        dtLGrid.Columns.Add(col);

                        col.Dispose();
                        col = null;
                    }
                }
            }
            catch (Exception ex)
            {
                frmMsgBox.Show(ex.Message + " frmGraph_Load : CreateGridDatatable", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
            }
            dt.Dispose();
            dt = null;
            return dtLGrid;

        }


        /// <summary>
        /// Function to Display the Selected Valve Model, Valve Size, Trim Char and Valve Type  
        /// </summary>
        /// <param name="iValMod"></param>
        /// <param name="iValSize"></param>
        /// <param name="iTriChr"></param>
        /// <param name="iValveType"></param>
        private void LoadSelectionData(int iValMod, int iValSize, int iTriChr, int iValveType)
        {
            // Valve Model  ---
            lblValveModelVal.Text = GetValveModel(iValMod);

            //Valve Size ---
            if (ivalveSizeID == (int)MelvoLin.Enumeration.enumImpellerDiameterType.OTHER)
            {
                lblValveSizeVal.Text = MelvoLin.clsAttributeInfo.dsLineItem.Tables[this.sSelectionTableName].Rows[0]["CustomValveSize"].ToString();
                lblTrimCharVal.Visible = false;
            }
            else
            {
                if (MelvoLin.clsAttributeInfo.dsRef.Tables[0].Rows[2]["IsOtherSelected"].ToString() == "1" && MelvoLin.clsAttributeInfo.dsLineItem.Tables[this.sSelectionTableName].Rows[0]["CustomValveSize"].ToString() != string.Empty)
                {
                    lblValveSizeVal.Text = MelvoLin.clsAttributeInfo.dsLineItem.Tables[this.sSelectionTableName].Rows[0]["CustomValveSize"].ToString();
                    lblTrimCharVal.Visible = false;
                }
                else
                {
                    lblValveSizeVal.Text = GetValveSize(iValSize);
                    lblTrimCharVal.Visible = true;
                }

                // Trim char ---
                lblTrimCharVal.Text = GetTrimChar(iTriChr);
                if (lblTrimCharVal.Text == "C3/Other")
                {
                    lblTrimCharVal.Visible = false;
                }
                lblTrimChar.Visible = true;
            }
            lblValveTypeDisplay.Text = GetValveType(iValveType);
        }

        /// <summary>
        /// Function to get Valve Type Value
        /// </summary>
        /// <param name="ValveType_Ref"></param>
        /// <returns></returns>
        private string GetValveType(int ValveType_Ref)
        {
            string strValveType = "";
            try
            {

                this.sQuery = "SELECT ValveType  FROM ValveType_Ref WHERE ValveTypeID = " + ValveType_Ref.ToString();
                strValveType = SmartSelect.Classes.clsObjectClass.objCommon.GetQueryValue(this.sQuery, MelvoLin.clsGlobalVariables.objclsGlobalVariables.sInputConnString).ToString();
            }
            catch (Exception ex)
            {
                frmMsgBox.Show(ex.Message + " frmGraph_Load : GetValveSize", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
            }
            return strValveType;
        }

        /// <summary>
        /// Function to get Value vale Model Value 
        /// </summary>
        /// <param name="iValMod"></param>
        /// <returns></returns>
        private string GetValveModel(int iValMod)
        {
            this.sQuery = "";
            string valMod = "";
            try
            {

                this.sQuery = "SELECT IIF(ISNULL(ValveModel),0,ValveModel)  FROM ValveModel_Ref WHERE ValveModelID = " + iValMod.ToString();
                valMod = SmartSelect.Classes.clsObjectClass.objCommon.GetQueryValue(this.sQuery, MelvoLin.clsGlobalVariables.objclsGlobalVariables.sInputConnString).ToString();
            }
            catch (Exception ex)
            {
                frmMsgBox.Show(ex.Message + " frmGraph_Load : GetValveSize", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
            }
            return valMod;
        }

        /// <summary>
        /// Function to get the Value for the Valve Size
        /// </summary>
        /// <param name="iValSize"></param>
        /// <returns></returns>
        private string GetValveSize(int iValSize)
        {
            string valSize = "";
            if (this.sSelectionTableName != null)
            {
                this.sQuery = "";
                string uom = MelvoLin.clsAttributeInfo.dsLineItem.Tables[this.sSelectionTableName].Rows[0]["UOM"].ToString();
                try
                {
                    if (uom.ToUpper().Equals("ENGLISH"))
                    {
                        this.sQuery = " SELECT ValveSize as ValvSize  FROM ValveSize_Ref WHERE ValveSizeID = " + iValSize.ToString();
                    }
                    else if (uom.ToUpper().Equals("METRIC"))
                    {
                        this.sQuery = " SELECT ValveSizeMM as ValvSize  FROM ValveSize_Ref WHERE ValveSizeID = " + iValSize.ToString();
                    }
                    valSize = SmartSelect.Classes.clsObjectClass.objCommon.GetQueryValue(this.sQuery, MelvoLin.clsGlobalVariables.objclsGlobalVariables.sInputConnString).ToString();
                }
                catch (Exception ex)
                {
                    frmMsgBox.Show(ex.Message + " frmGraph_Load : GetValveSize", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
                }
            }
            return valSize;
        }

        /// <summary>
        /// Function to get the Trim  
        /// </summary>
        /// <param name="iTriChr"></param>
        /// <returns></returns>
        private string GetTrimChar(int iTriChr)
        {
            string trimChar = "";
            try
            {

                this.sQuery = "SELECT TrimChar  FROM TrimChar_Ref WHERE TrimCharID = " + iTriChr.ToString();
                trimChar = SmartSelect.Classes.clsObjectClass.objCommon.GetQueryValue(this.sQuery, MelvoLin.clsGlobalVariables.objclsGlobalVariables.sInputConnString).ToString();
            }
            catch (Exception ex)
            {
                frmMsgBox.Show(ex.Message + " frmGraph_Load : GetTrimChar", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
            }
            return trimChar;
        }

        /// <summary>
        /// Function to get the Char similar to
        /// </summary>
        /// <returns></returns>
        private DataTable GetTrimCharSimilarTo()
        {
            this.sQuery = "";
            this.sQuery = " SELECT TrimChar,TrimCharID  FROM TrimChar_Ref where TrimCharID = 101 OR TrimCharID = 102 ";
            return SmartSelect.Classes.clsObjectClass.objCommon.FillDataTable(this.sQuery, MelvoLin.clsGlobalVariables.objclsGlobalVariables.sInputConnString);
        }


        /// <summary>
        /// Function to get the Trim Char for the other Valve Size
        /// </summary>
        /// <returns></returns>
        public DataTable GetTrimCharValveSieOther()
        {
            this.sQuery = "";
            this.sQuery = " SELECT TrimChar,TrimCharID  FROM TrimChar_Ref where TrimCharID = 105 ";
            return SmartSelect.Classes.clsObjectClass.objCommon.FillDataTable(this.sQuery, MelvoLin.clsGlobalVariables.objclsGlobalVariables.sInputConnString);
        }

        //function for getting combobox value for trim similar
        public DataTable GetTrimCharValveSieOther(int trimcharID)
        {
            this.sQuery = "";
            this.sQuery = " SELECT TrimChar,TrimCharID  FROM TrimChar_Ref where TrimCharID = " + trimcharID + " ";
            return SmartSelect.Classes.clsObjectClass.objCommon.FillDataTable(this.sQuery, MelvoLin.clsGlobalVariables.objclsGlobalVariables.sInputConnString);
        }

        

          /// <summary>
        /// Function to get the Kc Value  
        /// </summary>
        /// <returns></returns>
       
        public DataTable GetKcAndOtherCustomSavedValue()
        {
            this.sQuery = "";           
            this.sQuery = " SELECT CustomTravel,CustomRatedCV,TrimType,Kc,IsICEChecked,Rangability,SimilarToo,MinCtrlCV,Stage,NoOfStages,TravelUOM,Cn  FROM CustomTrim where LineIndexId=" + MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_iLineIndexId;
            return SmartSelect.Classes.clsObjectClass.objCommon.FillDataTable(this.sQuery, MelvoLin.clsGlobalVariables.objclsGlobalVariables.sProjectConnString);
        }

        /// <summary>
        /// Function to get the Actuator Custom Values
        /// </summary>
        /// <returns></returns>
        public DataTable GetActuatorCustomInputs()
        {            
           string sQuery = " SELECT CustomCageDia,CustomSeatDia,CustomStemDia,CustomPackingLoad,CustomMaxStemThrust,CustomPilotSpring,CustomPilotSeat,CustomLeakage, CustomRingSize,CustomBalancedCageDia,CustomPBSealFriction,CustomPlugSealFriction, CustomPlugWeight,CustomUpperPlugODDia FROM ACTUATOR where LineIndexId=" + MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_iLineIndexId;
           return SmartSelect.Classes.clsObjectClass.objCommon.FillDataTable(sQuery, MelvoLin.clsGlobalVariables.objclsGlobalVariables.sProjectConnString);
        }




        /// <summary>
        /// Function to Set the UI Languages
        /// </summary>
        private void SetUILanguage()
        {
            try
            {
                this.lblValveModel.Text = String.Format(MelvoLin.clsGlobalVariables.objclsGlobalVariables.myCultureInfo, SmartSelect.LanguageResources.Resource.resValveModel, MelvoLin.clsGlobalVariables.objclsGlobalVariables.sCultureSymbol);
                this.lblValveSize.Text = String.Format(MelvoLin.clsGlobalVariables.objclsGlobalVariables.myCultureInfo, SmartSelect.LanguageResources.Resource.resValveSize, MelvoLin.clsGlobalVariables.objclsGlobalVariables.sCultureSymbol);
                this.lblTrimChar.Text = String.Format(MelvoLin.clsGlobalVariables.objclsGlobalVariables.myCultureInfo, SmartSelect.LanguageResources.Resource.resTrimChar, MelvoLin.clsGlobalVariables.objclsGlobalVariables.sCultureSymbol);
            }
            catch (Exception ex)
            {
                frmMsgBox.Show(ex.Message + "frmGraph:SetUILanguage", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
            }
        }

        /// <summary>
        /// Function to Set the Table Name based on the selection made by the user
        /// </summary>
        protected internal void SetTableName()
        {
            //If you are using this form for Selection
            if (MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_iProductType == (int)MelvoLin.Enumeration.enumProductType.CONTROLVALVE)
            {
                sSelectionTableName = MelvoLin.clsGlobalVariables.objclsGlobalVariables.sSelection;
                sServiceCondTableName = MelvoLin.clsGlobalVariables.objclsGlobalVariables.sServiceCondition;
            }
            else if (MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_iProductType == (int)MelvoLin.Enumeration.enumProductType.DESUPERHEATER && MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_bIsControlValveWithProduct)
            {
                sSelectionTableName = MelvoLin.clsGlobalVariables.objclsGlobalVariables.sSelection;
                sServiceCondTableName = MelvoLin.clsGlobalVariables.objclsGlobalVariables.sServiceCondition;
            }
            else if (MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_iProductType == (int)MelvoLin.Enumeration.enumProductType.DESUPERHEATER)
            {
                sSelectionTableName = MelvoLin.clsGlobalVariables.objclsGlobalVariables.sDSHSelection;
                sServiceCondTableName = MelvoLin.clsGlobalVariables.objclsGlobalVariables.sDSHServiceCondition;
            }

        }
       
       




    }
}
