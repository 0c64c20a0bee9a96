namespace MelvoLin
{
    /// <summary>
    /// Valve model ids (ValveModel_Ref). No caller gives the number for the members valued 9001 and
    /// up; they are kept out of the id ranges the code uses, so they match no stored row.
    /// </summary>
    public enum ValveModelID
    {
        RP5_21_Xplus = 9001,
        RP5_33_Xplus = 9002,
        RP10_21_Xplus = 9003,
        RP10_33_Xplus = 9004,
        RP20_36_Xplus = 9005,
        Camflex_3 = 9006,
        Camflex_2_67 = 9007,
        FF_FlowStar = 9008,
        ControlCage = 9009,
        GSVC_Globe = 9010,
        GSVC_FC = 9011,
        Axisflow = 9012,
        Axisflow_Armoured = 9013,
        Axi_Flow_Camflex = 9014,
        Axi_Flow_Camflex_Armoured = 9015
    }
}
