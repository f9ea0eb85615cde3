/*
 * Registers the transmitter's offline parameters with the OfflineDataset handed to the
 * constructor. Each of the three public Add methods calls typed Add...Parameter methods on
 * _offlineDataset, passing an ID, a label, a default value, a unit and an editable flag. It then
 * sets a description, display format or limits on the object returned. Enum defaults are picked by
 * position in entry lists from the help classes, so each list must be long enough for the index
 * used. Two private helpers cover repeated groups: AddDeviceVariable, called once per sensor
 * device variable, and AddStandardValue, called once per calibration reference value.
 */
using System;
using Dalsavio.MS0210.Dtm.Device.Special.Help;
using Dalsavio.MS0210.Dtm.Device.Special.Label;
using Dalsavio.MS0210.Dtm.Device.Standard.CommonCommand.Help;
using Dalsavio.MS0210.Dtm.Device.Standard.CommonCommand.Label;
using Dalsavio.MS0210.Dtm.Device.Standard.UniversalCommand.Help;
using Dalsavio.MS0210.Dtm.Device.Standard.UniversalCommand.Label;
using Dalsavio.MS0210.Dtm.Shared.VariableID.SpecialCommandVariableID;
using Dalsavio.MS0210.Dtm.Shared.VariableID.StandardVariableID.CommonCommandVariableID;
using Dalsavio.MS0210.Dtm.Shared.VariableID.StandardVariableID.UniversalCommandVariableID;
using SydaRio.DtmManager.Globalization;

namespace Dalsavio.MS0210.Dtm.Device
{
    /// <summary>
    /// Adds the stored parameters of the transmitter: the range and damping of the primary
    /// variable, the device's identity and texts, the dynamic variable mapping, the two sensors,
    /// alarm and display settings. The last argument of each Add says whether the user may edit
    /// the parameter; the rules change it for the parameters that depend on others.
    /// </summary>
    internal class UniversalOfflineDataset : OfflineDatasetBase
    {
        /// <summary>
        /// Hands the dataset to the base class. Every Add method below writes its parameters
        /// through _offlineDataset.
        /// </summary>
        public UniversalOfflineDataset(OfflineDataset offlineDataset) : base(offlineDataset)
        {
        }

