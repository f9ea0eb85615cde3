/*
 * Converts between HART device parameters and the DtmDevice element of a DTM parameter XML
 * document, in both directions. The write path builds a DtmDevice with channel references, a
 * BusInformation slave address and HART extension values from address and network objects. The
 * read path parses those back, creating default address and network objects when the caller
 * supplies none. SetActiveProtocol and ChangeAddress edit an existing document in place through
 * the same HartExtensions wrapper and return the reserialized root. On those two edit paths a
 * missing or unreadable HART extension is tolerated only when the selected protocol is HART basic,
 * and any failure is wrapped in FdtXmlTransformationException.
 */
using Fdt.Communication.Hart;
using Fdt.Datatypes;
using Fdt.Dtm.Channels;
using Fdt.Dtm.IO;
using Fdt.Dtm.Network;
using Fdt.Dtm.Network.Hart;
using Fdt.Hart;
using Fdt.Transformers;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;
using System.Xml.XPath;

namespace Fdt.Transformers.Hart
{
    /// <summary>
    /// Base-class overrides supply the HART-specific parts of parameter XML handling. Three of the
    /// static helpers are public and need no instance.
    /// </summary>
    public class HartDtmParameterSchemaTransformer : DtmParameterSchemaTransformer
    {
        #region Members
        /// <summary>
        /// Lists the six HART protocol ids this transformer handles, building a new array on each
        /// read. ReadHartActiveProtocolIdWithCheck accepts exactly the same six ids, so the two
        /// lists must be kept in step when a protocol is added.
        /// </summary>
        public override Guid[]ProtocolId
        {
            get
            {
                return new Guid[] { HartBasicInfo.ProtocolId, 
                                    HartIpInfo.ProtocolId, 
                                    HartFskInfo.ProtocolId, 
                                    HartInfraredInfo.ProtocolId, 
                                    HartRs485Info.ProtocolId, 
                                    HartWirelessInfo.ProtocolId};
            }
        }
        #endregion


        #region Transformation methods

        /// <summary>
        /// Parses the document, opens the HART extension of its DtmDevice and stores the selected
        /// HART protocol id there.
        /// </summary>
        public override string SetActiveProtocol(string oldParameterDocument, List<Guid> activeProtocolId)
        {
            try
            {
                XElement rootElement = DtmParameterSchemaTransformer.GetRootFromXml(oldParameterDocument);
                XElement dtmDeviceElement = GetElementWithCheck(rootElement, NsParameters, "DtmDevice");

                // Stays null when the extension cannot be opened under HART basic. In that case
                // the document comes back with no change except reserialization.
                HartExtensions hartExtensions = null;
                try
                {
                    hartExtensions = new HartExtensions(dtmDeviceElement, false);
                }
                catch (Exception e)
                {
                    // ignore this error if basic is used
                    if (ReadHartActiveProtocolIdWithCheck(activeProtocolId) != HartBasicInfo.ProtocolId)
                    {
                        // This throw sits inside the outer try, so the caller receives it wrapped
                        // once more in the schema-compliance exception below.
                        throw new FdtXmlTransformationException("Missing or incomplete mandatory FdtHartExtension in Parameter XML", e);
                    }

                }

                if (hartExtensions != null)
                {
                    // Picks the first HART id in the list. For example, with [non-HART id, HartIp,
                    // HartBasic] the HartIp id is stored. A list with no HART id throws here and
                    // is wrapped by the outer handler.
                    hartExtensions.ActiveProtocolId = ReadHartActiveProtocolIdWithCheck(activeProtocolId);
                }

                // The XElement tree was edited in place, so serializing the root yields the
                // updated document. Whitespace and formatting may differ from the input.
                return rootElement.ToString();
            }
            catch (Exception e)
            {
                throw new FdtXmlTransformationException("XML does not comply with DTMParameterSchema definition.", e);
            }
        }

