namespace SmartSelect
{
    /// <summary>
    /// Master lists of the accessories form.
    /// </summary>
    public static class MasterEnums
    {
        /// <summary>
        /// Valve model ids: 9 the DVP, whose accessories set the quick-delivery drawing slots (as
        /// the limit switch's slot compares model 9).
        /// </summary>
        public enum valModel
        {
            dvp = 9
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
