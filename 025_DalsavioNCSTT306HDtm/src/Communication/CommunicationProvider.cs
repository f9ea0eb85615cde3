using SydaRio.DtmManager.Communication;
using SydaRio.DtmManager.FdtIntegration;

namespace Dalsavio.NCS_TT306H.Dtm.Communication
{
    /// <summary>
    /// Provides the DTM's communication with the device through the frame's channel.
    /// </summary>
    internal class CommunicationProvider : CommunicationProviderBase
    {
        public CommunicationProvider(DeviceModelBase deviceModel) : base(deviceModel)
        {
        }
    }
}