        /// <summary>
        /// Writes a new HART address into an existing document. The short address goes into
        /// BusInformation and the remaining address fields go into the HART extension.
        /// </summary>
        public override string ChangeAddress(string oldParameterDocument, AddressInfo newAddress, List<Guid> activeProtocolId)
        {
            HartDeviceAddress newProtocolDeviceAddress = GetHartDeviceAddress(ref newAddress);

            // If newAddress holds no HART address (null, no list, or only non-HART entries), the
            // document is returned untouched rather than failing.
            if (newProtocolDeviceAddress == null)
            {
                return oldParameterDocument;
            }

            try
            {
                // Validation runs before any parsing, so an invalid address is reported as a bad
                // parameter and not as malformed XML.
                newProtocolDeviceAddress.Verify();
            }
            catch (Exception e)
            {
                throw new FdtXmlTransformationException("Invalid parameter newAddress.", e);
            }

            try
            {
                XElement rootElement = DtmParameterSchemaTransformer.GetRootFromXml(oldParameterDocument);
                XElement dtmDeviceElement = GetElementWithCheck(rootElement, NsParameters, "DtmDevice");

                // in Hart there is no old address to compare so save all addresswise the new one
                SetSlaveAddressFromDtmDevice(dtmDeviceElement, newProtocolDeviceAddress.ShortAddress);

                HartExtensions hartExtensions = null;
                try
                {
                    hartExtensions = new HartExtensions(dtmDeviceElement, false);
                }
                catch (Exception e)
                {
                    // ignore this error if basic is used
                    if (ReadHartActiveProtocolIdWithCheck(activeProtocolId) != HartBasicInfo.ProtocolId)
                    {
                        // As in SetActiveProtocol, this exception is caught by the outer handler
                        // and wrapped again.
                        throw new FdtXmlTransformationException("Missing or incomplete mandatory FdtHartExtension in Parameter XML", e);
                    }
                }

                // Without an extension, only the slave address written above has changed. Tags,
                // addressing mode and long address are written only through the extension, so they
                // are dropped in that case.
                if (hartExtensions != null)
                {
                    hartExtensions.ActiveProtocolId = ReadHartActiveProtocolIdWithCheck(activeProtocolId);
                    hartExtensions.LongTag = newProtocolDeviceAddress.LongTag;
                    hartExtensions.ShortTag = newProtocolDeviceAddress.ShortTag;
                    hartExtensions.Mode = newProtocolDeviceAddress.AddressingMode;
                    hartExtensions.LongAddressByte1 = newProtocolDeviceAddress.LongAddress.Address1;
                    hartExtensions.LongAddressByte2 = newProtocolDeviceAddress.LongAddress.Address2;
                    hartExtensions.LongAddressByte3 = newProtocolDeviceAddress.LongAddress.Address3;
                    hartExtensions.LongAddressByte4 = newProtocolDeviceAddress.LongAddress.Address4;
                    hartExtensions.LongAddressByte5 = newProtocolDeviceAddress.LongAddress.Address5;

                    // A HartDeviceIpAddress is also a HartDeviceAddress, so this type test adds
                    // the IP fields on top of the common ones. A null Port leaves whatever port
                    // the extension already holds.
                    if (newProtocolDeviceAddress is HartDeviceIpAddress)
                    {
                        hartExtensions.IpAddress = (newProtocolDeviceAddress as HartDeviceIpAddress).Address;
                        if ((newProtocolDeviceAddress as HartDeviceIpAddress).Port != null) hartExtensions.Port = (newProtocolDeviceAddress as HartDeviceIpAddress).Port.Value;
                        hartExtensions.IpVersion = (newProtocolDeviceAddress as HartDeviceIpAddress).IpProtocolVersion;
                    }
                    // Likewise, a null NetworkID keeps the extension's existing network id.
                    if (newProtocolDeviceAddress is HartDeviceWirelessAddress)
                    {
                        ushort? id = (newProtocolDeviceAddress as HartDeviceWirelessAddress).NetworkID;
                        if (id != null) hartExtensions.NetworkID = id.Value;
                    }
                }

                return rootElement.ToString();
            }
            catch (Exception e)
            {
                throw new FdtXmlTransformationException("XML does not comply with DTMParameterSchema definition.", e);
            }
        }

        /// <summary>
        /// Returns the document unchanged, so new network data is never written to the XML by this
        /// transformer.
        /// </summary>
        public override string ChangeNetworkDataInfo(string oldParameterDocument, NetworkDataInfo newInfo, List<Guid> activeProtocolId)
        {
            return oldParameterDocument;
        }



