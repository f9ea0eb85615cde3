/*
 * Builds the device model for one DTM by overriding the base class's creation hooks: each hook
 * constructs one collaborator, passes it this model, and registers it through the matching Set or
 * Add method. The communication provider that is registered is later asked whether the DTM is
 * online, both to enable the online editor and to choose the default function. OfflineDataset and
 * OnlineDataset follow the same sequence: they add four groups of parameters, set up three groups
 * of reference rules, label the default group and apply default values. Both datasets keep the
 * owning DeviceModel in a public readonly field.
 */
using System;
using Fdt;
using Fdt.Dtm.CommonComponent.Contract.Configuration;
using Fdt.Dtm.Functions;
using SydaRio.DtmManager.Communication.BusMapping;
using SydaRio.DtmManager.FdtIntegration;
using SydaRio.DtmManager.Globalization;
using SydaRio.DtmManager.Parameter;
using SydaRio.DtmManager.Parameter.Rules;
using Dalsavio.NCS_PT105IIH.Dtm.Communication;
using Dalsavio.NCS_TT306H.Dtm.Ports;
using Dalsavio.NCS_PT105IIH.Dtm.Functions;
using Dalsavio.NCS_PT105IIH.Dtm.ParameterExposure;
using Dalsavio.NCS_PT105IIH.Dtm.Resources;
using DeviceData = Dalsavio.NCS_TT306H.Dtm.ParameterExposure.DeviceData;
using InstanceData = Dalsavio.NCS_TT306H.Dtm.ParameterExposure.InstanceData;

namespace Dalsavio.NCS_PT105IIH.Dtm
{
    /// <summary>
    ///     Contains all objects and methods that represent the PT105IIH device.
    ///     It inherits from SydaRio.DtmManager.FdtIntegration.DeviceModelBase.
    ///     It overrides base methods to initialize the device model.
    /// </summary>
    [DtmDeviceModel()]
    public class DeviceModel : DeviceModelBase
    {
        #region Creation of objects

        protected override void CreateCommunicationObjects()
        {
            // The communication provider is registered first in this hook, before the bus mapping
            // and the online operations are created; InitializeFunctionInfo and
            // GetOnlineUiFunctionState later call IsDtmOnline on CommunicationProvider.
            var communicationProvider = new CommunicationProvider(this);
            SetCommunicationProvider(communicationProvider);

            // SetupBusMapping is called on the new model before it is registered, so the model is
            // already filled when it is added.
            var busMappingModel = new BusMappingModel();
            busMappingModel.SetupBusMapping();

            // The mapping is registered under the HART protocol identifier, so it is the mapping
            // tied to that protocol.
            AddBusMappingModel(Fdt.Hart.HartBasicInfo.ProtocolId, busMappingModel);

            var onlineOperations = new OnlineOperation(this);
            SetOnlineOperations(onlineOperations);
        }

        protected override void CreateOfflineDataset()
        {
            var offlineModel = new OfflineDataset(this);
            offlineModel.SetupParameters();
            SetOfflineDataset(offlineModel);
        }

        protected override void CreateOnlineDataset()
        {
            var onlineDataset = new OnlineDataset(this);
            onlineDataset.SetupParameters();
            SetOnlineDataset(onlineDataset);
        }

        protected override void CreateResources()
        {
            // Registers one translator built over the TextResources type with
            // AddResourceTranslator.
            var resourceTranslator = new ResXResourceTranslator("", typeof(TextResources));
            AddResourceTranslator(resourceTranslator);
        }

        protected override void CreateUiAdapter()
        {
            var userInterfaceConnector = new UserInterfaceConnector(this);
            SetUserInterfaceAdapter(userInterfaceConnector);
        }

        protected override void CreateDtmMessagingConnector()
        {
            // Do not create objects for DTM messaging.
        }

        /// <summary>
        /// InstanceData and DeviceData resolve through the aliases at the top of the file to types
        /// in the NCS_TT306H ParameterExposure namespace, not to types in this device's namespace.
        /// </summary>
        protected override void CreateParameterExposureObjects()
        {
            var hardwareInformation = new HardwareInformation(this);
            SetHardwareInformation(hardwareInformation);

            var instanceData = new InstanceData(this);
            SetInstanceData(instanceData);

            var deviceData = new DeviceData(this);
            SetDeviceData(deviceData);

            var reporting = new Reporting(this);
            SetReporting(reporting);
        }

