using System;
using Fdt;
using Fdt.Communication;
using Fdt.Dtm;
using Fdt.Dtm.CommonComponent.Contract.DtmOperations;
using Fdt.Dtm.CommonComponent.Infrastructure.DtmOperations;
using SydaRio.DtmManager.DtmUiMessages;
using SydaRio.DtmManager.FdtIntegration;

namespace SydaRio.DtmManager.Communication
{
    /// <summary>Which pending transactions closing a connection aborts. The spellings after the first two are aliases.</summary>
    public enum AbortPendingTransactions
    {
        None = 0,
        AllPendingTransactions = 1,

        No = None,
        Yes = AllPendingTransactions
    }

    /// <summary>
    /// The DTM's communication with its device through the channel the frame linked it to. The first
    /// connection the DTM asks for connects to the device at the DTM's address and checks that the
    /// device is of the DTM's type (a device of another type is disconnected again and refused); the
    /// others share that connection, which is closed when the last one is. While it is open the DTM
    /// is online; the DTM's user interfaces are told when it goes online.
    /// </summary>
    public abstract class CommunicationProviderBase
    {
        private readonly object _lock = new object();
        private ICommunication _channel;
        private int _openConnections;

        protected CommunicationProviderBase(DeviceModelBase deviceModel)
        {
            DeviceModel = deviceModel;
        }

        protected DeviceModelBase DeviceModel { get; private set; }

        /// <summary>The reference of the open connection; Guid.Empty while there is none.</summary>
        public Guid CommunicationReference { get; private set; }

        /// <summary>The channel aborted the connection to the device.</summary>
        public event EventHandler ConnectionAbortHandling;

        /// <summary>The connection to the device was closed.</summary>
        public event EventHandler ConnectionClosed;

        public bool IsDtmOnline()
        {
            return CommunicationReference != Guid.Empty;
        }

        /// <summary>The request that connects to the device at the DTM's address.</summary>
        protected abstract ConnectRequest CreateConnectRequest();

        protected abstract DisconnectRequest CreateDisconnectRequest(Guid communicationReference);

        /// <summary>Asks the device on the new connection who it is; the operation's result says whether it is of the DTM's type.</summary>
        protected abstract void CheckDeviceType(ManualDtmOperation<DeviceTypeCheckResult> operation, Guid communicationReference);

        /// <summary>A connection to the device (connecting first when there is none); close it with BeginCloseConnection.</summary>
        public IAsyncResult BeginGetConnection(AsyncCallback callback, object asyncState)
        {
            return DeviceModel.DtmComponent.DtmOperation.BeginManual<Guid>(operation =>
            {
                bool connected;
                Guid communicationReference = GetConnection(out connected);
                if (connected)
                {
                    DeviceModel.DtmComponent.Functions.SendUiFunctionEvent(new DtmGoOnlineEventData());
                    DeviceModel.DtmComponent.Functions.SendUiFunctionEvent(new DtmGoConnectedOnlineEventData());
                }
                operation.SetResult(communicationReference);
            }, DtmOperationExecutionType.Synchronous, callback, asyncState);
        }

        public Guid EndGetConnection(IAsyncResult asyncResult)
        {
            return ((ManualDtmOperation<Guid>)asyncResult).End();
        }

        /// <summary>Sends the requests on the connection; one response per request.</summary>
        public IAsyncResult BeginCommunicationRequest(FdtList<TransactionRequest> requests, Guid communicationReference,
            ProgressCallback<FdtList<TransactionResponse>> progressCallback, AsyncCallback callback, object asyncState)
        {
            return DeviceModel.DtmComponent.DtmOperation.BeginManual<FdtList<TransactionResponse>>(operation =>
            {
                ICommunication channel = GetChannel();
                FdtList<TransactionResponse> responses = channel.EndTransactionRequest(channel.BeginTransactionRequest(communicationReference, requests, null, null));
                if (progressCallback != null)
                {
                    progressCallback(new ProgressInfo<FdtList<TransactionResponse>>(100, responses), asyncState);
                }
                operation.SetResult(responses);
            }, DtmOperationExecutionType.Synchronous, callback, asyncState);
        }

        public FdtList<TransactionResponse> EndCommunicationRequest(IAsyncResult asyncResult)
        {
            return ((ManualDtmOperation<FdtList<TransactionResponse>>)asyncResult).End();
        }

        /// <summary>Closes a connection that BeginGetConnection gave; the device is disconnected when no other is open.</summary>
        public ManualDtmOperation BeginCloseConnection(Guid communicationReference, AsyncCallback callback, AbortPendingTransactions abortPendingTransactions)
        {
            return BeginCloseConnection(communicationReference, callback, null, null, abortPendingTransactions);
        }

