namespace MelvoLin
{
    /// <summary>
    /// Product type ids, compared with G_iProductType with and without a cast.
    /// </summary>
    public static class ProductType
    {
        // Product type ids (ProductType_Ref): 101 control valve, 102 desuperheater, 106 non-
        // configured item, 107 safety relief valve, 108 ball valve.
        public const int CONTROLVALVE = 101;
        public const int ABCType = 101;
        public const int PressureReducingValves = 101;
        public const int DESUPERHEATER = 102;
        // The safety relief valve's commands (AddNewHSRV) set and convert with this member.
        public const int DSH = 107;
        public const int DSHType = 102;
        // A desuperheater item, which may carry a control valve (it has both selection rows).
        public const int BallValves = 102;
        public const int NCitem = 106;
        public const int NonConfigurator = 106;
        public const int HSR = 107;
        public const int HighPressureSafetyValves = 107;
        public const int TypeCageConfig = 108;
        public const int SelfContainedPressureReducingValves = 108;

        // TrimForm ids (104 Les-Cav). No caller gives the number for the members valued 9001 and
        // up; they are kept out of the id ranges the code uses, so they match no stored row.
        public const int LES_CAV = 104;
        public const int CONTOUR_PLUG = 9001;
        public const int DRILLED_CONETWIST = 9002;
    }
}
