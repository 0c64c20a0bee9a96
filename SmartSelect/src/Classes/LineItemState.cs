namespace SmartSelect
{
    /// <summary>
    /// Line item status values: 0 invalid, 1 valid.
    /// </summary>
    public enum LineItemState
    {
        LINEINVALID = 0,
        LINEVALID = 1
    }
}
