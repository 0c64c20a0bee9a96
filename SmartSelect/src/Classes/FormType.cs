namespace SmartSelect
{
    /// <summary>
    /// Form numbers compared with G_iCurrentActiveForm without a cast (4 accessories).
    /// </summary>
    public static class FormType
    {
        public const int frmAccessories = 4;
    }
}
