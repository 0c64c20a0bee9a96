namespace SmartSelect
{
    /// <summary>
    /// Valve model ids (ValveModel_Ref). No caller gives the number for the members valued 9001 and
    /// up; they are kept out of the id ranges the code uses, so they match no stored row.
    /// </summary>
    public enum ValveModelType
    {
        RTK_VB = 9001,
        Lined_4_way_Valve = 9002,
        Lined_S_Valve = 9003,
        Breather_Valve = 9004,
        Globe_Valve = 9005,
        Globe_HP_Valve = 9006
    }
}
