/*
 * Copies 81 nullable and string arguments into the positional parameters of the adapter's insert
 * command and runs that command once, returning the count of affected rows. Each argument goes to
 * a fixed index from 0 to 80, and a missing value (a null string or an empty Nullable) is written
 * as DBNull so the column receives a database NULL. After all parameters are filled, the method
 * opens the command's connection only if it is not already open and then executes. A finally block
 * closes the connection again only when it was closed beforehand, so a connection the caller
 * opened is left as it was.
 */
using System;
using System.Windows.Forms;
using System.Data.OleDb;

namespace SmartSelect.bin.Debug.UpdatedXSDVersion.DataSet1TableAdapters
{
    public partial class SERVICECONDITION_ORIFICEPLATETableAdapter : global::System.ComponentModel.Component
    {
        /// <summary>
        /// Insert takes 81 arguments in the same order as the command's parameter collection, and
        /// that order is the only link between them. The body addresses parameters by index, not by
        /// name, so adding, removing or reordering an argument or a command parameter shifts every
        /// later value into the wrong column unless both sides change together. The
        /// DataObjectMethod attribute with true marks this as the default insert method for
        /// data-binding designers.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Insert, true)]
        public virtual int Insert(
                    global::System.Nullable<short> LineIndexId,
                    global::System.Nullable<int> Lineid, 
                    global::System.Nullable<int> Revision, 
                    global::System.Nullable<double> MinInletPress, 
                    global::System.Nullable<double> NormInletPress,
                    global::System.Nullable<double> MaxInletPress, 
                    global::System.Nullable<double> OtherInletPress, 
                    global::System.Nullable<double> ShutOffInletPress, 
                    global::System.Nullable<double> MinOutletPress,
                    global::System.Nullable<double> NormOutletPress,
                    global::System.Nullable<double> MaxOutletPress, 
                    global::System.Nullable<double> OtherOutletPress, 
                    global::System.Nullable<double> ShutOffOutletPress, 
                    global::System.Nullable<double> MinPressDrop,
                    global::System.Nullable<double> NormPressDrop, 
                    global::System.Nullable<double> MaxPressDrop,
                    global::System.Nullable<double> OtherPressDrop, 
                    global::System.Nullable<double> ShutOffPressDrop, 
                    global::System.Nullable<double> MinRequiredCV,
                    global::System.Nullable<double> NormRequiredCV, 
                    global::System.Nullable<double> MaxRequiredCV,
                    global::System.Nullable<double> OtherRequiredCV, 
                    global::System.Nullable<double> ShutOffRequiredCV, 
                    string MinTravel,
                    string NormTravel, 
                    string MaxTravel, 
                    string OtherTravel, 
                    string ShutOffTravel, 
                    string MinSoundLVL,
                    string NormSoundLVL, 
                    string MaxSoundLVL, 
                    string OtherSoundLVL, 
                    string ShutOffSoundLVL, 
                    string MinCalcVelocity,
                    string NormCalcVelocity, 
                    string MaxCalcVelocity, 
                    string OtherCalcVelocity,
                    string ShutOffCalcVelocity, 
                    string Warning1, 
                    string Warning2,
                    string Warning3, 
                    string Warning4, 
                    string Warning5, 
                    string Recommendation1,
                    string Recommendation2,
                    string Recommendation3, 
                    string Recommendation4, 
                    string Recommendation5, 
                    global::System.Nullable<double> MinInletVelocity,
                    global::System.Nullable<double> NormInletVelocity,
                    global::System.Nullable<double> MaxInletVelocity, 
                    global::System.Nullable<double> OtherInletVelocity, 
                    global::System.Nullable<double> ShutOffInletVelocity, 
                    global::System.Nullable<double> MinBodyVelocity, 
                    global::System.Nullable<double> NormBodyVelocity, 
                    global::System.Nullable<double> MaxBodyVelocity, 
                    global::System.Nullable<double> OtherBodyVelocity, 
                    global::System.Nullable<double> ShutOffBodyVelocity, 
                    global::System.Nullable<double> MinOutletVelocity,
                    global::System.Nullable<double> NormOutletVelocity, 
                    global::System.Nullable<double> MaxOutletVelocity, 
                    global::System.Nullable<double> OtherOutletVelocity, 
                    global::System.Nullable<double> ShutOffOutletVelocity, 
                    string MinMachNo, 
                    string NormMachNo, 
                    string MaxMachNo, 
                    string OtherMachNo, 
                    string ShutOffMachNo, 
                    global::System.Nullable<int> MinCompressFactor, 
                    global::System.Nullable<int> NormCompressFactor, 
                    global::System.Nullable<int> MaxCompressFactor, 
                    global::System.Nullable<int> OtherCompressFactor, 
                    global::System.Nullable<int> ShutOffCompressFactor,
                    string CalculationMode, 
                    global::System.Nullable<int> NoOfPlates, 
                    global::System.Nullable<int> OrificePipeSizeId, 
                    global::System.Nullable<int> OrificePipeSchId, 
                    global::System.Nullable<double> OrificeMaxCv,
                    global::System.Nullable<int> OrificePlateTypeId, 
                    string OrificeOrderingCode, string SelectedServCondition
            )
        {
            // Every one of the 81 slots is assigned on every call, either to the value or to
            // DBNull. A parameter's Value stays set until it is overwritten, so a slot skipped for
            // a missing argument would keep whatever an earlier use of the same command left
            // there.
            if ((LineIndexId.HasValue == true))
            {
                // The value is boxed as a short (Int16) rather than an int. For example,
                // LineIndexId = 7 stores a boxed short 7 in slot 0.
                this.Adapter.InsertCommand.Parameters[0].Value = ((short)(LineIndexId.Value));
            }
            else
            {
                // DBNull.Value, not C# null, is how ADO.NET parameters carry a database NULL. An
                // empty Nullable always takes this branch.
                this.Adapter.InsertCommand.Parameters[0].Value = global::System.DBNull.Value;
            }
            // Slots 1 and 2 follow the same pattern with int values. A Lineid of 0 has a value and
            // is stored as 0, not as NULL, because only HasValue decides the branch.
            if ((Lineid.HasValue == true))
            {
                this.Adapter.InsertCommand.Parameters[1].Value = ((int)(Lineid.Value));
            }
            else
            {
                this.Adapter.InsertCommand.Parameters[1].Value = global::System.DBNull.Value;
            }
            // Revision fills slot 2 and ends the leading block of identifying values; the measured
            // quantities start at slot 3.
            if ((Revision.HasValue == true))
            {
                this.Adapter.InsertCommand.Parameters[2].Value = ((int)(Revision.Value));
            }
            else
            {
                this.Adapter.InsertCommand.Parameters[2].Value = global::System.DBNull.Value;
            }
            // Slots 3 to 22 hold four blocks of five doubles: inlet pressure, outlet pressure,
            // pressure drop and required CV. Each block is ordered Min, Norm, Max, Other, ShutOff,
            // so a value's index is the block start plus its position, and inlet pressure runs
            // from 3 to 7.
            if ((MinInletPress.HasValue == true))
            {
                // A supplied double is passed as is, including zero, negative values and NaN,
                // since HasValue is true for all of them; only an empty Nullable becomes NULL. For
                // example, MinInletPress = 12.5 puts 12.5 into slot 3.
                this.Adapter.InsertCommand.Parameters[3].Value = ((double)(MinInletPress.Value));
            }
            else
            {
                this.Adapter.InsertCommand.Parameters[3].Value = global::System.DBNull.Value;
            }
            // NormInletPress is position 1 of the inlet block, so it goes to slot 3 + 1 = 4.
            if ((NormInletPress.HasValue == true))
            {
                this.Adapter.InsertCommand.Parameters[4].Value = ((double)(NormInletPress.Value));
            }
            else
            {
                this.Adapter.InsertCommand.Parameters[4].Value = global::System.DBNull.Value;
            }
            if ((MaxInletPress.HasValue == true))
            {
                this.Adapter.InsertCommand.Parameters[5].Value = ((double)(MaxInletPress.Value));
            }
            else
            {
                this.Adapter.InsertCommand.Parameters[5].Value = global::System.DBNull.Value;
            }
            // The Other value of each block comes fourth, after Max and before ShutOff, so
            // OtherInletPress is slot 6 rather than the last slot of the block.
            if ((OtherInletPress.HasValue == true))
            {
                this.Adapter.InsertCommand.Parameters[6].Value = ((double)(OtherInletPress.Value));
            }
            else
            {
                this.Adapter.InsertCommand.Parameters[6].Value = global::System.DBNull.Value;
            }
            // ShutOffInletPress is position 4 and ends the inlet block at slot 7; the outlet block
            // starts at the next index.
            if ((ShutOffInletPress.HasValue == true))
            {
                this.Adapter.InsertCommand.Parameters[7].Value = ((double)(ShutOffInletPress.Value));
            }
            else
            {
                this.Adapter.InsertCommand.Parameters[7].Value = global::System.DBNull.Value;
            }
            // Outlet pressure occupies slots 8 to 12, directly after the five inlet pressure
            // slots.
            if ((MinOutletPress.HasValue == true))
            {
                this.Adapter.InsertCommand.Parameters[8].Value = ((double)(MinOutletPress.Value));
            }
            else
            {
                this.Adapter.InsertCommand.Parameters[8].Value = global::System.DBNull.Value;
            }
            if ((NormOutletPress.HasValue == true))
            {
                this.Adapter.InsertCommand.Parameters[9].Value = ((double)(NormOutletPress.Value));
            }
            else
            {
                this.Adapter.InsertCommand.Parameters[9].Value = global::System.DBNull.Value;
            }
            // The outlet pressure block starts at 8 and Max is position 2 in the Min, Norm, Max,
            // Other, ShutOff order, so MaxOutletPress lands in slot 8 + 2 = 10.
            if ((MaxOutletPress.HasValue == true))
            {
                this.Adapter.InsertCommand.Parameters[10].Value = ((double)(MaxOutletPress.Value));
            }
            else
            {
                this.Adapter.InsertCommand.Parameters[10].Value = global::System.DBNull.Value;
            }
            if ((OtherOutletPress.HasValue == true))
            {
                this.Adapter.InsertCommand.Parameters[11].Value = ((double)(OtherOutletPress.Value));
            }
            else
            {
                this.Adapter.InsertCommand.Parameters[11].Value = global::System.DBNull.Value;
            }
            if ((ShutOffOutletPress.HasValue == true))
            {
                this.Adapter.InsertCommand.Parameters[12].Value = ((double)(ShutOffOutletPress.Value));
            }
            else
            {
                this.Adapter.InsertCommand.Parameters[12].Value = global::System.DBNull.Value;
            }
            // Pressure drop takes slots 13 to 17. Each value is stored exactly as passed, with no
            // comparison against the inlet or outlet pressure figures.
            if ((MinPressDrop.HasValue == true))
            {
                this.Adapter.InsertCommand.Parameters[13].Value = ((double)(MinPressDrop.Value));
            }
            else
            {
                this.Adapter.InsertCommand.Parameters[13].Value = global::System.DBNull.Value;
            }
            if ((NormPressDrop.HasValue == true))
            {
                this.Adapter.InsertCommand.Parameters[14].Value = ((double)(NormPressDrop.Value));
            }
            else
            {
                this.Adapter.InsertCommand.Parameters[14].Value = global::System.DBNull.Value;
            }
            // MaxPressDrop goes to slot 13 + 2 = 15, following the same Max-at-position-2 rule as
            // every other block.
            if ((MaxPressDrop.HasValue == true))
            {
                this.Adapter.InsertCommand.Parameters[15].Value = ((double)(MaxPressDrop.Value));
            }
            else
            {
                this.Adapter.InsertCommand.Parameters[15].Value = global::System.DBNull.Value;
            }
            if ((OtherPressDrop.HasValue == true))
            {
                this.Adapter.InsertCommand.Parameters[16].Value = ((double)(OtherPressDrop.Value));
            }
            else
            {
                this.Adapter.InsertCommand.Parameters[16].Value = global::System.DBNull.Value;
            }
            if ((ShutOffPressDrop.HasValue == true))
            {
                this.Adapter.InsertCommand.Parameters[17].Value = ((double)(ShutOffPressDrop.Value));
            }
            else
            {
                this.Adapter.InsertCommand.Parameters[17].Value = global::System.DBNull.Value;
            }
            // Required CV takes slots 18 to 22, the last of the leading double blocks before the
            // string results begin.
            if ((MinRequiredCV.HasValue == true))
            {
                this.Adapter.InsertCommand.Parameters[18].Value = ((double)(MinRequiredCV.Value));
            }
            else
            {
                this.Adapter.InsertCommand.Parameters[18].Value = global::System.DBNull.Value;
            }
            if ((NormRequiredCV.HasValue == true))
            {
                this.Adapter.InsertCommand.Parameters[19].Value = ((double)(NormRequiredCV.Value));
            }
            else
            {
                this.Adapter.InsertCommand.Parameters[19].Value = global::System.DBNull.Value;
            }
            // Like every double slot, this value is copied without rounding or range checking, so
            // the parameter receives whatever precision the caller computed.
            if ((MaxRequiredCV.HasValue == true))
            {
                this.Adapter.InsertCommand.Parameters[20].Value = ((double)(MaxRequiredCV.Value));
            }
            else
            {
                this.Adapter.InsertCommand.Parameters[20].Value = global::System.DBNull.Value;
            }
            if ((OtherRequiredCV.HasValue == true))
            {
                this.Adapter.InsertCommand.Parameters[21].Value = ((double)(OtherRequiredCV.Value));
            }
            else
            {
                this.Adapter.InsertCommand.Parameters[21].Value = global::System.DBNull.Value;
            }
            // ShutOffRequiredCV ends the double run at slot 22. Slot 23 is the first string
            // parameter, so from here the null test changes from HasValue to a reference
            // comparison.
            if ((ShutOffRequiredCV.HasValue == true))
            {
                this.Adapter.InsertCommand.Parameters[22].Value = ((double)(ShutOffRequiredCV.Value));
            }
            else
            {
                this.Adapter.InsertCommand.Parameters[22].Value = global::System.DBNull.Value;
            }
            // Slots 23 to 47 hold five blocks of five strings. The first three are travel, sound
            // level and calculated velocity, each in Min, Norm, Max, Other, ShutOff order; then
            // come Warning1 to Warning5 and Recommendation1 to Recommendation5. The test checks
            // for null first here because a string has no HasValue.
            if ((MinTravel == null))
            {
                this.Adapter.InsertCommand.Parameters[23].Value = global::System.DBNull.Value;
            }
            else
            {
                // Only a null reference becomes NULL; an empty string is not null and is written
                // as an empty string. Callers that want a NULL column must pass null. The cast to
                // string changes nothing, and the reference is stored directly.
                this.Adapter.InsertCommand.Parameters[23].Value = ((string)(MinTravel));
            }
            if ((NormTravel == null))
            {
                this.Adapter.InsertCommand.Parameters[24].Value = global::System.DBNull.Value;
            }
            else
            {
                this.Adapter.InsertCommand.Parameters[24].Value = ((string)(NormTravel));
            }
            // MaxTravel is position 2 of the travel block that starts at 23, so it goes to slot
            // 25.
            if ((MaxTravel == null))
            {
                this.Adapter.InsertCommand.Parameters[25].Value = global::System.DBNull.Value;
            }
            else
            {
                this.Adapter.InsertCommand.Parameters[25].Value = ((string)(MaxTravel));
            }
            if ((OtherTravel == null))
            {
                this.Adapter.InsertCommand.Parameters[26].Value = global::System.DBNull.Value;
            }
            else
            {
                this.Adapter.InsertCommand.Parameters[26].Value = ((string)(OtherTravel));
            }
            if ((ShutOffTravel == null))
            {
                this.Adapter.InsertCommand.Parameters[27].Value = global::System.DBNull.Value;
            }
            else
            {
                this.Adapter.InsertCommand.Parameters[27].Value = ((string)(ShutOffTravel));
            }
            // Sound levels are strings in slots 28 to 32, so whatever text the caller formats is
            // stored without parsing or range checking.
            if ((MinSoundLVL == null))
            {
                this.Adapter.InsertCommand.Parameters[28].Value = global::System.DBNull.Value;
            }
            else
            {
                this.Adapter.InsertCommand.Parameters[28].Value = ((string)(MinSoundLVL));
            }
            if ((NormSoundLVL == null))
            {
                this.Adapter.InsertCommand.Parameters[29].Value = global::System.DBNull.Value;
            }
            else
            {
                this.Adapter.InsertCommand.Parameters[29].Value = ((string)(NormSoundLVL));
            }
            if ((MaxSoundLVL == null))
            {
                this.Adapter.InsertCommand.Parameters[30].Value = global::System.DBNull.Value;
            }
            else
            {
                this.Adapter.InsertCommand.Parameters[30].Value = ((string)(MaxSoundLVL));
            }
            if ((OtherSoundLVL == null))
            {
                this.Adapter.InsertCommand.Parameters[31].Value = global::System.DBNull.Value;
            }
            else
            {
                this.Adapter.InsertCommand.Parameters[31].Value = ((string)(OtherSoundLVL));
            }
            if ((ShutOffSoundLVL == null))
            {
                this.Adapter.InsertCommand.Parameters[32].Value = global::System.DBNull.Value;
            }
            else
            {
                this.Adapter.InsertCommand.Parameters[32].Value = ((string)(ShutOffSoundLVL));
            }
            // Calculated velocities are strings in slots 33 to 37. The inlet, body and outlet
            // velocities later in the list are nullable doubles, so the two velocity groups use
            // different null tests and store different column types.
            if ((MinCalcVelocity == null))
            {
                this.Adapter.InsertCommand.Parameters[33].Value = global::System.DBNull.Value;
            }
            else
            {
                this.Adapter.InsertCommand.Parameters[33].Value = ((string)(MinCalcVelocity));
            }
            if ((NormCalcVelocity == null))
            {
                this.Adapter.InsertCommand.Parameters[34].Value = global::System.DBNull.Value;
            }
            else
            {
                this.Adapter.InsertCommand.Parameters[34].Value = ((string)(NormCalcVelocity));
            }
            if ((MaxCalcVelocity == null))
            {
                this.Adapter.InsertCommand.Parameters[35].Value = global::System.DBNull.Value;
            }
            else
            {
                this.Adapter.InsertCommand.Parameters[35].Value = ((string)(MaxCalcVelocity));
            }
            if ((OtherCalcVelocity == null))
            {
                this.Adapter.InsertCommand.Parameters[36].Value = global::System.DBNull.Value;
            }
            else
            {
                this.Adapter.InsertCommand.Parameters[36].Value = ((string)(OtherCalcVelocity));
            }
            if ((ShutOffCalcVelocity == null))
            {
                this.Adapter.InsertCommand.Parameters[37].Value = global::System.DBNull.Value;
            }
            else
            {
                this.Adapter.InsertCommand.Parameters[37].Value = ((string)(ShutOffCalcVelocity));
            }
            // Warning1 to Warning5 take slots 38 to 42 in numeric order; Warning3, for instance,
            // sits at 38 + 2 = 40.
            if ((Warning1 == null))
            {
                this.Adapter.InsertCommand.Parameters[38].Value = global::System.DBNull.Value;
            }
            else
            {
                this.Adapter.InsertCommand.Parameters[38].Value = ((string)(Warning1));
            }
            if ((Warning2 == null))
            {
                this.Adapter.InsertCommand.Parameters[39].Value = global::System.DBNull.Value;
            }
            else
            {
                this.Adapter.InsertCommand.Parameters[39].Value = ((string)(Warning2));
            }
            // A null Warning3 writes NULL to slot 40 without affecting Warning4 or Warning5. Each
            // warning slot is independent, so gaps in the sequence are stored as gaps.
            if ((Warning3 == null))
            {
                this.Adapter.InsertCommand.Parameters[40].Value = global::System.DBNull.Value;
            }
            else
            {
                this.Adapter.InsertCommand.Parameters[40].Value = ((string)(Warning3));
            }
            if ((Warning4 == null))
            {
                this.Adapter.InsertCommand.Parameters[41].Value = global::System.DBNull.Value;
            }
            else
            {
                this.Adapter.InsertCommand.Parameters[41].Value = ((string)(Warning4));
            }
            if ((Warning5 == null))
            {
                this.Adapter.InsertCommand.Parameters[42].Value = global::System.DBNull.Value;
            }
            else
            {
                this.Adapter.InsertCommand.Parameters[42].Value = ((string)(Warning5));
            }
            // Recommendation1 to Recommendation5 take slots 43 to 47, the end of the string block,
            // mirroring the warning slots five positions later.
            if ((Recommendation1 == null))
            {
                this.Adapter.InsertCommand.Parameters[43].Value = global::System.DBNull.Value;
            }
            else
            {
                this.Adapter.InsertCommand.Parameters[43].Value = ((string)(Recommendation1));
            }
            if ((Recommendation2 == null))
            {
                this.Adapter.InsertCommand.Parameters[44].Value = global::System.DBNull.Value;
            }
            else
            {
                this.Adapter.InsertCommand.Parameters[44].Value = ((string)(Recommendation2));
            }
            if ((Recommendation3 == null))
            {
                this.Adapter.InsertCommand.Parameters[45].Value = global::System.DBNull.Value;
            }
            else
            {
                this.Adapter.InsertCommand.Parameters[45].Value = ((string)(Recommendation3));
            }
            if ((Recommendation4 == null))
            {
                this.Adapter.InsertCommand.Parameters[46].Value = global::System.DBNull.Value;
            }
            else
            {
                this.Adapter.InsertCommand.Parameters[46].Value = ((string)(Recommendation4));
            }
            if ((Recommendation5 == null))
            {
                this.Adapter.InsertCommand.Parameters[47].Value = global::System.DBNull.Value;
            }
            else
            {
                this.Adapter.InsertCommand.Parameters[47].Value = ((string)(Recommendation5));
            }
            // Slots 48 to 62 return to nullable doubles in three blocks of five: inlet, body and
            // outlet velocity. Each block uses the same Min, Norm, Max, Other, ShutOff order as
            // the pressure blocks.
            if ((MinInletVelocity.HasValue == true))
            {
                this.Adapter.InsertCommand.Parameters[48].Value = ((double)(MinInletVelocity.Value));
            }
            else
            {
                this.Adapter.InsertCommand.Parameters[48].Value = global::System.DBNull.Value;
            }
            if ((NormInletVelocity.HasValue == true))
            {
                this.Adapter.InsertCommand.Parameters[49].Value = ((double)(NormInletVelocity.Value));
            }
            else
            {
                this.Adapter.InsertCommand.Parameters[49].Value = global::System.DBNull.Value;
            }
            if ((MaxInletVelocity.HasValue == true))
            {
                this.Adapter.InsertCommand.Parameters[50].Value = ((double)(MaxInletVelocity.Value));
            }
            else
            {
                this.Adapter.InsertCommand.Parameters[50].Value = global::System.DBNull.Value;
            }
            if ((OtherInletVelocity.HasValue == true))
            {
                this.Adapter.InsertCommand.Parameters[51].Value = ((double)(OtherInletVelocity.Value));
            }
            else
            {
                this.Adapter.InsertCommand.Parameters[51].Value = global::System.DBNull.Value;
            }
            if ((ShutOffInletVelocity.HasValue == true))
            {
                this.Adapter.InsertCommand.Parameters[52].Value = ((double)(ShutOffInletVelocity.Value));
            }
            else
            {
                this.Adapter.InsertCommand.Parameters[52].Value = global::System.DBNull.Value;
            }
            // Body velocity occupies slots 53 to 57; OtherBodyVelocity, at position 3, is
            // therefore slot 53 + 3 = 56.
            if ((MinBodyVelocity.HasValue == true))
            {
                this.Adapter.InsertCommand.Parameters[53].Value = ((double)(MinBodyVelocity.Value));
            }
            else
            {
                this.Adapter.InsertCommand.Parameters[53].Value = global::System.DBNull.Value;
            }
            if ((NormBodyVelocity.HasValue == true))
            {
                this.Adapter.InsertCommand.Parameters[54].Value = ((double)(NormBodyVelocity.Value));
            }
            else
            {
                this.Adapter.InsertCommand.Parameters[54].Value = global::System.DBNull.Value;
            }
            if ((MaxBodyVelocity.HasValue == true))
            {
                this.Adapter.InsertCommand.Parameters[55].Value = ((double)(MaxBodyVelocity.Value));
            }
            else
            {
                this.Adapter.InsertCommand.Parameters[55].Value = global::System.DBNull.Value;
            }
            if ((OtherBodyVelocity.HasValue == true))
            {
                this.Adapter.InsertCommand.Parameters[56].Value = ((double)(OtherBodyVelocity.Value));
            }
            else
            {
                this.Adapter.InsertCommand.Parameters[56].Value = global::System.DBNull.Value;
            }
            if ((ShutOffBodyVelocity.HasValue == true))
            {
                this.Adapter.InsertCommand.Parameters[57].Value = ((double)(ShutOffBodyVelocity.Value));
            }
            else
            {
                this.Adapter.InsertCommand.Parameters[57].Value = global::System.DBNull.Value;
            }
            // Outlet velocity occupies slots 58 to 62, ending the last block of doubles.
            if ((MinOutletVelocity.HasValue == true))
            {
                this.Adapter.InsertCommand.Parameters[58].Value = ((double)(MinOutletVelocity.Value));
            }
            else
            {
                this.Adapter.InsertCommand.Parameters[58].Value = global::System.DBNull.Value;
            }
            if ((NormOutletVelocity.HasValue == true))
            {
                this.Adapter.InsertCommand.Parameters[59].Value = ((double)(NormOutletVelocity.Value));
            }
            else
            {
                this.Adapter.InsertCommand.Parameters[59].Value = global::System.DBNull.Value;
            }
            if ((MaxOutletVelocity.HasValue == true))
            {
                this.Adapter.InsertCommand.Parameters[60].Value = ((double)(MaxOutletVelocity.Value));
            }
            else
            {
                this.Adapter.InsertCommand.Parameters[60].Value = global::System.DBNull.Value;
            }
            if ((OtherOutletVelocity.HasValue == true))
            {
                this.Adapter.InsertCommand.Parameters[61].Value = ((double)(OtherOutletVelocity.Value));
            }
            else
            {
                this.Adapter.InsertCommand.Parameters[61].Value = global::System.DBNull.Value;
            }
            if ((ShutOffOutletVelocity.HasValue == true))
            {
                this.Adapter.InsertCommand.Parameters[62].Value = ((double)(ShutOffOutletVelocity.Value));
            }
            else
            {
                this.Adapter.InsertCommand.Parameters[62].Value = global::System.DBNull.Value;
            }
            // Mach numbers are strings in slots 63 to 67, so they use the reference null test; an
            // empty string is stored as empty text, not NULL.
            if ((MinMachNo == null))
            {
                this.Adapter.InsertCommand.Parameters[63].Value = global::System.DBNull.Value;
            }
            else
            {
                this.Adapter.InsertCommand.Parameters[63].Value = ((string)(MinMachNo));
            }
            if ((NormMachNo == null))
            {
                this.Adapter.InsertCommand.Parameters[64].Value = global::System.DBNull.Value;
            }
            else
            {
                this.Adapter.InsertCommand.Parameters[64].Value = ((string)(NormMachNo));
            }
            // MaxMachNo goes to slot 63 + 2 = 65, keeping the same position rule as the numeric
            // blocks.
            if ((MaxMachNo == null))
            {
                this.Adapter.InsertCommand.Parameters[65].Value = global::System.DBNull.Value;
            }
            else
            {
                this.Adapter.InsertCommand.Parameters[65].Value = ((string)(MaxMachNo));
            }
            if ((OtherMachNo == null))
            {
                this.Adapter.InsertCommand.Parameters[66].Value = global::System.DBNull.Value;
            }
            else
            {
                this.Adapter.InsertCommand.Parameters[66].Value = ((string)(OtherMachNo));
            }
            if ((ShutOffMachNo == null))
            {
                this.Adapter.InsertCommand.Parameters[67].Value = global::System.DBNull.Value;
            }
            else
            {
                this.Adapter.InsertCommand.Parameters[67].Value = ((string)(ShutOffMachNo));
            }
            // Compress factors are nullable ints in slots 68 to 72, boxed as int. The argument
            // type has no fractional part, so only whole numbers can reach these slots.
            if ((MinCompressFactor.HasValue == true))
            {
                this.Adapter.InsertCommand.Parameters[68].Value = ((int)(MinCompressFactor.Value));
            }
            else
            {
                this.Adapter.InsertCommand.Parameters[68].Value = global::System.DBNull.Value;
            }
            if ((NormCompressFactor.HasValue == true))
            {
                this.Adapter.InsertCommand.Parameters[69].Value = ((int)(NormCompressFactor.Value));
            }
            else
            {
                this.Adapter.InsertCommand.Parameters[69].Value = global::System.DBNull.Value;
            }
            if ((MaxCompressFactor.HasValue == true))
            {
                this.Adapter.InsertCommand.Parameters[70].Value = ((int)(MaxCompressFactor.Value));
            }
            else
            {
                this.Adapter.InsertCommand.Parameters[70].Value = global::System.DBNull.Value;
            }
            // OtherCompressFactor goes to slot 68 + 3 = 71.
            if ((OtherCompressFactor.HasValue == true))
            {
                this.Adapter.InsertCommand.Parameters[71].Value = ((int)(OtherCompressFactor.Value));
            }
            else
            {
                this.Adapter.InsertCommand.Parameters[71].Value = global::System.DBNull.Value;
            }
            if ((ShutOffCompressFactor.HasValue == true))
            {
                this.Adapter.InsertCommand.Parameters[72].Value = ((int)(ShutOffCompressFactor.Value));
            }
            else
            {
                this.Adapter.InsertCommand.Parameters[72].Value = global::System.DBNull.Value;
            }
            // CalculationMode is a single string in slot 73, outside any five-value block. The
            // orifice fields follow in slots 74 to 80.
            if ((CalculationMode == null))
            {
                this.Adapter.InsertCommand.Parameters[73].Value = global::System.DBNull.Value;
            }
            else
            {
                this.Adapter.InsertCommand.Parameters[73].Value = ((string)(CalculationMode));
            }
            // NoOfPlates, OrificePipeSizeId and OrificePipeSchId take the int slots 74 to 76. A
            // count of 0 has a value and is stored as 0 rather than NULL.
            if ((NoOfPlates.HasValue == true))
            {
                this.Adapter.InsertCommand.Parameters[74].Value = ((int)(NoOfPlates.Value));
            }
            else
            {
                this.Adapter.InsertCommand.Parameters[74].Value = global::System.DBNull.Value;
            }
            if ((OrificePipeSizeId.HasValue == true))
            {
                this.Adapter.InsertCommand.Parameters[75].Value = ((int)(OrificePipeSizeId.Value));
            }
            else
            {
                this.Adapter.InsertCommand.Parameters[75].Value = global::System.DBNull.Value;
            }
            // OrificePipeSchId in slot 76 is an int like OrificePipeSizeId; the number is stored
            // exactly as given.
            if ((OrificePipeSchId.HasValue == true))
            {
                this.Adapter.InsertCommand.Parameters[76].Value = ((int)(OrificePipeSchId.Value));
            }
            else
            {
                this.Adapter.InsertCommand.Parameters[76].Value = global::System.DBNull.Value;
            }
            // OrificeMaxCv is the only double among the orifice fields and takes slot 77;
            // OrificePlateTypeId follows as an int in slot 78.
            if ((OrificeMaxCv.HasValue == true))
            {
                this.Adapter.InsertCommand.Parameters[77].Value = ((double)(OrificeMaxCv.Value));
            }
            else
            {
                this.Adapter.InsertCommand.Parameters[77].Value = global::System.DBNull.Value;
            }
            // As with the other ids, an empty Nullable here becomes NULL in slot 78.
            if ((OrificePlateTypeId.HasValue == true))
            {
                this.Adapter.InsertCommand.Parameters[78].Value = ((int)(OrificePlateTypeId.Value));
            }
            else
            {
                this.Adapter.InsertCommand.Parameters[78].Value = global::System.DBNull.Value;
            }
            // The two trailing strings fill slots 79 and 80, so the collection must hold at least
            // 81 parameters. With fewer, indexing a missing slot throws before the command runs,
            // and nothing is written.
            if ((OrificeOrderingCode == null))
            {
                this.Adapter.InsertCommand.Parameters[79].Value = global::System.DBNull.Value;
            }
            else
            {
                this.Adapter.InsertCommand.Parameters[79].Value = ((string)(OrificeOrderingCode));
            }
            // SelectedServCondition, at index 80, is the last slot written, and all slots are
            // filled before the connection is touched.
            if ((SelectedServCondition == null))
            {
                this.Adapter.InsertCommand.Parameters[80].Value = global::System.DBNull.Value;
            }
            else
            {
                this.Adapter.InsertCommand.Parameters[80].Value = ((string)(SelectedServCondition));
            }
            // The state is captured before any Open call so the finally block can tell whether
            // this method or the caller opened the connection.
            global::System.Data.ConnectionState previousConnectionState = this.Adapter.InsertCommand.Connection.State;
            // ConnectionState is a flags enum, so the test masks the Open bit. Closed (0) & Open
            // (1) gives 0, and the connection is opened. A connection already Open, even with
            // another bit such as Executing or Fetching set, yields Open and is reused as is.
            if (((this.Adapter.InsertCommand.Connection.State & global::System.Data.ConnectionState.Open) 
                        != global::System.Data.ConnectionState.Open))
            {
                // Open is called outside the try block. If it throws, the finally block does not
                // run and the exception reaches the caller with no row inserted.
                this.Adapter.InsertCommand.Connection.Open();
            }
            // returnValue is assigned only inside the try. If ExecuteNonQuery throws, the
            // exception leaves the method after the finally block, and no value is returned.
            int returnValue;
            // The try covers only the execution, so the cleanup below runs whether the insert
            // succeeds or throws.
            try
            {
                // ExecuteNonQuery runs the insert with the 81 values just set and returns the
                // number of rows the command affected.
                returnValue = this.Adapter.InsertCommand.ExecuteNonQuery();
            }
            finally
            {
                // Only a connection that was Closed before the call is closed again, which
                // restores the caller's state. A connection the caller opened stays open for later
                // commands on it.
                if ((previousConnectionState == global::System.Data.ConnectionState.Closed))
                {
                    this.Adapter.InsertCommand.Connection.Close();
                }
            }
            // The affected-row count goes straight back to the caller without being checked, so a
            // count of zero is returned rather than raised as an error.
            return returnValue;
        }
    }
}
