/*
 * Supplies the label tokens of the transmitter's device-specific parameters: one read-only static
 * property per parameter, each calling T with its resource key on every read and keeping no state.
 * Unlike the help class, the calibration standard values are labelled once per sensor.
 */
using SydaRio.DtmManager.Globalization;
using Dalsavio.MS0210.Dtm.Device.Standard.UniversalCommand.Table;

namespace Dalsavio.MS0210.Dtm.Device.Special.Label
{
    /// <summary>
    /// Labels of the parameters of the transmitter's own commands (sensors, calibration, alarm,
    /// display).
    /// </summary>
    internal class SpecialCommandVariableLabel : Table25Help
    {
        /// <summary>
        /// Sensor value and type labels share their keys with the help properties in
        /// SpecialCommandVariableHelp; the wire connection and cold compensation labels use the
        /// help key without its _help suffix.
        /// </summary>
        public static ResourceToken sensor_1_value_label => T("MC_sensor_1_value_DV0");
        public static ResourceToken sensor_2_value_label => T("MC_sensor_2_value_DV1");
        public static ResourceToken sensor_1_type_label => T("MC_sensor_1_type");
        public static ResourceToken sensor_2_type_label => T("MC_sensor_2_type");
        public static ResourceToken sensor_1_wire_connection_label => T("MC_sensor_1_wire_connection");
        public static ResourceToken sensor_2_wire_connection_label => T("MC_sensor_2_wire_connection");
        public static ResourceToken sensor_1_cold_compensate_label => T("MC_sensor_1_cold_compensate");
        public static ResourceToken sensor_2_cold_compensate_label => T("MC_sensor_2_cold_compensate");
        /// <summary>
        /// One cold junction temperature label serves both sensors; its key carries no sensor
        /// number.
        /// </summary>
        public static ResourceToken sensor_cold_temperature_value_label => T("MC_sensor_cold_temperature_value");
        /// <summary>
        /// Two-wire and normal calibration each have a label per sensor, and a single key labels
        /// the calibration result code for both.
        /// </summary>
        public static ResourceToken sensor_1_two_wire_calibrate_label => T("MC_sensor_1_two_wire_calibrate");
        public static ResourceToken sensor_2_two_wire_calibrate_label => T("MC_sensor_2_two_wire_calibrate");
        public static ResourceToken sensor_1_calibrate_label => T("MC_sensor_1_calibrate");
        public static ResourceToken sensor_2_calibrate_label => T("MC_sensor_2_calibrate");
        public static ResourceToken sensor_calibrate_result_code_label => T("MC_sensor_calibrate_result_code");
        public static ResourceToken sensor_1_channel_status_label => T("MC_sensor_1_channel_status");
        public static ResourceToken sensor_2_channel_status_label => T("MC_sensor_2_channel_status");
        public static ResourceToken sensor_1_rj_preset_value_label => T("MC_sensor_1_rj_preset_value");
        public static ResourceToken sensor_2_rj_preset_value_label => T("MC_sensor_2_rj_preset_value");
        public static ResourceToken sensor_1_R0_value_label => T("MC_sensor_1_R0_value");
        public static ResourceToken sensor_2_R0_value_label => T("MC_sensor_2_R0_value");
        public static ResourceToken sensor_1_ADC_value_label => T("MC_sensor_1_ADC_value");
        public static ResourceToken sensor_2_ADC_value_label => T("MC_sensor_2_ADC_value");
        /// <summary>
        /// hotbackmode, reset code and alarm code labels pass the same key as their help
        /// properties.
        /// </summary>
        public static ResourceToken hotbackmode_label => T("MC_hotbackmode");
        public static ResourceToken device_reset_code_label => T("MC_device_reset_code");
        public static ResourceToken alarm_code_label => T("MC_alarm_code");
        public static ResourceToken low_current_alarm_value_label => T("MC_low_current_alarm_value");
        public static ResourceToken high_current_alarm_value_label => T("MC_high_current_alarm_value");
        /// <summary>
        /// Each standard value has a label per sensor, in the order 500R, 2000R, 4000R and 100mv,
        /// with sensor 1 before sensor 2.
        /// </summary>
        public static ResourceToken sensor_1_standard_500R_value_label => T("MC_sensor_1_standard_500R_value");
        public static ResourceToken sensor_2_standard_500R_value_label => T("MC_sensor_2_standard_500R_value");
        public static ResourceToken sensor_1_standard_2000R_value_label => T("MC_sensor_1_standard_2000R_value");
        public static ResourceToken sensor_2_standard_2000R_value_label => T("MC_sensor_2_standard_2000R_value");
        public static ResourceToken sensor_1_standard_4000R_value_label => T("MC_sensor_1_standard_4000R_value");
        public static ResourceToken sensor_2_standard_4000R_value_label => T("MC_sensor_2_standard_4000R_value");
        public static ResourceToken sensor_1_standard_100mv_value_label => T("MC_sensor_1_standard_100mv_value");
        public static ResourceToken sensor_2_standard_100mv_value_label => T("MC_sensor_2_standard_100mv_value");
        /// <summary>
        /// lcd_time has a key of its own, MC_lcd_time, against MC_lcd_time_help for its help;
        /// lcd_source and lcd_format share their keys with the help.
        /// </summary>
        public static ResourceToken lcd_time_label => T("MC_lcd_time");
        public static ResourceToken lcd_source_label => T("MC_lcd_source");
        public static ResourceToken lcd_format_label => T("MC_lcd_format");
    }
}
