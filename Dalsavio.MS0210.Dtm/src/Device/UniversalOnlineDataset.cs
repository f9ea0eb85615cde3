/*
 * Registers the device's online parameters with the inherited _onlineDataset. Each of the three
 * public Add methods adds one group of identifiers, labels, help texts, default values and units.
 * The private helpers at the end wrap the dataset's typed Add calls, so each kind of parameter
 * gets the same flags every time: Measured fixes the flags for refreshed values, Float,
 * Enumeration and Byte take a writable switch, and String always passes readOnly true. Parameters
 * whose type or flag mix fits no helper, such as the loop current, the ADC counts, the unsigned
 * counters and the date, call the dataset directly with spelled-out named arguments. The class
 * keeps no state of its own; every call goes to the one dataset.
 */
using System;
using System.Collections.Generic;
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
using SydaRio.DtmManager.Parameter.Types;

namespace Dalsavio.MS0210.Dtm.Device
{
    /// <summary>
    /// Adds the parameters the DTM reads from and writes to the device. Every one is exchanged
    /// with the device; those the device only reports are read only, and the measured values
    /// (dynamic and device variables, loop current, channel status and values) are refreshed
    /// while a user interface shows them. The helpers' writable is the framework's readOnly
    /// argument, which is true for what the device takes.
    /// </summary>
    internal class UniversalOnlineDataset : OnlineDatasetBase
    {
        /// <summary>
        /// The given dataset goes straight to the base, and every Add call in this class is made on
        /// it.
        /// </summary>
        public UniversalOnlineDataset(OnlineDataset onlineDataset) : base(onlineDataset)
        {
        }