        /// <summary>
        /// Builds a fresh DtmDevice element tagged with systemGuiLabel. Bus and HART extension data
        /// are added only when every address and network input is present.
        /// </summary>
        protected override XElement CreateDeviceInformationXml(
                                            AddressInfo addressInfo,
                                            ProcessDataInfo processDataInfo,
                                            CommunicationChannelInfo channelInfo,
                                            NetworkDataInfo networkDataInfo,
                                            string systemGuiLabel,
                                            List<Guid> activeProtocolId)
        {
            XElement resultDtmDevice = new XElement(NsParameters + "DtmDevice");
            resultDtmDevice.Add(new XAttribute(Fdt121Schema.NsFdt + "tag", systemGuiLabel));

            // Process and communication references share one ChannelReferences element. It is
            // attached only when at least one reference was produced, so an empty element is never
            // emitted.
            XElement channelRefs = new XElement(Fdt121Schema.NsFdt + "ChannelReferences");

            if (processDataInfo != null)
            {
                // Nested groups are flattened, so every IOSignalInfo at any depth becomes a direct
                // ChannelReference child.
                CreateProcessChannelReference(processDataInfo.ProcessDataItems, channelRefs);
            }
            if (channelInfo != null)
            {
                CreateCommunicationChannelReference(channelInfo.ChannelItems, channelRefs);
            }

            if (channelRefs.Elements().Count() > 0)
            {
                resultDtmDevice.Add(channelRefs);
            }


            // check for mandatory address and network info fields
            if (activeProtocolId != null
                &&
                addressInfo != null
                &&
                addressInfo.DeviceAddresses != null
                &&
                networkDataInfo != null
                &&
                networkDataInfo.NetworkDataItems != null)
            {
                // Reached only when all five inputs are non-null. If any one is missing, the
                // DtmDevice keeps only its tag and channel references. The address is validated
                // before any of it is written.
                addressInfo.Verify();

                // The fdt namespace is declared on BusInformation itself, so it is in scope for
                // the elements placed under it.
                XElement busInformation = new XElement(NsParameters + "BusInformation", new XAttribute(XNamespace.Xmlns + "fdt", Fdt121Schema.NsFdt.ToString()));
                XElement slaveAddress = new XElement(NsParameters + "SlaveAddress");
                // Only the first device address is written. It must be a
                // DeviceAddress<HartDeviceAddress> or DeviceAddress<HartDeviceIpAddress>, otherwise the cast throws.
                DeviceAddress protocolDeviceAddress = addressInfo.DeviceAddresses[0];
                DeviceAddress<HartDeviceAddress> hartDeviceAddress;
                // DeviceAddress<HartDeviceIpAddress> is a different generic type from
                // DeviceAddress<HartDeviceAddress>, so the direct cast below would fail for it.
                // The IP address object is rewrapped instead, and the rest of the method works on
                // HartDeviceAddress with type tests for subtype fields.
                if (protocolDeviceAddress is DeviceAddress<HartDeviceIpAddress>)
                {
                    hartDeviceAddress = new DeviceAddress<HartDeviceAddress>();
                    hartDeviceAddress.ProtocolSpecificDeviceAddress = (protocolDeviceAddress as DeviceAddress<HartDeviceIpAddress>).ProtocolSpecificDeviceAddress;
                }
                else
                {
                    hartDeviceAddress = (DeviceAddress<HartDeviceAddress>)protocolDeviceAddress;
                }

                // add BusInformation to DtmDevice
                slaveAddress.Add(new XAttribute("slaveAddress", hartDeviceAddress.ProtocolSpecificDeviceAddress.ShortAddress.ToString()));
                busInformation.Add(slaveAddress);
                resultDtmDevice.Add(busInformation);


                // The element was just built and has no extension yet. This call passes true,
                // unlike the false used on the read and edit paths.
                HartExtensions hartExtensions = new HartExtensions(resultDtmDevice, true); // handle Hart Extension
                hartExtensions.ActiveProtocolId = ReadHartActiveProtocolIdWithCheck(activeProtocolId);
                hartExtensions.LongTag = hartDeviceAddress.ProtocolSpecificDeviceAddress.LongTag;
                hartExtensions.ShortTag = hartDeviceAddress.ProtocolSpecificDeviceAddress.ShortTag;
                hartExtensions.Mode = hartDeviceAddress.ProtocolSpecificDeviceAddress.AddressingMode;

                // IP fields are written only for an IP address. A null port leaves the extension's
                // port unset by this method.
                if (hartDeviceAddress.ProtocolSpecificDeviceAddress is HartDeviceIpAddress)
                {
                    hartExtensions.IpAddress = (hartDeviceAddress.ProtocolSpecificDeviceAddress as HartDeviceIpAddress).Address;
                    if ((hartDeviceAddress.ProtocolSpecificDeviceAddress as HartDeviceIpAddress).Port != null) hartExtensions.Port = (hartDeviceAddress.ProtocolSpecificDeviceAddress as HartDeviceIpAddress).Port.Value;
                    hartExtensions.IpVersion = (hartDeviceAddress.ProtocolSpecificDeviceAddress as HartDeviceIpAddress).IpProtocolVersion;
                }
                if (hartDeviceAddress.ProtocolSpecificDeviceAddress is HartDeviceWirelessAddress)
                {
                    ushort? id = (hartDeviceAddress.ProtocolSpecificDeviceAddress as HartDeviceWirelessAddress).NetworkID;
                    if (id != null) hartExtensions.NetworkID = id.Value;
                }

                hartExtensions.LongAddressByte1 = hartDeviceAddress.ProtocolSpecificDeviceAddress.LongAddress.Address1;
                hartExtensions.LongAddressByte2 = hartDeviceAddress.ProtocolSpecificDeviceAddress.LongAddress.Address2;
                hartExtensions.LongAddressByte3 = hartDeviceAddress.ProtocolSpecificDeviceAddress.LongAddress.Address3;
                hartExtensions.LongAddressByte4 = hartDeviceAddress.ProtocolSpecificDeviceAddress.LongAddress.Address4;
                hartExtensions.LongAddressByte5 = hartDeviceAddress.ProtocolSpecificDeviceAddress.LongAddress.Address5;


                // Network data is verified only after the address values were put into the
                // element. A failure here throws, and the partly built element is never returned.
                networkDataInfo.Verify();

                // set hart basic part
                HartNetworkData hartInfo = networkDataInfo.NetworkDataItems[0].ProtocolSpecificNetworkData;

                // Only the first network data item is read. A missing revision is written as 0 and
                // a missing polling range as Address0to15, so the extension always receives both
                // values.
                hartExtensions.HartVersion = (hartInfo.HartRevision == null) ? (uint)0 : hartInfo.HartRevision.Value;
                hartExtensions.PollingAddressRange = (hartInfo.PollingAddressRange == null) ? HartNetworkData.PollingAddressRangeSelection.Address0to15 : hartInfo.PollingAddressRange.Value;
            }

            return resultDtmDevice;
        }


