namespace SmartSelect
{
    /// <summary>
    /// Lists used by the accessories form.
    /// </summary>
    public static class EnumList
    {
        /// <summary>
        /// Product type ids.
        /// </summary>
        public enum SSProductType
        {
            CF = 101,
            DS = 102
        }

        /// <summary>
        /// Brand ids. No caller gives the number for the members valued 9001 and up; they are kept
        /// out of the id ranges the code uses, so they match no stored row.
        /// </summary>
        public enum Product_Brand
        {
            Fisher = 9001,
            Masoneilan = 9002,
            Keystone = 9003
        }

        /// <summary>
        /// Valve model ids. No caller gives the number for the members valued 9001 and up; they are
        /// kept out of the id ranges the code uses, so they match no stored row.
        /// </summary>
        public enum CV_Valve_Model
        {
            EB = 9001,
            EBR = 9002,
            ED = 9003,
            EH = 9004,
            ET = 9005,
            EWC = 9006,
            EWCP = 9007,
            EWM = 9008,
            EWMP = 9009,
            EWR = 9010
        }

        /// <summary>
        /// Tubing_MfrModel values: 1 none, 2 brass tubing, 5 stainless tubing (3/8 in. SST, the
        /// e_Other default of the accessories form).
        /// </summary>
        public enum Accessories_Material
        {
            None = 1,
            Brass = 2,
            SST = 5
        }

        /// <summary>
        /// Actuator type ids (clsActuator.e_ActType: 25 single spring diaphragm).
        /// </summary>
        public enum Actuator_Type
        {
            RTK_ST_6100_Single_Spring_Diaphragm = 25
        }

        /// <summary>
        /// Order code groups. No caller gives the number for the members valued 9001 and up; they
        /// are kept out of the id ranges the code uses, so they match no stored row.
        /// </summary>
        public enum ValveOrderCode
        {
            Accessories = 9001
        }
    }
}