        /// <summary>
        /// The dynamic variables with the primary variable's range, loop current and percent of
        /// range, and the device's identity (command 0), tag, texts and date.
        /// </summary>
        public void AddUniversalParameters()
        {
            // The PVID instance only supplies string identifiers: every primary variable parameter
            // below is keyed by one of its fields, such as _Value or _Unit.
            var pvID = new PVID();
            // The PV unit and the PV range unit both draw from this one entry list and default to
            // its first entry (index 0). AddCommonPracticeParameters uses the same list again for
            // device variables 0 and 1.
            var units = UniversalCommandVariableHelp.PrimaryVariableUnitEntries;

            // Passing "" as the unit sends Measured down its C(string.Empty) branch instead of
            // T(unit).
            Measured(pvID._Value, UniversalCommandVariableLabel.PrimaryVariable_Label, UniversalCommandVariableHelp.PrimaryVariable_Help, "");
            Enumeration(pvID._Unit, UniversalCommandVariableLabel.PrimaryVariableUnit_Label, UniversalCommandVariableHelp.PrimaryVariableUnit_Help, units, 0, true);
            Enumeration(pvID._RangeUnit, UniversalCommandVariableLabel.PrimaryVariableRangeUnit_Label, UniversalCommandVariableHelp.PrimaryVariableRangeUnit_Help, units, 0, true);
            // Unlike the damping below, no MinimumValue or MaximumValue is set on the range
            // values, so 850 and -200 are plain defaults with no bounds from this class.
            Float(pvID._upperRange_value, UniversalCommandVariableLabel.PrimaryVariableUpperRangeValue_Label, UniversalCommandVariableHelp.PrimaryVariableUpperRangeValue_Help, 850, "", true);
            Float(pvID._lowerRange_value, UniversalCommandVariableLabel.PrimaryVariableLowerRangeValue_Label, UniversalCommandVariableHelp.PrimaryVariableLowerRangeValue_Help, -200, "", true);
            // Float returns the created parameter so limits can be set after registration. The
            // damping is the only Float in this method given a range, 0 to 32, with the unit token
            // built from "sec".
            var damping = Float(pvID._DampingValue, UniversalCommandVariableLabel.PrimaryVariableDampingValue_Label, UniversalCommandVariableHelp.PrimaryVariableDampingValue_Help, 0, "sec", true);
            damping.MinimumValue = 0;
            damping.MaximumValue = 32;
            // The sensor limits and the minimum span pass writable false, so readOnly is false,
            // and they default to 0.
            Float(pvID._USL, UniversalCommandVariableLabel.PrimaryVariableUpperSensorLimit_Label, UniversalCommandVariableHelp.PrimaryVariableUpperSensorLimit_Help, 0, "", false);
            Float(pvID._LSL, UniversalCommandVariableLabel.PrimaryVariableLowerSensorLimit_Label, UniversalCommandVariableHelp.PrimaryVariableLowerSensorLimit_Help, 0, "", false);
            Float(pvID._MinimumSpan, UniversalCommandVariableLabel.PrimaryVariableMinimumSpan_Label, UniversalCommandVariableHelp.PrimaryVariableMinimumSpan_Help, 0, "", false);
            // The transfer function, alarm selection and analog channel flags all pass writable
            // false. The channel flags default to entry 1 rather than 0, so that list needs at
            // least two entries or the entries[defaultIndex] lookup in Enumeration throws.
            Enumeration(pvID._transfer_function, UniversalCommandVariableLabel.PrimaryVariableTransferFunctionCode_Label, UniversalCommandVariableHelp.PrimaryVariableTransferFunctionCode_Help,
                UniversalCommandVariableHelp.PrimaryVariableTransferFunctionCodeEntries, 0, false);
            Enumeration(pvID._loop_alarm_code, UniversalCommandVariableLabel.PrimaryVariableAlarmSelectionCode_Label, UniversalCommandVariableHelp.PrimaryVariableAlarmSelectionCode_Help,
                UniversalCommandVariableHelp.PrimaryVariableAlarmSelectionCodeEntries, 0, false);
            Enumeration(pvID._loop_flags, UniversalCommandVariableLabel.PrimaryVariableAnalogChannelFlags_Label, UniversalCommandVariableHelp.PrimaryVariableAnalogChannelFlags_Help,
                UniversalCommandVariableHelp.PrimaryVariableAnalogChannelFlagsEntries, 1, false);
            // The loop current is measured, and the loop test and DAC trim methods fix and trim it (commands 40, 45, 46).
            var loopCurrent = _onlineDataset.AddFloatParameter(pvID._loopCurrent, UniversalCommandVariableLabel.loopCurrent_Label, 0, T("milliamperes"),
                readOnly: true, transductorComm: true, workingOnline: false, notAccessibleInOffline: true, updateOnlineValue: true);
            // These are set by hand because this parameter comes from a direct AddFloatParameter
            // call. Measured passes readOnly false, while the loop current needs readOnly true
            // together with notAccessibleInOffline and updateOnlineValue true.
            loopCurrent.Description = UniversalCommandVariableHelp.loopCurrent_Help;
            // "N3" is the .NET numeric format with three decimals; for example, 12.3456 shows as
            // 12.346, with the current culture's separators.
            loopCurrent.DisplayFormat = "N3";
            // Percent of range goes through Measured with the unit "Percent", which Measured turns
            // into T("Percent").
            Measured(pvID._percentRange, UniversalCommandVariableLabel.percentRange_Label, UniversalCommandVariableHelp.percentRange_Help, "Percent");

            // The secondary, tertiary and quaternary variables each get only a refreshed value and
            // a writable unit; no range, damping or limits are registered for them. Each unit has
            // its own entry list but reuses the PV unit help text.
            var svID = new SVID();
            Measured(svID._Value, UniversalCommandVariableLabel.SecondaryVariable_Label, UniversalCommandVariableHelp.SecondaryVariable_Help, "");
            Enumeration(svID._Unit, UniversalCommandVariableLabel.SecondaryVariableUnit_Label, UniversalCommandVariableHelp.PrimaryVariableUnit_Help, UniversalCommandVariableHelp.SecondaryVariableUnitEntries, 0, true);
            var tvID = new TVID();
            Measured(tvID._Value, UniversalCommandVariableLabel.TertiaryVariable_Label, UniversalCommandVariableHelp.TertiaryVariable_Help, "");
            Enumeration(tvID._Unit, UniversalCommandVariableLabel.TertiaryVariableUnit_Label, UniversalCommandVariableHelp.PrimaryVariableUnit_Help, UniversalCommandVariableHelp.TertiaryVariableUnitEntries, 0, true);
            var qvID = new QVID();
            Measured(qvID._Value, UniversalCommandVariableLabel.QuaternaryVariable_Label, UniversalCommandVariableHelp.QuaternaryVariable_Help, "");
            Enumeration(qvID._Unit, UniversalCommandVariableLabel.QuaternaryVariableUnit_Label, UniversalCommandVariableHelp.PrimaryVariableUnit_Help, UniversalCommandVariableHelp.QuaternaryVariableUnitEntries, 0, true);

            // Identity (command 0).
            Enumeration(UniversalCommandVariableID.device_type, UniversalCommandVariableLabel.device_type_label, UniversalCommandVariableHelp.device_type_help,
                UniversalCommandVariableHelp.ExpandedDeviceTypeEntries, 0, false);
            // Both preamble counts default to 5 and every other identity byte to 0. All of them
            // pass writable false, and since Byte sets no Description, none of them gets one.
            Byte(UniversalCommandVariableID.request_preambles, UniversalCommandVariableLabel.request_preambles_label, 5, false);
            Byte(UniversalCommandVariableID.universal_revision, UniversalCommandVariableLabel.universal_revision_label, 0, false);
            Byte(UniversalCommandVariableID.transmitter_revision, UniversalCommandVariableLabel.transmitter_revision_label, 0, false);
            Byte(UniversalCommandVariableID.software_revision, UniversalCommandVariableLabel.software_revision_label, 0, false);
            Byte(UniversalCommandVariableID.hardware_revision, UniversalCommandVariableLabel.hardware_revision_label, 0, false);
            Byte(UniversalCommandVariableID.physical_signaling, UniversalCommandVariableLabel.physical_signaling_label, 0, false);
            Byte(UniversalCommandVariableID.device_flags, UniversalCommandVariableLabel.device_flags_label, 0, false);
            // device_id is an unsigned int, so it cannot use the Byte helper. It passes the same
            // flags that Byte passes with writable false, then gets its Description set by hand.
            var deviceId = _onlineDataset.AddUIntParameter(UniversalCommandVariableID.device_id, UniversalCommandVariableLabel.device_id_label, 0, C(string.Empty),
                readOnly: false, transductorComm: true, workingOnline: false, notAccessibleInOffline: false, updateOnlineValue: false);
            deviceId.Description = UniversalCommandVariableHelp.device_id_help;
            Byte(UniversalCommandVariableID.response_preambles, UniversalCommandVariableLabel.response_preambles_label, 5, false);
            Byte(UniversalCommandVariableID.max_num_device_variables, UniversalCommandVariableLabel.max_num_device_variables_label, 0, false);
            // config_change_counter and manufacturer_id are ushort values registered with the same
            // flags as a non-writable Byte. Unlike device_id, they get no Description.
            _onlineDataset.AddUShortParameter(UniversalCommandVariableID.config_change_counter, UniversalCommandVariableLabel.config_change_counter_label, 0, C(string.Empty),
                readOnly: false, transductorComm: true, workingOnline: false, notAccessibleInOffline: false, updateOnlineValue: false);
            Byte(UniversalCommandVariableID.extended_fld_device_status, UniversalCommandVariableLabel.extended_fld_device_status_label, 0, false);
            _onlineDataset.AddUShortParameter(UniversalCommandVariableID.manufacturer_id, UniversalCommandVariableLabel.manufacturer_id_label, 0, C(string.Empty),
                readOnly: false, transductorComm: true, workingOnline: false, notAccessibleInOffline: false, updateOnlineValue: false);
            // The private label distributor passes C(string.Empty) in the help slot where the
            // other enumerations here pass a help resource.
            Enumeration(UniversalCommandVariableID.private_label_distributor, UniversalCommandVariableLabel.private_label_distributor_label, C(string.Empty),
                UniversalCommandVariableHelp.PrivateLabelDistributorEntries, 0, false);
            Byte(UniversalCommandVariableID.device_profile, UniversalCommandVariableLabel.device_profile_label, 0, false);

            // The polling address and the loop current mode are writable. The loop current mode
            // defaults to entry 1, so LoopCurrentModeEntries needs at least two entries.
            Enumeration(UniversalCommandVariableID.polling_address, UniversalCommandVariableLabel.polling_address_label, UniversalCommandVariableHelp.polling_address_help,
                UniversalCommandVariableHelp.PollingAddressEntries, 0, true);
            Enumeration(UniversalCommandVariableID.loop_current_mode, UniversalCommandVariableLabel.loop_current_mode_label, UniversalCommandVariableHelp.loop_current_mode_help,
                UniversalCommandVariableHelp.LoopCurrentModeEntries, 1, true);

            // Tag, texts and date.
            String(UniversalCommandVariableID.tag, UniversalCommandVariableLabel.tag_label, UniversalCommandVariableHelp.tag_help, 8);
            // Each length goes to MaximumLength: 8 for the tag above, then 32, 16 and 32. String
            // has no writable switch and always passes readOnly true, the same as writable true in
            // the other helpers.
            String(UniversalCommandVariableID.longTag, UniversalCommandVariableLabel.longTag_label, UniversalCommandVariableHelp.longTag_help, 32);
            String(UniversalCommandVariableID.Descriptor, UniversalCommandVariableLabel.Descriptor_label, UniversalCommandVariableHelp.Descriptor_help, 16);
            String(UniversalCommandVariableID.MessageString, UniversalCommandVariableLabel.MessageString_label, UniversalCommandVariableHelp.MessageString_help, 32);
            // The date also passes readOnly true, matching writable true in the helpers. There is
            // no date helper, so its default comes from the DateTime constructor and its
            // Description is set afterwards.
            var date = _onlineDataset.AddDateTimeParameter(UniversalCommandVariableID.Date, UniversalCommandVariableLabel.Date_label, new DateTime(1900, 1, 1), C(string.Empty),
                readOnly: true, transductorComm: true, workingOnline: false, notAccessibleInOffline: false, updateOnlineValue: false);
            date.Description = UniversalCommandVariableHelp.Date_help;
            // The final assembly number is a uint capped by MaximumValue at 0xFFFFFF, which is
            // 16777215, the largest value that fits in three bytes; 16777216 would exceed the cap.
            var finalAssemblyNumber = _onlineDataset.AddUIntParameter(UniversalCommandVariableID.FinalAssemblyNumber, UniversalCommandVariableLabel.FinalAssemblyNumber_label, 0, C(string.Empty),
                readOnly: true, transductorComm: true, workingOnline: false, notAccessibleInOffline: false, updateOnlineValue: false);
            finalAssemblyNumber.Description = UniversalCommandVariableHelp.FinalAssemblyNumber_help;
            finalAssemblyNumber.MaximumValue = 0xFFFFFF;
            // Write protect passes writable false and defaults to entry 0 of its list.
            Enumeration(UniversalCommandVariableID.WriteProtect, UniversalCommandVariableLabel.WriteProtect_label, UniversalCommandVariableHelp.WriteProtect_help,
                UniversalCommandVariableHelp.WriteProtectEntries, 0, false);
            Byte(UniversalCommandVariableID.device_specific_status_0, UniversalCommandVariableLabel.device_specific_status_0_label, 0, false);
        }

