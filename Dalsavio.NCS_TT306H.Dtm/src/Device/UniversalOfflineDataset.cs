/*
 * Fills an OfflineDataset with the device's offline parameters, one entry at a time. Each entry
 * follows the same steps. An Add*Parameter call on the inherited _offlineDataset takes an
 * identifier, a label token, a default, a unit string and a final flag. The code then sets help
 * text and, for some entries, formats, bounds or a length cap on the returned object. Identifiers
 * come from variable-ID objects or string literals, and labels, help text and enum lists from the
 * label and help classes. Enum defaults are fixed indexes into those lists.
 */
using System;
using Dalsavio.NCS_TT306H.Dtm.Shared.VariableID.StandardVariableID;
using UniversalCommandVariableID = Dalsavio.NCS_TT306H.Dtm.Shared.VariableID.StandardVariableID.UniversalCommandVariableID;
using CommonCommandVariableID = Dalsavio.NCS_TT306H.Dtm.Shared.VariableID.StandardVariableID.CommonCommandVariableID;
using Dalsavio.NCS_TT306H.Dtm.Device.Standard.UniversalCommand.Label;
using Dalsavio.NCS_TT306H.Dtm.Device.Standard.UniversalCommand.Help;
using Dalsavio.NCS_TT306H.Dtm.Device.Standard.CommonCommand.Help;
using Dalsavio.NCS_TT306H.Dtm.Device.Standard.CommonCommand.Label;
using Dalsavio.NCS_TT306H.Dtm.Device.Special.Label;
using Dalsavio.NCS_TT306H.Dtm.Device.Special.Help;

namespace Dalsavio.NCS_TT306H.Dtm.Device
{
    /// <summary>
    /// Builds the offline parameter set for the two-sensor transmitter. Each entry gets an
    /// identifier, a label, a default, a unit string and a final flag, followed by help text and,
    /// where set, limits and formats. The four public Add* methods each add a separate group, and a
    /// caller must run every group whose parameters it expects to find in the dataset.
    /// </summary>
    class UniversalOfflineDataset : OfflineDatasetBase
    {
        /// <summary>
        /// The wrapped dataset is handed to the base class, and every Add* method below writes into
        /// it through _offlineDataset, so the same instance receives every parameter.
        /// </summary>
        public UniversalOfflineDataset(OfflineDataset offlineDataset):base(offlineDataset)
        {

        }
        
        /// <summary>
        /// Adds the range, damping, unit and limit entries for the primary variable, then the value
        /// and unit entries for the secondary, tertiary and quaternary variables. Identifiers come
        /// from the variable-ID objects rather than literals, so they follow whatever those objects
        /// return.
        /// </summary>
        public void AddUniversalParameters()
        {
            // One PVID instance supplies every primary-variable identifier used in this method,
            // read from its fields.
            var primaryVariableIDObject = new UniversalCommandVariableID.PVID();

            // The range unit and the PV unit below are two separate parameters (_RangeUnit and
            // _Unit). Both use PrimaryVariableUnitEntries and the same label, so they look alike
            // in the tool but hold independent values.
            var RangeUnit_code = primaryVariableIDObject._RangeUnit;

            // The default passed below is the entry object found at index 0, not an index number.
            // The default is therefore whatever entry the help class lists first.
            var RangeUnitEntries = UniversalCommandVariableHelp.PrimaryVariableUnitEntries;
            // Indexing [0] needs a non-empty entry list; an empty list throws here before any
            // later parameter in this method is added. The range unit passes false as the final
            // flag, while the PV unit below passes true.
            var RangeUnit_offlineparameter = this._offlineDataset.AddEnumParameter(
                RangeUnit_code,
                UniversalCommandVariableLabel.PrimaryVariableUnit_Label,
                RangeUnitEntries,
                RangeUnitEntries[0],
                "",
                false);
            // The range unit and the PV unit share this help text as well as their label.
            RangeUnit_offlineparameter.Description = UniversalCommandVariableHelp.PrimaryVariableUnit_Help;

            // The upper range value is added before the lower one, so the order of entries in the
            // dataset runs upper, then lower.
            var UpperLimit_code = primaryVariableIDObject._upperRange_value;
            // The default range is -200 to 850, a span of 1050. Neither limit has a Minimum or
            // Maximum set, so nothing here stops an upper value below the lower value.
            var UpperLimit_offlineparameter = this._offlineDataset.AddFloatParameter(
                UpperLimit_code,
                UniversalCommandVariableLabel.PrimaryVariableUpperRangeValue_Label,
                850,
                "",
                true);
            // The help text is set on the object returned by the add call, the same way as for
            // every other entry.
            UpperLimit_offlineparameter.Description = UniversalCommandVariableHelp.PrimaryVariableUpperRangeValue_Help;
            // "N3" fixes three decimals, so the default upper value shows as 850.000 and the lower
            // as -200.000.
            UpperLimit_offlineparameter.DisplayFormat = "N3";

            // The lower range value comes from its own _lowerRange_value field, separate from _LSL
            // further down.
            var LowerLimit_code = primaryVariableIDObject._lowerRange_value;
            var LowerLimit_offlineparameter = this._offlineDataset.AddFloatParameter(
                LowerLimit_code,
                UniversalCommandVariableLabel.PrimaryVariableLowerRangeValue_Label,
                -200,
                "",
                true);
            LowerLimit_offlineparameter.Description = UniversalCommandVariableHelp.PrimaryVariableLowerRangeValue_Help;
            LowerLimit_offlineparameter.DisplayFormat = "N3";

            // Damping is a float entry with "sec" as its unit string. It is the only
            // primary-variable entry here with a non-empty unit string.
            var Damp_code = primaryVariableIDObject._DampingValue;
            // Damping is in seconds and is bounded to 0–32. The default of 0 sits on the lower
            // bound.
            var Damp_offlineparameter = this._offlineDataset.AddFloatParameter(
                Damp_code,
                UniversalCommandVariableLabel.PrimaryVariableDampingValue_Label,
                0,
                "sec",
                true);
            Damp_offlineparameter.Description = UniversalCommandVariableHelp.PrimaryVariableDampingValue_Help;
            Damp_offlineparameter.DisplayFormat = "N3";
            // The bounds are attached after the entry exists. This method never compares a default
            // with its bounds itself.
            Damp_offlineparameter.MinimumValue = 0;
            Damp_offlineparameter.MaximumValue = 32;


            // This reads the same entry list as the range unit above, under a new name.
            var PVUnitEntries = UniversalCommandVariableHelp.PrimaryVariableUnitEntries;
            // _Unit is a separate identifier from _RangeUnit, so the two unit entries keep their
            // own values.
            var PV_Unit_code = primaryVariableIDObject._Unit;
            var Unit_offlineparameter = this._offlineDataset.AddEnumParameter(
                PV_Unit_code,
                UniversalCommandVariableLabel.PrimaryVariableUnit_Label,
                PVUnitEntries,
                PVUnitEntries[0],
                "",
                true);
            // This is the same help text as the range unit's.
            Unit_offlineparameter.Description = UniversalCommandVariableHelp.PrimaryVariableUnit_Help;

            // This is the measured PV value, as opposed to the range, damping and limit values
            // above it.
            var PV_CodeVar = primaryVariableIDObject._Value;
            // The measured value and the sensor limits and minimum span below are added with false
            // as the final flag and a default of 0, unlike the range and damping values, which
            // pass true.
            var PV_offlineparameter2 = this._offlineDataset.AddFloatParameter(
                PV_CodeVar,
                UniversalCommandVariableLabel.PrimaryVariable_Label,
                0,
                "",
                false);
            // Help text for the PV value comes from the universal help set.
            PV_offlineparameter2.Description = UniversalCommandVariableHelp.PrimaryVariable_Help;
            PV_offlineparameter2.DisplayFormat = "N3";

            // The upper sensor limit has no bounds and starts at 0, so the upper and lower sensor
            // limits begin equal.
            var PV_USL_Var = primaryVariableIDObject._USL;
            var PV_offlineparameter5 = this._offlineDataset.AddFloatParameter(
                PV_USL_Var,
                UniversalCommandVariableLabel.PrimaryVariableUpperSensorLimit_Label,
                0,
                "",
                false);
            PV_offlineparameter5.Description = UniversalCommandVariableHelp.PrimaryVariableUpperSensorLimit_Help;
            PV_offlineparameter5.DisplayFormat = "N3";

            // The lower sensor limit uses _LSL, distinct from the lower range value's
            // _lowerRange_value.
            var PV_LSL_Var = primaryVariableIDObject._LSL;
            var PV_offlineparameter6 = this._offlineDataset.AddFloatParameter(
                PV_LSL_Var,
                UniversalCommandVariableLabel.PrimaryVariableLowerSensorLimit_Label,
                0,
                "",
                false);
            PV_offlineparameter6.Description = UniversalCommandVariableHelp.PrimaryVariableLowerSensorLimit_Help;
            PV_offlineparameter6.DisplayFormat = "N3";

            // The minimum span has no bounds either. Nothing here relates it to the range values.
            var PV_MinimumSpan_Var = primaryVariableIDObject._MinimumSpan;
            var PV_offlineparameter5_5 = this._offlineDataset.AddFloatParameter(
                PV_MinimumSpan_Var,
                UniversalCommandVariableLabel.PrimaryVariableMinimumSpan_Label,
                0,
                "",
                false);
            PV_offlineparameter5_5.Description = UniversalCommandVariableHelp.PrimaryVariableMinimumSpan_Help;
            PV_offlineparameter5_5.DisplayFormat = "N3";


            // SV, TV and QV each get only a value and a unit, with no range, limits or damping.
            var secondaryVariableIDObject = new UniversalCommandVariableID.SVID();
            // Each of the SV, TV and QV blocks creates its own ID object, and the two entries in a
            // block share that object's fields.
            var SV_CodeVar = secondaryVariableIDObject._Value;
            // Each value entry shows three decimals and starts at 0.
            var SV_offlineparameter2 = this._offlineDataset.AddFloatParameter(
                SV_CodeVar,
                UniversalCommandVariableLabel.SecondaryVariable_Label,
                0,
                "",
                false);
            // The value's help text comes from the universal help set.
            SV_offlineparameter2.Description = UniversalCommandVariableHelp.SecondaryVariable_Help;
            SV_offlineparameter2.DisplayFormat = "N3";


            // SV draws on its own list, not on PrimaryVariableUnitEntries, so its choices can
            // differ from the PV's.
            var SVUnitEntries = UniversalCommandVariableHelp.SecondaryVariableUnitEntries;
            var SV_Unit_code = secondaryVariableIDObject._Unit;
            // Each of SV, TV and QV has its own unit entry list, and each needs at least one entry
            // for [0].
            var SV_Unit_offlineparameter = this._offlineDataset.AddEnumParameter(
                SV_Unit_code,
                UniversalCommandVariableLabel.SecondaryVariableUnit_Label,
                SVUnitEntries,
                SVUnitEntries[0],
                "",
                true);
            // The SV unit gets its own help text, separate from the PV's.
            SV_Unit_offlineparameter.Description = UniversalCommandVariableHelp.SecondaryVariableUnit_Help;



            // The TV block repeats the SV pattern: a value entry starting at 0 with three
            // decimals, then a unit enum.
            var tertiaryVariableIDObject = new UniversalCommandVariableID.TVID();
            var TV_CodeVar = tertiaryVariableIDObject._Value;
            var TV_offlineparameter2 = this._offlineDataset.AddFloatParameter(
                TV_CodeVar,
                UniversalCommandVariableLabel.TertiaryVariable_Label,
                0,
                "",
                false);
            TV_offlineparameter2.Description = UniversalCommandVariableHelp.TertiaryVariable_Help;
            TV_offlineparameter2.DisplayFormat = "N3";

            // TV draws on its own unit list.
            var TVUnitEntries = UniversalCommandVariableHelp.TertiaryVariableUnitEntries;
            var TV_Unit_code = tertiaryVariableIDObject._Unit;
            var TV_Unit_offlineparameter = this._offlineDataset.AddEnumParameter(
                TV_Unit_code,
                UniversalCommandVariableLabel.TertiaryVariableUnit_Label,
                TVUnitEntries,
                TVUnitEntries[0],
                "",
                true);
            // The TV unit gets its own help text.
            TV_Unit_offlineparameter.Description = UniversalCommandVariableHelp.TertiaryVariableUnit_Help;

            // The QV block follows the same pattern with a QVID instance.
            var quaternaryVariableIDObject = new UniversalCommandVariableID.QVID();
            var QV_CodeVar = quaternaryVariableIDObject._Value;
            var QV_offlineparameter2 = this._offlineDataset.AddFloatParameter(
                QV_CodeVar,
                UniversalCommandVariableLabel.QuaternaryVariable_Label,
                0,
                "",
                false);
            QV_offlineparameter2.Description = UniversalCommandVariableHelp.QuaternaryVariable_Help;
            QV_offlineparameter2.DisplayFormat = "N3";

            // QV draws on its own unit list.
            var QVUnitEntries = UniversalCommandVariableHelp.QuaternaryVariableUnitEntries;
            var QV_Unit_code = quaternaryVariableIDObject._Unit;
            var QV_Unit_offlineparameter = this._offlineDataset.AddEnumParameter(
                QV_Unit_code,
                UniversalCommandVariableLabel.QuaternaryVariableUnit_Label,
                QVUnitEntries,
                QVUnitEntries[0],
                "",
                true);
            // The QV unit is the last entry this method adds.
            QV_Unit_offlineparameter.Description = UniversalCommandVariableHelp.QuaternaryVariableUnit_Help;
        }

