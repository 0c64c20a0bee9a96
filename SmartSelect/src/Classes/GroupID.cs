namespace SmartSelect
{
    /// <summary>
    /// Accessory attribute ids (Attributes: 120 Positioner_MfrModel, 140 Airset_MfrModel), the
    /// attribute id CheckGroupIdForSD looks up in Group_Ref.
    /// </summary>
    public enum GroupID
    {
        Positioner = 120,
        AirsetFilterRegulator = 140
    }
}
