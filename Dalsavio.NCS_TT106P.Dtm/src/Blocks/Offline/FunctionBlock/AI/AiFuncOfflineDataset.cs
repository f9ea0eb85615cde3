/*
 * Registers the offline parameters of an AI function block in the shared `_offlineDataset`, each
 * with a label, description, default value and unit. Parameter ids come from the parameter id
 * factory, keyed by the function type "AI" and `_blockNumber`. Structured records reuse helpers
 * from `FuncOfflineDatasetBase`. The remaining overrides give the base class AI-specific help
 * objects and reference rules.
 */
using Dalsavio.NCS_TT106P.Dtm.Blocks.Offline.Rules;
using Dalsavio.NCS_TT106P.Dtm.Blocks.ParameterHelp;
using Dalsavio.NCS_TT106P.Dtm.Blocks.ParameterHelp.FunctionBlock.AI;
using Dalsavio.NCS_TT106P.Dtm.Shared.PaParameterIds;
using Dalsavio.NCS_TT106P.Dtm.Shared.PaParameterIds.FunctionBlock.AI;
using SydaRio.DtmManager.Parameter.Types;
using System.Collections.Generic;

namespace Dalsavio.NCS_TT106P.Dtm.Blocks.Offline.FunctionBlock.AI
{
	internal class AiFuncOfflineDataset : FuncOfflineDatasetBase
    {
		public AiFuncOfflineDataset(OfflineDataset offlineDataset, int blockNumber)
            : base(offlineDataset, blockNumber) { }

		/// <summary>
		/// This string is passed to the parameter id factory in `AddBlockAdditionalParameters`, so
		/// every id built there carries the "AI" function type.
		/// </summary>
		protected override string _funcType => "AI";

		/// <summary>
		/// Adds the PV_SCALE pair as two float parameters, upper default 100 and lower default 0,
		/// so an unedited dataset scales over 0 to 100.
		/// </summary>
		protected void AddPvScaleParameters(AiPvScaleParamIds pvScaleParamIds, PvScaleParamsHelp pvScaleParamsHelp)
		{
			FloatOfflineParameter upperValueParam = _offlineDataset.AddFloatParameter(pvScaleParamIds.UpperValue,
				pvScaleParamsHelp.UpperValueHelp, 100F, C(string.Empty), true);
			upperValueParam.Description = pvScaleParamsHelp.UpperValueDescription;

			FloatOfflineParameter lowerValueParam = _offlineDataset.AddFloatParameter(pvScaleParamIds.LowerValue,
				pvScaleParamsHelp.LowerValueHelp, 0F, C(string.Empty), true);
			lowerValueParam.Description = pvScaleParamsHelp.LowerValueDescription;
		}

