namespace Dalsavio.NCS_TT106P.Dtm.Resources {
    internal partial class TextResources {

        internal static string PI_IM0_page_label {
            get {
                return ResourceManager.GetString("PI_IM0_page_label", resourceCulture);
            }
        }
        
        internal static string PI_IM0_PROFILE_ID_label_1 {
            get {
                return ResourceManager.GetString("PI_IM0_PROFILE_ID_label_1", resourceCulture);
            }
        }
        
        internal static string PI_IM0_REVISION_COUNTER_label {
            get {
                return ResourceManager.GetString("PI_IM0_REVISION_COUNTER_label", resourceCulture);
            }
        }
        
        internal static string PI_IM0_SERIAL_NUMBER_label {
            get {
                return ResourceManager.GetString("PI_IM0_SERIAL_NUMBER_label", resourceCulture);
            }
        }
        
        internal static string PI_IM0_SOFTWARE_REVISION_BUG_FIX_label {
            get {
                return ResourceManager.GetString("PI_IM0_SOFTWARE_REVISION_BUG_FIX_label", resourceCulture);
            }
        }
        
        internal static string PI_IM0_SOFTWARE_REVISION_FUNC_label {
            get {
                return ResourceManager.GetString("PI_IM0_SOFTWARE_REVISION_FUNC_label", resourceCulture);
            }
        }
        
        internal static string PI_IM1_page_help {
            get {
                return ResourceManager.GetString("PI_IM1_page_help", resourceCulture);
            }
        }
        
        internal static string PI_IM1_page_label {
            get {
                return ResourceManager.GetString("PI_IM1_page_label", resourceCulture);
            }
        }
        
        internal static string PI_IM1_TAG_FUNCTION_label {
            get {
                return ResourceManager.GetString("PI_IM1_TAG_FUNCTION_label", resourceCulture);
            }
        }
        
        internal static string PI_IM1_TAG_LOCATION_label {
            get {
                return ResourceManager.GetString("PI_IM1_TAG_LOCATION_label", resourceCulture);
            }
        }
        
        internal static string PI_IM2_INSTALLATION_DATE_label {
            get {
                return ResourceManager.GetString("PI_IM2_INSTALLATION_DATE_label", resourceCulture);
            }
        }
        
        internal static string PI_IM2_page_help {
            get {
                return ResourceManager.GetString("PI_IM2_page_help", resourceCulture);
            }
        }
        
        internal static string PI_IM2_page_label {
            get {
                return ResourceManager.GetString("PI_IM2_page_label", resourceCulture);
            }
        }
        
        internal static string PI_IM3_DESCRIPTOR_label {
            get {
                return ResourceManager.GetString("PI_IM3_DESCRIPTOR_label", resourceCulture);
            }
        }
        
        internal static string PI_IM3_page_help {
            get {
                return ResourceManager.GetString("PI_IM3_page_help", resourceCulture);
            }
        }
        
        internal static string PI_IM3_page_label {
            get {
                return ResourceManager.GetString("PI_IM3_page_label", resourceCulture);
            }
        }
        
        internal static string PI_IM4_page_help {
            get {
                return ResourceManager.GetString("PI_IM4_page_help", resourceCulture);
            }
        }
        
        internal static string PI_IM4_page_label {
            get {
                return ResourceManager.GetString("PI_IM4_page_label", resourceCulture);
            }
        }
        
        internal static string PI_IN_CHANNEL_label {
            get {
                return ResourceManager.GetString("PI_IN_CHANNEL_label", resourceCulture);
            }
        }
        
        internal static string PI_IN_CHANNEL_page_label {
            get {
                return ResourceManager.GetString("PI_IN_CHANNEL_page_label", resourceCulture);
            }
        }
        
        internal static string PI_INCREASE_CLOSE_page_label {
            get {
                return ResourceManager.GetString("PI_INCREASE_CLOSE_page_label", resourceCulture);
            }
        }
        
        internal static string PI_INPUT_FAULT_1_enum_0x01 {
            get {
                return ResourceManager.GetString("PI_INPUT_FAULT_1_enum_0x01", resourceCulture);
            }
        }
        
        internal static string PI_INPUT_FAULT_1_enum_0x02 {
            get {
                return ResourceManager.GetString("PI_INPUT_FAULT_1_enum_0x02", resourceCulture);
            }
        }
        
