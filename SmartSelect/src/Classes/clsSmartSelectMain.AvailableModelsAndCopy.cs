/*
 * Decides which valve models and service options fit the current sizing inputs, and copies a line
 * item's rows between project and template-library tables by building INSERT statements.
 * AvailableModels is the core filter: it first drops models by fluid type and maximum pressure
 * drop, then checks each remaining model's body materials against temperature, pressure and
 * required Cv, reading material rows over the shared input OleDb connection.
 * UpdateSelectionBasedOnTempPress runs that filter over the whole ValveModel_Ref table to test a
 * single model id. CopyIntoDatabase reads a source table's rows, rewrites their id, counter and
 * description columns, and inserts each row. Tables with a string LineItemGUID column look that
 * value up from the LINEINDEX row with the new id, so that row has to be copied first. Most
 * methods catch errors, show them in a message box and return a default or partial result, but
 * MaxCalculatedCv lets exceptions reach its caller.
 */
using System;
using System.Collections;
using System.Data;
using System.Windows.Forms;
using SmartSelect.Classes;
using System.Data.OleDb;
using System.Text;
using MelvoLin;
using QuaroDor;
using Microsoft.CSharp;

namespace SmartSelect.Classes
{
    partial class clsSmartSelectMain
    {
        #region "Private Function"

