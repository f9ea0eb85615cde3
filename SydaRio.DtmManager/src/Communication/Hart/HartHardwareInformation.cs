/*
 * Scans a HART network for devices by trying each short polling address in turn on the DTM's
 * communication channel. HardwareScan takes the last address from the DTM's network data and calls
 * Poll for each address. Poll connects, sends command 0, turns a long enough response into a
 * HartDeviceScanInfo, and disconnects once a connect has succeeded. An address is skipped when
 * connecting throws an FdtException, or when the response is missing, in error or too short.
 * Progress is reported after each address, and the list of devices found becomes the operation's
 * result.
 */
using System;
using System.Linq;
using Fdt;
using Fdt.Communication;
using Fdt.Communication.Hart;
using Fdt.Dtm;
using Fdt.Dtm.CommonComponent.Contract.DtmOperations;
using Fdt.Dtm.CommonComponent.Infrastructure.DtmOperations;
using Fdt.Dtm.Hart;
using Fdt.Dtm.Network;
using Fdt.Dtm.Network.Hart;
using SydaRio.DtmManager.FdtIntegration;

namespace SydaRio.DtmManager.Communication
{
    /// <summary>
    /// The hardware scan of a HART DTM: it polls every address of the range its network data give
    /// (0 to 15 unless they say 0 to 63) on the channel the DTM is linked to, and reads the command
    /// 0 identity of each device that answers. The result is a DeviceScanInfo holding the list of
    /// HartDeviceScanInfo, one per device found.
    /// </summary>
    public class HartHardwareInformation : HardwareInformationBase
    {
        /// <summary>
        /// The base class receives the DTM operation of the device model's component. The model is
        /// kept for the channel, network data and system tag that the scan needs.
        /// </summary>
        public HartHardwareInformation(DeviceModelBase deviceModel, DtmOperationExecutionType executionType)
            : base(deviceModel.DtmComponent.DtmOperation, executionType)
        {
            DeviceModel = deviceModel;
        }

        protected DeviceModelBase DeviceModel { get; private set; }

        protected override void HardwareScan(ManualDtmOperation<DeviceScanInfo> operation, DtmOperationCancellationToken cancellationToken, Guid protocolId, ProgressCallback progressCallback)
        {
            // The channel is read on each scan, so a channel linked after construction is used.
            // Without one, the scan fails before any address is polled.
            ICommunication channel = DeviceModel.DtmComponent.Communication;
            if (channel == null)
            {
                throw new FdtOperationFailedException("The DTM is not linked to a communication channel.");
            }
            // Any other range value, or none at all (null when the network data are missing),
            // gives 15, so 16 addresses are polled.
            int lastAddress = GetPollingAddressRange(protocolId) == HartNetworkData.PollingAddressRangeSelection.Address0to63 ? 63 : 15;
            var devices = new FdtList<HartDeviceScanInfo>();
            for (int address = 0; address <= lastAddress; address++)
            {
                // Cancellation is checked once per address, before its poll. When it stops the
                // scan, no result is set, so devices already found are not returned.
                cancellationToken.ThrowIfCancellationRequested();
                HartDeviceScanInfo device = Poll(channel, protocolId, address);
                if (device != null)
                {
                    devices.Add(device);
                }
                if (progressCallback != null)
                {
                    // The integer percentage of addresses done. With 16 addresses, address 0
                    // reports 1 * 100 / 16 = 6 and address 15 reports 100.
                    progressCallback(new ProgressInfo((address + 1) * 100 / (lastAddress + 1)), operation.AsyncState);
                }
            }
            operation.SetResult(new DeviceScanInfo<FdtList<HartDeviceScanInfo>>(devices));
        }

        private HartNetworkData.PollingAddressRangeSelection? GetPollingAddressRange(Guid protocolId)
        {
            NetworkDataInfo networkDataInfo = DeviceModel.NetworkData == null ? null : DeviceModel.NetworkData.GetNetworkDataInfo(protocolId);
            if (networkDataInfo == null || networkDataInfo.NetworkDataItems == null)
            {
                return null;
            }
            // Takes the first HART-specific item among the protocol's network data items; items of
            // other types are ignored.
            HartNetworkData hartNetworkData = networkDataInfo.NetworkDataItems.OfType<NetworkData<HartNetworkData>>().Select(i => i.ProtocolSpecificNetworkData).FirstOrDefault();
            return hartNetworkData == null ? null : hartNetworkData.PollingAddressRange;
        }

        /// <summary>The identity of the device at the polling address, or null when none answers.</summary>
        private HartDeviceScanInfo Poll(ICommunication channel, Guid protocolId, int pollingAddress)
        {
            // Short-address mode with empty tag strings and an empty long address, so only the
            // polling address picks the device.
            var address = new HartDeviceAddress(pollingAddress, string.Empty, string.Empty, HartDeviceAddress.AddressingModeSelection.ShortAddress, new HartLongAddress());
            Guid communicationReference;
            try
            {
                // A connect that throws an FdtException ends the poll with null. The disconnect in
                // the finally block below is not reached, because no connection exists.
                communicationReference = channel.EndConnect(channel.BeginConnect(new HartConnectRequest(protocolId, DeviceModel.DtmSystemTag, address), null, null)).CommunicationReference;
            }
            catch (FdtException)
            {
                return null;
            }
            try
            {
                // Command 0, with a fresh Id for each transaction.
                var request = new HartTransactionRequest(0) { Id = Guid.NewGuid().ToString() };
                var response = channel.EndTransactionRequest(channel.BeginTransactionRequest(communicationReference, new FdtList<TransactionRequest>(request), null, null))
                    .FirstOrDefault() as HartTransactionResponse;
                // A missing response, a response of another type, or one carrying error
                // information counts as no device.
                byte[] data = response == null || response.ErrorInformation != null ? null : response.CommunicationData;
                // Index 18 is the highest byte read below, so at least 19 bytes are needed.
                if (data == null || data.Length < 19)
                {
                    return null;
                }
                // Byte pairs are joined big-endian: data[17] = 0x12 and data[18] = 0x34 give
                // 0x1234 = 4660. Bytes 9 to 11 form a 24-bit value, and data[7] >> 3 keeps the top
                // five bits of that byte.
                return new HartDeviceScanInfo(protocolId, address, data[4], (data[17] << 8) | data[18], (data[1] << 8) | data[2], data[6], data[7] >> 3,
                    data[13], (data[9] << 16) | (data[10] << 8) | data[11], data[5], data[8], null, null);
            }
            finally
            {
                // Runs for every outcome after a successful connect, including the null return for
                // a short or failed response.
                channel.EndDisconnect(channel.BeginDisconnect(new HartDisconnectRequest(communicationReference), null, null));
            }
        }
    }
}
