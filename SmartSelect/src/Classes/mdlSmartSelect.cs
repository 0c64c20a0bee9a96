namespace SmartSelect.Classes
{
    /// <summary>
    /// Enumerations of the actuator class.
    /// </summary>
    public static class mdlSmartSelect
    {
        /// <summary>
        /// Valve model ids: 25 the QUAMEVAN 3100 (A3100, whose spring and span lists are read from the
        /// Act3100 tables); 3 and 4, 9 and 15 to 18 as Combine_Span_Spring lists the same springs
        /// (standard springs first for 3 and 4, model 9 with type 8 from ActCGSVActSize_L, 15 with
        /// no thrust filter, 18 with FiniMax only). No caller gives the number for the members valued
        /// 9001 and up; they are kept out of the id ranges the code uses, so they match no stored row.
        /// </summary>
        public enum enumValveModel
        {
            G1000_Vee = 3,
            G2000_Linear = 4,
            G2Trim25 = 9,
            Tick4_Globe = 15,
            Tick8_Angle = 16,
            Tick12_3WayDivertor = 17,
            Tick16_3WayMixing = 18,
            A3100_Chemical_Polymerization_B_HHI_Linear = 25,
            RTrim_40 = 9009,
            RTrim_50 = 9010,
            B2000_Metal_Seated = 9011,
            B3000_Metal_Seated = 9012,
            E2000_Soft_Seated_Discharge_Pressure = 9013,
            A5000_Scotch_Yoke_Globe = 9014,
            PC6_Vee = 9015,
            PC8_Linear = 9016,
            PC9 = 9017,
            EZ = 9018
        }

        /// <summary>
        /// Actuator type ids: 2 to 4 the types model 9 reads from Actuator_L, 8 the one it reads from
        /// ActCGSVActSize_L (Combine_Span_Spring, popActSize). No caller gives the number for the
        /// members valued 9001 and up; they are kept out of the id ranges the code uses, so they
        /// match no stored row.
        /// </summary>
        public enum enmActTypes
        {
            D2030751AR = 2,
            D2030751GA = 3,
            D2030751TA = 4,
            Handwheel = 8,
            HM = 9005
        }

        /// <summary>
        /// Fail position ids (1 closed, 2 open, 5 signal loss, as popActSize numbers it).
        /// </summary>
        public enum enmActFail
        {
            Close = 1,
            Open = 2,
            SignalLoss = 5
        }

        /// <summary>
        /// Signal loss actions, as popActSize numbers them.
        /// </summary>
        public enum enmSignalLoss
        {
            Upward = 4,
            Downward = 3
        }

        /// <summary>
        /// Stroke ids: 138 the custom stroke (the CustomStroke column).
        /// </summary>
        public enum enmStroke
        {
            Custom = 138
        }

        /// <summary>
        /// Brand ids: 3 the brand whose sizing page has the SPL panel's actuator type list.
        /// </summary>
        public enum enumBrand
        {
            PCN = 3
        }

        /// <summary>
        /// Actuator make ids. No caller gives the number for the members valued 9001 and up; they
        /// are kept out of the id ranges the code uses, so they match no stored row.
        /// </summary>
        public enum enumMake
        {
            SAMSOMNotKorea = 9001
        }

        /// <summary>
        /// Form numbers of G_iCurrentActiveForm that no form of this program sets.
        /// </summary>
        public enum enmCurrentActiveForm
        {
            UpdatedMain = 101,
            AdvanceSizingMain = 102
        }
    }
}
