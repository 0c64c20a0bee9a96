namespace SmartSelect
{
    /// <summary>
    /// Product variants.
    /// </summary>
    public static class clsVariants
    {
        /// <summary>
        /// Product type ids: the search result opens the sizing form for 101, the desuperheater
        /// form for 102 and the item information form for 106.
        /// </summary>
        public enum Products
        {
            SZSD = 101,
            DSTB = 102,
            PWSP = 106
        }
    }
}
