/*
 * Assembles the device model for a HART device DTM by overriding the factory hooks of
 * DeviceModelBase. Each hook builds one component, passes it this model, and hands it to a
 * matching base setter or add method: communication and bus mapping, offline and online parameter
 * datasets, UI resources and adapter, parameter exposure, IO configuration, ports and command
 * functions. InitializeFunctionInfo then publishes two editor functions, offline and online. Their
 * enabled state comes from the communication provider's online state and from whether the UI
 * adapter reports the function as already executed.
 */
namespace Dalsavio.NCS_TT306H.Dtm
{
    using Fdt.Dtm.CommonComponent.Contract.Configuration;
    using SydaRio.DtmManager.FdtIntegration;

    [DtmDeviceModel]
    public class DeviceModel : DeviceModelBase
    {
        /// <summary>
        /// Instantiate the communication objects for reading and writing data on the bus.
        /// </summary>
        protected override void CreateCommunicationObjects()
        {
            // The provider is built with this model and registered first among the communication
            // objects. InitializeFunctionInfo and GetOnlineUiFunctionState later ask the
            // registered provider whether the DTM is online.
            var communicationProvider = new Communication.CommunicationProvider(this);
            SetCommunicationProvider(communicationProvider);

            var busMappingModel = new Communication.BusMappingModel();
            // The mapping is filled by SetupBusMapping before it is registered, so the model added
            // under the HART protocol id is already set up.
            busMappingModel.SetupBusMapping();
            AddBusMappingModel(Fdt.Hart.HartBasicInfo.ProtocolId, busMappingModel);

            var onlineOperation = new MC0310.Dtm.Communication.OnlineOperation(this);
            SetOnlineOperations(onlineOperation);
        }

        /// <summary>
        /// Instantiate the offline parameter model.
        /// </summary>
        protected override void CreateOfflineDataset()
        {
            var offlineDataset = new OfflineDataset(this);
            offlineDataset.SetupParameters();
            SetOfflineDataset(offlineDataset);
        }

        /// <summary>
        /// Instantiate the online parameter model.
        /// </summary>
        protected override void CreateOnlineDataset()
        {
            var onlineDataset = new OnlineDataset(this);
            onlineDataset.SetupParameters();
            SetOnlineDataset(onlineDataset);
        }

        /// <summary>
        /// Instantiate the resources containing UI strings.
        /// </summary>
        protected override void CreateResources()
        {
            var resourceTranslator = new SydaRio.DtmManager.Globalization.ResXResourceTranslator(string.Empty, typeof(Resources.TextResources));
            base.AddResourceTranslator(resourceTranslator);
        }

        /// <summary>
        /// Instantiate the UI-adapter.
        /// </summary>
        protected override void CreateUiAdapter()
        {
            var uiAdapter = new ParameterExposure.UserInterfaceConnector(this);
            SetUserInterfaceAdapter(uiAdapter);
        }

        /// <summary>
        /// Left empty, so this model sets up no messaging connector of its own.
        /// </summary>
        protected override void CreateDtmMessagingConnector()
        {
        }

        /// <summary>
        /// Instantiate the objects related to parameter exposure.
        /// </summary>
        protected override void CreateParameterExposureObjects()
        {
            // The four parameter exposure objects are each built with this model and registered
            // through their own setter.
            var hwInfo = new Communication.HardwareInformation(this);
            SetHardwareInformation(hwInfo);

            var instanceData = new ParameterExposure.InstanceData(this);
            SetInstanceData(instanceData);

            var deviceData = new ParameterExposure.DeviceData(this);
            SetDeviceData(deviceData);

            var reporting = new ParameterExposure.Reporting(this);
            SetReporting(reporting);
        }

        /// <summary>
        /// Instantiate the objects needed for using IO config plugins.
        /// </summary>
        protected override void CreateIOConfigObjects()
        {
            // The network and process data providers are what IO configuration plugins read from
            // this model.
            var networkData = new Communication.NetworkDataProvider(this);
            SetNetworkData(networkData);

            var processData = new Communication.ProcessDataProvider(this);
            SetProcessData(processData);
        }