        internal static string PI_INPUT_FAULT_1_enum_0x04 {
            get {
                return ResourceManager.GetString("PI_INPUT_FAULT_1_enum_0x04", resourceCulture);
            }
        }
        
        internal static string PI_INPUT_FAULT_1_enum_0x08 {
            get {
                return ResourceManager.GetString("PI_INPUT_FAULT_1_enum_0x08", resourceCulture);
            }
        }
        
        internal static string PI_INPUT_FAULT_1_page_label {
            get {
                return ResourceManager.GetString("PI_INPUT_FAULT_1_page_label", resourceCulture);
            }
        }
        
        internal static string PI_INPUT_FAULT_2_page_label {
            get {
                return ResourceManager.GetString("PI_INPUT_FAULT_2_page_label", resourceCulture);
            }
        }
        
        internal static string PI_INPUT_FAULT_GEN_enum_0x00 {
            get {
                return ResourceManager.GetString("PI_INPUT_FAULT_GEN_enum_0x00", resourceCulture);
            }
        }
        
        internal static string PI_INPUT_FAULT_GEN_help {
            get {
                return ResourceManager.GetString("PI_INPUT_FAULT_GEN_help", resourceCulture);
            }
        }
        
        internal static string PI_INPUT_FAULT_GEN_page_label {
            get {
                return ResourceManager.GetString("PI_INPUT_FAULT_GEN_page_label", resourceCulture);
            }
        }
        
        internal static string PI_INPUT_RANGE_page_label {
            get {
                return ResourceManager.GetString("PI_INPUT_RANGE_page_label", resourceCulture);
            }
        }
        
        internal static string PI_INVERT_page_label {
            get {
                return ResourceManager.GetString("PI_INVERT_page_label", resourceCulture);
            }
        }
        
        internal static string PI_LEVEL_HI_page_label {
            get {
                return ResourceManager.GetString("PI_LEVEL_HI_page_label", resourceCulture);
            }
        }
        
        internal static string PI_LEVEL_LO_page_label {
            get {
                return ResourceManager.GetString("PI_LEVEL_LO_page_label", resourceCulture);
            }
        }
        
        internal static string PI_LEVEL_OFFSET_page_label {
            get {
                return ResourceManager.GetString("PI_LEVEL_OFFSET_page_label", resourceCulture);
            }
        }
        
        internal static string PI_LEVEL_page_label {
            get {
                return ResourceManager.GetString("PI_LEVEL_page_label", resourceCulture);
            }
        }
        
        internal static string PI_LEVEL_UNIT_label {
            get {
                return ResourceManager.GetString("PI_LEVEL_UNIT_label", resourceCulture);
            }
        }
        
        internal static string PI_LEVEL_UNIT_page_label {
            get {
                return ResourceManager.GetString("PI_LEVEL_UNIT_page_label", resourceCulture);
            }
        }
        
        internal static string PI_LIMIT_STATUS_page_label {
            get {
                return ResourceManager.GetString("PI_LIMIT_STATUS_page_label", resourceCulture);
            }
        }
        
        internal static string PI_LIN_DIAMETER_page_label {
            get {
                return ResourceManager.GetString("PI_LIN_DIAMETER_page_label", resourceCulture);
            }
        }
        
        internal static string PI_LIN_TYPE_enum_0 {
            get {
                return ResourceManager.GetString("PI_LIN_TYPE_enum_0", resourceCulture);
            }
        }
        
        internal static string PI_LIN_TYPE_enum_1 {
            get {
                return ResourceManager.GetString("PI_LIN_TYPE_enum_1", resourceCulture);
            }
        }
        
        internal static string PI_LIN_TYPE_enum_10 {
            get {
                return ResourceManager.GetString("PI_LIN_TYPE_enum_10", resourceCulture);
            }
        }
        
        internal static string PI_LIN_TYPE_enum_10_help {
            get {
                return ResourceManager.GetString("PI_LIN_TYPE_enum_10_help", resourceCulture);
            }
        }
        
        internal static string PI_LIN_TYPE_enum_100 {
            get {
                return ResourceManager.GetString("PI_LIN_TYPE_enum_100", resourceCulture);
            }
        }
        
