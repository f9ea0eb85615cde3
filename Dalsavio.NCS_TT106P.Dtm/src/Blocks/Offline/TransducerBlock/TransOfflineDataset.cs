/*
 * Builds the offline parameter set for a temperature transducer block: each parameter is
 * registered on the dataset held in the base class, using ids from ParameterIdsFactory and labels,
 * entries and defaults from TransTemperatureParamsHelp. The two Add… overrides register
 * block-specific parameters. The Get… overrides hand the base class the ids and help texts for the
 * shared DS-32, simple standard, DS-37 and DS-42 groups. They return null for DS-67, and the
 * reference rules are built over the same dataset. The class keeps no state of its own beyond what
 * the base class holds.
 */
using SydaRio.DtmManager.Parameter.Types;
using Dalsavio.NCS_TT106P.Dtm.Blocks.Offline.Rules;
using Dalsavio.NCS_TT106P.Dtm.Blocks.ParameterHelp;
using Dalsavio.NCS_TT106P.Dtm.Blocks.ParameterHelp.TransducerBlock;
using Dalsavio.NCS_TT106P.Dtm.Shared.PaParameterIds;

namespace Dalsavio.NCS_TT106P.Dtm.Blocks.Offline.TransducerBlock
{
    /// <summary>
    /// Every override is a hook driven by BlockOfflineDatasetBase; nothing in this class calls them
    /// itself, so their order comes from the base class.
    /// </summary>
    internal class TransOfflineDataset : BlockOfflineDatasetBase
    {
        /// <summary>
        /// Only forwards the dataset to the base, which exposes it as _offlineDataset for every
        /// Add… call below and for the reference rules.
        /// </summary>
        public TransOfflineDataset(OfflineDataset offlineDataset) : base(offlineDataset)
        {
        }

