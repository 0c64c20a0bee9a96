/*
 * Shows the outline drawing, the attribute summary, a dimensions grid and the weight for the
 * selected pressure-relief valve line. RenderDrawing drives the work: it reads the valve model and
 * selection attributes, fills the summary labels, picks a drawing file from the reference
 * database, looks up each applicable dimension and the weight, copies the drawing into a temp
 * folder and binds a one-row grid. For a single valve, attribute values come from the shared
 * clsAttributeInfo object. When the multivalve box on objfrmHSRV is checked, they come instead
 * from the static dataset that InitializeLineItemDatasetDrawingHSPRV loads for the tag chosen in
 * cboValveTagDW. Several methods pass results through fields rather than return values:
 * getDrawingFileName sets sSrcImgName and iSrcFileID, which getDimensionsApplicable,
 * ShowDrawingFile and the zoom handler then read, so the calls must keep RenderDrawing's order.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using SmartSelect.Classes;
using clsException = SmartSelect.Classes.clsException;
using C1.Win.C1List;
using System.Data;
using SmartSelect.LanguageResources;
using MelvoLin;
using System.Drawing.Printing;
using OleDB = JetOleDb;
using System.Drawing.Drawing2D;

namespace SmartSelect
{
    public partial class frmDrawingHSPRV : Form
    {
        #region Variables Declaration

        /// <summary>
        /// Copy of the global line id, taken on each successful render.
        /// </summary>
        private int iLineItemId;
        /// <summary>
        /// Base name, without extension, of the drawing chosen by getDrawingFileName, and empty
        /// when none matched. It builds both the Drawings\&lt;name&gt;.jpg source path and the
        /// temp\&lt;name&gt;_WithDim.jpg copy path.
        /// </summary>
        private string sSrcImgName = "";
        /// <summary>
        /// FileID of the chosen drawing, or 0 when none matched; getDimensionsApplicable uses it to
        /// filter dimension positions.
        /// </summary>
        private int iSrcFileID ;
        private string sValveModelID = string.Empty;
        /// <summary>
        /// Query text built by GetDimensionValue; the other methods declare a local sSql that hides
        /// this field.
        /// </summary>
        private string sSql = string.Empty;
        /// <summary>
        /// Unscaled drawing that each zoom step resizes from, so zoom levels do not compound; null
        /// until the zoom handler loads it.
        /// </summary>
        private Image imgSrc;
        /// <summary>
        /// Current trackbar step, which the designer limits to the range -2 to 4.
        /// </summary>
        private int _ZoomFactor;
        private Color myWatermarkColor;
        private Color WatermarkforWeight;
        private Font myFont = new Font("Arial", 2.3f);
        private Font myFont1 = new Font("Arial", 1.7f);
        /// <summary>
        /// While true, each zoom change reloads imgSrc from the temp copy before scaling; nothing
        /// in this class sets it to false.
        /// </summary>
        public bool bIsLoadingFirstTime = true;
        private string sDwgWeight = "";
        /// <summary>
        /// Static, so every instance of the form shares one set of tables. It holds one line's
        /// rows, is rebuilt by InitializeLineItemDatasetDrawingHSPRV and is read by
        /// GetAttributeInfo.
        /// </summary>
        public static System.Data.DataSet dsLineItemDrawingHSPRV;
        /// <summary>
        /// RenderDrawing sets this when no drawing file name was found; nothing in this class
        /// clears it.
        /// </summary>
        public bool bisFirstConsultF;
        /// <summary>
        /// Dependent attributes of the dimension being evaluated, refilled by
        /// getDimensionDependancy before each lookup in GetDimensionValue.
        /// </summary>
        private DataTable dTblDependantAttrs;
        /// <summary>
        /// Tags of the valves in the current multivalve group. Its row order matches the copy bound
        /// to cboValveTagDW, which the change handler relies on when it indexes this table by
        /// SelectedIndex.
        /// </summary>
        DataTable dtValveTagDW = new DataTable();

        /// <summary>
        /// Layout cursor that RenderDrawing resets to zero and GetDimensionValue advances while it
        /// positions labels for each dimension and attribute.
        /// </summary>
        private int X;
        private int Y = 30;
        /// <summary>
        /// One row per dimension applicable to the model and drawing file; Value1 starts empty and
        /// RenderDrawing fills it from GetDimensionValue.
        /// </summary>
        private DataTable dTblDimensions;

        /// <summary>
        /// Member names are used through ToString() as column names in dTblDimensions and
        /// dTblDependantAttrs, so each must match a query column exactly, including the spelling
        /// Dimesion; the numeric values play no part.
        /// </summary>
        private enum e_Drawing
        {
            srno= 0,
            modelid = 1,
            Dimesion,
            Position_X,
            Position_Y,
            Value1,
            dwgdimid,
            AttributeIDColName,
            AttributeColName
        };
        #endregion //Variables Declaration

        #region Constructor

        public frmDrawingHSPRV()
        {
            InitializeComponent();

        }
        #endregion //Constructor

        #region Methods

        /// <summary>
        /// Rebuilds the whole view for the current selection. It stops early when the clicked tree
        /// node has no parent, and hides the panels with a consult-factory message when no valve
        /// model is set.
        /// </summary>
        public void RenderDrawing()
        {

            // Top-level tree nodes have no parent, and nothing is rendered for them.
            if (frmSmartSelectMain.ClickedNode.Parent == null)
                return;

            

            // With the multivalve box checked, values come from the line-specific dataset, so
            // InitializeLineItemDatasetDrawingHSPRV must have run first; otherwise the shared
            // attribute object supplies them.
            if(SmartSelect.Classes.clsObjectClass.objfrmHSRV.chkMultiValve.Checked)
            {
                sValveModelID = GetAttributeInfo("HSPRVSelection", "int", "ValveModel");
            }
            else
            {
                sValveModelID = clsAttributeInfo.objAttributeInfo.GetAttributeInfo("HSPRVSelection", "int", "ValveModel");
            }
            

            // GetAttributeInfo returns the text "null" for a missing int value, so both "0" and
            // "null" mean no model has been chosen.
            if (sValveModelID.Equals("0") || sValveModelID.Equals("null"))
            {
                MakeControlsInVisible();
                frmMsgBox.Show(string.Format(clsGlobalVariables.objclsGlobalVariables.myCultureInfo, LanguageResources.Resource.resConsulFactDraw + ".", clsGlobalVariables.objclsGlobalVariables.sCultureSymbol), frmMsgBox.Buttons.OK, frmMsgBox.Icons.Exclamation);
                return;
            }
                

            MakeControlsVisible();

            iLineItemId = clsGlobalVariables.objclsGlobalVariables.G_iLineID;

            // Convert.ToInt16 needs the model id to be a numeric string within the short range;
            // anything else throws out of this method.
            FillDrawingAttributes(Convert.ToInt16(sValveModelID));
            // Sets sSrcImgName and iSrcFileID as a side effect, which getDimensionsApplicable and
            // ShowDrawingFile below depend on, so this call must stay before both. When no file
            // matches, getDrawingFileName has already hidden the panels and shown the message, and
            // rendering still continues.
            getDrawingFile(Convert.ToInt16(sValveModelID.ToString()));
            if (sSrcImgName == "")
                {
                    bisFirstConsultF = true;                     
                }

            // Fills dTblDimensions. If its query fails, the exception is swallowed and the table
            // keeps its previous value, which is null before the first successful render, so the
            // loop below would then throw.
            getDimensionsApplicable(Convert.ToInt16(sValveModelID.ToString()));

            // Assembly type 1 selects which DwgWtDependency rows decide the weight.
            sDwgWeight = GetDwgWt(Convert.ToInt16(sValveModelID.ToString()), 1);

            X = 0;
            Y = 0;

            // Each row's dwgdimid drives a separate database lookup, whose result is written back
            // into that row's Value1 column.
            for (int d = 0; d < dTblDimensions.Rows.Count; d++)
            {
                string sDimensionValue = string.Empty;
                sDimensionValue = GetDimensionValue(Convert.ToInt16(sValveModelID.ToString()), Convert.ToInt16(dTblDimensions.Rows[d][e_Drawing.dwgdimid.ToString()].ToString()));
                dTblDimensions.Rows[d][e_Drawing.Value1.ToString()] = sDimensionValue;

                Y = Y + 20;
                sDimensionValue = null;
            }

            // Replaces the picture box and writes the temp copy that the zoom handler later loads.
            ShowDrawingFile();

            // Builds a one-row table whose columns are the dimension names followed by Weight, so
            // the grid shows all values side by side. Dimension names must be distinct, because
            // DataColumnCollection.Add throws DuplicateNameException on a repeated name.
            DataTable dtDimension = new DataTable();
            dgvDimensions.DataSource = null;
            foreach (DataRow drow in dTblDimensions.Rows)
            {
                string sDimension = drow["Dimesion"].ToString();
                dtDimension.Columns.Add(sDimension);
            }
            dtDimension.Columns.Add("Weight");
            DataRow drDimension = dtDimension.NewRow();
            int iIndex = 0;
            // Each dimension fills the column whose caption equals its name, and iIndex counts the
            // matches. With dimensions A, B and C the columns are A, B, C, Weight; iIndex ends at
            // 3, so the weight lands in column 3, the Weight column.
            foreach (DataRow drow in dTblDimensions.Rows)
            {

                for (int j = 0; j < dtDimension.Columns.Count; j++)
                {
                    if (drow["Dimesion"].ToString() == (dtDimension.Columns[j].Caption))
                    {
                        iIndex += 1;
                        drDimension[j] = drow["Value1"].ToString();
                   }
                }
            }

            drDimension[iIndex] = sDwgWeight.ToString();

            dtDimension.Rows.Add(drDimension);
            // Assigning null earlier and this new table here rebinds the grid, so it shows the
            // columns of the current dimension set.
            dgvDimensions.DataSource = dtDimension;


        }//End of function RenderDrawing

        /// <summary>
        /// Hides the button strip and the drawing, notes and outline group boxes; the dimensions
        /// and multivalve groups stay as they are.
        /// </summary>
        private void MakeControlsInVisible()
        {
            pnlButtons.Visible = false;
            grpDrawingData.Visible = false;
            grpNotes.Visible = false;
            grpOutLine.Visible = false;
        }

        /// <summary>
        /// Shows again the four containers that MakeControlsInVisible hides.
        /// </summary>
        private void MakeControlsVisible()
        {
            pnlButtons.Visible = true;
            grpDrawingData.Visible = true;
            grpNotes.Visible = true;
            grpOutLine.Visible = true;
        }

        /// <summary>
        /// Get source file name
        /// </summary>
        /// <param name="piModelID"></param>
        /// <returns>File Name</returns>
        private string getDrawingFile(int piModelID)
        {
            // Resets the shared file fields first, so a model outside the switch leaves them empty
            // and 0 instead of keeping the previous drawing.
            sSrcImgName = "";
            iSrcFileID = 0;
            // Only model ids 19, 20 and 21 look up a file; any other id returns an empty name,
            // which RenderDrawing treats as no drawing.
            switch (piModelID)
            {
                case 19:
                    sSrcImgName = getDrawingFileName(piModelID);
                    break;
                case 20:
                    sSrcImgName = getDrawingFileName(piModelID);
                    break;
                case 21:
                    sSrcImgName = getDrawingFileName(piModelID);
                    break;
                    
                        
            }

            return sSrcImgName;
        }//End of function getDrawingFile


        //Get Sales Series From Valve Model Id
        public string GetValveModel(int iValveModelID)
        {
            // Scalar query for the model name. Convert.ToString turns a null or DBNull result into
            // "", and any exception is swallowed so "" is returned.
            string     sValveModel = string.Empty;
            string sReturnString = string.Empty;
            
            try
            {
                sValveModel = " SELECT ValveModel FROM   ValveModel_Ref WHERE  ValveModelID=" + iValveModelID.ToString();
                sReturnString = Convert.ToString(clsObjectClass.objCommon.GetQueryValue(sValveModel, clsGlobalVariables.objclsGlobalVariables.objOleDbConnInput));
            }
            catch (Exception )
            { }
            finally
            {
                sValveModel = null;
                
            }
            return sReturnString;
        }//End of function GetValveModel

        //Get Orifice Area From Orifice Area Id
        public string GetOrificeArea(int iOrificeAreaID)
        {
            // Same pattern as GetValveModel, except that the column read depends on the unit
            // system stored for the line.
            string sOrificeArea = string.Empty;
            string sReturnString = string.Empty;
            
            try
            {
                string sUOMSelected = "";
                if (clsObjectClass.objfrmHSRV.chkMultiValve.Checked)
                {
                    sUOMSelected = GetAttributeInfo("HSRVSERVICECONDITION", "string", "UOMSelected");
                }
                else
                {
                    sUOMSelected = clsAttributeInfo.objAttributeInfo.GetAttributeInfo("HSRVSERVICECONDITION", "string", "UOMSelected");
                }
                // Only the exact text "English" selects the inch column; any other value,
                // including an empty one, selects OrificeAreaMm.
                if (sUOMSelected == "English")
                {
                    sOrificeArea = " SELECT OrificeArea FROM   OrificeArea_Ref WHERE  OrificeAreaID=" + iOrificeAreaID.ToString();
                }
                else
                {
                    sOrificeArea = " SELECT OrificeAreaMm FROM   OrificeArea_Ref WHERE  OrificeAreaID=" + iOrificeAreaID.ToString();
                }
                sReturnString = Convert.ToString(clsObjectClass.objCommon.GetQueryValue(sOrificeArea, clsGlobalVariables.objclsGlobalVariables.objOleDbConnInput));
            }
            catch (Exception )
            { }
            finally
            {
                sOrificeArea = null;
               
            }
            return sReturnString;
        }//End of function GetOrificeArea

        //Get Inlet X Outlet Sizes From Inlet X Outlet Sizes Id
        public string GetInletxOutletAsPerUOMSelected(int iInletxOutletSizesID)
        {
            // Uses the same unit choice as GetOrificeArea: "English" reads InletxOutletSizes, and
            // anything else reads InletxOutletSizesMM.
            string sInletxOutlet = string.Empty;
            string sReturnString = string.Empty;
           
            try
            {
                string sUOMSelected = "";
                if (clsObjectClass.objfrmHSRV.chkMultiValve.Checked)
                {
                    sUOMSelected = GetAttributeInfo("HSRVSERVICECONDITION", "string", "UOMSelected");
                }
                else
                {
                    sUOMSelected = clsAttributeInfo.objAttributeInfo.GetAttributeInfo("HSRVSERVICECONDITION", "string", "UOMSelected");
                }
                if (sUOMSelected == "English")
                {
                    sInletxOutlet = " SELECT InletxOutletSizes FROM   InletxOutletSizes_Ref WHERE  InletxOutletSizesID=" + iInletxOutletSizesID.ToString();
                }
                else
                {
                    sInletxOutlet = " SELECT InletxOutletSizesMM FROM   InletxOutletSizes_Ref WHERE  InletxOutletSizesID=" + iInletxOutletSizesID.ToString(); 
                }
                
                sReturnString = Convert.ToString(clsObjectClass.objCommon.GetQueryValue(sInletxOutlet, clsGlobalVariables.objclsGlobalVariables.objOleDbConnInput));
            }
            catch (Exception )
            { }
            finally
            {
                sInletxOutlet = null;
                
            }
            return sReturnString;
        }//End of function GetInletxOutletAsPerUOMSelected

        //Get End Connection From End Connection  Id
        public string GetEndConnection(int iEndConnectionID)
        {
            // Scalar lookup of the end-connection name; a failure returns "".
            string sEndConnection = string.Empty;
            string sReturnString = string.Empty;

            try
            {
                sEndConnection = " SELECT EndConnection FROM   EndConnection_Ref WHERE  EndConnectionID=" + iEndConnectionID.ToString();
                sReturnString = Convert.ToString(clsObjectClass.objCommon.GetQueryValue(sEndConnection, clsGlobalVariables.objclsGlobalVariables.objOleDbConnInput));
            }
            catch (Exception )
            { }
            finally
            {
                sEndConnection = null;

            }
            return sReturnString;
        }//End of function GetEndConnection

        //Get End Connection Facing styleFrom Id
        public string GetEndConnectionFacingStyle(int iEndConnectionFacingStyleID)
        {
            // Scalar lookup of the facing-style name; a failure returns "".
            string sEndConnection = string.Empty;
            string sReturnString = string.Empty;

            try
            {
                sEndConnection = " SELECT EndConnectionFacingStyle FROM   EndConnectionFacingStyle_Ref WHERE  EndConnectionFacingStyleID=" + iEndConnectionFacingStyleID.ToString();
                sReturnString = Convert.ToString(clsObjectClass.objCommon.GetQueryValue(sEndConnection, clsGlobalVariables.objclsGlobalVariables.objOleDbConnInput));
            }
            catch (Exception )
            { }
            finally
            {
                sEndConnection = null;

            }
            return sReturnString;
        }//End of function GetEndConnectionFacingStyle
        
        //Get Valve Action From Valve Action Id
        public string GetValveAction(int iValveActionID)
        {
            // Scalar lookup of the valve-action name; FillDrawingAttributes calls it only for
            // model 21, and a failure returns "".
            string sValveAction = string.Empty;
            string sReturnString = string.Empty;
            try
            {
                sValveAction = " SELECT ValveAction FROM   ValveAction_Ref WHERE  ValveActionID=" + iValveActionID.ToString();
                sReturnString = Convert.ToString(clsObjectClass.objCommon.GetQueryValue(sValveAction, clsGlobalVariables.objclsGlobalVariables.objOleDbConnInput));
            }
            catch (Exception )
            { }
            finally
            {
                sValveAction = null;
            }
            return sReturnString;
        }//End of function GetValveAction

        /// <summary>
        /// Reads the orifice, size, facing-style and end-connection ids, plus the valve-action id
        /// for model 21, and fills the summary labels with their reference names.
        /// </summary>
        private void FillDrawingAttributes(int piModelID)
        {
            int iOrificeAreaID = 0;
            int iInlet_outletPipSize = 0;
            int iEndConnectionFaceStyleID = 0;
            int iEndConnectionID = 0;
            int iValveActionID = 0;

            // The multivalve branch passes values through ToAttributeID, so a missing value
            // ("null") becomes id 0 instead of throwing. The single-valve branch converts
            // directly, so its values must be numeric strings.
            if(SmartSelect.Classes.clsObjectClass.objfrmHSRV.chkMultiValve.Checked)
            {
                iOrificeAreaID  = ToAttributeID(GetAttributeInfo("HSPRVSelection", "int", "OrificeArea"));
                iInlet_outletPipSize  = ToAttributeID(GetAttributeInfo("HSPRVSelection", "int", "InletxOutletSizes"));
                iEndConnectionFaceStyleID = ToAttributeID(GetAttributeInfo("HSPRVSelection", "int", "EndConnectionFacingStyle"));
                iEndConnectionID          = ToAttributeID(GetAttributeInfo("HSPRVSelection", "int", "EndConnection"));
                if (piModelID == 21)
                {
                    iValveActionID = ToAttributeID(GetAttributeInfo("HSPRVSelection", "int", "ValveAction"));

                }
            }
            else
            {
                iOrificeAreaID = Convert.ToInt32(clsAttributeInfo.objAttributeInfo.GetAttributeInfo("HSPRVSelection", "int", "OrificeArea"));
                iInlet_outletPipSize = Convert.ToInt32(clsAttributeInfo.objAttributeInfo.GetAttributeInfo("HSPRVSelection", "int", "InletxOutletSizes"));
                iEndConnectionFaceStyleID = Convert.ToInt32(clsAttributeInfo.objAttributeInfo.GetAttributeInfo("HSPRVSelection", "int", "EndConnectionFacingStyle"));
                iEndConnectionID = Convert.ToInt32(clsAttributeInfo.objAttributeInfo.GetAttributeInfo("HSPRVSelection", "int", "EndConnection"));
                if (piModelID == 21)
                {
                    iValveActionID = Convert.ToInt32(clsAttributeInfo.objAttributeInfo.GetAttributeInfo("HSPRVSelection", "int", "ValveAction"));

                }
            }

            lblValveSeries.Text = GetValveModel(piModelID);
            lblOrificeArea.Text = GetOrificeArea(iOrificeAreaID);
            lblInletxOutletSizes.Text = GetInletxOutletAsPerUOMSelected(iInlet_outletPipSize);
            lblEndConnection.Text = GetEndConnection(iEndConnectionID);
            lblEndConnectionFacingStyle.Text = GetEndConnectionFacingStyle(iEndConnectionFaceStyleID);
            // Only model 21 shows the valve-action row; for other models both labels are hidden
            // and their old text is left in place.
            if (piModelID == 21)
            {
                lblValveAction.Visible = true;
                lblValveActionLabel.Visible = true;
                lblValveAction.Text = GetValveAction(iValveActionID);
            }
            else
            {
                lblValveAction.Visible  = false;
                lblValveActionLabel.Visible = false;
            }

        }//End of function FillDrawingAttributes

        /// <summary>
        /// Maps the "null" text from GetAttributeInfo to 0; any other non-numeric text still throws
        /// FormatException.
        /// </summary>
        private int ToAttributeID(string sValue)
        {
            return sValue == "null" ? 0 : Convert.ToInt32(sValue);
        }

        /// <summary>
        /// Picks the drawing for a model from DwgFileSelection, where -1 in
        /// EndConnectionFacingStyleID or ValveActionID matches any value. Only model 21 filters by
        /// valve action; other models pass "0", so their rows need ValveActionID 0 or -1. This
        /// method sets the shared file fields and shows or hides the panels itself.
        /// </summary>
        public string getDrawingFileName(int piModelID)
        {
            string sSql = "";
            DataTable dTbl = new DataTable ();
            sSrcImgName = "";
            iSrcFileID = 0;
            try
            {
                string iActValveReq = "0";
                string iEndConnectionFacingStyle = "";
                if (SmartSelect.Classes.clsObjectClass.objfrmHSRV.chkMultiValve.Checked)
                {
                    
                    iEndConnectionFacingStyle = GetAttributeInfo("HSPRVSelection", "int", "EndConnectionFacingStyle");
                    if (piModelID == 21)
                    {
                        iActValveReq = GetAttributeInfo("HSPRVSelection", "int", "ValveAction");
                    }
                }
                else
                {
                    iEndConnectionFacingStyle = clsAttributeInfo.objAttributeInfo.GetAttributeInfo("HSPRVSelection", "int", "EndConnectionFacingStyle");
                    if (piModelID == 21)
                    {
                        iActValveReq = clsAttributeInfo.objAttributeInfo.GetAttributeInfo("HSPRVSelection", "int", "ValveAction");
                    }

                }
                   // If the facing style is the text "null", the clause becomes
                   // "EndConnectionFacingStyleID=null", which SQL never evaluates as true, so only
                   // wildcard rows stored as -1 match. When several rows match, the first one
                   // returned wins.
                   sSql = " SELECT df.FileName, df.FileID" +
                               " FROM   DwgFileSelection ds, DwgFileName_Ref df" +
                               " WHERE  ds.FileID=df.FileID" +
                               " AND    (EndConnectionFacingStyleID=" + iEndConnectionFacingStyle + " or " +
                               "    EndConnectionFacingStyleID=-1" +
                               " )" +
                               " AND    (ValveActionID=" + iActValveReq + " or " +
                               "    ValveActionID=-1" +
                               " )" +
                               " AND    ValveModelID=" + piModelID.ToString();

                dTbl = clsObjectClass.objCommon.FillDataTable(sSql, clsGlobalVariables.objclsGlobalVariables.objOleDbConnInput);

                if (dTbl.Rows.Count > 0)
                {
                  
                    sSrcImgName = dTbl.Rows[0]["FileName"].ToString();
                    // Convert.ToInt16 limits file ids to the short range; a larger id throws and
                    // the catch leaves iSrcFileID at 0.
                    iSrcFileID = Convert.ToInt16(dTbl.Rows[0]["FileID"].ToString());
                    MakeControlsVisible();
                }
                else
                {
                    MakeControlsInVisible();
                    frmMsgBox.Show(string.Format(clsGlobalVariables.objclsGlobalVariables.myCultureInfo, LanguageResources.Resource.resConsulFactDraw + ".", clsGlobalVariables.objclsGlobalVariables.sCultureSymbol), frmMsgBox.Buttons.OK, frmMsgBox.Icons.Exclamation);
                }
                
            }
            catch (Exception )
            { }
            finally
            {
               
                sSql = null;
                
                // Disposal runs even when the query throws; dTbl then still refers to the empty
                // table created above.
                dTbl.Dispose();
                
            }
            
            return sSrcImgName;
        }//End of function getDrawingFileName

        /// <summary>
        /// Loads the dimensions placed on the chosen file for this model: each DwgDimension_Ref row
        /// joined to its position on that file, plus an empty Value1 column that RenderDrawing
        /// fills later. This depends on iSrcFileID, so with no file chosen only positions stored
        /// under file id 0 can match.
        /// </summary>
        private void getDimensionsApplicable(int piModelID)
        {
            string sSql = string.Empty;
            try
            {
                sSql = " SELECT dr.DwgDimid, dr.ValveModelid,dr.Dimesion, dp.Position_X, dp.Position_Y,'' as Value1 " +
                       " FROM   DwgDimension_Ref dr,  DwgDimPositions dp" +
                       " WHERE  dr.ValveModelid=dp.ValveModelid" +
                       " AND     dr.DwgDimid=dp.DwgDimid" +
                       " AND     dr.ValveModelid=" + piModelID.ToString() +
                       " AND     dp.fileid=" + iSrcFileID.ToString();
                dTblDimensions = clsObjectClass.objCommon.FillDataTable(sSql, clsGlobalVariables.objclsGlobalVariables.objOleDbConnInput);
            }
            catch (Exception )
            {
            }
            finally
            {
                sSql = null;
            }
        }//End of function getDimensionsApplicable

        /// <summary>
        /// Replaces the picture box, then copies Drawings\&lt;name&gt;.jpg as
        /// &lt;name&gt;_WithDim.jpg into a freshly created temp folder, which is where the zoom
        /// handler loads from. A missing drawing file leaves the box empty and creates no temp
        /// copy.
        /// </summary>
        private void ShowDrawingFile()
        {

            string sStringFileName = sSrcImgName + ".jpg";

            pbDrawing.Image = null;
            NewPictureBox();
            imgSrc = null;

            try
            {

                // Deleting the whole temp folder removes the copy of the previous drawing, so a
                // stale _WithDim file cannot be shown for a new selection. If a file in the folder
                // is still open, Delete throws and the catch skips the rest of this method.
                if (Directory.Exists(Path.Combine(Application.StartupPath, "temp")))
                {
                    Directory.Delete(Path.Combine(Application.StartupPath, "temp"), true);
                }
                if (File.Exists(Path.Combine(Application.StartupPath, "Drawings", sStringFileName)))
                {
                    if (!Directory.Exists(Path.Combine(Application.StartupPath, "temp")))
                    {
                        Directory.CreateDirectory(Path.Combine(Application.StartupPath, "temp"));
                    }
                    // Image.FromFile keeps the source file open for as long as the loaded image is
                    // alive.
                    pbDrawing.Image = Image.FromFile(Path.Combine(Application.StartupPath, "Drawings", sStringFileName));
                    Image imgTemp = pbDrawing.Image;
                    // Saves the decoded image under the temp name; the zoom handler reads this
                    // path, not the file in Drawings.
                    imgTemp.Save(Path.Combine(Application.StartupPath, "temp", sSrcImgName + "_WithDim.jpg"));
                    pbDrawing.Image = imgTemp;
                    imgTemp = null;
                }
            }
            catch (Exception )
            {
               
            }
            finally
            {
                sStringFileName = null;
            }
        }//End of function ShowDrawingFile

        /// <summary>
        /// Disposing the old box also removes it from panel1. The new box starts at the panel
        /// origin with the designer's size and stretch mode, and any failure is swallowed.
        /// </summary>
        private void NewPictureBox()
        {
            try
            {
                pbDrawing.Dispose();
                pbDrawing = new PictureBox();
                pbDrawing.Location = new Point(0, 0);
                pbDrawing.Name = "pbDrawing";
                pbDrawing.Size = new Size(521, 669);
                pbDrawing.SizeMode = PictureBoxSizeMode.StretchImage;
                pbDrawing.TabIndex = 0;
                pbDrawing.TabStop = false;
                panel1.Controls.Add(this.pbDrawing);
            }
            catch (Exception )
            {
            }
        }

        /// <summary>
        /// Get Dwg Weight from Db
        /// </summary>
        /// <returns>Weight</returns>       
        public string GetDwgWt(int Modelid,int iAssembyType)
        {
            // The WHERE clause gets one "Col=value AND " term per dependency row and then a final
            // ValveModelId test. For example, OrificeAreaID 5 and an empty EndConnectionID for
            // model 19 give "...WHERE OrificeAreaID=5 AND EndConnectionID=-1 AND
            // ValveModelId=19". No "OR =-1" alternative is added, so a wildcard must be stored
            // literally as -1 in DwgWeight.
            string sSql = "SELECT Weightlbs FROM DwgWeight WHERE ";
            DataTable myDataTable;
            int i = 0;
            int iRetAttributeRef;
            string sReturnString = string.Empty;

            try
            {
                String sAttributeName = string.Empty;
                String sAttributeValue = string.Empty;



                myDataTable = GetDwgWtDependency(Modelid, iAssembyType);

                // With no dependency rows no query runs, and the weight stays "".
                if (myDataTable.Rows.Count != 0)
                {
                    for (i = 0; i < myDataTable.Rows.Count; i++)
                    {



                        // For non-group rows, the stored attribute value itself is used as the id.
                        if (Convert.ToBoolean(myDataTable.Rows[i]["CheckGroup"].ToString()) == false)// for non radio buttons
                        {
                            sAttributeName = myDataTable.Rows[i]["AttributeColName"].ToString();

                            if (clsObjectClass.objfrmHSRV.chkMultiValve.Checked)
                            {
                                sAttributeValue = GetAttributeInfo("HSPRVSelection", "string", sAttributeName);
                            }
                            else
                            {
                                 sAttributeValue = clsAttributeInfo.objAttributeInfo.GetAttributeInfo("HSPRVSelection", "string", sAttributeName);
                            }
                        }
                        else //in case of Group behaviour value is from Attribute Id.
                        {
                            // For group rows, the stored value is mapped to its group id through
                            // Group_Ref. When CheckGroupId finds no group, or fails as it does on
                            // an empty value, it returns 0 and the original value is kept.
                            sAttributeName = myDataTable.Rows[i]["AttributeColName"].ToString();

                            if (clsObjectClass.objfrmHSRV.chkMultiValve.Checked)
                            {
                                sAttributeValue = GetAttributeInfo("HSPRVSelection", "string", sAttributeName);
                            }
                            else
                            {
                                sAttributeValue = clsAttributeInfo.objAttributeInfo.GetAttributeInfo("HSPRVSelection", "string", sAttributeName);
                            }

                            int iAttribute = Convert.ToInt16(myDataTable.Rows[i]["DepAttributeID"].ToString());;
                            iRetAttributeRef = CheckGroupId(iAttribute, Modelid, sAttributeValue);
                            if (iRetAttributeRef != 0)
                            {
                                sAttributeValue = Convert.ToString(iRetAttributeRef);
                            }

                        }


                        // Empty and "0" values both become -1.
                        sSql = sSql + myDataTable.Rows[i]["AttributeIDColName"].ToString() + "=" + (sAttributeValue == "" || sAttributeValue == "0" ? "-1" : sAttributeValue) + " AND ";

                        sAttributeName = null;
                        sAttributeValue = null;

                    }

                    sSql = sSql + "  ValveModelId=" + Modelid.ToString();
                    DataTable dtTemp1 = clsObjectClass.objCommon.FillDataTable(sSql, clsGlobalVariables.objclsGlobalVariables.objOleDbConnInput);
                    // Takes the first column of the first matching row; the weight stays "" when
                    // no row matches.
                    if (dtTemp1.Rows.Count != 0)
                    { sReturnString = Convert.ToString(dtTemp1.Rows[0][0]); }
                    dtTemp1.Dispose();
                }

            }
            catch (Exception )
            {
            }
            return sReturnString;
        }//End of function GetDwgWt

        /// <summary>
        /// Get Group Id of Attribute Value
        /// </summary>
        /// <returns></returns>
        public int CheckGroupId(int iAttribute, int ModelId,string sAttributeValue)
        {
            // The value is converted with Convert.ToInt32 before the query is built, so an empty
            // or "null" value throws, is caught and yields 0. A null result also yields 0, and a
            // DBNull result turns into "", which fails conversion and likewise yields 0.
            object objValue = null;
            int iRetValue = 0;
            string sSQL =string.Empty;

            try
            {
                sSQL = "SELECT  GroupId FROM Group_Ref WHERE AttributeID= " + iAttribute.ToString() + " AND ValveModelId=" + ModelId.ToString() + " AND AttributeValueId=" + Convert.ToInt32(sAttributeValue).ToString();

                objValue = clsObjectClass.objCommon.GetQueryValue(sSQL, clsGlobalVariables.objclsGlobalVariables.objOleDbConnInput);

                if (objValue != null)
                {
                    iRetValue = Convert.ToInt32(objValue.ToString());
                }
                else
                {
                    iRetValue = 0;
                }


            }
            catch (Exception )
            {
            }
            return iRetValue;
        }//End of function CheckGroupId

        /// <summary>
        /// Get Drawing Weight Dependency
        /// </summary>
        /// <returns></returns>
        ///
         public DataTable GetDwgWtDependency(int sModelId, int iAssemblytype)
         {
             // Lists the attributes that decide the weight for a model and assembly type, with
             // CheckGroup and the attribute's id and value column names from Attributes. On
             // failure an empty table with no rows is returned, and GetDwgWt then skips its
             // lookup.
             DataTable dtResult = new DataTable();

             string sSql = string.Empty;

             try
             {


                 sSql = " SELECT  DwgWtDependency.DepAttributeId, DwgWtDependency.CheckGroup, Attributes.AttributeIDColName, " +
                     "         Attributes.AttributeColName" +
                     "  FROM    DwgWtDependency, Attributes" +
                     "  WHERE   DwgWtDependency.ValveModelId= " + sModelId.ToString() +
                     "  AND     DwgWtDependency.AssemblyType= " + iAssemblytype.ToString() +
                     "  AND     DwgWtDependency.DepAttributeId=Attributes.AttributeID";

                 dtResult = clsObjectClass.objCommon.FillDataTable(sSql, clsGlobalVariables.objclsGlobalVariables.objOleDbConnInput);
                 return dtResult;

             }
             catch (Exception )
             {
             }
             return dtResult;
         }//End of function GetDwgWtDependency

        /// <summary>
        /// Returns the inch value with the millimetre value in brackets on a second line (for
        /// example "2.50\r\n[63.5]"), or the inch value alone when the mm column is empty. It
        /// returns "CF*" when no row matches and "" when anything throws.
        /// </summary>
        private string GetDimensionValue (int piModelID, int piDimensionID)
        {
            string sDimensionValue = string.Empty;
            // Must run first, because it refills dTblDependantAttrs, which the WHERE-clause loop
            // below reads.
            getDimensionDependancy(piDimensionID);
            string iDimensionID = string.Empty;
            try
            {
                // Finds the dimension name for this id; if several rows share the id the last one
                // wins, and if none does the name stays empty and the query below fails.
                for (int j = 0; j < dTblDimensions.Rows.Count; j++)
                {
                    if (piDimensionID.ToString() == dTblDimensions.Rows[j][e_Drawing.dwgdimid.ToString()].ToString())
                    {
                        iDimensionID = dTblDimensions.Rows[j][e_Drawing.Dimesion.ToString()].ToString();
                    }


                }
             }
            catch (Exception )
            {
               
            }
            Label lblNewDimension = new Label();
                // Y advances 25 for the dimension and 25 more per dependent attribute, while X is
                // shifted by 150 and back, so X is unchanged after each pass.
                Y = Y + 25; 

                lblNewDimension.Text = iDimensionID;
                lblNewDimension.Location = new Point (X,Y);
               
                // The dimension name chooses both the table and its columns: a dimension named A
                // reads Ain and Amm from DwgDimA_L.
                sSql = " SELECT " + iDimensionID + "in, " + iDimensionID + "mm" +
                      " FROM DwgDim" + iDimensionID + "_L WHERE ";

            try
            {
                DataTable dTblTemp;
                // Each dependent attribute adds one parenthesised test joined with AND, and the
                // ValveModelId test after the loop closes the clause.
                for (int j = 0; j < dTblDependantAttrs.Rows.Count; j += 1)
                {
                    string sAttribute = dTblDependantAttrs.Rows[j][e_Drawing.AttributeColName.ToString()].ToString();
                   
                    string sInlet_Outlet = string.Empty;
                    int iRetDashboardSize = 0;

                    if (Convert.ToBoolean(dTblDependantAttrs.Rows[j]["CheckGroup"].ToString()) == false)// for non radio buttons
                    {
                        if (clsObjectClass.objfrmHSRV.chkMultiValve.Checked)
                        {
                            sInlet_Outlet = GetAttributeInfo("HSPRVSelection", "string", sAttribute);
                        }
                        else
                        {
                            sInlet_Outlet = clsAttributeInfo.objAttributeInfo.GetAttributeInfo("HSPRVSelection", "string", sAttribute);
                        }
                    }
                    else //in case of group data will be from attribute table
                    {
                        if (clsObjectClass.objfrmHSRV.chkMultiValve.Checked)
                        {
                            sInlet_Outlet = GetAttributeInfo("HSPRVSelection", "string", sAttribute);
                        }
                        else
                        {
                            sInlet_Outlet = clsAttributeInfo.objAttributeInfo.GetAttributeInfo("HSPRVSelection", "string", sAttribute);
                        }

                        int iAttribute = Convert.ToInt16(dTblDependantAttrs.Rows[j]["DwgDimDepAttr"].ToString());

                        if (iRetDashboardSize != 0)
                        {
                            sInlet_Outlet = Convert.ToString(iRetDashboardSize);
                        }
                    }


                    // Blank values and "null" in any case become -1, which then matches only
                    // wildcard rows.
                    if (sInlet_Outlet.ToUpper() == "NULL" || sInlet_Outlet.Trim() == string.Empty) sInlet_Outlet = "-1";

                    // ACTHODREQ with value 3 must match exactly, while every other attribute also
                    // accepts rows stored as -1. For example, OrificeAreaID 5 gives
                    // "(OrificeAreaID=5 OR OrificeAreaID=-1) AND ".
                    if (sAttribute.ToUpper().Equals ("ACTHODREQ") && sInlet_Outlet.Equals ("3"))
                        sSql = sSql + "(" + dTblDependantAttrs.Rows[j][e_Drawing.AttributeIDColName.ToString()].ToString() + "=" + sInlet_Outlet + ")" + " AND ";
                    else
                        sSql = sSql + "(" + dTblDependantAttrs.Rows[j][e_Drawing.AttributeIDColName.ToString()].ToString() + "=" + sInlet_Outlet + " OR " + dTblDependantAttrs.Rows[j][e_Drawing.AttributeIDColName.ToString()].ToString() + "=-1)" + " AND ";

                    Label lblDimensionValue = new Label();
                    Y = Y + 25; 

                    lblDimensionValue.Location = new Point (X,Y);
                    lblDimensionValue.Text = sAttribute;
                    Label lblDimensionData = new Label();
                    X = X + 150;
                    lblDimensionData.Location = new Point (X,Y);
                    X = X  - 150 ;

                    sAttribute = null;
                    sInlet_Outlet = null;
                }
                
                sSql = sSql + "ValveModelId = " + piModelID.ToString();
                dTblTemp = clsObjectClass.objCommon.FillDataTable(sSql, clsGlobalVariables.objclsGlobalVariables.objOleDbConnInput);
                if (dTblTemp.Rows.Count != 0)
                {
                    // Column 1 holds the mm value, which is appended in brackets only when
                    // present.
                    if (Convert.ToString(dTblTemp.Rows[0][1]) != string.Empty)
                    {
                        sDimensionValue = Convert.ToString(dTblTemp.Rows[0][0]) + "\r\n[" + Convert.ToString(dTblTemp.Rows[0][1]) + "]";
                    }
                    else
                    {
                        sDimensionValue = Convert.ToString(dTblTemp.Rows[0][0]);
                    }
                }
                else
                {
                    // "CF*" is the consult-factory marker explained in the notes panel.
                    sDimensionValue = "CF*";
                }
                dTblTemp.Dispose();

             }
            catch (Exception )
            {
            }
            return sDimensionValue;

        }//End of function GetDimensionValue

        /// <summary>
        /// Loads the attributes that one dimension depends on, with CheckGroup and their id and
        /// value column names, into dTblDependantAttrs. On failure the field keeps the previous
        /// dimension's rows.
        /// </summary>
        private void getDimensionDependancy(int piDimensionID)
        {
            string sSql = "";
            try
            {

                sSql = " SELECT dwgdimid, DwgDimDepAttr,dd.CheckGroup, AttributeIDColName, AttributeColName" +
                      " FROM   dwgDimDependency dd, Attributes a" +
                      " WHERE  dd.DwgDimDepAttr=a.attributeid" +
                      " AND    dd.dwgdimid=" + piDimensionID.ToString();
                dTblDependantAttrs = clsObjectClass.objCommon.FillDataTable(sSql, clsGlobalVariables.objclsGlobalVariables.objOleDbConnInput);

            }
            catch  (Exception )
            {
               
               
            }
            finally
            {
                sSql = null;
                


            }
 
        }//End of function getDimensionDependancy

        /// <summary>
        /// Steps the trackbar up by one until it reaches its maximum; changing Value raises
        /// ValueChanged, which does the actual rescale.
        /// </summary>
        private void cmdZoomIN_Click(object sender, EventArgs e)
        {
            if (trbZoomFactor.Value != trbZoomFactor.Maximum)
            {
                trbZoomFactor.Value = trbZoomFactor.Value + 1;
            }
        }

        /// <summary>
        /// Recomputes the displayed image for the current zoom step from the unscaled imgSrc.
        /// </summary>
        private void trbZoomFactor_ValueChanged(object sender, EventArgs e)
        {
            _ZoomFactor = trbZoomFactor.Value;
            lblZoomFactor.Text = String.Format("x{0}", _ZoomFactor);
            
            // Reloads from the temp copy so that a fresh render is picked up; if the file is
            // missing, imgSrc keeps its previous image.
            if (bIsLoadingFirstTime == true)
            {
                if (File.Exists(Path.Combine(Application.StartupPath, "temp", sSrcImgName + "_WithDim.jpg")))
                {
                    imgSrc = Image.FromFile(Path.Combine(Application.StartupPath, "temp", sSrcImgName + "_WithDim.jpg"));
                }

                pbDrawing.Image = imgSrc;
            }

            // With no image yet, this renders once to create the temp copy and retries; if that
            // still yields nothing, the method stops without resizing.
            if (imgSrc == null)
            {
                RenderDrawing();

                if (File.Exists(Path.Combine(Application.StartupPath, "temp", sSrcImgName + "_WithDim.jpg")))
                {
                    imgSrc = Image.FromFile(Path.Combine(Application.StartupPath, "temp", sSrcImgName + "_WithDim.jpg"));
                }

                pbDrawing.Image = imgSrc;
            }
            
            if (imgSrc == null)
                return;

            Size s = new Size();
            // Integer arithmetic on the original size: width 500 at step 2 gives 500 + 1000/5 =
            // 700, step -2 gives 300 and step 4 gives 900. Multiplication happens before division,
            // so width 521 at step 1 gives 521 + 521/5 = 521 + 104 = 625.
            s.Width = imgSrc.Width + _ZoomFactor * imgSrc.Width / 5;
            s.Height = imgSrc.Height + _ZoomFactor * imgSrc.Height / 5;
            pbDrawing.Size = s;
            pbDrawing.Image = PictureBoxZoom(imgSrc, s);
            pbDrawing.Refresh();
            // Image.FromFile keeps its file open until the image is disposed. Copying into a new
            // Bitmap and disposing the loaded image releases the temp file, so ShowDrawingFile can
            // delete the temp folder on the next render, while the copy keeps the unscaled size
            // for the next step.
            Image imgCopy = new Bitmap(imgSrc);
            imgSrc.Dispose();
            imgSrc = imgCopy;
        }

        /// <summary>
        /// The Bitmap(Image, width, height) constructor draws the source scaled to the requested
        /// size as a new image, which the caller receives.
        /// </summary>
        public Image PictureBoxZoom(Image img, Size size)
        {

            Bitmap bm = new Bitmap(img, size.Width, size.Height);
            Graphics grap = Graphics.FromImage(bm);
            grap.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.HighQualityBicubic;
            grap.SmoothingMode = SmoothingMode.HighQuality;
            grap.PixelOffsetMode = PixelOffsetMode.HighQuality;
            return bm;
           
        }
        
        #endregion //Methods        
      
        /// <summary>
        /// Steps the trackbar down by one until it reaches its minimum; ValueChanged does the
        /// rescale.
        /// </summary>
        private void cmdZoomOut_Click(object sender, EventArgs e)
        {
            if (trbZoomFactor.Value != trbZoomFactor.Minimum)
            {
                trbZoomFactor.Value = trbZoomFactor.Value - 1;
            }
        }


        #region Multivalve

        /// <summary>
        /// Reads the current line's MultiValveID from the project file. When it is nonzero, fills
        /// cboValveTagDW with every valve in that group whose InletxOutletSizes is set and nonzero.
        /// Errors are shown and logged.
        /// </summary>
        public void FillValveTag()
        {
            string sSql = "";
            try
            {
                sSql = "SELECT MultiValveID From HSPRVSELECTION WHERE LineIndexID = " + clsGlobalVariables.objclsGlobalVariables.G_iLineIndexId.ToString();
                string sMultiValveId = Convert.ToString(clsObjectClass.objCommon.GetQueryValue(sSql, clsGlobalVariables.objclsGlobalVariables.GetProjectFilePath()));
                clsObjectClass.objCommon.GetQueryValue(sSql, clsGlobalVariables.objclsGlobalVariables.GetProjectFilePath());
                // An empty result, from no row or a null value, is treated as "0", meaning the
                // line is not in a multivalve group.
                if (sMultiValveId == "")
                {
                    sMultiValveId = "0";
                }
                if (sMultiValveId != "0")
                {
                    cboValveTagDW.Visible = true;
                    sSql = " SELECT Tag, ValveModel, LineIndexID, LineID, MultivalveID  FROM   HSPRVSELECTION " +
                               " WHERE  MultivalveID = " + Convert.ToInt32(sMultiValveId).ToString() +
                               " AND    InletxOutletSizes IS NOT NULL AND    InletxOutletSizes <> 0";

                    dtValveTagDW = clsObjectClass.objCommon.FillDataTable(sSql, clsGlobalVariables.objclsGlobalVariables.GetProjectFilePath());

                    if (dtValveTagDW.Rows.Count == 0)
                    {
                        frmMsgBox.Show("Please Configure Multivalve First.", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Info);
                    }

                    // Binds a copy, so the combo's rows are separate from dtValveTagDW but in the
                    // same order. Tag is displayed, and LineIndexID is the value the change
                    // handler receives.
                    cboValveTagDW.DataSource = dtValveTagDW.Copy();
                    cboValveTagDW.ColumnHeaders = false;
                    cboValveTagDW.Width = 100;
                    cboValveTagDW.DisplayMember = "Tag";
                    cboValveTagDW.ValueMember = "LineIndexID";
                    // Selecting the first row can raise SelectedValueChanged, which renders that
                    // valve when the multivalve box is checked.
                    cboValveTagDW.SelectedIndex = 0;

                    cboValveTagDW.Enabled = true;
                    cboValveTagDW.DataMode = DataModeEnum.Normal;

                }
                else
                {
                    // dtValveTagDW here is the table from an earlier fill, or the empty table
                    // created with the form.
                    if (dtValveTagDW.Rows.Count == 0)
                        frmMsgBox.Show("Please Configure Multivalve First.", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Info);
                }
            }
            catch (Exception ex)
            {
                frmMsgBox.Show(ex.Message + "FillValveTag", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);

                clsException.WriteErrorLog(ex, "SizingSelection", "FillValveTag");

            }
        }

        /// <summary>
        /// Loads the chosen valve's rows into the shared dataset and then re-renders. The dataset
        /// must be loaded first, because RenderDrawing's multivalve path reads it through
        /// GetAttributeInfo.
        /// </summary>
        private void cboValveTagDW_SelectedValueChanged_1(object sender, EventArgs e)
        {
            int liLineID =0;

            if (cboValveTagDW.DataSource != null && clsObjectClass.objfrmHSRV.chkMultiValve.Checked && cboValveTagDW.SelectedValue != null)
            {
                liLineID = Convert.ToInt32(cboValveTagDW.SelectedValue);

                InitializeLineItemDatasetDrawingHSPRV(liLineID);
                // Indexes dtValveTagDW by the combo position, which relies on the bound copy
                // keeping the same row order.
                cboValveTagDW.SelectedText = Convert.ToString(dtValveTagDW.Rows[cboValveTagDW.SelectedIndex]["Tag"]);
                RenderDrawing();
            }

        }

        /// <summary>
        /// Replaces the static dataset with the given line's LINEINDEX row and, for product type
        /// 107, its selection, service-condition, tag, pricing and pricing-header rows.
        /// </summary>
        public void InitializeLineItemDatasetDrawingHSPRV(int piLineID)
        {
            string sSQL ="";
            DataRow dr = null;
     
            //Get the Line Data

            if (clsGlobalVariables.objclsGlobalVariables == null) { clsGlobalVariables.GetclsGlobalVariablesInstance(); }
            dsLineItemDrawingHSPRV = new DataSet();

            // LineIndex
            DataTable dTbl = new DataTable();

            sSQL = "";
            sSQL = "SELECT * FROM LINEINDEX WHERE LineIndexId = " + piLineID.ToString();

            dTbl = clsObjectClass.objCommon.FillDataTable(sSQL, clsGlobalVariables.objclsGlobalVariables.GetProjectFilePath());
            dTbl.TableName = clsGlobalVariables.objclsGlobalVariables.sLINEINDEX;
            dsLineItemDrawingHSPRV.Tables.Add(dTbl);
            // A blank row is added when the line has none, so the Rows[0] read in GetAttributeInfo
            // succeeds; its empty values then read as "null" or "".
            if (dsLineItemDrawingHSPRV.Tables[clsGlobalVariables.objclsGlobalVariables.sLINEINDEX].Rows.Count == 0)
            {
                dr = dsLineItemDrawingHSPRV.Tables[clsGlobalVariables.objclsGlobalVariables.sLINEINDEX].NewRow();
                dsLineItemDrawingHSPRV.Tables[clsGlobalVariables.objclsGlobalVariables.sLINEINDEX].Rows.Add(dr);
            }

            // Updates the global product type from this line, but only when a global line index is
            // set and the row has a ProductId; otherwise the check below uses the type already
            // held.
            if (clsGlobalVariables.objclsGlobalVariables.G_iLineIndexId != 0 && Convert.ToString(dsLineItemDrawingHSPRV.Tables[clsGlobalVariables.objclsGlobalVariables.sLINEINDEX].Rows[0]["ProductId"]) !="")
            {
                clsGlobalVariables.objclsGlobalVariables.G_iProductType = Convert.ToInt32(dsLineItemDrawingHSPRV.Tables[clsGlobalVariables.objclsGlobalVariables.sLINEINDEX].Rows[0]["ProductId"]);
            }


            // Only product type 107 loads the valve tables. For other types the dataset holds
            // LINEINDEX alone, so GetAttributeInfo finds none of the HSPRVSelection or
            // HSRVSERVICECONDITION tables.
            if (clsGlobalVariables.objclsGlobalVariables.G_iProductType == 107)
            {


                //HSPRV
                sSQL = "";
                sSQL = "SELECT * FROM HSPRVSELECTION WHERE LineIndexId = " + piLineID.ToString();
                dTbl = new DataTable();
                dTbl = clsObjectClass.objCommon.FillDataTable(sSQL, clsGlobalVariables.objclsGlobalVariables.GetProjectFilePath());
                dTbl.TableName = clsGlobalVariables.objclsGlobalVariables.sHSPRVSelection;
                dsLineItemDrawingHSPRV.Tables.Add(dTbl);
                if (dsLineItemDrawingHSPRV.Tables[clsGlobalVariables.objclsGlobalVariables.sHSPRVSelection].Rows.Count == 0)
                {
                    dr = dsLineItemDrawingHSPRV.Tables[clsGlobalVariables.objclsGlobalVariables.sHSPRVSelection].NewRow();
                    dsLineItemDrawingHSPRV.Tables[clsGlobalVariables.objclsGlobalVariables.sHSPRVSelection].Rows.Add(dr);
                }
                //HSPRVServiceCondition
                sSQL = "SELECT * FROM HSRVSERVICECONDITION WHERE LineIndexId = " + piLineID.ToString();
                dTbl = new DataTable();
                dTbl = clsObjectClass.objCommon.FillDataTable(sSQL, clsGlobalVariables.objclsGlobalVariables.GetProjectFilePath());
                dTbl.TableName = clsGlobalVariables.objclsGlobalVariables.sHSRVServiceCondition;
                dsLineItemDrawingHSPRV.Tables.Add(dTbl);
                if (dsLineItemDrawingHSPRV.Tables[clsGlobalVariables.objclsGlobalVariables.sHSRVServiceCondition].Rows.Count == 0)
                {
                    dr = dsLineItemDrawingHSPRV.Tables[clsGlobalVariables.objclsGlobalVariables.sHSRVServiceCondition].NewRow();
                    dsLineItemDrawingHSPRV.Tables[clsGlobalVariables.objclsGlobalVariables.sHSRVServiceCondition].Rows.Add(dr);
                }
                //HSPRVITEM_TAGS_DTL
                sSQL = " SELECT LineIndexId, SerialNo, Description" +
                       " FROM   HSRVITEM_TAGS_DTL" +
                       " WHERE  LineIndexId = " + piLineID.ToString();

                // Unlike the other tables, the tag table gets no blank row, so it may be empty.
                dTbl = clsObjectClass.objCommon.FillDataTable(sSQL, clsGlobalVariables.objclsGlobalVariables.GetProjectFilePath());
                dTbl.TableName = clsGlobalVariables.objclsGlobalVariables.sHSRVITEM_TAGS_DTL;
                dsLineItemDrawingHSPRV.Tables.Add(dTbl);
                //HSRvPricing
                sSQL = "";
                sSQL = "SELECT * FROM HSRVPRICING WHERE LineIndexId = " + piLineID.ToString();
                dTbl = new DataTable();
                dTbl = clsObjectClass.objCommon.FillDataTable(sSQL, clsGlobalVariables.objclsGlobalVariables.GetProjectFilePath());
                dTbl.TableName = "HSRVPRICING";
                dsLineItemDrawingHSPRV.Tables.Add(dTbl);
                if (dsLineItemDrawingHSPRV.Tables["HSRVPRICING"].Rows.Count == 0)
                {
                    dr = dsLineItemDrawingHSPRV.Tables["HSRVPRICING"].NewRow();
                    dsLineItemDrawingHSPRV.Tables["HSRVPRICING"].Rows.Add(dr);
                }
                //HSPRVPRICINGHDR                
                sSQL = "";
                sSQL = "SELECT * FROM HSRVPRICINGHDR WHERE LineIndexId = " + piLineID.ToString();
                dTbl = new DataTable();
                dTbl = clsObjectClass.objCommon.FillDataTable(sSQL, clsGlobalVariables.objclsGlobalVariables.GetProjectFilePath());
                dTbl.TableName = "HSRVPRICINGHDR";
                dsLineItemDrawingHSPRV.Tables.Add(dTbl);
                if (dsLineItemDrawingHSPRV.Tables["HSRVPRICINGHDR"].Rows.Count == 0)
                {
                    dr = dsLineItemDrawingHSPRV.Tables["HSRVPRICINGHDR"].NewRow();
                    dsLineItemDrawingHSPRV.Tables["HSRVPRICINGHDR"].Rows.Add(dr);
                }

                
            }

            dr = null;
            GC.Collect();
        }

        /// <summary>
        /// Reads one column from the first row of a named table in the static dataset, doubling
        /// single quotes so the text can sit inside SQL string literals.
        /// </summary>
        public string GetAttributeInfo(string sTableName, string DataType, string AttributeColName)
        {
            string sValue = "";
            try
            {
                if (dsLineItemDrawingHSPRV.Tables.Contains(sTableName) && Convert.ToString(dsLineItemDrawingHSPRV.Tables[sTableName].Rows[0][AttributeColName]).Trim() != "")
                {
                    sValue = dsLineItemDrawingHSPRV.Tables[sTableName].Rows[0][AttributeColName].ToString().Replace("'", "''");
                }
                else
                {
                    // When the table is missing or the value is blank, "int" and "boolean" (exact
                    // case) and "datetime" (any case) give the text "null", and other types give
                    // "". Callers compare against "null", and ToAttributeID turns it into 0.
                    if (DataType == "int" || DataType == "boolean" || DataType.ToLower() == "datetime")
                    {
                        return "null";
                    }
                    else
                    {
                        return sValue.Replace("'", "''");
                    }
                }
            }
            catch (Exception Ex)
            {
                // A missing column, or a dataset that was never loaded, ends up here: the error is
                // shown and logged, and "" is returned.
                clsCommon.Show(Ex.Message + "GetAttributeInfo", clsCommon.Buttons.OK, clsCommon.Icons.Error);
                clsException.WriteErrorLog(Ex, "frmDrawingHSPRV", "GetAttributeInfo");

            }
            return sValue;

        }
        #endregion Multivalve
    }//End of class frmDrawingHSPRV
}//End of namespace SmartSelect
