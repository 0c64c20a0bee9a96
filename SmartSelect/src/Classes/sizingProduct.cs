namespace SmartSelect
{
    /// <summary>
    /// Valve model ids (ValveModel_Ref) of the actuator form. No caller gives the number for the
    /// members valued 9001 and up; they are kept out of the id ranges the code uses, so they match
    /// no stored row.
    /// </summary>
    public enum sizingProduct
    {
        CYBER = 9001,
        CYBER_127 = 9002,
        CYBER_4500 = 9003,
        CYDNA = 9004,
        CYDNA_4500 = 9005,
        CYDNA_4500_RW = 9006,
        CYDNA1500 = 9007,
        CYDNA_630 = 9008,
        CYDNA_660 = 9009,
        BUTTERFLY = 9010,
        VEE_BALL = 9011,
        Generic_Actuator = 9012
    }
}
