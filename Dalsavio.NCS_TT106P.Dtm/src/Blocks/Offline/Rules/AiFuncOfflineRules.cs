/*
 * Keeps dependent parameters of one analog input function block in step with the enumerations they
 * follow in the offline dataset: the output scale's decimal point and units, the target mode and
 * the transducer's primary value unit. SetupReferenceRules registers each link with the dataset,
 * pairing a source parameter with a target parameter and one of three callbacks. Each callback
 * reads the changed source from propertyChangedInfo.Parameter and does nothing unless it is an
 * enumeration. The display-format and read-write callbacks rebuild parameter ids from BlockNumber
 * and change a fixed set of parameters, while the unit callback writes only to the target it is
 * handed. Parameters of an unexpected type are skipped rather than reported.
 */
using System.Collections.Generic;
using System.Linq;
using SydaRio.DtmManager.Parameter.Interfaces.Base;
using SydaRio.DtmManager.Parameter.Rules;
using SydaRio.DtmManager.Parameter.Types;
using Dalsavio.NCS_TT106P.Dtm.Blocks.Utility;
using Dalsavio.NCS_TT106P.Dtm.Shared.PaParameterIds;
using Dalsavio.NCS_TT106P.Dtm.Shared.PaParameterIds.FunctionBlock.AI;
using Dalsavio.NCS_TT106P.Dtm.Shared.PaParameterIds.TransducerBlock;

// ReSharper disable once CheckNamespace

namespace Dalsavio.NCS_TT106P.Dtm.Blocks.Offline.Rules
{
    internal class AiFuncOfflineRules : ReferenceRulesBase
    {

        /// <summary>
        /// Selects which AI block instance the id factories address; every callback rebuilds its
        /// ids from it, so it must match the block this dataset describes.
        /// </summary>
        protected int BlockNumber { get; set; }

        public AiFuncOfflineRules(OfflineDataset offlineDataset, int blockNumber) : base(offlineDataset)
        {
            BlockNumber = blockNumber;
        }

