// Stand-in for the FDT common components: the messaging between a DTM's user interface functions
// and its business logic. The business logic offers IDtmUiMessaging (a DTM's user-interface
// connector implements it); a frame joins one user interface function to it through a
// DtmUiMessageChannel, which serializes every request, response and event with the message types
// the DTM declares as known, as they would cross between two processes.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Threading.Tasks;
using Fdt.Dtm.CommonComponent;
using Fdt.Dtm.CommonComponent.Infrastructure.DtmOperations;
using Fdt.Frame;

namespace Fdt.Dtm.Ui
{
    /// <summary>
    /// Whether a user interface function works on the DTM's stored data (offline) or on the device
    /// (online). Several spellings name one mode.
    /// </summary>
    public enum UiOperationMode
    {
        Offline = 0,
        Normal = Offline,
        WriteOperation = Offline,
        ReadOnly = Offline,

        Online = 1,
        Expert = Online,
        ReadOperation = Online,
        Modifiable = Online
    }

    /// <summary>
    /// The data that a user interface function shows, as it tells the frame. Several spellings name
    /// one source.
    /// </summary>
    public enum DataSource
    {
        /// <summary>The DTM's stored (offline) data set.</summary>
        Offline = 0,
        OfflineDtm = Offline,
        XmlGeneric = Offline,
        DeviceData = Offline,

        /// <summary>The device.</summary>
        Online = 1,
        Device = Online,

        /// <summary>The device while connected, else the stored data set.</summary>
        Automatic = 2
    }

    /// <summary>The business-logic side of the messaging: implemented by a DTM's user-interface connector.</summary>
    public interface IDtmUiMessaging
    {
        /// <summary>Every message type that may cross between the DTM and its user interface functions.</summary>
        IList<Type> KnownMessageTypes { get; }

        /// <summary>Opens the business-logic side of user interface function functionId for one user interface instance; its events go to eventSink.</summary>
        void OpenUiFunction(Guid uiInstanceId, int functionId, Action<FdtList<DtmEventMessage>> eventSink);

        /// <summary>Answers the requests of one open user interface instance, one response per request, in order.</summary>
        FdtList<DtmResponseMessage> ProcessRequests(Guid uiInstanceId, FdtList<DtmRequestMessage> requests, ProgressCallback<FdtList<DtmResponseMessage>> progressCallback);

        void CloseUiFunction(Guid uiInstanceId);
    }

    public class DtmUiEventArgs : EventArgs
    {
        public DtmUiEventArgs(FdtList<DtmEventMessage> eventMessages)
        {
            EventMessages = eventMessages;
        }

        public FdtList<DtmEventMessage> EventMessages { get; private set; }
    }

    /// <summary>The user-interface side of the messaging: what a user interface function sends and receives.</summary>
    public interface IDtmUiMessageChannel
    {
        int FunctionId { get; }

        /// <summary>Sends requests and waits for their responses (one per request, in order).</summary>
        FdtList<DtmResponseMessage> SendRequests(FdtList<DtmRequestMessage> requests);

        /// <summary>Sends requests; the callback runs on a worker thread when the responses are there.</summary>
        IAsyncResult BeginSendRequests(FdtList<DtmRequestMessage> requests, AsyncCallback callback, ProgressCallback<FdtList<DtmResponseMessage>> progressCallback, object asyncState);

        FdtList<DtmResponseMessage> EndSendRequests(IAsyncResult asyncResult);

        /// <summary>Events that the DTM sends to this user interface function.</summary>
        event EventHandler<DtmUiEventArgs> EventsReceived;
    }

    /// <summary>One user interface function joined to the DTM business logic.</summary>
    public sealed class DtmUiMessageChannel : IDtmUiMessageChannel, IDisposable
    {
        private readonly IDtmUiMessaging _dtm;
        private readonly DtmMessageSerializer _serializer;
        private readonly Guid _uiInstanceId = Guid.NewGuid();
        private bool _closed;

        public DtmUiMessageChannel(IDtmUiMessaging dtm, int functionId)
        {
            _dtm = dtm;
            FunctionId = functionId;
            _serializer = new DtmMessageSerializer(dtm.KnownMessageTypes);
            _dtm.OpenUiFunction(_uiInstanceId, functionId, OnDtmEvents);
        }

