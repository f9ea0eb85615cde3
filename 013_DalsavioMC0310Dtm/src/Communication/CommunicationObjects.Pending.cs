// Stands in for CommunicationProvider.cs, BusMappingModel*.cs, HardwareInformation.cs and
// NetworkDataProvider.cs while those files wait for the HART side of the framework (the online
// issue): the DTM registers a HART bus mapping without commands and cannot connect. Delete this
// file when those files come into the build.
using Fdt.Dtm.CommonComponent.Contract.DtmOperations;
using SydaRio.DtmManager.Communication;
using SydaRio.DtmManager.Communication.BusMapping;
using SydaRio.DtmManager.FdtIntegration;

namespace Dalsavio.MC0310.Dtm.Communication
{
    class CommunicationProvider : CommunicationProviderBase
    {
        public CommunicationProvider(DeviceModelBase deviceModel) : base(deviceModel) { }
    }

    class BusMappingModel : BusMappingModelBase
    {
    }

    public sealed class HardwareInformation : HardwareInformationBase
    {
        public HardwareInformation(DeviceModelBase deviceModel) : base(deviceModel.DtmComponent.DtmOperation, DtmOperationExecutionType.AlwaysManual) { }
    }

    class NetworkDataProvider : NetworkDataBase
    {
        public NetworkDataProvider(DeviceModelBase deviceModel) : base(deviceModel) { }
    }
}
