namespace Dalsavio.NCS_TT106P.Dtm.Resources {
    internal partial class TextResources {
        
        internal static string PI_trans_analysis_RANGE_1_Begin_of_Range_label {
            get {
                return ResourceManager.GetString("PI_trans_analysis_RANGE_1_Begin_of_Range_label", resourceCulture);
            }
        }
        
        internal static string PI_trans_analysis_RANGE_1_End_of_Range_help {
            get {
                return ResourceManager.GetString("PI_trans_analysis_RANGE_1_End_of_Range_help", resourceCulture);
            }
        }
        
        internal static string PI_trans_analysis_RANGE_1_End_of_Range_label {
            get {
                return ResourceManager.GetString("PI_trans_analysis_RANGE_1_End_of_Range_label", resourceCulture);
            }
        }
        
        internal static string PI_trans_analysis_RANGE_1_help {
            get {
                return ResourceManager.GetString("PI_trans_analysis_RANGE_1_help", resourceCulture);
            }
        }
        
        internal static string PI_trans_analysis_RANGE_1_label {
            get {
                return ResourceManager.GetString("PI_trans_analysis_RANGE_1_label", resourceCulture);
            }
        }
        
        internal static string PI_trans_analysis_VIEW_1_label {
            get {
                return ResourceManager.GetString("PI_trans_analysis_VIEW_1_label", resourceCulture);
            }
        }
        
        internal static string PI_trans_analysis_VIEW_2_label {
            get {
                return ResourceManager.GetString("PI_trans_analysis_VIEW_2_label", resourceCulture);
            }
        }
        
        internal static string PI_trans_analysis_VIEW_3_label {
            get {
                return ResourceManager.GetString("PI_trans_analysis_VIEW_3_label", resourceCulture);
            }
        }
        
        internal static string PI_trans_Control_Cond_CELL_CONSTANT_help {
            get {
                return ResourceManager.GetString("PI_trans_Control_Cond_CELL_CONSTANT_help", resourceCulture);
            }
        }
        
        internal static string PI_trans_Control_Cond_CELL_CONSTANT_label {
            get {
                return ResourceManager.GetString("PI_trans_Control_Cond_CELL_CONSTANT_label", resourceCulture);
            }
        }
        
        internal static string PI_trans_Control_Oxyg_CALOXY_BUFFER_CONC_help {
            get {
                return ResourceManager.GetString("PI_trans_Control_Oxyg_CALOXY_BUFFER_CONC_help", resourceCulture);
            }
        }
        
        internal static string PI_trans_Control_Oxyg_CALOXY_BUFFER_CONC_label {
            get {
                return ResourceManager.GetString("PI_trans_Control_Oxyg_CALOXY_BUFFER_CONC_label", resourceCulture);
            }
        }
        
        internal static string PI_trans_Control_Oxyg_CALOXY_BUFFER_SAT_help {
            get {
                return ResourceManager.GetString("PI_trans_Control_Oxyg_CALOXY_BUFFER_SAT_help", resourceCulture);
            }
        }
        
        internal static string PI_trans_Control_Oxyg_CALOXY_BUFFER_SAT_label {
            get {
                return ResourceManager.GetString("PI_trans_Control_Oxyg_CALOXY_BUFFER_SAT_label", resourceCulture);
            }
        }
        
        internal static string PI_trans_Control_Oxyg_CALOXY_HIGH_help {
            get {
                return ResourceManager.GetString("PI_trans_Control_Oxyg_CALOXY_HIGH_help", resourceCulture);
            }
        }
        
        internal static string PI_trans_Control_Oxyg_CALOXY_HIGH_label {
            get {
                return ResourceManager.GetString("PI_trans_Control_Oxyg_CALOXY_HIGH_label", resourceCulture);
            }
        }
        
        internal static string PI_trans_Control_Oxyg_CALOXY_HIGH_Status_Condensed_label {
            get {
                return ResourceManager.GetString("PI_trans_Control_Oxyg_CALOXY_HIGH_Status_Condensed_label", resourceCulture);
            }
        }
        
        internal static string PI_trans_Control_Oxyg_CALOXY_HIGH_Status_Limit_label {
            get {
                return ResourceManager.GetString("PI_trans_Control_Oxyg_CALOXY_HIGH_Status_Limit_label", resourceCulture);
            }
        }
        
