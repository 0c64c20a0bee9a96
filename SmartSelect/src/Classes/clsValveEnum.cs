namespace SmartSelect
{
    /// <summary>
    /// Enumerations of the valve forms.
    /// </summary>
    public static class clsValveEnum
    {
        /// <summary>
        /// Status values of a form in the line item status: 0 invalid, 1 valid, 2 other.
        /// </summary>
        public enum ValveLineItemStatus
        {
            Disabled = 0,
            Enabled = 1,
            Warning = 2
        }
    }
}
