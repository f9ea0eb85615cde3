// Stand-in for the FDT common components: the PROFIBUS identification of a device type.
using System;

namespace Fdt.Profibus
{
    public static class ProfibusDpv1Info
    {
        public static readonly Guid ProtocolId = new Guid("036d1499-387b-11d4-86e1-00e0987270b9");

        public const string ProtocolName = "Profibus DP/V1";
    }
}

namespace Fdt.Dtm.Profibus
{
    /// <summary>Profile-specific part of a PROFIBUS identification; this one marks a PA device.</summary>
    public class ProfibusIdentInfoPa
    {
        public override string ToString()
        {
            return "PA";
        }
    }

    public class ProfibusDeviceIdentInfo : ProtocolIdentInfo
    {
        public ProfibusDeviceIdentInfo(DeviceIdentValue<ushort?> manufacturerId, DeviceIdentValue<ushort?> identNumber,
            DeviceIdentValue<string> softwareRevision, DeviceIdentValue<string> hardwareRevision, DeviceIdentValue<string> profileId,
            ProfibusIdentInfoPa profileInfo)
            : base(Fdt.Profibus.ProfibusDpv1Info.ProtocolId)
        {
            ManufacturerId = manufacturerId;
            IdentNumber = identNumber;
            SoftwareRevision = softwareRevision;
            HardwareRevision = hardwareRevision;
            ProfileId = profileId;
            ProfileInfo = profileInfo;
        }

        public DeviceIdentValue<ushort?> ManufacturerId { get; private set; }

        public DeviceIdentValue<ushort?> IdentNumber { get; private set; }

        public DeviceIdentValue<string> SoftwareRevision { get; private set; }

        public DeviceIdentValue<string> HardwareRevision { get; private set; }

        public DeviceIdentValue<string> ProfileId { get; private set; }

        public ProfibusIdentInfoPa ProfileInfo { get; private set; }

        /// <summary>The bus protocol the identification was made for; setting it sets the protocol id.</summary>
        public DeviceIdentValue<Guid?> BusProtocol
        {
            get { return _busProtocol; }
            set
            {
                _busProtocol = value;
                if (value != null && value.Value.HasValue)
                {
                    ProtocolId = value.Value.Value;
                }
            }
        }

        private DeviceIdentValue<Guid?> _busProtocol;

        public override string ToString()
        {
            return string.Format("PROFIBUS manufacturer {0}, ident number {1}, software rev {2}, hardware rev {3}, profile {4} ({5})",
                ManufacturerId, IdentNumber, SoftwareRevision, HardwareRevision, ProfileId, ProfileInfo);
        }
    }
}