        /// <summary>
        /// The primary variable's range, damping and unit, and the parameters of the universal
        /// commands that the offline pages show (identity, tag, descriptor, message, date...).
        /// </summary>
        public void AddUniversalParameters()
        {
            // PVID supplies the IDs of the primary variable's range unit, range values, damping
            // and unit used below.
            var pvID = new PVID();

            // The range unit follows the PV unit (a rule copies it), so it is not edited itself.
            var rangeUnitEntries = UniversalCommandVariableHelp.PrimaryVariableUnitEntries;
            // rangeUnitEntries[0] throws ArgumentOutOfRangeException if the list is empty, so the
            // unit table must hold at least one entry. The same holds for every [0] default below.
            var rangeUnit = _offlineDataset.AddEnumParameter(pvID._RangeUnit, UniversalCommandVariableLabel.PrimaryVariableRangeUnit_Label,
                rangeUnitEntries, rangeUnitEntries[0], "", false);
            rangeUnit.Description = UniversalCommandVariableHelp.PrimaryVariableRangeUnit_Help;

            // -200 to 850 is the range of a Pt100, the default sensor.
            var upperRange = _offlineDataset.AddFloatParameter(pvID._upperRange_value, UniversalCommandVariableLabel.PrimaryVariableUpperRangeValue_Label,
                850, "", true);
            upperRange.Description = UniversalCommandVariableHelp.PrimaryVariableUpperRangeValue_Help;
            // N3 is the .NET numeric format with three decimals and group separators. Used as
            // such, 850 shows as 850.000, and 1234.5 would show as 1,234.500 in an English
            // culture.
            upperRange.DisplayFormat = "N3";

            var lowerRange = _offlineDataset.AddFloatParameter(pvID._lowerRange_value, UniversalCommandVariableLabel.PrimaryVariableLowerRangeValue_Label,
                -200, "", true);
            // The two defaults give a span of 1050 (850 - (-200)). Unlike damping, neither range
            // value gets a MinimumValue or MaximumValue here.
            lowerRange.Description = UniversalCommandVariableHelp.PrimaryVariableLowerRangeValue_Help;
            lowerRange.DisplayFormat = "N3";

            // Damping in seconds, 0 to 32.
            var damping = _offlineDataset.AddFloatParameter(pvID._DampingValue, UniversalCommandVariableLabel.PrimaryVariableDampingValue_Label,
                0, "sec", true);
            damping.Description = UniversalCommandVariableHelp.PrimaryVariableDampingValue_Help;
            damping.DisplayFormat = "N3";
            // The default of 0 seconds sits exactly on the lower bound, and the upper bound is 32.
            damping.MinimumValue = 0;
            damping.MaximumValue = 32;

            var unitEntries = UniversalCommandVariableHelp.PrimaryVariableUnitEntries;
            // The range unit and the PV unit both default to index 0 of
            // PrimaryVariableUnitEntries, so they start on the same entry. Only this one is
            // editable.
            var unit = _offlineDataset.AddEnumParameter(pvID._Unit, UniversalCommandVariableLabel.PrimaryVariableUnit_Label,
                unitEntries, unitEntries[0], "", true);
            unit.Description = UniversalCommandVariableHelp.PrimaryVariableUnit_Help;

            // The identity comes from the device (command 0), so the stored copy is not edited.
            var deviceTypeEntries = UniversalCommandVariableHelp.ExpandedDeviceTypeEntries;
            // The device type is read-only and starts on the first entry of its list.
            var deviceType = _offlineDataset.AddEnumParameter(UniversalCommandVariableID.device_type, UniversalCommandVariableLabel.device_type_label,
                deviceTypeEntries, deviceTypeEntries[0], "", false);
            deviceType.Description = UniversalCommandVariableHelp.device_type_help;

            var distributorEntries = UniversalCommandVariableHelp.PrivateLabelDistributorEntries;
            // The returned parameter is not kept, so the distributor gets no description.
            _offlineDataset.AddEnumParameter(UniversalCommandVariableID.private_label_distributor, UniversalCommandVariableLabel.private_label_distributor_label,
                distributorEntries, distributorEntries[0], "", false);

            // device_id is an unsigned int with default 0 and is read-only. It is the only one of
            // the identity values from here to the hardware revision that gets a description.
            var deviceId = _offlineDataset.AddUIntParameter(UniversalCommandVariableID.device_id, UniversalCommandVariableLabel.device_id_label, 0, "", false);
            deviceId.Description = UniversalCommandVariableHelp.device_id_help;
            // The parameter types bound the values. The counter is a ushort (0 to 65535), and each
            // of the four revisions below is a byte (0 to 255). None of them is editable.
            _offlineDataset.AddUShortParameter(UniversalCommandVariableID.config_change_counter, UniversalCommandVariableLabel.config_change_counter_label, 0, "", false);
            _offlineDataset.AddByteParameter(UniversalCommandVariableID.universal_revision, UniversalCommandVariableLabel.universal_revision_label, 0, "", false);
            _offlineDataset.AddByteParameter(UniversalCommandVariableID.transmitter_revision, UniversalCommandVariableLabel.transmitter_revision_label, 0, "", false);
            _offlineDataset.AddByteParameter(UniversalCommandVariableID.software_revision, UniversalCommandVariableLabel.software_revision_label, 0, "", false);
            _offlineDataset.AddByteParameter(UniversalCommandVariableID.hardware_revision, UniversalCommandVariableLabel.hardware_revision_label, 0, "", false);

            // Tag and texts: packed ASCII of 8 (tag), 16 (descriptor) and 32 (message) characters,
            // the long tag 32 ISO Latin-1 characters.
            var tag = _offlineDataset.AddStringParameter(UniversalCommandVariableID.tag, UniversalCommandVariableLabel.tag_label, "", "", true);
            tag.Description = UniversalCommandVariableHelp.tag_help;
            tag.MaximumLength = 8;

            var longTag = _offlineDataset.AddStringParameter(UniversalCommandVariableID.longTag, UniversalCommandVariableLabel.longTag_label, "", "", true);
            longTag.Description = UniversalCommandVariableHelp.longTag_help;
            longTag.MaximumLength = 32;

            var descriptor = _offlineDataset.AddStringParameter(UniversalCommandVariableID.Descriptor, UniversalCommandVariableLabel.Descriptor_label, "", "", true);
            descriptor.Description = UniversalCommandVariableHelp.Descriptor_help;
            descriptor.MaximumLength = 16;

            var message = _offlineDataset.AddStringParameter(UniversalCommandVariableID.MessageString, UniversalCommandVariableLabel.MessageString_label, "", "", true);
            message.Description = UniversalCommandVariableHelp.MessageString_help;
            message.MaximumLength = 32;

            // The default date is a fixed constructor value, not the current date, so a new
            // dataset starts the same on every run.
            var date = _offlineDataset.AddDateTimeParameter(UniversalCommandVariableID.Date, UniversalCommandVariableLabel.Date_label, new DateTime(1900, 1, 1), "", true);
            date.Description = UniversalCommandVariableHelp.Date_help;

            // The final assembly number has three bytes.
            var finalAssemblyNumber = _offlineDataset.AddUIntParameter(UniversalCommandVariableID.FinalAssemblyNumber, UniversalCommandVariableLabel.FinalAssemblyNumber_label,
                0, "", true);
            finalAssemblyNumber.Description = UniversalCommandVariableHelp.FinalAssemblyNumber_help;
            // 0xFFFFFF is 16,777,215 (2^24 - 1), the largest value three bytes can hold. The uint
            // parameter could hold more, so this limit caps it.
            finalAssemblyNumber.MaximumValue = 0xFFFFFF;

            var writeProtectEntries = UniversalCommandVariableHelp.WriteProtectEntries;
            // Write protection is read-only and starts on index 0 of its list.
            var writeProtect = _offlineDataset.AddEnumParameter(UniversalCommandVariableID.WriteProtect, UniversalCommandVariableLabel.WriteProtect_label,
                writeProtectEntries, writeProtectEntries[0], "", false);
            writeProtect.Description = UniversalCommandVariableHelp.WriteProtect_help;
        }

