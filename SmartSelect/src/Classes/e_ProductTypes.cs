namespace SmartSelect
{
    /// <summary>
    /// Product type id of the non-configured item.
    /// </summary>
    public enum e_ProductTypes
    {
        NC = 106
    }
}
