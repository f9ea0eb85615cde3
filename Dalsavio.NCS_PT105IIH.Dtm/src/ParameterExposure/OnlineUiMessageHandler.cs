/*
 * Handles UI messages for the online function and adds method-execution requests to the base
 * handling. Each request first goes through the base handler. Requests recognised as method
 * messages are answered by a MethodMessageHandler, and the base response is dropped. For UI
 * initialisation, the base's first DTM-specific line moves to the second line and a shared
 * constant takes the first.
 */
using Fdt;
using Fdt.Dtm;
using Dalsavio.NCS_PT105IIH.Dtm.ParameterExposure.Methods;
using SydaRio.DtmManager.DtmUiMessages;
using SydaRio.DtmManager.FdtIntegration;
using SydaRio.DtmManager.ParameterExposure;

namespace Dalsavio.NCS_PT105IIH.Dtm.ParameterExposure
{
    public class OnlineUiMessageHandler : OnlineUiMessageHandlerBase
    {
        private readonly MethodMessageHandler _methodMessageHandler;

        public OnlineUiMessageHandler(DeviceModelBase deviceModel)
            : base(deviceModel)
        {
            // The method handler is created once per message handler and uses the same device
            // model and UI culture.
            _methodMessageHandler = new MethodMessageHandler(DeviceModel, CurrentUiCulture);
        }

        public override void Unregister()
        {
            // The method handler is disposed before the base unregisters, so it is released while
            // the base is still registered.
            _methodMessageHandler.Dispose();

            base.Unregister();
        }

        protected override DtmResponseMessage ProcessRequest(DtmRequestMessage request, ProgressCallback<FdtList<DtmResponseMessage>> progressCallback)
        {
            // Runs for every request, including method requests whose base response is then
            // discarded.
            DtmResponseMessage messageResponse = base.ProcessRequest(request, progressCallback);

            if (_methodMessageHandler.IsMethodRequestMessage(request))
            {
                return _methodMessageHandler.HandleMethodRequestMessage(request);
            }

            if (messageResponse is InitializeDtmUiResponse)
            {
                InitializeDtmUiResponse initializeResponse = (InitializeDtmUiResponse)messageResponse;
                initializeResponse.DtmSpecificLine2 = initializeResponse.DtmSpecificLine1;
                initializeResponse.DtmSpecificLine1 = Shared.Constants.DtmSpecificLine1;
            }

            return messageResponse;
        }
    }
}