        internal static string PI_trans_Control_Oxyg_CALOXY_HIGH_Status_Quality_label {
            get {
                return ResourceManager.GetString("PI_trans_Control_Oxyg_CALOXY_HIGH_Status_Quality_label", resourceCulture);
            }
        }
        
        internal static string PI_trans_Control_Oxyg_CALOXY_HIGH_Value_label {
            get {
                return ResourceManager.GetString("PI_trans_Control_Oxyg_CALOXY_HIGH_Value_label", resourceCulture);
            }
        }
        
        internal static string PI_trans_Control_Oxyg_CALOXY_HUMIDITY_REL_help {
            get {
                return ResourceManager.GetString("PI_trans_Control_Oxyg_CALOXY_HUMIDITY_REL_help", resourceCulture);
            }
        }
        
        internal static string PI_trans_Control_Oxyg_CALOXY_HUMIDITY_REL_label {
            get {
                return ResourceManager.GetString("PI_trans_Control_Oxyg_CALOXY_HUMIDITY_REL_label", resourceCulture);
            }
        }
        
        internal static string PI_trans_Control_Oxyg_CALOXY_PRESSURE_help {
            get {
                return ResourceManager.GetString("PI_trans_Control_Oxyg_CALOXY_PRESSURE_help", resourceCulture);
            }
        }
        
        internal static string PI_trans_Control_Oxyg_CALOXY_PRESSURE_label {
            get {
                return ResourceManager.GetString("PI_trans_Control_Oxyg_CALOXY_PRESSURE_label", resourceCulture);
            }
        }
        
        internal static string PI_trans_Control_Oxyg_CALOXY_TEMP_help {
            get {
                return ResourceManager.GetString("PI_trans_Control_Oxyg_CALOXY_TEMP_help", resourceCulture);
            }
        }
        
        internal static string PI_trans_Control_Oxyg_CALOXY_TEMP_label {
            get {
                return ResourceManager.GetString("PI_trans_Control_Oxyg_CALOXY_TEMP_label", resourceCulture);
            }
        }
        
        internal static string PI_trans_Control_Oxyg_CALOXY_TYPE_enum_1 {
            get {
                return ResourceManager.GetString("PI_trans_Control_Oxyg_CALOXY_TYPE_enum_1", resourceCulture);
            }
        }
        
        internal static string PI_trans_Control_Oxyg_CALOXY_TYPE_enum_2 {
            get {
                return ResourceManager.GetString("PI_trans_Control_Oxyg_CALOXY_TYPE_enum_2", resourceCulture);
            }
        }
        
        internal static string PI_trans_Control_Oxyg_CALOXY_TYPE_help {
            get {
                return ResourceManager.GetString("PI_trans_Control_Oxyg_CALOXY_TYPE_help", resourceCulture);
            }
        }
        
        internal static string PI_trans_Control_Oxyg_CALOXY_TYPE_label {
            get {
                return ResourceManager.GetString("PI_trans_Control_Oxyg_CALOXY_TYPE_label", resourceCulture);
            }
        }
        
        internal static string PI_trans_Control_Oxyg_CALOXY_ZERO_help {
            get {
                return ResourceManager.GetString("PI_trans_Control_Oxyg_CALOXY_ZERO_help", resourceCulture);
            }
        }
        
        internal static string PI_trans_Control_Oxyg_CALOXY_ZERO_label {
            get {
                return ResourceManager.GetString("PI_trans_Control_Oxyg_CALOXY_ZERO_label", resourceCulture);
            }
        }
        
        internal static string PI_trans_Control_Oxyg_CALOXY_ZERO_Status_Condensed_label {
            get {
                return ResourceManager.GetString("PI_trans_Control_Oxyg_CALOXY_ZERO_Status_Condensed_label", resourceCulture);
            }
        }
        
        internal static string PI_trans_Control_Oxyg_CALOXY_ZERO_Status_Limit_label {
            get {
                return ResourceManager.GetString("PI_trans_Control_Oxyg_CALOXY_ZERO_Status_Limit_label", resourceCulture);
            }
        }
        
