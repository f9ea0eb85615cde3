/*
 * Defines string keys for universal command data such as identity, revisions, preambles, status
 * bytes, tag and descriptor fields, and device variable codes; each is a const whose value matches
 * its name, except where noted. One instance field also gathers the eight device variable code
 * keys into an array for access by index.
 */
namespace Dalsavio.G0310.Dtm.Shared.VariableID.UniversalCommandVariableID
{
    /// <summary>
    /// The class is not static; the implicit public constructor is needed only to reach the
    /// device_variable_code array, because the constants are read through the type name.
    /// </summary>
    public class UniversalCommandVariableID
    {

        public const string manufacturer_id = "manufacturer_id";

        public const string private_label_distributor = "private_label_distributor";

        public const string device_type = "device_type";

        public const string physical_signaling_code = "physical_signaling_code";

        public const string device_flags = "device_flags";

        public const string extended_fld_device_status = "extended_fld_device_status";

        public const string device_profile = "device_profile";

        public const string loop_current_mode = "loop_current_mode";

        public const string write_protect = "write_protect";

        /// <summary>
        /// Standardized status keys run from 0 to 3.
        /// </summary>
        public const string standardized_status_0 = "standardized_status_0";

        public const string standardized_status_1 = "standardized_status_1";

        public const string standardized_status_2 = "standardized_status_2";

        public const string standardized_status_3 = "standardized_status_3";

        public const string analog_channel_saturated1 = "analog_channel_saturated1";

        public const string analog_channel_fixed1 = "analog_channel_fixed1";

        public const string device_operating_mode = "device_operating_mode";

        public const string request_preambles = "request_preambles";

        public const string universal_revision = "universal_revision";

        public const string transmitter_revision = "transmitter_revision";

        public const string software_revision = "software_revision";

        public const string hardware_revision = "hardware_revision";

        public const string device_id = "device_id";

        public const string response_preambles = "response_preambles";

        public const string max_num_device_variables = "max_num_device_variables";

        public const string config_change_counter = "config_change_counter";

        public const string tag = "tag";

        /// <summary>
        /// The value is LongTag with a capital L although the constant is longTag, so here the key
        /// string differs from the name in case.
        /// </summary>
        public const string longTag = "LongTag";

        /// <summary>
        /// These eight keys are also collected, in order, in the device_variable_code array at the
        /// end of the class.
        /// </summary>
        public const string device_variable_code_1 = "device_variable_code_1";

        public const string device_variable_code_2 = "device_variable_code_2";

        public const string device_variable_code_3 = "device_variable_code_3";

        public const string device_variable_code_4 = "device_variable_code_4";

        public const string device_variable_code_5 = "device_variable_code_5";

        public const string device_variable_code_6 = "device_variable_code_6";

        public const string device_variable_code_7 = "device_variable_code_7";

        public const string device_variable_code_8 = "device_variable_code_8";

        public const string polling_address = "polling_address";

        /// <summary>
        /// MessageString, Descriptor, Date and FinalAssemblyNumber use PascalCase in both name and
        /// value, unlike the snake_case keys around them.
        /// </summary>
        public const string MessageString = "MessageString";

        public const string Descriptor = "Descriptor";

        public const string Date = "Date";

        public const string FinalAssemblyNumber = "FinalAssemblyNumber";

        /// <summary>
        /// Device specific status keys are declared only for numbers 0 to 5 and 14 to 24;
        /// RedefineCommand48 adds bit-level keys for bytes 0 to 2.
        /// </summary>
        public const string device_specific_status_0 = "device_specific_status_0";

        public const string device_specific_status_1 = "device_specific_status_1";

        public const string device_specific_status_2 = "device_specific_status_2";

        public const string device_specific_status_3 = "device_specific_status_3";

        public const string device_specific_status_4 = "device_specific_status_4";

        public const string device_specific_status_5 = "device_specific_status_5";

        public const string device_specific_status_14 = "device_specific_status_14";

        public const string device_specific_status_15 = "device_specific_status_15";

        public const string device_specific_status_16 = "device_specific_status_16";

        public const string device_specific_status_17 = "device_specific_status_17";

        public const string device_specific_status_18 = "device_specific_status_18";

        public const string device_specific_status_19 = "device_specific_status_19";

        public const string device_specific_status_20 = "device_specific_status_20";

        public const string device_specific_status_21 = "device_specific_status_21";

        public const string device_specific_status_22 = "device_specific_status_22";

        public const string device_specific_status_23 = "device_specific_status_23";

        public const string device_specific_status_24 = "device_specific_status_24";

        /// <summary>
        /// An instance field, so each new object gets its own array. It is zero-based: index 0
        /// holds device_variable_code_1 and index 7 holds device_variable_code_8, while index 8 or
        /// above throws IndexOutOfRangeException. The field is not readonly, so one instance's
        /// array or its elements can be replaced without affecting another instance.
        /// </summary>
        public string[] device_variable_code = { device_variable_code_1, device_variable_code_2, device_variable_code_3, device_variable_code_4, device_variable_code_5, device_variable_code_6, device_variable_code_7, device_variable_code_8 };
    }
}
