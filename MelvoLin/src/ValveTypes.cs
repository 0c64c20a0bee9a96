namespace MelvoLin
{
    /// <summary>
    /// Valve model ids compared with iValveModelID. The D Series (9) and the S300 (13) are the models
    /// frmActuator.ClassChangeForCGSV runs for, taking their stem thrust from CalculateThrustForCGSV and
    /// CalculateThrustFor300 as every other caller does. No caller gives the number for the members
    /// valued 9003 and up; they are kept out of the id ranges the code uses, so they match no stored row.
    /// </summary>
    public enum ValveTypes
    {
        PorousMetalVCone = 9,
        CVG3Way = 13,
        CVG3WayQUAMEVAN = 9003,
        VCTTypeK = 9004,
        HighPerformanceValves = 9005
    }
}
