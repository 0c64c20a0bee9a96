namespace SmartSelect
{
    /// <summary>
    /// CageType ids. No caller gives the number for the members valued 9001 and up; they are kept
    /// out of the id ranges the code uses, so they match no stored row.
    /// </summary>
    public enum EnumXON_CageType
    {
        Stub_Guide = 9001,
        Low_Flow_Stub_Guide = 9002,
        Anti_Cavitation = 9003
    }
}
