/*
 * Builds a device model for a framework base class by overriding its creation hooks. Almost every
 * hook constructs one component, passes it this model and registers it through a matching setter;
 * CreateDtmMessagingConnector does nothing. InitializeFunctionInfo publishes two editor functions,
 * one for offline and one for online parameters, and enables each according to connection state
 * and whether it has already run. OfflineDataset and OnlineDataset fill their parameter models the
 * same way: parameters first, then reference rules, then a group label and default values.
 */
using System.Diagnostics;
using Fdt;
using Fdt.Dtm.CommonComponent.Contract.Configuration;
using Fdt.Dtm.DataAccess;
using Fdt.Dtm.Functions;
using Fdt.Dtm.Network;
using SydaRio.DtmManager.Communication.BusMapping;
using SydaRio.DtmManager.FdtIntegration;
using SydaRio.DtmManager.Globalization;
using SydaRio.DtmManager.Parameter;
using SydaRio.DtmManager.ParameterExposure;
using Fdt.Dtm;
using Dalsavio.MC0310.Dtm.Communication;
using Dalsavio.MC0310.Dtm.Device.Dataset.Offline;
using Dalsavio.MC0310.Dtm.Device.Dataset.Online;
using Dalsavio.MC0310.Dtm.Device.Rule.Offline;
using Dalsavio.MC0310.Dtm.Device.Rule.Online;
using Dalsavio.MC0310.Dtm.Functions;
using Dalsavio.MC0310.Dtm.ParameterExposure;
using Dalsavio.MC0310.Dtm.Ports;
using Dalsavio.MC0310.Dtm.Resources;
namespace Dalsavio.MC0310.Dtm
{
    [DtmDeviceModel]
    public class DeviceModel : DeviceModelBase
    {
        /// <summary>
        /// Used both as the UI function identifier and as the audit-trail key for the offline
        /// parameter editor.
        /// </summary>
        private const int OfflineParametersFunctionId = 5;

        /// <summary>
        /// Used both as the UI function identifier and as the audit-trail key for the online
        /// parameter editor.
        /// </summary>
        private const int OnlineParametersFunctionId = 6;

        #region deviceModelBase

        protected override void CreateCommunicationObjects()
        {
            var communicationProvider = new CommunicationProvider(this);
            this.SetCommunicationProvider(communicationProvider);
            // The bus mapping is set up before it is registered, so both protocol entries below
            // receive a populated mapping.
            var busMappingModel = new BusMappingModel();
            busMappingModel.SetupBusMapping();
            // One BusMappingModel instance is registered under two HART protocol IDs, so both
            // protocols share the same mapping object.
            this.AddBusMappingModel(Fdt.Hart.HartBasicInfo.ProtocolId, busMappingModel);
            this.AddBusMappingModel(Fdt.Hart.HartFskInfo.ProtocolId, busMappingModel);
            var operation = new OnlineOperation(this);
            this.SetOnlineOperations(operation);
        }

        protected override void CreateOfflineDataset()
        {
            var offlineDataset = new OfflineDataset(this);
            // The dataset is handed to the base only after its parameters, rules and defaults are
            // in place.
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
            var resourceTranslator = new ResXResourceTranslator(string.Empty, typeof(TextResources));
            this.AddResourceTranslator(resourceTranslator);
        }

        protected override void CreateUiAdapter()
        {
            var userInterfaceAdapter = new UserInterfaceConnector(this);
            this.SetUserInterfaceAdapter(userInterfaceAdapter);
        }

        protected override void CreateDtmMessagingConnector()
        {
        }

        /// <summary>
        /// Creates and registers four parameter-exposure components, each bound to this model.
        /// </summary>
        protected override void CreateParameterExposureObjects()
        {
            var hardwareInfo = new HardwareInformation(this);
            this.SetHardwareInformation(hardwareInfo);

            var instanceData = new InstanceData(this);
            this.SetInstanceData(instanceData);

            var deviceData = new DeviceData(this);
            this.SetDeviceData(deviceData);

            var reporting = new Reporting(this);
            this.SetReporting(reporting);
        }

        protected override void CreateIOConfigObjects()
        {
            var networkData = new NetworkDataProvider(this);
            this.SetNetworkData(networkData);

            var processData = new ProcessDataProvider(this);
            this.SetProcessData(processData);
        }

        protected override void CreatePorts()
        {
            var ports = new PortsProvider(this);
            this.SetPorts(ports);
        }

        protected override void CreateCommandFunctions()
        {
            var commandFunction = new CommandFunctionProvider(this);
            this.SetCommandFunction(commandFunction);
        }

