namespace SmartSelect
{
    /// <summary>
    /// Valve model id used for items without a ValveModel attribute (the product type 106 is used
    /// as the model, and its brand is read from the NC selection table).
    /// </summary>
    public enum enum_ProductType
    {
        SteamConditioning = 106
    }
}
