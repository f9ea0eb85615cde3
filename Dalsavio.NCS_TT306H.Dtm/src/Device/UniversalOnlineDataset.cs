/*
 * Fills the online dataset held by the base class with every parameter the device view shows.
 * Three public methods each add one group: the universal block (range, loop and the four variable
 * values and units), the identification and configuration values, and the device-specific
 * calibration, alarm, sensor, display, drift and device-variable settings. Each parameter is
 * created by a typed Add call on _onlineDataset that takes an identifier, a label, an entries
 * array for enums, a default and five named flags. The object that call returns then gets a
 * description and, where needed, a display format, bounds or a length limit. The class keeps no
 * fields of its own, so all three methods write into the same _onlineDataset, and every call shown
 * passes notAccessibleInOffline false.
 */
using System;
using Dalsavio.NCS_TT306H.Dtm.Device.Standard.CommonCommand.Help;
using Dalsavio.NCS_TT306H.Dtm.Device.Standard.CommonCommand.Label;
using Dalsavio.NCS_TT306H.Dtm.Device.Standard.UniversalCommand.Help;
using Dalsavio.NCS_TT306H.Dtm.Device.Standard.UniversalCommand.Label;
using Dalsavio.NCS_TT306H.Dtm.Device.Special.Label;
using Dalsavio.NCS_TT306H.Dtm.Device.Special.Help;
using Dalsavio.NCS_TT306H.Dtm.Shared.VariableID.StandardVariableID.CommonCommandVariableID;
using Dalsavio.NCS_TT306H.Dtm.Shared.VariableID.StandardVariableID.UniversalCommandVariableID;
using SydaRio.DtmManager.Parameter.Types;

namespace Dalsavio.NCS_TT306H.Dtm.Device
{
    /// <summary>
    /// Represents the TT306H device online dataset containing values of all the parameters that are displayed on the view.
    /// </summary>
    internal class UniversalOnlineDataset : OnlineDatasetBase
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="UniversalOnlineDataset"/> class.
        /// </summary>
        /// <param name="onlineDataset">The base online dataset instance.</param>
        public UniversalOnlineDataset(OnlineDataset onlineDataset) : base(onlineDataset)
        {
        }

