/*
 * Registers the online parameters of one AI function block in a shared online dataset and gives
 * the base class the AI-specific help objects and reference rules. The base class calls these
 * overrides. AddBlockAdditionalParameters adds, in a fixed sequence, the output, PV scale, output
 * scale, line type, channel, fail-safe, alarm limit, alarm record, simulation and unit text
 * parameters. The Get overrides return help objects and the rules. All parameters go into the
 * dataset given to the constructor, and their ids come from the function type and the block
 * number.
 */
#region using declarations

using System.Collections.Generic;
using SydaRio.DtmManager.Parameter.Types;
using Dalsavio.NCS_TT106P.Dtm.Blocks.Online.Rules;
using Dalsavio.NCS_TT106P.Dtm.Blocks.ParameterHelp;
using Dalsavio.NCS_TT106P.Dtm.Blocks.ParameterHelp.FunctionBlock.AI;
using Dalsavio.NCS_TT106P.Dtm.Shared;
using Dalsavio.NCS_TT106P.Dtm.Shared.PaParameterIds.FunctionBlock.AI;

#endregion

namespace Dalsavio.NCS_TT106P.Dtm.Blocks.Online.FunctionBlock.AI {
    internal class AiFuncOnlineDataset : FuncOnlineDatasetBase {
        public AiFuncOnlineDataset(OnlineDataset onlineDataset, int blockNumber) : base(onlineDataset, blockNumber) {}

        /// <summary>
        /// Passed to ParameterIdsFactory as the function type, so changing it changes every
        /// parameter id this block creates.
        /// </summary>
        protected override string _funcType => "AI";

        /// <summary>
        /// Adds the upper and lower PV scale values as floats with no unit, defaulting to 100 and
        /// 0, each with the description from the help object.
        /// </summary>
        protected void AddPvScaleParameters(AiPvScaleParamIds pvScaleParamIds, PvScaleParamsHelp pvScaleParamsHelp) {
            FloatOnlineParameter pvOutHighEngineeringUnitValue = _onlineDataset.AddFloatParameter(pvScaleParamIds.UpperValue, pvScaleParamsHelp.UpperValueHelp, 100.0f, C(string.Empty), true, true, true);
            pvOutHighEngineeringUnitValue.Description = pvScaleParamsHelp.UpperValueDescription;

            FloatOnlineParameter pvOutLowEngineeringUnitValue = _onlineDataset.AddFloatParameter(pvScaleParamIds.LowerValue, pvScaleParamsHelp.LowerValueHelp, 0.0f, C(string.Empty), true, true, true);
            pvOutLowEngineeringUnitValue.Description = pvScaleParamsHelp.LowerValueDescription;
        }

