/*
 * Supplies the fixed Profibus DPV1 addressing and network configuration that the base network-data
 * class exposes for this device. InitializeAddressInfo yields one address entry under the DPV1
 * protocol id. InitializeNetworkDataInfo builds one slave configuration for each bus category of
 * the active device type, keyed by that category's protocol id. GetNetworkDataProtocolId reports
 * the DPV1 id for any network data it is given. Every value is a literal except the bus
 * categories, which come from the device model passed to the constructor.
 */
using Fdt;
using Fdt.Dtm;
using Fdt.Dtm.CommonComponent.Contract.DtmOperations;
using Fdt.Dtm.CommonComponent.Infrastructure.DtmOperations;
using Fdt.Dtm.Network;
using Fdt.Dtm.Network.Profibus;
using SydaRio.DtmManager.Communication;
using SydaRio.DtmManager.FdtIntegration;
using System;
using System.Collections.Generic;
using System.Windows;

namespace Dalsavio.NCS_TT106P.Dtm.Communication
{
    internal class NetworkDataProvider : NetworkDataBase
    {
        public NetworkDataProvider(DeviceModelBase deviceModel) : base(deviceModel)
        {
        }

        /// <summary>
        /// Returns a one-entry map from the DPV1 protocol id to its address info, which lists a
        /// single device address with instance id 1 holding Profibus address 126.
        /// </summary>
        protected override Dictionary<Guid, AddressInfo> InitializeAddressInfo()
        {
            var profibusDefaultAddress = new ProfibusDeviceAddress(126);

            var addressInfo = new AddressInfo(Fdt.Profibus.ProfibusDpv1Info.ProtocolId)
            {
                DeviceAddresses = new FdtList<DeviceAddress>
                {
                    new DeviceAddress<ProfibusDeviceAddress>(1, profibusDefaultAddress)
                }
            };

            var protocolAddress = new Dictionary<Guid, AddressInfo>
            {
                { addressInfo.ProtocolId, addressInfo}
            };

            return protocolAddress;
        }

        protected override Dictionary<Guid, NetworkDataInfo> InitializeNetworkDataInfo()
        {
            var networkDataInfo = new Dictionary<Guid, NetworkDataInfo>();

            // Instance ids start at 1 and rise by one per bus category, so two categories give
            // network data items 1 and 2.
            var instanceId = 1;

            // The active device type's bus categories drive the loop below; a type with no
            // categories yields an empty dictionary.
            var currentDeviceTypeId = DeviceModel.DtmComponent.RuntimeInformation.ActiveDeviceType;
            var currentDeviceType = DeviceModel.DtmComponent.RuntimeInformation.GetDeviceType(currentDeviceTypeId);

            foreach (var busCategory in currentDeviceType.BusCategories)
            {
                // A fresh description document and configuration object are built on every
                // iteration, so each category's entry holds its own instances with identical
                // content.
                var documentSlave = new Fdt.Dtm.Document()
                {
                    Classification = Fdt.Dtm.Document.DocumentClassification.Other,
                    Label = "Profibus DPV1",
                    MediaType = "text/html",
                    PathOrUrl = new Uri("https://www.profibus.com/")
                };

                // Slave capabilities, parameter telegram flags and the configuration,
                // extended-parameter and user-data byte arrays are fixed literals, not read from
                // the device's parameters. The sizes agree: MaxDataLen 5 is MaxInputLen 5 plus
                // MaxOutputLen 0, and the current lengths equal the maxima.
                var profibusNetworkData = new ProfibusNetworkData()
                {
                    DeviceDescriptionReference = documentSlave,
                    SlaveFlagExtraAlarmSap = true,
                    SlaveFlagDpv1DataTypes = true,
                    SlaveFlagDpv1Slave = true,
                    SlaveFlagPublisherSupport = false,
                    SlaveFlagFailSafe = true,
                    SlaveFlagNaToAbort = false,
                    SlaveFlagIgnoreAutoClear = false,
                    MaxDiagDataLen = 14,
                    MaxAlarmLen = 0,
                    MaxChannelDataLen = 128,
                    DiagUpdateDelay = 0,
                    AlarmMode = 0,
                    C1ResponseTimeout = 400,



                    PrmDataWdOn = false,
                    PrmDataFreezeMode = true,
                    PrmDataSyncMode = false,
                    PrmDataLockReq = false,
                    PrmDataUnlockReq = false,
                    PrmDataWdFact1 = 1,
                    PrmDataWdFact2 = 1,
                    PrmDataMinTsdr = 11,
                    PrmDataIdentNumber = 0x0F07,
                    PrmDataGroupIdent = 0,
                    PrmDataWdBase1ms = true,
                    PrmDataFailSafe = false,
                    PrmDataFailSafeRequired = false,
                    PrmDataDpv1Enable = true,
                    PrmDataCheckCfgMode = false,
                    PrmDataUpdateAlarmRequired = false,
                    PrmDataUpdateAlarm = false,
                    PrmDataStatusAlarmRequired = false,
                    PrmDataStatusAlarm = false,
                    PrmDataManufacturerSpecificAlarmRequired = false,
                    PrmDataManufacturerSpecificAlarm = false,
                    PrmDataDiagnosticAlarmRequired = false,
                    PrmDataDiagnosticAlarm = true,
                    PrmDataProcessAlarmRequired = false,
                    PrmDataProcessAlarm = false,
                    PrmDataPullPlugAlarmRequired = false,
                    PrmDataPullPlugAlarm = false,                  
                    PrmDataBlockStructure = true,
                    PrmDataBlockStructureRequired = false,
                    PrmDataIsochronMode = false,
                    PrmDataIsochronModeRequired = false,
                    PrmDataPrmCmd = true,
                    PrmDataUsrPrmData = new byte[2],

                    CfgData = new byte[] { 0x42, 0x84, 0x08, 0x05 },

                    AddTabData = new byte[] { 0x00, 0x02, 0x00, 0x02 },
                    SlaveUserData = new byte[1],
                    ExtPrmData = new byte[] { 0x00, 0x00, 0x08, 0x05, 0x41, 0x00, 0x00, 0x01 },
                    MaxModules = 1,


                    MaxInputLen = 5,
                    MaxOutputLen = 0,
                    MaxDataLen = 5,
                    CurrentInputLen = 5,
                    CurrentOutputLen = 0
                };

                var sourceData = new NetworkData<ProfibusNetworkData>(instanceId++, profibusNetworkData);

                // The entry takes the category's protocol id, but the item inside it is always the
                // Profibus configuration built above.
                var networkDataInfoProfibus = new NetworkDataInfo(busCategory.ProtocolId, false)
                {
                    NetworkDataItems = new FdtList<NetworkDataItem>(sourceData)
                };

                // Dictionary.Add throws ArgumentException if two bus categories share a protocol
                // id, so each category must carry a distinct one.
                networkDataInfo.Add(networkDataInfoProfibus.ProtocolId, networkDataInfoProfibus);
            }

            return networkDataInfo;
        }

        protected override Guid GetNetworkDataProtocolId(NetworkData networkData)
        {
            // The networkData argument is ignored; every item maps to DPV1, the same protocol used
            // for the addresses.
            return Fdt.Profibus.ProfibusDpv1Info.ProtocolId;
        }
    }
}