        /// <summary>
        /// Registers the universal block in this order: the percent range, transfer function, range
        /// unit, upper and lower range values, loop current, loop alarm code and loop flags. It
        /// then adds the primary variable's value, unit, classification, sensor limits, minimum
        /// span, damping and serial number, and finally the value and unit of the secondary,
        /// tertiary and quaternary variables. Identifiers come from fields of one PVID instance and
        /// then fresh SVID, TVID and QVID instances, so the repeated field names _Value and _Unit
        /// are read from a different object for each variable.
        /// </summary>
        public void AddUniversalParameters()
        {
            // These parameters are required by the universal block which is the base block for device.
            // In the device online dataset we are starting by adding the universal parameters.

            var device0Variables = new PVID();
            // ReSharper disable once UnusedVariable
            var percentRange = _onlineDataset.AddFloatParameter(device0Variables._percentRange, UniversalCommandVariableLabel.percentRange_Label, 0F, T("Percent"),
                readOnly: false, transductorComm: true, workingOnline: false, notAccessibleInOffline: false,
                updateOnlineValue: true);
            // percentRange is the first of six parameters in this method with updateOnlineValue
            // true; the others are loopCurrent and the four variable values. All of them except
            // loopCurrent pair that flag with readOnly false and workingOnline false. Its default
            // is 0, and its unit argument is built with T rather than the C(string.Empty) most
            // parameters use, as are those of loopCurrent and DampingValue.
            percentRange.Description = UniversalCommandVariableHelp.percentRange_Help;
            // N3 is the standard .NET numeric format string, with group separators and exactly
            // three decimals, so 1234.5 is shown as 1,234.500 in an English culture. Separator
            // characters follow the current culture, and most float parameters in this file use
            // the same format.
            percentRange.DisplayFormat = "N3";

            // ReSharper disable once UnusedVariable
            var transfer_function = _onlineDataset.AddEnumParameter(device0Variables._transfer_function,
                UniversalCommandVariableLabel.PrimaryVariableTransferFunctionCode_Label,
                UniversalCommandVariableHelp.PrimaryVariableTransferFunctionCodeEntries,
                UniversalCommandVariableHelp.PrimaryVariableTransferFunctionCodeEntries[UniversalCommandVariableHelp.PrimaryVariableTransferFunctionCodeDefaultValueIndex], C(string.Empty),
                readOnly: true, transductorComm: true, workingOnline: true, notAccessibleInOffline: false,
                updateOnlineValue: false);
            // The default for transfer_function is chosen by indexing
            // PrimaryVariableTransferFunctionCodeEntries with
            // PrimaryVariableTransferFunctionCodeDefaultValueIndex instead of a literal, so the
            // constant and the array must stay in step. An index at or past the array length
            // throws IndexOutOfRangeException during registration, which stops the method and
            // leaves every later parameter unregistered. The alarm selection code, analog channel
            // flags and classification use the same pattern.
            transfer_function.Description = UniversalCommandVariableHelp.PrimaryVariableTransferFunctionCode_Help;
            // ReSharper disable once UnusedVariable
            var RangeUnit = _onlineDataset.AddEnumParameter(device0Variables._RangeUnit,
                UniversalCommandVariableLabel.PrimaryVariableUnit_Label,
                UniversalCommandVariableHelp.PrimaryVariableUnitEntries,
                UniversalCommandVariableHelp.PrimaryVariableUnitEntries[0], C(string.Empty), readOnly: false,
                transductorComm: true, workingOnline: true, notAccessibleInOffline: false, updateOnlineValue: false);
            // RangeUnit and transducer_units below share the PrimaryVariableUnit label, entries
            // and help, and both default to entry 0. They are registered under different
            // identifiers, _RangeUnit and _Unit, and only RangeUnit is editable. RangeUnit is one
            // of three parameters in this file that pass readOnly false together with
            // workingOnline true; the other two are polling_address and loop_current_mode. A
            // literal index 0 only needs the entries array to be non-empty.
            RangeUnit.Description = UniversalCommandVariableHelp.PrimaryVariableUnit_Help;
            // ReSharper disable once UnusedVariable
            var upperRange_value = _onlineDataset.AddFloatParameter(device0Variables._upperRange_value,
                UniversalCommandVariableLabel.PrimaryVariableUpperRangeValue_Label, 850F, C(string.Empty),
                readOnly: true, transductorComm: true, workingOnline: true, notAccessibleInOffline: false,
                updateOnlineValue: false);
            // The upper range value defaults to 850 and the lower to -200, so a newly built
            // dataset describes a span of 850 - (-200) = 1050. Both are read-only with
            // workingOnline true, and neither gets MinimumValue or MaximumValue, unlike
            // DampingValue further down.
            upperRange_value.Description = UniversalCommandVariableHelp.PrimaryVariableUpperRangeValue_Help;
            // With three decimals the default is shown as 850.000.
            upperRange_value.DisplayFormat = "N3";
            // ReSharper disable once UnusedVariable
            var lowerRange_value = _onlineDataset.AddFloatParameter(device0Variables._lowerRange_value,
                UniversalCommandVariableLabel.PrimaryVariableLowerRangeValue_Label, -200F, C(string.Empty),
                readOnly: true, transductorComm: true, workingOnline: true, notAccessibleInOffline: false,
                updateOnlineValue: false);
            // lowerRange_value uses the same flags and display format as upperRange_value; only
            // its identifier, label, help and default differ.
            lowerRange_value.Description = UniversalCommandVariableHelp.PrimaryVariableLowerRangeValue_Help;
            // Under N3 the negative default is shown as -200.000, with the sign placed according
            // to the current culture's number format.
            lowerRange_value.DisplayFormat = "N3";
            // ReSharper disable once UnusedVariable
            var loopCurrent = _onlineDataset.AddFloatParameter(device0Variables._loopCurrent,
                UniversalCommandVariableLabel.loopCurrent_Label, 0.0F, T("milliamperes"),
                readOnly: true, transductorComm: true, workingOnline: true, notAccessibleInOffline: false,
                updateOnlineValue: true);
            // loopCurrent is the only parameter in the file that combines updateOnlineValue true
            // with readOnly true and workingOnline true; every other parameter with
            // updateOnlineValue true passes false for both. Its default is 0.0, and its unit
            // argument is built with T from the string milliamperes.
            loopCurrent.Description = UniversalCommandVariableHelp.loopCurrent_Help;
            // N4 gives four decimals, one more than the N3 used elsewhere in this method, so
            // 12.34567 is shown as 12.3457 after rounding.
            loopCurrent.DisplayFormat = "N4";

            // ReSharper disable once UnusedVariable
            var loop_alarm_code = _onlineDataset.AddEnumParameter(device0Variables._loop_alarm_code,
                UniversalCommandVariableLabel.PrimaryVariableAlarmSelectionCode_Label,
                UniversalCommandVariableHelp.PrimaryVariableAlarmSelectionCodeEntries,
                UniversalCommandVariableHelp.PrimaryVariableAlarmSelectionCodeEntries[UniversalCommandVariableHelp.PrimaryVariableAlarmSelectionCodeDefaultValueIndex], C(string.Empty),
                readOnly: false, transductorComm: true, workingOnline: false, notAccessibleInOffline: false,
                updateOnlineValue: false);
            // loop_alarm_code and loop_flags are both editable enums (readOnly false,
            // workingOnline false, updateOnlineValue false). Each takes its default from its own
            // DefaultValueIndex constant, so each array and constant pair has to be kept
            // consistent separately.
            loop_alarm_code.Description = UniversalCommandVariableHelp.PrimaryVariableAlarmSelectionCode_Help;
            // ReSharper disable once UnusedVariable
            var loop_flags = _onlineDataset.AddEnumParameter(device0Variables._loop_flags,
                UniversalCommandVariableLabel.PrimaryVariableAnalogChannelFlags_Label,
                UniversalCommandVariableHelp.PrimaryVariableAnalogChannelFlagsEntries,
                UniversalCommandVariableHelp.PrimaryVariableAnalogChannelFlagsEntries[UniversalCommandVariableHelp.PrimaryVariableAnalogChannelFlagsDefaultValueIndex], C(string.Empty),
                readOnly: false, transductorComm: true, workingOnline: false, notAccessibleInOffline: false,
                updateOnlineValue: false);
            // If PrimaryVariableAnalogChannelFlagsDefaultValueIndex falls outside
            // PrimaryVariableAnalogChannelFlagsEntries, the indexing throws before the Add call
            // runs. The parameters registered so far stay in _onlineDataset and the rest of the
            // method is skipped.
            loop_flags.Description = UniversalCommandVariableHelp.PrimaryVariableAnalogChannelFlags_Help;

            // Device Variable Universal******************************
            var Value = _onlineDataset.AddFloatParameter(device0Variables._Value,
                UniversalCommandVariableLabel.PrimaryVariable_Label, 0.0F, C(string.Empty),
                readOnly: false, transductorComm: true, workingOnline: false, notAccessibleInOffline: false,
                updateOnlineValue: true);
            // The primary variable value is read from device0Variables, the same PVID instance
            // that supplied the range and loop identifiers, so everything up to the serial number
            // uses identifiers from one object. It is editable with updateOnlineValue true, the
            // same flag combination the secondary, tertiary and quaternary values use later.
            Value.Description = UniversalCommandVariableHelp.PrimaryVariable_Help;
            // Same three-decimal precision as the upper and lower range values.
            Value.DisplayFormat = "N3";
            // ReSharper disable once UnusedVariable
            var transducer_units = _onlineDataset.AddEnumParameter(device0Variables._Unit,
                UniversalCommandVariableLabel.PrimaryVariableUnit_Label,
                UniversalCommandVariableHelp.PrimaryVariableUnitEntries,
                UniversalCommandVariableHelp.PrimaryVariableUnitEntries[0], C(string.Empty),
                readOnly: true, transductorComm: true, workingOnline: true, notAccessibleInOffline: false,
                updateOnlineValue: false);
            // transducer_units is registered under device0Variables._Unit, separate from
            // _RangeUnit. It is read-only with workingOnline true, while RangeUnit is editable;
            // both default to PrimaryVariableUnitEntries[0].
            transducer_units.Description = UniversalCommandVariableHelp.PrimaryVariableUnit_Help;
            // ReSharper disable once UnusedVariable
            var classification = _onlineDataset.AddEnumParameter(device0Variables._Classification,
                UniversalCommandVariableLabel.PrimaryVariableClassification_Label,
                UniversalCommandVariableHelp.PrimaryVariableClassificationEntries,
                UniversalCommandVariableHelp.PrimaryVariableClassificationEntries[UniversalCommandVariableHelp.PrimaryVariableClassificationDefaultValueIndex], C(string.Empty),
                readOnly: false, transductorComm: true, workingOnline: false, notAccessibleInOffline: false,
                updateOnlineValue: false);
            // Classification is editable and uses its own default index constant. As with every
            // enum here, the Add call receives both the full entries array and one element of that
            // same array as the default, so the default is always one of the choices as long as
            // the index is valid.
            classification.Description = UniversalCommandVariableHelp.PrimaryVariableClassification_Help;
            // ReSharper disable once UnusedVariable
            var USL = _onlineDataset.AddFloatParameter(device0Variables._USL,
                UniversalCommandVariableLabel.PrimaryVariableUpperSensorLimit_Label, 0.0F, C(string.Empty),
                readOnly: false, transductorComm: true, workingOnline: false, notAccessibleInOffline: false,
                updateOnlineValue: false);
            // The primary variable's upper and lower sensor limits and its minimum span all
            // default to 0.0 and pass updateOnlineValue false. The USL, LSL and MinimumSpan of
            // DeviceVariable0 and DeviceVariable1 in AddSpecialCommandParameters use the same
            // defaults but pass updateOnlineValue true.
            USL.Description = UniversalCommandVariableHelp.PrimaryVariableUpperSensorLimit_Help;
            // Three decimals, matching the primary value and range values.
            USL.DisplayFormat = "N3";
            // ReSharper disable once UnusedVariable
            var LSL = _onlineDataset.AddFloatParameter(device0Variables._LSL,
                UniversalCommandVariableLabel.PrimaryVariableLowerSensorLimit_Label, 0.0F, C(string.Empty),
                readOnly: false, transductorComm: true, workingOnline: false, notAccessibleInOffline: false,
                updateOnlineValue: false);
            // Both limits default to 0.0, so upper and lower limit start equal. This method
            // enforces no ordering between USL and LSL.
            LSL.Description = UniversalCommandVariableHelp.PrimaryVariableLowerSensorLimit_Help;
            // Three decimals, like USL.
            LSL.DisplayFormat = "N3";
            // ReSharper disable once UnusedVariable
            var MinimumSpan = _onlineDataset.AddFloatParameter(device0Variables._MinimumSpan,
                UniversalCommandVariableLabel.PrimaryVariableMinimumSpan_Label, 0.0F, C(string.Empty),
                readOnly: false, transductorComm: true, workingOnline: false, notAccessibleInOffline: false,
                updateOnlineValue: false);
            // MinimumSpan defaults to 0.0 and, like the two limits, gets only a Description and a
            // DisplayFormat after registration.
            MinimumSpan.Description = UniversalCommandVariableHelp.PrimaryVariableMinimumSpan_Help;
            // Three decimals, so the default 0.0 is shown as 0.000.
            MinimumSpan.DisplayFormat = "N3";
            // ReSharper disable once UnusedVariable
            var DampingValue = _onlineDataset.AddFloatParameter(device0Variables._DampingValue,
                UniversalCommandVariableLabel.PrimaryVariableDampingValue_Label, 0.0F, T("sec"),
                readOnly: true, transductorComm: true, workingOnline: true, notAccessibleInOffline: false,
                updateOnlineValue: false);
            // DampingValue is read-only with workingOnline true. It is the only parameter in this
            // method given bounds, and its unit argument is built with T from the string sec.
            DampingValue.Description = UniversalCommandVariableHelp.PrimaryVariableDampingValue_Help;
            DampingValue.DisplayFormat = "N3";
            // The default 0 passed to AddFloatParameter equals this lower bound, so the default
            // sits at the edge of the range rather than inside it. The bounds are assigned on the
            // returned object after the parameter has been created with that default.
            DampingValue.MinimumValue = 0;
            // With the lower bound of 0 the permitted span is 32 - 0 = 32 units.
            DampingValue.MaximumValue = 32;
            // ReSharper disable once UnusedVariable
            var SerialNumber = _onlineDataset.AddStringParameter(device0Variables._SerialNumber,
                UniversalCommandVariableLabel.PrimaryVariableTransducerSerialNumber_Label, string.Empty, C(string.Empty),
                readOnly: false, transductorComm: true, workingOnline: false, notAccessibleInOffline: false,
                updateOnlineValue: false);
            // The serial number is the only string parameter in this method. It starts as
            // string.Empty and, unlike Tag, Descriptor and MessageString in AddOtherParameters,
            // gets no MaximumLength.
            SerialNumber.Description = UniversalCommandVariableHelp.PrimaryVariableTransducerSerialNumber_Help;
            // secondary variable
            var secondaryVariables = new SVID();
            // A separate SVID instance supplies the secondary variable's _Value and _Unit
            // identifiers; TVID and QVID instances do the same for the next two groups. Each group
            // registers exactly two parameters: an editable float value with updateOnlineValue
            // true, and a read-only unit enum that defaults to entry 0 of its own entries array.
            var secondaryVariableValue = _onlineDataset.AddFloatParameter(secondaryVariables._Value,
                UniversalCommandVariableLabel.SecondaryVariable_Label, 0.0F, C(string.Empty),
                readOnly: false, transductorComm: true, workingOnline: false, notAccessibleInOffline: false,
                updateOnlineValue: true);
            // Label and help come from the SecondaryVariable members, not the PrimaryVariable
            // ones, so the secondary value has its own texts.
            secondaryVariableValue.Description = UniversalCommandVariableHelp.SecondaryVariable_Help;
            // Three decimals, matching the primary value.
            secondaryVariableValue.DisplayFormat = "N3";
            // ReSharper disable once UnusedVariable
            var secondaryVariableUnit = _onlineDataset.AddEnumParameter(secondaryVariables._Unit,
                UniversalCommandVariableLabel.SecondaryVariableUnit_Label,
                UniversalCommandVariableHelp.SecondaryVariableUnitEntries,
                UniversalCommandVariableHelp.SecondaryVariableUnitEntries[0], C(string.Empty),
                readOnly: true, transductorComm: true, workingOnline: true, notAccessibleInOffline: false,
                updateOnlineValue: false);
            // The secondary unit chooses from SecondaryVariableUnitEntries, not from the primary
            // unit array, and like transducer_units it is read-only with workingOnline true.
            secondaryVariableUnit.Description = UniversalCommandVariableHelp.SecondaryVariableUnit_Help;

            // tertiary variable
            var tertiaryVariables = new TVID();
            // Same two-parameter pattern as the secondary variable, with identifiers from a TVID
            // instance and texts from the TertiaryVariable members.
            var tertiaryVariableValue = _onlineDataset.AddFloatParameter(tertiaryVariables._Value,
                UniversalCommandVariableLabel.TertiaryVariable_Label, 0.0F, C(string.Empty),
                readOnly: false, transductorComm: true, workingOnline: false, notAccessibleInOffline: false,
                updateOnlineValue: true);
            // Help text for the tertiary value comes from its own TertiaryVariable_Help member.
            tertiaryVariableValue.Description = UniversalCommandVariableHelp.TertiaryVariable_Help;
            // Three decimals, like the primary and secondary values.
            tertiaryVariableValue.DisplayFormat = "N3";
            // ReSharper disable once UnusedVariable
            var tertiaryVariableUnit = _onlineDataset.AddEnumParameter(tertiaryVariables._Unit,
                UniversalCommandVariableLabel.TertiaryVariableUnit_Label,
                UniversalCommandVariableHelp.TertiaryVariableUnitEntries,
                UniversalCommandVariableHelp.TertiaryVariableUnitEntries[0], C(string.Empty),
                readOnly: true, transductorComm: true, workingOnline: true, notAccessibleInOffline: false,
                updateOnlineValue: false);
            // The tertiary unit defaults to entry 0 of TertiaryVariableUnitEntries; an empty array
            // would throw IndexOutOfRangeException at the indexing above.
            tertiaryVariableUnit.Description = UniversalCommandVariableHelp.TertiaryVariableUnit_Help;

            // quaternary variable
            var quaternaryVariables = new QVID();
            // Last variable group, with identifiers from a QVID instance and texts from the
            // QuaternaryVariable members; its flags match the secondary and tertiary groups
            // exactly.
            var quaternaryVariableValue = _onlineDataset.AddFloatParameter(quaternaryVariables._Value,
                UniversalCommandVariableLabel.QuaternaryVariable_Label, 0.0F, C(string.Empty),
                readOnly: false, transductorComm: true, workingOnline: false, notAccessibleInOffline: false,
                updateOnlineValue: true);
            // Help text for the quaternary value comes from QuaternaryVariable_Help.
            quaternaryVariableValue.Description = UniversalCommandVariableHelp.QuaternaryVariable_Help;
            // Three decimals, the same as the other three variable values.
            quaternaryVariableValue.DisplayFormat = "N3";
            // ReSharper disable once UnusedVariable
            var quaternaryVariableUnit = _onlineDataset.AddEnumParameter(quaternaryVariables._Unit,
                UniversalCommandVariableLabel.QuaternaryVariableUnit_Label,
                UniversalCommandVariableHelp.QuaternaryVariableUnitEntries,
                UniversalCommandVariableHelp.QuaternaryVariableUnitEntries[0], C(string.Empty),
                readOnly: true, transductorComm: true, workingOnline: true, notAccessibleInOffline: false,
                updateOnlineValue: false);
            // Last assignment in the method. AddUniversalParameters returns nothing, so callers
            // see its effect only through _onlineDataset.
            quaternaryVariableUnit.Description = UniversalCommandVariableHelp.QuaternaryVariableUnit_Help;
        }
        
