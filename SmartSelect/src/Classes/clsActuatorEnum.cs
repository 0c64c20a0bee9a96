namespace SmartSelect
{
    /// <summary>
    /// Enumerations of the actuator form.
    /// </summary>
    public static class clsActuatorEnum
    {
        // Actuator make id. No caller gives the number for the members valued 9001 and up; they are
        // kept out of the id ranges the code uses, so they match no stored row.
        public const int MakeFisher = 9001;

        /// <summary>
        /// Valve model ids. No caller gives the number for the members valued 9001 and up; they are
        /// kept out of the id ranges the code uses, so they match no stored row.
        /// </summary>
        public enum ValveModel
        {
            CYBER = 9001,
            CYBER_127 = 9002,
            BUTTERFLY = 9003,
            ROTARY = 9004,
            CYDNA = 9005,
            CYDNA_620 = 9006,
            CYDNA_630 = 9007,
            CYDNA_650 = 9008,
            CYDNA_660 = 9009,
            CYDNA1500 = 9010
        }

        /// <summary>
        /// Actuator type ids. No caller gives the number for the members valued 9001 and up; they
        /// are kept out of the id ranges the code uses, so they match no stored row.
        /// </summary>
        public enum ActuatorType
        {
            Piston = 9001,
            SingleActing = 9002,
            DoubleActing = 9003,
            Twin_Pilot = 9004
        }

        /// <summary>
        /// Fail position ids. No caller gives the number for the members valued 9001 and up; they
        /// are kept out of the id ranges the code uses, so they match no stored row.
        /// </summary>
        public enum FailPosition
        {
            A = 9001,
            B = 9002,
            Lock = 9003
        }

        /// <summary>
        /// OnIncrSignal ids. No caller gives the number for the members valued 9001 and up; they
        /// are kept out of the id ranges the code uses, so they match no stored row.
        /// </summary>
        public enum OnIncrInputSignal
        {
            Close = 9001
        }

        /// <summary>
        /// Lockup valve model ids (LockupValve_MfrModel): 0 and 1 count as no lockup valve, as
        /// the twin check on the actuator form reads them.
        /// </summary>
        public enum LockUpValveMfrModel
        {
            Relays = 0,
            Do_notRequired = 1
        }

        /// <summary>
        /// Volume tank model ids (VolumeTank_MfrModel): 0 and 1 count as no volume tank, as the
        /// twin check on the actuator form reads them.
        /// </summary>
        public enum VolumeTank
        {
            Specify_separately = 0,
            Do_notRequired = 1
        }

        /// <summary>
        /// Actuator type value of an empty choice.
        /// </summary>
        public enum DefaultValue
        {
            C0 = 0
        }

        /// <summary>
        /// Line item status position of the actuator form.
        /// </summary>
        public enum frmLineItemPosition
        {
            ActuatorLineStatus = 2
        }
    }
}
