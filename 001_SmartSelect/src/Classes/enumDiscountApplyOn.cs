namespace SmartSelect
{
    /// <summary>
    /// Values of the discount-applies-on combo of the pricing form. No caller gives the number for
    /// the members valued 9001 and up; they are kept out of the id ranges the code uses, so they
    /// match no stored row.
    /// </summary>
    public enum enumDiscountApplyOn
    {
        Charge = 9001,
        Accessories = 9002,
        Both = 9003
    }
}
