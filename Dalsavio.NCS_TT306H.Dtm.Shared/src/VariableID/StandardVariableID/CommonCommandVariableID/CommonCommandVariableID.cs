/*
 * Gives fixed string keys for common-command variables, and each constant's value is exactly its
 * own member name. The class has no instance members, so callers use CommonCommandVariableID.name.
 * The keys fall into groups: single variable codes and clock fields, eight numbered burst variable
 * codes, four blocks of per-message burst settings suffixed message0 to message3 with identical
 * member sets, and a block of burst-mode settings with its own eight slot keys.
 */
namespace Dalsavio.NCS_TT306H.Dtm.Shared.VariableID.StandardVariableID.CommonCommandVariableID
{
    /// <summary>
    /// Every member is const, so its value is copied into each assembly that uses it at compile
    /// time. A caller built against an older value keeps the old string until it is rebuilt, so
    /// changing a value here needs a rebuild of every user.
    /// </summary>
    public class CommonCommandVariableID
    {
        /// <summary>
        /// Keys are plain strings, and .NET string equality is case-sensitive by default. These
        /// keys are lower case with underscores, unlike the PascalCase keys in the variable
        /// classes, so a lookup should use the constant rather than a retyped name.
        /// </summary>
        public const string primary_variable_code = "primary_variable_code";
        public const string secondary_variable_code = "secondary_variable_code";
        public const string tertiary_variable_code = "tertiary_variable_code";
        public const string quaternary_variable_code = "quaternary_variable_code";
        public const string device_variable_code = "device_variable_code";
        public const string number_of_preambles = "number_of_preambles";
        /// <summary>
        /// current_date and current_time are separate keys from last_clock_date and
        /// last_clock_time. Each of the four strings is distinct, so reading one never yields
        /// another.
        /// </summary>
        public const string current_date = "current_date";
        public const string current_time = "current_time";
        public const string last_clock_time = "last_clock_time";
        public const string last_clock_date = "last_clock_date";
        public const string burst_message_number = "burst_message_number";
        public const string burst_variable_code = "burst_variable_code";
        /// <summary>
        /// These are numbered 1 to 8, whereas the slot keys below run 0 to 7. A loop building both
        /// sets from one index i from 0 to 7 must use slot_{i} for the slot keys but
        /// burst_variable_code_{i + 1} here. For example, i = 0 gives slot_0 and
        /// burst_variable_code_1.
        /// </summary>
        public const string burst_variable_code_1 = "burst_variable_code_1";
        public const string burst_variable_code_2 = "burst_variable_code_2";
        public const string burst_variable_code_3 = "burst_variable_code_3";
        public const string burst_variable_code_4 = "burst_variable_code_4";
        public const string burst_variable_code_5 = "burst_variable_code_5";
        public const string burst_variable_code_6 = "burst_variable_code_6";
        public const string burst_variable_code_7 = "burst_variable_code_7";
        public const string burst_variable_code_8 = "burst_variable_code_8";
        public const string total_number_burst_messages = "total_number_burst_messages";

        /// <summary>
        /// The message0 block has eight slot keys and eight settings, sixteen in all. The other
        /// three blocks repeat the same sixteen base names with only the suffix changed, so a key
        /// can be built as base name plus "_message" plus a number from 0 to 3. For example,
        /// update_period with 2 gives update_period_message2, and
        /// burst_variable_codes_assigned_slot_5 with 0 gives
        /// burst_variable_codes_assigned_slot_5_message0.
        /// </summary>
        public const string burst_variable_codes_assigned_slot_0_message0 = "burst_variable_codes_assigned_slot_0_message0";
        public const string burst_variable_codes_assigned_slot_1_message0 = "burst_variable_codes_assigned_slot_1_message0";
        public const string burst_variable_codes_assigned_slot_2_message0 = "burst_variable_codes_assigned_slot_2_message0";
        public const string burst_variable_codes_assigned_slot_3_message0 = "burst_variable_codes_assigned_slot_3_message0";
        public const string burst_variable_codes_assigned_slot_4_message0 = "burst_variable_codes_assigned_slot_4_message0";
        public const string burst_variable_codes_assigned_slot_5_message0 = "burst_variable_codes_assigned_slot_5_message0";
        public const string burst_variable_codes_assigned_slot_6_message0 = "burst_variable_codes_assigned_slot_6_message0";
        public const string burst_variable_codes_assigned_slot_7_message0 = "burst_variable_codes_assigned_slot_7_message0";
        /// <summary>
        /// The plain and _int forms of the update period and of its maximum are four distinct keys.
        /// Code handling a period must pick the form it needs, because the strings never match each
        /// other.
        /// </summary>
        public const string update_period_message0 = "update_period_message0";
        public const string max_update_period_message0 = "max_update_period_message0";
        public const string update_period_int_message0 = "update_period_int_message0";
        public const string max_update_period_int_message0 = "max_update_period_int_message0";
        public const string burst_command_number_message0 = "burst_command_number_message0";
        public const string burst_mode_select_message0 = "burst_mode_select_message0";
        public const string burst_message_trigger_mode_message0 = "burst_message_trigger_mode_message0";
        public const string burst_trigger_classification_message0 = "burst_trigger_classification_message0";

