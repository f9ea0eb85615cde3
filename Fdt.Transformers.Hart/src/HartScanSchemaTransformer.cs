/*
 * Turns XML returned by HART network scans into address and device-description objects. Each
 * public method parses the string with the private CreateXElementWithCheck and checks the root
 * element. It then walks the device entries and fills AddressInfo, HartDeviceScanInfo or
 * HartDeviceIdentInfo records. Each method accepts two layouts of the same data and chooses one by
 * which root or container element is present; the namespaces for that layout are then passed down
 * to the small lookup helpers. Malformed or missing required data raises
 * FdtXmlTransformationException, and the class declares no instance fields, only static namespace
 * constants.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;
using System.Xml;

using Fdt;
using Fdt.Hart;
using Fdt.Dtm;
using Fdt.Dtm.Hart;
using Fdt.Dtm.Network;
using Fdt.Dtm.Network.Hart;

using Fdt121Schema = Fdt.Transformers.Fdt121.FdtSchemaProvider;

namespace Fdt.Transformers.Hart
{
    /// <summary>
    /// Provides methods to perform transformation of an xml response to a scan request of a hart network.
    /// </summary>
    public class HartScanSchemaTransformer : FdtScanSchemaTransformer2
    {
        /// <summary>
        /// XNamespaces which are used in the HART scan xml.
        /// </summary>
        static readonly XNamespace
            NsHartCommunication = "x-schema:FDTHARTCommunicationSchema.xml",
            NsHartScanExtended = "x-schema:#DTMHART_ExtendedDeviceSchema",
            NsHartDevice = "x-schema:DTMHARTDeviceSchema.xml",
            NsHartScanIdent = "x-schema:FDTHARTScanIdentSchema.xml",
            NsHartScanIdentExtended = "x-schema:FDTHART_ExtendedScanIdentSchema.xml",
            NsHartIdent = "x-schema:FDTHARTIdentSchema.xml",
            NsHartIdentExtended = "x-schema:FDTHART_ExtendedIdentSchema.xml",
            NsHartDeviceTypeIdent = "x-schema:FDTHARTDeviceTypeIdentSchema.xml",
            NsHartDeviceTypeIdentExtended = "x-schema:FDTHART_ExtendedDeviceTypeIdentSchema.xml",
            NsFdt = "x-schema:FDTDataTypesSchema.xml";

        /// <summary>
        /// Gets the protocol IDs that the transformer supports.
        /// </summary>
        /// <value>The protocol IDs that the transformer supports.</value>
        /// <seealso cref="FdtTransformer.ProtocolId"/>
        public override Guid[] ProtocolId
        {
            get
            {
                // A fresh array is built on each read, so a caller that changes the returned array
                // does not affect later reads or other callers.
                return new Guid[] { 
                    HartBasicInfo.ProtocolId,
                    HartIpInfo.ProtocolId,
                    HartFskInfo.ProtocolId,
                    HartInfraredInfo.ProtocolId,
                    HartRs485Info.ProtocolId,
                    HartWirelessInfo.ProtocolId
                };
            }
        }

        /// <summary>
        /// Reads the address information schema from XML response to a scan request.
        /// </summary>
        /// <param name="scanResponseXml">The xml response to a scan request of a hart network.</param>
        /// <param name="scannedAddressInfo">The address information schema returned from the scan response.</param>
        /// <seealso cref="FdtScanSchemaTransformer2.ReadAddressFromFdt12ScanResponse"/>
        /// <seealso cref="FdtSchemaTransformer.CreateXElementWithCheck"/>
        public override void ReadAddressFromFdt12ScanResponse(string scanResponseXml, out List<AddressInfo> scannedAddressInfo)
        {
            // The list is created before parsing so the out parameter always holds a list on entry
            // to either branch; the bare TopologyScan branch may later replace it with null.
            scannedAddressInfo = new List<AddressInfo>();
            // Throws FdtXmlTransformationException for a null, empty or unparsable string; only
            // the document root element is kept.
            XElement elementFDT = CreateXElementWithCheck(scanResponseXml);

            // Two root shapes are accepted: an FDT root holding a TopologyScan child whose devices
            // carry full addressing attributes, or a bare TopologyScan root whose devices carry
            // only a namespaced short address. Any other root name is rejected in the final else.
            if (elementFDT.Name.LocalName == "FDT")
            {
                // The device entries are read from the TopologyScan child, not from the FDT root
                // itself.
                elementFDT = GetElementWithCheck(elementFDT, "TopologyScan");
                // Only HARTDevice children in the extended device namespace are read; children in
                // other namespaces are skipped without error, and an empty TopologyScan gives an
                // empty list.
                foreach (XElement element in elementFDT.Elements(NsHartScanExtended + "HARTDevice"))
                {
                    XElement infoElement = element;
                    int shortAddress = 0;
                    string shortTag = "", longTag = "", ipAddress = "";
                    uint? port = null;
                    // This default is never kept: the switch below either overwrites it or throws.
                    Fdt.Dtm.Network.Hart.HartDeviceAddress.AddressingModeSelection addressingMode = Dtm.Network.Hart.HartDeviceAddress.AddressingModeSelection.ShortHostAddress;

                    // TryParse accepts any Int32 text, so "3" gives 3 while "abc" or an
                    // out-of-range number aborts the whole result. The value is not checked
                    // against a range here.
                    if (!int.TryParse(GetAttributeWithCheck(infoElement, "shortAddress").Value, out shortAddress))
                    {
                        throw new FdtXmlTransformationException("Illegal value in shortAddress.");
                    }
                    shortTag = GetAttributeWithCheck(infoElement, "shortTag").Value;
                    longTag = GetAttributeWithCheck(infoElement, "longTag").Value;

                    // Only the three exact, case-sensitive strings shortTag, longTag and
                    // shortAddress are accepted; for example "ShortTag" throws.
                    string xEnum = GetAttributeWithCheck(infoElement, "addressingMode").Value;
                    switch (xEnum)
                    {
                        case "shortTag": addressingMode = Dtm.Network.Hart.HartDeviceAddress.AddressingModeSelection.ShortTag; break;
                        case "longTag": addressingMode = Dtm.Network.Hart.HartDeviceAddress.AddressingModeSelection.LongTag; break;
                        case "shortAddress": addressingMode = Dtm.Network.Hart.HartDeviceAddress.AddressingModeSelection.ShortHostAddress; break;
                        default: throw new FdtXmlTransformationException("Undefined enum value in addressingMode");
                    }

                    Guid protocolId;
                    // new Guid throws for text that is not a GUID, including an empty string; the
                    // catch rewraps any such failure and keeps the original as the inner
                    // exception.
                    try
                    {
                        protocolId = new Guid(GetAttributeWithCheck(infoElement, "protocolId").Value);
                    }
                    catch (Exception e)
                    {
                        throw new FdtXmlTransformationException("Illegal value in protocolId.", e);
                    }

                    // IP details are read only for HART-IP devices: ipAddress is required, while
                    // port is optional and stays null when absent. For every other protocol
                    // ipAddress keeps its empty default.
                    if (protocolId == HartIpInfo.ProtocolId)
                    {
                        ipAddress = GetAttributeWithCheck(infoElement, "ipAddress").Value;
                        XAttribute portAttribute = infoElement.Attribute("port");
                        if (portAttribute != null)
                        {
                            uint _port;
                            // The port must parse as an unsigned 32-bit number; for example "1234"
                            // gives 1234, while "-1" or "abc" throws.
                            if (!uint.TryParse(portAttribute.Value, out _port)) throw new FdtXmlTransformationException("Illegal value in port.");
                            port = _port;
                        }
                    }

                    // create the AddressInfo for the device
                    AddressInfo scannedIpAddressInfo = HartDtmParameterSchemaTransformer.CreateAddressInfo(protocolId);

                    // fill the protocol specific part of the AddressInfo - assuming only one device address is stored
                    HartDeviceAddress deviceAddress = HartDtmParameterSchemaTransformer.GetHartDeviceAddress(ref scannedIpAddressInfo);
                    deviceAddress.AddressingMode = addressingMode;
                    deviceAddress.LongTag = longTag;
                    deviceAddress.ShortAddress = shortAddress;
                    deviceAddress.ShortTag = shortTag;
                    // IP address and port are written only when the returned device address is a
                    // HartDeviceIpAddress; the type test guards the two casts below.
                    if (deviceAddress is HartDeviceIpAddress)
                    {
                        ((HartDeviceIpAddress)deviceAddress).Address = ipAddress;
                        ((HartDeviceIpAddress)deviceAddress).Port = port;
                    }

                    // Devices are appended in document order, one AddressInfo per HARTDevice
                    // element.
                    scannedAddressInfo.Add(scannedIpAddressInfo);
                }
            }
            else if (elementFDT.Name.LocalName == "TopologyScan")
            {
                //First version of the FDT 1.2.1 does not support the ProtocolId, yet.
                foreach (XElement element in elementFDT.Elements(NsHartDevice + "HARTDevice"))
                {
                    XElement infoElement = element;

                    // Here the short address must carry the communication namespace; an attribute
                    // named shortAddress without that namespace is not found.
                    XAttribute xShortAddress = infoElement.Attribute(NsHartCommunication + "shortAddress");
                    if (xShortAddress == null)
                    {
                        // Received topology information does not contain xShortAddress attribute. No topology should be imported.
                        scannedAddressInfo = null;
                        // A single device without the attribute makes the method hand back null
                        // instead of a list and discards devices already added. Callers must
                        // therefore handle a null result as well as an empty list.
                        return;
                    } 

                    // The value must be complete Int32 text; for example "15" gives 15, while
                    // "15a" throws.
                    int shortAddress = 0;
                    if (!int.TryParse(xShortAddress.Value, out shortAddress))
                    {
                        throw new FdtXmlTransformationException("Illegal value in shortAddress.");
                    }

                    // create the AddressInfo for the device
                    AddressInfo scannedIpAddressInfo = HartDtmParameterSchemaTransformer.CreateAddressInfo(HartBasicInfo.ProtocolId);

                    // fill the protocol specific part of the AddressInfo - assuming only one device address is stored
                    HartDeviceAddress deviceAddress = HartDtmParameterSchemaTransformer.GetHartDeviceAddress(ref scannedIpAddressInfo);
                    // This layout carries no tags and no protocol ID, so every device is recorded
                    // as basic HART, addressed by short address, with empty tags.
                    deviceAddress.AddressingMode = HartDeviceAddress.AddressingModeSelection.ShortHostAddress;
                    deviceAddress.LongTag = "";
                    deviceAddress.ShortAddress = shortAddress;
                    deviceAddress.ShortTag = "";

                    scannedAddressInfo.Add(scannedIpAddressInfo);
                }
            }
            else
            {
                // Raised for any root whose local name is neither FDT nor TopologyScan.
                throw new FdtXmlTransformationException(
                    "XML does not comply with DTMHARTDeviceSchema definition.");
            }
        }

        /// <summary>
        /// Reads the address information schema from XML response to a scan request of FDT 1.2.1.
        /// </summary>
        /// <param name="scanResponseXml">The xml response to a scan request of a hart network.</param>
        /// <param name="scannedAddressInfo">The address information schema returned from the scan response.</param>
        /// <seealso cref="FdtScanSchemaTransformer2.ReadAddressFromFdt121ScanResponse"/>
        /// <seealso cref="FdtSchemaTransformer.CreateXElementWithCheck"/>
        public override void ReadAddressFromFdt121ScanResponse(string scanResponseXml, out List<AddressInfo> scannedAddressInfo)
        {
            // parse xml document
            XElement element = CreateXElementWithCheck(scanResponseXml);

            // Only an FDT root is accepted here; unlike the 1.2 reader there is no bare-container
            // form.
            if (element.Name.LocalName != "FDT")
            {
                throw new FdtXmlTransformationException(
                    "XML does not comply with FDTHART_ExtendedScanIdentSchema definition.");
            }

            // Assigned only after the root check, so a rejected document leaves through the
            // exception and never returns a list.
            scannedAddressInfo = new List<AddressInfo>();

            // The plain scan-identification namespace is tried first. If it is absent, the
            // extended layout is used, which carries a protocol ID and full addressing data.
            XElement infoElement = element.Element(NsHartScanIdent + "ScanIdentifications");
            Guid activeProtocolId;
            XElement xScanIdent;

            if (infoElement == null)
            {
                // Firat version of FDT121 does not support the ProtocolId
                infoElement = element.Element(NsHartScanIdentExtended + "ScanIdentifications");
                // If neither container exists the response is rejected, so an FDT root without
                // scan identifications is an error rather than an empty list.
                if (infoElement == null) throw new FdtXmlTransformationException("XML does not comply with FDTHART_ExtendedScanIdentSchema definition.");

                // In the extended layout the protocol comes from one busCategory attribute in the
                // Fdt121 schema provider's NsFdt namespace, and it applies to every entry in the
                // container.
                string busCategory = GetAttributeWithCheck(infoElement, Fdt121Schema.NsFdt, "busCategory").Value;
                try
                {
                    // Unlike CreateDeviceScanInfoFromXML, an empty busCategory is not replaced by
                    // a default here: an empty or non-GUID value throws, with the parse failure as
                    // the inner exception.
                    activeProtocolId = new Guid(busCategory);
                }
                catch (Exception e)
                {
                    throw new FdtXmlTransformationException("Illegal value in busCategory.", e);
                }

                // Each extended entry is converted by ReadFdt121AddressExtended, which reads its
                // IdAddress child and builds the address for the shared protocol ID.
                foreach (XElement xInfoElement in infoElement.Elements(NsHartScanIdentExtended + "ScanIdentification"))
                {
                    xScanIdent = xInfoElement;
                    AddressInfo scannedIpAddressInfo = ReadFdt121AddressExtended(activeProtocolId, xScanIdent);
                    scannedAddressInfo.Add(scannedIpAddressInfo);
                }
            }
            else
            {
                // The plain layout gives only a short address per entry, read from the IdAddress
                // child; the attribute is qualified with the ident namespace.
                foreach (XElement xInfoElement in infoElement.Elements(NsHartScanIdent + "ScanIdentification"))
                {
                    xScanIdent = xInfoElement;
                    XElement xIdAddress = GetElementWithCheck(xScanIdent, NsHartScanIdent, "IdAddress");
                    int shortAddress;
                    // Convert Address infos
                    if (!int.TryParse(GetAttributeWithCheck(xIdAddress, NsHartIdent, "shortAddress").Value, out shortAddress))
                    {
                        throw new FdtXmlTransformationException("Illegal value in shortAddress.");
                    }

                    // create the AddressInfo for the device
                    AddressInfo scannedIpAddressInfo = HartDtmParameterSchemaTransformer.CreateAddressInfo(HartBasicInfo.ProtocolId);

                    // fill the protocol specific part of the AddressInfo - assuming only one device address is stored
                    HartDeviceAddress deviceAddress = HartDtmParameterSchemaTransformer.GetHartDeviceAddress(ref scannedIpAddressInfo);
                    // As in the bare TopologyScan case, entries become basic HART addresses
                    // selected by short address, with empty tags.
                    deviceAddress.AddressingMode = HartDeviceAddress.AddressingModeSelection.ShortHostAddress;
                    deviceAddress.LongTag = "";
                    deviceAddress.ShortAddress = shortAddress;
                    deviceAddress.ShortTag = "";

                    scannedAddressInfo.Add(scannedIpAddressInfo);
                }
            }
        }
        /// <summary>
        /// Builds one AddressInfo from an extended ScanIdentification element. It reads
        /// shortAddress, shortTag, longTag and addressingMode from the IdAddress child, adds
        /// ipAddress and an optional port for HART-IP, then fills the HART device address obtained
        /// from a record created for activeProtocolId. It is shared by the extended path of
        /// ReadAddressFromFdt121ScanResponse and by CreateDeviceScanInfoFromXML, so a parsing
        /// change here affects both.
        /// </summary>
        private static AddressInfo ReadFdt121AddressExtended(Guid activeProtocolId, XElement scanIdent)
        {
            int shortAddress;
            string shortTag = "";
            string longTag = "";
            string ipAddress = "";
            uint? port = null;
            // Convert Address infos
            XElement xIdAddress = GetElementWithCheck(scanIdent, NsHartScanIdentExtended, "IdAddress");
            // Every attribute in this method is looked up in the extended ident namespace; a
            // non-integer short address throws before anything else is read.
            if (!int.TryParse(GetAttributeWithCheck(xIdAddress, NsHartIdentExtended, "shortAddress").Value, out shortAddress))
            {
                throw new FdtXmlTransformationException("Illegal value in shortAddress.");
            }
            shortTag = GetAttributeWithCheck(xIdAddress, NsHartIdentExtended, "shortTag").Value;
            longTag = GetAttributeWithCheck(xIdAddress, NsHartIdentExtended, "longTag").Value;
            Dtm.Network.Hart.HartDeviceAddress.AddressingModeSelection addressingMode;
            
            // Same case-sensitive mapping as in the 1.2 reader; an unknown mode throws before any
            // record is created, which also guarantees addressingMode is assigned.
            string xEnum = GetAttributeWithCheck(xIdAddress, NsHartIdentExtended, "addressingMode").Value;
            switch (xEnum)
            {
                case "shortTag": addressingMode = Dtm.Network.Hart.HartDeviceAddress.AddressingModeSelection.ShortTag; break;
                case "longTag": addressingMode = Dtm.Network.Hart.HartDeviceAddress.AddressingModeSelection.LongTag; break;
                case "shortAddress": addressingMode = Dtm.Network.Hart.HartDeviceAddress.AddressingModeSelection.ShortHostAddress; break;
                default: throw new FdtXmlTransformationException("Undefined enum value in addressingMode");
            }
            // The IP branch depends on the protocol passed in, not on the element, so a HART-IP
            // busCategory makes ipAddress mandatory for every entry.
            if (activeProtocolId == HartIpInfo.ProtocolId)
            {
                ipAddress = GetAttributeWithCheck(xIdAddress, NsHartIdentExtended, "ipAddress").Value;
                XAttribute portAttribute = xIdAddress.Attribute(NsHartIdentExtended + "port");
                if (portAttribute != null)
                {
                    uint _port;
                    // For example "1234" becomes 1234, while a negative or non-numeric value
                    // throws.
                    if (!uint.TryParse(portAttribute.Value, out _port)) throw new FdtXmlTransformationException("Illegal value in port.");
                    port = _port;
                }
            }

            // create the AddressInfo for the device
            AddressInfo scannedIpAddressInfo = HartDtmParameterSchemaTransformer.CreateAddressInfo(activeProtocolId);

            // fill the protocol specific part of the AddressInfo - assuming only one device address is stored
            HartDeviceAddress deviceAddress = HartDtmParameterSchemaTransformer.GetHartDeviceAddress(ref scannedIpAddressInfo);
            deviceAddress.AddressingMode = addressingMode;
            deviceAddress.LongTag = longTag;
            deviceAddress.ShortAddress = shortAddress;
            deviceAddress.ShortTag = shortTag;
            // Written only when the created address is the IP subtype; otherwise the parsed
            // ipAddress and port are dropped.
            if (deviceAddress is HartDeviceIpAddress)
            {
                ((HartDeviceIpAddress)deviceAddress).Address = ipAddress;
                ((HartDeviceIpAddress)deviceAddress).Port = port;
            }
            // The caller receives a fully populated record and adds it to its own list.
            return scannedIpAddressInfo;
        }

        /// <summary>
        /// Reads the FieldDevice parameters from XML response to a xxx request.
        /// </summary>
        /// <param name="scanResponseXML">The xml response to a xxx request of a hart network.</param>
        /// <returns>The parameters returned from the xxx response.</returns>
        /// <seealso cref="FdtScanSchemaTransformer2.CreateDeviceScanInfoFromXML"/>
        /// <seealso cref="FdtSchemaTransformer.CreateXElementWithCheck"/>
        /// <seealso cref="FdtSchemaTransformer.GetElementWithCheck"/>
        /// <seealso cref="FdtSchemaTransformer.GetAttributeWithCheck"/>
        public override FdtList<DeviceScanInfo> CreateDeviceScanInfoFromXML(string scanResponseXML)
        {
            // Start with the plain namespace pair. Here activeScanIdentNs qualifies element names
            // and activeIdentNs qualifies attribute names.
            XNamespace activeScanIdentNs = NsHartScanIdent;
            XNamespace activeIdentNs = NsHartIdent;
            XElement element = CreateXElementWithCheck(scanResponseXML);

            if (element.Name.LocalName != "FDT")
            {
                throw new FdtXmlTransformationException(
                    "XML does not comply with FDTHARTDeviceTypeIdentSchema definition.");
            }
            // The plain container is tried first; its absence selects the extended layout.
            XElement scanElement = element.Element(NsHartScanIdent + "ScanIdentifications");
            if (scanElement == null)
            {
                // First version of the FDT121 does not support the ProtocolId
                scanElement = GetElementWithCheck(element, NsHartScanIdentExtended, "ScanIdentifications");
                // Element and attribute namespaces are switched as a pair, so lookups for one
                // entry never mix the two layouts.
                activeScanIdentNs = NsHartScanIdentExtended;
                activeIdentNs = NsHartIdentExtended;
            }

            if (scanElement == null)
            {
                throw new FdtXmlTransformationException(
                    "XML does not comply with FDTHARTDeviceTypeIdentSchema definition.");
            }


            // get the busCategory attribute specifying the protocol
            Guid protocolId =           HartBasicInfo.ProtocolId; // use the GUID of the HART_Basic protocol if busCategory is not specified as in scan response (it 1.2)
            // The attribute is looked up in this class's own NsFdt namespace. An empty value is
            // treated like a missing one, while a present value that is not a GUID throws with the
            // parse error as the inner exception.
            XAttribute spBusCategory = scanElement.Attribute(NsFdt + "busCategory");
            if (spBusCategory != null)
            {
                if (!string.IsNullOrEmpty(spBusCategory.Value))
                {
                    try
                    {
                        protocolId = new Guid(spBusCategory.Value);
                    }
                    catch (Exception exc)
                    {
                        throw new FdtXmlTransformationException(
                            "XML does not comply with FDTHARTDeviceTypeIdentSchema definition. Invalid busCategory", exc);
                    }
                }
            }

            // create the FdtList for the DeviceScanInfos
            FdtList<DeviceScanInfo> deviceScannedList = new FdtList<DeviceScanInfo>();

            // One HartDeviceScanInfo is produced per ScanIdentification in the active namespace;
            // entries in other namespaces are skipped.
            foreach (XElement infoElement in scanElement.Elements(activeScanIdentNs + "ScanIdentification"))
            {

                // Each GetScanValue call requires its child element, its attribute and an integer
                // value, so one missing or non-numeric field rejects the whole response.
                int universalCommandRevisionLevel = GetScanValue(infoElement, "IdBusProtocolVersion", "universalCommandRevisionLevel", activeScanIdentNs, activeIdentNs);
                int manufacturerID = GetScanValue(infoElement, "IdManufacturer", "manufacturerIdentificationCode", activeScanIdentNs, activeIdentNs);
                int deviceTypeID = GetScanValue(infoElement, "IdTypeID", "deviceTypeID", activeScanIdentNs, activeIdentNs);
                int softwareRevision = GetScanValue(infoElement, "IdSoftwareRevision", "softwareRevision", activeScanIdentNs, activeIdentNs);
                // Hardware revision is read by its own helper because it may carry a dotted form,
                // of which only the leading number is kept.
                int hardwareRevision = GetHardwareRevision(infoElement, activeScanIdentNs, activeIdentNs);
                int deviceID = GetScanValue(infoElement, "IdSerialNumber", "deviceID", activeScanIdentNs, activeIdentNs);
                int deviceCommandRevisionLevel = GetScanValue(infoElement, "DeviceCommandRevisionLevel", "deviceCommandRevisionLevel", activeScanIdentNs, activeIdentNs);
                int deviceFlag = GetScanValue(infoElement, "DeviceFlag", "deviceFlag", activeScanIdentNs, activeIdentNs);
                // Stays 0 unless the bus protocol switch below sets it; avilableValues is always
                // passed on as null.
                int maxDeviceVariable = 0;
                int? avilableValues = null;
                // Optional: a missing element yields null, but an element that is present without
                // its attribute still throws.
                string manufacturerSpecificExtension = GetScanValueString(infoElement, "ManufacturerSpecificExtension", "manufacturerSpecificExtension", activeScanIdentNs, activeIdentNs, false);

                // Matching below is exact and case-sensitive. Any other text, including an empty
                // value, falls to the FSK default.
                string busProtocol = GetScanValueString(infoElement, "IdBusProtocol", "busProtocol", activeScanIdentNs, activeIdentNs);
                PhysicalLayer physicalLayer;
                // Each case pairs a physical layer with a device variable count for
                // HartDeviceScanInfo: 4 for wireless, 2 for RS-485, 6 for IP and infrared, and 0
                // for the FSK default.
                switch (busProtocol)
                {
                    case "HART_Wireless":
                        physicalLayer = new PhysicalLayer(new Guid("B9F1A250-AC94-4487-8F25-A8F3F8F89DC5"), "WirelessHART Physical Layer");
                        maxDeviceVariable = 4;
                        break;
                    case "HART_RS485":
                        physicalLayer = new PhysicalLayer(new Guid("036D1591-387B-11D4-86E1-00E0987270B9"), "HART RS-485 Physical Layer");
                        maxDeviceVariable = 2;
                        break;
                    case "HART_IP":
                        physicalLayer = new PhysicalLayer(new Guid("307dd808-c010-11db-90e7-0002b3ecdcbe"), "10BASET");
                        maxDeviceVariable = 6;
                        break;
                    case "HART_Infrared":
                        physicalLayer = new PhysicalLayer(new Guid("AE4119EF-B9FD-429C-B244-134DB182296A"), "HART Infrared Physical Layer");
                        maxDeviceVariable = 6;
                        break;
                    default: // HART_FSK
                        physicalLayer = new PhysicalLayer(new Guid("BAB2091A-C0A7-4614-B9DE-FCC2709DCF5D"), "HART FSK Physical Layer");
                        break;
                }

                // Convert Address infos
                AddressInfo foundAddressInfo              = null;
                DeviceAddress<HartDeviceAddress> hartIdentDeviceAddress = null;
                // XNamespace instances are atomized, so == reliably detects the extended layout
                // chosen above. That layout carries full addressing data, so the shared extended
                // reader is reused with the protocol taken from busCategory.
                if (activeScanIdentNs == NsHartScanIdentExtended)
                {
                    foundAddressInfo = ReadFdt121AddressExtended(protocolId, infoElement);
                    // First throws if the created record has no device addresses; the as-cast
                    // yields null for an address of another type.
                    hartIdentDeviceAddress = foundAddressInfo.DeviceAddresses.First() as DeviceAddress<HartDeviceAddress>;
                }
                else
                {
                    // The plain layout has no long tag or addressing mode. The short tag is taken
                    // from the tag attribute of IdTag, and the device is addressed by short
                    // address.
                    int shortAddress = GetScanValue(infoElement, "IdAddress", "shortAddress", activeScanIdentNs, activeIdentNs);
                    string shortTag = GetScanValueString(infoElement, "IdTag", "tag", activeScanIdentNs, activeIdentNs);

                    // create the AddressInfo for the device
                    foundAddressInfo = HartDtmParameterSchemaTransformer.CreateAddressInfo(HartBasicInfo.ProtocolId);

                    // fill the protocol specific part of the AddressInfo - assuming only one device address is stored
                    hartIdentDeviceAddress = foundAddressInfo.DeviceAddresses.First() as DeviceAddress<HartDeviceAddress>;
                    hartIdentDeviceAddress.ProtocolSpecificDeviceAddress.AddressingMode = HartDeviceAddress.AddressingModeSelection.ShortHostAddress;
                    hartIdentDeviceAddress.ProtocolSpecificDeviceAddress.LongTag = "";
                    hartIdentDeviceAddress.ProtocolSpecificDeviceAddress.ShortAddress = shortAddress;
                    hartIdentDeviceAddress.ProtocolSpecificDeviceAddress.ShortTag = shortTag;
                }
                // Test cast
                if (hartIdentDeviceAddress == null || hartIdentDeviceAddress.ProtocolSpecificDeviceAddress == null)
                {
                    // Rejects the entry when no HART-typed device address or no protocol-specific
                    // part was obtained.
                    throw new FdtXmlTransformationException(
                       "XML does not comply with FDTHARTDeviceTypeIdentSchema definition. Missing Address Information");
                }

                // create device Scan Info
                HartDeviceScanInfo deviceScanInfo =
                    new HartDeviceScanInfo(
                        protocolId,
                        hartIdentDeviceAddress.ProtocolSpecificDeviceAddress,
                        universalCommandRevisionLevel,
                        manufacturerID,
                        deviceTypeID,
                        softwareRevision,
                        hardwareRevision,
                        maxDeviceVariable,
                        deviceID,
                        deviceCommandRevisionLevel,
                        deviceFlag,
                        physicalLayer,
                        avilableValues)
                    {ManufacturerSpecificExtension = manufacturerSpecificExtension};

                // The HART record is wrapped in the generic DeviceScanInfo container before being
                // added, so the list keeps document order.
                deviceScannedList.Add(new DeviceScanInfo<HartDeviceScanInfo>(deviceScanInfo));
            }

            return deviceScannedList;
        }

        /// <summary>
        /// Reads the FieldDevice parameters from XML response to a xxx request.
        /// </summary>
        /// <param name="identInfoXML">The xml response to a xxx request of a hart network.</param>
        /// <returns>The parameters returned from the xxx response.</returns>
        /// <seealso cref="FdtScanSchemaTransformer2.CreateDeviceIdentInfoFromXML"/>
        /// <seealso cref="FdtSchemaTransformer.CreateXElementWithCheck"/>
        /// <seealso cref="FdtSchemaTransformer.GetElementWithCheck"/>
        /// <seealso cref="FdtSchemaTransformer.GetAttributeWithCheck"/>
        public override FdtList<DeviceIdentInfo> CreateDeviceIdentInfoFromXML(string identInfoXML)
        {
            // The roles are the reverse of the scan reader: here activeIdentNs qualifies element
            // names and activeScanIdentNs qualifies attribute names.
            XNamespace activeIdentNs = NsHartDeviceTypeIdent;
            XNamespace activeScanIdentNs = NsHartIdent;
            XElement element = CreateXElementWithCheck(identInfoXML);

            if (element.Name.LocalName != "FDT")
            {
                throw new FdtXmlTransformationException(
                    "XML does not comply with FDTHARTDeviceTypeIdentSchema definition.");
            }

            // The plain device-type-ident container is tried first; if it is absent, the extended
            // pair is used for both elements and attributes.
            XElement infoDeviceTypeIdentinfoElement = element.Element(NsHartDeviceTypeIdent + "DeviceIdentifications");
            if (infoDeviceTypeIdentinfoElement == null)
            {
                // First version of FDT121 does not support the ProtocolId
                infoDeviceTypeIdentinfoElement = GetElementWithCheck(element, NsHartDeviceTypeIdentExtended, "DeviceIdentifications");
                activeIdentNs = NsHartDeviceTypeIdentExtended;
                activeScanIdentNs = NsHartIdentExtended;
            }

            if (infoDeviceTypeIdentinfoElement == null)
            {
                throw new FdtXmlTransformationException(
                    "XML does not comply with FDTHARTDeviceTypeIdentSchema definition.");
            }

            // create the FdtList for the DeviceScanInfos
            FdtList<DeviceIdentInfo> deviceScannedList = new FdtList<DeviceIdentInfo>();

            // Each DeviceIdentification entry in the active namespace yields one DeviceIdentInfo;
            // an empty container gives an empty list.
            foreach (XElement xinfoElement in infoDeviceTypeIdentinfoElement.Elements(activeIdentNs + "DeviceIdentification"))
            {
                // idDTMSupportLevel is optional and read from the attribute namespace. An absent
                // or unrecognised value leaves SpecificSupport; for example "GenericSupport" with
                // a capital G does not match.
                XAttribute spIdDTMSupported = xinfoElement.Attribute(activeScanIdentNs + "idDTMSupportLevel");
                DeviceSupportLevel deviceSupport = DeviceSupportLevel.SpecificSupport;
                if (spIdDTMSupported != null)
                {
                    switch (spIdDTMSupported.Value)
                    {
                        case "specificSupport":
                            deviceSupport = DeviceSupportLevel.SpecificSupport;
                            break;
                        case "profileSupport":
                            deviceSupport = DeviceSupportLevel.ProfileSupport;
                            break;
                        case "blockspecificProfileSupport":
                            deviceSupport = DeviceSupportLevel.BlockspecificProfileSupport;
                            break;
                        case "identSupport":
                            deviceSupport = DeviceSupportLevel.IdentSupport;
                            break;
                        case "genericSupport":
                            deviceSupport = DeviceSupportLevel.GenericSupport;
                            break;
                        default:
                            break;
                    }
                }

                // Ident entries are always tagged as basic HART; this method reads no busCategory.
                Guid protocolId = HartBasicInfo.ProtocolId;

                // ManufacturerID
                DeviceIdentValue<int?> manufacturerID = GetIdentValue(xinfoElement, "IdManufacturer", "manufacturerIdentificationCode",
                    "Manufacturer Identification Code", activeIdentNs, activeScanIdentNs);
                // DeviceTypeID
				DeviceIdentValue<int?> deviceTypeID = GetIdentValue(xinfoElement, "IdTypeID", "deviceTypeID", "Device Type Code", activeIdentNs, activeScanIdentNs);
                // SoftwareRevision
				DeviceIdentValue<int?> softwareRevision = GetIdentValue(xinfoElement, "IdSoftwareRevision", "softwareRevision", "Software Revision", activeIdentNs, activeScanIdentNs);
                // HardwareRevision
				DeviceIdentValue<int?> hardwareRevision = GetIdentValue(xinfoElement, "IdHardwareRevision", "hardwareRevision", "Hardware Revision", activeIdentNs, activeScanIdentNs);
                // DeviceId
				DeviceIdentValue<int?> deviceID = CreateMatchAllIdentValue();
                // DeviceCommandRevisionLevel
				DeviceIdentValue<int?> deviceCommandRevisionLevel = GetIdentValue(xinfoElement, "DeviceCommandRevisionLevel", "deviceCommandRevisionLevel", "Device Revision Level", activeIdentNs, activeScanIdentNs);
                // DeviceFlag
				DeviceIdentValue<int?> deviceFlag = GetIdentValue(xinfoElement, "DeviceFlag", "deviceFlag", "Device Flags", activeIdentNs, activeScanIdentNs);
                // PhysicalLayout
				DeviceIdentValue<int?> physicalLayout = CreateMatchAllIdentValue();
                // Universal Command Revision
				DeviceIdentValue<int?> universalCommandRevisionLevel = GetIdentValue(xinfoElement, "IdBusProtocolVersion", "universalCommandRevisionLevel", "HART Protocol Major Revision Number", activeIdentNs, activeScanIdentNs);
				// ManufacturerSpecificExtension
                DeviceIdentValue<string> manufacturerSpecificExtension = GetIdentManufacturerSpecificExtension(xinfoElement, activeIdentNs, activeScanIdentNs);

                // Each identifying value is a concrete integer, a set of regular expressions, or
                // neither. Device ID and physical layout always match anything, and the
                // manufacturer extension may be null.
                HartDeviceIdentInfo deviceIdentInfo =
                    new HartDeviceIdentInfo
                        (protocolId,
                        manufacturerID,
                        deviceTypeID,
                        softwareRevision,
                        hardwareRevision,
                        deviceID,
                        deviceCommandRevisionLevel,
                        deviceFlag,
                        physicalLayout,
                        universalCommandRevisionLevel)
                    {ManufacturerSpecificExtension = manufacturerSpecificExtension};
                // The support level travels alongside the HART data in the generic wrapper.
                DeviceIdentInfo<HartDeviceIdentInfo> genericDevice =
                    new DeviceIdentInfo<HartDeviceIdentInfo>(deviceSupport, deviceIdentInfo);
                deviceScannedList.Add(genericDevice);
            }

            return deviceScannedList;
        }

        /// <summary>
        /// Mandatory integer lookup: the string helper is called with isMandatory true, then the
        /// text must parse as Int32. For example an attribute value "17" gives 17, while "0x11"
        /// throws an exception naming the attribute.
        /// </summary>
        private int GetScanValue(XElement xinfoElement, string elementName, string attributeName, XNamespace nsHartScanIdent, XNamespace nsHartIdent)
        {
            int value = 0;
            string strValue = GetScanValueString(xinfoElement, elementName, attributeName, nsHartScanIdent, nsHartIdent, true);
            if (strValue != null)
            {
                if (!int.TryParse(strValue, out value))
                {
                    throw new FdtXmlTransformationException("XML does not comply with FDTHARTDeviceTypeIdentSchema definition." +
                        "Illegal value in " + attributeName);
                }
            }
            else
            {
                throw new FdtXmlTransformationException("XML does not comply with FDTHARTDeviceTypeIdentSchema definition." +
                    "Missing Attribute " + attributeName);
            }
            return value;
        }

        /// <summary>
        /// Reads attribute attributeName from child elementName of xinfoElement. A missing child
        /// returns null only when isMandatory is false; a child that is present without the
        /// attribute always throws, whatever isMandatory says. An empty attribute value is returned
        /// as the empty string.
        /// </summary>
        private string GetScanValueString(XElement xinfoElement, string elementName, string attributeName, XNamespace nsHartScanIdent, XNamespace nsHartIdent, bool isMandatory = true)
        {
            string value = null;
            XElement sinfoElement = xinfoElement.Element(nsHartScanIdent + elementName);

            if (sinfoElement != null)
            {
                XAttribute sSharedIdAttribute = sinfoElement.Attribute(nsHartIdent + attributeName);
                if (sSharedIdAttribute != null)
                {
                    value = sSharedIdAttribute.Value;
                }
                else
                {
                    throw new FdtXmlTransformationException("XML does not comply with FDTHARTDeviceTypeIdentSchema definition." +
                        "Missing Attribute " + attributeName);
                }
            }
            else if (isMandatory)
            {
                throw new FdtXmlTransformationException("XML does not comply with FDTHARTDeviceTypeIdentSchema definition." +
                        "Missing Attribute " + attributeName);
            }
            return value;
        }

        /// <summary>
        /// Only the text before the first dot is parsed, so "3" gives 3 and "5.2" gives 5. An empty
        /// value, a missing element or attribute, or a non-numeric head such as "v5" all end in the
        /// same missing-attribute exception.
        /// </summary>
        private int GetHardwareRevision(XElement xinfoElement, XNamespace nsHartScanIdent, XNamespace nsHartIdent)
        {
            string attributeName ="hardwareRevision";
            int? value = null;
            XElement sinfoElement = xinfoElement.Element(nsHartScanIdent + "IdHardwareRevision");

            if (sinfoElement != null)
            {
                XAttribute sSharedIdAttribute = sinfoElement.Attribute(nsHartIdent + attributeName);
                if (sSharedIdAttribute != null)
                {
                    if (!String.IsNullOrEmpty(sSharedIdAttribute.Value))
                    {
                        string[] split = sSharedIdAttribute.Value.Split('.');
                        if (split != null && split.Length > 0)
                        {
                            int parseValue;
                            if (int.TryParse(split[0], out parseValue))
                            {
                                value = parseValue;
                            }
                        }
                    }
                }
            }
            if (value == null)
            {
                throw new FdtXmlTransformationException("XML does not comply with FDTHARTDeviceTypeIdentSchema definition." +
                           "Missing Attribute " + attributeName);
            }

            return (int)value;
        }

        /// <summary>
        /// Builds an ident value with no concrete value and the single regular expression .*, so
        /// any device ID or physical layout matches.
        /// </summary>
        private DeviceIdentValue<int?> CreateMatchAllIdentValue()
        {
            DeviceIdentValue<int?> identValue = new DeviceIdentValue<int?>();
            identValue.Value = null;
            identValue.RegularExpressions = new FdtList<RegularExpression>();
            identValue.RegularExpressions.Add(new RegularExpression(".*"));
            return identValue;
        }

        /// <summary>
        /// Builds an ident value for one field of a device-type entry. A numeric attribute sets
        /// Value. A present but non-numeric attribute leaves Value null with no expressions. A
        /// missing attribute switches to collecting the match attributes of RegExpr children in the
        /// attribute namespace. A missing element returns the value empty. RegularExpressions stays
        /// null until the first match is found, so consumers may see null rather than an empty
        /// list.
        /// </summary>
        private static DeviceIdentValue<int?> GetIdentValue(XElement xinfoElement, string elementName, string attributeName, string protocollSpecificName, XNamespace nsHartDeviceTypeIdent, XNamespace nsHartIdent)
        {
            DeviceIdentValue<int?> deviceIdentValue = new DeviceIdentValue<int?>();
            deviceIdentValue.ProtocolSpecificName = protocollSpecificName;
            deviceIdentValue.Value = null;
            XElement sinfoElement = xinfoElement.Element(nsHartDeviceTypeIdent + elementName);

            if (sinfoElement != null)
            {
                XAttribute sSharedIdAttribute = sinfoElement.Attribute(nsHartIdent + attributeName);
                if (sSharedIdAttribute != null)
                {
                    int value;
                    if (int.TryParse(sSharedIdAttribute.Value, out value))
                    {
                        deviceIdentValue.Value = value;
                    }
                }
                else
                {
                    // If the attribute is not specified than a regular Expression should be defined
                    foreach (XElement regularExpr in sinfoElement.Elements(nsHartIdent + "RegExpr"))
                    {
                        // The match attribute is read without a namespace; RegExpr children
                        // lacking it are skipped.
                        XAttribute matchAttribute = regularExpr.Attribute("match");
                        if (matchAttribute != null)
                        {
                            if (deviceIdentValue.RegularExpressions == null) deviceIdentValue.RegularExpressions = new FdtList<RegularExpression>();
                            deviceIdentValue.RegularExpressions.Add(new RegularExpression(matchAttribute.Value));
                        }
                    }
                }
            }

            return deviceIdentValue;
        }

        /// <summary>
        /// Returns null, not an empty value, unless the ManufacturerSpecificExtension element
        /// exists and carries a non-empty attribute; the resulting value is given a
        /// protocol-specific name for display.
        /// </summary>
        private static DeviceIdentValue<string> GetIdentManufacturerSpecificExtension(XElement xinfoElement, XNamespace nsHartDeviceTypeIdent, XNamespace nsHartIdent)
        {
            DeviceIdentValue<string> deviceIdentValue = null;
            XElement sinfoElement = xinfoElement.Element(nsHartDeviceTypeIdent + "ManufacturerSpecificExtension");

            if (sinfoElement != null)
            {
                XAttribute sSharedIdAttribute = sinfoElement.Attribute(nsHartIdent + "manufacturerSpecificExtension");
                if (sSharedIdAttribute != null)
                {
                    if (!String.IsNullOrEmpty(sSharedIdAttribute.Value))
                    {
                        deviceIdentValue = new DeviceIdentValue<string>(sSharedIdAttribute.Value);
                        deviceIdentValue.ProtocolSpecificName = "Manufacturer specific extension";
                    }
                }
            }
            return deviceIdentValue;
        }


        /// <summary>
        /// Parsing helper shared by all four readers. Null or empty input is rejected up front;
        /// otherwise the raw XML is traced at verbose level before parsing. Any exception inside
        /// the try, whether from tracing or from XDocument.Parse, is rewrapped with the original as
        /// the inner exception, and only the root element is returned.
        /// </summary>
        private XElement CreateXElementWithCheck(string xmlDocument)
        {
            if (string.IsNullOrEmpty(xmlDocument))
            {
                throw new FdtXmlTransformationException(
                    "XmlDocument is invalid.");
            }
            try
            {
                TraceEvent(Fdt.Frame.TraceEventType.Verbose, xmlDocument);
                return XDocument.Parse(xmlDocument).Root;
            }
            catch (Exception ex)
            {
                throw new FdtXmlTransformationException(
                    "The provided xml document could not be parsed.", ex);
            }
        }
    }
}
