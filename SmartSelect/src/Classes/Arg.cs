namespace SmartSelect
{
    /// <summary>
    /// Column names of the selection table.
    /// </summary>
    public static class Arg
    {
        public const string TRIM_TYPE = "TrimType";
        public const string U_O_M = "UOM";
        public const string PACKING = "Packing";
        public const string PRESSURE_UOM = "PressureUOM";
    }
}
