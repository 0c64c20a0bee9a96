namespace SmartSelect
{
    /// <summary>
    /// Attribute ids (Attributes): 182 the recirculation flow Kvs.
    /// </summary>
    public enum AttributeId
    {
        RecirculationFlowKvs = 182
    }
}
