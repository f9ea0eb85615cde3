/*
 * Lists the string keys for universal-command variables, grouped as numbered device variable
 * codes, identity and revision fields, tag and descriptor fields, and status fields. All are const
 * and most values equal their member names, but a few differ, so callers should reference the
 * constant rather than type the name.
 */
namespace Dalsavio.NCS_TT306H.Dtm.Shared.VariableID.StandardVariableID.UniversalCommandVariableID
{
    /// <summary>
    /// The keys mix naming styles: snake_case for identity and status fields and PascalCase for
    /// CheckBoxTest and the tag block. A lookup must match the case exactly.
    /// </summary>
    public class UniversalCommandVariableID
    {

        public const string CheckBoxTest = "CheckBoxTest";
        /// <summary>
        /// Numbered from 1 to 8, like the burst variable codes in the common command set.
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
        public const string loop_current_mode = "loop_current_mode";
        public const string fe = "fe";
        public const string device_type = "device_type";
        /// <summary>
        /// request_preambles and response_preambles are separate keys, and number_of_preambles in
        /// the common command set is a third.
        /// </summary>
        public const string request_preambles = "request_preambles";
        public const string universal_revision = "universal_revision";
        public const string transmitter_revision = "transmitter_revision";
        public const string software_revision = "software_revision";
        public const string hardware_revision = "hardware_revision";
        public const string physical_signaling = "physical_signaling";
        public const string device_flags = "device_flags";
        public const string device_id = "device_id";
        public const string response_preambles = "response_preambles";
        public const string max_num_device_variables = "max_num_device_variables";
        public const string config_change_counter = "config_change_counter";
        public const string extended_fld_device_status = "extended_fld_device_status";
        public const string manufacturer_id = "manufacturer_id";
        public const string private_label_distributor = "private_label_distributor";
        public const string device_profile = "device_profile";
        /// <summary>
        /// The value is NCS_TT306H, not model. Here the key follows the device name in the
        /// namespace rather than the member name.
        /// </summary>
        public const string model = "NCS_TT306H";
        public const string tag = "tag";

        /// <summary>
        /// The member is longTag, but the value is LongTag. Under case-sensitive comparison, a key
        /// typed as longTag would not match.
        /// </summary>
        public const string longTag = "LongTag";
        public const string WriteProtect = "WriteProtect";
        /// <summary>
        /// The value is Reserved, not the member name. Resverd further down is spelled differently,
        /// so the two keys never collide.
        /// </summary>
        public const string Commmand15Reserved = "Reserved";
        public const string FinalAssemblyNumber = "FinalAssemblyNumber";
        public const string MessageString = "MessageString";
        public const string Descriptor = "Descriptor";
        public const string Date = "Date";
        public const string Resverd = "Resverd";


        /// <summary>
        /// The device_specific_status keys run 0 to 5 and then jump to 14 to 24, with six
        /// standardized and analog channel keys in between. A loop building these names from an
        /// index must skip 6 to 13.
        /// </summary>
        public const string device_specific_status_0 = "device_specific_status_0";
        public const string device_specific_status_1 = "device_specific_status_1";
        public const string device_specific_status_2 = "device_specific_status_2";
        public const string device_specific_status_3 = "device_specific_status_3";
        public const string device_specific_status_4 = "device_specific_status_4";
        public const string device_specific_status_5 = "device_specific_status_5";
        public const string standardized_status_0 = "standardized_status_0";
        public const string standardized_status_1 = "standardized_status_1";
        public const string analog_channel_saturated1 = "analog_channel_saturated1";
        public const string standardized_status_2 = "standardized_status_2";
        public const string standardized_status_3 = "standardized_status_3";
        public const string analog_channel_fixed1 = "analog_channel_fixed1";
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


    }
}