        public override void SetupReferenceRules()
        {
            // Only EU_at_0percent is named as the target here, but UpdateDisplayFormat ignores its
            // target and reformats every float parameter in its own list.
            AiAdditionalParamIds aiAdditionalParamIds = ParameterIdsFactory.CreateAiAdditionalParamIds("AI",BlockNumber);
            _offlineDataset.AddReferenceRule(aiAdditionalParamIds.OutScale.Decimal_Point, 17, aiAdditionalParamIds.OutScale.EU_at_0percent, 23, UpdateDisplayFormat, "UpdateDecimal");
            
            var ds17ParamIds = ParameterIdsFactory.CreateFunctionBlockSimpleParamIds("AI", BlockNumber);
            // The callback uses the new target mode to grant or withdraw write access to the
            // output value and its status fields.
            _offlineDataset.AddReferenceRule(ds17ParamIds.TargetMode, 17, aiAdditionalParamIds.Out.Value, 9, UpdateReadWriteProperties, "UpdateReadWrite");
            // The unit rules below share one callback: each copies the translated caption of the
            // selected unit into the RefUnit property of its own target, so a new target needs its
            // own rule.
            _offlineDataset.AddReferenceRule(aiAdditionalParamIds.OutScale.Units_Index, 17,
                aiAdditionalParamIds.Out.Value, PropertyIds.RefUnit, UpdateAiUnit, "UpdateAiUnit");
            _offlineDataset.AddReferenceRule(aiAdditionalParamIds.OutScale.Units_Index, 17,
                aiAdditionalParamIds.OutScale.EU_at_100percent, PropertyIds.RefUnit, UpdateAiUnit, "UpdateAiUnit");
            _offlineDataset.AddReferenceRule(aiAdditionalParamIds.OutScale.Units_Index, 17,
                aiAdditionalParamIds.OutScale.EU_at_0percent, PropertyIds.RefUnit, UpdateAiUnit, "UpdateAiUnit");
            _offlineDataset.AddReferenceRule(aiAdditionalParamIds.OutScale.Units_Index, 17,
                aiAdditionalParamIds.HiHiLim, PropertyIds.RefUnit, UpdateAiUnit, "UpdateAiUnit");
            _offlineDataset.AddReferenceRule(aiAdditionalParamIds.OutScale.Units_Index, 17,
                aiAdditionalParamIds.HiLim, PropertyIds.RefUnit, UpdateAiUnit, "UpdateAiUnit");
            _offlineDataset.AddReferenceRule(aiAdditionalParamIds.OutScale.Units_Index, 17,
                aiAdditionalParamIds.LoLim, PropertyIds.RefUnit, UpdateAiUnit, "UpdateAiUnit");
            _offlineDataset.AddReferenceRule(aiAdditionalParamIds.OutScale.Units_Index, 17,
                aiAdditionalParamIds.LoLoLim, PropertyIds.RefUnit, UpdateAiUnit, "UpdateAiUnit");
            _offlineDataset.AddReferenceRule(aiAdditionalParamIds.OutScale.Units_Index, 17,
                aiAdditionalParamIds.HiHiAlm.Value, PropertyIds.RefUnit, UpdateAiUnit, "UpdateAiUnit");
            _offlineDataset.AddReferenceRule(aiAdditionalParamIds.OutScale.Units_Index, 17,
                aiAdditionalParamIds.HiAlm.Value, PropertyIds.RefUnit, UpdateAiUnit, "UpdateAiUnit");
            _offlineDataset.AddReferenceRule(aiAdditionalParamIds.OutScale.Units_Index, 17,
                aiAdditionalParamIds.LoAlm.Value, PropertyIds.RefUnit, UpdateAiUnit, "UpdateAiUnit");
            _offlineDataset.AddReferenceRule(aiAdditionalParamIds.OutScale.Units_Index, 17,
                aiAdditionalParamIds.LoLoAlm.Value, PropertyIds.RefUnit, UpdateAiUnit, "UpdateAiUnit");
            _offlineDataset.AddReferenceRule(aiAdditionalParamIds.OutScale.Units_Index, 17,
                aiAdditionalParamIds.FSafeValue, PropertyIds.RefUnit, UpdateAiUnit, "UpdateAiUnit");
            
            // These rules take their unit from the transducer block's primary value unit rather
            // than the output scale units, although they reuse the same callback.
            TransTemperatureParamIds transTemperatureParamIds = ParameterIdsFactory.CreateTransducerBlockTemperatureParamIds();
            _offlineDataset.AddReferenceRule(transTemperatureParamIds.Tt1PrimaryValueUnit, 17,
                aiAdditionalParamIds.PvScale.UpperValue, PropertyIds.RefUnit, UpdateAiUnit, "UpdatePvUnits");
            _offlineDataset.AddReferenceRule(transTemperatureParamIds.Tt1PrimaryValueUnit, 17,
                aiAdditionalParamIds.PvScale.LowerValue, PropertyIds.RefUnit, UpdateAiUnit, "UpdatePvUnits");
            _offlineDataset.AddReferenceRule(transTemperatureParamIds.Tt1PrimaryValueUnit, 17,
                aiAdditionalParamIds.Simulate.Simulate_Value, PropertyIds.RefUnit, UpdateAiUnit, "UpdatePvUnits");
        }



        /// <summary>
        /// The decimal count comes straight from the decimal point enumeration value, and one
        /// change reformats all listed float parameters of this block at once.
        /// </summary>
        private void UpdateDisplayFormat(PropertyChangedInfo propertyChangedInfo, IEnumerable<IParameter> referencingParameters,
            IParameter targetParameter, ushort targetPropertyId, object state)
        {
            if (propertyChangedInfo.Parameter is IEnumerationProperties enumProperties)
            {
                int decimals = enumProperties.Value;
                AiAdditionalParamIds aiAdditionalParamIds = ParameterIdsFactory.CreateAiAdditionalParamIds("AI", BlockNumber);
                UpdateFloatParamDisplayFormat(aiAdditionalParamIds.Out.Value, decimals);
                UpdateFloatParamDisplayFormat(aiAdditionalParamIds.PvScale.UpperValue, decimals);
                UpdateFloatParamDisplayFormat(aiAdditionalParamIds.PvScale.LowerValue, decimals);
                var ds36ParamIds = aiAdditionalParamIds.OutScale;
                UpdateFloatParamDisplayFormat(ds36ParamIds.EU_at_100percent, decimals);
                UpdateFloatParamDisplayFormat(ds36ParamIds.EU_at_0percent, decimals);
                UpdateFloatParamDisplayFormat(aiAdditionalParamIds.FSafeValue, decimals);
                UpdateFloatParamDisplayFormat(aiAdditionalParamIds.AlarmHys, decimals);
                UpdateFloatParamDisplayFormat(aiAdditionalParamIds.HiHiLim, decimals);
                UpdateFloatParamDisplayFormat(aiAdditionalParamIds.HiLim, decimals);
                UpdateFloatParamDisplayFormat(aiAdditionalParamIds.LoLim, decimals);
                UpdateFloatParamDisplayFormat(aiAdditionalParamIds.LoLoLim, decimals);
                var ds39ParamIds = aiAdditionalParamIds.HiHiAlm;
                UpdateFloatParamDisplayFormat(ds39ParamIds.Value, decimals);
                var ds39Id2 = aiAdditionalParamIds.HiAlm;
                UpdateFloatParamDisplayFormat(ds39Id2.Value, decimals);
                var ds39Id3 = aiAdditionalParamIds.LoAlm;
                UpdateFloatParamDisplayFormat(ds39Id3.Value, decimals);
                var ds39Id4 = aiAdditionalParamIds.LoLoAlm;
                UpdateFloatParamDisplayFormat(ds39Id4.Value, decimals);
                // The simulate value's id is built directly, not taken from the additional id set
                // used above.
                var simDs50ParamIds = new AiDs50ParamIds("AI", BlockNumber);
                UpdateFloatParamDisplayFormat(simDs50ParamIds.Simulate_Value, decimals);
            }
        }

        