        /// <summary>
        /// The device variables the dynamic variables are mapped to, and device variables 0
        /// (sensor 1) and 1 (sensor 2) with their units and limits.
        /// </summary>
        public void AddCommonPracticeParameters()
        {
            // The four dynamic variable mappings share one list of device variables. The secondary
            // mapping defaults to entry 2 and the others to entry 0, so the list needs at least
            // three entries for the lookup in Enumeration to succeed.
            var deviceVariables = CommonCommandVariableHelp.DeviceVariablesEntries;
            Enumeration(CommonCommandVariableID.primary_variable_code, CommonCommandVariableLabel.primary_variable_code_label, CommonCommandVariableHelp.primary_variable_code_Help, deviceVariables, 0, true);
            Enumeration(CommonCommandVariableID.secondary_variable_code, CommonCommandVariableLabel.secondary_variable_code_label, CommonCommandVariableHelp.secondary_variable_code_Help, deviceVariables, 2, true);
            Enumeration(CommonCommandVariableID.tertiary_variable_code, CommonCommandVariableLabel.tertiary_variable_code_label, CommonCommandVariableHelp.tertiary_variable_code_Help, deviceVariables, 0, true);
            Enumeration(CommonCommandVariableID.quaternary_variable_code, CommonCommandVariableLabel.quaternary_variable_code_label, CommonCommandVariableHelp.quaternary_variable_code_Help, deviceVariables, 0, true);

            // Device variables 0 and 1 reuse the PV unit list, but unlike the PV unit they
            // register their units with writable false. They have limits and a minimum span but no
            // range or damping parameters.
            var units = UniversalCommandVariableHelp.PrimaryVariableUnitEntries;
            var dv0 = new DeviceVariable0ID();
            // The values of device variables 0 and 1 take the sensor 1 and sensor 2 label and help
            // resources from the special command classes. Their units and limits use the common
            // command resources.
            Measured(dv0._Value, SpecialCommandVariableLabel.sensor_1_value_label, SpecialCommandVariableHelp.sensor_1_value_help, "");
            Enumeration(dv0._Unit, CommonCommandVariableLabel.deviceVariable0_Unit_Label, UniversalCommandVariableHelp.PrimaryVariableUnit_Help, units, 0, false);
            Float(dv0._USL, CommonCommandVariableLabel.deviceVariable0_USL_Label, CommonCommandVariableHelp.deviceVariable0_USL_Help, 0, "", false);
            Float(dv0._LSL, CommonCommandVariableLabel.deviceVariable0_LSL_Label, CommonCommandVariableHelp.deviceVariable0_LSL_Help, 0, "", false);
            Float(dv0._MinimumSpan, CommonCommandVariableLabel.deviceVariable0_MinimumSpan_Label, CommonCommandVariableHelp.deviceVariable0_MinimumSpan_Help, 0, "", false);
            var dv1 = new DeviceVariable1ID();
            Measured(dv1._Value, SpecialCommandVariableLabel.sensor_2_value_label, SpecialCommandVariableHelp.sensor_2_value_help, "");
            Enumeration(dv1._Unit, CommonCommandVariableLabel.deviceVariable1_Unit_Label, UniversalCommandVariableHelp.PrimaryVariableUnit_Help, units, 0, false);
            Float(dv1._USL, CommonCommandVariableLabel.deviceVariable1_USL_Label, CommonCommandVariableHelp.deviceVariable1_USL_Help, 0, "", false);
            Float(dv1._LSL, CommonCommandVariableLabel.deviceVariable1_LSL_Label, CommonCommandVariableHelp.deviceVariable1_LSL_Help, 0, "", false);
            Float(dv1._MinimumSpan, CommonCommandVariableLabel.deviceVariable1_MinimumSpan_Label, CommonCommandVariableHelp.deviceVariable1_MinimumSpan_Help, 0, "", false);
        }

