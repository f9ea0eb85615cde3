/*
 * Tests the HART scan transformer. A topology scan response and a scan-identification document
 * must both give the same HART-IP address. The scan identification must also become one
 * HartDeviceScanInfo, and a device-type identification must become one DeviceIdentInfo whose
 * revision and ID matchers accept or refuse values. The shared scan-identification document also
 * feeds a rejection test, which strips its manufacturer element.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Fdt;
using Fdt.Dtm;
using Fdt.Dtm.Hart;
using Fdt.Dtm.Network;
using Fdt.Dtm.Network.Hart;
using Fdt.Hart;
using Fdt.Transformers;
using Fdt.Transformers.Hart;
using Xunit;

namespace Dalsavio.Dtm.Tests.Transformers
{
    public class HartScanTests
    {
        /// <summary>
        /// This document is used by three reads in the first test and, with one element removed, by
        /// the rejection test, so changing it affects both tests.
        /// </summary>
        const string ScanIdentifications =
            "<FDT xmlns:fdt='x-schema:FDTDataTypesSchema.xml' xmlns:id='x-schema:FDTHART_ExtendedIdentSchema.xml'>" +
            "<ScanIdentifications xmlns='x-schema:FDTHART_ExtendedScanIdentSchema.xml' fdt:busCategory='D122D172-F0C7-4B03-965B-512CD4C0871E'><ScanIdentification>" +
            "<IdAddress id:shortAddress='2' id:shortTag='TT306' id:longTag='Boiler inlet' id:addressingMode='longTag' id:ipAddress='192.0.2.10' id:port='5094' />" +
            "<IdBusProtocol id:busProtocol='HART_IP' /><IdBusProtocolVersion id:universalCommandRevisionLevel='7' />" +
            "<IdManufacturer id:manufacturerIdentificationCode='24606' /><IdTypeID id:deviceTypeID='58933' />" +
            "<IdSoftwareRevision id:softwareRevision='3' /><IdHardwareRevision id:hardwareRevision='2.1' /><IdSerialNumber id:deviceID='123456' />" +
            "<DeviceCommandRevisionLevel id:deviceCommandRevisionLevel='1' /><DeviceFlag id:deviceFlag='0' />" +
            "</ScanIdentification></ScanIdentifications></FDT>";

        /// <summary>
        /// Neither scan document carries a long address, so the expected long address is the
        /// default one. For the dotted IP address the test expects IPv4.
        /// </summary>
        static HartDeviceIpAddress ScannedAddress()
        {
            return new HartDeviceIpAddress("192.0.2.10", "TT306", "Boiler inlet", 2, HartDeviceAddress.AddressingModeSelection.LongTag, new HartLongAddress(), HartDeviceIpAddress.IpVersion.IPv4) { Port = 5094 };
        }

        [Fact]
        public void ScanResultsScanIdentsAndDeviceTypeIdentsBecomeObjects()
        {
            var transformer = new HartScanSchemaTransformer();

            // This form puts every address value as a plain attribute on one HARTDevice element,
            // with the protocol given by protocolId.
            transformer.ReadAddressFromFdt12ScanResponse(
                "<FDT><TopologyScan><HARTDevice xmlns='x-schema:#DTMHART_ExtendedDeviceSchema' shortAddress='2' shortTag='TT306' longTag='Boiler inlet' " +
                "addressingMode='longTag' protocolId='D122D172-F0C7-4B03-965B-512CD4C0871E' ipAddress='192.0.2.10' port='5094' /></TopologyScan></FDT>",
                out List<AddressInfo> topology);
            // This form spreads the address over namespaced attributes of IdAddress and takes the
            // protocol from busCategory and IdBusProtocol. It must still give the same address as
            // the topology form.
            transformer.ReadAddressFromFdt121ScanResponse(ScanIdentifications, out List<AddressInfo> scanned);
            var expectedAddress = new AddressInfo(HartIpInfo.ProtocolId) { DeviceAddresses = new FdtList<DeviceAddress>(new DeviceAddress<HartDeviceAddress>(1, ScannedAddress())) };
            Assert.Equivalent(new[] { expectedAddress }, topology, strict: true);
            Assert.Equivalent(new[] { expectedAddress }, scanned, strict: true);

            // Assert.Single requires exactly one result, and IsType requires the exact generic
            // type before ScanInfo is taken.
            var device = Assert.IsType<DeviceScanInfo<HartDeviceScanInfo>>(Assert.Single(transformer.CreateDeviceScanInfoFromXML(ScanIdentifications))).ScanInfo;
            // The values follow the document: revision level 7, manufacturer 24606, device type
            // 58933, software revision 3, device ID 123456, command revision 1 and flag 0. The
            // document names no physical layer, yet the test expects this one.
            Assert.Equivalent(new HartDeviceScanInfo(HartIpInfo.ProtocolId, ScannedAddress(), 7, 24606, 58933, 3, 2, 6, 123456, 1, 0,
                new PhysicalLayer(new Guid("307dd808-c010-11db-90e7-0002b3ecdcbe"), "10BASET"), null), device, strict: true);

            // The software revision is given as a regular expression, not a fixed value, and the
            // document has no device ID element.
            FdtList<DeviceIdentInfo> types = transformer.CreateDeviceIdentInfoFromXML(
                "<FDT xmlns:id='x-schema:FDTHARTIdentSchema.xml'><DeviceIdentifications xmlns='x-schema:FDTHARTDeviceTypeIdentSchema.xml'>" +
                "<DeviceIdentification id:idDTMSupportLevel='identSupport'><IdManufacturer id:manufacturerIdentificationCode='24606' /><IdTypeID id:deviceTypeID='58933' />" +
                "<IdSoftwareRevision><id:RegExpr match='^[1-3]$' /></IdSoftwareRevision></DeviceIdentification></DeviceIdentifications></FDT>");
            var type = Assert.IsType<DeviceIdentInfo<HartDeviceIdentInfo>>(Assert.Single(types));
            Assert.Equal(DeviceSupportLevel.IdentSupport, type.SupportLevel);
            Assert.Equal(24606, type.IdentInfo.ManufacturerId.Value);
            Assert.Equal(58933, type.IdentInfo.DeviceTypeId.Value);
            // The pattern ^[1-3]$ accepts 2 and refuses 4.
            Assert.True(type.IdentInfo.SoftwareRevision.Matches(2));
            Assert.False(type.IdentInfo.SoftwareRevision.Matches(4));
            // The document gives no device ID, and the test expects that matcher to accept 123456.
            Assert.True(type.IdentInfo.DeviceId.Matches(123456));
        }

        [Fact]
        public void ScanIdentWithoutManufacturerIsRejected()
        {
            // Replace removes only the manufacturer element and leaves the rest of the document
            // valid, so the failure can come only from the missing manufacturer.
            string document = ScanIdentifications.Replace("<IdManufacturer id:manufacturerIdentificationCode='24606' />", "");

            Assert.Throws<FdtXmlTransformationException>(() => new HartScanSchemaTransformer().CreateDeviceScanInfoFromXML(document));
        }
    }
}
