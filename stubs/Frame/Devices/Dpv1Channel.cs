// Stand-in for the FDT frame application: the PROFIBUS DP-V1 channel the frame links a PROFIBUS DTM
// to. It connects when the connect request's address is the device's, and carries each read and
// write of a slot and index to the device and back.
using System;
using System.Globalization;
using Fdt;
using Fdt.Communication;
using Fdt.Communication.Profibus;
using Fdt.Profibus;

namespace Frame.Devices
{
    public class Dpv1Channel : Channel<ProfibusPaDeviceStandIn>
    {
        public override FdtList<BusCategory> SupportedProtocols
        {
            get { return new FdtList<BusCategory>(new BusCategory(ProfibusDpv1Info.ProtocolId, ProfibusDpv1Info.ProtocolName, BusCategory.CategoryType.FieldBus)); }
        }

        protected override ConnectResponse Connect(ConnectRequest request, ProfibusPaDeviceStandIn device, Guid communicationReference)
        {
            var dpv1Request = request as Dpv1ConnectRequest;
            if (dpv1Request == null || dpv1Request.Address == null)
            {
                throw new FdtOperationFailedException("The DP-V1 channel takes DP-V1 connect requests only.");
            }
            if (device == null || device.Address != dpv1Request.Address.Address)
            {
                throw new FdtOperationFailedException(string.Format(CultureInfo.InvariantCulture, "No device answers at PROFIBUS address {0}.", dpv1Request.Address.Address));
            }
            return new Dpv1ConnectResponse(communicationReference);
        }

        protected override DisconnectResponse CreateDisconnectResponse(Guid communicationReference)
        {
            return new Dpv1DisconnectResponse(communicationReference);
        }

        protected override AbortMessage CreateAbortMessage(Guid communicationReference, FdtList<AbortDetails> details)
        {
            return new Dpv1AbortMessage(communicationReference, details);
        }

        protected override TransactionResponse Transact(ProfibusPaDeviceStandIn device, Guid communicationReference, TransactionRequest request)
        {
            var write = request as Dpv1WriteRequest;
            if (write != null)
            {
                bool written = device.Write(write.Slot, write.Index, write.Data);
                WriteTrace(string.Format(CultureInfo.InvariantCulture, "DPV1 write {0}/{1} > {2}", write.Slot, write.Index, Hex(write.Data)),
                    written ? "            < ok" : "            < error " + Hex(ProfibusPaDeviceStandIn.InvalidIndex));
                return new Dpv1WriteResponse { ErrorCode = written ? new byte[0] : ProfibusPaDeviceStandIn.InvalidIndex };
            }
            var read = (Dpv1ReadRequest)request;
            byte[] data = device.Read(read.Slot, read.Index);
            WriteTrace(string.Format(CultureInfo.InvariantCulture, "DPV1 read {0}/{1}", read.Slot, read.Index),
                "            < " + (data == null ? "error " + Hex(ProfibusPaDeviceStandIn.InvalidIndex) : Hex(data)));
            return new Dpv1ReadResponse { CommunicationData = data, ErrorCode = data == null ? ProfibusPaDeviceStandIn.InvalidIndex : new byte[0] };
        }

        protected override TransactionResponse NotConnected(Guid communicationReference, TransactionRequest request)
        {
            return request is Dpv1WriteRequest
                ? new Dpv1WriteResponse { ErrorInformation = NotConnectedError("DP-V1 channel") }
                : new Dpv1ReadResponse { ErrorInformation = NotConnectedError("DP-V1 channel") };
        }
    }
}
