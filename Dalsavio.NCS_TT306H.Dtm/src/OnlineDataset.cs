/*
 * Builds the online parameter model the same way as the offline one, with one difference.
 * UniversalOnlineDataset adds universal, other and special-command parameters but no
 * common-practice group. After that the model sets up online reference rules, a label and default
 * values. Two reference-rule callbacks copy a loop current value between parameters.
 */
namespace Dalsavio.NCS_TT306H.Dtm
{
    using Device;
    using SydaRio.DtmManager.Parameter;
    using SydaRio.DtmManager.Parameter.Rules;
    using SydaRio.DtmManager.Parameter.Types;
    using System.Collections.Generic;
    using Device.Rule.Online;


    internal class OnlineDataset : OnlineParameterModel
    {
        public readonly DeviceModel _deviceModel;

        public OnlineDataset(DeviceModel deviceModel)
        {
            _deviceModel = deviceModel;
        }

        public void SetupParameters()
        {
            // Unlike the offline model, no common-practice parameters are added here.
            var configuration = new UniversalOnlineDataset(this);
            configuration.AddUniversalParameters();
            configuration.AddOtherParameters();
            configuration.AddSpecialCommandParameters();

            // Rules are set up only after the parameter groups above have been added.
            new DynamicVariablesRuleOnline(this).SetupReferenceRule();
            new DeviceVariablesRuleOnline(this).SetupReferenceRule();
            new SensorTypeRuleOnline(this).SetupReferenceRule();
            new DriftModeRuleOnline(this).SetupReferenceRule();

            DefaultParameterGroup.Label = C("Online Parameter");
            ApplyDefaultValues();
        }

        /// <summary>
        /// Reads the changed parameter's Value as a float and writes it into the target's Value.
        /// The target property id, referencing parameters and state are ignored.
        /// </summary>
        private void ReferenceRuleLoopCurrentToShadow(
            PropertyChangedInfo propertyChangedInfo,
            IEnumerable<IParameter> referencingParameters,
            IParameter targetParameter,
            ushort targetPropertyId,
            object state)
        {
            var loopCurrent = propertyChangedInfo.Parameter.GetProperty<float>(ParameterProperties.Value);
            targetParameter.SetProperty(ParameterProperties.Value, loopCurrent);
        }

        /// <summary>
        /// Has the same body as ReferenceRuleLoopCurrentToShadow: the changed parameter's float
        /// Value is written to the target's Value. Only the name gives the direction.
        /// </summary>
        private void ReferenceRuleLoopCurrentFromShadow(
            PropertyChangedInfo propertyChangedInfo,
            IEnumerable<IParameter> referencingParameters,
            IParameter targetParameter,
            ushort targetPropertyId,
            object state)
        {
            var loopCurrent = propertyChangedInfo.Parameter.GetProperty<float>(ParameterProperties.Value);
            targetParameter.SetProperty(ParameterProperties.Value, loopCurrent);
        }
    }
}
