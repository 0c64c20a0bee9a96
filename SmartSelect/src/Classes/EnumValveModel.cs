namespace SmartSelect
{
    /// <summary>
    /// Valve model ids (ValveModel_Ref): 26 the V500 (popActSize's manual-entry check), 10 the
    /// three-way valve (the minimum air pressure's 87/29 limits), 18 HiProp (the power supply's ECU
    /// 101 check). No caller gives the number for the members valued 9001 and up; they are kept out
    /// of the id ranges the code uses, so they match no stored row.
    /// </summary>
    public enum EnumValveModel
    {
        NPT1 = 9001,
        Three_Valve = 10,
        Masoneilan_87 = 9003,
        HiProp = 18,
        V150 = 9005,
        V500_53_071 = 26,
        Clarke = 9007,
        Fisher_4660x = 9008,
        Fisher_585x = 9009,
        Kammer = 9010,
        Ultraseal_531_3 = 9011,
        XON_EXLLV = 9012
    }
}