        /// <summary>
        /// Instantiate the ports.
        /// </summary>
        protected override void CreatePorts()
        {
            var portsProvider = new Ports.PortsProvider(this);
            SetPorts(portsProvider);
        }

        /// <summary>
        /// Instantiate the command functions.
        /// </summary>
        protected override void CreateCommandFunctions()
        {
            var commandFunctionProvider = new Functions.CommandFunctionProvider(this);
            SetCommandFunction(commandFunctionProvider);
        }

        /// <summary>
        /// Instantiate the status information and add function items.
        /// </summary>
        protected override void InitializeFunctionInfo()
        {
            // Builds a fresh function list on each call, so items from any earlier call are not
            // carried over.
            var funcInfo = new Fdt.Dtm.Functions.FunctionInfo
            {
                FunctionItems = new Fdt.FdtList<Fdt.Dtm.Functions.FunctionItem>()
            };

            // The offline editor is enabled only while the UI adapter reports that this function
            // has not yet executed.
            bool functionEnabled = GetOfflineUiFunctionState(Shared.Constants.OfflineParameterUiFunctionId);
            var offlineUiFunction = new Fdt.Dtm.Functions.UiFunction(Shared.Constants.OfflineParameterUiFunctionId, "Offline Parameters", functionEnabled, false)
            {
                Descriptor = "Editor for offline parameters.",
                ApplicationId = Fdt.ApplicationId.Offline
            };

            // The online editor also needs the DTM to be online. For example, if the DTM is
            // offline and neither editor has run, the offline editor is enabled and the online one
            // is disabled.
            functionEnabled = GetOnlineUiFunctionState(Shared.Constants.OnlineParameterUiFunctionId);
            var onlineUiFunction = new Fdt.Dtm.Functions.UiFunction(Shared.Constants.OnlineParameterUiFunctionId, "Online Parameters", functionEnabled, false)
            {
                Descriptor = "Editor for online parameters.",
                ApplicationId = Fdt.ApplicationId.Online
            };

            funcInfo.FunctionItems.Add(offlineUiFunction);
            funcInfo.FunctionItems.Add(onlineUiFunction);

            // Registers both editor ids for audit trail, the offline one with false and the online
            // one with true.
            base.AddSupportedAuditTrailFunction(Shared.Constants.OfflineParameterUiFunctionId, false);
            base.AddSupportedAuditTrailFunction(Shared.Constants.OnlineParameterUiFunctionId, true);

            // The default is picked only from the online state, so it can point to an editor that
            // was disabled above because its UI had already executed.
            funcInfo.DefaultFunctionId = CommunicationProvider.IsDtmOnline() ? onlineUiFunction.FunctionId : offlineUiFunction.FunctionId;

            // The function list is handed to the base only after both items are added and the
            // default id is set.
            SetFunctionInfo(funcInfo);
        }

        /// <summary>
        /// Apply custom initial values after the parameter is instantiated.
        /// </summary>
        protected override void CustomInitialize()
        {
            // Sets the model's supported audit trail to UiOffline once the parameters are in
            // place.
            base.SetSupportedAuditTrail(SupportedAuditTrail.UiOffline);
        }

        /// <summary>
        /// Returns the inverse of the executed flag, so true means the function's UI has not run
        /// yet.
        /// </summary>
        private bool GetOfflineUiFunctionState(int functionId)
        {
            var uiWasExecuted = this.UserInterfaceAdapter.HasUiFunctionExecuted(functionId);
            return !uiWasExecuted;
        }

        private bool GetOnlineUiFunctionState(int functionId)
        {
            // When offline, returns false without asking the UI adapter.
            if (!CommunicationProvider.IsDtmOnline())
            {
                return false;
            }

            var uiWasExecuted = this.UserInterfaceAdapter.HasUiFunctionExecuted(functionId);

            return !uiWasExecuted;
        }
    }
}
