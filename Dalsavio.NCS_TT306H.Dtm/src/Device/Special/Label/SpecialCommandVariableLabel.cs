/*
 * Maps each manufacturer-specific command field to a fixed resource key by exposing one static
 * ResourceToken property per field, each an expression body that passes a string literal to the
 * inherited T. Nothing is cached: every read of a property calls T again with the same key, so the
 * class holds no state and needs no call order. Because each property is declared static and new,
 * a call written against SpecialCommandVariableLabel resolves to the key here, while any
 * same-named member reached through Table25Help stays separate. Most keys are "MC_" plus the
 * property name without its "_label" ending, but several break that pattern, so a key cannot be
 * rebuilt from the property name alone.
 */
using SydaRio.DtmManager.Globalization;
using Dalsavio.NCS_TT306H.Dtm.Device.Standard.UniversalCommand.Table;

namespace Dalsavio.NCS_TT306H.Dtm.Device.Special.Label
{
    /// <summary>
    ///类型说明：需与json配置文件一致
    ///功能概要；特殊指令字段标签
    ///</summary>
	internal class SpecialCommandVariableLabel : Table25Help
    {
        #region 生产厂商自定义指令字段标签

        /// <summary>
        /// These two keys end in DV0 and DV1, so sensor_1_value_label reads MC_sensor_1_value_DV0,
        /// not MC_sensor_1_value as the usual pattern would give.
        /// </summary>
        public static new ResourceToken sensor_1_value_label => T("MC_sensor_1_value_DV0");
        public static new ResourceToken sensor_2_value_label => T("MC_sensor_2_value_DV1");
        /// <summary>
        /// From here the sensor fields come in pairs that differ only in the digit 1 or 2. In every
        /// pair, the digit in the property name matches the digit in its key.
        /// </summary>
        public static new ResourceToken sensor_1_type_label => T("MC_sensor_1_type");
        public static new ResourceToken sensor_2_type_label => T("MC_sensor_2_type");
        public static new ResourceToken sensor_1_wire_connection_label => T("MC_sensor_1_wire_connection");
        public static new ResourceToken sensor_2_wire_connection_label => T("MC_sensor_2_wire_connection");
        public static new ResourceToken sensor_1_cold_compensate_label => T("MC_sensor_1_cold_compensate");
        public static new ResourceToken sensor_2_cold_compensate_label => T("MC_sensor_2_cold_compensate");
        /// <summary>
        /// This is a single key with no sensor digit, unlike the per-sensor cold compensation
        /// labels on the two lines above.
        /// </summary>
        public static new ResourceToken sensor_cold_temperature_value_label => T("MC_sensor_cold_temperature_value");
        public static new ResourceToken sensor_1_two_wire_calibrate_label => T("MC_sensor_1_two_wire_calibrate");
        public static new ResourceToken sensor_2_two_wire_calibrate_label => T("MC_sensor_2_two_wire_calibrate");
        public static new ResourceToken sensor_1_calibrate_label => T("MC_sensor_1_calibrate");
        public static new ResourceToken sensor_2_calibrate_label => T("MC_sensor_2_calibrate");
        /// <summary>
        /// One key with no sensor digit, unlike the per-sensor calibrate labels on the preceding
        /// lines.
        /// </summary>
        public static new ResourceToken sensor_calibrate_result_code_label => T("MC_sensor_calibrate_result_code");
        public static new ResourceToken sensor_1_channel_status_label => T("MC_sensor_1_channel_status");
        public static new ResourceToken sensor_2_channel_status_label => T("MC_sensor_2_channel_status");
        public static new ResourceToken sensor_1_channel_value_label => T("MC_sensor_1_channel_value");
        public static new ResourceToken sensor_2_channel_value_label => T("MC_sensor_2_channel_value");
        public static new ResourceToken sensor_1_rj_preset_value_label => T("MC_sensor_1_rj_preset_value");
        public static new ResourceToken sensor_2_rj_preset_value_label => T("MC_sensor_2_rj_preset_value");
        public static new ResourceToken sensor_1_R0_value_label => T("MC_sensor_1_R0_value");
        public static new ResourceToken sensor_2_R0_value_label => T("MC_sensor_2_R0_value");
        public static new ResourceToken sensor_1_ADC_value_label => T("MC_sensor_1_ADC_value");
        public static new ResourceToken sensor_2_ADC_value_label => T("MC_sensor_2_ADC_value");
        /// <summary>
        /// From here down to current_reversal_flag_label, each field has one key with no sensor
        /// digit.
        /// </summary>
        public static new ResourceToken hotbackmode_label => T("MC_hotbackmode");
        public static new ResourceToken device_reset_code_label => T("MC_device_reset_code");
        public static new ResourceToken alarm_code_label => T("MC_alarm_code");
        public static new ResourceToken low_current_alarm_value_label => T("MC_low_current_alarm_value");
        public static new ResourceToken high_current_alarm_value_label => T("MC_high_current_alarm_value");
        public static new ResourceToken low_current_sat_value_label => T("MC_low_current_sat_value");
        public static new ResourceToken high_current_sat_value_label => T("MC_high_current_sat_value");
        public static new ResourceToken current_reversal_flag_label => T("MC_current_reversal_flag");
        /// <summary>
        /// Ten properties follow in sensor pairs, one pair each for the 500R, 2000R, 4000R, 100mv
        /// and 8000R values.
        /// </summary>
        public static new ResourceToken sensor_1_standard_500R_value_label => T("MC_sensor_1_standard_500R_value");
        public static new ResourceToken sensor_2_standard_500R_value_label => T("MC_sensor_2_standard_500R_value");
        public static new ResourceToken sensor_1_standard_2000R_value_label => T("MC_sensor_1_standard_2000R_value");
        public static new ResourceToken sensor_2_standard_2000R_value_label => T("MC_sensor_2_standard_2000R_value");
        public static new ResourceToken sensor_1_standard_4000R_value_label => T("MC_sensor_1_standard_4000R_value");
        public static new ResourceToken sensor_2_standard_4000R_value_label => T("MC_sensor_2_standard_4000R_value");
        public static new ResourceToken sensor_1_standard_100mv_value_label => T("MC_sensor_1_standard_100mv_value");
        public static new ResourceToken sensor_2_standard_100mv_value_label => T("MC_sensor_2_standard_100mv_value");
        public static new ResourceToken sensor_1_standard_8000R_value_label => T("MC_sensor_1_standard_8000R_value");
        public static new ResourceToken sensor_2_standard_8000R_value_label => T("MC_sensor_2_standard_8000R_value");
        /// <summary>
        /// These two follow the plain pattern: lcd_time_label reads MC_lcd_time.
        /// </summary>
        public static new ResourceToken lcd_time_label => T("MC_lcd_time");
        public static new ResourceToken lcd_ui_num_label => T("MC_lcd_ui_num");
        /// <summary>
        /// All four ui-numbered source properties pass MC_lcd_source, so they resolve to identical
        /// text. Editing that one resource entry changes the label for all four slots, and only the
        /// property name tells them apart in code.
        /// </summary>
        public static new ResourceToken lcd_source_label_ui1 => T("MC_lcd_source");
        public static new ResourceToken lcd_source_label_ui2 => T("MC_lcd_source");
        public static new ResourceToken lcd_source_label_ui3 => T("MC_lcd_source");
        public static new ResourceToken lcd_source_label_ui4 => T("MC_lcd_source");
        /// <summary>
        /// These four likewise share the single key MC_lcd_format. Unlike most properties, their
        /// names end in a ui suffix rather than _label.
        /// </summary>
        public static new ResourceToken lcd_format_label_ui1 => T("MC_lcd_format");
        public static new ResourceToken lcd_format_label_ui2 => T("MC_lcd_format");
        public static new ResourceToken lcd_format_label_ui3 => T("MC_lcd_format");
        public static new ResourceToken lcd_format_label_ui4 => T("MC_lcd_format");
        /// <summary>
        /// These four drift keys keep _label inside the string: drift_mode_label reads
        /// MC_drift_mode_label rather than MC_drift_mode.
        /// </summary>
        public static new ResourceToken drift_mode_label => T("MC_drift_mode_label");
        public static new ResourceToken drift_alarm_category_label => T("MC_drift_alarm_category_label");
        public static new ResourceToken drift_diagnostic_label => T("MC_drift_diagnostic_label");
        public static new ResourceToken drift_set_point_label => T("MC_drift_set_point_label");
        public static new ResourceToken operation_options_label => T("MC_operation_options");
        public static new ResourceToken sensor_num_label => T("MC_sensor_num");
        /// <summary>
        /// The key keeps the capital T exactly as written, MC_cali_Total_points.
        /// </summary>
        public static new ResourceToken cali_Total_points_label => T("MC_cali_Total_points");
        public static new ResourceToken cali_points_label => T("MC_cali_points");
        public static new ResourceToken standard_value_label => T("MC_standard_value");
        /// <summary>
        /// This property reads its own key, separate from the key of sensor_num_label.
        /// </summary>
        public static new ResourceToken measured_value_label =>T("MC_measured_value");
        /// <summary>
        /// The original_ prefix in both the property names and the keys is all that separates this
        /// pair from the device_variable pair after it.
        /// </summary>
        public static new ResourceToken original_device_variable_number_label =>T("MC_original_device_variable_number");
        public static new ResourceToken original_device_variable_value_label => T("MC_original_device_variable_value");
        public static new ResourceToken device_variable_number_label => T("MC_device_variable_number");
        public static new ResourceToken device_variable_value_label => T("MC_device_variable_value");
        /// <summary>
        /// Like the drift keys, this key repeats _label inside the string:
        /// MC_lcd_dsp_inversion_flag_label.
        /// </summary>
        public static new ResourceToken lcd_dsp_inversion_flag_label => T("MC_lcd_dsp_inversion_flag_label");
        #endregion
    }
}
