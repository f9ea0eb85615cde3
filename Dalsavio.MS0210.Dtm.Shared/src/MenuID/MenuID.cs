namespace Dalsavio.MS0210.Dtm.Shared.MenuID
{
    /// <summary>
    /// Menu identifiers are instance properties rather than constants, so an instance is needed to
    /// read them, and each returns a fixed string.
    /// </summary>
    public class MenuID
    {
        /// <summary>
        /// menu of device_setup in online 
        /// </summary>
        public string online_device_setup { get { return "device_setup"; } }

        /// <summary>
        /// menu of online_dynamic_variables in online 
        /// </summary>
        public string online_dynamic_variables { get { return "online_dynamic_variables"; } }

        /// <summary>
        /// menu of online_process_variables in online 
        /// </summary>
        public string online_process_variables { get { return "online_process_variables"; } }

        /// <summary>
        /// menu of online_diag_service in online 
        /// </summary>
        public string online_diag_service { get { return "online_diag_service"; } }

        /// <summary>
        /// menu of basic_setup in online 
        /// </summary>
        public string online_basic_setup { get { return "online_basic_setup"; } }

        /// <summary>
        /// menu of detailed_setup in online 
        /// </summary>
        public string online_detailed_setup { get { return "online_detailed_setup"; } }


        /// <summary>
        /// Menu of review in online.
        /// </summary>
        public string online_review { get { return "online_review"; } }

        /// <summary>
        /// Menu of transmitter_reset in online.
        /// </summary>
        public string online_transmitter_reset { get { return "online_transmitter_reset"; } }

        /// <summary>
        /// Menu of calibration in online.
        /// </summary>
        public string online_calibration { get { return "online_calibration"; } }
        /// <summary>
        /// Menu of rerange in online.
        /// </summary>
        public string online_rerange { get { return "online_rerange"; } }

        /// <summary>
        /// menu of transmitter_calibration in online 
        /// </summary>
        public string online_transmitter_calibration { get { return "online_transmitter_calibration"; } }

        /// <summary>
        /// menu of channel1_calibration in online 
        /// </summary>
        public string online_channel1_calibration { get { return "online_channel1_calibration"; } }

        /// <summary>
        /// menu of channel2_calibration in online 
        /// </summary>
        public string online_channel2_calibration { get { return "online_channel2_calibration"; } }


        /// <summary>
        /// menu of PV_Setup in online 
        /// </summary>
        public string online_pv_setup { get { return "online_pv_setup"; } }

        /// <summary>
        /// The value is spelled out as device_information, so it differs from the property name.
        /// </summary>
        public string online_device_info { get { return "online_device_information"; } }

        /// <summary>
        /// Menu of sensor in online.
        /// </summary>
        public string online_sensor { get { return "online_sensor"; } }
        /// <summary>
        /// menu of signal_condition in online 
        /// </summary>
        public string online_signal_condition { get { return "online_signal_condition"; } }

        /// <summary>
        /// Menu of output_condition in online.
        /// </summary>
        public string online_output_condition { get { return "online_output_condition"; } }

        /// <summary>
        /// menu of online_lcd_setup in online 
        /// </summary>
        public string online_lcd_setup { get { return "online_lcd_setup"; } }

        /// <summary>
        /// menu of ui1 in lcd_setup
        /// </summary>
        public string online_lcd_ui1 { get { return "online_lcd_ui1"; } }

        /// <summary>
        /// menu of ui2 in lcd_setup
        /// </summary>
        public string online_lcd_ui2 { get { return "online_lcd_ui2"; } }

        /// <summary>
        /// menu of ui3 in lcd_setup
        /// </summary>
        public string online_lcd_ui3 { get { return "online_lcd_ui3"; } }

        /// <summary>
        /// menu of ui4 in lcd_setup
        /// </summary>
        public string online_lcd_ui4 { get { return "online_lcd_ui4"; } }


        /// <summary>
        /// menu of sensor1 in online 
        /// </summary>
        public string online_sensor1 { get { return "online_sensor1"; } }

        /// <summary>
        /// The offline sensor menus sit among the online ones here but follow the same offline_
        /// naming.
        /// </summary>
        public string offline_sensor1 { get { return "offline_sensor1"; } }

        /// <summary>
        /// Menu of sensor1 trimming in online.
        /// </summary>
        public string online_sensor1_trimming { get { return "online_sensor1_trimming"; } }


        /// <summary>
        /// Menu of the sensor1 standard calibration point in online.
        /// </summary>
        public string online_sensor1_standard_calibrate_point { get { return "online_sensor1_standard_calibrate_point"; } }

        /// <summary>
        /// menu of sensor2 in online 
        /// </summary>
        public string online_sensor2 { get { return "online_sensor2"; } }

        /// <summary>
        /// Offline counterpart of online_sensor2.
        /// </summary>
        public string offline_sensor2 { get { return "offline_sensor2"; } }

        /// <summary>
        /// Menu of sensor2 trimming in online.
        /// </summary>
        public string online_sensor2_trimming { get { return "online_sensor2_trimming"; } }


        /// <summary>
        /// Menu of the sensor2 standard calibration point in online.
        /// </summary>
        public string online_sensor2_standard_calibrate_point { get { return "online_sensor2_standard_calibrate_point"; } }

        /// <summary>
        /// This returns the same string as online_analog_output, so both properties name one menu.
        /// </summary>
        public string online_hart_output { get { return "online_analog_output"; } }
        /// <summary>
        /// Menu of hart_current in online.
        /// </summary>
        public string online_hart_current { get { return "online_hart_current"; } }

        public string online_analog_output { get { return "online_analog_output"; } }

        /// <summary>
        /// Menu of hart_configuration in online.
        /// </summary>
        public string online_hart_configuration { get { return "online_hart_configuration"; } }


        /// <summary>
        /// menu of device_setup in offline 
        /// </summary>
        public string offline_device_setup { get { return "offline_device_setup"; } }

        /// <summary>
        /// menu of offline_diag_service in offline 
        /// </summary>
        public string offline_diag_service { get { return "offline_diag_service"; } }

        /// <summary>
        /// menu of basic_setup in offline 
        /// </summary>
        public string offline_basic_setup { get { return "offline_basic_setup"; } }

        /// <summary>
        /// menu of detailed_setup in offline 
        /// </summary>
        public string offline_detailed_setup { get { return "offline_detailed_setup"; } }

        /// <summary>
        /// menu of transmitter_calibration in offline 
        /// </summary>
        public string offline_transmitter_calibration { get { return "offline_transmitter_calibration"; } }


        /// <summary>
        /// menu of channel1_calibration in offline 
        /// </summary>
        public string offline_channel1_calibration { get { return "offline_channel1_calibration"; } }

        /// <summary>
        /// menu of channel2_calibration in offline 
        /// </summary>
        public string offline_channel2_calibration { get { return "offline_channel2_calibration"; } }

        /// <summary>
        /// menu of PV_Setup in offline 
        /// </summary>
        public string offline_pv_setup { get { return "offline_pv_setup"; } }


        /// <summary>
        /// The value is spelled out as device_information, so it differs from the property name.
        /// </summary>
        public string offline_device_info { get { return "offline_device_information"; } }

        /// <summary>
        /// Menu of sensor in offline.
        /// </summary>
        public string offline_sensor { get { return "offline_sensor"; } }


        /// <summary>
        /// Menu of analog_output in offline.
        /// </summary>
        public string offline_analog_output { get { return "offline_analog_output"; } }

        /// <summary>
        /// menu of offline_lcd_setup in offline 
        /// </summary>
        public string offline_lcd_setup { get { return "offline_lcd_setup"; } }

        /// <summary>
        /// menu of ui1 in lcd_setup
        /// </summary>
        public string offline_lcd_ui1 { get { return "offline_lcd_ui1"; } }

        /// <summary>
        /// menu of ui2 in lcd_setup
        /// </summary>
        public string offline_lcd_ui2 { get { return "offline_lcd_ui2"; } }

        /// <summary>
        /// menu of ui3 in lcd_setup
        /// </summary>
        public string offline_lcd_ui3 { get { return "offline_lcd_ui3"; } }

        /// <summary>
        /// menu of ui4 in lcd_setup
        /// </summary>
        public string offline_lcd_ui4 { get { return "offline_lcd_ui4"; } }
    }
}