        internal static string PI_trans_Control_Oxyg_CALOXY_ZERO_Status_Quality_label {
            get {
                return ResourceManager.GetString("PI_trans_Control_Oxyg_CALOXY_ZERO_Status_Quality_label", resourceCulture);
            }
        }
        
        internal static string PI_trans_Control_Oxyg_CALOXY_ZERO_Value_label {
            get {
                return ResourceManager.GetString("PI_trans_Control_Oxyg_CALOXY_ZERO_Value_label", resourceCulture);
            }
        }
        
        internal static string PI_trans_Control_pH_BUFFER_NUMBER_help {
            get {
                return ResourceManager.GetString("PI_trans_Control_pH_BUFFER_NUMBER_help", resourceCulture);
            }
        }
        
        internal static string PI_trans_Control_pH_BUFFER_NUMBER_label {
            get {
                return ResourceManager.GetString("PI_trans_Control_pH_BUFFER_NUMBER_label", resourceCulture);
            }
        }
        
        internal static string PI_trans_Control_pH_SLOPE_constant_unit {
            get {
                return ResourceManager.GetString("PI_trans_Control_pH_SLOPE_constant_unit", resourceCulture);
            }
        }
        
        internal static string PI_trans_Control_pH_SLOPE_help {
            get {
                return ResourceManager.GetString("PI_trans_Control_pH_SLOPE_help", resourceCulture);
            }
        }
        
        internal static string PI_trans_Control_pH_SLOPE_label {
            get {
                return ResourceManager.GetString("PI_trans_Control_pH_SLOPE_label", resourceCulture);
            }
        }
        
        internal static string PI_trans_Control_pH_ZERO_help {
            get {
                return ResourceManager.GetString("PI_trans_Control_pH_ZERO_help", resourceCulture);
            }
        }
        
        internal static string PI_trans_Control_pH_ZERO_label {
            get {
                return ResourceManager.GetString("PI_trans_Control_pH_ZERO_label", resourceCulture);
            }
        }
        
        internal static string PI_trans_DI_PV_D_help {
            get {
                return ResourceManager.GetString("PI_trans_DI_PV_D_help", resourceCulture);
            }
        }
        
        internal static string PI_trans_DI_PV_D_label {
            get {
                return ResourceManager.GetString("PI_trans_DI_PV_D_label", resourceCulture);
            }
        }
        
        internal static string PI_trans_DI_PV_D_Status_Condensed_label {
            get {
                return ResourceManager.GetString("PI_trans_DI_PV_D_Status_Condensed_label", resourceCulture);
            }
        }
        
        internal static string PI_trans_DI_SENSOR_ID_help {
            get {
                return ResourceManager.GetString("PI_trans_DI_SENSOR_ID_help", resourceCulture);
            }
        }
        
        internal static string PI_trans_DI_SENSOR_ID_label {
            get {
                return ResourceManager.GetString("PI_trans_DI_SENSOR_ID_label", resourceCulture);
            }
        }
        
        internal static string PI_trans_DI_VIEW_1_label {
            get {
                return ResourceManager.GetString("PI_trans_DI_VIEW_1_label", resourceCulture);
            }
        }
        
        internal static string PI_trans_DI_VIEW_2_label {
            get {
                return ResourceManager.GetString("PI_trans_DI_VIEW_2_label", resourceCulture);
            }
        }
        
        internal static string PI_trans_DI_VIEW_3_label {
            get {
                return ResourceManager.GetString("PI_trans_DI_VIEW_3_label", resourceCulture);
            }
        }
        
        internal static string PI_trans_DO_ACTUATOR_ID_help {
            get {
                return ResourceManager.GetString("PI_trans_DO_ACTUATOR_ID_help", resourceCulture);
            }
        }
        
        internal static string PI_trans_DO_ACTUATOR_ID_label {
            get {
                return ResourceManager.GetString("PI_trans_DO_ACTUATOR_ID_label", resourceCulture);
            }
        }
        
        internal static string PI_trans_DO_BREAK_TIME_CLOSE_OPEN_ACT_help {
            get {
                return ResourceManager.GetString("PI_trans_DO_BREAK_TIME_CLOSE_OPEN_ACT_help", resourceCulture);
            }
        }
        
