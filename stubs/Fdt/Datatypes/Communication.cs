// Stand-in for the FDT common components: the protocol-neutral messages that pass between a DTM and
// the communication channel of its parent (connect, disconnect, transactions, subscriptions,
// abort) and the error a channel reports. Each protocol derives its own from them.
using System;

namespace Fdt.Communication
{
    public abstract class ConnectRequest
    {
        protected ConnectRequest(Guid protocolId, Guid dtmSystemTag)
        {
            ProtocolId = protocolId;
            DtmSystemTag = dtmSystemTag;
        }

        /// <summary>A DTM that names itself by its tag text: the system tag is that text read as a Guid, else empty.</summary>
        protected ConnectRequest(Guid protocolId, string dtmSystemTag)
            : this(protocolId, Guid.TryParse(dtmSystemTag, out Guid systemTag) ? systemTag : Guid.Empty)
        {
        }

        /// <summary>The protocol the connection is made with.</summary>
        public Guid ProtocolId { get; private set; }

        /// <summary>The system tag of the DTM that connects.</summary>
        public Guid DtmSystemTag { get; private set; }
    }

    public abstract class ConnectResponse
    {
        protected ConnectResponse(Guid communicationReference)
        {
            CommunicationReference = communicationReference;
        }

        /// <summary>The reference of the connection: every later message on it carries it.</summary>
        public Guid CommunicationReference { get; private set; }
    }

    public abstract class DisconnectRequest
    {
        protected DisconnectRequest(Guid communicationReference)
        {
            CommunicationReference = communicationReference;
        }

        public Guid CommunicationReference { get; private set; }
    }

    public abstract class DisconnectResponse
    {
        protected DisconnectResponse(Guid communicationReference)
        {
            CommunicationReference = communicationReference;
        }

        public Guid CommunicationReference { get; private set; }
    }

    public abstract class TransactionRequest
    {
        /// <summary>Set by the sender; the response to this request carries the same id.</summary>
        public string Id { get; set; }
    }

    public abstract class TransactionResponse
    {
        /// <summary>The id of the request this response answers.</summary>
        public string Id { get; set; }

        /// <summary>Set instead of the response data when the channel could not carry out the request.</summary>
        public CommunicationError ErrorInformation { get; set; }
    }

    public abstract class SubscribeRequest
    {
        protected SubscribeRequest(Guid communicationReference)
        {
            CommunicationReference = communicationReference;
        }

        public Guid CommunicationReference { get; private set; }
    }

    public abstract class SubscribeResponse
    {
        protected SubscribeResponse(Guid communicationReference)
        {
            CommunicationReference = communicationReference;
        }

        public Guid CommunicationReference { get; private set; }
    }

    public abstract class UnsubscribeRequest
    {
        protected UnsubscribeRequest(Guid communicationReference)
        {
            CommunicationReference = communicationReference;
        }

        public Guid CommunicationReference { get; private set; }
    }

    public abstract class UnsubscribeResponse
    {
        protected UnsubscribeResponse(Guid communicationReference)
        {
            CommunicationReference = communicationReference;
        }

        public Guid CommunicationReference { get; private set; }
    }

    /// <summary>Why a connection was aborted, and who says so.</summary>
    public class AbortDetails
    {
        public AbortDetails(string message, string source)
        {
            Message = message;
            Source = source;
        }

        public string Message { get; private set; }

        public string Source { get; private set; }
    }

    /// <summary>Tells a DTM that the connection with the given reference has been aborted.</summary>
    public abstract class AbortMessage
    {
        protected AbortMessage(Guid communicationReference, FdtList<AbortDetails> details)
        {
            CommunicationReference = communicationReference;
            Details = details;
        }

        public Guid CommunicationReference { get; private set; }

        public FdtList<AbortDetails> Details { get; private set; }
    }

    public enum CommunicationErrors
    {
        UNKNOWNERROR,
        NOTCONNECTED,
        TIMEOUT
    }

    /// <summary>An error that a communication channel reports instead of a response.</summary>
    public class CommunicationError
    {
        public CommunicationError(CommunicationErrors error, string dtmSystemGuiLabel)
        {
            Error = error;
            DtmSystemGuiLabel = dtmSystemGuiLabel;
        }

        public CommunicationErrors Error { get; private set; }

        /// <summary>The label of the DTM whose channel reports the error.</summary>
        public string DtmSystemGuiLabel { get; private set; }

        public string ErrorCode { get; set; }

        public string ErrorDescriptor { get; set; }
    }
}
