namespace Dalsavio.NCS_TT106P.Dtm.Resources
{
    internal partial class TextResources {
        
        internal static string PI_trans_FlowV_VORTEX_FREQ_label {
            get {
                return ResourceManager.GetString("PI_trans_FlowV_VORTEX_FREQ_label", resourceCulture);
            }
        }
        
        internal static string PI_trans_FlowV_VORTEX_FREQ_Status_Condensed_label {
            get {
                return ResourceManager.GetString("PI_trans_FlowV_VORTEX_FREQ_Status_Condensed_label", resourceCulture);
            }
        }
        
        internal static string PI_trans_FlowV_VORTEX_FREQ_Status_Limit_label {
            get {
                return ResourceManager.GetString("PI_trans_FlowV_VORTEX_FREQ_Status_Limit_label", resourceCulture);
            }
        }
        
        internal static string PI_trans_FlowV_VORTEX_FREQ_Value_help {
            get {
                return ResourceManager.GetString("PI_trans_FlowV_VORTEX_FREQ_Value_help", resourceCulture);
            }
        }
        
        internal static string PI_trans_FlowV_VORTEX_FREQ_Value_label {
            get {
                return ResourceManager.GetString("PI_trans_FlowV_VORTEX_FREQ_Value_label", resourceCulture);
            }
        }
        
        internal static string PI_trans_FlowVA_VIEW_1_label {
            get {
                return ResourceManager.GetString("PI_trans_FlowVA_VIEW_1_label", resourceCulture);
            }
        }
        
        internal static string PI_trans_FlowVA_VIEW_2_label {
            get {
                return ResourceManager.GetString("PI_trans_FlowVA_VIEW_2_label", resourceCulture);
            }
        }
        
        internal static string PI_trans_FlowVA_VIEW_3_label {
            get {
                return ResourceManager.GetString("PI_trans_FlowVA_VIEW_3_label", resourceCulture);
            }
        }
        
        internal static string PI_trans_Level_BLOCK_OBJECT_Class_enum_1 {
            get {
                return ResourceManager.GetString("PI_trans_Level_BLOCK_OBJECT_Class_enum_1", resourceCulture);
            }
        }
        
        internal static string PI_trans_Level_BLOCK_OBJECT_Class_enum_2 {
            get {
                return ResourceManager.GetString("PI_trans_Level_BLOCK_OBJECT_Class_enum_2", resourceCulture);
            }
        }
        
        internal static string PI_trans_Level_BLOCK_OBJECT_Class_enum_3 {
            get {
                return ResourceManager.GetString("PI_trans_Level_BLOCK_OBJECT_Class_enum_3", resourceCulture);
            }
        }
        
        internal static string PI_trans_Level_BLOCK_OBJECT_Class_enum_4 {
            get {
                return ResourceManager.GetString("PI_trans_Level_BLOCK_OBJECT_Class_enum_4", resourceCulture);
            }
        }
        
        internal static string PI_trans_Level_CAL_TYPE_enum_0 {
            get {
                return ResourceManager.GetString("PI_trans_Level_CAL_TYPE_enum_0", resourceCulture);
            }
        }
        
        internal static string PI_trans_Level_CAL_TYPE_enum_0_help {
            get {
                return ResourceManager.GetString("PI_trans_Level_CAL_TYPE_enum_0_help", resourceCulture);
            }
        }
        
        internal static string PI_trans_Level_CAL_TYPE_enum_1 {
            get {
                return ResourceManager.GetString("PI_trans_Level_CAL_TYPE_enum_1", resourceCulture);
            }
        }
        
        internal static string PI_trans_Level_CAL_TYPE_enum_1_help {
            get {
                return ResourceManager.GetString("PI_trans_Level_CAL_TYPE_enum_1_help", resourceCulture);
            }
        }
        
        internal static string PI_trans_Level_CAL_TYPE_help {
            get {
                return ResourceManager.GetString("PI_trans_Level_CAL_TYPE_help", resourceCulture);
            }
        }
        
        internal static string PI_trans_Level_CAL_TYPE_label {
            get {
                return ResourceManager.GetString("PI_trans_Level_CAL_TYPE_label", resourceCulture);
            }
        }
        
