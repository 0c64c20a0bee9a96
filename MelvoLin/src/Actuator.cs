namespace MelvoLin
{
    /// <summary>
    /// Column names of the selection and actuator tables.
    /// </summary>
    public static class Actuator
    {
        public const string TrimType = "TrimType";
        public const string ActSize = "ActSize";
    }
}