        internal static string PI_trans_DO_BREAK_TIME_CLOSE_OPEN_ACT_label {
            get {
                return ResourceManager.GetString("PI_trans_DO_BREAK_TIME_CLOSE_OPEN_ACT_label", resourceCulture);
            }
        }
        
        internal static string PI_trans_DO_BREAK_TIME_CLOSE_OPEN_help {
            get {
                return ResourceManager.GetString("PI_trans_DO_BREAK_TIME_CLOSE_OPEN_help", resourceCulture);
            }
        }
        
        internal static string PI_trans_DO_BREAK_TIME_CLOSE_OPEN_label {
            get {
                return ResourceManager.GetString("PI_trans_DO_BREAK_TIME_CLOSE_OPEN_label", resourceCulture);
            }
        }
        
        internal static string PI_trans_DO_BREAK_TIME_CLOSE_OPEN_TOL_help {
            get {
                return ResourceManager.GetString("PI_trans_DO_BREAK_TIME_CLOSE_OPEN_TOL_help", resourceCulture);
            }
        }
        
        internal static string PI_trans_DO_BREAK_TIME_CLOSE_OPEN_TOL_label {
            get {
                return ResourceManager.GetString("PI_trans_DO_BREAK_TIME_CLOSE_OPEN_TOL_label", resourceCulture);
            }
        }
        
        internal static string PI_trans_DO_BREAK_TIME_OPEN_CLOSE_ACT_help {
            get {
                return ResourceManager.GetString("PI_trans_DO_BREAK_TIME_OPEN_CLOSE_ACT_help", resourceCulture);
            }
        }
        
        internal static string PI_trans_DO_BREAK_TIME_OPEN_CLOSE_ACT_label {
            get {
                return ResourceManager.GetString("PI_trans_DO_BREAK_TIME_OPEN_CLOSE_ACT_label", resourceCulture);
            }
        }
        
        internal static string PI_trans_DO_BREAK_TIME_OPEN_CLOSE_help {
            get {
                return ResourceManager.GetString("PI_trans_DO_BREAK_TIME_OPEN_CLOSE_help", resourceCulture);
            }
        }
        
        internal static string PI_trans_DO_BREAK_TIME_OPEN_CLOSE_label {
            get {
                return ResourceManager.GetString("PI_trans_DO_BREAK_TIME_OPEN_CLOSE_label", resourceCulture);
            }
        }
        
        internal static string PI_trans_DO_BREAK_TIME_OPEN_CLOSE_TOL_help {
            get {
                return ResourceManager.GetString("PI_trans_DO_BREAK_TIME_OPEN_CLOSE_TOL_help", resourceCulture);
            }
        }
        
        internal static string PI_trans_DO_BREAK_TIME_OPEN_CLOSE_TOL_label {
            get {
                return ResourceManager.GetString("PI_trans_DO_BREAK_TIME_OPEN_CLOSE_TOL_label", resourceCulture);
            }
        }
        
        internal static string PI_trans_DO_CYCLE_TEST_CMD_help {
            get {
                return ResourceManager.GetString("PI_trans_DO_CYCLE_TEST_CMD_help", resourceCulture);
            }
        }
        
        internal static string PI_trans_DO_CYCLE_TEST_CMD_label {
            get {
                return ResourceManager.GetString("PI_trans_DO_CYCLE_TEST_CMD_label", resourceCulture);
            }
        }
        
        internal static string PI_trans_DO_CYCLE_TEST_TIME_help {
            get {
                return ResourceManager.GetString("PI_trans_DO_CYCLE_TEST_TIME_help", resourceCulture);
            }
        }
        
        internal static string PI_trans_DO_CYCLE_TEST_TIME_label {
            get {
                return ResourceManager.GetString("PI_trans_DO_CYCLE_TEST_TIME_label", resourceCulture);
            }
        }
        
        internal static string PI_trans_DO_FEEDBACK_VALUE_D_help {
            get {
                return ResourceManager.GetString("PI_trans_DO_FEEDBACK_VALUE_D_help", resourceCulture);
            }
        }
        
        internal static string PI_trans_DO_FEEDBACK_VALUE_D_label {
            get {
                return ResourceManager.GetString("PI_trans_DO_FEEDBACK_VALUE_D_label", resourceCulture);
            }
        }
        