        internal static string PI_trans_Level_LEVEL_help {
            get {
                return ResourceManager.GetString("PI_trans_Level_LEVEL_help", resourceCulture);
            }
        }
        
        internal static string PI_trans_Level_LEVEL_HI_help {
            get {
                return ResourceManager.GetString("PI_trans_Level_LEVEL_HI_help", resourceCulture);
            }
        }
        
        internal static string PI_trans_Level_LEVEL_HI_label {
            get {
                return ResourceManager.GetString("PI_trans_Level_LEVEL_HI_label", resourceCulture);
            }
        }
        
        internal static string PI_trans_Level_LEVEL_label {
            get {
                return ResourceManager.GetString("PI_trans_Level_LEVEL_label", resourceCulture);
            }
        }
        
        internal static string PI_trans_Level_LEVEL_LO_help {
            get {
                return ResourceManager.GetString("PI_trans_Level_LEVEL_LO_help", resourceCulture);
            }
        }
        
        internal static string PI_trans_Level_LEVEL_LO_label {
            get {
                return ResourceManager.GetString("PI_trans_Level_LEVEL_LO_label", resourceCulture);
            }
        }
        
        internal static string PI_trans_Level_LEVEL_OFFSET_help {
            get {
                return ResourceManager.GetString("PI_trans_Level_LEVEL_OFFSET_help", resourceCulture);
            }
        }
        
        internal static string PI_trans_Level_LEVEL_OFFSET_label {
            get {
                return ResourceManager.GetString("PI_trans_Level_LEVEL_OFFSET_label", resourceCulture);
            }
        }
        
        internal static string PI_trans_Level_LIN_DIAMETER_help {
            get {
                return ResourceManager.GetString("PI_trans_Level_LIN_DIAMETER_help", resourceCulture);
            }
        }
        
        internal static string PI_trans_Level_LIN_DIAMETER_label {
            get {
                return ResourceManager.GetString("PI_trans_Level_LIN_DIAMETER_label", resourceCulture);
            }
        }
        
        internal static string PI_trans_Level_LIN_VOLUME_help {
            get {
                return ResourceManager.GetString("PI_trans_Level_LIN_VOLUME_help", resourceCulture);
            }
        }
        
        internal static string PI_trans_Level_LIN_VOLUME_label {
            get {
                return ResourceManager.GetString("PI_trans_Level_LIN_VOLUME_label", resourceCulture);
            }
        }
        
        internal static string PI_trans_Level_MAX_SENSOR_VALUE_label {
            get {
                return ResourceManager.GetString("PI_trans_Level_MAX_SENSOR_VALUE_label", resourceCulture);
            }
        }
        
        internal static string PI_trans_Level_MAX_TEMPERATURE_help {
            get {
                return ResourceManager.GetString("PI_trans_Level_MAX_TEMPERATURE_help", resourceCulture);
            }
        }
        
        internal static string PI_trans_Level_MAX_TEMPERATURE_label {
            get {
                return ResourceManager.GetString("PI_trans_Level_MAX_TEMPERATURE_label", resourceCulture);
            }
        }
        
        internal static string PI_trans_Level_MIN_SENSOR_VALUE_label {
            get {
                return ResourceManager.GetString("PI_trans_Level_MIN_SENSOR_VALUE_label", resourceCulture);
            }
        }
        
        internal static string PI_trans_Level_MIN_TEMPERATURE_help {
            get {
                return ResourceManager.GetString("PI_trans_Level_MIN_TEMPERATURE_help", resourceCulture);
            }
        }
        
        internal static string PI_trans_Level_MIN_TEMPERATURE_label {
            get {
                return ResourceManager.GetString("PI_trans_Level_MIN_TEMPERATURE_label", resourceCulture);
            }
        }
        
        internal static string PI_trans_Level_PRIMARY_VALUE_help {
            get {
                return ResourceManager.GetString("PI_trans_Level_PRIMARY_VALUE_help", resourceCulture);
            }
        }
        
        internal static string PI_trans_Level_PRIMARY_VALUE_UNIT_help {
            get {
                return ResourceManager.GetString("PI_trans_Level_PRIMARY_VALUE_UNIT_help", resourceCulture);
            }
        }
        
