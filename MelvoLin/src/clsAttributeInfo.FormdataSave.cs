namespace MelvoLin
{
    public partial class clsAttributeInfo
    {
        /// <summary>
        /// Positions in the value array SaveFormData takes: 0 column name, 1 value, 2 the IsCustom
        /// flag, 3 the custom text.
        /// </summary>
        public enum FormdataSave
        {
            Name = 0,
            Value = 1,
            SetAll = 2,
            Isfocus = 3
        }
    }
}