        internal static string PI_trans_DO_FEEDBACK_VALUE_D_Status_Condensed_label {
            get {
                return ResourceManager.GetString("PI_trans_DO_FEEDBACK_VALUE_D_Status_Condensed_label", resourceCulture);
            }
        }
        
        internal static string PI_trans_DO_FEEDBACK_VALUE_D_Status_Limit_label {
            get {
                return ResourceManager.GetString("PI_trans_DO_FEEDBACK_VALUE_D_Status_Limit_label", resourceCulture);
            }
        }
        
        internal static string PI_trans_DO_FEEDBACK_VALUE_D_Status_Quality_label {
            get {
                return ResourceManager.GetString("PI_trans_DO_FEEDBACK_VALUE_D_Status_Quality_label", resourceCulture);
            }
        }
        
        internal static string PI_trans_DO_FEEDBACK_VALUE_D_Value_label {
            get {
                return ResourceManager.GetString("PI_trans_DO_FEEDBACK_VALUE_D_Value_label", resourceCulture);
            }
        }
        
        internal static string PI_trans_DO_POSITIONING_VALUE_D_help {
            get {
                return ResourceManager.GetString("PI_trans_DO_POSITIONING_VALUE_D_help", resourceCulture);
            }
        }
        
        internal static string PI_trans_DO_POSITIONING_VALUE_D_label {
            get {
                return ResourceManager.GetString("PI_trans_DO_POSITIONING_VALUE_D_label", resourceCulture);
            }
        }
        
        internal static string PI_trans_DO_POSITIONING_VALUE_D_Status_Condensed_label {
            get {
                return ResourceManager.GetString("PI_trans_DO_POSITIONING_VALUE_D_Status_Condensed_label", resourceCulture);
            }
        }
        
        internal static string PI_trans_DO_POSITIONING_VALUE_D_Status_Limit_label {
            get {
                return ResourceManager.GetString("PI_trans_DO_POSITIONING_VALUE_D_Status_Limit_label", resourceCulture);
            }
        }
        
        internal static string PI_trans_DO_POSITIONING_VALUE_D_Status_Quality_label {
            get {
                return ResourceManager.GetString("PI_trans_DO_POSITIONING_VALUE_D_Status_Quality_label", resourceCulture);
            }
        }
        
        internal static string PI_trans_DO_POSITIONING_VALUE_D_Value_label {
            get {
                return ResourceManager.GetString("PI_trans_DO_POSITIONING_VALUE_D_Value_label", resourceCulture);
            }
        }
        
        internal static string PI_trans_DO_TRAVEL_COUNT_help {
            get {
                return ResourceManager.GetString("PI_trans_DO_TRAVEL_COUNT_help", resourceCulture);
            }
        }
        
        internal static string PI_trans_DO_TRAVEL_COUNT_label {
            get {
                return ResourceManager.GetString("PI_trans_DO_TRAVEL_COUNT_label", resourceCulture);
            }
        }
        
        internal static string PI_trans_DO_TRAVEL_COUNT_LIM_help {
            get {
                return ResourceManager.GetString("PI_trans_DO_TRAVEL_COUNT_LIM_help", resourceCulture);
            }
        }
        
        internal static string PI_trans_DO_TRAVEL_COUNT_LIM_label {
            get {
                return ResourceManager.GetString("PI_trans_DO_TRAVEL_COUNT_LIM_label", resourceCulture);
            }
        }
        
        internal static string PI_trans_DO_TRAVEL_TIME_CLOSE_OPEN_ACT_help {
            get {
                return ResourceManager.GetString("PI_trans_DO_TRAVEL_TIME_CLOSE_OPEN_ACT_help", resourceCulture);
            }
        }
        
        internal static string PI_trans_DO_TRAVEL_TIME_CLOSE_OPEN_ACT_label {
            get {
                return ResourceManager.GetString("PI_trans_DO_TRAVEL_TIME_CLOSE_OPEN_ACT_label", resourceCulture);
            }
        }
        
        internal static string PI_trans_DO_TRAVEL_TIME_CLOSE_OPEN_help {
            get {
                return ResourceManager.GetString("PI_trans_DO_TRAVEL_TIME_CLOSE_OPEN_help", resourceCulture);
            }
        }
        
