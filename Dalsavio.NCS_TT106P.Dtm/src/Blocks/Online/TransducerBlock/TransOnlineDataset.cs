/*
 * Defines the online parameters of the temperature transducer block by overriding hooks declared
 * in BlockOnlineDatasetBase. Two methods register parameters directly on _onlineDataset. The first
 * adds measured values, units, input range, linearization, bias, sensor limits, the two eight-bit
 * fault groups and the reference junction settings. The second adds calibration points, the sensor
 * trim factor and three bounded adjustment values. Each parameter takes its id from a
 * TransTemperatureParamIds object made by ParameterIdsFactory, and its label, description, entry
 * list and default from TransTemperatureParamsHelp. The remaining overrides return matching pairs
 * of id sets and help objects for the standard groups, return null for both halves of the Ds67
 * pair, and build a TransBlockRules instance on the same dataset.
 */
using Dalsavio.NCS_TT106P.Dtm.Blocks.Online.Rules;
using Dalsavio.NCS_TT106P.Dtm.Blocks.ParameterHelp;
using Dalsavio.NCS_TT106P.Dtm.Blocks.ParameterHelp.TransducerBlock;
using Dalsavio.NCS_TT106P.Dtm.Shared.PaParameterIds;
using Dalsavio.NCS_TT106P.Dtm.Shared.PaParameterIds.TransducerBlock;
using SydaRio.DtmManager.Parameter.Types;
using System;
using System.Collections.Generic;

namespace Dalsavio.NCS_TT106P.Dtm.Blocks.Online.TransducerBlock
{
    /// <summary>
    /// Holds no fields of its own. Every Add call writes into _onlineDataset, a member this class
    /// does not declare and so inherits from BlockOnlineDatasetBase.
    /// </summary>
    internal class TransOnlineDataset : BlockOnlineDatasetBase
    {
        #region Construction

        /// <summary>
        /// Passes the dataset straight to the base and does nothing else. Nothing in this class
        /// calls the protected Add overrides, so no parameters are registered during construction.
        /// </summary>
        public TransOnlineDataset(OnlineDataset onlineDataset)
            : base(onlineDataset)
        {
        }

        #endregion

