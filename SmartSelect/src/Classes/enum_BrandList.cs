namespace SmartSelect
{
    /// <summary>
    /// Brand ids (Brands_Ref): 3 RTK.
    /// </summary>
    public enum enum_BrandList
    {
        RTK = 3
    }
}
