// Stand-in for the FDT common components: the communication channel that the frame links a DTM to
// (the channel of the DTM's parent): connect to the device at an address, send transactions on the
// connection, disconnect; the channel tells when it has aborted a connection.
using System;

namespace Fdt.Communication
{
    /// <summary>A connection that the channel has aborted (the device or the bus went away).</summary>
    public class CommunicationAbortedEventArgs : EventArgs
    {
        public CommunicationAbortedEventArgs(AbortMessage abortMessage)
        {
            AbortMessage = abortMessage;
        }

        public AbortMessage AbortMessage { get; private set; }
    }

    /// <summary>The communication channel a DTM talks to its device through.</summary>
    public interface ICommunication
    {
        /// <summary>The protocols the channel carries.</summary>
        FdtList<BusCategory> SupportedProtocols { get; }

        /// <summary>Connects to the device the request addresses; EndConnect throws when no device answers.</summary>
        IAsyncResult BeginConnect(ConnectRequest request, AsyncCallback callback, object asyncState);

        ConnectResponse EndConnect(IAsyncResult asyncResult);

        IAsyncResult BeginDisconnect(DisconnectRequest request, AsyncCallback callback, object asyncState);

        DisconnectResponse EndDisconnect(IAsyncResult asyncResult);

        /// <summary>Sends the requests on the connection; one response per request, in order, each with the request's id.</summary>
        IAsyncResult BeginTransactionRequest(Guid communicationReference, FdtList<TransactionRequest> requests, AsyncCallback callback, object asyncState);

        FdtList<TransactionResponse> EndTransactionRequest(IAsyncResult asyncResult);

        event EventHandler<CommunicationAbortedEventArgs> Aborted;
    }
}