        /// <summary>
        /// Reads the active protocol, address and network data back from a DtmDevice. It reuses
        /// caller-supplied objects where possible and creates defaults where they are null or of
        /// the wrong type.
        /// </summary>
        protected override void ReadProtocolSpecificInformationFromXml(XElement root,
                                                                        ref AddressInfo addressInfo,
                                                                        ref NetworkDataInfo networkDataInfo,
                                                                        out List<Guid> activeProtocolId)
        {
            XElement dtmDevice = GetElementWithCheck(root, NsParameters, "DtmDevice");

            // HART basic is the default when the extension is absent or unreadable. It is replaced
            // below by the extension's own id, which is not checked against the six HART ids.
            activeProtocolId = new List<Guid> { HartBasicInfo.ProtocolId };

            XAttribute tagAttr = dtmDevice.Attribute(Fdt121Schema.NsFdt + "tag");
            if (tagAttr == null)
                throw new FdtXmlTransformationException("Missing Tag Information");

            HartExtensions hartExtensions = null;

            try
            {
                // Any failure opening the extension is swallowed here, unlike the edit methods, so
                // a document without one is read as HART basic.
                hartExtensions = new HartExtensions(dtmDevice, false);
            }
            catch { }

            if (hartExtensions != null)
            {
                activeProtocolId = new List<Guid> { hartExtensions.ActiveProtocolId };
            }


            int? slaveAddress = GetSlaveAddressFromDtmDevice(dtmDevice);

            // Without a SlaveAddress, the caller's address info is replaced by null, while
            // networkDataInfo is left exactly as passed in.
            if (slaveAddress != null)
            {
                // if no old address information is available create a new structure
                if (addressInfo == null)
                {
                    // The new address subtype follows the active protocol: IP and wireless get
                    // their own subtypes, and every other id gets the basic HartDeviceAddress.
                    addressInfo = CreateAddressInfo(activeProtocolId[0]);
                }
                else
                {
                    try
                    {
                        addressInfo.Verify();
                    }
                    catch (Exception e)
                    {
                        throw new FdtXmlTransformationException("Invalid Address Information", e);
                    }

                    // if the address information is there but of wrong type create a new structure
                    if (GetHartDeviceAddress(ref addressInfo) == null)
                    {
                        addressInfo = CreateAddressInfo(activeProtocolId[0]);
                    }
                }

                // Non-null here, because addressInfo was either created above or already yielded a
                // HART address.
                HartDeviceAddress hartAddress = GetHartDeviceAddress(ref addressInfo);

                // set the values
                if (hartExtensions != null)
                {
                    hartAddress.AddressingMode = hartExtensions.Mode;
                    hartAddress.LongTag = hartExtensions.LongTag;
                    hartAddress.ShortTag = hartExtensions.ShortTag;
                    hartAddress.ShortAddress = slaveAddress.Value; // in both addressing modes the same
                    hartAddress.LongAddress = new HartLongAddress((byte)hartExtensions.LongAddressByte1, (byte)hartExtensions.LongAddressByte2,
                        (byte)hartExtensions.LongAddressByte3, (byte)hartExtensions.LongAddressByte4, (byte)hartExtensions.LongAddressByte5);

                    // Subtype fields are filled only when the address object is of that subtype. A
                    // caller-supplied basic address therefore takes no IP data, even when the
                    // extension names HART-IP.
                    if (hartAddress is HartDeviceIpAddress)
                    {
                        HartDeviceIpAddress hartIpAddress = hartAddress as HartDeviceIpAddress;
                        hartIpAddress.Address = hartExtensions.IpAddress;
                        hartIpAddress.Port = hartExtensions.Port;
                        hartIpAddress.IpProtocolVersion = hartExtensions.IpVersion;
                    }
                    if (hartAddress is HartDeviceWirelessAddress)
                    {
                        (hartAddress as HartDeviceWirelessAddress).NetworkID = (ushort)hartExtensions.NetworkID;
                    }
                }

                // For HART basic, the mode is forced to Short after the extension values were
                // applied, so an extension stating long addressing still yields Short. The short
                // address is set again because this block also runs when there is no extension.
                if (activeProtocolId[0] == HartBasicInfo.ProtocolId)
                {
                    hartAddress.AddressingMode = HartDeviceAddress.AddressingModeSelection.Short;
                    hartAddress.ShortAddress = slaveAddress.Value;
                }

                // Existing network data is kept as supplied and only a null one is replaced. The
                // replacement takes the extension's revision and polling range when an extension
                // exists, and keeps nulls otherwise.
                if (networkDataInfo == null)
                {
                    if (hartExtensions != null)
                    {
                        networkDataInfo = CreateHartBasicNetworkDataInfo();
                        HartNetworkData hartInfo = networkDataInfo.NetworkDataItems[0].ProtocolSpecificNetworkData;
                        hartInfo.HartRevision = hartExtensions.HartVersion;
                        hartInfo.PollingAddressRange = hartExtensions.PollingAddressRange;
                    }
                    else
                    {
                        networkDataInfo = CreateHartBasicNetworkDataInfo();
                    }
                }
            }
            else
            {
                // remove the address information
                addressInfo = null;
            }
        }