        /// <summary>
        /// Same sixteen members as message0 with suffix message1. Adding a field to one block
        /// without the other three would break the pattern that lets keys be built from a message
        /// number.
        /// </summary>
        public const string burst_variable_codes_assigned_slot_0_message1 = "burst_variable_codes_assigned_slot_0_message1";
        public const string burst_variable_codes_assigned_slot_1_message1 = "burst_variable_codes_assigned_slot_1_message1";
        public const string burst_variable_codes_assigned_slot_2_message1 = "burst_variable_codes_assigned_slot_2_message1";
        public const string burst_variable_codes_assigned_slot_3_message1 = "burst_variable_codes_assigned_slot_3_message1";
        public const string burst_variable_codes_assigned_slot_4_message1 = "burst_variable_codes_assigned_slot_4_message1";
        public const string burst_variable_codes_assigned_slot_5_message1 = "burst_variable_codes_assigned_slot_5_message1";
        public const string burst_variable_codes_assigned_slot_6_message1 = "burst_variable_codes_assigned_slot_6_message1";
        public const string burst_variable_codes_assigned_slot_7_message1 = "burst_variable_codes_assigned_slot_7_message1";
        public const string update_period_message1 = "update_period_message1";
        public const string max_update_period_message1 = "max_update_period_message1";
        public const string update_period_int_message1 = "update_period_int_message1";
        public const string max_update_period_int_message1 = "max_update_period_int_message1";
        public const string burst_command_number_message1 = "burst_command_number_message1";
        public const string burst_mode_select_message1 = "burst_mode_select_message1";
        public const string burst_message_trigger_mode_message1 = "burst_message_trigger_mode_message1";
        public const string burst_trigger_classification_message1 = "burst_trigger_classification_message1";

        /// <summary>
        /// Same sixteen members with suffix message2, in the same order as the other blocks.
        /// </summary>
        public const string burst_variable_codes_assigned_slot_0_message2 = "burst_variable_codes_assigned_slot_0_message2";
        public const string burst_variable_codes_assigned_slot_1_message2 = "burst_variable_codes_assigned_slot_1_message2";
        public const string burst_variable_codes_assigned_slot_2_message2 = "burst_variable_codes_assigned_slot_2_message2";
        public const string burst_variable_codes_assigned_slot_3_message2 = "burst_variable_codes_assigned_slot_3_message2";
        public const string burst_variable_codes_assigned_slot_4_message2 = "burst_variable_codes_assigned_slot_4_message2";
        public const string burst_variable_codes_assigned_slot_5_message2 = "burst_variable_codes_assigned_slot_5_message2";
        public const string burst_variable_codes_assigned_slot_6_message2 = "burst_variable_codes_assigned_slot_6_message2";
        public const string burst_variable_codes_assigned_slot_7_message2 = "burst_variable_codes_assigned_slot_7_message2";
        public const string update_period_message2 = "update_period_message2";
        public const string max_update_period_message2 = "max_update_period_message2";
        public const string update_period_int_message2 = "update_period_int_message2";
        public const string max_update_period_int_message2 = "max_update_period_int_message2";
        public const string burst_command_number_message2 = "burst_command_number_message2";
        public const string burst_mode_select_message2 = "burst_mode_select_message2";
        public const string burst_message_trigger_mode_message2 = "burst_message_trigger_mode_message2";
        public const string burst_trigger_classification_message2 = "burst_trigger_classification_message2";