        public int FunctionId { get; private set; }

        public event EventHandler<DtmUiEventArgs> EventsReceived;

        public FdtList<DtmResponseMessage> SendRequests(FdtList<DtmRequestMessage> requests)
        {
            return Send(requests, null);
        }

        public IAsyncResult BeginSendRequests(FdtList<DtmRequestMessage> requests, AsyncCallback callback, ProgressCallback<FdtList<DtmResponseMessage>> progressCallback, object asyncState)
        {
            var operation = new ManualDtmOperation<FdtList<DtmResponseMessage>>(callback, asyncState);
            Task.Run(() =>
            {
                try
                {
                    operation.SetResult(Send(requests, progressCallback));
                }
                catch (Exception e)
                {
                    operation.SetException(e);
                }
            });
            return operation;
        }

        public FdtList<DtmResponseMessage> EndSendRequests(IAsyncResult asyncResult)
        {
            return ((ManualDtmOperation<FdtList<DtmResponseMessage>>)asyncResult).End();
        }

        public void Dispose()
        {
            if (!_closed)
            {
                _closed = true;
                _dtm.CloseUiFunction(_uiInstanceId);
            }
        }

        private FdtList<DtmResponseMessage> Send(FdtList<DtmRequestMessage> requests, ProgressCallback<FdtList<DtmResponseMessage>> progressCallback)
        {
            if (_closed)
            {
                throw new FdtOperationFailedException("The user interface function has been closed.");
            }
            FdtList<DtmRequestMessage> received = _serializer.Transfer(requests);
            FdtList<DtmResponseMessage> responses = _dtm.ProcessRequests(_uiInstanceId, received, progressCallback);
            return _serializer.Transfer(responses);
        }

        private void OnDtmEvents(FdtList<DtmEventMessage> eventMessages)
        {
            var handler = EventsReceived;
            if (handler != null)
            {
                handler(this, new DtmUiEventArgs(_serializer.Transfer(eventMessages)));
            }
        }
    }

    /// <summary>What the frame gives a user interface function: its messaging, the frame's user interface, logging, operations.</summary>
    public class UserInterfaceFunctionComponent
    {
        public UserInterfaceFunctionComponent(IDtmUiMessageChannel messaging, IFrameUi frameUi, DtmLogger logger, DtmOperationService dtmOperation, CultureInfo uiCulture)
        {
            Messaging = messaging;
            FrameUi = frameUi;
            Logger = logger;
            DtmOperation = dtmOperation;
            UiCulture = uiCulture;
        }

        public int FunctionId
        {
            get { return Messaging.FunctionId; }
        }

        public IDtmUiMessageChannel Messaging { get; private set; }

        public IFrameUi FrameUi { get; private set; }

        public DtmLogger Logger { get; private set; }

        public DtmOperationService DtmOperation { get; private set; }

        public CultureInfo UiCulture { get; private set; }
    }

    /// <summary>
    /// A user interface function as the frame drives it: initialise it with its component, take its
    /// control, pass on the frame's buttons, close it.
    /// </summary>
    public interface IDtmUiFunction
    {
        IAsyncResult BeginInitialize(UserInterfaceFunctionComponent component, AsyncCallback callback, ProgressCallback progressCallback, object asyncState);

        void EndInitialize(IAsyncResult asyncResult);

        /// <summary>The control (a WPF control or window, as the class's DtmUserInterfaceFunctionControl says).</summary>
        object GetControl();

        /// <summary>The frame has shown the control.</summary>
        void ControlLoaded();

        UiOperationMode GetOperationMode();

        void Apply();

        /// <summary>The user asked the frame to close the function (the frame's Close button).</summary>
        void CloseRequested();

        void Help();

        void CustomAction(int actionId);

        /// <summary>Closes the function; FdtCannotCloseUiException keeps it open.</summary>
        IAsyncResult BeginClose(AsyncCallback callback, ProgressCallback progressCallback, object asyncState);

        void EndClose(IAsyncResult asyncResult);
    }
}
