// Stands in for the classes whose files wait for members the framework lacks (framework-needs.md,
// NCS_TT106P requests 3 and 4): ParameterExposure/OnlineUiMessageHandler.cs (the method support it
// holds), Communication/OnlineOperation.cs (ParameterReadRequest/ParameterWriteRequest under the
// namespace it imports) and Communication/NetworkDataProvider.cs (NetworkData's int id). Until then the
// online editor answers the framework's messages, upload and download are refused, and the network data
// holds the DTM's default PROFIBUS address. Each class leaves this file when its own file comes into the
// build.
using System;
using System.Collections.Generic;
using Fdt;
using Fdt.Dtm;
using Fdt.Dtm.CommonComponent.Contract.DtmOperations;
using Fdt.Dtm.CommonComponent.Infrastructure.DtmOperations;
using Fdt.Dtm.Network;
using Fdt.Dtm.Network.Profibus;
using SydaRio.DtmManager.Communication;
using SydaRio.DtmManager.FdtIntegration;
using SydaRio.DtmManager.ParameterExposure;

namespace Dalsavio.NCS_TT106P.Dtm.Communication
{
    internal class OnlineOperation : OnlineOperationBase
    {
        public OnlineOperation(DeviceModelBase deviceModel) : base(deviceModel, DtmOperationExecutionType.Normal)
        {
        }

        protected override void ReadDataFromDevice(ManualDtmOperation operation, DtmOperationCancellationToken token, ProgressCallback progressCallback)
        {
            operation.SetException(new FdtOperationFailedException("The DTM's upload is not built yet."));
        }

        protected override void WriteDataToDevice(ManualDtmOperation operation, DtmOperationCancellationToken token, ProgressCallback progressCallback)
        {
            operation.SetException(new FdtOperationFailedException("The DTM's download is not built yet."));
        }

        protected override void ReadDeviceStatus(ManualDtmOperation<DeviceStatus> operation, ProgressCallback progressCallback)
        {
            operation.SetResult(new DeviceStatus(StatusFlag.Normal));
        }

        protected override SupportedTransfer GetSupportedTransfers()
        {
            return SupportedTransfer.DeviceToPC | SupportedTransfer.PCToDevice;
        }
    }

    internal class NetworkDataProvider : NetworkDataBase
    {
        public NetworkDataProvider(DeviceModelBase deviceModel) : base(deviceModel)
        {
        }

        protected override Dictionary<Guid, AddressInfo> InitializeAddressInfo()
        {
            var addressInfo = new AddressInfo(Fdt.Profibus.ProfibusDpv1Info.ProtocolId)
            {
                DeviceAddresses = new FdtList<DeviceAddress> { new DeviceAddress<ProfibusDeviceAddress>(1, new ProfibusDeviceAddress(126)) }
            };
            return new Dictionary<Guid, AddressInfo> { { addressInfo.ProtocolId, addressInfo } };
        }

        protected override Dictionary<Guid, NetworkDataInfo> InitializeNetworkDataInfo()
        {
            return new Dictionary<Guid, NetworkDataInfo>();
        }

        protected override Guid GetNetworkDataProtocolId(NetworkData networkData)
        {
            return Fdt.Profibus.ProfibusDpv1Info.ProtocolId;
        }
    }
}

namespace Dalsavio.NCS_TT106P.Dtm.ParameterExposure
{
    public class OnlineUiMessageHandler : OnlineUiMessageHandlerBase
    {
        public OnlineUiMessageHandler(DeviceModelBase deviceModel) : base(deviceModel)
        {
        }
    }
}