        #endregion


        #region Static Tools
        /// <summary>
        /// Builds a one-entry AddressInfo with a default address whose subtype matches protocolId.
        /// </summary>
        public static AddressInfo CreateAddressInfo(Guid protocolId)
        {
            DeviceAddress<HartDeviceAddress> address = new DeviceAddress<HartDeviceAddress>();
            AddressInfo addressInfo = new AddressInfo(protocolId);

            // For example, HartWirelessInfo.ProtocolId yields a HartDeviceWirelessAddress built
            // from empty strings, zero and Short addressing. Any id other than IP and wireless,
            // including non-HART ids, gets a basic HartDeviceAddress.
            if (protocolId == HartIpInfo.ProtocolId)
            {
                HartDeviceIpAddress result = new HartDeviceIpAddress("", "", "", 0, HartDeviceAddress.AddressingModeSelection.Short, new HartLongAddress(), HartDeviceIpAddress.IpVersion.IPv4);
                address.ProtocolSpecificDeviceAddress = result;
            }
            else
                if (protocolId == HartWirelessInfo.ProtocolId)
                {
                    HartDeviceWirelessAddress result = new HartDeviceWirelessAddress("", "", 0, HartDeviceAddress.AddressingModeSelection.Short, new HartLongAddress());
                    address.ProtocolSpecificDeviceAddress = result;
                }
                else
                {
                    HartDeviceAddress result = new HartDeviceAddress(0, "", "", HartDeviceAddress.AddressingModeSelection.Short, new HartLongAddress());
                    address.ProtocolSpecificDeviceAddress = result;
                }

            // The subtype object is always wrapped as DeviceAddress<HartDeviceAddress>, which the
            // second type test in GetHartDeviceAddress finds.
            addressInfo.DeviceAddresses = new FdtList<DeviceAddress>(address);

            return addressInfo;
        }

