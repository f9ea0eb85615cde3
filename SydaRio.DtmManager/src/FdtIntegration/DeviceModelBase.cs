using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Xml.Linq;
using Fdt;
using Fdt.Dtm;
using Fdt.Dtm.CommonComponent;
using Fdt.Dtm.DataAccess;
using Fdt.Dtm.Functions;
using Fdt.Dtm.IO;
using Fdt.Dtm.Network;
using Fdt.Dtm.Reporting;
using Fdt.Dtm.Ui;
using SydaRio.DtmManager.Communication;
using SydaRio.DtmManager.Communication.BusMapping;
using SydaRio.DtmManager.Globalization;
using SydaRio.DtmManager.Parameter;
using SydaRio.DtmManager.Parameter.Types;
using SydaRio.DtmManager.ParameterExposure;
using SydaRio.DtmManager.ParameterExposure.Reporting;

namespace SydaRio.DtmManager.FdtIntegration
{
    /// <summary>Marks the device model class of a DTM: the class a frame creates for the DTM.</summary>
    [AttributeUsage(AttributeTargets.Class, AllowMultiple = false, Inherited = false)]
    public sealed class DtmDeviceModelAttribute : Attribute
    {
    }

    /// <summary>Which user interfaces record an audit trail of the changes they make.</summary>
    public enum SupportedAuditTrail
    {
        None,
        UiOffline,
        UiOnline,
        UiOfflineAndOnline,

        NotSupported = None
    }

    /// <summary>
    /// The core of a DTM. When the frame initialises it, it calls the Create* hooks in this order:
    /// resources, communication objects, offline dataset, online dataset, user interface adapter,
    /// messaging connector, parameter exposure objects, IO configuration objects, ports, command
    /// functions; then CustomInitialize. The DTM's class sets what it creates with the Set* and
    /// Add* methods. The DTM's data is its offline dataset, saved and loaded as XML. The frame
    /// connects the DTM to its device through its communication provider; disconnecting takes the
    /// DTM offline whoever holds connections.
    /// </summary>
    public abstract class DeviceModelBase : IDtm
    {
        private readonly Dictionary<Guid, BusMappingModelBase> _busMappingModels = new Dictionary<Guid, BusMappingModelBase>();
        private readonly Dictionary<int, bool> _auditTrailFunctions = new Dictionary<int, bool>();
        private ResourceProvider _resourceProvider;
        private FunctionInfo _functionInfo;
        private InstanceDataBase _instanceData;
        private DeviceDataBase _deviceData;
        private ReportingBase _reporting;
        private Guid _frameConnection;
        private UserPermissionManager _userPermissionManager;

        public DtmComponent DtmComponent { get; private set; }

        /// <summary>Held while a user interface request or a data access works on the datasets, so they don't interleave.</summary>
        internal object SyncRoot { get; } = new object();

        public string DtmSystemTag
        {
            get { return DtmComponent.RuntimeInformation.DtmSystemTag; }
        }

        public IResourceProvider ResourceProvider
        {
            get { return _resourceProvider; }
        }

        /// <summary>The culture the DTM shows its texts in.</summary>
        public CultureInfo CurrentCulture
        {
            get { return _resourceProvider.CurrentCulture; }
            set { _resourceProvider.CurrentCulture = value; }
        }

        public ParameterModelCore OfflineDataset { get; private set; }

        public ParameterModelCore OnlineDataset { get; private set; }

        public CommunicationProviderBase CommunicationProvider { get; private set; }

        public OnlineOperationBase OnlineOperations { get; private set; }

        /// <summary>What the user may do with the DTM.</summary>
        public UserPermissionManager UserPermissionManager
        {
            get { return _userPermissionManager ?? (_userPermissionManager = new UserPermissionManager(this)); }
        }

        public UserInterfaceConnectorBase UserInterfaceAdapter { get; private set; }

        public HardwareInformationBase HardwareInformation { get; private set; }

        public NetworkDataBase NetworkData { get; private set; }

        public ProcessDataBase ProcessData { get; private set; }

        public PortsBase Ports { get; private set; }

        public CommandFunctionBase CommandFunction { get; private set; }

        public SupportedAuditTrail SupportedAuditTrail { get; private set; }

        /// <summary>Whether the offline dataset changed since the DTM's data was last saved or loaded.</summary>
        public bool IsDataModified { get; private set; }

        public string TranslateToken(ResourceToken token)
        {
            return _resourceProvider.TranslateToken(token);
        }

        /// <summary>The bus mapping of the first active protocol that has one; the DTM's only bus mapping when none of them has.</summary>
        public BusMappingModelBase GetActiveBusMappingModel()
        {
            if (NetworkData != null)
            {
                foreach (BusCategory protocol in NetworkData.ActiveProtocols)
                {
                    BusMappingModelBase model;
                    if (_busMappingModels.TryGetValue(protocol.ProtocolId, out model))
                    {
                        return model;
                    }
                }
            }
            if (_busMappingModels.Count == 1)
            {
                return _busMappingModels.Values.First();
            }
            throw new FdtOperationFailedException("No bus mapping for the protocols of the DTM's channel.");
        }

