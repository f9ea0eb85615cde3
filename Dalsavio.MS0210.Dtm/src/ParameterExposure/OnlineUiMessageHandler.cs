/*
 * Handles online UI messages. The base class first builds a default response. Method requests are
 * then answered by a MethodMessageHandler owned by this object, and UI initialization responses
 * get the same line shift as in the offline handler. The method handler is created in the
 * constructor and disposed in Unregister before the base class unregisters.
 */
using Fdt;
using Fdt.Dtm;
using Fdt.Dtm.CommonComponent.Infrastructure.DtmOperations;
using SydaRio.DtmManager.DtmUiMessages;
using SydaRio.DtmManager.FdtIntegration;
using SydaRio.DtmManager.ParameterExposure;
using Methods = Dalsavio.MS0210.Dtm.ParameterExposure.Methods;

namespace Dalsavio.MS0210.Dtm.ParameterExposure
{
    public class OnlineUiMessageHandler : OnlineUiMessageHandlerBase
    {

        private readonly Methods.MethodMessageHandler _methodMessageHandler;
        public OnlineUiMessageHandler(DeviceModelBase deviceModel)
            : base(deviceModel)
        {
             _methodMessageHandler = new Methods.MethodMessageHandler(DeviceModel, CurrentUiCulture);
        }

        public override void Unregister()
        {
            _methodMessageHandler.Dispose();
            base.Unregister();
        }

        protected override DtmResponseMessage ProcessRequest(
            DtmRequestMessage request, ProgressCallback<Fdt.FdtList<DtmResponseMessage>> progressCallback)
        {
            // Prepare default response as defined by the base class
            DtmResponseMessage response = base.ProcessRequest(request, progressCallback);

            // The base response is still computed for method requests but is dropped in favor of
            // the method handler's reply, so the line shift below never applies to them.
            if (_methodMessageHandler.IsMethodRequestMessage(request))
            {
                return _methodMessageHandler.HandleMethodRequestMessage(request);
            }

            // Check whether current DTM UI message
            InitializeDtmUiResponse initializeResponse = response as InitializeDtmUiResponse;
            if (null != initializeResponse)
            {
                initializeResponse.DtmSpecificLine2 = initializeResponse.DtmSpecificLine1;
                initializeResponse.DtmSpecificLine1 = Shared.Constants.DtmSpecificLine1;
            }

            return response;
        }
    }
}