        /// <summary>
        /// Adds the four variable-mapping selectors, all drawn from one shared list of device
        /// variables.
        /// </summary>
        public void AddCommonPracticeParameters()
        {
            // This list must have at least three entries, because the secondary mapping defaults
            // to index 2.
            var deviceVariablesEntries = CommonCommandVariableHelp.DeviceVariablesEntries;

            //primary_variable_code
            var primary_variable_code_offlineparameter = this._offlineDataset.AddEnumParameter(
                "primary_variable_code",
                CommonCommandVariableLabel.primary_variable_code_label,
                deviceVariablesEntries,
                deviceVariablesEntries[0],
                "",
                true);
            // The identifiers in this method are string literals. Primary, tertiary and quaternary
            // default to entry 0, so those three start on the same device variable, while
            // secondary starts on entry 2.
            primary_variable_code_offlineparameter.Description = CommonCommandVariableHelp.primary_variable_code_Help;

            //secondary_variable_code
            var secondary_variable_code_offlineparameter = this._offlineDataset.AddEnumParameter(
                "secondary_variable_code",
                CommonCommandVariableLabel.secondary_variable_code_label,
                deviceVariablesEntries,
                deviceVariablesEntries[2],
                "",
                true);
            // This is the only selector whose default is not the first entry in the list.
            secondary_variable_code_offlineparameter.Description = CommonCommandVariableHelp.secondary_variable_code_Help;

            //tertiary_variable_code
            var tertiary_variable_code_offlineparameter = this._offlineDataset.AddEnumParameter(
                "tertiary_variable_code",
                CommonCommandVariableLabel.tertiary_variable_code_label,
                deviceVariablesEntries,
                deviceVariablesEntries[0],
                "",
                true);
            // Tertiary starts on the same entry as primary.
            tertiary_variable_code_offlineparameter.Description = CommonCommandVariableHelp.tertiary_variable_code_Help;

            //quaternary_variable_code
            var quaternary_variable_code_offlineparameter = this._offlineDataset.AddEnumParameter(
                "quaternary_variable_code",
                CommonCommandVariableLabel.quaternary_variable_code_label,
                deviceVariablesEntries,
                deviceVariablesEntries[0],
                "",
                true);
            // Quaternary starts on the same entry as primary and tertiary.
            quaternary_variable_code_offlineparameter.Description = CommonCommandVariableHelp.quaternary_variable_code_Help;
        }