        /// <summary>
        /// Always built for HART basic, whichever protocol is active, with a single item whose
        /// revision and polling range are null. CreateDeviceInformationXml later writes such nulls
        /// as 0 and Address0to15.
        /// </summary>
        private NetworkDataInfo CreateHartBasicNetworkDataInfo()
        {
            NetworkDataInfo result = new NetworkDataInfo(HartBasicInfo.ProtocolId, false);
            HartNetworkData hartData = new HartNetworkData(null, null);
            NetworkData<HartNetworkData> dataitem = new NetworkData<HartNetworkData>(1, hartData);
            result.NetworkDataItems = new FdtList<NetworkDataItem>(dataitem);

            return result;
        }

        /// <summary>
        /// Returns the address inside the first entry wrapped as either
        /// DeviceAddress&lt;HartDeviceIpAddress&gt; or DeviceAddress&lt;HartDeviceAddress&gt;,
        /// skipping other entries. It returns null when the info, its list, or every entry fails
        /// both tests. addressInfo is never reassigned.
        /// </summary>
        public static HartDeviceAddress GetHartDeviceAddress(ref AddressInfo addressInfo)
        {
            if (addressInfo == null) return null;
            if (addressInfo.DeviceAddresses == null) return null;

            foreach (DeviceAddress deviceAddress in addressInfo.DeviceAddresses)
            {
                if (deviceAddress is DeviceAddress<HartDeviceIpAddress>)
                {
                    return (deviceAddress as DeviceAddress<HartDeviceIpAddress>).ProtocolSpecificDeviceAddress;
                }
                if (deviceAddress is DeviceAddress<HartDeviceAddress>)
                {
                    return (deviceAddress as DeviceAddress<HartDeviceAddress>).ProtocolSpecificDeviceAddress;
                }
            }

            return null;
        }

        /// <summary>
        /// Walks groups recursively and emits one flat ChannelReference per IOSignalInfo, in
        /// depth-first order. A null list at any level is skipped.
        /// </summary>
        private static void CreateProcessChannelReference(FdtList<ProcessDataItem> items, XElement channelRefs)
        {
            if (items != null)
            {
                foreach (ProcessDataItem item in items)
                {
                    if (item is IOSignalInfo)
                    {
                        string ioSignalId = (item as IOSignalInfo).Id;
                        XElement channelRef = new XElement(Fdt121Schema.NsFdt + "ChannelReference", new XAttribute("idref", ioSignalId));
                        channelRefs.Add(channelRef);
                    }

                    if (item is ProcessDataGroup)
                    {
                        CreateProcessChannelReference((item as ProcessDataGroup).ProcessDataItems, channelRefs);
                    }
                }
            }
        }

