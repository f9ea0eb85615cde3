namespace Dalsavio.MS0210.Dtm
{
    using SydaRio.DtmManager.FdtIntegration;

    /// <summary>
    /// Device model of the MS0210 DTM; the framework calls the Create* overrides to build
    /// communication, datasets, resources, UI and parameter exposure.
    /// </summary>
    [DtmDeviceModel]
    public class DeviceModel : DeviceModelBase
    {
        /// <summary>
        /// The communication provider comes first: InitializeFunctionInfo asks it whether the DTM
        /// is online. The bus mapping is registered under the HART protocol id.
        /// </summary>
        protected override void CreateCommunicationObjects()
        {
            var communicationProvider = new Communication.CommunicationProvider(this);
            SetCommunicationProvider(communicationProvider);

            var busMappingModel = new Communication.BusMappingModel();
            busMappingModel.SetupBusMapping();
            AddBusMappingModel(Fdt.Hart.HartBasicInfo.ProtocolId, busMappingModel);

            var onlineOperation = new MC0310.Dtm.Communication.OnlineOperation(this);
            SetOnlineOperations(onlineOperation);
        }

        protected override void CreateOfflineDataset()
        {
            var offlineDataset = new OfflineDataset(this);
            offlineDataset.SetupParameters();
            SetOfflineDataset(offlineDataset);
        }

        protected override void CreateOnlineDataset()
        {
            var onlineDataset = new OnlineDataset(this);
            onlineDataset.SetupParameters();
            SetOnlineDataset(onlineDataset);
        }

        /// <summary>
        /// The UI strings are read from the TextResources resources (the default resource namespace).
        /// </summary>
        protected override void CreateResources()
        {
            var resourceTranslator = new SydaRio.DtmManager.Globalization.ResXResourceTranslator(string.Empty, typeof(Resources.TextResources));
            AddResourceTranslator(resourceTranslator);
        }

        protected override void CreateUiAdapter()
        {
            var uiAdapter = new ParameterExposure.UserInterfaceConnector(this);
            SetUserInterfaceAdapter(uiAdapter);
        }

        protected override void CreateParameterExposureObjects()
        {
            var hwInfo = new NCS_TT306H.Dtm.Communication.HardwareInformation(this);
            SetHardwareInformation(hwInfo);

            var instanceData = new ParameterExposure.InstanceData(this);
            SetInstanceData(instanceData);

            var deviceData = new ParameterExposure.DeviceData(this);
            SetDeviceData(deviceData);

            var reporting = new ParameterExposure.Reporting(this);
            SetReporting(reporting);
        }

        protected override void CreateIOConfigObjects()
        {
            var networkData = new NCS_TT306H.Dtm.Communication.NetworkDataProvider(this);
            SetNetworkData(networkData);

            var processData = new Communication.ProcessDataProvider(this);
            SetProcessData(processData);
        }

        protected override void CreatePorts()
        {
            var portsProvider = new Ports.PortsProvider(this);
            SetPorts(portsProvider);
        }

        /// <summary>
        /// The two parameter editors: 5 for the stored parameters, 6 for the device's, which needs
        /// the DTM online. An editor that is open can't be opened again.
        /// </summary>
        protected override void InitializeFunctionInfo()
        {
            var funcInfo = new Fdt.Dtm.Functions.FunctionInfo
            {
                FunctionItems = new Fdt.FdtList<Fdt.Dtm.Functions.FunctionItem>()
            };

            bool functionEnabled = !UserInterfaceAdapter.HasUiFunctionExecuted(Shared.Constants.OfflineParameterUiFunctionId);
            var offlineUiFunction = new Fdt.Dtm.Functions.UiFunction(Shared.Constants.OfflineParameterUiFunctionId, "Offline Parameters", functionEnabled, false)
            {
                Descriptor = "Editor for offline parameters.",
                ApplicationId = Fdt.ApplicationId.Offline
            };

            functionEnabled = CommunicationProvider.IsDtmOnline() && !UserInterfaceAdapter.HasUiFunctionExecuted(Shared.Constants.OnlineParameterUiFunctionId);
            var onlineUiFunction = new Fdt.Dtm.Functions.UiFunction(Shared.Constants.OnlineParameterUiFunctionId, "Online Parameters", functionEnabled, false)
            {
                Descriptor = "Editor for online parameters.",
                ApplicationId = Fdt.ApplicationId.Online
            };

            funcInfo.FunctionItems.Add(offlineUiFunction);
            funcInfo.FunctionItems.Add(onlineUiFunction);
            funcInfo.DefaultFunctionId = CommunicationProvider.IsDtmOnline() ? onlineUiFunction.FunctionId : offlineUiFunction.FunctionId;

            SetFunctionInfo(funcInfo);
        }
    }
}
