/*
 * Supplies the HART requests that the base communication provider uses to open and close a device
 * connection, and checks whether the connected device is of the expected type. The connect request
 * is built from the first active protocol and the first device address of that protocol, both read
 * from the device model's network data. The disconnect request only wraps the communication
 * reference. The type check sends a single command-0 transaction through the base request methods,
 * waits for the reply, and compares four reply bytes with shared constants.
 */
using System;

using Fdt;
using Fdt.Dtm;
using Fdt.Dtm.CommonComponent.Infrastructure.DtmOperations;
using Fdt.Dtm.Network;
using Fdt.Dtm.Network.Hart;
using Fdt.Communication;
using Fdt.Communication.Hart;
using SydaRio.DtmManager.Communication;
using SydaRio.DtmManager.Communication.Hart;
using SydaRio.DtmManager.FdtIntegration;

using Dalsavio.NCS_PT105IIH.Dtm.Shared;

namespace Dalsavio.NCS_PT105IIH.Dtm.Communication
{
    class CommunicationProvider : CommunicationProviderBase
    {
        public CommunicationProvider(DeviceModelBase deviceModel) : base(deviceModel)
        {

        }

        protected override ConnectRequest CreateConnectRequest()
        {
            INetworkData networkData = DeviceModel.NetworkData;

            var protocols = networkData.ActiveProtocols;
            if (protocols != null && protocols.Count > 0)
            {
                // Only the first active protocol is used, and any later entries in the list are
                // ignored.
                Guid protocolId = protocols[0].ProtocolId;
                var addressInfo = networkData.GetAddressInfo(protocolId);
                if (addressInfo != null && addressInfo.DeviceAddresses != null && addressInfo.DeviceAddresses.Count > 0)
                {
                    // The cast expects the address entry to be a DeviceAddress<HartDeviceAddress>,
                    // which is the type NetworkDataProvider stores; any other type raises
                    // InvalidCastException.
                    HartDeviceAddress deviceAddress = ((DeviceAddress<HartDeviceAddress>)addressInfo.DeviceAddresses[0]).ProtocolSpecificDeviceAddress;
                    HartConnectRequest connectRequest = new HartConnectRequest(protocolId, 
                        DeviceModel.DtmComponent.RuntimeInformation.DtmSystemTag, deviceAddress);
                    return connectRequest;
                }
            }
            // Reached when there is no active protocol, or when that protocol has no address info
            // or an empty address list.
            throw new FdtOperationFailedException("Invalid device address.");
        }

        protected override DisconnectRequest CreateDisconnectRequest(Guid communicationReference)
        {
            return new HartDisconnectRequest(communicationReference);
        }

        protected override void CheckDeviceType(ManualDtmOperation<DeviceTypeCheckResult> operation, Guid communicationReference)
        {
            try
            {
                FdtList<TransactionRequest> transactionrequests = new FdtList<TransactionRequest>();
                //添加指令0发送
                transactionrequests.Add(new HartTransactionRequest(0));
                // BeginCommunicationRequest is followed at once by EndCommunicationRequest, so
                // this thread blocks until the reply arrives.
                IAsyncResult result = this.BeginCommunicationRequest(transactionrequests, communicationReference, null, null, null);
                FdtList<TransactionResponse> transactionresponses = this.EndCommunicationRequest(result);

                if (transactionresponses.Count == 1)
                {
                    HartTransactionResponse hartResponse = transactionresponses[0] as HartTransactionResponse;
                    // A match needs reply bytes 17 and 18 to equal the two manufacturer constant
                    // bytes, and reply bytes 1 and 2 to equal the two device type code bytes.
                    if (hartResponse.CommunicationData[17] == Constants.gaucManufacture[0] && hartResponse.CommunicationData[18] == Constants.gaucManufacture[1])
                    {
                        if (hartResponse.CommunicationData[1] == Constants.gaucDeviceTypeCode[0] && hartResponse.CommunicationData[2] == Constants.gaucDeviceTypeCode[1])
                        {
                            operation.SetResult(DeviceTypeCheckResult.Match);
                            return;
                        }
                    }
                }
            }
            catch (Exception)
            {

            }
            // Any reply count other than one, a byte mismatch, or any exception lands here as
            // NoMatch. Exceptions include a reply that is not a HartTransactionResponse and data
            // too short to index.
            operation.SetResult(DeviceTypeCheckResult.NoMatch);
        }

    }
}