        /// <summary>
        /// The device variables the dynamic variables are mapped to, and the units and limits of
        /// device variables 0 (sensor 1) and 1 (sensor 2).
        /// </summary>
        public void AddCommonPracticeParameters()
        {
            // The same deviceVariables object is passed to all four mapping parameters. The
            // defaults use indices 0 and 2, so the list must hold at least three entries.
            var deviceVariables = CommonCommandVariableHelp.DeviceVariablesEntries;
            var primary = _offlineDataset.AddEnumParameter(CommonCommandVariableID.primary_variable_code, CommonCommandVariableLabel.primary_variable_code_label,
                deviceVariables, deviceVariables[0], "", true);
            primary.Description = CommonCommandVariableHelp.primary_variable_code_Help;
            var secondary = _offlineDataset.AddEnumParameter(CommonCommandVariableID.secondary_variable_code, CommonCommandVariableLabel.secondary_variable_code_label,
                deviceVariables, deviceVariables[2], "", true);
            secondary.Description = CommonCommandVariableHelp.secondary_variable_code_Help;
            var tertiary = _offlineDataset.AddEnumParameter(CommonCommandVariableID.tertiary_variable_code, CommonCommandVariableLabel.tertiary_variable_code_label,
                deviceVariables, deviceVariables[0], "", true);
            tertiary.Description = CommonCommandVariableHelp.tertiary_variable_code_Help;
            var quaternary = _offlineDataset.AddEnumParameter(CommonCommandVariableID.quaternary_variable_code, CommonCommandVariableLabel.quaternary_variable_code_label,
                deviceVariables, deviceVariables[0], "", true);
            quaternary.Description = CommonCommandVariableHelp.quaternary_variable_code_Help;

            // Device variable 0 gets the sensor 1 value label and help, and device variable 1
            // below gets the sensor 2 ones. Both calls take their limit and unit labels from the
            // common-command label class.
            AddDeviceVariable(new DeviceVariable0ID(), SpecialCommandVariableLabel.sensor_1_value_label, SpecialCommandVariableHelp.sensor_1_value_help,
                CommonCommandVariableLabel.deviceVariable0_Unit_Label, CommonCommandVariableLabel.deviceVariable0_USL_Label, CommonCommandVariableHelp.deviceVariable0_USL_Help,
                CommonCommandVariableLabel.deviceVariable0_LSL_Label, CommonCommandVariableHelp.deviceVariable0_LSL_Help,
                CommonCommandVariableLabel.deviceVariable0_MinimumSpan_Label, CommonCommandVariableHelp.deviceVariable0_MinimumSpan_Help);
            AddDeviceVariable(new DeviceVariable1ID(), SpecialCommandVariableLabel.sensor_2_value_label, SpecialCommandVariableHelp.sensor_2_value_help,
                CommonCommandVariableLabel.deviceVariable1_Unit_Label, CommonCommandVariableLabel.deviceVariable1_USL_Label, CommonCommandVariableHelp.deviceVariable1_USL_Help,
                CommonCommandVariableLabel.deviceVariable1_LSL_Label, CommonCommandVariableHelp.deviceVariable1_LSL_Help,
                CommonCommandVariableLabel.deviceVariable1_MinimumSpan_Label, CommonCommandVariableHelp.deviceVariable1_MinimumSpan_Help);
        }

