namespace SmartSelect
{
    /// <summary>
    /// Enumerations of the item factory notes form.
    /// </summary>
    public static class enums
    {
        /// <summary>
        /// Form numbers kept in G_iCurrentActiveForm: 1 sizing, 2 actuator, 3 material, 4
        /// accessories, 5 item information, 8 project information, 10 item factory notes, 11
        /// pricing, 12 orifice, 13 desuperheater, 15 second actuator form.
        /// </summary>
        public enum enumActiveForm
        {
            frmItemFactoryNotes = 10
        }
    }
}
