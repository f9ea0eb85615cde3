// Stand-in for the FDT common components: what a scan of a HART bus found about one device, its
// address and its command 0 identity.
using System;
using Fdt.Dtm.Network.Hart;

namespace Fdt.Dtm.Hart
{
    public class HartDeviceScanInfo
    {
        public HartDeviceScanInfo(Guid protocolId, HartDeviceAddress deviceAddress, int universalCommandRevisionLevel,
            int manufacturerId, int deviceTypeId, int softwareRevision, int hardwareRevision, int maxDeviceVariable,
            int deviceId, int deviceCommandRevisionLevel, int deviceFlag, PhysicalLayer physicalLayer, int? availableValues)
        {
            ProtocolId = protocolId;
            DeviceAddress = deviceAddress;
            UniversalCommandRevisionLevel = universalCommandRevisionLevel;
            ManufacturerId = manufacturerId;
            DeviceTypeId = deviceTypeId;
            SoftwareRevision = softwareRevision;
            HardwareRevision = hardwareRevision;
            MaxDeviceVariable = maxDeviceVariable;
            DeviceId = deviceId;
            DeviceCommandRevisionLevel = deviceCommandRevisionLevel;
            DeviceFlag = deviceFlag;
            PhysicalLayer = physicalLayer;
            AvailableValues = availableValues;
        }

        public Guid ProtocolId { get; private set; }

        public HartDeviceAddress DeviceAddress { get; private set; }

        public int UniversalCommandRevisionLevel { get; private set; }

        public int ManufacturerId { get; private set; }

        public int DeviceTypeId { get; private set; }

        public int SoftwareRevision { get; private set; }

        public int HardwareRevision { get; private set; }

        public int MaxDeviceVariable { get; private set; }

        public int DeviceId { get; private set; }

        public int DeviceCommandRevisionLevel { get; private set; }

        public int DeviceFlag { get; private set; }

        public PhysicalLayer PhysicalLayer { get; private set; }

        public int? AvailableValues { get; private set; }

        public string ManufacturerSpecificExtension { get; set; }
    }
}