        public ManualDtmOperation BeginCloseConnection(Guid communicationReference, AsyncCallback callback, ProgressCallback progressCallback, object asyncState, AbortPendingTransactions abortPendingTransactions)
        {
            return DeviceModel.DtmComponent.DtmOperation.BeginManual(operation =>
            {
                bool closed = false;
                lock (_lock)
                {
                    if (communicationReference != Guid.Empty && communicationReference == CommunicationReference && --_openConnections <= 0)
                    {
                        Disconnect(abortPendingTransactions);
                        closed = true;
                    }
                }
                if (closed)
                {
                    OnConnectionClosed();
                }
                operation.SetCompleted();
            }, DtmOperationExecutionType.Synchronous, callback, asyncState);
        }

        public void EndCloseConnection(IAsyncResult asyncResult)
        {
            ((ManualDtmOperation)asyncResult).End();
        }

        /// <summary>Disconnects from the device, whoever holds connections: the DTM goes offline.</summary>
        public IAsyncResult BeginDisconnect(AsyncCallback callback, object asyncState)
        {
            return DeviceModel.DtmComponent.DtmOperation.BeginManual(operation =>
            {
                bool closed = false;
                lock (_lock)
                {
                    if (IsDtmOnline())
                    {
                        Disconnect(AbortPendingTransactions.AllPendingTransactions);
                        closed = true;
                    }
                }
                if (closed)
                {
                    OnConnectionClosed();
                }
                operation.SetCompleted();
            }, DtmOperationExecutionType.Synchronous, callback, asyncState);
        }

        public void EndDisconnect(IAsyncResult asyncResult)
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

        private ICommunication GetChannel()
        {
            ICommunication channel = DeviceModel.DtmComponent.Communication;
            if (channel == null)
            {
                throw new FdtOperationFailedException("The DTM is not linked to a communication channel.");
            }
            return channel;
        }

        private Guid GetConnection(out bool connected)
        {
            lock (_lock)
            {
                connected = !IsDtmOnline();
                if (connected)
                {
                    Connect();
                }
                _openConnections++;
                return CommunicationReference;
            }
        }

        private void Connect()
        {
            ICommunication channel = GetChannel();
            ConnectRequest connectRequest = CreateConnectRequest();
            Guid communicationReference = channel.EndConnect(channel.BeginConnect(connectRequest, null, null)).CommunicationReference;
            DeviceTypeCheckResult result;
            try
            {
                var check = new ManualDtmOperation<DeviceTypeCheckResult>(null, null);
                CheckDeviceType(check, communicationReference);
                result = check.End();
            }
            catch (Exception)
            {
                channel.EndDisconnect(channel.BeginDisconnect(CreateDisconnectRequest(communicationReference), null, null));
                throw;
            }
            if (result != DeviceTypeCheckResult.Match)
            {
                channel.EndDisconnect(channel.BeginDisconnect(CreateDisconnectRequest(communicationReference), null, null));
                throw new FdtOperationFailedException("The connected device is not of the DTM's device type; the connection is refused.");
            }
            _channel = channel;
            _channel.Aborted += OnChannelAborted;
            CommunicationReference = communicationReference;
            _openConnections = 0;
        }

        private void Disconnect(AbortPendingTransactions abortPendingTransactions)
        {
            Guid communicationReference = CommunicationReference;
            ICommunication channel = _channel;
            ForgetConnection();
            DisconnectRequest request = CreateDisconnectRequest(communicationReference);
            var hartRequest = request as Fdt.Communication.Hart.HartDisconnectRequest;
            if (hartRequest != null)
            {
                hartRequest.AbortPendingTransactions = abortPendingTransactions == AbortPendingTransactions.AllPendingTransactions;
            }
            channel.EndDisconnect(channel.BeginDisconnect(request, null, null));
        }

        private void ForgetConnection()
        {
            if (_channel != null)
            {
                _channel.Aborted -= OnChannelAborted;
            }
            _channel = null;
            CommunicationReference = Guid.Empty;
            _openConnections = 0;
        }

        private void OnChannelAborted(object sender, CommunicationAbortedEventArgs e)
        {
            lock (_lock)
            {
                if (e.AbortMessage == null || e.AbortMessage.CommunicationReference != CommunicationReference)
                {
                    return;
                }
                ForgetConnection();
            }
            DeviceModel.DtmComponent.Logger.LogError(this, "The connection to the device was aborted.");
            OnConnectionAborted();
        }
    }
}
