// Stands in for CommunicationProvider.cs while it waits for the HART communication of the framework
// (the online issue): the DTM never connects. Delete this file when CommunicationProvider.cs comes
// into the build.
using SydaRio.DtmManager.Communication;
using SydaRio.DtmManager.FdtIntegration;

namespace Dalsavio.NCS_PT105IIH.Dtm.Communication
{
    class CommunicationProvider : CommunicationProviderBase
    {
        public CommunicationProvider(DeviceModelBase deviceModel) : base(deviceModel)
        {
        }
    }
}
