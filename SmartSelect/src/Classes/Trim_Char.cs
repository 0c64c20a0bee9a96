namespace SmartSelect
{
    /// <summary>
    /// TrimChar ids (TrimChar_Ref): the spec sheet's DLO trim compares the characteristic with 101
    /// and 102 for its plain trim text and with 103 for its MT text.
    /// </summary>
    public enum Trim_Char
    {
        S1 = 101,
        S2 = 102,
        S3 = 103
    }
}
