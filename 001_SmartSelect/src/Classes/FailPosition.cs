namespace SmartSelect
{
    /// <summary>
    /// Fail position ids (ActFailPosition_Ref). No caller gives the number for the members valued
    /// 9001 and up; they are kept out of the id ranges the code uses, so they match no stored row.
    /// </summary>
    public enum FailPosition
    {
        SPDCD = 9001,
        SPDNO = 9002,
        SPDNC = 9003
    }
}
