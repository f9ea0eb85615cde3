/*
 * Fills an offline dataset with parameter definitions through four public methods, each adding one
 * group of parameters to the inherited _offlineDataset. Each parameter is created by a typed
 * Add...Parameter call that takes an identifier, a label, a default value and further arguments.
 * The returned parameter then gets its Description and, for some, a format, length limit or value
 * bounds. Primary and secondary variable settings take their identifiers from PVID and SVID
 * fields, and the two device variables from DeviceVariable0ID and DeviceVariable1ID; the remaining
 * settings use string literals. The class keeps no state of its own, and no method reads what
 * another writes, so nothing here fixes the order in which callers invoke the groups.
 */
using System;

using SydaRio.DtmManager.Parameter.Types;

using Dalsavio.NCS_PT105IIH.Dtm.Shared.VariablesID;
using Dalsavio.NCS_PT105IIH.Dtm.Shared.VariablesID.UniversalCommandVariableID;
using Dalsavio.NCS_PT105IIH.Dtm.Shared.VariablesID.CommonCommandVariableID;

using Dalsavio.NCS_PT105IIH.Dtm.Device.Variable.UniversalCommand.Label;
using Dalsavio.NCS_PT105IIH.Dtm.Device.Variable.UniversalCommand.Help;

using Dalsavio.NCS_PT105IIH.Dtm.Device.Variable.CommonCommand.Label;
using Dalsavio.NCS_PT105IIH.Dtm.Device.Variable.CommonCommand.Help;

using Dalsavio.NCS_PT105IIH.Dtm.Device.Variable.SpecialCommand.Label;
using Dalsavio.NCS_PT105IIH.Dtm.Device.Variable.SpecialCommand.Help;

namespace Dalsavio.NCS_PT105IIH.Dtm.Device.Dataset.Offline
{
    /// <summary>
    /// Declares no fields; every method works only through the _offlineDataset member inherited
    /// from OfflineDatasetBase.
    /// </summary>
    internal class DeviceOfflineDataset : OfflineDatasetBase
    {
        /// <summary>
        /// Only forwards the dataset to the base constructor. The Add methods below use
        /// _offlineDataset, so the registration they do depends on what the base makes of the
        /// instance passed here.
        /// </summary>
        public DeviceOfflineDataset(OfflineDataset offlineDataset) : base(offlineDataset)
        {
        }

        /// <summary>
        /// Registers the primary variable settings (transfer function, unit, range unit, upper and
        /// lower range, alarm selection and damping) plus the secondary variable unit. It uses
        /// static members of UniversalCommandVariableLabel and UniversalCommandVariableHelp for
        /// every label, description and entry list.
        /// </summary>
        public void AddDynamicVariableParameters()
        {
            // One PVID instance supplies the identifier for every primary variable parameter in
            // this method through its instance fields, such as _transfer_function and _Unit.
            PVID pvId = new PVID();
            var transferFunctionCodeEntries = UniversalCommandVariableHelp.PrimaryVariableTransferFunctionCodeEntries;
            // The default is picked by an index supplied by the help class, not by a literal. The
            // entry list must therefore hold more than that many items, or the indexer throws
            // before anything is registered.
            var transferFunctionCodeDefaultValueIndex = UniversalCommandVariableHelp.PrimaryVariableTransferFunctionCodeDefaultValueIndex;
            // The default passed is an element of the same list offered as choices, so it is
            // always one of the selectable entries.
            var transfertFunctionCode = _offlineDataset.AddEnumParameter(pvId._transfer_function, UniversalCommandVariableLabel.PrimaryVariableTransferFunctionCode_Label, transferFunctionCodeEntries, transferFunctionCodeEntries[transferFunctionCodeDefaultValueIndex], C(string.Empty), true);
            transfertFunctionCode.Description = UniversalCommandVariableHelp.PrimaryVariableTransferFunctionCode_Help;

            //PV Unit code(R/W)
            var PV_UnitCampEntries = UniversalCommandVariableHelp.PrimaryVariableUnitEntries;
            // The literal index 11 selects the twelfth entry, so PrimaryVariableUnitEntries must
            // contain at least twelve items.
            var pv_unitParameter = _offlineDataset.AddEnumParameter(pvId._Unit, UniversalCommandVariableLabel.PrimaryVariableUnit_Label, PV_UnitCampEntries, PV_UnitCampEntries[11], C(string.Empty), true);
            pv_unitParameter.Description = UniversalCommandVariableHelp.PrimaryVariableUnit_Help;
            var PV_RangeUnitEntries = UniversalCommandVariableHelp.PrimaryVariableUnitEntries;
            // Reads the entry list from the same property and uses the same index 11 as the unit
            // parameter above, so the range unit starts on the same entry as the unit.
            var cmd3Pv_pvrange_unitParameter = _offlineDataset.AddEnumParameter(pvId._RangeUnit, UniversalCommandVariableLabel.PrimaryVariableUnit_Label, PV_RangeUnitEntries, PV_RangeUnitEntries[11], C(string.Empty), true);
            cmd3Pv_pvrange_unitParameter.Description = UniversalCommandVariableHelp.PrimaryVariableUnit_Help;
            //PV upper range value
            var upperRangeParameter = _offlineDataset.AddFloatParameter(pvId._upperRange_value, UniversalCommandVariableLabel.PrimaryVariableUpperRangeValue_Label, 186.8f, C(string.Empty), true);
            // The upper range default of 186.8 mirrors the lower default of -186.8, giving a span
            // of 373.6 centred on zero.
            upperRangeParameter.Description = UniversalCommandVariableHelp.PrimaryVariableUpperRangeValue_Help;
            // The standard "N3" numeric format shows three decimals with group separators; 186.8
            // appears as 186.800, and 1234.5 as 1,234.500 under an invariant culture.
            upperRangeParameter.DisplayFormat = "N3";
            //PV lower range value
            var lowerRangeParameter = _offlineDataset.AddFloatParameter(pvId._lowerRange_value, UniversalCommandVariableLabel.PrimaryVariableLowerRangeValue_Label, -186.8f, C(string.Empty), true);

            // The default is the negation of the upper range default, and the same "N3" format
            // applies, so -186.8 shows as -186.800.
            lowerRangeParameter.Description = UniversalCommandVariableHelp.PrimaryVariableLowerRangeValue_Help;
            lowerRangeParameter.DisplayFormat = "N3";
            //PV alarm type-AlarmSelectionCode(R/W)
            var alarmSelectionCodeEntries = UniversalCommandVariableHelp.PrimaryVariableAlarmSelectionCodeEntries;
            var alarmSelectionCodeDefaultValueIndex = UniversalCommandVariableHelp.PrimaryVariableAlarmSelectionCodeDefaultValueIndex;
            // Follows the transfer-function pattern: its default index comes from the help class,
            // so that index must be smaller than the list length. Unlike its neighbours in this
            // method, it passes false as the trailing flag.
            var alarmSelectionCode = _offlineDataset.AddEnumParameter(pvId._loop_alarm_code, UniversalCommandVariableLabel.PrimaryVariableAlarmSelectionCode_Label, alarmSelectionCodeEntries, alarmSelectionCodeEntries[alarmSelectionCodeDefaultValueIndex], C(string.Empty), false);
            alarmSelectionCode.Description = UniversalCommandVariableHelp.PrimaryVariableAlarmSelectionCode_Help;
            //PV damping value-Damp(R/W)
            var PV_DamperParameter = _offlineDataset.AddFloatParameter(pvId._DampingValue, UniversalCommandVariableLabel.PrimaryVariableDampingValue_Label, 0, T("sec"), true);

            // The damping default is 0; with "N3" it shows as 0.000.
            PV_DamperParameter.Description = UniversalCommandVariableHelp.PrimaryVariableDampingValue_Help;
            PV_DamperParameter.DisplayFormat = "N3";
            // SV unit
            var secondaryVariableUnitEntries = UniversalCommandVariableHelp.SecondaryVariableUnitEntries;
            // A separate SVID instance supplies the secondary variable identifiers; only its _Unit
            // field is used.
            SVID svId = new SVID();
            // Index 0 picks the first entry, so SecondaryVariableUnitEntries must not be empty.
            var svSelUnitEntries = _offlineDataset.AddEnumParameter(svId._Unit, UniversalCommandVariableLabel.SecondaryVariableUnit_Label, secondaryVariableUnitEntries, secondaryVariableUnitEntries[0], C(string.Empty), false);
            svSelUnitEntries.Description = UniversalCommandVariableHelp.SecondaryVariableUnit_Help;
        }

