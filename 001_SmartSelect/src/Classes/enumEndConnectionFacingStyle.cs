namespace SmartSelect
{
    /// <summary>
    /// EndConnectionFacingStyle ids. No caller gives the number for the members valued 9001 and up;
    /// they are kept out of the id ranges the code uses, so they match no stored row.
    /// </summary>
    public enum enumEndConnectionFacingStyle
    {
        NPT = 9001,
        RF = 9002,
        RTJ = 9003,
        FNPT = 9004,
        RTJ_RTJ = 9005
    }
}
