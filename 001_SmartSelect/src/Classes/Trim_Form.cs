namespace SmartSelect
{
    /// <summary>
    /// TrimForm ids (101 full port). No caller gives the number for the members valued 9001 and up;
    /// they are kept out of the id ranges the code uses, so they match no stored row.
    /// </summary>
    public enum Trim_Form
    {
        Full = 101,
        Ported = 9001,
        LES = 9002,
        Hush = 9003
    }
}