        /// <summary>
        /// Adds identification, revision, tag, descriptor, protection, polling and loop-current
        /// entries. Most of these pass false as the final flag; tag, long tag, date, descriptor,
        /// message and final assembly number pass true.
        /// </summary>
        public void AddOtherParameters()
        {
            // The default below is entry 0, so this list needs at least one entry.
            var PrivateLabelDistributorEntries = UniversalCommandVariableHelp.PrivateLabelDistributorEntries;
            // Here the identifiers are string literals rather than values from an ID object, so
            // each literal must match the name used wherever the value is read back.
            var PrivateLabelDistributor_code = "private_label_distributor";

            var PrivateLabelDistributor_offlineparameter = this._offlineDataset.AddEnumParameter(
                PrivateLabelDistributor_code,
                UniversalCommandVariableLabel.private_label_distributor_label,
                PrivateLabelDistributorEntries,
                PrivateLabelDistributorEntries[0],
                "",
                false);
            // Private label distributor is a read value, with false as the final flag.
            PrivateLabelDistributor_offlineparameter.Description = UniversalCommandVariableHelp.private_label_distributor_help;


            // The default below is entry 3, so this list needs at least four entries or the
            // indexing throws before device_type is added.
            var expandedDeviceTypeEntries = UniversalCommandVariableHelp.ExpandedDeviceTypeEntries;
            var device_type_code = "device_type";
            var device_type_offlineparameter = this._offlineDataset.AddEnumParameter(
                device_type_code,
                UniversalCommandVariableLabel.device_type_label,
                expandedDeviceTypeEntries,
                expandedDeviceTypeEntries[3],
                "",
                false);
            // Device type is a read value, with false as the final flag.
            device_type_offlineparameter.Description = UniversalCommandVariableHelp.expanded_device_type_help;

            // The default 0xFFFFFF is 16,777,215. No MaximumValue is set, so a larger uint such as
            // 0x1000000 would show as seven digits, 1000000, because "X6" only sets a minimum
            // width.
            var device_id_offlineparameter = this._offlineDataset.AddUIntParameter(
                "device_id",
                UniversalCommandVariableLabel.device_id_label,
                0xFFFFFF,
                "",
                false);
            device_id_offlineparameter.Description = UniversalCommandVariableHelp.device_id_help;
            // "X6" prints upper-case hex padded to six digits, so the default shows as FFFFFF and
            // 0x1A shows as 00001A.
            device_id_offlineparameter.DisplayFormat = "X6";

            // This is a byte entry, so its values can only be 0–255. It starts at 0.
            var max_num_device_variables_offlineparameter = this._offlineDataset.AddByteParameter(
                "max_num_device_variables",
                UniversalCommandVariableLabel.max_num_device_variables_label,
                0x0,
                "",
                false);
            max_num_device_variables_offlineparameter.Description = UniversalCommandVariableHelp.max_num_device_variables_help;

            // This is an unsigned 16-bit entry, so its values can only be 0–65535. It starts at 0.
            var config_change_counter_offlineparameter = this._offlineDataset.AddUShortParameter(
                "config_change_counter",
                UniversalCommandVariableLabel.config_change_counter_label,
                0,
                "",
                false);
            config_change_counter_offlineparameter.Description = UniversalCommandVariableHelp.config_change_counter_help;

            // The tag is capped at 8 characters, the descriptor at 16 and the message at 32. The
            // long tag has no MaximumLength set.
            var tag_offlineparameter = this._offlineDataset.AddStringParameter(
                "tag",
                UniversalCommandVariableLabel.tag_label,
                "",
                "",
                true);
            // Tag help text comes from the universal help set.
            tag_offlineparameter.Description = UniversalCommandVariableHelp.tag_help;
            tag_offlineparameter.MaximumLength = 8;

            // Identifiers in this method mix styles ("tag", "LongTag", "Date", "WriteProtect"), so
            // each literal must be matched exactly wherever the value is read back.
            var long_tag_offlineparameter = this._offlineDataset.AddStringParameter(
                "LongTag",
                UniversalCommandVariableLabel.longTag_label,
                "",
                "",
                true);
            // Without a MaximumLength, this method puts no cap on the long tag's length.
            long_tag_offlineparameter.Description = UniversalCommandVariableHelp.longTag_help;

            // The default is a constant built from fixed numbers rather than the current time, so
            // every new dataset starts with the same date.
            var date_offlineparameter = this._offlineDataset.AddDateTimeParameter(
                "Date",
                UniversalCommandVariableLabel.Date_label,
               new DateTime(1900, 1, 1),
                "",
                true);
            date_offlineparameter.Description = UniversalCommandVariableHelp.Date_help;

            var write_protect_entries = UniversalCommandVariableHelp.WriteProtectEntries;
            // Write protect starts at entry 0 and is a read value, with false as the final flag.
            var write_protect_offlineparameter = this._offlineDataset.AddEnumParameter(
                "WriteProtect",
                UniversalCommandVariableLabel.WriteProtect_label,
                write_protect_entries,
                write_protect_entries[0],
                "",
                false);
            write_protect_offlineparameter.Description = UniversalCommandVariableHelp.WriteProtect_help;

            // The descriptor starts empty and is user-settable, with true as the final flag.
            var Device_Descriptor_offlineparameter = this._offlineDataset.AddStringParameter(
                "Descriptor",
                UniversalCommandVariableLabel.Descriptor_label,
                "",
                "",
                true);
            Device_Descriptor_offlineparameter.Description = UniversalCommandVariableHelp.Descriptor_help;
            Device_Descriptor_offlineparameter.MaximumLength = 16;

            // The message also starts empty and is user-settable.
            var Device_MessageString_offlineparameter = this._offlineDataset.AddStringParameter(
              "MessageString",
              UniversalCommandVariableLabel.MessageString_label,
              "",
              "",
              true);
            Device_MessageString_offlineparameter.Description = UniversalCommandVariableHelp.MessageString_help;
            Device_MessageString_offlineparameter.MaximumLength = 32;


            // This is an unsigned entry starting at 0. Unlike device_id, it carries explicit
            // bounds.
            var FinalAssem_Num_offlineparameter_ = this._offlineDataset.AddUIntParameter(
                "FinalAssemblyNumber",
                UniversalCommandVariableLabel.FinalAssemblyNumber_label,
                0,
                "",
                true);
            FinalAssem_Num_offlineparameter_.Description = UniversalCommandVariableHelp.FinalAssemblyNumber_help;
            // The range is 0 to 0xFFFFFF (16,777,215). "D8" pads to eight digits, so 0 shows as
            // 00000000 and the maximum as 16777215, both in eight characters.
            FinalAssem_Num_offlineparameter_.MaximumValue = 0xFFFFFF;
            FinalAssem_Num_offlineparameter_.MinimumValue = 0x00;
            // Edit and display use the same "D8" format, so the padded form stays the same while
            // editing.
            FinalAssem_Num_offlineparameter_.EditFormat = "D8";
            FinalAssem_Num_offlineparameter_.DisplayFormat = "D8";


            // The universal revision is labelled by a key named for the protocol revision. All
            // four revision entries are bytes that start at 0 and are read values.
            var universal_rev_offlineparameter = this._offlineDataset.AddByteParameter(
                "universal_revision",
                UniversalCommandVariableLabel.universal_revision_label,
                0x0,
                "",
                false);
            universal_rev_offlineparameter.Description = UniversalCommandVariableHelp.universal_revision_help;

            // The transmitter revision is labelled by the "device_revision" key.
            var Transmitter_rev_offlineparameter = this._offlineDataset.AddByteParameter(
                "transmitter_revision",
                UniversalCommandVariableLabel.transmitter_revision_label,
                0x0,
                "",
                false);
            Transmitter_rev_offlineparameter.Description = UniversalCommandVariableHelp.transmitter_revision_help;

            // The software revision starts at 0.
            var software_rev_offlineparameter = this._offlineDataset.AddByteParameter(
                "software_revision",
                UniversalCommandVariableLabel.software_revision_label,
                0x0,
                "",
                false);
            software_rev_offlineparameter.Description = UniversalCommandVariableHelp.software_revision_help;

            // The hardware revision starts at 0.
            var hardware_rev_offlineparameter = this._offlineDataset.AddByteParameter(
                "hardware_revision",
                UniversalCommandVariableLabel.hardware_revision_label,
                0x0,
                "",
                false);
            hardware_rev_offlineparameter.Description = UniversalCommandVariableHelp.hardware_revision_help;

            // device_flags, extended_fld_device_status, manufacturer_id and device_profile are
            // added with no Description set.
            var device_flags_offlineparameter = this._offlineDataset.AddByteParameter(
                "device_flags",
                UniversalCommandVariableLabel.device_flags_label,
                0x0,
                "",
                false);

            // Response preambles start at 5. So do extended_fld_device_status, manufacturer_id and
            // device_profile below.
            var response_preambles_offlineparameter = this._offlineDataset.AddByteParameter(
                "response_preambles",
                UniversalCommandVariableLabel.response_preambles_label,
                (byte)0x5,
                "",
                false);
            response_preambles_offlineparameter.Description = UniversalCommandVariableHelp.response_preambles_help;

            // The casts give the literal the exact type of each parameter: byte here and for
            // device_profile, ushort for manufacturer_id.
            var extended_fld_device_status_offlineparameter = this._offlineDataset.AddByteParameter(
                "extended_fld_device_status",
                UniversalCommandVariableLabel.extended_fld_device_status_label,
                (byte)0x5,
                "",
                false);

            // The manufacturer ID is an unsigned 16-bit entry rather than a byte.
            var manufacturer_id_offlineparameter = this._offlineDataset.AddUShortParameter(
                "manufacturer_id",
                UniversalCommandVariableLabel.manufacturer_id_label,
                (ushort)0x5,
                "",
                false);

            // The device profile is a byte entry starting at 5.
            var device_profile_offlineparameter = this._offlineDataset.AddByteParameter(
                "device_profile",
                UniversalCommandVariableLabel.device_profile_label,
                (byte)0x5,
                "",
                false);

            var polling_address_entries = UniversalCommandVariableHelp.PollingAddressEntries;
            // The polling address starts at entry 0 and is a read value, with false as the final
            // flag.
            var polling_address_offlineparameter = this._offlineDataset.AddEnumParameter(
                "polling_address",
               UniversalCommandVariableLabel.polling_address_label,
                polling_address_entries,
                polling_address_entries[0],
                "",
                false);
            polling_address_offlineparameter.Description = UniversalCommandVariableHelp.polling_address_help;


            // The loop-current mode list property is used by its name as it stands. The default
            // below needs at least one entry.
            var loop_current_mode_entries = UniversalCommandVariableHelp.LoopCuerrentModeEntrties;
            var loop_current_mode_offlineparameter = this._offlineDataset.AddEnumParameter(
                "loop_current_mode",
                UniversalCommandVariableLabel.loop_current_mode_label,
                loop_current_mode_entries,
                loop_current_mode_entries[0],
                "",
                false);
            // The loop-current mode is the last entry this method adds.
            loop_current_mode_offlineparameter.Description = UniversalCommandVariableHelp.loop_current_mode_help;

        }

