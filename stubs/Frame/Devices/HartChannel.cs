// Stand-in for the FDT frame application: the HART communication channel the frame links a DTM to.
// It connects to the device stand-in on the bus when the connect request's polling address is the
// device's, carries each transaction to the device and back (its reply's response code and status
// as the HART status), and aborts the connections when the device is taken off the bus. With
// Trace set it prints every transaction's bytes.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using Fdt;
using Fdt.Communication;
using Fdt.Communication.Hart;
using Fdt.Dtm.CommonComponent.Infrastructure.DtmOperations;
using Fdt.Hart;

namespace Frame.Devices
{
    public class HartChannel : ICommunication
    {
        private readonly Dictionary<Guid, int> _connections = new Dictionary<Guid, int>();
        private HartDeviceStandIn _device;

        public event EventHandler<CommunicationAbortedEventArgs> Aborted;

        /// <summary>Where the transactions are printed; null prints none.</summary>
        public TextWriter Trace { get; set; }

        public FdtList<BusCategory> SupportedProtocols
        {
            get { return new FdtList<BusCategory>(new BusCategory(HartBasicInfo.ProtocolId, "HART", BusCategory.CategoryType.FieldBus)); }
        }

        /// <summary>The device on the bus; null when there is none. Taking it off aborts the connections to it.</summary>
        public HartDeviceStandIn Device
        {
            get { return _device; }
            set
            {
                List<Guid> aborted;
                lock (_connections)
                {
                    _device = value;
                    aborted = _connections.Keys.ToList();
                    _connections.Clear();
                }
                foreach (Guid communicationReference in aborted)
                {
                    var handler = Aborted;
                    if (handler != null)
                    {
                        handler(this, new CommunicationAbortedEventArgs(new HartAbortMessage(communicationReference,
                            new FdtList<AbortDetails>(new AbortDetails("The device was taken off the bus.", "HART channel")))));
                    }
                }
            }
        }

        public IAsyncResult BeginConnect(ConnectRequest request, AsyncCallback callback, object asyncState)
        {
            return Complete<ConnectResponse>(() =>
            {
                var hartRequest = request as HartConnectRequest;
                if (hartRequest == null || hartRequest.Address == null)
                {
                    throw new FdtOperationFailedException("The HART channel takes HART connect requests only.");
                }
                int pollingAddress = hartRequest.Address.ShortAddress;
                lock (_connections)
                {
                    if (_device == null || _device.PollingAddress != pollingAddress)
                    {
                        throw new FdtOperationFailedException(string.Format(CultureInfo.InvariantCulture, "No device answers at polling address {0}.", pollingAddress));
                    }
                    Guid communicationReference = Guid.NewGuid();
                    _connections.Add(communicationReference, pollingAddress);
                    return new HartConnectResponse(communicationReference, hartRequest.PreambleCount ?? 5, hartRequest.PrimaryMaster ?? true, hartRequest.Address);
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
                return new HartDisconnectResponse(request.CommunicationReference);
            }, callback, asyncState);
        }

        public DisconnectResponse EndDisconnect(IAsyncResult asyncResult)
        {
            return ((ManualDtmOperation<DisconnectResponse>)asyncResult).End();
        }

        public IAsyncResult BeginTransactionRequest(Guid communicationReference, FdtList<TransactionRequest> requests, AsyncCallback callback, object asyncState)
        {
            return Complete<FdtList<TransactionResponse>>(() => new FdtList<TransactionResponse>(requests.Select(r => Transact(communicationReference, r))), callback, asyncState);
        }

        public FdtList<TransactionResponse> EndTransactionRequest(IAsyncResult asyncResult)
        {
            return ((ManualDtmOperation<FdtList<TransactionResponse>>)asyncResult).End();
        }

        private TransactionResponse Transact(Guid communicationReference, TransactionRequest request)
        {
            var hartRequest = (HartTransactionRequest)request;
            HartDeviceStandIn device;
            lock (_connections)
            {
                device = _connections.ContainsKey(communicationReference) ? _device : null;
            }
            if (device == null)
            {
                return new HartTransactionResponse(communicationReference, hartRequest.CommandNumber, false, new HartStatus(0))
                {
                    Id = request.Id,
                    ErrorInformation = new CommunicationError(CommunicationErrors.NOTCONNECTED, "HART channel") { ErrorDescriptor = "The connection is not open." }
                };
            }
            HartReply reply = device.Handle(hartRequest.CommandNumber, hartRequest.CommunicationData);
            if (Trace != null)
            {
                Trace.WriteLine("  HART {0,3} > {1}", hartRequest.CommandNumber, Hex(hartRequest.CommunicationData));
                Trace.WriteLine("           < {0}{1}", reply.ResponseCode == 0 ? string.Empty : "response code " + reply.ResponseCode + " ", Hex(reply.Data));
            }
            return new HartTransactionResponse(communicationReference, hartRequest.CommandNumber, false, new HartStatus(reply.DeviceStatus) { CommandStatus = reply.ResponseCode })
            {
                Id = request.Id,
                CommunicationData = reply.Data.Length == 0 ? null : reply.Data
            };
        }

        private static string Hex(byte[] data)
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
