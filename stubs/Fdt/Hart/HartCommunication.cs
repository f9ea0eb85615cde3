// Stand-in for the FDT common components: the HART messages between a DTM and the HART channel of
// its parent: connect with the device address, transactions of one HART command each (command
// number, request data; response with status bytes and data), disconnect, subscriptions to burst
// frames and abort.
using System;
using Fdt.Dtm.Network.Hart;

namespace Fdt.Communication.Hart
{
    public class HartConnectRequest : ConnectRequest
    {
        public HartConnectRequest(Guid protocolId, Guid dtmSystemTag, HartDeviceAddress address)
            : base(protocolId, dtmSystemTag)
        {
            Address = address;
        }

        public HartConnectRequest(Guid protocolId, string dtmSystemTag, HartDeviceAddress address)
            : base(protocolId, dtmSystemTag)
        {
            Address = address;
        }

        public HartDeviceAddress Address { get; private set; }

        /// <summary>Number of preambles the master sends; null leaves it to the channel.</summary>
        public int? PreambleCount { get; set; }

        /// <summary>True to talk as primary master, false as secondary; null leaves it to the channel.</summary>
        public bool? PrimaryMaster { get; set; }
    }

    public class HartConnectResponse : ConnectResponse
    {
        public HartConnectResponse(Guid communicationReference, int preambleCount, bool primaryMaster, HartDeviceAddress address)
            : base(communicationReference)
        {
            PreambleCount = preambleCount;
            PrimaryMaster = primaryMaster;
            Address = address;
        }

        public int PreambleCount { get; private set; }

        public bool PrimaryMaster { get; private set; }

        /// <summary>The address of the device that answered.</summary>
        public HartDeviceAddress Address { get; private set; }
    }

    public class HartDisconnectRequest : DisconnectRequest
    {
        public HartDisconnectRequest(Guid communicationReference) : base(communicationReference)
        {
        }

        /// <summary>True when transactions still pending on the connection are to be aborted.</summary>
        public bool AbortPendingTransactions { get; set; }
    }

    public class HartDisconnectResponse : DisconnectResponse
    {
        public HartDisconnectResponse(Guid communicationReference) : base(communicationReference)
        {
        }
    }

    /// <summary>One HART command to send to the device.</summary>
    public class HartTransactionRequest : TransactionRequest
    {
        public HartTransactionRequest(byte commandNumber)
        {
            CommandNumber = commandNumber;
        }

        public byte CommandNumber { get; private set; }

        /// <summary>The request data bytes of the command; null when it has none.</summary>
        public byte[] CommunicationData { get; set; }
    }

    /// <summary>The status bytes of a HART response.</summary>
    public class HartStatus
    {
        public HartStatus(int deviceStatus)
        {
            DeviceStatus = deviceStatus;
        }

        /// <summary>The field device status byte.</summary>
        public int DeviceStatus { get; private set; }

        /// <summary>The communication error byte, when the device reports one.</summary>
        public int? CommunicationStatus { get; set; }

        /// <summary>The response code of the command.</summary>
        public int? CommandStatus { get; set; }
    }

    /// <summary>The device's answer to one HART command, or a burst frame it sent by itself.</summary>
    public class HartTransactionResponse : TransactionResponse
    {
        public HartTransactionResponse(Guid communicationReference, byte commandNumber, bool burstFrame, HartStatus status)
        {
            CommunicationReference = communicationReference;
            CommandNumber = commandNumber;
            BurstFrame = burstFrame;
            Status = status;
        }

        public Guid CommunicationReference { get; private set; }

        public byte CommandNumber { get; private set; }

        public bool BurstFrame { get; private set; }

        public HartStatus Status { get; private set; }

        /// <summary>The response data bytes; null when there are none.</summary>
        public byte[] CommunicationData { get; set; }
    }

    public class HartSubscribeRequest : SubscribeRequest
    {
        public HartSubscribeRequest(Guid communicationReference) : base(communicationReference)
        {
        }
    }

    public class HartSubscribeResponse : SubscribeResponse
    {
        public HartSubscribeResponse(Guid communicationReference, bool burstModeDetected) : base(communicationReference)
        {
            BurstModeDetected = burstModeDetected;
        }

        public bool BurstModeDetected { get; private set; }
    }

    public class HartUnsubscribeRequest : UnsubscribeRequest
    {
        public HartUnsubscribeRequest(Guid communicationReference) : base(communicationReference)
        {
        }
    }

    public class HartUnsubscribeResponse : UnsubscribeResponse
    {
        public HartUnsubscribeResponse(Guid communicationReference) : base(communicationReference)
        {
        }
    }

    public class HartAbortMessage : AbortMessage
    {
        public HartAbortMessage(Guid communicationReference, FdtList<AbortDetails> details) : base(communicationReference, details)
        {
        }
    }
}