        /// <summary>
        /// Registers the block's measured values and input configuration in the order written. The
        /// help class supplies every text, entry list and default, so changing a label or a default
        /// means editing TransTemperatureParamsHelp rather than this method.
        /// </summary>
        protected override void AddBlockAdditionalParameters()
        {
            // Each Add method fetches its own ids object from the factory; they do not share a
            // field.
            TransTemperatureParamIds transTemperatureParamIds = ParameterIdsFactory.CreateTransducerBlockTemperatureParamIds();

            // AddDs101Parameters is inherited and receives a value id together with the help
            // object for that value's fields. The secondary value further down follows the same
            // pattern with its own help type.
            AddDs101Parameters(transTemperatureParamIds.Tt1PrimaryValue, new PrimaryDs101ParamsHelp());

            List<EnumerationEntry> possibleValues = TransTemperatureParamsHelp.Tt1PrimaryValueUnitEntries;
            // The default entry is picked by index into the entry list. The List indexer throws
            // ArgumentOutOfRangeException if the help class returns an index outside the list, for
            // example index 3 on a three-entry list.
            var defaultEntryIndex = TransTemperatureParamsHelp.Tt1PrimaryValueUnitDefaultValueIndex;
            // Three patterns of the five trailing flags appear in this file. Units, ranges, types,
            // offsets and calibration values use true, true, true, false, false. The sensor limits
            // use false, true, false, false, false. The fault bits and the live readings use
            // false, true, false, false, true. Copy the pattern of a similar parameter when adding
            // one.
            EnumerationOnlineParameter primaryValueUnitParam = _onlineDataset.AddEnumParameter(transTemperatureParamIds.Tt1PrimaryValueUnit, TransTemperatureParamsHelp.Tt1PrimaryValueUnitLabel, possibleValues, possibleValues[defaultEntryIndex], C(String.Empty), true, true, true, false, false);
            primaryValueUnitParam.Description = TransTemperatureParamsHelp.Tt1PrimaryValueUnitDescription;

            AddDs101Parameters(transTemperatureParamIds.Tt1SecondaryValue1, new SecondaryValue1Ds101ParamsHelp());

            // possibleValues and defaultEntryIndex are reused, and each enum call reads them right
            // after they are reassigned. Moving a call above its two assignments would give it the
            // previous parameter's entries and default.
            possibleValues = TransTemperatureParamsHelp.Tt1InputRangeEntries;
            defaultEntryIndex = TransTemperatureParamsHelp.Tt1InputRangeDefaultValueIndex;

            EnumerationOnlineParameter inputRangeParam = _onlineDataset.AddEnumParameter(transTemperatureParamIds.Tt1InputRange, TransTemperatureParamsHelp.Tt1InputRangeLabel, possibleValues, possibleValues[defaultEntryIndex], C(String.Empty), true, true, true, false, false);
            inputRangeParam.Description = TransTemperatureParamsHelp.Tt1InputRangeDescription;

            possibleValues = TransTemperatureParamsHelp.Tt1LinTypeEntries;
            defaultEntryIndex = TransTemperatureParamsHelp.Tt1LinTypeDefaultValueIndex;

            EnumerationOnlineParameter linTypeParam = _onlineDataset.AddEnumParameter(transTemperatureParamIds.Tt1LinType, TransTemperatureParamsHelp.Tt1LinTypeLabel, possibleValues, possibleValues[defaultEntryIndex], C(String.Empty), true, true, true, false, false);
            linTypeParam.Description = TransTemperatureParamsHelp.Tt1LinTypeDescription;

            float defaultValue = TransTemperatureParamsHelp.Tt1Bias1DefaultValue;
            FloatOnlineParameter bias1Param = _onlineDataset.AddFloatParameter(transTemperatureParamIds.Tt1Bias1, TransTemperatureParamsHelp.Tt1Bias1Label, defaultValue, C(String.Empty), true, true, true, false, false);
            bias1Param.Description = TransTemperatureParamsHelp.Tt1Bias1Description;
            // "N" + 2 concatenates to the string "N2". Every float here uses that format except
            // the trim factor ("N6") and the three bounded adjustments ("N3").
            bias1Param.DisplayFormat = "N" + 2;

            defaultValue = TransTemperatureParamsHelp.Tt1UpperSensorLimitDefaultValue;
            // Both sensor limits differ from the configuration entries in their first and third
            // flags, and from the fault bits in their last flag.
            FloatOnlineParameter upperSensorLimitParam = _onlineDataset.AddFloatParameter(transTemperatureParamIds.Tt1UpperSensorLimit, TransTemperatureParamsHelp.Tt1UpperSensorLimitLabel, defaultValue, C(String.Empty), false, true, false, false, false);
            upperSensorLimitParam.Description = TransTemperatureParamsHelp.Tt1UpperSensorLimitDescription;
            upperSensorLimitParam.DisplayFormat = "N" + 2;

            defaultValue = TransTemperatureParamsHelp.Tt1LowerSensorLimitDefaultValue;
            FloatOnlineParameter lowerSensorLimitParam = _onlineDataset.AddFloatParameter(transTemperatureParamIds.Tt1LowerSensorLimit, TransTemperatureParamsHelp.Tt1LowerSensorLimitLabel, defaultValue, C(String.Empty), false, true, false, false, false);
            lowerSensorLimitParam.Description = TransTemperatureParamsHelp.Tt1LowerSensorLimitDescription;
            lowerSensorLimitParam.DisplayFormat = "N" + 2;

            // The fault information is added as sixteen separate boolean parameters: Bit0 through
            // Bit7 for InputFaultGen, then Bit0 through Bit7 for InputFault1. Each bit has its own
            // id, label and description, so a new bit needs entries in both the ids class and the
            // help class. All of them default to false.
            BoolOnlineParameter inputFaultGenBit0Param = _onlineDataset.AddBoolParameter(transTemperatureParamIds.Tt1InputFaultGen_Bit0, TransTemperatureParamsHelp.Tt1InputFaultGenBit0Label, false, C(String.Empty), false, true, false, false, true);
            inputFaultGenBit0Param.Description = TransTemperatureParamsHelp.Tt1InputFaultGenBit0Description;

            BoolOnlineParameter inputFaultGenBit1Param = _onlineDataset.AddBoolParameter(transTemperatureParamIds.Tt1InputFaultGen_Bit1, TransTemperatureParamsHelp.Tt1InputFaultGenBit1Label, false, C(String.Empty), false, true, false, false, true);
            inputFaultGenBit1Param.Description = TransTemperatureParamsHelp.Tt1InputFaultGenBit1Description;

            BoolOnlineParameter inputFaultGenBit2Param = _onlineDataset.AddBoolParameter(transTemperatureParamIds.Tt1InputFaultGen_Bit2, TransTemperatureParamsHelp.Tt1InputFaultGenBit2Label, false, C(String.Empty), false, true, false, false, true);
            inputFaultGenBit2Param.Description = TransTemperatureParamsHelp.Tt1InputFaultGenBit2Description;

            BoolOnlineParameter inputFaultGenBit3Param = _onlineDataset.AddBoolParameter(transTemperatureParamIds.Tt1InputFaultGen_Bit3, TransTemperatureParamsHelp.Tt1InputFaultGenBit3Label, false, C(String.Empty), false, true, false, false, true);
            inputFaultGenBit3Param.Description = TransTemperatureParamsHelp.Tt1InputFaultGenBit3Description;

            BoolOnlineParameter inputFaultGenBit4Param = _onlineDataset.AddBoolParameter(transTemperatureParamIds.Tt1InputFaultGen_Bit4, TransTemperatureParamsHelp.Tt1InputFaultGenBit4Label, false, C(String.Empty), false, true, false, false, true);
            inputFaultGenBit4Param.Description = TransTemperatureParamsHelp.Tt1InputFaultGenBit4Description;

            BoolOnlineParameter inputFaultGenBit5Param = _onlineDataset.AddBoolParameter(transTemperatureParamIds.Tt1InputFaultGen_Bit5, TransTemperatureParamsHelp.Tt1InputFaultGenBit5Label, false, C(String.Empty), false, true, false, false, true);
            inputFaultGenBit5Param.Description = TransTemperatureParamsHelp.Tt1InputFaultGenBit5Description;

            BoolOnlineParameter inputFaultGenBit6Param = _onlineDataset.AddBoolParameter(transTemperatureParamIds.Tt1InputFaultGen_Bit6, TransTemperatureParamsHelp.Tt1InputFaultGenBit6Label, false, C(String.Empty), false, true, false, false, true);
            inputFaultGenBit6Param.Description = TransTemperatureParamsHelp.Tt1InputFaultGenBit6Description;

            BoolOnlineParameter inputFaultGenBit7Param = _onlineDataset.AddBoolParameter(transTemperatureParamIds.Tt1InputFaultGen_Bit7, TransTemperatureParamsHelp.Tt1InputFaultGenBit7Label, false, C(String.Empty), false, true, false, false, true);
            inputFaultGenBit7Param.Description = TransTemperatureParamsHelp.Tt1InputFaultGenBit7Description;

            // Uses the same per-bit layout as the group above. Only the local variable names drop
            // the Param suffix.
            BoolOnlineParameter inputFault1Bit0 = _onlineDataset.AddBoolParameter(transTemperatureParamIds.Tt1InputFault1_Bit0, TransTemperatureParamsHelp.Tt1InputFault1Bit0Label, false, C(String.Empty), false, true, false, false, true);
            inputFault1Bit0.Description = TransTemperatureParamsHelp.Tt1InputFault1Bit0Description;

            BoolOnlineParameter inputFault1Bit1 = _onlineDataset.AddBoolParameter(transTemperatureParamIds.Tt1InputFault1_Bit1, TransTemperatureParamsHelp.Tt1InputFault1Bit1Label, false, C(String.Empty), false, true, false, false, true);
            inputFault1Bit1.Description = TransTemperatureParamsHelp.Tt1InputFault1Bit1Description;

            BoolOnlineParameter inputFault1Bit2 = _onlineDataset.AddBoolParameter(transTemperatureParamIds.Tt1InputFault1_Bit2, TransTemperatureParamsHelp.Tt1InputFault1Bit2Label, false, C(String.Empty), false, true, false, false, true);
            inputFault1Bit2.Description = TransTemperatureParamsHelp.Tt1InputFault1Bit2Description;

            BoolOnlineParameter inputFault1Bit3 = _onlineDataset.AddBoolParameter(transTemperatureParamIds.Tt1InputFault1_Bit3, TransTemperatureParamsHelp.Tt1InputFault1Bit3Label, false, C(String.Empty), false, true, false, false, true);
            inputFault1Bit3.Description = TransTemperatureParamsHelp.Tt1InputFault1Bit3Description;

            BoolOnlineParameter inputFault1Bit4 = _onlineDataset.AddBoolParameter(transTemperatureParamIds.Tt1InputFault1_Bit4, TransTemperatureParamsHelp.Tt1InputFault1Bit4Label, false, C(String.Empty), false, true, false, false, true);
            inputFault1Bit4.Description = TransTemperatureParamsHelp.Tt1InputFault1Bit4Description;

            BoolOnlineParameter inputFault1Bit5 = _onlineDataset.AddBoolParameter(transTemperatureParamIds.Tt1InputFault1_Bit5, TransTemperatureParamsHelp.Tt1InputFault1Bit5Label, false, C(String.Empty), false, true, false, false, true);
            inputFault1Bit5.Description = TransTemperatureParamsHelp.Tt1InputFault1Bit5Description;

            BoolOnlineParameter inputFault1Bit6 = _onlineDataset.AddBoolParameter(transTemperatureParamIds.Tt1InputFault1_Bit6, TransTemperatureParamsHelp.Tt1InputFault1Bit6Label, false, C(String.Empty), false, true, false, false, true);
            inputFault1Bit6.Description = TransTemperatureParamsHelp.Tt1InputFault1Bit6Description;

            BoolOnlineParameter inputFault1Bit7 = _onlineDataset.AddBoolParameter(transTemperatureParamIds.Tt1InputFault1_Bit7, TransTemperatureParamsHelp.Tt1InputFault1Bit7Label, false, C(String.Empty), false, true, false, false, true);
            inputFault1Bit7.Description = TransTemperatureParamsHelp.Tt1InputFault1Bit7Description;

            List<EnumerationEntry> checkWireCheckPossibleValues = TransTemperatureParamsHelp.Tt1SensorWireCheck1Entries;
            // Unlike the enums above, the wire check takes entry 0 as its default instead of a
            // help-supplied index. Its list must therefore be non-empty, or the [0] access throws
            // ArgumentOutOfRangeException. The sensor connection at the end has the same
            // requirement.
            EnumerationOnlineParameter sensorWireCheck1Param = _onlineDataset.AddEnumParameter(transTemperatureParamIds.Tt1SensorWireCheck1, TransTemperatureParamsHelp.Tt1SensorWireCheck1Label, checkWireCheckPossibleValues, checkWireCheckPossibleValues[0], C(String.Empty), true, true, true, false, false);
            sensorWireCheck1Param.Description = TransTemperatureParamsHelp.Tt1SensorWireCheck1Description;

            // The literal 0 is an int converted implicitly to float, giving a default of 0.0. The
            // reference junction temperature shares the flag pattern of the fault bits.
            FloatOnlineParameter rjTempParam = _onlineDataset.AddFloatParameter(transTemperatureParamIds.Tt1RjTemp, TransTemperatureParamsHelp.Tt1RjTempLabel, 0, C(String.Empty), false, true, false, false, true);
            rjTempParam.Description = TransTemperatureParamsHelp.Tt1RjTempDescription;
            rjTempParam.DisplayFormat = "N" + 2;

            possibleValues = TransTemperatureParamsHelp.Tt1RjTypeEntries;
            defaultEntryIndex = TransTemperatureParamsHelp.Tt1RjTypeDefaultValueIndex;
            EnumerationOnlineParameter rjTypeParam = _onlineDataset.AddEnumParameter(transTemperatureParamIds.Tt1RjType, TransTemperatureParamsHelp.Tt1RjTypeLabel, possibleValues, possibleValues[defaultEntryIndex], C(String.Empty), true, true, true, false, false);
            rjTypeParam.Description = TransTemperatureParamsHelp.Tt1RjTypeDescription;

            // The external reference junction value also defaults to 0. Unlike the reference
            // temperature above, it uses the configuration flag pattern and so differs in its
            // first, third and last flags.
            FloatOnlineParameter externalRjValueParam = _onlineDataset.AddFloatParameter(transTemperatureParamIds.Tt1ExternalRjValue, TransTemperatureParamsHelp.Tt1ExternalRjValueLabel, 0, C(String.Empty), true, true, true, false, false);
            externalRjValueParam.Description = TransTemperatureParamsHelp.Tt1ExternalRjValueDescription;
            externalRjValueParam.DisplayFormat = "N" + 2;

            List<EnumerationEntry> sensorConnectionPossibleValues = TransTemperatureParamsHelp.Tt1SensorConnectionEntries;
            EnumerationOnlineParameter sensorConnectionParam = _onlineDataset.AddEnumParameter(transTemperatureParamIds.Tt1SensorConnection, TransTemperatureParamsHelp.Tt1SensorConnectionLabel, sensorConnectionPossibleValues, sensorConnectionPossibleValues[0], C(String.Empty), true, true, true, false, false);
            sensorConnectionParam.Description = TransTemperatureParamsHelp.Tt1SensorConnectionDescription;
        }

