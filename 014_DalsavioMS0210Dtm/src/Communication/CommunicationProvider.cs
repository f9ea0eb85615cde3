using SydaRio.DtmManager.Communication;
using SydaRio.DtmManager.FdtIntegration;

namespace Dalsavio.MS0210.Dtm.Communication
{
    /// <summary>
    /// The DTM's communication with the transmitter through the frame's channel.
    /// </summary>
    internal class CommunicationProvider : CommunicationProviderBase
    {
        public CommunicationProvider(DeviceModelBase deviceModel) : base(deviceModel)
        {
        }
    }
}