        public BusMappingModelBase GetBusMappingModel(Guid protocolId)
        {
            BusMappingModelBase busMappingModel;
            if (!_busMappingModels.TryGetValue(protocolId, out busMappingModel))
            {
                throw new FdtOperationFailedException(string.Format(CultureInfo.InvariantCulture, "No bus mapping for protocol {0}.", protocolId));
            }
            return busMappingModel;
        }

        /// <summary>The offline dataset's values become the DTM's data (the frame saves them with Save).</summary>
        public void SaveOfflineDatasetWithTransaction()
        {
            IsDataModified = true;
        }

        /// <summary>Whether user interface function functionId records an audit trail of its device writes; null when the DTM says nothing of it.</summary>
        public bool? GetAuditTrailFunction(int functionId)
        {
            bool online;
            return _auditTrailFunctions.TryGetValue(functionId, out online) ? online : null;
        }

        // IDtm

        public void Initialize(DtmComponent dtmComponent)
        {
            DtmComponent = dtmComponent;
            _resourceProvider = new ResourceProvider(CultureInfo.CurrentUICulture);
            CreateResources();
            CreateCommunicationObjects();
            CreateOfflineDataset();
            CreateOnlineDataset();
            CreateUiAdapter();
            CreateDtmMessagingConnector();
            CreateParameterExposureObjects();
            CreateIOConfigObjects();
            CreatePorts();
            CreateCommandFunctions();
            CustomInitialize();
        }

        /// <summary>A new instance keeps the default values its datasets start with.</summary>
        public void InitNew()
        {
            IsDataModified = true;
        }

        public void Load(Stream stream)
        {
            XElement root = XDocument.Load(stream).Root;
            if (root == null || root.Name != "DtmData")
            {
                throw new FdtOperationFailedException("The data is not DTM data.");
            }
            ReadDtmData(root);
            IsDataModified = false;
            UserInterfaceAdapter.SendDtmEvent(new DtmUiMessages.OfflineDataUpdateMessage());
        }

        public void Save(Stream stream)
        {
            var root = new XElement("DtmData", new XAttribute("deviceModel", GetType().FullName));
            WriteDtmData(root);
            new XDocument(root).Save(stream);
            IsDataModified = false;
        }

        public FunctionInfo GetFunctionInfo()
        {
            InitializeFunctionInfo();
            return _functionInfo;
        }

        IDtmUiMessaging IDtm.UiMessaging
        {
            get { return UserInterfaceAdapter; }
        }

        IDtmDataAccess IDtm.InstanceData
        {
            get { return _instanceData; }
        }

        IDtmDataAccess IDtm.DeviceData
        {
            get { return _deviceData; }
        }

        IDtmReporting IDtm.Reporting
        {
            get { return _reporting; }
        }

        /// <summary>Connects to the device; the connection stays open until the frame disconnects.</summary>
        IAsyncResult IDtm.BeginConnect(AsyncCallback callback, object asyncState)
        {
            return DtmComponent.DtmOperation.BeginManual(operation =>
            {
                RequireCommunication();
                if (_frameConnection == Guid.Empty || !CommunicationProvider.IsDtmOnline())
                {
                    _frameConnection = CommunicationProvider.EndGetConnection(CommunicationProvider.BeginGetConnection(null, null));
                }
                operation.SetCompleted();
            }, Fdt.Dtm.CommonComponent.Contract.DtmOperations.DtmOperationExecutionType.Synchronous, callback, asyncState);
        }

        void IDtm.EndConnect(IAsyncResult asyncResult)
        {
            ((Fdt.Dtm.CommonComponent.Infrastructure.DtmOperations.ManualDtmOperation)asyncResult).End();
        }

        IAsyncResult IDtm.BeginDisconnect(AsyncCallback callback, object asyncState)
        {
            RequireCommunication();
            _frameConnection = Guid.Empty;
            return CommunicationProvider.BeginDisconnect(callback, asyncState);
        }

        void IDtm.EndDisconnect(IAsyncResult asyncResult)
        {
            CommunicationProvider.EndDisconnect(asyncResult);
        }

        IDtmOnlineOperation IDtm.OnlineOperation
        {
            get { return OnlineOperations; }
        }

        INetworkData IDtm.NetworkData
        {
            get { return NetworkData; }
        }

        IHardwareInformation IDtm.HardwareInformation
        {
            get { return HardwareInformation; }
        }

        IProcessData IDtm.ProcessData
        {
            get { return ProcessData; }
        }

        IDtmPorts IDtm.Ports
        {
            get { return Ports; }
        }

        IDtmCommandFunctions IDtm.CommandFunctions
        {
            get { return CommandFunction; }
        }

        public virtual void Release()
        {
            if (UserInterfaceAdapter != null)
            {
                UserInterfaceAdapter.CloseAll();
            }
            if (CommunicationProvider != null && CommunicationProvider.IsDtmOnline())
            {
                CommunicationProvider.EndDisconnect(CommunicationProvider.BeginDisconnect(null, null));
            }
        }