        internal static string PI_LIN_TYPE_enum_101 {
            get {
                return ResourceManager.GetString("PI_LIN_TYPE_enum_101", resourceCulture);
            }
        }
        
        internal static string PI_LIN_TYPE_enum_102 {
            get {
                return ResourceManager.GetString("PI_LIN_TYPE_enum_102", resourceCulture);
            }
        }
        
        internal static string PI_LIN_TYPE_enum_103 {
            get {
                return ResourceManager.GetString("PI_LIN_TYPE_enum_103", resourceCulture);
            }
        }
        
        internal static string PI_LIN_TYPE_enum_104 {
            get {
                return ResourceManager.GetString("PI_LIN_TYPE_enum_104", resourceCulture);
            }
        }
        
        internal static string PI_LIN_TYPE_enum_105 {
            get {
                return ResourceManager.GetString("PI_LIN_TYPE_enum_105", resourceCulture);
            }
        }
        
        internal static string PI_LIN_TYPE_enum_106 {
            get {
                return ResourceManager.GetString("PI_LIN_TYPE_enum_106", resourceCulture);
            }
        }
        
        internal static string PI_LIN_TYPE_enum_107 {
            get {
                return ResourceManager.GetString("PI_LIN_TYPE_enum_107", resourceCulture);
            }
        }
        
        internal static string PI_LIN_TYPE_enum_108 {
            get {
                return ResourceManager.GetString("PI_LIN_TYPE_enum_108", resourceCulture);
            }
        }
        
        internal static string PI_LIN_TYPE_enum_109 {
            get {
                return ResourceManager.GetString("PI_LIN_TYPE_enum_109", resourceCulture);
            }
        }
        
        internal static string PI_LIN_TYPE_enum_110 {
            get {
                return ResourceManager.GetString("PI_LIN_TYPE_enum_110", resourceCulture);
            }
        }
        
        internal static string PI_LIN_TYPE_enum_111 {
            get {
                return ResourceManager.GetString("PI_LIN_TYPE_enum_111", resourceCulture);
            }
        }
        
        internal static string PI_LIN_TYPE_enum_112 {
            get {
                return ResourceManager.GetString("PI_LIN_TYPE_enum_112", resourceCulture);
            }
        }
        
        internal static string PI_LIN_TYPE_enum_113 {
            get {
                return ResourceManager.GetString("PI_LIN_TYPE_enum_113", resourceCulture);
            }
        }
        
        internal static string PI_LIN_TYPE_enum_114 {
            get {
                return ResourceManager.GetString("PI_LIN_TYPE_enum_114", resourceCulture);
            }
        }
        
        internal static string PI_LIN_TYPE_enum_115 {
            get {
                return ResourceManager.GetString("PI_LIN_TYPE_enum_115", resourceCulture);
            }
        }
        
        internal static string PI_LIN_TYPE_enum_116 {
            get {
                return ResourceManager.GetString("PI_LIN_TYPE_enum_116", resourceCulture);
            }
        }
        
        internal static string PI_LIN_TYPE_enum_117 {
            get {
                return ResourceManager.GetString("PI_LIN_TYPE_enum_117", resourceCulture);
            }
        }
        
        internal static string PI_LIN_TYPE_enum_118 {
            get {
                return ResourceManager.GetString("PI_LIN_TYPE_enum_118", resourceCulture);
            }
        }
        
        internal static string PI_LIN_TYPE_enum_119 {
            get {
                return ResourceManager.GetString("PI_LIN_TYPE_enum_119", resourceCulture);
            }
        }
        
        internal static string PI_LIN_TYPE_enum_120 {
            get {
                return ResourceManager.GetString("PI_LIN_TYPE_enum_120", resourceCulture);
            }
        }
        
        internal static string PI_LIN_TYPE_enum_121 {
            get {
                return ResourceManager.GetString("PI_LIN_TYPE_enum_121", resourceCulture);
            }
        }
        
        internal static string PI_LIN_TYPE_enum_122 {
            get {
                return ResourceManager.GetString("PI_LIN_TYPE_enum_122", resourceCulture);
            }
        }
        
        internal static string PI_LIN_TYPE_enum_123 {
            get {
                return ResourceManager.GetString("PI_LIN_TYPE_enum_123", resourceCulture);
            }
        }
        
