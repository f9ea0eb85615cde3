using Fdt;
using Fdt.Dtm;
using SydaRio.DtmManager.DtmUiMessages;
using SydaRio.DtmManager.FdtIntegration;
using SydaRio.DtmManager.ParameterExposure;

namespace Dalsavio.NCS_PT105IIH.Dtm.ParameterExposure
{
    /// <summary>
    /// Offline screen handler: the base answers the screen's messages, and the header lines are
    /// adjusted as in the online handler.
    /// </summary>
    public class OfflineUiMessageHandler : OfflineUiMessageHandlerBase
    {
        public OfflineUiMessageHandler(DeviceModelBase deviceModel)
            : base(deviceModel)
        {
        }

        protected override DtmResponseMessage ProcessRequest(DtmRequestMessage request, ProgressCallback<FdtList<DtmResponseMessage>> progressCallback)
        {
            DtmResponseMessage messageResponse = base.ProcessRequest(request, progressCallback);

            if (messageResponse is InitializeDtmUiResponse)
            {
                InitializeDtmUiResponse initializeResponse = (InitializeDtmUiResponse)messageResponse;
                // The base text moves to the second line so the fixed device text can take the
                // first line.
                initializeResponse.DtmSpecificLine2 = initializeResponse.DtmSpecificLine1;
                initializeResponse.DtmSpecificLine1 = Shared.Constants.DtmSpecificLine1;
            }

            return messageResponse;
        }
    }
}