        protected override void CreateIOConfigObjects()
        {
            // Network data and process data are created as two separate providers and registered
            // through two separate setters.
            var networkDataProvider = new NetworkDataProvider(this);
            SetNetworkData(networkDataProvider);

            var processDataProvider = new ProcessDataProvider(this);
            SetProcessData(processDataProvider);
        }

        protected override void CreatePorts()
        {
            var portsProvider = new PortsProvider(this);
            SetPorts(portsProvider);
        }

        protected override void CreateCommandFunctions()
        {
            var commandFunctionProvider = new CommandFunctionProvider(this);
            SetCommandFunction(commandFunctionProvider);
        }

        protected override void InitializeFunctionInfo()
        {
            // The list holds two editors, function 5 for offline parameters and function 6 for
            // online parameters. Their enabled state is computed once, while this method runs,
            // from the two helper methods below.
            var functionInfo = new FunctionInfo
            {
                FunctionItems = new FdtList<FunctionItem>
                {
                    new UiFunction(
                        5,
                        "Offline Parameters",
                        GetOfflineUiFunctionState(5),
                        false)
                    {
                        Descriptor = "Editor for offline parameters.",
                        ApplicationId = (Fdt.ApplicationId)8
                    },
                    new UiFunction(
                        6,
                        "Online Parameters",
                        GetOnlineUiFunctionState(6),
                        false)
                    {
                        Descriptor = "Editor for online parameters.",
                        ApplicationId = (Fdt.ApplicationId)10
                    }
                }
            };

            // Both ids passed here must match the FunctionItem ids above (5 and 6). Each call
            // passes a different flag: false for the offline editor and true for the online
            // editor.
            AddSupportedAuditTrailFunction(5, false);
            AddSupportedAuditTrailFunction(6, true);
            // The default depends on the connection state at the moment of this call. For example,
            // an online DTM gets 6 (Online Parameters), and an offline DTM gets 5 (Offline
            // Parameters).
            functionInfo.DefaultFunctionId = CommunicationProvider.IsDtmOnline()
                ? 6
                : 5;
            SetFunctionInfo(functionInfo);
        }

        protected override void CustomInitialize()
        {
            // Do not record any audit trail information by default.
            SetSupportedAuditTrail(SupportedAuditTrail.None);
        }

        #endregion


        #region Private helper methods

        /// <summary>
        ///     Get the enabled state of one of the UI functions.
        ///     It is enabled if it was never executed.
        /// </summary>
        /// <param name="functionId">The function's identifier.</param>
        /// <returns>True if the function is enabled, false otherwise.</returns>
        private bool GetOfflineUiFunctionState(int functionId)
        {
            // The result is the negation of the executed flag. For example, before function 5 has
            // run this returns true, and after it has run it returns false.
            return !UserInterfaceAdapter.HasUiFunctionExecuted(functionId);
        }

        /// <summary>
        ///     Get the enabled state of one of the UI functions.
        ///     It is enabled if the device is online and it was never executed.
        /// </summary>
        /// <param name="functionId">The function's identifier.</param>
        /// <returns>True if the function is enabled, false otherwise.</returns>
        private bool GetOnlineUiFunctionState(int functionId)
        {
            // The online check comes first, so an offline DTM returns false without the executed
            // flag being read.
            if (!CommunicationProvider.IsDtmOnline())
            {
                return false;
            }
            // When online, the function is enabled only if it has not yet been executed. For
            // example, online and not executed gives true; online and already executed gives
            // false.
            if (UserInterfaceAdapter.HasUiFunctionExecuted(functionId))
            {
                return false;
            }
            return true;
        }

        #endregion
    }


    #region Offline dataset

    /// <summary>
    ///     Represents the offline data model for the device in offline mode.
    /// </summary>
    internal class OfflineDataset : OfflineParameterModel
    {
        /// <summary>
        /// Holds the DeviceModel passed in at construction. The field is public readonly, so code
        /// given this dataset can reach the owning model but cannot replace it.
        /// </summary>
        public readonly DeviceModel _deviceModel;

        public OfflineDataset(DeviceModel deviceModel)
        {
            _deviceModel = deviceModel;
        }

