namespace SmartSelect.Classes
{
    partial class clsActuator
    {
        /// <summary>
        /// Actuator type ids (ActType_Ref, 0 none), as the literal checks of the twin branches on
        /// the actuator form use them (the positioners as the DLO's class check, 22 and 23; the
        /// RTK models' 12, 14, 15 and 29). No caller gives the number for the members valued 9001
        /// and up; they are kept out of the id ranges the code uses, so they match no stored row.
        /// </summary>
        public enum enum_ActuatorTypeCategory
        {
            None = 0,
            Pneumatic_Spring_Diaphragm_Rolling_Diaphragm = 4,
            Pneumatic_Spring_Cylinder = 9,
            Pneumatic_Spring_Cylinder_Cylinder_Springless = 2,
            Deluxe_Spring_Diaphragm = 27,
            Air_Quality_Booster = 3,
            EP_converter_P_I = 9006,
            EL_I_Converter = 13,
            Electical_Positioner = 23,
            Pneumatic_Positioner = 22,
            Pneumatic_Valve_Positioner = 12,
            Pneumatic_Valve_Positioner_EP = 14,
            FIELD_BUS = 29,
            External_Explosion_Proof_Limit_Switch = 15,
            External_Explosion_Proof_Torque_Switches = 9014,
            LS_ELECTRIC_ELECTRONIC_TYPE = 9015,
            Voltage_Free_Limit_Switch = 9016,
            Weather_Proof_Limit_Switch_Box_IP65 = 9017,
            Pneumatic_Valve_Actuator_with_Positioner_And_Limit_Switch = 9018,
            Pneumatic_Valve_Actuator_EP_with_Positioner_And_Limit_Switch = 9019
        }

        /// <summary>
        /// Fail position ids (as e_ActFailPosition: 1 closed, 2 open; 4 lock in pressure, as the
        /// twin signal check on the actuator form gives it). No caller gives the number for the
        /// members valued 9001 and up; they are kept out of the id ranges the code uses, so they
        /// match no stored row.
        /// </summary>
        public enum enum_FailPosition
        {
            Fail_Cloe = 1,
            Fail_Open = 2,
            FC_Fail_Lock_in_Prs_ = 4,
            Fail_In_Last_Position = 9002
        }

        /// <summary>
        /// Actuator make ids of model 25 (1 spring number list, 2 span list), as the twin branch
        /// on the actuator form compares them.
        /// </summary>
        public enum enum_Actuator_Make
        {
            LPG_Stainless = 1,
            Anubav_READ = 2
        }

        /// <summary>
        /// OnIncrSignal ids (2 double, as the twin signal check on the actuator form sets it).
        /// </summary>
        public enum enum_IncrInputSignal
        {
            Double = 2
        }

        /// <summary>
        /// Values of the HOD combo (as e_Hod: 1 no, 2 yes).
        /// </summary>
        public enum enum_BoolType
        {
            Yes = 2
        }

        /// <summary>
        /// TrimType ids. No caller gives the number for the members valued 9001 and up; they are
        /// kept out of the id ranges the code uses, so they match no stored row.
        /// </summary>
        public enum enum_TrimControl
        {
            Three_way_valve = 9001
        }

        /// <summary>
        /// Airset pressure range ids. No caller gives the number for the members valued 9001 and
        /// up; they are kept out of the id ranges the code uses, so they match no stored row.
        /// </summary>
        public enum e_AirPressure
        {
            Value1 = 9001,
            Value2 = 9002,
            Input_Low_Range = 9003,
            Input_High_Range = 9004,
            Input_CommonRange = 9005
        }

        /// <summary>
        /// Fail position ids (as e_ActFailPosition: 1 closed, 2 open), as the twin signal check on
        /// the actuator form gives them.
        /// </summary>
        public enum e_FailPosition
        {
            UP = 1,
            DN = 2
        }

        /// <summary>
        /// Values of the HOD combo (as e_Hod: 1 no, 2 yes).
        /// </summary>
        public enum e_HODRequired
        {
            No = 1
        }

        /// <summary>
        /// Actuator type ids kept for a model whose stroke is "Other" (ActType_Ref: 0 no actuator).
        /// </summary>
        private enum prvALLNonCywyn_act_types
        {
            NONE = 0
        }
    }
}
