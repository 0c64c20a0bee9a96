namespace QuaroDor
{
    /// <summary>
    /// Pressure units; the name is the unit text.
    /// </summary>
    public enum enumPressureConType
    {
        kPa = 1
    }
}
