namespace SmartSelect
{
    /// <summary>
    /// Page status of the main form.
    /// </summary>
    public static class CSmartSelect
    {
        /// <summary>
        /// Status position of the pricing page (9).
        /// </summary>
        public enum PageStatus
        {
            Complete = 9
        }

        /// <summary>
        /// Status values: 1 valid.
        /// </summary>
        public enum StatusMarking
        {
            WithoutwarningOne = 1
        }
    }
}
