
/*
 * Carries one material's settings as plain get/set properties with no checks: an ID, an integer
 * MaxANSI with a related field name, a table name and a temperature pair.
 */
namespace SmartSelect.Classes
{
    class Material
    {
        private int bodyMaterialId;
        public int BodyMaterialId
        {
            get { return bodyMaterialId; }
            set { bodyMaterialId = value; }
        }

        private int maxANSI;
        public int MaxANSI
        {
            get { return maxANSI; }
            set { maxANSI = value; }
        }

        /// <summary>
        /// Unlike MaterialTableName, this starts as null until set, so callers reading it first
        /// must handle null.
        /// </summary>
        private string maxANSIField;
        public string MaxANSIField
        {
            get { return maxANSIField; }
            set { maxANSIField = value; }
        }

        private string materialTableName = string.Empty;
        public string MaterialTableName
        {
            get { return materialTableName; }
            set { materialTableName = value; }
        }

        private double materialMaxTemp;
        public double MaterialMaxTemp
        {
            get { return materialMaxTemp; }
            set { materialMaxTemp = value; }
        }

        /// <summary>
        /// Nothing keeps MaterialMinTemp at or below MaterialMaxTemp; both read 0 until assigned.
        /// </summary>
        private double materialMinTemp;
        public double MaterialMinTemp
        {
            get { return materialMinTemp; }
            set { materialMinTemp = value; }
        }
    }
}
