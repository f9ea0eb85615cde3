/*
 * Supplies menu IDs as read-only string properties, each getter returning one fixed literal, in an
 * online group and an offline group. Most values repeat the property name, but not all:
 * online_device_setup returns "device_setup" without its prefix, while offline_device_setup keeps
 * "offline_". Code that matches menu IDs therefore has to compare against the returned strings,
 * not the property names.
 */
namespace Dalsavio.NCS_PT105IIH.Dtm.Shared.MenuID
{
    /// <summary>
    /// The properties are instance members, not static, so callers need a MenuID instance to read
    /// them. The class holds no state, so every instance returns the same strings.
    /// </summary>
    public class MenuID
    {
        //菜单字符串ID
        public string online_device_setup { get { return "device_setup"; } }

        public string online_dynamic_variables { get { return "online_dynamic_variables"; } }

        public string online_process_variables { get { return "online_process_variables"; } }

        public string online_diag_service { get { return "online_diag_service"; } }

        public string online_basic_setup { get { return "online_basic_setup"; } }

        public string online_detailed_setup { get { return "online_detailed_setup"; } }

        public string online_review { get { return "online_review"; } }

        public string online_calibration { get { return "online_calibration"; } }

        public string online_transmitter_reset { get { return "online_transmitter_reset"; } }

        public string online_pv_setup { get { return "online_pv_setup"; } }

        public string online_special_curve { get { return "online_special_curve"; } }

        /// <summary>
        /// Returns "online_device_information", which is longer than the property name. The
        /// offline_device_info getter below returns "offline_device_info", so the two values differ
        /// by more than their prefix.
        /// </summary>
        public string online_device_info { get { return "online_device_information"; } }

        public string online_sensor { get { return "online_sensor"; } }
        
        public string online_lcd_setup { get { return "online_lcd_setup"; } }
        public string online_signal_condition { get { return "online_signal_condition"; } }
        public string online_output_condition { get { return "online_output_condition"; } }
        public string online_pressure_information { get { return "online_pressure_information"; } }
        public string online_temperature_information { get { return "online_temperature_information"; } }
        public string online_sensor_information { get { return "online_sensor_information"; } }
        public string online_user_unit { get { return "online_user_unit"; } }
        public string online_analog_output { get { return "online_analog_output"; } }
        public string online_hart_output { get { return "online_hart_output"; } }


        //OFFLINE
        public string offline_device_setup { get { return "offline_device_setup"; } }

        /// <summary>
        /// Every offline entry has an online entry with the same suffix. Online entries such as
        /// calibration, LCD setup, signal condition and HART output have no offline entry.
        /// </summary>
        public string offline_basic_setup { get { return "offline_basic_setup"; } }

        public string offline_detailed_setup { get { return "offline_detailed_setup"; } }

        public string offline_pv_setup { get { return "offline_pv_setup"; } }

        public string offline_device_info { get { return "offline_device_info"; } }

        public string offline_sensor { get { return "offline_sensor"; } }

        public string offline_analog_output { get { return "offline_analog_output"; } }
        public string offline_pressure_information { get { return "offline_pressure_information"; } }
        public string offline_temperature_information { get { return "offline_temperature_information"; } }
        public string offline_sensor_information { get { return "offline_sensor_information"; } }
        public string offline_user_unit { get { return "offline_user_unit"; } }
        
    }
}
