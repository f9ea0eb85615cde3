// Stands in for NetworkDataProvider.cs while it waits for the network data of the framework (the
// online issue): no addresses. Delete this file when NetworkDataProvider.cs comes into the build.
using SydaRio.DtmManager.Communication;
using SydaRio.DtmManager.FdtIntegration;

namespace Dalsavio.NCS_PT105IIH.Dtm.Communication
{
    class NetworkDataProvider : NetworkDataBase
    {
        public NetworkDataProvider(DeviceModelBase deviceModel) : base(deviceModel)
        {
        }
    }
}