        /// <summary>
        /// The two sensors, their channels and calibration, the alarm current and the display
        /// pages. The calibration parameters are what the calibration methods write and read.
        /// </summary>
        public void AddSpecialCommandParameters()
        {
            // The sensor types default to entries 4 and 5 of their own lists, so
            // Sensor1TypeEntries needs at least five entries and Sensor2TypeEntries at least six.
            // Wire connection and cold compensation default to entry 1.
            Enumeration(SpecialCommandVariableID.sensor_1_type, SpecialCommandVariableLabel.sensor_1_type_label, SpecialCommandVariableHelp.sensor_1_type_help,
                SpecialCommandVariableHelp.Sensor1TypeEntries, 4, true);
            Enumeration(SpecialCommandVariableID.sensor_2_type, SpecialCommandVariableLabel.sensor_2_type_label, SpecialCommandVariableHelp.sensor_2_type_help,
                SpecialCommandVariableHelp.Sensor2TypeEntries, 5, true);
            Enumeration(SpecialCommandVariableID.sensor_1_wire_connection, SpecialCommandVariableLabel.sensor_1_wire_connection_label, SpecialCommandVariableHelp.sensor_1_wire_connection_help,
                SpecialCommandVariableHelp.Sensor1WireConnectionEntries, 1, true);
            Enumeration(SpecialCommandVariableID.sensor_2_wire_connection, SpecialCommandVariableLabel.sensor_2_wire_connection_label, SpecialCommandVariableHelp.sensor_2_wire_connection_help,
                SpecialCommandVariableHelp.Sensor2WireConnectionEntries, 1, true);
            Enumeration(SpecialCommandVariableID.sensor_1_cold_compensate, SpecialCommandVariableLabel.sensor_1_cold_compensate_label, SpecialCommandVariableHelp.sensor_1_cold_compensate_help,
                SpecialCommandVariableHelp.Sensor1ColdCompensateEntries, 1, true);
            Enumeration(SpecialCommandVariableID.sensor_2_cold_compensate, SpecialCommandVariableLabel.sensor_2_cold_compensate_label, SpecialCommandVariableHelp.sensor_2_cold_compensate_help,
                SpecialCommandVariableHelp.Sensor2ColdCompensateEntries, 1, true);
            // sensor_cold_temperature_value is registered once, not per sensor, as a refreshed
            // value with the unit T("degreesC") and C(string.Empty) in the help slot.
            Measured(SpecialCommandVariableID.sensor_cold_temperature_value, SpecialCommandVariableLabel.sensor_cold_temperature_value_label, C(string.Empty), "degreesC");
            // The sensor type rules make the presets writable for thermocouples.
            Float(SpecialCommandVariableID.sensor_1_rj_preset_value, SpecialCommandVariableLabel.sensor_1_rj_preset_value_label, SpecialCommandVariableHelp.sensor_1_rj_preset_value_help, 0, "degreesC", false);
            Float(SpecialCommandVariableID.sensor_2_rj_preset_value, SpecialCommandVariableLabel.sensor_2_rj_preset_value_label, SpecialCommandVariableHelp.sensor_2_rj_preset_value_help, 0, "degreesC", false);
            // The R0 values default to 1 and are writable. Unlike the presets above, they have no
            // unit, because "" sends Float to C(string.Empty).
            Float(SpecialCommandVariableID.sensor_1_R0_value, SpecialCommandVariableLabel.sensor_1_R0_value_label, SpecialCommandVariableHelp.sensor_1_R0_value_help, 1, "", true);
            Float(SpecialCommandVariableID.sensor_2_R0_value, SpecialCommandVariableLabel.sensor_2_R0_value_label, SpecialCommandVariableHelp.sensor_2_R0_value_help, 1, "", true);

            // The trailing true is the refreshing argument, which Enumeration passes as both
            // notAccessibleInOffline and updateOnlineValue. The channel status therefore refreshes
            // like a measured value, while writable false keeps readOnly false.
            Enumeration(SpecialCommandVariableID.sensor_1_channel_status, SpecialCommandVariableLabel.sensor_1_channel_status_label, SpecialCommandVariableHelp.sensor_1_channel_status_help,
                SpecialCommandVariableHelp.ChannelStatusEntries, 0, false, true);
            Enumeration(SpecialCommandVariableID.sensor_2_channel_status, SpecialCommandVariableLabel.sensor_2_channel_status_label, SpecialCommandVariableHelp.sensor_2_channel_status_help,
                SpecialCommandVariableHelp.ChannelStatusEntries, 0, false, true);
            // The ADC counts are uint values, so they cannot use Measured. They get exactly the
            // flags Measured passes: readOnly false, with notAccessibleInOffline and
            // updateOnlineValue true.
            var sensor1Adc = _onlineDataset.AddUIntParameter(SpecialCommandVariableID.sensor_1_ADC_value, SpecialCommandVariableLabel.sensor_1_ADC_value_label, 0, C(string.Empty),
                readOnly: false, transductorComm: true, workingOnline: false, notAccessibleInOffline: true, updateOnlineValue: true);
            sensor1Adc.Description = SpecialCommandVariableHelp.sensor_1_ADC_value_help;
            var sensor2Adc = _onlineDataset.AddUIntParameter(SpecialCommandVariableID.sensor_2_ADC_value, SpecialCommandVariableLabel.sensor_2_ADC_value_label, 0, C(string.Empty),
                readOnly: false, transductorComm: true, workingOnline: false, notAccessibleInOffline: true, updateOnlineValue: true);
            sensor2Adc.Description = SpecialCommandVariableHelp.sensor_2_ADC_value_help;

            // What the calibration methods write (commands 136 and 137) and read back (command 138).
            Enumeration(SpecialCommandVariableID.sensor_1_two_wire_calibrate, SpecialCommandVariableLabel.sensor_1_two_wire_calibrate_label, C(string.Empty),
                SpecialCommandVariableHelp.TwoWireCalibrateEntries, 0, true);
            // The two-wire and calibration enumerations of both sensors are writable and default
            // to entry 0. Sensor 1 and sensor 2 share the same entry lists for each kind.
            Enumeration(SpecialCommandVariableID.sensor_2_two_wire_calibrate, SpecialCommandVariableLabel.sensor_2_two_wire_calibrate_label, C(string.Empty),
                SpecialCommandVariableHelp.TwoWireCalibrateEntries, 0, true);
            Enumeration(SpecialCommandVariableID.sensor_1_calibrate, SpecialCommandVariableLabel.sensor_1_calibrate_label, C(string.Empty),
                SpecialCommandVariableHelp.CalibrationEntries, 0, true);
            Enumeration(SpecialCommandVariableID.sensor_2_calibrate, SpecialCommandVariableLabel.sensor_2_calibrate_label, C(string.Empty),
                SpecialCommandVariableHelp.CalibrationEntries, 0, true);
            // The six result code identifiers are collected so that one loop registers them. All
            // six share one label, so only their identifiers tell them apart.
            string[] resultCodes =
            {
                SpecialCommandVariableID.sensor_calibrate_result_code0, SpecialCommandVariableID.sensor_calibrate_result_code1, SpecialCommandVariableID.sensor_calibrate_result_code2,
                SpecialCommandVariableID.sensor_calibrate_result_code3, SpecialCommandVariableID.sensor_calibrate_result_code4, SpecialCommandVariableID.sensor_calibrate_result_code5
            };
            foreach (string resultCode in resultCodes)
            {
                // These are the only parameters in this class registered with workingOnline true.
                // They are also readOnly false, not accessible offline and not refreshed.
                _onlineDataset.AddUIntParameter(resultCode, SpecialCommandVariableLabel.sensor_calibrate_result_code_label, 0, C(string.Empty),
                    readOnly: false, transductorComm: true, workingOnline: true, notAccessibleInOffline: true, updateOnlineValue: false);
            }

            // The reference defaults 400, 1600 and 3200 ohm are four fifths of the 500, 2000 and
            // 4000 in the identifiers. Each sensor has its own copy of each reference, and both
            // sensors share one help text per reference.
            Float(SpecialCommandVariableID.sensor_1_standard_500R_value, SpecialCommandVariableLabel.sensor_1_standard_500R_value_label, SpecialCommandVariableHelp.standard_500R_value_help, 400, "Ohm", true);
            Float(SpecialCommandVariableID.sensor_2_standard_500R_value, SpecialCommandVariableLabel.sensor_2_standard_500R_value_label, SpecialCommandVariableHelp.standard_500R_value_help, 400, "Ohm", true);
            Float(SpecialCommandVariableID.sensor_1_standard_2000R_value, SpecialCommandVariableLabel.sensor_1_standard_2000R_value_label, SpecialCommandVariableHelp.standard_2000R_value_help, 1600, "Ohm", true);
            Float(SpecialCommandVariableID.sensor_2_standard_2000R_value, SpecialCommandVariableLabel.sensor_2_standard_2000R_value_label, SpecialCommandVariableHelp.standard_2000R_value_help, 1600, "Ohm", true);
            Float(SpecialCommandVariableID.sensor_1_standard_4000R_value, SpecialCommandVariableLabel.sensor_1_standard_4000R_value_label, SpecialCommandVariableHelp.standard_4000R_value_help, 3200, "Ohm", true);
            Float(SpecialCommandVariableID.sensor_2_standard_4000R_value, SpecialCommandVariableLabel.sensor_2_standard_4000R_value_label, SpecialCommandVariableHelp.standard_4000R_value_help, 3200, "Ohm", true);
            Float(SpecialCommandVariableID.sensor_1_standard_100mv_value, SpecialCommandVariableLabel.sensor_1_standard_100mv_value_label, SpecialCommandVariableHelp.standard_100mv_value_help, 15, "miliVolts", true);
            Float(SpecialCommandVariableID.sensor_2_standard_100mv_value, SpecialCommandVariableLabel.sensor_2_standard_100mv_value_label, SpecialCommandVariableHelp.standard_100mv_value_help, 15, "miliVolts", true);

            // What the factory setting methods send with command 188.
            Enumeration(SpecialCommandVariableID.device_reset_code, SpecialCommandVariableLabel.device_reset_code_label, SpecialCommandVariableHelp.device_reset_code_help,
                SpecialCommandVariableHelp.RestoreIndexEntries, 0, true);
            Enumeration(SpecialCommandVariableID.hotbackmode, SpecialCommandVariableLabel.hotbackmode_label, SpecialCommandVariableHelp.hotbackmode_help,
                SpecialCommandVariableHelp.HotBackModeEntries, 0, true);
            // The alarm code, the reset code and the hot back mode are writable enumerations, each
            // defaulting to entry 0 of its own list.
            Enumeration(SpecialCommandVariableID.alarm_code, SpecialCommandVariableLabel.alarm_code_label, SpecialCommandVariableHelp.alarm_code_help,
                SpecialCommandVariableHelp.AlarmCodeEntries, 0, true);
            // The alarm currents default to 3.7 and 23 with the milliamperes unit token. No
            // MinimumValue or MaximumValue is set on them here, so this class gives them no
            // bounds.
            Float(SpecialCommandVariableID.low_current_alarm_value, SpecialCommandVariableLabel.low_current_alarm_value_label, SpecialCommandVariableHelp.low_current_alarm_value_help, 3.7f, "milliamperes", true);
            Float(SpecialCommandVariableID.high_current_alarm_value, SpecialCommandVariableLabel.high_current_alarm_value_label, SpecialCommandVariableHelp.high_current_alarm_value_help, 23, "milliamperes", true);

            // The display time is a uint of 4, with the unit T("seconds"), and passes readOnly
            // true, the same as writable true in the helpers.
            var lcdTime = _onlineDataset.AddUIntParameter(SpecialCommandVariableID.lcd_time, SpecialCommandVariableLabel.lcd_time_label, 4, T("seconds"),
                readOnly: true, transductorComm: true, workingOnline: false, notAccessibleInOffline: false, updateOnlineValue: false);
            lcdTime.Description = SpecialCommandVariableHelp.lcd_time_help;
            // The source and format identifiers of the four display pages are paired by index.
            // Both arrays must keep the same order and exactly four entries, which the loop bound
            // assumes.
            string[] sources = { SpecialCommandVariableID.lcd_source_ui1, SpecialCommandVariableID.lcd_source_ui2, SpecialCommandVariableID.lcd_source_ui3, SpecialCommandVariableID.lcd_source_ui4 };
            string[] formats = { SpecialCommandVariableID.lcd_format_ui1, SpecialCommandVariableID.lcd_format_ui2, SpecialCommandVariableID.lcd_format_ui3, SpecialCommandVariableID.lcd_format_ui4 };
            // Each page's source defaults to the entry at its own index: page 0 starts on entry 0
            // and page 3 on entry 3, so LcdSourceEntries needs at least four entries. Every format
            // defaults to entry 2 and is writable, while the sources pass writable false.
            for (int page = 0; page < 4; page++)
            {
                Enumeration(sources[page], SpecialCommandVariableLabel.lcd_source_label, SpecialCommandVariableHelp.lcd_source_help, SpecialCommandVariableHelp.LcdSourceEntries, page, false);
                Enumeration(formats[page], SpecialCommandVariableLabel.lcd_format_label, SpecialCommandVariableHelp.lcd_format_help, SpecialCommandVariableHelp.LcdFormatEntries, 2, true);
            }
        }

