namespace SmartSelect
{
    /// <summary>
    /// Accessory kinds, numbered as the accessories form numbers them (1 positioner, 2 limit
    /// switch).
    /// </summary>
    public enum AccQuickSelectType
    {
        LimitSwitches = 2
    }
}
