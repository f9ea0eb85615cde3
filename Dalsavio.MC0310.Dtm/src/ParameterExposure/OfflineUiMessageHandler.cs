using SydaRio.DtmManager.FdtIntegration;
using SydaRio.DtmManager.ParameterExposure;
using SydaRio.DtmManager.Parameter;

namespace Dalsavio.MC0310.Dtm.ParameterExposure
{
    /// <summary>
    /// Use this class to customize the offline user interface of the DTM.
    /// </summary>
    public class OfflineUiMessageHandler : OfflineUiMessageHandlerBase
    {
        /// <summary>
        /// Initializes a new instance of the OfflineUiMessageHandler class.
        /// </summary>
        /// <param name="deviceModel">The device model containing working copies of the complete device parameter as defined by the device description file.</param>
        public OfflineUiMessageHandler(DeviceModelBase deviceModel)
            : base(deviceModel)
        {
        }


		/// <summary>
		/// The base class builds the response first, and only the header lines are changed after
		/// that.
		/// </summary>
		protected override Fdt.Dtm.DtmResponseMessage ProcessRequest(Fdt.Dtm.DtmRequestMessage request, Fdt.ProgressCallback<Fdt.FdtList<Fdt.Dtm.DtmResponseMessage>> progressCallback)
		{
			var response = base.ProcessRequest(request, progressCallback);

            if (response is SydaRio.DtmManager.DtmUiMessages.InitializeDtmUiResponse initializeDtmUiResponse)
            {
                // Order matters: the generated first line moves to line two before being
                // overwritten, otherwise it would be lost.
                initializeDtmUiResponse.DtmSpecificLine2 = initializeDtmUiResponse.DtmSpecificLine1;
                initializeDtmUiResponse.DtmSpecificLine1 = Dalsavio.G0310.Dtm.Shared.Constants.DtmSpecificLine1;
            };

            return response;

		}

    }
}