        protected override void AddBlockAdditionalParameters() {
            // Ids are built from the block number, so two AI blocks in the same dataset get
            // separate parameter ids.
            AiAdditionalParamIds paramIds = Shared.PaParameterIds.ParameterIdsFactory.CreateAiAdditionalParamIds(_funcType, _blockNumber);

            AddDs101Parameters(paramIds.Out, new AiOut101ParamsHelp());

            AddPvScaleParameters(paramIds.PvScale, new PvScaleParamsHelp());

            AddDs36Parameters(paramIds.OutScale, new Ds36ParamsHelp());

            List<EnumerationEntry> lineTypes = AiAdditionalParamsHelp.LineTypeEntries;

            // The first entry is the default, so an empty LineTypeEntries list would make
            // lineTypes[0] throw.
            EnumerationOnlineParameter lineTypeParam = _onlineDataset.AddEnumParameter(paramIds.LineType, AiAdditionalParamsHelp.LineTypeLabel, lineTypes, lineTypes[0], C(string.Empty), true, true, true);
            lineTypeParam.Description = AiAdditionalParamsHelp.LineTypeDescription;

            // Block 1 offers ChannelEntries and every other block number offers Channel2Entries.
            // Both use the same id, label and description. For example, block 2 gets
            // Channel2Entries with its first entry as the default.
            if (_blockNumber == 1) {
                List<EnumerationEntry> channels = AiAdditionalParamsHelp.ChannelEntries;

                EnumerationOnlineParameter channelParam = _onlineDataset.AddEnumParameter(paramIds.Channel, AiAdditionalParamsHelp.ChannelLabel, channels, channels[0], C(string.Empty), true, true, true);
                channelParam.Description = AiAdditionalParamsHelp.ChannelDescription;
            }
            else {
                List<EnumerationEntry> channels = AiAdditionalParamsHelp.Channel2Entries;

                EnumerationOnlineParameter channelParam = _onlineDataset.AddEnumParameter(paramIds.Channel, AiAdditionalParamsHelp.ChannelLabel, channels, channels[0], C(string.Empty), true, true, true);
                channelParam.Description = AiAdditionalParamsHelp.ChannelDescription;
            }

            // Defaults to 0 with the unit text from T("unit_1054"). The "N1" format shows one
            // decimal place, so 3 is shown as 3.0.
            FloatOnlineParameter pvTimeParam = _onlineDataset.AddFloatParameter(paramIds.PvTime, AiAdditionalParamsHelp.PvTimeLabel, 0.0f, T("unit_1054"), true, true, true);
            pvTimeParam.Description = AiAdditionalParamsHelp.PvTimeDescription;
            pvTimeParam.DisplayFormat = "N1";

            List<EnumerationEntry> fSafeTypes = AiAdditionalParamsHelp.FSafeTypeEntries;
            // Unlike the other enums, the default is chosen by an index from the help class, so
            // that index must lie inside FSafeTypeEntries.
            int fSafeTypeDefaultValueIndex = AiAdditionalParamsHelp.FSafeTypeDefaultValueIndex;
            EnumerationOnlineParameter fSafeTypeParam = _onlineDataset.AddEnumParameter(paramIds.FSafeType, AiAdditionalParamsHelp.FSafeTypeLabel, fSafeTypes, fSafeTypes[fSafeTypeDefaultValueIndex], C(string.Empty), true, true, true);
            fSafeTypeParam.Description = AiAdditionalParamsHelp.FSafeTypeDescription;

            FloatOnlineParameter fSafeValueParam = _onlineDataset.AddFloatParameter(paramIds.FSafeValue, AiAdditionalParamsHelp.FSafeValueLabel, 0.0f, C(string.Empty), true, true, true);
            fSafeValueParam.Description = AiAdditionalParamsHelp.FSafeValueDescription;

            // Hysteresis defaults to 0.5 and is the only limit-related value given a unit, taken
            // from T("unit_1342").
            FloatOnlineParameter alarmHysParam = _onlineDataset.AddFloatParameter(paramIds.AlarmHys, AiAdditionalParamsHelp.AlarmHysLabel, 0.5f, T("unit_1342"), true, true, true);
            alarmHysParam.Description = AiAdditionalParamsHelp.AlarmHysDescription;

            // HiHi and Hi default to 100 and Lo and LoLo default to 0, matching the PV scale
            // defaults of 100 and 0.
            FloatOnlineParameter hiHiLimParam = _onlineDataset.AddFloatParameter(paramIds.HiHiLim, AiAdditionalParamsHelp.HiHiLimLabel, 100f, C(string.Empty), true, true, true);
            hiHiLimParam.Description = AiAdditionalParamsHelp.HiHiLimDescription;

            FloatOnlineParameter hiLimParam = _onlineDataset.AddFloatParameter(paramIds.HiLim, AiAdditionalParamsHelp.HiLimLabel, 100f, C(string.Empty), true, true, true);
            hiLimParam.Description = AiAdditionalParamsHelp.HiLimDescription;

            FloatOnlineParameter loLimParam = _onlineDataset.AddFloatParameter(paramIds.LoLim, AiAdditionalParamsHelp.LoLimLabel, 0f, C(string.Empty), true, true, true);
            loLimParam.Description = AiAdditionalParamsHelp.LoLimDescription;

            FloatOnlineParameter loLoLimParam = _onlineDataset.AddFloatParameter(paramIds.LoLoLim, AiAdditionalParamsHelp.LoLoLimLabel, 0f, C(string.Empty), true, true, true);
            loLoLimParam.Description = AiAdditionalParamsHelp.LoLoLimDescription;


            // Adds one alarm record per limit level, each with its own help class, in the order
            // HiHi, Hi, Lo, LoLo.
            var hiHiId = paramIds.HiHiAlm;
            AddDs39Record(hiHiId, new HiHiDs39ParamsHelp());
            var hiId = paramIds.HiAlm;
            AddDs39Record(hiId, new HiDs39ParamsHelp());
            var loId = paramIds.LoAlm;
            AddDs39Record(loId, new LoDs39ParamsHelp());
            var loLoId = paramIds.LoLoAlm;
            AddDs39Record(loLoId, new LoLoDs39ParamsHelp());

            Shared.PaParameterIds.Ds50ParamIds simulateParamIds = paramIds.Simulate;
            AddDs50Parameters(simulateParamIds, new AiDs50ParamsHelp());

            // Starts as an empty string. This call passes two extra false flags, which the float
            // and enum calls above do not take.
            StringOnlineParameter outUnitTextParam =
                _onlineDataset.AddStringParameter(paramIds.OutUnitText, AiAdditionalParamsHelp.OutUnitTextLabel, "", C(string.Empty), true, true, true, false, false);
            outUnitTextParam.Description = AiAdditionalParamsHelp.OutUnitTextDescription;
        }

        /// <summary>
        /// Left empty because every AI parameter is added in AddBlockAdditionalParameters.
        /// </summary>
        protected override void AddBlockSpecificParameters() {
        }

        protected override Ds32ParamsHelp GetDs32ParametersHelp() {
            return new AiDs32ParamsHelp();
        }

        protected override SimpleStandardParamsHelp GetSimpleStandardParametersHelp() {
            // Only the simple standard help gets the block number, so its text can differ between
            // AI blocks.
            return new AiSimpleStandardParamsHelp(_blockNumber);
        }

        protected override Ds37ParamsHelp GetDs37ParametersHelp() {
            return new AiDs37ParamsHelp();
        }

        protected override Ds42ParamsHelp GetDs42ParametersHelp() {
            return new AiDs42ParamsHelp();
        }
        protected override ReferenceRulesBase GetReferenceRules() {
            // The rules get the same dataset and block number, so they act on the parameters
            // registered above.
            return new AiFuncRules(_onlineDataset, _blockNumber);
        }
    }
}