        /// <summary>
        /// Each Add… call returns the new parameter, and Description (plus DisplayFormat for
        /// floats) is set on that returned object. The final flag is true for the unit, range,
        /// linearization type, bias, wire check, reference-junction type, external reference value
        /// and connection. It is false for the sensor limits, fault bits and RjTemp, so keep that
        /// pattern when adding entries.
        /// </summary>
        protected override void AddBlockAdditionalParameters()
        {
            // A fresh id set is created here and again in AddBlockSpecificParameters; the two
            // methods share no id field.
            var paramIds = ParameterIdsFactory.CreateTransducerBlockTemperatureParamIds();
            // The primary value group is added through the base DS-101 helper with its own help
            // texts, ahead of the unit enum that belongs with it.
            AddDs101Parameters(paramIds.Tt1PrimaryValue, new PrimaryDs101ParamsHelp());

            // The default is the entry at DefaultValueIndex. With an index of 2, the third entry
            // becomes the default. An index past the end of the entries throws while the dataset
            // is being built.
            _offlineDataset.AddEnumParameter(paramIds.Tt1PrimaryValueUnit,
                TransTemperatureParamsHelp.Tt1PrimaryValueUnitLabel,
                TransTemperatureParamsHelp.Tt1PrimaryValueUnitEntries,
                TransTemperatureParamsHelp.Tt1PrimaryValueUnitEntries[TransTemperatureParamsHelp.Tt1PrimaryValueUnitDefaultValueIndex],
                C(string.Empty), true)
                .Description =
                TransTemperatureParamsHelp.Tt1PrimaryValueUnitDescription;

            // The secondary value group goes through the same DS-101 helper, with separate help
            // texts.
            AddDs101Parameters(paramIds.Tt1SecondaryValue1, new SecondaryValue1Ds101ParamsHelp());

            // Like the unit enum, the range and linearization defaults come from index constants,
            // so reordering the entries shifts the default unless the index moves with them.
            _offlineDataset.AddEnumParameter(paramIds.Tt1InputRange,
                    TransTemperatureParamsHelp.Tt1InputRangeLabel,
                    TransTemperatureParamsHelp.Tt1InputRangeEntries,
                    TransTemperatureParamsHelp.Tt1InputRangeEntries[
                        TransTemperatureParamsHelp.Tt1InputRangeDefaultValueIndex],
                    C(string.Empty), true)
                .Description =
                TransTemperatureParamsHelp.Tt1InputRangeDescription;
            _offlineDataset.AddEnumParameter(paramIds.Tt1LinType,
                    TransTemperatureParamsHelp.Tt1LinTypeLabel,
                    TransTemperatureParamsHelp.Tt1LinTypeEntries,
                    TransTemperatureParamsHelp.Tt1LinTypeEntries[
                        TransTemperatureParamsHelp.Tt1LinTypeDefaultValueIndex],
                    C(string.Empty), true)
                .Description =
                TransTemperatureParamsHelp.Tt1LinTypeDescription;

            // "N2" is the standard .NET numeric format with two decimals and group separators, so
            // a bias of 1234.5 displays as "1,234.50" under an English culture.
            var tt1Bias1Param = _offlineDataset.AddFloatParameter(paramIds.Tt1Bias1,
                    TransTemperatureParamsHelp.Tt1Bias1Label,
                    TransTemperatureParamsHelp.Tt1Bias1DefaultValue,
                    C(string.Empty), true);
            tt1Bias1Param.Description = TransTemperatureParamsHelp.Tt1Bias1Description;
            tt1Bias1Param.DisplayFormat = "N2";
            // The upper and lower sensor limits use the same two-decimal format but take the false
            // flag, unlike the bias.
            var tt1UpperSensorLimitParam = _offlineDataset.AddFloatParameter(paramIds.Tt1UpperSensorLimit,
                    TransTemperatureParamsHelp.Tt1UpperSensorLimitLabel,
                    TransTemperatureParamsHelp.Tt1UpperSensorLimitDefaultValue,
                    C(string.Empty), false);
            tt1UpperSensorLimitParam.Description = TransTemperatureParamsHelp.Tt1UpperSensorLimitDescription;
            tt1UpperSensorLimitParam.DisplayFormat = "N2";
            var tt1LowerSensorLimitParam = _offlineDataset.AddFloatParameter(paramIds.Tt1LowerSensorLimit,
                    TransTemperatureParamsHelp.Tt1LowerSensorLimitLabel,
                    TransTemperatureParamsHelp.Tt1LowerSensorLimitDefaultValue,
                    C(string.Empty), false);
            tt1LowerSensorLimitParam.Description = TransTemperatureParamsHelp.Tt1LowerSensorLimitDescription;
            tt1LowerSensorLimitParam.DisplayFormat = "N2";
            // Eight separate bool parameters, one per GenBit id 0 to 7, each defaulting to false
            // and carrying the false flag. Adding or removing a bit means touching its id, label
            // and description together.
            _offlineDataset.AddBoolParameter(paramIds.Tt1InputFaultGen_Bit0,
                    TransTemperatureParamsHelp.Tt1InputFaultGenBit0Label,
                    false, C(string.Empty), false)
                .Description = TransTemperatureParamsHelp.Tt1InputFaultGenBit0Description;
            _offlineDataset.AddBoolParameter(paramIds.Tt1InputFaultGen_Bit1,
                    TransTemperatureParamsHelp.Tt1InputFaultGenBit1Label,
                    false, C(string.Empty), false)
                .Description = TransTemperatureParamsHelp.Tt1InputFaultGenBit1Description;
            _offlineDataset.AddBoolParameter(paramIds.Tt1InputFaultGen_Bit2,
                    TransTemperatureParamsHelp.Tt1InputFaultGenBit2Label,
                    false, C(string.Empty), false)
                .Description = TransTemperatureParamsHelp.Tt1InputFaultGenBit2Description;
            _offlineDataset.AddBoolParameter(paramIds.Tt1InputFaultGen_Bit3,
                    TransTemperatureParamsHelp.Tt1InputFaultGenBit3Label,
                    false, C(string.Empty), false)
                .Description = TransTemperatureParamsHelp.Tt1InputFaultGenBit3Description;
            _offlineDataset.AddBoolParameter(paramIds.Tt1InputFaultGen_Bit4,
                    TransTemperatureParamsHelp.Tt1InputFaultGenBit4Label,
                    false, C(string.Empty), false)
                .Description = TransTemperatureParamsHelp.Tt1InputFaultGenBit4Description;
            _offlineDataset.AddBoolParameter(paramIds.Tt1InputFaultGen_Bit5,
                    TransTemperatureParamsHelp.Tt1InputFaultGenBit5Label,
                    false, C(string.Empty), false)
                .Description = TransTemperatureParamsHelp.Tt1InputFaultGenBit5Description;
            _offlineDataset.AddBoolParameter(paramIds.Tt1InputFaultGen_Bit6,
                    TransTemperatureParamsHelp.Tt1InputFaultGenBit6Label,
                    false, C(string.Empty), false)
                .Description = TransTemperatureParamsHelp.Tt1InputFaultGenBit6Description;
            _offlineDataset.AddBoolParameter(paramIds.Tt1InputFaultGen_Bit7,
                    TransTemperatureParamsHelp.Tt1InputFaultGenBit7Label,
                    false, C(string.Empty), false)
                .Description = TransTemperatureParamsHelp.Tt1InputFaultGenBit7Description;
            // A second run of eight bool parameters for the Fault1 ids, built exactly like the
            // GenBit run above.
            _offlineDataset.AddBoolParameter(paramIds.Tt1InputFault1_Bit0,
                    TransTemperatureParamsHelp.Tt1InputFault1Bit0Label,
                    false, C(string.Empty), false)
                .Description = TransTemperatureParamsHelp.Tt1InputFault1Bit0Description;
            _offlineDataset.AddBoolParameter(paramIds.Tt1InputFault1_Bit1,
                    TransTemperatureParamsHelp.Tt1InputFault1Bit1Label,
                    false, C(string.Empty), false)
                .Description = TransTemperatureParamsHelp.Tt1InputFault1Bit1Description;
            _offlineDataset.AddBoolParameter(paramIds.Tt1InputFault1_Bit2,
                    TransTemperatureParamsHelp.Tt1InputFault1Bit2Label,
                    false, C(string.Empty), false)
                .Description = TransTemperatureParamsHelp.Tt1InputFault1Bit2Description;
            _offlineDataset.AddBoolParameter(paramIds.Tt1InputFault1_Bit3,
                    TransTemperatureParamsHelp.Tt1InputFault1Bit3Label,
                    false, C(string.Empty), false)
                .Description = TransTemperatureParamsHelp.Tt1InputFault1Bit3Description;
            _offlineDataset.AddBoolParameter(paramIds.Tt1InputFault1_Bit4,
                    TransTemperatureParamsHelp.Tt1InputFault1Bit4Label,
                    false, C(string.Empty), false)
                .Description = TransTemperatureParamsHelp.Tt1InputFault1Bit4Description;
            _offlineDataset.AddBoolParameter(paramIds.Tt1InputFault1_Bit5,
                    TransTemperatureParamsHelp.Tt1InputFault1Bit5Label,
                    false, C(string.Empty), false)
                .Description = TransTemperatureParamsHelp.Tt1InputFault1Bit5Description;
            _offlineDataset.AddBoolParameter(paramIds.Tt1InputFault1_Bit6,
                    TransTemperatureParamsHelp.Tt1InputFault1Bit6Label,
                    false, C(string.Empty), false)
                .Description = TransTemperatureParamsHelp.Tt1InputFault1Bit6Description;
            _offlineDataset.AddBoolParameter(paramIds.Tt1InputFault1_Bit7,
                    TransTemperatureParamsHelp.Tt1InputFault1Bit7Label,
                    false, C(string.Empty), false)
                .Description = TransTemperatureParamsHelp.Tt1InputFault1Bit7Description;
            // The default here is hard-wired to entry 0 rather than a DefaultValueIndex constant,
            // so whatever entry sits first becomes the default.
            _offlineDataset.AddEnumParameter(paramIds.Tt1SensorWireCheck1,
                TransTemperatureParamsHelp.Tt1SensorWireCheck1Label,
                TransTemperatureParamsHelp.Tt1SensorWireCheck1Entries,
                TransTemperatureParamsHelp.Tt1SensorWireCheck1Entries[0],
                C(string.Empty), true)
                .Description =
                TransTemperatureParamsHelp.Tt1SensorWireCheck1Description;
            // RjTemp defaults to a literal 0 and takes the false flag, unlike ExternalRjValue
            // below, which also defaults to 0 but takes true.
            var tt1RjTempParam = _offlineDataset.AddFloatParameter(paramIds.Tt1RjTemp,
                    TransTemperatureParamsHelp.Tt1RjTempLabel,
                    0,
                    C(string.Empty), false);
            tt1RjTempParam.Description = TransTemperatureParamsHelp.Tt1RjTempDescription;
            tt1RjTempParam.DisplayFormat = "N2";

            // The reference-junction type default comes from an index constant, like the unit and
            // range enums.
            _offlineDataset.AddEnumParameter(paramIds.Tt1RjType,
                    TransTemperatureParamsHelp.Tt1RjTypeLabel,
                    TransTemperatureParamsHelp.Tt1RjTypeEntries,
                    TransTemperatureParamsHelp.Tt1RjTypeEntries[TransTemperatureParamsHelp.Tt1RjTypeDefaultValueIndex],
                    C(string.Empty), true)
                .Description =
                TransTemperatureParamsHelp.Tt1RjTypeDescription;

            // Two-decimal display, matching the other temperature-style floats in this method.
            var tt1ExternalRjValueParam = _offlineDataset.AddFloatParameter(paramIds.Tt1ExternalRjValue,
                    TransTemperatureParamsHelp.Tt1ExternalRjValueLabel,
                    0,
                    C(string.Empty), true);
            tt1ExternalRjValueParam.Description = TransTemperatureParamsHelp.Tt1ExternalRjValueDescription;
            tt1ExternalRjValueParam.DisplayFormat = "N2";

            // Another enum whose default is fixed to entry 0.
            _offlineDataset.AddEnumParameter(paramIds.Tt1SensorConnection,
                TransTemperatureParamsHelp.Tt1SensorConnectionLabel,
                TransTemperatureParamsHelp.Tt1SensorConnectionEntries,
                TransTemperatureParamsHelp.Tt1SensorConnectionEntries[0],
                C(string.Empty), true)
                .Description =
                TransTemperatureParamsHelp.Tt1SensorConnectionDescription;
        }

