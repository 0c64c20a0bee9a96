namespace SmartSelect
{
    /// <summary>
    /// Discount type ids of the pricing form (the DiscountType list's DiscountTypeId). AdderSurcharge is
    /// the type CalculatePrice_Multivalve and CalculateDisctAmt compare with 101 (Percentage).
    /// </summary>
    public enum enumDiscountType
    {
        AdderSurcharge = 101
    }
}
