namespace SmartSelect
{
    /// <summary>
    /// Valve model ids (ValveModel_Ref) as the drawing page compares them: 1 GML, 2 GMCC2WA,
    /// 3 GMCC3WA, 4 GMCD, 9 ED, 10 GME, 13 A1T.
    /// </summary>
    public enum enumStoppingValveModel
    {
        A1T = 13,
        ED = 9,
        GMCC2WA = 2,
        GMCC3WA = 3,
        GMCD = 4,
        GME = 10,
        GML = 1
    }
}
