namespace SmartSelect.Classes
{
    /// <summary>
    /// Enumerations of the actuator class.
    /// </summary>
    public static class mdlSmartSelect
    {
        /// <summary>
        /// Valve model ids: 25 the QUAMEVAN 3100 (A3100, whose spring and span lists are read from the
        /// Act3100 tables). No caller gives the number for the members valued 9001 and up; they are
        /// kept out of the id ranges the code uses, so they match no stored row.
        /// </summary>
        public enum enumValveModel
        {
            G1000_Vee = 9001,
            G2000_Linear = 9002,
            G2Trim25 = 9003,
            Tick4_Globe = 9004,
            Tick8_Angle = 9005,
            Tick12_3WayDivertor = 9006,
            Tick16_3WayMixing = 9007,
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
        /// Actuator type ids. No caller gives the number for the members valued 9001 and up; they
        /// are kept out of the id ranges the code uses, so they match no stored row.
        /// </summary>
        public enum enmActTypes
        {
            D2030751AR = 9001,
            D2030751GA = 9002,
            D2030751TA = 9003,
            Handwheel = 9004,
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
