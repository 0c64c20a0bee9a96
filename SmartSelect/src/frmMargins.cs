/*
 * Builds a margin-analysis workbook from the rows of the global dtMargineAnalysis table and lets
 * the user review, complete, save, reopen and print it. On load, an encrypted workbook template is
 * decrypted to a temporary file next to the project file, opened into fpSpreadCosts and then
 * deleted. Each table row is written into a 17-row block on sheet 0 and a 3-row block on sheet 1.
 * Cells in column 5 of a block are coloured red by the rules in the check loop, and the block's
 * status cell and its matching sheet 1 cell show COMPLETE in green or INCOMPLETE in red. LeaveCell
 * recomputes that status as the user edits column 5, and CellClick treats fixed cells as buttons
 * for file and print actions.
 */
#region

using System;
using System.Drawing;
using System.IO;
using System.Security.Cryptography;
using System.Text;
using System.Windows.Forms;
using FarPoint.Win.Spread;
using MelvoLin;

#endregion

namespace SmartSelect
{
    public partial class frmMargins : C1.Win.C1Ribbon.C1RibbonForm
    {
        /// <summary>
        /// Levels held in iMarginPermission; only SALES changes what is shown, by hiding sheets 2
        /// to 14 at the end of load.
        /// </summary>
        const int AE = 2;
        const int SALES = 1;
        const int NONE = 0;

        /// <summary>
        /// Set once in frmMargins_Load from the privilege string and read only when deciding
        /// whether to hide sheets.
        /// </summary>
        int iMarginPermission;

