using System;
using Fdt;
using Fdt.Communication;
using Fdt.Communication.Hart;
using Fdt.Dtm;
using Fdt.Dtm.CommonComponent.Infrastructure.DtmOperations;
using Fdt.Dtm.Network;
using Fdt.Dtm.Network.Hart;
using SydaRio.DtmManager.Communication;
using SydaRio.DtmManager.FdtIntegration;
using Dalsavio.NCS_TT306H.Dtm.Shared;

namespace Dalsavio.NCS_TT306H.Dtm.Communication
{
    /// <summary>
    /// Builds the HART connect request from the DTM's address and checks that the connected device
    /// has the expected manufacturer, device type and at least the expected device revision.
    /// </summary>
    internal class CommunicationProvider : CommunicationProviderBase
    {
        private const string CheckDeviceTypeCaption = "Check Device Type";
        private const string CheckDeviceTypeMessage = "It is not possible to connect to the device or the connected device type is different from the expected one!";

        public CommunicationProvider(DeviceModelBase deviceModel) : base(deviceModel)
        {
        }

        /// <summary>
        /// Uses the first active protocol and its first device address; without one the
        /// connection fails.
        /// </summary>
        protected override ConnectRequest CreateConnectRequest()
        {
            INetworkData networkData = DeviceModel.NetworkData;
            if (networkData.ActiveProtocols != null && networkData.ActiveProtocols.Count > 0)
            {
                Guid protocolId = networkData.ActiveProtocols[0].ProtocolId;
                AddressInfo addressInfo = networkData.GetAddressInfo(protocolId);
                if (addressInfo != null && addressInfo.DeviceAddresses != null && addressInfo.DeviceAddresses.Count > 0)
                {
                    HartDeviceAddress deviceAddress = ((DeviceAddress<HartDeviceAddress>)addressInfo.DeviceAddresses[0]).ProtocolSpecificDeviceAddress;
                    return new HartConnectRequest(protocolId, DeviceModel.DtmComponent.RuntimeInformation.DtmSystemTag, deviceAddress);
                }
            }
            throw new FdtOperationFailedException("Invalid device address.");
        }

        protected override DisconnectRequest CreateDisconnectRequest(Guid communicationReference)
        {
            return new HartDisconnectRequest(communicationReference);
        }

        /// <summary>
        /// Sends command 0: bytes 17 and 18 of its reply hold the manufacturer, bytes 1 and 2 the
        /// device type and byte 5 the device revision. Any other device, or no reply, is refused
        /// and the user is told.
        /// </summary>
        protected override void CheckDeviceType(ManualDtmOperation<DeviceTypeCheckResult> operation, Guid communicationReference)
        {
            try
            {
                var requests = new FdtList<TransactionRequest>();
                requests.Add(new HartTransactionRequest(0));
                IAsyncResult result = BeginCommunicationRequest(requests, communicationReference, null, null, null);
                FdtList<TransactionResponse> responses = EndCommunicationRequest(result);
                if (responses.Count == 1 && responses[0] is HartTransactionResponse response && response.ErrorInformation == null)
                {
                    byte[] identity = response.CommunicationData;
                    if (identity[17] == Constants.gaucManufacture[0] && identity[18] == Constants.gaucManufacture[1]
                        && identity[1] == Constants.gaucDeviceTypeCode[0] && identity[2] == Constants.gaucDeviceTypeCode[1]
                        && identity[5] >= Constants.gucDeviceVsrsion)
                    {
                        operation.SetResult(DeviceTypeCheckResult.Match);
                        return;
                    }
                }
            }
            catch (Exception e)
            {
                DeviceModel.DtmComponent.Logger.LogError(this, e, "Failed to read the device's identity.");
            }
            operation.SetResult(DeviceTypeCheckResult.NoMatch);
            DeviceModel.DtmComponent.FrameApplication.FrameUi.ShowMessageBox(CheckDeviceTypeMessage, CheckDeviceTypeCaption, System.Windows.MessageBoxButton.OK, System.Windows.MessageBoxImage.Error);
        }
    }
}
