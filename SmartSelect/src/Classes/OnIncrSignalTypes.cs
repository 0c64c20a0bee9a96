namespace SmartSelect
{
    /// <summary>
    /// OnIncrSignal ids, as the spring-range query (frmActuator.SpanSpringList.cs) numbers them.
    /// </summary>
    public enum OnIncrSignalTypes
    {
        Retract = 3,
        Out = 4
    }
}
