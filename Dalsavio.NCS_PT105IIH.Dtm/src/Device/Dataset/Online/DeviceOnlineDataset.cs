/*
 * Builds the transmitter's online parameter set by adding typed parameters (float, enum, uint,
 * byte, ushort, string and date) to the wrapped _onlineDataset. Each Add call returns the new
 * parameter, which is then given its help-text description and, where set, a display or edit
 * format, a length limit or value bounds. The four Add methods split the work by source: the
 * primary and secondary variables, device variables 0 and 1, identity and communication values,
 * and device-specific settings. Every enum default is picked by indexing its entry list, so each
 * list must be long enough for its index, or registration stops with an exception.
 */
using System;
using System.Collections.Generic;
using Dalsavio.NCS_PT105IIH.Dtm.Device.Variable.CommonCommand.Help;
using Dalsavio.NCS_PT105IIH.Dtm.Device.Variable.CommonCommand.Label;
using Dalsavio.NCS_PT105IIH.Dtm.Device.Variable.SpecialCommand.Help;
using Dalsavio.NCS_PT105IIH.Dtm.Device.Variable.SpecialCommand.Label;
using Dalsavio.NCS_PT105IIH.Dtm.Device.Variable.UniversalCommand.Help;
using Dalsavio.NCS_PT105IIH.Dtm.Device.Variable.UniversalCommand.Label;
using Dalsavio.NCS_PT105IIH.Dtm.Shared.VariablesID.CommonCommandVariableID;
using Dalsavio.NCS_PT105IIH.Dtm.Shared.VariablesID.UniversalCommandVariableID;
using SydaRio.DtmManager.Parameter.Types;

namespace Dalsavio.NCS_PT105IIH.Dtm.Device.Dataset.Online
{
    /// <summary>
    /// Registers the online parameters for the transmitter in the wrapped dataset. Each Add method
    /// below may be called once per dataset, because each registers its parameters under fixed
    /// identifiers.
    /// </summary>
    internal class DeviceOnlineDataset : OnlineDatasetBase
    {
        /// <summary>
        /// Hands the dataset to the base class. The Add methods reach it as _onlineDataset and
        /// register nothing until they are called, so a fresh instance adds no parameters of its
        /// own.
        /// </summary>
        public DeviceOnlineDataset(OnlineDataset onlineDataset) : base(onlineDataset)
        {
        }

