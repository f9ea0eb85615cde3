/*
 * Builds the PROFIBUS DPV1 connect and disconnect requests for this device and, once connected,
 * checks that the device is of the expected type. CreateConnectRequest takes the first active
 * protocol from the device model's network data and accepts it only if it is DPV1. It then
 * addresses the request with the first device address for that protocol. CheckDeviceType performs
 * one blocking DPV1 read and compares the decoded text with Constants.DeviceID. It reports the
 * outcome, or any exception, through the manual operation instead of returning or throwing.
 */
using System;
using System.Text;
using System.Windows;
using Fdt;
using Fdt.Communication;
using Fdt.Communication.Profibus;
using Fdt.Dtm;
using Fdt.Dtm.CommonComponent.Infrastructure.DtmOperations;
using Fdt.Dtm.Network;
using Fdt.Dtm.Network.Profibus;
using Fdt.Profibus;
using Dalsavio.NCS_TT106P.Dtm.Shared;
using SydaRio.DtmManager.Communication;
using SydaRio.DtmManager.FdtIntegration;

namespace Dalsavio.NCS_TT106P.Dtm.Communication
{
    internal class CommunicationProvider : CommunicationProviderBase
    {
        #region Constructor

        public CommunicationProvider(DeviceModelBase deviceModel)
            : base(deviceModel)
        {
        }

        #endregion

        #region Overrides of CommunicationProviderBase

        protected override ConnectRequest CreateConnectRequest()
        {
            INetworkData networkData = DeviceModel.NetworkData;
            //Address protocol, could be PROFIBUS or HART considering Bus Coupler scenario
            FdtList<BusCategory> activeProtocols = networkData.ActiveProtocols;
            // A missing or empty protocol list means no bus address is known, so the connect fails
            // with FdtOperationFailedException.
            if (activeProtocols == null || activeProtocols.Count == 0)
            {
                throw new FdtOperationFailedException("Can't get the DTM address");
            }

            // Only the first active protocol is considered, so a non-DPV1 first entry fails the
            // connect even if DPV1 appears later in the list.
            BusCategory busCategory = activeProtocols[0];

            if (busCategory.ProtocolId != ProfibusDpv1Info.ProtocolId)
            {
                throw new FdtOperationFailedException("Invalid protocol bus address " + busCategory);
            }

            AddressInfo addressInfo = networkData.GetAddressInfo(busCategory.ProtocolId);
            var deviceAddress = addressInfo.DeviceAddresses[0] as DeviceAddress<ProfibusDeviceAddress>;
            return new Dpv1ConnectRequest(DeviceModel.DtmSystemTag, 0,
                deviceAddress.ProtocolSpecificDeviceAddress);
        }

        protected override DisconnectRequest CreateDisconnectRequest(Guid communicationReference)
        {
            // The disconnect is tied to the communication reference of the connection being
            // closed.
            Dpv1DisconnectRequest disconnectRequest = new Dpv1DisconnectRequest(communicationReference, true);

            return disconnectRequest;
        }

        protected override void CheckDeviceType(ManualDtmOperation<DeviceTypeCheckResult> operation, Guid communicationReference)
        {
            try
            {
                DeviceTypeCheckResult result = DeviceTypeCheckResult.DeviceTypeIsNotExpected;
                FdtList<TransactionRequest> requests = new FdtList<TransactionRequest>
                {
                    new Dpv1ReadRequest(0, 27)
                };

                // Begin and End are paired on the same thread, so the check blocks until the read
                // response arrives.
                IAsyncResult asyncResult = BeginCommunicationRequest(requests, communicationReference, null, null, null);
                FdtList<TransactionResponse> response = EndCommunicationRequest(asyncResult);

                Dpv1ReadResponse dpv1ReadResponse = response[0] as Dpv1ReadResponse;

                // Trailing NUL padding is removed before comparing; for example, the bytes of
                // "ABC" followed by two zero bytes decode to "ABC".
                string deviceName = Encoding.UTF8.GetString(dpv1ReadResponse.CommunicationData).TrimEnd('\0');
                if (deviceName == Constants.DeviceID)
                {
                    result = DeviceTypeCheckResult.DeviceTypeIsExpected;
                }
                else
                {
                    string strmsg = "It is not possible to connect to the device or the connected device type is different from the expected one!"; 
                    // On a mismatch the user is shown an error box and the result stays
                    // DeviceTypeIsNotExpected.
                    MessageBoxResult Msg= DeviceModel.DtmComponent.FrameApplication.FrameUi.ShowMessageBox(strmsg, "Identification", MessageBoxButton.OK,MessageBoxImage.Error);
                }
                operation.SetResult(result);
            }
            catch (Exception ex)
            {
                operation.SetException(ex);
            }
        }

        #endregion
    }
}
