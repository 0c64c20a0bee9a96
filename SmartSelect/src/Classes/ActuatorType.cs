namespace SmartSelect
{
    /// <summary>
    /// Actuator type ids (ActType_Ref). No caller gives the number for the members valued 9001 and
    /// up; they are kept out of the id ranges the code uses, so they match no stored row.
    /// </summary>
    public enum ActuatorType
    {
        CGSW_Spring_Diaphragm = 9001,
        CGSW_Pneu_Piston = 9002,
        CGSW_HYD_PISTON = 9003,
        CGSW_ELEC_MULT_TURN = 9004,
        RTK_RACK_PISTION = 9005,
        RTK_HYD_MUL_SP = 9006,
        RTK_QUAD_CYLI = 9007,
        RTK_ELEC_MUL_SP = 9008,
        RTK_ELEC_SP_MOD = 9009,
        RTK_SINGLE_SP_MOULD = 9010
    }
}
