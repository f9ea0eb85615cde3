/*
 * Builds the offline parameter model by adding parameter groups through UniversalOfflineDataset,
 * then reference rules, then a label and default values.
 */
namespace Dalsavio.NCS_TT306H.Dtm
{
    using Device;
    using SydaRio.DtmManager.Parameter;
    using Device.Rule.Offline;

    internal class OfflineDataset : OfflineParameterModel
    {
        /// <summary>
        /// Holds the owning device model passed in by DeviceModel.CreateOfflineDataset.
        /// </summary>
        public readonly DeviceModel _deviceModel;

        public OfflineDataset(DeviceModel deviceModel)
        {
            _deviceModel = deviceModel;
        }

        public void SetupParameters()
        {
            // Adds four parameter groups, including common-practice parameters, in this order.
            var configuration = new UniversalOfflineDataset(this);
            configuration.AddUniversalParameters();
            configuration.AddCommonPracticeParameters();
            configuration.AddOtherParameters();
            configuration.AddSpecialCommandParameters();

            // The reference rules are set up after all parameters exist, since they link
            // parameters of this model.
            new DynamicVariablesRuleOffline(this).SetupReferenceRule();
            new DeviceVariablesRuleOffline(this).SetupReferenceRule();
            new SensorTypeRuleOffline(this).SetupReferenceRule();
            new DriftModeRuleOffline(this).SetupReferenceRule();

            DefaultParameterGroup.Label = C("Offline Parameter");
            // Defaults are applied last, once every parameter and rule is in place.
            ApplyDefaultValues();
        }
    }
}
