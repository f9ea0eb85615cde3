// Stand-in for the FDT common components: the base of the transformers of a DTM's FDT 1.2.1
// parameter document (DTMParameterSchema). It writes and reads the FDT/DtmDevice envelope, its tag
// and its channel references; each protocol writes and reads its own part (address, network data,
// active protocol) below DtmDevice.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;
using Fdt.Datatypes;
using Fdt.Dtm.Channels;
using Fdt.Dtm.IO;
using Fdt.Dtm.Network;

namespace Fdt.Transformers
{
    public abstract class DtmParameterSchemaTransformer : FdtSchemaTransformer<Fdt121Schema>
    {
        public static readonly XNamespace NsParameters = "x-schema:DTMParameterSchema.xml";

        /// <summary>Writes the active protocol into an existing parameter document and returns the new document.</summary>
        public abstract string SetActiveProtocol(string oldParameterDocument, List<Guid> activeProtocolId);

        /// <summary>Writes a new device address into an existing parameter document and returns the new document.</summary>
        public abstract string ChangeAddress(string oldParameterDocument, AddressInfo newAddress, List<Guid> activeProtocolId);

        /// <summary>Writes new network data into an existing parameter document and returns the new document.</summary>
        public abstract string ChangeNetworkDataInfo(string oldParameterDocument, NetworkDataInfo newInfo, List<Guid> activeProtocolId);

        /// <summary>Builds the DtmDevice element with the protocol's part.</summary>
        protected abstract XElement CreateDeviceInformationXml(AddressInfo addressInfo, ProcessDataInfo processDataInfo,
            CommunicationChannelInfo channelInfo, NetworkDataInfo networkDataInfo, string systemGuiLabel, List<Guid> activeProtocolId);

        /// <summary>Reads the protocol's part of the document below <paramref name="root"/>.</summary>
        protected abstract void ReadProtocolSpecificInformationFromXml(XElement root, ref AddressInfo addressInfo,
            ref NetworkDataInfo networkDataInfo, out List<Guid> activeProtocolId);

        /// <summary>Writes the parameter document of a device.</summary>
        public string CreateDtmParameterXml(AddressInfo addressInfo, ProcessDataInfo processDataInfo, CommunicationChannelInfo channelInfo,
            NetworkDataInfo networkDataInfo, string systemGuiLabel, List<Guid> activeProtocolId)
        {
            try
            {
                XElement root = new XElement(NsParameters + "FDT", new XAttribute(XNamespace.Xmlns + "fdt", Fdt121Schema.NsFdt.ToString()));
                root.Add(CreateDeviceInformationXml(addressInfo, processDataInfo, channelInfo, networkDataInfo, systemGuiLabel, activeProtocolId));
                return root.ToString();
            }
            catch (FdtXmlTransformationException)
            {
                throw;
            }
            catch (Exception e)
            {
                throw new FdtXmlTransformationException("The DTMParameterSchema document could not be created.", e);
            }
        }

        /// <summary>
        /// Reads a parameter document: the device's tag and channel references, and the protocol's
        /// part into <paramref name="addressInfo"/>, <paramref name="networkDataInfo"/> and
        /// <paramref name="activeProtocolId"/>.
        /// </summary>
        public void ReadDtmParameterXml(string parameterDocument, out string systemGuiLabel, out List<string> channelReferences,
            ref AddressInfo addressInfo, ref NetworkDataInfo networkDataInfo, out List<Guid> activeProtocolId)
        {
            try
            {
                XElement root = GetRootFromXml(parameterDocument);
                ReadProtocolSpecificInformationFromXml(root, ref addressInfo, ref networkDataInfo, out activeProtocolId);

                XElement dtmDevice = GetElementWithCheck(root, NsParameters, "DtmDevice");
                systemGuiLabel = GetAttributeWithCheck(dtmDevice, Fdt121Schema.NsFdt, "tag").Value;
                channelReferences = new List<string>();
                XElement references = dtmDevice.Element(Fdt121Schema.NsFdt + "ChannelReferences");
                if (references != null)
                {
                    channelReferences.AddRange(references.Elements(Fdt121Schema.NsFdt + "ChannelReference")
                        .Select(r => GetAttributeWithCheck(r, "idref").Value));
                }
            }
            catch (FdtXmlTransformationException)
            {
                throw;
            }
            catch (Exception e)
            {
                throw new FdtXmlTransformationException("XML does not comply with DTMParameterSchema definition.", e);
            }
        }

        /// <summary>Parses a parameter document and returns its FDT root; throws when it is not one.</summary>
        public static XElement GetRootFromXml(string parameterDocument)
        {
            if (string.IsNullOrEmpty(parameterDocument))
            {
                throw new FdtXmlTransformationException("XML does not comply with DTMParameterSchema definition (empty document).");
            }
            XElement root;
            try
            {
                root = XDocument.Parse(parameterDocument).Root;
            }
            catch (Exception e)
            {
                throw new FdtXmlTransformationException("XML does not comply with DTMParameterSchema definition.", e);
            }
            if (root.Name != NsParameters + "FDT")
            {
                throw new FdtXmlTransformationException(string.Format("XML does not comply with DTMParameterSchema definition (root element '{0}').", root.Name));
            }
            return root;
        }

        /// <summary>The fdt:VersionInformation element of the device type that writes a document.</summary>
        public static XElement CreateVersionInformationElement(DeviceTypeInfo deviceTypeInfo)
        {
            return new XElement(Fdt121Schema.NsFdt + "VersionInformation",
                new XAttribute("name", deviceTypeInfo.Name ?? ""),
                new XAttribute("vendor", deviceTypeInfo.Vendor ?? ""),
                new XAttribute("version", deviceTypeInfo.Version ?? ""),
                new XAttribute("date", deviceTypeInfo.Date.ToString("yyyy-MM-dd", System.Globalization.CultureInfo.InvariantCulture)));
        }
    }
}
