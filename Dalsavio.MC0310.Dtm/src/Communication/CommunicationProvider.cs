/*
 * Builds HART connect and disconnect requests for a device model and, after connecting, checks the
 * device against expected manufacturer, device type and minimum version. The connect request uses
 * the first active protocol and its first device address. The type check sends one transaction
 * numbered 0, blocks for the reply and compares fixed reply bytes with shared constants. Any
 * mismatch, unexpected response count or exception reports a different device type and may show an
 * error box.
 */
using Fdt;
using Fdt.Communication;
using Fdt.Communication.Hart;
using Fdt.Dtm;
using Fdt.Dtm.CommonComponent.Infrastructure.DtmOperations;
using Fdt.Dtm.Network;
using Fdt.Dtm.Network.Hart;
using SydaRio.DtmManager.Communication;
using SydaRio.DtmManager.FdtIntegration;
using System;

namespace Dalsavio.MC0310.Dtm.Communication
{
    public class CommunicationProvider : CommunicationProviderBase
    {
        [System.Runtime.InteropServices.DllImport("user32.dll", EntryPoint = "FindWindow", SetLastError = true)]
        static extern IntPtr FindWindow(string lpClassName, string lpWindowName);

        string strCaption = "Check Device Type";
        string strMessage = "It is not possible to connect to the device or the connected device type is different from the expected one!";

        public CommunicationProvider(DeviceModelBase deviceModel) : base(deviceModel) { }
        /// <summary>
        /// Only index 0 of the protocol list and of the address list is used. If either list is
        /// null or empty, or the address info is null, FdtOperationFailedException is thrown. The
        /// cast throws InvalidCastException if the first address is another type.
        /// </summary>
        protected override ConnectRequest CreateConnectRequest()
        {
            INetworkData networkData = this.DeviceModel.NetworkData;
            if((networkData.ActiveProtocols != null) && (networkData.ActiveProtocols.Count > 0))
            {
                Guid Guid = networkData.ActiveProtocols[0].ProtocolId;
                AddressInfo addressInfo = networkData.GetAddressInfo(Guid);
                if((addressInfo != null) && (addressInfo.DeviceAddresses != null) && (addressInfo.DeviceAddresses.Count > 0))
                {
                    HartDeviceAddress ProtocolSpecificDeviceAddress = ((DeviceAddress<HartDeviceAddress>)addressInfo.DeviceAddresses[0]).ProtocolSpecificDeviceAddress;
                    HartConnectRequest connectRequest = new HartConnectRequest(Guid, this.DeviceModel.DtmComponent.RuntimeInformation.DtmSystemTag, ProtocolSpecificDeviceAddress);
                    return connectRequest;
                }
            }
            throw new FdtOperationFailedException("Invalid device address.");
        }

        protected override DisconnectRequest CreateDisconnectRequest(Guid communicationReference)
        {
            return new HartDisconnectRequest(communicationReference);
        }

        protected override void CheckDeviceType(ManualDtmOperation<DeviceTypeCheckResult> operation, Guid communicationReference)
       {
            IntPtr Hnd = IntPtr.Zero;
            try
            {
                var requests = new FdtList<TransactionRequest>();
                requests.Add(new HartTransactionRequest(0));

                // Calling End directly after Begin makes the exchange blocking.
                var result = this.BeginCommunicationRequest(requests, communicationReference, null, null, null);
                var responses = this.EndCommunicationRequest(result);
                // Exactly one response is accepted; zero or several fall through to the failure
                // path.
                if(responses.Count == 1)
                {
                    if(responses[0] is HartTransactionResponse Resp)
                    {
                        if((Resp.CommunicationData[17] == Dalsavio.G0310.Dtm.Shared.Constants.gaucManufacture[0]) &&
                            (Resp.CommunicationData[18] == Dalsavio.G0310.Dtm.Shared.Constants.gaucManufacture[1]))
                        {
                            if((Resp.CommunicationData[1] == Dalsavio.G0310.Dtm.Shared.Constants.gaucDeviceTypeCode[0]) &&
                                (Resp.CommunicationData[2] == Dalsavio.G0310.Dtm.Shared.Constants.gaucDeviceTypeCode[1]))
                            {
                                // The version is a lower bound: if the constant were 3, byte
                                // values 3 and up would pass and 2 would fail.
                                if((Resp.CommunicationData[5] >= Dalsavio.G0310.Dtm.Shared.Constants.gucDeviceVersion))
                                {
                                    operation.SetResult(DeviceTypeCheckResult.ExpectedDeviceType);
                                    return;
                                }
                            }
                        }
                    }
                }
            }
            catch(Exception)
            {

            }
            // Reached on every failed comparison and on any exception, since the empty catch
            // swallows it.
            operation.SetResult(DeviceTypeCheckResult.DifferentDeviceType);

            // With a null class name, FindWindow matches a top-level window by caption alone. The
            // box is shown only if no such window is found.
            Hnd = FindWindow(null, "PACTware Message");
            if(Hnd == IntPtr.Zero) this.DeviceModel.DtmComponent.FrameApplication.FrameUi.ShowMessageBox(strMessage, strCaption, System.Windows.MessageBoxButton.OK, System.Windows.MessageBoxImage.Error);
        }

    }
}
