// Stand-in for the FDT frame application: the HART communication channel the frame links a HART
// DTM to. It connects when the connect request's polling address is the device's, and carries each
// HART command to the device and back (the reply's response code as the HART status).
using System;
using System.Globalization;
using Fdt;
using Fdt.Communication;
using Fdt.Communication.Hart;
using Fdt.Hart;

namespace Frame.Devices
{
    public class HartChannel : Channel<HartDeviceStandIn>
    {
        public override FdtList<BusCategory> SupportedProtocols
        {
            get { return new FdtList<BusCategory>(new BusCategory(HartBasicInfo.ProtocolId, "HART", BusCategory.CategoryType.FieldBus)); }
        }

        protected override ConnectResponse Connect(ConnectRequest request, HartDeviceStandIn device, Guid communicationReference)
        {
            var hartRequest = request as HartConnectRequest;
            if (hartRequest == null || hartRequest.Address == null)
            {
                throw new FdtOperationFailedException("The HART channel takes HART connect requests only.");
            }
            int pollingAddress = hartRequest.Address.ShortAddress;
            if (device == null || device.PollingAddress != pollingAddress)
            {
                throw new FdtOperationFailedException(string.Format(CultureInfo.InvariantCulture, "No device answers at polling address {0}.", pollingAddress));
            }
            return new HartConnectResponse(communicationReference, hartRequest.PreambleCount ?? 5, hartRequest.PrimaryMaster ?? true, hartRequest.Address);
        }

        protected override DisconnectResponse CreateDisconnectResponse(Guid communicationReference)
        {
            return new HartDisconnectResponse(communicationReference);
        }

        protected override AbortMessage CreateAbortMessage(Guid communicationReference, FdtList<AbortDetails> details)
        {
            return new HartAbortMessage(communicationReference, details);
        }

        protected override TransactionResponse Transact(HartDeviceStandIn device, Guid communicationReference, TransactionRequest request)
        {
            var hartRequest = (HartTransactionRequest)request;
            HartReply reply = device.Handle(hartRequest.CommandNumber, hartRequest.CommunicationData);
            WriteTrace(string.Format(CultureInfo.InvariantCulture, "HART {0,3} > {1}", hartRequest.CommandNumber, Hex(hartRequest.CommunicationData)),
                string.Format(CultureInfo.InvariantCulture, "         < {0}{1}", reply.ResponseCode == 0 ? string.Empty : "response code " + reply.ResponseCode + " ", Hex(reply.Data)));
            return new HartTransactionResponse(communicationReference, hartRequest.CommandNumber, false, new HartStatus(0) { CommandStatus = reply.ResponseCode })
            {
                CommunicationData = reply.Data.Length == 0 ? null : reply.Data
            };
        }

        protected override TransactionResponse NotConnected(Guid communicationReference, TransactionRequest request)
        {
            return new HartTransactionResponse(communicationReference, ((HartTransactionRequest)request).CommandNumber, false, new HartStatus(0))
            {
                ErrorInformation = NotConnectedError("HART channel")
            };
        }
    }
}
