/*
 * Supplies the base class with default HART address and network-data tables for six HART protocol
 * ids from the shared constants. Both Initialize overrides build a dictionary by calling a private
 * factory once per protocol and keying each entry by the ProtocolId it reports, so the two tables
 * are keyed by the same six protocols. Every protocol gets identical defaults: one long-frame
 * address and one short-range network data item. The protocol id reported for any network data is
 * the basic HART one.
 */
using Fdt;
using Fdt.Communication.Hart;
using Fdt.Dtm.Network;
using Fdt.Dtm.Network.Hart;
using Fdt.Hart;
using SydaRio.DtmManager.Communication;
using SydaRio.DtmManager.FdtIntegration;
using System.Collections.Generic;


namespace Dalsavio.MC0310.Dtm.Communication
{
    public class NetworkDataProvider : NetworkDataBase
    {
        public NetworkDataProvider(DeviceModelBase deviceModel) : base(deviceModel) { }

        /// <summary>
        /// Adds one default address per HART protocol. Dictionary.Add throws if two of these
        /// constants share a Guid.
        /// </summary>
        protected override Dictionary<System.Guid, AddressInfo> InitializeAddressInfo()
        {
            var addresses = new Dictionary<System.Guid, AddressInfo>();
            // Each factory call builds new objects, so the six entries share no AddressInfo, list
            // or HartDeviceAddress instance, and editing one protocol's address leaves the others
            // unchanged.
            AddressInfo info = GetDefaultAddressInfo(Dalsavio.G0310.Dtm.Shared.Constants.HartBasicProtocolId);
            addresses.Add(info.ProtocolId, info);

            info = GetDefaultAddressInfo(Dalsavio.G0310.Dtm.Shared.Constants.HartFskProtocolId);
            addresses.Add(info.ProtocolId, info);

            info = GetDefaultAddressInfo(Dalsavio.G0310.Dtm.Shared.Constants.HartInfraredProtocolId);
            addresses.Add(info.ProtocolId, info);

            info = GetDefaultAddressInfo(Dalsavio.G0310.Dtm.Shared.Constants.HartIpProtocolId);
            addresses.Add(info.ProtocolId, info);

            info = GetDefaultAddressInfo(Dalsavio.G0310.Dtm.Shared.Constants.HartRs485ProtocolId);
            addresses.Add(info.ProtocolId, info);

            info = GetDefaultAddressInfo(Dalsavio.G0310.Dtm.Shared.Constants.HartWirelessProtocolId);
            addresses.Add(info.ProtocolId, info);

            return addresses;

        }

        /// <summary>
        /// Mirrors InitializeAddressInfo for the same six protocols, giving each one default
        /// network data item. As there, Dictionary.Add throws ArgumentException if two of the
        /// constants resolve to the same Guid.
        /// </summary>
        protected override Dictionary<System.Guid, NetworkDataInfo> InitializeNetworkDataInfo()
        {
            var networkDatas = new Dictionary<System.Guid, NetworkDataInfo>();
            NetworkDataInfo networkDatainfo = CreateDefaultNetworkDataInfo(Dalsavio.G0310.Dtm.Shared.Constants.HartBasicProtocolId);
            networkDatas.Add(networkDatainfo.ProtocolId, networkDatainfo);

            networkDatainfo = CreateDefaultNetworkDataInfo(Dalsavio.G0310.Dtm.Shared.Constants.HartFskProtocolId);
            networkDatas.Add(networkDatainfo.ProtocolId, networkDatainfo);

            networkDatainfo = CreateDefaultNetworkDataInfo(Dalsavio.G0310.Dtm.Shared.Constants.HartInfraredProtocolId);
            networkDatas.Add(networkDatainfo.ProtocolId, networkDatainfo);

            networkDatainfo = CreateDefaultNetworkDataInfo(Dalsavio.G0310.Dtm.Shared.Constants.HartIpProtocolId);
            networkDatas.Add(networkDatainfo.ProtocolId, networkDatainfo);

            networkDatainfo = CreateDefaultNetworkDataInfo(Dalsavio.G0310.Dtm.Shared.Constants.HartRs485ProtocolId);
            networkDatas.Add(networkDatainfo.ProtocolId, networkDatainfo);

            networkDatainfo = CreateDefaultNetworkDataInfo(Dalsavio.G0310.Dtm.Shared.Constants.HartWirelessProtocolId);
            networkDatas.Add(networkDatainfo.ProtocolId, networkDatainfo);

            return networkDatas;
        }

        /// <summary>
        /// Always reports the basic HART protocol, whatever the network data holds.
        /// </summary>
        protected override System.Guid GetNetworkDataProtocolId(NetworkData networkData)
        {
            return HartBasicInfo.ProtocolId;
        }

        private AddressInfo GetDefaultAddressInfo(System.Guid protocolId)
        {
            // The default is long-frame addressing with polling address 0, placeholder tags and an
            // empty long address.
            HartDeviceAddress hartDeviceAddress = new HartDeviceAddress(0, "STag", "Long Tag", HartDeviceAddress.AddressingModeSelection.Long, new HartLongAddress());
            // The list holds exactly one entry, with id 1u and of type
            // DeviceAddress<HartDeviceAddress>. CommunicationProvider.CreateConnectRequest reads
            // DeviceAddresses[0] and casts it to that type, so this default passes its cast.
            AddressInfo addressInfo = new AddressInfo(protocolId)
            {
                DeviceAddresses = new FdtList<DeviceAddress>
                {
                    new DeviceAddress<HartDeviceAddress>(1u, hartDeviceAddress)
                }
            };
            return addressInfo;
        }

        private NetworkDataInfo CreateDefaultNetworkDataInfo(System.Guid protocolId)
        {
            // The first argument is 7 and the polling address range is Short, for every protocol
            // type.
            HartNetworkData hartNetworkData = new HartNetworkData(7, HartNetworkData.PollingAddressRangeSelection.Short);
            // The item id 1u is the same for every protocol. It only has to be unique within this
            // single-item list, and each protocol gets its own new list.
            NetworkData<HartNetworkData> item = new NetworkData<HartNetworkData>(1u, hartNetworkData);
            NetworkDataInfo networksInfo = new NetworkDataInfo(protocolId, false)
            {
                NetworkDataItems = new FdtList<NetworkDataItem> { item }
            };
            return networksInfo;
        }
    }
}