        internal static string PI_trans_DO_TRAVEL_TIME_CLOSE_OPEN_label {
            get {
                return ResourceManager.GetString("PI_trans_DO_TRAVEL_TIME_CLOSE_OPEN_label", resourceCulture);
            }
        }
        
        internal static string PI_trans_DO_TRAVEL_TIME_CLOSE_OPEN_TOL_help {
            get {
                return ResourceManager.GetString("PI_trans_DO_TRAVEL_TIME_CLOSE_OPEN_TOL_help", resourceCulture);
            }
        }
        
        internal static string PI_trans_DO_TRAVEL_TIME_CLOSE_OPEN_TOL_label {
            get {
                return ResourceManager.GetString("PI_trans_DO_TRAVEL_TIME_CLOSE_OPEN_TOL_label", resourceCulture);
            }
        }
        
        internal static string PI_trans_DO_TRAVEL_TIME_OPEN_CLOSE_ACT_help {
            get {
                return ResourceManager.GetString("PI_trans_DO_TRAVEL_TIME_OPEN_CLOSE_ACT_help", resourceCulture);
            }
        }
        
        internal static string PI_trans_DO_TRAVEL_TIME_OPEN_CLOSE_ACT_label {
            get {
                return ResourceManager.GetString("PI_trans_DO_TRAVEL_TIME_OPEN_CLOSE_ACT_label", resourceCulture);
            }
        }
        
        internal static string PI_trans_DO_TRAVEL_TIME_OPEN_CLOSE_help {
            get {
                return ResourceManager.GetString("PI_trans_DO_TRAVEL_TIME_OPEN_CLOSE_help", resourceCulture);
            }
        }
        
        internal static string PI_trans_DO_TRAVEL_TIME_OPEN_CLOSE_label {
            get {
                return ResourceManager.GetString("PI_trans_DO_TRAVEL_TIME_OPEN_CLOSE_label", resourceCulture);
            }
        }
        
        internal static string PI_trans_DO_TRAVEL_TIME_OPEN_CLOSE_TOL_help {
            get {
                return ResourceManager.GetString("PI_trans_DO_TRAVEL_TIME_OPEN_CLOSE_TOL_help", resourceCulture);
            }
        }
        
        internal static string PI_trans_DO_TRAVEL_TIME_OPEN_CLOSE_TOL_label {
            get {
                return ResourceManager.GetString("PI_trans_DO_TRAVEL_TIME_OPEN_CLOSE_TOL_label", resourceCulture);
            }
        }
        
        internal static string PI_trans_DO_VALVE_MAN_help {
            get {
                return ResourceManager.GetString("PI_trans_DO_VALVE_MAN_help", resourceCulture);
            }
        }
        
        internal static string PI_trans_DO_VALVE_MAN_label {
            get {
                return ResourceManager.GetString("PI_trans_DO_VALVE_MAN_label", resourceCulture);
            }
        }
        
        internal static string PI_trans_DO_VIEW_1_label {
            get {
                return ResourceManager.GetString("PI_trans_DO_VIEW_1_label", resourceCulture);
            }
        }
        
        internal static string PI_trans_DO_VIEW_2_label {
            get {
                return ResourceManager.GetString("PI_trans_DO_VIEW_2_label", resourceCulture);
            }
        }
        
        internal static string PI_trans_DO_VIEW_3_label {
            get {
                return ResourceManager.GetString("PI_trans_DO_VIEW_3_label", resourceCulture);
            }
        }
        
        internal static string PI_trans_DO_VIEW_4_label {
            get {
                return ResourceManager.GetString("PI_trans_DO_VIEW_4_label", resourceCulture);
            }
        }
        
        internal static string PI_trans_FlowCM_DENSITY_help {
            get {
                return ResourceManager.GetString("PI_trans_FlowCM_DENSITY_help", resourceCulture);
            }
        }
        
        internal static string PI_trans_FlowCM_DENSITY_label {
            get {
                return ResourceManager.GetString("PI_trans_FlowCM_DENSITY_label", resourceCulture);
            }
        }
        
        internal static string PI_trans_FlowCM_DENSITY_Status_Condensed_label {
            get {
                return ResourceManager.GetString("PI_trans_FlowCM_DENSITY_Status_Condensed_label", resourceCulture);
            }
        }
        