        private void RequireCommunication()
        {
            if (CommunicationProvider == null)
            {
                throw new FdtOperationFailedException("The DTM does not communicate with a device.");
            }
        }

        /// <summary>Writes the DTM's data: the values of the offline dataset.</summary>
        protected virtual void WriteDtmData(XElement root)
        {
            root.Add(new XElement("OfflineDataset", OfflineDataset.AllParameters.Cast<ParameterBase>().Select(p =>
                new XElement("Parameter", new XAttribute("id", p.Id), new XAttribute("value", FormatValue(p.GetValue()))))));
        }

        /// <summary>Reads the DTM's data: the values of the offline dataset.</summary>
        protected virtual void ReadDtmData(XElement root)
        {
            XElement dataset = root.Element("OfflineDataset");
            if (dataset != null)
            {
                var values = dataset.Elements("Parameter")
                    .Where(e => OfflineDataset.ContainsParameter((string)e.Attribute("id")))
                    .ToDictionary(e => (string)e.Attribute("id"), e => (string)e.Attribute("value"));
                OfflineDataset.LoadValues(values);
            }
        }

        private static string FormatValue(object value)
        {
            if (value is DateTime)
            {
                return ((DateTime)value).ToString("o", CultureInfo.InvariantCulture);
            }
            if (value is float)
            {
                return ((float)value).ToString("R", CultureInfo.InvariantCulture);
            }
            return Convert.ToString(value, CultureInfo.InvariantCulture);
        }

        // The hooks a DTM's device model overrides.

        protected virtual void CreateResources()
        {
        }

        protected virtual void CreateCommunicationObjects()
        {
        }

        protected virtual void CreateOfflineDataset()
        {
        }

        protected virtual void CreateOnlineDataset()
        {
        }

        protected virtual void CreateUiAdapter()
        {
        }

        protected virtual void CreateDtmMessagingConnector()
        {
        }

        protected virtual void CreateParameterExposureObjects()
        {
        }

        protected virtual void CreateIOConfigObjects()
        {
        }

        protected virtual void CreatePorts()
        {
        }

        protected virtual void CreateCommandFunctions()
        {
        }

        /// <summary>Builds the function list (SetFunctionInfo); it runs each time the frame asks for the functions.</summary>
        protected virtual void InitializeFunctionInfo()
        {
        }

        protected virtual void CustomInitialize()
        {
        }

        // What the hooks set.

        protected void AddResourceTranslator(IResourceTranslator resourceTranslator)
        {
            _resourceProvider.AddResourceTranslator(resourceTranslator);
        }

        protected void SetCommunicationProvider(CommunicationProviderBase communicationProvider)
        {
            CommunicationProvider = communicationProvider;
        }

        protected void AddBusMappingModel(Guid protocolId, BusMappingModelBase busMappingModel)
        {
            _busMappingModels[protocolId] = busMappingModel;
        }

        protected void SetOnlineOperations(OnlineOperationBase onlineOperations)
        {
            OnlineOperations = onlineOperations;
        }

        protected void SetOfflineDataset(ParameterModelCore offlineDataset)
        {
            OfflineDataset = offlineDataset;
        }

        protected void SetOnlineDataset(ParameterModelCore onlineDataset)
        {
            OnlineDataset = onlineDataset;
        }

        protected void SetUserInterfaceAdapter(UserInterfaceConnectorBase userInterfaceAdapter)
        {
            UserInterfaceAdapter = userInterfaceAdapter;
        }

        protected void SetHardwareInformation(HardwareInformationBase hardwareInformation)
        {
            HardwareInformation = hardwareInformation;
        }

        protected void SetInstanceData(InstanceDataBase instanceData)
        {
            _instanceData = instanceData;
        }

        protected void SetDeviceData(DeviceDataBase deviceData)
        {
            _deviceData = deviceData;
        }

        protected void SetReporting(ReportingBase reporting)
        {
            _reporting = reporting;
        }

        protected void SetNetworkData(NetworkDataBase networkData)
        {
            NetworkData = networkData;
        }

        protected void SetProcessData(ProcessDataBase processData)
        {
            ProcessData = processData;
        }

        protected void SetPorts(PortsBase ports)
        {
            Ports = ports;
        }

        protected void SetCommandFunction(CommandFunctionBase commandFunction)
        {
            CommandFunction = commandFunction;
        }

        protected void SetFunctionInfo(FunctionInfo functionInfo)
        {
            _functionInfo = functionInfo;
        }

        /// <summary>Whether user interface function functionId records an audit trail of what it writes to the device.</summary>
        protected void AddSupportedAuditTrailFunction(int functionId, bool isAudited)
        {
            _auditTrailFunctions[functionId] = isAudited;
        }

        protected void SetSupportedAuditTrail(SupportedAuditTrail supportedAuditTrail)
        {
            SupportedAuditTrail = supportedAuditTrail;
        }
    }
}
