/*
 * Draws dimension text and labels onto drawing images loaded from the Drawings folder under the
 * startup path, then saves the results as JPEG files in a temp folder beside it. SaveDrawingFile
 * picks the source drawing from iModelId and sSrcImgName and loads up to two more images for some
 * models. Based on iModelId and iProduct, it decides which texts to draw and passes each text with
 * its coordinates to PutWaterMark or PutWaterMarkForReport, which draw onto the given image in
 * memory. Dimension rows come from dTblDimensions, or for models 11 and 12 from the dtDwg and
 * dtDwgDouble fields, which keep their rows between calls. Output names are built from the line id
 * padded to four digits, plus a suffix chosen by product code; failures go to a message box and
 * the error log instead of being thrown.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using System.Data;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.IO;
using System.Windows.Forms;
using FarPoint.Win.Spread;
using System.Collections.Generic;
using System.Drawing;
using FarPoint.Win.Spread.CellType;
using C1.Win.C1Command;
using C1.Win.C1FlexGrid;
using System.Resources;
using SmartSelect.Classes;
using clsException = SmartSelect.Classes.clsException;
using MelvoLin;
using FarPoint.Win;

namespace SmartSelect
{
    public partial class frmDrawing : Form
    {
        /// <summary>
        /// Does nothing when the chosen drawing is not on disk. Note that iLineIds is indexed by
        /// the field iPid, not by a parameter, and that drawing happens on in-memory copies, so the
        /// files in Drawings are only read, never written.
        /// </summary>
        private void SaveDrawingFile(int iLineId, int iProduct, int[] iLineIds)
        {
            // A model id of 0 or an empty image name falls back to the CF drawing; otherwise the
            // drawing file is named after sSrcImgName.
            string drawingtype = this.sSrcImgName + ".jpg";
            if (this.iModelId == 0 || this.sSrcImgName == "")
            {
                drawingtype = "CF.jpg";
            }
            imgSrc = null;

            System.Drawing.Image sensorImageSrc = null;
            System.Drawing.Image lancerDSHImageSrc = null;
            System.Drawing.Image DSHImageSrc = null;
            string draingDSHtext = "";
            // One loop index, ds, is shared by whichever dimension loop below runs.
            int ds = 0;
            if (File.Exists(Application.StartupPath + "\\Drawings\\" + drawingtype))
            {
                try
                {
                    if (!Directory.Exists(Application.StartupPath + "\\temp"))
                    {
                        Directory.CreateDirectory(Application.StartupPath + "\\temp");
                    }

                    sensorImageSrc = System.Drawing.Image.FromFile(Path.Combine(Application.StartupPath, "Drawings", drawingtype));

                    // The extra DSH image is loaded only for models 11 and 12, and the lancer
                    // image only for model 10; for any other model both stay null.
                    if (this.iModelId == 11 || this.iModelId == 12)
                    {
                        draingDSHtext = "VENTURI DSH.jpg";
                        DSHImageSrc = System.Drawing.Image.FromFile(Path.Combine(Application.StartupPath, "Drawings", draingDSHtext));
                    }
                    if (this.iModelId == 10)
                    {
                        draingDSHtext = "MULTI NOZZLE LANCER DSH-new.jpg";
                        lancerDSHImageSrc = System.Drawing.Image.FromFile(Path.Combine(Application.StartupPath, "Drawings", draingDSHtext));
                    }

// For these models every row of dTblDimensions goes through PutWaterMarkForReport, which can look
// up valve attributes for iLineId. A Value1 containing "CF" is overwritten in the table itself, so
// "A,CF" becomes "CF*" and stays that way for later calls. Position_X and Position_Y are parsed
// with Convert.ToInt16, so they must be numeric text within -32768 to 32767.
if (this.iModelId == 16 || this.iModelId == 26 || this.iModelId == 27 || this.iModelId == 14 || this.iModelId == 18 || this.iModelId == 15)
{
    for (ds = 0; ds < dTblDimensions.Rows.Count; ds++)
    {
        if (dTblDimensions.Rows[ds][e_Drawing.Value1.ToString()].ToString().Contains("CF"))
        {
            dTblDimensions.Rows[ds][e_Drawing.Value1.ToString()] = "CF*";
        }
        PutWaterMarkForReport(dTblDimensions.Rows[ds][e_Drawing.Value1.ToString()].ToString(),
                         Convert.ToInt16(dTblDimensions.Rows[ds][e_Drawing.Position_X.ToString()].ToString()),
                         Convert.ToInt16(dTblDimensions.Rows[ds][e_Drawing.Position_Y.ToString()].ToString()),
                         sensorImageSrc, iLineId);
    }
}
else if (this.iModelId != 11 && this.iModelId != 12 && iProduct != 107)
{
    // Same row loop and CF rewrite as above, but drawn with PutWaterMark; this branch covers every
    // model except 11 and 12 and is skipped for product 107.
    for (ds = 0; ds < dTblDimensions.Rows.Count; ds++)
    {
        if (dTblDimensions.Rows[ds][e_Drawing.Value1.ToString()].ToString().Contains("CF"))
        {
            dTblDimensions.Rows[ds][e_Drawing.Value1.ToString()] = "CF*";
        }
        PutWaterMark(dTblDimensions.Rows[ds][e_Drawing.Value1.ToString()].ToString(),
                         Convert.ToInt16(dTblDimensions.Rows[ds][e_Drawing.Position_X.ToString()].ToString()),
                         Convert.ToInt16(dTblDimensions.Rows[ds][e_Drawing.Position_Y.ToString()].ToString()),
                         sensorImageSrc);
    }

    // Model 10 also gets straight-length and distance labels on the lancer image, built from
    // culture-formatted resource text with a fixed metre value appended. The flange labels go on
    // the main drawing only when sSrcImgName is not "CF".
    if (this.iModelId == 10)
    {
        this.PutWaterMark
        (string.Format(clsGlobalVariables.objclsGlobalVariables.myCultureInfo, LanguageResources.Resource.resStraightLength, clsGlobalVariables.objclsGlobalVariables.sCultureSymbol) + " 7 m", 210, 396, lancerDSHImageSrc);
        this.PutWaterMark(string.Format(clsGlobalVariables.objclsGlobalVariables.myCultureInfo, LanguageResources.Resource.resDistanceTemp, clsGlobalVariables.objclsGlobalVariables.sCultureSymbol) + " 15 m", 210, 438, lancerDSHImageSrc);
        if (sSrcImgName != "CF")
        {
            this.PutWaterMark(string.Format(clsGlobalVariables.objclsGlobalVariables.myCultureInfo, LanguageResources.Resource.resSprayWaterFlange, clsGlobalVariables.objclsGlobalVariables.sCultureSymbol), 81, 391, sensorImageSrc);
            this.PutWaterMark(string.Format(clsGlobalVariables.objclsGlobalVariables.myCultureInfo, LanguageResources.Resource.resStubFlange, clsGlobalVariables.objclsGlobalVariables.sCultureSymbol), 305, 479, sensorImageSrc);
        }
    }
}
else if (iProduct != 107)
{
    // Only models 11 and 12 with a product other than 107 reach this branch. It reads the TABLE4
    // row whose LineIndexId equals iLineIds[iPid]; indexing [0] requires at least one matching
    // row. UOM is passed to ConvertDim with each non-empty dimension.
    string unit = Convert.ToString((dsLineItems.Tables["TABLE4"].Select("LineIndexId = " + iLineIds[iPid].ToString()))[0]["UOM"]);
    if ((dsLineItems.Tables["TABLE4"].Select("LineIndexId = " + iLineIds[iPid].ToString()))[0]["DwgDimA"].ToString() != "")
    {
        sDimA = Convert.ToString((dsLineItems.Tables["TABLE4"].Select("LineIndexId = " + iLineIds[iPid].ToString()))[0]["DwgDimA"]);
        sDimA = ConvertDim(sDimA, unit);
    }
    else
    {
        // An empty DwgDimA becomes "A,CF", which contains "CF", so PutWaterMark draws it as a
        // single string shifted 5 pixels right and down.
        sDimA = "A,CF";
    }
    if ((dsLineItems.Tables["TABLE4"].Select("LineIndexId = " + iLineIds[iPid].ToString()))[0]["DwgDimB"].ToString() != "")
    {
        sDimB = Convert.ToString((dsLineItems.Tables["TABLE4"].Select("LineIndexId = " + iLineIds[iPid].ToString()))[0]["DwgDimB"]);
        sDimB = ConvertDim(sDimB, unit);
    }
    else
    {
        sDimB = "B,CF";
    }

    if (iModelId == 11)  //UDSH Model
    {
        // The cached table is rebuilt when it is missing, has fewer than three rows, or its first
        // two rows no longer match the current sDimA and sDimB.
        if (dtDwg == null || dtDwg.Rows.Count < 3 || dtDwg.Rows[0]["DwgDim"].ToString() != sDimA || dtDwg.Rows[1]["DwgDim"].ToString() != sDimB)
        {
            dtDwg = new DataTable();
            dtDwg.Columns.Add("DwgDim");
            dtDwg.Columns.Add("X");
            dtDwg.Columns.Add("Y");

            if (iModelId == 11)  //UDSH Model
            {
                dtDwg.Clear();
                dtDwg.Dispose();
                DataRow dr = dtDwg.NewRow();
                dr["DwgDim"] = sDimA;

                dr["X"] = "230";
                dr["Y"] = "215";
                dtDwg.Rows.Add(dr);

                dr = dtDwg.NewRow();
                dr["DwgDim"] = sDimB;
                dr["X"] = "298";
                dr["Y"] = "480";
                dtDwg.Rows.Add(dr);

                dr = dtDwg.NewRow();
                // The third row is fixed text with a line break. PutWaterMark splits it at the
                // break: "3.149" is drawn with myFont at (115, 440), and the rest, which still
                // starts with "\n" because the split skips only one character, is drawn with
                // myFont1 at (114, 445).
                dr["DwgDim"] = "3.149" + "\r\n" + "[80]";
                dr["X"] = "115";
                dr["Y"] = "440";
                dtDwg.Rows.Add(dr);
            }
            // X and Y are stored as text in the table and parsed with Convert.ToInt32 on every
            // draw.
            for (int id = 0; id < dtDwg.Rows.Count; id++)
            {
                PutWaterMark(dtDwg.Rows[id]["DwgDim"].ToString(),
                             Convert.ToInt32(dtDwg.Rows[id]["X"].ToString()),
                             Convert.ToInt32(dtDwg.Rows[id]["Y"].ToString()), sensorImageSrc);
            }
        }
        else
        {
            // The table is reused only when it already holds the sDimA and sDimB just read above.
            for (int id = 0; id < dtDwg.Rows.Count; id++)
            {
                PutWaterMark(dtDwg.Rows[id]["DwgDim"].ToString(),
                             Convert.ToInt32(dtDwg.Rows[id]["X"].ToString()),
                             Convert.ToInt32(dtDwg.Rows[id]["Y"].ToString()), sensorImageSrc);
            }
        }

        // The flange and tag plate labels are drawn at fixed coordinates after the dimensions, on
        // the same main drawing.
        PutWaterMark(string.Format(clsGlobalVariables.objclsGlobalVariables.myCultureInfo, LanguageResources.Resource.resSprayWaterFlange, clsGlobalVariables.objclsGlobalVariables.sCultureSymbol), 170, 163, sensorImageSrc);
        PutWaterMark(string.Format(clsGlobalVariables.objclsGlobalVariables.myCultureInfo, LanguageResources.Resource.resTagPlate, clsGlobalVariables.objclsGlobalVariables.sCultureSymbol), 426, 202, sensorImageSrc);
    }

    // Model 12 follows the same steps as model 11 but keeps its own cache, dtDwgDouble, and its
    // own coordinates, so switching between the two models does not force the other table to be
    // rebuilt.
    if (iModelId == 12)  //UDSH Model
    {
        if (dtDwgDouble == null || dtDwgDouble.Rows.Count < 3 || dtDwgDouble.Rows[0]["DwgDim"].ToString() != sDimA || dtDwgDouble.Rows[1]["DwgDim"].ToString() != sDimB)
        {
            dtDwgDouble = new DataTable();
            dtDwgDouble.Columns.Add("DwgDim");
            dtDwgDouble.Columns.Add("X");
            dtDwgDouble.Columns.Add("Y");

            if (iModelId == 12)  //UDSH Model
            {
                dtDwgDouble.Clear();
                dtDwgDouble.Dispose();
                DataRow dr = dtDwgDouble.NewRow();
                dr["DwgDim"] = sDimA;

                dr["X"] = "198";
                dr["Y"] = "212";
                dtDwgDouble.Rows.Add(dr);
                dr = dtDwgDouble.NewRow();
                dr["DwgDim"] = sDimB;
                dr["X"] = "270";
                dr["Y"] = "462";
                dtDwgDouble.Rows.Add(dr);
                dr = dtDwgDouble.NewRow();
                dr["DwgDim"] = "3.149" + "\r\n" + "[80]";
                dr["X"] = "90";
                dr["Y"] = "430";
                dtDwgDouble.Rows.Add(dr);
            }
            for (int id = 0; id < dtDwgDouble.Rows.Count; id++)
            {
                PutWaterMark(dtDwgDouble.Rows[id]["DwgDim"].ToString(),
                             Convert.ToInt32(dtDwgDouble.Rows[id]["X"].ToString()),
                             Convert.ToInt32(dtDwgDouble.Rows[id]["Y"].ToString()), sensorImageSrc);
            }
        }
        else
        {
            for (int id = 0; id < dtDwgDouble.Rows.Count; id++)
            {
                PutWaterMark(dtDwgDouble.Rows[id]["DwgDim"].ToString(),
                             Convert.ToInt32(dtDwgDouble.Rows[id]["X"].ToString()),
                             Convert.ToInt32(dtDwgDouble.Rows[id]["Y"].ToString()), sensorImageSrc);
            }
        }

        PutWaterMark(string.Format(clsGlobalVariables.objclsGlobalVariables.myCultureInfo, LanguageResources.Resource.resSprayWaterFlange, clsGlobalVariables.objclsGlobalVariables.sCultureSymbol), 143, 158, sensorImageSrc);
        PutWaterMark(string.Format(clsGlobalVariables.objclsGlobalVariables.myCultureInfo, LanguageResources.Resource.resTagPlate, clsGlobalVariables.objclsGlobalVariables.sCultureSymbol), 405, 190, sensorImageSrc);
    }

    // Reached only for models 11 and 12, so DSHImageSrc has been loaded; these labels use 6 m and
    // 8 m, where model 10 uses 7 m and 15 m.
    this.PutWaterMark
    (string.Format(clsGlobalVariables.objclsGlobalVariables.myCultureInfo, LanguageResources.Resource.resStraightLength, clsGlobalVariables.objclsGlobalVariables.sCultureSymbol) + " 6 m", 200, 396, DSHImageSrc);
    this.PutWaterMark
        (string.Format(clsGlobalVariables.objclsGlobalVariables.myCultureInfo, LanguageResources.Resource.resDistanceTemp, clsGlobalVariables.objclsGlobalVariables.sCultureSymbol) + " 8 m", 200, 438, DSHImageSrc);
}


                    // Pads the id to four digits: 7 becomes "0007" and 42 becomes "0042". Ids of
                    // four or more digits are used unchanged.
                    string FileName = Convert.ToString(iLineId);
                    if (FileName.Length == 1)
                    {
                        FileName = "000" + FileName;
                    }
                    else if (FileName.Length == 2)
                    {
                        FileName = "00" + FileName;
                    }
                    else if (FileName.Length == 3)
                    {
                        FileName = "0" + FileName;
                    }
                    // For product 107, only the first dimension branch can have drawn on the
                    // image, so for other models the drawing is saved as loaded, for example as
                    // 0007.jpg.
                    if (iProduct == 107)
                    {
                        sensorImageSrc.Save(Path.Combine(Application.StartupPath, "temp", FileName + ".jpg"));
                    }

                    // Products 101 and 108 look up ParentLineId in the project database. A
                    // non-empty, non-zero parent gives a name like parent 12 with iPid 1 giving
                    // "0012CV1.jpg"; otherwise the line's own padded id is used, as in
                    // "0007CV.jpg". The separate padding ifs still give four digits, because each
                    // step produces length 4 and the later checks then fail.
                    if (iProduct == 101 || iProduct == 108)
                    {
                        string strQry = "";
                        strQry = "SELECT ParentLineId from Selection where LineIndexId=" + iLineId.ToString();
                        string strParentId = Convert.ToString(clsObjectClass.objCommon.GetQueryValue(strQry, clsGlobalVariables.objclsGlobalVariables.sProjectConnString));
                        if (strParentId != "" && strParentId != "0")
                        {
                            if (strParentId.Length == 1)
                            {
                                strParentId = "000" + strParentId;
                            }
                            if (strParentId.Length == 2)
                            {
                                strParentId = "00" + strParentId;
                            }
                            if (strParentId.Length == 3)
                            {
                                strParentId = "0" + strParentId;
                            }
                            sensorImageSrc.Save(Path.Combine(Application.StartupPath, "temp", strParentId + "CV" + this.iPid.ToString() + ".jpg"));
                        }
                        else
                        {
                            sensorImageSrc.Save(Path.Combine(Application.StartupPath, "temp", FileName + "CV" + ".jpg"));
                        }
                    }
                    // With a CV for models 11 and 12, the annotated main drawing is saved with the
                    // DSH suffix and the extra DSH image with the SENSOR suffix; other models save
                    // only the main drawing, under the ProductWithCV suffix.
                    if (iProduct == 102 && this.b_isProductWithCv)
                    {
                        if (this.iModelId == 12 || this.iModelId == 11)
                        {
                            sensorImageSrc.Save(Path.Combine(Application.StartupPath, "temp", FileName + "DSH.jpg"));
                            DSHImageSrc.Save(Path.Combine(Application.StartupPath, "temp", FileName + "SENSOR.jpg"));
                        }
                        else
                        {
                            sensorImageSrc.Save(Path.Combine(Application.StartupPath, "temp", FileName + "ProductWithCV.jpg"));
                        }
                    }
                    // Without a CV, the main drawing is saved with the DSH suffix. The lancer
                    // image is written as SENSOR whenever iModelId is non-zero, though it is
                    // loaded only for model 10.
                    if (iProduct == 102 && !this.b_isProductWithCv)
                    {
                        sensorImageSrc.Save(Path.Combine(Application.StartupPath, "temp", FileName + "DSH.jpg"));
                        if (iModelId != 0)
                        {
                            lancerDSHImageSrc.Save(Path.Combine(Application.StartupPath, "temp", FileName + "SENSOR.jpg"));
                            lancerDSHImageSrc = null;
                        }
                    }


                    sensorImageSrc = null;
                }
                catch (Exception ex)
                {
                    // Any failure while loading, drawing, querying or saving ends the method here
                    // without rethrowing, so files saved before the failure stay in the temp
                    // folder.
                    frmMsgBox.Show(getErrMsg(ex.Message, this.Name, "SaveDrawingFile"), frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
                    clsException.WriteErrorLog(ex, this.Name, "SaveDrawingFile");
                }
            }
        }       


        /// <summary>
        /// Draws one text onto imgSrc in place with a blue brush at alpha 200 of 255. The order of
        /// the checks matters: empty text draws nothing; text containing "CF" is drawn whole,
        /// shifted by (5, 5), before any line-break split can apply; text with CRLF is split into
        /// two lines; "Straight" or "Distance" uses myfontDSH; anything else uses myFont.
        /// Graphics.FromImage is called outside the try, so a failure there reaches the caller's
        /// catch.
        /// </summary>
        private void PutWaterMark(string sWaterMarkText, int X, int Y, System.Drawing.Image imgSrc)
        {
            Graphics g = Graphics.FromImage(imgSrc);
            myWatermarkColor = Color.Blue;
            Brush drawingBrush = new SolidBrush(Color.FromArgb(200, myWatermarkColor));
            SizeF size1 = g.MeasureString(sWaterMarkText, this.myFont);
            try
            {
                if (sWaterMarkText.Length != 0)
                {
                    if (sWaterMarkText.Contains("CF"))
                    {
                        g.DrawString(sWaterMarkText, this.myFont, drawingBrush, new System.Drawing.Point(X + 5, Y + 5));
                    }
                    else if (sWaterMarkText.Contains("\r\n"))
                    {
                        string sMainDim = sWaterMarkText.Substring(0, sWaterMarkText.IndexOf("\r\n"));
                        string sSuppleDim = sWaterMarkText.Substring(sWaterMarkText.IndexOf("\r\n") + 1);
                        // For models 1 and 9, the myFont and myFont1 fields are replaced with very
                        // small Arial sizes. Because fields are overwritten, later calls and
                        // PutWaterMarkForReport keep these fonts.
                        if (this.iModelId == 1 || this.iModelId== 9)
                        {
                            myFont = new System.Drawing.Font("Arial", 2.3f);
                            myFont1 = new System.Drawing.Font("Arial", 1.7f);
                        }
                        g.DrawString(sMainDim, this.myFont, drawingBrush, new System.Drawing.Point(X, Y));
                        g.DrawString(sSuppleDim, this.myFont1, drawingBrush, new PointF(X - 1, Y + 5));
                    }
                    else if (sWaterMarkText.Contains("Straight") || sWaterMarkText.Contains("Distance"))
                    {
                        // The match is on the literal words, so label text whose resource string
                        // lacks "Straight" or "Distance" is drawn with myFont instead.
                        g.DrawString(sWaterMarkText, this.myfontDSH, drawingBrush, new System.Drawing.Point(X, Y));
                    }
                    else
                    {
                        g.DrawString(sWaterMarkText, this.myFont, drawingBrush, new System.Drawing.Point(X, Y));
                    }
                }
            }
            catch (Exception ex)
            {
                frmMsgBox.Show(getErrMsg(ex.Message, this.Name, "PutWaterMark"), frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
                clsException.WriteErrorLog(ex, this.Name, "PutWaterMark");
            }
        }

        /// <summary>
        /// Same drawing rules as PutWaterMark, except for two-line text, where the fonts and an
        /// offset come from the line item's ValveModel and ActType attributes. These are fetched
        /// through GetAttributeInformation only when that branch runs, once for each such text.
        /// </summary>
        private void PutWaterMarkForReport(string sWaterMarkText, int X, int Y, System.Drawing.Image imgSrc, int ilineItemID)
        {
            Graphics g = Graphics.FromImage(imgSrc);
            myWatermarkColor = Color.Blue;
            Brush drawingBrush = new SolidBrush(Color.FromArgb(200, myWatermarkColor));
            SizeF size1 = g.MeasureString(sWaterMarkText, this.myFont);

            try
            {
                if (sWaterMarkText.Length != 0)
                {
                    if (sWaterMarkText.Contains("CF"))
                    {
                        g.DrawString(sWaterMarkText, this.myFont, drawingBrush, new System.Drawing.Point(X + 5, Y + 5));
                    }
                    else if (sWaterMarkText.Contains("\r\n"))
                    {
                        string sMainDim = sWaterMarkText.Substring(0, sWaterMarkText.IndexOf("\r\n"));
                        string sSuppleDim = sWaterMarkText.Substring(sWaterMarkText.IndexOf("\r\n") + 1);
                        Int32 iValveModel = Convert.ToInt32(GetAttributeInformation(ilineItemID, "ValveModel", "int", 2));
                        Int32 iActType = Convert.ToInt32(GetAttributeInformation(ilineItemID, "ActType", "int", 2));
                        if (iValveModel == 14) //FC434 PST(Split Type)
                        {
                            // Besides setting both fonts to 7.3, the text is moved up and left by
                            // (10, 15): for example, X=100 and Y=200 put the first line at (90,
                            // 185) and the second at (89, 190).
                            myFont = new System.Drawing.Font("Arial", 7.3f);
                            myFont1 = new System.Drawing.Font("Arial", 7.3f);
                            X = (X - 10);
                            Y = (Y - 15);
                        }
                        else if (((iValveModel == 26 || iValveModel == 27) && iActType == 15) || ((iValveModel == 18 || iValveModel == 26 || iValveModel == 27 || iValveModel == 16) && iActType == 29))//FC435 DSH(Double Stack and Split Stack Linear Actuator
                        {
                            myFont = new System.Drawing.Font("Arial", 2.3f);
                            myFont1 = new System.Drawing.Font("Arial", 1.7f);
                            X = (X - 10);
                            Y = (Y - 15);
                        }
                        else
                        {
                            // Any other combination gets the same small fonts as the branch above
                            // but no shift; all three branches overwrite the shared font fields,
                            // which later calls keep.
                            myFont = new System.Drawing.Font("Arial", 2.3f);
                            myFont1 = new System.Drawing.Font("Arial", 1.7f);
                        }
                        g.DrawString(sMainDim, this.myFont, drawingBrush, new System.Drawing.Point(X, Y));
                        g.DrawString(sSuppleDim, this.myFont1, drawingBrush, new PointF(X - 1, Y + 5));
                    }
                    else if (sWaterMarkText.Contains("Straight") || sWaterMarkText.Contains("Distance"))
                    {
                        g.DrawString(sWaterMarkText, this.myfontDSH, drawingBrush, new System.Drawing.Point(X, Y));
                    }
                    else
                    {
                        g.DrawString(sWaterMarkText, this.myFont, drawingBrush, new System.Drawing.Point(X, Y));
                    }
                }
            }
            catch (Exception ex)
            {
                frmMsgBox.Show(getErrMsg(ex.Message, this.Name, "PutWaterMark"), frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
                clsException.WriteErrorLog(ex, this.Name, "PutWaterMark");
            }
        }
    }

}