        internal static string PI_trans_Level_PRIMARY_VALUE_Value_help {
            get {
                return ResourceManager.GetString("PI_trans_Level_PRIMARY_VALUE_Value_help", resourceCulture);
            }
        }
        
        internal static string PI_trans_Level_SECONDARY_VALUE_1_help {
            get {
                return ResourceManager.GetString("PI_trans_Level_SECONDARY_VALUE_1_help", resourceCulture);
            }
        }
        
        internal static string PI_trans_Level_SECONDARY_VALUE_1_UNIT_help {
            get {
                return ResourceManager.GetString("PI_trans_Level_SECONDARY_VALUE_1_UNIT_help", resourceCulture);
            }
        }
        
        internal static string PI_trans_Level_SECONDARY_VALUE_2_help {
            get {
                return ResourceManager.GetString("PI_trans_Level_SECONDARY_VALUE_2_help", resourceCulture);
            }
        }
        
        internal static string PI_trans_Level_SECONDARY_VALUE_2_UNIT_help {
            get {
                return ResourceManager.GetString("PI_trans_Level_SECONDARY_VALUE_2_UNIT_help", resourceCulture);
            }
        }
        
        internal static string PI_trans_Level_SENSOR_OFFSET_help {
            get {
                return ResourceManager.GetString("PI_trans_Level_SENSOR_OFFSET_help", resourceCulture);
            }
        }
        
        internal static string PI_trans_Level_SENSOR_OFFSET_label {
            get {
                return ResourceManager.GetString("PI_trans_Level_SENSOR_OFFSET_label", resourceCulture);
            }
        }
        
        internal static string PI_trans_Level_SENSOR_UNIT_help {
            get {
                return ResourceManager.GetString("PI_trans_Level_SENSOR_UNIT_help", resourceCulture);
            }
        }
        
        internal static string PI_trans_Level_SENSOR_UNIT_label {
            get {
                return ResourceManager.GetString("PI_trans_Level_SENSOR_UNIT_label", resourceCulture);
            }
        }
        
        internal static string PI_trans_Level_SENSOR_VALUE_help {
            get {
                return ResourceManager.GetString("PI_trans_Level_SENSOR_VALUE_help", resourceCulture);
            }
        }
        
        internal static string PI_trans_Level_SENSOR_VALUE_label {
            get {
                return ResourceManager.GetString("PI_trans_Level_SENSOR_VALUE_label", resourceCulture);
            }
        }
        
        internal static string PI_trans_Level_TEMPERATURE_help {
            get {
                return ResourceManager.GetString("PI_trans_Level_TEMPERATURE_help", resourceCulture);
            }
        }
        
        internal static string PI_trans_Level_TEMPERATURE_label {
            get {
                return ResourceManager.GetString("PI_trans_Level_TEMPERATURE_label", resourceCulture);
            }
        }
        
        internal static string PI_trans_Level_VIEW_1_label {
            get {
                return ResourceManager.GetString("PI_trans_Level_VIEW_1_label", resourceCulture);
            }
        }
        
        internal static string PI_trans_Level_VIEW_2_label {
            get {
                return ResourceManager.GetString("PI_trans_Level_VIEW_2_label", resourceCulture);
            }
        }
        
        internal static string PI_trans_Level_VIEW_3_label {
            get {
                return ResourceManager.GetString("PI_trans_Level_VIEW_3_label", resourceCulture);
            }
        }
        
        internal static string PI_trans_Limit_CHANNEL_help {
            get {
                return ResourceManager.GetString("PI_trans_Limit_CHANNEL_help", resourceCulture);
            }
        }
        
        internal static string PI_trans_Limit_CONFIRMATION_enum_0x42 {
            get {
                return ResourceManager.GetString("PI_trans_Limit_CONFIRMATION_enum_0x42", resourceCulture);
            }
        }
        
        internal static string PI_trans_Limit_CONFIRMATION_help {
            get {
                return ResourceManager.GetString("PI_trans_Limit_CONFIRMATION_help", resourceCulture);
            }
        }
        
        internal static string PI_trans_Limit_CONFIRMATION_label {
            get {
                return ResourceManager.GetString("PI_trans_Limit_CONFIRMATION_label", resourceCulture);
            }
        }
        
