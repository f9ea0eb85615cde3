/*
 * Collects string keys for device variables that special commands read or write, each value
 * identical to its field name so callers can use a compiler-checked symbol in place of a literal.
 * Most keys come in sensor 1 and sensor 2 pairs that differ only in that digit, while device-level
 * and LCD keys have no sensor number. The class contains nothing but const fields, so it holds no
 * state.
 */
namespace Dalsavio.NCS_TT306H.Dtm.Shared.VariableID.SpecialCommandVariableID
{
    //特殊命令参数
    public class SpecialCommandVariableID
    {
        #region 特殊命令宏

        /// <summary>
        /// Per-sensor keys come in pairs differing only in the digit after sensor_, so choosing a
        /// channel means picking the matching constant rather than passing a channel number.
        /// </summary>
        public const string sensor_1_type = "sensor_1_type";
        public const string sensor_2_type = "sensor_2_type";
        public const string sensor_1_wire_connection = "sensor_1_wire_connection";
        public const string sensor_2_wire_connection = "sensor_2_wire_connection";
        public const string sensor_1_cold_compensate = "sensor_1_cold_compensate";
        public const string sensor_2_cold_compensate = "sensor_2_cold_compensate";
        /// <summary>
        /// Carries no sensor number, so there is a single key for it instead of a per-sensor pair.
        /// </summary>
        public const string sensor_cold_temperature_value = "sensor_cold_temperature_value";
        /// <summary>
        /// Two-wire calibrate keys stand apart from the general calibrate keys below, one of each
        /// per sensor.
        /// </summary>
        public const string sensor_1_two_wire_calibrate = "sensor_1_two_wire_calibrate";
        public const string sensor_2_two_wire_calibrate = "sensor_2_two_wire_calibrate";
        public const string sensor_1_calibrate = "sensor_1_calibrate";
        public const string sensor_2_calibrate = "sensor_2_calibrate";
        /// <summary>
        /// Seven result code keys, numbered 0 through 6, so code building a key from an index must
        /// keep the index in that range.
        /// </summary>
        public const string sensor_calibrate_result_code0 = "sensor_calibrate_result_code0";
        public const string sensor_calibrate_result_code1 = "sensor_calibrate_result_code1";
        public const string sensor_calibrate_result_code2 = "sensor_calibrate_result_code2";
        public const string sensor_calibrate_result_code3 = "sensor_calibrate_result_code3";
        public const string sensor_calibrate_result_code4 = "sensor_calibrate_result_code4";
        public const string sensor_calibrate_result_code5 = "sensor_calibrate_result_code5";
        public const string sensor_calibrate_result_code6 = "sensor_calibrate_result_code6";
        /// <summary>
        /// Status and value keys pair up per sensor, giving four keys for the two channels.
        /// </summary>
        public const string sensor_1_channel_status = "sensor_1_channel_status";
        public const string sensor_2_channel_status = "sensor_2_channel_status";
        public const string sensor_1_channel_value = "sensor_1_channel_value";
        public const string sensor_2_channel_value = "sensor_2_channel_value";
        public const string sensor_1_rj_preset_value = "sensor_1_rj_preset_value";
        public const string sensor_2_rj_preset_value = "sensor_2_rj_preset_value";
        /// <summary>
        /// Each sensor has a lowrange and a highrange key beside its rj preset value key, so there
        /// are three related keys per sensor, linked only by their shared prefix.
        /// </summary>
        public const string sensor_1_rj_preset_value_lowrange = "sensor_1_rj_preset_value_lowrange";
        public const string sensor_1_rj_preset_value_highrange = "sensor_1_rj_preset_value_highrange";
        public const string sensor_2_rj_preset_value_lowrange = "sensor_2_rj_preset_value_lowrange";
        public const string sensor_2_rj_preset_value_highrange = "sensor_2_rj_preset_value_highrange";
        /// <summary>
        /// R0 and ADC keys follow the same per-sensor pairing as the keys above.
        /// </summary>
        public const string sensor_1_R0_value = "sensor_1_R0_value";
        public const string sensor_2_R0_value = "sensor_2_R0_value";
        public const string sensor_1_ADC_value = "sensor_1_ADC_value";
        public const string sensor_2_ADC_value = "sensor_2_ADC_value";
        /// <summary>
        /// The keys from here through current_reversal_flag carry no sensor number.
        /// </summary>
        public const string hotbackmode = "hotbackmode";
        public const string device_reset_code = "device_reset_code";
        public const string alarm_code = "alarm_code";
        /// <summary>
        /// Four current keys follow, low and high alarm values first, then low and high sat values.
        /// </summary>
        public const string low_current_alarm_value = "low_current_alarm_value";
        public const string high_current_alarm_value = "high_current_alarm_value";
        public const string low_current_sat_value = "low_current_sat_value";
        public const string high_current_sat_value = "high_current_sat_value";
        public const string current_reversal_flag = "current_reversal_flag";
        /// <summary>
        /// Standard value keys repeat per sensor for each figure in their suffix, so adding a new
        /// figure means adding two constants, one for each sensor.
        /// </summary>
        public const string sensor_1_standard_500R_value = "sensor_1_standard_500R_value";
        public const string sensor_2_standard_500R_value = "sensor_2_standard_500R_value";
        public const string sensor_1_standard_2000R_value = "sensor_1_standard_2000R_value";
        public const string sensor_2_standard_2000R_value = "sensor_2_standard_2000R_value";
        public const string sensor_1_standard_4000R_value = "sensor_1_standard_4000R_value";
        public const string sensor_2_standard_4000R_value = "sensor_2_standard_4000R_value";
        public const string sensor_1_standard_100mv_value = "sensor_1_standard_100mv_value";
        public const string sensor_2_standard_100mv_value = "sensor_2_standard_100mv_value";
        public const string sensor_1_standard_8000R_value = "sensor_1_standard_8000R_value";
        public const string sensor_2_standard_8000R_value = "sensor_2_standard_8000R_value";
        /// <summary>
        /// LCD keys split into one time key, four source keys and four format keys, with source and
        /// format numbered ui1 to ui4 in step.
        /// </summary>
        public const string lcd_time = "lcd_time";
        public const string lcd_source_ui1 = "lcd_source_ui1";
        public const string lcd_source_ui2 = "lcd_source_ui2";
        public const string lcd_source_ui3 = "lcd_source_ui3";
        public const string lcd_source_ui4 = "lcd_source_ui4";
        /// <summary>
        /// Format keys share their ui number with the source keys above, so a UI slot's source and
        /// format are matched by that number.
        /// </summary>
        public const string lcd_format_ui1 = "lcd_format_ui1";
        public const string lcd_format_ui2 = "lcd_format_ui2";
        public const string lcd_format_ui3 = "lcd_format_ui3";
        public const string lcd_format_ui4 = "lcd_format_ui4";
        public const string lcd_dsp_inversion_flag = "lcd_dsp_inversion_flag";
        public const string operation_options = "operation_options";
        /// <summary>
        /// The keys from sensor_num through measured_value carry no sensor number in their names.
        /// </summary>
        public const string sensor_num = "sensor_num";
        public const string cali_Total_points = "cali_Total_points";
        public const string cali_points = "cali_points";
        public const string standard_value = "standard_value";
        public const string measured_value = "measured_value";
        /// <summary>
        /// Original and current device variable keys each come as a number and value pair.
        /// </summary>
        public const string original_device_variable_number = "original_device_variable_number";
        public const string original_device_variable_value = "original_device_variable_value";
        public const string device_variable_number = "device_variable_number";
        public const string device_variable_value = "device_variable_value";
        /// <summary>
        /// The four drift keys share the drift_ prefix and, like the device-level keys, carry no
        /// sensor number.
        /// </summary>
        public const string drift_mode = "drift_mode";
        public const string drift_alarm_category = "drift_alarm_category";
        public const string drift_diagnostic = "drift_diagnostic";
        public const string drift_set_point = "drift_set_point";

        #endregion
    }
}
