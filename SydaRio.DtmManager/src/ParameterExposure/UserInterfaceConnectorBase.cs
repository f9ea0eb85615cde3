using System;
using System.Collections.Generic;
using System.Linq;
using Fdt;
using Fdt.Dtm;
using Fdt.Dtm.Ui;
using SydaRio.DtmManager.DtmUiMessages;
using SydaRio.DtmManager.FdtIntegration;

namespace SydaRio.DtmManager.ParameterExposure
{
    /// <summary>
    /// The business-logic end of the DTM's user interface functions. Each user interface function
    /// that the frame opens gets the message handler that CreateMessageHandler makes for its
    /// function id; its requests go to that handler, its events come from it or from
    /// DtmComponent.Functions. Only the known message types cross.
    /// </summary>
    public abstract class UserInterfaceConnectorBase : IDtmUiMessaging
    {
        private readonly Dictionary<Guid, UiMessageHandlerBase> _handlers = new Dictionary<Guid, UiMessageHandlerBase>();

        protected UserInterfaceConnectorBase(DeviceModelBase deviceModel)
        {
            DeviceModel = deviceModel;
        }

        protected DeviceModelBase DeviceModel { get; private set; }

        /// <summary>Whether a user interface function with this id is open.</summary>
        public bool HasUiFunctionExecuted(int functionId)
        {
            lock (_handlers)
            {
                return _handlers.Values.Any(h => h.FunctionId == functionId);
            }
        }

        /// <summary>Sends an event to every open user interface function.</summary>
        public void SendDtmEvent(DtmEventMessage eventMessage)
        {
            DeviceModel.DtmComponent.Functions.SendUiFunctionEvent(eventMessage);
        }

        /// <summary>The message types of the framework; a DTM adds its own.</summary>
        protected virtual List<Type> GetKnownMessageTypes()
        {
            return new List<Type>
            {
                typeof(ErrorResponse),
                typeof(InitializeDtmUiRequest), typeof(InitializeDtmUiResponse),
                typeof(RegisterPageRequest), typeof(RegisterPageResponse),
                typeof(UnregisterPageRequest), typeof(UnregisterPageResponse),
                typeof(GetControlDataRequest), typeof(GetControlDataResponse),
                typeof(SetControlDataRequest), typeof(SetControlDataResponse),
                typeof(ApplyChangesRequest), typeof(ApplyChangesResponse),
                typeof(UndoChangesRequest), typeof(UndoChangesResponse),
                typeof(OfflineDataUpdateMessage), typeof(RefreshControlDataEvent),
                typeof(DtmGoOfflineEventData), typeof(ConnectionAbortedEventData),
                typeof(DtmGoOnlineEventData), typeof(DtmGoConnectedOnlineEventData)
            };
        }

        /// <summary>The handler of the messages of user interface function functionId.</summary>
        protected abstract UiMessageHandlerBase CreateMessageHandler(int functionId);

        IList<Type> IDtmUiMessaging.KnownMessageTypes
        {
            get { return GetKnownMessageTypes(); }
        }

        void IDtmUiMessaging.OpenUiFunction(Guid uiInstanceId, int functionId, Action<FdtList<DtmEventMessage>> eventSink)
        {
            UiMessageHandlerBase handler = CreateMessageHandler(functionId);
            handler.Open(functionId, eventSink);
            lock (_handlers)
            {
                _handlers.Add(uiInstanceId, handler);
            }
            DeviceModel.DtmComponent.Functions.RegisterUiFunction(uiInstanceId, eventSink);
        }

        FdtList<DtmResponseMessage> IDtmUiMessaging.ProcessRequests(Guid uiInstanceId, FdtList<DtmRequestMessage> requests, ProgressCallback<FdtList<DtmResponseMessage>> progressCallback)
        {
            return GetHandler(uiInstanceId).ProcessRequests(requests, progressCallback);
        }

        void IDtmUiMessaging.CloseUiFunction(Guid uiInstanceId)
        {
            UiMessageHandlerBase handler = GetHandler(uiInstanceId);
            DeviceModel.DtmComponent.Functions.UnregisterUiFunction(uiInstanceId);
            lock (_handlers)
            {
                _handlers.Remove(uiInstanceId);
            }
            handler.Unregister();
        }

        internal void CloseAll()
        {
            foreach (Guid uiInstanceId in _handlers.Keys.ToList())
            {
                ((IDtmUiMessaging)this).CloseUiFunction(uiInstanceId);
            }
        }

        private UiMessageHandlerBase GetHandler(Guid uiInstanceId)
        {
            lock (_handlers)
            {
                UiMessageHandlerBase handler;
                if (!_handlers.TryGetValue(uiInstanceId, out handler))
                {
                    throw new FdtOperationFailedException("The user interface function is not open.");
                }
                return handler;
            }
        }
    }
}
