/*
 * Supplies the help tokens and choice lists of the universal command parameters: the dynamic
 * variables and PV range data, the device identity and text fields, and write protection. Help
 * properties call T with a key on each read. Most choice lists forward to lists the class
 * inherits, under names that fit each parameter. Only the polling address list is built here, as a
 * new list of 64 entries on every read.
 */
using System.Collections.Generic;
using SydaRio.DtmManager.Globalization;
using SydaRio.DtmManager.Parameter.Types;
using Dalsavio.MS0210.Dtm.Device.Standard.UniversalCommand.Table;

namespace Dalsavio.MS0210.Dtm.Device.Standard.UniversalCommand.Help
{
    /// <summary>
    /// Help texts and choices of the parameters of the universal commands. Each entry list is built
    /// anew on every read, so a rule that changes one parameter's choices changes no other.
    /// </summary>
    internal class UniversalCommandVariableHelp : Table25Help
    {
        /// <summary>
        /// PV help keys end in _help and differ from the label keys in
        /// UniversalCommandVariableLabel: for example, upper_range_value_help here against pv_urv
        /// there.
        /// </summary>
        public static ResourceToken PrimaryVariable_Help => T("primary_variable_help");
        public static ResourceToken PrimaryVariableUnit_Help => T("digital_units_help");
        public static ResourceToken PrimaryVariableRangeUnit_Help => T("range_units_help");
        public static ResourceToken PrimaryVariableUpperRangeValue_Help => T("upper_range_value_help");
        public static ResourceToken PrimaryVariableLowerRangeValue_Help => T("lower_range_value_help");
        public static ResourceToken PrimaryVariableDampingValue_Help => T("seconds_damping_value_help");
        public static ResourceToken PrimaryVariableUpperSensorLimit_Help => T("upper_sensor_limit_help");
        public static ResourceToken PrimaryVariableLowerSensorLimit_Help => T("lower_sensor_limit_help");
        public static ResourceToken PrimaryVariableMinimumSpan_Help => T("minimum_span_help");
        public static ResourceToken PrimaryVariableTransferFunctionCode_Help => T("transfer_function_help");
        public static ResourceToken PrimaryVariableAlarmSelectionCode_Help => T("loop_alarm_code_help");
        public static ResourceToken PrimaryVariableAnalogChannelFlags_Help => T("loop_flags_help");
        public static ResourceToken percentRange_Help => T("percent_range_help");
        public static ResourceToken loopCurrent_Help => T("loop_current_help");
        public static ResourceToken SecondaryVariable_Help => T("secondary_variable_help");
        public static ResourceToken TertiaryVariable_Help => T("tertiary_variable_help");
        public static ResourceToken QuaternaryVariable_Help => T("quaternary_variable_help");

        /// <summary>
        /// Property names and keys differ in places, such as device_id_help reading
        /// field_device_identification_help and polling_address_help reading poll_address_help, so
        /// search by key when matching a text to its resource.
        /// </summary>
        public static ResourceToken polling_address_help => T("poll_address_help");
        public static ResourceToken loop_current_mode_help => T("loop_current_mode_help");
        public static ResourceToken device_type_help => T("device_type_help");
        public static ResourceToken device_id_help => T("field_device_identification_help");
        public static ResourceToken tag_help => T("tag_help");
        public static ResourceToken longTag_help => T("long_tag_help");
        public static ResourceToken Descriptor_help => T("descriptor_help");
        public static ResourceToken MessageString_help => T("message_help");
        public static ResourceToken Date_help => T("date_help");
        public static ResourceToken FinalAssemblyNumber_help => T("final_assembly_number_help");
        public static ResourceToken WriteProtect_help => T("write_protect_help");

        /// <summary>The unit choices of PV, SV, TV, QV and the device variables: all the same list.</summary>
        public static List<EnumerationEntry> PrimaryVariableUnitEntries => units_code_Entries;
        /// <summary>
        /// SV, TV and QV read the same inherited member as PV, so any change to units_code_Entries
        /// reaches all four unit choices at once.
        /// </summary>
        public static List<EnumerationEntry> SecondaryVariableUnitEntries => units_code_Entries;
        public static List<EnumerationEntry> TertiaryVariableUnitEntries => units_code_Entries;
        public static List<EnumerationEntry> QuaternaryVariableUnitEntries => units_code_Entries;
        /// <summary>
        /// Each of these properties forwards to one inherited list, renamed for the parameter that
        /// shows it: PV transfer function, alarm selection and loop flags, the private label
        /// distributor, expanded device type, write protect and loop current mode.
        /// </summary>
        public static List<EnumerationEntry> PrimaryVariableTransferFunctionCodeEntries => transfer_function_Entries;
        public static List<EnumerationEntry> PrimaryVariableAlarmSelectionCodeEntries => alarm_selection_code_Entries;
        public static List<EnumerationEntry> PrimaryVariableAnalogChannelFlagsEntries => loop_flags_Entries;
        public static List<EnumerationEntry> PrivateLabelDistributorEntries => company_identification_code_Entries;
        public static List<EnumerationEntry> ExpandedDeviceTypeEntries => device_type_code_Entries;
        public static List<EnumerationEntry> WriteProtectEntries => write_protect_code_Entries;
        public static List<EnumerationEntry> LoopCurrentModeEntries => loop_current_mode_Entries;

        /// <summary>The short polling addresses 0 to 63.</summary>
        public static List<EnumerationEntry> PollingAddressEntries
        {
            get
            {
                // Built on each read; the loop adds addresses 0 to 63 in ascending order, 64
                // entries in all.
                var entries = new List<EnumerationEntry>();
                for (int address = 0; address < 64; address++)
                {
                    // The code is the address itself, and C gets its digits formatted in the
                    // invariant culture, so address 12 gives code 12 with the string "12" whatever
                    // the current culture.
                    entries.Add(new EnumerationEntry(address, C(address.ToString(System.Globalization.CultureInfo.InvariantCulture))));
                }
                return entries;
            }
        }
    }
}
