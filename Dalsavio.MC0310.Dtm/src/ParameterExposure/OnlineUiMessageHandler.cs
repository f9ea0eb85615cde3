/*
 * Handles online UI messages for the device model and adds method handling on top of the base.
 * Each request first goes through the base handler. A method request is then answered by the
 * method message handler instead. An initialize-UI response has its first DTM-specific line moved
 * to the second line, and the first line is replaced by a shared constant. Execute-method requests
 * are flagged as high priority. Unregister tears things down in this order: method handler,
 * communication event handlers, connection, working copies.
 */
using System;
using System.Collections.Generic;
using Fdt;
using Fdt.Dtm;
using SydaRio.DtmManager.FdtIntegration;
using SydaRio.DtmManager.ParameterExposure;
using SydaRio.DtmManager.Communication;

namespace Dalsavio.MC0310.Dtm.ParameterExposure
{
    /// <summary>
    /// Use this class to customize the online user interface of the DTM.
    /// </summary>
    public class OnlineUiMessageHandler : OnlineUiMessageHandlerBase
    {
        private readonly Methods.MethodMessageHandler _methodMessageHandler;

        /// <summary>
        /// Initializes a new instance of the OnlineUiMessageHandler class.
        /// </summary>
        /// <param name="deviceModel">The device model containing working copies of the complete device parameter as defined by the device description file.</param>
        public OnlineUiMessageHandler(DeviceModelBase deviceModel)
            : base(deviceModel)
        {
            _methodMessageHandler = new Methods.MethodMessageHandler(DeviceModel, CurrentUiCulture);
        }

        public override void Unregister()
        {
            // The method handler is disposed before the events are detached and the connection is
            // closed, so method handling stops first.
            _methodMessageHandler.Dispose();
            UnregisterEvents();
            CloseConnection();
            ClearWorkingCopies();
        }

        private void UnregisterEvents()
        {
            DeviceModel.CommunicationProvider.ConnectionAbortHandling -= OnConnectionAbortHandling;
            DeviceModel.CommunicationProvider.ConnectionClosed -= OnConnectClose;
        }

        private void CloseConnection()
        {
            // Guid.Empty marks that there is no connection, and the callback sets the reference
            // back to it after closing. A close is therefore requested only for a real reference,
            // and it aborts all pending transactions.
            if (CommunicationReference != Guid.Empty)
            {
                DeviceModel.CommunicationProvider.BeginCloseConnection(CommunicationReference, CloseConnectionCallback, null, null, AbortPendingTransactions.AllPendingTransactions);
            }
        }

        private void CloseConnectionCallback(IAsyncResult asyncResult)
        {
            DeviceModel.CommunicationProvider.EndCloseConnection(asyncResult);
            CommunicationReference = Guid.Empty;
        }


		protected override Fdt.Dtm.DtmResponseMessage ProcessRequest(Fdt.Dtm.DtmRequestMessage request, Fdt.ProgressCallback<Fdt.FdtList<Fdt.Dtm.DtmResponseMessage>> progressCallback)
		{
			// The base processes every request first, even a method request whose base response is
			// then dropped.
			var response = base.ProcessRequest(request, progressCallback);

            if (_methodMessageHandler.IsMethodRequestMessage(request))
                return _methodMessageHandler.HandleMethodRequestMessage(request);

            if (response is SydaRio.DtmManager.DtmUiMessages.InitializeDtmUiResponse initializeDtmUiResponse)
            {
                initializeDtmUiResponse.DtmSpecificLine2 = initializeDtmUiResponse.DtmSpecificLine1;
                initializeDtmUiResponse.DtmSpecificLine1 = Dalsavio.G0310.Dtm.Shared.Constants.DtmSpecificLine1;
            };

            return response;

		}

        protected override bool ContainsHighPriorityMessage(IEnumerable<Fdt.Dtm.DtmRequestMessage> requestMessages)
        {
            foreach (var requestMessage in requestMessages)
            {
                // A single execute-method request is enough to mark the whole batch as high
                // priority; otherwise the base decides.
                if (requestMessage is Dalsavio.G0310.Dtm.Shared.Method.Infrastructure.ExecuteMethodRequest)
                {
                    return true;
                }
            }

            return base.ContainsHighPriorityMessage(requestMessages);
        }

    }
}
