namespace SmartSelect
{
    /// <summary>
    /// Form numbers; the same numbers index the line item status (1 sizing, 2 actuator).
    /// </summary>
    public enum enumFormList
    {
        Sizing = 1,
        Actuator = 2
    }
}
