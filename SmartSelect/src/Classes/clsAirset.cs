namespace SmartSelect
{
    /// <summary>
    /// Airset models.
    /// </summary>
    public static class clsAirset
    {
        /// <summary>
        /// Airset_MfrModel ids. No caller gives the number for the members valued 9001 and up; they
        /// are kept out of the id ranges the code uses, so they match no stored row.
        /// </summary>
        public enum e_Set
        {
            PRESET = 9001,
            AIRSET = 9002,
            AIRSETLOCK = 9003
        }
    }
}
