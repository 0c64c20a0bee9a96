namespace SmartSelect
{
    /// <summary>
    /// Valve model ids (ValveModel_Ref): 6 the return valve atomizer (the project upgrade's end
    /// connection check), 14 the minimum flow valve (the sizing page's recirculation Kvs check). No
    /// caller gives the number for the members valued 9001 and up; they are kept out of the id
    /// ranges the code uses, so they match no stored row.
    /// </summary>
    public enum enumValveModelSelection
    {
        ReturnValveAtomizer = 6,
        MinimumFlow = 14,
        PressureReducingWithorWithoutFlow = 9003,
        FullPressureReducing = 9004,
        OTP = 9005
    }
}