        protected override void InitializeFunctionInfo()
        {
            // FunctionItems starts as an empty list so the Add calls below have a list to add to.
            var functionInfo = new FunctionInfo {FunctionItems = new FdtList<FunctionItem>()};

            // The enabled state is computed before the UiFunction is built, because the
            // constructor takes it as an argument.
            var offlineUiFunctionState = this.GetOfflineUiFunctionState(OfflineParametersFunctionId);

            var offlineParameters =
                new UiFunction(OfflineParametersFunctionId, "Offline Parameters", offlineUiFunctionState, false)
                {
                    Descriptor = "Editor for offline parameters.",
                    ApplicationId = ApplicationId.OfflineParameterEditor,
                };

            var onlineUiFunctionState = this.GetOnlineUiFunctionState(OnlineParametersFunctionId);

            var onlineParameters =
                new UiFunction(OnlineParametersFunctionId, "Online Parameters", onlineUiFunctionState, false)
                {
                    Descriptor = "Editor for online parameters.",
                    ApplicationId = ApplicationId.OnlineParameterEditor,
                };

            functionInfo.FunctionItems.Add(offlineParameters);
            functionInfo.FunctionItems.Add(onlineParameters);

            // Audit-trail support is registered per function: offline edits are marked as not
            // audited, online edits as audited.
            this.AddSupportedAuditTrailFunction(OfflineParametersFunctionId, isAudited: false);
            this.AddSupportedAuditTrailFunction(OnlineParametersFunctionId, isAudited: true);

            // The default function follows the connection state at the time of this call: if
            // IsDtmOnline returns true, the default is 6 (online editor), otherwise 5 (offline
            // editor).
            functionInfo.DefaultFunctionId = this.CommunicationProvider.IsDtmOnline()
                ? onlineParameters.FunctionId
                : offlineParameters.FunctionId;

            this.SetFunctionInfo(functionInfo);
        }

        protected override void CustomInitialize()
        {
            this.SetSupportedAuditTrail(SupportedAuditTrail.None);
        }

        /// <summary>
        /// Enabled exactly when the UserInterfaceAdapter reports that the function has not run yet.
        /// The offline editor does not depend on the connection state.
        /// </summary>
        private bool GetOfflineUiFunctionState(int functionId)
        {
            bool functionEnabled  =
                 !this.UserInterfaceAdapter.HasUiFunctionExecuted(functionId);
            
            return functionEnabled;
        }

        /// <summary>
        /// Same rule as the offline check, with one addition: the function is never enabled while
        /// the DTM is offline.
        /// </summary>
        private bool GetOnlineUiFunctionState(int functionId)
        {
            // While offline the method returns before the UserInterfaceAdapter is consulted.
            if (!this.CommunicationProvider.IsDtmOnline())
            {
                return false;
            }

            bool functionEnabled =
                 !this.UserInterfaceAdapter.HasUiFunctionExecuted(functionId);

            return functionEnabled;
        }
        #endregion

    }

    /// <summary>
    /// Parameter model for offline editing. It keeps a reference to its owning DeviceModel,
    /// assigned only in the constructor.
    /// </summary>
    internal class OfflineDataset : OfflineParameterModel
    {
        public readonly DeviceModel _deviceModel;

        public OfflineDataset(DeviceModel deviceModel)
        {
            this._deviceModel = deviceModel;
        }

        /// <summary>
        /// All four parameter groups are added before any reference rule is created, so every rule
        /// is set up against a dataset that already holds every parameter. The label and default
        /// values are applied last.
        /// </summary>
        public void SetupParameters()
        {
            var deviceOfflineDataset = new DeviceOfflineDataset(this);
            deviceOfflineDataset.AddSpecialCommandParameters();
            deviceOfflineDataset.AddDeviceVariableParameters();
            deviceOfflineDataset.AddDynamicVariableParameters();
            deviceOfflineDataset.AddOtherParameters();

            // The three rule objects are created in the order dynamic, device, special, and each
            // receives this dataset.
            var dynamicVariablesRuleOffline = new DynamicVariablesRuleOffline(this);
            dynamicVariablesRuleOffline.SetupReferenceRule();

            var deviceVariablesRuleOffline = new DeviceVariablesRuleOffline(this);
            deviceVariablesRuleOffline.SetupReferenceRule();

            var specialVariablesRuleOffline = new SpecialVariablesRuleOffline(this);
            specialVariablesRuleOffline.SetupReferenceRule();

            this.DefaultParameterGroup.Label = this.C("Offline Parameter");
            // Default values are applied only after all parameters and rules have been added.
            this.ApplyDefaultValues();
        }
    }

    /// <summary>
    /// Parameter model for online editing. It mirrors OfflineDataset but uses the online dataset
    /// and rule classes.
    /// </summary>
    internal class OnlineDataset : OnlineParameterModel
    {
        public readonly DeviceModel _deviceModel;

        public OnlineDataset(DeviceModel deviceModel)
        {
            this._deviceModel = deviceModel;
        }

        /// <summary>
        /// Follows the same order as OfflineDataset.SetupParameters: parameters in four groups,
        /// then three reference rules, then the label, then default values.
        /// </summary>
        public void SetupParameters()
        {
            var deviceOnlineDataset = new DeviceOnlineDataset(this);
            deviceOnlineDataset.AddSpecialCommandParameters();
            deviceOnlineDataset.AddDeviceVariableParameters();
            deviceOnlineDataset.AddDynamicVariableParameters();
            deviceOnlineDataset.AddOtherParameters();

            var dynamicVariablesRuleOnline = new DynamicVariablesRuleOnline(this);
            dynamicVariablesRuleOnline.SetupReferenceRule();

            var deviceVariablesRuleOnline = new DeviceVariablesRuleOnline(this);
            deviceVariablesRuleOnline.SetupReferenceRule();
            
            var specialVariablesRuleOnline = new SpecialVariablesRuleOnline(this);
            specialVariablesRuleOnline.SetupReferenceRule();

            this.DefaultParameterGroup.Label = this.C("Online Parameter");
            // Default values are applied only after all parameters and rules have been added.
            this.ApplyDefaultValues();
        }
    }

}