        /// <summary>
        /// Adds the calibration and adjustment parameters in the order written. This is a separate
        /// override from AddBlockAdditionalParameters, so the base class decides which of the two
        /// runs first. Four floats here get MinimumValue and MaximumValue bounds after creation; no
        /// parameter in the other method has them.
        /// </summary>
        protected override void AddBlockSpecificParameters()
        {
            TransTemperatureParamIds transTemperatureParamIds = ParameterIdsFactory.CreateTransducerBlockTemperatureParamIds();

            float defaultValue = TransTemperatureParamsHelp.Tt1CalPointHiDefaultValue;
            FloatOnlineParameter tempCalPointHi = _onlineDataset.AddFloatParameter(transTemperatureParamIds.Tt1CalPointHi, TransTemperatureParamsHelp.Tt1CalPointHiLabel, defaultValue, C(String.Empty), true, true, true, false, false);
            tempCalPointHi.Description = TransTemperatureParamsHelp.Tt1CalPointHiDescription;
            tempCalPointHi.DisplayFormat = "N" + 2;

            defaultValue = TransTemperatureParamsHelp.Tt1CalPointLoDefaultValue;
            FloatOnlineParameter tempCalPointLo = _onlineDataset.AddFloatParameter(transTemperatureParamIds.Tt1CalPointLo, TransTemperatureParamsHelp.Tt1CalPointLoLabel, defaultValue, C(String.Empty), true, true, true, false, false);
            tempCalPointLo.Description = TransTemperatureParamsHelp.Tt1CalPointLoDescription;
            tempCalPointLo.DisplayFormat = "N" + 2;

            // The minimum span has no help-class default and starts at 0. The high and low
            // calibration points take their defaults from the help class.
            FloatOnlineParameter tempCalMinSpanParam = _onlineDataset.AddFloatParameter(transTemperatureParamIds.Tt1CalMinSpan, TransTemperatureParamsHelp.Tt1CalMinSpanLabel, 0, C(String.Empty), true, true, true, false, false);
            tempCalMinSpanParam.Description = TransTemperatureParamsHelp.Tt1CalMinSpanDescription;
            tempCalMinSpanParam.DisplayFormat = "N" + 2;

            List<EnumerationEntry> possibleValues = TransTemperatureParamsHelp.Tt1CalUnitEntries;
            // The calibration unit defaults to the first entry of its list, so the order of
            // Tt1CalUnitEntries decides the initial unit.
            EnumerationOnlineParameter tempCalUnitParam = _onlineDataset.AddEnumParameter(transTemperatureParamIds.Tt1CalUnit, TransTemperatureParamsHelp.Tt1CalUnitLabel, possibleValues, possibleValues[0], C(String.Empty), true, true, true, false, false);
            tempCalUnitParam.Description = TransTemperatureParamsHelp.Tt1CalUnitDescription;

            // Sensor value 1 defaults to 0 and uses the false, true, false, false, true pattern.
            // Unlike the other floats, it is given no DisplayFormat.
            FloatOnlineParameter sensorValue1Param = _onlineDataset.AddFloatParameter(transTemperatureParamIds.Tt1SensorValue1, TransTemperatureParamsHelp.Tt1SensorValue1Label, 0, C(String.Empty), false, true, false, false, true);
            sensorValue1Param.Description = TransTemperatureParamsHelp.Tt1SensorValue1Description;

            defaultValue = TransTemperatureParamsHelp.Tt1SensorModifyDefaultValue;
            FloatOnlineParameter sensorModifyParam = _onlineDataset.AddFloatParameter(transTemperatureParamIds.Tt1SensorModify, TransTemperatureParamsHelp.Tt1SensorModifyLabel, defaultValue, C(String.Empty), true, true, true, false, false);
            sensorModifyParam.Description = TransTemperatureParamsHelp.Tt1SensorModifyDescription;

            // Six decimals suit the narrow range set next. With two decimals, values such as
            // 1.000125 and 1.004 would both show as 1.00.
            sensorModifyParam.DisplayFormat = "N" + 6;

            // The bounds are assigned only after the parameter exists. The help-class default is
            // not checked against them here, so a default outside 0.9 to 1.1 would pass through
            // this method unchanged.
            sensorModifyParam.MinimumValue = 0.9f;
            sensorModifyParam.MaximumValue = 1.1f;

            possibleValues = TransTemperatureParamsHelp.Tt1TwoWiresCompEntries;
            // Two-wire compensation also starts at entry 0 of its list, with the same non-empty
            // requirement.
            EnumerationOnlineParameter twoWiresCompParam = _onlineDataset.AddEnumParameter(transTemperatureParamIds.Tt1TwoWiresComp, TransTemperatureParamsHelp.Tt1TwoWiresCompLabel, possibleValues, possibleValues[0], C(String.Empty), true, true, true, false, false);
            twoWiresCompParam.Description = TransTemperatureParamsHelp.Tt1TwoWiresCompDescription;

            defaultValue = TransTemperatureParamsHelp.Tt1Rtd500rDefaultValue;
            // In this argument position the earlier parameters pass C(String.Empty), while the
            // three bounded adjustments pass T calls with a key. The unit key is the same for this
            // value and the next.
            FloatOnlineParameter rtd500rParam = _onlineDataset.AddFloatParameter(transTemperatureParamIds.Tt1Rtd500r, TransTemperatureParamsHelp.Tt1Rtd500rLabel, defaultValue, T("unit_1281"), true, true, true, false, false);
            rtd500rParam.Description = TransTemperatureParamsHelp.Tt1Rtd500rDescription;
            rtd500rParam.DisplayFormat = "N" + 3;

            // This value is bounded to 350 through 490, the next to 2500 through 3900, and the
            // last to 40 through 110. All three use three decimals, and none checks its default
            // against the bounds.
            rtd500rParam.MinimumValue = 350;
            rtd500rParam.MaximumValue = 490;

            defaultValue = TransTemperatureParamsHelp.Tt1Rtd4000rDefaultValue;
            FloatOnlineParameter rtd4000rParam = _onlineDataset.AddFloatParameter(transTemperatureParamIds.Tt1Rtd4000r, TransTemperatureParamsHelp.Tt1Rtd4000rLabel, defaultValue, T("unit_1281"), true, true, true, false, false);
            rtd4000rParam.Description = TransTemperatureParamsHelp.Tt1Rtd4000rDescription;
            rtd4000rParam.DisplayFormat = "N" + 3;

            rtd4000rParam.MinimumValue = 2500;
            rtd4000rParam.MaximumValue = 3900;

            defaultValue = TransTemperatureParamsHelp.Tt1Tc100mvDefaultValue;
            FloatOnlineParameter tc100mvParam = _onlineDataset.AddFloatParameter(transTemperatureParamIds.Tt1Tc100mv, TransTemperatureParamsHelp.Tt1Tc100mvLabel, defaultValue, T("unit_1243"), true, true, true, false, false);
            tc100mvParam.Description = TransTemperatureParamsHelp.Tt1Tc100mvDescription;
            tc100mvParam.DisplayFormat = "N" + 3;

            // Int literals convert to float here. As with the other bounded parameters, the limits
            // are applied after the default has already been set.
            tc100mvParam.MinimumValue = 40;
            tc100mvParam.MaximumValue = 110;
        }
        