        internal static string PI_LIN_TYPE_enum_124 {
            get {
                return ResourceManager.GetString("PI_LIN_TYPE_enum_124", resourceCulture);
            }
        }
        
        internal static string PI_LIN_TYPE_enum_125 {
            get {
                return ResourceManager.GetString("PI_LIN_TYPE_enum_125", resourceCulture);
            }
        }
        
        internal static string PI_LIN_TYPE_enum_126 {
            get {
                return ResourceManager.GetString("PI_LIN_TYPE_enum_126", resourceCulture);
            }
        }
        
        internal static string PI_LIN_TYPE_enum_127 {
            get {
                return ResourceManager.GetString("PI_LIN_TYPE_enum_127", resourceCulture);
            }
        }
        
        internal static string PI_LIN_TYPE_enum_128 {
            get {
                return ResourceManager.GetString("PI_LIN_TYPE_enum_128", resourceCulture);
            }
        }
        
        internal static string PI_LIN_TYPE_enum_129 {
            get {
                return ResourceManager.GetString("PI_LIN_TYPE_enum_129", resourceCulture);
            }
        }
        
        internal static string PI_LIN_TYPE_enum_130 {
            get {
                return ResourceManager.GetString("PI_LIN_TYPE_enum_130", resourceCulture);
            }
        }
        
        internal static string PI_LIN_TYPE_enum_131 {
            get {
                return ResourceManager.GetString("PI_LIN_TYPE_enum_131", resourceCulture);
            }
        }
        
        internal static string PI_LIN_TYPE_enum_132 {
            get {
                return ResourceManager.GetString("PI_LIN_TYPE_enum_132", resourceCulture);
            }
        }
        
        internal static string PI_LIN_TYPE_enum_133 {
            get {
                return ResourceManager.GetString("PI_LIN_TYPE_enum_133", resourceCulture);
            }
        }
        
        internal static string PI_LIN_TYPE_enum_134 {
            get {
                return ResourceManager.GetString("PI_LIN_TYPE_enum_134", resourceCulture);
            }
        }
        
        internal static string PI_LIN_TYPE_enum_135 {
            get {
                return ResourceManager.GetString("PI_LIN_TYPE_enum_135", resourceCulture);
            }
        }
        
        internal static string PI_LIN_TYPE_enum_136 {
            get {
                return ResourceManager.GetString("PI_LIN_TYPE_enum_136", resourceCulture);
            }
        }
        
        internal static string PI_LIN_TYPE_enum_137 {
            get {
                return ResourceManager.GetString("PI_LIN_TYPE_enum_137", resourceCulture);
            }
        }
        
        internal static string PI_LIN_TYPE_enum_138 {
            get {
                return ResourceManager.GetString("PI_LIN_TYPE_enum_138", resourceCulture);
            }
        }
        
        internal static string PI_LIN_TYPE_enum_139 {
            get {
                return ResourceManager.GetString("PI_LIN_TYPE_enum_139", resourceCulture);
            }
        }
        
        internal static string PI_LIN_TYPE_enum_140 {
            get {
                return ResourceManager.GetString("PI_LIN_TYPE_enum_140", resourceCulture);
            }
        }
        
        internal static string PI_LIN_TYPE_enum_141 {
            get {
                return ResourceManager.GetString("PI_LIN_TYPE_enum_141", resourceCulture);
            }
        }
        
        internal static string PI_LIN_TYPE_enum_142 {
            get {
                return ResourceManager.GetString("PI_LIN_TYPE_enum_142", resourceCulture);
            }
        }
        
        internal static string PI_LIN_TYPE_enum_143 {
            get {
                return ResourceManager.GetString("PI_LIN_TYPE_enum_143", resourceCulture);
            }
        }
        
        internal static string PI_LIN_TYPE_enum_144 {
            get {
                return ResourceManager.GetString("PI_LIN_TYPE_enum_144", resourceCulture);
            }
        }
        
        internal static string PI_LIN_TYPE_enum_20 {
            get {
                return ResourceManager.GetString("PI_LIN_TYPE_enum_20", resourceCulture);
            }
        }
        
        internal static string PI_LIN_TYPE_enum_21 {
            get {
                return ResourceManager.GetString("PI_LIN_TYPE_enum_21", resourceCulture);
            }
        }
        
