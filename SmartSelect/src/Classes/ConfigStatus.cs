namespace SmartSelect
{
    /// <summary>
    /// ConfigStatus values of a line item: 0 invalid, 3 not yet validated (incomplete).
    /// </summary>
    public enum ConfigStatus
    {
        Invalid = 0,
        NotValidated = 3
    }
}
