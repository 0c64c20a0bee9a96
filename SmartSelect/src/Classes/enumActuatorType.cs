namespace SmartSelect
{
    /// <summary>
    /// Actuator type ids (ActType_Ref, as clsActuator.e_ActType: 0 none, 1 spring diaphragm (AeroFlow), 3
    /// single-acting spring return piston, 4 double-acting piston, 5 manual, 6 electric, 7 other).
    /// No caller gives the number for the members valued 9001 and up; they are kept out of the id
    /// ranges the code uses, so they match no stored row.
    /// </summary>
    public enum enumActuatorType
    {
        NoActuator = 0,
        SpringDiaphragm = 1,
        SpringPiston = 3,
        DoubleActing = 4,
        Manual = 5,
        Electric = 6,
        Others = 7,
        Pneumatic = 9001,
        ElectroPneumatic = 9002,
        AeroFlow = 1
    }
}