        internal static string PI_trans_FlowCM_DENSITY_UNITS_help {
            get {
                return ResourceManager.GetString("PI_trans_FlowCM_DENSITY_UNITS_help", resourceCulture);
            }
        }
        
        internal static string PI_trans_FlowCM_DENSITY_UNITS_label {
            get {
                return ResourceManager.GetString("PI_trans_FlowCM_DENSITY_UNITS_label", resourceCulture);
            }
        }
        
        internal static string PI_trans_FlowCM_DENSITY_Value_help {
            get {
                return ResourceManager.GetString("PI_trans_FlowCM_DENSITY_Value_help", resourceCulture);
            }
        }
        
        internal static string PI_trans_FlowCM_DENSITY_Value_label {
            get {
                return ResourceManager.GetString("PI_trans_FlowCM_DENSITY_Value_label", resourceCulture);
            }
        }
        
        internal static string PI_trans_FlowCM_MASS_FLOW_help {
            get {
                return ResourceManager.GetString("PI_trans_FlowCM_MASS_FLOW_help", resourceCulture);
            }
        }
        
        internal static string PI_trans_FlowCM_TEMPERATURE_help {
            get {
                return ResourceManager.GetString("PI_trans_FlowCM_TEMPERATURE_help", resourceCulture);
            }
        }
        
        internal static string PI_trans_FlowCM_TEMPERATURE_UNITS_help {
            get {
                return ResourceManager.GetString("PI_trans_FlowCM_TEMPERATURE_UNITS_help", resourceCulture);
            }
        }
        
        internal static string PI_trans_FlowCM_TEMPERATURE_UNITS_label {
            get {
                return ResourceManager.GetString("PI_trans_FlowCM_TEMPERATURE_UNITS_label", resourceCulture);
            }
        }
        
        internal static string PI_trans_FlowCM_VIEW_1_label {
            get {
                return ResourceManager.GetString("PI_trans_FlowCM_VIEW_1_label", resourceCulture);
            }
        }
        
        internal static string PI_trans_FlowCM_VIEW_2_label {
            get {
                return ResourceManager.GetString("PI_trans_FlowCM_VIEW_2_label", resourceCulture);
            }
        }
        
        internal static string PI_trans_FlowCM_VIEW_3_label {
            get {
                return ResourceManager.GetString("PI_trans_FlowCM_VIEW_3_label", resourceCulture);
            }
        }
        
        internal static string PI_trans_FlowE_SAMPLING_FREQ_help {
            get {
                return ResourceManager.GetString("PI_trans_FlowE_SAMPLING_FREQ_help", resourceCulture);
            }
        }
        
        internal static string PI_trans_FlowE_SAMPLING_FREQ_label {
            get {
                return ResourceManager.GetString("PI_trans_FlowE_SAMPLING_FREQ_label", resourceCulture);
            }
        }
        
        internal static string PI_trans_FlowE_SAMPLING_FREQ_Status_Condensed_label {
            get {
                return ResourceManager.GetString("PI_trans_FlowE_SAMPLING_FREQ_Status_Condensed_label", resourceCulture);
            }
        }
        
        internal static string PI_trans_FlowE_SAMPLING_FREQ_Status_Limit_label {
            get {
                return ResourceManager.GetString("PI_trans_FlowE_SAMPLING_FREQ_Status_Limit_label", resourceCulture);
            }
        }
        
        internal static string PI_trans_FlowE_SAMPLING_FREQ_Value_help {
            get {
                return ResourceManager.GetString("PI_trans_FlowE_SAMPLING_FREQ_Value_help", resourceCulture);
            }
        }
        
        internal static string PI_trans_FlowE_SAMPLING_FREQ_Value_label {
            get {
                return ResourceManager.GetString("PI_trans_FlowE_SAMPLING_FREQ_Value_label", resourceCulture);
            }
        }
        
        internal static string PI_trans_FlowE_VIEW_1_label {
            get {
                return ResourceManager.GetString("PI_trans_FlowE_VIEW_1_label", resourceCulture);
            }
        }
        
