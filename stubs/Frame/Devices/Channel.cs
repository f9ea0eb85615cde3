// Stand-in for the FDT frame application: what its communication channels share. A channel
// carries one protocol; one device stand-in is on its bus (or none). It connects a DTM when the
// connect request addresses that device, carries each transaction of an open connection to the
// device and back (a transaction on a connection that is not open answers "not connected"), and
// aborts the connections when the device is taken off the bus. With Trace set it prints every
// transaction.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using Fdt;
using Fdt.Communication;
using Fdt.Dtm.CommonComponent.Infrastructure.DtmOperations;

namespace Frame.Devices
{
    public abstract class Channel<TDevice> : ICommunication where TDevice : class
    {
        private readonly HashSet<Guid> _connections = new HashSet<Guid>();
        private TDevice _device;

        public event EventHandler<CommunicationAbortedEventArgs> Aborted;

        /// <summary>Where the transactions are printed; null prints none.</summary>
        public TextWriter Trace { get; set; }

        public abstract FdtList<BusCategory> SupportedProtocols { get; }

        /// <summary>The device on the bus; null when there is none. Changing it aborts the connections to the one before.</summary>
        public TDevice Device
        {
            get { return _device; }
            set
            {
                List<Guid> aborted;
                lock (_connections)
                {
                    _device = value;
                    aborted = _connections.ToList();
                    _connections.Clear();
                }
                foreach (Guid communicationReference in aborted)
                {
                    var handler = Aborted;
                    if (handler != null)
                    {
                        handler(this, new CommunicationAbortedEventArgs(CreateAbortMessage(communicationReference,
                            new FdtList<AbortDetails>(new AbortDetails("The device was taken off the bus.", GetType().Name)))));
                    }
                }
            }
        }

        public IAsyncResult BeginConnect(ConnectRequest request, AsyncCallback callback, object asyncState)
        {
            return Complete<ConnectResponse>(() =>
            {
                lock (_connections)
                {
                    Guid communicationReference = Guid.NewGuid();
                    ConnectResponse response = Connect(request, _device, communicationReference);
                    _connections.Add(communicationReference);
                    return response;
                }
            }, callback, asyncState);
        }

        public ConnectResponse EndConnect(IAsyncResult asyncResult)
        {
            return ((ManualDtmOperation<ConnectResponse>)asyncResult).End();
        }

        public IAsyncResult BeginDisconnect(DisconnectRequest request, AsyncCallback callback, object asyncState)
        {
            return Complete<DisconnectResponse>(() =>
            {
                lock (_connections)
                {
                    _connections.Remove(request.CommunicationReference);
                }
                return CreateDisconnectResponse(request.CommunicationReference);
            }, callback, asyncState);
        }

        public DisconnectResponse EndDisconnect(IAsyncResult asyncResult)
        {
            return ((ManualDtmOperation<DisconnectResponse>)asyncResult).End();
        }

        public IAsyncResult BeginTransactionRequest(Guid communicationReference, FdtList<TransactionRequest> requests, AsyncCallback callback, object asyncState)
        {
            return Complete<FdtList<TransactionResponse>>(() => new FdtList<TransactionResponse>(requests.Select(request =>
            {
                TDevice device;
                lock (_connections)
                {
                    device = _connections.Contains(communicationReference) ? _device : null;
                }
                TransactionResponse response = device == null
                    ? NotConnected(communicationReference, request)
                    : Transact(device, communicationReference, request);
                response.Id = request.Id;
                return response;
            })), callback, asyncState);
        }

        public FdtList<TransactionResponse> EndTransactionRequest(IAsyncResult asyncResult)
        {
            return ((ManualDtmOperation<FdtList<TransactionResponse>>)asyncResult).End();
        }

        /// <summary>The response to the request, which addresses the device; throws FdtOperationFailedException when it does not.</summary>
        protected abstract ConnectResponse Connect(ConnectRequest request, TDevice device, Guid communicationReference);

        protected abstract DisconnectResponse CreateDisconnectResponse(Guid communicationReference);

        protected abstract AbortMessage CreateAbortMessage(Guid communicationReference, FdtList<AbortDetails> details);

        /// <summary>The device's answer to the request.</summary>
        protected abstract TransactionResponse Transact(TDevice device, Guid communicationReference, TransactionRequest request);

        /// <summary>The answer to a request on a connection that is not open.</summary>
        protected abstract TransactionResponse NotConnected(Guid communicationReference, TransactionRequest request);

        protected static CommunicationError NotConnectedError(string channel)
        {
            return new CommunicationError(CommunicationErrors.NOTCONNECTED, channel) { ErrorDescriptor = "The connection is not open." };
        }

        protected void WriteTrace(string request, string response)
        {
            if (Trace != null)
            {
                Trace.WriteLine("  {0}", request);
                Trace.WriteLine("  {0}", response);
            }
        }

        protected static string Hex(byte[] data)
        {
            return data == null || data.Length == 0 ? "-" : string.Join(" ", data.Select(b => b.ToString("X2", CultureInfo.InvariantCulture)));
        }

        private static ManualDtmOperation<T> Complete<T>(Func<T> work, AsyncCallback callback, object asyncState)
        {
            var operation = new ManualDtmOperation<T>(callback, asyncState);
            try
            {
                operation.SetResult(work());
            }
            catch (Exception e)
            {
                operation.SetException(e);
            }
            return operation;
        }
    }
}
