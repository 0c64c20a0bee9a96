namespace MelvoLin
{
    /// <summary>
    /// Valve model ids compared with iValveModelID. No caller gives the number for the members
    /// valued 9001 and up; they are kept out of the id ranges the code uses, so they match no
    /// stored row.
    /// </summary>
    public enum ValveTypes
    {
        PorousMetalVCone = 9001,
        CVG3Way = 9002,
        CVG3WayQUAMEVAN = 9003,
        VCTTypeK = 9004,
        HighPerformanceValves = 9005
    }
}