        /// <summary>
        /// Adds the sensor reading, a correction factor, the two-wire compensation choice and three
        /// calibration values. The factor and calibration values each get an explicit display
        /// format and a minimum/maximum pair.
        /// </summary>
        protected override void AddBlockSpecificParameters()
        {
            var paramIds =
                ParameterIdsFactory.CreateTransducerBlockTemperatureParamIds();
           
            // The only float in this class given no DisplayFormat; it defaults to 0 and takes the
            // false flag.
            _offlineDataset.AddFloatParameter(paramIds.Tt1SensorValue1,
                TransTemperatureParamsHelp.Tt1SensorValue1Label,
                0,
                C(string.Empty), false)
                .Description =
                TransTemperatureParamsHelp.Tt1SensorValue1Description;

            // The help default is taken into a float local before being passed on, as is done for
            // each calibration value below.
            float tt1SensorModifyParamDefaultValue =
                TransTemperatureParamsHelp.Tt1SensorModifyDefaultValue;
            var tt1SensorModifyParam = _offlineDataset.AddFloatParameter(paramIds.Tt1SensorModify,
                    TransTemperatureParamsHelp.Tt1SensorModifyLabel,
                    tt1SensorModifyParamDefaultValue,
                    C(string.Empty), true);
            tt1SensorModifyParam.Description =
                TransTemperatureParamsHelp.Tt1SensorModifyDescription;
            // Six decimals show small deviations of the factor, for example 1.0 displays as
            // "1.000000".
            tt1SensorModifyParam.DisplayFormat = "N6";
            // The bounds keep the factor within 10 percent either side of 1; the default from the
            // help class should fall inside 0.9 to 1.1.
            tt1SensorModifyParam.MinimumValue = 0.9F;
            tt1SensorModifyParam.MaximumValue = 1.1F;

            // The default is again entry 0 of the entries list.
            _offlineDataset.AddEnumParameter(paramIds.Tt1TwoWiresComp,
                TransTemperatureParamsHelp.Tt1TwoWiresCompLabel,
                TransTemperatureParamsHelp.Tt1TwoWiresCompEntries,
                TransTemperatureParamsHelp.Tt1TwoWiresCompEntries[0],
                C(string.Empty), true)
                .Description =
                TransTemperatureParamsHelp.Tt1TwoWiresCompDescription;

            float tt1Rtd500rDefaultValue =
                TransTemperatureParamsHelp.Tt1Rtd500rDefaultValue;
            // Unlike the other parameters, the unit argument here is a T(...) lookup with a key
            // instead of C(string.Empty); the 4000 value below uses the same key.
            var tt1Rtd500rParam = _offlineDataset.AddFloatParameter(paramIds.Tt1Rtd500r,
                TransTemperatureParamsHelp.Tt1Rtd500rLabel,
                tt1Rtd500rDefaultValue,
                T("unit_1281"), true);
            tt1Rtd500rParam.Description =
                TransTemperatureParamsHelp.Tt1Rtd500rDescription;
            // Three decimals, so 420.5 displays as "420.500"; the allowed span is 350 to 490.
            tt1Rtd500rParam.DisplayFormat = "N3";
            tt1Rtd500rParam.MinimumValue = 350F;
            tt1Rtd500rParam.MaximumValue = 490F;
            float tt1RtdCalibration4000rDefaultValue =
                TransTemperatureParamsHelp.Tt1Rtd4000rDefaultValue;
            // Same unit key and three-decimal format as the 500 value, with a much higher allowed
            // span of 2500 to 3900.
            var tt1Rtd4000rParam = _offlineDataset.AddFloatParameter(paramIds.Tt1Rtd4000r,
                TransTemperatureParamsHelp.Tt1Rtd4000rLabel,
                tt1RtdCalibration4000rDefaultValue,
                T("unit_1281"), true);
            tt1Rtd4000rParam.Description =
                TransTemperatureParamsHelp.Tt1Rtd4000rDescription;
            tt1Rtd4000rParam.DisplayFormat = "N3";
            tt1Rtd4000rParam.MinimumValue = 2500F;
            tt1Rtd4000rParam.MaximumValue = 3900F;
            float tt1TcCalibration100mvDefaultValue =
                TransTemperatureParamsHelp.Tt1Tc100mvDefaultValue;
            // This value uses a different unit key from the two values above it, with three
            // decimals and an allowed span of 40 to 110.
            var tt1Tc100mvParam = _offlineDataset.AddFloatParameter(paramIds.Tt1Tc100mv,
                    TransTemperatureParamsHelp.Tt1Tc100mvLabel,
                    tt1TcCalibration100mvDefaultValue,
                    T("unit_1243"), true);
            tt1Tc100mvParam.Description = TransTemperatureParamsHelp.Tt1Tc100mvDescription;
            tt1Tc100mvParam.DisplayFormat = "N3";
            tt1Tc100mvParam.MinimumValue = 40F;
            tt1Tc100mvParam.MaximumValue = 110F;
        }