        internal static string PI_trans_Limit_DIRECTION_enum_0 {
            get {
                return ResourceManager.GetString("PI_trans_Limit_DIRECTION_enum_0", resourceCulture);
            }
        }
        
        internal static string PI_trans_Limit_DIRECTION_enum_1 {
            get {
                return ResourceManager.GetString("PI_trans_Limit_DIRECTION_enum_1", resourceCulture);
            }
        }
        
        internal static string PI_trans_Limit_DIRECTION_help {
            get {
                return ResourceManager.GetString("PI_trans_Limit_DIRECTION_help", resourceCulture);
            }
        }
        
        internal static string PI_trans_Limit_DIRECTION_label {
            get {
                return ResourceManager.GetString("PI_trans_Limit_DIRECTION_label", resourceCulture);
            }
        }
        
        internal static string PI_trans_Limit_HYSTERESIS_help {
            get {
                return ResourceManager.GetString("PI_trans_Limit_HYSTERESIS_help", resourceCulture);
            }
        }
        
        internal static string PI_trans_Limit_HYSTERESIS_label {
            get {
                return ResourceManager.GetString("PI_trans_Limit_HYSTERESIS_label", resourceCulture);
            }
        }
        
        internal static string PI_trans_Limit_LIMIT_STATUS_help {
            get {
                return ResourceManager.GetString("PI_trans_Limit_LIMIT_STATUS_help", resourceCulture);
            }
        }
        
        internal static string PI_trans_Limit_LIMIT_STATUS_label {
            get {
                return ResourceManager.GetString("PI_trans_Limit_LIMIT_STATUS_label", resourceCulture);
            }
        }
        
        internal static string PI_trans_Limit_LIMIT_STATUS_Status_Condensed_label {
            get {
                return ResourceManager.GetString("PI_trans_Limit_LIMIT_STATUS_Status_Condensed_label", resourceCulture);
            }
        }
        
        internal static string PI_trans_Limit_LIMIT_STATUS_Value_enum_0 {
            get {
                return ResourceManager.GetString("PI_trans_Limit_LIMIT_STATUS_Value_enum_0", resourceCulture);
            }
        }
        
        internal static string PI_trans_Limit_LIMIT_STATUS_Value_enum_1 {
            get {
                return ResourceManager.GetString("PI_trans_Limit_LIMIT_STATUS_Value_enum_1", resourceCulture);
            }
        }
        
        internal static string PI_trans_Limit_LIMIT_STATUS_Value_help {
            get {
                return ResourceManager.GetString("PI_trans_Limit_LIMIT_STATUS_Value_help", resourceCulture);
            }
        }
        
        internal static string PI_trans_Limit_LIMIT_STATUS_Value_label {
            get {
                return ResourceManager.GetString("PI_trans_Limit_LIMIT_STATUS_Value_label", resourceCulture);
            }
        }
        
        internal static string PI_trans_Limit_OFF_DELAY_help {
            get {
                return ResourceManager.GetString("PI_trans_Limit_OFF_DELAY_help", resourceCulture);
            }
        }
        
        internal static string PI_trans_Limit_OFF_DELAY_label {
            get {
                return ResourceManager.GetString("PI_trans_Limit_OFF_DELAY_label", resourceCulture);
            }
        }
        
        internal static string PI_trans_Limit_ON_DELAY_help {
            get {
                return ResourceManager.GetString("PI_trans_Limit_ON_DELAY_help", resourceCulture);
            }
        }
        
        internal static string PI_trans_Limit_ON_DELAY_label {
            get {
                return ResourceManager.GetString("PI_trans_Limit_ON_DELAY_label", resourceCulture);
            }
        }
        
        internal static string PI_trans_Limit_RESET_enum_0 {
            get {
                return ResourceManager.GetString("PI_trans_Limit_RESET_enum_0", resourceCulture);
            }
        }
        
        internal static string PI_trans_Limit_RESET_enum_1 {
            get {
                return ResourceManager.GetString("PI_trans_Limit_RESET_enum_1", resourceCulture);
            }
        }
        
        internal static string PI_trans_Limit_RESET_help {
            get {
                return ResourceManager.GetString("PI_trans_Limit_RESET_help", resourceCulture);
            }
        }
        