        /// <summary>
        /// Adds the device-specific entries: alarm and saturation currents, sensor setup and
        /// calibration, display, drift, calibration-point and reset values, and the per-sensor
        /// value, limit and unit entries.
        /// </summary>
        public void AddSpecialCommandParameters()
        {
            // Most entries in this method pass true as the final flag. The exceptions are the read
            // values: channel status, ADC counts, the cold-junction temperature, drift diagnostic,
            // device variable value and the sensor value and limit entries.
            var hotbackmode_entries = SpecialCommandVariableHelp.HotBackModeEntries;
            var hotbackmode_offsetParam = this._offlineDataset.AddEnumParameter(
                "hotbackmode",
                SpecialCommandVariableLabel.hotbackmode_label,
                hotbackmode_entries,
                hotbackmode_entries[0],
                "",
                true);
            hotbackmode_offsetParam.Description = SpecialCommandVariableHelp.hotbackmode_help;

            // The alarm code starts at entry 0 of its list.
            var alarm_code_entries = SpecialCommandVariableHelp.AlarmCodeEntries;
            var alarm_code_offsetParam = this._offlineDataset.AddEnumParameter(
                "alarm_code",
                SpecialCommandVariableLabel.alarm_code_label,
                alarm_code_entries,
                alarm_code_entries[0],
                "",
                true);
            alarm_code_offsetParam.Description = SpecialCommandVariableHelp.alarm_code_help;


            // The ranges keep the low alarm current (3.5–3.7 mA) entirely below the low saturation
            // current (3.75–4 mA). They also keep the high alarm current (21–23 mA) entirely above
            // the high saturation current (20–20.8 mA). For example, the defaults are 3.7 < 3.8
            // and 23 > 20.5. Widening either pair of bounds lets an alarm value fall inside the
            // saturation band.
            var low_current_alarm_value_offsetParam = this._offlineDataset.AddFloatParameter(
                 "low_current_alarm_value",
                 SpecialCommandVariableLabel.low_current_alarm_value_label,
                 3.7f,
                 "milliamperes",
                 true);
            low_current_alarm_value_offsetParam.Description = SpecialCommandVariableHelp.low_current_alarm_value_help;
            low_current_alarm_value_offsetParam.MinimumValue = 3.5f;
            low_current_alarm_value_offsetParam.MaximumValue = 3.7f;
            // The alarm currents show two decimals, while the saturation currents show three (for
            // example 3.800 and 20.500).
            low_current_alarm_value_offsetParam.DisplayFormat = "N2";

            // Both alarm defaults sit on a bound: 3.7 is the low alarm's maximum and 23 is the
            // high alarm's maximum.
            var high_current_alarm_value_offsetParam = this._offlineDataset.AddFloatParameter(
                "high_current_alarm_value",
                SpecialCommandVariableLabel.high_current_alarm_value_label,
                23,
                "milliamperes",
                true);
            high_current_alarm_value_offsetParam.Description = SpecialCommandVariableHelp.high_current_alarm_value_help;
            high_current_alarm_value_offsetParam.MinimumValue = 21;
            high_current_alarm_value_offsetParam.MaximumValue = 23;
            high_current_alarm_value_offsetParam.DisplayFormat = "N2";

            // The default 3.8 lies inside 3.75–4, 0.05 above the minimum.
            var low_current_sat_value_offsetParam = this._offlineDataset.AddFloatParameter(
                 "low_current_sat_value",
                 SpecialCommandVariableLabel.low_current_sat_value_label,
                 3.8f,
                 "milliamperes",
                 true);
            low_current_sat_value_offsetParam.Description = SpecialCommandVariableHelp.low_current_sat_value_help;
            low_current_sat_value_offsetParam.MinimumValue = 3.75f;
            low_current_sat_value_offsetParam.MaximumValue = 4;
            low_current_sat_value_offsetParam.DisplayFormat = "N3";

            // The default 20.5 lies inside 20–20.8.
            var high_current_sat_value_offsetParam = this._offlineDataset.AddFloatParameter(
                "high_current_sat_value",
                SpecialCommandVariableLabel.high_current_sat_value_label,
                20.5f,
                "milliamperes",
                true);
            high_current_sat_value_offsetParam.Description = SpecialCommandVariableHelp.high_current_sat_value_help;
            high_current_sat_value_offsetParam.MinimumValue = 20;
            high_current_sat_value_offsetParam.MaximumValue = 20.8f;
            high_current_sat_value_offsetParam.DisplayFormat = "N3";

            // The current reversal flag starts at entry 0.
            var current_reversal_flag_entries = SpecialCommandVariableHelp.CurrentReversalFlagEntries;
            var current_reversal_flag_offsetParam = this._offlineDataset.AddEnumParameter(
                "current_reversal_flag",
                SpecialCommandVariableLabel.current_reversal_flag_label,
                current_reversal_flag_entries,
                current_reversal_flag_entries[0],
                "",
                true);
            current_reversal_flag_offsetParam.Description = SpecialCommandVariableHelp.current_reversal_flag_help;

            // The default is entry 8, so this list needs at least nine entries.
            var sensor_1_type_entries = SpecialCommandVariableHelp.Sensor1TypeEntries;
            var sensor_1_type_offsetParam = this._offlineDataset.AddEnumParameter(
                "sensor_1_type",
                SpecialCommandVariableLabel.sensor_1_type_label,
                sensor_1_type_entries,
                sensor_1_type_entries[8],
                "",
                true);
            sensor_1_type_offsetParam.Description = SpecialCommandVariableHelp.sensor_1_type_help;

            // Sensor 2 defaults to entry 4, so its list needs at least five. The two sensors start
            // at different positions in their lists.
            var sensor_2_type_entries = SpecialCommandVariableHelp.Sensor2TypeEntries;
            var sensor_2_type_offsetParam = this._offlineDataset.AddEnumParameter(
                "sensor_2_type",
                SpecialCommandVariableLabel.sensor_2_type_label,
                sensor_2_type_entries,
                sensor_2_type_entries[4],
                "",
                true);
            sensor_2_type_offsetParam.Description = SpecialCommandVariableHelp.sensor_2_type_help;

            // The wire-connection and cold-compensation entries for both sensors start at entry 0,
            // each from its own list.
            var sensor_1_wire_connection_entries = SpecialCommandVariableHelp.Sensor1WireConnectionEntries;
            var sensor_1_wire_connection_offsetParam = this._offlineDataset.AddEnumParameter(
                "sensor_1_wire_connection",
                SpecialCommandVariableLabel.sensor_1_wire_connection_label,
                sensor_1_wire_connection_entries,
                sensor_1_wire_connection_entries[0],
                "",
                true);
            sensor_1_wire_connection_offsetParam.Description = SpecialCommandVariableHelp.sensor_1_wire_connection_help;


            // Sensor 2 has its own wire-connection list.
            var sensor_2_wire_connection_entries = SpecialCommandVariableHelp.Sensor2WireConnectionEntries;
            var sensor_2_wire_connection_offsetParam = this._offlineDataset.AddEnumParameter(
                "sensor_2_wire_connection",
                SpecialCommandVariableLabel.sensor_2_wire_connection_label,
                sensor_2_wire_connection_entries,
                sensor_2_wire_connection_entries[0],
                "",
                true);
            sensor_2_wire_connection_offsetParam.Description = SpecialCommandVariableHelp.sensor_2_wire_connection_help;

            // Cold compensation for sensor 1 starts at entry 0.
            var sensor_1_cold_compensate_entries = SpecialCommandVariableHelp.Sensor1ColdCompensateEntries;
            var sensor_1_cold_compensate_offsetParam = this._offlineDataset.AddEnumParameter(
                "sensor_1_cold_compensate",
                SpecialCommandVariableLabel.sensor_1_cold_compensate_label,
                sensor_1_cold_compensate_entries,
                sensor_1_cold_compensate_entries[0],
                "",
                true);
            sensor_1_cold_compensate_offsetParam.Description = SpecialCommandVariableHelp.sensor_1_cold_compensate_help;

            // Sensor 2 has its own cold-compensation list.
            var sensor_2_cold_compensate_entries = SpecialCommandVariableHelp.Sensor2ColdCompensateEntries;
            var sensor_2_cold_compensate_offsetParam = this._offlineDataset.AddEnumParameter(
                "sensor_2_cold_compensate",
                SpecialCommandVariableLabel.sensor_2_cold_compensate_label,
                sensor_2_cold_compensate_entries,
                sensor_2_cold_compensate_entries[0],
                "",
                true);
            sensor_2_cold_compensate_offsetParam.Description = SpecialCommandVariableHelp.sensor_2_cold_compensate_help;

            // The cold-junction temperature value is a read value (final flag false) in degrees C.
            // It has no limits, unlike the per-sensor reference-junction presets below.
            var sensor_cold_temperature_value_offsetParam = this._offlineDataset.AddFloatParameter(
                "sensor_cold_temperature_value",
                SpecialCommandVariableLabel.sensor_cold_temperature_value_label,
                0f,
                "degreesC",
                false);
            // Three decimals show the temperature as, for example, 25.000.
            sensor_cold_temperature_value_offsetParam.Description = SpecialCommandVariableHelp.sensor_cold_temperature_value_help;
            sensor_cold_temperature_value_offsetParam.DisplayFormat = "N3";

            // The two-wire calibration selectors for both sensors start at entry 0.
            var sensor_1_two_wire_calibrate_entries = SpecialCommandVariableHelp.Sensor1TwoWireCalibrateEntries;
            var sensor_1_two_wire_calibrate_offsetParam = this._offlineDataset.AddEnumParameter(
                "sensor_1_two_wire_calibrate",
                SpecialCommandVariableLabel.sensor_1_two_wire_calibrate_label,
                sensor_1_two_wire_calibrate_entries,
                sensor_1_two_wire_calibrate_entries[0],
                "",
                true);
            sensor_1_two_wire_calibrate_offsetParam.Description = SpecialCommandVariableHelp.sensor_1_two_wire_calibrate_help;

            var sensor_2_two_wire_calibrate_entries = SpecialCommandVariableHelp.Sensor2TwoWireCalibrateEntries;
            var sensor_2_two_wire_calibrate_offsetParam = this._offlineDataset.AddEnumParameter(
                "sensor_2_two_wire_calibrate",
                SpecialCommandVariableLabel.sensor_2_two_wire_calibrate_label,
                sensor_2_two_wire_calibrate_entries,
                sensor_2_two_wire_calibrate_entries[0],
                "",
                true);
            sensor_2_two_wire_calibrate_offsetParam.Description = SpecialCommandVariableHelp.sensor_2_two_wire_calibrate_help;

            // The calibration selectors for both sensors start at entry 0, each from its own list.
            var sensor_1_calibrate_entries = SpecialCommandVariableHelp.Sensor1CalibrationEntries;
            var sensor_1_calibrate_offsetParam = this._offlineDataset.AddEnumParameter(
                "sensor_1_calibrate",
                SpecialCommandVariableLabel.sensor_1_calibrate_label,
                sensor_1_calibrate_entries,
                sensor_1_calibrate_entries[0],
                "",
                true);
            sensor_1_calibrate_offsetParam.Description = SpecialCommandVariableHelp.sensor_1_calibrate_help;

            // Sensor 2 has its own calibration list.
            var sensor_2_calibrate_entries = SpecialCommandVariableHelp.Sensor2CalibrationEntries;
            var sensor_2_calibrate_offsetParam = this._offlineDataset.AddEnumParameter(
                "sensor_2_calibrate",
                SpecialCommandVariableLabel.sensor_2_calibrate_label,
                sensor_2_calibrate_entries,
                sensor_2_calibrate_entries[0],
                "",
                true);
            sensor_2_calibrate_offsetParam.Description = SpecialCommandVariableHelp.sensor_2_calibrate_help;



            // Both channel-status entries share the ChannelStatusEntries list. Each holds its own
            // value.
            var sensor_1_channel_status_entries = SpecialCommandVariableHelp.ChannelStatusEntries;
            // Channel status is a read value, with false as the final flag.
            var sensor_1_channel_status_offsetParam = this._offlineDataset.AddEnumParameter(
                "sensor_1_channel_status",
                SpecialCommandVariableLabel.sensor_1_channel_status_label,
                sensor_1_channel_status_entries,
                sensor_1_channel_status_entries[0],
                "",
                false);
            sensor_1_channel_status_offsetParam.Description = SpecialCommandVariableHelp.sensor_1_channel_status_help;

            var sensor_2_channel_status_entries = SpecialCommandVariableHelp.ChannelStatusEntries;
            var sensor_2_channel_status_offsetParam = this._offlineDataset.AddEnumParameter(
                "sensor_2_channel_status",
                SpecialCommandVariableLabel.sensor_2_channel_status_label,
                sensor_2_channel_status_entries,
                sensor_2_channel_status_entries[0],
                "",
                false);
            sensor_2_channel_status_offsetParam.Description = SpecialCommandVariableHelp.sensor_2_channel_status_help;

            // The reference-junction preset is a user-settable float with "degreesC" as its unit.
            var sensor_1_rj_preset_value_offsetParam = this._offlineDataset.AddFloatParameter(
                "sensor_1_rj_preset_value",
                SpecialCommandVariableLabel.sensor_1_rj_preset_value_label,
                0f,
                "degreesC",
                true);
            sensor_1_rj_preset_value_offsetParam.Description = SpecialCommandVariableHelp.sensor_1_rj_preset_value_help;
            // Each sensor's reference-junction preset is limited to -40 to 85 degrees C and starts
            // at 0.
            sensor_1_rj_preset_value_offsetParam.MinimumValue = -40;
            sensor_1_rj_preset_value_offsetParam.MaximumValue = 85;
            sensor_1_rj_preset_value_offsetParam.DisplayFormat = "N3";

            // Sensor 2 uses the same bounds and default as sensor 1.
            var sensor_2_rj_preset_value_offsetParam = this._offlineDataset.AddFloatParameter(
                "sensor_2_rj_preset_value",
                SpecialCommandVariableLabel.sensor_2_rj_preset_value_label,
                0f,
                "degreesC",
                true);
            sensor_2_rj_preset_value_offsetParam.Description = SpecialCommandVariableHelp.sensor_2_rj_preset_value_help;
            sensor_2_rj_preset_value_offsetParam.MinimumValue = -40;
            sensor_2_rj_preset_value_offsetParam.MaximumValue = 85;
            sensor_2_rj_preset_value_offsetParam.DisplayFormat = "N3";


            // R0 has an empty unit string, and its default of 1 lies midway in its range.
            var sensor_1_R0_value_offsetParam = this._offlineDataset.AddFloatParameter(
               "sensor_1_R0_value",
               SpecialCommandVariableLabel.sensor_1_R0_value_label,
               1f,
               "",
               true);
            sensor_1_R0_value_offsetParam.Description = SpecialCommandVariableHelp.sensor_1_R0_value_help;
            // R0 is bounded to 0.9–1.1 around a default of 1. "N6" shows six decimals, for example
            // 1.000000.
            sensor_1_R0_value_offsetParam.MinimumValue = 0.9f;
            sensor_1_R0_value_offsetParam.MaximumValue = 1.1f;
            sensor_1_R0_value_offsetParam.DisplayFormat = "N6";

            // Sensor 2 uses the same R0 range, default and six-decimal format as sensor 1.
            var sensor_2_R0_value_offsetParam = this._offlineDataset.AddFloatParameter(
               "sensor_2_R0_value",
               SpecialCommandVariableLabel.sensor_2_R0_value_label,
               1f,
               "",
               true);
            sensor_2_R0_value_offsetParam.Description = SpecialCommandVariableHelp.sensor_2_R0_value_help;
            sensor_2_R0_value_offsetParam.MinimumValue = 0.9f;
            sensor_2_R0_value_offsetParam.MaximumValue = 1.1f;
            sensor_2_R0_value_offsetParam.DisplayFormat = "N6";

            // The raw ADC counts are unsigned, read-only entries that start at 0. They have no
            // format, so they show as plain integers.
            var sensor_1_ADC_value_offsetParam = this._offlineDataset.AddUIntParameter(
               "sensor_1_ADC_value",
               SpecialCommandVariableLabel.sensor_1_ADC_value_label,
               0,
               "",
               false);
            sensor_1_ADC_value_offsetParam.Description = SpecialCommandVariableHelp.sensor_1_ADC_value_help;

            // Sensor 2's ADC entry matches sensor 1's.
            var sensor_2_ADC_value_offsetParam = this._offlineDataset.AddUIntParameter(
               "sensor_2_ADC_value",
               SpecialCommandVariableLabel.sensor_2_ADC_value_label,
               0,
               "",
               false);
            sensor_2_ADC_value_offsetParam.Description = SpecialCommandVariableHelp.sensor_2_ADC_value_help;

            // Each standard-resistance entry starts inside its bounds: 400 in 200–490, 1600 in
            // 1200–1900, and 3200 in 2500–3900. Sensor 1 and sensor 2 use identical numbers.
            var sensor_1_standard_500R_value_offsetParam = this._offlineDataset.AddFloatParameter(
               "sensor_1_standard_500R_value",
               SpecialCommandVariableLabel.sensor_1_standard_500R_value_label,
               400,
               "Ohm",
               true);
            sensor_1_standard_500R_value_offsetParam.Description = SpecialCommandVariableHelp.sensor_1_standard_500R_value_help;
            sensor_1_standard_500R_value_offsetParam.MinimumValue = 200;
            sensor_1_standard_500R_value_offsetParam.MaximumValue = 490;
            sensor_1_standard_500R_value_offsetParam.DisplayFormat = "N3";


            // Sensor 2 uses the same numbers as sensor 1.
            var sensor_2_standard_500R_value_offsetParam = this._offlineDataset.AddFloatParameter(
               "sensor_2_standard_500R_value",
               SpecialCommandVariableLabel.sensor_2_standard_500R_value_label,
               400,
               "Ohm",
               true);
            sensor_2_standard_500R_value_offsetParam.Description = SpecialCommandVariableHelp.sensor_2_standard_500R_value_help;
            sensor_2_standard_500R_value_offsetParam.MinimumValue = 200;
            sensor_2_standard_500R_value_offsetParam.MaximumValue = 490;
            sensor_2_standard_500R_value_offsetParam.DisplayFormat = "N3";

            // 1600 lies 400 above the minimum and 300 below the maximum.
            var sensor_1_standard_2000R_value_offsetParam = this._offlineDataset.AddFloatParameter(
               "sensor_1_standard_2000R_value",
               SpecialCommandVariableLabel.sensor_1_standard_2000R_value_label,
               1600,
               "Ohm",
               true);
            sensor_1_standard_2000R_value_offsetParam.Description = SpecialCommandVariableHelp.sensor_1_standard_2000R_value_help;
            sensor_1_standard_2000R_value_offsetParam.MinimumValue = 1200;
            sensor_1_standard_2000R_value_offsetParam.MaximumValue = 1900;
            sensor_1_standard_2000R_value_offsetParam.DisplayFormat = "N3";

            // Sensor 2 uses the same numbers as sensor 1.
            var sensor_2_standard_2000R_value_offsetParam = this._offlineDataset.AddFloatParameter(
               "sensor_2_standard_2000R_value",
               SpecialCommandVariableLabel.sensor_2_standard_2000R_value_label,
               1600,
               "Ohm",
               true);
            sensor_2_standard_2000R_value_offsetParam.Description = SpecialCommandVariableHelp.sensor_2_standard_2000R_value_help;
            sensor_2_standard_2000R_value_offsetParam.MinimumValue = 1200;
            sensor_2_standard_2000R_value_offsetParam.MaximumValue = 1900;
            sensor_2_standard_2000R_value_offsetParam.DisplayFormat = "N3";

            // 3200 lies 700 above the minimum and 700 below the maximum.
            var sensor_1_standard_4000R_value_offsetParam = this._offlineDataset.AddFloatParameter(
               "sensor_1_standard_4000R_value",
               SpecialCommandVariableLabel.sensor_1_standard_4000R_value_label,
               3200,
               "Ohm",
               true);
            sensor_1_standard_4000R_value_offsetParam.Description = SpecialCommandVariableHelp.sensor_1_standard_4000R_value_help;
            sensor_1_standard_4000R_value_offsetParam.MinimumValue = 2500;
            sensor_1_standard_4000R_value_offsetParam.MaximumValue = 3900;
            sensor_1_standard_4000R_value_offsetParam.DisplayFormat = "N3";

            // Sensor 2 uses the same numbers as sensor 1.
            var sensor_2_standard_4000R_value_offsetParam = this._offlineDataset.AddFloatParameter(
               "sensor_2_standard_4000R_value",
               SpecialCommandVariableLabel.sensor_2_standard_4000R_value_label,
               3200,
               "Ohm",
               true);
            sensor_2_standard_4000R_value_offsetParam.Description = SpecialCommandVariableHelp.sensor_2_standard_4000R_value_help;
            sensor_2_standard_4000R_value_offsetParam.MinimumValue = 2500;
            sensor_2_standard_4000R_value_offsetParam.MaximumValue = 3900;
            sensor_2_standard_4000R_value_offsetParam.DisplayFormat = "N3";



            // Here the default of 5700 sits on the lower bound of the 5700–7100 range.
            var sensor_1_standard_8000R_value_offsetParam = this._offlineDataset.AddFloatParameter(
               "sensor_1_standard_8000R_value",
               SpecialCommandVariableLabel.sensor_1_standard_8000R_value_label,
               5700,
               "Ohm",
               true);
            sensor_1_standard_8000R_value_offsetParam.Description = SpecialCommandVariableHelp.sensor_1_standard_8000R_value_help;
            sensor_1_standard_8000R_value_offsetParam.MinimumValue = 5700;
            sensor_1_standard_8000R_value_offsetParam.MaximumValue = 7100;
            sensor_1_standard_8000R_value_offsetParam.DisplayFormat = "N3";

            // Sensor 2 uses the same numbers as sensor 1.
            var sensor_2_standard_8000R_value_offsetParam = this._offlineDataset.AddFloatParameter(
               "sensor_2_standard_8000R_value",
               SpecialCommandVariableLabel.sensor_2_standard_8000R_value_label,
               5700,
               "Ohm",
               true);
            sensor_2_standard_8000R_value_offsetParam.Description = SpecialCommandVariableHelp.sensor_2_standard_8000R_value_help;
            sensor_2_standard_8000R_value_offsetParam.MinimumValue = 5700;
            sensor_2_standard_8000R_value_offsetParam.MaximumValue = 7100;
            sensor_2_standard_8000R_value_offsetParam.DisplayFormat = "N3";

            // The 100 mV standard defaults to 15 within 10–19 for both sensors.
            var sensor_1_standard_100mv_value_offsetParam = this._offlineDataset.AddFloatParameter(
               "sensor_1_standard_100mv_value",
               SpecialCommandVariableLabel.sensor_1_standard_100mv_value_label,
               15,
               "miliVolts",
               true);
            sensor_1_standard_100mv_value_offsetParam.Description = SpecialCommandVariableHelp.sensor_1_standard_100mv_value_help;
            sensor_1_standard_100mv_value_offsetParam.MinimumValue = 10;
            sensor_1_standard_100mv_value_offsetParam.MaximumValue = 19;
            sensor_1_standard_100mv_value_offsetParam.DisplayFormat = "N3";

            // Sensor 2 uses the same numbers as sensor 1.
            var sensor_2_standard_100mv_value_offsetParam = this._offlineDataset.AddFloatParameter(
               "sensor_2_standard_100mv_value",
               SpecialCommandVariableLabel.sensor_2_standard_100mv_value_label,
               15,
               "miliVolts",
               true);
            sensor_2_standard_100mv_value_offsetParam.Description = SpecialCommandVariableHelp.sensor_2_standard_100mv_value_help;
            sensor_2_standard_100mv_value_offsetParam.MinimumValue = 10;
            sensor_2_standard_100mv_value_offsetParam.MaximumValue = 19;
            sensor_2_standard_100mv_value_offsetParam.DisplayFormat = "N3";

            // The LCD inversion flag starts at entry 0.
            var lcd_dsp_inversion_flag_entries = SpecialCommandVariableHelp.LcdDspInversionFlagEntries;
            var lcd_dsp_inversion_flag_offsetParam = this._offlineDataset.AddEnumParameter(
                "lcd_dsp_inversion_flag",
                SpecialCommandVariableLabel.lcd_dsp_inversion_flag_label,
                lcd_dsp_inversion_flag_entries,
                lcd_dsp_inversion_flag_entries[0],
                "",
                true);
            lcd_dsp_inversion_flag_offsetParam.Description = SpecialCommandVariableHelp.lcd_dsp_inversion_flag_help;

            // The display time is in seconds, limited to 4–60, and the default of 4 sits on the
            // lower bound.
            var lcd_time_offsetParam = this._offlineDataset.AddUIntParameter(
                "lcd_time",
                SpecialCommandVariableLabel.lcd_time_label,
                4,
                "seconds",
                true);
            lcd_time_offsetParam.Description = SpecialCommandVariableHelp.lcd_time_help;
            // This is an unsigned entry, so values below 4 are excluded only by this bound.
            lcd_time_offsetParam.MinimumValue = 4;
            lcd_time_offsetParam.MaximumValue = 60;

            // All four LCD sources share one entry list and default to entry 0, so all four
            // screens start on the same source. The four format entries below follow the same
            // pattern. The help text is shared across the four, while each label is separate.
            var LcdSourceEntries = SpecialCommandVariableHelp.LcdSoureceEntries;

            var lcd_source_offsetParam_1 = this._offlineDataset.AddEnumParameter(
                "lcd_source_ui1",
                SpecialCommandVariableLabel.lcd_source_label_ui1,
                LcdSourceEntries,
                LcdSourceEntries[0],
                "",
                true);
            lcd_source_offsetParam_1.Description = SpecialCommandVariableHelp.lcd_source_help;

            // The four source identifiers differ only in their ui1–ui4 suffix.
            var lcd_source_offsetParam_2 = this._offlineDataset.AddEnumParameter(
               "lcd_source_ui2",
               SpecialCommandVariableLabel.lcd_source_label_ui2,
               LcdSourceEntries,
               LcdSourceEntries[0],
               "",
               true);
            lcd_source_offsetParam_2.Description = SpecialCommandVariableHelp.lcd_source_help;

            var lcd_source_offsetParam_3 = this._offlineDataset.AddEnumParameter(
               "lcd_source_ui3",
               SpecialCommandVariableLabel.lcd_source_label_ui3,
               LcdSourceEntries,
               LcdSourceEntries[0],
               "",
               true);
            lcd_source_offsetParam_3.Description = SpecialCommandVariableHelp.lcd_source_help;

            var lcd_source_offsetParam_4 = this._offlineDataset.AddEnumParameter(
              "lcd_source_ui4",
              SpecialCommandVariableLabel.lcd_source_label_ui4,
              LcdSourceEntries,
              LcdSourceEntries[0],
              "",
              true);
            lcd_source_offsetParam_4.Description = SpecialCommandVariableHelp.lcd_source_help;


            // The format selectors share one list, just as the source selectors do.
            var LcdFormatEntries = SpecialCommandVariableHelp.LcdFormatEntries;

            var lcd_format_offsetParam_1 = this._offlineDataset.AddEnumParameter(
                "lcd_format_ui1",
                SpecialCommandVariableLabel.lcd_format_label_ui1,
                LcdFormatEntries,
                LcdFormatEntries[0],
                "",
                true);
            lcd_format_offsetParam_1.Description = SpecialCommandVariableHelp.lcd_format_help;

            var lcd_format_offsetParam_2 = this._offlineDataset.AddEnumParameter(
               "lcd_format_ui2",
               SpecialCommandVariableLabel.lcd_format_label_ui2,
               LcdFormatEntries,
               LcdFormatEntries[0],
               "",
               true);
            lcd_format_offsetParam_2.Description = SpecialCommandVariableHelp.lcd_format_help;

            var lcd_format_offsetParam_3 = this._offlineDataset.AddEnumParameter(
               "lcd_format_ui3",
               SpecialCommandVariableLabel.lcd_format_label_ui3,
               LcdFormatEntries,
               LcdFormatEntries[0],
               "",
               true);
            lcd_format_offsetParam_3.Description = SpecialCommandVariableHelp.lcd_format_help;

            var lcd_format_offsetParam_4 = this._offlineDataset.AddEnumParameter(
              "lcd_format_ui4",
              SpecialCommandVariableLabel.lcd_format_label_ui4,
              LcdFormatEntries,
              LcdFormatEntries[0],
              "",
              true);
            lcd_format_offsetParam_4.Description = SpecialCommandVariableHelp.lcd_format_help;

            // The operation-options list is read here but is only used further down, after the
            // drift and device-variable entries.
            var operation_options_entries = SpecialCommandVariableHelp.OperationOptionEntries;
            // All three drift lists are read before any drift entry is added, and each must have
            // at least one entry.
            var drift_mode_entries = SpecialCommandVariableHelp.DriftModeEntries;
            var drift_alarm_category_entries = SpecialCommandVariableHelp.DriftAlarmCategoryEntries;
            var drift_diagnostic_entries = SpecialCommandVariableHelp.DriftDiagnosticEntries;

            // Drift mode starts at entry 0.
            var drift_mode_offsetParam = this._offlineDataset.AddEnumParameter(
                "drift_mode",
                SpecialCommandVariableLabel.drift_mode_label,
                drift_mode_entries,
                drift_mode_entries[0],
                "",
                true);
            drift_mode_offsetParam.Description = SpecialCommandVariableHelp.drift_mode_help;

            var drift_alarm_category_offsetParam = this._offlineDataset.AddEnumParameter(
                "drift_alarm_category",
                SpecialCommandVariableLabel.drift_alarm_category_label,
                drift_alarm_category_entries,
                drift_alarm_category_entries[0],
                "",
                true);
            drift_alarm_category_offsetParam.Description = SpecialCommandVariableHelp.drift_alarm_category_help;

            // Drift diagnostic is the only drift entry with false as the final flag.
            var drift_diagnostic_offsetParam = this._offlineDataset.AddEnumParameter(
                "drift_diagnostic",
                SpecialCommandVariableLabel.drift_diagnostic_label,
                drift_diagnostic_entries,
                drift_diagnostic_entries[0],
                "",
                false);
            drift_diagnostic_offsetParam.Description = SpecialCommandVariableHelp.drift_diagnostic_help;

            // The drift set point is bounded to 0.099–999.001, which lets 0.1 and 999.000 both
            // pass. It displays as 0.900 by default.
            var drift_set_point_offsetParam = this._offlineDataset.AddFloatParameter(
                "drift_set_point",
                SpecialCommandVariableLabel.drift_set_point_label,
               0.9f,
                "",
                true);
            drift_set_point_offsetParam.Description = SpecialCommandVariableHelp.drift_set_point_help;
            // With "N3", the bounds themselves show rounded to 0.099 and 999.001.
            drift_set_point_offsetParam.MinimumValue = 0.099f;
            drift_set_point_offsetParam.MaximumValue = 999.001f;
            drift_set_point_offsetParam.DisplayFormat = "N3";

            // The device variable number is limited to 0–4. The original device variable number
            // further down is limited to 0–1.
            var device_variable_number_offsetParam = this._offlineDataset.AddUIntParameter(
                "device_variable_number",
                SpecialCommandVariableLabel.device_variable_number_label,
                0,
                "",
                true);
            device_variable_number_offsetParam.Description = SpecialCommandVariableHelp.device_variable_number_help;
            device_variable_number_offsetParam.MinimumValue = 0;
            device_variable_number_offsetParam.MaximumValue = 4;

            // The device variable value is a read value starting at 0, with no bounds.
            var device_variable_value_offsetParam = this._offlineDataset.AddFloatParameter(
                "device_variable_value",
                SpecialCommandVariableLabel.device_variable_value_label,
                0f,
                "",
                false);
            device_variable_value_offsetParam.Description = SpecialCommandVariableHelp.device_variable_value_help;
            device_variable_value_offsetParam.DisplayFormat = "N3";

            // Operation options start at entry 0 of the list read earlier.
            var operation_options_offsetParam = this._offlineDataset.AddEnumParameter(
                "operation_options",
                SpecialCommandVariableLabel.operation_options_label,
                operation_options_entries,
                operation_options_entries[0],
                "",
                true);
            operation_options_offsetParam.Description = SpecialCommandVariableHelp.operation_options_help;


            var Sensor_Num_entries = SpecialCommandVariableHelp.SensorNumEntries;
            // The sensor number starts at entry 0.
            var Sensor_num_offsetParam = this._offlineDataset.AddEnumParameter(
                "sensor_num",
                SpecialCommandVariableLabel.sensor_num_label,
                Sensor_Num_entries,
                Sensor_Num_entries[0],
                "",
                true);
            Sensor_num_offsetParam.Description = SpecialCommandVariableHelp.sensor_num_help;


            // The total calibration points range over 2–16 and the current point over 1–16. Both
            // start at 2, and nothing here keeps the current point at or below the total.
            var cali_Total_points_offsetParam = this._offlineDataset.AddUIntParameter(
                "cali_Total_points",
                SpecialCommandVariableLabel.cali_Total_points_label,
                2,
                "",
                true);
            cali_Total_points_offsetParam.Description = SpecialCommandVariableHelp.cali_Total_points_help;
            cali_Total_points_offsetParam.MinimumValue = 2;
            cali_Total_points_offsetParam.MaximumValue = 16;

            var cali_points_offsetParam = this._offlineDataset.AddUIntParameter(
                "cali_points",
                SpecialCommandVariableLabel.cali_points_label,
                2,
                "",
                true);
            cali_points_offsetParam.Description = SpecialCommandVariableHelp.cali_points_help;
            cali_points_offsetParam.MinimumValue = 1;
            cali_points_offsetParam.MaximumValue = 16;

            // The standard value starts at 2 and has no bounds or unit.
            var standard_value_offsetParam = this._offlineDataset.AddFloatParameter(
                "standard_value",
                SpecialCommandVariableLabel.standard_value_label,
                2,
                "",
                true);
            standard_value_offsetParam.Description = SpecialCommandVariableHelp.standard_value_help;
            standard_value_offsetParam.DisplayFormat = "N3";

            // The measured value is user-settable and starts at 0, with no bounds.
            var measured_value_offsetParam = this._offlineDataset.AddFloatParameter(
                "measured_value",
                SpecialCommandVariableLabel.measured_value_label,
                0f,
                "",
                true);
            measured_value_offsetParam.Description = SpecialCommandVariableHelp.measured_value_help;
            measured_value_offsetParam.DisplayFormat = "N3";

            // This bound of 0–1 is narrower than the 0–4 on device_variable_number.
            var orginal_device_variable_number_offsetParam = this._offlineDataset.AddUIntParameter(
                "original_device_variable_number",
                SpecialCommandVariableLabel.original_device_variable_number_label,
                0,
                "",
                true);
            orginal_device_variable_number_offsetParam.Description = SpecialCommandVariableHelp.original_device_variable_number_help;
            orginal_device_variable_number_offsetParam.MinimumValue = 0;
            orginal_device_variable_number_offsetParam.MaximumValue = 1;

            // The original value has no bounds and shows three decimals.
            var orginal_device_variable_value_offsetParam = this._offlineDataset.AddFloatParameter(
                "original_device_variable_value",
                SpecialCommandVariableLabel.original_device_variable_value_label,
                0,
                "",
                true);
            orginal_device_variable_value_offsetParam.Description = SpecialCommandVariableHelp.original_device_variable_value_help;
            orginal_device_variable_value_offsetParam.DisplayFormat = "N3";


            // The reset code starts at entry 0 of this list.
            var Restore_Index_entries = SpecialCommandVariableHelp.RestoreIndexEntries;
            // The reset code uses the identifier "device_reset_code". The local name refers to the
            // restore index list, not to the identifier.
            var Restore_Index_offsetParam = this._offlineDataset.AddEnumParameter(
                "device_reset_code",
                SpecialCommandVariableLabel.device_reset_code_label,
                Restore_Index_entries,
                Restore_Index_entries[0],
                "",
                true);
            Restore_Index_offsetParam.Description = SpecialCommandVariableHelp.device_reset_code_help;


            //sensor1  value
            var deviceVariable0_value_ID = new CommonCommandVariableID.DeviceVariable0ID();
            // Sensor 1 value, limits, span and unit come from DeviceVariable0ID, and sensor 2 from
            // DeviceVariable1ID. The value label and help come from the special set, while the
            // limit, span and unit labels come from the common set.
            var Sensor_1_value_offlineparameter = this._offlineDataset.AddFloatParameter(
                deviceVariable0_value_ID._Value,
                SpecialCommandVariableLabel.sensor_1_value_label,
                0,
                "",
                false);
            // Sensor value and limit entries are read values that start at 0 and have no bounds.
            Sensor_1_value_offlineparameter.DisplayFormat = "N3";
            Sensor_1_value_offlineparameter.Description = SpecialCommandVariableHelp.sensor_1_value_help;

            //sensor1 usl
            var Sensor_1_value_offlineparameter_0 = this._offlineDataset.AddFloatParameter(
                deviceVariable0_value_ID._USL,
                CommonCommandVariableLabel.deviceVariable0_USL_Label,
                0,
                "",
                false);

            // The upper limit's label and help come from the common set, paired with
            // DeviceVariable0ID._USL.
            Sensor_1_value_offlineparameter_0.DisplayFormat = "N3";
            Sensor_1_value_offlineparameter_0.Description = CommonCommandVariableHelp.deviceVariable0_USL_Help;

            //sensor1 lsl
            var Sensor_1_value_offlineparameter_1 = this._offlineDataset.AddFloatParameter(
                deviceVariable0_value_ID._LSL,
                CommonCommandVariableLabel.deviceVariable0_LSL_Label,
                0,
                "",
                false);

            // Sensor 1's lower limit starts at 0, the same as its upper limit.
            Sensor_1_value_offlineparameter_1.DisplayFormat = "N3";
            Sensor_1_value_offlineparameter_1.Description = CommonCommandVariableHelp.deviceVariable0_LSL_Help;

            //sensor1  MinimumSpan
            var Sensor_1_value_offlineparameter_2 = this._offlineDataset.AddFloatParameter(
                deviceVariable0_value_ID._MinimumSpan,
                CommonCommandVariableLabel.deviceVariable0_MinimumSpan_Label,
                0,
                "",
                false);
            // The span has no bounds and no relation checked against the limits.
            Sensor_1_value_offlineparameter_2.DisplayFormat = "N3";
            Sensor_1_value_offlineparameter_2.Description = CommonCommandVariableHelp.deviceVariable0_MinimumSpan_Help;

            //sensor1  unit
            var deviceVariable0_unit_ID  = deviceVariable0_value_ID._Unit;
            // The sensor units reuse the primary-variable unit list, so the PV and both sensor
            // units offer the same choices and all start at entry 0.
            var PVUnitEntries = UniversalCommandVariableHelp.PrimaryVariableUnitEntries;
            // Despite its name, this local holds sensor 1's _Unit identifier, not a
            // primary-variable identifier.
            var PV_Unit_code_2 = deviceVariable0_unit_ID;
            // The sensor unit is user-settable, with true as the final flag, unlike the sensor
            // value and limits.
            var Unit_offlineparameter_2 = this._offlineDataset.AddEnumParameter(
                PV_Unit_code_2,
                CommonCommandVariableLabel.deviceVariable0_Unit_Label,
                PVUnitEntries,
                PVUnitEntries[0],
                "",
                true);
            Unit_offlineparameter_2.Description = CommonCommandVariableHelp.deviceVariable0_Unit_Help;


            //sensor2 value
            var deviceVariable1_value_ID = new CommonCommandVariableID.DeviceVariable1ID();
            // Sensor 2's value repeats sensor 1's setup with DeviceVariable1ID.
            var Sensor_2_value_offlineparameter = this._offlineDataset.AddFloatParameter(
                deviceVariable1_value_ID._Value,
               SpecialCommandVariableLabel.sensor_2_value_label,
                0,
                "",
                false);
            Sensor_2_value_offlineparameter.DisplayFormat = "N3";
            Sensor_2_value_offlineparameter.Description = SpecialCommandVariableHelp.sensor_2_value_help;


            //sensor2 USL
            var Sensor_2_value_offlineparameter_0 = this._offlineDataset.AddFloatParameter(
                deviceVariable1_value_ID._USL,
                CommonCommandVariableLabel.deviceVariable1_USL_Label,
                0,
                "",
                false);

            // The upper limit is paired with DeviceVariable1ID._USL and common-set text.
            Sensor_2_value_offlineparameter_0.DisplayFormat = "N3";
            Sensor_2_value_offlineparameter_0.Description = CommonCommandVariableHelp.deviceVariable1_USL_Help;

            //sensor2 lsl
            var Sensor_2_value_offlineparameter_1 = this._offlineDataset.AddFloatParameter(
                deviceVariable1_value_ID._LSL,
                CommonCommandVariableLabel.deviceVariable1_LSL_Label,
                0,
                "",
                false);

            // Sensor 2's lower limit starts at 0.
            Sensor_2_value_offlineparameter_1.DisplayFormat = "N3";
            Sensor_2_value_offlineparameter_1.Description = CommonCommandVariableHelp.deviceVariable1_LSL_Help;

            //sensor2  MinimumSpan
            var Sensor_2_value_offlineparameter_2 = this._offlineDataset.AddFloatParameter(
                deviceVariable1_value_ID._MinimumSpan,
                CommonCommandVariableLabel.deviceVariable1_MinimumSpan_Label,
                0,
                "",
                false);
            // Sensor 2's span has no bounds.
            Sensor_2_value_offlineparameter_2.DisplayFormat = "N3";
            Sensor_2_value_offlineparameter_2.Description = CommonCommandVariableHelp.deviceVariable1_MinimumSpan_Help;

            //sensor2 unit
            var deviceVariable1_unit_ID  = deviceVariable1_value_ID._Unit;
            // This reassigns the local declared for sensor 1 to the same list. A separate name is
            // not needed because the value is identical.
            PVUnitEntries = UniversalCommandVariableHelp.PrimaryVariableUnitEntries;
            // This holds sensor 2's _Unit identifier.
            var PV_Unit_code_3 = deviceVariable1_unit_ID;
            var Unit_offlineparameter_3 = this._offlineDataset.AddEnumParameter(
                PV_Unit_code_3,
                CommonCommandVariableLabel.deviceVariable1_Unit_Label,
                PVUnitEntries,
                PVUnitEntries[0],
                "",
                true);
            // Sensor 2's unit is the last entry this method adds.
            Unit_offlineparameter_3.Description = CommonCommandVariableHelp.deviceVariable1_Unit_Help;


        }
    }
}