		/// <summary>
		/// 添加功能块特有的参数（各个功能块各有不同之处）。
		/// </summary>
		protected override void AddBlockAdditionalParameters()
		{
			// One id set, built from the function type and block number, feeds every parameter
			// added below.
			AiAdditionalParamIds paramIds = Shared.PaParameterIds.ParameterIdsFactory
				.CreateAiAdditionalParamIds(_funcType, _blockNumber);
			// 由于AI、AO、TOTAL功能块中都存在出参OUT，因此添加OUT参数的方法共用。
			AddDs101Parameters(paramIds.Out, new AiOut101ParamsHelp());

			AddPvScaleParameters(paramIds.PvScale, new PvScaleParamsHelp());

			// 出带刻度量OUT_SCALE
			AddDs36Parameters(paramIds.OutScale, new Ds36ParamsHelp());

			// The default is the first entry, so an empty entry list would make the `[0]` index
			// throw.
			List<EnumerationEntry> lineTypeEntries = AiAdditionalParamsHelp.LineTypeEntries;
			EnumerationOfflineParameter lineTypeParam = _offlineDataset.AddEnumParameter(paramIds.LineType,
				AiAdditionalParamsHelp.LineTypeLabel, lineTypeEntries, lineTypeEntries[0], C(string.Empty), true);
			lineTypeParam.Description = AiAdditionalParamsHelp.LineTypeDescription;

			// AI1功能块的CHANNEL选项（通道类型枚举选项）
			if (_blockNumber == 1)
			{
				// Only block number 1 gets this channel list; any other value takes the else
				// branch.
				List<EnumerationEntry> channelEntries = AiAdditionalParamsHelp.ChannelEntries;
				EnumerationOfflineParameter channelParam = _offlineDataset.AddEnumParameter(paramIds.Channel,
					AiAdditionalParamsHelp.ChannelLabel, channelEntries, channelEntries[0], C(string.Empty), true);
				channelParam.Description = AiAdditionalParamsHelp.ChannelDescription;
			}
			// AI2功能块的CHANNEL选项（通道类型枚举选项）
			else
			{
				// Every block number other than 1, including 0 or negative numbers, uses the
				// second channel list, again defaulting to its first entry.
				List<EnumerationEntry> channel2Entries = AiAdditionalParamsHelp.Channel2Entries;
				EnumerationOfflineParameter channelParam = _offlineDataset.AddEnumParameter(paramIds.Channel,
					AiAdditionalParamsHelp.ChannelLabel, channel2Entries, channel2Entries[0], C(string.Empty), true);
				channelParam.Description = AiAdditionalParamsHelp.ChannelDescription;
			}

			FloatOfflineParameter pvTime = _offlineDataset.AddFloatParameter(paramIds.PvTime,
				AiAdditionalParamsHelp.PvTimeLabel, 0F, T("unit_1054"), true);
			pvTime.Description = AiAdditionalParamsHelp.PvTimeDescription;
			// The "N1" format shows one decimal place, so a value of 3 is displayed as "3.0".
			pvTime.DisplayFormat = "N1";

			List<EnumerationEntry> fSafeTypeEntries = AiAdditionalParamsHelp.FSafeTypeEntries;
			// Unlike the other enums, FSAFE_TYPE takes its default by a separate index, which must
			// lie within `FSafeTypeEntries`, or the lookup throws.
			int fSafeTypeDefaultValueIndex = AiAdditionalParamsHelp.FSafeTypeDefaultValueIndex;
			EnumerationOfflineParameter fSafeTypeParam = _offlineDataset.AddEnumParameter(paramIds.FSafeType,
				AiAdditionalParamsHelp.FSafeTypeLabel, fSafeTypeEntries, fSafeTypeEntries[fSafeTypeDefaultValueIndex],
				C(string.Empty), true);
			fSafeTypeParam.Description = AiAdditionalParamsHelp.FSafeTypeDescription;

			FloatOfflineParameter fSafeValueParam = _offlineDataset.AddFloatParameter(paramIds.FSafeValue,
				AiAdditionalParamsHelp.FSafeValueLabel, 0F, C(string.Empty), true);
			fSafeValueParam.Description = AiAdditionalParamsHelp.FSafeValueDescription;

			// Alarm hysteresis defaults to 0.5, in the unit looked up by key through `T`.
			FloatOfflineParameter alarmHysParam = _offlineDataset.AddFloatParameter(paramIds.AlarmHys,
				AiAdditionalParamsHelp.AlarmHysLabel, 0.5F, T("unit_1342"), true);
			alarmHysParam.Description = AiAdditionalParamsHelp.AlarmHysDescription;

			// The limit defaults match the PV_SCALE defaults: HI_HI and HI start at 100 and LO and
			// LO_LO at 0, so a fresh dataset places each limit at an end of the scale.
			FloatOfflineParameter hiHiLimParam = _offlineDataset.AddFloatParameter(paramIds.HiHiLim,
				AiAdditionalParamsHelp.HiHiLimLabel, 100F, C(string.Empty), true);
			hiHiLimParam.Description = AiAdditionalParamsHelp.HiHiLimDescription;
			FloatOfflineParameter hiLimParam = _offlineDataset.AddFloatParameter(paramIds.HiLim,
				AiAdditionalParamsHelp.HiLimLabel, 100F, C(string.Empty), true);
			hiLimParam.Description = AiAdditionalParamsHelp.HiLimDescription;
			FloatOfflineParameter loLimParam = _offlineDataset.AddFloatParameter(paramIds.LoLim,
				AiAdditionalParamsHelp.LoLimLabel, 0, C(string.Empty), true);
			loLimParam.Description = AiAdditionalParamsHelp.LoLimDescription;
			FloatOfflineParameter loLoLimParam = _offlineDataset.AddFloatParameter(paramIds.LoLoLim,
				AiAdditionalParamsHelp.LoLoLimLabel, 0, C(string.Empty), true);
			loLoLimParam.Description = AiAdditionalParamsHelp.LoLoLimDescription;

			// 超高限报警设定HI_HI_ALM
			Ds39ParamIds hiHiAlmParamIds = paramIds.HiHiAlm;
			// The four alarm records share `AddDs39Record` and differ only in their id set and
			// help object.
			AddDs39Record(hiHiAlmParamIds, new HiHiDs39ParamsHelp());

			// 超高限报警HI_ALM
			Ds39ParamIds hiAlmParamIds = paramIds.HiAlm;
			AddDs39Record(hiAlmParamIds, new HiDs39ParamsHelp());

			// 超低限报警LO_ALM
			Ds39ParamIds loAlmParamIds = paramIds.LoAlm;
			AddDs39Record(loAlmParamIds, new LoDs39ParamsHelp());

			// 超低限报警设定LO_LO_ALM
			Ds39ParamIds loLoAlmParamIds = paramIds.LoLoAlm;
			AddDs39Record(loLoAlmParamIds, new LoLoDs39ParamsHelp());

			// 模拟输入值SIMULATE
			var simulateParamIds = paramIds.Simulate;
			AddDs50Parameters(simulateParamIds, new AiDs50ParamsHelp());

			// 出口单位文本OUT_UNIT_TEXT，此参数不是“块参数一览表”中定义的参数，因此直接添加。
			StringOfflineParameter outUnitTextParam = _offlineDataset.AddStringParameter(paramIds.OutUnitText,
				AiAdditionalParamsHelp.OutUnitTextLabel, "", C(string.Empty), true);
			// OUT_UNIT_TEXT starts as an empty string, and its label and description come from the
			// AI help class.
			outUnitTextParam.Description = AiAdditionalParamsHelp.OutUnitTextDescription;
		}

		/// <summary>
		/// The AI block adds nothing here, since all its extra parameters are registered in
		/// `AddBlockAdditionalParameters`.
		/// </summary>
		protected override void AddBlockSpecificParameters() { }

		protected override Ds32ParamsHelp GetDs32ParametersHelp() => new AiDs32ParamsHelp();

		/// <summary>
		/// Among these help getters, only the simple standard help takes the block number.
		/// </summary>
		protected override SimpleStandardParamsHelp GetSimpleStandardParametersHelp() => new AiSimpleStandardParamsHelp(_blockNumber);

		protected override Ds37ParamsHelp GetDs37ParametersHelp() => new AiDs37ParamsHelp();
		
		protected override Ds42ParamsHelp GetDs42ParametersHelp() => new AiDs42ParamsHelp();

		/// <summary>
		/// The reference rules are built on the same dataset and block number that the parameters
		/// above were added to.
		/// </summary>
		protected override ReferenceRulesBase GetReferenceRules() => new AiFuncOfflineRules(_offlineDataset, _blockNumber);
    }
}
