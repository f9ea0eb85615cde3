/*
 * Provides the default addresses and network data that the base network data class starts from,
 * with one entry for each of six HART protocol ids from the shared constants. Both initializers
 * fill a dictionary keyed by protocol id by calling a private factory once for each id. As a
 * result every protocol gets identical default address and network settings.
 * GetNetworkDataProtocolId returns the basic HART protocol id without looking at its argument.
 */
using System;
using System.Collections.Generic;
using Fdt.Communication.Hart;
using Fdt.Dtm.Network;
using Fdt.Dtm.Network.Hart;
using Fdt.Frame.AuditTrail;
using Fdt.Hart;
using SydaRio.DtmManager.Communication;
using SydaRio.DtmManager.FdtIntegration;

using Dalsavio.NCS_PT105IIH.Dtm.Shared;

namespace Dalsavio.NCS_PT105IIH.Dtm.Communication
{
    class NetworkDataProvider : NetworkDataBase
    {
        public NetworkDataProvider(DeviceModelBase deviceModel) : base(deviceModel)
        {

        }

        protected override Dictionary<Guid, AddressInfo> InitializeAddressInfo()
        {
            Dictionary<Guid, AddressInfo> retVal = new Dictionary<Guid, AddressInfo>();

            var addressInfo = this.GetDefaultAddressInfo(Constants.HartBasicProtocolId);
            // Dictionary.Add throws ArgumentException on a repeated key, so the six protocol
            // constants must all be distinct ids.
            retVal.Add(addressInfo.ProtocolId, addressInfo);

            addressInfo = this.GetDefaultAddressInfo(Constants.HartFskProtocolId);
            retVal.Add(addressInfo.ProtocolId, addressInfo);

            addressInfo = this.GetDefaultAddressInfo(Constants.HartInfraredProtocolId);
            retVal.Add(addressInfo.ProtocolId, addressInfo);

            addressInfo = this.GetDefaultAddressInfo(Constants.HartIpProtocolId);
            retVal.Add(addressInfo.ProtocolId, addressInfo);

            addressInfo = this.GetDefaultAddressInfo(Constants.HartRs485ProtocolId);
            retVal.Add(addressInfo.ProtocolId, addressInfo);

            addressInfo = this.GetDefaultAddressInfo(Constants.HartWirelessProtocolId);
            retVal.Add(addressInfo.ProtocolId, addressInfo);

            return retVal;
        }

        protected override Dictionary<Guid, NetworkDataInfo> InitializeNetworkDataInfo()
        {
            Dictionary<Guid, NetworkDataInfo> retVal = new Dictionary<Guid, NetworkDataInfo>();

            // Same six protocols in the same order as the address dictionary, so both dictionaries
            // have the same keys.
            var networkDataInfo = this.CreateDefaultNetworkDataInfo(Constants.HartBasicProtocolId);
            retVal.Add(networkDataInfo.ProtocolId, networkDataInfo);

            networkDataInfo = this.CreateDefaultNetworkDataInfo(Constants.HartFskProtocolId);
            retVal.Add(networkDataInfo.ProtocolId, networkDataInfo);

            networkDataInfo = this.CreateDefaultNetworkDataInfo(Constants.HartInfraredProtocolId);
            retVal.Add(networkDataInfo.ProtocolId, networkDataInfo);

            networkDataInfo = this.CreateDefaultNetworkDataInfo(Constants.HartIpProtocolId);
            retVal.Add(networkDataInfo.ProtocolId, networkDataInfo);

            networkDataInfo = this.CreateDefaultNetworkDataInfo(Constants.HartRs485ProtocolId);
            retVal.Add(networkDataInfo.ProtocolId, networkDataInfo);

            networkDataInfo = this.CreateDefaultNetworkDataInfo(Constants.HartWirelessProtocolId);
            retVal.Add(networkDataInfo.ProtocolId, networkDataInfo);

            return retVal;
        }

        protected override System.Guid GetNetworkDataProtocolId(NetworkData networkData)
        {
            // The network data passed in is not inspected; it is always attributed to
            // HartBasicInfo.ProtocolId.
            return HartBasicInfo.ProtocolId;
        }


        private AddressInfo GetDefaultAddressInfo(Guid protocolId)
        {
            // Each call builds a fresh default address with tag TAG00000, a long tag of question
            // marks, automatic switching of the addressing mode and a default-constructed long
            // address.
            HartDeviceAddress deviceAddress = new HartDeviceAddress(0, "TAG00000", "????????????????????????????????",
                HartDeviceAddress.AddressingModeSelection.SwitchableAutomatically, new HartLongAddress());

            // The address is wrapped as DeviceAddress<HartDeviceAddress>, the exact type that
            // CreateConnectRequest casts the first entry back to.
            AddressInfo addressInfo = new AddressInfo(protocolId)
            {
                DeviceAddresses = new Fdt.FdtList<Fdt.Dtm.Network.DeviceAddress>(new DeviceAddress<HartDeviceAddress>(1, deviceAddress))
            };
            return addressInfo;
        }

        private NetworkDataInfo CreateDefaultNetworkDataInfo(Guid protocolId)
        {
            // The HartNetworkData is created with polling option AllPollingAddresses1To63; the
            // first argument is passed as given.
            HartNetworkData hartNetworkData = new HartNetworkData(7, HartNetworkData.PollingAddressRangeSelection.AllPollingAddresses1To63);
            // Wrapped as the single item of the list, so each protocol's network data info holds
            // exactly one entry.
            Fdt.Dtm.Network.NetworkData<HartNetworkData> networkData1 = new Fdt.Dtm.Network.NetworkData<HartNetworkData>(1, hartNetworkData);
            NetworkDataInfo networkDataInfo = new NetworkDataInfo(protocolId, false)
            {
                NetworkDataItems = new Fdt.FdtList<Fdt.Dtm.Network.NetworkDataItem>(networkData1)
            };
            return networkDataInfo;
        }

    }
}
