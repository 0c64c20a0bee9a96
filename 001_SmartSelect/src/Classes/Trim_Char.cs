namespace SmartSelect
{
    /// <summary>
    /// TrimChar ids. No caller gives the number for the members valued 9001 and up; they are kept
    /// out of the id ranges the code uses, so they match no stored row.
    /// </summary>
    public enum Trim_Char
    {
        S1 = 9001,
        S2 = 9002,
        S3 = 9003
    }
}
