/*
 * MenuID hands out fixed text identifiers for menus and pages. There is one set for online work
 * and one for offline work, and the prefix of each string says which set it belongs to. Each
 * property is a getter that returns a constant literal. No fields or shared state are kept, and no
 * call order is needed. Code that looks up a page must compare against the returned string, not
 * the property name, because a few of them differ.
 */
namespace Dalsavio.G0310.Dtm.Shared.MenuID
{
    /// <summary>
    /// All members are instance properties, so a caller needs a MenuID object to read them, yet
    /// every instance returns the same strings. Nothing here checks that the strings are unique, so
    /// a new identifier must not repeat an existing one.
    /// </summary>
    public class MenuID
    {
        /// <summary>
        /// This returns "device_setup" without the "online_" prefix, while offline_device_setup
        /// returns "offline_device_setup". Code that builds an identifier by adding a prefix to a
        /// base name would not get this value.
        /// </summary>
        public string online_device_setup { get { return @"device_setup"; } }
        /// <summary>
        /// The @ verbatim literals hold no escape sequences, so each value equals the plain text
        /// between the quotes.
        /// </summary>
        public string online_dynamic_variables { get { return @"online_dynamic_variables"; } }
        public string online_process_variables { get { return @"online_process_variables"; } }
        public string online_diag_service { get { return @"online_diag_service"; } }
        public string online_basic_setup { get { return @"online_basic_setup"; } }
        public string online_detailed_setup { get { return @"online_detailed_setup"; } }
        public string online_review { get { return @"online_review"; } }
        public string online_test_device { get { return @"online_test_device"; } }
        public string online_calibration { get { return @"online_calibration"; } }
        public string online_factory_reset { get { return @"online_factory_reset"; } }
        public string online_status { get { return @"online_status"; } }
        public string online_coils_test { get { return @"online_coils_test"; } }
        public string online_registers_test { get { return @"online_registers_test"; } }        
        public string online_sensor_trim { get { return @"online_sensor_trim"; } }      
        public string online_pv_setup { get { return @"online_pv_setup"; } }
        /// <summary>
        /// The property name ends in "info", but the value ends in "information". For example,
        /// online_device_info yields "online_device_information", and offline_device_info does the
        /// same with its own prefix.
        /// </summary>
        public string online_device_info { get { return @"online_device_information"; } }
        public string online_device_variable_assignments { get { return @"online_device_variable_assignments"; } }
        public string online_sensor { get { return @"online_sensor"; } }
        public string online_modbus { get { return @"online_modbus"; } }

        public string online_signal_condition { get { return @"online_signal_condition"; } }
        public string online_output_condition { get { return @"online_output_condition"; } }        
        /// <summary>
        /// The six indexed device identifiers run from 0 to 5. No property covers a seventh index,
        /// so a caller that forms names from an index must stay within that range.
        /// </summary>
        public string online_device_0 { get { return @"online_device_0"; } }
        public string online_device_1 { get { return @"online_device_1"; } }
        public string online_device_2 { get { return @"online_device_2"; } }
        public string online_device_3 { get { return @"online_device_3"; } }
        public string online_device_4 { get { return @"online_device_4"; } }
        public string online_device_5 { get { return @"online_device_5"; } }

        public string online_modbus_variables { get { return @"online_modbus_variables"; } }
        public string online_device_status { get { return @"online_device_status"; } }
        public string online_pv_range { get { return @"online_pv_range"; } }
        /// <summary>
        /// These six identifiers also run from 0 to 5. They are separate from the online_device_N
        /// set above, so the two numbered series must not be mixed up.
        /// </summary>
        public string online_device_variable_0 { get { return @"online_device_variable_0"; } }
        public string online_device_variable_1 { get { return @"online_device_variable_1"; } }
        public string online_device_variable_2 { get { return @"online_device_variable_2"; } }
        public string online_device_variable_3 { get { return @"online_device_variable_3"; } }
        public string online_device_variable_4 { get { return @"online_device_variable_4"; } }
        public string online_device_variable_5 { get { return @"online_device_variable_5"; } }
        public string online_analog_output { get { return @"online_analog_output"; } }
        public string online_hart_output { get { return @"online_hart_output"; } }
        public string online_actuator_variables { get { return @"online_actuator_variables"; } }
        public string online_actuator_configuration { get { return @"online_actuator_configuration"; } }
        public string online_actuator_operation { get { return @"online_actuator_operation"; } }




        /// <summary>
        /// offline data and ui
        /// </summary>        
        public string offline_device_setup { get { return @"offline_device_setup"; } }
        /// <summary>
        /// From here the offline set repeats the online entries from basic setup onward, each with
        /// the "offline_" prefix. Ten online identifiers have no offline counterpart: dynamic and
        /// process variables, diagnostics service, test device, calibration, factory reset, status,
        /// coils test, registers test and sensor trim.
        /// </summary>
        public string offline_basic_setup { get { return @"offline_basic_setup"; } }
        public string offline_detailed_setup { get { return @"offline_detailed_setup"; } }
        public string offline_pv_setup { get { return @"offline_pv_setup"; } }
        public string offline_device_info { get { return @"offline_device_information"; } }
        public string offline_review { get { return @"offline_review"; } }
        public string offline_device_variable_assignments { get { return @"offline_device_variable_assignments"; } }
        public string offline_sensor { get { return @"offline_sensor"; } }
        public string offline_modbus { get { return @"offline_modbus"; } }
        public string offline_signal_condition { get { return @"offline_signal_condition"; } }
        public string offline_output_condition { get { return @"offline_output_condition"; } }
        /// <summary>
        /// The offline device identifiers 0 to 5 match the online_device_N series one to one,
        /// differing only in the prefix.
        /// </summary>
        public string offline_device_0 { get { return @"offline_device_0"; } }
        public string offline_device_1 { get { return @"offline_device_1"; } }
        public string offline_device_2 { get { return @"offline_device_2"; } }
        public string offline_device_3 { get { return @"offline_device_3"; } }
        public string offline_device_4 { get { return @"offline_device_4"; } }
        public string offline_device_5 { get { return @"offline_device_5"; } }
        public string offline_modbus_variables { get { return @"offline_modbus_variables"; } }
        public string offline_device_status { get { return @"offline_device_status"; } }
        public string offline_pv_range { get { return @"offline_pv_range"; } }
        public string offline_device_variable_0 { get { return @"offline_device_variable_0"; } }
        public string offline_device_variable_1 { get { return @"offline_device_variable_1"; } }
        public string offline_device_variable_2 { get { return @"offline_device_variable_2"; } }
        public string offline_device_variable_3 { get { return @"offline_device_variable_3"; } }
        public string offline_device_variable_4 { get { return @"offline_device_variable_4"; } }
        public string offline_device_variable_5 { get { return @"offline_device_variable_5"; } }
        public string offline_analog_output { get { return @"offline_analog_output"; } }
        public string offline_hart_output { get { return @"offline_hart_output"; } }
        public string offline_actuator_variables { get { return @"offline_actuator_variables"; } }
        public string offline_actuator_configuration { get { return @"offline_actuator_configuration"; } }
        /// <summary>
        /// The three actuator identifiers close the offline set and match
        /// online_actuator_variables, online_actuator_configuration and online_actuator_operation.
        /// Adding an actuator page in one mode means adding a matching property for the other mode
        /// if both are needed.
        /// </summary>
        public string offline_actuator_operation { get { return @"offline_actuator_operation"; } }
    } // End of class MenuID
} // End of namespace Dalsavio.G0310.Dtm.Shared.MenuID