        internal static string PI_LIN_TYPE_enum_50 {
            get {
                return ResourceManager.GetString("PI_LIN_TYPE_enum_50", resourceCulture);
            }
        }
        
        internal static string PI_LIN_TYPE_enum_51 {
            get {
                return ResourceManager.GetString("PI_LIN_TYPE_enum_51", resourceCulture);
            }
        }
        
        internal static string PI_LIN_TYPE_enum_52 {
            get {
                return ResourceManager.GetString("PI_LIN_TYPE_enum_52", resourceCulture);
            }
        }
        
        internal static string PI_LIN_TYPE_enum_53 {
            get {
                return ResourceManager.GetString("PI_LIN_TYPE_enum_53", resourceCulture);
            }
        }
        
        internal static string PI_LIN_TYPE_enum_54 {
            get {
                return ResourceManager.GetString("PI_LIN_TYPE_enum_54", resourceCulture);
            }
        }
        
        internal static string PI_LIN_TYPE_enum_55 {
            get {
                return ResourceManager.GetString("PI_LIN_TYPE_enum_55", resourceCulture);
            }
        }
        
        internal static string PI_LIN_TYPE_help {
            get {
                return ResourceManager.GetString("PI_LIN_TYPE_help", resourceCulture);
            }
        }
        
        internal static string PI_LIN_TYPE_label {
            get {
                return ResourceManager.GetString("PI_LIN_TYPE_label", resourceCulture);
            }
        }
        
        internal static string PI_LIN_TYPE_page_label {
            get {
                return ResourceManager.GetString("PI_LIN_TYPE_page_label", resourceCulture);
            }
        }
        
        internal static string PI_LIN_VOLUME_page_label {
            get {
                return ResourceManager.GetString("PI_LIN_VOLUME_page_label", resourceCulture);
            }
        }
        
        internal static string PI_LO_ALM_Alarm_State_help {
            get {
                return ResourceManager.GetString("PI_LO_ALM_Alarm_State_help", resourceCulture);
            }
        }
        
        internal static string PI_LO_ALM_label {
            get {
                return ResourceManager.GetString("PI_LO_ALM_label", resourceCulture);
            }
        }
        
        internal static string PI_LO_ALM_page_label {
            get {
                return ResourceManager.GetString("PI_LO_ALM_page_label", resourceCulture);
            }
        }
        
        internal static string PI_LO_ALM_Subcode_help {
            get {
                return ResourceManager.GetString("PI_LO_ALM_Subcode_help", resourceCulture);
            }
        }
        
        internal static string PI_LO_ALM_Value_help {
            get {
                return ResourceManager.GetString("PI_LO_ALM_Value_help", resourceCulture);
            }
        }
        
        internal static string PI_LO_LIM_help {
            get {
                return ResourceManager.GetString("PI_LO_LIM_help", resourceCulture);
            }
        }
        
        internal static string PI_LO_LIM_label {
            get {
                return ResourceManager.GetString("PI_LO_LIM_label", resourceCulture);
            }
        }
        
        internal static string PI_LO_LIM_page_label {
            get {
                return ResourceManager.GetString("PI_LO_LIM_page_label", resourceCulture);
            }
        }
        
        internal static string PI_LO_LO_ALM_Alarm_State_help {
            get {
                return ResourceManager.GetString("PI_LO_LO_ALM_Alarm_State_help", resourceCulture);
            }
        }
        
        internal static string PI_LO_LO_ALM_label {
            get {
                return ResourceManager.GetString("PI_LO_LO_ALM_label", resourceCulture);
            }
        }
        
        internal static string PI_LO_LO_ALM_page_label {
            get {
                return ResourceManager.GetString("PI_LO_LO_ALM_page_label", resourceCulture);
            }
        }
        
        internal static string PI_LO_LO_ALM_Subcode_help {
            get {
                return ResourceManager.GetString("PI_LO_LO_ALM_Subcode_help", resourceCulture);
            }
        }
        
        internal static string PI_LO_LO_ALM_Value_help {
            get {
                return ResourceManager.GetString("PI_LO_LO_ALM_Value_help", resourceCulture);
            }
        }
        
        internal static string PI_LO_LO_LIM_help {
            get {
                return ResourceManager.GetString("PI_LO_LO_LIM_help", resourceCulture);
            }
        }
        
