namespace SmartSelect
{
    /// <summary>
    /// Pricing columns of the safety relief valve; the names are the column names.
    /// </summary>
    public enum HSRVDiscountType
    {
        DiscountType = 1,
        Discount = 2,
        DiscountApplicableOn = 3,
        MarkupApplicableOn = 4
    }
}