        internal static string PI_trans_Limit_RESET_label {
            get {
                return ResourceManager.GetString("PI_trans_Limit_RESET_label", resourceCulture);
            }
        }
        
        internal static string PI_trans_Limit_THRESHOLD_help {
            get {
                return ResourceManager.GetString("PI_trans_Limit_THRESHOLD_help", resourceCulture);
            }
        }
        
        internal static string PI_trans_Limit_THRESHOLD_label {
            get {
                return ResourceManager.GetString("PI_trans_Limit_THRESHOLD_label", resourceCulture);
            }
        }
        
        internal static string PI_trans_Limit_VIEW_1_label {
            get {
                return ResourceManager.GetString("PI_trans_Limit_VIEW_1_label", resourceCulture);
            }
        }
        
        internal static string PI_trans_Limit_VIEW_2_label {
            get {
                return ResourceManager.GetString("PI_trans_Limit_VIEW_2_label", resourceCulture);
            }
        }
        
        internal static string PI_trans_Limit_VIEW_3_label {
            get {
                return ResourceManager.GetString("PI_trans_Limit_VIEW_3_label", resourceCulture);
            }
        }
        
        internal static string PI_trans_PneumaticActuator_BLOCK_OBJECT_Class_enum_2 {
            get {
                return ResourceManager.GetString("PI_trans_PneumaticActuator_BLOCK_OBJECT_Class_enum_2", resourceCulture);
            }
        }
        
        internal static string PI_trans_PneumaticActuator_VIEW_1_label {
            get {
                return ResourceManager.GetString("PI_trans_PneumaticActuator_VIEW_1_label", resourceCulture);
            }
        }
        
        internal static string PI_trans_PneumaticActuator_VIEW_2_label {
            get {
                return ResourceManager.GetString("PI_trans_PneumaticActuator_VIEW_2_label", resourceCulture);
            }
        }
        
        internal static string PI_trans_PneumaticActuator_VIEW_3_label {
            get {
                return ResourceManager.GetString("PI_trans_PneumaticActuator_VIEW_3_label", resourceCulture);
            }
        }
        
        internal static string PI_trans_PneumaticActuator_VIEW_4_label {
            get {
                return ResourceManager.GetString("PI_trans_PneumaticActuator_VIEW_4_label", resourceCulture);
            }
        }
        
        internal static string PI_trans_Press_BLOCK_OBJECT_Class_enum_1 {
            get {
                return ResourceManager.GetString("PI_trans_Press_BLOCK_OBJECT_Class_enum_1", resourceCulture);
            }
        }
        
        internal static string PI_trans_Press_BLOCK_OBJECT_Class_enum_2 {
            get {
                return ResourceManager.GetString("PI_trans_Press_BLOCK_OBJECT_Class_enum_2", resourceCulture);
            }
        }
        
        internal static string PI_trans_Press_BLOCK_OBJECT_Class_enum_3 {
            get {
                return ResourceManager.GetString("PI_trans_Press_BLOCK_OBJECT_Class_enum_3", resourceCulture);
            }
        }
        
        internal static string PI_trans_Press_BLOCK_OBJECT_Class_enum_4 {
            get {
                return ResourceManager.GetString("PI_trans_Press_BLOCK_OBJECT_Class_enum_4", resourceCulture);
            }
        }
        
        internal static string PI_trans_Press_BLOCK_OBJECT_Class_enum_5 {
            get {
                return ResourceManager.GetString("PI_trans_Press_BLOCK_OBJECT_Class_enum_5", resourceCulture);
            }
        }
        
        internal static string PI_trans_Press_BLOCK_OBJECT_Class_enum_6 {
            get {
                return ResourceManager.GetString("PI_trans_Press_BLOCK_OBJECT_Class_enum_6", resourceCulture);
            }
        }
        
        internal static string PI_trans_Press_BLOCK_OBJECT_Class_enum_7 {
            get {
                return ResourceManager.GetString("PI_trans_Press_BLOCK_OBJECT_Class_enum_7", resourceCulture);
            }
        }
        
        internal static string PI_trans_Press_CAL_MIN_SPAN_help {
            get {
                return ResourceManager.GetString("PI_trans_Press_CAL_MIN_SPAN_help", resourceCulture);
            }
        }
        
