namespace SmartSelect
{
    /// <summary>
    /// Attribute ids (Attributes). No caller gives the number for the members valued 9001 and up;
    /// they are kept out of the id ranges the code uses, so they match no stored row.
    /// </summary>
    public enum enumAttributePV
    {
        BodyMaterial = 9001,
        OperatingTemperature = 9002
    }
}
