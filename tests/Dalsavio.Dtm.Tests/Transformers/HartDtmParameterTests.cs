/*
 * Tests the DTM parameter transformer. It writes a parameter document from an address, process
 * signals, channels, network data, a tag and the active protocols, then reads it back. It also
 * patches an existing document with a new address and a new active protocol, writes an address
 * typed as the IP variant, and rejects a document without a device tag. IpAddress builds the
 * HART-IP address that most tests start from, and Read wraps ReadDtmParameterXml so each test gets
 * the tag as a return value and the rest through out parameters.
 */
using System;
using System.Collections.Generic;
using Fdt;
using Fdt.Dtm.Channels;
using Fdt.Dtm.IO;
using Fdt.Dtm.IO.Hart;
using Fdt.Dtm.Network;
using Fdt.Dtm.Network.Hart;
using Fdt.Hart;
using Fdt.Transformers;
using Fdt.Transformers.Hart;
using Xunit;

namespace Dalsavio.Dtm.Tests.Transformers
{
    public class HartDtmParameterTests
    {
        /// <summary>
        /// The short address, long tag and last long-address byte vary, so two calls give addresses
        /// that differ in all three. The device address is typed with HartDeviceAddress but holds a
        /// HartDeviceIpAddress with IPv6 and port 5094, at index 1.
        /// </summary>
        static AddressInfo IpAddress(int shortAddress, string longTag, byte lastLongAddressByte)
        {
            var address = new HartDeviceIpAddress("192.0.2.10", "TT306", longTag, shortAddress, HartDeviceAddress.AddressingModeSelection.LongAddress,
                new HartLongAddress(0x1E, 0x35, 0x01, 0xE2, lastLongAddressByte), HartDeviceIpAddress.IpVersion.IPv6) { Port = 5094 };
            return new AddressInfo(HartIpInfo.ProtocolId) { DeviceAddresses = new FdtList<DeviceAddress>(new DeviceAddress<HartDeviceAddress>(1, address)) };
        }

        /// <summary>
        /// The address and network data are ref parameters of the reader, so they must be assigned
        /// before the call.
        /// </summary>
        static string Read(string document, out AddressInfo address, out NetworkDataInfo network, out List<string> references, out List<Guid> active)
        {
            // Starting from null means any address or network data seen afterwards was filled in
            // by ReadDtmParameterXml.
            address = null;
            network = null;
            new HartDtmParameterSchemaTransformer().ReadDtmParameterXml(document, out string tag, out references, ref address, ref network, out active);
            return tag;
        }

        [Fact]
        public void DeviceAddressNetworkDataProtocolAndChannelReferencesRoundTrip()
        {
            AddressInfo address = IpAddress(3, "Boiler inlet", 0x40);
            var network = new NetworkDataInfo(HartBasicInfo.ProtocolId, false)
            {
                NetworkDataItems = new FdtList<NetworkDataItem>(new NetworkData<HartNetworkData>(1, new HartNetworkData(7, HartNetworkData.PollingAddressRangeSelection.Address0to63)))
            };
            // One signal nested inside a group, so reading the references must look inside the
            // group.
            var signals = new ProcessDataInfo(new FdtList<ProcessDataItem>(new ProcessDataGroup(new FdtList<ProcessDataItem>(
                new IOSignalInfo<HartIOSignalInfo>("PV", "PV", "PV", "PV", false, SignalType.Input, true, new HartIOSignalInfo(HartIOSignalInfo.VariableAssignment.PrimaryVariable, 0))))));
            // The channel is likewise nested inside a module channel group.
            var channels = new CommunicationChannelInfo(new FdtList<ChannelItem>(new ModuleChannelGroup(new FdtList<ChannelItem>(new CommunicationChannelItem("HART1", "HART channel")))));

            string document = new HartDtmParameterSchemaTransformer().CreateDtmParameterXml(address, signals, channels, network, "TT306-01", new List<Guid> { HartIpInfo.ProtocolId });

            Assert.Equal("TT306-01", Read(document, out AddressInfo readAddress, out NetworkDataInfo readNetwork, out List<string> references, out List<Guid> active));
            // The test expects one reference per signal and channel, with the signal's "PV" before
            // the channel's "HART1".
            Assert.Equal(new[] { "PV", "HART1" }, references);
            Assert.Equal(new[] { HartIpInfo.ProtocolId }, active);
            Assert.Equivalent(address, readAddress, strict: true);
            // Only the protocol-specific network data of the first item is compared, not the whole
            // NetworkDataInfo.
            HartNetworkData readData = readNetwork.NetworkDataItems[0].ProtocolSpecificNetworkData;
            Assert.Equivalent(new HartNetworkData(7, HartNetworkData.PollingAddressRangeSelection.Address0to63), readData, strict: true);
        }

