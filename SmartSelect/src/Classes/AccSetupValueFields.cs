namespace SmartSelect
{
    /// <summary>
    /// Accessory combos, numbered as the accessories form numbers them (1 positioner, 3 airset).
    /// </summary>
    public enum AccSetupValueFields
    {
        cboPositioner = 1,
        cboAirset = 3
    }
}