        public frmMargins()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Runs the whole fill once per load. The order matters: the sheet sizes set here bound
        /// every row index written later, and rows are hidden only after all lines have been
        /// written.
        /// </summary>
        private void frmMargins_Load(object sender, EventArgs e)
        {
            string sDesc = "";
            string sOrdcode = "";
            string sCNPrice = "";
            string sLCNPrice = "";
            string sItemQty = "";
            string sPositioner = "";
            string sAirset = "";
            string sSolenoid = "";
            string sLimitSwitch = "";
            string sLockupValve = "";
            string sVolumeBooster = "";
            string sVolumeTank = "";
            string sPressController = "";
            double dMargin;
            string sMargin;
            string sPacking;
            string sCageType;
            string sTrimType;
            string sMaterialDesc;
            string sActType;
            string sActHODReq;
            string sActfail;
            string sCompDesc;
            bool bComplete = true;

            //Check what privileges the current user has
            if (clsGlobalVariables.G_sMarginAnalysisPrivileges.Substring(1, 1).Contains("2"))
            {
                // Only the second character of the privilege string, at index 1, is examined, and
                // a 2 wins over a 1: "x2" gives AE, "x1" gives SALES and anything else gives NONE.
                // A string shorter than two characters makes Substring throw.
                iMarginPermission = AE;
            }
            else if (clsGlobalVariables.G_sMarginAnalysisPrivileges.Substring(1, 1).Contains("1"))
            {
                iMarginPermission = SALES;
            }
            else
            {
                iMarginPermission = NONE;
            }
            int iRow = 0;
            int iCol = 1;
            int iRowCount = 0;
            string SelectProductLine = "";
            string sCreateFile = "";
            string sSrcFile = "";
            // The encrypted template is read from the database folder and decrypted to the project
            // file path with .ddd appended.
            sSrcFile = clsGlobalVariables.objclsGlobalVariables.sDBPath + "\\\\yyyyyy.e";
            sCreateFile = clsGlobalVariables.objclsGlobalVariables.sProjectFilePath + ".ddd";
            // DecryptFile reports its own errors in a message box and returns normally, so
            // execution reaches OpenExcel whether or not the decrypted file was written.
            DecryptFile(sSrcFile, sCreateFile,"DECRYPTION_KEY_PLACEHOLDER");
            string M_sLineIndex = clsAttributeInfo.dsLineItem.Tables[clsGlobalVariables.objclsGlobalVariables.sLINEINDEX].Rows[0]["Description"].ToString();
            int M_iRowCount = clsGlobalVariables.objclsGlobalVariables.dtMargineAnalysis.Rows.Count;
            // The workbook is loaded first and the decrypted copy is deleted right after, so that
            // copy stays on disk only during this call.
            fpSpreadCosts.OpenExcel(sCreateFile, FarPoint.Excel.ExcelOpenFlags.DocumentCaching);
            if (File.Exists(sCreateFile))
            {
                File.Delete(sCreateFile);
            }

            // Replace item text when the cell value is changed.
            fpSpreadCosts.EditModeReplace = true;


            ////The following code changes the action of the Enter key to move down a row
            //// instead of to the next column
            InputMap im = new InputMap();
            // Mapping Enter in both input maps makes it move down a row whether the spread itself
            // or an open cell editor inside it has focus.
            fpSpreadCosts.GetInputMap(InputMapMode.WhenFocused).Put(new Keystroke(Keys.Return, Keys.None), SpreadActions.MoveToNextRow);
            fpSpreadCosts.GetInputMap(InputMapMode.WhenAncestorOfFocused).Put(new Keystroke(Keys.Return, Keys.None), SpreadActions.MoveToNextRow);


            //Orginal sheet 
            fpSpreadCosts.ActiveSheetIndex = 0;
            fpSpreadCosts.ActiveSheet.ColumnHeader.Visible = false;
            fpSpreadCosts.ActiveSheet.RowHeader.Visible = false;
            fpSpreadCosts.ActiveSheet.RowCount = 325;
            fpSpreadCosts.ActiveSheet.ColumnCount = 26;

            //Summary Sheet
            fpSpreadCosts.ActiveSheetIndex = 1;
            fpSpreadCosts.ActiveSheet.ColumnHeader.Visible = false;
            fpSpreadCosts.ActiveSheet.RowHeader.Visible = false;
            fpSpreadCosts.ActiveSheet.RowCount = 52;
            fpSpreadCosts.ActiveSheet.ColumnCount = 10;

            //Fill lines
            fpSpreadCosts.ActiveSheetIndex = 0;

            // One pass per table row n. Every cell position below is derived from n, and bComplete
            // is reset so each line is judged on its own block.
            for (int LoopCnt = 0; LoopCnt < M_iRowCount; LoopCnt++)
            {
                bComplete = true;

                //Read values from datatable and save in temp variables.
                sDesc = clsGlobalVariables.objclsGlobalVariables.dtMargineAnalysis.Rows[LoopCnt]["TagDesc"].ToString();
                sOrdcode = clsGlobalVariables.objclsGlobalVariables.dtMargineAnalysis.Rows[LoopCnt]["OrderCode"].ToString();
                sCNPrice = clsGlobalVariables.objclsGlobalVariables.dtMargineAnalysis.Rows[LoopCnt]["CNPrice"].ToString();
                sLCNPrice = clsGlobalVariables.objclsGlobalVariables.dtMargineAnalysis.Rows[LoopCnt]["DiscountedUnitPrice"].ToString();
                sItemQty = clsGlobalVariables.objclsGlobalVariables.dtMargineAnalysis.Rows[LoopCnt]["ItemQty"].ToString();
                sPositioner = clsGlobalVariables.objclsGlobalVariables.dtMargineAnalysis.Rows[LoopCnt]["Positioner_MfrModelDesc"].ToString();
                sAirset = clsGlobalVariables.objclsGlobalVariables.dtMargineAnalysis.Rows[LoopCnt]["Airset_MfrModelDesc"].ToString();
                sSolenoid = clsGlobalVariables.objclsGlobalVariables.dtMargineAnalysis.Rows[LoopCnt]["Solenoid_MfrModelDesc"].ToString();
                sLimitSwitch = clsGlobalVariables.objclsGlobalVariables.dtMargineAnalysis.Rows[LoopCnt]["LimitSwitch_MfrModelDesc"].ToString();
                sLockupValve = clsGlobalVariables.objclsGlobalVariables.dtMargineAnalysis.Rows[LoopCnt]["LockupValve_MfrModelDesc"].ToString();
                sVolumeBooster = clsGlobalVariables.objclsGlobalVariables.dtMargineAnalysis.Rows[LoopCnt]["VolumeBooster_MfrModelDesc"].ToString();
                sVolumeTank = clsGlobalVariables.objclsGlobalVariables.dtMargineAnalysis.Rows[LoopCnt]["VolumeTank_MfrModelDesc"].ToString();
                sPressController = clsGlobalVariables.objclsGlobalVariables.dtMargineAnalysis.Rows[LoopCnt]["PressController_MfrModelDesc"].ToString();
                sPacking = clsGlobalVariables.objclsGlobalVariables.dtMargineAnalysis.Rows[LoopCnt]["Packing"].ToString();
                sCageType = clsGlobalVariables.objclsGlobalVariables.dtMargineAnalysis.Rows[LoopCnt]["CageType"].ToString();
                sTrimType = clsGlobalVariables.objclsGlobalVariables.dtMargineAnalysis.Rows[LoopCnt]["TrimType"].ToString();
                sMaterialDesc = clsGlobalVariables.objclsGlobalVariables.dtMargineAnalysis.Rows[LoopCnt]["MaterialDesc"].ToString();
                sActType = clsGlobalVariables.objclsGlobalVariables.dtMargineAnalysis.Rows[LoopCnt]["ActType"].ToString();
                sActHODReq = clsGlobalVariables.objclsGlobalVariables.dtMargineAnalysis.Rows[LoopCnt]["ActHODReq"].ToString();

                //calculate the product line

                if (sOrdcode.Substring(0, 1) == "A")
                {
                    // The first letter selects the A, D or K lines; otherwise the first three
                    // characters are compared, so "U85..." gives DLO. A code not starting with A,
                    // D or K must have at least three characters, and an empty code throws at the
                    // first test.
                    SelectProductLine = "Aeroflow";
                }
                else if (sOrdcode.Substring(0, 1) == "D")
                {
                    SelectProductLine = "D-Series";
                }
                else if (sOrdcode.Substring(0, 1) == "K")
                {
                    SelectProductLine = "KMax";
                }
                else if (sOrdcode.Substring(0, 3) == "U84")
                {
                    SelectProductLine = "DBO";
                }
                else if (sOrdcode.Substring(0, 3) == "U85")
                {
                    SelectProductLine = "DLO";
                }
                else
                {
                    SelectProductLine = "Other";
                }
                //Calculate margin.
                dMargin = 1 - (Convert.ToDouble(sLCNPrice) / Convert.ToDouble(sCNPrice));
                sMargin = dMargin.ToString();

                //Set tag title cells
                iRow = (LoopCnt + 1) * 3 + 1;
                // iRow = 3(n+1)+1 puts the title on sheet 0 at rows 4, 7, 10 and so on. iRowCount
                // = 17n+54 is the first of the 14 check rows: 54 for n = 0 and 71 for n = 1. The
                // description is repeated in the row just above, 53 or 70.
                iRowCount = ((LoopCnt) * 17) + 54;
                fpSpreadCosts.Sheets[0].Cells[iRow, iCol - 1].Text = sDesc;
                fpSpreadCosts.Sheets[0].Cells[iRow, iCol].Text = sOrdcode;
                fpSpreadCosts.Sheets[0].Cells[iRowCount - 1, iCol].Text = sDesc;

                //Set component model desc and cost from library for complete lines.
                fpSpreadCosts.Sheets[0].Cells[iRowCount + 6, iCol + 2].Text = sPositioner;
                // Positioner through volume tank go to block rows 6 to 12, in the order the
                // columns were read.
                fpSpreadCosts.Sheets[0].Cells[iRowCount + 7, iCol + 2].Text = sAirset;
                fpSpreadCosts.Sheets[0].Cells[iRowCount + 8, iCol + 2].Text = sSolenoid;
                fpSpreadCosts.Sheets[0].Cells[iRowCount + 9, iCol + 2].Text = sLimitSwitch;
                fpSpreadCosts.Sheets[0].Cells[iRowCount + 10, iCol + 2].Text = sLockupValve;
                fpSpreadCosts.Sheets[0].Cells[iRowCount + 11, iCol + 2].Text = sVolumeBooster;
                fpSpreadCosts.Sheets[0].Cells[iRowCount + 12, iCol + 2].Text = sVolumeTank;

                //Check blank cells
                for (int LoopCnt2 = 0; LoopCnt2 < 14; LoopCnt2 = LoopCnt2 + 1)
                {
                    // Column 5 (iCol+4) is the entry column and column 3 holds the description.
                    // Rows 6 to 13 turn red whenever their description is anything but NONE in any
                    // letter case, even if column 5 already has text. Rows 0 to 5 turn red only
                    // when the description is exactly NO PART FOUND and column 5 is empty.
                    sActfail = fpSpreadCosts.Sheets[0].Cells[iRowCount + LoopCnt2, iCol + 4].Text;
                    sCompDesc = fpSpreadCosts.Sheets[0].Cells[iRowCount + LoopCnt2, iCol + 2].Text;
                    if ((LoopCnt2 > 5 && sCompDesc.ToUpper() != "NONE") || (sCompDesc == "NO PART FOUND" && sActfail.Length < 1))
                    {
                        fpSpreadCosts.Sheets[0].Cells[iRowCount + LoopCnt2, iCol + 4].BackColor = Color.Red;
                        bComplete = false;

                        // For rows 0 to 5, the column 1 cell of the same row is copied over column
                        // 3. The switch then replaces that text with the line's material, packing,
                        // trim, cage, actuator type or actuator HOD value. Rows 6 to 13 match no
                        // case and keep their text.
                        if (LoopCnt2 < 6)
                        {
                            fpSpreadCosts.ActiveSheet.CopyRange(iRowCount + LoopCnt2, iCol, iRowCount + LoopCnt2, iCol + 2, 1, 1, false);
                        }
                        switch (LoopCnt2)
                        {
                            case 0:
                                fpSpreadCosts.Sheets[0].Cells[iRowCount + LoopCnt2, iCol + 2].Text = sMaterialDesc;
                                break;
                            case 1:
                                fpSpreadCosts.Sheets[0].Cells[iRowCount + LoopCnt2, iCol + 2].Text = sPacking;
                                break;
                            case 2:
                                fpSpreadCosts.Sheets[0].Cells[iRowCount + LoopCnt2, iCol + 2].Text = sTrimType;
                                break;
                            case 3:
                                fpSpreadCosts.Sheets[0].Cells[iRowCount + LoopCnt2, iCol + 2].Text = sCageType;
                                break;
                            case 4:
                                fpSpreadCosts.Sheets[0].Cells[iRowCount + LoopCnt2, iCol + 2].Text = sActType;
                                break;
                            case 5:
                                fpSpreadCosts.Sheets[0].Cells[iRowCount + LoopCnt2, iCol + 2].Text = sActHODReq;
                                break;
                        }
                    }
                }
                //Check to see if there is any red cells.  if not, set complete color on home summary page.
                if (bComplete)
                {
                    // Row 17n+68 is the row after the 14 check rows (68 for n = 0), and its column
                    // 4 holds the line's status. Sheet 1 row 3n+2, column 4 mirrors only the
                    // colour. LeaveCell writes these same cells, so both places must stay in step.
                    fpSpreadCosts.Sheets[0].Cells[(LoopCnt * 17) + 68, 4].BackColor = Color.Green;
                    fpSpreadCosts.Sheets[0].Cells[(LoopCnt * 17) + 68, 4].Text = "COMPLETE";
                    fpSpreadCosts.Sheets[1].Cells[(LoopCnt * 3) + 2, 4].BackColor = Color.Green;
                }
                else
                {
                    fpSpreadCosts.Sheets[0].Cells[(LoopCnt * 17) + 68, 4].BackColor = Color.Red;
                    fpSpreadCosts.Sheets[0].Cells[(LoopCnt * 17) + 68, 4].Text = "INCOMPLETE";
                    fpSpreadCosts.Sheets[1].Cells[(LoopCnt * 3) + 2, 4].BackColor = Color.Red;
                }
                //Results sheet
                iRow = (LoopCnt * 3) + 2;
                // The sheet 1 block for line n spans rows 3n+2 to 3n+4. Description, quantity and
                // list price go on the first row, margin on the second, and product line and
                // discounted price on the third; n = 1 uses rows 5 to 7.
                fpSpreadCosts.Sheets[1].Cells[iRow, 0].Text = sDesc;
                fpSpreadCosts.Sheets[1].Cells[iRow + 2, 1].Text = SelectProductLine;
                fpSpreadCosts.Sheets[1].Cells[iRow, 3].Text = sItemQty;
                fpSpreadCosts.Sheets[1].Cells[iRow, 7].Text = sCNPrice;
                fpSpreadCosts.Sheets[1].Cells[iRow + 1, 7].Text = sMargin;
                fpSpreadCosts.Sheets[1].Cells[iRow + 2, 7].Text = sLCNPrice;

            }

            //Remove excess lines
            for (int LoopCnt = M_iRowCount * 3 + 2; LoopCnt < 50; LoopCnt = LoopCnt + 1)
            {
                // With M lines, rows 3M+2 to 49 are hidden on both sheets, so M = 2 hides rows 8
                // to 49. On sheet 0 this also hides the title rows of unused lines. From 16 lines
                // on, the start is 50 or more and nothing is hidden. Rows 50 to 52 are never
                // hidden here, so the sheet 0 button row 52 stays visible.
                fpSpreadCosts.Sheets[1].Rows[LoopCnt].Visible = false;
                fpSpreadCosts.Sheets[0].Rows[LoopCnt].Visible = false;
            }

            //Remove excess rows
            for (int LoopCnt = (M_iRowCount * 17) + 53; LoopCnt < 325; LoopCnt = LoopCnt + 1)
            {
                // Sheet 0 rows from 17M+53 onward are hidden, starting at the title row the next
                // unused line would take; M = 2 hides rows 87 to 324.
                fpSpreadCosts.Sheets[0].Rows[LoopCnt].Visible = false;
            }
            for (int LoopCnt = 6; LoopCnt < 26; LoopCnt = LoopCnt + 1)
            {
                // Only columns 0 to 5 of sheet 0 stay visible.
                fpSpreadCosts.Sheets[0].Columns[LoopCnt].Visible = false;
            }
            if (iMarginPermission == SALES)
            {
                // Only SALES hides anything. Sheets 2 to 14 are hidden one at a time through
                // ActiveSheetIndex, which relies on the template having at least 15 sheets. AE and
                // NONE leave every sheet visible. Sheet 0 is made active again afterwards.
                for (int LoopCnt = 2; LoopCnt < 15; LoopCnt = LoopCnt + 1)
                {
                    fpSpreadCosts.ActiveSheetIndex = LoopCnt;
                    fpSpreadCosts.ActiveSheet.Visible = false;
                }
                fpSpreadCosts.ActiveSheetIndex = 0;
            }
        }
        /// <summary>
        /// Encrypts a whole file with Rijndael at its default 256-bit key and 128-bit block, so 32
        /// key bytes and then 16 IV bytes are drawn from PBKDF2. DecryptFile derives them in the
        /// same order from the same passphrase, so changing the order, padding or salt on one side
        /// leaves the other unable to read its files.
        /// </summary>
        private void EncryptFile(string inputFile, string outputFile, string key)
        {
            try
            {
                UnicodeEncoding UE = new UnicodeEncoding();
                // The passphrase's UTF-16 bytes also serve as the PBKDF2 salt, two bytes per
                // character. Rfc2898DeriveBytes rejects salts under 8 bytes, which means
                // passphrases under four characters.
                byte[] key1 = UE.GetBytes(key);

                RijndaelManaged RMCrypto = new RijndaelManaged();


                RMCrypto.Padding = PaddingMode.ANSIX923;

                Rfc2898DeriveBytes pdb = new Rfc2898DeriveBytes(key, key1);

                RMCrypto.Key = pdb.GetBytes(RMCrypto.KeySize / 8);
                RMCrypto.IV = pdb.GetBytes(RMCrypto.BlockSize / 8);

                ICryptoTransform ct = RMCrypto.CreateEncryptor();

                // The whole input is read into memory with one Read call sized to the file length.
                FileStream fsIn = new FileStream(inputFile, FileMode.Open, FileAccess.Read);
                byte[] data = new byte[fsIn.Length];
                fsIn.Read(data, 0, (int)fsIn.Length);
                FileStream fs = new FileStream(outputFile,
                                               FileMode.Create, FileAccess.Write);
                CryptoStream cs = new CryptoStream(fs, ct, CryptoStreamMode.Write);

                cs.Write(data, 0, (int)fsIn.Length);

                // FlushFinalBlock writes the padded last block, so it must run before the
                // underlying file stream is closed.
                cs.FlushFinalBlock();
                RMCrypto.Clear();
                cs.Close();

                fsIn.Close();

                fs.Close();

            }
            catch (Exception ex)
            {
                // Any failure is shown to the user and swallowed, so the caller gets no sign of
                // it.
                MessageBox.Show(ex.Message, "Encryption Failed!", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Reverses EncryptFile using the same key, IV and padding derived from the passphrase. The
        /// ciphertext is read through a decrypting CryptoStream and written to outputFile,
        /// replacing any existing file.
        /// </summary>
        private void DecryptFile(string inputFile, string outputFile, string key)
        {
            try
            {
                UnicodeEncoding UE = new UnicodeEncoding();
                byte[] key1 = UE.GetBytes(key);
                

                RijndaelManaged RMCrypto = new RijndaelManaged();
                RMCrypto.Padding = PaddingMode.ANSIX923;


                Rfc2898DeriveBytes pdb = new Rfc2898DeriveBytes(key, key1);

                RMCrypto.Key = pdb.GetBytes(RMCrypto.KeySize / 8);
                RMCrypto.IV = pdb.GetBytes(RMCrypto.BlockSize / 8);



                ICryptoTransform ct = RMCrypto.CreateDecryptor();

                FileStream fsIn = new FileStream(inputFile, FileMode.Open, FileAccess.Read);
                CryptoStream cs = new CryptoStream(fsIn, ct, CryptoStreamMode.Read);
                // The buffer is sized to the ciphertext length, which is never smaller than the
                // plaintext because padding only adds bytes.
                byte[] outdata = new byte[fsIn.Length];

                cs.Read(outdata, 0, (int)fsIn.Length);
                FileStream fsOut = new FileStream(outputFile,
                                                FileMode.Create, FileAccess.Write);
                fsOut.Write(outdata, 0, outdata.Length);
                fsOut.Flush();


                RMCrypto.Clear();
                cs.Close();
                fsIn.Close();
                fsOut.Close();
            }
            catch (Exception ex)
            {
                // Reports and swallows errors in the same way as EncryptFile.
                MessageBox.Show(ex.Message, "Decryption Failed! Please contact Quamevan Support", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Fixed cells act as buttons, matched by sheet, row and column. On sheet 1, row 51, column
        /// 7 prints and columns 4 and 6 open and save. On sheet 0, row 52, columns 0, 3 and 4 open,
        /// save and print. Each test is a separate if, but no click can match two of them.
        /// </summary>
        private void fpSpreadCosts_CellClick(object sender, FarPoint.Win.Spread.CellClickEventArgs e)
        {
            //Print Summary page
            if (e.Column == 7 && e.Row == 51 && fpSpreadCosts.ActiveSheetIndex == 1)
            {
                PrintInfo pi = new PrintInfo();
                pi.PrintType = FarPoint.Win.Spread.PrintType.CellRange;
                pi.ShowPrintDialog = true;
                PrintMargin pm = new PrintMargin();
                pm.Left = 5;
                pm.Right = 5;
                pm.Top = 20;
                pm.Bottom = 40;
                pi.Centering = Centering.Both;
                pi.Margin = pm;
                pi.Orientation = PrintOrientation.Landscape;
                // Both print actions use the same landscape layout at 73% zoom, one page wide.
                // Only the sheet and row range differ; here it is rows 0 to 50 of the summary.
                pi.ZoomFactor = 0.73f;
                pi.RowStart = 0;
                pi.RowEnd = 50;
                pi.ColStart = 0;
                pi.ColEnd = 10;
                pi.SmartPrintPagesWide = 1;

                fpSpreadCosts.Sheets[1].PrintInfo = pi;
                fpSpreadCosts.PrintSheet(1);

            }
            // Open results from file
            if (e.Column == 0 && e.Row == 52 && fpSpreadCosts.ActiveSheetIndex == 0)
            {
                OpenFileDialog openFileDialog1 = new OpenFileDialog();

                // Open and Save act only on ActiveSheet, which is sheet 0 here because the click
                // test checked ActiveSheetIndex.
                openFileDialog1.Filter = "text files (*.xml)|*.xml";

                openFileDialog1.FilterIndex = 2;

                openFileDialog1.RestoreDirectory = true;

                if (openFileDialog1.ShowDialog() == DialogResult.OK)
                {
                    string sFileName = openFileDialog1.FileName;
                    fpSpreadCosts.ActiveSheet.Open(sFileName);
                }
            }

            // Save results to file
            if (e.Column == 3 && e.Row == 52 && fpSpreadCosts.ActiveSheetIndex == 0)
            {
                SaveFileDialog saveFileDialog1 = new SaveFileDialog();
                saveFileDialog1.Filter = "text files (*.xml)|*.xml";

                //set the filter index to 2
                saveFileDialog1.FilterIndex = 2;

                //set restore directory to true
                saveFileDialog1.RestoreDirectory = true;

                //check user is ok to save
                if (saveFileDialog1.ShowDialog() == DialogResult.OK)
                {
                    //save the file
                    string filename = saveFileDialog1.FileName;
                    fpSpreadCosts.ActiveSheet.Save(filename, false);
                }
            }

            // Print Margin Sheet
            if (e.Column == 4 && e.Row == 52 && fpSpreadCosts.ActiveSheetIndex == 0)
            {
                PrintInfo pi = new PrintInfo();
                pi.PrintType = FarPoint.Win.Spread.PrintType.CellRange;
                pi.ShowPrintDialog = true;
                PrintMargin pm = new PrintMargin();
                pm.Left = 5;
                pm.Right = 5;
                pm.Top = 20;
                pm.Bottom = 40;
                pi.Centering = Centering.Both;
                pi.Margin = pm;
                pi.Orientation = PrintOrientation.Landscape;
                pi.ZoomFactor = 0.73f;
                pi.RowStart = 0;
                // Rows 0 to 325 cover the whole 325-row margin sheet.
                pi.RowEnd = 325;
                pi.ColStart = 0;
                pi.ColEnd = 10;
                pi.SmartPrintPagesWide = 1;

                fpSpreadCosts.Sheets[0].PrintInfo = pi;
                fpSpreadCosts.PrintSheet(0);

            }

            //Open BOM from summary
            if (e.Column == 4 && e.Row == 51 && fpSpreadCosts.ActiveSheetIndex == 1)
            {
                OpenFileDialog openFileDialog1 = new OpenFileDialog();

                openFileDialog1.Filter = "text files (*.xml)|*.xml";

                openFileDialog1.FilterIndex = 2;

                openFileDialog1.RestoreDirectory = true;

                if (openFileDialog1.ShowDialog() == DialogResult.OK)
                {

                    string sFileName = openFileDialog1.FileName;
                    // Here ActiveSheet is sheet 1, the summary.
                    fpSpreadCosts.ActiveSheet.Open(sFileName);
                }
            }

            // save results to file
            if (e.Column == 6 && e.Row == 51 && fpSpreadCosts.ActiveSheetIndex == 1)
            {
                SaveFileDialog saveFileDialog2 = new SaveFileDialog();
                saveFileDialog2.Filter = "text files (*.xml)|*.xml";

                //set the filter index to 2
                saveFileDialog2.FilterIndex = 2;

                //set restore directory to true
                saveFileDialog2.RestoreDirectory = true;

                //check user is ok to save
                if (saveFileDialog2.ShowDialog() == DialogResult.OK)
                {
                    //save the file
                    string sFileName = saveFileDialog2.FileName;
                    fpSpreadCosts.ActiveSheet.Save(sFileName, false);
                }
            }

        }

        /// <summary>
        /// Keeps a line's status current as the user edits column 5 of sheet 0. A red cell that is
        /// given any text turns yellow, and then the line's 14 check rows are rescanned.
        /// </summary>
        private void fpSpreadCosts_LeaveCell(object sender, FarPoint.Win.Spread.LeaveCellEventArgs e)
        {
            //If this is executed and the cell was red because the component was missing from 
            //the library, it is changed to yellow.
            if (e.Column == 5 && fpSpreadCosts.ActiveSheetIndex == 0)
            {
                if (fpSpreadCosts.Sheets[0].Cells[e.Row, e.Column].Text.Length > 0 && fpSpreadCosts.Sheets[0].Cells[e.Row, e.Column].BackColor == Color.Red)
                {
                    fpSpreadCosts.Sheets[0].Cells[e.Row, e.Column].BackColor = Color.Yellow;
                }
                //Then we need to determine if any red cells exist in whole block now for the summary page.
                if (e.Row < 53)
                    return;
                // Rows from 53 onward map to a line by (row - 53) / 17, so row 60 gives 0 and row
                // 71 gives 1. Line n owns its title row 53+17n and every row up to the next title.
                // Rows above 53 return before this point.
                int iLineIndex = (e.Row - 53) / 17;
                bool bComplete = true;
                
                // Scans rows 54+17n to 67+17n, the same 14 rows frmMargins_Load checked. Yellow or
                // uncoloured cells count as done; only red blocks completion.
                for (int LoopCnt = 54 + (iLineIndex * 17); LoopCnt < 68 + (iLineIndex * 17); LoopCnt = LoopCnt + 1)
                {
                    if (fpSpreadCosts.ActiveSheet.Cells[LoopCnt, e.Column].BackColor == Color.Red)
                        bComplete = false;
                }

                if (bComplete)
                {
                    // e.Column - 1 is column 4, the status column written at load.
                    fpSpreadCosts.Sheets[0].Cells[(iLineIndex * 17) + 68, e.Column - 1].BackColor = Color.Green;
                    fpSpreadCosts.Sheets[1].Cells[(iLineIndex * 3) + 2, 4].BackColor = Color.Green;
                    fpSpreadCosts.Sheets[0].Cells[(iLineIndex * 17) + 68, e.Column - 1].Text = "COMPLETE";
                }
                else
                {
                    fpSpreadCosts.Sheets[0].Cells[(iLineIndex * 17) + 68, e.Column - 1].BackColor = Color.Red;
                    fpSpreadCosts.Sheets[0].Cells[(iLineIndex * 17) + 68, e.Column - 1].Text = "INCOMPLETE";
                    fpSpreadCosts.Sheets[1].Cells[(iLineIndex * 3) + 2, 4].BackColor = Color.Red;
                }
            }
        }
    }
}
