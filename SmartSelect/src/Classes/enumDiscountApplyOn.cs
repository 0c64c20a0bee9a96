namespace SmartSelect
{
    /// <summary>
    /// Values of the discount-applies-on combo of the pricing form (DiscountApplicableOnId), as
    /// CalculatePrice_Multivalve and CalculateCustomPrice_Multivalve compare them: the charges take the
    /// discount on 101 or 103, the adders on 102 or 103.
    /// </summary>
    public enum enumDiscountApplyOn
    {
        Charge = 101,
        Accessories = 102,
        Both = 103
    }
}