        /// <summary>
        ///     All the parameters for the device are created in this method.
        /// </summary>
        public void SetupParameters()
        {
            // The dataset passes itself to the builder. All four parameter groups are added before
            // any rule object is created, and the rules are set up only after that.
            var deviceOfflineDataset =
                new Device.Dataset.Offline.DeviceOfflineDataset(this);
            deviceOfflineDataset.AddDynamicVariableParameters();
            deviceOfflineDataset.AddDeviceVariableParameters();
            deviceOfflineDataset.AddOtherParameters();
            deviceOfflineDataset.AddSpecialCommandParameters();

            // The three rule sets are created and set up in turn: dynamic variables, device
            // variables and special command parameters.
            var dynamicVariablesRulesOffline = new Device.Rules.Offline.DynamicVariablesRulesOffline(this);
            dynamicVariablesRulesOffline.SetupReferenceRules();
            var deviceVariablesRulesOffline = new Device.Rules.Offline.DeviceVariablesRulesOffline(this);
            deviceVariablesRulesOffline.SetupReferenceRules();
            var specialCommandRulesOffline = new Device.Rules.Offline.SpecialCommandParametersRulesOffline(this);
            specialCommandRulesOffline.SetupReferenceRules();

            // The default group is labelled only after every parameter and rule has been added.
            DefaultParameterGroup.Label = C("Offline Parameter");

            // ApplyDefaultValues runs last, after all parameters exist.
            ApplyDefaultValues();
        }
    }

    #endregion


    #region Online dataset

    /// <summary>
    ///     Represents the online data model for the device in online mode.
    /// </summary>
    internal class OnlineDataset : OnlineParameterModel
    {
        /// <summary>
        /// Holds the DeviceModel passed in at construction. It is public readonly here too.
        /// </summary>
        public readonly DeviceModel _deviceModel;

        public OnlineDataset(DeviceModel deviceModel)
        {
            _deviceModel = deviceModel;
        }

        /// <summary>
        ///     All the parameters for the device are created in this method.
        /// </summary>
        public void SetupParameters()
        {
            // Uses the same order as the offline dataset, but with the Online builder and the
            // Online rule types.
            var deviceOnlineDataset =
                new Device.Dataset.Online.DeviceOnlineDataset(this);
            deviceOnlineDataset.AddDynamicVariableParameters();
            deviceOnlineDataset.AddDeviceVariableParameters();
            deviceOnlineDataset.AddOtherParameters();
            deviceOnlineDataset.AddSpecialCommandParameters();

            var dynamicVariablesRulesOnline = new Device.Rules.Online.DynamicVariablesRulesOnline(this);
            dynamicVariablesRulesOnline.SetupReferenceRules();
            var deviceVariablesRulesOnline = new Device.Rules.Online.DeviceVariablesRulesOnline(this);
            deviceVariablesRulesOnline.SetupReferenceRules();
            var specialCommandRulesOnline = new Device.Rules.Online.SpecialCommandParametersRulesOnline(this);
            specialCommandRulesOnline.SetupReferenceRules();

            // The default group is labelled only after every parameter and rule has been added.
            DefaultParameterGroup.Label = C("Online Parameter");

            // ApplyDefaultValues runs last, after all parameters exist.
            ApplyDefaultValues();
        }
        
        /// <summary>
        /// The signature follows the reference rule callback shape. The method reads property 17 of
        /// the changed parameter as a Single and writes that value to property 17 of
        /// targetParameter, so the target takes the same value.
        /// </summary>
        private void ReferenceRuleLoopCurrentToShadow(PropertyChangedInfo propertyChangedInfo, System.Collections.Generic.IEnumerable<SydaRio.DtmManager.Parameter.Types.IParameter> referencingParameters, SydaRio.DtmManager.Parameter.Types.IParameter targetParameter, ushort targetPropertyId, object state)
        {
            var newValue = propertyChangedInfo.Parameter.GetProperty<Single>(17);
            targetParameter.SetProperty(17, newValue);
        }

        /// <summary>
        /// Performs the same copy as ReferenceRuleLoopCurrentToShadow: property 17 of the changed
        /// parameter is read as a Single and written to property 17 of targetParameter.
        /// </summary>
        private void ReferenceRuleLoopCurrentFromShadow(PropertyChangedInfo propertyChangedInfo, System.Collections.Generic.IEnumerable<SydaRio.DtmManager.Parameter.Types.IParameter> referencingParameters, SydaRio.DtmManager.Parameter.Types.IParameter targetParameter, ushort targetPropertyId, object state)
        {
            var newValue = propertyChangedInfo.Parameter.GetProperty<Single>(17);
            targetParameter.SetProperty(17, newValue);
        }
    }

    #endregion
}
