namespace SmartSelect
{
    /// <summary>
    /// Key code constants.
    /// </summary>
    public static class VBConstants
    {
        /// <summary>
        /// Key codes.
        /// </summary>
        public enum ValueConvertConstants
        {
            vbKeyReturn = 13
        }
    }
}
