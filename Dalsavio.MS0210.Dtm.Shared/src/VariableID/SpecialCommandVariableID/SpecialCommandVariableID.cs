/*
 * Const string ids for the parameters of the device's own commands: sensor setup, calibration,
 * channel readings, standard values, alarms, display settings and calibration-point exchange.
 * Every value equals its constant's name, so the id and the identifier read the same. As consts
 * they are compiled into each caller, so changing a value means rebuilding every assembly that
 * uses it.
 */
namespace Dalsavio.MS0210.Dtm.Shared.VariableID.SpecialCommandVariableID
{
    /*MS0210特定命令需要的 变量*/
    public class SpecialCommandVariableID
    {
        /// <summary>
        /// Per-sensor ids come in pairs, sensor_1_ and sensor_2_, and are separate parameters; code
        /// that handles one sensor must use the matching member of each pair.
        /// </summary>
        public const string sensor_1_type = "sensor_1_type";
        public const string sensor_2_type = "sensor_2_type";

        public const string sensor_1_wire_connection = "sensor_1_wire_connection";
        public const string sensor_2_wire_connection = "sensor_2_wire_connection";


        public const string sensor_1_cold_compensate = "sensor_1_cold_compensate";

        public const string sensor_2_cold_compensate = "sensor_2_cold_compensate";

        /// <summary>
        /// A single id with no sensor number, unlike the paired ids around it.
        /// </summary>
        public const string sensor_cold_temperature_value = "sensor_cold_temperature_value";

        public const string sensor_1_two_wire_calibrate = "sensor_1_two_wire_calibrate";

        public const string sensor_2_two_wire_calibrate = "sensor_2_two_wire_calibrate";

        public const string sensor_1_calibrate = "sensor_1_calibrate";

        public const string sensor_2_calibrate = "sensor_2_calibrate";

        /// <summary>
        /// Seven result-code ids numbered 0 to 6; none carries a sensor number.
        /// </summary>
        public const string sensor_calibrate_result_code0 = "sensor_calibrate_result_code0";

        public const string sensor_calibrate_result_code1 = "sensor_calibrate_result_code1";

        public const string sensor_calibrate_result_code2 = "sensor_calibrate_result_code2";

        public const string sensor_calibrate_result_code3 = "sensor_calibrate_result_code3";

        public const string sensor_calibrate_result_code4 = "sensor_calibrate_result_code4";

        public const string sensor_calibrate_result_code5 = "sensor_calibrate_result_code5";

        public const string sensor_calibrate_result_code6 = "sensor_calibrate_result_code6";



        /// <summary>
        /// Channel status and value ids, then RJ preset, R0 and ADC ids, each as a sensor 1 and
        /// sensor 2 pair.
        /// </summary>
        public const string sensor_1_channel_status = "sensor_1_channel_status";

        public const string sensor_2_channel_status = "sensor_2_channel_status";

        public const string sensor_1_channel_value = "sensor_1_channel_value";

        public const string sensor_2_channel_value = "sensor_2_channel_value";

        public const string sensor_1_rj_preset_value = "sensor_1_rj_preset_value";

        public const string sensor_2_rj_preset_value = "sensor_2_rj_preset_value";

        public const string sensor_1_R0_value = "sensor_1_R0_value";

        public const string sensor_2_R0_value = "sensor_2_R0_value";

        public const string sensor_1_ADC_value = "sensor_1_ADC_value";

        public const string sensor_2_ADC_value = "sensor_2_ADC_value";

        /// <summary>
        /// These five ids carry no sensor number.
        /// </summary>
        public const string hotbackmode = "hotbackmode";

        public const string device_reset_code = "device_reset_code";

        public const string alarm_code = "alarm_code";

        public const string low_current_alarm_value = "low_current_alarm_value";

        public const string high_current_alarm_value = "high_current_alarm_value";

        /// <summary>
        /// Standard-value ids, one pair for each level named in the id (500R, 2000R, 4000R, 100mv),
        /// split by sensor.
        /// </summary>
        public const string sensor_1_standard_500R_value = "sensor_1_standard_500R_value";

        public const string sensor_2_standard_500R_value = "sensor_2_standard_500R_value";

        public const string sensor_1_standard_2000R_value = "sensor_1_standard_2000R_value";

        public const string sensor_2_standard_2000R_value = "sensor_2_standard_2000R_value";

        public const string sensor_1_standard_4000R_value = "sensor_1_standard_4000R_value";

        public const string sensor_2_standard_4000R_value = "sensor_2_standard_4000R_value";

        public const string sensor_1_standard_100mv_value = "sensor_1_standard_100mv_value";

        public const string sensor_2_standard_100mv_value = "sensor_2_standard_100mv_value";

        /// <summary>
        /// Display ids: one timing id, then source and format ids that share the suffixes ui1 to
        /// ui4, four of each.
        /// </summary>
        public const string lcd_time = "lcd_time";

        public const string lcd_source_ui1 = "lcd_source_ui1";

        public const string lcd_source_ui2 = "lcd_source_ui2";

        public const string lcd_source_ui3 = "lcd_source_ui3";

        public const string lcd_source_ui4 = "lcd_source_ui4";

        public const string lcd_format_ui1 = "lcd_format_ui1";

        public const string lcd_format_ui2 = "lcd_format_ui2";

        public const string lcd_format_ui3 = "lcd_format_ui3";

        public const string lcd_format_ui4 = "lcd_format_ui4";

        /// <summary>
        /// The last ten ids carry no sensor or ui number, unlike most above; the original_ and
        /// plain device_variable_ ids come as number and value pairs.
        /// </summary>
        public const string operation_options = "operation_options";
        public const string sensor_num = "sensor_num";
        public const string cali_Total_points = "cali_Total_points";
        public const string cali_points = "cali_points";
        public const string standard_value = "standard_value";
        public const string measured_value = "measured_value";
        public const string original_device_variable_number = "original_device_variable_number";
        public const string original_device_variable_value = "original_device_variable_value";
        public const string device_variable_number = "device_variable_number";
        public const string device_variable_value = "device_variable_value";
    }
}
