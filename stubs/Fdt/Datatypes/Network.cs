// Stand-in for the FDT common components: the bus address of a device and the network data of its
// bus, each a protocol-neutral list whose items carry the protocol-specific part.
using System;
using System.Linq;

namespace Fdt.Dtm.Network
{
    /// <summary>A protocol-specific part that can check its own values.</summary>
    public interface IVerifiable
    {
        /// <summary>Throws an <see cref="ArgumentException"/> when a value is out of range.</summary>
        void Verify();
    }

    /// <summary>The addresses of a device on the bus of one protocol.</summary>
    public class AddressInfo
    {
        public AddressInfo(Guid protocolId)
        {
            ProtocolId = protocolId;
        }

        public Guid ProtocolId { get; private set; }

        public FdtList<DeviceAddress> DeviceAddresses { get; set; }

        /// <summary>Throws when the list is missing or one of its addresses is invalid.</summary>
        public void Verify()
        {
            if (DeviceAddresses == null)
            {
                throw new ArgumentException("AddressInfo holds no device addresses.");
            }
            foreach (DeviceAddress address in DeviceAddresses)
            {
                if (address == null)
                {
                    throw new ArgumentException("AddressInfo holds an empty device address.");
                }
                address.Verify();
            }
        }
    }

    public abstract class DeviceAddress
    {
        protected DeviceAddress(uint id)
        {
            Id = id;
        }

        public uint Id { get; private set; }

        public abstract void Verify();
    }

    public class DeviceAddress<T> : DeviceAddress where T : class
    {
        /// <summary>The first address of a device: id 1.</summary>
        public DeviceAddress() : base(1)
        {
        }

        public DeviceAddress(uint id, T protocolSpecificDeviceAddress) : base(id)
        {
            ProtocolSpecificDeviceAddress = protocolSpecificDeviceAddress;
        }

        public T ProtocolSpecificDeviceAddress { get; set; }

        public override void Verify()
        {
            if (ProtocolSpecificDeviceAddress == null)
            {
                throw new ArgumentException("The device address has no protocol-specific part.");
            }
            (ProtocolSpecificDeviceAddress as IVerifiable)?.Verify();
        }
    }

    /// <summary>The network data of one protocol: settings that all devices on that bus share.</summary>
    public class NetworkDataInfo
    {
        public NetworkDataInfo(Guid protocolId, bool isReadOnly)
        {
            ProtocolId = protocolId;
            IsReadOnly = isReadOnly;
        }

        public Guid ProtocolId { get; private set; }

        public bool IsReadOnly { get; private set; }

        public FdtList<NetworkDataItem> NetworkDataItems { get; set; }

        /// <summary>Throws when there is no item or one of the items is invalid.</summary>
        public void Verify()
        {
            if (NetworkDataItems == null || NetworkDataItems.Count == 0)
            {
                throw new ArgumentException("NetworkDataInfo holds no network data.");
            }
            if (NetworkDataItems.Any(i => i == null))
            {
                throw new ArgumentException("NetworkDataInfo holds an empty item.");
            }
            foreach (NetworkDataItem item in NetworkDataItems)
            {
                item.Verify();
            }
        }
    }

    public abstract class NetworkDataItem
    {
        /// <summary>The protocol-specific part; its static type is the one the caller assigns it to.</summary>
        public dynamic ProtocolSpecificNetworkData
        {
            get { return GetProtocolSpecificNetworkData(); }
        }

        protected abstract object GetProtocolSpecificNetworkData();

        public abstract void Verify();
    }

    public abstract class NetworkData : NetworkDataItem
    {
        protected NetworkData(uint id)
        {
            Id = id;
        }

        public uint Id { get; private set; }
    }

    public class NetworkData<T> : NetworkData where T : class
    {
        public NetworkData(uint id, T protocolSpecificNetworkData) : base(id)
        {
            ProtocolSpecificNetworkData = protocolSpecificNetworkData;
        }

        public NetworkData(int id, T protocolSpecificNetworkData) : this((uint)id, protocolSpecificNetworkData)
        {
        }

        public new T ProtocolSpecificNetworkData { get; set; }

        protected override object GetProtocolSpecificNetworkData()
        {
            return ProtocolSpecificNetworkData;
        }

        public override void Verify()
        {
            if (ProtocolSpecificNetworkData == null)
            {
                throw new ArgumentException("The network data has no protocol-specific part.");
            }
            (ProtocolSpecificNetworkData as IVerifiable)?.Verify();
        }
    }
}