        /// <summary>
        /// Registers identification and configuration values: the four variable-code enums, private
        /// label distributor, device type, device identifier and variable count, configuration
        /// change counter, tag, long tag, date, write protection, descriptor, message, final
        /// assembly number, four revision bytes, flags, polling address, loop current mode,
        /// preamble counts, extended status, manufacturer identifier, device profile and one
        /// device-specific status byte. Here identifiers are string literals passed directly, not
        /// fields of an identifier object, so the compiler does not check their spelling.
        /// </summary>
        public void AddOtherParameters()
        {
            //other parameter, will never change when change device configuration
            var primaryVariableCode = _onlineDataset.AddEnumParameter("primary_variable_code",
                CommonCommandVariableLabel.primary_variable_code_label,
                CommonCommandVariableHelp.DeviceVariablesEntries,
                CommonCommandVariableHelp.DeviceVariablesEntries[0], C(string.Empty),
                readOnly: true, transductorComm: true, workingOnline: true, notAccessibleInOffline: false,
                updateOnlineValue: false);
            // All four variable-code enums choose from
            // CommonCommandVariableHelp.DeviceVariablesEntries. Primary, tertiary and quaternary
            // default to entry 0 and secondary to entry 2, so that array must hold at least three
            // entries or the secondary registration throws IndexOutOfRangeException.
            primaryVariableCode.Description = CommonCommandVariableHelp.primary_variable_code_Help;

            // ReSharper disable once UnusedVariable
            var secondaryVariableCode = _onlineDataset.AddEnumParameter("secondary_variable_code",
                CommonCommandVariableLabel.secondary_variable_code_label,
                CommonCommandVariableHelp.DeviceVariablesEntries,
                CommonCommandVariableHelp.DeviceVariablesEntries[2], C(string.Empty),
                readOnly: true, transductorComm: true, workingOnline: true, notAccessibleInOffline: false,
                updateOnlineValue: false);
            // Entry 2 is the only non-zero literal index among the four codes. All four codes are
            // read-only with workingOnline true and updateOnlineValue false.
            secondaryVariableCode.Description = CommonCommandVariableHelp.secondary_variable_code_Help;
            // ReSharper disable once UnusedVariable
            var tertiaryVariableCode = _onlineDataset.AddEnumParameter("tertiary_variable_code",
                CommonCommandVariableLabel.tertiary_variable_code_label,
                CommonCommandVariableHelp.DeviceVariablesEntries,
                CommonCommandVariableHelp.DeviceVariablesEntries[0], C(string.Empty),
                readOnly: true, transductorComm: true, workingOnline: true, notAccessibleInOffline: false,
                updateOnlineValue: false);
            // The tertiary code defaults to entry 0, the same entry as the primary code.
            tertiaryVariableCode.Description = CommonCommandVariableHelp.tertiary_variable_code_Help;
            // ReSharper disable once UnusedVariable
            var quaternaryVariableCode = _onlineDataset.AddEnumParameter("quaternary_variable_code",
                CommonCommandVariableLabel.quaternary_variable_code_label,
                CommonCommandVariableHelp.DeviceVariablesEntries,
                CommonCommandVariableHelp.DeviceVariablesEntries[0], C(string.Empty),
                readOnly: true, transductorComm: true, workingOnline: true, notAccessibleInOffline: false,
                updateOnlineValue: false);
            // The quaternary code also defaults to entry 0, so three of the four codes start on
            // the same entry and only the secondary differs.
            quaternaryVariableCode.Description = CommonCommandVariableHelp.quaternary_variable_code_Help;
            // ReSharper disable once UnusedVariable
            var private_label_distributor = _onlineDataset.AddEnumParameter("private_label_distributor",
                UniversalCommandVariableLabel.private_label_distributor_label,
                UniversalCommandVariableHelp.PrivateLabelDistributorEntries,
                UniversalCommandVariableHelp.PrivateLabelDistributorEntries[0], C(string.Empty),
                readOnly: false, transductorComm: true, workingOnline: false, notAccessibleInOffline: false,
                updateOnlineValue: false);
            // An editable enum defaulting to the first entry of PrivateLabelDistributorEntries.
            // Like most editable values in this method it passes workingOnline false.
            private_label_distributor.Description = UniversalCommandVariableHelp.private_label_distributor_help;
            // ReSharper disable once UnusedVariable
            var expanded_device_type = _onlineDataset.AddEnumParameter("device_type",
                UniversalCommandVariableLabel.device_type_label,
                UniversalCommandVariableHelp.ExpandedDeviceTypeEntries,
                UniversalCommandVariableHelp.ExpandedDeviceTypeEntries[3], C(string.Empty),
                readOnly: false, transductorComm: true, workingOnline: false, notAccessibleInOffline: false,
                updateOnlineValue: false);
            // The local variable is named expanded_device_type, but the identifier passed is the
            // literal device_type. Its default is ExpandedDeviceTypeEntries[3], so that array
            // needs at least four entries.
            expanded_device_type.Description = UniversalCommandVariableHelp.expanded_device_type_help;
            // ReSharper disable once UnusedVariable
            var device_id = _onlineDataset.AddUIntParameter("device_id",
                UniversalCommandVariableLabel.device_id_label,
                16777215, C(string.Empty),
                readOnly: false, transductorComm: true, workingOnline: false, notAccessibleInOffline: false,
                updateOnlineValue: false);
            // device_id is registered through AddUIntParameter with default 16777215, which equals
            // 2^24 - 1. No MinimumValue or MaximumValue is set on it.
            device_id.Description = UniversalCommandVariableHelp.device_id_help;
            // X6 is the standard hexadecimal format with upper-case digits, padded to at least six
            // places: 255 is shown as 0000FF and the default 16777215 as FFFFFF. A value above
            // 16777215 would print with more than six digits.
            device_id.DisplayFormat = "X6";
            // ReSharper disable once UnusedVariable
            var max_num_device_variables = _onlineDataset.AddByteParameter("max_num_device_variables",
                UniversalCommandVariableLabel.max_num_device_variables_label,
                0, C(string.Empty),
                readOnly: false, transductorComm: true, workingOnline: false, notAccessibleInOffline: false,
                updateOnlineValue: false);
            // Registered through AddByteParameter with default 0, editable and with workingOnline
            // false.
            max_num_device_variables.Description = UniversalCommandVariableHelp.max_num_device_variables_help;
            // ReSharper disable once UnusedVariable
            var config_change_counter = _onlineDataset.AddUShortParameter("config_change_counter",
                UniversalCommandVariableLabel.config_change_counter_label,
                0, C(string.Empty),
                readOnly: false, transductorComm: true, workingOnline: false, notAccessibleInOffline: false,
                updateOnlineValue: false);
            // Registered through AddUShortParameter with default 0. Together with manufacturer_id,
            // it is one of two unsigned-short parameters in this method.
            config_change_counter.Description = UniversalCommandVariableHelp.config_change_counter_help;

            // ReSharper disable once UnusedVariable
            var Tag = _onlineDataset.AddStringParameter("tag",
                UniversalCommandVariableLabel.tag_label,
                string.Empty, C(string.Empty),
                readOnly: true, transductorComm: true, workingOnline: true, notAccessibleInOffline: false,
                updateOnlineValue: false);
            // Tag and LongTag are both read-only string parameters starting as string.Empty, but
            // only Tag gets a MaximumLength. Their identifiers also differ in style: lower-case
            // tag versus LongTag.
            Tag.Description = UniversalCommandVariableHelp.tag_help;
            // Tag is capped at 8 characters, half of Descriptor's 16 and a quarter of
            // MessageString's 32.
            Tag.MaximumLength = 8;
            // ReSharper disable once UnusedVariable
            var LongTag = _onlineDataset.AddStringParameter("LongTag",
                UniversalCommandVariableLabel.longTag_label,
                string.Empty, C(string.Empty),
                readOnly: true, transductorComm: true, workingOnline: true, notAccessibleInOffline: false,
                updateOnlineValue: false);
            // No MaximumLength is assigned to LongTag, so its length is not limited here.
            LongTag.Description = UniversalCommandVariableHelp.longTag_help;
            // ReSharper disable once UnusedVariable
            var Date = _onlineDataset.AddDateTimeParameter("Date",
                UniversalCommandVariableLabel.Date_label,
                new DateTime(1900, 1, 1), C(string.Empty),
                readOnly: true, transductorComm: true, workingOnline: true, notAccessibleInOffline: false,
                updateOnlineValue: false);
            // Date is registered with AddDateTimeParameter and a DateTime default built in place.
            // It is read-only with workingOnline true and is the only date parameter in the file.
            Date.Description = UniversalCommandVariableHelp.Date_help;
            // ReSharper disable once UnusedVariable
            var WriteProtect = _onlineDataset.AddEnumParameter("WriteProtect",
                UniversalCommandVariableLabel.WriteProtect_label,
                UniversalCommandVariableHelp.WriteProtectEntries,
                UniversalCommandVariableHelp.WriteProtectEntries[0], C(string.Empty),
                readOnly: false, transductorComm: true, workingOnline: false, notAccessibleInOffline: false,
                updateOnlineValue: false);
            // An editable enum defaulting to WriteProtectEntries[0]. Like the other editable
            // identification values except polling_address and loop_current_mode, it passes
            // workingOnline false.
            WriteProtect.Description = UniversalCommandVariableHelp.WriteProtect_help;
            // ReSharper disable once UnusedVariable
            var Descriptor = _onlineDataset.AddStringParameter("Descriptor",
                UniversalCommandVariableLabel.Descriptor_label,
                string.Empty, C(string.Empty),
                readOnly: true, transductorComm: true, workingOnline: true, notAccessibleInOffline: false,
                updateOnlineValue: false);
            // Descriptor is read-only with workingOnline true, like Tag and MessageString.
            Descriptor.Description = UniversalCommandVariableHelp.Descriptor_help;
            // Descriptor allows 16 characters, twice Tag's limit.
            Descriptor.MaximumLength = 16;
            // ReSharper disable once UnusedVariable
            var MessageString = _onlineDataset.AddStringParameter("MessageString",
                UniversalCommandVariableLabel.MessageString_label,
                string.Empty, C(string.Empty),
                readOnly: true, transductorComm: true, workingOnline: true, notAccessibleInOffline: false,
                updateOnlineValue: false);
            // MessageString is the third length-limited string in this method.
            MessageString.Description = UniversalCommandVariableHelp.MessageString_help;
            // 32 characters is the largest MaximumLength in the file.
            MessageString.MaximumLength = 32;
            // ReSharper disable once UnusedVariable
            var FinalAssemblyNumber = _onlineDataset.AddUIntParameter("FinalAssemblyNumber",
                UniversalCommandVariableLabel.FinalAssemblyNumber_label,
                0, C(string.Empty),
                readOnly: true, transductorComm: true, workingOnline: true, notAccessibleInOffline: false,
                updateOnlineValue: false);
            // FinalAssemblyNumber is the only parameter in this method that gets bounds, an edit
            // format and a display format. It is read-only with workingOnline true, and the four
            // assignments below run on the object returned by AddUIntParameter.
            FinalAssemblyNumber.Description = UniversalCommandVariableHelp.FinalAssemblyNumber_help;
            // The upper bound 16777215 is the same number used as device_id's default. It has
            // exactly eight decimal digits, so even the largest permitted value fits the D8
            // formats set below without extra width.
            FinalAssemblyNumber.MaximumValue = 16777215;
            // A lower bound of 0 equals the default passed at registration.
            FinalAssemblyNumber.MinimumValue = 0;
            // D8 pads the decimal value with leading zeros to eight digits, so 0 becomes 00000000
            // and 12345 becomes 00012345 while editing.
            FinalAssemblyNumber.EditFormat = "D8";
            // Display uses the same D8 format as editing, so a value such as 42 looks the same,
            // 00000042, in both modes.
            FinalAssemblyNumber.DisplayFormat = "D8";
            // ReSharper disable once UnusedVariable
            var universal_revision = _onlineDataset.AddByteParameter("universal_revision",
                UniversalCommandVariableLabel.universal_revision_label,
                0, C(string.Empty),
                readOnly: false, transductorComm: true, workingOnline: false, notAccessibleInOffline: false,
                updateOnlineValue: false);
            // The four revision values are byte parameters, all editable with default 0,
            // workingOnline false and updateOnlineValue false. They differ only in identifier,
            // label and help.
            universal_revision.Description = UniversalCommandVariableHelp.universal_revision_help;
            // ReSharper disable once UnusedVariable
            var transmitter_revision = _onlineDataset.AddByteParameter("transmitter_revision",
                UniversalCommandVariableLabel.transmitter_revision_label,
                0, C(string.Empty),
                readOnly: false, transductorComm: true, workingOnline: false, notAccessibleInOffline: false,
                updateOnlineValue: false);
            // Same flags and default as universal_revision.
            transmitter_revision.Description = UniversalCommandVariableHelp.transmitter_revision_help;
            // ReSharper disable once UnusedVariable
            var software_revision = _onlineDataset.AddByteParameter("software_revision",
                UniversalCommandVariableLabel.software_revision_label,
                0, C(string.Empty),
                readOnly: false, transductorComm: true, workingOnline: false, notAccessibleInOffline: false,
                updateOnlineValue: false);
            // Same flags and default as the other revision bytes.
            software_revision.Description = UniversalCommandVariableHelp.software_revision_help;
            // ReSharper disable once UnusedVariable
            var hardware_revision = _onlineDataset.AddByteParameter("hardware_revision",
                UniversalCommandVariableLabel.hardware_revision_label,
                0, C(string.Empty),
                readOnly: false, transductorComm: true, workingOnline: false, notAccessibleInOffline: false,
                updateOnlineValue: false);
            // Last of the four revision bytes. The device_flags byte registered next also defaults
            // to 0 with the same flags.
            hardware_revision.Description = UniversalCommandVariableHelp.hardware_revision_help;
            // ReSharper disable once UnusedVariable
            var device_flags = _onlineDataset.AddByteParameter("device_flags",
                UniversalCommandVariableLabel.device_flags_label,
                0, C(string.Empty),
                readOnly: false, transductorComm: true, workingOnline: false, notAccessibleInOffline: false,
                updateOnlineValue: false);
            // ReSharper disable once UnusedVariable
            var polling_address = _onlineDataset.AddEnumParameter("polling_address",
                UniversalCommandVariableLabel.polling_address_label,
                UniversalCommandVariableHelp.PollingAddressEntries,
                UniversalCommandVariableHelp.PollingAddressEntries[0], C(string.Empty),
                readOnly: false, transductorComm: true, workingOnline: true, notAccessibleInOffline: false,
                updateOnlineValue: false);
            // polling_address and loop_current_mode are editable enums (readOnly false) that still
            // pass workingOnline true, like RangeUnit in AddUniversalParameters. Every other
            // editable parameter in this method passes workingOnline false. polling_address
            // defaults to PollingAddressEntries[0].
            polling_address.Description = UniversalCommandVariableHelp.polling_address_help;
            // ReSharper disable once UnusedVariable
            var loop_current_mode = _onlineDataset.AddEnumParameter("loop_current_mode",
                UniversalCommandVariableLabel.loop_current_mode_label,
                UniversalCommandVariableHelp.LoopCuerrentModeEntrties,
                UniversalCommandVariableHelp.LoopCuerrentModeEntrties[0], C(string.Empty),
                readOnly: false, transductorComm: true, workingOnline: true, notAccessibleInOffline: false,
                updateOnlineValue: false);
            // Defaults to entry 0 of the LoopCuerrentModeEntrties array, with member names used as
            // declared.
            loop_current_mode.Description = UniversalCommandVariableHelp.loop_current_mode_help;
            // ReSharper disable once UnusedVariable
            var request_preambles = _onlineDataset.AddByteParameter("request_preambles",
                UniversalCommandVariableLabel.request_preambles_label,
                5, C(string.Empty),
                readOnly: false, transductorComm: true, workingOnline: false, notAccessibleInOffline: false,
                updateOnlineValue: false);
            // Request and response preambles are byte parameters that both default to 5. The
            // extended_fld_device_status, manufacturer_id and device_profile calls that follow
            // also pass 5 as their default, while device_specific_status_0 passes 0.
            request_preambles.Description = UniversalCommandVariableHelp.request_preambles_help;
            // ReSharper disable once UnusedVariable
            var response_preambles = _onlineDataset.AddByteParameter("response_preambles",
                UniversalCommandVariableLabel.response_preambles_label,
                5, C(string.Empty),
                readOnly: false, transductorComm: true, workingOnline: false, notAccessibleInOffline: false,
                updateOnlineValue: false);
            // Registered separately from request_preambles under its own identifier, with the same
            // default 5 and flags.
            response_preambles.Description = UniversalCommandVariableHelp.response_preambles_help;
            // ReSharper disable once UnusedVariable
            var extended_fld_device_status = _onlineDataset.AddByteParameter("extended_fld_device_status",
                UniversalCommandVariableLabel.extended_fld_device_status_label,
                5, C(string.Empty),
                readOnly: false, transductorComm: true, workingOnline: false, notAccessibleInOffline: false,
                updateOnlineValue: false);
            // ReSharper disable once UnusedVariable
            var manufacturer_id = _onlineDataset.AddUShortParameter("manufacturer_id",
                UniversalCommandVariableLabel.manufacturer_id_label,
                5, C(string.Empty),
                readOnly: false, transductorComm: true, workingOnline: false, notAccessibleInOffline: false,
                updateOnlineValue: false);
            // ReSharper disable once UnusedVariable
            var device_profile = _onlineDataset.AddByteParameter("device_profile",
                UniversalCommandVariableLabel.device_profile_label,
                5, C(string.Empty),
                readOnly: false, transductorComm: true, workingOnline: false, notAccessibleInOffline: false,
                updateOnlineValue: false);
            // ReSharper disable once UnusedVariable
            var device_specific_status_0 = _onlineDataset.AddByteParameter("device_specific_status_0",
                UniversalCommandVariableLabel.device_specific_status_0_label,
                0, C(string.Empty),
                readOnly: false, transductorComm: true, workingOnline: false, notAccessibleInOffline: false,
                updateOnlineValue: false);
            // Final parameter of AddOtherParameters: a byte defaulting to 0, editable with
            // workingOnline false.
            device_specific_status_0.Description = UniversalCommandVariableHelp.device_specific_status_0_help;
        }
        /// <summary>
        /// Registers the device-specific parameters: six calibration result codes, alarm and
        /// saturation currents, a reversal flag, sensor types, wire connections and cold_compensate
        /// choices, a cold temperature value, calibration enums, channel status, rj preset, R0 and
        /// ADC values, standard resistor and millivolt references, display settings and drift
        /// settings. It then adds calibration working values, most with transductorComm false, a
        /// reset code, and value, limits, span and unit for DeviceVariable0 and DeviceVariable1.
        /// Labels and help come mostly from the SpecialCommand classes; only the device-variable
        /// limits, span and units use CommonCommand texts.
        /// </summary>
        public void AddSpecialCommandParameters()
        {
            // Six result-code parameters, identifiers sensor_calibrate_result_code0 to
            // sensor_calibrate_result_code5, share one label and one help text, so only the
            // identifier tells them apart. All default to 0 and are editable with workingOnline
            // false and updateOnlineValue false.
            var sensor_calibrate_result_code_0 = _onlineDataset.AddUIntParameter("sensor_calibrate_result_code0",
                SpecialCommandVariableLabel.sensor_calibrate_result_code_label,
                0, C(string.Empty),
                readOnly: false, transductorComm: true, workingOnline: false, notAccessibleInOffline: false,
                updateOnlineValue: false);
            sensor_calibrate_result_code_0.Description = SpecialCommandVariableHelp.sensor_calibrate_result_code_help;
            var sensor_calibrate_result_code_1 = _onlineDataset.AddIntParameter("sensor_calibrate_result_code1",
                SpecialCommandVariableLabel.sensor_calibrate_result_code_label,
                0, C(string.Empty),
                readOnly: false, transductorComm: true, workingOnline: false, notAccessibleInOffline: false,
                updateOnlineValue: false);
            sensor_calibrate_result_code_1.Description = SpecialCommandVariableHelp.sensor_calibrate_result_code_help;
            // The third result code uses the same shared label and help.
            var sensor_calibrate_result_code_2 = _onlineDataset.AddUIntParameter("sensor_calibrate_result_code2",
                SpecialCommandVariableLabel.sensor_calibrate_result_code_label,
                0, C(string.Empty),
                readOnly: false, transductorComm: true, workingOnline: false, notAccessibleInOffline: false,
                updateOnlineValue: false);
            sensor_calibrate_result_code_2.Description = SpecialCommandVariableHelp.sensor_calibrate_result_code_help;

            var sensor_calibrate_result_code_3 = _onlineDataset.AddUIntParameter("sensor_calibrate_result_code3",
                SpecialCommandVariableLabel.sensor_calibrate_result_code_label,
                0, C(string.Empty),
                readOnly: false, transductorComm: true, workingOnline: false, notAccessibleInOffline: false,
                updateOnlineValue: false);
            sensor_calibrate_result_code_3.Description = SpecialCommandVariableHelp.sensor_calibrate_result_code_help;

            var sensor_calibrate_result_code_4 = _onlineDataset.AddUIntParameter("sensor_calibrate_result_code4",
                SpecialCommandVariableLabel.sensor_calibrate_result_code_label,
                0, C(string.Empty),
                readOnly: false, transductorComm: true, workingOnline: false, notAccessibleInOffline: false,
                updateOnlineValue: false);
            sensor_calibrate_result_code_4.Description = SpecialCommandVariableHelp.sensor_calibrate_result_code_help;

            // Last of the six result codes; the identifier suffix runs from 0 to 5 and the
            // variable suffix matches it.
            var sensor_calibrate_result_code_5 = _onlineDataset.AddUIntParameter("sensor_calibrate_result_code5",
                SpecialCommandVariableLabel.sensor_calibrate_result_code_label,
                0, C(string.Empty),
                readOnly: false, transductorComm: true, workingOnline: false, notAccessibleInOffline: false,
                updateOnlineValue: false);
            sensor_calibrate_result_code_5.Description = SpecialCommandVariableHelp.sensor_calibrate_result_code_help;


            // From here, most special parameters are read-only with workingOnline true and
            // updateOnlineValue false. The editable exceptions in this method are the result codes
            // above, sensor_cold_temperature_value, the two channel status enums, the two ADC
            // values, drift_diagnostic, device_variable_value, and the values, limits and spans of
            // DeviceVariable0 and DeviceVariable1.
            var hotbackmode = _onlineDataset.AddEnumParameter("hotbackmode",
                SpecialCommandVariableLabel.hotbackmode_label,
                SpecialCommandVariableHelp.HotBackModeEntries,
                SpecialCommandVariableHelp.HotBackModeEntries[0], C(string.Empty),
                readOnly: true, transductorComm: true, workingOnline: true, notAccessibleInOffline: false,
                updateOnlineValue: false);
            hotbackmode.Description = SpecialCommandVariableHelp.hotbackmode_help;

            // Defaults to AlarmCodeEntries[0]; its flags match hotbackmode's.
            var alarm_code = _onlineDataset.AddEnumParameter("alarm_code",
                SpecialCommandVariableLabel.alarm_code_label,
                SpecialCommandVariableHelp.AlarmCodeEntries,
                SpecialCommandVariableHelp.AlarmCodeEntries[0], C(string.Empty),
                readOnly: true, transductorComm: true, workingOnline: true, notAccessibleInOffline: false,
                updateOnlineValue: false);
            alarm_code.Description = SpecialCommandVariableHelp.alarm_code_help;
            // The four current settings below are floats with the unit argument built with T from
            // milliamperes, and each gets explicit bounds. The low alarm value defaults to 3.7.
            var low_current_alarm_value = _onlineDataset.AddFloatParameter("low_current_alarm_value",
                SpecialCommandVariableLabel.low_current_alarm_value_label,
                3.7f, T("milliamperes"),
                readOnly: true, transductorComm: true, workingOnline: true, notAccessibleInOffline: false,
                updateOnlineValue: false);
            low_current_alarm_value.Description = SpecialCommandVariableHelp.low_current_alarm_value_help;
            // With bounds of 3.5 to 3.7 the low-alarm band is 0.2 wide, and the default passed at
            // registration equals the upper end.
            low_current_alarm_value.MinimumValue = 3.5f;
            low_current_alarm_value.MaximumValue = 3.7f;
            // N2 shows two decimals, so the bounds are shown as 3.50 and 3.70; the two saturation
            // values use N3 instead.
            low_current_alarm_value.DisplayFormat = "N2";
            // The high alarm value defaults to 23, written as an int literal that converts
            // implicitly to float.
            var high_current_alarm_value = _onlineDataset.AddFloatParameter("high_current_alarm_value",
                SpecialCommandVariableLabel.high_current_alarm_value_label,
                23, T("milliamperes"),
                readOnly: true, transductorComm: true, workingOnline: true, notAccessibleInOffline: false,
                updateOnlineValue: false);
            high_current_alarm_value.Description = SpecialCommandVariableHelp.high_current_alarm_value_help;
            // Bounds of 21 to 23 give a band of 23 - 21 = 2, and as with the low alarm value the
            // default sits on the upper end.
            high_current_alarm_value.MinimumValue = 21f;
            high_current_alarm_value.MaximumValue = 23f;
            high_current_alarm_value.DisplayFormat = "N2";
            // The low saturation value defaults to 3.8, inside its 3.75 to 4.0 bounds. The lower
            // bound 3.75 lies just above the low alarm band's upper bound 3.7, so the two bands do
            // not overlap.
            var low_current_sat_value = _onlineDataset.AddFloatParameter("low_current_sat_value",
                SpecialCommandVariableLabel.low_current_sat_value_label,
                3.8f, T("milliamperes"),
                readOnly: true, transductorComm: true, workingOnline: true, notAccessibleInOffline: false,
                updateOnlineValue: false);
            low_current_sat_value.Description = SpecialCommandVariableHelp.low_current_sat_value_help;
            low_current_sat_value.MinimumValue = 3.75f;
            low_current_sat_value.MaximumValue = 4.0f;
            // N3 keeps a third decimal, so 3.755 is shown as 3.755 instead of being rounded to two
            // places as N2 would do.
            low_current_sat_value.DisplayFormat = "N3";
            // The local variable is spelled high_current_sat_valiue, while its identifier is
            // high_current_sat_value. Its default of 20.5 is passed as a float literal.
            var high_current_sat_valiue = _onlineDataset.AddFloatParameter("high_current_sat_value",
                SpecialCommandVariableLabel.high_current_sat_value_label,
                20.5f, T("milliamperes"),
                readOnly: true, transductorComm: true, workingOnline: true, notAccessibleInOffline: false,
                updateOnlineValue: false);
            high_current_sat_valiue.Description = SpecialCommandVariableHelp.high_current_sat_value_help;
            // Bounds of 20.0 to 20.8 contain the default 20.5, and the upper end stays below the
            // high alarm band's lower bound of 21.
            high_current_sat_valiue.MinimumValue = 20.0f;
            high_current_sat_valiue.MaximumValue = 20.8f;
            high_current_sat_valiue.DisplayFormat = "N3";
            // A read-only enum defaulting to entry 0 of CurrentReversalFlagEntries.
            var current_reversal_flag = _onlineDataset.AddEnumParameter("current_reversal_flag",
                SpecialCommandVariableLabel.current_reversal_flag_label,
                SpecialCommandVariableHelp.CurrentReversalFlagEntries,
                SpecialCommandVariableHelp.CurrentReversalFlagEntries[0], C(string.Empty),
                readOnly: true, transductorComm: true, workingOnline: true, notAccessibleInOffline: false,
                updateOnlineValue: false);
            current_reversal_flag.Description = SpecialCommandVariableHelp.current_reversal_flag_help;
            // Sensor 1 type defaults to Sensor1TypeEntries[8] and sensor 2 type to
            // Sensor2TypeEntries[4], so those arrays need at least nine and five entries. The two
            // sensors choose from separate arrays, so their defaults are set independently.
            var sensor1_type = _onlineDataset.AddEnumParameter("sensor_1_type",
                SpecialCommandVariableLabel.sensor_1_type_label,
                SpecialCommandVariableHelp.Sensor1TypeEntries,
                SpecialCommandVariableHelp.Sensor1TypeEntries[8], C(string.Empty),
                readOnly: true, transductorComm: true, workingOnline: true, notAccessibleInOffline: false,
                updateOnlineValue: false);
            sensor1_type.Description = SpecialCommandVariableHelp.sensor_1_type_help;
            var sensor2_type = _onlineDataset.AddEnumParameter("sensor_2_type",
                SpecialCommandVariableLabel.sensor_2_type_label,
                SpecialCommandVariableHelp.Sensor2TypeEntries,
                SpecialCommandVariableHelp.Sensor2TypeEntries[4], C(string.Empty),
                readOnly: true, transductorComm: true, workingOnline: true, notAccessibleInOffline: false,
                updateOnlineValue: false);
            sensor2_type.Description = SpecialCommandVariableHelp.sensor_2_type_help;

            // The wire connection and cold_compensate enums come in sensor 1 and sensor 2 pairs.
            // Each uses its own entries array, and all default to entry 0.
            var sensor1_wire_connection = _onlineDataset.AddEnumParameter("sensor_1_wire_connection",
                SpecialCommandVariableLabel.sensor_1_wire_connection_label,
                SpecialCommandVariableHelp.Sensor1WireConnectionEntries,
                SpecialCommandVariableHelp.Sensor1WireConnectionEntries[0], C(string.Empty),
                readOnly: true, transductorComm: true, workingOnline: true, notAccessibleInOffline: false,
                updateOnlineValue: false);
            sensor1_wire_connection.Description = SpecialCommandVariableHelp.sensor_1_wire_connection_help;
            var sensor2_wire_connection = _onlineDataset.AddEnumParameter("sensor_2_wire_connection",
                SpecialCommandVariableLabel.sensor_2_wire_connection_label,
                SpecialCommandVariableHelp.Sensor2WireConnectionEntries,
                SpecialCommandVariableHelp.Sensor2WireConnectionEntries[0], C(string.Empty),
                readOnly: true, transductorComm: true, workingOnline: true, notAccessibleInOffline: false,
                updateOnlineValue: false);
            sensor2_wire_connection.Description = SpecialCommandVariableHelp.sensor_2_wire_connection_help;
            // Sensor 1 cold_compensate uses Sensor1ColdCompensateEntries; sensor 2 uses its own
            // array below.
            var sensor1_cold_compensate = _onlineDataset.AddEnumParameter("sensor_1_cold_compensate",
                SpecialCommandVariableLabel.sensor_1_cold_compensate_label,
                SpecialCommandVariableHelp.Sensor1ColdCompensateEntries,
                SpecialCommandVariableHelp.Sensor1ColdCompensateEntries[0], C(string.Empty),
                readOnly: true, transductorComm: true, workingOnline: true, notAccessibleInOffline: false,
                updateOnlineValue: false);
            sensor1_cold_compensate.Description = SpecialCommandVariableHelp.sensor_1_cold_compensate_help;
            var sensor2_cold_compensate = _onlineDataset.AddEnumParameter("sensor_2_cold_compensate",
                SpecialCommandVariableLabel.sensor_2_cold_compensate_label,
                SpecialCommandVariableHelp.Sensor2ColdCompensateEntries,
                SpecialCommandVariableHelp.Sensor2ColdCompensateEntries[0], C(string.Empty),
                readOnly: true, transductorComm: true, workingOnline: true, notAccessibleInOffline: false,
                updateOnlineValue: false);
            sensor2_cold_compensate.Description = SpecialCommandVariableHelp.sensor_2_cold_compensate_help;
            // sensor_cold_temperature_value has no sensor 1 or sensor 2 variant and is the first
            // special parameter with updateOnlineValue true. Its unit argument is built with T
            // from degreesC, and its default is 0.
            var sensor_cold_temperature_value = _onlineDataset.AddFloatParameter("sensor_cold_temperature_value",
                SpecialCommandVariableLabel.sensor_cold_temperature_value_label,
                0, T("degreesC"),
                readOnly: false, transductorComm: true, workingOnline: false, notAccessibleInOffline: false,
                updateOnlineValue: true);
            sensor_cold_temperature_value.Description = SpecialCommandVariableHelp.sensor_cold_temperature_value_help;
            // Three decimals, so the default is shown as 0.000.
            sensor_cold_temperature_value.DisplayFormat = "N3";

            // The two-wire calibrate and calibrate enums for each sensor are the first parameters
            // in the file registered with transductorComm false. Like every transductorComm false
            // parameter in this method, they are read-only with workingOnline true and
            // updateOnlineValue false.
            var sensor1_two_wire_calibrate = _onlineDataset.AddEnumParameter("sensor_1_two_wire_calibrate",
                SpecialCommandVariableLabel.sensor_1_two_wire_calibrate_label,
                SpecialCommandVariableHelp.Sensor1TwoWireCalibrateEntries,
                SpecialCommandVariableHelp.Sensor1TwoWireCalibrateEntries[0], C(string.Empty),
                readOnly: true, transductorComm: false, workingOnline: true, notAccessibleInOffline: false,
                updateOnlineValue: false);
            sensor1_two_wire_calibrate.Description = SpecialCommandVariableHelp.sensor_1_two_wire_calibrate_help;
            var sensor2_two_wire_calibrate = _onlineDataset.AddEnumParameter("sensor_2_two_wire_calibrate",
                SpecialCommandVariableLabel.sensor_2_two_wire_calibrate_label,
                SpecialCommandVariableHelp.Sensor2TwoWireCalibrateEntries,
                SpecialCommandVariableHelp.Sensor2TwoWireCalibrateEntries[0], C(string.Empty),
                readOnly: true, transductorComm: false, workingOnline: true, notAccessibleInOffline: false,
                updateOnlineValue: false);
            sensor2_two_wire_calibrate.Description = SpecialCommandVariableHelp.sensor_2_two_wire_calibrate_help;

            // Sensor1CalibrationEntries and Sensor2CalibrationEntries are separate arrays, and
            // both defaults are entry 0 of their own array.
            var sensor1_calibrate = _onlineDataset.AddEnumParameter("sensor_1_calibrate",
                SpecialCommandVariableLabel.sensor_1_calibrate_label,
                SpecialCommandVariableHelp.Sensor1CalibrationEntries,
                SpecialCommandVariableHelp.Sensor1CalibrationEntries[0], C(string.Empty),
                readOnly: true, transductorComm: false, workingOnline: true, notAccessibleInOffline: false,
                updateOnlineValue: false);
            sensor1_calibrate.Description = SpecialCommandVariableHelp.sensor_1_calibrate_help;
            var sensor2_calibrate = _onlineDataset.AddEnumParameter("sensor_2_calibrate",
                SpecialCommandVariableLabel.sensor_2_calibrate_label,
                SpecialCommandVariableHelp.Sensor2CalibrationEntries,
                SpecialCommandVariableHelp.Sensor2CalibrationEntries[0], C(string.Empty),
                readOnly: true, transductorComm: false, workingOnline: true, notAccessibleInOffline: false,
                updateOnlineValue: false);
            sensor2_calibrate.Description = SpecialCommandVariableHelp.sensor_2_calibrate_help;

            // Both channel status enums choose from one array, ChannelStatusEntries, and default
            // to its entry 0, but each has its own identifier, label and help. Both are editable
            // with updateOnlineValue true.
            var sensor_1_channel_status = _onlineDataset.AddEnumParameter("sensor_1_channel_status",
                SpecialCommandVariableLabel.sensor_1_channel_status_label,
                SpecialCommandVariableHelp.ChannelStatusEntries,
                SpecialCommandVariableHelp.ChannelStatusEntries[0], C(string.Empty),
                readOnly: false, transductorComm: true, workingOnline: false, notAccessibleInOffline: false,
                updateOnlineValue: true);
            sensor_1_channel_status.Description = SpecialCommandVariableHelp.sensor_1_channel_status_help;
            var sensor_2_channel_status = _onlineDataset.AddEnumParameter("sensor_2_channel_status",
                SpecialCommandVariableLabel.sensor_2_channel_status_label,
                SpecialCommandVariableHelp.ChannelStatusEntries,
                SpecialCommandVariableHelp.ChannelStatusEntries[0], C(string.Empty),
                readOnly: false, transductorComm: true, workingOnline: false, notAccessibleInOffline: false,
                updateOnlineValue: true);
            sensor_2_channel_status.Description = SpecialCommandVariableHelp.sensor_2_channel_status_help;
            // The rj preset values for both sensors default to 0, and their unit argument is built
            // with T from degreesC.
            var sensor_1_rj_preset_value = _onlineDataset.AddFloatParameter("sensor_1_rj_preset_value",
                SpecialCommandVariableLabel.sensor_1_rj_preset_value_label,
                0, T("degreesC"),
                readOnly: true, transductorComm: true, workingOnline: true, notAccessibleInOffline: false,
                updateOnlineValue: false);
            sensor_1_rj_preset_value.Description = SpecialCommandVariableHelp.sensor_1_rj_preset_value_help;
            // Bounds of -40 to 85 span 125 units, and the default 0 lies inside them; sensor 2
            // below uses identical bounds.
            sensor_1_rj_preset_value.MinimumValue = -40.0f;
            sensor_1_rj_preset_value.MaximumValue = 85.0f;
            sensor_1_rj_preset_value.DisplayFormat = "N3";
            var sensor_2_rj_preset_value = _onlineDataset.AddFloatParameter("sensor_2_rj_preset_value",
                SpecialCommandVariableLabel.sensor_2_rj_preset_value_label,
                0, T("degreesC"),
                readOnly: true, transductorComm: true, workingOnline: true, notAccessibleInOffline: false,
                updateOnlineValue: false);
            sensor_2_rj_preset_value.Description = SpecialCommandVariableHelp.sensor_2_rj_preset_value_help;
            sensor_2_rj_preset_value.MinimumValue = -40.0f;
            sensor_2_rj_preset_value.MaximumValue = 85.0f;
            sensor_2_rj_preset_value.DisplayFormat = "N3";
            // The R0 values default to 1 with bounds of 0.9 to 1.1, so the allowed deviation is
            // 0.1 either side of the default, which is 10 percent of 1.
            var sensor_1_R0_value = _onlineDataset.AddFloatParameter("sensor_1_R0_value",
                SpecialCommandVariableLabel.sensor_1_R0_value_label,
                1, C(string.Empty),
                readOnly: true, transductorComm: true, workingOnline: true, notAccessibleInOffline: false,
                updateOnlineValue: false);
            sensor_1_R0_value.Description = SpecialCommandVariableHelp.sensor_1_R0_value_help;
            sensor_1_R0_value.MinimumValue = 0.9f;
            sensor_1_R0_value.MaximumValue = 1.1f;
            // N6 shows six decimals, so the default is shown as 1.000000 and a value of 0.9995
            // keeps all its digits.
            sensor_1_R0_value.DisplayFormat = "N6";
            var sensor_2_R0_value = _onlineDataset.AddFloatParameter("sensor_2_R0_value",
                SpecialCommandVariableLabel.sensor_2_R0_value_label,
                1, C(string.Empty),
                readOnly: true, transductorComm: true, workingOnline: true, notAccessibleInOffline: false,
                updateOnlineValue: false);
            sensor_2_R0_value.Description = SpecialCommandVariableHelp.sensor_2_R0_value_help;
            sensor_2_R0_value.MinimumValue = 0.9f;
            sensor_2_R0_value.MaximumValue = 1.1f;
            sensor_2_R0_value.DisplayFormat = "N6";
            // The two ADC values are unsigned integers, editable with updateOnlineValue true, with
            // default 0 and no bounds or display format.
            var sensor_1_ADC_value = _onlineDataset.AddUIntParameter("sensor_1_ADC_value",
                SpecialCommandVariableLabel.sensor_1_ADC_value_label,
                0, C(string.Empty),
                readOnly: false, transductorComm: true, workingOnline: false, notAccessibleInOffline: false,
                updateOnlineValue: true);
            sensor_1_ADC_value.Description = SpecialCommandVariableHelp.sensor_1_ADC_value_help;
            var sensor_2_ADC_value = _onlineDataset.AddUIntParameter("sensor_2_ADC_value",
                SpecialCommandVariableLabel.sensor_2_ADC_value_label,
                0, C(string.Empty),
                readOnly: false, transductorComm: true, workingOnline: false, notAccessibleInOffline: false,
                updateOnlineValue: true);
            sensor_2_ADC_value.Description = SpecialCommandVariableHelp.sensor_2_ADC_value_help;
            // The standard resistor references per sensor step up with the name: 500R has default
            // 400 within 200 to 490, 2000R 1600 within 1200 to 1900, 4000R 3200 within 2500 to
            // 3900, and 8000R 5700 within 5700 to 7100. Every upper bound stays below the number
            // in the name. In the first three the default is 80 percent of that number (400/500,
            // 1600/2000, 3200/4000), while 5700/8000 is 71.25 percent.
            var sensor_1_standard_500R_value = _onlineDataset.AddFloatParameter("sensor_1_standard_500R_value",
                SpecialCommandVariableLabel.sensor_1_standard_500R_value_label,
                400, T("Ohm"),
                readOnly: true, transductorComm: true, workingOnline: true, notAccessibleInOffline: false,
                updateOnlineValue: false);
            sensor_1_standard_500R_value.Description = SpecialCommandVariableHelp.sensor_1_standard_500R_value_help;
            // Bounds of 200 to 490 contain the default 400.
            sensor_1_standard_500R_value.MinimumValue = 200;
            sensor_1_standard_500R_value.MaximumValue = 490;
            sensor_1_standard_500R_value.DisplayFormat = "N3";
            var sensor_2_standard_500R_value = _onlineDataset.AddFloatParameter("sensor_2_standard_500R_value",
                SpecialCommandVariableLabel.sensor_2_standard_500R_value_label,
                400, T("Ohm"),
                readOnly: true, transductorComm: true, workingOnline: true, notAccessibleInOffline: false,
                updateOnlineValue: false);
            sensor_2_standard_500R_value.Description = SpecialCommandVariableHelp.sensor_2_standard_500R_value_help;
            sensor_2_standard_500R_value.MinimumValue = 200;
            sensor_2_standard_500R_value.MaximumValue = 490;
            sensor_2_standard_500R_value.DisplayFormat = "N3";
            var sensor_1_standard_2000R_value = _onlineDataset.AddFloatParameter("sensor_1_standard_2000R_value",
                SpecialCommandVariableLabel.sensor_1_standard_2000R_value_label,
                1600, T("Ohm"),
                readOnly: true, transductorComm: true, workingOnline: true, notAccessibleInOffline: false,
                updateOnlineValue: false);
            sensor_1_standard_2000R_value.Description = SpecialCommandVariableHelp.sensor_1_standard_2000R_value_help;
            // Bounds of 1200 to 1900 contain the default 1600; sensor 2 below repeats them.
            sensor_1_standard_2000R_value.MinimumValue = 1200;
            sensor_1_standard_2000R_value.MaximumValue = 1900;
            sensor_1_standard_2000R_value.DisplayFormat = "N3";
            var sensor_2_standard_2000R_value = _onlineDataset.AddFloatParameter("sensor_2_standard_2000R_value",
                SpecialCommandVariableLabel.sensor_2_standard_2000R_value_label,
                1600, T("Ohm"),
                readOnly: true, transductorComm: true, workingOnline: true, notAccessibleInOffline: false,
                updateOnlineValue: false);
            sensor_2_standard_2000R_value.Description = SpecialCommandVariableHelp.sensor_2_standard_2000R_value_help;
            sensor_2_standard_2000R_value.MinimumValue = 1200;
            sensor_2_standard_2000R_value.MaximumValue = 1900;
            sensor_2_standard_2000R_value.DisplayFormat = "N3";
            var sensor_1_standard_4000R_value = _onlineDataset.AddFloatParameter("sensor_1_standard_4000R_value",
                SpecialCommandVariableLabel.sensor_1_standard_4000R_value_label,
                3200, T("Ohm"),
                readOnly: true, transductorComm: true, workingOnline: true, notAccessibleInOffline: false,
                updateOnlineValue: false);
            sensor_1_standard_4000R_value.Description = SpecialCommandVariableHelp.sensor_1_standard_4000R_value_help;
            // Bounds of 2500 to 3900 contain the default 3200.
            sensor_1_standard_4000R_value.MinimumValue = 2500;
            sensor_1_standard_4000R_value.MaximumValue = 3900;
            sensor_1_standard_4000R_value.DisplayFormat = "N3";
            var sensor_2_standard_4000R_value = _onlineDataset.AddFloatParameter("sensor_2_standard_4000R_value",
                SpecialCommandVariableLabel.sensor_2_standard_4000R_value_label,
                3200, T("Ohm"),
                readOnly: true, transductorComm: true, workingOnline: true, notAccessibleInOffline: false,
                updateOnlineValue: false);
            sensor_2_standard_4000R_value.Description = SpecialCommandVariableHelp.sensor_2_standard_4000R_value_help;
            sensor_2_standard_4000R_value.MinimumValue = 2500;
            sensor_2_standard_4000R_value.MaximumValue = 3900;
            sensor_2_standard_4000R_value.DisplayFormat = "N3";
            var sensor_1_standard_8000R_value = _onlineDataset.AddFloatParameter("sensor_1_standard_8000R_value",
                SpecialCommandVariableLabel.sensor_1_standard_8000R_value_label,
                5700, T("Ohm"),
                readOnly: true, transductorComm: true, workingOnline: true, notAccessibleInOffline: false,
                updateOnlineValue: false);
            sensor_1_standard_8000R_value.Description = SpecialCommandVariableHelp.sensor_1_standard_8000R_value_help;
            // For the 8000R reference the default 5700 equals the lower bound instead of lying
            // strictly inside the range as in the other three references.
            sensor_1_standard_8000R_value.MinimumValue = 5700;
            sensor_1_standard_8000R_value.MaximumValue = 7100;
            sensor_1_standard_8000R_value.DisplayFormat = "N3";
            var sensor_2_standard_8000R_value = _onlineDataset.AddFloatParameter("sensor_2_standard_8000R_value",
                SpecialCommandVariableLabel.sensor_2_standard_8000R_value_label,
                5700, T("Ohm"),
                readOnly: true, transductorComm: true, workingOnline: true, notAccessibleInOffline: false,
                updateOnlineValue: false);
            sensor_2_standard_8000R_value.Description = SpecialCommandVariableHelp.sensor_2_standard_8000R_value_help;
            sensor_2_standard_8000R_value.MinimumValue = 5700;
            sensor_2_standard_8000R_value.MaximumValue = 7100;
            sensor_2_standard_8000R_value.DisplayFormat = "N3";
            // The millivolt references default to 15 with their unit argument built with T from
            // miliVolts.
            var sensor_1_standard_100mv_value = _onlineDataset.AddFloatParameter("sensor_1_standard_100mv_value",
                SpecialCommandVariableLabel.sensor_1_standard_100mv_value_label,
                15, T("miliVolts"),
                readOnly: true, transductorComm: true, workingOnline: true, notAccessibleInOffline: false,
                updateOnlineValue: false);
            sensor_1_standard_100mv_value.Description = SpecialCommandVariableHelp.sensor_1_standard_100mv_value_help;
            // Bounds of 10 to 19 place the default 5 above the lower end and 4 below the upper
            // end; sensor 2 uses the same values.
            sensor_1_standard_100mv_value.MinimumValue = 10;
            sensor_1_standard_100mv_value.MaximumValue = 19;
            sensor_1_standard_100mv_value.DisplayFormat = "N3";
            var sensor_2_standard_100mv_value = _onlineDataset.AddFloatParameter("sensor_2_standard_100mv_value",
                SpecialCommandVariableLabel.sensor_2_standard_100mv_value_label,
                15, T("miliVolts"),
                readOnly: true, transductorComm: true, workingOnline: true, notAccessibleInOffline: false,
                updateOnlineValue: false);
            sensor_2_standard_100mv_value.Description = SpecialCommandVariableHelp.sensor_2_standard_100mv_value_help;
            sensor_2_standard_100mv_value.MinimumValue = 10;
            sensor_2_standard_100mv_value.MaximumValue = 19;
            sensor_2_standard_100mv_value.DisplayFormat = "N3";
            // The display settings start here: an inversion flag, a time value, then source and
            // format enums for ui1 to ui4, all read-only with workingOnline true.
            var lcd_dsp_inversion_flag = _onlineDataset.AddEnumParameter("lcd_dsp_inversion_flag",
                SpecialCommandVariableLabel.lcd_dsp_inversion_flag_label,
                SpecialCommandVariableHelp.LcdDspInversionFlagEntries,
                SpecialCommandVariableHelp.LcdDspInversionFlagEntries[0], C(string.Empty),
                readOnly: true, transductorComm: true, workingOnline: true, notAccessibleInOffline: false,
                updateOnlineValue: false);
            lcd_dsp_inversion_flag.Description = SpecialCommandVariableHelp.lcd_dsp_inversion_flag_help;
            // lcd_time is an unsigned integer with default 4, and its unit argument is built with
            // T from seconds.
            var lcd_time = _onlineDataset.AddUIntParameter("lcd_time",
                SpecialCommandVariableLabel.lcd_time_label,
                4, T("seconds"),
                readOnly: true, transductorComm: true, workingOnline: true, notAccessibleInOffline: false,
                updateOnlineValue: false);
            lcd_time.Description = SpecialCommandVariableHelp.lcd_time_help;
            // The lower bound 4 equals the default, and together with the upper bound of 60 it
            // allows 57 whole values.
            lcd_time.MinimumValue = 4;
            lcd_time.MaximumValue = 60;
            // All four lcd_source enums share LcdSoureceEntries and lcd_source_help and start on
            // entry 0; only the identifier and label change per ui index. The lcd_format group
            // that follows repeats this layout with LcdFormatEntries and lcd_format_help.
            var lcd_source_ui1 = _onlineDataset.AddEnumParameter("lcd_source_ui1",
                SpecialCommandVariableLabel.lcd_source_label_ui1,
                SpecialCommandVariableHelp.LcdSoureceEntries,
                SpecialCommandVariableHelp.LcdSoureceEntries[0], C(string.Empty),
                readOnly: true, transductorComm: true, workingOnline: true, notAccessibleInOffline: false,
                updateOnlineValue: false);
            lcd_source_ui1.Description = SpecialCommandVariableHelp.lcd_source_help;
            var lcd_source_ui2 = _onlineDataset.AddEnumParameter("lcd_source_ui2",
                SpecialCommandVariableLabel.lcd_source_label_ui2,
                SpecialCommandVariableHelp.LcdSoureceEntries,
                SpecialCommandVariableHelp.LcdSoureceEntries[0], C(string.Empty),
                readOnly: true, transductorComm: true, workingOnline: true, notAccessibleInOffline: false,
                updateOnlineValue: false);
            lcd_source_ui2.Description = SpecialCommandVariableHelp.lcd_source_help;
            var lcd_source_ui3 = _onlineDataset.AddEnumParameter("lcd_source_ui3",
                SpecialCommandVariableLabel.lcd_source_label_ui3,
                SpecialCommandVariableHelp.LcdSoureceEntries,
                SpecialCommandVariableHelp.LcdSoureceEntries[0], C(string.Empty),
                readOnly: true, transductorComm: true, workingOnline: true, notAccessibleInOffline: false,
                updateOnlineValue: false);
            lcd_source_ui3.Description = SpecialCommandVariableHelp.lcd_source_help;
            var lcd_source_ui4 = _onlineDataset.AddEnumParameter("lcd_source_ui4",
                SpecialCommandVariableLabel.lcd_source_label_ui4,
                SpecialCommandVariableHelp.LcdSoureceEntries,
                SpecialCommandVariableHelp.LcdSoureceEntries[0], C(string.Empty),
                readOnly: true, transductorComm: true, workingOnline: true, notAccessibleInOffline: false,
                updateOnlineValue: false);
            lcd_source_ui4.Description = SpecialCommandVariableHelp.lcd_source_help;
            // First of four lcd_format enums, each defaulting to LcdFormatEntries[0].
            var lcd_format_ui1 = _onlineDataset.AddEnumParameter("lcd_format_ui1",
                SpecialCommandVariableLabel.lcd_format_label_ui1,
                SpecialCommandVariableHelp.LcdFormatEntries,
                SpecialCommandVariableHelp.LcdFormatEntries[0], C(string.Empty),
                readOnly: true, transductorComm: true, workingOnline: true, notAccessibleInOffline: false,
                updateOnlineValue: false);
            lcd_format_ui1.Description = SpecialCommandVariableHelp.lcd_format_help;
            var lcd_format_ui2 = _onlineDataset.AddEnumParameter("lcd_format_ui2",
                SpecialCommandVariableLabel.lcd_format_label_ui2,
                SpecialCommandVariableHelp.LcdFormatEntries,
                SpecialCommandVariableHelp.LcdFormatEntries[0], C(string.Empty),
                readOnly: true, transductorComm: true, workingOnline: true, notAccessibleInOffline: false,
                updateOnlineValue: false);
            lcd_format_ui2.Description = SpecialCommandVariableHelp.lcd_format_help;
            var lcd_format_ui3 = _onlineDataset.AddEnumParameter("lcd_format_ui3",
                SpecialCommandVariableLabel.lcd_format_label_ui3,
                SpecialCommandVariableHelp.LcdFormatEntries,
                SpecialCommandVariableHelp.LcdFormatEntries[0], C(string.Empty),
                readOnly: true, transductorComm: true, workingOnline: true, notAccessibleInOffline: false,
                updateOnlineValue: false);
            lcd_format_ui3.Description = SpecialCommandVariableHelp.lcd_format_help;
            var lcd_format_ui4 = _onlineDataset.AddEnumParameter("lcd_format_ui4",
                SpecialCommandVariableLabel.lcd_format_label_ui4,
                SpecialCommandVariableHelp.LcdFormatEntries,
                SpecialCommandVariableHelp.LcdFormatEntries[0], C(string.Empty),
                readOnly: true, transductorComm: true, workingOnline: true, notAccessibleInOffline: false,
                updateOnlineValue: false);
            lcd_format_ui4.Description = SpecialCommandVariableHelp.lcd_format_help;
            // The drift group holds mode, alarm category, diagnostic and set point. Only
            // drift_diagnostic is editable with updateOnlineValue true; the others are read-only
            // with workingOnline true.
            var drift_mode = _onlineDataset.AddEnumParameter("drift_mode",
                SpecialCommandVariableLabel.drift_mode_label,
                SpecialCommandVariableHelp.DriftModeEntries,
                SpecialCommandVariableHelp.DriftModeEntries[0], C(string.Empty),
                readOnly: true, transductorComm: true, workingOnline: true, notAccessibleInOffline: false,
                updateOnlineValue: false);
            drift_mode.Description = SpecialCommandVariableHelp.drift_mode_help;
            var drift_alarm_category = _onlineDataset.AddEnumParameter("drift_alarm_category",
                SpecialCommandVariableLabel.drift_alarm_category_label,
                SpecialCommandVariableHelp.DriftAlarmCategoryEntries,
                SpecialCommandVariableHelp.DriftAlarmCategoryEntries[0], C(string.Empty),
                readOnly: true, transductorComm: true, workingOnline: true, notAccessibleInOffline: false,
                updateOnlineValue: false);
            drift_alarm_category.Description = SpecialCommandVariableHelp.drift_alarm_category_help;
            var drift_diagnostic = _onlineDataset.AddEnumParameter("drift_diagnostic",
                SpecialCommandVariableLabel.drift_diagnostic_label,
                SpecialCommandVariableHelp.DriftDiagnosticEntries,
                SpecialCommandVariableHelp.DriftDiagnosticEntries[0], C(string.Empty),
                readOnly: false, transductorComm: true, workingOnline: false, notAccessibleInOffline: false,
                updateOnlineValue: true);
            drift_diagnostic.Description = SpecialCommandVariableHelp.drift_diagnostic_help;
            // drift_set_point defaults to 0.9, and its label and help come from the
            // drift_set_point members.
            var drift_set_point = _onlineDataset.AddFloatParameter("drift_set_point",
                SpecialCommandVariableLabel.drift_set_point_label,
                0.9f, C(string.Empty),
                readOnly: true, transductorComm: true, workingOnline: true, notAccessibleInOffline: false,
                updateOnlineValue: false);
            drift_set_point.Description = SpecialCommandVariableHelp.drift_set_point_help;
            // Bounds of 0.099 and 999.001 lie 0.001 outside 0.1 and 999, and the default 0.9 lies
            // well inside them.
            drift_set_point.MinimumValue = 0.099f;
            drift_set_point.MaximumValue = 999.001f;
            drift_set_point.DisplayFormat = "N3";
            // device_variable_number is registered with transductorComm false, as are the
            // parameters from here to device_reset_code except device_variable_value.
            var device_variable_number = _onlineDataset.AddUIntParameter("device_variable_number",
                SpecialCommandVariableLabel.device_variable_number_label,
                0, C(string.Empty),
                readOnly: true, transductorComm: false, workingOnline: true, notAccessibleInOffline: false,
                updateOnlineValue: false);
            device_variable_number.Description = SpecialCommandVariableHelp.device_variable_number_help;
            // As an unsigned integer it is bounded 0 to 4, while original_device_variable_number
            // further down is a byte bounded 0 to 1.
            device_variable_number.MinimumValue = 0;
            device_variable_number.MaximumValue = 4;
            // device_variable_value is editable with transductorComm true and updateOnlineValue
            // false, the same combination the six calibration result codes use.
            var device_variable_value = _onlineDataset.AddFloatParameter("device_variable_value",
                SpecialCommandVariableLabel.device_variable_value_label,
                0.0f, C(string.Empty),
                readOnly: false, transductorComm: true, workingOnline: false, notAccessibleInOffline: false,
                updateOnlineValue: false);
            device_variable_value.Description = SpecialCommandVariableHelp.device_variable_value_help;
            device_variable_value.DisplayFormat = "N3";
            // operation_options and sensor_num are read-only enums with transductorComm false,
            // each defaulting to entry 0 of its entries array.
            var operation_options = _onlineDataset.AddEnumParameter("operation_options",
                SpecialCommandVariableLabel.operation_options_label,
                SpecialCommandVariableHelp.OperationOptionEntries,
                SpecialCommandVariableHelp.OperationOptionEntries[0], C(string.Empty),
                readOnly: true, transductorComm: false, workingOnline: true, notAccessibleInOffline: false,
                updateOnlineValue: false);
            operation_options.Description = SpecialCommandVariableHelp.operation_options_help;
            var sensor_num = _onlineDataset.AddEnumParameter("sensor_num",
                SpecialCommandVariableLabel.sensor_num_label,
                SpecialCommandVariableHelp.SensorNumEntries,
                SpecialCommandVariableHelp.SensorNumEntries[0], C(string.Empty),
                readOnly: true, transductorComm: false, workingOnline: true, notAccessibleInOffline: false,
                updateOnlineValue: false);
            sensor_num.Description = SpecialCommandVariableHelp.sensor_num_help;
            // cali_Total_points is a byte that defaults to 2.
            var cali_Total_points = _onlineDataset.AddByteParameter("cali_Total_points",
                SpecialCommandVariableLabel.cali_Total_points_label,
                2, C(string.Empty),
                readOnly: true, transductorComm: false, workingOnline: true, notAccessibleInOffline: false,
                updateOnlineValue: false);
            cali_Total_points.Description = SpecialCommandVariableHelp.cali_Total_points_help;
            // Bounds of 2 to 16 make the default the minimum. cali_points below also defaults to 2
            // but allows 1 to 16, one below the total's minimum.
            cali_Total_points.MinimumValue = 2;
            cali_Total_points.MaximumValue = 16;
            var cali_points = _onlineDataset.AddByteParameter("cali_points",
                SpecialCommandVariableLabel.cali_points_label,
                2, C(string.Empty),
                readOnly: true, transductorComm: false, workingOnline: true, notAccessibleInOffline: false,
                updateOnlineValue: false);
            cali_points.Description = SpecialCommandVariableHelp.cali_points_help;
            cali_points.MinimumValue = 1;
            cali_points.MaximumValue = 16;
            // standard_value defaults to 2 and measured_value to 0. Both use N3 and get no bounds.
            var standard_value = _onlineDataset.AddFloatParameter("standard_value",
                SpecialCommandVariableLabel.standard_value_label,
                2f, C(string.Empty),
                readOnly: true, transductorComm: false, workingOnline: true, notAccessibleInOffline: false,
                updateOnlineValue: false);
            standard_value.Description = SpecialCommandVariableHelp.standard_value_help;
            standard_value.DisplayFormat = "N3";
            var measured_value = _onlineDataset.AddFloatParameter("measured_value",
                SpecialCommandVariableLabel.measured_value_label,
                0f, C(string.Empty),
                readOnly: true, transductorComm: false, workingOnline: true, notAccessibleInOffline: false,
                updateOnlineValue: false);
            measured_value.Description = SpecialCommandVariableHelp.measured_value_help;
            measured_value.DisplayFormat = "N3";
            // original_device_variable_number is a byte limited to 0 or 1, a narrower range than
            // device_variable_number's 0 to 4.
            var original_device_variable_number = _onlineDataset.AddByteParameter("original_device_variable_number",
                SpecialCommandVariableLabel.original_device_variable_number_label,
                0, C(string.Empty),
                readOnly: true, transductorComm: false, workingOnline: true, notAccessibleInOffline: false,
                updateOnlineValue: false);
            original_device_variable_number.Description = SpecialCommandVariableHelp.original_device_variable_number_help;
            original_device_variable_number.MinimumValue = 0;
            original_device_variable_number.MaximumValue = 1;
            // The paired original_device_variable_value defaults to 0 and gets only a description,
            // with no display format or bounds.
            var original_device_variable_value = _onlineDataset.AddFloatParameter("original_device_variable_value",
                SpecialCommandVariableLabel.original_device_variable_value_label,
                0f, C(string.Empty),
                readOnly: true, transductorComm: false, workingOnline: true, notAccessibleInOffline: false,
                updateOnlineValue: false);
            original_device_variable_value.Description = SpecialCommandVariableHelp.original_device_variable_value_help;
            // A reset code enum using RestoreIndexEntries and defaulting to entry 0; it is the
            // last parameter registered with transductorComm false.
            var device_reset_code = _onlineDataset.AddEnumParameter("device_reset_code",
                SpecialCommandVariableLabel.device_reset_code_label,
                SpecialCommandVariableHelp.RestoreIndexEntries,
                SpecialCommandVariableHelp.RestoreIndexEntries[0], C(string.Empty),
                readOnly: true, transductorComm: false, workingOnline: true, notAccessibleInOffline: false,
                updateOnlineValue: false);
            device_reset_code.Description = SpecialCommandVariableHelp.device_reset_code_help;

            // Device Variable 0******************************
            var deviceVariable0 = new DeviceVariable0ID();
            // A DeviceVariable0ID instance supplies the identifiers for device variable 0. Its
            // value takes the sensor_1 label and help from the SpecialCommand classes, while its
            // limits, span and unit use deviceVariable0 texts from the CommonCommand classes. The
            // DeviceVariable1ID block below repeats this with sensor_2 texts.
            var deviceVariable0Value = _onlineDataset.AddFloatParameter(deviceVariable0._Value,
                SpecialCommandVariableLabel.sensor_1_value_label, 0.0F, C(string.Empty),
                readOnly: false, transductorComm: true, workingOnline: false, notAccessibleInOffline: false,
                updateOnlineValue: true);
            deviceVariable0Value.Description = SpecialCommandVariableHelp.sensor_1_value_help;
            deviceVariable0Value.DisplayFormat = "N3";
            // Although the local variable is named device0Classification, this call registers
            // deviceVariable0._USL with the USL label and help. No classification parameter is
            // registered for device variable 0 in this method.
            var device0Classification = _onlineDataset.AddFloatParameter(deviceVariable0._USL,
                CommonCommandVariableLabel.deviceVariable0_USL_Label, 0.0F, C(string.Empty),
                readOnly: false, transductorComm: true, workingOnline: false, notAccessibleInOffline: false,
                updateOnlineValue: true);
            device0Classification.Description = CommonCommandVariableHelp.deviceVariable0_USL_Help;
            device0Classification.DisplayFormat = "N3";
            // LSL uses the same editable, updateOnlineValue true flags as the USL above.
            var device0LSL = _onlineDataset.AddFloatParameter(deviceVariable0._LSL,
                CommonCommandVariableLabel.deviceVariable0_LSL_Label, 0.0F, C(string.Empty),
                readOnly: false, transductorComm: true, workingOnline: false, notAccessibleInOffline: false,
                updateOnlineValue: true);
            device0LSL.Description = CommonCommandVariableHelp.deviceVariable0_LSL_Help;
            device0LSL.DisplayFormat = "N3";
            // MinimumSpan completes the three float settings for device variable 0, all defaulting
            // to 0.0 with N3.
            var device0MinimumSpan = _onlineDataset.AddFloatParameter(deviceVariable0._MinimumSpan,
                CommonCommandVariableLabel.deviceVariable0_MinimumSpan_Label, 0.0F, C(string.Empty),
                readOnly: false, transductorComm: true, workingOnline: false, notAccessibleInOffline: false,
                updateOnlineValue: true);
            device0MinimumSpan.Description = CommonCommandVariableHelp.deviceVariable0_MinimumSpan_Help;
            device0MinimumSpan.DisplayFormat = "N3";
            // The unit for device variable 0 reuses
            // UniversalCommandVariableHelp.PrimaryVariableUnitEntries, the array the primary
            // variable's units use, defaulting to entry 0, with its own label and help.
            var deviceVariable0_unit = _onlineDataset.AddEnumParameter(deviceVariable0._Unit,
                CommonCommandVariableLabel.deviceVariable0_Unit_Label,
                UniversalCommandVariableHelp.PrimaryVariableUnitEntries,
                UniversalCommandVariableHelp.PrimaryVariableUnitEntries[0], C(string.Empty),
                readOnly: true, transductorComm: true, workingOnline: true, notAccessibleInOffline: false,
                updateOnlineValue: false);
            deviceVariable0_unit.Description = CommonCommandVariableHelp.deviceVariable0_Unit_Help;
            // Device Variable 1******************************
            var deviceVariable1 = new DeviceVariable1ID();
            // Device variable 1 mirrors device variable 0, using DeviceVariable1ID identifiers and
            // sensor_2 and deviceVariable1 texts.
            var deviceVariable1Value = _onlineDataset.AddFloatParameter(deviceVariable1._Value,
                SpecialCommandVariableLabel.sensor_2_value_label, 0.0F, C(string.Empty),
                readOnly: false, transductorComm: true, workingOnline: false, notAccessibleInOffline: false,
                updateOnlineValue: true);
            deviceVariable1Value.Description = SpecialCommandVariableHelp.sensor_2_value_help;
            deviceVariable1Value.DisplayFormat = "N3";
            // As for device variable 0, the variable named device1Classification registers the USL
            // identifier.
            var device1Classification = _onlineDataset.AddFloatParameter(deviceVariable1._USL,
                CommonCommandVariableLabel.deviceVariable1_USL_Label, 0.0F, C(string.Empty),
                readOnly: false, transductorComm: true, workingOnline: false, notAccessibleInOffline: false,
                updateOnlineValue: true);
            device1Classification.Description = CommonCommandVariableHelp.deviceVariable1_USL_Help;
            device1Classification.DisplayFormat = "N3";
            // LSL for device variable 1, with the same defaults and flags as for device variable
            // 0.
            var device1LSL = _onlineDataset.AddFloatParameter(deviceVariable1._LSL,
                CommonCommandVariableLabel.deviceVariable1_LSL_Label, 0.0F, C(string.Empty),
                readOnly: false, transductorComm: true, workingOnline: false, notAccessibleInOffline: false,
                updateOnlineValue: true);
            device1LSL.Description = CommonCommandVariableHelp.deviceVariable1_LSL_Help;
            device1LSL.DisplayFormat = "N3";
            var device1MinimumSpan = _onlineDataset.AddFloatParameter(deviceVariable1._MinimumSpan,
                CommonCommandVariableLabel.deviceVariable1_MinimumSpan_Label, 0.0F, C(string.Empty),
                readOnly: false, transductorComm: true, workingOnline: false, notAccessibleInOffline: false,
                updateOnlineValue: true);
            device1MinimumSpan.Description = CommonCommandVariableHelp.deviceVariable1_MinimumSpan_Help;
            device1MinimumSpan.DisplayFormat = "N3";
            // Device variable 1's unit also chooses from PrimaryVariableUnitEntries, so both
            // device-variable units and the primary unit draw on one array.
            var deviceVariable1_unit = _onlineDataset.AddEnumParameter(deviceVariable1._Unit,
                CommonCommandVariableLabel.deviceVariable1_Unit_Label,
                UniversalCommandVariableHelp.PrimaryVariableUnitEntries,
                UniversalCommandVariableHelp.PrimaryVariableUnitEntries[0], C(string.Empty),
                readOnly: true, transductorComm: true, workingOnline: true, notAccessibleInOffline: false,
                updateOnlineValue: false);
            // Final registration in the method. After it, both device variables have value, USL,
            // LSL, MinimumSpan and unit parameters.
            deviceVariable1_unit.Description = CommonCommandVariableHelp.deviceVariable1_Unit_Help;
        }
    }
}
