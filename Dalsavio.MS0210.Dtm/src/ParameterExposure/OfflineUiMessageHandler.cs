using Fdt;
using Fdt.Dtm;
using Fdt.Dtm.CommonComponent.Infrastructure.DtmOperations;
using SydaRio.DtmManager.DtmUiMessages;
using SydaRio.DtmManager.FdtIntegration;
using SydaRio.DtmManager.ParameterExposure;

namespace Dalsavio.MS0210.Dtm.ParameterExposure
{
    /// <summary>
    /// Offline UI handler; it changes only the initialize response built by the base class.
    /// </summary>
    public class OfflineUiMessageHandler : OfflineUiMessageHandlerBase
    {
        public OfflineUiMessageHandler(DeviceModelBase deviceModel)
            : base(deviceModel)
        {
        }

        protected override DtmResponseMessage ProcessRequest(
            DtmRequestMessage request, ProgressCallback<Fdt.FdtList<DtmResponseMessage>> progressCallback)
        {
            // Prepare default response as defined by the base class
            DtmResponseMessage response = base.ProcessRequest(request, progressCallback);

            // Check whether current DTM UI message
            InitializeDtmUiResponse initializeResponse = response as InitializeDtmUiResponse;
            if (null != initializeResponse)
            {
                // The base text is moved down to line 2 before line 1 is replaced, so neither
                // string is lost.
                initializeResponse.DtmSpecificLine2 = initializeResponse.DtmSpecificLine1;
                initializeResponse.DtmSpecificLine1 = Shared.Constants.DtmSpecificLine1;
            }

            return response;
        }
    }
}
