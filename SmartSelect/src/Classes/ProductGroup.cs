namespace SmartSelect
{
    /// <summary>
    /// Product type id of the safety relief valve.
    /// </summary>
    public enum ProductGroup
    {
        PRIMARY_RELIEF_VALVE = 107
    }
}
