using SydaRio.DtmManager.Communication;
using SydaRio.DtmManager.FdtIntegration;

namespace Dalsavio.MS0210.Dtm.Communication
{
    /// <summary>
    /// The DTM's network data (the transmitter's address per HART protocol).
    /// </summary>
    internal class NetworkDataProvider : NetworkDataBase
    {
        public NetworkDataProvider(DeviceModelBase deviceModel) : base(deviceModel)
        {
        }
    }
}
