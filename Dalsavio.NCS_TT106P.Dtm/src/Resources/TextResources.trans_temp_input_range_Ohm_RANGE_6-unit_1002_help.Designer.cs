namespace Dalsavio.NCS_TT106P.Dtm.Resources {
    internal partial class TextResources {
        
        internal static string trans_temp_input_range_Ohm_RANGE_6 {
            get {
                return ResourceManager.GetString("trans_temp_input_range_Ohm_RANGE_6", resourceCulture);
            }
        }
        
        internal static string trans_temp_input_range_Ohm_RANGE_7 {
            get {
                return ResourceManager.GetString("trans_temp_input_range_Ohm_RANGE_7", resourceCulture);
            }
        }
        
        internal static string trans_temp_input_range_Ohm_RANGE_8 {
            get {
                return ResourceManager.GetString("trans_temp_input_range_Ohm_RANGE_8", resourceCulture);
            }
        }
        
        internal static string trans_temp_input_range_Ohm_RANGE_9 {
            get {
                return ResourceManager.GetString("trans_temp_input_range_Ohm_RANGE_9", resourceCulture);
            }
        }
        
        internal static string trans_temp_meas_filter {
            get {
                return ResourceManager.GetString("trans_temp_meas_filter", resourceCulture);
            }
        }
        
        internal static string trans_temp_meas_filter_help {
            get {
                return ResourceManager.GetString("trans_temp_meas_filter_help", resourceCulture);
            }
        }
        
        internal static string trans_temp_peak_time {
            get {
                return ResourceManager.GetString("trans_temp_peak_time", resourceCulture);
            }
        }
        
        internal static string trans_temp_peak_time_help {
            get {
                return ResourceManager.GetString("trans_temp_peak_time_help", resourceCulture);
            }
        }
        
        internal static string trans_temp_peak_track {
            get {
                return ResourceManager.GetString("trans_temp_peak_track", resourceCulture);
            }
        }
        
        internal static string trans_temp_peak_track_help {
            get {
                return ResourceManager.GetString("trans_temp_peak_track_help", resourceCulture);
            }
        }
        
        internal static string trans_temp_peak_track_NORMAL {
            get {
                return ResourceManager.GetString("trans_temp_peak_track_NORMAL", resourceCulture);
            }
        }
        
        internal static string trans_temp_peak_track_PEAK_A {
            get {
                return ResourceManager.GetString("trans_temp_peak_track_PEAK_A", resourceCulture);
            }
        }
        
        internal static string trans_temp_peak_track_PEAK_B {
            get {
                return ResourceManager.GetString("trans_temp_peak_track_PEAK_B", resourceCulture);
            }
        }
        
        internal static string trans_temp_peak_track_PEAK_C1 {
            get {
                return ResourceManager.GetString("trans_temp_peak_track_PEAK_C1", resourceCulture);
            }
        }
        
        internal static string trans_temp_peak_track_PEAK_C2 {
            get {
                return ResourceManager.GetString("trans_temp_peak_track_PEAK_C2", resourceCulture);
            }
        }
        
        internal static string trans_temp_peak_track_TRACK_HOLD {
            get {
                return ResourceManager.GetString("trans_temp_peak_track_TRACK_HOLD", resourceCulture);
            }
        }
        
        internal static string trans_temp_rj_temp {
            get {
                return ResourceManager.GetString("trans_temp_rj_temp", resourceCulture);
            }
        }
        
        internal static string trans_temp_rj_temp_help {
            get {
                return ResourceManager.GetString("trans_temp_rj_temp_help", resourceCulture);
            }
        }
        
        internal static string trans_temp_rj_type {
            get {
                return ResourceManager.GetString("trans_temp_rj_type", resourceCulture);
            }
        }
        
        internal static string trans_temp_rj_type_EXT {
            get {
                return ResourceManager.GetString("trans_temp_rj_type_EXT", resourceCulture);
            }
        }
        
        internal static string trans_temp_rj_type_help {
            get {
                return ResourceManager.GetString("trans_temp_rj_type_help", resourceCulture);
            }
        }
        
        internal static string trans_temp_rj_type_INT {
            get {
                return ResourceManager.GetString("trans_temp_rj_type_INT", resourceCulture);
            }
        }
        
        internal static string trans_temp_rj_type_NONE {
            get {
                return ResourceManager.GetString("trans_temp_rj_type_NONE", resourceCulture);
            }
        }
        
        internal static string trans_temp_secondary_value1 {
            get {
                return ResourceManager.GetString("trans_temp_secondary_value1", resourceCulture);
            }
        }
        
        internal static string trans_temp_secondary_value2 {
            get {
                return ResourceManager.GetString("trans_temp_secondary_value2", resourceCulture);
            }
        }
        
        internal static string trans_temp_secondary_value3 {
            get {
                return ResourceManager.GetString("trans_temp_secondary_value3", resourceCulture);
            }
        }
        
        internal static string trans_temp_secondary_value4 {
            get {
                return ResourceManager.GetString("trans_temp_secondary_value4", resourceCulture);
            }
        }
        
        internal static string trans_temp_secondary_value5 {
            get {
                return ResourceManager.GetString("trans_temp_secondary_value5", resourceCulture);
            }
        }
        
        internal static string trans_temp_secondary_value6 {
            get {
                return ResourceManager.GetString("trans_temp_secondary_value6", resourceCulture);
            }
        }
        
        internal static string trans_temp_secondary_value7 {
            get {
                return ResourceManager.GetString("trans_temp_secondary_value7", resourceCulture);
            }
        }
        
        internal static string trans_temp_secondary_value8 {
            get {
                return ResourceManager.GetString("trans_temp_secondary_value8", resourceCulture);
            }
        }
        
        internal static string trans_temp_sensor_connection {
            get {
                return ResourceManager.GetString("trans_temp_sensor_connection", resourceCulture);
            }
        }
        
        internal static string trans_temp_sensor_connection_2_WIRE {
            get {
                return ResourceManager.GetString("trans_temp_sensor_connection_2_WIRE", resourceCulture);
            }
        }
        
        internal static string trans_temp_sensor_connection_3_WIRE {
            get {
                return ResourceManager.GetString("trans_temp_sensor_connection_3_WIRE", resourceCulture);
            }
        }
        
        internal static string trans_temp_sensor_connection_4_WIRE {
            get {
                return ResourceManager.GetString("trans_temp_sensor_connection_4_WIRE", resourceCulture);
            }
        }
        
        internal static string trans_temp_sensor_connection_help {
            get {
                return ResourceManager.GetString("trans_temp_sensor_connection_help", resourceCulture);
            }
        }
        
        internal static string trans_temp_sensor_measure_type {
            get {
                return ResourceManager.GetString("trans_temp_sensor_measure_type", resourceCulture);
            }
        }
        
        internal static string trans_temp_sensor_measure_type_AVE {
            get {
                return ResourceManager.GetString("trans_temp_sensor_measure_type_AVE", resourceCulture);
            }
        }
        
        internal static string trans_temp_sensor_measure_type_AVE_K1_OR_K2 {
            get {
                return ResourceManager.GetString("trans_temp_sensor_measure_type_AVE_K1_OR_K2", resourceCulture);
            }
        }
        
        internal static string trans_temp_sensor_measure_type_AVE_T1_OR_T2 {
            get {
                return ResourceManager.GetString("trans_temp_sensor_measure_type_AVE_T1_OR_T2", resourceCulture);
            }
        }
        
        internal static string trans_temp_sensor_measure_type_help {
            get {
                return ResourceManager.GetString("trans_temp_sensor_measure_type_help", resourceCulture);
            }
        }
        
        internal static string trans_temp_sensor_measure_type_K1 {
            get {
                return ResourceManager.GetString("trans_temp_sensor_measure_type_K1", resourceCulture);
            }
        }
        
        internal static string trans_temp_sensor_measure_type_K1_SUB_K2 {
            get {
                return ResourceManager.GetString("trans_temp_sensor_measure_type_K1_SUB_K2", resourceCulture);
            }
        }
        
        internal static string trans_temp_sensor_measure_type_K2 {
            get {
                return ResourceManager.GetString("trans_temp_sensor_measure_type_K2", resourceCulture);
            }
        }
        
        internal static string trans_temp_sensor_measure_type_K2_SUB_K1 {
            get {
                return ResourceManager.GetString("trans_temp_sensor_measure_type_K2_SUB_K1", resourceCulture);
            }
        }
        
        internal static string trans_temp_sensor_measure_type_T1 {
            get {
                return ResourceManager.GetString("trans_temp_sensor_measure_type_T1", resourceCulture);
            }
        }
        
        internal static string trans_temp_sensor_measure_type_T1_SUB_T2 {
            get {
                return ResourceManager.GetString("trans_temp_sensor_measure_type_T1_SUB_T2", resourceCulture);
            }
        }
        
        internal static string trans_temp_sensor_measure_type_T2 {
            get {
                return ResourceManager.GetString("trans_temp_sensor_measure_type_T2", resourceCulture);
            }
        }
        
        internal static string trans_temp_sensor_measure_type_T2_SUB_T1 {
            get {
                return ResourceManager.GetString("trans_temp_sensor_measure_type_T2_SUB_T1", resourceCulture);
            }
        }
        
        internal static string trans_temp_sensor_type_help {
            get {
                return ResourceManager.GetString("trans_temp_sensor_type_help", resourceCulture);
            }
        }
        
        internal static string trans_temp_spect_filter_set {
            get {
                return ResourceManager.GetString("trans_temp_spect_filter_set", resourceCulture);
            }
        }
        
        internal static string trans_temp_spect_filter_set_help {
            get {
                return ResourceManager.GetString("trans_temp_spect_filter_set_help", resourceCulture);
            }
        }
        
        internal static string trans_temp_spect_filter_set_NONE {
            get {
                return ResourceManager.GetString("trans_temp_spect_filter_set_NONE", resourceCulture);
            }
        }
        
        internal static string trans_temp_track_hold {
            get {
                return ResourceManager.GetString("trans_temp_track_hold", resourceCulture);
            }
        }
        
        internal static string trans_temp_track_hold_help {
            get {
                return ResourceManager.GetString("trans_temp_track_hold_help", resourceCulture);
            }
        }
        
        internal static string trans_temp_track_hold_HOLD {
            get {
                return ResourceManager.GetString("trans_temp_track_hold_HOLD", resourceCulture);
            }
        }
        
        internal static string trans_temp_track_hold_TRACK {
            get {
                return ResourceManager.GetString("trans_temp_track_hold_TRACK", resourceCulture);
            }
        }
        
        internal static string trans_temp_value_help {
            get {
                return ResourceManager.GetString("trans_temp_value_help", resourceCulture);
            }
        }
        
        internal static string trans_temperature {
            get {
                return ResourceManager.GetString("trans_temperature", resourceCulture);
            }
        }
        
        internal static string trans_temperature_status {
            get {
                return ResourceManager.GetString("trans_temperature_status", resourceCulture);
            }
        }
        
        internal static string trans_temperature_unit {
            get {
                return ResourceManager.GetString("trans_temperature_unit", resourceCulture);
            }
        }
        
        internal static string trans_temperature_unit_help {
            get {
                return ResourceManager.GetString("trans_temperature_unit_help", resourceCulture);
            }
        }
        
        internal static string trans_temperature_value {
            get {
                return ResourceManager.GetString("trans_temperature_value", resourceCulture);
            }
        }
        
        internal static string trans_value {
            get {
                return ResourceManager.GetString("trans_value", resourceCulture);
            }
        }
        
        internal static string trans_value_help {
            get {
                return ResourceManager.GetString("trans_value_help", resourceCulture);
            }
        }
        
        internal static string trans_value_status {
            get {
                return ResourceManager.GetString("trans_value_status", resourceCulture);
            }
        }
        
        internal static string trans_value_status_help {
            get {
                return ResourceManager.GetString("trans_value_status_help", resourceCulture);
            }
        }
        
        internal static string trans_valve_man {
            get {
                return ResourceManager.GetString("trans_valve_man", resourceCulture);
            }
        }
        
        internal static string trans_valve_man_help {
            get {
                return ResourceManager.GetString("trans_valve_man_help", resourceCulture);
            }
        }
        
        internal static string trans_valve_serial_num_help {
            get {
                return ResourceManager.GetString("trans_valve_serial_num_help", resourceCulture);
            }
        }
        
        internal static string trans_valve_type {
            get {
                return ResourceManager.GetString("trans_valve_type", resourceCulture);
            }
        }
        
        internal static string trans_valve_type_help {
            get {
                return ResourceManager.GetString("trans_valve_type_help", resourceCulture);
            }
        }
        
        internal static string trans_valve_type_LINEAR {
            get {
                return ResourceManager.GetString("trans_valve_type_LINEAR", resourceCulture);
            }
        }
        
        internal static string trans_valve_type_PART_MULTI {
            get {
                return ResourceManager.GetString("trans_valve_type_PART_MULTI", resourceCulture);
            }
        }
        
        internal static string trans_valve_type_PART_TURN {
            get {
                return ResourceManager.GetString("trans_valve_type_PART_TURN", resourceCulture);
            }
        }
        
        internal static string trans1 {
            get {
                return ResourceManager.GetString("trans1", resourceCulture);
            }
        }
        
        internal static string trans1_analyzer {
            get {
                return ResourceManager.GetString("trans1_analyzer", resourceCulture);
            }
        }
        
        internal static string trans1_block {
            get {
                return ResourceManager.GetString("trans1_block", resourceCulture);
            }
        }
        
        internal static string trans1_control {
            get {
                return ResourceManager.GetString("trans1_control", resourceCulture);
            }
        }
        
        internal static string trans1_DI {
            get {
                return ResourceManager.GetString("trans1_DI", resourceCulture);
            }
        }
        
        internal static string trans1_DO {
            get {
                return ResourceManager.GetString("trans1_DO", resourceCulture);
            }
        }
        
        internal static string trans1_elektronic_temp {
            get {
                return ResourceManager.GetString("trans1_elektronic_temp", resourceCulture);
            }
        }
        
        internal static string trans1_flow_lin_sqrt_point {
            get {
                return ResourceManager.GetString("trans1_flow_lin_sqrt_point", resourceCulture);
            }
        }
        
        internal static string trans1_max_sensor_value {
            get {
                return ResourceManager.GetString("trans1_max_sensor_value", resourceCulture);
            }
        }
        
        internal static string trans1_max_sensor_value_1 {
            get {
                return ResourceManager.GetString("trans1_max_sensor_value_1", resourceCulture);
            }
        }
        
        internal static string trans1_max_sensor_value_2 {
            get {
                return ResourceManager.GetString("trans1_max_sensor_value_2", resourceCulture);
            }
        }
        
        internal static string trans1_max_sensor_value_help {
            get {
                return ResourceManager.GetString("trans1_max_sensor_value_help", resourceCulture);
            }
        }
        
        internal static string trans1_measurecompwire {
            get {
                return ResourceManager.GetString("trans1_measurecompwire", resourceCulture);
            }
        }
        
        internal static string trans1_measurecompwire_help {
            get {
                return ResourceManager.GetString("trans1_measurecompwire_help", resourceCulture);
            }
        }
        
        internal static string trans1_min_sensor_value {
            get {
                return ResourceManager.GetString("trans1_min_sensor_value", resourceCulture);
            }
        }
        
        internal static string trans1_min_sensor_value_1 {
            get {
                return ResourceManager.GetString("trans1_min_sensor_value_1", resourceCulture);
            }
        }
        
        internal static string trans1_min_sensor_value_2 {
            get {
                return ResourceManager.GetString("trans1_min_sensor_value_2", resourceCulture);
            }
        }
        
        internal static string trans1_min_sensor_value_help {
            get {
                return ResourceManager.GetString("trans1_min_sensor_value_help", resourceCulture);
            }
        }
        
        internal static string trans1_press {
            get {
                return ResourceManager.GetString("trans1_press", resourceCulture);
            }
        }
        
        internal static string trans1_reference_comp_wire {
            get {
                return ResourceManager.GetString("trans1_reference_comp_wire", resourceCulture);
            }
        }
        
        internal static string trans1_reference_comp_wire_help {
            get {
                return ResourceManager.GetString("trans1_reference_comp_wire_help", resourceCulture);
            }
        }
        
        internal static string trans1_referenceconnection {
            get {
                return ResourceManager.GetString("trans1_referenceconnection", resourceCulture);
            }
        }
        
        internal static string trans1_referenceconnection_help {
            get {
                return ResourceManager.GetString("trans1_referenceconnection_help", resourceCulture);
            }
        }
        
        internal static string trans1_scale_in {
            get {
                return ResourceManager.GetString("trans1_scale_in", resourceCulture);
            }
        }
        
        internal static string trans1_scale_out {
            get {
                return ResourceManager.GetString("trans1_scale_out", resourceCulture);
            }
        }
        
        internal static string trans1_sensorfilter {
            get {
                return ResourceManager.GetString("trans1_sensorfilter", resourceCulture);
            }
        }
        
        internal static string trans1_sensorfilter_help {
            get {
                return ResourceManager.GetString("trans1_sensorfilter_help", resourceCulture);
            }
        }
        
        internal static string trans1_sensorscalefactor {
            get {
                return ResourceManager.GetString("trans1_sensorscalefactor", resourceCulture);
            }
        }
        
        internal static string trans1_sensorscalefactor_help {
            get {
                return ResourceManager.GetString("trans1_sensorscalefactor_help", resourceCulture);
            }
        }
        
        internal static string trans1_temp {
            get {
                return ResourceManager.GetString("trans1_temp", resourceCulture);
            }
        }
        
        internal static string trans1_temp_input_range_mV_RANGE_1 {
            get {
                return ResourceManager.GetString("trans1_temp_input_range_mV_RANGE_1", resourceCulture);
            }
        }
        
        internal static string trans1_temp_input_range_mV_RANGE_2 {
            get {
                return ResourceManager.GetString("trans1_temp_input_range_mV_RANGE_2", resourceCulture);
            }
        }
        
        internal static string trans1_temp_input_range_mV_RANGE_3 {
            get {
                return ResourceManager.GetString("trans1_temp_input_range_mV_RANGE_3", resourceCulture);
            }
        }
        
        internal static string trans1_temp_input_range_mV_RANGE_4 {
            get {
                return ResourceManager.GetString("trans1_temp_input_range_mV_RANGE_4", resourceCulture);
            }
        }
        
        internal static string trans1_temp_input_range_mV_RANGE_5 {
            get {
                return ResourceManager.GetString("trans1_temp_input_range_mV_RANGE_5", resourceCulture);
            }
        }
        
        internal static string trans1_temp_input_range_mV_RANGE_6 {
            get {
                return ResourceManager.GetString("trans1_temp_input_range_mV_RANGE_6", resourceCulture);
            }
        }
        
        internal static string trans1_temp_input_range_mV_RANGE_7 {
            get {
                return ResourceManager.GetString("trans1_temp_input_range_mV_RANGE_7", resourceCulture);
            }
        }
        
        internal static string trans1_temp_input_range_Ohm_RANGE_1 {
            get {
                return ResourceManager.GetString("trans1_temp_input_range_Ohm_RANGE_1", resourceCulture);
            }
        }
        
        internal static string trans1_temp_input_range_Ohm_RANGE_2 {
            get {
                return ResourceManager.GetString("trans1_temp_input_range_Ohm_RANGE_2", resourceCulture);
            }
        }
        
        internal static string trans1_temp_input_range_Ohm_RANGE_3 {
            get {
                return ResourceManager.GetString("trans1_temp_input_range_Ohm_RANGE_3", resourceCulture);
            }
        }
        
        internal static string trans1_temp_input_range_Ohm_RANGE_4 {
            get {
                return ResourceManager.GetString("trans1_temp_input_range_Ohm_RANGE_4", resourceCulture);
            }
        }
        
        internal static string trans1_temp_input_range_Ohm_RANGE_5 {
            get {
                return ResourceManager.GetString("trans1_temp_input_range_Ohm_RANGE_5", resourceCulture);
            }
        }
        
        internal static string trans1_temp_input_range_Ohm_RANGE_6 {
            get {
                return ResourceManager.GetString("trans1_temp_input_range_Ohm_RANGE_6", resourceCulture);
            }
        }
        
        internal static string trans1_temp_input_range_Ohm_RANGE_7 {
            get {
                return ResourceManager.GetString("trans1_temp_input_range_Ohm_RANGE_7", resourceCulture);
            }
        }
        
        internal static string trans1_temp_input_range_Ohm_RANGE_8 {
            get {
                return ResourceManager.GetString("trans1_temp_input_range_Ohm_RANGE_8", resourceCulture);
            }
        }
        
        internal static string trans1_temp_input_range_Ohm_RANGE_9 {
            get {
                return ResourceManager.GetString("trans1_temp_input_range_Ohm_RANGE_9", resourceCulture);
            }
        }
        
        internal static string trans1_trimhigh1 {
            get {
                return ResourceManager.GetString("trans1_trimhigh1", resourceCulture);
            }
        }
        
        internal static string trans1_trimhigh1_help {
            get {
                return ResourceManager.GetString("trans1_trimhigh1_help", resourceCulture);
            }
        }
        
        internal static string trans1_trimhigh2 {
            get {
                return ResourceManager.GetString("trans1_trimhigh2", resourceCulture);
            }
        }
        
        internal static string trans1_trimhigh2_help {
            get {
                return ResourceManager.GetString("trans1_trimhigh2_help", resourceCulture);
            }
        }
        
        internal static string trans1_trimlow1 {
            get {
                return ResourceManager.GetString("trans1_trimlow1", resourceCulture);
            }
        }
        
        internal static string trans1_trimlow1_help {
            get {
                return ResourceManager.GetString("trans1_trimlow1_help", resourceCulture);
            }
        }
        
        internal static string trans1_trimlow2 {
            get {
                return ResourceManager.GetString("trans1_trimlow2", resourceCulture);
            }
        }
        
        internal static string trans1_trimlow2_help {
            get {
                return ResourceManager.GetString("trans1_trimlow2_help", resourceCulture);
            }
        }
        
        internal static string trans10_DI {
            get {
                return ResourceManager.GetString("trans10_DI", resourceCulture);
            }
        }
        
        internal static string trans2 {
            get {
                return ResourceManager.GetString("trans2", resourceCulture);
            }
        }
        
        internal static string trans2_analyzer {
            get {
                return ResourceManager.GetString("trans2_analyzer", resourceCulture);
            }
        }
        
        internal static string trans2_block {
            get {
                return ResourceManager.GetString("trans2_block", resourceCulture);
            }
        }
        
        internal static string trans2_control {
            get {
                return ResourceManager.GetString("trans2_control", resourceCulture);
            }
        }
        
        internal static string trans2_DI {
            get {
                return ResourceManager.GetString("trans2_DI", resourceCulture);
            }
        }
        
        internal static string trans2_DO {
            get {
                return ResourceManager.GetString("trans2_DO", resourceCulture);
            }
        }
        
        internal static string trans2_temp {
            get {
                return ResourceManager.GetString("trans2_temp", resourceCulture);
            }
        }
        
        internal static string trans3 {
            get {
                return ResourceManager.GetString("trans3", resourceCulture);
            }
        }
        
        internal static string trans3_analyzer {
            get {
                return ResourceManager.GetString("trans3_analyzer", resourceCulture);
            }
        }
        
        internal static string trans3_control {
            get {
                return ResourceManager.GetString("trans3_control", resourceCulture);
            }
        }
        
        internal static string trans3_DI {
            get {
                return ResourceManager.GetString("trans3_DI", resourceCulture);
            }
        }
        
        internal static string trans3_DO {
            get {
                return ResourceManager.GetString("trans3_DO", resourceCulture);
            }
        }
        
        internal static string trans3_temp {
            get {
                return ResourceManager.GetString("trans3_temp", resourceCulture);
            }
        }
        
        internal static string trans3_transfer {
            get {
                return ResourceManager.GetString("trans3_transfer", resourceCulture);
            }
        }
        
        internal static string trans4 {
            get {
                return ResourceManager.GetString("trans4", resourceCulture);
            }
        }
        
        internal static string trans4_analyzer {
            get {
                return ResourceManager.GetString("trans4_analyzer", resourceCulture);
            }
        }
        
        internal static string trans4_control {
            get {
                return ResourceManager.GetString("trans4_control", resourceCulture);
            }
        }
        
        internal static string trans4_DI {
            get {
                return ResourceManager.GetString("trans4_DI", resourceCulture);
            }
        }
        
        internal static string trans4_DO {
            get {
                return ResourceManager.GetString("trans4_DO", resourceCulture);
            }
        }
        
        internal static string trans4_temp {
            get {
                return ResourceManager.GetString("trans4_temp", resourceCulture);
            }
        }
        
        internal static string trans5_analyzer {
            get {
                return ResourceManager.GetString("trans5_analyzer", resourceCulture);
            }
        }
        
        internal static string trans5_control {
            get {
                return ResourceManager.GetString("trans5_control", resourceCulture);
            }
        }
        
        internal static string trans5_DI {
            get {
                return ResourceManager.GetString("trans5_DI", resourceCulture);
            }
        }
        
        internal static string trans5_DO {
            get {
                return ResourceManager.GetString("trans5_DO", resourceCulture);
            }
        }
        
        internal static string trans5_temp {
            get {
                return ResourceManager.GetString("trans5_temp", resourceCulture);
            }
        }
        
        internal static string trans6_analyzer {
            get {
                return ResourceManager.GetString("trans6_analyzer", resourceCulture);
            }
        }
        
        internal static string trans6_control {
            get {
                return ResourceManager.GetString("trans6_control", resourceCulture);
            }
        }
        
        internal static string trans6_DI {
            get {
                return ResourceManager.GetString("trans6_DI", resourceCulture);
            }
        }
        
        internal static string trans6_DO {
            get {
                return ResourceManager.GetString("trans6_DO", resourceCulture);
            }
        }
        
        internal static string trans6_temp {
            get {
                return ResourceManager.GetString("trans6_temp", resourceCulture);
            }
        }
        
        internal static string trans7_analyzer {
            get {
                return ResourceManager.GetString("trans7_analyzer", resourceCulture);
            }
        }
        
        internal static string trans7_control {
            get {
                return ResourceManager.GetString("trans7_control", resourceCulture);
            }
        }
        
        internal static string trans7_DI {
            get {
                return ResourceManager.GetString("trans7_DI", resourceCulture);
            }
        }
        
        internal static string trans7_DO {
            get {
                return ResourceManager.GetString("trans7_DO", resourceCulture);
            }
        }
        
        internal static string trans8_analyzer {
            get {
                return ResourceManager.GetString("trans8_analyzer", resourceCulture);
            }
        }
        
        internal static string trans8_control {
            get {
                return ResourceManager.GetString("trans8_control", resourceCulture);
            }
        }
        
        internal static string trans8_DI {
            get {
                return ResourceManager.GetString("trans8_DI", resourceCulture);
            }
        }
        
        internal static string trans8_DO {
            get {
                return ResourceManager.GetString("trans8_DO", resourceCulture);
            }
        }
        
        internal static string trans9_analyzer {
            get {
                return ResourceManager.GetString("trans9_analyzer", resourceCulture);
            }
        }
        
        internal static string trans9_control {
            get {
                return ResourceManager.GetString("trans9_control", resourceCulture);
            }
        }
        
        internal static string trans9_DI {
            get {
                return ResourceManager.GetString("trans9_DI", resourceCulture);
            }
        }
        
        internal static string trans9_DO {
            get {
                return ResourceManager.GetString("trans9_DO", resourceCulture);
            }
        }
        
        internal static string two_seals {
            get {
                return ResourceManager.GetString("two_seals", resourceCulture);
            }
        }
        
        internal static string uMho_help {
            get {
                return ResourceManager.GetString("uMho_help", resourceCulture);
            }
        }
        
        internal static string unacknowledged_state_alarm_sum {
            get {
                return ResourceManager.GetString("unacknowledged_state_alarm_sum", resourceCulture);
            }
        }
        
        internal static string unacknowledged_state_alarm_sum_help {
            get {
                return ResourceManager.GetString("unacknowledged_state_alarm_sum_help", resourceCulture);
            }
        }
        
        internal static string uncertain_64 {
            get {
                return ResourceManager.GetString("uncertain_64", resourceCulture);
            }
        }
        
        internal static string uncertain_65 {
            get {
                return ResourceManager.GetString("uncertain_65", resourceCulture);
            }
        }
        
        internal static string uncertain_66 {
            get {
                return ResourceManager.GetString("uncertain_66", resourceCulture);
            }
        }
        
        internal static string uncertain_67 {
            get {
                return ResourceManager.GetString("uncertain_67", resourceCulture);
            }
        }
        
        internal static string uncertain_68 {
            get {
                return ResourceManager.GetString("uncertain_68", resourceCulture);
            }
        }
        
        internal static string uncertain_69 {
            get {
                return ResourceManager.GetString("uncertain_69", resourceCulture);
            }
        }
        
        internal static string uncertain_70 {
            get {
                return ResourceManager.GetString("uncertain_70", resourceCulture);
            }
        }
        
        internal static string uncertain_71 {
            get {
                return ResourceManager.GetString("uncertain_71", resourceCulture);
            }
        }
        
        internal static string uncertain_72 {
            get {
                return ResourceManager.GetString("uncertain_72", resourceCulture);
            }
        }
        
        internal static string uncertain_73 {
            get {
                return ResourceManager.GetString("uncertain_73", resourceCulture);
            }
        }
        
        internal static string uncertain_74 {
            get {
                return ResourceManager.GetString("uncertain_74", resourceCulture);
            }
        }
        
        internal static string uncertain_75 {
            get {
                return ResourceManager.GetString("uncertain_75", resourceCulture);
            }
        }
        
        internal static string uncertain_76 {
            get {
                return ResourceManager.GetString("uncertain_76", resourceCulture);
            }
        }
        
        internal static string uncertain_77 {
            get {
                return ResourceManager.GetString("uncertain_77", resourceCulture);
            }
        }
        
        internal static string uncertain_78 {
            get {
                return ResourceManager.GetString("uncertain_78", resourceCulture);
            }
        }
        
        internal static string uncertain_79 {
            get {
                return ResourceManager.GetString("uncertain_79", resourceCulture);
            }
        }
        
        internal static string uncertain_80 {
            get {
                return ResourceManager.GetString("uncertain_80", resourceCulture);
            }
        }
        
        internal static string uncertain_81 {
            get {
                return ResourceManager.GetString("uncertain_81", resourceCulture);
            }
        }
        
        internal static string uncertain_82 {
            get {
                return ResourceManager.GetString("uncertain_82", resourceCulture);
            }
        }
        
        internal static string uncertain_83 {
            get {
                return ResourceManager.GetString("uncertain_83", resourceCulture);
            }
        }
        
        internal static string uncertain_84 {
            get {
                return ResourceManager.GetString("uncertain_84", resourceCulture);
            }
        }
        
        internal static string uncertain_85 {
            get {
                return ResourceManager.GetString("uncertain_85", resourceCulture);
            }
        }
        
        internal static string uncertain_86 {
            get {
                return ResourceManager.GetString("uncertain_86", resourceCulture);
            }
        }
        
        internal static string uncertain_87 {
            get {
                return ResourceManager.GetString("uncertain_87", resourceCulture);
            }
        }
        
        internal static string uncertain_88 {
            get {
                return ResourceManager.GetString("uncertain_88", resourceCulture);
            }
        }
        
        internal static string uncertain_89 {
            get {
                return ResourceManager.GetString("uncertain_89", resourceCulture);
            }
        }
        
        internal static string uncertain_90 {
            get {
                return ResourceManager.GetString("uncertain_90", resourceCulture);
            }
        }
        
        internal static string uncertain_91 {
            get {
                return ResourceManager.GetString("uncertain_91", resourceCulture);
            }
        }
        
        internal static string uncertain_92 {
            get {
                return ResourceManager.GetString("uncertain_92", resourceCulture);
            }
        }
        
        internal static string uncertain_93 {
            get {
                return ResourceManager.GetString("uncertain_93", resourceCulture);
            }
        }
        
        internal static string uncertain_94 {
            get {
                return ResourceManager.GetString("uncertain_94", resourceCulture);
            }
        }
        
        internal static string uncertain_95 {
            get {
                return ResourceManager.GetString("uncertain_95", resourceCulture);
            }
        }
        
        internal static string undo {
            get {
                return ResourceManager.GetString("undo", resourceCulture);
            }
        }
        
        internal static string unit_1000 {
            get {
                return ResourceManager.GetString("unit_1000", resourceCulture);
            }
        }
        
        internal static string unit_1000_help {
            get {
                return ResourceManager.GetString("unit_1000_help", resourceCulture);
            }
        }
        
        internal static string unit_1001 {
            get {
                return ResourceManager.GetString("unit_1001", resourceCulture);
            }
        }
        
        internal static string unit_1001_help {
            get {
                return ResourceManager.GetString("unit_1001_help", resourceCulture);
            }
        }
        
        internal static string unit_1002 {
            get {
                return ResourceManager.GetString("unit_1002", resourceCulture);
            }
        }
        
        internal static string unit_1002_help {
            get {
                return ResourceManager.GetString("unit_1002_help", resourceCulture);
            }
        }
    }
}
