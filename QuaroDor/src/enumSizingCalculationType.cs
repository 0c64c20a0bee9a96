namespace QuaroDor
{
    /// <summary>
    /// calculationTypeID of the sizing calculation (as e_CalculationType: 1 Cv, 2 flow).
    /// </summary>
    public enum enumSizingCalculationType
    {
        FLOW = 2
    }
}
