// The scan part of HardwareInformation: the requests the scan sends (the physical block's
// identification in slot 0: the block header at index 16, software and hardware revision at 24 and
// 25, the manufacturer at 26, the device id at 27) and the scan result made from the replies.
using System;
using System.Linq;
using Fdt;
using Fdt.Communication;
using Fdt.Communication.Profibus;
using Fdt.Dtm;
using Fdt.Dtm.Profibus;
using SydaRio.DtmManager.Communication.Profibus.Util;

namespace Dalsavio.NCS_TT106P.Dtm.Communication
{
    public partial class HardwareInformation
    {
        private FdtList<TransactionRequest> CreateHardwareScanRequests(Guid protocolId)
        {
            return new FdtList<TransactionRequest>
            {
                new Dpv1ReadRequest(0, 16),
                new Dpv1ReadRequest(0, 24),
                new Dpv1ReadRequest(0, 25),
                new Dpv1ReadRequest(0, 26),
                new Dpv1ReadRequest(0, 27)
            };
        }

        /// <summary>
        /// The device found: its manufacturer, revisions and profile (the block header's PROFILE
        /// field, bits 80-95). Its ident number is no block parameter: it is known only when the
        /// device id is this DTM's device.
        /// </summary>
        private DeviceScanInfo MapResponsesToDeviceScanInfo(Guid protocolId, FdtList<TransactionResponse> responses)
        {
            byte[][] data = responses.Cast<Dpv1ReadResponse>().Select(response => response.CommunicationData).ToArray();
            string deviceId = ProfibusBusMappingConverters.ConvertToString(data[4], data[4].Length * 8);
            var identInfo = new ProfibusDeviceIdentInfo(
                new DeviceIdentValue<ushort?>(ProfibusBusMappingConverters.ConvertToUInt16(data[3], 16)),
                new DeviceIdentValue<ushort?>(deviceId == Shared.Constants.DeviceID ? Shared.Constants.DeviceIdentNumber : (ushort?)null),
                new DeviceIdentValue<string>(ProfibusBusMappingConverters.ConvertToString(data[1], data[1].Length * 8)),
                new DeviceIdentValue<string>(ProfibusBusMappingConverters.ConvertToString(data[2], data[2].Length * 8)),
                new DeviceIdentValue<string>(ProfibusBusMappingConverters.ConvertToUInt16(BitOperations.ExtractByteData(data[0], 80, 16), 16).ToString("X4")),
                new ProfibusIdentInfoPa())
            {
                BusProtocol = new DeviceIdentValue<Guid?>(protocolId)
            };
            return new DeviceScanInfo<ProfibusDeviceIdentInfo>(identInfo);
        }
    }
}
