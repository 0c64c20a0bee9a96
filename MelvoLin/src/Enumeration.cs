namespace MelvoLin
{
    /// <summary>
    /// Shared enumerations.
    /// </summary>
    public static class Enumeration
    {
        /// <summary>
        /// Product type ids.
        /// </summary>
        public enum enumProductType
        {
            CONTROLVALVE = 101,
            DESUPERHEATER = 102
        }

        /// <summary>
        /// Valve model ids. No caller gives the number for the members valued 9001 and up; they are
        /// kept out of the id ranges the code uses, so they match no stored row.
        /// </summary>
        public enum enumValveModel
        {
            TRIPLE_ECCENTRIC_PLUG_DRIVE_SYSTEM = 9001
        }

        /// <summary>
        /// ValveSize ids. No caller gives the number for the members valued 9001 and up; they are
        /// kept out of the id ranges the code uses, so they match no stored row.
        /// </summary>
        public enum enumImpellerDiameterType
        {
            OTHER = 9001
        }
    }
}
