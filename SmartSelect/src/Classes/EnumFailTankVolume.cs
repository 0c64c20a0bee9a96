namespace SmartSelect
{
    /// <summary>
    /// Volume tank ids. No caller gives the number for the members valued 9001 and up; they are
    /// kept out of the id ranges the code uses, so they match no stored row.
    /// </summary>
    public enum EnumFailTankVolume
    {
        FT1_L = 9001,
        FT2_L = 9002
    }
}