        internal static string PI_trans_Press_CAL_MIN_SPAN_label {
            get {
                return ResourceManager.GetString("PI_trans_Press_CAL_MIN_SPAN_label", resourceCulture);
            }
        }
        
        internal static string PI_trans_Press_CAL_POINT_HI_help {
            get {
                return ResourceManager.GetString("PI_trans_Press_CAL_POINT_HI_help", resourceCulture);
            }
        }
        
        internal static string PI_trans_Press_FLOW_LIN_SQRT_POINT_help {
            get {
                return ResourceManager.GetString("PI_trans_Press_FLOW_LIN_SQRT_POINT_help", resourceCulture);
            }
        }
        
        internal static string PI_trans_Press_FLOW_LIN_SQRT_POINT_label {
            get {
                return ResourceManager.GetString("PI_trans_Press_FLOW_LIN_SQRT_POINT_label", resourceCulture);
            }
        }
        
        internal static string PI_trans_Press_LOW_FLOW_CUT_OFF_help {
            get {
                return ResourceManager.GetString("PI_trans_Press_LOW_FLOW_CUT_OFF_help", resourceCulture);
            }
        }
        
        internal static string PI_trans_Press_LOW_FLOW_CUT_OFF_label {
            get {
                return ResourceManager.GetString("PI_trans_Press_LOW_FLOW_CUT_OFF_label", resourceCulture);
            }
        }
        
        internal static string PI_trans_Press_MAX_SENSOR_VALUE_help {
            get {
                return ResourceManager.GetString("PI_trans_Press_MAX_SENSOR_VALUE_help", resourceCulture);
            }
        }
        
        internal static string PI_trans_Press_MAX_SENSOR_VALUE_label {
            get {
                return ResourceManager.GetString("PI_trans_Press_MAX_SENSOR_VALUE_label", resourceCulture);
            }
        }
        
        internal static string PI_trans_Press_MAX_TEMPERATURE_help {
            get {
                return ResourceManager.GetString("PI_trans_Press_MAX_TEMPERATURE_help", resourceCulture);
            }
        }
        
        internal static string PI_trans_Press_MAX_TEMPERATURE_label {
            get {
                return ResourceManager.GetString("PI_trans_Press_MAX_TEMPERATURE_label", resourceCulture);
            }
        }
        
        internal static string PI_trans_Press_MIN_SENSOR_VALUE_help {
            get {
                return ResourceManager.GetString("PI_trans_Press_MIN_SENSOR_VALUE_help", resourceCulture);
            }
        }
        
        internal static string PI_trans_Press_MIN_SENSOR_VALUE_label {
            get {
                return ResourceManager.GetString("PI_trans_Press_MIN_SENSOR_VALUE_label", resourceCulture);
            }
        }
        
        internal static string PI_trans_Press_MIN_TEMPERATURE_help {
            get {
                return ResourceManager.GetString("PI_trans_Press_MIN_TEMPERATURE_help", resourceCulture);
            }
        }
        
        internal static string PI_trans_Press_MIN_TEMPERATURE_label {
            get {
                return ResourceManager.GetString("PI_trans_Press_MIN_TEMPERATURE_label", resourceCulture);
            }
        }
        
        internal static string PI_trans_Press_PRIMARY_VALUE_help {
            get {
                return ResourceManager.GetString("PI_trans_Press_PRIMARY_VALUE_help", resourceCulture);
            }
        }
        
        internal static string PI_trans_Press_PRIMARY_VALUE_TYPE_enum_1 {
            get {
                return ResourceManager.GetString("PI_trans_Press_PRIMARY_VALUE_TYPE_enum_1", resourceCulture);
            }
        }
        
        internal static string PI_trans_Press_PRIMARY_VALUE_TYPE_enum_3 {
            get {
                return ResourceManager.GetString("PI_trans_Press_PRIMARY_VALUE_TYPE_enum_3", resourceCulture);
            }
        }
        
        internal static string PI_trans_Press_PRIMARY_VALUE_TYPE_help {
            get {
                return ResourceManager.GetString("PI_trans_Press_PRIMARY_VALUE_TYPE_help", resourceCulture);
            }
        }
        
