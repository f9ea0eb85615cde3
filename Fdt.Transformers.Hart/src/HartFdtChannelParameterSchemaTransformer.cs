namespace Fdt.Transformers.Hart
{
    using Datatypes;
    using Dtm;
    using Dtm.Channels;
    using Dtm.IO;
    using Dtm.IO.Hart;
    using System;
    using System.Linq;
    using System.Xml.Linq;

    /// <summary>
    /// Writes and reads two XML forms. The HART channel parameter schema describes an I/O signal
    /// channel, and the basic channel parameter schema describes a communication channel. The
    /// namespace of the root element decides which form a document is.
    /// </summary>
    public class HartFdtChannelParameterSchemaTransformer : FdtChannelParameterSchemaTransformer
    {
        /// <summary>
        /// The namespace for the HART channel parameter schema.
        /// </summary>
        private static readonly XNamespace NsChannelParameters = "x-schema:FDTHARTChannelParameterSchema.xml";

        /// <summary>
        /// The namespace for the basic channel parameter schema.
        /// </summary>
        private static readonly XNamespace NsBasicChannelParameters = "x-schema:FDTBasicChannelParameterSchema.xml";
        
        /// <inheritdoc />
        public override Guid[] ProtocolId => new[]
        {
            Fdt.Hart.HartBasicInfo.ProtocolId,
            Fdt.Hart.HartIpInfo.ProtocolId,
            Fdt.Hart.HartFskInfo.ProtocolId,
            Fdt.Hart.HartInfraredInfo.ProtocolId,
            Fdt.Hart.HartRs485Info.ProtocolId,
            Fdt.Hart.HartWirelessInfo.ProtocolId
        };
        
        /// <inheritdoc />
        public override string CreateChannelParameterXml(IOSignalInfo ioSignalInfo, CommunicationChannelItem communicationChannelInfo, DeviceTypeInfo deviceTypeInfo)
        {
            // Check that all requested information has been set
            CheckForNull(deviceTypeInfo);

            // Either IOSignalInfo or CommunicationChannelInfo must be supplied but not both of them
            if (ioSignalInfo != null && communicationChannelInfo != null)
            {
                // Supplying both kinds of channel is rejected. Supplying neither falls through to
                // the exception at the end of the method.
                throw new FdtXmlTransformationException("Only one of the properties IOSignalInfo and CommunicationChannelItem shall be set.");
            }
            
            // Depending on whether IOSignal or CommunicationChannelInfo is used, generate the matching channel parameter schema code
            if (ioSignalInfo != null)
            {
                // Make sure the IOSignalInfo object is of the desired type
                if (!(ioSignalInfo is IOSignalInfo<HartIOSignalInfo>))
                {
                    // Only HART-specific signal info is accepted. The type check runs before the
                    // cast below so the cast cannot fail.
                    throw new FdtXmlTransformationException("Invalid data type for property IOSignalInfo.");
                }
                
                // Get the type-specific part of the IOSignalInfo
                var hartIndex = (ioSignalInfo as IOSignalInfo<HartIOSignalInfo>).ProtocolSpecificInfo;

                // Create the XML document
                var rootElement = new XElement(
                    NsChannelParameters + "FDT",
                    new XAttribute(XNamespace.Xmlns + "fdt", Fdt121Schema.NsFdt.ToString()));
                var typeElement = new XElement(NsChannelParameters + "FDTChannelType");
                typeElement.Add(DtmParameterSchemaTransformer.CreateVersionInformationElement(deviceTypeInfo));
                rootElement.Add(typeElement);

                // Populate the object information
                var channelElement = new XElement(NsChannelParameters + "FDTChannel");

                // Get the information from the IOSignalInfo object and add it to the XML document
                var id = ioSignalInfo.Id;
                var tag = ioSignalInfo.Name;
                // The flag is written as "1"/"0", which is the form read back when parsing.
                var isLocked = ioSignalInfo.IsLocked ? "1" : "0";
                var signalType = "input";
                var dataType = "float";
                // A float is 4 bytes. The reader rejects any channel whose byteLength is not 4, so
                // these three values must stay consistent with it.
                var byteLength = 0x4u;
                
                channelElement.Add(new XAttribute(Fdt121Schema.NsFdt + "tag", tag));
                channelElement.Add(new XAttribute(Fdt121Schema.NsFdt + "id", id));
                channelElement.Add(new XAttribute("protectedByChannelAssignment", isLocked));
                channelElement.Add(new XAttribute(Fdt121Schema.NsFdt + "dataType", dataType));
                channelElement.Add(new XAttribute("byteLength", byteLength.ToString()));
                channelElement.Add(new XAttribute(Fdt121Schema.NsFdt + "signalType", signalType));

                var descriptor = ((ProcessDataItem)ioSignalInfo).Descriptor;
                // The descriptor is written only when it is non-empty and FDT 1.2.0 compatibility
                // is off.
                if (!string.IsNullOrEmpty(descriptor) && !Fdt120Compatibility)
                    channelElement.Add(new XAttribute(Fdt121Schema.NsFdt + "descriptor", descriptor));
                // This is always written, so a round trip keeps the frame application tag even
                // when it differs from the tag.
                channelElement.Add(new XAttribute("frameApplicationTag", ioSignalInfo.FrameApplicationTag));
                // The reader takes a ReadCommand with command number 1 as the first dynamic variable.
                if (hartIndex.Variable == HartIOSignalInfo.VariableAssignment.FirstDynamicVariable)
                    channelElement.Add(new XElement(NsChannelParameters + "ReadCommand", new XAttribute("commandNumber", "1")));
                rootElement.Add(channelElement);
                return rootElement.ToString();
            }

            if (communicationChannelInfo != null)
            {
                // Create the XML document
                var rootElement = new XElement(NsBasicChannelParameters + "FDT", new XAttribute(XNamespace.Xmlns + "fdt", Fdt121Schema.NsFdt.ToString()));
                var typeElement = new XElement(NsBasicChannelParameters + "FDTChannelType");
                // The bus category is always the basic HART protocol id, whichever HART variant is
                // in use.
                typeElement.Add(new XAttribute("gatewayBusCategory", protocolId.ToString()));
                typeElement.Add(DtmParameterSchemaTransformer.CreateVersionInformationElement(deviceTypeInfo));
                rootElement.Add(typeElement);
                
                // Populate the object information
                var channelElement = new XElement(NsBasicChannelParameters + "FDTBasicChannel");
                
                // Get the information from the CommunicationChannelItem object and add it to the XML document
                var id = communicationChannelInfo.Id;
                var tag = communicationChannelInfo.Label;
                channelElement.Add(new XAttribute(Fdt121Schema.NsFdt + "tag", tag));
                channelElement.Add(new XAttribute(Fdt121Schema.NsFdt + "id", id));
                rootElement.Add(channelElement);
                return rootElement.ToString();
            }
            
            // This is reached only when neither channel argument was supplied.
            throw new FdtXmlTransformationException("No data available in property IOSignalInfo or CommunicationChannelInfo.");
        }

        /// <inheritdoc />
        public override void CreateChannelInfoFromXml(string xml, out IOSignalInfo ioSignalInfo, out CommunicationChannelItem communicationChannelInfo)
        {
            // Make sure that the return values are null if an error occurs
            ioSignalInfo = null;
            // Both outputs are cleared first so the silent early returns below leave the caller
            // with two nulls rather than stale values.
            communicationChannelInfo = null;

            // Get the namespace of the root element
            var rootElement = GetRootFromXml(xml);

            // Check which type of channel parameter schema has been passed to this method
            if (rootElement.Name.Namespace == NsChannelParameters)
            {
                // Get the "FDTChannel" element
                var fdtChannelElement = GetElementWithCheck(rootElement, NsChannelParameters, "FDTChannel");

                // Get all information required
                var id = GetAttributeWithCheck(fdtChannelElement, Fdt121Schema.NsFdt, "id").Value;
                var tag = GetAttributeWithCheck(fdtChannelElement, Fdt121Schema.NsFdt, "tag").Value;
                // The name is taken from the tag, which holds the signal name when written.
                var name = tag;
                // Any value other than "0" counts as locked, so "1", "true" or an unexpected
                // string all give a fixed channel, matching how line 77 writes the flag.
                var isFixed = GetAttributeWithCheck(fdtChannelElement, "protectedByChannelAssignment").Value == "0" ? false : true;
                // Only the exact string "input" gives an input signal. Every other value,
                // including different casing, becomes Output.
                var signalType = GetAttributeWithCheck(fdtChannelElement, Fdt121Schema.NsFdt, "signalType").Value == "input" ? SignalType.Input : SignalType.Output;

                // Objects are not activated by default
                var isActivated = false;

                // Initialize the variable that will hold the protocol-specific byte length
                uint protocolSpecificByteLength;
                try
                {
                    // uint.Parse rejects negative, non-numeric and overflowing text, such as
                    // "4294967296". Each of these is reported as an invalid byteLength.
                    protocolSpecificByteLength = uint.Parse(GetAttributeWithCheck(fdtChannelElement, "byteLength").Value);
                }
                catch (Exception)
                {
                    throw new FdtXmlTransformationException("Invalid value in attribute byteLength.");
                }

                // Check the protocol-specific properties
                if (protocolSpecificByteLength != 0x4)
                {
                    // Incorrect value in the protocol-specific byteLength attribute
                    return;
                }

                // "float" is the only data type accepted. Any other value returns without an
                // exception and leaves both out parameters null, just as a byteLength other than 4
                // does above.
                switch (GetAttributeWithCheck(fdtChannelElement, Fdt121Schema.NsFdt, "dataType").Value)
                {
                    case "float":
                        break;
                    default:
                        // Unknown protocol-specific data type
                        return;
                }

                // When the optional frameApplicationTag attribute is absent, the frame application
                // tag falls back to the fdt:tag value.
                var frameApplicationTag = tag;
                var frameApplicationTagAttribute = fdtChannelElement.Attribute("frameApplicationTag");
                if (frameApplicationTagAttribute != null)
                {
                    frameApplicationTag = frameApplicationTagAttribute.Value;
                }
                    
                // The primary variable is the default. It is replaced only when a ReadCommand
                // element has a commandNumber that parses to exactly 1. Any other number, or
                // unparseable text, keeps the primary variable.
                var hartVariable = HartIOSignalInfo.VariableAssignment.PrimaryVariable;
                var readCommandElement = fdtChannelElement.Element(NsChannelParameters + "ReadCommand");
                if (readCommandElement != null)
                {
                    if (int.TryParse(GetAttributeWithCheck(readCommandElement, "commandNumber").Value, out int readCommandNumber))
                    {
                        if (readCommandNumber == 1)
                            hartVariable = HartIOSignalInfo.VariableAssignment.FirstDynamicVariable;
                    }
                }

                ioSignalInfo = new IOSignalInfo<HartIOSignalInfo>(id, tag, name, frameApplicationTag, isFixed, signalType, isActivated, 
                    new HartIOSignalInfo(hartVariable, 252));

                // Retrieve an optional descriptor value
                var descriptorAttribute = fdtChannelElement.Attribute(Fdt121Schema.NsFdt + "descriptor");
                if (descriptorAttribute != null)
                {
                    ((ProcessDataItem)ioSignalInfo).Descriptor = descriptorAttribute.Value;
                }

                // REAL corresponds to the only accepted combination of a 4-byte float.
                ioSignalInfo.IECDatatype = IECDatatype.REAL;
            }

            // The two namespaces differ, so at most one of the two branches runs for a given root.
            if (rootElement.Name.Namespace == NsBasicChannelParameters)
            {
                // Get the "FDTBasicChannel" element
                var fdtChannelElement = GetElementWithCheck(rootElement, NsBasicChannelParameters, "FDTBasicChannel");

                // Get all information required
                var id = GetAttributeWithCheck(fdtChannelElement, Fdt121Schema.NsFdt, "id").Value;
                var label = GetAttributeWithCheck(fdtChannelElement, Fdt121Schema.NsFdt, "tag").Value;

                // The communication channel keeps only id and label. Other attributes in the
                // document are ignored.
                communicationChannelInfo = new CommunicationChannelItem(id, label);
            }
        }

        private XElement GetRootFromXml(string xml)
        {
            if (String.IsNullOrEmpty(xml))
            {
                // A null or empty string is reported the same way as unparseable XML.
                throw new FdtXmlTransformationException("XML does not comply with FDTHARTChannelParameterSchema definition.");
            }

            // The namespace exception thrown inside this block is also caught below. It reaches
            // the caller as the inner exception of the generic schema message.
            try
            {
                // Load the XML content in an XML document
                var xmlDocument = XDocument.Parse(xml);

                var rootElement = xmlDocument.Root;
                
                // Check whether the root element belongs to the required namespace
                if (rootElement.Name.Namespace != NsChannelParameters && rootElement.Name.Namespace != NsBasicChannelParameters)
                {
                    throw new FdtXmlTransformationException($"Invalid document name space '{rootElement.Name.NamespaceName}'.");
                }
                
                return rootElement;
            }
            catch (Exception ex)
            {
                throw new FdtXmlTransformationException("XML does not comply with FDTHARTChannelParameterSchema definition.", ex);
            }
        }
        
        /// <summary>
        /// This is the id written as gatewayBusCategory for communication channels.
        /// </summary>
        private System.Guid protocolId = Fdt.Hart.HartBasicInfo.ProtocolId;
    }
}
