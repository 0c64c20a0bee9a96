namespace SmartSelect
{
    /// <summary>
    /// G_iLineItemStatus of a new line item (0, not yet valid).
    /// </summary>
    public enum Status
    {
        New = 0
    }
}