        /// <summary>
        /// Registers two device variables. The first, keyed by DeviceVariable0ID, gets value,
        /// limits, minimum span, damping, unit and classification; the second, keyed by
        /// DeviceVariable1ID, gets only value and unit. Labels and help come from instances of
        /// nested classes rather than from static members. Formatting here uses EditFormat only.
        /// </summary>
        public void AddDeviceVariableParameters()
        {
            // The ID object, label object and help object are created together, and their members
            // are matched by name, such as _USL with USL_Label and USL_Help.
            DeviceVariable0ID pressureDeviceVariableId = new DeviceVariable0ID();
            CommonCommandVariableLabel.Dv0Pressure pressureLabel = new CommonCommandVariableLabel.Dv0Pressure();
            CommonCommandVariableHelp.Dv0Pressure pressureHelp = new CommonCommandVariableHelp.Dv0Pressure();
            // Value, USL, LSL and minimum span all default to 0. Until they are changed, the
            // offline limits therefore describe an empty span.
            var pressureParameter = _offlineDataset.AddFloatParameter(pressureDeviceVariableId._Value, pressureLabel.Value_Label, 0, C(string.Empty), false);
            pressureParameter.Description = pressureHelp.Value_Help;
            // "N3" here sets the edit format only; this method sets no DisplayFormat for any
            // parameter.
            pressureParameter.EditFormat = "N3";
            var pressureUSLParameter = _offlineDataset.AddFloatParameter(pressureDeviceVariableId._USL, pressureLabel.USL_Label, 0, C(string.Empty), false);
            pressureUSLParameter.Description = pressureHelp.USL_Help;
            pressureUSLParameter.EditFormat = "N3";
            var pressureLSLParameter = _offlineDataset.AddFloatParameter(pressureDeviceVariableId._LSL, pressureLabel.LSL_Label, 0, C(string.Empty), false);
            pressureLSLParameter.Description = pressureHelp.LSL_Help;
            pressureLSLParameter.EditFormat = "N3";
            var pressureMinSpanParameter = _offlineDataset.AddFloatParameter(pressureDeviceVariableId._MinimumSpan, pressureLabel.MinimumSpan_Label, 0, C(string.Empty), false);
            pressureMinSpanParameter.Description = pressureHelp.MinimumSpan_Help;
            pressureMinSpanParameter.EditFormat = "N3";
            // Among the pressure parameters, only damping passes true as the trailing flag. It
            // also defaults to 0.
            var pressureDampingParameter = _offlineDataset.AddFloatParameter(pressureDeviceVariableId._DampingValue, pressureLabel.DampingValue_Label, 0, T("sec"), true);
            pressureDampingParameter.Description = pressureHelp.DampingValue_Help;
            pressureDampingParameter.EditFormat = "N3";
            var pressureUnitEntries = pressureHelp.PressureUnitEntries;

            // Index 11 again picks the twelfth entry, so PressureUnitEntries must hold at least
            // twelve items.
            var pressureUnitParameter = _offlineDataset.AddEnumParameter(pressureDeviceVariableId._Unit, pressureLabel.Unit_Label, pressureUnitEntries, pressureUnitEntries[11], C(string.Empty), false);
            pressureUnitParameter.Description = pressureHelp.Unit_Help;
            var pressureClassificationEntries = pressureHelp.PressureClassEntries;
            // Index 2 picks the third entry, so PressureClassEntries needs at least three items.
            var pressureClassificationParameter = _offlineDataset.AddEnumParameter(pressureDeviceVariableId._Classification, pressureLabel.Classification_Label, pressureClassificationEntries, pressureClassificationEntries[2], C(string.Empty), false);
            pressureClassificationParameter.Description = pressureHelp.Classification_Help;

            // The temperature variable repeats the pressure pattern with its own ID, label and
            // help objects, but registers only the value and the unit.
            DeviceVariable1ID tempDeviceVariableId = new DeviceVariable1ID();
            CommonCommandVariableLabel.Dv1Temperature tempLabel = new CommonCommandVariableLabel.Dv1Temperature();
            CommonCommandVariableHelp.Dv1Temperature tempHelp = new CommonCommandVariableHelp.Dv1Temperature();
            var tempParameter = _offlineDataset.AddFloatParameter(tempDeviceVariableId._Value, tempLabel.Value_Label, 0, C(string.Empty), false);
            tempParameter.Description = tempHelp.Value_Help;
            // "N2" edits with two decimals; a value of 25 appears as 25.00.
            tempParameter.EditFormat = "N2";
            var tempUnitEntries = tempHelp.TemperatureUnitEntries;
            // The temperature unit defaults to the first entry, so TemperatureUnitEntries must not
            // be empty.
            var temUnitParameter = _offlineDataset.AddEnumParameter(tempDeviceVariableId._Unit, tempLabel.Unit_Label, tempUnitEntries, tempUnitEntries[0], C(string.Empty), false);
            temUnitParameter.Description = tempHelp.Unit_Help;
        }

