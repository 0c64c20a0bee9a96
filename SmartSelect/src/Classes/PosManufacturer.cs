namespace SmartSelect
{
    /// <summary>
    /// Positioner_MfrModel ids. No caller gives the number for the members valued 9001 and up; they
    /// are kept out of the id ranges the code uses, so they match no stored row.
    /// </summary>
    public enum PosManufacturer
    {
        Leslie = 9001,
        Pneumatic = 9002
    }
}