        internal static string PI_trans_FlowE_VIEW_2_label {
            get {
                return ResourceManager.GetString("PI_trans_FlowE_VIEW_2_label", resourceCulture);
            }
        }
        
        internal static string PI_trans_FlowE_VIEW_3_label {
            get {
                return ResourceManager.GetString("PI_trans_FlowE_VIEW_3_label", resourceCulture);
            }
        }
        
        internal static string PI_trans_FlowE_VOLUME_FLOW_help {
            get {
                return ResourceManager.GetString("PI_trans_FlowE_VOLUME_FLOW_help", resourceCulture);
            }
        }
        
        internal static string PI_trans_FlowTM_MASS_FLOW_help {
            get {
                return ResourceManager.GetString("PI_trans_FlowTM_MASS_FLOW_help", resourceCulture);
            }
        }
        
        internal static string PI_trans_FlowTM_VIEW_1_label {
            get {
                return ResourceManager.GetString("PI_trans_FlowTM_VIEW_1_label", resourceCulture);
            }
        }
        
        internal static string PI_trans_FlowTM_VIEW_2_label {
            get {
                return ResourceManager.GetString("PI_trans_FlowTM_VIEW_2_label", resourceCulture);
            }
        }
        
        internal static string PI_trans_FlowTM_VIEW_3_label {
            get {
                return ResourceManager.GetString("PI_trans_FlowTM_VIEW_3_label", resourceCulture);
            }
        }
        
        internal static string PI_trans_FlowU_SOUND_VELOCITY_help {
            get {
                return ResourceManager.GetString("PI_trans_FlowU_SOUND_VELOCITY_help", resourceCulture);
            }
        }
        
        internal static string PI_trans_FlowU_SOUND_VELOCITY_label {
            get {
                return ResourceManager.GetString("PI_trans_FlowU_SOUND_VELOCITY_label", resourceCulture);
            }
        }
        
        internal static string PI_trans_FlowU_SOUND_VELOCITY_Status_Condensed_label {
            get {
                return ResourceManager.GetString("PI_trans_FlowU_SOUND_VELOCITY_Status_Condensed_label", resourceCulture);
            }
        }
        
        internal static string PI_trans_FlowU_SOUND_VELOCITY_Status_Limit_label {
            get {
                return ResourceManager.GetString("PI_trans_FlowU_SOUND_VELOCITY_Status_Limit_label", resourceCulture);
            }
        }
        
        internal static string PI_trans_FlowU_SOUND_VELOCITY_Value_label {
            get {
                return ResourceManager.GetString("PI_trans_FlowU_SOUND_VELOCITY_Value_label", resourceCulture);
            }
        }
        
        internal static string PI_trans_FlowU_VIEW_1_label {
            get {
                return ResourceManager.GetString("PI_trans_FlowU_VIEW_1_label", resourceCulture);
            }
        }
        
        internal static string PI_trans_FlowU_VIEW_2_label {
            get {
                return ResourceManager.GetString("PI_trans_FlowU_VIEW_2_label", resourceCulture);
            }
        }
        
        internal static string PI_trans_FlowU_VIEW_3_label {
            get {
                return ResourceManager.GetString("PI_trans_FlowU_VIEW_3_label", resourceCulture);
            }
        }
        
        internal static string PI_trans_FlowV_VIEW_1_label {
            get {
                return ResourceManager.GetString("PI_trans_FlowV_VIEW_1_label", resourceCulture);
            }
        }
        
        internal static string PI_trans_FlowV_VIEW_2_label {
            get {
                return ResourceManager.GetString("PI_trans_FlowV_VIEW_2_label", resourceCulture);
            }
        }
        
        internal static string PI_trans_FlowV_VIEW_3_label {
            get {
                return ResourceManager.GetString("PI_trans_FlowV_VIEW_3_label", resourceCulture);
            }
        }
        
        internal static string PI_trans_FlowV_VOLUME_FLOW_help {
            get {
                return ResourceManager.GetString("PI_trans_FlowV_VOLUME_FLOW_help", resourceCulture);
            }
        }
        
        internal static string PI_trans_FlowV_VORTEX_FREQ_help {
            get {
                return ResourceManager.GetString("PI_trans_FlowV_VORTEX_FREQ_help", resourceCulture);
            }
        }
    }
}
