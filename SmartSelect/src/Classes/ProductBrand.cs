namespace SmartSelect
{
    /// <summary>
    /// Brand ids (Brands_Ref). No caller gives the number for the members valued 9001 and up; they
    /// are kept out of the id ranges the code uses, so they match no stored row.
    /// </summary>
    public enum ProductBrand
    {
        QUAMEVAN = 6,
        Masoneilan = 9001,
        ControlValves = 9002,
        Consolidated = 9003,
        Jamesbury = 9004,
        Hofmann = 9005
    }
}
