namespace SmartSelect
{
    /// <summary>
    /// Fail position ids (ActFailPosition_Ref), as the spring-range query (frmActuator.SpanSpringList.cs)
    /// numbers them: 1, 2, and 5 with its increasing-signal option.
    /// </summary>
    public enum FailPosition
    {
        SPDCD = 5,
        SPDNO = 1,
        SPDNC = 2
    }
}
