namespace SmartSelect
{
    /// <summary>
    /// Actuator type ids (ActType_Ref): 15 and 29 the V500's fail-close and fail-open (popActSize's
    /// manual-entry check). No caller gives the number for the members valued 9001 and up; they are
    /// kept out of the id ranges the code uses, so they match no stored row.
    /// </summary>
    public enum EnumActuatorTypes
    {
        SmartPowerPilotedQTY = 9001,
        SmartPowerDirectActedQTY = 9002,
        SmartPowerAuxiliaryQTY = 9003,
        DirectActedLowHystQTY = 9004,
        DirectActedHighHystQTY = 9005,
        NEQHystQTY = 9006,
        NETHystQTY = 9007,
        V150ActuatorType = 9008,
        V150FailOpen = 9009,
        PneumaticProportioningQTY = 9010,
        V500FailOpen = 29,
        V500FailClose = 15,
        PneumaticCuatomizedQTY = 9013,
        PneumaticQTY = 9014
    }
}