        /// <summary>
        /// Parameters that are missing or not FloatOfflineParameter are skipped without error.
        /// </summary>
        private void UpdateFloatParamDisplayFormat(string floatParamId, int decimals)
        {
            IParameter parameter = _offlineDataset.ParameterAccess.GetParameter(floatParamId);
            if (parameter is FloatOfflineParameter floatParameter)
            {
                // The standard numeric format with a precision, so a decimal point value of 2
                // gives "N2", showing 1234.5 as 1,234.50 under an invariant culture.
                floatParameter.DisplayFormat = "N" + decimals;
            }
        }


        /// <summary>
        /// Looks up the enumeration entry matching the current value and writes its translated
        /// caption as the target's unit label; targetPropertyId is not consulted, so RefUnit is
        /// always the property set.
        /// </summary>
        private void UpdateAiUnit(PropertyChangedInfo propertyChangedInfo, IEnumerable<IParameter> referencingParameters,
            IParameter targetParameter, ushort targetPropertyId, object state)
        {
            if (propertyChangedInfo.Parameter is IEnumerationProperties enumParameter)
            {
                int enumValue = enumParameter.Value;
                // FirstOrDefault returns null when no entry has the current value, leaving the
                // existing unit label in place.
                EnumerationEntry entry = enumParameter.Entries.FirstOrDefault(entry => entry.Value == enumValue);

                if (entry != null)
                {
                    string text = _offlineDataset.DeviceModel.ResourceProvider.TranslateToken(entry.Caption);
                    // The caption is treated as a resource token, so the label follows the device
                    // model's resource provider.
                    targetParameter.SetProperty(PropertyIds.RefUnit, text.C());
                }
            }
        }

        /// <summary>
        /// Manual mode makes the output value, status quality and status limit editable and
        /// writable, and any other mode makes them read-only, so leaving manual mode withdraws the
        /// access again.
        /// </summary>
        private void UpdateReadWriteProperties(PropertyChangedInfo propertyChangedInfo, IEnumerable<IParameter> referencingParameters,
            IParameter targetParameter, ushort targetPropertyId, object state)
        {
            if (propertyChangedInfo.Parameter is IEnumerationProperties enumParameter)
            {
                AiOut101ParamIds aiOut101ParamIds = new AiOut101ParamIds("AI",BlockNumber);
                int enumValue = enumParameter.Value;
                if (enumValue == Shared.Constants.BLOCK_MODE_MAN)
                {
                    UpdateWriteProperty(true, aiOut101ParamIds.Value);
                    UpdateWriteProperty(true, aiOut101ParamIds.StatusQuality);
                    UpdateWriteProperty(true, aiOut101ParamIds.StatusLimit);
                }
                else
                {
                    UpdateWriteProperty(false, aiOut101ParamIds.Value);
                    UpdateWriteProperty(false, aiOut101ParamIds.StatusQuality);
                    UpdateWriteProperty(false, aiOut101ParamIds.StatusLimit);
                }
            }

        }

        /// <summary>
        /// A parameter may implement both interfaces, so the checks are independent and both flags
        /// are set when both apply.
        /// </summary>
        private void UpdateWriteProperty(bool writable, string targetParamId)
        {
            IParameter targetParameter = _offlineDataset.ParameterAccess.GetParameter(targetParamId);
            if (targetParameter is IBaseProperties baseProperties)
            {
                baseProperties.IsEditable = writable;
            }
            if (targetParameter is IOnlineProperties onlineProperties)
            {
                onlineProperties.IsWriteable = writable;
            }
        }
    }
}
