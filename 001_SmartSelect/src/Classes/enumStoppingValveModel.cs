namespace SmartSelect
{
    /// <summary>
    /// Valve model ids (ValveModel_Ref). No caller gives the number for the members valued 9001 and
    /// up; they are kept out of the id ranges the code uses, so they match no stored row.
    /// </summary>
    public enum enumStoppingValveModel
    {
        A1T = 9001,
        ED = 9002,
        GMCC2WA = 9003,
        GMCC3WA = 9004,
        GMCD = 9005,
        GME = 9006,
        GML = 9007
    }
}
