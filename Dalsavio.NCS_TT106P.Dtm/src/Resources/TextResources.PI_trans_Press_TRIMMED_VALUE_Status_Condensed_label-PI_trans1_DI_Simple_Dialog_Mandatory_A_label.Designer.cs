namespace Dalsavio.NCS_TT106P.Dtm.Resources {
    internal partial class TextResources {
        
        internal static string PI_trans_Press_TRIMMED_VALUE_Status_Condensed_label {
            get {
                return ResourceManager.GetString("PI_trans_Press_TRIMMED_VALUE_Status_Condensed_label", resourceCulture);
            }
        }
        
        internal static string PI_trans_Press_TRIMMED_VALUE_Value_label {
            get {
                return ResourceManager.GetString("PI_trans_Press_TRIMMED_VALUE_Value_label", resourceCulture);
            }
        }
        
        internal static string PI_trans_Press_VIEW_1_label {
            get {
                return ResourceManager.GetString("PI_trans_Press_VIEW_1_label", resourceCulture);
            }
        }
        
        internal static string PI_trans_Press_VIEW_2_label {
            get {
                return ResourceManager.GetString("PI_trans_Press_VIEW_2_label", resourceCulture);
            }
        }
        
        internal static string PI_trans_Press_VIEW_3_label {
            get {
                return ResourceManager.GetString("PI_trans_Press_VIEW_3_label", resourceCulture);
            }
        }
        
        internal static string PI_trans_Temp_BIAS_1_help {
            get {
                return ResourceManager.GetString("PI_trans_Temp_BIAS_1_help", resourceCulture);
            }
        }
        
        internal static string PI_trans_Temp_BIAS_1_label {
            get {
                return ResourceManager.GetString("PI_trans_Temp_BIAS_1_label", resourceCulture);
            }
        }
        
        internal static string PI_trans_Temp_BIAS_2_help {
            get {
                return ResourceManager.GetString("PI_trans_Temp_BIAS_2_help", resourceCulture);
            }
        }
        
        internal static string PI_trans_Temp_BIAS_2_label {
            get {
                return ResourceManager.GetString("PI_trans_Temp_BIAS_2_label", resourceCulture);
            }
        }
        
        internal static string PI_trans_Temp_BLOCK_OBJECT_Class_enum_1 {
            get {
                return ResourceManager.GetString("PI_trans_Temp_BLOCK_OBJECT_Class_enum_1", resourceCulture);
            }
        }
        
        internal static string PI_trans_Temp_BLOCK_OBJECT_Class_enum_16 {
            get {
                return ResourceManager.GetString("PI_trans_Temp_BLOCK_OBJECT_Class_enum_16", resourceCulture);
            }
        }
        
        internal static string PI_trans_Temp_BLOCK_OBJECT_Class_enum_17 {
            get {
                return ResourceManager.GetString("PI_trans_Temp_BLOCK_OBJECT_Class_enum_17", resourceCulture);
            }
        }
        
        internal static string PI_trans_Temp_BLOCK_OBJECT_Class_enum_18 {
            get {
                return ResourceManager.GetString("PI_trans_Temp_BLOCK_OBJECT_Class_enum_18", resourceCulture);
            }
        }
        
        internal static string PI_trans_Temp_BLOCK_OBJECT_Class_enum_2 {
            get {
                return ResourceManager.GetString("PI_trans_Temp_BLOCK_OBJECT_Class_enum_2", resourceCulture);
            }
        }
        
        internal static string PI_trans_Temp_BLOCK_OBJECT_Class_enum_3 {
            get {
                return ResourceManager.GetString("PI_trans_Temp_BLOCK_OBJECT_Class_enum_3", resourceCulture);
            }
        }
        
        internal static string PI_trans_Temp_COMP_WIRE1_help {
            get {
                return ResourceManager.GetString("PI_trans_Temp_COMP_WIRE1_help", resourceCulture);
            }
        }
        
        internal static string PI_trans_Temp_COMP_WIRE1_label {
            get {
                return ResourceManager.GetString("PI_trans_Temp_COMP_WIRE1_label", resourceCulture);
            }
        }
        
        internal static string PI_trans_Temp_COMP_WIRE2_help {
            get {
                return ResourceManager.GetString("PI_trans_Temp_COMP_WIRE2_help", resourceCulture);
            }
        }
        
        internal static string PI_trans_Temp_COMP_WIRE2_label {
            get {
                return ResourceManager.GetString("PI_trans_Temp_COMP_WIRE2_label", resourceCulture);
            }
        }
        
        internal static string PI_trans_Temp_DECAY_RATE_constant_unit {
            get {
                return ResourceManager.GetString("PI_trans_Temp_DECAY_RATE_constant_unit", resourceCulture);
            }
        }
        
        internal static string PI_trans_Temp_DECAY_RATE_help {
            get {
                return ResourceManager.GetString("PI_trans_Temp_DECAY_RATE_help", resourceCulture);
            }
        }
        
        internal static string PI_trans_Temp_DECAY_RATE_label {
            get {
                return ResourceManager.GetString("PI_trans_Temp_DECAY_RATE_label", resourceCulture);
            }
        }
        
        internal static string PI_trans_Temp_EMISSIVITY_help {
            get {
                return ResourceManager.GetString("PI_trans_Temp_EMISSIVITY_help", resourceCulture);
            }
        }
        
        internal static string PI_trans_Temp_EMISSIVITY_label {
            get {
                return ResourceManager.GetString("PI_trans_Temp_EMISSIVITY_label", resourceCulture);
            }
        }
        
        internal static string PI_trans_Temp_EXTERNAL_RJ_VALUE_help {
            get {
                return ResourceManager.GetString("PI_trans_Temp_EXTERNAL_RJ_VALUE_help", resourceCulture);
            }
        }
        
        internal static string PI_trans_Temp_EXTERNAL_RJ_VALUE_label {
            get {
                return ResourceManager.GetString("PI_trans_Temp_EXTERNAL_RJ_VALUE_label", resourceCulture);
            }
        }
        
        internal static string PI_trans_Temp_INPUT_FAULT_1_label {
            get {
                return ResourceManager.GetString("PI_trans_Temp_INPUT_FAULT_1_label", resourceCulture);
            }
        }
        
        internal static string PI_trans_Temp_INPUT_FAULT_2_label {
            get {
                return ResourceManager.GetString("PI_trans_Temp_INPUT_FAULT_2_label", resourceCulture);
            }
        }
        
        internal static string PI_trans_Temp_INPUT_FAULT_GEN_enum_0x01 {
            get {
                return ResourceManager.GetString("PI_trans_Temp_INPUT_FAULT_GEN_enum_0x01", resourceCulture);
            }
        }
        
        internal static string PI_trans_Temp_INPUT_FAULT_GEN_enum_0x02 {
            get {
                return ResourceManager.GetString("PI_trans_Temp_INPUT_FAULT_GEN_enum_0x02", resourceCulture);
            }
        }
        
        internal static string PI_trans_Temp_INPUT_FAULT_GEN_label {
            get {
                return ResourceManager.GetString("PI_trans_Temp_INPUT_FAULT_GEN_label", resourceCulture);
            }
        }
        
        internal static string PI_trans_Temp_INPUT_RANGE_help {
            get {
                return ResourceManager.GetString("PI_trans_Temp_INPUT_RANGE_help", resourceCulture);
            }
        }
        
        internal static string PI_trans_Temp_INPUT_RANGE_label {
            get {
                return ResourceManager.GetString("PI_trans_Temp_INPUT_RANGE_label", resourceCulture);
            }
        }
        
        internal static string PI_trans_Temp_MAX_SENSOR_VALUE_1_label {
            get {
                return ResourceManager.GetString("PI_trans_Temp_MAX_SENSOR_VALUE_1_label", resourceCulture);
            }
        }
        
        internal static string PI_trans_Temp_MAX_SENSOR_VALUE_2_label {
            get {
                return ResourceManager.GetString("PI_trans_Temp_MAX_SENSOR_VALUE_2_label", resourceCulture);
            }
        }
        
        internal static string PI_trans_Temp_MIN_SENSOR_VALUE_1_label {
            get {
                return ResourceManager.GetString("PI_trans_Temp_MIN_SENSOR_VALUE_1_label", resourceCulture);
            }
        }
        
        internal static string PI_trans_Temp_MIN_SENSOR_VALUE_2_label {
            get {
                return ResourceManager.GetString("PI_trans_Temp_MIN_SENSOR_VALUE_2_label", resourceCulture);
            }
        }
        
        internal static string PI_trans_Temp_PEAK_TIME_help {
            get {
                return ResourceManager.GetString("PI_trans_Temp_PEAK_TIME_help", resourceCulture);
            }
        }
        
        internal static string PI_trans_Temp_PEAK_TIME_label {
            get {
                return ResourceManager.GetString("PI_trans_Temp_PEAK_TIME_label", resourceCulture);
            }
        }
        
        internal static string PI_trans_Temp_PEAK_TRACK_enum_0 {
            get {
                return ResourceManager.GetString("PI_trans_Temp_PEAK_TRACK_enum_0", resourceCulture);
            }
        }
        
        internal static string PI_trans_Temp_PEAK_TRACK_enum_1 {
            get {
                return ResourceManager.GetString("PI_trans_Temp_PEAK_TRACK_enum_1", resourceCulture);
            }
        }
        
        internal static string PI_trans_Temp_PEAK_TRACK_enum_2 {
            get {
                return ResourceManager.GetString("PI_trans_Temp_PEAK_TRACK_enum_2", resourceCulture);
            }
        }
        
        internal static string PI_trans_Temp_PEAK_TRACK_enum_3 {
            get {
                return ResourceManager.GetString("PI_trans_Temp_PEAK_TRACK_enum_3", resourceCulture);
            }
        }
        
        internal static string PI_trans_Temp_PEAK_TRACK_enum_4 {
            get {
                return ResourceManager.GetString("PI_trans_Temp_PEAK_TRACK_enum_4", resourceCulture);
            }
        }
        
        internal static string PI_trans_Temp_PEAK_TRACK_enum_5 {
            get {
                return ResourceManager.GetString("PI_trans_Temp_PEAK_TRACK_enum_5", resourceCulture);
            }
        }
        
        internal static string PI_trans_Temp_PEAK_TRACK_help {
            get {
                return ResourceManager.GetString("PI_trans_Temp_PEAK_TRACK_help", resourceCulture);
            }
        }
        
        internal static string PI_trans_Temp_PEAK_TRACK_label {
            get {
                return ResourceManager.GetString("PI_trans_Temp_PEAK_TRACK_label", resourceCulture);
            }
        }
        
        internal static string PI_trans_Temp_PRIMARY_VALUE_help {
            get {
                return ResourceManager.GetString("PI_trans_Temp_PRIMARY_VALUE_help", resourceCulture);
            }
        }
        
        internal static string PI_trans_Temp_RJ_TEMP_help {
            get {
                return ResourceManager.GetString("PI_trans_Temp_RJ_TEMP_help", resourceCulture);
            }
        }
        
        internal static string PI_trans_Temp_RJ_TEMP_label {
            get {
                return ResourceManager.GetString("PI_trans_Temp_RJ_TEMP_label", resourceCulture);
            }
        }
        
        internal static string PI_trans_Temp_RJ_TYPE_enum_0 {
            get {
                return ResourceManager.GetString("PI_trans_Temp_RJ_TYPE_enum_0", resourceCulture);
            }
        }
        
        internal static string PI_trans_Temp_RJ_TYPE_enum_1 {
            get {
                return ResourceManager.GetString("PI_trans_Temp_RJ_TYPE_enum_1", resourceCulture);
            }
        }
        
        internal static string PI_trans_Temp_RJ_TYPE_enum_2 {
            get {
                return ResourceManager.GetString("PI_trans_Temp_RJ_TYPE_enum_2", resourceCulture);
            }
        }
        
        internal static string PI_trans_Temp_RJ_TYPE_help {
            get {
                return ResourceManager.GetString("PI_trans_Temp_RJ_TYPE_help", resourceCulture);
            }
        }
        
        internal static string PI_trans_Temp_RJ_TYPE_label {
            get {
                return ResourceManager.GetString("PI_trans_Temp_RJ_TYPE_label", resourceCulture);
            }
        }
        
        internal static string PI_trans_Temp_SECONDARY_VALUE_1_help {
            get {
                return ResourceManager.GetString("PI_trans_Temp_SECONDARY_VALUE_1_help", resourceCulture);
            }
        }
        
        internal static string PI_trans_Temp_SECONDARY_VALUE_2_help {
            get {
                return ResourceManager.GetString("PI_trans_Temp_SECONDARY_VALUE_2_help", resourceCulture);
            }
        }

        internal static string PI_trans_Temp_SENSOR_CONNECTION_enum_0 {
            get {
                return ResourceManager.GetString("PI_trans_Temp_SENSOR_CONNECTION_enum_0", resourceCulture);
            }
        }
        
        internal static string PI_trans_Temp_SENSOR_CONNECTION_enum_1 {
            get {
                return ResourceManager.GetString("PI_trans_Temp_SENSOR_CONNECTION_enum_1", resourceCulture);
            }
        }
        
        internal static string PI_trans_Temp_SENSOR_CONNECTION_enum_2 {
            get {
                return ResourceManager.GetString("PI_trans_Temp_SENSOR_CONNECTION_enum_2", resourceCulture);
            }
        }
        
        internal static string PI_trans_Temp_SENSOR_CONNECTION_help {
            get {
                return ResourceManager.GetString("PI_trans_Temp_SENSOR_CONNECTION_help", resourceCulture);
            }
        }
        
        internal static string PI_trans_Temp_SENSOR_CONNECTION_label {
            get {
                return ResourceManager.GetString("PI_trans_Temp_SENSOR_CONNECTION_label", resourceCulture);
            }
        }
        
        internal static string PI_trans_Temp_SENSOR_MEAS_TYPE_enum_0 {
            get {
                return ResourceManager.GetString("PI_trans_Temp_SENSOR_MEAS_TYPE_enum_0", resourceCulture);
            }
        }
        
        internal static string PI_trans_Temp_SENSOR_MEAS_TYPE_enum_1 {
            get {
                return ResourceManager.GetString("PI_trans_Temp_SENSOR_MEAS_TYPE_enum_1", resourceCulture);
            }
        }
        
        internal static string PI_trans_Temp_SENSOR_MEAS_TYPE_enum_128 {
            get {
                return ResourceManager.GetString("PI_trans_Temp_SENSOR_MEAS_TYPE_enum_128", resourceCulture);
            }
        }
        
        internal static string PI_trans_Temp_SENSOR_MEAS_TYPE_enum_129 {
            get {
                return ResourceManager.GetString("PI_trans_Temp_SENSOR_MEAS_TYPE_enum_129", resourceCulture);
            }
        }
        
        internal static string PI_trans_Temp_SENSOR_MEAS_TYPE_enum_192 {
            get {
                return ResourceManager.GetString("PI_trans_Temp_SENSOR_MEAS_TYPE_enum_192", resourceCulture);
            }
        }
        
        internal static string PI_trans_Temp_SENSOR_MEAS_TYPE_enum_193 {
            get {
                return ResourceManager.GetString("PI_trans_Temp_SENSOR_MEAS_TYPE_enum_193", resourceCulture);
            }
        }
        
        internal static string PI_trans_Temp_SENSOR_MEAS_TYPE_help {
            get {
                return ResourceManager.GetString("PI_trans_Temp_SENSOR_MEAS_TYPE_help", resourceCulture);
            }
        }
        
        internal static string PI_trans_Temp_SENSOR_MEAS_TYPE_label {
            get {
                return ResourceManager.GetString("PI_trans_Temp_SENSOR_MEAS_TYPE_label", resourceCulture);
            }
        }
        
        internal static string PI_trans_Temp_SENSOR_WIRE_CHECK_1_label {
            get {
                return ResourceManager.GetString("PI_trans_Temp_SENSOR_WIRE_CHECK_1_label", resourceCulture);
            }
        }
        
        internal static string PI_trans_Temp_SENSOR_WIRE_CHECK_2_label {
            get {
                return ResourceManager.GetString("PI_trans_Temp_SENSOR_WIRE_CHECK_2_label", resourceCulture);
            }
        }
        
        internal static string PI_trans_Temp_SPECT_FILT_SET_enum_0 {
            get {
                return ResourceManager.GetString("PI_trans_Temp_SPECT_FILT_SET_enum_0", resourceCulture);
            }
        }
        
        internal static string PI_trans_Temp_SPECT_FILT_SET_enum_1 {
            get {
                return ResourceManager.GetString("PI_trans_Temp_SPECT_FILT_SET_enum_1", resourceCulture);
            }
        }
        
        internal static string PI_trans_Temp_SPECT_FILT_SET_enum_2 {
            get {
                return ResourceManager.GetString("PI_trans_Temp_SPECT_FILT_SET_enum_2", resourceCulture);
            }
        }
        
        internal static string PI_trans_Temp_SPECT_FILT_SET_enum_3 {
            get {
                return ResourceManager.GetString("PI_trans_Temp_SPECT_FILT_SET_enum_3", resourceCulture);
            }
        }
        
        internal static string PI_trans_Temp_SPECT_FILT_SET_help {
            get {
                return ResourceManager.GetString("PI_trans_Temp_SPECT_FILT_SET_help", resourceCulture);
            }
        }
        
        internal static string PI_trans_Temp_SPECT_FILT_SET_label {
            get {
                return ResourceManager.GetString("PI_trans_Temp_SPECT_FILT_SET_label", resourceCulture);
            }
        }
        
        internal static string PI_trans_Temp_TRACK_HOLD_enum_0 {
            get {
                return ResourceManager.GetString("PI_trans_Temp_TRACK_HOLD_enum_0", resourceCulture);
            }
        }
        
        internal static string PI_trans_Temp_TRACK_HOLD_enum_1 {
            get {
                return ResourceManager.GetString("PI_trans_Temp_TRACK_HOLD_enum_1", resourceCulture);
            }
        }
        
        internal static string PI_trans_Temp_TRACK_HOLD_help {
            get {
                return ResourceManager.GetString("PI_trans_Temp_TRACK_HOLD_help", resourceCulture);
            }
        }
        
        internal static string PI_trans_Temp_TRACK_HOLD_label {
            get {
                return ResourceManager.GetString("PI_trans_Temp_TRACK_HOLD_label", resourceCulture);
            }
        }
        
        internal static string PI_trans_Temp_VIEW_1_label {
            get {
                return ResourceManager.GetString("PI_trans_Temp_VIEW_1_label", resourceCulture);
            }
        }
        
        internal static string PI_trans_Temp_VIEW_2_label {
            get {
                return ResourceManager.GetString("PI_trans_Temp_VIEW_2_label", resourceCulture);
            }
        }
        
        internal static string PI_trans_Temp_VIEW_3_label {
            get {
                return ResourceManager.GetString("PI_trans_Temp_VIEW_3_label", resourceCulture);
            }
        }
        
        internal static string PI_trans_Transfer_CALCULATION_1_Choice_enum_0 {
            get {
                return ResourceManager.GetString("PI_trans_Transfer_CALCULATION_1_Choice_enum_0", resourceCulture);
            }
        }
        
        internal static string PI_trans_Transfer_CALCULATION_1_Choice_enum_1 {
            get {
                return ResourceManager.GetString("PI_trans_Transfer_CALCULATION_1_Choice_enum_1", resourceCulture);
            }
        }
        
        internal static string PI_trans_Transfer_CALCULATION_1_Choice_enum_2 {
            get {
                return ResourceManager.GetString("PI_trans_Transfer_CALCULATION_1_Choice_enum_2", resourceCulture);
            }
        }
        
        internal static string PI_trans_Transfer_CALCULATION_1_Choice_enum_3 {
            get {
                return ResourceManager.GetString("PI_trans_Transfer_CALCULATION_1_Choice_enum_3", resourceCulture);
            }
        }
        
        internal static string PI_trans_Transfer_CALCULATION_1_Choice_enum_4 {
            get {
                return ResourceManager.GetString("PI_trans_Transfer_CALCULATION_1_Choice_enum_4", resourceCulture);
            }
        }
        
        internal static string PI_trans_Transfer_CALCULATION_1_Choice_help {
            get {
                return ResourceManager.GetString("PI_trans_Transfer_CALCULATION_1_Choice_help", resourceCulture);
            }
        }
        
        internal static string PI_trans_Transfer_CALCULATION_1_Choice_label {
            get {
                return ResourceManager.GetString("PI_trans_Transfer_CALCULATION_1_Choice_label", resourceCulture);
            }
        }
        
        internal static string PI_trans_Transfer_CALCULATION_1_Function_Type_enum_1 {
            get {
                return ResourceManager.GetString("PI_trans_Transfer_CALCULATION_1_Function_Type_enum_1", resourceCulture);
            }
        }
        
        internal static string PI_trans_Transfer_CALCULATION_1_Function_Type_enum_2 {
            get {
                return ResourceManager.GetString("PI_trans_Transfer_CALCULATION_1_Function_Type_enum_2", resourceCulture);
            }
        }
        
        internal static string PI_trans_Transfer_CALCULATION_1_Function_Type_enum_3 {
            get {
                return ResourceManager.GetString("PI_trans_Transfer_CALCULATION_1_Function_Type_enum_3", resourceCulture);
            }
        }
        
        internal static string PI_trans_Transfer_CALCULATION_1_Function_Type_enum_4 {
            get {
                return ResourceManager.GetString("PI_trans_Transfer_CALCULATION_1_Function_Type_enum_4", resourceCulture);
            }
        }
        
        internal static string PI_trans_Transfer_CALCULATION_1_Function_Type_help {
            get {
                return ResourceManager.GetString("PI_trans_Transfer_CALCULATION_1_Function_Type_help", resourceCulture);
            }
        }
        
        internal static string PI_trans_Transfer_CALCULATION_1_Function_Type_label {
            get {
                return ResourceManager.GetString("PI_trans_Transfer_CALCULATION_1_Function_Type_label", resourceCulture);
            }
        }
        
        internal static string PI_trans_Transfer_CALCULATION_1_help {
            get {
                return ResourceManager.GetString("PI_trans_Transfer_CALCULATION_1_help", resourceCulture);
            }
        }
        
        internal static string PI_trans_Transfer_CALCULATION_1_label {
            get {
                return ResourceManager.GetString("PI_trans_Transfer_CALCULATION_1_label", resourceCulture);
            }
        }
        
        internal static string PI_trans_Transfer_CALCULATION_1_Subtype_enum_1 {
            get {
                return ResourceManager.GetString("PI_trans_Transfer_CALCULATION_1_Subtype_enum_1", resourceCulture);
            }
        }
        
        internal static string PI_trans_Transfer_CALCULATION_1_Subtype_help {
            get {
                return ResourceManager.GetString("PI_trans_Transfer_CALCULATION_1_Subtype_help", resourceCulture);
            }
        }
        
        internal static string PI_trans_Transfer_CALCULATION_1_Subtype_label {
            get {
                return ResourceManager.GetString("PI_trans_Transfer_CALCULATION_1_Subtype_label", resourceCulture);
            }
        }
        
        internal static string PI_trans_Transfer_CHANNEL_help {
            get {
                return ResourceManager.GetString("PI_trans_Transfer_CHANNEL_help", resourceCulture);
            }
        }
        
        internal static string PI_trans_Transfer_CORRECTION_CHANNEL_help {
            get {
                return ResourceManager.GetString("PI_trans_Transfer_CORRECTION_CHANNEL_help", resourceCulture);
            }
        }
        
        internal static string PI_trans_Transfer_CORRECTION_CHANNEL_label {
            get {
                return ResourceManager.GetString("PI_trans_Transfer_CORRECTION_CHANNEL_label", resourceCulture);
            }
        }
        
        internal static string PI_trans_Transfer_FB_VALUE_help {
            get {
                return ResourceManager.GetString("PI_trans_Transfer_FB_VALUE_help", resourceCulture);
            }
        }
        
        internal static string PI_trans_Transfer_FB_VALUE_label {
            get {
                return ResourceManager.GetString("PI_trans_Transfer_FB_VALUE_label", resourceCulture);
            }
        }
        
        internal static string PI_trans_Transfer_FB_VALUE_Status_Condensed_label {
            get {
                return ResourceManager.GetString("PI_trans_Transfer_FB_VALUE_Status_Condensed_label", resourceCulture);
            }
        }
        
        internal static string PI_trans_Transfer_FB_VALUE_Value_help {
            get {
                return ResourceManager.GetString("PI_trans_Transfer_FB_VALUE_Value_help", resourceCulture);
            }
        }
        
        internal static string PI_trans_Transfer_FB_VALUE_Value_label {
            get {
                return ResourceManager.GetString("PI_trans_Transfer_FB_VALUE_Value_label", resourceCulture);
            }
        }
        
        internal static string PI_trans_Transfer_NUMBER_OF_CALCULATION_help {
            get {
                return ResourceManager.GetString("PI_trans_Transfer_NUMBER_OF_CALCULATION_help", resourceCulture);
            }
        }
        
        internal static string PI_trans_Transfer_NUMBER_OF_CALCULATION_label {
            get {
                return ResourceManager.GetString("PI_trans_Transfer_NUMBER_OF_CALCULATION_label", resourceCulture);
            }
        }
        
        internal static string PI_trans_Transfer_PV_help {
            get {
                return ResourceManager.GetString("PI_trans_Transfer_PV_help", resourceCulture);
            }
        }
        
        internal static string PI_trans_Transfer_STATIC_VALUE_help {
            get {
                return ResourceManager.GetString("PI_trans_Transfer_STATIC_VALUE_help", resourceCulture);
            }
        }
        
        internal static string PI_trans_Transfer_STATIC_VALUE_label {
            get {
                return ResourceManager.GetString("PI_trans_Transfer_STATIC_VALUE_label", resourceCulture);
            }
        }
        
        internal static string PI_trans_Transfer_VIEW_1_label {
            get {
                return ResourceManager.GetString("PI_trans_Transfer_VIEW_1_label", resourceCulture);
            }
        }
        
        internal static string PI_trans_Transfer_VIEW_2_label {
            get {
                return ResourceManager.GetString("PI_trans_Transfer_VIEW_2_label", resourceCulture);
            }
        }
        
        internal static string PI_trans_Transfer_VIEW_3_label {
            get {
                return ResourceManager.GetString("PI_trans_Transfer_VIEW_3_label", resourceCulture);
            }
        }
        
        internal static string PI_trans_value {
            get {
                return ResourceManager.GetString("PI_trans_value", resourceCulture);
            }
        }
        
        internal static string PI_trans_value_BarVal {
            get {
                return ResourceManager.GetString("PI_trans_value_BarVal", resourceCulture);
            }
        }
        
        internal static string PI_trans1_Actuator_Simple_Dialog_Mandatory_A_label {
            get {
                return ResourceManager.GetString("PI_trans1_Actuator_Simple_Dialog_Mandatory_A_label", resourceCulture);
            }
        }
        
        internal static string PI_trans1_Actuator_Simple_Dialog_Mandatory_B_label {
            get {
                return ResourceManager.GetString("PI_trans1_Actuator_Simple_Dialog_Mandatory_B_label", resourceCulture);
            }
        }
        
        internal static string PI_trans1_Actuator_Simple_Dialog_Optional_A_label {
            get {
                return ResourceManager.GetString("PI_trans1_Actuator_Simple_Dialog_Optional_A_label", resourceCulture);
            }
        }
        
        internal static string PI_trans1_Actuator_Simple_Dialog_Optional_B_label {
            get {
                return ResourceManager.GetString("PI_trans1_Actuator_Simple_Dialog_Optional_B_label", resourceCulture);
            }
        }
        
        internal static string PI_trans1_Alarm_Simple_Dialog_Mandatory_A_label {
            get {
                return ResourceManager.GetString("PI_trans1_Alarm_Simple_Dialog_Mandatory_A_label", resourceCulture);
            }
        }
        
        internal static string PI_trans1_Alarm_Simple_Dialog_Mandatory_B_label {
            get {
                return ResourceManager.GetString("PI_trans1_Alarm_Simple_Dialog_Mandatory_B_label", resourceCulture);
            }
        }
        
        internal static string PI_trans1_Alarm_Simple_Dialog_Optional_A_label {
            get {
                return ResourceManager.GetString("PI_trans1_Alarm_Simple_Dialog_Optional_A_label", resourceCulture);
            }
        }
        
        internal static string PI_trans1_Alarm_Simple_Dialog_Optional_B_label {
            get {
                return ResourceManager.GetString("PI_trans1_Alarm_Simple_Dialog_Optional_B_label", resourceCulture);
            }
        }
        
        internal static string PI_trans1_analysis_Simple_Dialog_Mandatory_A_label {
            get {
                return ResourceManager.GetString("PI_trans1_analysis_Simple_Dialog_Mandatory_A_label", resourceCulture);
            }
        }
        
        internal static string PI_trans1_analysis_Simple_Dialog_Mandatory_B_label {
            get {
                return ResourceManager.GetString("PI_trans1_analysis_Simple_Dialog_Mandatory_B_label", resourceCulture);
            }
        }
        
        internal static string PI_trans1_analysis_Simple_Dialog_Optional_A_label {
            get {
                return ResourceManager.GetString("PI_trans1_analysis_Simple_Dialog_Optional_A_label", resourceCulture);
            }
        }
        
        internal static string PI_trans1_analysis_Simple_Dialog_Optional_B_label {
            get {
                return ResourceManager.GetString("PI_trans1_analysis_Simple_Dialog_Optional_B_label", resourceCulture);
            }
        }
        
        internal static string PI_trans1_block {
            get {
                return ResourceManager.GetString("PI_trans1_block", resourceCulture);
            }
        }
        
        internal static string PI_trans1_Control_Cond_Simple_Dialog_Mandatory_A_label {
            get {
                return ResourceManager.GetString("PI_trans1_Control_Cond_Simple_Dialog_Mandatory_A_label", resourceCulture);
            }
        }
        
        internal static string PI_trans1_Control_Cond_Simple_Dialog_Mandatory_B_label {
            get {
                return ResourceManager.GetString("PI_trans1_Control_Cond_Simple_Dialog_Mandatory_B_label", resourceCulture);
            }
        }
        
        internal static string PI_trans1_Control_Cond_Simple_Dialog_Optional_A_label {
            get {
                return ResourceManager.GetString("PI_trans1_Control_Cond_Simple_Dialog_Optional_A_label", resourceCulture);
            }
        }
        
        internal static string PI_trans1_Control_Cond_Simple_Dialog_Optional_B_label {
            get {
                return ResourceManager.GetString("PI_trans1_Control_Cond_Simple_Dialog_Optional_B_label", resourceCulture);
            }
        }
        
        internal static string PI_trans1_Control_Oxyg_Simple_Dialog_Mandatory_A_label {
            get {
                return ResourceManager.GetString("PI_trans1_Control_Oxyg_Simple_Dialog_Mandatory_A_label", resourceCulture);
            }
        }
        
        internal static string PI_trans1_Control_Oxyg_Simple_Dialog_Mandatory_B_label {
            get {
                return ResourceManager.GetString("PI_trans1_Control_Oxyg_Simple_Dialog_Mandatory_B_label", resourceCulture);
            }
        }
        
        internal static string PI_trans1_Control_Oxyg_Simple_Dialog_Optional_A_label {
            get {
                return ResourceManager.GetString("PI_trans1_Control_Oxyg_Simple_Dialog_Optional_A_label", resourceCulture);
            }
        }
        
        internal static string PI_trans1_Control_Oxyg_Simple_Dialog_Optional_B_label {
            get {
                return ResourceManager.GetString("PI_trans1_Control_Oxyg_Simple_Dialog_Optional_B_label", resourceCulture);
            }
        }
        
        internal static string PI_trans1_Control_pH_Simple_Dialog_Mandatory_A_label {
            get {
                return ResourceManager.GetString("PI_trans1_Control_pH_Simple_Dialog_Mandatory_A_label", resourceCulture);
            }
        }
        
        internal static string PI_trans1_Control_pH_Simple_Dialog_Mandatory_B_label {
            get {
                return ResourceManager.GetString("PI_trans1_Control_pH_Simple_Dialog_Mandatory_B_label", resourceCulture);
            }
        }
        
        internal static string PI_trans1_Control_pH_Simple_Dialog_Optional_A_label {
            get {
                return ResourceManager.GetString("PI_trans1_Control_pH_Simple_Dialog_Optional_A_label", resourceCulture);
            }
        }
        
        internal static string PI_trans1_Control_pH_Simple_Dialog_Optional_B_label {
            get {
                return ResourceManager.GetString("PI_trans1_Control_pH_Simple_Dialog_Optional_B_label", resourceCulture);
            }
        }
        
        internal static string PI_trans1_DI_Simple_Dialog_Mandatory_A_label {
            get {
                return ResourceManager.GetString("PI_trans1_DI_Simple_Dialog_Mandatory_A_label", resourceCulture);
            }
        }
    }
}
