namespace SmartSelect
{
    /// <summary>
    /// Actuator type ids (ActType_Ref) 2, 3 and 4, as the twin spec sheet checks give them.
    /// </summary>
    public enum SMEmuHCVActType
    {
        Handwheel = 2,
        Handlever = 3,
        SingleActingRackAndPinion = 4
    }
}