        internal static string PI_LO_LO_LIM_label {
            get {
                return ResourceManager.GetString("PI_LO_LO_LIM_label", resourceCulture);
            }
        }
        
        internal static string PI_LO_LO_LIM_page_label {
            get {
                return ResourceManager.GetString("PI_LO_LO_LIM_page_label", resourceCulture);
            }
        }
        
        internal static string PI_LOW_FLOW_CUT_OFF_page_label {
            get {
                return ResourceManager.GetString("PI_LOW_FLOW_CUT_OFF_page_label", resourceCulture);
            }
        }
        
        internal static string PI_LOW_FLOW_CUTOFF_help {
            get {
                return ResourceManager.GetString("PI_LOW_FLOW_CUTOFF_help", resourceCulture);
            }
        }
        
        internal static string PI_LOW_FLOW_CUTOFF_label {
            get {
                return ResourceManager.GetString("PI_LOW_FLOW_CUTOFF_label", resourceCulture);
            }
        }
        
        internal static string PI_LOW_FLOW_CUTOFF_page_label {
            get {
                return ResourceManager.GetString("PI_LOW_FLOW_CUTOFF_page_label", resourceCulture);
            }
        }
        
        internal static string PI_LOWER_SENSOR_LIMIT_help {
            get {
                return ResourceManager.GetString("PI_LOWER_SENSOR_LIMIT_help", resourceCulture);
            }
        }
        
        internal static string PI_LOWER_SENSOR_LIMIT_label {
            get {
                return ResourceManager.GetString("PI_LOWER_SENSOR_LIMIT_label", resourceCulture);
            }
        }
        
        internal static string PI_LOWER_SENSOR_LIMIT_page_label {
            get {
                return ResourceManager.GetString("PI_LOWER_SENSOR_LIMIT_page_label", resourceCulture);
            }
        }
        
        internal static string PI_MASS_FLOW_HI_LIMIT_page_label {
            get {
                return ResourceManager.GetString("PI_MASS_FLOW_HI_LIMIT_page_label", resourceCulture);
            }
        }
        
        internal static string PI_MASS_FLOW_label {
            get {
                return ResourceManager.GetString("PI_MASS_FLOW_label", resourceCulture);
            }
        }
        
        internal static string PI_MASS_FLOW_LO_LIMIT_page_label {
            get {
                return ResourceManager.GetString("PI_MASS_FLOW_LO_LIMIT_page_label", resourceCulture);
            }
        }
        
        internal static string PI_MASS_FLOW_page_label {
            get {
                return ResourceManager.GetString("PI_MASS_FLOW_page_label", resourceCulture);
            }
        }
        
        internal static string PI_MASS_FLOW_Status_Condensed_label {
            get {
                return ResourceManager.GetString("PI_MASS_FLOW_Status_Condensed_label", resourceCulture);
            }
        }
        
        internal static string PI_MASS_FLOW_Status_Quality_help {
            get {
                return ResourceManager.GetString("PI_MASS_FLOW_Status_Quality_help", resourceCulture);
            }
        }
        
        internal static string PI_MASS_FLOW_UNITS_help {
            get {
                return ResourceManager.GetString("PI_MASS_FLOW_UNITS_help", resourceCulture);
            }
        }
        
        internal static string PI_MASS_FLOW_UNITS_label {
            get {
                return ResourceManager.GetString("PI_MASS_FLOW_UNITS_label", resourceCulture);
            }
        }
        
        internal static string PI_MASS_FLOW_UNITS_page_label {
            get {
                return ResourceManager.GetString("PI_MASS_FLOW_UNITS_page_label", resourceCulture);
            }
        }
        
        internal static string PI_MASS_FLOW_Value_help {
            get {
                return ResourceManager.GetString("PI_MASS_FLOW_Value_help", resourceCulture);
            }
        }
        
        internal static string PI_MASS_FLOW_Value_label {
            get {
                return ResourceManager.GetString("PI_MASS_FLOW_Value_label", resourceCulture);
            }
        }
        
        internal static string PI_master_reset {
            get {
                return ResourceManager.GetString("PI_master_reset", resourceCulture);
            }
        }
        
