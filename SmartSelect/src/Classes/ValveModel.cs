namespace SmartSelect
{
    /// <summary>
    /// Valve model ids (ValveModel_Ref); ids of different product lines may share a number. The spec
    /// sheets' switches by model give 1 to 9 and 13, the price sheets' actuator text 1 (Betamate),
    /// the flow-curve command 10 (no flow curve), the limit switch's quick-delivery slot 9 (the
    /// pressure controller's slot too). No caller gives the number for the members valued 9001 and
    /// up; they are kept out of the id ranges the code uses, so they match no stored row.
    /// </summary>
    public enum ValveModel
    {
        // No valve model stored.
        Not_Selected = 0,
        Spray_Water_Valve_11 = 11,
        Steam_Conditioning_Valve_12 = 12,
        Auto_Generate = 10,
        Positioner_AVP_32 = 9002,
        Elektropak_3582i = 9,
        Micro_Form = 3,
        Nova_Form = 4,
        Seldatra_Form = 2,
        Slip_Stream = 1,
        Dyna_Plus_Form = 5,
        Dyna_Plus_Mini_Form = 6,
        Cryogenic_Form = 7,
        Cryo_Micro_Form = 8,
        TwoWay = 9,
        DBSSCage = 13,
        SingleActing = 3,
        DoubleActing = 4,
        Actuated = 9016,
        ActuatedwithPositioner = 9017,
        AnalogCylindercontrol = 9018,
        DigitalCylindercontrol = 9019,
        FH99 = 9020,
        Camflex = 9021,
        CamflexII = 9022,
        CamTrol = 9023,
        HighPressureBlockValves = 9024,
        LowPressureBlockValves = 9025,
        SW = 9026,
        GlobFetLow_DP = 9027,
        GlobFetLow_NDP = 9028,
        GlobFetFull = 9029,
        Betamate_Globe = 1,
        Duplex = 9031,
        Globe_GP = 9032
    }
}
