using System;
using System.Collections.Generic;
using Fdt;
using Fdt.Dtm.Network;
using Fdt.Dtm.Network.Hart;
using Fdt.Hart;
using SydaRio.DtmManager.Communication;
using SydaRio.DtmManager.FdtIntegration;
using Dalsavio.NCS_TT306H.Dtm.Shared;

namespace Dalsavio.NCS_TT306H.Dtm.Communication
{
    /// <summary>
    /// Provides the DTM's network data: a default address and HART network data for each of the six
    /// HART protocols listed in Constants.
    /// </summary>
    public class NetworkDataProvider : NetworkDataBase
    {
        private static readonly Guid[] HartProtocolIds =
        {
            Constants.HartBasicProtocolId, Constants.HartFskProtocolId, Constants.HartInfraredProtocolId,
            Constants.HartIpProtocolId, Constants.HartRs485ProtocolId, Constants.HartWirelessProtocolId
        };

        public NetworkDataProvider(DeviceModelBase deviceModel) : base(deviceModel)
        {
        }

        protected override Dictionary<Guid, AddressInfo> InitializeAddressInfo()
        {
            var addresses = new Dictionary<Guid, AddressInfo>();
            foreach (Guid protocolId in HartProtocolIds)
            {
                // Polling address 0, addressed by it or by its tags as the frame finds best.
                var deviceAddress = new HartDeviceAddress(0, "TAG00000", string.Empty, HartDeviceAddress.AddressingModeSelection.SwitchableAutomatically, new HartLongAddress());
                addresses.Add(protocolId, new AddressInfo(protocolId)
                {
                    DeviceAddresses = new FdtList<DeviceAddress>(new DeviceAddress<HartDeviceAddress>(1, deviceAddress))
                });
            }
            return addresses;
        }

        protected override Dictionary<Guid, NetworkDataInfo> InitializeNetworkDataInfo()
        {
            var networkData = new Dictionary<Guid, NetworkDataInfo>();
            foreach (Guid protocolId in HartProtocolIds)
            {
                var hartNetworkData = new HartNetworkData(7, HartNetworkData.PollingAddressRangeSelection.Address0to15);
                networkData.Add(protocolId, new NetworkDataInfo(protocolId, false)
                {
                    NetworkDataItems = new FdtList<NetworkDataItem>(new NetworkData<HartNetworkData>(1, hartNetworkData))
                });
            }
            return networkData;
        }

        /// <summary>
        /// Every network data item belongs to the basic HART protocol, whichever HART protocol it
        /// was set for.
        /// </summary>
        protected override Guid GetNetworkDataProtocolId(NetworkData networkData)
        {
            return HartBasicInfo.ProtocolId;
        }
    }
}
