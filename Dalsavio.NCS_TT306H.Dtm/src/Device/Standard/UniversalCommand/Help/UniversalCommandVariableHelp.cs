namespace Dalsavio.NCS_TT306H.Dtm.Device.Standard.UniversalCommand.Help
{
    using System.Collections.Generic;
    using Dalsavio.NCS_TT306H.Dtm.Device.Standard.UniversalCommand.Table;
    using SydaRio.DtmManager.Globalization;
    using SydaRio.DtmManager.Parameter.Types;

    /// <summary>
    /// Class UniversalCommandVariableHelp.
    /// </summary>
    internal class UniversalCommandVariableHelp : Table25Help
    {
        #region percentRange_Help
        /// <summary>
        /// Gets the help.
        /// </summary>
        /// <value>The help.</value>
        public static ResourceToken percentRange_Help
        {
            // Each help property below resolves its resource key on every access rather than
            // caching a token, so a change to the key takes effect on the next read.
            get { return T("percent_of_range_help"); }
        }
        #endregion
        #region PrimaryVariableTransferFunctionCode_Help
        /// <summary>
        /// Gets the help.
        /// </summary>
        /// <value>The help.</value>
        public static ResourceToken PrimaryVariableTransferFunctionCode_Help
        {
            get { return T("transfer_function_help"); }
        }
        #endregion
        #region PrimaryVariableUpperRangeValue_Help
        /// <summary>
        /// Gets the help.
        /// </summary>
        /// <value>The help.</value>
        public static ResourceToken PrimaryVariableUpperRangeValue_Help
        {
            get { return T("upper_range_value_help"); }
        }
        #endregion
        #region PrimaryVariableLowerRangeValue_Help
        /// <summary>
        /// Gets the help.
        /// </summary>
        /// <value>The help.</value>
        public static ResourceToken PrimaryVariableLowerRangeValue_Help
        {
            get { return T("lower_range_value_help"); }
        }
        #endregion

        #region loopCurrent_Help
        /// <summary>
        /// Gets the help.
        /// </summary>
        /// <value>The help.</value>
        public static ResourceToken loopCurrent_Help
        {
            get { return T("loop_current_help"); }
        }
        #endregion

        #region PrimaryVariableAlarmSelectionCode_Help
        /// <summary>
        /// Gets the help.
        /// </summary>
        /// <value>The help.</value>
        public static ResourceToken PrimaryVariableAlarmSelectionCode_Help
        {
            get { return T("loop_alarm_code_help"); }
        }

        /// <summary>
        /// This index points into the PrimaryVariableAlarmSelectionCodeEntries list by position,
        /// not by code value. 0 selects whichever entry comes first, so reordering the base list
        /// changes the default.
        /// </summary>
        public static int PrimaryVariableAlarmSelectionCodeDefaultValueIndex = 0;

        /// <summary>
        /// The alarm selection list comes from the base table, so edits to its entries affect every
        /// parameter that shares that table, not just this one.
        /// </summary>
        public static List<EnumerationEntry> PrimaryVariableAlarmSelectionCodeEntries
        {
            get { return Table25Help.alarm_selection_code_Entries; }
        }
        #endregion

        #region PrimaryVariableAnalogChannelFlags_Help
        /// <summary>
        /// Gets the help.
        /// </summary>
        /// <value>The help.</value>
        public static ResourceToken PrimaryVariableAnalogChannelFlags_Help
        {
            get { return T("loop_flags_help"); }
        }

        /// <summary>
        /// This index is positional within PrimaryVariableAnalogChannelFlagsEntries. 0 selects the
        /// first entry of loop_flags_Entries, whatever code that entry carries.
        /// </summary>
        public static int PrimaryVariableAnalogChannelFlagsDefaultValueIndex = 0;

        /// <summary>
        /// The loop flags list is shared with the base table, so any change there reaches this
        /// parameter as well.
        /// </summary>
        public static List<EnumerationEntry> PrimaryVariableAnalogChannelFlagsEntries
        {
            get { return Table25Help.loop_flags_Entries; }
        }
        #endregion

        #region PrimaryVariable_Help
        /// <summary>
        /// Gets the help.
        /// </summary>
        /// <value>The help.</value>
        public static ResourceToken PrimaryVariable_Help
        {
            get { return T("primary_variable_help"); }
        }
        #endregion

        #region PrimaryVariableUnit_Help
        /// <summary>
        /// Gets the help.
        /// </summary>
        /// <value>The help.</value>
        public static ResourceToken PrimaryVariableUnit_Help
        {
            // The same key, "digital_units_help", also backs the secondary, tertiary and
            // quaternary unit help, so rewording the resource changes all four at once.
            get { return T("digital_units_help"); }
        }
        /// <summary>
        /// Gets the  entries based on Table 1
        /// </summary>
        /// <value>The entries.</value>
        protected static List<EnumerationEntry> MS0210_units_code_temperature_Entries
        {
            // A new list is built on each read, so the four dynamic-variable unit lists never
            // share an instance. One caller changing its list does not alter the others or later
            // reads.
            get
            {
                // The unit codes are contiguous from 32 to 37, so an entry's position is its code
                // minus 32. For example, position 3 is code 35 ("kelvins"). Inserting an entry in
                // the middle shifts every later position.
                return new List<EnumerationEntry>()
                {
                    new EnumerationEntry(32, Table25Help.T("degreesC")),
                    new EnumerationEntry(33, Table25Help.T("degreesF")),
                    new EnumerationEntry(34, Table25Help.T("degreesR")),
                    new EnumerationEntry(35, Table25Help.T("kelvins")),
                    new EnumerationEntry(36, Table25Help.T("miliVolts")),
                    new EnumerationEntry(37, Table25Help.T("Ohm"))
                };
            }
        }
        /// <summary>
        /// Gets the primary variable unit entries.
        /// </summary>
        /// <value>The primary variable unit entries.</value>
        public static List<EnumerationEntry> PrimaryVariableUnitEntries
        {
            get
            {
                // This is the same temperature unit set as the secondary, tertiary and quaternary
                // variables. Restricting the primary variable alone would need its own list here.
                return MS0210_units_code_temperature_Entries;
            }
        }
        /// <summary>
        /// Gets the secondary variable unit entries.
        /// </summary>
        /// <value>The secondary variable unit entries.</value>
        public static List<EnumerationEntry> SecondaryVariableUnitEntries
        {
            get { return MS0210_units_code_temperature_Entries; }
        }
        /// <summary>
        /// Gets the tertiary variable unit entries.
        /// </summary>
        /// <value>The tertiary variable unit entries.</value>
        public static List<EnumerationEntry> TertiaryVariableUnitEntries
        {
            get { return MS0210_units_code_temperature_Entries; }
        }
        /// <summary>
        /// Gets the quaternary variable unit entries.
        /// </summary>
        /// <value>The quaternary variable unit entries.</value>
        public static List<EnumerationEntry> QuaternaryVariableUnitEntries
        {
            get { return MS0210_units_code_temperature_Entries; }
        }
        #endregion

        #region PrimaryVariableClassification_Help
        /// <summary>
        /// Gets the help.
        /// </summary>
        /// <value>The help.</value>
        public static ResourceToken PrimaryVariableClassification_Help
        {
            // The key "classification_help" is reused by all four variable classification help
            // properties.
            get { return T("classification_help"); }
        }

        /// <summary>
        /// This index is positional: 1 selects the second entry of
        /// device_variable_classification_codes_Entries, not code 1. The secondary, tertiary and
        /// quaternary defaults also use 1 and should change together if that list is reordered.
        /// </summary>
        public static int PrimaryVariableClassificationDefaultValueIndex = 1;

        public static List<EnumerationEntry> PrimaryVariableClassificationEntries
        {
            // All four classification lists return the same base-table property, so they always
            // offer identical choices.
            get { return Table25Help.device_variable_classification_codes_Entries; }
        }
        #endregion
        #region SecondaryVariableClassification_Help
        /// <summary>
        /// Gets the help.
        /// </summary>
        /// <value>The help.</value>
        public static ResourceToken SecondaryVariableClassification_Help
        {
            get { return T("classification_help"); }
        }
        #endregion

        #region PrimaryVariableUpperSensorLimit_Help
        /// <summary>
        /// This shares the key "sensor_serial_number_help" with the serial-number help of the other
        /// three variables.
        /// </summary>
        public static ResourceToken PrimaryVariableSensorSerialNumber_Help
        {
            get { return T("sensor_serial_number_help"); }
        }
        /// <summary>
        /// Gets the help.
        /// </summary>
        /// <value>The help.</value>
        public static ResourceToken PrimaryVariableUpperSensorLimit_Help
        {
            get { return T("upper_sensor_limit_help"); }
        }
        #endregion
        #region PrimaryVariableLowerSensorLimit_Help
        /// <summary>
        /// Gets the help.
        /// </summary>
        /// <value>The help.</value>
        public static ResourceToken PrimaryVariableLowerSensorLimit_Help
        {
            get { return T("lower_sensor_limit_help"); }
        }
        #endregion
        #region PrimaryVariableMinimumSpan_Help
        /// <summary>
        /// Gets the help.
        /// </summary>
        /// <value>The help.</value>
        public static ResourceToken PrimaryVariableMinimumSpan_Help
        {
            get { return T("minimum_span_help"); }
        }
        #endregion
        #region PrimaryVariableTransferFunctionCodeEntries
        /// <summary>
        /// The transfer function choices come from the base table and are paired with the help at
        /// the top of the class.
        /// </summary>
        public static List<EnumerationEntry> PrimaryVariableTransferFunctionCodeEntries
        {
            get { return Table25Help.transfer_function_Entries; }
        }

        /// <summary>
        /// This index is positional within PrimaryVariableTransferFunctionCodeEntries. 0 selects
        /// the first entry there.
        /// </summary>
        public static int PrimaryVariableTransferFunctionCodeDefaultValueIndex = 0;
        #endregion
        #region PrimaryVariableUnits_Help
        /// <summary>
        /// Gets the help.
        /// </summary>
        /// <value>The help.</value>
        public static ResourceToken PrimaryVariableRangeUnit_Help
        {
            get { return T("range_units_help"); }
        }
        #endregion
        #region PrimaryVariableDampingValue_Help
        /// <summary>
        /// Gets the help.
        /// </summary>
        /// <value>The help.</value>
        public static ResourceToken PrimaryVariableDampingValue_Help
        {
            get { return T("seconds_damping_value_help"); }
        }
        #endregion
        public static ResourceToken PrimaryVariableTransducerSerialNumber_Help
        {
            // This property uses the same key as PrimaryVariableSensorSerialNumber_Help, but it
            // goes through C rather than T.
            get { return C("sensor_serial_number_help"); }
        }
      

        #region SecondaryVariable_Help
        /// <summary>
        /// Gets the help.
        /// </summary>
        /// <value>The help.</value>
        public static ResourceToken SecondaryVariable_Help
        {
            get { return T("secondary_variable_help"); }
        }
        #endregion
        #region SecondaryVariableUnit_Help
        /// <summary>
        /// Gets the help.
        /// </summary>
        /// <value>The help.</value>
        public static ResourceToken SecondaryVariableUnit_Help
        {
            get { return T("digital_units_help"); }
        }
        /// <summary>
        /// This list is identical to PrimaryVariableClassificationEntries and is backed by the same
        /// base-table property.
        /// </summary>
        public static List<EnumerationEntry> SecondaryVariableClassificationEntries
        {
            get { return Table25Help.device_variable_classification_codes_Entries; }
        }

        /// <summary>
        /// This index is positional and matches the primary variable default of 1. It selects the
        /// second classification entry.
        /// </summary>
        public static int SecondaryVariableClassificationDefaultValueIndex = 1;
        #endregion
        #region SecondaryVariableSensorSerialNumber_Help
        /// <summary>
        /// Gets the help.
        /// </summary>
        /// <value>The help.</value>
        public static ResourceToken SecondaryVariableSensorSerialNumber_Help
        {
            get { return T("sensor_serial_number_help"); }
        }
        #endregion
        #region SecondaryVariableUpperSensorLimit_Help
        /// <summary>
        /// Gets the help.
        /// </summary>
        /// <value>The help.</value>
        public static ResourceToken SecondaryVariableUpperSensorLimit_Help
        {
            get { return T("upper_sensor_limit_help"); }
        }
        #endregion
        #region SecondaryVariableLowerSensorLimit_Help
        /// <summary>
        /// Gets the help.
        /// </summary>
        /// <value>The help.</value>
        public static ResourceToken SecondaryVariableLowerSensorLimit_Help
        {
            get { return T("lower_sensor_limit_help"); }
        }
        #endregion
        #region SecondaryVariableMinimumSpan_Help
        /// <summary>
        /// Gets the help.
        /// </summary>
        /// <value>The help.</value>
        public static ResourceToken SecondaryVariableMinimumSpan_Help
        {
            get { return T("minimum_span_help"); }
        }
        #endregion

        #region TertiaryVariable_Help
        /// <summary>
        /// Gets the help.
        /// </summary>
        /// <value>The help.</value>
        public static ResourceToken TertiaryVariable_Help
        {
            get { return T("tertiary_variable_help"); }
        }
        #endregion
        #region TertiaryVariableUnit_Help
        /// <summary>
        /// Gets the help.
        /// </summary>
        /// <value>The help.</value>
        public static ResourceToken TertiaryVariableUnit_Help
        {
            get { return T("digital_units_help"); }
        }
        #endregion
        #region TertiaryVariableClassification_Help
        /// <summary>
        /// Gets the help.
        /// </summary>
        /// <value>The help.</value>
        public static ResourceToken TertiaryVariableClassification_Help
        {
            get { return T("classification_help"); }
        }
        public static List<EnumerationEntry> TertiaryVariableClassificationEntries
        {
            get { return Table25Help.device_variable_classification_codes_Entries; }
        }

        /// <summary>
        /// This index is positional. 1 selects the second classification entry, as for the other
        /// variables.
        /// </summary>
        public static int TertiaryVariableClassificationDefaultValueIndex = 1;
        #endregion
        #region TertiaryVariableSensorSerialNumber_Help
        /// <summary>
        /// Gets the help.
        /// </summary>
        /// <value>The help.</value>
        public static ResourceToken TertiaryVariableSensorSerialNumber_Help
        {
            get { return T("sensor_serial_number_help"); }
        }
        #endregion
        #region TertiaryVariableUpperSensorLimit_Help
        /// <summary>
        /// Gets the help.
        /// </summary>
        /// <value>The help.</value>
        public static ResourceToken TertiaryVariableUpperSensorLimit_Help
        {
            get { return T("upper_sensor_limit_help"); }
        }
        #endregion
        #region TertiaryVariableLowerSensorLimit_Help
        /// <summary>
        /// Gets the help.
        /// </summary>
        /// <value>The help.</value>
        public static ResourceToken TertiaryVariableLowerSensorLimit_Help
        {
            get { return T("lower_sensor_limit_help"); }
        }
        #endregion
        #region TertiaryVariableMinimumSpan_Help
        /// <summary>
        /// Gets the help.
        /// </summary>
        /// <value>The help.</value>
        public static ResourceToken TertiaryVariableMinimumSpan_Help
        {
            get { return T("minimum_span_help"); }
        }
        #endregion

        #region QuaternaryVariable_Help
        /// <summary>
        /// Gets the help.
        /// </summary>
        /// <value>The help.</value>
        public static ResourceToken QuaternaryVariable_Help
        {
            // This key follows a different naming pattern from the other variables' "_help" keys.
            // It is used here as the resource name exactly as it stands.
            get { return T("qv"); }
        }
        #endregion
        #region QuaternaryVariableUnit_Help
        /// <summary>
        /// Gets the help.
        /// </summary>
        /// <value>The help.</value>
        public static ResourceToken QuaternaryVariableUnit_Help
        {
            get { return T("digital_units_help"); }
        }
        #endregion
        #region QuaternaryVariableClassification_Help
        /// <summary>
        /// Gets the help.
        /// </summary>
        /// <value>The help.</value>
        public static ResourceToken QuaternaryVariableClassification_Help
        {
            get { return T("classification_help"); }
        }
        public static List<EnumerationEntry> QuaternaryVariableClassificationEntries
        {
            get { return Table25Help.device_variable_classification_codes_Entries; }
        }

        /// <summary>
        /// This is the default classification index for the quaternary variable, referenced under
        /// this exact field name. The value 1 is positional, the same as for the other variables.
        /// </summary>
        public static int QuaternaryyVariableClassificationDefaultValueIndex = 1;
        #endregion
        #region QuaternaryVariableSensorSerialNumber_Help
        /// <summary>
        /// Gets the help.
        /// </summary>
        /// <value>The help.</value>
        public static ResourceToken QuaternaryVariableSensorSerialNumber_Help
        {
            get { return T("sensor_serial_number_help"); }
        }
        #endregion
        #region QuaternaryVariableUpperSensorLimit_Help
        /// <summary>
        /// Gets the help.
        /// </summary>
        /// <value>The help.</value>
        public static ResourceToken QuaternaryVariableUpperSensorLimit_Help
        {
            get { return T("upper_sensor_limit_help"); }
        }
        #endregion
        #region QuaternaryVariableLowerSensorLimit_Help
        /// <summary>
        /// Gets the help.
        /// </summary>
        /// <value>The help.</value>
        public static ResourceToken QuaternaryVariableLowerSensorLimit_Help
        {
            get { return T("lower_sensor_limit_help"); }
        }
        #endregion
        #region QuaternaryVariableMinimumSpan_Help
        /// <summary>
        /// Gets the help.
        /// </summary>
        /// <value>The help.</value>
        public static ResourceToken QuaternaryVariableMinimumSpan_Help
        {
            get { return T("minimum_span_help"); }
        }
        #endregion

        #region private_label_distributor_help
        /// <summary>
        /// Gets the help.
        /// </summary>
        /// <value>The help.</value>
        public static ResourceToken private_label_distributor_help
        {
            get { return T("private_label_distributor_help"); }
        }
        #endregion
        /// <summary>
        /// Gets the private label distributor entries.
        /// </summary>
        /// <value>The private label distributor entries.</value>
        public static List<EnumerationEntry> PrivateLabelDistributorEntries
        {
            // The distributor choices reuse the base table's company identification codes, so the
            // list grows or shrinks with that table.
            get { return company_identification_code_Entries; }
        }

        #region model_help
        /// <summary>
        /// Gets the help.
        /// </summary>
        /// <value>The help.</value>
        public static ResourceToken model_help
        {
            get { return C(""); }
        }
        #endregion
        /// <summary>
        /// Gets the model entries.
        /// </summary>
        /// <value>The model entries.</value>
        public static List<EnumerationEntry> ModelEntries
        {
            // Model and expanded device type both return device_type_code_Entries, so they always
            // list the same codes.
            get { return device_type_code_Entries; }
        }
        #region expanded_device_type_help
        /// <summary>
        /// Gets the help.
        /// </summary>
        /// <value>The help.</value>
        public static ResourceToken expanded_device_type_help
        {
            // This key matches a device-type resource and is looked up through C rather than T.
            get { return C("device_type_help"); }
        }
        #endregion
        /// <summary>
        /// Gets the expanded device type entries.
        /// </summary>
        /// <value>The expanded device type entries.</value>
        public static List<EnumerationEntry> ExpandedDeviceTypeEntries
        {
            get { return device_type_code_Entries; }
        }
        #region device_id_help
        /// <summary>
        /// Gets the help.
        /// </summary>
        /// <value>The help.</value>
        public static ResourceToken device_id_help
        {
            get { return T("field_device_identification_help"); }
        }
        #endregion
        #region config_change_counter_help
        /// <summary>
        /// Gets the help.
        /// </summary>
        /// <value>The help.</value>
        public static ResourceToken config_change_counter_help
        {
            get { return T("configuration_change_counter_help"); }
        }
        #endregion

        #region tag_help
        /// <summary>
        /// Gets the help.
        /// </summary>
        /// <value>The help.</value>
        public static ResourceToken tag_help
        {
            get { return T("tag_help"); }
        }
        #endregion

        #region longTag_help
        /// <summary>
        /// Gets the help.
        /// </summary>
        /// <value>The help.</value>
        public static ResourceToken longTag_help
        {
            get { return T("long_tag_help"); }
        }
        #endregion

        #region Date_help
        /// <summary>
        /// Gets the help.
        /// </summary>
        /// <value>The help.</value>
        public static ResourceToken Date_help
        {
            get { return T("date_help"); }
        }
        #endregion

        #region WriteProtect_help
        /// <summary>
        /// Gets the help.
        /// </summary>
        /// <value>The help.</value>
        public static ResourceToken WriteProtect_help
        {
            get { return T("write_protect_help"); }
        }
        #endregion
        /// <summary>
        /// Gets the write protect entries.
        /// </summary>
        /// <value>The write protect entries.</value>
        public static List<EnumerationEntry> WriteProtectEntries
        {
            get { return write_protect_code_Entries; }
        }

        #region Descriptor_help
        /// <summary>
        /// Gets the help.
        /// </summary>
        /// <value>The help.</value>
        public static ResourceToken Descriptor_help
        {
            get { return T("descriptor_help"); }
        }
        #endregion

        #region MessageString_help
        /// <summary>
        /// Gets the help.
        /// </summary>
        /// <value>The help.</value>
        public static ResourceToken MessageString_help
        {
            get { return T("message_help"); }
        }
        #endregion
        #region FinalAssemblyNumber_help
        /// <summary>
        /// Gets the help.
        /// </summary>
        /// <value>The help.</value>
        public static ResourceToken FinalAssemblyNumber_help
        {
            get { return T("final_assembly_number_help"); }
        }
        #endregion
        #region universal_revision_help
        /// <summary>
        /// Gets the help.
        /// </summary>
        /// <value>The help.</value>
        public static ResourceToken universal_revision_help
        {
            get { return T("universal_revision_help"); }
        }
        #endregion
        #region transmitter_revision_help
        /// <summary>
        /// Gets the help.
        /// </summary>
        /// <value>The help.</value>
        public static ResourceToken transmitter_revision_help
        {
            get { return T("device_revision_help"); }
        }
        #endregion
        #region software_revision_help
        /// <summary>
        /// Gets the help.
        /// </summary>
        /// <value>The help.</value>
        public static ResourceToken software_revision_help
        {
            get { return T("software_revision_help"); }
        }
        #endregion
        #region hardware_revision_help
        /// <summary>
        /// Gets the help.
        /// </summary>
        /// <value>The help.</value>
        public static ResourceToken hardware_revision_help
        {
            get { return T("hardware_revision_help"); }
        }
        #endregion
        #region polling_address_help
        /// <summary>
        /// Gets the help.
        /// </summary>
        /// <value>The help.</value>
        public static ResourceToken polling_address_help
        {
            get { return T("poll_address_help"); }
        }
        #endregion
        #region request_preambles_help
        /// <summary>
        /// Gets the help.
        /// </summary>
        /// <value>The help.</value>
        public static ResourceToken request_preambles_help
        {
            get { return T("request_preambles_help"); }
        }
        #endregion
        #region response_preambles_help
        /// <summary>
        /// Gets the help.
        /// </summary>
        /// <value>The help.</value>
        public static ResourceToken response_preambles_help
        {
            get { return T("response_preambles_help"); }
        }
        #endregion


        #region max_num_device_variables_help
        /// <summary>
        /// The help.
        /// </summary>
        public static ResourceToken max_num_device_variables_help = T("maximum_device_variables_help");
        #endregion
        /// <summary>
        /// Gets the polling address entries.
        /// </summary>
        /// <value>The polling address entries.</value>
        public static List<EnumerationEntry> PollingAddressEntries
        {
            // A fresh list is built on each read. Callers may filter or reorder their copy without
            // affecting later reads.
            get
            {
                // This list holds 64 entries with codes 0 to 63 in order, so an entry's position
                // equals its code and its label is the code as text. For example, position 15 is
                // code 15, labelled "15". Adding a gap or reordering would break that equality.
                return new List<EnumerationEntry>()
                        {
                            new EnumerationEntry(0, C("0")),
                            new EnumerationEntry(1, C("1")),
                            new EnumerationEntry(2, C("2")),
                            new EnumerationEntry(3, C("3")),
                            new EnumerationEntry(4, C("4")),
                            new EnumerationEntry(5, C("5")),
                            new EnumerationEntry(6, C("6")),
                            new EnumerationEntry(7, C("7")),
                            new EnumerationEntry(8, C("8")),
                            new EnumerationEntry(9, C("9")),
                            new EnumerationEntry(10, C("10")),
                            new EnumerationEntry(11, C("11")),
                            new EnumerationEntry(12, C("12")),
                            new EnumerationEntry(13, C("13")),
                            new EnumerationEntry(14, C("14")),
                            new EnumerationEntry(15, C("15")),
                            new EnumerationEntry(16, C("16")),
                            new EnumerationEntry(17, C("17")),
                            new EnumerationEntry(18, C("18")),
                            new EnumerationEntry(19, C("19")),
                            new EnumerationEntry(20, C("20")),
                            new EnumerationEntry(21, C("21")),
                            new EnumerationEntry(22, C("22")),
                            new EnumerationEntry(23, C("23")),
                            new EnumerationEntry(24, C("24")),
                            new EnumerationEntry(25, C("25")),
                            new EnumerationEntry(26, C("26")),
                            new EnumerationEntry(27, C("27")),
                            new EnumerationEntry(28, C("28")),
                            new EnumerationEntry(29, C("29")),
                            new EnumerationEntry(30, C("30")),
                            new EnumerationEntry(31, C("31")),
                            new EnumerationEntry(32, C("32")),
                            new EnumerationEntry(33, C("33")),
                            new EnumerationEntry(34, C("34")),
                            new EnumerationEntry(35, C("35")),
                            new EnumerationEntry(36, C("36")),
                            new EnumerationEntry(37, C("37")),
                            new EnumerationEntry(38, C("38")),
                            new EnumerationEntry(39, C("39")),
                            new EnumerationEntry(40, C("40")),
                            new EnumerationEntry(41, C("41")),
                            new EnumerationEntry(42, C("42")),
                            new EnumerationEntry(43, C("43")),
                            new EnumerationEntry(44, C("44")),
                            new EnumerationEntry(45, C("45")),
                            new EnumerationEntry(46, C("46")),
                            new EnumerationEntry(47, C("47")),
                            new EnumerationEntry(48, C("48")),
                            new EnumerationEntry(49, C("49")),
                            new EnumerationEntry(50, C("50")),
                            new EnumerationEntry(51, C("51")),
                            new EnumerationEntry(52, C("52")),
                            new EnumerationEntry(53, C("53")),
                            new EnumerationEntry(54, C("54")),
                            new EnumerationEntry(55, C("55")),
                            new EnumerationEntry(56, C("56")),
                            new EnumerationEntry(57, C("57")),
                            new EnumerationEntry(58, C("58")),
                            new EnumerationEntry(59, C("59")),
                            new EnumerationEntry(60, C("60")),
                            new EnumerationEntry(61, C("61")),
                            new EnumerationEntry(62, C("62")),
                            new EnumerationEntry(63, C("63")),
                        };
            }
        }
        #region loop_current_mode_help
        /// <summary>
        /// Gets the help.
        /// </summary>
        /// <value>The help.</value>
        public static ResourceToken loop_current_mode_help
        {
            get { return T("loop_current_mode_help"); }
        }
        #endregion
        /// <summary>
        /// This is the selectable loop current mode list, taken directly from the base table and
        /// exposed under this exact name.
        /// </summary>
        public static List<EnumerationEntry> LoopCuerrentModeEntrties
        {
            get { return loop_current_mode_Entries; }
        }

        /// <summary>
        /// Gets the burst command entries.
        /// </summary>
        /// <value>The burst command entries.</value>
        public static List<EnumerationEntry> Burst_Command_Entries
        {
            // A new list is returned on each read.
            get
            {
                // The command codes are not contiguous (1, 2, 3, 9, 33, 48), so position and code
                // differ. For example, position 3 holds code 9 and position 5 holds code 48.
                // Always look entries up by code, not by index.
                return new List<EnumerationEntry>()
                {
                    new EnumerationEntry(1, C("Cmd 1: PV")),
                    new EnumerationEntry(2, C("Cmd 2: % range/current")),
                    new EnumerationEntry(3, C("Cmd 3: Dyn vars/current")),
                    new EnumerationEntry(9, C("Cmd 9: Device vars w/status")),
                    new EnumerationEntry(33, C("Cmd 33: Device Variables")),
                    new EnumerationEntry(48, C("Cmd 48: Read Additional Device Status"))
                };
            }
        }

        /// <summary>
        /// Gets the burst mode entries.
        /// </summary>
        /// <value>The burst mode entries.</value>
        public static List<EnumerationEntry> Burst_Mode_Entries
        {
            // A new list is returned on each read.
            get
            {
                // Only codes 0 and 2 are offered, with 1 skipped. Position 1 therefore holds code
                // 2 ("On"), and a stored value of 1 matches no entry in this list.
                return new List<EnumerationEntry>()
                {
                    new EnumerationEntry(0, C("Off")),
                    new EnumerationEntry(2, C("On"))
                };
            }
        }

        /// <summary>
        /// Gets the burst message trigger mode entries.
        /// </summary>
        /// <value>The burst message trigger mode entries.</value>
        public static List<EnumerationEntry> burst_message_trigger_mode_Entries
        {
            // A new list is returned on each read.
            get
            {
                // This single entry means that code 0 is the only trigger mode offered for
                // selection.
                return new List<EnumerationEntry>()
                {
                    new EnumerationEntry(0, C("Continues trigger"))
                };
            }
        }

        /// <summary>
        /// Gets the burst trigger classification entries.
        /// </summary>
        /// <value>The burst trigger classification entries.</value>
        public static List<EnumerationEntry> burst_trigger_classification_Entries
        {
            // A new list is returned on each read.
            get
            {
                // This single entry offers only classification code 64. The value is the code
                // sent, not a position, so a list index of 0 maps to code 64.
                return new List<EnumerationEntry>()
                {
                    new EnumerationEntry(64, C("Temperature"))
                };
            }
        }

        /// <summary>
        /// Gets the burst period select unit entries.
        /// </summary>
        /// <value>The burst period select unit entries.</value>
        public static List<EnumerationEntry> burst_period_select_unit_Entries
        {
            // A new list is returned on each read.
            get
            {
                // The unit codes are 0 and 1, so position and code coincide. The chosen unit pairs
                // with a number from burst_period_select_value_Entries. For example, value 16 with
                // unit 0 ("sec") is displayed as 16 sec.
                return new List<EnumerationEntry>()
                {
                    new EnumerationEntry(0, C("sec")),
                    new EnumerationEntry(1, C("min"))
                };
            }
        }

        /// <summary>
        /// Gets the burst period select value entries.
        /// </summary>
        /// <value>The burst period select value entries.</value>
        public static List<EnumerationEntry> burst_period_select_value_Entries
        {
            // A new list is returned on each read.
            get
            {
                // The values run 1, 2, 4, 8, 16, 32 and then jump to 60 rather than 64, so each
                // code equals its label but not its position. For example, position 6 holds code
                // 60.
                return new List<EnumerationEntry>()
                {
                    new EnumerationEntry(1, C("1")),
                    new EnumerationEntry(2, C("2")),
                    new EnumerationEntry(4, C("4")),
                    new EnumerationEntry(8, C("8")),
                    new EnumerationEntry(16, C("16")),
                    new EnumerationEntry(32, C("32")),
                    new EnumerationEntry(60, C("60")),

                };
            }
        }

        #region device_specific_status_0_help
        /// <summary>
        /// Gets the help.
        /// </summary>
        /// <value>The help.</value>
        public static ResourceToken device_specific_status_0_help
        {
            // This help text belongs to the bit list below. Its key matches the property name.
            get { return T("device_specific_status_0_help"); }
        }
        #endregion

        /// <summary>
        /// Gets the device specific status 0 entries.
        /// </summary>
        /// <value>The device specific status 0 entries.</value>
        public static List<EnumerationEntry> device_specific_status_0_Entries
        {
            // A new list is returned on each read.
            get
            {
                // Each code is a single bit of one status byte, from 0x01 through 0x80, so several
                // conditions can be set at once and a status value is read by testing each mask in
                // turn. For example, 0x05 means "Sensor1 Open Channel" together with "Sensor2 Open
                // Channel", and 0x00 matches no entry. Every code must stay a distinct power of
                // two, or two conditions would overlap.
                return new List<EnumerationEntry>()
                {
                    new EnumerationEntry(0x01, C("Sensor1 Open Channel")),
                    new EnumerationEntry(0x02, C("Sensor1 Short Circuit")),
                    new EnumerationEntry(0x04, C("Sensor2 Open Channel")),
                    new EnumerationEntry(0x08, C("Sensor2 Short Circuit")),
                    new EnumerationEntry(0x10, C("Cold Temperature(PT1000) Failure")),
                    new EnumerationEntry(0x20, C("Hot Back Enable")),
                    new EnumerationEntry(0x40, C("Cold Temperature Failure")),
                    new EnumerationEntry(0x80, C("Sensor1/Sensor2 AD/DA Error"))
                };

            }
        }
    }
}