        /// <summary>
        /// Does the same for communication channels: each CommunicationChannelItem at any depth
        /// inside ModuleChannelGroups becomes one ChannelReference.
        /// </summary>
        private static void CreateCommunicationChannelReference(FdtList<ChannelItem> items, XElement channelRefs)
        {
            if (items != null)
            {
                foreach (ChannelItem item in items)
                {
                    if (item is CommunicationChannelItem)
                    {
                        string channelId = (item as CommunicationChannelItem).Id;
                        XElement channelRef = new XElement(Fdt121Schema.NsFdt + "ChannelReference", new XAttribute("idref", channelId));
                        channelRefs.Add(channelRef);
                    }

                    if (item is ModuleChannelGroup)
                    {
                        CreateCommunicationChannelReference((item as ModuleChannelGroup).ChannelItems, channelRefs);
                    }
                }
            }
        }

        /// <summary>
        /// Returns null when BusInformation or SlaveAddress is absent. The read path uses that null
        /// to drop the address info entirely.
        /// </summary>
        private static int? GetSlaveAddressFromDtmDevice(XElement xml)
        {
            int? result = null;

            XElement busInformation = xml.Element(NsParameters + "BusInformation");
            if (busInformation != null)
            {
                XElement slaveAddressElement = busInformation.Element(NsParameters + "SlaveAddress");
                if (slaveAddressElement != null)
                {
                    // Once SlaveAddress exists, its attribute must parse as a decimal integer. For
                    // example, "5" gives 5, while "0x5" or an empty value raises the schema
                    // exception.
                    XAttribute slaveAddressAttr = GetAttributeWithCheck(slaveAddressElement, "slaveAddress");
                    try
                    {
                        result = int.Parse(slaveAddressAttr.Value);
                    }
                    catch (Exception e)
                    {
                        throw new FdtXmlTransformationException("XML does not comply with DTMParameterSchema definition. (illegal value in <slaveAddress>", e);
                    }
                }
            }

            return result;
        }

        /// <summary>
        /// Only rewrites an existing attribute. Without BusInformation or SlaveAddress, nothing is
        /// written and no element is created.
        /// </summary>
        private static void SetSlaveAddressFromDtmDevice(XElement xml, int slaveAddress)
        {
            XElement busInformation = xml.Element(NsParameters + "BusInformation");
            if (busInformation != null)
            {
                XElement slaveAddressElement = busInformation.Element(NsParameters + "SlaveAddress");
                if (slaveAddressElement != null)
                {
                    XAttribute slaveAddressAttr = GetAttributeWithCheck(slaveAddressElement, "slaveAddress");
                    if (slaveAddressAttr == null)
                        throw new FdtXmlTransformationException("XML does not comply with DTMParameterSchema definition. (missing <slaveAddress>");
                    slaveAddressAttr.Value = slaveAddress.ToString();
                }
            }
        }

        /// <summary>
        /// Returns the first list entry that equals one of the six HART ids, so order matters:
        /// [HartFsk, HartBasic] yields HartFsk. Non-HART entries before it are skipped. A null
        /// list, or one with no HART id, throws.
        /// </summary>
        public static Guid ReadHartActiveProtocolIdWithCheck(List<Guid> activeProtocolId)
        {
            if (activeProtocolId == null) throw new FdtXmlTransformationException("Parameter ActiveProtocolId must not be null.");

            foreach (Guid id in activeProtocolId)
            {
                if (    id == HartBasicInfo.ProtocolId ||
                        id == HartIpInfo.ProtocolId ||
                        id == HartFskInfo.ProtocolId ||
                        id == HartInfraredInfo.ProtocolId ||
                        id == HartRs485Info.ProtocolId ||
                        id == HartWirelessInfo.ProtocolId)
                    return id;
            }

            throw new FdtXmlTransformationException("ActiveProtocolId must contain an HART protocol id.");
        }
        #endregion
    }
}