        /// <summary>
        /// Each Get...ParameterIds override is paired with a Get...ParametersHelp override for the
        /// same group. The ids come from ParameterIdsFactory, while the help object is newly
        /// constructed on every call. When a group changes, keep both halves of its pair in step.
        /// </summary>
        protected override Ds32ParamIds GetDs32ParameterIds()
        {
            return ParameterIdsFactory.CreateTransducerBlockDs32ParamIds();
        }

        protected override Ds32ParamsHelp GetDs32ParametersHelp()
        {
            return new TransDs32ParamsHelp();
        }
        /// <summary>
        /// Same pairing for the simple standard group: factory ids plus a new
        /// TransSimpleStandardParamsHelp.
        /// </summary>
        protected override SimpleStandardParamIds GetSimpleStandardParameterIds()
        {
            return ParameterIdsFactory.CreateTransducerBlockSimpleParamIds();
        }

        protected override SimpleStandardParamsHelp GetSimpleStandardParametersHelp()
        {
            return new TransSimpleStandardParamsHelp();
        }
        /// <summary>
        /// Ds37 pair: factory ids plus a new TransDs37ParamsHelp on each call.
        /// </summary>
        protected override Ds37ParamIds GetDs37ParameterIds()
        {
            return ParameterIdsFactory.CreateTransducerBlockDs37ParamIds();
        }

        protected override Ds37ParamsHelp GetDs37ParametersHelp()
        {
            return new TransDs37ParamsHelp();
        }
        /// <summary>
        /// Ds42 pair, built the same way as the groups above.
        /// </summary>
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
        /// Returns null like its ids counterpart, so both halves of the Ds67 pair are absent
        /// together.
        /// </summary>
        protected override Ds67ParamsHelp GetDs67ParametersHelp()
        {
            return null;
        }
        /// <summary>
        /// The rules object is constructed around the same _onlineDataset instance that the two Add
        /// methods write into. A new TransBlockRules is created on every call.
        /// </summary>
        protected override ReferenceRulesBase GetReferenceRules()
        {
            return new TransBlockRules(_onlineDataset);
        }
    }
}
