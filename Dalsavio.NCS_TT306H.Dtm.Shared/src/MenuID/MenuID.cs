/*
 * Holds the string identifiers of the device menus, split into an online group and an offline
 * group. Each member is an instance property whose getter returns a fixed literal, so a caller
 * needs a MenuID instance to read one and always gets the same text. The class keeps no state and
 * does not check that an identifier is known anywhere else.
 */
namespace Dalsavio.NCS_TT306H.Dtm.Shared.MenuID
{
    public class MenuID
    {
        public string online_device_setup => "device_setup";

        public string online_dynamic_variables => "online_dynamic_variables";

        public string online_process_variables => "online_process_variables";

        public string online_diag_service => "online_diag_service";

        public string online_basic_setup => "online_basic_setup";

        public string online_detailed_setup => "online_detailed_setup";

        public string online_review => "online_review";

        public string online_transmitter_reset => "online_transmitter_reset";

        public string online_calibration => "online_calibration";

        public string online_fault_diagnostic => "online_fault_diagnostic";

        public string online_rerange => "online_rerange";

        public string online_transmitter_calibration => "online_transmitter_calibration";

        public string online_channel1_calibration => "online_channel1_calibration";

        public string online_channel2_calibration => "online_channel2_calibration";

        public string online_pv_setup => "online_pv_setup";

        /// <summary>
        /// The returned value spells out "device_information", so code comparing against the
        /// property name's text "online_device_info" would not match it.
        /// </summary>
        public string online_device_info => "online_device_information";

        public string online_hart_output => "online_hart_output";

        public string online_burst_message0 => "online_burst_message0";

        public string online_burst_message1 => "online_burst_message1";

        public string online_burst_message2 => "online_burst_message2";

        public string online_burst_message3 => "online_burst_message3";

        /// <summary>
        /// Each burst message 0 to 3 has a matching VariablesMessage entry, and the digit in the
        /// property name agrees with the digit in the string.
        /// </summary>
        public string online_burst_message0_VariablesMessage0 => "online_burst_message0_VariablesMessage0";

        public string online_burst_message1_VariablesMessage1 => "online_burst_message1_VariablesMessage1";

        public string online_burst_message2_VariablesMessage2 => "online_burst_message2_VariablesMessage2";

        public string online_burst_message3_VariablesMessage3 => "online_burst_message3_VariablesMessage3";

        public string online_sensor => "online_sensor";

        public string online_signal_condition => "online_signal_condition";

        public string online_output_condition => "online_output_condition";

        public string online_temperature_drift_detection => "online_temperature_drift_detection";

        public string online_lcd_setup => "online_lcd_setup";

        /// <summary>
        /// The four LCD entries run from ui1 to ui4, and the offline group repeats the same four
        /// with an offline prefix.
        /// </summary>
        public string online_lcd_ui1 => "online_lcd_ui1";

        public string online_lcd_ui2 => "online_lcd_ui2";

        public string online_lcd_ui3 => "online_lcd_ui3";

        public string online_lcd_ui4 => "online_lcd_ui4";

        /// <summary>
        /// Each sensor has trimming and standard calibrate point entries online, while the offline
        /// group lists only the two sensors themselves.
        /// </summary>
        public string online_sensor1 => "online_sensor1";

        public string online_sensor1_trimming => "online_sensor1_trimming";

        public string online_sensor1_standard_calibrate_point => "online_sensor1_standard_calibrate_point";

        public string online_sensor2 => "online_sensor2";

        public string online_sensor2_trimming => "online_sensor2_trimming";

        public string online_sensor2_standard_calibrate_point => "online_sensor2_standard_calibrate_point";

        public string online_hart_current => "online_hart_current";

        public string online_analog_output => "online_analog_output";

        public string online_drift_detection_setup => "online_drift_detection_setup";

        public string online_hart_configuration => "online_hart_configuration";

        /// <summary>
        /// The offline group starts here. It has no counterpart for the dynamic or process
        /// variables, review, transmitter reset, calibration, fault diagnostic, rerange, signal or
        /// output condition, drift detection, trimming, HART current or HART configuration entries,
        /// so swapping the prefix of such an online identifier names no member here.
        /// </summary>
        public string offline_device_setup => "offline_device_setup";

        public string offline_diag_service => "offline_diag_service";

        public string offline_basic_setup => "offline_basic_setup";

        public string offline_detailed_setup => "offline_detailed_setup";

        public string offline_transmitter_calibration => "offline_transmitter_calibration";

        public string offline_channel1_calibration => "offline_channel1_calibration";

        public string offline_channel2_calibration => "offline_channel2_calibration";

        public string offline_pv_setup => "offline_pv_setup";

        /// <summary>
        /// Like its online twin, this value spells out "device_information" rather than repeating
        /// the property name.
        /// </summary>
        public string offline_device_info => "offline_device_information";

        public string offline_hart_output => "offline_hart_output";

        public string offline_burst_message0 => "offline_burst_message0";

        public string offline_burst_message1 => "offline_burst_message1";

        public string offline_burst_message2 => "offline_burst_message2";

        public string offline_burst_message3 => "offline_burst_message3";

        public string offline_sensor => "offline_sensor";

        public string offline_analog_output => "offline_analog_output";

        public string offline_sensor1 => "offline_sensor1";

        public string offline_sensor2 => "offline_sensor2";

        public string offline_lcd_setup => "offline_lcd_setup";

        public string offline_lcd_ui1 => "offline_lcd_ui1";

        public string offline_lcd_ui2 => "offline_lcd_ui2";

        public string offline_lcd_ui3 => "offline_lcd_ui3";

        public string offline_lcd_ui4 => "offline_lcd_ui4";
    }
}
