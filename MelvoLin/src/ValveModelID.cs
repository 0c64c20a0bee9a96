namespace MelvoLin
{
    /// <summary>
    /// Valve model ids (ValveModel_Ref): 14 to 18, 26 and 27 the models whose stem thrust is the
    /// RTK actuators' (frmActuator.ShutOffClassChange.cs). No caller gives the number for the members valued 9001
    /// and up; they are kept out of the id ranges the code uses, so they match no stored row.
    /// </summary>
    public enum ValveModelID
    {
        RP5_21_Xplus = 14,
        RP5_33_Xplus = 15,
        RP10_21_Xplus = 16,
        RP10_33_Xplus = 17,
        RP20_36_Xplus = 18,
        Camflex_3 = 26,
        Camflex_2_67 = 27,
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