        /// <summary>
        /// Returns false when the service is "1", "2" or "3" with trim character "106". It also
        /// returns false when the service is "4" and the selected valve model is one of the two
        /// MINIORBIT_3MMOP models. &amp;&amp; binds tighter than ||, so the tests group that way.
        /// Every other case, and any error, gives true.
        /// </summary>
        private bool CheckAvailabilityOfService(string Service, string TrimChar)
        {
            try
            {
                // Short-circuit evaluation means the Selection table lookup on dsLineItem runs
                // only when Service is "4". Example: Service "2" with TrimChar "106" gives false,
                // and Service "2" with TrimChar "105" gives true.
                if (
                       ((Service == "1") || (Service == "2") || (Service == "3"))
                   && (TrimChar == "106")
                   || (Service == "4")
                   &&
                   ((Convert.ToInt32(MelvoLin.clsAttributeInfo.dsLineItem.Tables["Selection"].Rows[0]["ValveModel"].ToString())
                   == Convert.ToUInt32(MelvoLin.clsGlobalVariables.e_ValveModels.VM_MINIORBIT_3MMOP))
                   ||
                   (Convert.ToInt32(MelvoLin.clsAttributeInfo.dsLineItem.Tables["Selection"].Rows[0]["ValveModel"].ToString())
                   == Convert.ToUInt32(MelvoLin.clsGlobalVariables.e_ValveModels.VM_MINIORBIT_3MMOP_SPRINGLESS)))
                   )
                {
                    return false;
                }
                else
                {
                    return true;
                }
            }
            catch (Exception exp)
            {
                // A failure, such as the Selection table having no rows, is shown and then falls
                // through to return true.
                frmMsgBox.Show(exp.Message + " CheckAvailabilityOfService", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
            }
            return true;
        }

        /// <summary>
        /// Counts LINEINDEX rows whose Description matches exactly. Returns false when one or more
        /// match, and true when none match or the query fails, so true means the description is not
        /// yet used.
        /// </summary>
        private bool IsChildDescriptionExists(string sChildDescription)
        {
            try
            {
                // sSql is a class-level field shared with other methods of the class and is
                // overwritten here. Single quotes are doubled, so Tank's becomes 'Tank''s'. A null
                // description is treated as an empty string.
                sSql = "SELECT COUNT(1) FROM LINEINDEX WHERE Description = '" + (sChildDescription ?? string.Empty).Replace("'", "''") + "'";
                // The count is converted with Convert.ToInt16, so a count above 32767 throws, is
                // reported, and the method returns true.
                if (Convert.ToInt16(clsObjectClass.objCommon.GetQueryValue(sSql, MelvoLin.clsGlobalVariables.objclsGlobalVariables.sProjectConnString)) > 0)
                {
                    return false;
                }
            }
            catch (Exception exp)
            {
                frmMsgBox.Show(exp.Message + " IsChildDescriptionExists", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
            }
            return true;
        }

        /// <summary>
        /// Loads every ValveModel_Ref row from the input database and runs them through
        /// AvailableModels with the given limits. Reports whether ValveModelId is among the models
        /// that survive; only a flag is returned and nothing is written.
        /// </summary>
        private bool UpdateSelectionBasedOnTempPress(double MaxTemp, double MaxPress, double CalculatedCv, string ValveModelId)
        {
            // Starts as true, so an exception anywhere leaves the result true.
            bool bolIsPresent = true;

            try
            {
                System.Data.DataTable dtModel = new System.Data.DataTable();
                sSql = "SELECT * FROM ValveModel_Ref";
                dtModel = clsObjectClass.objCommon.FillDataTable(sSql, MelvoLin.clsGlobalVariables.objclsGlobalVariables.sInputConnString);
                // AvailableModels also reads the fluid, the pressure unit and the maximum pressure
                // drop from the sizing form, so the result depends on the current form state as
                // well as on the arguments.
                dtModel = AvailableModels(dtModel, MaxTemp, MaxPress, CalculatedCv);
                // ValveModelId goes unquoted into a DataTable filter expression, so it must be
                // numeric text: "17" builds "ValveModelID = 17". A blank id makes Select throw,
                // which is caught and leaves the result true.
                if (dtModel.Select("ValveModelID = " + ValveModelId).GetLength(0) == 0)
                {
                    bolIsPresent = false;
                }
            }
            catch (Exception exp)
            {
                frmMsgBox.Show(exp.Message + " UpdateSelectionBasedOnTempPress", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
            }
            return bolIsPresent;
        }
        #endregion

        #region "Public Function"

        /// <summary>
        /// Updated on 06-Aug-07
        /// Purpose     :   Checks whether the model is available for the temperature selected
        /// Input       :   datatable containing models to filter and the temperature
        /// Return Value:   Datatable with filtered models
        /// </summary>
        public DataTable AvailableModels(DataTable dtModel1, double Temperature, double Pressure, double CalculatedCV)
        {
            // Both inputs are rounded to one decimal before any comparison. Math.Round uses
            // banker's rounding by default, so 150.25 becomes 150.2 and 150.26 becomes 150.3.
            Temperature = Math.Round(Temperature, 1);
            Pressure = Math.Round(Pressure, 1);
          
            // The fluid name is the text of the cboFluidType control on the sizing form's service
            // panel. It is compared below as exact, case-sensitive strings.
            string fluid = clsObjectClass.objfrmSizingSelection.pnlService.Controls["cboFluidType"].Text;

            // Clone copies only the schema, so dtTempModel starts empty and is filled by the first
            // pass.
            DataTable dtTempModel = dtModel1.Clone();
            double value = 0; // TFS IMPLEMENTATION#935859 

            // value stays 0 when no unit list is bound. Then every pressure limit check below
            // passes.
            if (clsObjectClass.objfrmSizingSelection.cboInletPressureUnit.DataSource != null)
            {
                // The selected unit is compared with "PSI G" after upper-casing. Any other unit
                // converts maxDeltaP to psig, so the limits below are always compared in psig.
                string inletP = clsObjectClass.objfrmSizingSelection.cboInletPressureUnit.SelectedValue.ToString();
                clsUnitsConversion objclsclsUnitsConversion = new clsUnitsConversion();
                if (inletP.ToUpper() != "PSI G")
                {
                    value = objclsclsUnitsConversion.ConvertPressureToPSIG(clsObjectClass.objfrmSizingSelection.maxDeltaP, inletP);
                 }
                else
                {
                    value = Convert.ToDouble(clsObjectClass.objfrmSizingSelection.maxDeltaP);
                }
            }

            // The first pass filters on fluid and pressure drop. Models 14 to 16 need Water.
            // Models 17, 26 and 27 pass for other fluids, and pass for Water, Liquid or Two-Phase
            // only when value is at most 1015.264. Model 18 passes when value is at most 145.05,
            // whatever the fluid. Every other model passes. Example: Liquid with value 1200 drops
            // models 14, 15, 16, 17, 18, 26 and 27.
            foreach (DataRow drLocRow in dtModel1.Rows)
            {
                if (((Convert.ToInt32(drLocRow["ValveModelID"]) == 14)) || ((Convert.ToInt32(drLocRow["ValveModelID"]) == 15)) || ((Convert.ToInt32(drLocRow["ValveModelID"]) == 16)))
                {
                    if (fluid == "Water")
                    {
                        dtTempModel.ImportRow(drLocRow);
                    }
                }
                else if ((Convert.ToInt32(drLocRow["ValveModelID"])) == 17)
                {
                    // The two fluid tests exclude each other, so a row is imported at most once.
                    if (fluid != "Water" && fluid != "Liquid" && fluid != "Two-Phase")
                    {
                        dtTempModel.ImportRow(drLocRow);
                    }

                    if (((fluid == "Water") || (fluid == "Liquid") || (fluid == "Two-Phase")) && value <= 1015.264) // TFS IMPLEMENTATION#935859 
                    {
                        dtTempModel.ImportRow(drLocRow);
                    }

                }
                else if ((Convert.ToInt32(drLocRow["ValveModelID"])) == 18)
                {
                    // This limit ignores the fluid; when no unit list is bound, value is 0 and the
                    // row is kept.
                    if (value <= 145.05) // TFS IMPLEMENTATION#935859 
                    {
                        dtTempModel.ImportRow(drLocRow);
                    }
                }
                else if ((Convert.ToInt32(drLocRow["ValveModelID"]) == 26) || (Convert.ToInt32(drLocRow["ValveModelID"]) == 27))
                {
                    if (fluid != "Water" && fluid != "Liquid" && fluid != "Two-Phase")
                    {
                        dtTempModel.ImportRow(drLocRow);
                    }

                    if (((fluid == "Water") || (fluid == "Liquid") || (fluid == "Two-Phase")) && value <= 1015.264) // TFS IMPLEMENTATION#935859 
                    {
                        dtTempModel.ImportRow(drLocRow);
                    }

                }
                else
                {
                    dtTempModel.ImportRow(drLocRow);
                }
            }

            // Scratch values for the second pass, reset per row. dtModel holds only the schema at
            // first, collects the models that pass, and is the return value.
            string drTemp = string.Empty;
            double dMaxCv = 0;
            double MaxTemp = 0;
            double MinTemp = 0;
            double MatMaxTemp = 0;
            double MatMinTemp = 0;
            string MaxPsiField = string.Empty;
            bool IsMaterialValveModelMapValveModelwise = false;
                DataTable dtModel = new DataTable();
                dtModel = dtTempModel.Clone();
            
            ArrayList tableNameList = new ArrayList();
            OleDbCommand cmd = null;
            OleDbDataReader Oledbread = null;
            string CmdText = string.Empty;
            try
            {
                // The second pass looks up each remaining model's body materials. A model is kept
                // when at least one material fits the temperature, pressure and Cv inputs.
                if (dtTempModel.Rows.Count > 0)
                {
                    foreach (DataRow dr in dtTempModel.Rows)
                    {
                        // A zero in the second column keeps the model with no material checks.
                        // Otherwise that column's value is placed into the SQL text as the valve
                        // model id.
                        if (Convert.ToInt32(dr[1].ToString()) == 0)
                        {
                            dtModel.ImportRow(dr);
                        }
                        else
                        {
                            // The flag and the material list are reset for each model, so results
                            // do not carry over from the previous row.
                            IsMaterialValveModelMapValveModelwise = false;
                            tableNameList.Clear();
                            cmd = new OleDbCommand();
                            cmd.CommandType = CommandType.Text;
                            // The command uses the shared input connection as it stands, so that
                            // connection has to be open before this method runs.
                            cmd.Connection = MelvoLin.clsGlobalVariables.objclsGlobalVariables.objOleDbConnInput;
                            // query changed for materials for site preference (check whether we have to consider material construction or materail constants
                            if ((MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_iBrandID == 1)
                                 || ((MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_iBrandID == 6) && (Convert.ToInt32(dr["ValveModelID"]) != 25))
                                || ((MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_iBrandID == 3) && (Convert.ToInt32(dr["ValveModelID"]) != 15) && (Convert.ToInt32(dr["ValveModelID"]) != 16) && (Convert.ToInt32(dr["ValveModelID"]) != 17)&& (Convert.ToInt32(dr["ValveModelID"]) != 18) && (Convert.ToInt32(dr["ValveModelID"]) != 26) && (Convert.ToInt32(dr["ValveModelID"]) != 27)))
                            {
                                CmdText = "SELECT BodyMaterial_Ref.BodyMaterialID, BodyMaterial_Ref.MaterialTableName, MaterialANSI.MAXANSIField, MaterialANSI.MAXANSI, MaterialANSI.MinTemp, MaterialANSI.MaxTemp "
                                         + " FROM MaterialANSI, BodyMaterial_Ref "
                                        + "WHERE BodyMaterial_Ref.BodyMaterialID IN "
                                        + "(SELECT DISTINCT InnerTable.BodyMaterialID "
                                        + "FROM Bodymaterial_Ref as InnerTable "
                                        + "WHERE  InnerTable.BodyMaterialid IN "
                                        + " (SELECT NondependentAttr.AttrValueID "
                                        + "FROM NondependentAttr "
                                        + "WHERE NondependentAttr.valvemodelid =" + dr[1].ToString()
                                        + " AND NondependentAttr.attributeid = 45) "
                                        + " AND languageid = " + MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_LanguageID.ToString()
                                        + " ) "
                                        + " AND BodyMaterial_Ref.BodyMaterialID = MaterialANSI.BodyMaterialID "
                                        + " AND MaterialANSI.ValveModelid = " + dr[1].ToString();
                            }
                            else if ((MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_iBrandID == 6) && (Convert.ToInt32(dr["ValveModelID"]) == 25))
                            {
                                // Brand 6 model 25 takes its materials from BodyMaterial_L, with
                                // no language or attribute filter. DISTINCT drops duplicate rows
                                // produced by the join.
                                CmdText = "SELECT DISTINCT BodyMaterial_Ref.BodyMaterialID, BodyMaterial_Ref.MaterialTableName, MaterialANSI.MAXANSIField, MaterialANSI.MAXANSI, MaterialANSI.MinTemp, MaterialANSI.MaxTemp "
                                         + " FROM MaterialANSI, BodyMaterial_Ref "
                                        + "WHERE  BodyMaterial_Ref.BodyMaterialID = MaterialANSI.BodyMaterialID "
                                        + "AND BodyMaterial_Ref.BodyMaterialID IN "
                                        + "(SELECT BodyMaterial_L.BodyMaterialID "
                                        + "FROM BodyMaterial_L "
                                        + "WHERE BodyMaterial_L.valvemodelid =" + dr[1].ToString()
                                        + ")";
                            }
                            else if ((MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_iBrandID == 2) && (Convert.ToInt32(dr["ValveModelID"]) != 9))
                            {
                                // Brand 2 models other than 9 take materials from MatlConstn_Ref
                                // through attribute 101. The id is aliased as BodyMaterialID so
                                // the reader loop can use the same column name.
                                CmdText = "SELECT MatlConstn_Ref.MatlConstnID AS BodyMaterialID, MatlConstn_Ref.MaterialTableName, MaterialANSI.MAXANSIField, MaterialANSI.MAXANSI, MaterialANSI.MinTemp, MaterialANSI.MaxTemp "
                                        + "FROM MaterialANSI, MatlConstn_Ref "
                                        + "WHERE MatlConstn_Ref.MatlConstnID IN "
                                        + "(SELECT DISTINCT InnerTable.MatlConstnID "
                                        + "FROM MatlConstn_Ref as InnerTable "
                                        + "WHERE  InnerTable.MatlConstnID IN "
                                        + " (SELECT NondependentAttr.AttrValueID "
                                        + "FROM NondependentAttr "
                                        + "WHERE NondependentAttr.valvemodelid =" + dr[1].ToString()
                                        + " AND NondependentAttr.attributeid = 101) "
                                        + " AND languageid = " + MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_LanguageID.ToString()
                                        + " ) "
                                        + " AND MatlConstn_Ref.MatlConstnID = MaterialANSI.BodyMaterialID "
                                        + " AND MaterialANSI.ValveModelid = " + dr[1].ToString();
                            }
                            else if ((MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_iBrandID == 2) && (Convert.ToInt32(dr["ValveModelID"]) == 9))
                            {
                                // Brand 2 model 9 uses the same query text as brand 1.
                                CmdText = "SELECT BodyMaterial_Ref.BodyMaterialID, BodyMaterial_Ref.MaterialTableName, MaterialANSI.MAXANSIField, MaterialANSI.MAXANSI, MaterialANSI.MinTemp, MaterialANSI.MaxTemp "
                                         + " FROM MaterialANSI, BodyMaterial_Ref "
                                        + "WHERE BodyMaterial_Ref.BodyMaterialID IN "
                                        + "(SELECT DISTINCT InnerTable.BodyMaterialID "
                                        + "FROM Bodymaterial_Ref as InnerTable "
                                        + "WHERE  InnerTable.BodyMaterialid IN "
                                        + " (SELECT NondependentAttr.AttrValueID "
                                        + "FROM NondependentAttr "
                                        + "WHERE NondependentAttr.valvemodelid =" + dr[1].ToString()
                                        + " AND NondependentAttr.attributeid = 45) "
                                        + " AND languageid = " + MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_LanguageID.ToString()
                                        + " ) "
                                        + " AND BodyMaterial_Ref.BodyMaterialID = MaterialANSI.BodyMaterialID "
                                        + " AND MaterialANSI.ValveModelid = " + dr[1].ToString();
                            }
                            else if (MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_iBrandID == 3)
                            {
                                if ((Convert.ToInt32(dr["ValveModelID"]) == 15) || (Convert.ToInt32(dr["ValveModelID"]) == 16)|| ((Convert.ToInt32(dr["ValveModelID"]) == 17)) || ((Convert.ToInt32(dr["ValveModelID"]) == 18)) || (Convert.ToInt32(dr["ValveModelID"]) != 26) || (Convert.ToInt32(dr["ValveModelID"]) != 27))
                                {
                                    // This brand 3 query keeps only material rows from
                                    // BodyMaterial_L whose MAXANSI is 300.
                                    CmdText = "SELECT DISTINCT BodyMaterial_Ref.BodyMaterialID, BodyMaterial_Ref.MaterialTableName, MaterialANSI.MAXANSIField, MaterialANSI.MAXANSI, MaterialANSI.MinTemp, MaterialANSI.MaxTemp "
                                             + " FROM MaterialANSI, BodyMaterial_Ref "
                                             + "WHERE  BodyMaterial_Ref.BodyMaterialID = MaterialANSI.BodyMaterialID "
                                             + "AND MaterialANSI.MAXANSI=300 "
                                            + "AND BodyMaterial_Ref.BodyMaterialID IN "
                                            + "(SELECT BodyMaterial_L.BodyMaterialID "
                                            + "FROM BodyMaterial_L "
                                            + "WHERE BodyMaterial_L.valvemodelid =" + dr[1].ToString()
                                            + ")";
                                }
                            }
                            cmd.CommandText = CmdText;
                                Oledbread = cmd.ExecuteReader();
                            // For brand 3 models 15, 16, 17, 26 and 27 the reader rows are not
                            // used. Instead the model's BodyMaterial_L ids go to
                            // AvailableMaterials with the rounded temperature and pressure. Model
                            // 18 is not in this list and goes through the reader loop.
                            if ((MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_iBrandID == 3) && ((Convert.ToInt32(dr["ValveModelID"]) == 15) || (Convert.ToInt32(dr["ValveModelID"]) == 16) || (Convert.ToInt32(dr["ValveModelID"]) == 17) || (Convert.ToInt32(dr["ValveModelID"]) == 26) || (Convert.ToInt32(dr["ValveModelID"]) == 27))) 
                            {
                                DataTable dtMaterialCodeValveModel= new DataTable();
                                CmdText = "SELECT BodyMaterial_L.BodyMaterialID FROM BodyMaterial_L "
+ "WHERE BodyMaterial_L.valvemodelid =" + dr[1].ToString();

                                dtMaterialCodeValveModel = clsObjectClass.objCommon.FillDataTable(CmdText, MelvoLin.clsGlobalVariables.objclsGlobalVariables.objOleDbConnInput);
                                dtMaterialCodeValveModel = clsObjectClass.objclquaroDorSelection.AvailableMaterials(dtMaterialCodeValveModel, Convert.ToInt16(dr[1]), Temperature, Pressure);
                                // The model is kept when AvailableMaterials returns any rows and
                                // MaxCV is at least CalculatedCV. Example: MaxCV 40 against 35
                                // with two materials returned is kept; MaxCV 30 is dropped however
                                // many materials come back.
                                dMaxCv = Convert.ToDouble(dr["MaxCV"].ToString());

                                if (dtMaterialCodeValveModel.Rows.Count > 0 && dMaxCv >= CalculatedCV)
                                {
                                    dtModel.ImportRow(dr);
                                }

                                // The reader is closed before skipping to the next row, as the
                                // next ExecuteReader uses the same connection.
                                Oledbread.Close();
                                continue;

                            }

                            // Every material row is buffered into tableNameList, and the reader is
                            // closed before the checks run.
                            while (Oledbread.Read())
                            {
                                Material objMat = new Material();
                                objMat.MaterialTableName = Oledbread["MaterialTablename"].ToString();
                                objMat.BodyMaterialId = Convert.ToInt32(Oledbread["BodyMaterialID"].ToString());
                                objMat.MaxANSIField = Oledbread["MaxANSIField"].ToString();
                                objMat.MaxANSI = Convert.ToInt32(Oledbread["MaxANSI"].ToString());
                                objMat.MaterialMinTemp = Convert.ToDouble(Oledbread["MinTemp"].ToString());
                                objMat.MaterialMaxTemp = Convert.ToDouble(Oledbread["MaxTemp"].ToString());
                                tableNameList.Add(objMat);
                                objMat = null;
                      
                            }//while
                            Oledbread.Close();

                            // Materials are tried in query order, and the loop stops at the first
                            // one that fits, so one fitting material is enough to keep the model.
                            // Blank MaxCV, MaxTemp or MinTemp on the model row count as 0, because
                            // Convert.ToString of DBNull gives an empty string.
                            for (int i = 0; i < tableNameList.Count; i++)
                            {
                                drTemp = ((Material)tableNameList[i]).MaterialTableName;
                                dMaxCv = (Convert.ToString(dr["MaxCV"]) == "" ? 0 : Convert.ToDouble(dr["MaxCV"].ToString()));
                                MaxTemp = (Convert.ToString(dr["MaxTemp"]) == "" ? 0 : Convert.ToDouble(dr["MaxTemp"].ToString()));
                                MinTemp = (Convert.ToString(dr["MinTemp"]) == "" ? 0 : Convert.ToDouble(dr["MinTemp"].ToString()));
                                MatMaxTemp = ((Material)tableNameList[i]).MaterialMaxTemp;
                                MatMinTemp = ((Material)tableNameList[i]).MaterialMinTemp;
                                int MaxANSI = ((Material)tableNameList[i]).MaxANSI;
                                MaxPsiField = ((Material)tableNameList[i]).MaxANSIField;

                            // Brands other than 3, and model 9 for any brand, also need the
                            // rounded temperature to lie within the material's own MinTemp to
                            // MaxTemp. Example: temperature 200, material range -20 to 800,
                            // InterploateTemperature true, MaxCV 50 against 30, and model range 0
                            // to 400 set the flag. At temperature 900 that material is skipped.
                            if ((MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_iBrandID != 3) || (Convert.ToInt32(dr["ValveModelID"]) == 9))
                                {
                                    if (Temperature >= MatMinTemp && Temperature <= MatMaxTemp)
                                    {
                                        if (clsObjectClass.objclquaroDorSelection.InterploateTemperature(Temperature, drTemp, MaxPsiField, Pressure))
                                        {
                                            if ((dMaxCv >= CalculatedCV) && Temperature >= MinTemp && Temperature <= MaxTemp)
                                            {
                                                IsMaterialValveModelMapValveModelwise = true;
                                            }
                                        }
                                    }
                                    else
                                    {
                                        IsMaterialValveModelMapValveModelwise = false;
                                    }
                                }
                                else
                                {
                                    // Brand 3 models reaching here skip the material temperature
                                    // range. They rely on InterploateTemperature, Cv and the
                                    // model's own range, and the && chain stops at the first false
                                    // test.
                                    if (clsObjectClass.objclquaroDorSelection.InterploateTemperature(Temperature, drTemp, MaxPsiField, Pressure)
                                       && (dMaxCv >= CalculatedCV) && Temperature >= MinTemp && Temperature <= MaxTemp)
                                    {
                                        IsMaterialValveModelMapValveModelwise = true;
                                    }
                                    else
                                    {
                                        IsMaterialValveModelMapValveModelwise = false;
                                    }
                                } 
                                if (IsMaterialValveModelMapValveModelwise == true)
                                {
                                    break;
                                }
                            }
                            // Only a model with a fitting material is copied into the result.
                            if (IsMaterialValveModelMapValveModelwise == true)
                            {
                                dtModel.ImportRow(dr);
                            }

                                // The reader is released after closing; each row gets a new reader
                                // from ExecuteReader.
                                Oledbread.Dispose();

                        }
                    }
                    // Disposes the command object held from the last row processed.
                    if (cmd != null)
                    {
                        cmd.Dispose();
                    }
                }
            }
            catch (Exception exp)
            {
                // On error the reader is closed if it is still open, freeing the shared
                // connection. The method then returns dtModel with the rows added before the
                // failure.
                if (Oledbread != null && !Oledbread.IsClosed)
                {
                    Oledbread.Close();
                }
                frmMsgBox.Show(exp.Message + " AvailableModels", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
            }
            tableNameList.Clear();
            tableNameList = null;

            return dtModel;
        }


        /// <summary>
        /// Returns, as text, the largest of five required Cv values in row 0: MaxRequiredCV,
        /// NormRequiredCV, MinRequiredCV, OtherRequiredCV and ShutOffRequiredCV. Blank cells count
        /// as 0. Example: 12.5, 8, blank, 15, blank gives "15", and all blank gives "0". There is
        /// no try block, so an empty table or an absent column throws to the caller.
        /// </summary>
        private string MaxCalculatedCv(ref DataTable drServiceCond)
        {
            double MaxCalCv;
            double[] CalCvVar = new double[5];
            string str = "RequiredCV";
            // Each column name is a prefix joined with str, for example "Max" + "RequiredCV".
            string[] ColumnName = {"Max",
                            "Norm",
                            "Min",
                            "Other",
                            "ShutOff"
                            };
            byte Counter;

            //Get ReqdCV from ServiceCondition table

            for (Counter = 0; Counter < ColumnName.Length; Counter++)
            {
                if (Convert.ToString(drServiceCond.Rows[0][ColumnName[Counter] + str]) != "")
                {
                    CalCvVar[Counter] = Convert.ToDouble(drServiceCond.Rows[0][ColumnName[Counter] + str]);
                }
                else
                {
                    CalCvVar[Counter] = 0;
                }
            }

            // The running maximum starts from the first value, and every later value that is
            // larger replaces it.
            MaxCalCv = CalCvVar[0];
            for (byte index = 0; index < CalCvVar.Length; index++)
            {
                if (CalCvVar[index] > MaxCalCv)
                {
                    MaxCalCv = CalCvVar[index];
                }
            }

            Array.Clear(CalCvVar, 0, CalCvVar.Length);
            CalCvVar = null;
            Array.Clear(ColumnName, 0, ColumnName.Length);
            ColumnName = null;

            if (Convert.ToString(MaxCalCv) == "")
                return "0";
            else
                return Convert.ToString(MaxCalCv);
        }

        /// <summary>
        /// Copies one table's rows for a line item into the project file. It selects the source
        /// rows, rewrites their id, counter and description columns in dsTemp, then builds and runs
        /// one INSERT per row. The ref flags pick the direction, and dsTemp's tables are replaced,
        /// so the caller sees the copied rows afterwards. Errors are shown and not rethrown, so a
        /// failure part way leaves the earlier rows inserted.
        /// </summary>
        private void CopyIntoDatabase(ref DataSet dsTemp, ref bool isProjectToLibrary, ref bool
    isLibraryToProject, ref bool isProjectToProject, ref bool isLibraryToLibrary, string sTableName,
    int NewID, int NewLineIndexId, int NewLineItemCount, string NewDescription, string LineIndexID, int MultiValveID) // added to TFS implementation#85788
        {
            int iColCount = 0;
            DataColumn CurrDataCol;
            System.Text.StringBuilder strItemValues = new System.Text.StringBuilder();
            System.Text.StringBuilder strValues = new System.Text.StringBuilder();
            string Value = string.Empty;
            string SqlValues = string.Empty;

            try
            {
                // Project sources select rows by LineIndexId. For product type 107 with
                // IsMultiValve true, rows are selected by the line's MultiValveID instead, except
                // for HSRVITEM_FNotes, HSRVPRICINGHDR and HSRVPRICING. A blank IsMultiValve falls
                // back to LineIndexId.
                if (isProjectToProject | isProjectToLibrary)
                {
                    if (MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_iProductType == 107) // Bug No: 61347
                    {
                        if (MelvoLin.clsAttributeInfo.dsLineItem.Tables["LineIndex"].Rows[0]["IsMultiValve"].ToString() != "")
                        {
                            if ((System.Convert.ToBoolean(MelvoLin.clsAttributeInfo.dsLineItem.Tables["LineIndex"].Rows[0]["IsMultiValve"]) == true) && (sTableName != "HSRVITEM_FNotes") 
                                              && (sTableName != "HSRVPRICINGHDR") && (sTableName != "HSRVPRICING")) // added to TFS implementation#85788
                            {
                                SqlValues = "SELECT * FROM " + sTableName + " WHERE MultiValveID = " + Convert.ToInt32(MelvoLin.clsAttributeInfo.dsLineItem.Tables["LineIndex"].Rows[0]["MultiValveID"]).ToString();
                            }
                            else
                            {
                                SqlValues = "SELECT * FROM " + sTableName + " WHERE LineIndexId = " + LineIndexID;
                            }
                        }
                        else
                        {
                            SqlValues = "SELECT * FROM " + sTableName + " WHERE LineIndexId = " + LineIndexID;
                        }

                    }
                    else
                    {
                        SqlValues = "SELECT * FROM " + sTableName + " WHERE LineIndexId = " + LineIndexID;
                    }

                }
                // Library sources always read TEMPLATE_SERVICECONDITION by TemplateID, whatever
                // sTableName is. This runs after the project branch, so when a project flag and a
                // library flag are both set, the library query wins.
                if (isLibraryToLibrary | isLibraryToProject)
                {
                    SqlValues = "SELECT * FROM TEMPLATE_SERVICECONDITION WHERE TemplateID = " + LineIndexID;
                }
                // Earlier tables in dsTemp are dropped, so Tables[0] is always the freshly read
                // source.
                dsTemp.Tables.Clear();
                dsTemp.Tables.Add(clsObjectClass.objCommon.FillDataTable(SqlValues, MelvoLin.clsGlobalVariables.objclsGlobalVariables.GetProjectFilePath()));
                if (dsTemp.Tables[0].Rows.Count > 0)
                {
                    for (int iRowCoiunt = 0; iRowCoiunt < dsTemp.Tables[0].Rows.Count; iRowCoiunt++)
                    {
                        strItemValues.Remove(0, strItemValues.Length);
                        Value = "";
                        strValues.Remove(0, strValues.Length);
                        CurrDataCol = null;
                        // Product type 107 gives each copied row its own ids. With NewID 500 and
                        // three rows, LineId becomes 500, 501 and 502, and LineIndexId and
                        // LineItemCounter step the same way from their new values. HSRVPRICING
                        // keeps NewID, NewLineIndexId and NewLineItemCount on every row, and
                        // HSRVITEM_FNotes keeps NewLineIndexId.
                        if (MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_iProductType == 107) // Bug No: 61347
                        {
                            if ((sTableName != "HSRVPRICINGHDR") && (sTableName != "HSRVPRICING") && (sTableName != "HSRVITEM_FNotes") && (dsTemp.Tables[0].Columns.Contains("MultiValveID"))) // added to TFS implementation#85788 
                            {
                                // Tables with a MultiValveID column get the passed-in id on every
                                // row, except the pricing and notes tables.
                                dsTemp.Tables[0].Rows[iRowCoiunt]["MultiValveID"] = MultiValveID; // TFS BUG#983488
                            }

                            if (sTableName != "HSRVPRICING")
                            {
                                dsTemp.Tables[0].Rows[iRowCoiunt]["LineId"] = NewID + iRowCoiunt;
                            }
                            else if (sTableName == "HSRVPRICING")
                            {
                                dsTemp.Tables[0].Rows[iRowCoiunt]["LineId"] = NewID;
                            }

                            if ((sTableName != "HSRVPRICING") && (sTableName != "HSRVITEM_FNotes"))
                            {
                                dsTemp.Tables[0].Rows[iRowCoiunt]["LineIndexId"] = NewLineIndexId + iRowCoiunt;
                            }
                            else
                            {
                                dsTemp.Tables[0].Rows[iRowCoiunt]["LineIndexId"] = NewLineIndexId;
                            }

                            if ((dsTemp.Tables[0].Columns.Contains("LineItemCounter")) && (sTableName != "HSRVPRICING")) // added to TFS implementation#85788
                            {
                                dsTemp.Tables[0].Rows[iRowCoiunt]["LineItemCounter"] = NewLineItemCount + iRowCoiunt;
                            }
                            else if ((dsTemp.Tables[0].Columns.Contains("LineItemCounter")) && (sTableName == "HSRVPRICING")) // added to TFS implementation#85788
                            {
                                dsTemp.Tables[0].Rows[iRowCoiunt]["LineItemCounter"] = NewLineItemCount;
                            }

                            // Multi-valve rows get numbered descriptions: with NewDescription
                            // "PV-10", rows 0, 1 and 2 become "PV-10", "PV-10-1" and "PV-10-2".
                            // Other rows all get NewDescription. The three tag-detail tables never
                            // have Description changed.
                            if (dsTemp.Tables[0].Columns.Contains("Description") & dsTemp.Tables[0].Columns.Contains("ISMultiValve"))
                            {
                                if ((System.Convert.ToBoolean(dsTemp.Tables[0].Rows[iRowCoiunt]["ISMultiValve"]) == true) && 
                                    (sTableName != "ITEM_TAGS_DTL") && (sTableName != "DSHITEM_TAGS_DTL") && (sTableName != "NCITEM_TAGS_DTL") )
                                {
                                    if (iRowCoiunt != 0)
                                    {
                                        dsTemp.Tables[0].Rows[iRowCoiunt]["Description"] = NewDescription + "-" + iRowCoiunt.ToString();
                                    }
                                    else if (iRowCoiunt == 0)
                                    {
                                        dsTemp.Tables[0].Rows[iRowCoiunt]["Description"] = NewDescription;
                                    }
                                }
                                else
                                {
                                    if (dsTemp.Tables[0].Columns.Contains("Description") && (sTableName != "ITEM_TAGS_DTL") && (sTableName != "DSHITEM_TAGS_DTL") && (sTableName != "NCITEM_TAGS_DTL"))
                                    {
                                        dsTemp.Tables[0].Rows[iRowCoiunt]["Description"] = NewDescription;
                                    }
                                }
                            }
                            else
                            {
                                if (dsTemp.Tables[0].Columns.Contains("Description") && (sTableName != "ITEM_TAGS_DTL") && (sTableName != "DSHITEM_TAGS_DTL") && (sTableName != "NCITEM_TAGS_DTL"))
                                {
                                    dsTemp.Tables[0].Rows[iRowCoiunt]["Description"] = NewDescription;
                                }
                            }
                        }
                        else
                        {
                            // Other product types give every row the same new ids, and the Graph
                            // table keeps its LineId.
                            if (sTableName != "Graph")
                            {
                                dsTemp.Tables[0].Rows[iRowCoiunt]["LineId"] = NewID;
                            }
                            dsTemp.Tables[0].Rows[iRowCoiunt]["LineIndexId"] = NewLineIndexId;
                            if (dsTemp.Tables[0].Columns.Contains("LineItemCounter"))
                            {
                                dsTemp.Tables[0].Rows[iRowCoiunt]["LineItemCounter"] = NewLineItemCount;
                            }
                            if (dsTemp.Tables[0].Columns.Contains("Description") && (sTableName != "ITEM_TAGS_DTL") && (sTableName != "DSHITEM_TAGS_DTL") && (sTableName != "NCITEM_TAGS_DTL"))
                            {
                                dsTemp.Tables[0].Rows[iRowCoiunt]["Description"] = NewDescription;
                            }
                        }



                        // For LINEINDEX, row 0's Rank is set one past the highest existing rank,
                        // placing the copy after every existing line.
                        if (sTableName == "LINEINDEX")
                        {
                            dsTemp.Tables[0].Rows[0]["Rank"] = clsObjectClass.objCommon.GetMaxLineIndexRank() + 1;
                        }

                        // When copying an item, the selection tables have Tag cleared and ID_Qty
                        // set to 1 on row 0. SELECTION is included only when
                        // G_bIsControlValveWithProduct is false.
                        if (bIsCopyingItem)
                        {
                            if (sTableName == "NCSELECTION" || sTableName == "DSHSELECTION" || sTableName == "HSPRVSELECTION" || (MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_bIsControlValveWithProduct == false && sTableName == "SELECTION"))
                            {
                                dsTemp.Tables[0].Rows[0]["Tag"] = "";
                                dsTemp.Tables[0].Rows[0]["ID_Qty"] = 1;
                            }
                        }

                        // Builds the column list and the value list together for every column but
                        // the last, each entry followed by a separator. The last column is
                        // appended after the loop without a separator, which is why iColCount is
                        // reused once the loop stops at Count - 1.
                        for (iColCount = 0; iColCount < dsTemp.Tables[0].Columns.Count - 1; iColCount++)
                        {
                            CurrDataCol = dsTemp.Tables[0].Columns[iColCount];
                            // Project-to-library renames LineItemGUID to TemplateLibraryGuid and
                            // LineIndexId to Templateid in the column list, and library-to-project
                            // does the reverse. Matching ignores case. The final column, appended
                            // after the loop, keeps its own name.
                            if ((isProjectToLibrary))
                            {
                                if (dsTemp.Tables[0].Columns[iColCount].ToString().ToUpper().Equals("LINEITEMGUID"))
                                {
                                    strItemValues.Append("TemplateLibraryGuid, ");
                                }
                                else if (dsTemp.Tables[0].Columns[iColCount].ToString().ToUpper().Equals("LINEINDEXID"))
                                {
                                    strItemValues.Append("Templateid ,");
                                }

                                else
                                {
                                    strItemValues.Append(dsTemp.Tables[0].Columns[iColCount].ToString() + " ,");
                                }
                            }
                            else if ((isLibraryToProject))
                            {
                                if (dsTemp.Tables[0].Columns[iColCount].ToString().ToUpper().Equals("TEMPLATELIBRARYGUID"))
                                {
                                    strItemValues.Append("LineItemGUID, ");
                                }
                                else if (dsTemp.Tables[0].Columns[iColCount].ToString().ToUpper().Equals("TEMPLATEID"))
                                {
                                    strItemValues.Append("LineIndexId ,");
                                }
                                else
                                {
                                    strItemValues.Append(dsTemp.Tables[0].Columns[iColCount].ToString() + " ,");
                                }
                            }
                            else
                            {
                                strItemValues.Append(dsTemp.Tables[0].Columns[iColCount].ToString() + " ,");
                            }

                            Value = dsTemp.Tables[0].Rows[iRowCoiunt][iColCount].ToString();

                            // Types are matched by their full type name. String values are quoted
                            // with single quotes doubled, so Tank's is written as 'Tank''s'.
                            if (CurrDataCol.DataType.ToString().Equals("System.String"))
                            {
                                // LineItemGUID values are not copied. LINEINDEX gets a fresh GUID,
                                // and other tables take the GUID of the LINEINDEX row with
                                // NewLineIndexId, so that row must already be in the project file
                                // when dependent tables are copied.
                                if (CurrDataCol.ColumnName != "LineItemGUID")
                                {
                                    strValues.Append("'" + Value.Replace("'", "''") + "',");
                                }
                                else
                                {
                                    string strLineItemGUID = "";
                                    if (sTableName == "LINEINDEX")
                                    {
                                        strLineItemGUID = System.Guid.NewGuid().ToString();
                                    }
                                    else
                                    {
                                        strLineItemGUID = clsObjectClass.objCommon.GetQueryValue("SELECT LineItemGUID "  
                                                         + " FROM LINEINDEX WHERE LineIndexId = " + NewLineIndexId.ToString(), clsGlobalVariables.objclsGlobalVariables.sProjectConnString).ToString();
                                    }
                                    Value = strLineItemGUID;
                                    strValues.Append("'" + Value + "',");
                                    strLineItemGUID = null;
                                }
                            }
                            else if (CurrDataCol.DataType.ToString().Equals("System.Boolean"))
                            {
                                // Blank booleans, numbers and bytes become an unquoted SQL null;
                                // filled ones are written unquoted as their text.
                                if (Value == "")
                                {
                                    Value = "null";
                                }
                                strValues.Append(Value + ", ");
                            }
                            else if (CurrDataCol.DataType.ToString().Equals("System.Int32") || CurrDataCol.DataType.ToString().Equals("System.Double") || CurrDataCol.DataType.ToString().Equals("System.Int16") || CurrDataCol.DataType.ToString().Equals("System.Decimal"))
                            {
                                if (Value == "")
                                {
                                    Value = "null";
                                }
                                strValues.Append(Value + ", ");
                            }
                            else if (CurrDataCol.DataType.ToString().Equals("System.DateTime"))
                            {
                                // Dates are written as quoted ToString text, and blank dates
                                // become null.
                                if (Value == "")
                                {
                                    Value = "null";
                                    strValues.Append(Value + ", ");
                                }
                                else
                                {
                                    strValues.Append("'" + Value + "', ");
                                }
                            }
                            else if (CurrDataCol.DataType.ToString().Equals("System.Byte"))
                            {
                                if (Value == "")
                                {
                                    Value = "null";
                                }
                                strValues.Append(Value + ", ");
                            }
                        }
                        // iColCount equals Columns.Count - 1 here, so this applies the same type
                        // rules to the last column without a trailing separator. Its string and
                        // date values have single quotes doubled.
                        CurrDataCol = dsTemp.Tables[0].Columns[iColCount];
                        strItemValues.Append(dsTemp.Tables[0].Columns[iColCount].ToString());
                        Value = dsTemp.Tables[0].Rows[iRowCoiunt][iColCount].ToString();

                        if (CurrDataCol.DataType.ToString().Equals("System.String"))
                        {
                            strValues.Append("'" + Value.Replace("'", "''") + "'");
                        }
                        else if (CurrDataCol.DataType.ToString().Equals("System.Boolean") || CurrDataCol.DataType.ToString().Equals("System.Int32") || CurrDataCol.DataType.ToString().Equals("System.Double") || CurrDataCol.DataType.ToString().Equals("System.Int16") || CurrDataCol.DataType.ToString().Equals("System.Decimal"))
                        {
                            if (Value == "")
                            {
                                Value = "null";
                            }
                            strValues.Append(Value);
                        }
                        else if (CurrDataCol.DataType.ToString().Equals("System.DateTime"))
                        {
                            if (Value == "")
                            {
                                Value = "null";
                                strValues.Append(Value);
                            }
                            else
                            {
                                strValues.Append("'" + Value.Replace("'", "''") + "'");
                            }

                        }
                        else if (CurrDataCol.DataType.ToString().Equals("System.Byte"))
                        {
                            if (Value == "")
                            {
                                Value = "null";
                            }
                            strValues.Append(Value);
                        }


                        // This runs when copying an item into a tag-detail table; ITEM_TAGS_DTL
                        // counts only when G_bIsControlValveWithProduct is false. The value list
                        // is split on commas, its last entry replaced with a one-space string
                        // literal, and the parts rejoined with commas. Example: 5, 7, 'T1' becomes
                        // 5, 7,' '.
                        if ((sTableName == "ITEM_TAGS_DTL" && (MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_bIsControlValveWithProduct == false)) || (sTableName == "DSHITEM_TAGS_DTL" || sTableName == "NCITEM_TAGS_DTL" || sTableName == "HSRVITEM_TAGS_DTL"))
                        {
                            if (bIsCopyingItem)
                            {
                                string[] myOldValues = strValues.ToString().Split(',');
                                myOldValues[myOldValues.Length - 1] = "' '";

                                // Setting Length to 0 empties the builder before rebuilding;
                                // Capacity can then be set to 0 because Length is already 0.
                                strValues.Length = 0;
                                strValues.Capacity = 0;
                                for (int i = 0; i < myOldValues.Length; i++)
                                {
                                    strValues.Append(myOldValues[i].ToString());
                                    if (i < myOldValues.Length - 1)
                                        strValues.Append(",");
                                }
                            }
                        }



                        // Project-to-library and library-to-library insert into TEMPLATE_LIBRARY,
                        // while project-to-project and library-to-project insert into sTableName.
                        // When flags from both pairs are set, the second assignment wins.
                        if ((isProjectToLibrary | isLibraryToLibrary))
                        {
                            SqlValues = "INSERT INTO TEMPLATE_LIBRARY(" + strItemValues + ") VALUES(" + strValues + ")";
                        }
                        if ((isProjectToProject | isLibraryToProject))
                        {
                            SqlValues = "INSERT INTO " + sTableName + "(" + strItemValues + ") VALUES(" + strValues + ")";
                        }

                        // Each row is inserted on its own before the next row is built.
                        clsObjectClass.objCommon.InsertRecord(SqlValues, clsGlobalVariables.objclsGlobalVariables.GetProjectFilePath());

                        // For tag-detail tables while copying an item, only the first row is
                        // inserted. The loop breaks after it, once the item-info form instance
                        // exists.
                        if (sTableName == "ITEM_TAGS_DTL" || sTableName == "DSHITEM_TAGS_DTL" || sTableName == "NCITEM_TAGS_DTL"
                            || sTableName == "HSRVITEM_TAGS_DTL") // ITEM TAGS ADDED TO FRMITEMINFO CODE IN COPYMODE 
                        {
                            if (bIsCopyingItem)
                            {
                                if (clsObjectClass.objfrmItemInfo == null)
                                {
                                    clsObjectClass.frmItemInfo_Instance();
                                }
                                break;
                            }
                        } // ITEM TAGS ADDED TO FRMITEMINFO CODE IN COPYMODE 
                    }
                }
            }
            catch (Exception exp)
            {
                frmMsgBox.Show(exp.Message + " CopyIntoDatabase", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
            }
            finally
            {
                // Only local references are dropped here; rows already inserted stay in the
                // project file.
                CurrDataCol = null;
                strItemValues = null;
                strValues = null;
                Value = null;
            }
            
        }
        #endregion

    }
}
