namespace SmartSelect
{
    /// <summary>
    /// Status digits of the line item status string (SetLineItemStatusForForm): 9 the pricing
    /// digit, 1 once the selected valve has a nonzero line total price, 0 after the prices are
    /// reset (as frmPricing sets digit 9).
    /// </summary>
    public enum frmSmartSelectMainStatusVal
    {
        eIsValveSelected = 9
    }
}
