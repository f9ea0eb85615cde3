/*
 * Supplies, as static members, the help tokens and choice lists for the universal command
 * variables. Each help property hands a fixed resource key to T or C every time it is read. Each
 * entry-list property forwards a list reached through the Table25Help base, so variables with the
 * same meaning share one list. The int fields give the starting choice as a zero-based position in
 * the matching list, and PollingAddressEntries is the only list built in this class.
 */
using System.Collections.Generic;
using System.Linq;

using SydaRio.DtmManager.Globalization;
using SydaRio.DtmManager.Parameter.Types;

using Dalsavio.NCS_PT105IIH.Dtm.Device.Variable.Table;

namespace Dalsavio.NCS_PT105IIH.Dtm.Device.Variable.UniversalCommand.Help
{
    /// <summary>
    /// Help texts and choices of the universal command variables. A default index is a position
    /// in its entry list.
    /// </summary>
    internal class UniversalCommandVariableHelp : Table25Help
    {
        public static ResourceToken percentRange_Help => T("percent_of_range_help");

        public static ResourceToken PrimaryVariableTransferFunctionCode_Help => T("transfer_function_help");

        public static ResourceToken PrimaryVariableUpperRangeValue_Help => T("upper_range_value_help");

        public static ResourceToken PrimaryVariableLowerRangeValue_Help => T("lower_range_value_help");

        public static ResourceToken PrimaryVariableDampingValue_Help => T("seconds_damping_value_help");

        /// <summary>
        /// Uses C rather than T, as do the secondary variable's serial number and the expanded
        /// device type below. The key is passed unchanged either way.
        /// </summary>
        public static ResourceToken PrimaryVariableTransducerSerialNumber_Help => C("sensor_serial_number_help");

        public static ResourceToken loopCurrent_Help => T("loop_current_help");

        public static ResourceToken PrimaryVariableAlarmSelectionCode_Help => T("loop_alarm_code_help");

        public static ResourceToken PrimaryVariable_Help => T("primary_variable_help");

        public static ResourceToken PrimaryVariableUnit_Help => T("digital_units_help");

        public static ResourceToken PrimaryVariableClassification_Help => T("classification_help");

        public static ResourceToken PrimaryVariableUpperSensorLimit_Help => T("upper_sensor_limit_help");

        public static ResourceToken PrimaryVariableLowerSensorLimit_Help => T("lower_sensor_limit_help");

        public static ResourceToken PrimaryVariableMinimumSpan_Help => T("minimum_span_help");

        public static ResourceToken SecondaryVariable_Help => T("secondary_variable_help");

        /// <summary>
        /// Shares its key with PrimaryVariableUnit_Help, so both unit fields show the same help
        /// text even though their choices differ: pressure units for the primary variable,
        /// temperature units for the secondary.
        /// </summary>
        public static ResourceToken SecondaryVariableUnit_Help => T("digital_units_help");

        public static ResourceToken SecondaryVariableClassification_Help => T("classification_help");

        public static ResourceToken SecondaryVariableSensorSerialNumber_Help => C("sensor_serial_number_help");

        public static ResourceToken private_label_distributor_help => T("private_label_distributor_help");

        /// <summary>
        /// The property name says expanded device type while the key is device_type_help. The
        /// matching caption in UniversalCommandVariableLabel is device_type_label, so labels and
        /// help cannot be paired by name alone.
        /// </summary>
        public static ResourceToken expanded_device_type_help => C("device_type_help");

        public static ResourceToken max_num_device_variables_help => T("maximum_device_variables_help");

        public static ResourceToken device_id_help => T("field_device_identification_help");

        public static ResourceToken config_change_counter_help => T("configuration_change_counter_help");

        public static ResourceToken tag_help => T("tag_help");

        public static ResourceToken longTag_help => T("long_tag_help");

        public static ResourceToken Date_help => T("date_help");

        public static ResourceToken WriteProtect_help => T("write_protect_help");

        public static ResourceToken Descriptor_help => T("descriptor_help");

        public static ResourceToken MessageString_help => T("message_help");

        public static ResourceToken FinalAssemblyNumber_help => T("final_assembly_number_help");

        public static ResourceToken universal_revision_help => T("universal_revision_help");

        public static ResourceToken transmitter_revision_help => T("device_revision_help");

        public static ResourceToken software_revision_help => T("software_revision_help");

        public static ResourceToken hardware_revision_help => T("hardware_revision_help");

        public static ResourceToken polling_address_help => T("poll_address_help");

        public static ResourceToken loop_current_mode_help => T("loop_current_mode_help");

        public static ResourceToken request_preambles_help => T("request_preambles_help");

        public static ResourceToken response_preambles_help => T("response_preambles_help");

        /// <summary>
        /// Position 0, the first entry of transfer_function_Entries. This is a public static field
        /// rather than a constant, so any assignment changes the default that all later readers
        /// see.
        /// </summary>
        public static int PrimaryVariableTransferFunctionCodeDefaultValueIndex = 0;

        public static List<EnumerationEntry> PrimaryVariableTransferFunctionCodeEntries => transfer_function_Entries;

        public static List<EnumerationEntry> PrimaryVariableUnitEntries => units_code_pressure_Entries;

        /// <summary>
        /// Position 0, the first entry of alarm_selection_code_Entries.
        /// </summary>
        public static int PrimaryVariableAlarmSelectionCodeDefaultValueIndex = 0;

        public static List<EnumerationEntry> PrimaryVariableAlarmSelectionCodeEntries => alarm_selection_code_Entries;

        /// <summary>The third classification, pressure.</summary>
        public static int PrimaryVariableClassificationDefaultValueIndex = 2;

        public static List<EnumerationEntry> PrimaryVariableClassificationEntries => device_variable_classification_codes_Entries;

        /// <summary>The secondary variable is the sensor temperature (device variable 1).</summary>
        public static List<EnumerationEntry> SecondaryVariableUnitEntries => units_code_temperature_Entries;

        /// <summary>The second classification, temperature.</summary>
        public static int SecondaryVariableClassificationDefaultValueIndex = 1;

        /// <summary>
        /// Uses the same list as the primary variable's classification, and only the default index
        /// differs: 2 there and 1 here. Reordering that list therefore shifts both defaults.
        /// </summary>
        public static List<EnumerationEntry> SecondaryVariableClassificationEntries => device_variable_classification_codes_Entries;

        public static List<EnumerationEntry> PrivateLabelDistributorEntries => company_identification_code_Entries;

        public static List<EnumerationEntry> ExpandedDeviceTypeEntries => device_type_code_Entries;

        public static List<EnumerationEntry> WriteProtectEntries => write_protect_code_Entries;

        /// <summary>Polling addresses 0 to 63.</summary>
        public static List<EnumerationEntry> PollingAddressEntries
        {
            get
            {
                // Builds a new list on every read. Range(0, 64) yields 0 through 63, and each
                // entry pairs the number with a caption formatted in the invariant culture, so
                // address 12 gets value 12 and text "12" whatever the user's locale. A caller that
                // changes the returned list changes only its own copy.
                return Enumerable.Range(0, 64).Select(address => new EnumerationEntry(address, C(address.ToString(System.Globalization.CultureInfo.InvariantCulture)))).ToList();
            }
        }

        /// <summary>
        /// Forwards loop_current_mode_Entries. Callers must use the property name exactly as it is
        /// spelled here.
        /// </summary>
        public static List<EnumerationEntry> LoopCuerrentModeEntrties => loop_current_mode_Entries;
    }
}
