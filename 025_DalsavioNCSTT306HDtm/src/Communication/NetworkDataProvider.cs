using SydaRio.DtmManager.Communication;
using SydaRio.DtmManager.FdtIntegration;

namespace Dalsavio.NCS_TT306H.Dtm.Communication
{
    /// <summary>
    /// Provides the DTM's network data (device address per HART protocol).
    /// </summary>
    internal class NetworkDataProvider : NetworkDataBase
    {
        public NetworkDataProvider(DeviceModelBase deviceModel) : base(deviceModel)
        {
        }
    }
}