        internal static string PI_master_reset_help {
            get {
                return ResourceManager.GetString("PI_master_reset_help", resourceCulture);
            }
        }
        
        internal static string PI_MAX_SENSOR_VALUE_1_help {
            get {
                return ResourceManager.GetString("PI_MAX_SENSOR_VALUE_1_help", resourceCulture);
            }
        }
        
        internal static string PI_MAX_SENSOR_VALUE_1_page_label {
            get {
                return ResourceManager.GetString("PI_MAX_SENSOR_VALUE_1_page_label", resourceCulture);
            }
        }
        
        internal static string PI_MAX_SENSOR_VALUE_2_page_label {
            get {
                return ResourceManager.GetString("PI_MAX_SENSOR_VALUE_2_page_label", resourceCulture);
            }
        }
        
        internal static string PI_MAX_SENSOR_VALUE_page_label {
            get {
                return ResourceManager.GetString("PI_MAX_SENSOR_VALUE_page_label", resourceCulture);
            }
        }
        
        internal static string PI_MAX_TEMPERATURE_page_label {
            get {
                return ResourceManager.GetString("PI_MAX_TEMPERATURE_page_label", resourceCulture);
            }
        }
        
        internal static string PI_MAX_TORQUE_page_label {
            get {
                return ResourceManager.GetString("PI_MAX_TORQUE_page_label", resourceCulture);
            }
        }
        
        internal static string PI_MEASUREMENT_MODE_enum_0 {
            get {
                return ResourceManager.GetString("PI_MEASUREMENT_MODE_enum_0", resourceCulture);
            }
        }
        
        internal static string PI_MEASUREMENT_MODE_enum_1 {
            get {
                return ResourceManager.GetString("PI_MEASUREMENT_MODE_enum_1", resourceCulture);
            }
        }
        
        internal static string PI_MEASUREMENT_MODE_help {
            get {
                return ResourceManager.GetString("PI_MEASUREMENT_MODE_help", resourceCulture);
            }
        }
        
        internal static string PI_MEASUREMENT_MODE_label {
            get {
                return ResourceManager.GetString("PI_MEASUREMENT_MODE_label", resourceCulture);
            }
        }
        
        internal static string PI_MEASUREMENT_MODE_page_label {
            get {
                return ResourceManager.GetString("PI_MEASUREMENT_MODE_page_label", resourceCulture);
            }
        }
        
        internal static string PI_menu_dialog_simulation_input {
            get {
                return ResourceManager.GetString("PI_menu_dialog_simulation_input", resourceCulture);
            }
        }
        
        internal static string PI_menu_dialog_simulation_output {
            get {
                return ResourceManager.GetString("PI_menu_dialog_simulation_output", resourceCulture);
            }
        }
        
        internal static string PI_menu_input_measrange {
            get {
                return ResourceManager.GetString("PI_menu_input_measrange", resourceCulture);
            }
        }
        
        internal static string PI_menu_input_measwindow {
            get {
                return ResourceManager.GetString("PI_menu_input_measwindow", resourceCulture);
            }
        }
        
        internal static string PI_menu_input_table {
            get {
                return ResourceManager.GetString("PI_menu_input_table", resourceCulture);
            }
        }
        
        internal static string PI_menu_interface {
            get {
                return ResourceManager.GetString("PI_menu_interface", resourceCulture);
            }
        }
        
        internal static string PI_menu_output_limits {
            get {
                return ResourceManager.GetString("PI_menu_output_limits", resourceCulture);
            }
        }
        
        internal static string PI_menu_output_scalewindow {
            get {
                return ResourceManager.GetString("PI_menu_output_scalewindow", resourceCulture);
            }
        }
        
        internal static string PI_MIN_SENSOR_VALUE_1_help {
            get {
                return ResourceManager.GetString("PI_MIN_SENSOR_VALUE_1_help", resourceCulture);
            }
        }
        
        internal static string PI_MIN_SENSOR_VALUE_1_page_label {
            get {
                return ResourceManager.GetString("PI_MIN_SENSOR_VALUE_1_page_label", resourceCulture);
            }
        }
        
        internal static string PI_MIN_SENSOR_VALUE_2_page_label {
            get {
                return ResourceManager.GetString("PI_MIN_SENSOR_VALUE_2_page_label", resourceCulture);
            }
        }
        