        /// <summary>
        /// The two sensors (type, wiring, cold junction, calibration standards), the alarm current
        /// and the display pages.
        /// </summary>
        public void AddSpecialCommandParameters()
        {
            // Pt100, three wires, the cold junction measured inside: what the sensor type rules
            // keep for the default unit (degrees Celsius).
            var sensor1Types = SpecialCommandVariableHelp.Sensor1TypeEntries;
            // The two type lists are separate properties, and the defaults use different indices,
            // 4 for sensor 1 and 5 for sensor 2. The lists therefore need at least five and six
            // entries. The index picks a position in the list, not a code.
            var sensor1Type = _offlineDataset.AddEnumParameter(SpecialCommandVariableID.sensor_1_type, SpecialCommandVariableLabel.sensor_1_type_label,
                sensor1Types, sensor1Types[4], "", true);
            sensor1Type.Description = SpecialCommandVariableHelp.sensor_1_type_help;
            var sensor2Types = SpecialCommandVariableHelp.Sensor2TypeEntries;
            var sensor2Type = _offlineDataset.AddEnumParameter(SpecialCommandVariableID.sensor_2_type, SpecialCommandVariableLabel.sensor_2_type_label,
                sensor2Types, sensor2Types[5], "", true);
            sensor2Type.Description = SpecialCommandVariableHelp.sensor_2_type_help;

            var sensor1Wires = SpecialCommandVariableHelp.Sensor1WireConnectionEntries;
            // Both wiring parameters default to index 1, so each wiring list needs at least two
            // entries.
            var sensor1Wire = _offlineDataset.AddEnumParameter(SpecialCommandVariableID.sensor_1_wire_connection, SpecialCommandVariableLabel.sensor_1_wire_connection_label,
                sensor1Wires, sensor1Wires[1], "", true);
            sensor1Wire.Description = SpecialCommandVariableHelp.sensor_1_wire_connection_help;
            var sensor2Wires = SpecialCommandVariableHelp.Sensor2WireConnectionEntries;
            var sensor2Wire = _offlineDataset.AddEnumParameter(SpecialCommandVariableID.sensor_2_wire_connection, SpecialCommandVariableLabel.sensor_2_wire_connection_label,
                sensor2Wires, sensor2Wires[1], "", true);
            sensor2Wire.Description = SpecialCommandVariableHelp.sensor_2_wire_connection_help;

            var sensor1Compensations = SpecialCommandVariableHelp.Sensor1ColdCompensateEntries;
            // The cold-junction parameters also default to index 1 for both sensors, so these
            // lists need at least two entries as well.
            var sensor1Compensation = _offlineDataset.AddEnumParameter(SpecialCommandVariableID.sensor_1_cold_compensate, SpecialCommandVariableLabel.sensor_1_cold_compensate_label,
                sensor1Compensations, sensor1Compensations[1], "", true);
            sensor1Compensation.Description = SpecialCommandVariableHelp.sensor_1_cold_compensate_help;
            var sensor2Compensations = SpecialCommandVariableHelp.Sensor2ColdCompensateEntries;
            var sensor2Compensation = _offlineDataset.AddEnumParameter(SpecialCommandVariableID.sensor_2_cold_compensate, SpecialCommandVariableLabel.sensor_2_cold_compensate_label,
                sensor2Compensations, sensor2Compensations[1], "", true);
            sensor2Compensation.Description = SpecialCommandVariableHelp.sensor_2_cold_compensate_help;

            // The cold junction preset applies to thermocouples only; the rules make it editable for them.
            var sensor1Preset = _offlineDataset.AddFloatParameter(SpecialCommandVariableID.sensor_1_rj_preset_value, SpecialCommandVariableLabel.sensor_1_rj_preset_value_label,
                0, T("degreesC"), true);
            sensor1Preset.Description = SpecialCommandVariableHelp.sensor_1_rj_preset_value_help;
            sensor1Preset.DisplayFormat = "N3";
            // The unit token passed for both presets is fixed at degreesC and is not taken from
            // the PV unit parameter.
            var sensor2Preset = _offlineDataset.AddFloatParameter(SpecialCommandVariableID.sensor_2_rj_preset_value, SpecialCommandVariableLabel.sensor_2_rj_preset_value_label,
                0, T("degreesC"), true);
            sensor2Preset.Description = SpecialCommandVariableHelp.sensor_2_rj_preset_value_help;
            sensor2Preset.DisplayFormat = "N3";

            // Both R0 values default to 1 and are editable. They get no unit text and no display
            // format, unlike the presets above.
            var sensor1R0 = _offlineDataset.AddFloatParameter(SpecialCommandVariableID.sensor_1_R0_value, SpecialCommandVariableLabel.sensor_1_R0_value_label, 1, "", true);
            sensor1R0.Description = SpecialCommandVariableHelp.sensor_1_R0_value_help;
            var sensor2R0 = _offlineDataset.AddFloatParameter(SpecialCommandVariableID.sensor_2_R0_value, SpecialCommandVariableLabel.sensor_2_R0_value_label, 1, "", true);
            sensor2R0.Description = SpecialCommandVariableHelp.sensor_2_R0_value_help;

            // The reference values the sensor calibration applies.
            AddStandardValue(SpecialCommandVariableID.sensor_1_standard_500R_value, SpecialCommandVariableLabel.sensor_1_standard_500R_value_label, SpecialCommandVariableHelp.standard_500R_value_help, 400, "Ohm");
            // Each call registers one editable float through AddStandardValue, so each pair gives
            // sensor 1 and sensor 2 the same default: 400, 1600 and 3200 Ohm, and 15 miliVolts.
            // The unit strings Ohm and miliVolts match tokens used in the units table of
            // Table25Help.
            AddStandardValue(SpecialCommandVariableID.sensor_2_standard_500R_value, SpecialCommandVariableLabel.sensor_2_standard_500R_value_label, SpecialCommandVariableHelp.standard_500R_value_help, 400, "Ohm");
            AddStandardValue(SpecialCommandVariableID.sensor_1_standard_2000R_value, SpecialCommandVariableLabel.sensor_1_standard_2000R_value_label, SpecialCommandVariableHelp.standard_2000R_value_help, 1600, "Ohm");
            AddStandardValue(SpecialCommandVariableID.sensor_2_standard_2000R_value, SpecialCommandVariableLabel.sensor_2_standard_2000R_value_label, SpecialCommandVariableHelp.standard_2000R_value_help, 1600, "Ohm");
            AddStandardValue(SpecialCommandVariableID.sensor_1_standard_4000R_value, SpecialCommandVariableLabel.sensor_1_standard_4000R_value_label, SpecialCommandVariableHelp.standard_4000R_value_help, 3200, "Ohm");
            AddStandardValue(SpecialCommandVariableID.sensor_2_standard_4000R_value, SpecialCommandVariableLabel.sensor_2_standard_4000R_value_label, SpecialCommandVariableHelp.standard_4000R_value_help, 3200, "Ohm");
            AddStandardValue(SpecialCommandVariableID.sensor_1_standard_100mv_value, SpecialCommandVariableLabel.sensor_1_standard_100mv_value_label, SpecialCommandVariableHelp.standard_100mv_value_help, 15, "miliVolts");
            AddStandardValue(SpecialCommandVariableID.sensor_2_standard_100mv_value, SpecialCommandVariableLabel.sensor_2_standard_100mv_value_label, SpecialCommandVariableHelp.standard_100mv_value_help, 15, "miliVolts");

            var hotBackModes = SpecialCommandVariableHelp.HotBackModeEntries;
            // The hot-backup mode starts on the first entry of its list and is editable.
            var hotBackMode = _offlineDataset.AddEnumParameter(SpecialCommandVariableID.hotbackmode, SpecialCommandVariableLabel.hotbackmode_label,
                hotBackModes, hotBackModes[0], "", true);
            hotBackMode.Description = SpecialCommandVariableHelp.hotbackmode_help;

            // On an alarm the loop current goes to the high (default) or the low alarm value.
            var alarmCodes = SpecialCommandVariableHelp.AlarmCodeEntries;
            var alarmCode = _offlineDataset.AddEnumParameter(SpecialCommandVariableID.alarm_code, SpecialCommandVariableLabel.alarm_code_label,
                alarmCodes, alarmCodes[0], "", true);
            alarmCode.Description = SpecialCommandVariableHelp.alarm_code_help;
            // 3.7f is a float literal. A plain 3.7 is a double, which C# does not convert to float
            // implicitly, whereas the 23 below is an int and converts without a suffix.
            var lowAlarm = _offlineDataset.AddFloatParameter(SpecialCommandVariableID.low_current_alarm_value, SpecialCommandVariableLabel.low_current_alarm_value_label,
                3.7f, T("milliamperes"), true);
            lowAlarm.Description = SpecialCommandVariableHelp.low_current_alarm_value_help;
            lowAlarm.DisplayFormat = "N3";
            // Both alarm currents are editable and get no MinimumValue or MaximumValue here. The
            // defaults put the low value at 3.7 and the high value at 23.
            var highAlarm = _offlineDataset.AddFloatParameter(SpecialCommandVariableID.high_current_alarm_value, SpecialCommandVariableLabel.high_current_alarm_value_label,
                23, T("milliamperes"), true);
            highAlarm.Description = SpecialCommandVariableHelp.high_current_alarm_value_help;
            highAlarm.DisplayFormat = "N3";

            // The display shows its four pages in turn, each for lcd_time seconds.
            var lcdTime = _offlineDataset.AddUIntParameter(SpecialCommandVariableID.lcd_time, SpecialCommandVariableLabel.lcd_time_label, 4, T("seconds"), true);
            lcdTime.Description = SpecialCommandVariableHelp.lcd_time_help;
            // The arrays are indexed by page number, so both must keep four IDs each to match the
            // loop bound of 4.
            string[] sources = { SpecialCommandVariableID.lcd_source_ui1, SpecialCommandVariableID.lcd_source_ui2, SpecialCommandVariableID.lcd_source_ui3, SpecialCommandVariableID.lcd_source_ui4 };
            string[] formats = { SpecialCommandVariableID.lcd_format_ui1, SpecialCommandVariableID.lcd_format_ui2, SpecialCommandVariableID.lcd_format_ui3, SpecialCommandVariableID.lcd_format_ui4 };
            for (int page = 0; page < 4; page++)
            {
                var sourceEntries = SpecialCommandVariableHelp.LcdSourceEntries;
                // The source default follows the page number: page 0 takes entry 0 and page 3
                // takes entry 3, so the source list needs at least four entries. All four pages
                // share one label and one help text.
                var source = _offlineDataset.AddEnumParameter(sources[page], SpecialCommandVariableLabel.lcd_source_label, sourceEntries, sourceEntries[page], "", true);
                source.Description = SpecialCommandVariableHelp.lcd_source_help;
                var formatEntries = SpecialCommandVariableHelp.LcdFormatEntries;
                // Every page defaults to index 2 of the format list, so that list needs at least
                // three entries.
                var format = _offlineDataset.AddEnumParameter(formats[page], SpecialCommandVariableLabel.lcd_format_label, formatEntries, formatEntries[2], "", true);
                format.Description = SpecialCommandVariableHelp.lcd_format_help;
            }
        }

