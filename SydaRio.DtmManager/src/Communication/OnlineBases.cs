/*
 * Wraps the online functions of a DTM (upload, download, device status, hardware scan, network
 * data, process data, ports and command functions) as abstract bases that a DTM's classes fill in.
 * Each Begin method hands a lambda or method group to BeginManual of a DtmOperationService,
 * together with the execution type stored at construction, and the subclass's abstract method
 * receives the resulting ManualDtmOperation. Each End method casts the IAsyncResult back to that
 * operation type and calls End on it, so End only accepts what the matching Begin returned.
 * Address, network and process data are held in per-protocol dictionaries that the subclass builds
 * on first use.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Fdt;
using Fdt.Dtm;
using Fdt.Dtm.CommonComponent.Contract.DtmOperations;
using Fdt.Dtm.CommonComponent.Infrastructure.DtmOperations;
using Fdt.Dtm.IO;
using Fdt.Dtm.Network;
using SydaRio.DtmManager.FdtIntegration;
using SydaRio.DtmManager.Globalization;

namespace SydaRio.DtmManager.Communication
{
    /// <summary>
    /// Upload and download of the DTM's data between its datasets and the device, and the device's
    /// status; each runs as an operation of the given execution type, which the DTM's class
    /// completes.
    /// </summary>
    public abstract class OnlineOperationBase : IDtmOnlineOperation
    {
        /// <summary>
        /// The model's DtmComponent is looked up on each Begin call rather than here, so it is read
        /// at the time of the call.
        /// </summary>
        protected OnlineOperationBase(DeviceModelBase deviceModel, DtmOperationExecutionType executionType)
        {
            DeviceModel = deviceModel;
            ExecutionType = executionType;
        }

        protected DeviceModelBase DeviceModel { get; private set; }

        /// <summary>
        /// Passed to every BeginManual call of this class.
        /// </summary>
        protected DtmOperationExecutionType ExecutionType { get; private set; }

        /// <summary>Upload: reads the device's values; the operation completes when they are in the DTM's datasets.</summary>
        protected abstract void ReadDataFromDevice(ManualDtmOperation operation, DtmOperationCancellationToken token, ProgressCallback progressCallback);

        /// <summary>Download: writes the DTM's values to the device.</summary>
        protected abstract void WriteDataToDevice(ManualDtmOperation operation, DtmOperationCancellationToken token, ProgressCallback progressCallback);

        /// <summary>
        /// Unlike upload and download, this gets no cancellation token; the DeviceStatus it sets on
        /// the operation is what EndGetDeviceStatus returns.
        /// </summary>
        protected abstract void ReadDeviceStatus(ManualDtmOperation<DeviceStatus> operation, ProgressCallback progressCallback);

        /// <summary>
        /// Read as flags: RequireTransfer tests single bits of the result with a bitwise AND, and
        /// asks for it again on every check.
        /// </summary>
        protected abstract SupportedTransfer GetSupportedTransfers();

        public IAsyncResult BeginReadDataFromDevice(AsyncCallback callback, ProgressCallback progressCallback, object asyncState)
        {
            // The check runs before any operation is started, so an unsupported upload throws from
            // this call and the callback is never handed to BeginManual.
            RequireTransfer(SupportedTransfer.DeviceToPC, "upload");
            // The token passed on is the operation's own, the same one CancelReadDataFromDevice
            // cancels through the IAsyncResult, so cancelling only takes effect where the subclass
            // checks it.
            return DeviceModel.DtmComponent.DtmOperation.BeginManual(operation => ReadDataFromDevice(operation, operation.CancellationToken, progressCallback), ExecutionType, callback, asyncState);
        }

        /// <summary>
        /// Casting fails with InvalidCastException for an IAsyncResult that did not come from a
        /// BeginManual call.
        /// </summary>
        public void EndReadDataFromDevice(IAsyncResult asyncResult)
        {
            ((ManualDtmOperation)asyncResult).End();
        }

        /// <summary>Asks the upload to stop.</summary>
        public virtual void CancelReadDataFromDevice(IAsyncResult asyncResult)
        {
            ((ManualDtmOperation)asyncResult).CancellationToken.Cancel();
        }

        public IAsyncResult BeginWriteDataToDevice(AsyncCallback callback, ProgressCallback progressCallback, object asyncState)
        {
            // For example, if GetSupportedTransfers returns only DeviceToPC, then DeviceToPC &
            // PCToDevice is 0 and this throws "The DTM does not support download."
            RequireTransfer(SupportedTransfer.PCToDevice, "download");
            return DeviceModel.DtmComponent.DtmOperation.BeginManual(operation => WriteDataToDevice(operation, operation.CancellationToken, progressCallback), ExecutionType, callback, asyncState);
        }

        public void EndWriteDataToDevice(IAsyncResult asyncResult)
        {
            ((ManualDtmOperation)asyncResult).End();
        }

        /// <summary>Asks the download to stop.</summary>
        public virtual void CancelWriteDataToDevice(IAsyncResult asyncResult)
        {
            ((ManualDtmOperation)asyncResult).CancellationToken.Cancel();
        }

        /// <summary>
        /// Reading the status skips RequireTransfer, so it is attempted whatever transfers the DTM
        /// supports.
        /// </summary>
        public IAsyncResult BeginGetDeviceStatus(AsyncCallback callback, ProgressCallback progressCallback, object asyncState)
        {
            return DeviceModel.DtmComponent.DtmOperation.BeginManual<DeviceStatus>(operation => ReadDeviceStatus(operation, progressCallback), ExecutionType, callback, asyncState);
        }

        public DeviceStatus EndGetDeviceStatus(IAsyncResult asyncResult)
        {
            // The cast is to the generic operation type, which matches the
            // BeginManual<DeviceStatus> call above.
            return ((ManualDtmOperation<DeviceStatus>)asyncResult).End();
        }

        /// <summary>
        /// Shorthand for subclasses: wraps the string with the one-argument ResourceToken
        /// constructor.
        /// </summary>
        protected static ResourceToken C(string constant)
        {
            return new ResourceToken(constant);
        }

        /// <summary>
        /// Shorthand for subclasses: passes an empty first argument and the string as the second.
        /// </summary>
        protected static ResourceToken T(string token)
        {
            return new ResourceToken(string.Empty, token);
        }

        private void RequireTransfer(SupportedTransfer transfer, string name)
        {
            // A zero result means none of the requested bits is set in the supported transfers.
            if ((GetSupportedTransfers() & transfer) == 0)
            {
                throw new FdtOperationFailedException("The DTM does not support " + name + ".");
            }
        }
    }

    /// <summary>The hardware the DTM finds on its bus: HardwareScan runs as an operation of the given execution type.</summary>
    public abstract class HardwareInformationBase : IHardwareInformation
    {
        /// <summary>
        /// Receives the operation service directly instead of reaching it through a device model.
        /// </summary>
        protected HardwareInformationBase(DtmOperationService dtmOperation, DtmOperationExecutionType executionType)
        {
            DtmOperation = dtmOperation;
            ExecutionType = executionType;
        }

        protected DtmOperationService DtmOperation { get; private set; }

        protected DtmOperationExecutionType ExecutionType { get; private set; }

        /// <summary>
        /// protocolId is passed through unchanged from BeginHardwareScan.
        /// </summary>
        protected abstract void HardwareScan(ManualDtmOperation<DeviceScanInfo> operation, DtmOperationCancellationToken cancellationToken, Guid protocolId, ProgressCallback progressCallback);

        public IAsyncResult BeginHardwareScan(Guid protocolId, AsyncCallback callback, ProgressCallback progressCallback, object asyncState)
        {
            // The lambda captures protocolId and progressCallback, so both reach the scan when the
            // operation runs.
            return DtmOperation.BeginManual<DeviceScanInfo>(operation => HardwareScan(operation, operation.CancellationToken, protocolId, progressCallback), ExecutionType, callback, asyncState);
        }

        public DeviceScanInfo EndHardwareScan(IAsyncResult asyncResult)
        {
            return ((ManualDtmOperation<DeviceScanInfo>)asyncResult).End();
        }
    }

    /// <summary>
    /// The DTM's addresses and network data per protocol: the DTM's class gives their defaults; the
    /// frame reads and sets them. The active protocols are those of the channel the DTM is linked to.
    /// </summary>
    public abstract class NetworkDataBase : INetworkData
    {
        /// <summary>
        /// Both dictionaries stay null until the first access through AddressInfos and
        /// NetworkDataInfos.
        /// </summary>
        private Dictionary<Guid, AddressInfo> _addressInfo;
        private Dictionary<Guid, NetworkDataInfo> _networkDataInfo;

        protected NetworkDataBase(DeviceModelBase deviceModel)
        {
            DeviceModel = deviceModel;
        }

        protected DeviceModelBase DeviceModel { get; private set; }

        public FdtList<BusCategory> ActiveProtocols
        {
            get
            {
                Fdt.Communication.ICommunication channel = DeviceModel.DtmComponent.Communication;
                // Intersects the channel's protocols with those that have an address entry,
                // keeping the channel's order. For example, a channel supporting A and B with an
                // address only for B gives [B]. Every call builds a new list, and the first call
                // may run InitializeAddressInfo.
                return channel == null ? new FdtList<BusCategory>() : new FdtList<BusCategory>(channel.SupportedProtocols.Where(p => AddressInfos.ContainsKey(p.ProtocolId)));
            }
        }

        /// <summary>The addresses of the protocol, or null when the DTM has none for it.</summary>
        public AddressInfo GetAddressInfo(Guid protocolId)
        {
            AddressInfo addressInfo;
            // Returns null, not an exception, for an unknown protocol.
            return AddressInfos.TryGetValue(protocolId, out addressInfo) ? addressInfo : null;
        }

        public void SetAddressInfo(AddressInfo addressInfo)
        {
            if (addressInfo == null)
            {
                throw new ArgumentNullException("addressInfo");
            }
            // Only replaces protocols already present in InitializeAddressInfo's result; a new
            // protocol cannot be added here.
            if (!AddressInfos.ContainsKey(addressInfo.ProtocolId))
            {
                throw new ArgumentException("The DTM has no address for protocol " + addressInfo.ProtocolId + ".");
            }
            // Verification comes before the assignment, so if Verify throws, the stored entry
            // stays as it was.
            addressInfo.Verify();
            // The caller's object itself is stored, not a copy.
            AddressInfos[addressInfo.ProtocolId] = addressInfo;
        }

        public NetworkDataInfo GetNetworkDataInfo(Guid protocolId)
        {
            NetworkDataInfo networkDataInfo;
            return NetworkDataInfos.TryGetValue(protocolId, out networkDataInfo) ? networkDataInfo : null;
        }

        /// <summary>Each item goes to the network data of the protocol it belongs to (GetNetworkDataProtocolId).</summary>
        public void SetNetworkDataInfo(NetworkDataInfo networkDataInfo)
        {
            if (networkDataInfo == null)
            {
                throw new ArgumentNullException("networkDataInfo");
            }
            // Verification comes before the grouping, so if Verify throws, nothing is stored.
            networkDataInfo.Verify();
            // NetworkData items are keyed by GetNetworkDataProtocolId; any other item falls back
            // to the incoming ProtocolId. For example, an info for P holding n1 (which belongs to
            // Q) and a plain item x yields one group for Q with [n1] and one for P with [x].
            foreach (IGrouping<Guid, NetworkDataItem> items in networkDataInfo.NetworkDataItems.GroupBy(i => i is NetworkData ? GetNetworkDataProtocolId((NetworkData)i) : networkDataInfo.ProtocolId))
            {
                // Each group replaces the whole entry for its key and takes the incoming
                // IsReadOnly. Keys without items are left untouched, new keys may be added, and an
                // empty item list changes nothing.
                NetworkDataInfos[items.Key] = new NetworkDataInfo(items.Key, networkDataInfo.IsReadOnly) { NetworkDataItems = new FdtList<NetworkDataItem>(items) };
            }
        }

        /// <summary>
        /// Runs on the first access to AddressInfos. Because the getter tests for null, a null
        /// result is asked for again on the next access.
        /// </summary>
        protected abstract Dictionary<Guid, AddressInfo> InitializeAddressInfo();

        /// <summary>
        /// Runs on the first access to NetworkDataInfos, under the same null rule as
        /// InitializeAddressInfo.
        /// </summary>
        protected abstract Dictionary<Guid, NetworkDataInfo> InitializeNetworkDataInfo();

        /// <summary>The protocol a network data item belongs to.</summary>
        protected abstract Guid GetNetworkDataProtocolId(NetworkData networkData);

        private Dictionary<Guid, AddressInfo> AddressInfos
        {
            get { return _addressInfo ?? (_addressInfo = InitializeAddressInfo()); }
        }

        private Dictionary<Guid, NetworkDataInfo> NetworkDataInfos
        {
            get { return _networkDataInfo ?? (_networkDataInfo = InitializeNetworkDataInfo()); }
        }
    }

    /// <summary>The device's process data per protocol, for the IO configuration of the frame: the DTM's class describes them.</summary>
    public abstract class ProcessDataBase : IProcessData
    {
        /// <summary>
        /// Built inside the first BeginGetProcessDataInfo operation, not in the constructor.
        /// </summary>
        private Dictionary<Guid, ProcessDataInfo> _processDataInfo;

        protected ProcessDataBase(DeviceModelBase deviceModel, DtmOperationExecutionType executionType)
        {
            DeviceModel = deviceModel;
            ExecutionType = executionType;
        }

        protected DeviceModelBase DeviceModel { get; private set; }

        protected DtmOperationExecutionType ExecutionType { get; private set; }

        protected abstract Dictionary<Guid, ProcessDataInfo> InitializeProcessDataInfo();

        /// <summary>The process data of the protocol; the DTM has none for a protocol it does not describe.</summary>
        public IAsyncResult BeginGetProcessDataInfo(Guid protocolId, AsyncCallback callback, object asyncState)
        {
            return DeviceModel.DtmComponent.DtmOperation.BeginManual<ProcessDataInfo>(operation =>
            {
                // The lazy build happens within the operation body, so it runs under the
                // operation's execution type.
                if (_processDataInfo == null)
                {
                    _processDataInfo = InitializeProcessDataInfo();
                }
                ProcessDataInfo processDataInfo;
                if (!_processDataInfo.TryGetValue(protocolId, out processDataInfo))
                {
                    // Thrown from inside the operation body rather than from
                    // BeginGetProcessDataInfo itself.
                    throw new FdtOperationFailedException("The DTM has no process data for protocol " + protocolId + ".");
                }
                // The value set here is what EndGetProcessDataInfo returns.
                operation.SetResult(processDataInfo);
            }, ExecutionType, callback, asyncState);
        }

        public ProcessDataInfo EndGetProcessDataInfo(IAsyncResult asyncResult)
        {
            return ((ManualDtmOperation<ProcessDataInfo>)asyncResult).End();
        }
    }
}

namespace SydaRio.DtmManager.FdtIntegration
{
    using Fdt.Dtm.Functions;

    /// <summary>The ports of the DTM: GetPortInfo runs as an operation of the given execution type.</summary>
    public abstract class PortsBase : IDtmPorts
    {
        private readonly DtmOperationService _dtmOperation;
        private readonly DtmOperationExecutionType _executionType;

        protected PortsBase(DtmOperationService dtmOperation, DtmOperationExecutionType executionType)
        {
            _dtmOperation = dtmOperation;
            _executionType = executionType;
        }

        /// <summary>
        /// Passed to BeginManual as a method group. The PortInfo it sets on the operation is what
        /// EndGetPortInfo returns.
        /// </summary>
        public abstract void GetPortInfo(ManualDtmOperation<PortInfo> operation);

        public IAsyncResult BeginGetPortInfo(AsyncCallback callback, object asyncState)
        {
            // No cancellation token or progress callback is passed to GetPortInfo.
            return _dtmOperation.BeginManual<PortInfo>(GetPortInfo, _executionType, callback, asyncState);
        }

        public PortInfo EndGetPortInfo(IAsyncResult asyncResult)
        {
            return ((ManualDtmOperation<PortInfo>)asyncResult).End();
        }
    }

    /// <summary>The command functions of the DTM: ExecuteCommand runs as an operation of the given execution type and completes it.</summary>
    public abstract class CommandFunctionBase : IDtmCommandFunctions
    {
        /// <summary>
        /// Passed to every BeginExecuteCommand call.
        /// </summary>
        private readonly DtmOperationExecutionType _executionType;

        protected CommandFunctionBase(DeviceModelBase deviceModel, DtmOperationExecutionType executionType)
        {
            DeviceModel = deviceModel;
            _executionType = executionType;
        }

        protected DeviceModelBase DeviceModel { get; private set; }

        /// <summary>
        /// parameters receives the arguments list of BeginExecuteCommand unchanged.
        /// </summary>
        protected abstract void ExecuteCommand(ManualDtmOperation<FunctionResult> operation, DtmOperationCancellationToken token, int functionId, FdtList<FunctionArgument> parameters, ProgressCallback progress);

        public IAsyncResult BeginExecuteCommand(int functionId, FdtList<FunctionArgument> arguments, AsyncCallback callback, ProgressCallback progressCallback, object asyncState)
        {
            // functionId, arguments and progressCallback are captured by the lambda and reach
            // ExecuteCommand when the operation runs.
            return DeviceModel.DtmComponent.DtmOperation.BeginManual<FunctionResult>(
                operation => ExecuteCommand(operation, operation.CancellationToken, functionId, arguments, progressCallback), _executionType, callback, asyncState);
        }

        public FunctionResult EndExecuteCommand(IAsyncResult asyncResult)
        {
            // Returns the FunctionResult that ExecuteCommand set on the operation.
            return ((ManualDtmOperation<FunctionResult>)asyncResult).End();
        }
    }
}
