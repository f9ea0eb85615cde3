namespace Dalsavio.MS0210.Dtm
{
    using Device;
    using Device.Rule.Offline;
    using SydaRio.DtmManager.Parameter;

    /// <summary>
    /// The stored parameter set of the transmitter. The rules read the device model (its resource
    /// provider) through the public _deviceModel field.
    /// </summary>
    internal class OfflineDataset : OfflineParameterModel
    {
        public readonly DeviceModel _deviceModel;

        public OfflineDataset(DeviceModel deviceModel)
        {
            _deviceModel = deviceModel;
        }

        /// <summary>
        /// Parameters first, then the rules that bind to them; the default values come last, so
        /// the rules run once for them.
        /// </summary>
        public void SetupParameters()
        {
            var configuration = new UniversalOfflineDataset(this);
            configuration.AddUniversalParameters();
            configuration.AddCommonPracticeParameters();
            configuration.AddSpecialCommandParameters();

            new DynamicVariablesRuleOffline(this).SetupReferenceRule();
            new DeviceVariablesRuleOffline(this).SetupReferenceRule();
            new SensorTypeRuleOffline(this).SetupReferenceRule();

            DefaultParameterGroup.Label = C("Offline Parameter");
            ApplyDefaultValues();
        }
    }
}
