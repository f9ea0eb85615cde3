/*
 * Builds the actuator DTM by overriding each factory hook of DeviceModelBase: every hook creates
 * one helper, such as communication, datasets, texts, UI connector, exposure, I/O config, ports or
 * command functions, and hands it over through a Set or Add call. The two dataset classes fill
 * their parameter models, attach reference rules, label the default group and apply default values
 * last. InitializeFunctionInfo reads UserInterfaceAdapter and CommunicationProvider, so it relies
 * on those being set before it runs.
 */
using Fdt;
using Fdt.Dtm.Functions;
using SydaRio.DtmManager.FdtIntegration;
using SydaRio.DtmManager.Globalization;
using SydaRio.DtmManager.Parameter;
using Dalsavio.M0310_ACT.Dtm.Communication;
using Dalsavio.M0310_ACT.Dtm.Device.Dataset.Offline;
using Dalsavio.M0310_ACT.Dtm.Device.Dataset.Online;
using Dalsavio.MC0310.Dtm.Communication;
using Dalsavio.MC0310.Dtm.Functions;
using Dalsavio.MC0310.Dtm.ParameterExposure;
using Dalsavio.MC0310.Dtm.Ports;
using Dalsavio.MC0310.Dtm.Resources;

namespace Dalsavio.M0310_ACT.Dtm
{
    /// <summary>
    /// Device model of the Modbus-to-HART gateway with actuator control. It is the MC0310 gateway
    /// with the actuator parameters and their commands 136/137: communication, parameter exposure,
    /// ports, command functions, UI connector and texts are the MC0310 DTM's own classes.
    /// </summary>
    [DtmDeviceModel]
    public class DeviceModel : DeviceModelBase
    {
        /// <summary>
        /// Used both for the UI function and for its audit-trail entry, so this ID and the online
        /// one must stay different.
        /// </summary>
        private const int OfflineParametersFunctionId = 5;

        private const int OnlineParametersFunctionId = 6;

        protected override void CreateCommunicationObjects()
        {
            // The provider is created before the bus mapping and online operations that follow.
            this.SetCommunicationProvider(new CommunicationProvider(this));
            // The qualified name picks this DTM's own Communication namespace.
            var busMappingModel = new Communication.BusMappingModel();
            // The mapping is filled before it is registered.
            busMappingModel.SetupBusMapping();
            // One mapping instance is registered under both HART protocol IDs, so HART and HART
            // FSK share the same mapping.
            this.AddBusMappingModel(Fdt.Hart.HartBasicInfo.ProtocolId, busMappingModel);
            this.AddBusMappingModel(Fdt.Hart.HartFskInfo.ProtocolId, busMappingModel);
            this.SetOnlineOperations(new OnlineOperation(this));
        }

        protected override void CreateOfflineDataset()
        {
            var offlineDataset = new OfflineDataset(this);
            // The dataset is filled completely before it is handed to the base.
            offlineDataset.SetupParameters();
            this.SetOfflineDataset(offlineDataset);
        }

        protected override void CreateOnlineDataset()
        {
            var onlineDataset = new OnlineDataset(this);
            onlineDataset.SetupParameters();
            this.SetOnlineDataset(onlineDataset);
        }

        protected override void CreateResources()
        {
            this.AddResourceTranslator(new ResXResourceTranslator(string.Empty, typeof(TextResources)));
        }

        protected override void CreateUiAdapter()
        {
            this.SetUserInterfaceAdapter(new UserInterfaceConnector(this));
        }

        /// <summary>
        /// Left empty, so no messaging connector is created for this DTM.
        /// </summary>
        protected override void CreateDtmMessagingConnector()
        {
        }

        protected override void CreateParameterExposureObjects()
        {
            this.SetHardwareInformation(new HardwareInformation(this));
            this.SetInstanceData(new InstanceData(this));
            this.SetDeviceData(new DeviceData(this));
            this.SetReporting(new Reporting(this));
        }

        protected override void CreateIOConfigObjects()
        {
            this.SetNetworkData(new NetworkDataProvider(this));
            this.SetProcessData(new ProcessDataProvider(this));
        }

        protected override void CreatePorts()
        {
            this.SetPorts(new PortsProvider(this));
        }

        protected override void CreateCommandFunctions()
        {
            this.SetCommandFunction(new CommandFunctionProvider(this));
        }