        /// <summary>
        /// Registers identity, revision and configuration settings keyed by string literals rather
        /// than ID classes. The literals mix conventions ("device_id", "LongTag", "Date",
        /// "FinalAssemblyNumber"), so each one must be kept exactly as written, including case,
        /// wherever the same identifier is used.
        /// </summary>
        public void AddOtherParameters()
        {
            var privateLabelEntries = UniversalCommandVariableHelp.PrivateLabelDistributorEntries;
            // Each enum in this method defaults to entry 0 of its list, which requires every list
            // used here to be non-empty.
            var privateLabelParameter = _offlineDataset.AddEnumParameter("private_label_distributor", UniversalCommandVariableLabel.private_label_distributor_label, privateLabelEntries, privateLabelEntries[0], C(string.Empty), false);
            privateLabelParameter.Description = UniversalCommandVariableHelp.private_label_distributor_help;
            var deviceTypeEntries = UniversalCommandVariableHelp.ExpandedDeviceTypeEntries;
            var deviceTypeParameter = _offlineDataset.AddEnumParameter("device_type", UniversalCommandVariableLabel.device_type_label, deviceTypeEntries, deviceTypeEntries[0], C(string.Empty), false);
            deviceTypeParameter.Description = UniversalCommandVariableHelp.expanded_device_type_help;
            // The default 16777215 is 0xFFFFFF, the largest 24-bit value. Under the "X6" hex
            // format it shows as FFFFFF. X6 is a minimum width, so a value such as 0x1000000 would
            // show seven digits.
            var deviceIdParameter = _offlineDataset.AddUIntParameter("device_id", UniversalCommandVariableLabel.device_id_label, 16777215u, C(string.Empty), false);
            deviceIdParameter.Description = UniversalCommandVariableHelp.device_id_help;
            deviceIdParameter.DisplayFormat = "X6";
            // Byte parameters hold 0 to 255; this one and the four revision parameters below all
            // start at 0.
            var maxNumDeviceVariablesParameter = _offlineDataset.AddByteParameter("max_num_device_variables", UniversalCommandVariableLabel.max_num_device_variables_label, 0, C(string.Empty), false);
            maxNumDeviceVariablesParameter.Description = UniversalCommandVariableHelp.max_num_device_variables_help;
            // The ushort counter holds 0 to 65535 and starts at 0.
            var configChangeCounterParameter = _offlineDataset.AddUShortParameter("config_change_counter", UniversalCommandVariableLabel.config_change_counter_label, 0, C(string.Empty), false);
            configChangeCounterParameter.Description = UniversalCommandVariableHelp.config_change_counter_help;
            var tagParameter = _offlineDataset.AddStringParameter("tag", UniversalCommandVariableLabel.tag_label, "", C(string.Empty), true);
            tagParameter.Description = UniversalCommandVariableHelp.tag_help;
            // The empty default fits the eight-character limit. Descriptor and MessageString below
            // use limits of 16 and 32.
            tagParameter.MaximumLength = 8;
            // Unlike tag, Descriptor and MessageString, LongTag gets no MaximumLength.
            var longTagParameter = _offlineDataset.AddStringParameter("LongTag", UniversalCommandVariableLabel.longTag_label, "", C(string.Empty), true);
            longTagParameter.Description = UniversalCommandVariableHelp.longTag_help;
            // The default is a fixed DateTime rather than DateTime.Now, so the offline default
            // does not vary with the moment the dataset is built.
            var dateParameter = _offlineDataset.AddDateTimeParameter("Date", UniversalCommandVariableLabel.Date_label, new DateTime(1900, 1, 1), C(string.Empty), true);
            dateParameter.Description = UniversalCommandVariableHelp.Date_help;
            var writeProtectEntries = UniversalCommandVariableHelp.WriteProtectEntries;
            var writeProtectParameter = _offlineDataset.AddEnumParameter("write_protect", UniversalCommandVariableLabel.WriteProtect_label, writeProtectEntries, writeProtectEntries[0], C(string.Empty), false);
            writeProtectParameter.Description = UniversalCommandVariableHelp.WriteProtect_help;
            var descriptorParameter = _offlineDataset.AddStringParameter("Descriptor", UniversalCommandVariableLabel.Descriptor_label, "", C(string.Empty), true);
            descriptorParameter.Description = UniversalCommandVariableHelp.Descriptor_help;
            descriptorParameter.MaximumLength = 16;
            var messageStringParameter = _offlineDataset.AddStringParameter("MessageString", UniversalCommandVariableLabel.MessageString_label, "", C(string.Empty), true);
            messageStringParameter.Description = UniversalCommandVariableHelp.MessageString_help;
            messageStringParameter.MaximumLength = 32;
            // The default is 0, and the bounds set next are 0 to 16777215 (0xFFFFFF), the same
            // 24-bit ceiling as the device_id default. The bounds are assigned after creation, so
            // the default passed to AddUIntParameter is not compared with them in this method.
            var finalAssemblyNumberParameter = _offlineDataset.AddUIntParameter("FinalAssemblyNumber", UniversalCommandVariableLabel.FinalAssemblyNumber_label, 0, C(string.Empty), true);
            finalAssemblyNumberParameter.Description = UniversalCommandVariableHelp.FinalAssemblyNumber_help;
            finalAssemblyNumberParameter.MaximumValue = 16777215;
            finalAssemblyNumberParameter.MinimumValue = 0;
            // "D8" pads to eight digits: 42 shows as 00000042. The maximum 16777215 already has
            // eight digits, so every value within the bounds appears at the same width.
            finalAssemblyNumberParameter.EditFormat = "D8";
            finalAssemblyNumberParameter.DisplayFormat = "D8";
            // The four revision parameters share one pattern: a byte defaulting to 0, passing
            // false as the trailing flag, with no format or bounds set.
            var universalRevisionParameter = _offlineDataset.AddByteParameter("universal_revision", UniversalCommandVariableLabel.universal_revision_label, 0, C(string.Empty), false);
            universalRevisionParameter.Description = UniversalCommandVariableHelp.universal_revision_help;
            var transmitterRevisionParameter = _offlineDataset.AddByteParameter("transmitter_revision", UniversalCommandVariableLabel.transmitter_revision_label, 0, C(string.Empty), false);
            transmitterRevisionParameter.Description = UniversalCommandVariableHelp.transmitter_revision_help;
            var softwareRevisionParameter = _offlineDataset.AddByteParameter("software_revision", UniversalCommandVariableLabel.software_revision_label, 0, C(string.Empty), false);
            softwareRevisionParameter.Description = UniversalCommandVariableHelp.software_revision_help;
            var hardwareRevisionParameter = _offlineDataset.AddByteParameter("hardware_revision", UniversalCommandVariableLabel.hardware_revision_label, 0, C(string.Empty), false);
            hardwareRevisionParameter.Description = UniversalCommandVariableHelp.hardware_revision_help;
            var pollingAddressEntries = UniversalCommandVariableHelp.PollingAddressEntries;
            // Polling address and loop current mode default to their first entries and, unlike
            // most enums in this method, pass true as the trailing flag.
            var pollingAddressParameter = _offlineDataset.AddEnumParameter("polling_address", UniversalCommandVariableLabel.polling_address_label, pollingAddressEntries, pollingAddressEntries[0], C(string.Empty), true);
            pollingAddressParameter.Description = UniversalCommandVariableHelp.polling_address_help;
            var loopCurrentModeEntries = UniversalCommandVariableHelp.LoopCuerrentModeEntrties;
            var loopCurrentModeParameter = _offlineDataset.AddEnumParameter("loop_current_mode", UniversalCommandVariableLabel.loop_current_mode_label, loopCurrentModeEntries, loopCurrentModeEntries[0], C(string.Empty), true);
            loopCurrentModeParameter.Description = UniversalCommandVariableHelp.loop_current_mode_help;

        }

