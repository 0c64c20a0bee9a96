namespace SmartSelect.Classes
{
    /// <summary>
    /// Constants of the sizing data.
    /// </summary>
    public static class clsGlobalData_Constants
    {
        /// <summary>
        /// Valve model ids. No caller gives the number for the members valued 9001 and up; they are
        /// kept out of the id ranges the code uses, so they match no stored row.
        /// </summary>
        public enum e_ValveModelId
        {
            BearFlow = 9001,
            Segmented = 9002,
            Armstrong_6300 = 9003,
            Soundplug_II = 9004,
            Soundplug_III = 9005
        }

        /// <summary>
        /// FlowDirect ids. No caller gives the number for the members valued 9001 and up; they are
        /// kept out of the id ranges the code uses, so they match no stored row.
        /// </summary>
        public enum e_FlowDirection
        {
            M2D = 9001
        }
    }
}