        internal static string PI_MIN_SENSOR_VALUE_page_label {
            get {
                return ResourceManager.GetString("PI_MIN_SENSOR_VALUE_page_label", resourceCulture);
            }
        }
        
        internal static string PI_MIN_TEMPERATURE_page_label {
            get {
                return ResourceManager.GetString("PI_MIN_TEMPERATURE_page_label", resourceCulture);
            }
        }
        
        internal static string PI_mode_AUTO {
            get {
                return ResourceManager.GetString("PI_mode_AUTO", resourceCulture);
            }
        }
        
        internal static string PI_MODE_BLK_Actual_help {
            get {
                return ResourceManager.GetString("PI_MODE_BLK_Actual_help", resourceCulture);
            }
        }
        
        internal static string PI_MODE_BLK_Actual_label {
            get {
                return ResourceManager.GetString("PI_MODE_BLK_Actual_label", resourceCulture);
            }
        }
        
        internal static string PI_MODE_BLK_help {
            get {
                return ResourceManager.GetString("PI_MODE_BLK_help", resourceCulture);
            }
        }
        
        internal static string PI_MODE_BLK_label {
            get {
                return ResourceManager.GetString("PI_MODE_BLK_label", resourceCulture);
            }
        }
        
        internal static string PI_MODE_BLK_Normal_help {
            get {
                return ResourceManager.GetString("PI_MODE_BLK_Normal_help", resourceCulture);
            }
        }
        
        internal static string PI_MODE_BLK_Normal_label {
            get {
                return ResourceManager.GetString("PI_MODE_BLK_Normal_label", resourceCulture);
            }
        }
        
        internal static string PI_MODE_BLK_page_label {
            get {
                return ResourceManager.GetString("PI_MODE_BLK_page_label", resourceCulture);
            }
        }
        
        internal static string PI_MODE_BLK_Permitted_help {
            get {
                return ResourceManager.GetString("PI_MODE_BLK_Permitted_help", resourceCulture);
            }
        }
        
        internal static string PI_MODE_BLK_Permitted_label {
            get {
                return ResourceManager.GetString("PI_MODE_BLK_Permitted_label", resourceCulture);
            }
        }
        
        internal static string PI_mode_CAS {
            get {
                return ResourceManager.GetString("PI_mode_CAS", resourceCulture);
            }
        }
        
        internal static string PI_mode_IMAN {
            get {
                return ResourceManager.GetString("PI_mode_IMAN", resourceCulture);
            }
        }
        
        internal static string PI_mode_LO {
            get {
                return ResourceManager.GetString("PI_mode_LO", resourceCulture);
            }
        }
        
        internal static string PI_mode_MAN {
            get {
                return ResourceManager.GetString("PI_mode_MAN", resourceCulture);
            }
        }
        
        internal static string PI_mode_OUT_OF_SERVICE {
            get {
                return ResourceManager.GetString("PI_mode_OUT_OF_SERVICE", resourceCulture);
            }
        }
        
        internal static string PI_mode_RCAS {
            get {
                return ResourceManager.GetString("PI_mode_RCAS", resourceCulture);
            }
        }
        
        internal static string PI_mode_ROUT {
            get {
                return ResourceManager.GetString("PI_mode_ROUT", resourceCulture);
            }
        }
        
        internal static string PI_MODE_TOT_page_label {
            get {
                return ResourceManager.GetString("PI_MODE_TOT_page_label", resourceCulture);
            }
        }
        
        internal static string PI_MOTOR_ON_TIME_page_label {
            get {
                return ResourceManager.GetString("PI_MOTOR_ON_TIME_page_label", resourceCulture);
            }
        }
        
        internal static string PI_NEWEST_ENTRY_Active_enum_0 {
            get {
                return ResourceManager.GetString("PI_NEWEST_ENTRY_Active_enum_0", resourceCulture);
            }
        }
        
        internal static string PI_NEWEST_ENTRY_Active_enum_1 {
            get {
                return ResourceManager.GetString("PI_NEWEST_ENTRY_Active_enum_1", resourceCulture);
            }
        }
        
        internal static string PI_NEWEST_ENTRY_Active_help {
            get {
                return ResourceManager.GetString("PI_NEWEST_ENTRY_Active_help", resourceCulture);
            }
        }
    }
}