        /// <summary>
        /// Registers the primary- and secondary-variable parameters. Their identifiers come from
        /// the PVID and SVID objects rather than string literals, so other code that reads these
        /// values must use the same ID classes.
        /// </summary>
        public void AddDynamicVariableParameters()
        {
            // Every primary-variable parameter in this method takes its identifier from this one
            // PVID instance. Only the secondary-variable block further down switches to SVID.
            PVID id = new PVID();

            // Percent of range starts at 0 and uses the flags (false, true, false, false, true).
            // The PV, SV, DV0 and DV1 values and UserUnit_Value use the same five flags. Most
            // settings in this file use (true, true, true, false, false) instead.
            FloatOnlineParameter percentRange = _onlineDataset.AddFloatParameter(id._percentRange,
                UniversalCommandVariableLabel.percentRange_Label, 0.000000f, T("Percent"), false, true, false, false, true);
            percentRange.Description = UniversalCommandVariableHelp.percentRange_Help;
            // With "N3", a value of 12.3456 shows as "12.346" in a culture that uses a dot for
            // decimals.
            percentRange.DisplayFormat = "N3";

            // The transfer-function entries and their default index both come from the help class.
            // The entry at that index, not the index itself, is passed as the default. Changing
            // the list without its index can therefore move the default to a different entry
            // without any error.
            List<EnumerationEntry> entries_transfer_function = UniversalCommandVariableHelp.PrimaryVariableTransferFunctionCodeEntries;
            int defaultTF = UniversalCommandVariableHelp.PrimaryVariableTransferFunctionCodeDefaultValueIndex;
            // The default entry is picked by an index held in the help class. If that index falls
            // outside the entry list, the indexer throws and the dataset is not built.
            EnumerationOnlineParameter transfer_function = _onlineDataset.AddEnumParameter(id._transfer_function,
                UniversalCommandVariableLabel.PrimaryVariableTransferFunctionCode_Label,
                entries_transfer_function, entries_transfer_function[defaultTF], C(""), true, true, true, false, false);
            // The description is set after the call, on the returned parameter. Every parameter in
            // this file follows this order: add first, then configure.
            transfer_function.Description = UniversalCommandVariableHelp.PrimaryVariableTransferFunctionCode_Help;

            var entries_Unit = UniversalCommandVariableHelp.PrimaryVariableUnitEntries;
            // Index 11 is a fixed position in the shared primary-variable unit list. Reordering or
            // shortening that list changes which unit is the default, or throws if fewer than 12
            // entries remain.
            EnumerationOnlineParameter deviceOnline_PVUnit = _onlineDataset.AddEnumParameter(id._Unit,
                UniversalCommandVariableLabel.PrimaryVariableUnit_Label, entries_Unit, entries_Unit[11], C(""), true, true, true, false, false);
            deviceOnline_PVUnit.Description = UniversalCommandVariableHelp.PrimaryVariableUnit_Help;

            //pv_range_unit
            var entries_RUnit = UniversalCommandVariableHelp.PrimaryVariableUnitEntries;
            // The range unit reads its entries from the same list as the PV unit, so both defaults
            // resolve to the same entry at index 11.
            EnumerationOnlineParameter deviceOnline_PVRUnit = _onlineDataset.AddEnumParameter(id._RangeUnit,
                UniversalCommandVariableLabel.PrimaryVariableUnit_Label, entries_RUnit, entries_RUnit[11], C(""), true, true, true, false, false);
            // The range unit reuses the PV unit's label and help text, so both parameters carry
            // the same label and description. Only their identifiers, _Unit and _RangeUnit, tell
            // them apart.
            deviceOnline_PVRUnit.Description = UniversalCommandVariableHelp.PrimaryVariableUnit_Help;

            // The default span is symmetric, from -186.8 to 186.8. With "N3" this shows as
            // "186.800" and "-186.800".
            FloatOnlineParameter deviceOnline_PVURV = _onlineDataset.AddFloatParameter(id._upperRange_value,
                UniversalCommandVariableLabel.PrimaryVariableUpperRangeValue_Label, 0186.8F, C(""), true, true, true, false, false);
            deviceOnline_PVURV.Description = UniversalCommandVariableHelp.PrimaryVariableUpperRangeValue_Help;
            // "N3" also adds group separators, so an upper range value of 1234.5 shows as
            // "1,234.500" in a culture that groups with commas.
            deviceOnline_PVURV.DisplayFormat = "N3";

            // -0186.8F equals -186.8F, because the leading zero does not change the value. The
            // literal is stored as the nearest single-precision value, so it may print with extra
            // digits under a longer format than "N3".
            FloatOnlineParameter deviceOnline_PVLRV = _onlineDataset.AddFloatParameter(id._lowerRange_value,
                UniversalCommandVariableLabel.PrimaryVariableLowerRangeValue_Label, -0186.8F, C(""), true, true, true, false, false);
            deviceOnline_PVLRV.Description = UniversalCommandVariableHelp.PrimaryVariableLowerRangeValue_Help;
            deviceOnline_PVLRV.DisplayFormat = "N3";
            
            // Unlike most values here, loop current carries a translated unit text rather than an
            // empty code string, so its unit label comes from localisation.
            FloatOnlineParameter deviceOnline_PV_loopCurrent = _onlineDataset.AddFloatParameter(id._loopCurrent,
                UniversalCommandVariableLabel.loopCurrent_Label, 0.000000f, T("milliamperes"), true, true, true, false, true);
            deviceOnline_PV_loopCurrent.Description = UniversalCommandVariableHelp.loopCurrent_Help;
            // "N2" gives the loop current two decimals, so 4 shows as "4.00" and 12.346 as
            // "12.35". The pressure-related values in this method use three decimals.
            deviceOnline_PV_loopCurrent.DisplayFormat = "N2";

            // As with the transfer function, the alarm selection default is chosen by
            // PrimaryVariableAlarmSelectionCodeDefaultValueIndex. That index must stay below the
            // length of PrimaryVariableAlarmSelectionCodeEntries.
            List<EnumerationEntry> entries_la = UniversalCommandVariableHelp.PrimaryVariableAlarmSelectionCodeEntries;
            int defaultRC = UniversalCommandVariableHelp.PrimaryVariableAlarmSelectionCodeDefaultValueIndex;
            // The alarm selection code uses the flags (false, true, false, false, false). The
            // sensor limits, classifications and serial numbers use the same flags. The range,
            // unit and damping settings use (true, true, true, false, false).
            EnumerationOnlineParameter loop_alarm_code = _onlineDataset.AddEnumParameter(id._loop_alarm_code,
                UniversalCommandVariableLabel.PrimaryVariableAlarmSelectionCode_Label,
                entries_la, entries_la[defaultRC], C(""), false, true, false, false, false);
            loop_alarm_code.Description = UniversalCommandVariableHelp.PrimaryVariableAlarmSelectionCode_Help;

            // The variable is named as a status, but it holds the primary-variable value,
            // registered under id._Value.
            FloatOnlineParameter mPV_status = _onlineDataset.AddFloatParameter(id._Value,
                UniversalCommandVariableLabel.PrimaryVariable_Label, 0.000000f, C(""), false, true, false, false, true);
            mPV_status.Description = UniversalCommandVariableHelp.PrimaryVariable_Help;
            mPV_status.DisplayFormat = "N3";

            // The primary classification default is also chosen by a help-class index, so the same
            // rule as for the transfer function applies. The index must stay inside
            // PrimaryVariableClassificationEntries, or the indexer throws here.
            var entries_class = UniversalCommandVariableHelp.PrimaryVariableClassificationEntries;
            int defaultClass = UniversalCommandVariableHelp.PrimaryVariableClassificationDefaultValueIndex;
            var deviceOnline_mPV_class = _onlineDataset.AddEnumParameter(id._Classification,
                UniversalCommandVariableLabel.PrimaryVariableClassification_Label, entries_class,
                entries_class[defaultClass], C(""), false, true, false, false, false);
            deviceOnline_mPV_class.Description = UniversalCommandVariableHelp.PrimaryVariableClassification_Help;

            // The upper and lower sensor limits and the minimum span all start at 0. Until device
            // values replace them, both limits are equal and the span is zero. All three show
            // three decimals.
            FloatOnlineParameter mPV_USL = _onlineDataset.AddFloatParameter(id._USL,
                UniversalCommandVariableLabel.PrimaryVariableUpperSensorLimit_Label, 0.000000f, C(""), false, true, false, false, false);
            mPV_USL.Description = UniversalCommandVariableHelp.PrimaryVariableUpperSensorLimit_Help;
            mPV_USL.DisplayFormat = "N3";

            FloatOnlineParameter mPV_LSL = _onlineDataset.AddFloatParameter(id._LSL,
                UniversalCommandVariableLabel.PrimaryVariableLowerSensorLimit_Label, 0.000000f, C(""), false, true, false, false, false);
            mPV_LSL.Description = UniversalCommandVariableHelp.PrimaryVariableLowerSensorLimit_Help;
            mPV_LSL.DisplayFormat = "N3";

            FloatOnlineParameter mPV_MinSpan = _onlineDataset.AddFloatParameter(id._MinimumSpan,
                UniversalCommandVariableLabel.PrimaryVariableMinimumSpan_Label, 0.000000f, C(""), false, true, false, false, false);
            mPV_MinSpan.Description = UniversalCommandVariableHelp.PrimaryVariableMinimumSpan_Help;
            mPV_MinSpan.DisplayFormat = "N3";

            // Damping is the one primary-variable float in this method given T("sec") as its unit.
            // Like the range values, it uses the flags (true, true, true, false, false). The
            // sensor limits above use (false, true, false, false, false).
            FloatOnlineParameter mPV_DampingValue = _onlineDataset.AddFloatParameter(id._DampingValue,
                UniversalCommandVariableLabel.PrimaryVariableDampingValue_Label, 0.000000f, T("sec"), true, true, true, false, false);
            mPV_DampingValue.Description = UniversalCommandVariableHelp.PrimaryVariableDampingValue_Help;
            // With three decimals, a damping of 0.25 shows as "0.250".
            mPV_DampingValue.DisplayFormat = "N3";

            // The transducer serial number is an unsigned integer that starts at 0. Unlike the
            // floats around it, it gets no display or edit format.
            UIntOnlineParameter mPV_SN = _onlineDataset.AddUIntParameter(id._SerialNumber,
                UniversalCommandVariableLabel.PrimaryVariableTransducerSerialNumber_Label, 0, C(""), false, true, false, false, false);
            mPV_SN.Description = UniversalCommandVariableHelp.PrimaryVariableTransducerSerialNumber_Help;

            // Secondary-variable identifiers come from a separate SVID instance. Its members share
            // names with PVID, such as _Value and _Unit, but the two are different ID sets.
            SVID sv_id = new SVID();

            // The SV value repeats the flags of the PV value, so both live readings are set up the
            // same way apart from label, help text and identifier.
            FloatOnlineParameter mSV_status = _onlineDataset.AddFloatParameter(sv_id._Value,
                UniversalCommandVariableLabel.SecondaryVariable_Label, 0.000000f, C(""), false,true,false,false,true);
            mSV_status.Description = UniversalCommandVariableHelp.SecondaryVariable_Help;
            mSV_status.DisplayFormat = "N3";

            var entries_mSV_unit = UniversalCommandVariableHelp.SecondaryVariableUnitEntries;
            // This default is taken by a literal index 0 instead of a help-class default index, so
            // the first entry of the list is always the initial unit.
            EnumerationOnlineParameter deviceOnline_mSV_unit = _onlineDataset.AddEnumParameter(sv_id._Unit,
                UniversalCommandVariableLabel.SecondaryVariableUnit_Label, entries_mSV_unit,
                entries_mSV_unit[ 0], C(""), false, true, false, false, true);
            deviceOnline_mSV_unit.Description = UniversalCommandVariableHelp.SecondaryVariableUnit_Help;

            // As with the PV classification, the SV classification default comes from an index in
            // the help class. SecondaryVariableClassificationEntries must be long enough for that
            // index.
            var entries_mVar_class = UniversalCommandVariableHelp.SecondaryVariableClassificationEntries;
            int defaultMVarclass = UniversalCommandVariableHelp.SecondaryVariableClassificationDefaultValueIndex;
            var deviceOnline_mSV_class = _onlineDataset.AddEnumParameter(sv_id._Classification,
                UniversalCommandVariableLabel.SecondaryVariableClassification_Label, entries_mVar_class,
                entries_mVar_class[defaultMVarclass], C(""), false, true, false, false, false);
            deviceOnline_mSV_class.Description = UniversalCommandVariableHelp.SecondaryVariableClassification_Help;

            // The SV sensor serial number mirrors the PV transducer serial number: a uint starting
            // at 0, with the same flags and no format.
            UIntOnlineParameter mSV_SN = _onlineDataset.AddUIntParameter(sv_id._SerialNumber,
                UniversalCommandVariableLabel.SecondaryVariableSensorSerialNumber_Label, 0, C(""), false, true, false, false, false);
            mSV_SN.Description = UniversalCommandVariableHelp.SecondaryVariableSensorSerialNumber_Help;
        }