        /// <summary>A measured value: read only, refreshed while shown, with no stored counterpart.</summary>
        private FloatOnlineParameter Measured(string id, ResourceToken label, ResourceToken help, string unit)
        {
            // Unit "" maps to C(string.Empty) and anything else to T(unit); for example, "Percent"
            // becomes T("Percent"). The default is always 0 and readOnly is always false.
            var parameter = _onlineDataset.AddFloatParameter(id, label, 0, unit.Length == 0 ? C(string.Empty) : T(unit),
                readOnly: false, transductorComm: true, workingOnline: false, notAccessibleInOffline: true, updateOnlineValue: true);
            parameter.Description = help;
            parameter.DisplayFormat = "N3";
            return parameter;
        }

        /// <summary>
        /// Adds a float with the given default; writable goes straight into readOnly, and the
        /// parameter is neither refreshed nor kept out of offline access. Callers that need bounds,
        /// such as the damping, set them on the returned parameter.
        /// </summary>
        private FloatOnlineParameter Float(string id, ResourceToken label, ResourceToken help, float defaultValue, string unit, bool writable)
        {
            var parameter = _onlineDataset.AddFloatParameter(id, label, defaultValue, unit.Length == 0 ? C(string.Empty) : T(unit),
                readOnly: writable, transductorComm: true, workingOnline: false, notAccessibleInOffline: false, updateOnlineValue: false);
            parameter.Description = help;
            parameter.DisplayFormat = "N3";
            return parameter;
        }

