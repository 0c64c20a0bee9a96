namespace SmartSelect
{
    /// <summary>
    /// Product type ids (ProductType_Ref): 101 control valve, 102 desuperheater, 106 non-configured
    /// item, 107 safety relief valve, 108 ball valve; each name reads the tables of that product.
    /// </summary>
    public enum enumProductType
    {
        ControlValve = 101,
        CONTROL_VALVE_CONF = 101,
        ESTPRODUCT = 101,
        DeSuperHeater = 102,
        DE_SUPERHEATER_CONF = 102,
        DSH = 102,
        UnionBonnetConnectionKit = 106,
        NON_CONFIGURATOR_PNEUMATIC_ACTUAOTRS = 106,
        HighPressureRV = 107,
        SAFETY_RELIEF_VALVE = 107,
        HSPRV_IOM = 107,
        ORSV = 108,
        ON_OFF_VALVE_CONF = 108,
        BSVPRODUCT = 108
    }
}
