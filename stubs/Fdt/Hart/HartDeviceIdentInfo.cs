// Stand-in for the FDT common components: the HART identification of a device type or scanned device.
using System;

namespace Fdt.Dtm.Hart
{
    public class HartDeviceIdentInfo : ProtocolIdentInfo
    {
        public HartDeviceIdentInfo(Guid protocolId,
            DeviceIdentValue<int?> manufacturerId,
            DeviceIdentValue<int?> deviceTypeId,
            DeviceIdentValue<int?> softwareRevision,
            DeviceIdentValue<int?> hardwareRevision,
            DeviceIdentValue<int?> deviceId,
            DeviceIdentValue<int?> deviceCommandRevisionLevel,
            DeviceIdentValue<int?> deviceFlag,
            DeviceIdentValue<int?> physicalLayout,
            DeviceIdentValue<int?> universalCommandRevisionLevel) : base(protocolId)
        {
            ManufacturerId = manufacturerId;
            DeviceTypeId = deviceTypeId;
            SoftwareRevision = softwareRevision;
            HardwareRevision = hardwareRevision;
            DeviceId = deviceId;
            DeviceCommandRevisionLevel = deviceCommandRevisionLevel;
            DeviceFlag = deviceFlag;
            PhysicalLayout = physicalLayout;
            UniversalCommandRevisionLevel = universalCommandRevisionLevel;
        }

        public DeviceIdentValue<int?> ManufacturerId { get; private set; }

        public DeviceIdentValue<int?> DeviceTypeId { get; private set; }

        public DeviceIdentValue<int?> SoftwareRevision { get; private set; }

        public DeviceIdentValue<int?> HardwareRevision { get; private set; }

        public DeviceIdentValue<int?> DeviceId { get; private set; }

        public DeviceIdentValue<int?> DeviceCommandRevisionLevel { get; private set; }

        public DeviceIdentValue<int?> DeviceFlag { get; private set; }

        public DeviceIdentValue<int?> PhysicalLayout { get; private set; }

        public DeviceIdentValue<int?> UniversalCommandRevisionLevel { get; private set; }

        public DeviceIdentValue<string> ManufacturerSpecificExtension { get; set; }

        public override string ToString()
        {
            return string.Format("HART manufacturer {0}, device type {1}, software rev {2}, hardware rev {3}, device id {4}, command rev {5}, flags {6}, layout {7}, universal rev {8}",
                ManufacturerId, DeviceTypeId, SoftwareRevision, HardwareRevision, DeviceId, DeviceCommandRevisionLevel, DeviceFlag, PhysicalLayout, UniversalCommandRevisionLevel);
        }
    }
}
