/*
 * Converts HART communication messages between their object form and FDT XML strings, in both
 * directions: connect, disconnect, transaction (data exchange), subscribe, unsubscribe, abort and
 * communication error. Each reader parses the string with CreateXElementWithCheck, finds its
 * element through a Get…FromXml helper that searches descendants, reads attributes through the
 * checked parse helpers and builds the HART object. Each writer checks for null, casts to the
 * HART-specific type and builds an FDT root element around one message element. Connect requests
 * come in a basic and an extended format, chosen by CheckInlineSchema when reading and by protocol
 * id when writing. Failures are reported as FdtXmlTransformationException.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;
using Fdt.Communication;
using Fdt.Communication.Hart;
using Fdt.Dtm.Network.Hart;
using Fdt.Frame;
using Fdt.Hart;
using Fdt.Transformers.Hart;

namespace Fdt.Transformers.Hart
{
	/// <summary>
	/// Holds no state of its own beyond the inherited Fdt120Compatibility flag. The static helpers
	/// share only the two namespace fields, so they can be called from any reader without an
	/// instance.
	/// </summary>
	public class HartFdtCommunicationSchemaTransformer : FdtCommunicationSchemaTransformer2
	{
		/// <summary>
		/// Namespace of the basic HART communication schema. Every element lookup and every written
		/// element uses it, except the extended ConnectRequest and the CommunicationData and
		/// CommunicationError elements, which use Fdt121Schema.NsFdt.
		/// </summary>
		private static readonly XNamespace NsHartCommunication = "x-schema:FDTHARTCommunicationSchema.xml";
		/// <summary>
		/// Namespace of the extended inline schema. A ConnectRequest element in this namespace,
		/// directly under the root, is what marks a connect request as extended.
		/// </summary>
		private static readonly XNamespace NsHartCommunicationExtended = "x-schema:#FDTHART_ExtendedCommunicationSchema";

		public HartFdtCommunicationSchemaTransformer()
		{
			// With the flag false, the writers emit the fdt systemTag on basic connect requests
			// and the burstFrame attribute on responses, and the subscribe writers trace no
			// compatibility warnings.
			Fdt120Compatibility = false;
		}

		/// <summary>
		/// Returns the ProtocolIds of the protocols supported by the HartDTM.
		/// </summary>
		public override Guid[] ProtocolId
		{
			get
			{
				// A new array is built on every read. It has six entries, with the basic HART
				// protocol first, followed by IP, FSK, infrared, RS485 and wireless.
				return new Guid[] {HartBasicInfo.ProtocolId, HartIpInfo.ProtocolId, HartFskInfo.ProtocolId, HartInfraredInfo.ProtocolId, HartRs485Info.ProtocolId, HartWirelessInfo.ProtocolId };
			}
		}

		public override bool IsDeviceInitiatedDataTransferSupportedByProtocol
		{
			get
			{
				// Always true for HART, so callers may expect burst responses, which
				// GetTypeOfTransactionResponse classifies separately.
				return true;
			}
		}

		#region ConnectRequest
		/// <summary>
		/// Creates a <see cref="ConnectRequest"/> from the xml string.
		/// </summary>
		/// <param name="xmlConnectRequest">The intializing xmlString used to create the ConnectRequest</param>
		/// <param name="xmlParameterDocument">The <see cref="HartParameterDocument"/> used during the <see cref="IInitializeDtmProperties2.InitializeDtmProperties(string)"/></param>
		/// <param name="fdt121SystemTag">the DtmSystemTag.</param>
		/// <param name="activeProtocolId">The protocolId parsed from the parameter document.</param>
		/// <returns>The initialized <see cref="HartConnectRequest"/> object.</returns>
		public override ConnectRequest CreateConnectRequestFromXml(string xmlConnectRequest, string xmlParameterDocument, string fdt121SystemTag, List<Guid> activeProtocolId)
		{
			// The system tag is validated before the XML is parsed, so an empty tag fails even
			// when the document itself is well formed.
			if (string.IsNullOrEmpty(fdt121SystemTag))
			{
				throw new FdtXmlTransformationException("Fdt121SystemTag is invalid.");
			}

			// parse XmlString to xml element.
			XElement rootElement = CreateXElementWithCheck(xmlConnectRequest);

			//check for inline schema and delegate if needed
			if (CheckInlineSchema(rootElement))
			{
				// The extended path needs activeProtocolId to choose the address subtype. The
				// basic path ignores it and fixes the protocol to HART basic.
				return CreateConnectRequestFromExtendedXml(rootElement, fdt121SystemTag, activeProtocolId);
			}

			// Reached whenever the root has no extended ConnectRequest child, including documents
			// that use neither namespace. Such documents then fail later, in the short-address or
			// ConnectRequest lookup.
			return CreateConnectRequestFromBasicXml(rootElement, fdt121SystemTag);
		}

		/// <summary>
		/// Returns a new <see cref="HartConnectRequest"/> from the incoming extended xml string.
		/// </summary>
		private ConnectRequest CreateConnectRequestFromExtendedXml(XElement rootElement, string fdt121SystemTag, List<Guid> activeProtocolId)
		{
			// Only the element in the extended namespace is read here. Its attributes are
			// unqualified names.
			var connectRequestElement = GetElementWithCheck(rootElement, NsHartCommunicationExtended, "ConnectRequest");

			//xsd defaults
			var addressAttribute = GetAttributeWithCheck(connectRequestElement, "shortAddress");
			// The short address goes through ParseIntWithCheck, so any int is accepted at this
			// point. An empty or non-numeric value raises FdtXmlTransformationException with the
			// attribute name in the message.
			var shortAddress = ParseIntWithCheck(addressAttribute);
			var shortTagAttribute = GetAttributeWithCheck(connectRequestElement, "shortTag");
			var shortTag = shortTagAttribute.Value;
			var longTagAttribute = GetAttributeWithCheck(connectRequestElement, "longTag");
			var longTag = longTagAttribute.Value;

			// The caller's system tag must be a GUID string. The systemTag attribute written by
			// CreateConnectRequestExtendedXml is not read back here.
			Guid communicationSystemTag = CreateGuidWithCheck(fdt121SystemTag);
			var addressingAttribute = GetAttributeWithCheck(connectRequestElement, "addressingMode");

			HartDeviceAddress.AddressingModeSelection addressingMode;
			// The match is exact and case-sensitive. For example, "ShortTag" or "short_tag" fall
			// to the default branch and throw.
			switch (addressingAttribute.Value)
			{
				case "shortTag": addressingMode = HartDeviceAddress.AddressingModeSelection.ShortTag; break;
				case "longTag": addressingMode = HartDeviceAddress.AddressingModeSelection.LongTag; break;
				case "shortAddress": addressingMode = HartDeviceAddress.AddressingModeSelection.ShortAddress; break;
				case "longAddress": addressingMode = HartDeviceAddress.AddressingModeSelection.LongAddress; break;
				default: throw new FdtXmlTransformationException("Undefined enum value in addressingMode");
			}

			//get long address
			byte longAddressByteOne, longAddressByteTwo, longAddressByteThree, longAddressByteFour, longAddressByteFive;

			// All five long-address attributes are required. Any failure collapses into one
			// "Invalid LongAddress" exception without the original as inner exception: a missing
			// attribute, a non-number, or a value outside 0..255 such as "256" (OverflowException
			// from byte.Parse).
			try
			{
				//needs to be parsed from string here
				addressAttribute = GetAttributeWithCheck(connectRequestElement, "longAddressByte1");
				longAddressByteOne = byte.Parse(addressAttribute.Value);
				addressAttribute = GetAttributeWithCheck(connectRequestElement, "longAddressByte2");
				longAddressByteTwo = byte.Parse(addressAttribute.Value);
				addressAttribute = GetAttributeWithCheck(connectRequestElement, "longAddressByte3");
				longAddressByteThree = byte.Parse(addressAttribute.Value);
				addressAttribute = GetAttributeWithCheck(connectRequestElement, "longAddressByte4");
				longAddressByteFour = byte.Parse(addressAttribute.Value);
				addressAttribute = GetAttributeWithCheck(connectRequestElement, "longAddressByte5");
				longAddressByteFive = byte.Parse(addressAttribute.Value);
			}
			catch
			{
				throw new FdtXmlTransformationException("Invalid LongAddress in ConnectRequest");
			}

			// The order of longAddressByte1 to longAddressByte5 is kept as the order of the
			// constructor arguments, and the writer emits them back from Address1 to Address5.
			var longAddress = new HartLongAddress(longAddressByteOne, longAddressByteTwo, longAddressByteThree, longAddressByteFour, longAddressByteFive);

			//optional attributes ip address
			string ipAddress = null;
			// The IP address is taken as raw text without any format check. Only its presence
			// matters, and only for the HART-IP protocol.
			addressAttribute = connectRequestElement.Attribute("ipAddress");
			if (addressAttribute != null) ipAddress = addressAttribute.Value;

			HartDeviceIpAddress.IpVersion? ipVersion = null;
			addressAttribute = connectRequestElement.Attribute("ipVersion");
			// When present, the value must be exactly "IPv4" or "IPv6", case-sensitive. Any other
			// value throws even for protocols that never use it.
			if (addressAttribute != null)
			{
				//no checks for null possible here, then we couldn't have distinguished HartIp from HartBasic 
				if (addressAttribute.Value == "IPv4") { ipVersion = HartDeviceIpAddress.IpVersion.IPv4; }
				else if (addressAttribute.Value == "IPv6") { ipVersion = HartDeviceIpAddress.IpVersion.IPv6; }
				else
				{
					throw new FdtXmlTransformationException("Invalid ipVersion in ConnectRequest");
				}
			}

			uint? port = null;
			addressAttribute = connectRequestElement.Attribute("port");
			// The port is optional here and parsed with uint.Parse, so it must fit 0..4294967295.
			// It is only used when the active protocol is HART-IP.
			if (addressAttribute != null) port = uint.Parse(addressAttribute.Value);
			
			ushort? networkId = null;
			addressAttribute = connectRequestElement.Attribute("networkID");
			// The network ID is parsed with ushort.Parse, so it must fit 0..65535. Its absence
			// only matters for the wireless protocol.
			if (addressAttribute != null) networkId = ushort.Parse(addressAttribute.Value);

			HartDeviceAddress hartAddress = null;

			// The active protocol picks the address subtype. Wireless needs networkID and HART-IP
			// needs both ipAddress and ipVersion. Every other protocol gets a plain
			// HartDeviceAddress, and any IP, port or network attributes are silently ignored.
			if (HartDtmParameterSchemaTransformer.ReadHartActiveProtocolIdWithCheck(activeProtocolId) == HartWirelessInfo.ProtocolId)
			{
				if (networkId == null)
				{
					throw new FdtXmlTransformationException("Invalid networkID in ConnectRequest");
				}

				// The wireless and IP address constructors take shortTag and longTag before
				// shortAddress, while the base HartDeviceAddress constructor takes shortAddress
				// first.
				hartAddress = new HartDeviceWirelessAddress(shortTag, longTag, shortAddress, addressingMode, longAddress) {NetworkID = networkId};
			}
			else if (HartDtmParameterSchemaTransformer.ReadHartActiveProtocolIdWithCheck(activeProtocolId) == HartIpInfo.ProtocolId)
			{
				if (ipAddress == null)
				{
					throw new FdtXmlTransformationException("Invalid ipAddress in ConnectRequest");
				}

				if (ipVersion == null)
				{
					throw new FdtXmlTransformationException("Invalid ipVersion in ConnectRequest");
				}

				// Port is assigned even when null, so a HART-IP address without a port attribute
				// keeps a null Port, and the writer then omits the attribute.
				hartAddress = new HartDeviceIpAddress(ipAddress, shortTag, longTag, shortAddress, addressingMode, longAddress, (HartDeviceIpAddress.IpVersion) ipVersion) {Port = port};
			}
			else
			{
				hartAddress = new HartDeviceAddress(shortAddress, shortTag, longTag, addressingMode, longAddress);
			}

			// The request's protocol id comes from the active protocol list, not from anything in
			// the XML. Writing it back with CreateConnectRequestXml therefore selects the basic
			// format only for HART basic.
			var request = new HartConnectRequest(HartDtmParameterSchemaTransformer.ReadHartActiveProtocolIdWithCheck(activeProtocolId), communicationSystemTag, hartAddress);

			//attributes
			addressAttribute = connectRequestElement.Attribute("preambleCount");
			if (addressAttribute != null)
			{
				// Present but empty or non-numeric preamble counts throw. An absent attribute
				// leaves PreambleCount at its null default, which the writers then omit.
				request.PreambleCount = ParseIntWithCheck(addressAttribute);
			}

			addressAttribute = connectRequestElement.Attribute("primaryMaster");
			if (addressAttribute != null)
			{
				// Only the exact value "1" means true. Any other value, including "true" or "0",
				// gives false.
				request.PrimaryMaster = addressAttribute.Value == "1" ? true : false;
			}

			return request;
		}

			
		/// <summary>
		/// Returns a new <see cref="HartConnectRequest"/> from the incoming cardinal xml string.
		/// </summary>
		/// <remarks>
		/// Beware this is the cardinal header defining the connection, not the hart protocol master!
		/// </remarks>
		/// <param name="rootElement">The xmlRoot containing the information</param>
		private ConnectRequest CreateConnectRequestFromBasicXml(XElement rootElement, string fdt121SystemTag) 
		{
			//read Address from the cardinal FDT ShortAddress Element (IE. Xml without carbonating namespaces)
			int shortAddress = GetShortAddressWithCheck(rootElement);

			//now on with the rest
			//xsd defaults
			var communicationSystemTag = CreateGuidWithCheck(fdt121SystemTag);
			
			// The basic format carries only a short address. The result therefore always uses
			// ShortAddress addressing, empty short and long tags and a long address built from
			// five zero bytes.
			var request = new HartConnectRequest(HartBasicInfo.ProtocolId,
												 communicationSystemTag,
												 new HartDeviceAddress(shortAddress, "", "", HartDeviceAddress.AddressingModeSelection.ShortAddress, new HartLongAddress(0,0,0,0,0)));

			//extended search ConnectRequest Node
			var connectRequestXml = rootElement.Descendants(NsHartCommunication + "ConnectRequest").FirstOrDefault();
			// This lookup runs after the short address is read and searches all descendants. A
			// document with a ShortAddress but no ConnectRequest in the basic namespace still
			// fails here.
			if (connectRequestXml == null)
				throw new FdtXmlTransformationException("The expected element 'ConnectRequest' could not be found in the provided xml document.");

			//optional attributes
			var addressingAttribute = connectRequestXml.Attribute("preambleCount");
			if (addressingAttribute != null)
			{
				// Same optional handling as in the extended reader: absent leaves the value unset,
				// and present must parse as an int.
				request.PreambleCount = ParseIntWithCheck(addressingAttribute);
			}

			addressingAttribute = connectRequestXml.Attribute("primaryMaster");
			if (addressingAttribute != null)
			{
				// As in the extended reader, only "1" sets PrimaryMaster to true.
				request.PrimaryMaster = (addressingAttribute.Value == "1") ? true : false;
			}

			return request;
		}


		/// <summary>
		/// Creates a xml string from the <see cref="HartConnectRequest"/>.
		/// </summary>
		/// <param name="request">The <see cref="HartConnectRequest"/> used to create the xmlstring.</param>
		/// <returns>The xml string containing the extended schema.</returns>
		public override string CreateConnectRequestXml(ConnectRequest request)
		{
			// The null check precedes the cast, so a null request is rejected by CheckForNull
			// rather than by the type check.
			CheckForNull(request);
			var hartConnectRequest = request as HartConnectRequest;
			if (hartConnectRequest == null)
				throw new FdtXmlTransformationException("The provided object is not of expected type");
						
			
			// Only the HART basic protocol id selects the basic format. Every other id (IP, FSK,
			// infrared, RS485, wireless) is written with the extended inline schema.
			if (request.ProtocolId == HartBasicInfo.ProtocolId)
			{
				return CreateConnectRequestBasicXml(hartConnectRequest);
			}

			return CreateConnectRequestExtendedXml(hartConnectRequest);
		}

		private string CreateConnectRequestExtendedXml(HartConnectRequest hartConnectRequest)
		{
			// The template is parsed afresh on each call, so the attributes set below never leak
			// into later requests. Its root must have a ConnectRequest child in the extended
			// namespace.
			var xmlRoot = ConnectRequestTemplate();
			var connectRequest = xmlRoot.Element(NsHartCommunicationExtended + "ConnectRequest");
			
			//required attributes
			connectRequest.SetAttributeValue("systemTag", hartConnectRequest.DtmSystemTag);

			//optional
			if (hartConnectRequest.PreambleCount != null)
			{
				// Written as plain decimal text, which ParseIntWithCheck reads back unchanged.
				connectRequest.SetAttributeValue("preambleCount", hartConnectRequest.PreambleCount.Value.ToString());
			}

			if (hartConnectRequest.PrimaryMaster != null)
			{
				// Encodes the flag as "1" or "0", the same pair the readers compare against.
				connectRequest.SetAttributeValue("primaryMaster", hartConnectRequest.PrimaryMaster.Value ? "1" : "0");
			}

			//required attributes
			switch (hartConnectRequest.Address.AddressingMode)
			{
				// The four modes are written as lowercase-initial names that match the reader's
				// switch exactly. An enum value outside these four sets nothing and leaves the
				// attribute as the template has it.
				case HartDeviceAddress.AddressingModeSelection.ShortTag: connectRequest.SetAttributeValue("addressingMode", "shortTag"); break;
				case HartDeviceAddress.AddressingModeSelection.LongTag: connectRequest.SetAttributeValue("addressingMode", "longTag"); break;
				case HartDeviceAddress.AddressingModeSelection.ShortAddress: connectRequest.SetAttributeValue("addressingMode", "shortAddress"); break;
				case HartDeviceAddress.AddressingModeSelection.LongAddress: connectRequest.SetAttributeValue("addressingMode", "longAddress"); break;
			}

			// XElement.SetAttributeValue removes the attribute when the value is null. A null
			// LongTag or ShortTag therefore drops that attribute, and the extended reader, which
			// requires both, would then reject the document.
			connectRequest.SetAttributeValue("shortAddress", hartConnectRequest.Address.ShortAddress);
			connectRequest.SetAttributeValue("longTag", hartConnectRequest.Address.LongTag);
			connectRequest.SetAttributeValue("shortTag", hartConnectRequest.Address.ShortTag);

			// IP addresses also get ipAddress, an optional port and ipVersion. ipVersion uses the
			// enum name, for example IPv4 becomes "IPv4", which is exactly the text the reader
			// accepts.
			if (hartConnectRequest.Address is HartDeviceIpAddress)
			{
				var hartDeviceIpAddress = hartConnectRequest.Address as HartDeviceIpAddress;

				// Set unconditionally, so a null Address removes the attribute rather than writing
				// an empty one.
				connectRequest.SetAttributeValue("ipAddress", hartDeviceIpAddress.Address);

				//potentially optional
				if (hartDeviceIpAddress.Port != null)
					connectRequest.SetAttributeValue("port", hartDeviceIpAddress.Port);

				// Written after the optional port, but attribute order does not matter to the
				// reader, which looks attributes up by name.
				connectRequest.SetAttributeValue("ipVersion", hartDeviceIpAddress.IpProtocolVersion.ToString());
			}

			if (hartConnectRequest.Address is HartDeviceWirelessAddress)
			{
				var hartDeviceWirelessAddress = hartConnectRequest.Address as HartDeviceWirelessAddress;

				// The network ID is written as decimal text, which ushort.Parse in the reader
				// accepts.
				connectRequest.SetAttributeValue("networkID", hartDeviceWirelessAddress.NetworkID.ToString());
			}

			//longaddress
			connectRequest.SetAttributeValue("longAddressByte1", hartConnectRequest.Address.LongAddress.Address1.ToString());
			// Each long-address byte is written as decimal text, in the same byte1 to byte5 order
			// that the extended reader maps back into the HartLongAddress constructor.
			connectRequest.SetAttributeValue("longAddressByte2", hartConnectRequest.Address.LongAddress.Address2.ToString());
			connectRequest.SetAttributeValue("longAddressByte3", hartConnectRequest.Address.LongAddress.Address3.ToString());
			connectRequest.SetAttributeValue("longAddressByte4", hartConnectRequest.Address.LongAddress.Address4.ToString());
			connectRequest.SetAttributeValue("longAddressByte5", hartConnectRequest.Address.LongAddress.Address5.ToString());

			// Serializes the whole template root, so any other content the template holds is part
			// of the output.
			return xmlRoot.ToString();
		}

		/// <summary>
		/// Produces the basic-schema document: an FDT root in the HART namespace with the fdt
		/// prefix declared, holding one ConnectRequest with a nested ShortAddress.
		/// </summary>
		private string CreateConnectRequestBasicXml(HartConnectRequest hartConnectRequest)
		{
			//wrap FDT element
			XElement fdt = new XElement(NsHartCommunication + "FDT",
				new XAttribute(XNamespace.Xmlns + "fdt", Fdt121Schema.NsFdt.ToString()));

			XElement connectRequestXml = new XElement(NsHartCommunication + "ConnectRequest");
			// In FDT 1.2 compatibility mode the fdt systemTag attribute is left out entirely.
			if (!Fdt120Compatibility)
			{
				connectRequestXml.Add(new XAttribute(Fdt121Schema.NsFdt + "systemTag", hartConnectRequest.DtmSystemTag));
			}
			if (hartConnectRequest.PreambleCount != null)
			{
				connectRequestXml.Add(new XAttribute("preambleCount", hartConnectRequest.PreambleCount.Value.ToString()));
			}
			if (hartConnectRequest.PrimaryMaster != null)
			{
				connectRequestXml.Add(new XAttribute("primaryMaster", hartConnectRequest.PrimaryMaster.Value ? "1" : "0"));
			}
			// The basic format can only express short addressing. Any other mode throws here
			// before anything is returned, naming the offending mode in the message.
			if (hartConnectRequest.Address.AddressingMode == HartDeviceAddress.AddressingModeSelection.ShortAddress)
			{
				// The short tag goes into the fdt-namespaced tag attribute. The basic reader never
				// reads it back and always yields an empty tag.
				connectRequestXml.Add(new XAttribute(Fdt121Schema.NsFdt + "tag", hartConnectRequest.Address.ShortTag));
			}
			else
			{
				throw new FdtXmlTransformationException(string.Format("Addressing mode is set to {0}, but with HART BASIC only shortAddress is supported.", hartConnectRequest.Address.AddressingMode));
			}
			// A nested ShortAddress element carries the address. The basic reader finds it through
			// GetShortAddressWithCheck anywhere below the root.
			var shortAddressXml = new XElement(NsHartCommunication + "ShortAddress");
			shortAddressXml.Add(new XAttribute("shortAddress", hartConnectRequest.Address.ShortAddress.ToString()));
			connectRequestXml.Add(shortAddressXml);

			fdt.Add(connectRequestXml);

			// Returns the serialized FDT element without an XML declaration.
			return fdt.ToString();
		}
		#endregion


		#region ConnectResponse
		/// <summary>
		/// Creates a <see cref="ConnectResponse"/> from the xml document.
		/// </summary>
		/// <param name="xmlDocument">The xml string used to create the ConnectResponse</param>
		/// <returns>The <see cref="HartConnectResponse"/> object.</returns>
		public override ConnectResponse CreateConnectResponseFromXml(string xmlDocument)
		{
			// parse XmlString to xml element.
			XElement rootElement = CreateXElementWithCheck(xmlDocument);

			// The ConnectResponse may sit at any depth. The first one in document order is used.
			XElement connectResponseXml = GetConnectResponseFromXml(rootElement);

			// get the reference of the corresponding connect request.
			Guid communicationReference = GetCommunicationReferenceWithCheck(connectResponseXml);

			// Read the preambles.
			XAttribute attr = GetAttributeWithCheck(connectResponseXml, "preambleCount");
			// Unlike in the connect request, preambleCount is required here, and so is
			// primaryMaster below.
			int preambleCount = ParseIntWithCheck(attr);

			// Read the primary master.
			attr = GetAttributeWithCheck(connectResponseXml, "primaryMaster");
			// Only "1" yields true.
			bool primaryMaster = (attr.Value == "1") ? true : false;

			// If no ShortAddress child is present, the response is built with short address 0.
			int shortAddress = 0;
			XElement shortAddressXml = connectResponseXml.Element(NsHartCommunication + "ShortAddress");

			if (shortAddressXml != null)
			{
				// A missing shortAddress attribute or any int.Parse failure is rewrapped as
				// "Invalid ShortAddress." without the original exception.
				try
				{
					attr = GetAttributeWithCheck(shortAddressXml, "shortAddress");
					shortAddress = int.Parse(attr.Value);
				}
				catch
				{
					throw new FdtXmlTransformationException("Invalid ShortAddress.");
				}
			}


			// Responses always use ShortAddress addressing with empty tags. The long address
			// starts default-constructed and is replaced only if a LongAddress element parses
			// completely.
			var response = new HartConnectResponse(communicationReference, preambleCount, primaryMaster,
				new HartDeviceAddress(shortAddress, "", "", HartDeviceAddress.AddressingModeSelection.ShortAddress, new HartLongAddress()));
			

			//long address
			HartLongAddress longAddre = new HartLongAddress();
			// LongAddress is read as a direct child of ConnectResponse. Its attributes map with an
			// offset: manufacturerId to Address1, deviceTypeId to Address2, and address1 to
			// address3 to Address3 to Address5.
			XElement longAddressXml = connectResponseXml.Element(NsHartCommunication + "LongAddress");

			// All five attributes must be present and fit a byte. For example,
			// manufacturerId="300" overflows and surfaces as "Invalid LongAddress." If the element
			// is absent, the default long address stays.
			try
			{
				if (longAddressXml != null)
				{
					longAddre.Address1 = byte.Parse(GetAttributeWithCheck(longAddressXml, "manufacturerId").Value);
					longAddre.Address2 = byte.Parse(GetAttributeWithCheck(longAddressXml, "deviceTypeId").Value);
					longAddre.Address3 = byte.Parse(GetAttributeWithCheck(longAddressXml, "address1").Value);
					longAddre.Address4 = byte.Parse(GetAttributeWithCheck(longAddressXml, "address2").Value);
					longAddre.Address5 = byte.Parse(GetAttributeWithCheck(longAddressXml, "address3").Value);
					// Assigned only after all five bytes parsed, so the response never carries a
					// half-filled long address.
					response.Address.LongAddress = longAddre;
				}
			}
			catch
			{
				throw new FdtXmlTransformationException("Invalid LongAddress.");
			}

			return response;
		}

		/// <summary>
		/// Creates a xml string from the <see cref="HartConnectResponse"/>.
		/// </summary>
		/// <param name="response">The <see cref="HartConnectResponse"/> used to create the xmlstring.</param>
		/// <returns>The xml string.</returns>
		public override string CreateConnectResponseXml(ConnectResponse response)
		{
			// Same null-then-cast validation as the other writers. Only a HartConnectResponse is
			// accepted.
			CheckForNull(response);
			var hartConnectResponse = response as HartConnectResponse;
			if (hartConnectResponse == null)
				throw new FdtXmlTransformationException("The provided object is not of expected type");

			// Declares the fdt prefix because the tag attribute below is fdt-qualified.
			XElement fdt = new XElement(NsHartCommunication + "FDT", new XAttribute(XNamespace.Xmlns + "fdt", Fdt121Schema.NsFdt.ToString()));
			XElement connectResponseXml = new XElement(NsHartCommunication + "ConnectResponse");

			//required attribute
			connectResponseXml.Add(new XAttribute(Fdt121Schema.NsFdt + "tag", hartConnectResponse.Address.ShortTag ?? ""));
			// preambleCount and primaryMaster are always written, since the reader treats both as
			// required.
			connectResponseXml.Add(new XAttribute("preambleCount", hartConnectResponse.PreambleCount));
			connectResponseXml.Add(new XAttribute("primaryMaster", hartConnectResponse.PrimaryMaster ? "1" : "0"));
			// Written in the Guid's default string form, which the reader's new Guid(string)
			// parses back.
			connectResponseXml.Add(new XAttribute("communicationReference", hartConnectResponse.CommunicationReference));
			
			// The LongAddress element is written only when set, using the inverse of the reader's
			// mapping: Address1 to manufacturerId, Address2 to deviceTypeId, and Address3 to
			// Address5 to address1 to address3.
			if (hartConnectResponse.Address.LongAddress != null)
			{
				XElement longAddressXml = new XElement(NsHartCommunication + "LongAddress");
				longAddressXml.Add(new XAttribute("manufacturerId", hartConnectResponse.Address.LongAddress.Address1));
				longAddressXml.Add(new XAttribute("deviceTypeId", hartConnectResponse.Address.LongAddress.Address2));
				longAddressXml.Add(new XAttribute("address1", hartConnectResponse.Address.LongAddress.Address3));
				longAddressXml.Add(new XAttribute("address2", hartConnectResponse.Address.LongAddress.Address4));
				longAddressXml.Add(new XAttribute("address3", hartConnectResponse.Address.LongAddress.Address5));
				connectResponseXml.Add(longAddressXml);
			}
			
			// ShortAddress is always written after LongAddress. The reader looks both up by name,
			// so their order does not matter to it.
			XElement shortAddressXml = new XElement(NsHartCommunication + "ShortAddress");
			shortAddressXml.Add(new XAttribute("shortAddress", hartConnectResponse.Address.ShortAddress.ToString()));
			connectResponseXml.Add(shortAddressXml);

			fdt.Add(connectResponseXml);

			return fdt.ToString();
		}
		#endregion


		#region DisconnectRequest
		/// <summary>
		/// Creates a <see cref="DisconnectRequest"/> from the xml document.
		/// </summary>
		/// <param name="xmlDocument">the xml string used to create the DisconnectRequest</param>
		/// <returns>the <see cref="HartDisconnectRequest"/> object.</returns>
		public override DisconnectRequest CreateDisconnectRequestFromXml(string xmlDocument)
		{
			// parse XmlString to xml element.
			XElement rootElement = CreateXElementWithCheck(xmlDocument);

			// Set by the lookup to tell a DisconnectRequest apart from an Abort element.
			bool isAbort;
			// An Abort element is accepted as a disconnect request. In that case the request is
			// flagged to abort pending transactions.
			XElement disconnectRequestXml = GetDisconnectRequestOrAbortFromXml(rootElement, out isAbort);

			// get communicationref
			Guid communicationReference = GetCommunicationReferenceWithCheck(disconnectRequestXml);

			// Only the communication reference is read. Any other attributes on the element are
			// ignored.
			HartDisconnectRequest disconnectRequest = new HartDisconnectRequest(communicationReference);
			disconnectRequest.AbortPendingTransactions = isAbort;

			return disconnectRequest;
		}

		/// <summary>
		/// Creates a xml string from the <see cref="HartDisconnectRequest"/>.
		/// </summary>
		/// <param name="request">The <see cref="HartDisconnectRequest"/> used to create the xmlstring.</param>
		/// <returns>The xml string.</returns>
		public override string CreateDisconnectRequestXml(DisconnectRequest request)
		{
			CheckForNull(request);
			var hartDisconnectRequest = request as HartDisconnectRequest;
			if (hartDisconnectRequest == null)
				throw new FdtXmlTransformationException("The provided object is not of expected type");

			// No fdt prefix is declared here, since the disconnect message contains no
			// fdt-qualified names.
			XElement fdt = new XElement(NsHartCommunication + "FDT");

			XElement disconnectRequestXml = new XElement(NsHartCommunication + "DisconnectRequest");
			// The Guid is written in its default hyphenated form, for example 8-4-4-4-12 hex
			// digits.
			disconnectRequestXml.Add(new XAttribute("communicationReference", hartDisconnectRequest.CommunicationReference.ToString()));

			fdt.Add(disconnectRequestXml);

			return fdt.ToString();
		}
		#endregion


		#region DisconnectResponse
		/// <summary>
		/// Creates a <see cref="DisconnectResponse"/> from the xml document.
		/// </summary>
		/// <param name="xmlDocument">the xml string used to create the DisconnectResponse</param>
		/// <returns>the <see cref="HartDisconnectResponse"/> object.</returns>
		public override DisconnectResponse CreateDisconnectResponseFromXml(string xmlDocument)
		{
			// parse XmlString to xml element.
			XElement rootElement = CreateXElementWithCheck(xmlDocument);

			XElement disconnectResponseXml = GetDisconnectResponseFromXml(rootElement);

			// get communicationref
			Guid communicationReference = GetCommunicationReferenceWithCheck(disconnectResponseXml);

			// A disconnect response carries nothing besides the communication reference.
			return new HartDisconnectResponse(communicationReference);
		}

		public override DisconnectResponse CreateDisconnectResponseForAbort(Guid communicationReference)
		{
			// Builds the response directly from a known reference, without any XML, for the case
			// where a disconnect ends in an abort.
			return new HartDisconnectResponse(communicationReference);
		}

		/// <summary>
		/// Creates a xml string from the <see cref="HartDisconnectResponse"/>.
		/// </summary>
		/// <param name="response">The <see cref="HartDisconnectResponse"/> used to create the xmlstring.</param>
		/// <returns>The xml string.</returns>
		public override string CreateDisconnectResponseXml(DisconnectResponse response)
		{
			CheckForNull(response);
			var hartDisconnectResponse = response as HartDisconnectResponse;
			if (hartDisconnectResponse == null)
				throw new FdtXmlTransformationException("The provided object is not of expected type");

			XElement fdt = new XElement(NsHartCommunication + "FDT");

			XElement disconnectResponseXml = new XElement(NsHartCommunication + "DisconnectResponse");
			// Same reference format as the request writer, because XAttribute converts the Guid
			// with its default string form.
			disconnectResponseXml.Add(new XAttribute("communicationReference", hartDisconnectResponse.CommunicationReference));

			fdt.Add(disconnectResponseXml);

			return fdt.ToString();
		}
		#endregion


		#region TransactionRequest
		/// <summary>
		/// Creates a <see cref="TransactionRequest"/> from the xml document.
		/// </summary>
		/// <param name="xmlDocument">the xml string used to create the TransactionRequest</param>
		/// <returns>the <see cref="HartTransactionRequest"/> object.</returns>
		public override TransactionRequest CreateTransactionRequestFromXml(string xmlDocument)
		{
			Guid communicationReference;
			// Delegates to the overload and discards the reference it extracts.
			return CreateTransactionRequestFromXml(xmlDocument, out communicationReference);
		}

		/// <summary>
		/// Creates a <see cref="TransactionRequest"/> from the xml document.
		/// </summary>
		/// <param name="xmlDocument">the xml string used to create the TransactionRequest</param>
		/// <returns>the <see cref="HartTransactionRequest"/> object.</returns>
		public override TransactionRequest CreateTransactionRequestFromXml(string xmlDocument, out Guid comref)
		{
			// parse XmlString to xml element.
			XElement rootElement = CreateXElementWithCheck(xmlDocument);

			// Finds the first DataExchangeRequest at any depth below the root.
			XElement dataExchangeRequestXml = GetDataExchangeRequestFromXml(rootElement);

			// get communicationref
			comref = GetCommunicationReferenceWithCheck(dataExchangeRequestXml);

			// get command number (required attribute)
			byte commandNumber = ParseByteWithCheck(GetAttributeWithCheck(dataExchangeRequestXml, "commandNumber"));

			// communicationData (optional)
			var communicationDataXml = GetCommunicationDataFromXml(rootElement);

			// since the payload is optional, it can be or cannot be an empty string or null.
			HartTransactionRequest transRequest;
			if (communicationDataXml == null)
			{
				// No CommunicationData element at all: the request gets no data, and a verbose
				// trace records the reference.
				TraceEvent(TraceEventType.Verbose, "The Transaction request (" + comref + ") contains no communication data.");
				transRequest = new HartTransactionRequest(commandNumber);
			}
			else
			{
				// When the CommunicationData element exists, its byteArray attribute is required.
				var attr = GetAttributeWithCheck(communicationDataXml, "byteArray");
				string payload = attr.Value;
				// An empty byteArray is tolerated with a warning and treated like missing data, so
				// CommunicationData stays unset.
				if (payload == string.Empty)
				{
					TraceEvent(TraceEventType.Warning, "The Transaction request (" + comref + ") contains an attribute 'byteArray'. However, the value of this attribute is an empty string.");
					transRequest = new HartTransactionRequest(commandNumber);
				}
				else
				{
					transRequest = new HartTransactionRequest(commandNumber);
					if (!string.IsNullOrEmpty(payload))
					{
						// A non-empty payload is decoded from bin-hex into the request's data
						// bytes by the inherited converter.
						byte[] extDataBytes = ConvertBinhexStringToArrayOfBytes(payload);
						transRequest.CommunicationData = extDataBytes;
					}
				}
			}
			
			// Besides the comref out parameter, the result carries only the command number and the
			// optional data.
			return transRequest;
		}

		/// <summary>
		/// Creates a xml string from the <see cref="HartTransactionRequest"/>.
		/// </summary>
		/// <param name="request">The <see cref="HartTransactionRequest"/> used to create the xmlstring.</param>
		/// <returns>The xml string.</returns>
		public override string CreateTransactionRequestXml(TransactionRequest request, Guid communicationReference)
		{
			// Only a HartTransactionRequest is accepted. Other request types throw after the null
			// check.
			CheckForNull(request);
			var transactionRequest = request as HartTransactionRequest;
			if (transactionRequest == null)
				throw new FdtXmlTransformationException("The provided object is not of expected type");

			//wrap FDT element
			XElement fdt = new XElement(NsHartCommunication + "FDT",
				new XAttribute(XNamespace.Xmlns + "fdt", Fdt121Schema.NsFdt.ToString()));

			XElement dataExchangeRequestXml = new XElement(NsHartCommunication + "DataExchangeRequest");
			// The reference comes from the caller, not from the request object, which this writer
			// does not read a reference from.
			dataExchangeRequestXml.Add(new XAttribute("communicationReference", communicationReference));
			string communicationData = "";

			// The command number is written as decimal text and read back by ParseByteWithCheck,
			// so it stays in 0..255.
			dataExchangeRequestXml.Add(new XAttribute("commandNumber", transactionRequest.CommandNumber));

			if (transactionRequest.CommunicationData == null)
			{
				// Null data only produces a verbose trace. The empty communicationData string then
				// suppresses the element below.
				TraceEvent(TraceEventType.Verbose, "The Transaction request contains no communication data.");
			}
			else
			{
				communicationData += ConvertArrayOfBytesToBinHexString(transactionRequest.CommunicationData);
			}

			// The CommunicationData element is written only for a non-empty encoded string. No
			// element reads back as "no data" in CreateTransactionRequestFromXml.
			if (!string.IsNullOrEmpty(communicationData))
			{
				// Written in the fdt namespace, which is where GetCommunicationDataFromXml
				// searches for it.
				XElement communicationDataXml = new XElement(Fdt121Schema.NsFdt + "CommunicationData");
				communicationDataXml.Add(new XAttribute("byteArray", communicationData));
				dataExchangeRequestXml.Add(communicationDataXml);
			}

			fdt.Add(dataExchangeRequestXml);

			return fdt.ToString();
		}
		#endregion


		#region TransactionResponse
		public override TransactionResponse CreateEmptyTransactionResponse(TransactionRequest transactionRequest)
		{
			if (transactionRequest is HartTransactionRequest)
			{
				// Builds a response without an XML source. It carries the request's command
				// number, an empty Guid as reference, burst off and a status built from 0, and its
				// Id is copied below so the response can be matched to the request.
				var transactionResponse = new HartTransactionResponse(new Guid(), (transactionRequest as HartTransactionRequest).CommandNumber, false, new HartStatus(0));
				transactionResponse.Id = (transactionRequest as HartTransactionRequest).Id;
				return transactionResponse;
			}
			// Requests of any other type cannot be answered by this transformer.
			throw new FdtXmlTransformationException("Given request is not supported by this transformer.");
		}

		/// <summary>
		/// Creates a <see cref="TransactionResponse"/> from the xml document.
		/// </summary>
		/// <param name="xmlDocument">the xml string used to create the TransactionResponse</param>
		/// <returns>the <see cref="HartTransactionResponse"/> object.</returns>
		public override TransactionResponse CreateTransactionResponseFromXml(string xmlDocument)
		{
			// parse XmlString to xml element.
			XElement rootElement = CreateXElementWithCheck(xmlDocument);

			// Finds the first DataExchangeResponse at any depth. The status lookups below are
			// scoped to this element.
			XElement dataExchangeResponseXml = GetDataExchangeResponseFromXml(rootElement);

			// get communicationref
			Guid communicationReference = GetCommunicationReferenceWithCheck(dataExchangeResponseXml);

			// burstframe ist optional
			bool burstFrame = false;
			var burstAttribute = dataExchangeResponseXml.Attribute("burstFrame");
			if (burstAttribute != null)
			{
				if (burstAttribute.Value == "1")
				{
					// Only "1" marks a burst frame. An absent attribute or any other value leaves
					// it false.
					burstFrame = true;
				}
			}
			
			// Read the command number.
			// For the HartModel we need the command number though. 
			XAttribute attr = GetAttributeWithCheck(dataExchangeResponseXml, "commandNumber");
			// Required, and limited to 0..255 by ParseByteWithCheck.
			byte commandNumber = ParseByteWithCheck(attr);

			// Read the received response.
			XElement communicationDataXml = GetCommunicationDataFromXml(rootElement);
			byte[] receivedData;
			if (communicationDataXml == null)
			{
				receivedData = null;
			}
			else
			{
				attr = GetAttributeWithCheck(communicationDataXml, "byteArray");
				string responseString = attr.Value;
				// An empty byteArray yields null data, the same as a missing CommunicationData
				// element.
				receivedData = responseString == string.Empty ? null : ConvertBinhexStringToArrayOfBytes(responseString);
			}

			// The Status element is required and may sit at any depth below the response.
			// deviceStatus is a required int on it.
			XElement statusXml = GetStatusFromXml(dataExchangeResponseXml);
			XAttribute attrStatus = GetAttributeWithCheck(statusXml, "deviceStatus");
			int deviceStatus = ParseIntWithCheck(attrStatus);

			var status = new HartStatus(deviceStatus);

			// Both lookups search all descendants of the response, so these elements are found
			// even outside Status.
			XElement communicationStatusXml = GetCommunicationStatusFromXml(dataExchangeResponseXml);
			XElement commandResponseXml = GetCommandResponseFromXml(dataExchangeResponseXml);


			// At least one of the two must exist. When both are present, both values are stored in
			// the status.
			if (communicationStatusXml == null && commandResponseXml == null)
			{
				throw new FdtXmlTransformationException("There is no status provided. It is expected that either the element 'CommunicationStatus' or 'CommandResponse' is present");
			}

			if (communicationStatusXml != null)
			{
				XAttribute intAttribute = GetAttributeWithCheck(communicationStatusXml, "value");
				status.CommunicationStatus = ParseIntWithCheck(intAttribute);
			}
			if (commandResponseXml != null)
			{
				XAttribute intAttribute = GetAttributeWithCheck(commandResponseXml, "value");
                status.CommandStatus = ParseIntWithCheck(intAttribute);
			}

			// The received data is assigned after construction and is null when the document
			// carries none.
			return new HartTransactionResponse(communicationReference, commandNumber, burstFrame, status) { CommunicationData = receivedData };
		}

		/// <summary>
		/// Creates a xml string from the <see cref="HartTransactionResponse"/>.
		/// </summary>
		/// <param name="response">The <see cref="HartTransactionResponse"/> used to create the xmlstring.</param>
		/// <returns>The xml string.</returns>
		public override string CreateTransactionResponseXml(TransactionResponse response)
		{
			// The null check comes before the type check, as in every writer here.
			CheckForNull(response);
			var hartResponse = response as HartTransactionResponse;
			if (hartResponse == null)
				throw new FdtXmlTransformationException("The provided object is not of expected type");
			
			// Declares the fdt prefix because CommunicationData may be added in the fdt namespace.
			XElement fdt = new XElement(NsHartCommunication + "FDT", new XAttribute(XNamespace.Xmlns + "fdt", Fdt121Schema.NsFdt.ToString()));

			XElement dataExchangeResponseXml = new XElement(NsHartCommunication + "DataExchangeResponse");
			dataExchangeResponseXml.Add(new XAttribute("communicationReference", hartResponse.CommunicationReference));
			
			// burstFrame is written only outside FDT 1.2 compatibility and only when true. A false
			// value is omitted, which the reader also treats as false.
			if (!Fdt120Compatibility)
			{
				if (hartResponse.BurstFrame)
				{
					dataExchangeResponseXml.Add(new XAttribute("burstFrame", "1"));
				}
			}


			XElement status = new XElement(NsHartCommunication + "Status");
			status.Add(new XAttribute("deviceStatus", hartResponse.Status.DeviceStatus.ToString()));
			// CommunicationStatus takes precedence. When both statuses are set, only
			// CommunicationStatus is written, so a round trip through
			// CreateTransactionResponseFromXml loses CommandStatus.
			if (hartResponse.Status.CommunicationStatus != null)
			{
				XElement communicationStatus = new XElement(NsHartCommunication + "CommunicationStatus");
				communicationStatus.Add(new XAttribute("value", hartResponse.Status.CommunicationStatus));
				status.Add(communicationStatus);
			}
			else if (hartResponse.Status.CommandStatus != null)
			{
				XElement commandResponse = new XElement(NsHartCommunication + "CommandResponse");
				commandResponse.Add(new XAttribute("value", hartResponse.Status.CommandStatus));
				status.Add(commandResponse);
			}
			else
			{
				// A status with neither value set cannot be written, because the reader requires
				// one of the two elements.
				throw new FdtXmlTransformationException("The HartTransactionResponse contains no CommandStatus and no CommunicationStatus");
			}


			// all attributes and elements that belong to the DataExchangeResponse Node.
			string communicationData = "";

			// The commandNumber attribute is added here. Its position among the attributes does
			// not matter, since the reader looks it up by name.
			dataExchangeResponseXml.Add(new XAttribute("commandNumber", hartResponse.CommandNumber));
			if (hartResponse.CommunicationData != null)
			{
				communicationData += ConvertArrayOfBytesToBinHexString(hartResponse.CommunicationData);
			}

			// The data element is written only for a non-empty encoded string. It is placed before
			// Status among the children.
			if (!string.IsNullOrEmpty(communicationData))
			{
				XElement communicationDataXml = new XElement(Fdt121Schema.NsFdt + "CommunicationData");
				communicationDataXml.Add(new XAttribute("byteArray", communicationData));
				dataExchangeResponseXml.Add(communicationDataXml);
			}

			// Status is added last so that the data element, when present, comes first inside the
			// response.
			dataExchangeResponseXml.Add(status);

			fdt.Add(dataExchangeResponseXml);

			return fdt.ToString();
		}
		#endregion


		public override TypeOfTransactionResponse GetTypeOfTransactionResponse(string xmlDocument)
		{
			// parse XmlString to xml element.
			var rootElement = CreateXElementWithCheck(xmlDocument);
			
			//Error (use overwritten method so it works correctly for Basic)
			if (GetErrorInformationFromXmlWithoutCheck(rootElement) != null)
				return TypeOfTransactionResponse.Error;

			// The error check runs first, so a document with error information is reported as
			// Error even if it also holds a response. Otherwise the presence of burstFrame decides
			// between Burst and Command, whatever its value.
			var dataExchangeResponse = rootElement.Descendants(NsHartCommunication + "DataExchangeResponse").FirstOrDefault();
			if (dataExchangeResponse != null)
			{
				var burstFrame = dataExchangeResponse.Attribute("burstFrame");
				return (burstFrame == null) ? TypeOfTransactionResponse.Command : TypeOfTransactionResponse.Burst;
			}

			// An UnsubscribeResponse is the only other recognised kind. Any remaining document
			// throws below.
			dataExchangeResponse = rootElement.Descendants(NsHartCommunication + "UnsubscribeResponse").FirstOrDefault();
			if (dataExchangeResponse != null)
			{
				return TypeOfTransactionResponse.UnSubscribe;
			}

			throw new FdtXmlTransformationException("Unknown type of transaction response xml document provided!");
		}

		public override TypeOfTransactionRequest GetTypeOfTransactionRequest(string xmlDocument)
		{
			// parse XmlString to xml element.
			var rootElement = CreateXElementWithCheck(xmlDocument);

			// The three request kinds are checked in this order. The first element found at any
			// depth decides the result.
			var dataExchangeRequest = rootElement.Descendants(NsHartCommunication + "DataExchangeRequest").FirstOrDefault();
			if (dataExchangeRequest != null)
				return TypeOfTransactionRequest.Command;

			dataExchangeRequest = rootElement.Descendants(NsHartCommunication + "SubscribeRequest").FirstOrDefault();
			if (dataExchangeRequest != null)
				return TypeOfTransactionRequest.Subscribe;

			dataExchangeRequest = rootElement.Descendants(NsHartCommunication + "UnsubscribeRequest").FirstOrDefault();
			if (dataExchangeRequest != null)
				return TypeOfTransactionRequest.UnSubscribe;

			throw new FdtXmlTransformationException("Unknown type of transaction request xml document provided!");
		}



		#region Subscribe / Unsubscribe
		public override string CreateSubscribeRequestXml(SubscribeRequest subscriptionRequest)
		{
			CheckForNull(subscriptionRequest);
			
			// In FDT 1.2 compatibility mode this only traces a warning. The subscribe XML is still
			// produced.
			if (Fdt120Compatibility)
			{
				TraceEvent(TraceEventType.Warning, "HART subscribe request Xml is not compatible with FDT 1.2.");
			}

			var hartSubscribeRequest = subscriptionRequest as HartSubscribeRequest;
			if (hartSubscribeRequest == null)
				throw new FdtXmlTransformationException("The provided object is not of expected type");
			
			XElement fdt = new XElement(NsHartCommunication + "FDT");
			XElement subscribeRequestXml = new XElement(NsHartCommunication + "SubscribeRequest");
			// The reference is the only content. XAttribute converts the Guid with its default
			// string form.
			subscribeRequestXml.Add(new XAttribute("communicationReference", hartSubscribeRequest.CommunicationReference));
			fdt.Add(subscribeRequestXml);

			return fdt.ToString();
		}

		public override SubscribeRequest CreateSubscribeRequestFromXml(string xmlDocument)
		{
			// parse XmlString to xml element.
			XElement rootElement = CreateXElementWithCheck(xmlDocument);

			XElement subscribeRequestXml = GetSubscribeRequestFromXml(rootElement);

			// get communicationref
			Guid communicationReference = GetCommunicationReferenceWithCheck(subscribeRequestXml);

			// Only the communication reference is read from the SubscribeRequest.
			var hartSubscribeRequest = new HartSubscribeRequest(communicationReference);

			return hartSubscribeRequest;
		}

		public override string CreateSubscribeResponseXml(SubscribeResponse subscribeResponse)
		{
			CheckForNull(subscribeResponse);

			if (Fdt120Compatibility)
			{
				TraceEvent(TraceEventType.Warning, "HART subscribe response Xml is not compatible with FDT 1.2.");
			}

			var hartSubscribeResponse = subscribeResponse as HartSubscribeResponse;
			if (hartSubscribeResponse == null)
				throw new FdtXmlTransformationException("The provided object is not of expected type");
			
			XElement fdt = new XElement(NsHartCommunication + "FDT");
			XElement subscribeResponseXml = new XElement(NsHartCommunication + "SubscribeResponse");
			subscribeResponseXml.Add(new XAttribute("communicationReference", hartSubscribeResponse.CommunicationReference));
			// Encoded as "1" or "0", the pair CreateSubscribeResponseFromXml compares against.
			subscribeResponseXml.Add(new XAttribute("burstModeDetected", hartSubscribeResponse.BurstModeDetected ? "1" : "0"));
			fdt.Add(subscribeResponseXml);

			return fdt.ToString();
		}

		public override SubscribeResponse CreateSubscribeResponseFromXml(string xmlDocument)
		{
			// parse XmlString to xml element.
			XElement rootElement = CreateXElementWithCheck(xmlDocument);
			// Starts false, so a missing burstModeDetected attribute reads as false.
			bool burstModeDetected = false;

			XElement subscribeResponseXml = GetSubscribeResponseFromXml(rootElement);

			// get communicationref
			Guid communicationReference = GetCommunicationReferenceWithCheck(subscribeResponseXml);

			// burstModeDetected is optional
			var burstAttribute = subscribeResponseXml.Attribute("burstModeDetected");
			if (burstAttribute != null)
			{
				if (burstAttribute.Value == "1")
				{
					// Only the exact value "1" sets the flag.
					burstModeDetected = true;
				}
			}

			// Any fdt communicationError attribute on the element, as written by
			// CreateCommunicationErrorXmlForSubscribeResponse, is not read here.
			var subscribeResponse = new HartSubscribeResponse(communicationReference, burstModeDetected);

			return subscribeResponse;
		}

		public override string CreateUnsubscribeRequestXml(UnsubscribeRequest unsubscriptionRequest)
		{
			CheckForNull(unsubscriptionRequest);

			// Like the subscribe writers, compatibility mode only triggers a warning trace.
			if (Fdt120Compatibility)
			{
				TraceEvent(TraceEventType.Warning, "HART subscribe request Xml is not compatible with FDT 1.2.");
			}

			var hartUnsubscribeRequest = unsubscriptionRequest as HartUnsubscribeRequest;
			if (hartUnsubscribeRequest == null)
				throw new FdtXmlTransformationException("The provided object is not of expected type");
			
			XElement fdt = new XElement(NsHartCommunication + "FDT");
			XElement unsubscribeRequestXml = new XElement(NsHartCommunication + "UnsubscribeRequest");
			// The reference written here is the one CreateUnsubscribeRequestFromXml reads back.
			unsubscribeRequestXml.Add(new XAttribute("communicationReference", hartUnsubscribeRequest.CommunicationReference));
			fdt.Add(unsubscribeRequestXml);

			return fdt.ToString();
		}

		public override UnsubscribeRequest CreateUnsubscribeRequestFromXml(string xmlDocument)
		{
			// parse XmlString to xml element.
			XElement rootElement = CreateXElementWithCheck(xmlDocument);

			XElement unsubscribeRequestXml = GetUnsubscribeRequestFromXml(rootElement);

			// get communicationref
			Guid communicationReference = GetCommunicationReferenceWithCheck(unsubscribeRequestXml);

			// Only the reference is carried over.
			var hartUnsubscribeRequest = new HartUnsubscribeRequest(communicationReference);

			return hartUnsubscribeRequest;
		}

		public override string CreateUnsubscribeResponseXml(UnsubscribeResponse unsubscribeResponse)
		{
			CheckForNull(unsubscribeResponse);

			// The output is identical in both modes; only a warning is traced.
			if (Fdt120Compatibility)
			{
				TraceEvent(TraceEventType.Warning, "HART unsubscribe response Xml is not compatible with FDT 1.2.");
			}

			var hartUnsubscribeResponse = unsubscribeResponse as HartUnsubscribeResponse;
			if (hartUnsubscribeResponse == null)
				throw new FdtXmlTransformationException("The provided object is not of expected type");
			
			XElement fdt = new XElement(NsHartCommunication + "FDT");
			XElement unsubscribeResponseXml = new XElement(NsHartCommunication + "UnsubscribeResponse");
			// The reference is the only attribute.
			unsubscribeResponseXml.Add(new XAttribute("communicationReference", hartUnsubscribeResponse.CommunicationReference));
			fdt.Add(unsubscribeResponseXml);

			return fdt.ToString();
		}

		public override UnsubscribeResponse CreateUnsubscribeResponseFromXml(string xmlDocument)
		{
			// parse XmlString to xml element.
			XElement rootElement = CreateXElementWithCheck(xmlDocument);

			XElement unsubscribeResponseXml = GetUnsubscribeResponseFromXml(rootElement);

			// get communicationref
			Guid communicationReference = GetCommunicationReferenceWithCheck(unsubscribeResponseXml);

			// Any error attribute on the element is ignored.
			var hartUnsubscribeResponse = new HartUnsubscribeResponse(communicationReference);

			return hartUnsubscribeResponse;
		}
		#endregion

		public override string CreateAbortXml(Guid communicationReference)
		{
			// No fdt prefix is declared; the Abort element and its reference are all the document
			// holds.
			XElement fdt = new XElement(NsHartCommunication + "FDT");
			var abortXml = new XElement(NsHartCommunication + "Abort");
			abortXml.Add(new XAttribute("communicationReference", communicationReference));
			fdt.Add(abortXml);

			return fdt.ToString();
		}

		public override AbortMessage CreateAbortFromXml(string xmlDocument)
		{
			try
			{
				// The reference is found by a loose name scan rather than
				// GetCommunicationReferenceWithCheck. Any failure, including parsing or GUID
				// errors, is caught below and rethrown with the mandatory-reference message,
				// keeping the original as inner exception.
				Guid communicationReference = GetCommunicationReferenceFromAbortXml(CreateXElementWithCheck(xmlDocument));
				// The abort details use fixed text and the runtime type name of this transformer
				// as their source.
				return new HartAbortMessage(communicationReference, new FdtList<AbortDetails>(new AbortDetails("Unknown cause of abort due to mixed topology", GetType().Name)));
			}
			catch (Exception e)
			{
				// The raw document is traced verbosely before the error, so the offending input
				// appears in the log.
				TraceEvent(TraceEventType.Verbose, xmlDocument);
				TraceEvent(TraceEventType.Error, "An xml document was passed for Abort which does not contain a communication reference!\nThis is valid according to FDT 1.2 schema but does not work in practice.\nThe Addendum for HART makes thew usage of the communicationReference attribute for an Abort mandatory!");
				throw new FdtXmlTransformationException("An xml document was passed for Abort which does not contain a communication reference!\nThis is valid according to FDT 1.2 schema but does not work in practice.\nThe Addendum for HART makes thew usage of the communicationReference attribute for an Abort mandatory!", e);
			}
		}

		// Error
		public override string CreateCommunicationErrorXml(CommunicationError error)
		{
			// The error must be non-null. The FDT root declares the fdt prefix because the error
			// element lives in that namespace.
			CheckForNull(error);

			var fdt = new XElement(NsHartCommunication + "FDT", new XAttribute(XNamespace.Xmlns + "fdt", Fdt121Schema.NsFdt.ToString()));
			var errorXml = new XElement(Fdt121Schema.NsFdt + "CommunicationError");

			// The enum member name is taken and its first character lowercased. For example,
			// UNKNOWNERROR becomes "uNKNOWNERROR", which CreateCommunicationErrorFromXml maps back
			// through its case-insensitive Enum.Parse.
			string errorString = Enum.GetName(error.Error.GetType(), error.Error);
			errorString = string.Format("{0}{1}", errorString.Substring(0, 1).ToLowerInvariant(), errorString.Substring(1));
			errorXml.Add(new XAttribute("communicationError", errorString));
			// tag is always written from DtmSystemGuiLabel, since the reader requires it.
			errorXml.Add(new XAttribute("tag", error.DtmSystemGuiLabel));

			// errorCode and descriptor are written only when set, matching their optional handling
			// in the reader.
			if (error.ErrorCode != null)
				errorXml.Add(new XAttribute("errorCode", error.ErrorCode));
			if (error.ErrorDescriptor != null)
				errorXml.Add(new XAttribute("descriptor", error.ErrorDescriptor));

			fdt.Add(errorXml);

			return fdt.ToString();
		}

		public override CommunicationError CreateCommunicationErrorFromXml(string errorXml)
		{
			XElement rootElement = CreateXElementWithCheck(errorXml);
			// The inherited lookup locates the error element, so the attributes below are read
			// from it.
			XElement errorInformationXml = GetErrorInformationFromXmlWithCheck(rootElement);


			// the attribute is mandatory. But maybe it is an empty string.
			XAttribute tagAttribute = GetAttributeWithCheck(errorInformationXml, "tag");
			string tag = tagAttribute.Value;
			// An empty tag is replaced with "not available" after a warning, so the created error
			// never has an empty tag.
			if (tag == string.Empty)
			{
				TraceEvent(TraceEventType.Warning, "The tag is an empty string.");

				tag = "not available";
			}

			// read communicationError
			CommunicationErrors communicationError = CommunicationErrors.UNKNOWNERROR;
			// The attribute is required, but its value need not be valid.
			XAttribute communicationErrorAttribute = GetAttributeWithCheck(errorInformationXml, "communicationError");
			try
			{
				// Parsing ignores case, so "unknownError" matches UNKNOWNERROR. Enum.Parse also
				// accepts numeric strings, such as "3", as the underlying value.
				communicationError = (CommunicationErrors)Enum.Parse(communicationError.GetType(), communicationErrorAttribute.Value, true);
			}
			catch (Exception)
			{
				// An unparseable name only traces a warning, and the error keeps UNKNOWNERROR.
				TraceEvent(TraceEventType.Warning, "The communicationError attribute is not valid.");
			}

			CommunicationError error = new CommunicationError(communicationError, tag);

			// optional attribute
			XAttribute errorCodeAttribute = errorInformationXml.Attribute("errorCode");
			// An empty errorCode is reported and skipped, so ErrorCode stays unset rather than
			// holding an empty string.
			if (errorCodeAttribute != null)
			{
				if (errorCodeAttribute.Value == string.Empty)
				{
					TraceEvent(TraceEventType.Warning, "The errorCode is an empty string.");
				}
				else
				{
					error.ErrorCode = errorCodeAttribute.Value;
				}
			}
			else
			{
				TraceEvent(TraceEventType.Verbose, "The errorCode is not provided.");
			}

			// optional attribute
			XAttribute descriptorAttribute = errorInformationXml.Attribute("descriptor");
			// The descriptor follows the same rule: absent is traced verbosely, empty is warned
			// about, and anything else is stored.
			if (descriptorAttribute != null)
			{
				if (descriptorAttribute.Value == string.Empty)
				{
					TraceEvent(TraceEventType.Warning, "The descriptor is an empty string.");
				}
				else
				{
					error.ErrorDescriptor = descriptorAttribute.Value;
				}
			}
			else
			{
				TraceEvent(TraceEventType.Verbose, "The descriptor is not provided.");
			}

			return error;
		}

		public override AbortMessage CreateOnAbortMessage(string communicationReference)
		{
			try
			{
				// new Guid(string) raises ArgumentNullException for null, FormatException for
				// malformed text and, for some inputs, OverflowException. Each is rewrapped below
				// with the original as inner exception.
				var abortedMessage = new HartAbortMessage(new Guid(communicationReference), new FdtList<AbortDetails>(new AbortDetails("Unknown cause of abort due to mixed topology", GetType().Name)));
				return abortedMessage;
			}
			catch (ArgumentNullException e)
			{
				throw new FdtXmlTransformationException("The provided string is invalid (null)", e);
			}
			catch (FormatException e)
			{
				throw new FdtXmlTransformationException("The provided string is of invalid format)", e);
			}
			catch (OverflowException e)
			{
				throw new FdtXmlTransformationException("The provided string is invalid)", e);
			}
		}

		/// <summary>
		/// Produces a generic error with the fixed value "unknownError", which the reader maps to
		/// UNKNOWNERROR case-insensitively.
		/// </summary>
		public override string CreateCommunicationErrorXmlForResponses(string systemGuiLabel)
		{
			var fdt = new XElement(NsHartCommunication + "FDT", new XAttribute(XNamespace.Xmlns + "fdt", Fdt121Schema.NsFdt.ToString()));
			var errorXml = new XElement(Fdt121Schema.NsFdt + "CommunicationError");
			
			errorXml.Add(new XAttribute("communicationError", "unknownError"));
			errorXml.Add(new XAttribute("tag", systemGuiLabel));

			fdt.Add(errorXml);

			return fdt.ToString();
		}

		/// <summary>
		/// Answers a failed subscription with a SubscribeResponse that reports no burst mode and
		/// carries an fdt-qualified communicationError of "unknownError".
		/// </summary>
		public override string CreateCommunicationErrorXmlForSubscribeResponse(Guid communicationReference)
		{
			var fdt = new XElement(NsHartCommunication + "FDT", new XAttribute(XNamespace.Xmlns + "fdt", Fdt121Schema.NsFdt.ToString()));
			var errorXml = new XElement(NsHartCommunication + "SubscribeResponse");
			errorXml.Add(new XAttribute("communicationReference", communicationReference));
			errorXml.Add(new XAttribute("burstModeDetected", "0"));
			// The error marker is namespace-qualified, so it cannot clash with the unqualified
			// attributes that CreateSubscribeResponseFromXml reads.
			errorXml.Add(new XAttribute(Fdt121Schema.NsFdt + "communicationError", "unknownError"));

			fdt.Add(errorXml);

			return fdt.ToString();
		}

		/// <summary>
		/// Same pattern for unsubscribing: the response element carries the reference and an fdt
		/// communicationError attribute, with no other content.
		/// </summary>
		public override string CreateCommunicationErrorXmlForUnsubscribeResponse(Guid communicationReference)
		{
			var fdt = new XElement(NsHartCommunication + "FDT", new XAttribute(XNamespace.Xmlns + "fdt", Fdt121Schema.NsFdt.ToString()));
			var errorXml = new XElement(NsHartCommunication + "UnsubscribeResponse");
			errorXml.Add(new XAttribute("communicationReference", communicationReference));
			errorXml.Add(new XAttribute(Fdt121Schema.NsFdt + "communicationError", "unknownError"));

			fdt.Add(errorXml);

			return fdt.ToString();
		}

		/// <summary>
		/// Parses the provided xml document and returns an XElement object.
		/// </summary>
		/// <param name="xmlDocument">the xml document.</param>
		/// <returns>The XElement object.</returns>
		private XElement CreateXElementWithCheck(string xmlDocument)
		{
			// Null and empty input are rejected before parsing, with a fixed message.
			if (string.IsNullOrEmpty(xmlDocument))
			{
				throw new FdtXmlTransformationException("XmlDocument is invalid.");
			}
			// parse XmlString to xml element.
			try
			{
				// Every incoming document is traced verbosely before parsing, which is why the
				// readers do not trace their input themselves.
				TraceEvent(TraceEventType.Verbose, xmlDocument);
				// Only the root element is returned. Any parse exception is wrapped below with the
				// original as inner exception.
				return (XDocument.Parse(xmlDocument).Root);
			}
			catch (Exception e)
			{
				throw new FdtXmlTransformationException("The provided xml document could not be parsed.", e);
			}
		}

		#region Helper methods

		/// <summary>
		/// Returns the first ShortAddress at any depth in the HART namespace, and throws if there
		/// is none.
		/// </summary>
		private static XElement GetSlaveAddressFromXml(XElement xml)
		{
			XElement slaveAddressXml = xml.Descendants(NsHartCommunication + "ShortAddress").FirstOrDefault();
			if (slaveAddressXml == null)
			{
				throw new FdtXmlTransformationException("The expected element 'ShortAddress' could not be found in the provided xml document.");
			}
			return slaveAddressXml;
		}

		/// <summary>
		/// DisconnectRequest is preferred. Only if none exists is an Abort element used, with
		/// isAbort set to true.
		/// </summary>
		private static XElement GetDisconnectRequestOrAbortFromXml(XElement xml, out bool isAbort)
		{
			isAbort = false;
			XElement disconnectRequestXml = xml.Descendants(NsHartCommunication + "DisconnectRequest").FirstOrDefault();
			if (disconnectRequestXml == null)
			{
				disconnectRequestXml = xml.Descendants(NsHartCommunication + "Abort").FirstOrDefault();
				isAbort = true;
				if (disconnectRequestXml == null)
				{
					throw new FdtXmlTransformationException("The expected element 'DisconnectRequest' or 'Abort' could not be found in the provided xml document.");
				}
			}
			return disconnectRequestXml;
		}

		/// <summary>
		/// The descendant lookup helpers below share one shape: return the first match in document
		/// order, or throw naming the missing element.
		/// </summary>
		private static XElement GetDisconnectResponseFromXml(XElement xml)
		{
			XElement disconnectResponseXml = xml.Descendants(NsHartCommunication + "DisconnectResponse").FirstOrDefault();
			if (disconnectResponseXml == null)
			{
				throw new FdtXmlTransformationException("The expected element 'DisconnectResponse' could not be found in the provided xml document.");
			}
			return disconnectResponseXml;
		}

		private static XElement GetConnectResponseFromXml(XElement xml)
		{
			XElement connectResponseXml = xml.Descendants(NsHartCommunication + "ConnectResponse").FirstOrDefault();
			if (connectResponseXml == null)
			{
				throw new FdtXmlTransformationException("The expected element 'ConnectResponse' could not be found in the provided xml document.");
			}
			return connectResponseXml;
		}

		private static XElement GetDataExchangeRequestFromXml(XElement xml)
		{
			XElement dataExchangeRequestXml = xml.Descendants(NsHartCommunication + "DataExchangeRequest").FirstOrDefault();
			if (dataExchangeRequestXml == null)
			{
				throw new FdtXmlTransformationException("The expected element 'DataExchangeRequest' could not be found in the provided xml document.");
			}
			return dataExchangeRequestXml;
		}

		private static XElement GetDataExchangeResponseFromXml(XElement xml)
		{
			XElement dataExchangeResponseXml = xml.Descendants(NsHartCommunication + "DataExchangeResponse").FirstOrDefault();
			if (dataExchangeResponseXml == null)
			{
				throw new FdtXmlTransformationException("The expected element 'DataExchangeResponse' could not be found in the provided xml document.");
			}
			return dataExchangeResponseXml;
		}

		private static XElement GetSubscribeResponseFromXml(XElement xml)
		{
			XElement subscribeResponseXml = xml.Descendants(NsHartCommunication + "SubscribeResponse").FirstOrDefault();
			if (subscribeResponseXml == null)
			{
				throw new FdtXmlTransformationException("The expected element 'SubscribeResponse' could not be found in the provided xml document.");
			}
			return subscribeResponseXml;
		}

		private static XElement GetUnsubscribeResponseFromXml(XElement xml)
		{
			XElement unsubscribeResponseXml = xml.Descendants(NsHartCommunication + "UnsubscribeResponse").FirstOrDefault();
			if (unsubscribeResponseXml == null)
			{
				throw new FdtXmlTransformationException("The expected element 'UnsubscribeResponse' could not be found in the provided xml document.");
			}
			return unsubscribeResponseXml;
		}

		private static XElement GetSubscribeRequestFromXml(XElement xml)
		{
			XElement subscribeRequestXml = xml.Descendants(NsHartCommunication + "SubscribeRequest").FirstOrDefault();
			if (subscribeRequestXml == null)
			{
				throw new FdtXmlTransformationException("The expected element 'SubscribeRequest' could not be found in the provided xml document.");
			}
			return subscribeRequestXml;
		}

		private static XElement GetUnsubscribeRequestFromXml(XElement xml)
		{
			XElement unsubscribeRequestXml = xml.Descendants(NsHartCommunication + "UnsubscribeRequest").FirstOrDefault();
			if (unsubscribeRequestXml == null)
			{
				throw new FdtXmlTransformationException("The expected element 'UnsubscribeRequest' could not be found in the provided xml document.");
			}
			return unsubscribeRequestXml;
		}

		/// <summary>
		/// Unlike the other lookups, returns null when absent, because communication data is
		/// optional. It searches the fdt namespace.
		/// </summary>
		private static XElement GetCommunicationDataFromXml(XElement xml)
		{
			XElement communicationDataXml = xml.Descendants(Fdt121Schema.NsFdt + "CommunicationData").FirstOrDefault();
			return communicationDataXml;
		}

		private static XElement GetLongAddressFromXml(XElement xml)
		{
			XElement longAddressXml = xml.Descendants(NsHartCommunication + "LongAddress").FirstOrDefault();
			return longAddressXml;
		}

		/// <summary>
		/// Status is required, so a missing element throws.
		/// </summary>
		private static XElement GetStatusFromXml(XElement xml)
		{
			XElement statusXml = xml.Descendants(NsHartCommunication + "Status").FirstOrDefault();
			if (statusXml == null)
			{
				throw new FdtXmlTransformationException("The expected element 'Status' could not be found in the provided xml document.");
			}
			return statusXml;
		}

		/// <summary>
		/// Returns null when absent. The caller decides whether CommunicationStatus or
		/// CommandResponse must exist.
		/// </summary>
		private static XElement GetCommunicationStatusFromXml(XElement xml)
		{
			return xml.Descendants(NsHartCommunication + "CommunicationStatus").FirstOrDefault();
		}

		private static XElement GetCommandResponseFromXml(XElement xml)
		{
			return xml.Descendants(NsHartCommunication + "CommandResponse").FirstOrDefault();
		}

		/// <summary>
		/// Retrieves the communication Reference from the extended abort message.
		/// </summary>
		private static Guid GetCommunicationReferenceFromAbortXml(XElement xml)
		{
			// Descendants excludes the element itself, so the Abort must lie below the root. Names
			// are matched by substring of the expanded name, so any element in any namespace whose
			// name contains "Abort" qualifies, and its first attribute whose name contains
			// "communicationReference" wins.
			var elements = xml.Descendants().Select(element => element);
			foreach (XElement element in elements)
			{
				if (element.Name.ToString().Contains("Abort"))
				{
					foreach (var attr in element.Attributes())
					{
						if (attr.Name.ToString().Contains("communicationReference"))
						{
							return CreateGuidWithCheck(attr.Value);
						}
					}
				}
			}
			throw new FdtXmlTransformationException("No communicationReference attribute found in provided XML element!");
		}

		private static Guid GetCommunicationReferenceWithCheck(XElement element)
		{
			// The attribute must exist, be non-empty and form a valid Guid. new Guid accepts
			// several layouts, for example with or without hyphens or braces.
			var communicationAttribute = element.Attribute("communicationReference");
			if (communicationAttribute == null)
				throw new FdtXmlTransformationException("No communicationReference found in provided XML element");
			if (string.IsNullOrEmpty(communicationAttribute.Value))
				throw new FdtXmlTransformationException(
					"The attribute 'communicationReference' has an empty value. a string representation of System.Guid is expected.");
			try
			{
				var guid = new Guid(communicationAttribute.Value);
				return guid;
			}
			catch (FormatException e)
			{
				throw new FdtXmlTransformationException("The attribute 'communicationReference' has an invalid value (invalid format).",
												 e);
			}
			catch (OverflowException e)
			{
				throw new FdtXmlTransformationException("The attribute 'communicationReference' has an invalid value (overflow).", e);
			}
		}

		/// <summary>
		/// Combines the required ShortAddress lookup with a required, int-parsed shortAddress
		/// attribute.
		/// </summary>
		private static int GetShortAddressWithCheck(XElement xmlElement)
		{
			// get slave address  (required element)
			XElement slaveAddressXml = GetSlaveAddressFromXml(xmlElement);

			// read short address (required attribute with default value) from address node
			var attr = GetAttributeWithCheck(slaveAddressXml, "shortAddress");

			return ParseIntWithCheck(attr);
		}

		/// <summary>
		/// Accepts 0..255. "abc" fails as invalid format, while "-1" or "300" fail as overflow.
		/// Each failure names the attribute.
		/// </summary>
		private static byte ParseByteWithCheck(XAttribute attr)
		{
			if (string.IsNullOrEmpty(attr.Value))
				throw new FdtXmlTransformationException("The attribute '" + attr.Name + "' is empty. A number is expected.");
			try
			{
				byte result = byte.Parse(attr.Value);
				return result;
			}
			catch (FormatException fe)
			{
				throw new FdtXmlTransformationException("The attribute '" + attr.Name + "' has an invalid value (invalid format).", fe);
			}
			catch (OverflowException oe)
			{
				throw new FdtXmlTransformationException("The attribute '" + attr.Name + "' has an invalid value (overflow).", oe);
			}
		}

		/// <summary>
		/// Same rules for int: empty, non-numeric or out-of-range values throw with the attribute
		/// name in the message.
		/// </summary>
		private static int ParseIntWithCheck(XAttribute attr)
		{
			if (string.IsNullOrEmpty(attr.Value))
				throw new FdtXmlTransformationException("The attribute '" + attr.Name + "' is empty. A number is expected.");
			try
			{
				int result = int.Parse(attr.Value);
				return result;
			}
			catch (FormatException fe)
			{
				throw new FdtXmlTransformationException("The attribute '" + attr.Name + "' has an invalid value (invalid format).", fe);
			}
			catch (OverflowException oe)
			{
				throw new FdtXmlTransformationException("The attribute '" + attr.Name + "' has an invalid value (overflow).", oe);
			}
		}

		/// <summary>
		/// Checks if the extended inline schema was used.
		/// 
		/// In order to keep backwards compatibility, we need some way to detect which schema is being used.
		/// 
		/// We chose for a simple one query check, which is done using xml linq and not with xpath.
		/// </summary>
		/// <param name="rootElement">The xml element on which to check.</param>
		/// <returns>True, indicating the extended schema is used or false otherwise.</returns>
		private static bool CheckInlineSchema(XElement rootElement)
		{
			// Only a direct child of the root is checked. An extended ConnectRequest nested deeper
			// is treated as basic and then fails the basic lookups.
			var connectRequestElement = rootElement.Element(NsHartCommunicationExtended + "ConnectRequest");

			//we think (hope) that this is the cheapest check
			return !(connectRequestElement == null);
		}

		/// <summary>
		/// Returns the ConnectRequestTemplate as an XElement
		/// </summary>
		private static XElement ConnectRequestTemplate()
		{
			// The template text is parsed on every call, so each caller gets a fresh tree to
			// modify.
			string xmlTempl = XmlTemplates.ConnectRequestXmlTemplate;
			var doc = XDocument.Parse(xmlTempl);
			return doc.Root;
		}
		#endregion
	}
}
