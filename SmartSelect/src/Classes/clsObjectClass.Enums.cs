namespace SmartSelect.Classes
{
    partial class clsObjectClass
    {
        /// <summary>
        /// Valve lists.
        /// </summary>
        public static class Valve
        {
            /// <summary>
            /// Valve model ids (ValveModel_Ref): NP is model 1 (same 104/105 trim check as model
            /// 1), KMAX model 2 (as frmExport.e_Model), SERIES3100 model 25 (as
            /// clsActuator.e_Model.QUAMEVAN3100); KIARE model 10, SVCM 9, EJR 13 and SVEJ 26, as
            /// the twin branches of the actuator form use them. No caller gives the number for the
            /// members valued 9001 and up; they are kept out of the id ranges the code uses, so they
            /// match no stored row.
            /// </summary>
            public enum OVT
            {
                NP = 1,
                KMAX = 2,
                SERIES3100 = 25,
                JOSEF = 9001,
                KACE = 9002,
                KAIRAK = 9003,
                JACIR1 = 9004,
                KIMAX = 9005,
                KIARE = 10,
                SVEJ = 26,
                SVDI = 9008,
                SVCE = 9009,
                SVCM = 9,
                SVIN = 9011,
                SVPU = 9012,
                EJ = 9013,
                EJR = 13,
                IK = 9015,
                IPSOLON = 9016
            }
        }

        /// <summary>
        /// Actuator lists.
        /// </summary>
        public static class Actuator
        {
            /// <summary>
            /// Actuator type ids (as clsActuator.e_ActType: 7 other).
            /// </summary>
            public enum ActType
            {
                OTHERS = 7
            }
        }

        /// <summary>
        /// Product type ids. No caller gives the number for the members valued 9001 and up; they
        /// are kept out of the id ranges the code uses, so they match no stored row.
        /// </summary>
        public enum enumProductType
        {
            Equipment = 9001,
            FiberOpticCable = 9002,
            FieldPak = 9003,
            Software = 9004
        }

        /// <summary>
        /// Brand ids, paired with currencies as the project currency rule pairs them (156 with
        /// brands 1 and 2, 47 with brands 3 and 5).
        /// </summary>
        public enum BrandType
        {
            eMasoneilan = 1,
            eDresserMasoneilan = 2,
            eSameAsUS = 3,
            eDresser = 5
        }

        /// <summary>
        /// Actuator type ids of brand 1. No caller gives the number for the members valued 9001 and
        /// up; they are kept out of the id ranges the code uses, so they match no stored row.
        /// </summary>
        public enum LeslieActType
        {
            Cam = 9001,
            Magnum_Series = 9002,
            Magnum_Setpt = 9003,
            Magnum_3Way = 9004,
            Magnum_4Way = 9005,
            Handwheel = 9006,
            Elec = 9007,
            Hydraulic = 9008,
            Manual = 9009
        }

        /// <summary>
        /// Actuator type ids of brand 2. No caller gives the number for the members valued 9001 and
        /// up; they are kept out of the id ranges the code uses, so they match no stored row.
        /// </summary>
        public enum MallardActType
        {
            Manual = 9001
        }
    }
}
