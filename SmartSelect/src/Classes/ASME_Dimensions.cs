namespace SmartSelect
{
    /// <summary>
    /// RatingStd ids: 102 DIN, the metric standard that shows Kv.
    /// </summary>
    public enum ASME_Dimensions
    {
        Rating_kV = 102
    }
}