        internal static string PI_trans_Press_PRIMARY_VALUE_TYPE_label {
            get {
                return ResourceManager.GetString("PI_trans_Press_PRIMARY_VALUE_TYPE_label", resourceCulture);
            }
        }
        
        internal static string PI_trans_Press_PRIMARY_VALUE_UNIT_help {
            get {
                return ResourceManager.GetString("PI_trans_Press_PRIMARY_VALUE_UNIT_help", resourceCulture);
            }
        }
        
        internal static string PI_trans_Press_PROCESS_CONNECTION_MATERIAL_help {
            get {
                return ResourceManager.GetString("PI_trans_Press_PROCESS_CONNECTION_MATERIAL_help", resourceCulture);
            }
        }
        
        internal static string PI_trans_Press_PROCESS_CONNECTION_MATERIAL_label {
            get {
                return ResourceManager.GetString("PI_trans_Press_PROCESS_CONNECTION_MATERIAL_label", resourceCulture);
            }
        }
        
        internal static string PI_trans_Press_PROCESS_CONNECTION_TYPE_help {
            get {
                return ResourceManager.GetString("PI_trans_Press_PROCESS_CONNECTION_TYPE_help", resourceCulture);
            }
        }
        
        internal static string PI_trans_Press_PROCESS_CONNECTION_TYPE_label {
            get {
                return ResourceManager.GetString("PI_trans_Press_PROCESS_CONNECTION_TYPE_label", resourceCulture);
            }
        }
        
        internal static string PI_trans_Press_SCALE_IN_help {
            get {
                return ResourceManager.GetString("PI_trans_Press_SCALE_IN_help", resourceCulture);
            }
        }
        
        internal static string PI_trans_Press_SCALE_IN_label {
            get {
                return ResourceManager.GetString("PI_trans_Press_SCALE_IN_label", resourceCulture);
            }
        }
        
        internal static string PI_trans_Press_SCALE_IN_Lower_Value_label {
            get {
                return ResourceManager.GetString("PI_trans_Press_SCALE_IN_Lower_Value_label", resourceCulture);
            }
        }
        
        internal static string PI_trans_Press_SCALE_IN_Upper_Value_label {
            get {
                return ResourceManager.GetString("PI_trans_Press_SCALE_IN_Upper_Value_label", resourceCulture);
            }
        }
        
        internal static string PI_trans_Press_SCALE_OUT_help {
            get {
                return ResourceManager.GetString("PI_trans_Press_SCALE_OUT_help", resourceCulture);
            }
        }
        
        internal static string PI_trans_Press_SCALE_OUT_label {
            get {
                return ResourceManager.GetString("PI_trans_Press_SCALE_OUT_label", resourceCulture);
            }
        }
        
        internal static string PI_trans_Press_SCALE_OUT_Lower_Value_label {
            get {
                return ResourceManager.GetString("PI_trans_Press_SCALE_OUT_Lower_Value_label", resourceCulture);
            }
        }
        
        internal static string PI_trans_Press_SCALE_OUT_Upper_Value_label {
            get {
                return ResourceManager.GetString("PI_trans_Press_SCALE_OUT_Upper_Value_label", resourceCulture);
            }
        }
        
        internal static string PI_trans_Press_SECONDARY_VALUE_1_help {
            get {
                return ResourceManager.GetString("PI_trans_Press_SECONDARY_VALUE_1_help", resourceCulture);
            }
        }
        
        internal static string PI_trans_Press_SECONDARY_VALUE_1_UNIT_help {
            get {
                return ResourceManager.GetString("PI_trans_Press_SECONDARY_VALUE_1_UNIT_help", resourceCulture);
            }
        }
        
        internal static string PI_trans_Press_SECONDARY_VALUE_2_help {
            get {
                return ResourceManager.GetString("PI_trans_Press_SECONDARY_VALUE_2_help", resourceCulture);
            }
        }
        
        internal static string PI_trans_Press_SECONDARY_VALUE_2_UNIT_help {
            get {
                return ResourceManager.GetString("PI_trans_Press_SECONDARY_VALUE_2_UNIT_help", resourceCulture);
            }
        }
        
        internal static string PI_trans_Press_SENSOR_DIAPHRAGM_MATERIAL_help {
            get {
                return ResourceManager.GetString("PI_trans_Press_SENSOR_DIAPHRAGM_MATERIAL_help", resourceCulture);
            }
        }
        
