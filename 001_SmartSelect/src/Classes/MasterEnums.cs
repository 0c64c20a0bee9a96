namespace SmartSelect
{
    /// <summary>
    /// Master lists of the accessories form.
    /// </summary>
    public static class MasterEnums
    {
        /// <summary>
        /// Valve model ids. No caller gives the number for the members valued 9001 and up; they are
        /// kept out of the id ranges the code uses, so they match no stored row.
        /// </summary>
        public enum valModel
        {
            dvp = 9001
        }

        /// <summary>
        /// Line item status positions (2 actuator).
        /// </summary>
        public enum AssemblySubEasyPick
        {
            Actuator = 2
        }
    }
}
