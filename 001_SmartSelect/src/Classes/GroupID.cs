namespace SmartSelect
{
    /// <summary>
    /// Accessory group ids. No caller gives the number for the members valued 9001 and up; they are
    /// kept out of the id ranges the code uses, so they match no stored row.
    /// </summary>
    public enum GroupID
    {
        Positioner = 9001,
        AirsetFilterRegulator = 9002
    }
}
