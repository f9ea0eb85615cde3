// Stand-in for the FDT common components: what a DTM gets from the frame when it is created (the
// frame's services, its runtime information, logging, operations, the delivery of events to its
// open user interface functions, the communication channel it is linked to), and IDtm, what the
// frame asks of a DTM.
using System;
using System.Collections.Generic;
using System.IO;
using Fdt.Communication;
using Fdt.Dtm.CommonComponent.Contract.Configuration;
using Fdt.Dtm.CommonComponent.Infrastructure.DtmOperations;
using Fdt.Dtm.DataAccess;
using Fdt.Dtm.Functions;
using Fdt.Dtm.Reporting;
using Fdt.Dtm.Ui;
using Fdt.Frame;

namespace Fdt.Dtm.CommonComponent
{
    /// <summary>What the frame tells a DTM about where and as what it runs, and the device types of its configuration.</summary>
    public class DtmRuntimeInformation
    {
        private readonly List<TypeConfiguration> _deviceTypes;

        public DtmRuntimeInformation(string dtmSystemTag, string dtmRootPath, Guid activeDeviceType, IEnumerable<TypeConfiguration> deviceTypes)
        {
            DtmSystemTag = dtmSystemTag;
            DtmRootPath = dtmRootPath;
            ActiveDeviceType = activeDeviceType;
            _deviceTypes = new List<TypeConfiguration>(deviceTypes);
        }

        /// <summary>The device type of the DTM's configuration with the id; FdtOperationFailedException when it has none.</summary>
        public TypeConfiguration GetDeviceType(Guid deviceTypeId)
        {
            TypeConfiguration deviceType = _deviceTypes.Find(t => t.Identity.Id == deviceTypeId);
            if (deviceType == null)
            {
                throw new FdtOperationFailedException("The DTM's configuration has no device type " + deviceTypeId + ".");
            }
            return deviceType;
        }

        /// <summary>The tag the frame gave this DTM instance.</summary>
        public string DtmSystemTag { get; private set; }

        /// <summary>The directory the DTM's files are in.</summary>
        public string DtmRootPath { get; private set; }

        /// <summary>The device type the DTM instance was created for.</summary>
        public Guid ActiveDeviceType { get; private set; }
    }

    /// <summary>Delivers the DTM's events to its open user interface functions.</summary>
    public class DtmFunctions
    {
        private readonly Dictionary<Guid, Action<FdtList<DtmEventMessage>>> _openUiFunctions = new Dictionary<Guid, Action<FdtList<DtmEventMessage>>>();

        public void RegisterUiFunction(Guid uiInstanceId, Action<FdtList<DtmEventMessage>> eventSink)
        {
            lock (_openUiFunctions)
            {
                _openUiFunctions[uiInstanceId] = eventSink;
            }
        }

        public void UnregisterUiFunction(Guid uiInstanceId)
        {
            lock (_openUiFunctions)
            {
                _openUiFunctions.Remove(uiInstanceId);
            }
        }

        /// <summary>Sends the event to every open user interface function of the DTM.</summary>
        public void SendUiFunctionEvent(DtmEventMessage eventMessage)
        {
            List<Action<FdtList<DtmEventMessage>>> sinks;
            lock (_openUiFunctions)
            {
                sinks = new List<Action<FdtList<DtmEventMessage>>>(_openUiFunctions.Values);
            }
            foreach (var sink in sinks)
            {
                sink(new FdtList<DtmEventMessage>(eventMessage));
            }
        }
    }

    /// <summary>The frame's services for one DTM instance.</summary>
    public class DtmComponent : Fdt.Dtm.CommonComponent.Contract.IDtmComponent
    {
        public DtmComponent(IFrameApplication frameApplication, DtmRuntimeInformation runtimeInformation, DtmLogger logger)
        {
            FrameApplication = frameApplication;
            RuntimeInformation = runtimeInformation;
            Logger = logger;
            Functions = new DtmFunctions();
            DtmOperation = new DtmOperationService();
        }

        public IFrameApplication FrameApplication { get; private set; }

        public DtmRuntimeInformation RuntimeInformation { get; private set; }

        public DtmLogger Logger { get; private set; }

        public DtmFunctions Functions { get; private set; }

        public DtmOperationService DtmOperation { get; private set; }

        /// <summary>The channel of the DTM's parent that the frame links the DTM to; null while it is linked to none.</summary>
        public ICommunication Communication { get; set; }
    }
}

namespace Fdt.Dtm
{
    using Fdt.Dtm.CommonComponent;
    using Fdt.Dtm.IO;
    using Fdt.Dtm.Network;

    /// <summary>
    /// What a frame asks of a DTM: initialise it with its component, then either InitNew (a new
    /// instance) or Load (stored data); its functions, user interface messaging, data access,
    /// reporting; Save its data; connect to its device through the channel it is linked to and
    /// disconnect (the DTM goes offline), upload and download, network data, hardware scan, process
    /// data, ports, command functions. A part the DTM does not offer is null.
    /// </summary>
    public interface IDtm
    {
        void Initialize(DtmComponent dtmComponent);

        void InitNew();

        void Load(Stream stream);

        void Save(Stream stream);

        FunctionInfo GetFunctionInfo();

        IDtmUiMessaging UiMessaging { get; }

        IDtmDataAccess InstanceData { get; }

        IDtmDataAccess DeviceData { get; }

        IDtmReporting Reporting { get; }

        IAsyncResult BeginConnect(AsyncCallback callback, object asyncState);

        /// <summary>Throws when no device answers or the device is not of the DTM's type.</summary>
        void EndConnect(IAsyncResult asyncResult);

        IAsyncResult BeginDisconnect(AsyncCallback callback, object asyncState);

        void EndDisconnect(IAsyncResult asyncResult);

        IDtmOnlineOperation OnlineOperation { get; }

        INetworkData NetworkData { get; }

        IHardwareInformation HardwareInformation { get; }

        IProcessData ProcessData { get; }

        IDtmPorts Ports { get; }

        IDtmCommandFunctions CommandFunctions { get; }

        void Release();
    }
}

namespace Fdt.Dtm.CommonComponent.Contract
{
    using Fdt.Dtm.CommonComponent;

    /// <summary>The frame's services for one DTM instance, as the DTM's parts see them.</summary>
    public interface IDtmComponent
    {
        DtmFunctions Functions { get; }
    }
}
