namespace SmartSelect
{
    /// <summary>
    /// Positions of the line item status passed to SetLineItemStatusForForm and SetDocTabStatus: 1
    /// sizing, 2 actuator, 3 material, 4 accessories, 6 item information, 7 line item, 9 pricing.
    /// </summary>
    public enum eFormStatusEnum
    {
        Pricing = 9
    }
}
