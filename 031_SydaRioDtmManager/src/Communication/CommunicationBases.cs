using System;
using Fdt;
using Fdt.Dtm.CommonComponent.Contract.DtmOperations;
using Fdt.Dtm.CommonComponent.Infrastructure.DtmOperations;
using Fdt.Dtm.Functions;
using Fdt.Dtm.Network;
using SydaRio.DtmManager.FdtIntegration;
using SydaRio.DtmManager.Globalization;

namespace SydaRio.DtmManager.Communication.BusMapping
{
    /// <summary>How a DTM maps its parameters to the messages of one bus protocol.</summary>
    public abstract class BusMappingModelBase
    {
        /// <summary>Builds the mapping; the DTM's device model calls it once before registering the model.</summary>
        public virtual void SetupBusMapping()
        {
        }
    }
}

namespace SydaRio.DtmManager.Communication
{
    /// <summary>Which pending transactions closing a connection aborts.</summary>
    public enum AbortPendingTransactions
    {
        None,
        AllPendingTransactions
    }

    /// <summary>
    /// The DTM's communication with its device through the frame's channel. Without an open
    /// connection the DTM is offline.
    /// </summary>
    public abstract class CommunicationProviderBase
    {
        protected CommunicationProviderBase(DeviceModelBase deviceModel)
        {
            DeviceModel = deviceModel;
        }

        protected DeviceModelBase DeviceModel { get; private set; }

        /// <summary>The reference of the open connection; Guid.Empty while there is none.</summary>
        public Guid CommunicationReference { get; protected set; }

        /// <summary>The connection to the device was lost.</summary>
        public event EventHandler ConnectionAbortHandling;

        /// <summary>The connection to the device was closed.</summary>
        public event EventHandler ConnectionClosed;

        public bool IsDtmOnline()
        {
            return CommunicationReference != Guid.Empty;
        }

        /// <summary>Closes the connection with the reference; without an open connection it completes at once.</summary>
        public virtual IAsyncResult BeginCloseConnection(Guid communicationReference, AsyncCallback callback, ProgressCallback progressCallback, object asyncState, AbortPendingTransactions abortPendingTransactions)
        {
            return DeviceModel.DtmComponent.DtmOperation.BeginManual(operation =>
            {
                if (communicationReference == CommunicationReference)
                {
                    CommunicationReference = Guid.Empty;
                    OnConnectionClosed();
                }
                operation.SetCompleted();
            }, DtmOperationExecutionType.Synchronous, callback, asyncState);
        }

        public virtual void EndCloseConnection(IAsyncResult asyncResult)
        {
            ((ManualDtmOperation)asyncResult).End();
        }

        protected void OnConnectionClosed()
        {
            var handler = ConnectionClosed;
            if (handler != null)
            {
                handler(this, EventArgs.Empty);
            }
        }

        protected void OnConnectionAborted()
        {
            var handler = ConnectionAbortHandling;
            if (handler != null)
            {
                handler(this, EventArgs.Empty);
            }
        }
    }

    /// <summary>Upload and download of the DTM's data between its datasets and the device.</summary>
    public abstract class OnlineOperationBase
    {
        protected OnlineOperationBase(DeviceModelBase deviceModel, DtmOperationExecutionType executionType)
        {
            DeviceModel = deviceModel;
            ExecutionType = executionType;
        }

        protected DeviceModelBase DeviceModel { get; private set; }

        protected DtmOperationExecutionType ExecutionType { get; private set; }

        protected static ResourceToken C(string constant)
        {
            return new ResourceToken(constant);
        }

        protected static ResourceToken T(string token)
        {
            return new ResourceToken(string.Empty, token);
        }
    }

    /// <summary>The hardware the DTM finds on its channel (scan).</summary>
    public abstract class HardwareInformationBase
    {
        protected HardwareInformationBase(DtmOperationService dtmOperation, DtmOperationExecutionType executionType)
        {
            DtmOperation = dtmOperation;
            ExecutionType = executionType;
        }

        protected DtmOperationService DtmOperation { get; private set; }

        protected DtmOperationExecutionType ExecutionType { get; private set; }
    }

    /// <summary>The DTM's network data: its device address per protocol.</summary>
    public abstract class NetworkDataBase
    {
        protected NetworkDataBase(DeviceModelBase deviceModel)
        {
            DeviceModel = deviceModel;
        }

        protected DeviceModelBase DeviceModel { get; private set; }
    }

    /// <summary>The device's process data for IO configuration.</summary>
    public abstract class ProcessDataBase
    {
        protected ProcessDataBase(DeviceModelBase deviceModel, DtmOperationExecutionType executionType)
        {
            DeviceModel = deviceModel;
            ExecutionType = executionType;
        }

        protected DeviceModelBase DeviceModel { get; private set; }

        protected DtmOperationExecutionType ExecutionType { get; private set; }
    }
}

namespace SydaRio.DtmManager.FdtIntegration
{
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

        public abstract void GetPortInfo(ManualDtmOperation<PortInfo> operation);

        public IAsyncResult BeginGetPortInfo(AsyncCallback callback, object asyncState)
        {
            return _dtmOperation.BeginManual<PortInfo>(GetPortInfo, _executionType, callback, asyncState);
        }

        public PortInfo EndGetPortInfo(IAsyncResult asyncResult)
        {
            return ((ManualDtmOperation<PortInfo>)asyncResult).End();
        }
    }

    /// <summary>The command functions of the DTM: ExecuteCommand runs as an operation of the given execution type.</summary>
    public abstract class CommandFunctionBase : IDtmCommandFunctions
    {
        private readonly DtmOperationExecutionType _executionType;

        protected CommandFunctionBase(DeviceModelBase deviceModel, DtmOperationExecutionType executionType)
        {
            DeviceModel = deviceModel;
            _executionType = executionType;
        }

        protected DeviceModelBase DeviceModel { get; private set; }

        protected abstract void ExecuteCommand(ManualDtmOperation<FunctionResult> operation, DtmOperationCancellationToken token, int functionId, FdtList<FunctionArgument> parameters, ProgressCallback progress);

        public IAsyncResult BeginExecuteCommand(int functionId, FdtList<FunctionArgument> arguments, AsyncCallback callback, ProgressCallback progressCallback, object asyncState)
        {
            return DeviceModel.DtmComponent.DtmOperation.BeginManual<FunctionResult>(
                operation => ExecuteCommand(operation, operation.CancellationToken, functionId, arguments, progressCallback), _executionType, callback, asyncState);
        }

        public FunctionResult EndExecuteCommand(IAsyncResult asyncResult)
        {
            return ((ManualDtmOperation<FunctionResult>)asyncResult).End();
        }
    }
}
