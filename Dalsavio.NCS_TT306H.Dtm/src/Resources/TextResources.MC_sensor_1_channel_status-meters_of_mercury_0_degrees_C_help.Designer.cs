namespace Dalsavio.NCS_TT306H.Dtm.Resources {
    internal partial class TextResources {
        
        internal static string MC_sensor_1_channel_status {
            get {
                return ResourceManager.GetString("MC_sensor_1_channel_status", resourceCulture);
            }
        }
        
        internal static string MC_sensor_1_channel_status_help {
            get {
                return ResourceManager.GetString("MC_sensor_1_channel_status_help", resourceCulture);
            }
        }
        
        internal static string MC_sensor_1_channel_value {
            get {
                return ResourceManager.GetString("MC_sensor_1_channel_value", resourceCulture);
            }
        }
        
        internal static string MC_sensor_1_channel_value_help {
            get {
                return ResourceManager.GetString("MC_sensor_1_channel_value_help", resourceCulture);
            }
        }
        
        internal static string MC_sensor_1_cold_compensate {
            get {
                return ResourceManager.GetString("MC_sensor_1_cold_compensate", resourceCulture);
            }
        }
        
        internal static string MC_sensor_1_cold_compensate_help {
            get {
                return ResourceManager.GetString("MC_sensor_1_cold_compensate_help", resourceCulture);
            }
        }
        
        internal static string MC_sensor_1_R0_value {
            get {
                return ResourceManager.GetString("MC_sensor_1_R0_value", resourceCulture);
            }
        }
        
        internal static string MC_sensor_1_R0_value_help {
            get {
                return ResourceManager.GetString("MC_sensor_1_R0_value_help", resourceCulture);
            }
        }
        
        internal static string MC_sensor_1_rj_preset_value {
            get {
                return ResourceManager.GetString("MC_sensor_1_rj_preset_value", resourceCulture);
            }
        }
        
        internal static string MC_sensor_1_rj_preset_value_help {
            get {
                return ResourceManager.GetString("MC_sensor_1_rj_preset_value_help", resourceCulture);
            }
        }
        
        internal static string MC_sensor_1_standard_100mv_value {
            get {
                return ResourceManager.GetString("MC_sensor_1_standard_100mv_value", resourceCulture);
            }
        }
        
        internal static string MC_sensor_1_standard_2000R_value {
            get {
                return ResourceManager.GetString("MC_sensor_1_standard_2000R_value", resourceCulture);
            }
        }
        
        internal static string MC_sensor_1_standard_4000R_value {
            get {
                return ResourceManager.GetString("MC_sensor_1_standard_4000R_value", resourceCulture);
            }
        }
        
        internal static string MC_sensor_1_standard_500R_value {
            get {
                return ResourceManager.GetString("MC_sensor_1_standard_500R_value", resourceCulture);
            }
        }
        
        internal static string MC_sensor_1_standard_8000R_value {
            get {
                return ResourceManager.GetString("MC_sensor_1_standard_8000R_value", resourceCulture);
            }
        }
        
        internal static string MC_sensor_1_two_wire_calibrate {
            get {
                return ResourceManager.GetString("MC_sensor_1_two_wire_calibrate", resourceCulture);
            }
        }
        
        internal static string MC_sensor_1_type {
            get {
                return ResourceManager.GetString("MC_sensor_1_type", resourceCulture);
            }
        }
        
        internal static string MC_sensor_1_value_DV0 {
            get {
                return ResourceManager.GetString("MC_sensor_1_value_DV0", resourceCulture);
            }
        }
        
        internal static string MC_sensor_1_wire_connection {
            get {
                return ResourceManager.GetString("MC_sensor_1_wire_connection", resourceCulture);
            }
        }
        
        internal static string MC_sensor_1_wire_connection_help {
            get {
                return ResourceManager.GetString("MC_sensor_1_wire_connection_help", resourceCulture);
            }
        }
        
        internal static string MC_sensor_2_ADC_value {
            get {
                return ResourceManager.GetString("MC_sensor_2_ADC_value", resourceCulture);
            }
        }
        
        internal static string MC_sensor_2_ADC_value_help {
            get {
                return ResourceManager.GetString("MC_sensor_2_ADC_value_help", resourceCulture);
            }
        }
        
        internal static string MC_sensor_2_calibrate {
            get {
                return ResourceManager.GetString("MC_sensor_2_calibrate", resourceCulture);
            }
        }
        
        internal static string MC_sensor_2_channel_status {
            get {
                return ResourceManager.GetString("MC_sensor_2_channel_status", resourceCulture);
            }
        }
        
        internal static string MC_sensor_2_channel_status_help {
            get {
                return ResourceManager.GetString("MC_sensor_2_channel_status_help", resourceCulture);
            }
        }
        
        internal static string MC_sensor_2_channel_value {
            get {
                return ResourceManager.GetString("MC_sensor_2_channel_value", resourceCulture);
            }
        }
        
        internal static string MC_sensor_2_channel_value_help {
            get {
                return ResourceManager.GetString("MC_sensor_2_channel_value_help", resourceCulture);
            }
        }
        
        internal static string MC_sensor_2_cold_compensate {
            get {
                return ResourceManager.GetString("MC_sensor_2_cold_compensate", resourceCulture);
            }
        }
        
        internal static string MC_sensor_2_cold_compensate_help {
            get {
                return ResourceManager.GetString("MC_sensor_2_cold_compensate_help", resourceCulture);
            }
        }
        
        internal static string MC_sensor_2_R0_value {
            get {
                return ResourceManager.GetString("MC_sensor_2_R0_value", resourceCulture);
            }
        }
        
        internal static string MC_sensor_2_R0_value_help {
            get {
                return ResourceManager.GetString("MC_sensor_2_R0_value_help", resourceCulture);
            }
        }
        
        internal static string MC_sensor_2_rj_preset_value {
            get {
                return ResourceManager.GetString("MC_sensor_2_rj_preset_value", resourceCulture);
            }
        }
        
        internal static string MC_sensor_2_rj_preset_value_help {
            get {
                return ResourceManager.GetString("MC_sensor_2_rj_preset_value_help", resourceCulture);
            }
        }
        
        internal static string MC_sensor_2_standard_100mv_value {
            get {
                return ResourceManager.GetString("MC_sensor_2_standard_100mv_value", resourceCulture);
            }
        }
        
        internal static string MC_sensor_2_standard_2000R_value {
            get {
                return ResourceManager.GetString("MC_sensor_2_standard_2000R_value", resourceCulture);
            }
        }
        
        internal static string MC_sensor_2_standard_4000R_value {
            get {
                return ResourceManager.GetString("MC_sensor_2_standard_4000R_value", resourceCulture);
            }
        }
        
        internal static string MC_sensor_2_standard_500R_value {
            get {
                return ResourceManager.GetString("MC_sensor_2_standard_500R_value", resourceCulture);
            }
        }
        
        internal static string MC_sensor_2_standard_8000R_value {
            get {
                return ResourceManager.GetString("MC_sensor_2_standard_8000R_value", resourceCulture);
            }
        }
        
        internal static string MC_sensor_2_two_wire_calibrate {
            get {
                return ResourceManager.GetString("MC_sensor_2_two_wire_calibrate", resourceCulture);
            }
        }
        
        internal static string MC_sensor_2_type {
            get {
                return ResourceManager.GetString("MC_sensor_2_type", resourceCulture);
            }
        }
        
        internal static string MC_Sensor_2_Value {
            get {
                return ResourceManager.GetString("MC_Sensor_2_Value", resourceCulture);
            }
        }
        
        internal static string MC_sensor_2_value_DV1 {
            get {
                return ResourceManager.GetString("MC_sensor_2_value_DV1", resourceCulture);
            }
        }
        
        internal static string MC_sensor_2_wire_connection {
            get {
                return ResourceManager.GetString("MC_sensor_2_wire_connection", resourceCulture);
            }
        }
        
        internal static string MC_sensor_2_wire_connection_help {
            get {
                return ResourceManager.GetString("MC_sensor_2_wire_connection_help", resourceCulture);
            }
        }
        
        internal static string MC_sensor_calibrate_result_code {
            get {
                return ResourceManager.GetString("MC_sensor_calibrate_result_code", resourceCulture);
            }
        }
        
        internal static string MC_Sensor_Calibration {
            get {
                return ResourceManager.GetString("MC_Sensor_Calibration", resourceCulture);
            }
        }
        
        internal static string MC_sensor_cold_temperature_value {
            get {
                return ResourceManager.GetString("MC_sensor_cold_temperature_value", resourceCulture);
            }
        }
        
        internal static string MC_sensor_num {
            get {
                return ResourceManager.GetString("MC_sensor_num", resourceCulture);
            }
        }
        
        internal static string MC_Sensor_R0 {
            get {
                return ResourceManager.GetString("MC_Sensor_R0", resourceCulture);
            }
        }
        
        internal static string MC_sensor0_MS0210 {
            get {
                return ResourceManager.GetString("MC_sensor0_MS0210", resourceCulture);
            }
        }
        
        internal static string MC_Sensor1 {
            get {
                return ResourceManager.GetString("MC_Sensor1", resourceCulture);
            }
        }
        
        internal static string MC_sensor1_MS0210 {
            get {
                return ResourceManager.GetString("MC_sensor1_MS0210", resourceCulture);
            }
        }
        
        internal static string MC_sensor1_parameter {
            get {
                return ResourceManager.GetString("MC_sensor1_parameter", resourceCulture);
            }
        }
        
        internal static string MC_sensor1_standard_calibrate_value {
            get {
                return ResourceManager.GetString("MC_sensor1_standard_calibrate_value", resourceCulture);
            }
        }
        
        internal static string MC_sensor1_trimming {
            get {
                return ResourceManager.GetString("MC_sensor1_trimming", resourceCulture);
            }
        }
        
        internal static string MC_Sensor1Classification {
            get {
                return ResourceManager.GetString("MC_Sensor1Classification", resourceCulture);
            }
        }
        
        internal static string MC_Sensor1MinimumSpan {
            get {
                return ResourceManager.GetString("MC_Sensor1MinimumSpan", resourceCulture);
            }
        }
        
        internal static string MC_Sensor1SerialNumber {
            get {
                return ResourceManager.GetString("MC_Sensor1SerialNumber", resourceCulture);
            }
        }
        
        internal static string MC_Sensor1Simulated {
            get {
                return ResourceManager.GetString("MC_Sensor1Simulated", resourceCulture);
            }
        }
        
        internal static string MC_Sensor1Units {
            get {
                return ResourceManager.GetString("MC_Sensor1Units", resourceCulture);
            }
        }
        
        internal static string MC_Sensor1UpdatePeriod {
            get {
                return ResourceManager.GetString("MC_Sensor1UpdatePeriod", resourceCulture);
            }
        }
        
        internal static string MC_Sensor1UpdatePeriod_int {
            get {
                return ResourceManager.GetString("MC_Sensor1UpdatePeriod_int", resourceCulture);
            }
        }
        
        internal static string MC_Sensor1Value {
            get {
                return ResourceManager.GetString("MC_Sensor1Value", resourceCulture);
            }
        }
        
        internal static string MC_Sensor2 {
            get {
                return ResourceManager.GetString("MC_Sensor2", resourceCulture);
            }
        }
        
        internal static string MC_sensor2_parameter {
            get {
                return ResourceManager.GetString("MC_sensor2_parameter", resourceCulture);
            }
        }
        
        internal static string MC_sensor2_standard_calibrate_value {
            get {
                return ResourceManager.GetString("MC_sensor2_standard_calibrate_value", resourceCulture);
            }
        }
        
        internal static string MC_sensor2_trimming {
            get {
                return ResourceManager.GetString("MC_sensor2_trimming", resourceCulture);
            }
        }
        
        internal static string MC_Sensor2Classification {
            get {
                return ResourceManager.GetString("MC_Sensor2Classification", resourceCulture);
            }
        }
        
        internal static string MC_Sensor2MinimumSpan {
            get {
                return ResourceManager.GetString("MC_Sensor2MinimumSpan", resourceCulture);
            }
        }
        
        internal static string MC_Sensor2SerialNumber {
            get {
                return ResourceManager.GetString("MC_Sensor2SerialNumber", resourceCulture);
            }
        }
        
        internal static string MC_Sensor2Simulated {
            get {
                return ResourceManager.GetString("MC_Sensor2Simulated", resourceCulture);
            }
        }
        
        internal static string MC_Sensor2Units {
            get {
                return ResourceManager.GetString("MC_Sensor2Units", resourceCulture);
            }
        }
        
        internal static string MC_Sensor2UpdatePeriod {
            get {
                return ResourceManager.GetString("MC_Sensor2UpdatePeriod", resourceCulture);
            }
        }
        
        internal static string MC_Sensor2UpdatePeriod_int {
            get {
                return ResourceManager.GetString("MC_Sensor2UpdatePeriod_int", resourceCulture);
            }
        }
        
        internal static string MC_Sensor2Value {
            get {
                return ResourceManager.GetString("MC_Sensor2Value", resourceCulture);
            }
        }
        
        internal static string MC_SensorCalibration {
            get {
                return ResourceManager.GetString("MC_SensorCalibration", resourceCulture);
            }
        }
        
        internal static string MC_SensorType {
            get {
                return ResourceManager.GetString("MC_SensorType", resourceCulture);
            }
        }
        
        internal static string MC_SensorValue {
            get {
                return ResourceManager.GetString("MC_SensorValue", resourceCulture);
            }
        }
        
        internal static string MC_SensorWireCheck {
            get {
                return ResourceManager.GetString("MC_SensorWireCheck", resourceCulture);
            }
        }
        
        internal static string MC_Single_trim_completed {
            get {
                return ResourceManager.GetString("MC_Single_trim_completed", resourceCulture);
            }
        }
        
        internal static string MC_standard_100mv_value_help {
            get {
                return ResourceManager.GetString("MC_standard_100mv_value_help", resourceCulture);
            }
        }
        
        internal static string MC_standard_2000R_value_help {
            get {
                return ResourceManager.GetString("MC_standard_2000R_value_help", resourceCulture);
            }
        }
        
        internal static string MC_standard_4000R_value_help {
            get {
                return ResourceManager.GetString("MC_standard_4000R_value_help", resourceCulture);
            }
        }
        
        internal static string MC_standard_500R_value_help {
            get {
                return ResourceManager.GetString("MC_standard_500R_value_help", resourceCulture);
            }
        }
        
        internal static string MC_standard_8000R_value_help {
            get {
                return ResourceManager.GetString("MC_standard_8000R_value_help", resourceCulture);
            }
        }
        
        internal static string MC_standard_value {
            get {
                return ResourceManager.GetString("MC_standard_value", resourceCulture);
            }
        }
        
        internal static string MC_step1 {
            get {
                return ResourceManager.GetString("MC_step1", resourceCulture);
            }
        }
        
        internal static string MC_step1_sensor1 {
            get {
                return ResourceManager.GetString("MC_step1_sensor1", resourceCulture);
            }
        }
        
        internal static string MC_step1_sensor2 {
            get {
                return ResourceManager.GetString("MC_step1_sensor2", resourceCulture);
            }
        }
        
        internal static string MC_step2 {
            get {
                return ResourceManager.GetString("MC_step2", resourceCulture);
            }
        }
        
        internal static string MC_step2_sensor1 {
            get {
                return ResourceManager.GetString("MC_step2_sensor1", resourceCulture);
            }
        }
        
        internal static string MC_step2_sensor2 {
            get {
                return ResourceManager.GetString("MC_step2_sensor2", resourceCulture);
            }
        }
        
        internal static string MC_step3 {
            get {
                return ResourceManager.GetString("MC_step3", resourceCulture);
            }
        }
        
        internal static string MC_step3_sensor1 {
            get {
                return ResourceManager.GetString("MC_step3_sensor1", resourceCulture);
            }
        }
        
        internal static string MC_step3_sensor2 {
            get {
                return ResourceManager.GetString("MC_step3_sensor2", resourceCulture);
            }
        }
        
        internal static string MC_step4 {
            get {
                return ResourceManager.GetString("MC_step4", resourceCulture);
            }
        }
        
        internal static string MC_step4_sensor1 {
            get {
                return ResourceManager.GetString("MC_step4_sensor1", resourceCulture);
            }
        }
        
        internal static string MC_step4_sensor2 {
            get {
                return ResourceManager.GetString("MC_step4_sensor2", resourceCulture);
            }
        }
        
        internal static string MC_step5_sensor1 {
            get {
                return ResourceManager.GetString("MC_step5_sensor1", resourceCulture);
            }
        }
        
        internal static string MC_step5_sensor2 {
            get {
                return ResourceManager.GetString("MC_step5_sensor2", resourceCulture);
            }
        }
        
        internal static string MC_SubIndex {
            get {
                return ResourceManager.GetString("MC_SubIndex", resourceCulture);
            }
        }
        
        internal static string MC_TC {
            get {
                return ResourceManager.GetString("MC_TC", resourceCulture);
            }
        }
        
        internal static string MC_TC_Enable {
            get {
                return ResourceManager.GetString("MC_TC_Enable", resourceCulture);
            }
        }
        
        internal static string MC_TC_Failed {
            get {
                return ResourceManager.GetString("MC_TC_Failed", resourceCulture);
            }
        }
        
        internal static string MC_TC_Succeed {
            get {
                return ResourceManager.GetString("MC_TC_Succeed", resourceCulture);
            }
        }
        
        internal static string MC_temperatureClassification {
            get {
                return ResourceManager.GetString("MC_temperatureClassification", resourceCulture);
            }
        }
        
        internal static string MC_temperatureLS {
            get {
                return ResourceManager.GetString("MC_temperatureLS", resourceCulture);
            }
        }
        
        internal static string MC_temperatureLSL {
            get {
                return ResourceManager.GetString("MC_temperatureLSL", resourceCulture);
            }
        }
        
        internal static string MC_temperatureMinimumSpan {
            get {
                return ResourceManager.GetString("MC_temperatureMinimumSpan", resourceCulture);
            }
        }
        
        internal static string MC_temperaturePDQ {
            get {
                return ResourceManager.GetString("MC_temperaturePDQ", resourceCulture);
            }
        }
        
        internal static string MC_temperatureSerialNumber {
            get {
                return ResourceManager.GetString("MC_temperatureSerialNumber", resourceCulture);
            }
        }
        
        internal static string MC_temperatureSimulated {
            get {
                return ResourceManager.GetString("MC_temperatureSimulated", resourceCulture);
            }
        }
        
        internal static string MC_temperatureStatus {
            get {
                return ResourceManager.GetString("MC_temperatureStatus", resourceCulture);
            }
        }
        
        internal static string MC_temperatureUnits {
            get {
                return ResourceManager.GetString("MC_temperatureUnits", resourceCulture);
            }
        }
        
        internal static string MC_temperatureUpdatePeriod {
            get {
                return ResourceManager.GetString("MC_temperatureUpdatePeriod", resourceCulture);
            }
        }
        
        internal static string MC_temperatureUpdatePeriod_int {
            get {
                return ResourceManager.GetString("MC_temperatureUpdatePeriod_int", resourceCulture);
            }
        }
        
        internal static string MC_temperatureUSL {
            get {
                return ResourceManager.GetString("MC_temperatureUSL", resourceCulture);
            }
        }
        
        internal static string MC_Three_Wires {
            get {
                return ResourceManager.GetString("MC_Three_Wires", resourceCulture);
            }
        }
        
        internal static string MC_TT106_Calibrate_funcation {
            get {
                return ResourceManager.GetString("MC_TT106_Calibrate_funcation", resourceCulture);
            }
        }
        
        internal static string MC_Two_Wire_Calibrate {
            get {
                return ResourceManager.GetString("MC_Two_Wire_Calibrate", resourceCulture);
            }
        }
        
        internal static string MC_two_wire_zero {
            get {
                return ResourceManager.GetString("MC_two_wire_zero", resourceCulture);
            }
        }
        
        internal static string MC_two_wire_zero_Failed {
            get {
                return ResourceManager.GetString("MC_two_wire_zero_Failed", resourceCulture);
            }
        }
        
        internal static string MC_two_wire_zero_Succeed {
            get {
                return ResourceManager.GetString("MC_two_wire_zero_Succeed", resourceCulture);
            }
        }
        
        internal static string MC_Two_Wires {
            get {
                return ResourceManager.GetString("MC_Two_Wires", resourceCulture);
            }
        }
        
        internal static string MC_Two_Wires_Calibrate_Disable {
            get {
                return ResourceManager.GetString("MC_Two_Wires_Calibrate_Disable", resourceCulture);
            }
        }
        
        internal static string MC_Two_Wires_Calibrate_Enable {
            get {
                return ResourceManager.GetString("MC_Two_Wires_Calibrate_Enable", resourceCulture);
            }
        }
        
        internal static string MC_TwoWireCalibrate {
            get {
                return ResourceManager.GetString("MC_TwoWireCalibrate", resourceCulture);
            }
        }
        
        internal static string MC_ui_num {
            get {
                return ResourceManager.GetString("MC_ui_num", resourceCulture);
            }
        }
        
        internal static string MC_WireConnection {
            get {
                return ResourceManager.GetString("MC_WireConnection", resourceCulture);
            }
        }
        
        internal static string MC_write {
            get {
                return ResourceManager.GetString("MC_write", resourceCulture);
            }
        }
        
        internal static string MC_Write_Two_Wire_Calibrate_Success {
            get {
                return ResourceManager.GetString("MC_Write_Two_Wire_Calibrate_Success", resourceCulture);
            }
        }
        
        internal static string mc608 {
            get {
                return ResourceManager.GetString("mc608", resourceCulture);
            }
        }
        
        internal static string mca {
            get {
                return ResourceManager.GetString("mca", resourceCulture);
            }
        }
        
        internal static string mcai {
            get {
                return ResourceManager.GetString("mcai", resourceCulture);
            }
        }
        
        internal static string MCal {
            get {
                return ResourceManager.GetString("MCal", resourceCulture);
            }
        }
        
        internal static string MCal_hr {
            get {
                return ResourceManager.GetString("MCal_hr", resourceCulture);
            }
        }
        
        internal static string mcr_ht_ts {
            get {
                return ResourceManager.GetString("mcr_ht_ts", resourceCulture);
            }
        }
        
        internal static string mcr_ts_i_olp {
            get {
                return ResourceManager.GetString("mcr_ts_i_olp", resourceCulture);
            }
        }
        
        internal static string mcr_ts_lp {
            get {
                return ResourceManager.GetString("mcr_ts_lp", resourceCulture);
            }
        }
        
        internal static string mcro_eeprom_bn_fail {
            get {
                return ResourceManager.GetString("mcro_eeprom_bn_fail", resourceCulture);
            }
        }
        
        internal static string mcu900 {
            get {
                return ResourceManager.GetString("mcu900", resourceCulture);
            }
        }
        
        internal static string MD_country_code {
            get {
                return ResourceManager.GetString("MD_country_code", resourceCulture);
            }
        }
        
        internal static string MD_country_code_help {
            get {
                return ResourceManager.GetString("MD_country_code_help", resourceCulture);
            }
        }
        
        internal static string mdl_400 {
            get {
                return ResourceManager.GetString("mdl_400", resourceCulture);
            }
        }
        
        internal static string measure_gross_total {
            get {
                return ResourceManager.GetString("measure_gross_total", resourceCulture);
            }
        }
        
        internal static string measure_net_total {
            get {
                return ResourceManager.GetString("measure_net_total", resourceCulture);
            }
        }
        
        internal static string measure_reverse_total {
            get {
                return ResourceManager.GetString("measure_reverse_total", resourceCulture);
            }
        }
        
        internal static string measurement_sensor_diagnostic_time {
            get {
                return ResourceManager.GetString("measurement_sensor_diagnostic_time", resourceCulture);
            }
        }
        
        internal static string Measurement_Technology {
            get {
                return ResourceManager.GetString("Measurement_Technology", resourceCulture);
            }
        }
        
        internal static string measurement_type {
            get {
                return ResourceManager.GetString("measurement_type", resourceCulture);
            }
        }
        
        internal static string measurement_type_help {
            get {
                return ResourceManager.GetString("measurement_type_help", resourceCulture);
            }
        }
        
        internal static string Measurex {
            get {
                return ResourceManager.GetString("Measurex", resourceCulture);
            }
        }
        
        internal static string Mecon_GmbH {
            get {
                return ResourceManager.GetString("Mecon_GmbH", resourceCulture);
            }
        }
        
        internal static string medium {
            get {
                return ResourceManager.GetString("medium", resourceCulture);
            }
        }
        
        internal static string mega_calorie {
            get {
                return ResourceManager.GetString("mega_calorie", resourceCulture);
            }
        }
        
        internal static string mega_calorie_help {
            get {
                return ResourceManager.GetString("mega_calorie_help", resourceCulture);
            }
        }
        
        internal static string mega_calorie_per_hour {
            get {
                return ResourceManager.GetString("mega_calorie_per_hour", resourceCulture);
            }
        }
        
        internal static string mega_calorie_per_hour_help {
            get {
                return ResourceManager.GetString("mega_calorie_per_hour_help", resourceCulture);
            }
        }
        
        internal static string mega_joule {
            get {
                return ResourceManager.GetString("mega_joule", resourceCulture);
            }
        }
        
        internal static string mega_joule_help {
            get {
                return ResourceManager.GetString("mega_joule_help", resourceCulture);
            }
        }
        
        internal static string mega_joule_per_hour {
            get {
                return ResourceManager.GetString("mega_joule_per_hour", resourceCulture);
            }
        }
        
        internal static string mega_joule_per_hour_help {
            get {
                return ResourceManager.GetString("mega_joule_per_hour_help", resourceCulture);
            }
        }
        
        internal static string mega_ohm {
            get {
                return ResourceManager.GetString("mega_ohm", resourceCulture);
            }
        }
        
        internal static string mega_ohm_centimeter_help {
            get {
                return ResourceManager.GetString("mega_ohm_centimeter_help", resourceCulture);
            }
        }
        
        internal static string mega_ohm_help {
            get {
                return ResourceManager.GetString("mega_ohm_help", resourceCulture);
            }
        }
        
        internal static string mega_ohmCm {
            get {
                return ResourceManager.GetString("mega_ohmCm", resourceCulture);
            }
        }
        
        internal static string mega_pascals {
            get {
                return ResourceManager.GetString("mega_pascals", resourceCulture);
            }
        }
        
        internal static string mega_pounds_per_square_inch_help {
            get {
                return ResourceManager.GetString("mega_pounds_per_square_inch_help", resourceCulture);
            }
        }
        
        internal static string megacalorie_help {
            get {
                return ResourceManager.GetString("megacalorie_help", resourceCulture);
            }
        }
        
        internal static string megajoule_help {
            get {
                return ResourceManager.GetString("megajoule_help", resourceCulture);
            }
        }
        
        internal static string megajoules_per_day_help {
            get {
                return ResourceManager.GetString("megajoules_per_day_help", resourceCulture);
            }
        }
        
        internal static string megajoules_per_hour_help {
            get {
                return ResourceManager.GetString("megajoules_per_hour_help", resourceCulture);
            }
        }
        
        internal static string megajoules_per_kilogram_help {
            get {
                return ResourceManager.GetString("megajoules_per_kilogram_help", resourceCulture);
            }
        }
        
        internal static string megajoules_per_minute_help {
            get {
                return ResourceManager.GetString("megajoules_per_minute_help", resourceCulture);
            }
        }
        
        internal static string megajoules_per_second_help {
            get {
                return ResourceManager.GetString("megajoules_per_second_help", resourceCulture);
            }
        }
        
        internal static string megaohm_centimeter_help {
            get {
                return ResourceManager.GetString("megaohm_centimeter_help", resourceCulture);
            }
        }
        
        internal static string megaohms_help {
            get {
                return ResourceManager.GetString("megaohms_help", resourceCulture);
            }
        }
        
        internal static string megapascals_help {
            get {
                return ResourceManager.GetString("megapascals_help", resourceCulture);
            }
        }
        
        internal static string menu_certificates {
            get {
                return ResourceManager.GetString("menu_certificates", resourceCulture);
            }
        }
        
        internal static string menu_const_design {
            get {
                return ResourceManager.GetString("menu_const_design", resourceCulture);
            }
        }
        
        internal static string menu_const_design_sensor {
            get {
                return ResourceManager.GetString("menu_const_design_sensor", resourceCulture);
            }
        }
        
        internal static string menu_const_elec {
            get {
                return ResourceManager.GetString("menu_const_elec", resourceCulture);
            }
        }
        
        internal static string menu_const_proc {
            get {
                return ResourceManager.GetString("menu_const_proc", resourceCulture);
            }
        }
        
        internal static string menu_construct {
            get {
                return ResourceManager.GetString("menu_construct", resourceCulture);
            }
        }
        
        internal static string menu_ident {
            get {
                return ResourceManager.GetString("menu_ident", resourceCulture);
            }
        }
        
        internal static string menu_ident_device {
            get {
                return ResourceManager.GetString("menu_ident_device", resourceCulture);
            }
        }
        
        internal static string menu_ident_opunit {
            get {
                return ResourceManager.GetString("menu_ident_opunit", resourceCulture);
            }
        }
        
        internal static string menu_input {
            get {
                return ResourceManager.GetString("menu_input", resourceCulture);
            }
        }
        
        internal static string menu_input_measrange {
            get {
                return ResourceManager.GetString("menu_input_measrange", resourceCulture);
            }
        }
        
        internal static string menu_input_measwindow {
            get {
                return ResourceManager.GetString("menu_input_measwindow", resourceCulture);
            }
        }
        
        internal static string menu_interface {
            get {
                return ResourceManager.GetString("menu_interface", resourceCulture);
            }
        }
        
        internal static string menu_opcond_env {
            get {
                return ResourceManager.GetString("menu_opcond_env", resourceCulture);
            }
        }
        
        internal static string menu_opcond_proc {
            get {
                return ResourceManager.GetString("menu_opcond_proc", resourceCulture);
            }
        }
        
        internal static string menu_opcondition {
            get {
                return ResourceManager.GetString("menu_opcondition", resourceCulture);
            }
        }
        
        internal static string menu_output {
            get {
                return ResourceManager.GetString("menu_output", resourceCulture);
            }
        }
        
        internal static string menu_output_totalizer {
            get {
                return ResourceManager.GetString("menu_output_totalizer", resourceCulture);
            }
        }
        
        internal static string menu_output_totalizer_mass {
            get {
                return ResourceManager.GetString("menu_output_totalizer_mass", resourceCulture);
            }
        }
        
        internal static string menu_output_totalizer_volume {
            get {
                return ResourceManager.GetString("menu_output_totalizer_volume", resourceCulture);
            }
        }
        
        internal static string menu_output_totalizer1 {
            get {
                return ResourceManager.GetString("menu_output_totalizer1", resourceCulture);
            }
        }
        
        internal static string menu_output_totalizer2 {
            get {
                return ResourceManager.GetString("menu_output_totalizer2", resourceCulture);
            }
        }
        
        internal static string Meriam_Instrument {
            get {
                return ResourceManager.GetString("Meriam_Instrument", resourceCulture);
            }
        }
        
        internal static string meridian_gas_wired {
            get {
                return ResourceManager.GetString("meridian_gas_wired", resourceCulture);
            }
        }
        
        internal static string Meridian_Instruments {
            get {
                return ResourceManager.GetString("Meridian_Instruments", resourceCulture);
            }
        }
        
        internal static string MESACON {
            get {
                return ResourceManager.GetString("MESACON", resourceCulture);
            }
        }
        
        internal static string meso {
            get {
                return ResourceManager.GetString("meso", resourceCulture);
            }
        }
        
        internal static string message {
            get {
                return ResourceManager.GetString("message", resourceCulture);
            }
        }
        
        internal static string message_help {
            get {
                return ResourceManager.GetString("message_help", resourceCulture);
            }
        }
        
        internal static string message_timeout {
            get {
                return ResourceManager.GetString("message_timeout", resourceCulture);
            }
        }
        
        internal static string meter {
            get {
                return ResourceManager.GetString("meter", resourceCulture);
            }
        }
        
        internal static string meter_display_information_configuration {
            get {
                return ResourceManager.GetString("meter_display_information_configuration", resourceCulture);
            }
        }
        
        internal static string meter_information_configuration_help {
            get {
                return ResourceManager.GetString("meter_information_configuration_help", resourceCulture);
            }
        }
        
        internal static string meter_installation {
            get {
                return ResourceManager.GetString("meter_installation", resourceCulture);
            }
        }
        
        internal static string meter_installation_help {
            get {
                return ResourceManager.GetString("meter_installation_help", resourceCulture);
            }
        }
        
        internal static string meter_option {
            get {
                return ResourceManager.GetString("meter_option", resourceCulture);
            }
        }
        
        internal static string meters {
            get {
                return ResourceManager.GetString("meters", resourceCulture);
            }
        }
        
        internal static string meters_help {
            get {
                return ResourceManager.GetString("meters_help", resourceCulture);
            }
        }
        
        internal static string meters_of_mercury_0_degrees_C_help {
            get {
                return ResourceManager.GetString("meters_of_mercury_0_degrees_C_help", resourceCulture);
            }
        }
    }
}
