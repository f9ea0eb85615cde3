// Stand-in for the FDT common components: how a HART device is addressed (polling address, tags,
// unique long address; on HART-IP and WirelessHART also the IP or network data) and the network
// data that all devices of a HART bus share.
using System;

namespace Fdt.Dtm.Network.Hart
{
    /// <summary>The five bytes of a HART unique (long frame) address.</summary>
    public class HartLongAddress
    {
        public HartLongAddress()
        {
        }

        public HartLongAddress(byte address1, byte address2, byte address3, byte address4, byte address5)
        {
            Address1 = address1;
            Address2 = address2;
            Address3 = address3;
            Address4 = address4;
            Address5 = address5;
        }

        public byte Address1 { get; set; }

        public byte Address2 { get; set; }

        public byte Address3 { get; set; }

        public byte Address4 { get; set; }

        public byte Address5 { get; set; }
    }

    public class HartDeviceAddress : IVerifiable
    {
        private const int MaxShortAddress = 63;
        private const int MaxShortTagLength = 8;
        private const int MaxLongTagLength = 32;

        /// <summary>How the frame addresses the device. The spellings after the first five are aliases.</summary>
        public enum AddressingModeSelection
        {
            ShortAddress = 0,
            ShortTag = 1,
            LongTag = 2,
            LongAddress = 3,
            SwitchableAutomatically = 4,

            Short = ShortAddress,
            ShortAddressMode = ShortAddress,
            ShortHostAddress = ShortAddress,
            ShortTagMode = ShortTag,
            LongTagMode = LongTag,
            Long = LongAddress,
            LongAddressMode = LongAddress
        }

        public HartDeviceAddress(int shortAddress, string shortTag, string longTag, AddressingModeSelection addressingMode, HartLongAddress longAddress)
        {
            ShortAddress = shortAddress;
            ShortTag = shortTag;
            LongTag = longTag;
            AddressingMode = addressingMode;
            LongAddress = longAddress;
        }

        /// <summary>The polling address.</summary>
        public int ShortAddress { get; set; }

        public string ShortTag { get; set; }

        public string LongTag { get; set; }

        public AddressingModeSelection AddressingMode { get; set; }

        public HartLongAddress LongAddress { get; set; }

        /// <summary>Throws when the polling address is out of range, a tag is missing or too long, or the long address is missing.</summary>
        public virtual void Verify()
        {
            if (ShortAddress < 0 || ShortAddress > MaxShortAddress)
            {
                throw new ArgumentOutOfRangeException("ShortAddress", ShortAddress, "The HART polling address must be 0 to " + MaxShortAddress + ".");
            }
            if (ShortTag == null || ShortTag.Length > MaxShortTagLength)
            {
                throw new ArgumentException("The HART short tag must be given, at most " + MaxShortTagLength + " characters.", "ShortTag");
            }
            if (LongTag == null || LongTag.Length > MaxLongTagLength)
            {
                throw new ArgumentException("The HART long tag must be given, at most " + MaxLongTagLength + " characters.", "LongTag");
            }
            if (LongAddress == null)
            {
                throw new ArgumentException("The HART long address must be given.", "LongAddress");
            }
        }
    }

    /// <summary>The address of a device reached over HART-IP.</summary>
    public class HartDeviceIpAddress : HartDeviceAddress
    {
        public enum IpVersion
        {
            IPv4,
            IPv6
        }

        public HartDeviceIpAddress(string address, string shortTag, string longTag, int shortAddress, AddressingModeSelection addressingMode, HartLongAddress longAddress, IpVersion ipProtocolVersion)
            : base(shortAddress, shortTag, longTag, addressingMode, longAddress)
        {
            Address = address;
            IpProtocolVersion = ipProtocolVersion;
        }

        /// <summary>The IP address.</summary>
        public string Address { get; set; }

        public uint? Port { get; set; }

        public IpVersion IpProtocolVersion { get; set; }

        public override void Verify()
        {
            base.Verify();
            if (Address == null)
            {
                throw new ArgumentException("The IP address must be given.", "Address");
            }
            if (Port != null && Port.Value > ushort.MaxValue)
            {
                throw new ArgumentOutOfRangeException("Port", Port, "The IP port must be 0 to 65535.");
            }
        }
    }

    /// <summary>The address of a device in a WirelessHART network.</summary>
    public class HartDeviceWirelessAddress : HartDeviceAddress
    {
        public HartDeviceWirelessAddress(string shortTag, string longTag, int shortAddress, AddressingModeSelection addressingMode, HartLongAddress longAddress)
            : base(shortAddress, shortTag, longTag, addressingMode, longAddress)
        {
        }

        public ushort? NetworkID { get; set; }
    }

    /// <summary>The network data of a HART bus.</summary>
    public class HartNetworkData
    {
        /// <summary>The polling addresses the frame scans. The spellings after the first two are aliases.</summary>
        public enum PollingAddressRangeSelection
        {
            Address0to15 = 0,
            Address0to63 = 1,

            SelectPollingAddressRange0_to_15 = Address0to15,
            SelectPollingAddressRange0_to_63 = Address0to63,
            Short = Address0to15,
            AllPollingAddresses1To63 = Address0to63
        }

        public HartNetworkData(uint? hartRevision, PollingAddressRangeSelection? pollingAddressRange)
        {
            HartRevision = hartRevision;
            PollingAddressRange = pollingAddressRange;
        }

        /// <summary>The major revision of the HART protocol on the bus.</summary>
        public uint? HartRevision { get; set; }

        public PollingAddressRangeSelection? PollingAddressRange { get; set; }
    }
}
