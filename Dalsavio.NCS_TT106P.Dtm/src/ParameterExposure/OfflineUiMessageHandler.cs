/*
 * Post-processes offline UI messages from the base handler so that initialization responses start
 * with a DTM-specific constant line.
 */
namespace Dalsavio.NCS_TT106P.Dtm.ParameterExposure
{
    using Fdt;
    using Fdt.Dtm;

    using SydaRio.DtmManager.DtmUiMessages;
    using SydaRio.DtmManager.FdtIntegration;
    using SydaRio.DtmManager.ParameterExposure;

    /// <summary>
    /// Represents the OfflineUiMessageHandler implementation class.
    /// </summary>
    public class OfflineUiMessageHandler : OfflineUiMessageHandlerBase
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="OfflineUiMessageHandler"/> class.
        /// </summary>
        /// <param name="deviceModel">Device model</param>
        public OfflineUiMessageHandler(DeviceModelBase deviceModel)
            : base(deviceModel)
        {
        }

        /// <summary>
        /// Lets the base build the response first, then rewrites only an InitializeDtmUiResponse; a
        /// response of any other type, or null, is returned unchanged.
        /// </summary>
        protected override DtmResponseMessage ProcessRequest(DtmRequestMessage request, ProgressCallback<FdtList<DtmResponseMessage>> progressCallback)
        {
            DtmResponseMessage _resopnse = base.ProcessRequest(request, progressCallback);
            InitializeDtmUiResponse response = _resopnse as InitializeDtmUiResponse;
            if (response != null)
            {
                // Line1 is copied down before it is overwritten. For example, base Line1 "A" and
                // Line2 "B" become Line1 = the constant and Line2 = "A", and "B" is dropped.
                response.DtmSpecificLine2 = response.DtmSpecificLine1;
                response.DtmSpecificLine1 = Shared.Constants.DtmSpecificLine1;
            }
            return _resopnse;
        }
    }
}
