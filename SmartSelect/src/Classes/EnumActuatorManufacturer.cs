namespace SmartSelect
{
    /// <summary>
    /// Actuator make ids. No caller gives the number for the members valued 9001 and up; they are
    /// kept out of the id ranges the code uses, so they match no stored row.
    /// </summary>
    public enum EnumActuatorManufacturer
    {
        Emerson = 9001,
        Other_3rd_Party = 9002
    }
}
