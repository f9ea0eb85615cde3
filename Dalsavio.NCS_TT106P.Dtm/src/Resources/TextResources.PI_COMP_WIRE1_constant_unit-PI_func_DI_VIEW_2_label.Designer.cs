namespace Dalsavio.NCS_TT106P.Dtm.Resources {
    internal partial class TextResources {
        
        internal static string PI_COMP_WIRE1_constant_unit {
            get {
                return ResourceManager.GetString("PI_COMP_WIRE1_constant_unit", resourceCulture);
            }
        }

        internal static string PI_COMP_WIRE1_page_label {
            get {
                return ResourceManager.GetString("PI_COMP_WIRE1_page_label", resourceCulture);
            }
        }

        internal static string PI_COMP_WIRE2_page_label {
            get {
                return ResourceManager.GetString("PI_COMP_WIRE2_page_label", resourceCulture);
            }
        }

        internal static string PI_COMPONENT_NAME_page_label {
            get {
                return ResourceManager.GetString("PI_COMPONENT_NAME_page_label", resourceCulture);
            }
        }

        internal static string PI_Cond_CELL_CONSTANT_page_label {
            get {
                return ResourceManager.GetString("PI_Cond_CELL_CONSTANT_page_label", resourceCulture);
            }
        }

        internal static string PI_CONFIRMATION_page_label {
            get {
                return ResourceManager.GetString("PI_CONFIRMATION_page_label", resourceCulture);
            }
        }

        internal static string PI_CORRECTION_CHANNEL_page_label {
            get {
                return ResourceManager.GetString("PI_CORRECTION_CHANNEL_page_label", resourceCulture);
            }
        }

        internal static string PI_CYCLE_TEST_CMD_page_label {
            get {
                return ResourceManager.GetString("PI_CYCLE_TEST_CMD_page_label", resourceCulture);
            }
        }

        internal static string PI_CYCLE_TEST_TIME_page_label {
            get {
                return ResourceManager.GetString("PI_CYCLE_TEST_TIME_page_label", resourceCulture);
            }
        }

        internal static string PI_DEADBAND_help {
            get {
                return ResourceManager.GetString("PI_DEADBAND_help", resourceCulture);
            }
        }

        internal static string PI_DEADBAND_label {
            get {
                return ResourceManager.GetString("PI_DEADBAND_label", resourceCulture);
            }
        }

        internal static string PI_DEADBAND_page_label {
            get {
                return ResourceManager.GetString("PI_DEADBAND_page_label", resourceCulture);
            }
        }

        internal static string PI_DECAY_RATE_page_label {
            get {
                return ResourceManager.GetString("PI_DECAY_RATE_page_label", resourceCulture);
            }
        }

        internal static string PI_DENSITY_HI_LIMIT_page_label {
            get {
                return ResourceManager.GetString("PI_DENSITY_HI_LIMIT_page_label", resourceCulture);
            }
        }

        internal static string PI_DENSITY_LO_LIMIT_page_label {
            get {
                return ResourceManager.GetString("PI_DENSITY_LO_LIMIT_page_label", resourceCulture);
            }
        }

        internal static string PI_DENSITY_page_label {
            get {
                return ResourceManager.GetString("PI_DENSITY_page_label", resourceCulture);
            }
        }

        internal static string PI_DENSITY_UNITS_page_label {
            get {
                return ResourceManager.GetString("PI_DENSITY_UNITS_page_label", resourceCulture);
            }
        }

        internal static string PI_DEVICE_CALIB_DATE_help {
            get {
                return ResourceManager.GetString("PI_DEVICE_CALIB_DATE_help", resourceCulture);
            }
        }

        internal static string PI_DEVICE_CALIB_DATE_label {
            get {
                return ResourceManager.GetString("PI_DEVICE_CALIB_DATE_label", resourceCulture);
            }
        }

        internal static string PI_DEVICE_CALIB_DATE_page_label {
            get {
                return ResourceManager.GetString("PI_DEVICE_CALIB_DATE_page_label", resourceCulture);
            }
        }

        internal static string PI_DEVICE_CONFIG_DATE_label {
            get {
                return ResourceManager.GetString("PI_DEVICE_CONFIG_DATE_label", resourceCulture);
            }
        }

        internal static string PI_DEVICE_CONFIG_DATE_page_label {
            get {
                return ResourceManager.GetString("PI_DEVICE_CONFIG_DATE_page_label", resourceCulture);
            }
        }

        internal static string PI_DEVICE_MAN_ID_help {
            get {
                return ResourceManager.GetString("PI_DEVICE_MAN_ID_help", resourceCulture);
            }
        }

        internal static string PI_DEVICE_MAN_ID_label {
            get {
                return ResourceManager.GetString("PI_DEVICE_MAN_ID_label", resourceCulture);
            }
        }

        internal static string PI_device_specific_reset { get {
                return ResourceManager.GetString("PI_device_specific_reset", resourceCulture);
            }
        }

        internal static string PI_DEVICE_STATE_help {
            get {
                return ResourceManager.GetString("PI_DEVICE_STATE_help", resourceCulture);
            }
        }

        internal static string PI_DIAGNOSIS_enum_DIA_CHARACT {
            get {
                return ResourceManager.GetString("PI_DIAGNOSIS_enum_DIA_CHARACT", resourceCulture);
            }
        }

        internal static string PI_DIAGNOSIS_enum_DIA_COLDSTART {
            get {
                return ResourceManager.GetString("PI_DIAGNOSIS_enum_DIA_COLDSTART", resourceCulture);
            }
        }

        internal static string PI_DIAGNOSIS_enum_DIA_CONF_INVAL {
            get {
                return ResourceManager.GetString("PI_DIAGNOSIS_enum_DIA_CONF_INVAL", resourceCulture);
            }
        }

        internal static string PI_DIAGNOSIS_enum_DIA_DEV_FAILURE {
            get {
                return ResourceManager.GetString("PI_DIAGNOSIS_enum_DIA_DEV_FAILURE", resourceCulture);
            }
        }

        internal static string PI_DIAGNOSIS_enum_DIA_DEV_FAILURE_help {
            get {
                return ResourceManager.GetString("PI_DIAGNOSIS_enum_DIA_DEV_FAILURE_help", resourceCulture);
            }
        }

        internal static string PI_DIAGNOSIS_enum_DIA_FUNCTION_CHECK {
            get {
                return ResourceManager.GetString("PI_DIAGNOSIS_enum_DIA_FUNCTION_CHECK", resourceCulture);
            }
        }

        internal static string PI_DIAGNOSIS_enum_DIA_FUNCTION_CHECK_help {
            get {
                return ResourceManager.GetString("PI_DIAGNOSIS_enum_DIA_FUNCTION_CHECK_help", resourceCulture);
            }
        }

        internal static string PI_DIAGNOSIS_enum_DIA_HW_ELECTR {
            get {
                return ResourceManager.GetString("PI_DIAGNOSIS_enum_DIA_HW_ELECTR", resourceCulture);
            }
        }

        internal static string PI_DIAGNOSIS_enum_DIA_HW_MECH {
            get {
                return ResourceManager.GetString("PI_DIAGNOSIS_enum_DIA_HW_MECH", resourceCulture);
            }
        }

        internal static string PI_DIAGNOSIS_enum_DIA_IDENT_VIOL {
            get {
                return ResourceManager.GetString("PI_DIAGNOSIS_enum_DIA_IDENT_VIOL", resourceCulture);
            }
        }

        internal static string PI_DIAGNOSIS_enum_DIA_IDENT_VIOL_help {
            get {
                return ResourceManager.GetString("PI_DIAGNOSIS_enum_DIA_IDENT_VIOL_help", resourceCulture);
            }
        }

        internal static string PI_DIAGNOSIS_enum_DIA_INIT_ERR {
            get {
                return ResourceManager.GetString("PI_DIAGNOSIS_enum_DIA_INIT_ERR", resourceCulture);
            }
        }

        internal static string PI_DIAGNOSIS_enum_DIA_INVAL_PROC_COND {
            get {
                return ResourceManager.GetString("PI_DIAGNOSIS_enum_DIA_INVAL_PROC_COND", resourceCulture);
            }
        }

        internal static string PI_DIAGNOSIS_enum_DIA_INVAL_PROC_COND_help {
            get {
                return ResourceManager.GetString("PI_DIAGNOSIS_enum_DIA_INVAL_PROC_COND_help", resourceCulture);
            }
        }

        internal static string PI_DIAGNOSIS_enum_DIA_MAINTEN_DEM {
            get {
                return ResourceManager.GetString("PI_DIAGNOSIS_enum_DIA_MAINTEN_DEM", resourceCulture);
            }
        }

        internal static string PI_DIAGNOSIS_enum_DIA_MAINTENANCE {
            get {
                return ResourceManager.GetString("PI_DIAGNOSIS_enum_DIA_MAINTENANCE", resourceCulture);
            }
        }

        internal static string PI_DIAGNOSIS_enum_DIA_MEASUREMENT {
            get {
                return ResourceManager.GetString("PI_DIAGNOSIS_enum_DIA_MEASUREMENT", resourceCulture);
            }
        }

        internal static string PI_DIAGNOSIS_enum_DIA_MEM_CHKSUM {
            get {
                return ResourceManager.GetString("PI_DIAGNOSIS_enum_DIA_MEM_CHKSUM", resourceCulture);
            }
        }

        internal static string PI_DIAGNOSIS_enum_DIA_NOT_INIT {
            get {
                return ResourceManager.GetString("PI_DIAGNOSIS_enum_DIA_NOT_INIT", resourceCulture);
            }
        }

        internal static string PI_DIAGNOSIS_enum_DIA_SUPPLY {
            get {
                return ResourceManager.GetString("PI_DIAGNOSIS_enum_DIA_SUPPLY", resourceCulture);
            }
        }

        internal static string PI_DIAGNOSIS_enum_DIA_TEMP_ELECTR {
            get {
                return ResourceManager.GetString("PI_DIAGNOSIS_enum_DIA_TEMP_ELECTR", resourceCulture);
            }
        }

        internal static string PI_DIAGNOSIS_enum_DIA_TEMP_MOTOR {
            get {
                return ResourceManager.GetString("PI_DIAGNOSIS_enum_DIA_TEMP_MOTOR", resourceCulture);
            }
        }

        internal static string PI_DIAGNOSIS_enum_DIA_WARMSTART {
            get {
                return ResourceManager.GetString("PI_DIAGNOSIS_enum_DIA_WARMSTART", resourceCulture);
            }
        }

        internal static string PI_DIAGNOSIS_enum_DIA_ZERO_ERR {
            get {
                return ResourceManager.GetString("PI_DIAGNOSIS_enum_DIA_ZERO_ERR", resourceCulture);
            }
        }

        internal static string PI_DIAGNOSIS_enum_EXTENSION_AVAILABLE {
            get {
                return ResourceManager.GetString("PI_DIAGNOSIS_enum_EXTENSION_AVAILABLE", resourceCulture);
            }
        }

        internal static string PI_DIRECTION_page_label {
            get {
                return ResourceManager.GetString("PI_DIRECTION_page_label", resourceCulture);
            }
        }

        internal static string PI_disabled { get {
                return ResourceManager.GetString("PI_disabled", resourceCulture);
            }
        }

        internal static string PI_display_measure { get {
                return ResourceManager.GetString("PI_display_measure", resourceCulture);
            }
        }

        internal static string PI_done { get {
                return ResourceManager.GetString("PI_done", resourceCulture);
            }
        }

        internal static string PI_EMISSIVITY_page_label {
            get {
                return ResourceManager.GetString("PI_EMISSIVITY_page_label", resourceCulture);
            }
        }

        internal static string PI_empty { get {
                return ResourceManager.GetString("PI_empty", resourceCulture);
            }
        }

        internal static string PI_enabled { get {
                return ResourceManager.GetString("PI_enabled", resourceCulture);
            }
        }

        internal static string PI_execute { get {
                return ResourceManager.GetString("PI_execute", resourceCulture);
            }
        }

        internal static string PI_EXTERNAL_RJ_VALUE_page_label {
            get {
                return ResourceManager.GetString("PI_EXTERNAL_RJ_VALUE_page_label", resourceCulture);
            }
        }

        internal static string PI_FACTORY_RESET_enum_2506 {
            get {
                return ResourceManager.GetString("PI_FACTORY_RESET_enum_2506", resourceCulture);
            }
        }

        internal static string PI_FACTORY_RESET_enum_2712 {
            get {
                return ResourceManager.GetString("PI_FACTORY_RESET_enum_2712", resourceCulture);
            }
        }

        internal static string PI_FACTORY_RESET_label {
            get {
                return ResourceManager.GetString("PI_FACTORY_RESET_label", resourceCulture);
            }
        }

        internal static string PI_FAIL_TOT_page_label {
            get {
                return ResourceManager.GetString("PI_FAIL_TOT_page_label", resourceCulture);
            }
        }

        internal static string PI_FB_VALUE_page_label {
            get {
                return ResourceManager.GetString("PI_FB_VALUE_page_label", resourceCulture);
            }
        }

        internal static string PI_FEATURE_Supported_enum_0x01 {
            get {
                return ResourceManager.GetString("PI_FEATURE_Supported_enum_0x01", resourceCulture);
            }
        }

        internal static string PI_FEATURE_Supported_enum_0x02 {
            get {
                return ResourceManager.GetString("PI_FEATURE_Supported_enum_0x02", resourceCulture);
            }
        }

        internal static string PI_FEATURE_Supported_enum_0x04 {
            get {
                return ResourceManager.GetString("PI_FEATURE_Supported_enum_0x04", resourceCulture);
            }
        }

        internal static string PI_FEATURE_Supported_enum_0x08 {
            get {
                return ResourceManager.GetString("PI_FEATURE_Supported_enum_0x08", resourceCulture);
            }
        }

        internal static string PI_FEATURE_Supported_enum_0x10 {
            get {
                return ResourceManager.GetString("PI_FEATURE_Supported_enum_0x10", resourceCulture);
            }
        }

        internal static string PI_FEEDBACK_VALUE_D_page_label {
            get {
                return ResourceManager.GetString("PI_FEEDBACK_VALUE_D_page_label", resourceCulture);
            }
        }

        internal static string PI_FEEDBACK_VALUE_help {
            get {
                return ResourceManager.GetString("PI_FEEDBACK_VALUE_help", resourceCulture);
            }
        }

        internal static string PI_FEEDBACK_VALUE_label {
            get {
                return ResourceManager.GetString("PI_FEEDBACK_VALUE_label", resourceCulture);
            }
        }

        internal static string PI_FEEDBACK_VALUE_page_label {
            get {
                return ResourceManager.GetString("PI_FEEDBACK_VALUE_page_label", resourceCulture);
            }
        }

        internal static string PI_FEEDBACK_VALUE_Status_Condensed_label {
            get {
                return ResourceManager.GetString("PI_FEEDBACK_VALUE_Status_Condensed_label", resourceCulture);
            }
        }

        internal static string PI_FEEDBACK_VALUE_Value_help {
            get {
                return ResourceManager.GetString("PI_FEEDBACK_VALUE_Value_help", resourceCulture);
            }
        }

        internal static string PI_FLOW_DIRECTION_enum_0 {
            get {
                return ResourceManager.GetString("PI_FLOW_DIRECTION_enum_0", resourceCulture);
            }
        }

        internal static string PI_FLOW_DIRECTION_enum_1 {
            get {
                return ResourceManager.GetString("PI_FLOW_DIRECTION_enum_1", resourceCulture);
            }
        }

        internal static string PI_FLOW_DIRECTION_help {
            get {
                return ResourceManager.GetString("PI_FLOW_DIRECTION_help", resourceCulture);
            }
        }

        internal static string PI_FLOW_DIRECTION_label {
            get {
                return ResourceManager.GetString("PI_FLOW_DIRECTION_label", resourceCulture);
            }
        }

        internal static string PI_FLOW_DIRECTION_page_label {
            get {
                return ResourceManager.GetString("PI_FLOW_DIRECTION_page_label", resourceCulture);
            }
        }

        internal static string PI_FLOW_LIN_SQRT_POINT_page_label {
            get {
                return ResourceManager.GetString("PI_FLOW_LIN_SQRT_POINT_page_label", resourceCulture);
            }
        }

        internal static string PI_FSAFE_TIME_help {
            get {
                return ResourceManager.GetString("PI_FSAFE_TIME_help", resourceCulture);
            }
        }

        internal static string PI_FSAFE_TIME_label {
            get {
                return ResourceManager.GetString("PI_FSAFE_TIME_label", resourceCulture);
            }
        }

        internal static string PI_FSAFE_TIME_page_label {
            get {
                return ResourceManager.GetString("PI_FSAFE_TIME_page_label", resourceCulture);
            }
        }

        internal static string PI_FSAFE_TYPE_enum_0 {
            get {
                return ResourceManager.GetString("PI_FSAFE_TYPE_enum_0", resourceCulture);
            }
        }

        internal static string PI_FSAFE_TYPE_enum_0_1 {
            get {
                return ResourceManager.GetString("PI_FSAFE_TYPE_enum_0_1", resourceCulture);
            }
        }

        internal static string PI_FSAFE_TYPE_enum_1 {
            get {
                return ResourceManager.GetString("PI_FSAFE_TYPE_enum_1", resourceCulture);
            }
        }

        internal static string PI_FSAFE_TYPE_enum_1_1 {
            get {
                return ResourceManager.GetString("PI_FSAFE_TYPE_enum_1_1", resourceCulture);
            }
        }

        internal static string PI_FSAFE_TYPE_enum_2 {
            get {
                return ResourceManager.GetString("PI_FSAFE_TYPE_enum_2", resourceCulture);
            }
        }

        internal static string PI_FSAFE_TYPE_enum_2_1 {
            get {
                return ResourceManager.GetString("PI_FSAFE_TYPE_enum_2_1", resourceCulture);
            }
        }

        internal static string PI_FSAFE_TYPE_help {
            get {
                return ResourceManager.GetString("PI_FSAFE_TYPE_help", resourceCulture);
            }
        }

        internal static string PI_FSAFE_TYPE_label {
            get {
                return ResourceManager.GetString("PI_FSAFE_TYPE_label", resourceCulture);
            }
        }

        internal static string PI_FSAFE_TYPE_page_label {
            get {
                return ResourceManager.GetString("PI_FSAFE_TYPE_page_label", resourceCulture);
            }
        }

        internal static string PI_FSAFE_VAL_D_page_label {
            get {
                return ResourceManager.GetString("PI_FSAFE_VAL_D_page_label", resourceCulture);
            }
        }

        internal static string PI_FSAFE_VALUE_help {
            get {
                return ResourceManager.GetString("PI_FSAFE_VALUE_help", resourceCulture);
            }
        }

        internal static string PI_FSAFE_VALUE_help_1 {
            get {
                return ResourceManager.GetString("PI_FSAFE_VALUE_help_1", resourceCulture);
            }
        }

        internal static string PI_FSAFE_VALUE_label {
            get {
                return ResourceManager.GetString("PI_FSAFE_VALUE_label", resourceCulture);
            }
        }

        internal static string PI_FSAFE_VALUE_page_label {
            get {
                return ResourceManager.GetString("PI_FSAFE_VALUE_page_label", resourceCulture);
            }
        }

        internal static string PI_func_AI_BLOCK_OBJECT_Class_enum_1 {
            get {
                return ResourceManager.GetString("PI_func_AI_BLOCK_OBJECT_Class_enum_1", resourceCulture);
            }
        }

        internal static string PI_func_AI_HI_ALM_help {
            get {
                return ResourceManager.GetString("PI_func_AI_HI_ALM_help", resourceCulture);
            }
        }

        internal static string PI_func_AI_HI_HI_ALM_help {
            get {
                return ResourceManager.GetString("PI_func_AI_HI_HI_ALM_help", resourceCulture);
            }
        }

        internal static string PI_func_AI_LO_ALM_help {
            get {
                return ResourceManager.GetString("PI_func_AI_LO_ALM_help", resourceCulture);
            }
        }

        internal static string PI_func_AI_LO_LO_ALM_help {
            get {
                return ResourceManager.GetString("PI_func_AI_LO_LO_ALM_help", resourceCulture);
            }
        }

        internal static string PI_func_AI_OUT_help {
            get {
                return ResourceManager.GetString("PI_func_AI_OUT_help", resourceCulture);
            }
        }

        internal static string PI_func_AI_OUT_SCALE_help {
            get {
                return ResourceManager.GetString("PI_func_AI_OUT_SCALE_help", resourceCulture);
            }
        }

        internal static string PI_func_AI_OUT_UNIT_TEXT_help {
            get {
                return ResourceManager.GetString("PI_func_AI_OUT_UNIT_TEXT_help", resourceCulture);
            }
        }

        internal static string PI_func_AI_OUT_UNIT_TEXT_label {
            get {
                return ResourceManager.GetString("PI_func_AI_OUT_UNIT_TEXT_label", resourceCulture);
            }
        }

        internal static string PI_func_AI_PV_FTIME_help {
            get {
                return ResourceManager.GetString("PI_func_AI_PV_FTIME_help", resourceCulture);
            }
        }

        internal static string PI_func_AI_PV_FTIME_label {
            get {
                return ResourceManager.GetString("PI_func_AI_PV_FTIME_label", resourceCulture);
            }
        }

        internal static string PI_func_AI_PV_SCALE_help {
            get {
                return ResourceManager.GetString("PI_func_AI_PV_SCALE_help", resourceCulture);
            }
        }

        internal static string PI_func_AI_PV_SCALE_label {
            get {
                return ResourceManager.GetString("PI_func_AI_PV_SCALE_label", resourceCulture);
            }
        }

        internal static string PI_func_AI_SIMULATE_help {
            get {
                return ResourceManager.GetString("PI_func_AI_SIMULATE_help", resourceCulture);
            }
        }

        internal static string PI_func_AI_SIMULATE_Value_help {
            get {
                return ResourceManager.GetString("PI_func_AI_SIMULATE_Value_help", resourceCulture);
            }
        }

        internal static string PI_func_AI_VIEW_1_label {
            get {
                return ResourceManager.GetString("PI_func_AI_VIEW_1_label", resourceCulture);
            }
        }

        internal static string PI_func_AI_VIEW_2_label {
            get {
                return ResourceManager.GetString("PI_func_AI_VIEW_2_label", resourceCulture);
            }
        }

        internal static string PI_func_AI_VIEW_3_label {
            get {
                return ResourceManager.GetString("PI_func_AI_VIEW_3_label", resourceCulture);
            }
        }

        internal static string PI_func_AO_BLOCK_OBJECT_Class_enum_1 {
            get {
                return ResourceManager.GetString("PI_func_AO_BLOCK_OBJECT_Class_enum_1", resourceCulture);
            }
        }

        internal static string PI_func_AO_FSAFE_TYPE_help {
            get {
                return ResourceManager.GetString("PI_func_AO_FSAFE_TYPE_help", resourceCulture);
            }
        }

        internal static string PI_func_AO_FSAFE_VALUE_label {
            get {
                return ResourceManager.GetString("PI_func_AO_FSAFE_VALUE_label", resourceCulture);
            }
        }

        internal static string PI_func_AO_IN_CHANNEL_help {
            get {
                return ResourceManager.GetString("PI_func_AO_IN_CHANNEL_help", resourceCulture);
            }
        }

        internal static string PI_func_AO_INCREASE_CLOSE_enum_0 {
            get {
                return ResourceManager.GetString("PI_func_AO_INCREASE_CLOSE_enum_0", resourceCulture);
            }
        }

        internal static string PI_func_AO_INCREASE_CLOSE_enum_1 {
            get {
                return ResourceManager.GetString("PI_func_AO_INCREASE_CLOSE_enum_1", resourceCulture);
            }
        }

        internal static string PI_func_AO_INCREASE_CLOSE_help {
            get {
                return ResourceManager.GetString("PI_func_AO_INCREASE_CLOSE_help", resourceCulture);
            }
        }

        internal static string PI_func_AO_INCREASE_CLOSE_label {
            get {
                return ResourceManager.GetString("PI_func_AO_INCREASE_CLOSE_label", resourceCulture);
            }
        }

        internal static string PI_func_AO_OUT_CHANNEL_help {
            get {
                return ResourceManager.GetString("PI_func_AO_OUT_CHANNEL_help", resourceCulture);
            }
        }

        internal static string PI_func_AO_OUT_help {
            get {
                return ResourceManager.GetString("PI_func_AO_OUT_help", resourceCulture);
            }
        }

        internal static string PI_func_AO_OUT_SCALE_help {
            get {
                return ResourceManager.GetString("PI_func_AO_OUT_SCALE_help", resourceCulture);
            }
        }

        internal static string PI_func_AO_POS_D_help {
            get {
                return ResourceManager.GetString("PI_func_AO_POS_D_help", resourceCulture);
            }
        }

        internal static string PI_func_AO_POS_D_label {
            get {
                return ResourceManager.GetString("PI_func_AO_POS_D_label", resourceCulture);
            }
        }

        internal static string PI_func_AO_POS_D_Status_Condensed_label {
            get {
                return ResourceManager.GetString("PI_func_AO_POS_D_Status_Condensed_label", resourceCulture);
            }
        }

        internal static string PI_func_AO_POS_D_Value_enum_0 {
            get {
                return ResourceManager.GetString("PI_func_AO_POS_D_Value_enum_0", resourceCulture);
            }
        }

        internal static string PI_func_AO_POS_D_Value_enum_1 {
            get {
                return ResourceManager.GetString("PI_func_AO_POS_D_Value_enum_1", resourceCulture);
            }
        }

        internal static string PI_func_AO_POS_D_Value_enum_2 {
            get {
                return ResourceManager.GetString("PI_func_AO_POS_D_Value_enum_2", resourceCulture);
            }
        }

        internal static string PI_func_AO_POS_D_Value_enum_3 {
            get {
                return ResourceManager.GetString("PI_func_AO_POS_D_Value_enum_3", resourceCulture);
            }
        }

        internal static string PI_func_AO_POS_D_Value_help {
            get {
                return ResourceManager.GetString("PI_func_AO_POS_D_Value_help", resourceCulture);
            }
        }

        internal static string PI_func_AO_POS_D_Value_label {
            get {
                return ResourceManager.GetString("PI_func_AO_POS_D_Value_label", resourceCulture);
            }
        }

        internal static string PI_func_AO_PV_SCALE_help {
            get {
                return ResourceManager.GetString("PI_func_AO_PV_SCALE_help", resourceCulture);
            }
        }

        internal static string PI_func_AO_PV_SCALE_label {
            get {
                return ResourceManager.GetString("PI_func_AO_PV_SCALE_label", resourceCulture);
            }
        }

        internal static string PI_func_AO_RCAS_IN_help {
            get {
                return ResourceManager.GetString("PI_func_AO_RCAS_IN_help", resourceCulture);
            }
        }

        internal static string PI_func_AO_RCAS_IN_label {
            get {
                return ResourceManager.GetString("PI_func_AO_RCAS_IN_label", resourceCulture);
            }
        }

        internal static string PI_func_AO_RCAS_IN_Status_Condensed_label {
            get {
                return ResourceManager.GetString("PI_func_AO_RCAS_IN_Status_Condensed_label", resourceCulture);
            }
        }

        internal static string PI_func_AO_RCAS_OUT_help {
            get {
                return ResourceManager.GetString("PI_func_AO_RCAS_OUT_help", resourceCulture);
            }
        }

        internal static string PI_func_AO_RCAS_OUT_label {
            get {
                return ResourceManager.GetString("PI_func_AO_RCAS_OUT_label", resourceCulture);
            }
        }

        internal static string PI_func_AO_RCAS_OUT_Status_Condensed_label {
            get {
                return ResourceManager.GetString("PI_func_AO_RCAS_OUT_Status_Condensed_label", resourceCulture);
            }
        }

        internal static string PI_func_AO_READBACK_help {
            get {
                return ResourceManager.GetString("PI_func_AO_READBACK_help", resourceCulture);
            }
        }

        internal static string PI_func_AO_READBACK_label {
            get {
                return ResourceManager.GetString("PI_func_AO_READBACK_label", resourceCulture);
            }
        }

        internal static string PI_func_AO_READBACK_Status_Condensed_label {
            get {
                return ResourceManager.GetString("PI_func_AO_READBACK_Status_Condensed_label", resourceCulture);
            }
        }

        internal static string PI_func_AO_READBACK_Value_help {
            get {
                return ResourceManager.GetString("PI_func_AO_READBACK_Value_help", resourceCulture);
            }
        }

        internal static string PI_func_AO_READBACK_Value_label {
            get {
                return ResourceManager.GetString("PI_func_AO_READBACK_Value_label", resourceCulture);
            }
        }

        internal static string PI_func_AO_SETP_DEVIATION_help {
            get {
                return ResourceManager.GetString("PI_func_AO_SETP_DEVIATION_help", resourceCulture);
            }
        }

        internal static string PI_func_AO_SETP_DEVIATION_label {
            get {
                return ResourceManager.GetString("PI_func_AO_SETP_DEVIATION_label", resourceCulture);
            }
        }

        internal static string PI_func_AO_SIMULATE_Value_help {
            get {
                return ResourceManager.GetString("PI_func_AO_SIMULATE_Value_help", resourceCulture);
            }
        }

        internal static string PI_func_AO_SP_help {
            get {
                return ResourceManager.GetString("PI_func_AO_SP_help", resourceCulture);
            }
        }

        internal static string PI_func_AO_SP_label {
            get {
                return ResourceManager.GetString("PI_func_AO_SP_label", resourceCulture);
            }
        }

        internal static string PI_func_AO_SP_Status_Condensed_label {
            get {
                return ResourceManager.GetString("PI_func_AO_SP_Status_Condensed_label", resourceCulture);
            }
        }

        internal static string PI_func_AO_SP_Value_help {
            get {
                return ResourceManager.GetString("PI_func_AO_SP_Value_help", resourceCulture);
            }
        }

        internal static string PI_func_AO_SP_Value_label {
            get {
                return ResourceManager.GetString("PI_func_AO_SP_Value_label", resourceCulture);
            }
        }

        internal static string PI_func_AO_VIEW_1_label {
            get {
                return ResourceManager.GetString("PI_func_AO_VIEW_1_label", resourceCulture);
            }
        }

        internal static string PI_func_AO_VIEW_2_label {
            get {
                return ResourceManager.GetString("PI_func_AO_VIEW_2_label", resourceCulture);
            }
        }

        internal static string PI_func_AO_VIEW_3_label {
            get {
                return ResourceManager.GetString("PI_func_AO_VIEW_3_label", resourceCulture);
            }
        }

        internal static string PI_func_DI_BLOCK_OBJECT_Class_enum_2 {
            get {
                return ResourceManager.GetString("PI_func_DI_BLOCK_OBJECT_Class_enum_2", resourceCulture);
            }
        }

        internal static string PI_func_DI_INVERT_enum_0 {
            get {
                return ResourceManager.GetString("PI_func_DI_INVERT_enum_0", resourceCulture);
            }
        }

        internal static string PI_func_DI_INVERT_enum_1 {
            get {
                return ResourceManager.GetString("PI_func_DI_INVERT_enum_1", resourceCulture);
            }
        }

        internal static string PI_func_DI_INVERT_help {
            get {
                return ResourceManager.GetString("PI_func_DI_INVERT_help", resourceCulture);
            }
        }

        internal static string PI_func_DI_INVERT_label {
            get {
                return ResourceManager.GetString("PI_func_DI_INVERT_label", resourceCulture);
            }
        }

        internal static string PI_func_DI_OUT_D_help {
            get {
                return ResourceManager.GetString("PI_func_DI_OUT_D_help", resourceCulture);
            }
        }

        internal static string PI_func_DI_SIMULATE_help {
            get {
                return ResourceManager.GetString("PI_func_DI_SIMULATE_help", resourceCulture);
            }
        }

        internal static string PI_func_DI_VIEW_1_label {
            get {
                return ResourceManager.GetString("PI_func_DI_VIEW_1_label", resourceCulture);
            }
        }

        internal static string PI_func_DI_VIEW_2_label {
            get {
                return ResourceManager.GetString("PI_func_DI_VIEW_2_label", resourceCulture);
            }
        }
    }
}