        [Fact]
        public void ExistingDocumentIsPatchedWithNewAddressAndProtocol()
        {
            var transformer = new HartDtmParameterSchemaTransformer();
            var ip = new List<Guid> { HartIpInfo.ProtocolId };
            // No signals or channels are given, and the network data has both values null, so the
            // document needs only an address, network data, tag and protocol.
            string document = transformer.CreateDtmParameterXml(IpAddress(3, "Boiler inlet", 0x40), null, null,
                new NetworkDataInfo(HartBasicInfo.ProtocolId, false) { NetworkDataItems = new FdtList<NetworkDataItem>(new NetworkData<HartNetworkData>(1, new HartNetworkData(null, null))) },
                "TT306-01", ip);

            AddressInfo moved = IpAddress(5, "Boiler outlet", 0x41);
            // ChangeAddress returns a new document string, which replaces the old one before
            // reading. moved differs in short address, long tag and long address.
            document = transformer.ChangeAddress(document, moved, ip);
            Read(document, out AddressInfo readAddress, out _, out _, out _);
            Assert.Equivalent(moved, readAddress, strict: true);

            // After the active protocol becomes wireless, the test expects GetHartDeviceAddress to
            // yield a wireless address, even though the address was written as an IP address.
            document = transformer.SetActiveProtocol(document, new List<Guid> { HartWirelessInfo.ProtocolId });
            Read(document, out readAddress, out _, out _, out List<Guid> active);
            Assert.Equal(new[] { HartWirelessInfo.ProtocolId }, active);
            Assert.IsType<HartDeviceWirelessAddress>(HartDtmParameterSchemaTransformer.GetHartDeviceAddress(ref readAddress));
        }

        [Fact]
        public void IpTypedDeviceAddressIsWritten()
        {
            AddressInfo address = IpAddress(3, "Boiler inlet", 0x40);
            // Wrapping the extracted address as DeviceAddress<HartDeviceIpAddress> rather than
            // DeviceAddress<HartDeviceAddress> checks that the writer accepts the more specific
            // type. The read-back value must still equal the HartDeviceAddress-typed original.
            var ipTyped = new DeviceAddress<HartDeviceIpAddress>(1, (HartDeviceIpAddress)HartDtmParameterSchemaTransformer.GetHartDeviceAddress(ref address));
            var network = new NetworkDataInfo(HartBasicInfo.ProtocolId, false) { NetworkDataItems = new FdtList<NetworkDataItem>(new NetworkData<HartNetworkData>(1, new HartNetworkData(null, null))) };

            string document = new HartDtmParameterSchemaTransformer().CreateDtmParameterXml(new AddressInfo(HartIpInfo.ProtocolId) { DeviceAddresses = new FdtList<DeviceAddress>(ipTyped) },
                null, null, network, "TT306-01", new List<Guid> { HartIpInfo.ProtocolId });

            Read(document, out AddressInfo readAddress, out _, out _, out _);
            Assert.Equivalent(address, readAddress, strict: true);
        }

        [Fact]
        public void DocumentWithoutDeviceTagIsRejected()
        {
            // The document has bus information with a slave address but no device tag, so reading
            // it must throw.
            string document = "<FDT xmlns=\"x-schema:DTMParameterSchema.xml\"><DtmDevice><BusInformation><SlaveAddress slaveAddress=\"3\" /></BusInformation></DtmDevice></FDT>";

            Assert.Throws<FdtXmlTransformationException>(() => Read(document, out _, out _, out _, out _));
        }
    }
}