        /// <summary>
        /// Each Get…Ids/Get…Help pair below gives the base class the ids from ParameterIdsFactory
        /// and the matching transducer help texts for one shared group; a new object is built on
        /// every call.
        /// </summary>
        protected override Ds32ParamIds GetDs32ParameterIds()
        {
            return ParameterIdsFactory.CreateTransducerBlockDs32ParamIds();
        }

        protected override Ds32ParamsHelp GetDs32ParametersHelp()
        {
            return new TransDs32ParamsHelp();
        }

        protected override SimpleStandardParamIds GetSimpleStandardParameterIds()
        {
            return ParameterIdsFactory.CreateTransducerBlockSimpleParamIds();
        }

        protected override SimpleStandardParamsHelp GetSimpleStandardParametersHelp()
        {
            return new TransSimpleStandardParamsHelp();
        }

        protected override Ds37ParamIds GetDs37ParameterIds()
        {
            return ParameterIdsFactory.CreateTransducerBlockDs37ParamIds();
        }

        protected override Ds37ParamsHelp GetDs37ParametersHelp()
        {
            return new TransDs37ParamsHelp();
        }

        protected override Ds42ParamIds GetDs42ParameterIds()
        {
            return ParameterIdsFactory.CreateTransducerBlockDs42ParamIds();
        }

        protected override Ds42ParamsHelp GetDs42ParametersHelp()
        {
            return new TransDs42ParamsHelp();
        }

        /// <summary>
        /// The transducer block has no batch record: AddBlockParameters asks for it only for function
        /// blocks (2).
        /// </summary>
        protected override Ds67ParamIds GetDs67ParameterIds()
        {
            return null;
        }

        /// <summary>
        /// Returns null to match the null ids above, so the ids and help for this group are both
        /// absent together.
        /// </summary>
        protected override Ds67ParamsHelp GetDs67ParametersHelp()
        {
            return null;
        }

        /// <summary>
        /// A new rules object is built on each call, over the same dataset these parameters were
        /// added to.
        /// </summary>
        protected override ReferenceRulesBase GetReferenceRules()
        {
            return new TransOfflineRules(_offlineDataset);
        }
    }
}