        /// <summary>A device variable's value and limits, shown in its unit (the device variable rules set it).</summary>
        private void AddDeviceVariable(Shared.DeviceVariableIDBase ids, ResourceToken valueLabel, ResourceToken valueHelp,
            ResourceToken unitLabel, ResourceToken uslLabel, ResourceToken uslHelp,
            ResourceToken lslLabel, ResourceToken lslHelp,
            ResourceToken minimumSpanLabel, ResourceToken minimumSpanHelp)
        {
            // The value, the two limits and the minimum span are read-only floats that start at 0
            // and display with N3. Only the unit, added last, is editable.
            var value = _offlineDataset.AddFloatParameter(ids._Value, valueLabel, 0, "", false);
            value.Description = valueHelp;
            value.DisplayFormat = "N3";
            var upperLimit = _offlineDataset.AddFloatParameter(ids._USL, uslLabel, 0, "", false);
            upperLimit.Description = uslHelp;
            upperLimit.DisplayFormat = "N3";
            var lowerLimit = _offlineDataset.AddFloatParameter(ids._LSL, lslLabel, 0, "", false);
            lowerLimit.Description = lslHelp;
            lowerLimit.DisplayFormat = "N3";
            var minimumSpan = _offlineDataset.AddFloatParameter(ids._MinimumSpan, minimumSpanLabel, 0, "", false);
            minimumSpan.Description = minimumSpanHelp;
            minimumSpan.DisplayFormat = "N3";
            var unitEntries = UniversalCommandVariableHelp.PrimaryVariableUnitEntries;
            // The unit defaults to index 0 of PrimaryVariableUnitEntries, the same entry the PV
            // unit starts on, and it gets no description.
            _offlineDataset.AddEnumParameter(ids._Unit, unitLabel, unitEntries, unitEntries[0], "", true);
        }

        /// <summary>
        /// Registers one editable float that displays with N3. The unit string is wrapped in T, so
        /// it must be a resource token name such as Ohm or miliVolts.
        /// </summary>
        private void AddStandardValue(string id, ResourceToken label, ResourceToken help, float defaultValue, string unit)
        {
            var parameter = _offlineDataset.AddFloatParameter(id, label, defaultValue, T(unit), true);
            parameter.Description = help;
            parameter.DisplayFormat = "N3";
        }
    }
}