        internal static string PI_trans_Press_SENSOR_DIAPHRAGM_MATERIAL_label {
            get {
                return ResourceManager.GetString("PI_trans_Press_SENSOR_DIAPHRAGM_MATERIAL_label", resourceCulture);
            }
        }
        
        internal static string PI_trans_Press_SENSOR_FILL_FLUID_help {
            get {
                return ResourceManager.GetString("PI_trans_Press_SENSOR_FILL_FLUID_help", resourceCulture);
            }
        }
        
        internal static string PI_trans_Press_SENSOR_FILL_FLUID_label {
            get {
                return ResourceManager.GetString("PI_trans_Press_SENSOR_FILL_FLUID_label", resourceCulture);
            }
        }
        
        internal static string PI_trans_Press_SENSOR_MAX_STATIC_PRESSURE_help {
            get {
                return ResourceManager.GetString("PI_trans_Press_SENSOR_MAX_STATIC_PRESSURE_help", resourceCulture);
            }
        }
        
        internal static string PI_trans_Press_SENSOR_MAX_STATIC_PRESSURE_label {
            get {
                return ResourceManager.GetString("PI_trans_Press_SENSOR_MAX_STATIC_PRESSURE_label", resourceCulture);
            }
        }
        
        internal static string PI_trans_Press_SENSOR_O_RING_MATERIAL_help {
            get {
                return ResourceManager.GetString("PI_trans_Press_SENSOR_O_RING_MATERIAL_help", resourceCulture);
            }
        }
        
        internal static string PI_trans_Press_SENSOR_O_RING_MATERIAL_label {
            get {
                return ResourceManager.GetString("PI_trans_Press_SENSOR_O_RING_MATERIAL_label", resourceCulture);
            }
        }
        
        internal static string PI_trans_Press_SENSOR_TYPE_enum_65534 {
            get {
                return ResourceManager.GetString("PI_trans_Press_SENSOR_TYPE_enum_65534", resourceCulture);
            }
        }
        
        internal static string PI_trans_Press_SENSOR_TYPE_enum_65535 {
            get {
                return ResourceManager.GetString("PI_trans_Press_SENSOR_TYPE_enum_65535", resourceCulture);
            }
        }
        
        internal static string PI_trans_Press_SENSOR_TYPE_help {
            get {
                return ResourceManager.GetString("PI_trans_Press_SENSOR_TYPE_help", resourceCulture);
            }
        }
        
        internal static string PI_trans_Press_SENSOR_TYPE_label {
            get {
                return ResourceManager.GetString("PI_trans_Press_SENSOR_TYPE_label", resourceCulture);
            }
        }
        
        internal static string PI_trans_Press_SENSOR_UNIT_help {
            get {
                return ResourceManager.GetString("PI_trans_Press_SENSOR_UNIT_help", resourceCulture);
            }
        }
        
        internal static string PI_trans_Press_SENSOR_UNIT_label {
            get {
                return ResourceManager.GetString("PI_trans_Press_SENSOR_UNIT_label", resourceCulture);
            }
        }
        
        internal static string PI_trans_Press_SENSOR_VALUE_help {
            get {
                return ResourceManager.GetString("PI_trans_Press_SENSOR_VALUE_help", resourceCulture);
            }
        }
        
        internal static string PI_trans_Press_SENSOR_VALUE_label {
            get {
                return ResourceManager.GetString("PI_trans_Press_SENSOR_VALUE_label", resourceCulture);
            }
        }
        
        internal static string PI_trans_Press_TEMPERATURE_help {
            get {
                return ResourceManager.GetString("PI_trans_Press_TEMPERATURE_help", resourceCulture);
            }
        }
        
        internal static string PI_trans_Press_TRIMMED_VALUE_help {
            get {
                return ResourceManager.GetString("PI_trans_Press_TRIMMED_VALUE_help", resourceCulture);
            }
        }
        
        internal static string PI_trans_Press_TRIMMED_VALUE_label {
            get {
                return ResourceManager.GetString("PI_trans_Press_TRIMMED_VALUE_label", resourceCulture);
            }
        }
    }
}