        protected override void InitializeFunctionInfo()
        {
            var functionInfo = new FunctionInfo { FunctionItems = new FdtList<FunctionItem>() };
            // The third argument is true only while the UI adapter reports that function 5 has not
            // run yet.
            var offlineParameters = new UiFunction(OfflineParametersFunctionId, "Offline Parameters",
                !this.UserInterfaceAdapter.HasUiFunctionExecuted(OfflineParametersFunctionId), false)
            {
                Descriptor = "Editor for offline parameters.",
                ApplicationId = ApplicationId.OfflineParameterEditor,
            };
            // This one also needs the DTM to be online. For example, offline, or after function 6
            // has already run, it is false.
            var onlineParameters = new UiFunction(OnlineParametersFunctionId, "Online Parameters",
                this.CommunicationProvider.IsDtmOnline() && !this.UserInterfaceAdapter.HasUiFunctionExecuted(OnlineParametersFunctionId), false)
            {
                Descriptor = "Editor for online parameters.",
                ApplicationId = ApplicationId.OnlineParameterEditor,
            };
            functionInfo.FunctionItems.Add(offlineParameters);
            functionInfo.FunctionItems.Add(onlineParameters);
            // Offline editing is registered without auditing; online editing is audited.
            this.AddSupportedAuditTrailFunction(OfflineParametersFunctionId, isAudited: false);
            this.AddSupportedAuditTrailFunction(OnlineParametersFunctionId, isAudited: true);
            // An online DTM opens on function 6 by default; otherwise it opens on function 5.
            functionInfo.DefaultFunctionId = this.CommunicationProvider.IsDtmOnline()
                ? onlineParameters.FunctionId
                : offlineParameters.FunctionId;
            this.SetFunctionInfo(functionInfo);
        }

        protected override void CustomInitialize()
        {
            // The supported audit trail is set to None here, separately from the per-function
            // flags above.
            this.SetSupportedAuditTrail(SupportedAuditTrail.None);
        }
    }

    /// <summary>
    /// Offline parameter set: the gateway's parameters with the actuator ones, and the rules by
    /// which the operation mode and the actuator type enable the parameters that depend on them.
    /// </summary>
    internal class OfflineDataset : OfflineParameterModel
    {
        /// <summary>
        /// Holds the owning device model that was passed in at construction.
        /// </summary>
        public readonly DeviceModel _deviceModel;

        public OfflineDataset(DeviceModel deviceModel)
        {
            this._deviceModel = deviceModel;
        }

        public void SetupParameters()
        {
            var deviceOfflineDataset = new DeviceOfflineDataset(this);
            // Special command parameters are added first, then the device-variable,
            // dynamic-variable and other parameters.
            deviceOfflineDataset.AddSpecialCommandParameters();
            deviceOfflineDataset.AddDeviceVariableParameters();
            deviceOfflineDataset.AddDynamicVariableParameters();
            deviceOfflineDataset.AddOtherParameters();
            // The special-variable rule is set up only after every parameter group has been added.
            new Device.Rule.Offline.SpecialVariablesRuleOffline(this).SetupReferenceRule();

            this.DefaultParameterGroup.Label = this.C("Offline Parameter");
            // Defaults are applied last, after the parameters, the rule and the group label are
            // all in place.
            this.ApplyDefaultValues();
        }
    }

    /// <summary>
    /// Online counterpart of OfflineDataset, built in the same order: the actuator parameters and the
    /// special-variable rules are this DTM's, the other parameters and their rules the gateway's.
    /// </summary>
    internal class OnlineDataset : OnlineParameterModel
    {
        public readonly DeviceModel _deviceModel;

        public OnlineDataset(DeviceModel deviceModel)
        {
            this._deviceModel = deviceModel;
        }

        public void SetupParameters()
        {
            // One gateway dataset instance adds its four groups around this DTM's actuator
            // parameters.
            var gatewayOnlineDataset = new MC0310.Dtm.Device.Dataset.Online.DeviceOnlineDataset(this);
            gatewayOnlineDataset.AddSpecialCommandParameters();
            // The actuator parameters come right after the special command parameters and before
            // the device variables.
            new DeviceOnlineDataset(this).AddActuatorParameters();
            gatewayOnlineDataset.AddDeviceVariableParameters();
            gatewayOnlineDataset.AddDynamicVariableParameters();
            gatewayOnlineDataset.AddOtherParameters();
            // The gateway's dynamic-variable and device-variable rules run first, then this DTM's
            // special-variable rule.
            new MC0310.Dtm.Device.Rule.Online.DynamicVariablesRuleOnline(this).SetupReferenceRule();
            new MC0310.Dtm.Device.Rule.Online.DeviceVariablesRuleOnline(this).SetupReferenceRule();
            new Device.Rule.Online.SpecialVariablesRuleOnline(this).SetupReferenceRule();

            this.DefaultParameterGroup.Label = this.C("Online Parameter");
            // As offline, defaults are applied only after every parameter and rule exists.
            this.ApplyDefaultValues();
        }
    }
}
