/*
 * Assembles the device model for a Profibus DPv1 device by overriding the base class's creation
 * hooks. Each hook builds one helper object around the model itself and registers it through the
 * matching Set or Add call. The offline and online datasets build their parameters before they are
 * registered. InitializeFunctionInfo reads state from the communication provider and the user
 * interface adapter to decide which of the two parameter editors are enabled and which one opens
 * by default, so both must be available when it runs.
 */
using Fdt.Dtm.CommonComponent.Contract.Configuration;
using Dalsavio.NCS_TT106P.Dtm.Communication;
using Dalsavio.NCS_TT106P.Dtm.Functions;
using Dalsavio.NCS_TT106P.Dtm.ParameterExposure;
using Dalsavio.NCS_TT106P.Dtm.Ports;
using SydaRio.DtmManager.Communication.BusMapping;
using SydaRio.DtmManager.Globalization;
using SydaRio.DtmManager.FdtIntegration;
using SydaRio.DtmManager.Parameter;
using System;
using SydaRio.DtmManager.Parameter.Interfaces.Base;
using SydaRio.DtmManager.Parameter.Types;
using SydaRio.DtmManager.Parameter.Rules;

namespace Dalsavio.NCS_TT106P.Dtm
{
    [DtmDeviceModel]
    public class DeviceModel: DeviceModelBase
    {
        protected override void CreateCommunicationObjects()
        {
            // IsDtmOnline on this provider later decides which editor is enabled and which one is
            // the default.
            CommunicationProvider communicationProvider = new CommunicationProvider(this);
            SetCommunicationProvider(communicationProvider);

            // The bus mapping is set up before it is registered, and it is filed under the
            // Profibus DPv1 protocol id, the only protocol this model adds a mapping for.
            BusMappingModel busMappingModel = new BusMappingModel();
            busMappingModel.SetupBusMapping();
            AddBusMappingModel(Fdt.Profibus.ProfibusDpv1Info.ProtocolId, busMappingModel);

            OnlineOperation onlineOperation = new OnlineOperation(this);
            SetOnlineOperations(onlineOperation);
        }

        protected override void CreateOfflineDataset()
        {
            OfflineDataset offlineDataset = new OfflineDataset(this);
            offlineDataset.SetupParameters();
            SetOfflineDataset(offlineDataset);
        }

        protected override void CreateOnlineDataset()
        {
            OnlineDataset onlineDataset = new OnlineDataset(this);
            onlineDataset.SetupParameters();
            SetOnlineDataset(onlineDataset);
        }

        protected override void CreateResources()
        {
            ResXResourceTranslator textResources = new ResXResourceTranslator("" , typeof(Resources.TextResources));
            AddResourceTranslator(textResources);
        }

        protected override void CreateUiAdapter()
        {
            UserInterfaceConnector userInterfaceConnector = new UserInterfaceConnector(this);
            SetUserInterfaceAdapter(userInterfaceConnector);
        }

        protected override void CreateDtmMessagingConnector()
        {
        }

        protected override void CreateParameterExposureObjects()
        {
            HardwareInformation hardwareInformation = new HardwareInformation(this);
            SetHardwareInformation(hardwareInformation);

            InstanceData instanceData = new InstanceData(this);
            SetInstanceData(instanceData);

            DeviceData deviceData = new DeviceData(this);
            SetDeviceData(deviceData);

            ParameterExposure.Reporting reporting = new ParameterExposure.Reporting(this);
            SetReporting(reporting);
        }

        /// <summary>
        /// The network data provider and the process data provider are registered separately, and
        /// both are built around this model.
        /// </summary>
        protected override void CreateIOConfigObjects()
        {
            NetworkDataProvider networkDataProvider = new NetworkDataProvider(this);
            SetNetworkData(networkDataProvider);

            ProcessDataProvider processDataProvider = new ProcessDataProvider(this);
            SetProcessData(processDataProvider);
        }

        protected override void CreatePorts()
        {
            PortsProvider portsProvider = new PortsProvider(this);
            SetPorts(portsProvider);
        }

        protected override void CreateCommandFunctions()
        {
            CommandFunctionProvider commandFunctionProvider = new CommandFunctionProvider(this);
            SetCommandFunction(commandFunctionProvider);
        }

        /// <summary>
        /// Builds the function list for two editors with fixed IDs, 5 for offline and 6 for online.
        /// The same IDs go to the state helpers and the audit trail registrations, so they must
        /// stay in step if the functions are renumbered.
        /// </summary>
        protected override void InitializeFunctionInfo()
        {
            Fdt.Dtm.Functions.FunctionInfo functionInfo = new Fdt.Dtm.Functions.FunctionInfo
            {
                FunctionItems = new Fdt.FdtList<Fdt.Dtm.Functions.FunctionItem>()
            };


            // Offline parameters
            bool offlineParameterEnabled = GetOfflineUiFunctionState(5);
            Fdt.Dtm.Functions.UiFunction offlineParameters = new Fdt.Dtm.Functions.UiFunction(5, "Offline Parameters", offlineParameterEnabled, false)
            {
                Descriptor = "Editor for offline parameters.",
                ApplicationId = Fdt.ApplicationId.Offline,
            };

            // Online parameters
            bool onlineParameterEnabled = GetOnlineUiFunctionState(6);
            // The online editor is enabled only while the DTM is online and function 6 has not run
            // yet. For example, while offline it is disabled even if it was never opened.
            Fdt.Dtm.Functions.UiFunction onlineParameters = new Fdt.Dtm.Functions.UiFunction(6, "Online Parameters", onlineParameterEnabled, false)
            {
                Descriptor = "Editor for online parameters.",
                ApplicationId = Fdt.ApplicationId.Online,
            };

            functionInfo.FunctionItems.Add(offlineParameters);
            functionInfo.FunctionItems.Add(onlineParameters);

            // Two audit trails: one for offline parameters, one for online parameters
            AddSupportedAuditTrailFunction(5, false);

            AddSupportedAuditTrailFunction(6, true);

            // The default editor follows the connection state at the moment this runs: online
            // selects function 6 and offline selects function 5.
            functionInfo.DefaultFunctionId = CommunicationProvider.IsDtmOnline() ? onlineParameters.FunctionId : offlineParameters.FunctionId;

            SetFunctionInfo(functionInfo);
        }

        protected override void CustomInitialize()
        {
            // The audit trail support level is set here on its own, apart from the audit trail
            // functions added in InitializeFunctionInfo.
            SetSupportedAuditTrail(SupportedAuditTrail.NotSupported);
        }

        /// <summary>
        /// Enabled as long as the UI function has not executed yet; unlike the online check, the
        /// connection state plays no part.
        /// </summary>
        private bool GetOfflineUiFunctionState(int functionId)
        {
            return !UserInterfaceAdapter.HasUiFunctionExecuted(functionId);
        }

        /// <summary>
        /// Returns true only when both checks pass: the DTM is online and the function has not
        /// executed. When offline it returns false before the adapter is queried.
        /// </summary>
        private bool GetOnlineUiFunctionState(int functionId)
        {
            if (!CommunicationProvider.IsDtmOnline())
            {
                return false;
            }

            if (UserInterfaceAdapter.HasUiFunctionExecuted(functionId))
            {
                return false;
            }

            return true;
        }
    }
}