        /// <summary>
        /// Registers device variables 0 (pressure) and 1 (temperature). Their labels and help texts
        /// come from per-variable nested classes, and their IDs come from DeviceVariable0ID and
        /// DeviceVariable1ID.
        /// </summary>
        public void AddDeviceVariableParameters()
        {
            //DV0
            var variable0id = new DeviceVariable0ID();
            // variable0Label and variable0Health are instances of the nested Dv0Pressure classes.
            // variable0Health supplies every DV0 help text and both entry lists used further down,
            // PressureUnitEntries and PressureClassEntries.
            var variable0Label = new CommonCommandVariableLabel.Dv0Pressure();
            var variable0Health = new CommonCommandVariableHelp.Dv0Pressure();

            // The DV0 value uses the same flags as the PV value, (false, true, false, false,
            // true).
            FloatOnlineParameter deviceOnline_DV0_Value = _onlineDataset.AddFloatParameter(variable0id._Value,
                variable0Label.Value_Label, 0.000000f, C(""), false,true,false,false,true);
            deviceOnline_DV0_Value.Description = variable0Health.Value_Help;
            // The format is set on EditFormat here, whereas the PV block sets DisplayFormat, so
            // the "N3" rounding applies to a different property.
            deviceOnline_DV0_Value.EditFormat = "N3";
            
            // The DV0 sensor limits, minimum span and serial number start at 0 and use (false,
            // true, false, false, false), as in the PV block. Only the DV0 damping value below
            // uses (true, true, true, false, false).
            FloatOnlineParameter deviceOnline_DV0_USL = _onlineDataset.AddFloatParameter(variable0id._USL,
                variable0Label.USL_Label, 0.000000f, C(""), false, true, false, false, false);
            deviceOnline_DV0_USL.Description = variable0Health.USL_Help;
            deviceOnline_DV0_USL.EditFormat = "N3";

            FloatOnlineParameter deviceOnline_DV0_LSL = _onlineDataset.AddFloatParameter(variable0id._LSL,
                variable0Label.LSL_Label, 0.000000f, C(""), false, true, false, false, false);
            deviceOnline_DV0_LSL.Description = variable0Health.LSL_Help;
            deviceOnline_DV0_LSL.EditFormat = "N3";
            
            FloatOnlineParameter deviceOnline_DV0_MinSpan = _onlineDataset.AddFloatParameter(variable0id._MinimumSpan,
                variable0Label.MinimumSpan_Label, 0.000000f, C(""), false, true, false, false, false);
            deviceOnline_DV0_MinSpan.Description = variable0Health.MinimumSpan_Help;
            deviceOnline_DV0_MinSpan.EditFormat = "N3";

            // DV0 damping takes T("sec") as its unit, like the PV damping. It is the one DV0
            // parameter registered with the flags (true, true, true, false, false).
            FloatOnlineParameter deviceOnline_DV0_damping_value_tan = _onlineDataset.AddFloatParameter(variable0id._DampingValue,
                variable0Label.DampingValue_Label, 0.000000f, T("sec"), true, true, true, false, false);
            deviceOnline_DV0_damping_value_tan.Description = variable0Health.DampingValue_Help;
            deviceOnline_DV0_damping_value_tan.EditFormat = "N3";
            
            // The DV0 serial number is a uint and, unlike the five DV0 floats, gets no EditFormat.
            UIntOnlineParameter deviceOnline_DV0_SerialNumber = _onlineDataset.AddUIntParameter(variable0id._SerialNumber,
                variable0Label.SerialNumber_Label, 0, C(""), false, true, false, false, false);
            deviceOnline_DV0_SerialNumber.Description = variable0Health.SerialNumber_Help;

            var entries_PUnit = variable0Health.PressureUnitEntries;
            // Index 11 is a fixed position in the pressure unit list, and index 2 below is a fixed
            // position in the class list. Both lists must keep at least that many entries, or the
            // indexer throws.
            EnumerationOnlineParameter deviceOnline_DV0_PressureUnit = _onlineDataset.AddEnumParameter(variable0id._Unit,
                variable0Label.Unit_Label, entries_PUnit, entries_PUnit[11], C(""), false, true, false, false, false);
            deviceOnline_DV0_PressureUnit.Description = variable0Health.Unit_Help;

            var entries_PClass = variable0Health.PressureClassEntries;
            var deviceOnline_DV0_class = _onlineDataset.AddEnumParameter(variable0id._Classification,
                variable0Label.Classification_Label, entries_PClass, entries_PClass[2], C(""), false, true, false, false, false);
            deviceOnline_DV0_class.Description = variable0Health.Classification_Help;

            //DV1
            var variable1id = new DeviceVariable1ID();
            // DV1 reads its labels and help texts from the nested Dv1Temperature classes. Its
            // TemperatureUnitEntries come from the help instance, just as DV0 takes its lists from
            // variable0Health.
            var variable1Label = new CommonCommandVariableLabel.Dv1Temperature();
            var variable1Health = new CommonCommandVariableHelp.Dv1Temperature();

            // DV1 registers only a value and a unit. It has none of the limit, span, damping,
            // serial number or classification parameters that DV0 has.
            FloatOnlineParameter deviceOnline_DV1_Value = _onlineDataset.AddFloatParameter(variable1id._Value,
                variable1Label.Value_Label, 0.000000f, C(""), false,true,false,false,true);
            deviceOnline_DV1_Value.Description = variable1Health.Value_Help;
            // Temperature uses "N2", so 21.456 shows as "21.46", while pressure uses three
            // decimals.
            deviceOnline_DV1_Value.EditFormat = "N2";

            var entries_TUnit = variable1Health.TemperatureUnitEntries;
            // The temperature unit default is the first entry of TemperatureUnitEntries, so that
            // list must not be empty.
            EnumerationOnlineParameter deviceOnline_DV1_TemperatureUnit = _onlineDataset.AddEnumParameter(variable1id._Unit,
                variable1Label.Unit_Label, entries_TUnit, entries_TUnit[0], C(""), false, true, false, false, false);
            deviceOnline_DV1_TemperatureUnit.Description = variable1Health.Unit_Help;

        }

