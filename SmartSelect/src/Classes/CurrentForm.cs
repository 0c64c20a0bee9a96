namespace SmartSelect
{
    /// <summary>
    /// Positions of the line item status passed to SetLineItemStatusForForm and SetDocTabStatus. A
    /// changed accessory marks the item's pricing (position 9) to be done again, as a changed
    /// actuator does.
    /// </summary>
    public enum CurrentForm
    {
        Accessories = 9
    }
}
