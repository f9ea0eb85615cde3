namespace Dalsavio.MS0210.Dtm
{
    using Device;
    using Device.Rule.Online;
    using SydaRio.DtmManager.Parameter;

    /// <summary>
    /// The parameter set read from and written to the device. The rules read the device model (its
    /// resource provider) through the public _deviceModel field.
    /// </summary>
    internal class OnlineDataset : OnlineParameterModel
    {
        public readonly DeviceModel _deviceModel;

        public OnlineDataset(DeviceModel deviceModel)
        {
            _deviceModel = deviceModel;
        }

        /// <summary>
        /// Parameters first, then the rules that link them; the default values come last.
        /// </summary>
        public void SetupParameters()
        {
            var configuration = new UniversalOnlineDataset(this);
            configuration.AddUniversalParameters();
            configuration.AddCommonPracticeParameters();
            configuration.AddSpecialCommandParameters();

            new DynamicVariablesRuleOnline(this).SetupReferenceRule();
            new DeviceVariablesRuleOnline(this).SetupReferenceRule();
            new SensorTypeRuleOnline(this).SetupReferenceRule();

            DefaultParameterGroup.Label = C("Online Parameter");
            ApplyDefaultValues();
        }
    }
}