        /// <summary>
        /// Registers identity, revision, tag and communication parameters under literal string IDs.
        /// Any code looking these up must spell them exactly as written, including "LongTag" and
        /// "Date".
        /// </summary>
        public void AddOtherParameters()
        {
            // The private label distributor defaults to entry 0, as do write_protect,
            // polling_address and loop_current_mode below. Each of these lists needs at least one
            // entry, because indexing an empty list throws and stops the rest of the registration.
            var entries_plddist = UniversalCommandVariableHelp.PrivateLabelDistributorEntries;
            var deviceOnline_plddist = _onlineDataset.AddEnumParameter("private_label_distributor",
                UniversalCommandVariableLabel.private_label_distributor_label,entries_plddist, entries_plddist[0], C(""),false,true,false,false,false);
            deviceOnline_plddist.Description = UniversalCommandVariableHelp.private_label_distributor_help;

            var entries_DType = UniversalCommandVariableHelp.ExpandedDeviceTypeEntries;
            // The default device type is a fixed position, index 9, in the expanded device type
            // list, so that list must keep at least 10 entries.
            var deviceOnline_DType = _onlineDataset.AddEnumParameter("device_type", UniversalCommandVariableLabel.device_type_label, entries_DType, entries_DType[9], C(""),false,true,false,false,false);
            // The device type takes its description from expanded_device_type_help, while its
            // label is device_type_label.
            deviceOnline_DType.Description = UniversalCommandVariableHelp.expanded_device_type_help;

            // 16777215 is 0xFFFFFF, the largest value that fits in 24 bits. "X6" shows it as
            // "FFFFFF", and smaller IDs are zero-padded to six hex digits.
            var deviceOnline_DID = _onlineDataset.AddUIntParameter("device_id",UniversalCommandVariableLabel.device_id_label,16777215,C(""),false,true,false,false,false);
            deviceOnline_DID.Description = UniversalCommandVariableHelp.device_id_help;
            // For example, a device ID of 4660 shows as "001234" under "X6".
            deviceOnline_DID.DisplayFormat = "X6";

            // max_num_device_variables is a byte starting at 0, so its type limits it to 0..255.
            // No MinimumValue or MaximumValue is set on it.
            var deviceOnline_MDVN = _onlineDataset.AddByteParameter("max_num_device_variables", UniversalCommandVariableLabel.max_num_device_variables_label, 0, C(""), false, true, false, false, false);
            deviceOnline_MDVN.Description = UniversalCommandVariableHelp.max_num_device_variables_help;

            // The configuration change counter is a ushort starting at 0, so its type limits it to
            // 0..65535. Like the revision bytes below, it uses the flags (false, true, false,
            // false, false).
            var deviceOnline_CCC = _onlineDataset.AddUShortParameter("config_change_counter",UniversalCommandVariableLabel.config_change_counter_label,0,C(""),false,true,false,false,false);
            deviceOnline_CCC.Description = UniversalCommandVariableHelp.config_change_counter_help;

            // The tag is limited to 8 characters, and the long tag, descriptor and message to 32,
            // 16 and 32. Longer input is bounded by MaximumLength.
            var deviceOnline_tag = _onlineDataset.AddStringParameter("tag",UniversalCommandVariableLabel.tag_label,"",C(""),true,true,true,false,false);
            deviceOnline_tag.Description = UniversalCommandVariableHelp.tag_help;
            deviceOnline_tag.MaximumLength = 8;

            // LongTag, Descriptor and MessageString are registered like tag. Each has an empty
            // default, the flags (true, true, true, false, false), and a MaximumLength as its only
            // bound.
            var deviceOnline_longTag = _onlineDataset.AddStringParameter("LongTag",UniversalCommandVariableLabel.longTag_label,"",C(""),true,true,true,false,false);
            deviceOnline_longTag.Description = UniversalCommandVariableHelp.longTag_help;
            deviceOnline_longTag.MaximumLength = 32;

            // 1900-01-01 is the initial date until a value is read from the device.
            var deviceOnline_Date = _onlineDataset.AddDateTimeParameter("Date",UniversalCommandVariableLabel.Date_label,new DateTime(1900,1,1),C(""),true,true,true,false,false);
            // Date is the one DateTime parameter in this file. It uses the same flags as the tag
            // strings.
            deviceOnline_Date.Description = UniversalCommandVariableHelp.Date_help;

            var entries_WriteP = UniversalCommandVariableHelp.WriteProtectEntries;
            var deviceOnline_WriteP = _onlineDataset.AddEnumParameter("write_protect",UniversalCommandVariableLabel.WriteProtect_label,entries_WriteP,entries_WriteP[0],C(""),false,true,false,false,false);
            deviceOnline_WriteP.Description = UniversalCommandVariableHelp.WriteProtect_help;

            var deviceOnline_Descriptor = _onlineDataset.AddStringParameter("Descriptor",UniversalCommandVariableLabel.Descriptor_label,"",C(""),true,true,true,false,false);
            deviceOnline_Descriptor.Description = UniversalCommandVariableHelp.Descriptor_help;
            deviceOnline_Descriptor.MaximumLength = 16;

            var deviceOnline_MessageString = _onlineDataset.AddStringParameter("MessageString",UniversalCommandVariableLabel.MessageString_label,"",C(""),true,true,true,false,false);
            deviceOnline_MessageString.Description = UniversalCommandVariableHelp.MessageString_help;
            deviceOnline_MessageString.MaximumLength = 32;

            // FinalAssemblyNumber is the one uint in this method registered with (true, true,
            // true, false, false). It is also the only one given both value bounds and both
            // formats.
            var deviceOnline_FAN = _onlineDataset.AddUIntParameter("FinalAssemblyNumber",UniversalCommandVariableLabel.FinalAssemblyNumber_label,0,C(""),true,true,true,false,false);
            deviceOnline_FAN.Description = UniversalCommandVariableHelp.FinalAssemblyNumber_help;
            // The final assembly number is bounded to 0..16777215, the 24-bit range. "D8" pads to
            // eight digits, so 1234 shows as "00001234", and the maximum, 16777215, fills all
            // eight.
            deviceOnline_FAN.MaximumValue = 16777215;
            deviceOnline_FAN.MinimumValue = 0;
            deviceOnline_FAN.EditFormat = "D8";
            // EditFormat and DisplayFormat are both "D8", so the number has the same eight-digit
            // form while it is edited and while it is shown.
            deviceOnline_FAN.DisplayFormat = "D8";
            
            // The universal, transmitter, software and hardware revisions are bytes that start at
            // 0. They use the flags (false, true, false, false, false) and have no format.
            var deviceOnline_UnivRev = _onlineDataset.AddByteParameter("universal_revision",UniversalCommandVariableLabel.universal_revision_label,0,C(""),false,true,false,false,false);
            deviceOnline_UnivRev.Description = UniversalCommandVariableHelp.universal_revision_help;

            var deviceOnline_TransRev = _onlineDataset.AddByteParameter("transmitter_revision",UniversalCommandVariableLabel.transmitter_revision_label,0,C(""),false,true,false,false,false);
            deviceOnline_TransRev.Description = UniversalCommandVariableHelp.transmitter_revision_help;

            var deviceOnline_SFTRev = _onlineDataset.AddByteParameter("software_revision",UniversalCommandVariableLabel.software_revision_label,0,C(""),false,true,false,false,false);
            deviceOnline_SFTRev.Description = UniversalCommandVariableHelp.software_revision_help;

            var deviceOnline_HardRev = _onlineDataset.AddByteParameter("hardware_revision",UniversalCommandVariableLabel.hardware_revision_label,0,C(""),false,true,false,false,false);
            deviceOnline_HardRev.Description = UniversalCommandVariableHelp.hardware_revision_help;

            var entries_PollingAd = UniversalCommandVariableHelp.PollingAddressEntries;
            var deviceOnline_PollingAd = _onlineDataset.AddEnumParameter("polling_address",UniversalCommandVariableLabel.polling_address_label,entries_PollingAd,entries_PollingAd[0],C(""),false,true,false,false,false);
            deviceOnline_PollingAd.Description = UniversalCommandVariableHelp.polling_address_help;

            var entries_PVLCM = UniversalCommandVariableHelp.LoopCuerrentModeEntrties;
            var deviceOnline_PVLCM = _onlineDataset.AddEnumParameter("loop_current_mode",UniversalCommandVariableLabel.loop_current_mode_label,entries_PVLCM,entries_PVLCM[0],C(""),false,true,false,false,false);
            deviceOnline_PVLCM.Description = UniversalCommandVariableHelp.loop_current_mode_help;

            // Both preamble counts start at 5.
            var deviceOnline_ReqPre = _onlineDataset.AddByteParameter("request_preambles",UniversalCommandVariableLabel.request_preambles_label,5,C(""),false,true,false,false,false);
            deviceOnline_ReqPre.Description = UniversalCommandVariableHelp.request_preambles_help;

            // The response preamble count repeats the request preamble setup: a byte with default
            // 5, no explicit bounds, and the flags (false, true, false, false, false).
            var deviceOnline_ResPre = _onlineDataset.AddByteParameter("response_preambles",UniversalCommandVariableLabel.response_preambles_label,5,C(""),false,true,false,false,false);
            deviceOnline_ResPre.Description = UniversalCommandVariableHelp.response_preambles_help;
        }