        /// <summary>
        /// Last per-message block, suffix message3. The highest message number a built key can
        /// carry is therefore 3.
        /// </summary>
        public const string burst_variable_codes_assigned_slot_0_message3 = "burst_variable_codes_assigned_slot_0_message3";
        public const string burst_variable_codes_assigned_slot_1_message3 = "burst_variable_codes_assigned_slot_1_message3";
        public const string burst_variable_codes_assigned_slot_2_message3 = "burst_variable_codes_assigned_slot_2_message3";
        public const string burst_variable_codes_assigned_slot_3_message3 = "burst_variable_codes_assigned_slot_3_message3";
        public const string burst_variable_codes_assigned_slot_4_message3 = "burst_variable_codes_assigned_slot_4_message3";
        public const string burst_variable_codes_assigned_slot_5_message3 = "burst_variable_codes_assigned_slot_5_message3";
        public const string burst_variable_codes_assigned_slot_6_message3 = "burst_variable_codes_assigned_slot_6_message3";
        public const string burst_variable_codes_assigned_slot_7_message3 = "burst_variable_codes_assigned_slot_7_message3";
        public const string update_period_message3 = "update_period_message3";
        public const string max_update_period_message3 = "max_update_period_message3";
        public const string update_period_int_message3 = "update_period_int_message3";
        public const string max_update_period_int_message3 = "max_update_period_int_message3";
        public const string burst_command_number_message3 = "burst_command_number_message3";
        public const string burst_mode_select_message3 = "burst_mode_select_message3";
        public const string burst_message_trigger_mode_message3 = "burst_message_trigger_mode_message3";
        public const string burst_trigger_classification_message3 = "burst_trigger_classification_message3";

        /// <summary>
        /// Burst keys without a message suffix, so each names one value rather than four.
        /// burst_message here and burst_message_number above are different strings and never match.
        /// </summary>
        public const string burst_mode_command_number = "burst_mode_command_number";
        public const string burst_mode_control_code = "burst_mode_control_code";
        public const string burst_message = "burst_message";
        public const string burst_update_period = "burst_update_period";
        public const string burst_maximum_update_period = "burst_maximum_update_period";
        public const string burst_trigger_mode_selection_code = "burst_trigger_mode_selection_code";
        public const string burst_device_variable_classification_for_trigger_level = "burst_device_variable_classification_for_trigger_level";
        public const string burst_unit_code = "burst_unit_code";
        public const string burst_trigger_level = "burst_trigger_level";
        public const string burst_command_number_expansion_flag = "burst_command_number_expansion_flag";

        /// <summary>
        /// This prefix, burst_device_variable_code_assigned_to_slot_, differs from the per-message
        /// burst_variable_codes_assigned_slot_ keys, so the two sets never collide although both
        /// run from slot 0 to 7.
        /// </summary>
        public const string burst_device_variable_code_assigned_to_slot_0  = "burst_device_variable_code_assigned_to_slot_0";
        public const string burst_device_variable_code_assigned_to_slot_1  = "burst_device_variable_code_assigned_to_slot_1";
        public const string burst_device_variable_code_assigned_to_slot_2  = "burst_device_variable_code_assigned_to_slot_2";
        public const string burst_device_variable_code_assigned_to_slot_3  = "burst_device_variable_code_assigned_to_slot_3";
        public const string burst_device_variable_code_assigned_to_slot_4  = "burst_device_variable_code_assigned_to_slot_4";
        public const string burst_device_variable_code_assigned_to_slot_5  = "burst_device_variable_code_assigned_to_slot_5";
        public const string burst_device_variable_code_assigned_to_slot_6  = "burst_device_variable_code_assigned_to_slot_6";
        public const string burst_device_variable_code_assigned_to_slot_7  = "burst_device_variable_code_assigned_to_slot_7";
        /// <summary>
        /// Distinct from total_number_burst_messages despite the similar meaning in the names. Each
        /// must be looked up by its own constant.
        /// </summary>
        public const string burst_maximum_number_of_burst_messages  = "burst_maximum_number_of_burst_messages";
        public const string burst_extended_command_number  = "burst_extended_command_number";
        public const string burst_period_select_unit  = "burst_period_select_unit";
        public const string burst_period_select_value  = "burst_period_select_value";
    }
}
