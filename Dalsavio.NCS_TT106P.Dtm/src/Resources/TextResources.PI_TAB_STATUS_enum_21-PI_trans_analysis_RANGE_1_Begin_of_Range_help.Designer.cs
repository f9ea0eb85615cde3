namespace Dalsavio.NCS_TT106P.Dtm.Resources {
    internal partial class TextResources {
        
        internal static string PI_TAB_STATUS_enum_21 {
            get {
                return ResourceManager.GetString("PI_TAB_STATUS_enum_21", resourceCulture);
            }
        }
        
        internal static string PI_TAB_STATUS_enum_22 {
            get {
                return ResourceManager.GetString("PI_TAB_STATUS_enum_22", resourceCulture);
            }
        }
        
        internal static string PI_TAB_STATUS_enum_23 {
            get {
                return ResourceManager.GetString("PI_TAB_STATUS_enum_23", resourceCulture);
            }
        }
        
        internal static string PI_TAB_STATUS_enum_24 {
            get {
                return ResourceManager.GetString("PI_TAB_STATUS_enum_24", resourceCulture);
            }
        }
        
        internal static string PI_TAB_STATUS_enum_25 {
            get {
                return ResourceManager.GetString("PI_TAB_STATUS_enum_25", resourceCulture);
            }
        }
        
        internal static string PI_TAB_STATUS_enum_26 {
            get {
                return ResourceManager.GetString("PI_TAB_STATUS_enum_26", resourceCulture);
            }
        }
        
        internal static string PI_TAB_STATUS_enum_27 {
            get {
                return ResourceManager.GetString("PI_TAB_STATUS_enum_27", resourceCulture);
            }
        }
        
        internal static string PI_TAB_STATUS_enum_3 {
            get {
                return ResourceManager.GetString("PI_TAB_STATUS_enum_3", resourceCulture);
            }
        }
        
        internal static string PI_TAB_STATUS_enum_4 {
            get {
                return ResourceManager.GetString("PI_TAB_STATUS_enum_4", resourceCulture);
            }
        }
        
        internal static string PI_TAB_STATUS_enum_5 {
            get {
                return ResourceManager.GetString("PI_TAB_STATUS_enum_5", resourceCulture);
            }
        }
        
        internal static string PI_TAB_STATUS_enum_6 {
            get {
                return ResourceManager.GetString("PI_TAB_STATUS_enum_6", resourceCulture);
            }
        }
        
        internal static string PI_TAB_STATUS_enum_7 {
            get {
                return ResourceManager.GetString("PI_TAB_STATUS_enum_7", resourceCulture);
            }
        }
        
        internal static string PI_TAB_STATUS_enum_8 {
            get {
                return ResourceManager.GetString("PI_TAB_STATUS_enum_8", resourceCulture);
            }
        }
        
        internal static string PI_TAB_STATUS_enum_9 {
            get {
                return ResourceManager.GetString("PI_TAB_STATUS_enum_9", resourceCulture);
            }
        }
        
        internal static string PI_TAB_STATUS_help {
            get {
                return ResourceManager.GetString("PI_TAB_STATUS_help", resourceCulture);
            }
        }
        
        internal static string PI_TAB_STATUS_label {
            get {
                return ResourceManager.GetString("PI_TAB_STATUS_label", resourceCulture);
            }
        }
        
        internal static string PI_TAB_STATUS_page_label {
            get {
                return ResourceManager.GetString("PI_TAB_STATUS_page_label", resourceCulture);
            }
        }
        
        internal static string PI_TAB_X_Y_VALUE_help {
            get {
                return ResourceManager.GetString("PI_TAB_X_Y_VALUE_help", resourceCulture);
            }
        }
        
        internal static string PI_TAB_X_Y_VALUE_label {
            get {
                return ResourceManager.GetString("PI_TAB_X_Y_VALUE_label", resourceCulture);
            }
        }
        
        internal static string PI_TAB_X_Y_VALUE_Lower_Value_help {
            get {
                return ResourceManager.GetString("PI_TAB_X_Y_VALUE_Lower_Value_help", resourceCulture);
            }
        }
        
        internal static string PI_TAB_X_Y_VALUE_Lower_Value_label {
            get {
                return ResourceManager.GetString("PI_TAB_X_Y_VALUE_Lower_Value_label", resourceCulture);
            }
        }
        
        internal static string PI_TAB_X_Y_VALUE_page_label {
            get {
                return ResourceManager.GetString("PI_TAB_X_Y_VALUE_page_label", resourceCulture);
            }
        }
        
        internal static string PI_TAB_X_Y_VALUE_Upper_Value_help {
            get {
                return ResourceManager.GetString("PI_TAB_X_Y_VALUE_Upper_Value_help", resourceCulture);
            }
        }
        
        internal static string PI_TAB_X_Y_VALUE_Upper_Value_label {
            get {
                return ResourceManager.GetString("PI_TAB_X_Y_VALUE_Upper_Value_label", resourceCulture);
            }
        }
        
        internal static string PI_TAG_DESC_help {
            get {
                return ResourceManager.GetString("PI_TAG_DESC_help", resourceCulture);
            }
        }
        
        internal static string PI_TAG_DESC_label {
            get {
                return ResourceManager.GetString("PI_TAG_DESC_label", resourceCulture);
            }
        }
        
        internal static string PI_TAG_DESC_page_label {
            get {
                return ResourceManager.GetString("PI_TAG_DESC_page_label", resourceCulture);
            }
        }
        
        internal static string PI_TARGET_MODE_help {
            get {
                return ResourceManager.GetString("PI_TARGET_MODE_help", resourceCulture);
            }
        }
        
        internal static string PI_TARGET_MODE_label {
            get {
                return ResourceManager.GetString("PI_TARGET_MODE_label", resourceCulture);
            }
        }
        
        internal static string PI_TARGET_MODE_page_label {
            get {
                return ResourceManager.GetString("PI_TARGET_MODE_page_label", resourceCulture);
            }
        }
        
        internal static string PI_TEMPERATURE_HI_LIMIT_page_label {
            get {
                return ResourceManager.GetString("PI_TEMPERATURE_HI_LIMIT_page_label", resourceCulture);
            }
        }
        
        internal static string PI_TEMPERATURE_label {
            get {
                return ResourceManager.GetString("PI_TEMPERATURE_label", resourceCulture);
            }
        }
        
        internal static string PI_TEMPERATURE_LO_LIMIT_page_label {
            get {
                return ResourceManager.GetString("PI_TEMPERATURE_LO_LIMIT_page_label", resourceCulture);
            }
        }
        
        internal static string PI_TEMPERATURE_page_label {
            get {
                return ResourceManager.GetString("PI_TEMPERATURE_page_label", resourceCulture);
            }
        }
        
        internal static string PI_TEMPERATURE_Status_Condensed_label {
            get {
                return ResourceManager.GetString("PI_TEMPERATURE_Status_Condensed_label", resourceCulture);
            }
        }
        
        internal static string PI_TEMPERATURE_UNIT_enum_1000_help {
            get {
                return ResourceManager.GetString("PI_TEMPERATURE_UNIT_enum_1000_help", resourceCulture);
            }
        }
        
        internal static string PI_TEMPERATURE_UNIT_enum_1001 {
            get {
                return ResourceManager.GetString("PI_TEMPERATURE_UNIT_enum_1001", resourceCulture);
            }
        }
        
        internal static string PI_TEMPERATURE_UNIT_enum_1001_help {
            get {
                return ResourceManager.GetString("PI_TEMPERATURE_UNIT_enum_1001_help", resourceCulture);
            }
        }
        
        internal static string PI_TEMPERATURE_UNIT_enum_1002 {
            get {
                return ResourceManager.GetString("PI_TEMPERATURE_UNIT_enum_1002", resourceCulture);
            }
        }
        
        internal static string PI_TEMPERATURE_UNIT_enum_1002_help {
            get {
                return ResourceManager.GetString("PI_TEMPERATURE_UNIT_enum_1002_help", resourceCulture);
            }
        }
        
        internal static string PI_TEMPERATURE_UNIT_enum_1003 {
            get {
                return ResourceManager.GetString("PI_TEMPERATURE_UNIT_enum_1003", resourceCulture);
            }
        }
        
        internal static string PI_TEMPERATURE_UNIT_enum_1003_help {
            get {
                return ResourceManager.GetString("PI_TEMPERATURE_UNIT_enum_1003_help", resourceCulture);
            }
        }
        
        internal static string PI_TEMPERATURE_UNIT_help {
            get {
                return ResourceManager.GetString("PI_TEMPERATURE_UNIT_help", resourceCulture);
            }
        }
        
        internal static string PI_TEMPERATURE_UNIT_label {
            get {
                return ResourceManager.GetString("PI_TEMPERATURE_UNIT_label", resourceCulture);
            }
        }
        
        internal static string PI_TEMPERATURE_UNIT_page_label {
            get {
                return ResourceManager.GetString("PI_TEMPERATURE_UNIT_page_label", resourceCulture);
            }
        }
        
        internal static string PI_TEMPERATURE_UNITS_page_label {
            get {
                return ResourceManager.GetString("PI_TEMPERATURE_UNITS_page_label", resourceCulture);
            }
        }
        
        internal static string PI_TEMPERATURE_Value_label {
            get {
                return ResourceManager.GetString("PI_TEMPERATURE_Value_label", resourceCulture);
            }
        }
        
        internal static string PI_THRESHOLD_page_label {
            get {
                return ResourceManager.GetString("PI_THRESHOLD_page_label", resourceCulture);
            }
        }
        
        internal static string PI_TORQUE_ACTUAL_page_label {
            get {
                return ResourceManager.GetString("PI_TORQUE_ACTUAL_page_label", resourceCulture);
            }
        }
        
        internal static string PI_TORQUE_LIM_CL_page_label {
            get {
                return ResourceManager.GetString("PI_TORQUE_LIM_CL_page_label", resourceCulture);
            }
        }
        
        internal static string PI_TORQUE_LIM_OP_page_label {
            get {
                return ResourceManager.GetString("PI_TORQUE_LIM_OP_page_label", resourceCulture);
            }
        }
        
        internal static string PI_TORQUE_UNIT_page_label {
            get {
                return ResourceManager.GetString("PI_TORQUE_UNIT_page_label", resourceCulture);
            }
        }
        
        internal static string PI_TOT_VALVE_TRAV_LIM_help {
            get {
                return ResourceManager.GetString("PI_TOT_VALVE_TRAV_LIM_help", resourceCulture);
            }
        }
        
        internal static string PI_TOT_VALVE_TRAV_LIM_label {
            get {
                return ResourceManager.GetString("PI_TOT_VALVE_TRAV_LIM_label", resourceCulture);
            }
        }
        
        internal static string PI_TOT_VALVE_TRAV_LIM_page_label {
            get {
                return ResourceManager.GetString("PI_TOT_VALVE_TRAV_LIM_page_label", resourceCulture);
            }
        }
        
        internal static string PI_TOTAL_page_label {
            get {
                return ResourceManager.GetString("PI_TOTAL_page_label", resourceCulture);
            }
        }
        
        internal static string PI_TOTAL_VALVE_TRAVEL_help {
            get {
                return ResourceManager.GetString("PI_TOTAL_VALVE_TRAVEL_help", resourceCulture);
            }
        }
        
        internal static string PI_TOTAL_VALVE_TRAVEL_label {
            get {
                return ResourceManager.GetString("PI_TOTAL_VALVE_TRAVEL_label", resourceCulture);
            }
        }
        
        internal static string PI_TOTAL_VALVE_TRAVEL_page_label {
            get {
                return ResourceManager.GetString("PI_TOTAL_VALVE_TRAVEL_page_label", resourceCulture);
            }
        }
        
        internal static string PI_TRACK_HOLD_page_label {
            get {
                return ResourceManager.GetString("PI_TRACK_HOLD_page_label", resourceCulture);
            }
        }
        
        internal static string PI_trans_Actuator_ACT_ROT_DIR_enum_0 {
            get {
                return ResourceManager.GetString("PI_trans_Actuator_ACT_ROT_DIR_enum_0", resourceCulture);
            }
        }
        
        internal static string PI_trans_Actuator_ACT_ROT_DIR_enum_1 {
            get {
                return ResourceManager.GetString("PI_trans_Actuator_ACT_ROT_DIR_enum_1", resourceCulture);
            }
        }
        
        internal static string PI_trans_Actuator_ACT_ROT_DIR_help {
            get {
                return ResourceManager.GetString("PI_trans_Actuator_ACT_ROT_DIR_help", resourceCulture);
            }
        }
        
        internal static string PI_trans_Actuator_ACT_ROT_DIR_label {
            get {
                return ResourceManager.GetString("PI_trans_Actuator_ACT_ROT_DIR_label", resourceCulture);
            }
        }
        
        internal static string PI_trans_Actuator_ACT_TRAV_TIME_help {
            get {
                return ResourceManager.GetString("PI_trans_Actuator_ACT_TRAV_TIME_help", resourceCulture);
            }
        }
        
        internal static string PI_trans_Actuator_ACT_TRAV_TIME_label {
            get {
                return ResourceManager.GetString("PI_trans_Actuator_ACT_TRAV_TIME_label", resourceCulture);
            }
        }
        
        internal static string PI_trans_Actuator_ANTI_PUMP_CL_help {
            get {
                return ResourceManager.GetString("PI_trans_Actuator_ANTI_PUMP_CL_help", resourceCulture);
            }
        }
        
        internal static string PI_trans_Actuator_ANTI_PUMP_CL_label {
            get {
                return ResourceManager.GetString("PI_trans_Actuator_ANTI_PUMP_CL_label", resourceCulture);
            }
        }
        
        internal static string PI_trans_Actuator_ANTI_PUMP_OP_help {
            get {
                return ResourceManager.GetString("PI_trans_Actuator_ANTI_PUMP_OP_help", resourceCulture);
            }
        }
        
        internal static string PI_trans_Actuator_ANTI_PUMP_OP_label {
            get {
                return ResourceManager.GetString("PI_trans_Actuator_ANTI_PUMP_OP_label", resourceCulture);
            }
        }
        
        internal static string PI_trans_Actuator_BLOCK_OBJECT_Class_enum_1 {
            get {
                return ResourceManager.GetString("PI_trans_Actuator_BLOCK_OBJECT_Class_enum_1", resourceCulture);
            }
        }
        
        internal static string PI_trans_Actuator_BREAK_STRENGTH_help {
            get {
                return ResourceManager.GetString("PI_trans_Actuator_BREAK_STRENGTH_help", resourceCulture);
            }
        }
        
        internal static string PI_trans_Actuator_BREAK_STRENGTH_label {
            get {
                return ResourceManager.GetString("PI_trans_Actuator_BREAK_STRENGTH_label", resourceCulture);
            }
        }
        
        internal static string PI_trans_Actuator_BYPASS_SETP_CL_help {
            get {
                return ResourceManager.GetString("PI_trans_Actuator_BYPASS_SETP_CL_help", resourceCulture);
            }
        }
        
        internal static string PI_trans_Actuator_BYPASS_SETP_CL_label {
            get {
                return ResourceManager.GetString("PI_trans_Actuator_BYPASS_SETP_CL_label", resourceCulture);
            }
        }
        
        internal static string PI_trans_Actuator_BYPASS_SETP_OP_help {
            get {
                return ResourceManager.GetString("PI_trans_Actuator_BYPASS_SETP_OP_help", resourceCulture);
            }
        }
        
        internal static string PI_trans_Actuator_BYPASS_SETP_OP_label {
            get {
                return ResourceManager.GetString("PI_trans_Actuator_BYPASS_SETP_OP_label", resourceCulture);
            }
        }
        
        internal static string PI_trans_Actuator_MAX_TORQUE_help {
            get {
                return ResourceManager.GetString("PI_trans_Actuator_MAX_TORQUE_help", resourceCulture);
            }
        }
        
        internal static string PI_trans_Actuator_MAX_TORQUE_label {
            get {
                return ResourceManager.GetString("PI_trans_Actuator_MAX_TORQUE_label", resourceCulture);
            }
        }
        
        internal static string PI_trans_Actuator_MOTOR_ON_TIME_constant_unit {
            get {
                return ResourceManager.GetString("PI_trans_Actuator_MOTOR_ON_TIME_constant_unit", resourceCulture);
            }
        }
        
        internal static string PI_trans_Actuator_MOTOR_ON_TIME_help {
            get {
                return ResourceManager.GetString("PI_trans_Actuator_MOTOR_ON_TIME_help", resourceCulture);
            }
        }
        
        internal static string PI_trans_Actuator_MOTOR_ON_TIME_label {
            get {
                return ResourceManager.GetString("PI_trans_Actuator_MOTOR_ON_TIME_label", resourceCulture);
            }
        }
        
        internal static string PI_trans_Actuator_NUM_LIMIT_CUT_OFF_help {
            get {
                return ResourceManager.GetString("PI_trans_Actuator_NUM_LIMIT_CUT_OFF_help", resourceCulture);
            }
        }
        
        internal static string PI_trans_Actuator_NUM_LIMIT_CUT_OFF_label {
            get {
                return ResourceManager.GetString("PI_trans_Actuator_NUM_LIMIT_CUT_OFF_label", resourceCulture);
            }
        }
        
        internal static string PI_trans_Actuator_NUM_MOT_ON_CYCL_help {
            get {
                return ResourceManager.GetString("PI_trans_Actuator_NUM_MOT_ON_CYCL_help", resourceCulture);
            }
        }
        
        internal static string PI_trans_Actuator_NUM_MOT_ON_CYCL_label {
            get {
                return ResourceManager.GetString("PI_trans_Actuator_NUM_MOT_ON_CYCL_label", resourceCulture);
            }
        }
        
        internal static string PI_trans_Actuator_NUM_MOT_ON_HOUR_help {
            get {
                return ResourceManager.GetString("PI_trans_Actuator_NUM_MOT_ON_HOUR_help", resourceCulture);
            }
        }
        
        internal static string PI_trans_Actuator_NUM_MOT_ON_HOUR_label {
            get {
                return ResourceManager.GetString("PI_trans_Actuator_NUM_MOT_ON_HOUR_label", resourceCulture);
            }
        }
        
        internal static string PI_trans_Actuator_NUM_TORQ_CUT_OFF_help {
            get {
                return ResourceManager.GetString("PI_trans_Actuator_NUM_TORQ_CUT_OFF_help", resourceCulture);
            }
        }
        
        internal static string PI_trans_Actuator_NUM_TORQ_CUT_OFF_label {
            get {
                return ResourceManager.GetString("PI_trans_Actuator_NUM_TORQ_CUT_OFF_label", resourceCulture);
            }
        }
        
        internal static string PI_trans_Actuator_SETP_CUTOFF_MODE_enum_0 {
            get {
                return ResourceManager.GetString("PI_trans_Actuator_SETP_CUTOFF_MODE_enum_0", resourceCulture);
            }
        }
        
        internal static string PI_trans_Actuator_SETP_CUTOFF_MODE_enum_1 {
            get {
                return ResourceManager.GetString("PI_trans_Actuator_SETP_CUTOFF_MODE_enum_1", resourceCulture);
            }
        }
        
        internal static string PI_trans_Actuator_SETP_CUTOFF_MODE_enum_2 {
            get {
                return ResourceManager.GetString("PI_trans_Actuator_SETP_CUTOFF_MODE_enum_2", resourceCulture);
            }
        }
        
        internal static string PI_trans_Actuator_SETP_CUTOFF_MODE_enum_3 {
            get {
                return ResourceManager.GetString("PI_trans_Actuator_SETP_CUTOFF_MODE_enum_3", resourceCulture);
            }
        }
        
        internal static string PI_trans_Actuator_SETP_CUTOFF_MODE_help {
            get {
                return ResourceManager.GetString("PI_trans_Actuator_SETP_CUTOFF_MODE_help", resourceCulture);
            }
        }
        
        internal static string PI_trans_Actuator_SETP_CUTOFF_MODE_label {
            get {
                return ResourceManager.GetString("PI_trans_Actuator_SETP_CUTOFF_MODE_label", resourceCulture);
            }
        }
        
        internal static string PI_trans_Actuator_TORQUE_ACTUAL_help {
            get {
                return ResourceManager.GetString("PI_trans_Actuator_TORQUE_ACTUAL_help", resourceCulture);
            }
        }
        
        internal static string PI_trans_Actuator_TORQUE_ACTUAL_label {
            get {
                return ResourceManager.GetString("PI_trans_Actuator_TORQUE_ACTUAL_label", resourceCulture);
            }
        }
        
        internal static string PI_trans_Actuator_TORQUE_ACTUAL_Status_Condensed_label {
            get {
                return ResourceManager.GetString("PI_trans_Actuator_TORQUE_ACTUAL_Status_Condensed_label", resourceCulture);
            }
        }
        
        internal static string PI_trans_Actuator_TORQUE_ACTUAL_Value_help {
            get {
                return ResourceManager.GetString("PI_trans_Actuator_TORQUE_ACTUAL_Value_help", resourceCulture);
            }
        }
        
        internal static string PI_trans_Actuator_TORQUE_ACTUAL_Value_label {
            get {
                return ResourceManager.GetString("PI_trans_Actuator_TORQUE_ACTUAL_Value_label", resourceCulture);
            }
        }
        
        internal static string PI_trans_Actuator_TORQUE_LIM_CL_help {
            get {
                return ResourceManager.GetString("PI_trans_Actuator_TORQUE_LIM_CL_help", resourceCulture);
            }
        }
        
        internal static string PI_trans_Actuator_TORQUE_LIM_CL_label {
            get {
                return ResourceManager.GetString("PI_trans_Actuator_TORQUE_LIM_CL_label", resourceCulture);
            }
        }
        
        internal static string PI_trans_Actuator_TORQUE_LIM_OP_help {
            get {
                return ResourceManager.GetString("PI_trans_Actuator_TORQUE_LIM_OP_help", resourceCulture);
            }
        }
        
        internal static string PI_trans_Actuator_TORQUE_LIM_OP_label {
            get {
                return ResourceManager.GetString("PI_trans_Actuator_TORQUE_LIM_OP_label", resourceCulture);
            }
        }
        
        internal static string PI_trans_Actuator_TORQUE_UNIT_help {
            get {
                return ResourceManager.GetString("PI_trans_Actuator_TORQUE_UNIT_help", resourceCulture);
            }
        }
        
        internal static string PI_trans_Actuator_TORQUE_UNIT_label {
            get {
                return ResourceManager.GetString("PI_trans_Actuator_TORQUE_UNIT_label", resourceCulture);
            }
        }
        
        internal static string PI_trans_Actuator_VIEW_1_label {
            get {
                return ResourceManager.GetString("PI_trans_Actuator_VIEW_1_label", resourceCulture);
            }
        }
        
        internal static string PI_trans_Actuator_VIEW_2_label {
            get {
                return ResourceManager.GetString("PI_trans_Actuator_VIEW_2_label", resourceCulture);
            }
        }
        
        internal static string PI_trans_Actuator_VIEW_3_label {
            get {
                return ResourceManager.GetString("PI_trans_Actuator_VIEW_3_label", resourceCulture);
            }
        }
        
        internal static string PI_trans_Actuator_VIEW_4_label {
            get {
                return ResourceManager.GetString("PI_trans_Actuator_VIEW_4_label", resourceCulture);
            }
        }
        
        internal static string PI_trans_Alarm_BLOCK_OBJECT_Class_enum_1 {
            get {
                return ResourceManager.GetString("PI_trans_Alarm_BLOCK_OBJECT_Class_enum_1", resourceCulture);
            }
        }
        
        internal static string PI_trans_Alarm_BM_1_help {
            get {
                return ResourceManager.GetString("PI_trans_Alarm_BM_1_help", resourceCulture);
            }
        }
        
        internal static string PI_trans_Alarm_BM_1_label {
            get {
                return ResourceManager.GetString("PI_trans_Alarm_BM_1_label", resourceCulture);
            }
        }
        
        internal static string PI_trans_Alarm_BM_1_Logbook_Entry_enum_0 {
            get {
                return ResourceManager.GetString("PI_trans_Alarm_BM_1_Logbook_Entry_enum_0", resourceCulture);
            }
        }
        
        internal static string PI_trans_Alarm_BM_1_Logbook_Entry_enum_1 {
            get {
                return ResourceManager.GetString("PI_trans_Alarm_BM_1_Logbook_Entry_enum_1", resourceCulture);
            }
        }
        
        internal static string PI_trans_Alarm_BM_1_Logbook_Entry_help {
            get {
                return ResourceManager.GetString("PI_trans_Alarm_BM_1_Logbook_Entry_help", resourceCulture);
            }
        }
        
        internal static string PI_trans_Alarm_BM_1_Logbook_Entry_label {
            get {
                return ResourceManager.GetString("PI_trans_Alarm_BM_1_Logbook_Entry_label", resourceCulture);
            }
        }
        
        internal static string PI_trans_Alarm_BM_1_Output_Reference_help {
            get {
                return ResourceManager.GetString("PI_trans_Alarm_BM_1_Output_Reference_help", resourceCulture);
            }
        }
        
        internal static string PI_trans_Alarm_BM_1_Output_Reference_label {
            get {
                return ResourceManager.GetString("PI_trans_Alarm_BM_1_Output_Reference_label", resourceCulture);
            }
        }
        
        internal static string PI_trans_Alarm_BM_1_Status_Class_enum_2 {
            get {
                return ResourceManager.GetString("PI_trans_Alarm_BM_1_Status_Class_enum_2", resourceCulture);
            }
        }
        
        internal static string PI_trans_Alarm_BM_1_Status_Class_enum_3 {
            get {
                return ResourceManager.GetString("PI_trans_Alarm_BM_1_Status_Class_enum_3", resourceCulture);
            }
        }
        
        internal static string PI_trans_Alarm_BM_1_Status_Class_enum_4 {
            get {
                return ResourceManager.GetString("PI_trans_Alarm_BM_1_Status_Class_enum_4", resourceCulture);
            }
        }
        
        internal static string PI_trans_Alarm_BM_1_Status_Class_help {
            get {
                return ResourceManager.GetString("PI_trans_Alarm_BM_1_Status_Class_help", resourceCulture);
            }
        }
        
        internal static string PI_trans_Alarm_BM_1_Supervision_enum_0 {
            get {
                return ResourceManager.GetString("PI_trans_Alarm_BM_1_Supervision_enum_0", resourceCulture);
            }
        }
        
        internal static string PI_trans_Alarm_BM_1_Supervision_enum_1 {
            get {
                return ResourceManager.GetString("PI_trans_Alarm_BM_1_Supervision_enum_1", resourceCulture);
            }
        }
        
        internal static string PI_trans_Alarm_BM_1_Supervision_enum_2 {
            get {
                return ResourceManager.GetString("PI_trans_Alarm_BM_1_Supervision_enum_2", resourceCulture);
            }
        }
        
        internal static string PI_trans_Alarm_BM_1_Supervision_help {
            get {
                return ResourceManager.GetString("PI_trans_Alarm_BM_1_Supervision_help", resourceCulture);
            }
        }
        
        internal static string PI_trans_Alarm_BM_1_Supervision_label {
            get {
                return ResourceManager.GetString("PI_trans_Alarm_BM_1_Supervision_label", resourceCulture);
            }
        }
        
        internal static string PI_trans_Alarm_BM_1_Text_help {
            get {
                return ResourceManager.GetString("PI_trans_Alarm_BM_1_Text_help", resourceCulture);
            }
        }
        
        internal static string PI_trans_Alarm_BM_1_Text_label {
            get {
                return ResourceManager.GetString("PI_trans_Alarm_BM_1_Text_label", resourceCulture);
            }
        }
        
        internal static string PI_trans_Alarm_NUMBER_OF_MESSAGES_help {
            get {
                return ResourceManager.GetString("PI_trans_Alarm_NUMBER_OF_MESSAGES_help", resourceCulture);
            }
        }
        
        internal static string PI_trans_Alarm_NUMBER_OF_MESSAGES_label {
            get {
                return ResourceManager.GetString("PI_trans_Alarm_NUMBER_OF_MESSAGES_label", resourceCulture);
            }
        }
        
        internal static string PI_trans_Alarm_VIEW_1_label {
            get {
                return ResourceManager.GetString("PI_trans_Alarm_VIEW_1_label", resourceCulture);
            }
        }
        
        internal static string PI_trans_Alarm_VIEW_2_label {
            get {
                return ResourceManager.GetString("PI_trans_Alarm_VIEW_2_label", resourceCulture);
            }
        }
        
        internal static string PI_trans_Alarm_VIEW_3_label {
            get {
                return ResourceManager.GetString("PI_trans_Alarm_VIEW_3_label", resourceCulture);
            }
        }
        
        internal static string PI_trans_analysis_ACTIVE_RANGE_enum_1 {
            get {
                return ResourceManager.GetString("PI_trans_analysis_ACTIVE_RANGE_enum_1", resourceCulture);
            }
        }
        
        internal static string PI_trans_analysis_ACTIVE_RANGE_enum_2 {
            get {
                return ResourceManager.GetString("PI_trans_analysis_ACTIVE_RANGE_enum_2", resourceCulture);
            }
        }
        
        internal static string PI_trans_analysis_ACTIVE_RANGE_enum_3 {
            get {
                return ResourceManager.GetString("PI_trans_analysis_ACTIVE_RANGE_enum_3", resourceCulture);
            }
        }
        
        internal static string PI_trans_analysis_ACTIVE_RANGE_enum_4 {
            get {
                return ResourceManager.GetString("PI_trans_analysis_ACTIVE_RANGE_enum_4", resourceCulture);
            }
        }
        
        internal static string PI_trans_analysis_ACTIVE_RANGE_enum_5 {
            get {
                return ResourceManager.GetString("PI_trans_analysis_ACTIVE_RANGE_enum_5", resourceCulture);
            }
        }
        
        internal static string PI_trans_analysis_ACTIVE_RANGE_enum_6 {
            get {
                return ResourceManager.GetString("PI_trans_analysis_ACTIVE_RANGE_enum_6", resourceCulture);
            }
        }
        
        internal static string PI_trans_analysis_ACTIVE_RANGE_enum_7 {
            get {
                return ResourceManager.GetString("PI_trans_analysis_ACTIVE_RANGE_enum_7", resourceCulture);
            }
        }
        
        internal static string PI_trans_analysis_ACTIVE_RANGE_enum_8 {
            get {
                return ResourceManager.GetString("PI_trans_analysis_ACTIVE_RANGE_enum_8", resourceCulture);
            }
        }
        
        internal static string PI_trans_analysis_ACTIVE_RANGE_enum_9 {
            get {
                return ResourceManager.GetString("PI_trans_analysis_ACTIVE_RANGE_enum_9", resourceCulture);
            }
        }
        
        internal static string PI_trans_analysis_ACTIVE_RANGE_help {
            get {
                return ResourceManager.GetString("PI_trans_analysis_ACTIVE_RANGE_help", resourceCulture);
            }
        }
        
        internal static string PI_trans_analysis_ACTIVE_RANGE_label {
            get {
                return ResourceManager.GetString("PI_trans_analysis_ACTIVE_RANGE_label", resourceCulture);
            }
        }
        
        internal static string PI_trans_analysis_AUTORANGE_ON_help {
            get {
                return ResourceManager.GetString("PI_trans_analysis_AUTORANGE_ON_help", resourceCulture);
            }
        }
        
        internal static string PI_trans_analysis_AUTORANGE_ON_label {
            get {
                return ResourceManager.GetString("PI_trans_analysis_AUTORANGE_ON_label", resourceCulture);
            }
        }
        
        internal static string PI_trans_analysis_BLOCK_OBJECT_Class_enum_1 {
            get {
                return ResourceManager.GetString("PI_trans_analysis_BLOCK_OBJECT_Class_enum_1", resourceCulture);
            }
        }
        
        internal static string PI_trans_analysis_COMPONENT_NAME_help {
            get {
                return ResourceManager.GetString("PI_trans_analysis_COMPONENT_NAME_help", resourceCulture);
            }
        }
        
        internal static string PI_trans_analysis_COMPONENT_NAME_label {
            get {
                return ResourceManager.GetString("PI_trans_analysis_COMPONENT_NAME_label", resourceCulture);
            }
        }
        
        internal static string PI_trans_analysis_NUMBER_OF_RANGES_help {
            get {
                return ResourceManager.GetString("PI_trans_analysis_NUMBER_OF_RANGES_help", resourceCulture);
            }
        }
        
        internal static string PI_trans_analysis_NUMBER_OF_RANGES_label {
            get {
                return ResourceManager.GetString("PI_trans_analysis_NUMBER_OF_RANGES_label", resourceCulture);
            }
        }
        
        internal static string PI_trans_analysis_PV_help {
            get {
                return ResourceManager.GetString("PI_trans_analysis_PV_help", resourceCulture);
            }
        }
        
        internal static string PI_trans_analysis_RANGE_1_Begin_of_Range_help {
            get {
                return ResourceManager.GetString("PI_trans_analysis_RANGE_1_Begin_of_Range_help", resourceCulture);
            }
        }
    }
}