        /// <summary>
        /// Registers device-specific parameters: user units, a 16-point special curve, saturation
        /// and alarm currents, sensor construction, trim, display and low-cut values. All of them
        /// use literal string IDs.
        /// </summary>
        public void AddSpecialCommandParameters()
        {
            // UserUnit_Value uses the live-reading flags (false, true, false, false, true), like
            // the PV value. Every other user-unit parameter below uses (true, true, true, false,
            // false).
            FloatOnlineParameter deviceOnline_UserUnit_Value = _onlineDataset.AddFloatParameter("UserUnit_Value",
                SpecialCommandVariableLabel.UserUnit_Value_Label, 0.000000f, C(""), false, true, false, false, true);
            deviceOnline_UserUnit_Value.Description = SpecialCommandVariableHelp.UserUnit_Value_Help;

            // Mode, class and code each default to entry 0 of their own list in
            // SpecialCommandVariableHelp, so each of those lists must hold at least one entry.
            var entries_uuMode = SpecialCommandVariableHelp.UserUnit_Mode_Entries;
            EnumerationOnlineParameter deviceOnline_UserUnit_Mode = _onlineDataset.AddEnumParameter("UserUnit_Mode",
                SpecialCommandVariableLabel.UserUnit_Mode_Label, entries_uuMode, entries_uuMode[0], C(""), true,
                true,true,false,false);
            deviceOnline_UserUnit_Mode.Description = SpecialCommandVariableHelp.UserUnit_Mode_Help;

            var entries_uuClass = SpecialCommandVariableHelp.UserUnit_Class_Entries;
            EnumerationOnlineParameter deviceOnline_UserUnit_Class = _onlineDataset.AddEnumParameter("UserUnit_Class",
                SpecialCommandVariableLabel.UserUnit_Class_Label, entries_uuClass, entries_uuClass[0], C(""), true,
                true,true,false,false);
            deviceOnline_UserUnit_Class.Description = SpecialCommandVariableHelp.UserUnit_Class_Help;

            var entries_uuCode = SpecialCommandVariableHelp.UserUnit_Code_Entries;
            EnumerationOnlineParameter deviceOnline_UserUnit_Code = _onlineDataset.AddEnumParameter("UserUnit_Code",
                SpecialCommandVariableLabel.UserUnit_Code_Label, entries_uuCode, entries_uuCode[0], C(""), true,
                true,true,false,false);
            deviceOnline_UserUnit_Code.Description = SpecialCommandVariableHelp.UserUnit_Code_Help;

            // The user unit text is limited to 5 characters.
            var deviceOnline_UserUnit_String = _onlineDataset.AddStringParameter("UserUnit_String",
                SpecialCommandVariableLabel.UserUnit_String_Label, "", C(""), true, true, true, false, false);
            deviceOnline_UserUnit_String.Description = SpecialCommandVariableHelp.UserUnit_String_Help;
            // With a MaximumLength of 5, "kgcm2" fits but "kg/cm2", at six characters, does not.
            deviceOnline_UserUnit_String.MaximumLength = 5;

            // User unit scaling defaults to a range of 0 to 100.
            var deviceOnline_User_Unit_A = _onlineDataset.AddFloatParameter("UserUnit_Lower",
                SpecialCommandVariableLabel.UserUnit_Lower_Label, 0.000000f, C(""), true, true, true, false, false);
            deviceOnline_User_Unit_A.Description = SpecialCommandVariableHelp.UserUnit_Lower_Help;

            // Neither the lower nor the upper user-unit float gets a format, MinimumValue or
            // MaximumValue in this method.
            var deviceOnline_User_Unit_B = _onlineDataset.AddFloatParameter("UserUnit_Upper",
                SpecialCommandVariableLabel.UserUnit_Upper_Label, 100.000000f, C(""), true, true, true, false, false);
            deviceOnline_User_Unit_B.Description = SpecialCommandVariableHelp.UserUnit_Upper_Help;

            // The total-points entry defaults to the first entry. The curve slots X1..Y16 are
            // always all registered, whatever that selection holds.
            var entries_SC_total_points = SpecialCommandVariableHelp.TotalPointsEntries;
            EnumerationOnlineParameter deviceOnline_SC_totalpoints =
                _onlineDataset.AddEnumParameter("SpecialCurveTotalPoints",
                    SpecialCommandVariableLabel.SpecialCurve_TotalPoints_Label, entries_SC_total_points,
                    entries_SC_total_points[0], C(""), true, true,true,false,false);
            deviceOnline_SC_totalpoints.Description = SpecialCommandVariableHelp.SpecialCurve_TotalPoints_Help;

            // The literal 0 passed for X1 and Y1 is an int converted to 0f. Each curve value is a
            // separate float with its own label and help member, registered X before Y for every
            // point.
            var deviceOnline_SC_X1 = _onlineDataset.AddFloatParameter("SpecialCurve_X1",
                SpecialCommandVariableLabel.SpecialCurve_X1_Label, 0, C(""), true, true, true, false, false);
            deviceOnline_SC_X1.Description = SpecialCommandVariableHelp.SpecialCurve_X1_Help;

            var deviceOnline_SC_Y1 = _onlineDataset.AddFloatParameter("SpecialCurve_Y1",
                SpecialCommandVariableLabel.SpecialCurve_Y1_Label, 0, C(""), true, true, true, false, false);
            deviceOnline_SC_Y1.Description = SpecialCommandVariableHelp.SpecialCurve_Y1_Help;

            // Only point 2 defaults to (100, 100). With point 1 at (0, 0), the default curve runs
            // from 0 to 100, and points 3 to 16 start at 0.
            var deviceOnline_SC_X2 = _onlineDataset.AddFloatParameter("SpecialCurve_X2",
                SpecialCommandVariableLabel.SpecialCurve_X2_Label, 100.000000f, C(""), true, true, true, false, false);
            deviceOnline_SC_X2.Description = SpecialCommandVariableHelp.SpecialCurve_X2_Help;

            var deviceOnline_SC_Y2 = _onlineDataset.AddFloatParameter("SpecialCurve_Y2",
                SpecialCommandVariableLabel.SpecialCurve_Y2_Label, 100.000000f, C(""), true, true, true, false, false);
            deviceOnline_SC_Y2.Description = SpecialCommandVariableHelp.SpecialCurve_Y2_Help;

            // Points 3 to 16 repeat one pattern: X then Y, default 0, the flags (true, true, true,
            // false, false), and no format or bounds. The 32 curve floats therefore differ only in
            // ID, label and help member.
            var deviceOnline_SC_X3 = _onlineDataset.AddFloatParameter("SpecialCurve_X3",
                SpecialCommandVariableLabel.SpecialCurve_X3_Label, 0, C(""), true, true, true, false, false);
            deviceOnline_SC_X3.Description = SpecialCommandVariableHelp.SpecialCurve_X3_Help;

            var deviceOnline_SC_Y3 = _onlineDataset.AddFloatParameter("SpecialCurve_Y3",
                SpecialCommandVariableLabel.SpecialCurve_Y3_Label, 0, C(""), true, true, true, false, false);
            deviceOnline_SC_Y3.Description = SpecialCommandVariableHelp.SpecialCurve_Y3_Help;

            var deviceOnline_SC_X4 = _onlineDataset.AddFloatParameter("SpecialCurve_X4",
                SpecialCommandVariableLabel.SpecialCurve_X4_Label, 0, C(""), true, true, true, false, false);
            deviceOnline_SC_X4.Description = SpecialCommandVariableHelp.SpecialCurve_X4_Help;

            var deviceOnline_SC_Y4 = _onlineDataset.AddFloatParameter("SpecialCurve_Y4",
                SpecialCommandVariableLabel.SpecialCurve_Y4_Label, 0, C(""), true, true, true, false, false);
            deviceOnline_SC_Y4.Description = SpecialCommandVariableHelp.SpecialCurve_Y4_Help;

            var deviceOnline_SC_X5 = _onlineDataset.AddFloatParameter("SpecialCurve_X5",
                SpecialCommandVariableLabel.SpecialCurve_X5_Label, 0, C(""), true, true, true, false, false);
            deviceOnline_SC_X5.Description = SpecialCommandVariableHelp.SpecialCurve_X5_Help;

            var deviceOnline_SC_Y5 = _onlineDataset.AddFloatParameter("SpecialCurve_Y5",
                SpecialCommandVariableLabel.SpecialCurve_Y5_Label, 0, C(""), true, true, true, false, false);
            deviceOnline_SC_Y5.Description = SpecialCommandVariableHelp.SpecialCurve_Y5_Help;

            var deviceOnline_SC_X6 = _onlineDataset.AddFloatParameter("SpecialCurve_X6",
                SpecialCommandVariableLabel.SpecialCurve_X6_Label, 0, C(""), true, true, true, false, false);
            deviceOnline_SC_X6.Description = SpecialCommandVariableHelp.SpecialCurve_X6_Help;

            var deviceOnline_SC_Y6 = _onlineDataset.AddFloatParameter("SpecialCurve_Y6",
                SpecialCommandVariableLabel.SpecialCurve_Y6_Label, 0, C(""), true, true, true, false, false);
            deviceOnline_SC_Y6.Description = SpecialCommandVariableHelp.SpecialCurve_Y6_Help;

            var deviceOnline_SC_X7 = _onlineDataset.AddFloatParameter("SpecialCurve_X7",
                SpecialCommandVariableLabel.SpecialCurve_X7_Label, 0, C(""), true, true, true, false, false);
            deviceOnline_SC_X7.Description = SpecialCommandVariableHelp.SpecialCurve_X7_Help;

            var deviceOnline_SC_Y7 = _onlineDataset.AddFloatParameter("SpecialCurve_Y7",
                SpecialCommandVariableLabel.SpecialCurve_Y7_Label, 0, C(""), true, true, true, false, false);
            deviceOnline_SC_Y7.Description = SpecialCommandVariableHelp.SpecialCurve_Y7_Help;

            var deviceOnline_SC_X8 = _onlineDataset.AddFloatParameter("SpecialCurve_X8",
                SpecialCommandVariableLabel.SpecialCurve_X8_Label, 0, C(""), true, true, true, false, false);
            deviceOnline_SC_X8.Description = SpecialCommandVariableHelp.SpecialCurve_X8_Help;

            var deviceOnline_SC_Y8 = _onlineDataset.AddFloatParameter("SpecialCurve_Y8",
                SpecialCommandVariableLabel.SpecialCurve_Y8_Label, 0, C(""), true, true, true, false, false);
            deviceOnline_SC_Y8.Description = SpecialCommandVariableHelp.SpecialCurve_Y8_Help;

            var deviceOnline_SC_X9 = _onlineDataset.AddFloatParameter("SpecialCurve_X9",
                SpecialCommandVariableLabel.SpecialCurve_X9_Label, 0, C(""), true, true, true, false, false);
            deviceOnline_SC_X9.Description = SpecialCommandVariableHelp.SpecialCurve_X9_Help;

            var deviceOnline_SC_Y9 = _onlineDataset.AddFloatParameter("SpecialCurve_Y9",
                SpecialCommandVariableLabel.SpecialCurve_Y9_Label, 0, C(""), true, true, true, false, false);
            deviceOnline_SC_Y9.Description = SpecialCommandVariableHelp.SpecialCurve_Y9_Help;

            var deviceOnline_SC_X10 = _onlineDataset.AddFloatParameter("SpecialCurve_X10",
                SpecialCommandVariableLabel.SpecialCurve_X10_Label, 0, C(""), true, true, true, false, false);
            deviceOnline_SC_X10.Description = SpecialCommandVariableHelp.SpecialCurve_X10_Help;

            var deviceOnline_SC_Y10 = _onlineDataset.AddFloatParameter("SpecialCurve_Y10",
                SpecialCommandVariableLabel.SpecialCurve_Y10_Label, 0, C(""), true, true, true, false, false);
            deviceOnline_SC_Y10.Description = SpecialCommandVariableHelp.SpecialCurve_Y10_Help;

            var deviceOnline_SC_X11 = _onlineDataset.AddFloatParameter("SpecialCurve_X11",
                SpecialCommandVariableLabel.SpecialCurve_X11_Label, 0, C(""), true, true, true, false, false);
            deviceOnline_SC_X11.Description = SpecialCommandVariableHelp.SpecialCurve_X11_Help;

            var deviceOnline_SC_Y11 = _onlineDataset.AddFloatParameter("SpecialCurve_Y11",
                SpecialCommandVariableLabel.SpecialCurve_Y11_Label, 0, C(""), true, true, true, false, false);
            deviceOnline_SC_Y11.Description = SpecialCommandVariableHelp.SpecialCurve_Y11_Help;

            var deviceOnline_SC_X12 = _onlineDataset.AddFloatParameter("SpecialCurve_X12",
                SpecialCommandVariableLabel.SpecialCurve_X12_Label, 0, C(""), true, true, true, false, false);
            deviceOnline_SC_X12.Description = SpecialCommandVariableHelp.SpecialCurve_X12_Help;

            var deviceOnline_SC_Y12 = _onlineDataset.AddFloatParameter("SpecialCurve_Y12",
                SpecialCommandVariableLabel.SpecialCurve_Y12_Label, 0, C(""), true, true, true, false, false);
            deviceOnline_SC_Y12.Description = SpecialCommandVariableHelp.SpecialCurve_Y12_Help;

            var deviceOnline_SC_X13 = _onlineDataset.AddFloatParameter("SpecialCurve_X13",
                SpecialCommandVariableLabel.SpecialCurve_X13_Label, 0, C(""), true, true, true, false, false);
            deviceOnline_SC_X13.Description = SpecialCommandVariableHelp.SpecialCurve_X13_Help;

            var deviceOnline_SC_Y13 = _onlineDataset.AddFloatParameter("SpecialCurve_Y13",
                SpecialCommandVariableLabel.SpecialCurve_Y13_Label, 0, C(""), true, true, true, false, false);
            deviceOnline_SC_Y13.Description = SpecialCommandVariableHelp.SpecialCurve_Y13_Help;

            var deviceOnline_SC_X14 = _onlineDataset.AddFloatParameter("SpecialCurve_X14",
                SpecialCommandVariableLabel.SpecialCurve_X14_Label, 0, C(""), true, true, true, false, false);
            deviceOnline_SC_X14.Description = SpecialCommandVariableHelp.SpecialCurve_X14_Help;

            var deviceOnline_SC_Y14 = _onlineDataset.AddFloatParameter("SpecialCurve_Y14",
                SpecialCommandVariableLabel.SpecialCurve_Y14_Label, 0, C(""), true, true, true, false, false);
            deviceOnline_SC_Y14.Description = SpecialCommandVariableHelp.SpecialCurve_Y14_Help;

            var deviceOnline_SC_X15 = _onlineDataset.AddFloatParameter("SpecialCurve_X15",
                SpecialCommandVariableLabel.SpecialCurve_X15_Label, 0, C(""), true, true, true, false, false);
            deviceOnline_SC_X15.Description = SpecialCommandVariableHelp.SpecialCurve_X15_Help;

            var deviceOnline_SC_Y15 = _onlineDataset.AddFloatParameter("SpecialCurve_Y15",
                SpecialCommandVariableLabel.SpecialCurve_Y15_Label, 0, C(""), true, true, true, false, false);
            deviceOnline_SC_Y15.Description = SpecialCommandVariableHelp.SpecialCurve_Y15_Help;

            // SpecialCurve_X16 and SpecialCurve_Y16 are the last pair. The IDs run from
            // SpecialCurve_X1 to SpecialCurve_Y16 with no gaps.
            var deviceOnline_SC_X16 = _onlineDataset.AddFloatParameter("SpecialCurve_X16",
                SpecialCommandVariableLabel.SpecialCurve_X16_Label, 0, C(""), true, true, true, false, false);
            deviceOnline_SC_X16.Description = SpecialCommandVariableHelp.SpecialCurve_X16_Help;

            var deviceOnline_SC_Y16 = _onlineDataset.AddFloatParameter("SpecialCurve_Y16",
                SpecialCommandVariableLabel.SpecialCurve_Y16_Label, 0, C(""), true, true, true, false, false);
            deviceOnline_SC_Y16.Description = SpecialCommandVariableHelp.SpecialCurve_Y16_Help;

            // Low saturation is bounded to 3.7..3.9 mA with a default of 3.8. High saturation is
            // bounded to 20.1..22.9 mA below, and its default of 20.1 sits at the lower bound.
            var deviceOnline_LowSC = _onlineDataset.AddFloatParameter("Low Saturation Current",
                SpecialCommandVariableLabel.Low_Saturation_Current_Label, 3.8f,C("mA"), true, true, true, false, false);
            // The four current settings in this block use C("mA") as their unit, whereas the loop
            // current in AddDynamicVariableParameters uses T("milliamperes").
            deviceOnline_LowSC.Description = SpecialCommandVariableHelp.Low_Saturation_Current_Help;
            deviceOnline_LowSC.MinimumValue = 3.7f;
            deviceOnline_LowSC.MaximumValue = 3.9f;
            // With "N3", the low saturation default of 3.8 shows as "3.800".
            deviceOnline_LowSC.DisplayFormat = "N3";

            var deviceOnline_HighSC =
                _onlineDataset.AddFloatParameter("High Saturation Current",
                    SpecialCommandVariableLabel.High_Saturation_Current_Label, 20.1f,C("mA"), true, true, true, false, false);
            deviceOnline_HighSC.Description = SpecialCommandVariableHelp.High_Saturation_Current_Help;
            deviceOnline_HighSC.MinimumValue = 20.1f;
            deviceOnline_HighSC.MaximumValue = 22.9f;
            deviceOnline_HighSC.DisplayFormat = "N3";

            // Low alarm is bounded to 3.6..3.8 mA with a default of 3.6, which is at its minimum.
            // High alarm is bounded to 20.2..23.0 mA with a default of 21.75. "N3" shows these as,
            // for example, "21.750".
            var deviceOnline_LowAC = _onlineDataset.AddFloatParameter("Low Alarm Current",
                SpecialCommandVariableLabel.Low_Alarm_Current_Label, 3.6f,C("mA"), true, true, true, false, false);
            deviceOnline_LowAC.Description = SpecialCommandVariableHelp.Low_Alarm_Current_Help;
            deviceOnline_LowAC.MinimumValue = 3.6f;
            deviceOnline_LowAC.MaximumValue = 3.8f;
            deviceOnline_LowAC.DisplayFormat = "N3";

            // Each of the four currents has its own fixed MinimumValue and MaximumValue. No code
            // here links the alarm values to the saturation values.
            var deviceOnline_HighAC =
                _onlineDataset.AddFloatParameter("High Alarm Current",
                    SpecialCommandVariableLabel.High_Alarm_Current_Label,21.75f, C("mA"), true, true, true, false, false);
            deviceOnline_HighAC.Description = SpecialCommandVariableHelp.High_Alarm_Current_Help;
            deviceOnline_HighAC.MinimumValue = 20.2f;
            deviceOnline_HighAC.MaximumValue = 23.0f;
            deviceOnline_HighAC.DisplayFormat = "N3";

            // Eleven sensor-construction enums follow, from Process Connection to Process Pressure
            // Type. Each defaults to entry 0 of its list and uses (true, true, true, false,
            // false). Their IDs contain spaces, and one contains a slash, so lookups must use them
            // exactly as written.
            var entries_proconn = SpecialCommandVariableHelp.Sensor_ProcessConnectionEntries;
            var deviceOnline_PC =
                _onlineDataset.AddEnumParameter("Process Connection",
                    SpecialCommandVariableLabel.Sensor_ProcessConnection_Label, entries_proconn, entries_proconn[0],
                    C(""), true, true, true, false, false);
            deviceOnline_PC.Description = SpecialCommandVariableHelp.Sensor_ProcessConnection_Help;

            var entries_pconnm = SpecialCommandVariableHelp.Sensor_ProcessConnectionMaterialEntries;
            var deviceOnline_PC_M =
                _onlineDataset.AddEnumParameter("Process Connection Material",
                    SpecialCommandVariableLabel.Sensor_ProcessConnectionMaterial_Label, entries_pconnm,
                    entries_pconnm[0], C(""), true, true, true, false, false);
            deviceOnline_PC_M.Description = SpecialCommandVariableHelp.Sensor_ProcessConnectionMaterial_Help;

            var entries_oring = SpecialCommandVariableHelp.Sensor_ORingMaterialEntries;
            var deviceOnline_PORM =
                _onlineDataset.AddEnumParameter("Process O-Ring Material",
                    SpecialCommandVariableLabel.Sensor_ORingMaterial_Label, entries_oring, entries_oring[0], C(""), true, true, true, false, false);
            deviceOnline_PORM.Description = SpecialCommandVariableHelp.Sensor_ORingMaterial_Help;

            var entries_DVM = SpecialCommandVariableHelp.Sensor_DrainVentMaterialEntries;
            var deviceOnline_DVM =
                _onlineDataset.AddEnumParameter("Process Drain/Vent Material",
                    SpecialCommandVariableLabel.Sensor_DrainVentMaterial_Label, entries_DVM, entries_DVM[0], C(""), true, true, true, false, false);
            deviceOnline_DVM.Description = SpecialCommandVariableHelp.Sensor_DrainVentMaterial_Help;

            var entries_RsSt = SpecialCommandVariableHelp.Sensor_RsSealTypeEntries;
            var deviceOnline_RsType =
                _onlineDataset.AddEnumParameter("Process RS Seal Type",
                    SpecialCommandVariableLabel.Sensor_RsSealType_Label, entries_RsSt, entries_RsSt[0], C(""), true, true, true, false, false);
            deviceOnline_RsType.Description = SpecialCommandVariableHelp.Sensor_RsSealType_Help;

            // Process RS Fill Fluid and the later Process Fill Fluid are separate IDs with
            // separate entry lists, Sensor_RsFillFluidEntries and Sensor_FillFluidEntries.
            var entries_rfl = SpecialCommandVariableHelp.Sensor_RsFillFluidEntries;
            var deviceOnline_RsFulid =
                _onlineDataset.AddEnumParameter("Process RS Fill Fluid",
                    SpecialCommandVariableLabel.Sensor_RsFillFluid_Label, entries_rfl, entries_rfl[0], C(""), true, true, true, false, false);
            deviceOnline_RsFulid.Description = SpecialCommandVariableHelp.Sensor_RsFillFluid_Help;

            // Process Nrb of Remote Seals is an enum, not a number. Its count is chosen from
            // Sensor_NrbOfRemoteSealsEntries and defaults to entry 0.
            var entries_nrs = SpecialCommandVariableHelp.Sensor_NrbOfRemoteSealsEntries;
            var deviceOnline_NRS =
                _onlineDataset.AddEnumParameter("Process Nrb of Remote Seals",
                    SpecialCommandVariableLabel.Sensor_NrbOfRemoteSeals_Label, entries_nrs, entries_nrs[0], C(""), true, true, true, false, false);
            deviceOnline_NRS.Description = SpecialCommandVariableHelp.Sensor_NrbOfRemoteSeals_Help;

            var entries_RsIM = SpecialCommandVariableHelp.Sensor_RsIsolatorMaterialEntries;
            var deviceOnline_RsMat =
                _onlineDataset.AddEnumParameter("Process RS Isolator Material",
                    SpecialCommandVariableLabel.Sensor_RsIsolatorMaterial_Label, entries_RsIM, entries_RsIM[0], C(""), true, true, true, false, false);
            deviceOnline_RsMat.Description = SpecialCommandVariableHelp.Sensor_RsIsolatorMaterial_Help;

            var entries_fillfluid = SpecialCommandVariableHelp.Sensor_FillFluidEntries;
            // This parameter is held in deviceOnline_rsFillFluid, but its ID is "Process Fill
            // Fluid". The RS fill fluid above is held in deviceOnline_RsFulid.
            var deviceOnline_rsFillFluid =
                _onlineDataset.AddEnumParameter("Process Fill Fluid",
                    SpecialCommandVariableLabel.Sensor_FillFluid_Label, entries_fillfluid, entries_fillfluid[0], C(""), true, true, true, false, false);
            deviceOnline_rsFillFluid.Description = SpecialCommandVariableHelp.Sensor_FillFluid_Help;

            var entries_isDia = SpecialCommandVariableHelp.Sensor_IsolatingDiaphragmEntries;
            var deviceOnline_isoDia =
                _onlineDataset.AddEnumParameter("Process Isolating Diaphragm",
                    SpecialCommandVariableLabel.Sensor_IsolatingDiaphragm_Label, entries_isDia,
                    entries_isDia[0], C(""), true, true, true, false, false);
            deviceOnline_isoDia.Description = SpecialCommandVariableHelp.Sensor_IsolatingDiaphragm_Help;

            var entries_proType = SpecialCommandVariableHelp.Sensor_PressureTypeEntries;
            var deviceOnline_PType =
                _onlineDataset.AddEnumParameter("Process Pressure Type",
                    SpecialCommandVariableLabel.Sensor_PressureType_Label, entries_proType, entries_proType[0],
                    C(""), true, true, true, false, false);
            deviceOnline_PType.Description = SpecialCommandVariableHelp.Sensor_PressureType_Help;

            // Index_182 and the TrimValue float below both take label and help members with 182 in
            // their names. Only the enum keeps that number in its ID.
            var entries_sc = SpecialCommandVariableHelp.Index_182_Entries;
            var deviceOnline_SC182 = _onlineDataset.AddEnumParameter("Index_182",
                SpecialCommandVariableLabel.Index_182_Label, entries_sc, entries_sc[0], C(""), true, true, true, false, false);
            deviceOnline_SC182.Description = SpecialCommandVariableHelp.Index_182_Help;

            // The trim value is registered with a flag pattern (true, false, true) that differs
            // from the neighbouring editable parameters. Keep that pattern if this parameter is
            // moved or copied.
            var deviceOnline_FVc =
                _onlineDataset.AddFloatParameter("TrimValue",
                    SpecialCommandVariableLabel.FValue_182_Label, 0.000000f, C(""), true, false, true, false, false);
            // TrimValue shows three decimals but gets no MinimumValue or MaximumValue, unlike the
            // current and low-cut floats in this method.
            deviceOnline_FVc.Description = SpecialCommandVariableHelp.FValue_182_Help;
            deviceOnline_FVc.DisplayFormat = "N3";

            // The sensor pre-value uses the same flag pattern as the other live process values,
            // such as UserUnit_Value and the PV value.
            var deviceOnline_183PreValue =
                _onlineDataset.AddFloatParameter("SensorPreValue",
                    SpecialCommandVariableLabel.SensorPreValue_Label, 0.000000f, C(""), false, true, false, false, true);
            deviceOnline_183PreValue.Description = SpecialCommandVariableHelp.SensorPreValue_Help;
            deviceOnline_183PreValue.DisplayFormat = "N3";

            // Processor function code, LcdDisType and LcdEnCode default to entry 0 of their lists
            // and use (true, true, true, false, false), like the sensor enums above.
            var entries_fuccode = SpecialCommandVariableHelp.Processor_function_codeEntries;
            var deviceOnline_ProC =
                _onlineDataset.AddEnumParameter("Processor function code",
                    SpecialCommandVariableLabel.Processor_function_code_Label, entries_fuccode, entries_fuccode[0],
                    C(""), true, true, true, false, false);
            deviceOnline_ProC.Description = SpecialCommandVariableHelp.Processor_function_code_Help;

            var entries_LcdDisType = SpecialCommandVariableHelp.LcdDisTypeEntries;
            var deviceOnline_LcdDisp =
                _onlineDataset.AddEnumParameter("LcdDisType", SpecialCommandVariableLabel.LcdDisType_Label,
                    entries_LcdDisType, entries_LcdDisType[0], C(""), true, true, true, false, false);
            deviceOnline_LcdDisp.Description = SpecialCommandVariableHelp.LcdDisType_Help;

            var entries_LcdEnCode = SpecialCommandVariableHelp.LcdEnCodeEntries;
            var deviceOnline_LcdEnCode =
                _onlineDataset.AddEnumParameter("LcdEnCode", SpecialCommandVariableLabel.LcdEnCode_Label,
                    entries_LcdEnCode, entries_LcdEnCode[0], C(""), true, true, true, false, false);
            deviceOnline_LcdEnCode.Description = SpecialCommandVariableHelp.LcdEnCode_Help;

            // The low cutoff is expressed in "FS" and bounded to 0..0.005. "N5" is needed to show
            // the full bound, which appears as "0.00500", whereas "N3" would round it to "0.005"
            // and hide any finer steps.
            var deviceOnline_LowCutValue =
                _onlineDataset.AddFloatParameter("LowCutValue", SpecialCommandVariableLabel.LowCutValue_Label, 0.000000f,
                    C("FS"), true, true, true, false, false);
            deviceOnline_LowCutValue.Description = SpecialCommandVariableHelp.LowCutValue_Help;
            deviceOnline_LowCutValue.DisplayFormat = "N5";
            // The int 0 becomes 0f. Under "N5", a cutoff of 0.0025 shows as "0.00250".
            deviceOnline_LowCutValue.MinimumValue = 0;
            deviceOnline_LowCutValue.MaximumValue = 0.005f;
        }
    }
}
