namespace SmartSelect
{
    /// <summary>
    /// Product type ids compared with G_iProductType without a cast.
    /// </summary>
    public static class CPQ_Constants
    {
        public const int CONST_Type_Fx = 101;
        public const int CONST_Type_DSH = 102;
        public const int CONST_Type_NC = 106;
        public const int CONST_Type_HSPRV = 107;
        public const int CONST_Type_OPTI = 108;
    }
}