        /// <summary>
        /// Registers the settings grouped under the Command300, Command302, Command303 and
        /// Command304 headings. All identifiers are string literals, several containing spaces or a
        /// slash (such as "Process Drain/Vent Material"), so these strings must be reproduced
        /// exactly, spaces included.
        /// </summary>
        public void AddSpecialCommandParameters()
        {
            // Command300
            var userUnit_Value_Parameter = _offlineDataset.AddFloatParameter("UserUnit_Value", SpecialCommandVariableLabel.UserUnit_Value_Label, 0, C(string.Empty), false);
            // UserUnit_Value defaults to 0 and, alone in the Command300 group, passes false as the
            // trailing flag.
            userUnit_Value_Parameter.Description = SpecialCommandVariableHelp.UserUnit_Value_Help;
            var userUnit_Mode_Entries = SpecialCommandVariableHelp.UserUnit_Mode_Entries;
            // The three UserUnit enums default to entry 0, so their entry lists must not be empty.
            var userUnit_Mode_Parameter = _offlineDataset.AddEnumParameter("UserUnit_Mode", SpecialCommandVariableLabel.UserUnit_Mode_Label, userUnit_Mode_Entries, userUnit_Mode_Entries[0], C(string.Empty), true);
            userUnit_Mode_Parameter.Description = SpecialCommandVariableHelp.UserUnit_Mode_Help;
            var userUnit_Class_Entries = SpecialCommandVariableHelp.UserUnit_Class_Entries;
            var userUnit_Class_Parameter = _offlineDataset.AddEnumParameter("UserUnit_Class", SpecialCommandVariableLabel.UserUnit_Class_Label, userUnit_Class_Entries, userUnit_Class_Entries[0], C(string.Empty), true);
            userUnit_Class_Parameter.Description = SpecialCommandVariableHelp.UserUnit_Class_Help;
            var userUnit_Code_Entries = SpecialCommandVariableHelp.UserUnit_Code_Entries;
            var userUnit_Code_Parameter = _offlineDataset.AddEnumParameter("UserUnit_Code", SpecialCommandVariableLabel.UserUnit_Code_Label, userUnit_Code_Entries, userUnit_Code_Entries[0], C(string.Empty), true);
            userUnit_Code_Parameter.Description = SpecialCommandVariableHelp.UserUnit_Code_Help;
            var userUnit_String_Parameter = _offlineDataset.AddStringParameter("UserUnit_String", SpecialCommandVariableLabel.UserUnit_String_Label, "", C(string.Empty), true);
            userUnit_String_Parameter.Description = SpecialCommandVariableHelp.UserUnit_String_Help;
            // Lower 0 and upper 100 give a default user-unit span of 100; no bounds are set on
            // either value.
            var userUnit_Lower_Parameter = _offlineDataset.AddFloatParameter("UserUnit_Lower", SpecialCommandVariableLabel.UserUnit_Lower_Label, 0, C(string.Empty), true);
            userUnit_Lower_Parameter.Description = SpecialCommandVariableHelp.UserUnit_Lower_Help;
            var userUnit_Upper_Parameter = _offlineDataset.AddFloatParameter("UserUnit_Upper", SpecialCommandVariableLabel.UserUnit_Upper_Label, 100, C(string.Empty), true);
            userUnit_Upper_Parameter.Description = SpecialCommandVariableHelp.UserUnit_Upper_Help;

            // Command302
            var totalPointsEntries = SpecialCommandVariableHelp.TotalPointsEntries;
            // The curve point count defaults to the first entry of TotalPointsEntries, which must
            // therefore be non-empty.
            var specialCurveTotalPointsParameter = _offlineDataset.AddEnumParameter("SpecialCurveTotalPoints", SpecialCommandVariableLabel.SpecialCurve_TotalPoints_Label, totalPointsEntries, totalPointsEntries[0], C(string.Empty), true);
            specialCurveTotalPointsParameter.Description = SpecialCommandVariableHelp.SpecialCurve_TotalPoints_Help;
            // The curve has sixteen X/Y pairs, each registered with matching _Xn and _Yn label and
            // help members. Pair 1 defaults to (0, 0) and pair 2 to (100, 100), so the default
            // curve is a straight line between them, and pairs 3 through 16 start at (0, 0).
            var specialCurveX1Parameter = _offlineDataset.AddFloatParameter("SpecialCurve_X1", SpecialCommandVariableLabel.SpecialCurve_X1_Label, 0, C(string.Empty), true);
            specialCurveX1Parameter.Description = SpecialCommandVariableHelp.SpecialCurve_X1_Help;
            var specialCurveY1Parameter = _offlineDataset.AddFloatParameter("SpecialCurve_Y1", SpecialCommandVariableLabel.SpecialCurve_Y1_Label, 0, C(string.Empty), true);
            specialCurveY1Parameter.Description = SpecialCommandVariableHelp.SpecialCurve_Y1_Help;

            // This is the only pair with non-zero defaults; both coordinates start at 100.
            var specialCurveX2Parameter = _offlineDataset.AddFloatParameter("SpecialCurve_X2", SpecialCommandVariableLabel.SpecialCurve_X2_Label, 100, C(string.Empty), true);
            specialCurveX2Parameter.Description = SpecialCommandVariableHelp.SpecialCurve_X2_Help;
            var specialCurveY2Parameter = _offlineDataset.AddFloatParameter("SpecialCurve_Y2", SpecialCommandVariableLabel.SpecialCurve_Y2_Label, 100, C(string.Empty), true);
            specialCurveY2Parameter.Description = SpecialCommandVariableHelp.SpecialCurve_Y2_Help;

            // From here through pair 16, every coordinate defaults to 0, and each added point
            // needs both an X and a Y call with the same number.
            var specialCurveX3Parameter = _offlineDataset.AddFloatParameter("SpecialCurve_X3", SpecialCommandVariableLabel.SpecialCurve_X3_Label, 0, C(string.Empty), true);
            specialCurveX3Parameter.Description = SpecialCommandVariableHelp.SpecialCurve_X3_Help;
            var specialCurveY3Parameter = _offlineDataset.AddFloatParameter("SpecialCurve_Y3", SpecialCommandVariableLabel.SpecialCurve_Y3_Label, 0, C(string.Empty), true);
            specialCurveY3Parameter.Description = SpecialCommandVariableHelp.SpecialCurve_Y3_Help;

            var specialCurveX4Parameter = _offlineDataset.AddFloatParameter("SpecialCurve_X4", SpecialCommandVariableLabel.SpecialCurve_X4_Label, 0, C(string.Empty), true);
            specialCurveX4Parameter.Description = SpecialCommandVariableHelp.SpecialCurve_X4_Help;
            var specialCurveY4Parameter = _offlineDataset.AddFloatParameter("SpecialCurve_Y4", SpecialCommandVariableLabel.SpecialCurve_Y4_Label, 0, C(string.Empty), true);
            specialCurveY4Parameter.Description = SpecialCommandVariableHelp.SpecialCurve_Y4_Help;

            var specialCurveX5Parameter = _offlineDataset.AddFloatParameter("SpecialCurve_X5", SpecialCommandVariableLabel.SpecialCurve_X5_Label, 0, C(string.Empty), true);
            specialCurveX5Parameter.Description = SpecialCommandVariableHelp.SpecialCurve_X5_Help;
            var specialCurveY5Parameter = _offlineDataset.AddFloatParameter("SpecialCurve_Y5", SpecialCommandVariableLabel.SpecialCurve_Y5_Label, 0, C(string.Empty), true);
            specialCurveY5Parameter.Description = SpecialCommandVariableHelp.SpecialCurve_Y5_Help;

            var specialCurveX6Parameter = _offlineDataset.AddFloatParameter("SpecialCurve_X6", SpecialCommandVariableLabel.SpecialCurve_X6_Label, 0, C(string.Empty), true);
            specialCurveX6Parameter.Description = SpecialCommandVariableHelp.SpecialCurve_X6_Help;
            var specialCurveY6Parameter = _offlineDataset.AddFloatParameter("SpecialCurve_Y6", SpecialCommandVariableLabel.SpecialCurve_Y6_Label, 0, C(string.Empty), true);
            specialCurveY6Parameter.Description = SpecialCommandVariableHelp.SpecialCurve_Y6_Help;

            var specialCurveX7Parameter = _offlineDataset.AddFloatParameter("SpecialCurve_X7", SpecialCommandVariableLabel.SpecialCurve_X7_Label, 0, C(string.Empty), true);
            specialCurveX7Parameter.Description = SpecialCommandVariableHelp.SpecialCurve_X7_Help;
            var specialCurveY7Parameter = _offlineDataset.AddFloatParameter("SpecialCurve_Y7", SpecialCommandVariableLabel.SpecialCurve_Y7_Label, 0, C(string.Empty), true);
            specialCurveY7Parameter.Description = SpecialCommandVariableHelp.SpecialCurve_Y7_Help;

            var specialCurveX8Parameter = _offlineDataset.AddFloatParameter("SpecialCurve_X8", SpecialCommandVariableLabel.SpecialCurve_X8_Label, 0, C(string.Empty), true);
            specialCurveX8Parameter.Description = SpecialCommandVariableHelp.SpecialCurve_X8_Help;
            var specialCurveY8Parameter = _offlineDataset.AddFloatParameter("SpecialCurve_Y8", SpecialCommandVariableLabel.SpecialCurve_Y8_Label, 0, C(string.Empty), true);
            specialCurveY8Parameter.Description = SpecialCommandVariableHelp.SpecialCurve_Y8_Help;

            var specialCurveX9Parameter = _offlineDataset.AddFloatParameter("SpecialCurve_X9", SpecialCommandVariableLabel.SpecialCurve_X9_Label, 0, C(string.Empty), true);
            specialCurveX9Parameter.Description = SpecialCommandVariableHelp.SpecialCurve_X9_Help;
            var specialCurveY9Parameter = _offlineDataset.AddFloatParameter("SpecialCurve_Y9", SpecialCommandVariableLabel.SpecialCurve_Y9_Label, 0, C(string.Empty), true);
            specialCurveY9Parameter.Description = SpecialCommandVariableHelp.SpecialCurve_Y9_Help;
            // Pairs 10 to 16 keep exactly the same pattern; only the number in the identifier,
            // label and help names changes.
            var specialCurveX10Parameter = _offlineDataset.AddFloatParameter("SpecialCurve_X10", SpecialCommandVariableLabel.SpecialCurve_X10_Label, 0, C(string.Empty), true);
            specialCurveX10Parameter.Description = SpecialCommandVariableHelp.SpecialCurve_X10_Help;
            var specialCurveY10Parameter = _offlineDataset.AddFloatParameter("SpecialCurve_Y10", SpecialCommandVariableLabel.SpecialCurve_Y10_Label, 0, C(string.Empty), true);
            specialCurveY10Parameter.Description = SpecialCommandVariableHelp.SpecialCurve_Y10_Help;

            var specialCurveX11Parameter = _offlineDataset.AddFloatParameter("SpecialCurve_X11", SpecialCommandVariableLabel.SpecialCurve_X11_Label, 0, C(string.Empty), true);
            specialCurveX11Parameter.Description = SpecialCommandVariableHelp.SpecialCurve_X11_Help;
            var specialCurveY11Parameter = _offlineDataset.AddFloatParameter("SpecialCurve_Y11", SpecialCommandVariableLabel.SpecialCurve_Y11_Label, 0, C(string.Empty), true);
            specialCurveY11Parameter.Description = SpecialCommandVariableHelp.SpecialCurve_Y11_Help;
            var specialCurveX12Parameter = _offlineDataset.AddFloatParameter("SpecialCurve_X12", SpecialCommandVariableLabel.SpecialCurve_X12_Label, 0, C(string.Empty), true);
            specialCurveX12Parameter.Description = SpecialCommandVariableHelp.SpecialCurve_X12_Help;
            var specialCurveY12Parameter = _offlineDataset.AddFloatParameter("SpecialCurve_Y12", SpecialCommandVariableLabel.SpecialCurve_Y12_Label, 0, C(string.Empty), true);
            specialCurveY12Parameter.Description = SpecialCommandVariableHelp.SpecialCurve_Y12_Help;

            var specialCurveX13Parameter = _offlineDataset.AddFloatParameter("SpecialCurve_X13", SpecialCommandVariableLabel.SpecialCurve_X13_Label, 0, C(string.Empty), true);
            specialCurveX13Parameter.Description = SpecialCommandVariableHelp.SpecialCurve_X13_Help;
            var specialCurveY13Parameter = _offlineDataset.AddFloatParameter("SpecialCurve_Y13", SpecialCommandVariableLabel.SpecialCurve_Y13_Label, 0, C(string.Empty), true);
            specialCurveY13Parameter.Description = SpecialCommandVariableHelp.SpecialCurve_Y13_Help;
            var specialCurveX14Parameter = _offlineDataset.AddFloatParameter("SpecialCurve_X14", SpecialCommandVariableLabel.SpecialCurve_X14_Label, 0, C(string.Empty), true);
            specialCurveX14Parameter.Description = SpecialCommandVariableHelp.SpecialCurve_X14_Help;
            var specialCurveY14Parameter = _offlineDataset.AddFloatParameter("SpecialCurve_Y14", SpecialCommandVariableLabel.SpecialCurve_Y14_Label, 0, C(string.Empty), true);
            specialCurveY14Parameter.Description = SpecialCommandVariableHelp.SpecialCurve_Y14_Help;

            var specialCurveX15Parameter = _offlineDataset.AddFloatParameter("SpecialCurve_X15", SpecialCommandVariableLabel.SpecialCurve_X15_Label, 0, C(string.Empty), true);
            specialCurveX15Parameter.Description = SpecialCommandVariableHelp.SpecialCurve_X15_Help;
            var specialCurveY15Parameter = _offlineDataset.AddFloatParameter("SpecialCurve_Y15", SpecialCommandVariableLabel.SpecialCurve_Y15_Label, 0, C(string.Empty), true);
            specialCurveY15Parameter.Description = SpecialCommandVariableHelp.SpecialCurve_Y15_Help;
            // Pair 16 is the last point; a seventeenth would need matching
            // SpecialCommandVariableLabel and SpecialCommandVariableHelp members as well as both
            // calls.
            var specialCurveX16Parameter = _offlineDataset.AddFloatParameter("SpecialCurve_X16", SpecialCommandVariableLabel.SpecialCurve_X16_Label, 0, C(string.Empty), true);
            specialCurveX16Parameter.Description = SpecialCommandVariableHelp.SpecialCurve_X16_Help;
            var specialCurveY16Parameter = _offlineDataset.AddFloatParameter("SpecialCurve_Y16", SpecialCommandVariableLabel.SpecialCurve_Y16_Label, 0, C(string.Empty), true);
            specialCurveY16Parameter.Description = SpecialCommandVariableHelp.SpecialCurve_Y16_Help;

            // Command303
            var lowSaturationCurrentParameter = _offlineDataset.AddFloatParameter("Low Saturation Current", SpecialCommandVariableLabel.Low_Saturation_Current_Label, 3.8f, C("mA"), true);
            // The default 3.8 lies inside the bounds 3.7 to 3.9 set next. Because bounds are
            // assigned after creation, a new default outside them would not be caught here.
            lowSaturationCurrentParameter.Description = SpecialCommandVariableHelp.Low_Saturation_Current_Help;
            lowSaturationCurrentParameter.MinimumValue = 3.7f;
            lowSaturationCurrentParameter.MaximumValue = 3.9f;
            // With "N3", the default shows as 3.800.
            lowSaturationCurrentParameter.DisplayFormat = "N3";

            // The default 20.8 lies inside 20.1 to 22.9, which is 1.0 above the low saturation
            // default of 3.8.
            var highSaturationCurrentParameter = _offlineDataset.AddFloatParameter("High Saturation Current", SpecialCommandVariableLabel.High_Saturation_Current_Label, 20.8f, C("mA"), true);
            highSaturationCurrentParameter.Description = SpecialCommandVariableHelp.High_Saturation_Current_Help;
            highSaturationCurrentParameter.MinimumValue = 20.1f;
            highSaturationCurrentParameter.MaximumValue = 22.9f;
            highSaturationCurrentParameter.DisplayFormat = "N3";

            // The default 3.7 sits 0.1 below the low saturation default of 3.8. Its bounds of 3.6
            // to 3.8 overlap the low saturation bounds of 3.7 to 3.9 between 3.7 and 3.8.
            var lowAlarmCurrentParameter = _offlineDataset.AddFloatParameter("Low Alarm Current", SpecialCommandVariableLabel.Low_Alarm_Current_Label, 3.7f, C("mA"), true);
            lowAlarmCurrentParameter.Description = SpecialCommandVariableHelp.Low_Alarm_Current_Help;
            lowAlarmCurrentParameter.MinimumValue = 3.6f;
            lowAlarmCurrentParameter.MaximumValue = 3.8f;
            lowAlarmCurrentParameter.DisplayFormat = "N3";


            // The default 21.75 lies inside 20.2 to 23 and is 0.95 above the high saturation
            // default of 20.8. Its bounds overlap the high saturation bounds of 20.1 to 22.9 from
            // 20.2 to 22.9.
            var highAlarmCurrentParameter = _offlineDataset.AddFloatParameter("High Alarm Current", SpecialCommandVariableLabel.High_Alarm_Current_Label, 21.75f, C("mA"), true);
            highAlarmCurrentParameter.Description = SpecialCommandVariableHelp.High_Alarm_Current_Help;
            highAlarmCurrentParameter.MinimumValue = 20.2f;
            // The int literal 23 converts implicitly to float for this assignment.
            highAlarmCurrentParameter.MaximumValue = 23;
            highAlarmCurrentParameter.DisplayFormat = "N3";

            // Command304 

            var sensorProcessConnectionEntries = SpecialCommandVariableHelp.Sensor_ProcessConnectionEntries;
            // The eleven Command304 sensor enums share one pattern: an entry list from
            // SpecialCommandVariableHelp, entry 0 as the default, and true as the trailing flag.
            // Each list therefore must be non-empty.
            var processConnectionParameter = _offlineDataset.AddEnumParameter("Process Connection", SpecialCommandVariableLabel.Sensor_ProcessConnection_Label, sensorProcessConnectionEntries, sensorProcessConnectionEntries[0], C(string.Empty), true);
            processConnectionParameter.Description = SpecialCommandVariableHelp.Sensor_ProcessConnection_Help;
            var sensorProcessConnectionMaterialEntries = SpecialCommandVariableHelp.Sensor_ProcessConnectionMaterialEntries;
            var processConnectionMaterialParameter = _offlineDataset.AddEnumParameter("Process Connection Material", SpecialCommandVariableLabel.Sensor_ProcessConnectionMaterial_Label, sensorProcessConnectionMaterialEntries, sensorProcessConnectionMaterialEntries[0], C(string.Empty), true);
            processConnectionMaterialParameter.Description = SpecialCommandVariableHelp.Sensor_ProcessConnectionMaterial_Help;
            var sensorORingMaterialEntries = SpecialCommandVariableHelp.Sensor_ORingMaterialEntries;
            var processOringMaterialParameter = _offlineDataset.AddEnumParameter("Process O-Ring Material", SpecialCommandVariableLabel.Sensor_ORingMaterial_Label, sensorORingMaterialEntries, sensorORingMaterialEntries[0], C(string.Empty), true);
            processOringMaterialParameter.Description = SpecialCommandVariableHelp.Sensor_ORingMaterial_Help;
            var sensorDrainVentMaterialEntries = SpecialCommandVariableHelp.Sensor_DrainVentMaterialEntries;
            var processDrainVentMaterialParameter = _offlineDataset.AddEnumParameter("Process Drain/Vent Material", SpecialCommandVariableLabel.Sensor_DrainVentMaterial_Label, sensorDrainVentMaterialEntries, sensorDrainVentMaterialEntries[0], C(string.Empty), true);
            processDrainVentMaterialParameter.Description = SpecialCommandVariableHelp.Sensor_DrainVentMaterial_Help;

            var sensorRsSealTypeEntries = SpecialCommandVariableHelp.Sensor_RsSealTypeEntries;
            // The remote seal settings (seal type, fill fluid, number of seals and isolator
            // material) follow the same first-entry default.
            var processRSSealTypeParameter = _offlineDataset.AddEnumParameter("Process RS Seal Type", SpecialCommandVariableLabel.Sensor_RsSealType_Label, sensorRsSealTypeEntries, sensorRsSealTypeEntries[0], C(string.Empty), true);
            processRSSealTypeParameter.Description = SpecialCommandVariableHelp.Sensor_RsSealType_Help;
            var sensorRsFillFluidEntries = SpecialCommandVariableHelp.Sensor_RsFillFluidEntries;
            var processRSFillFluidParameter = _offlineDataset.AddEnumParameter("Process RS Fill Fluid", SpecialCommandVariableLabel.Sensor_RsFillFluid_Label, sensorRsFillFluidEntries, sensorRsFillFluidEntries[0], C(string.Empty), true);
            processRSFillFluidParameter.Description = SpecialCommandVariableHelp.Sensor_RsFillFluid_Help;
            var sensorNrbOfRemoteSealsEntries = SpecialCommandVariableHelp.Sensor_NrbOfRemoteSealsEntries;
            var processNrbOfRemoteSealParameter = _offlineDataset.AddEnumParameter("Process Nrb of Remote Seals", SpecialCommandVariableLabel.Sensor_NrbOfRemoteSeals_Label, sensorNrbOfRemoteSealsEntries, sensorNrbOfRemoteSealsEntries[0], C(string.Empty), true);
            processNrbOfRemoteSealParameter.Description = SpecialCommandVariableHelp.Sensor_NrbOfRemoteSeals_Help;
            var sensorRsIsolatorMaterialEntries = SpecialCommandVariableHelp.Sensor_RsIsolatorMaterialEntries;
            var processRSIsolatorMaterialParameter = _offlineDataset.AddEnumParameter("Process RS Isolator Material", SpecialCommandVariableLabel.Sensor_RsIsolatorMaterial_Label, sensorRsIsolatorMaterialEntries, sensorRsIsolatorMaterialEntries[0], C(string.Empty), true);
            processRSIsolatorMaterialParameter.Description = SpecialCommandVariableHelp.Sensor_RsIsolatorMaterial_Help;

            var sensorFillFluidEntries = SpecialCommandVariableHelp.Sensor_FillFluidEntries;
            // Fill fluid, isolating diaphragm and pressure type complete the sensor group and also
            // default to their first entries.
            var processFillFluidParameter = _offlineDataset.AddEnumParameter("Process Fill Fluid", SpecialCommandVariableLabel.Sensor_FillFluid_Label, sensorFillFluidEntries, sensorFillFluidEntries[0], C(string.Empty), true);
            processFillFluidParameter.Description = SpecialCommandVariableHelp.Sensor_FillFluid_Help;
            var sensorIsolatingDiaphragmEntries = SpecialCommandVariableHelp.Sensor_IsolatingDiaphragmEntries;
            var processIsolatingDiaphramgParameter = _offlineDataset.AddEnumParameter("Process Isolating Diaphragm", SpecialCommandVariableLabel.Sensor_IsolatingDiaphragm_Label, sensorIsolatingDiaphragmEntries, sensorIsolatingDiaphragmEntries[0], C(string.Empty), true);
            processIsolatingDiaphramgParameter.Description = SpecialCommandVariableHelp.Sensor_IsolatingDiaphragm_Help;
            var sensorPressureTypeEntries = SpecialCommandVariableHelp.Sensor_PressureTypeEntries;
            var processPressureTypeParameter = _offlineDataset.AddEnumParameter("Process Pressure Type", SpecialCommandVariableLabel.Sensor_PressureType_Label, sensorPressureTypeEntries, sensorPressureTypeEntries[0], C(string.Empty), true);
            processPressureTypeParameter.Description = SpecialCommandVariableHelp.Sensor_PressureType_Help;

            // SensorPreValue is the only float in this group with false as the trailing flag. It
            // defaults to 0 and shows as 0.000 under "N3".
            var sensorPreValueParameter = _offlineDataset.AddFloatParameter("SensorPreValue", SpecialCommandVariableLabel.SensorPreValue_Label, 0, C(string.Empty), false);
            sensorPreValueParameter.Description = SpecialCommandVariableHelp.SensorPreValue_Help;
            sensorPreValueParameter.DisplayFormat = "N3";


            var processor_function_codeEntries = SpecialCommandVariableHelp.Processor_function_codeEntries;
            // The processor function code and the two LCD enums below default to entry 0 of their
            // lists.
            var processorfunctioncodeParameter = _offlineDataset.AddEnumParameter("Processor function code", SpecialCommandVariableLabel.Processor_function_code_Label, processor_function_codeEntries, processor_function_codeEntries[0], C(string.Empty), true);
            processorfunctioncodeParameter.Description = SpecialCommandVariableHelp.Processor_function_code_Help;

            var lcdDisTypeEntries = SpecialCommandVariableHelp.LcdDisTypeEntries;
            var LCDDisTypeParameter = _offlineDataset.AddEnumParameter("LcdDisType", SpecialCommandVariableLabel.LcdDisType_Label, lcdDisTypeEntries, lcdDisTypeEntries[0], C(string.Empty), true);
            LCDDisTypeParameter.Description = SpecialCommandVariableHelp.LcdDisType_Help;

            var lcdEnCodeEntries = SpecialCommandVariableHelp.LcdEnCodeEntries;
            var LCDEnCodeParameter = _offlineDataset.AddEnumParameter("LcdEnCode", SpecialCommandVariableLabel.LcdEnCode_Label, lcdEnCodeEntries, lcdEnCodeEntries[0], C(string.Empty), true);
            LCDEnCodeParameter.Description = SpecialCommandVariableHelp.LcdEnCode_Help;

            // The default 0 lies within the bounds 0 to 0.005 set below.
            var lowCutValueParameter = _offlineDataset.AddFloatParameter("LowCutValue", SpecialCommandVariableLabel.LowCutValue_Label, 0, C("FS"), true);
            lowCutValueParameter.Description = SpecialCommandVariableHelp.LowCutValue_Help;
            // "N5" shows five decimals: the maximum 0.005 appears as 0.00500, and 0.001234 rounds
            // to 0.00123. "N3" would show 0.0012 as 0.001.
            lowCutValueParameter.DisplayFormat = "N5";
            lowCutValueParameter.MinimumValue = 0;
            // The f suffix makes the bound a float, matching the parameter; the upper limit is
            // 0.005.
            lowCutValueParameter.MaximumValue = 0.005f;
        }
    }
}
