namespace SmartSelect
{
    /// <summary>
    /// Enumerations of the actuator form.
    /// </summary>
    public static class clsSmartSelect
    {
        /// <summary>
        /// Valve model ids. No caller gives the number for the members valued 9001 and up; they are
        /// kept out of the id ranges the code uses, so they match no stored row.
        /// </summary>
        public enum enumValveType
        {
            Selsara_Diaphragm_Sealed_Valves = 9001
        }

        /// <summary>
        /// TrimType ids. No caller gives the number for the members valued 9001 and up; they are
        /// kept out of the id ranges the code uses, so they match no stored row.
        /// </summary>
        public enum enumTrimType
        {
            Firesafe = 9001
        }
    }
}