        /// <summary>
        /// entries[defaultIndex] picks the default before the dataset is called, so an index past
        /// the end of the list throws ArgumentOutOfRangeException and nothing is added. refreshing,
        /// false unless given, sets both notAccessibleInOffline and updateOnlineValue.
        /// </summary>
        private EnumerationOnlineParameter Enumeration(string id, ResourceToken label, ResourceToken help, List<EnumerationEntry> entries, int defaultIndex, bool writable, bool refreshing = false)
        {
            var parameter = _onlineDataset.AddEnumParameter(id, label, entries, entries[defaultIndex], C(string.Empty),
                readOnly: writable, transductorComm: true, workingOnline: false, notAccessibleInOffline: refreshing, updateOnlineValue: refreshing);
            parameter.Description = help;
            return parameter;
        }

        /// <summary>
        /// Byte sets neither a Description nor a display format and returns the dataset's parameter
        /// unchanged. Its unit is always C(string.Empty).
        /// </summary>
        private ByteOnlineParameter Byte(string id, ResourceToken label, byte defaultValue, bool writable)
        {
            return _onlineDataset.AddByteParameter(id, label, defaultValue, C(string.Empty),
                readOnly: writable, transductorComm: true, workingOnline: false, notAccessibleInOffline: false, updateOnlineValue: false);
        }

        /// <summary>
        /// String always starts from string.Empty with readOnly true, then caps the length; the
        /// tag, for example, gets 8. maximumLength is a uint, so a negative length cannot be
        /// passed.
        /// </summary>
        private StringOnlineParameter String(string id, ResourceToken label, ResourceToken help, uint maximumLength)
        {
            var parameter = _onlineDataset.AddStringParameter(id, label, string.Empty, C(string.Empty),
                readOnly: true, transductorComm: true, workingOnline: false, notAccessibleInOffline: false, updateOnlineValue: false);
            parameter.Description = help;
            parameter.MaximumLength = maximumLength;
            return parameter;
        }
    }
}
