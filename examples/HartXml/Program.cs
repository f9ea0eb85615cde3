// Example of the HART XML transformers (Fdt.Transformers.Hart): reads FDT 1.2.1 HART documents,
// turns each into FDT 2 objects and prints them; communication and channel documents are also
// written back to XML from those objects. A document that does not comply with its schema is
// reported with the transformer's FdtXmlTransformationException.
//
//   dotnet run --project examples/HartXml -- [--protocol basic|fsk|ip|wireless|rs485|infrared] FILE...
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Xml.Linq;
using Fdt;
using Fdt.Datatypes;
using Fdt.Dtm;
using Fdt.Dtm.Channels;
using Fdt.Dtm.IO;
using Fdt.Dtm.Network;
using Fdt.Hart;
using Fdt.Transformers;
using Fdt.Transformers.Hart;

namespace HartXml
{
    static class Program
    {
        /// <summary>
        /// Maps the --protocol values to HART protocol ids; the same keys make up the choices in
        /// the usage line.
        /// </summary>
        static readonly Dictionary<string, Guid> Protocols = new Dictionary<string, Guid>
        {
            { "basic", HartBasicInfo.ProtocolId }, { "fsk", HartFskInfo.ProtocolId }, { "ip", HartIpInfo.ProtocolId },
            { "wireless", HartWirelessInfo.ProtocolId }, { "rs485", HartRs485Info.ProtocolId }, { "infrared", HartInfraredInfo.ProtocolId }
        };

        static int Main(string[] args)
        {
            // Basic HART is used unless a valid --protocol is given.
            Guid protocol = HartBasicInfo.ProtocolId;
            var files = new List<string>();
            for (int i = 0; i < args.Length; i++)
            {
                // --protocol consumes the next argument only when that argument is a known key.
                // With "--protocol fsk a.xml", FSK is selected and one file is read; with
                // "--protocol usb a.xml", all three arguments are taken as file names. When the
                // option is given twice, the last valid one wins.
                if (args[i] == "--protocol" && i + 1 < args.Length && Protocols.ContainsKey(args[i + 1])) protocol = Protocols[args[++i]];
                else files.Add(args[i]);
            }
            // With no file the usage line is printed and the exit code is 2; otherwise 1 means at
            // least one file failed and 0 means all succeeded.
            if (files.Count == 0)
            {
                Console.WriteLine("usage: HartXml [--protocol " + string.Join("|", Protocols.Keys) + "] FILE...");
                return 2;
            }

            int failed = 0;
            foreach (string file in files)
            {
                Console.WriteLine("== " + Path.GetFileName(file));
                // Only transformation failures are caught and counted, so the loop goes on with
                // the next file; any other exception, such as a missing file, ends the program.
                try
                {
                    Transform(File.ReadAllText(file), protocol);
                }
                catch (FdtXmlTransformationException e)
                {
                    failed++;
                    Console.WriteLine("FdtXmlTransformationException: " + e.Message);
                    // Each level of the cause chain is printed on its own line, the innermost
                    // last.
                    for (Exception inner = e.InnerException; inner != null; inner = inner.InnerException)
                    {
                        Console.WriteLine("  because: " + inner.Message);
                    }
                }
                Console.WriteLine();
            }
            return failed == 0 ? 0 : 1;
        }

        /// <summary>Picks the transformer by the document's root and first element, and prints what it reads.</summary>
        static void Transform(string xml, Guid protocol)
        {
            XElement root;
            try
            {
                // Parse errors are rewrapped, so a file that is not XML is counted like any other
                // failed transformation.
                root = XDocument.Parse(xml).Root;
            }
            catch (System.Xml.XmlException e)
            {
                throw new FdtXmlTransformationException("not an XML document", e);
            }
            string ns = root.Name.NamespaceName;
            // A leading Schema element is skipped, and the first other child names the document's
            // kind; with no such child, the root's own name is used. For
            // <Root><Schema/><ScanIdentifications/></Root> the kind is ScanIdentifications.
            XElement first = root.Elements().FirstOrDefault(e => e.Name.LocalName != "Schema");
            string kind = first == null ? root.Name.LocalName : first.Name.LocalName;

            // The namespace is checked first: the DTM and channel parameter documents are
            // recognised by their schema namespace, and all others by kind.
            if (ns == "x-schema:DTMParameterSchema.xml")
            {
                AddressInfo address = null;
                NetworkDataInfo network = null;
                // address and network are passed by ref, start as null, and are printed as the
                // transformer leaves them.
                new HartDtmParameterSchemaTransformer().ReadDtmParameterXml(xml, out string tag, out List<string> references,
                    ref address, ref network, out List<Guid> active);
                Print("DTM parameter document", new { Tag = tag, ChannelReferences = references, ActiveProtocolId = active, AddressInfo = address, NetworkDataInfo = network });
            }
            else if (ns == "x-schema:FDTHARTChannelParameterSchema.xml" || ns == "x-schema:FDTBasicChannelParameterSchema.xml")
            {
                var transformer = new HartFdtChannelParameterSchemaTransformer();
                transformer.CreateChannelInfoFromXml(xml, out IOSignalInfo signal, out CommunicationChannelItem channel);
                // Prints whichever of the two results is not null, preferring the IO signal.
                Print("channel parameter document", (object)signal ?? channel);
                // The written-back document uses a fixed example device type.
                WrittenBack(transformer.CreateChannelParameterXml(signal, channel, new DeviceTypeInfo("HartXml example", "Dalsavio", "1.0", new DateTime(2024, 1, 1))));
            }
            else if (kind == "TopologyScan")
            {
                new HartScanSchemaTransformer().ReadAddressFromFdt12ScanResponse(xml, out List<AddressInfo> addresses);
                Print("FDT 1.2 scan response: addresses", addresses);
            }
            else if (kind == "ScanIdentifications")
            {
                // One transformer reads the same document twice: once for its addresses and once
                // for the scanned devices.
                var transformer = new HartScanSchemaTransformer();
                transformer.ReadAddressFromFdt121ScanResponse(xml, out List<AddressInfo> addresses);
                Print("FDT 1.2.1 scan response: addresses", addresses);
                Print("scanned devices", transformer.CreateDeviceScanInfoFromXML(xml));
            }
            else if (kind == "DeviceIdentifications")
            {
                Print("device type identifications", new HartScanSchemaTransformer().CreateDeviceIdentInfoFromXML(xml));
            }
            else
            {
                // Every other kind is treated as a communication document; a kind that
                // Communication does not know ends as FdtXmlTransformationException.
                Communication(xml, kind, root, protocol);
            }
        }

        static void Communication(string xml, string kind, XElement root, Guid protocol)
        {
            // Each case reads the document into an object, prints it, and writes it back to XML
            // with the matching Create...Xml method.
            var t = new HartFdtCommunicationSchemaTransformer();
            switch (kind)
            {
                case "ConnectRequest":
                    // the frame hands the DTM's system tag in beside the document; here it is the one the document names
                    XAttribute tagAttribute = root.Descendants().SelectMany(e => e.Attributes()).FirstOrDefault(a => a.Name.LocalName == "systemTag");
                    // When no element below the root has a systemTag attribute, a new random GUID
                    // string is used; the selected protocol is the only protocol id passed in.
                    var connect = t.CreateConnectRequestFromXml(xml, null, tagAttribute != null ? tagAttribute.Value : Guid.NewGuid().ToString(), new List<Guid> { protocol });
                    Print("connect request", connect);
                    WrittenBack(t.CreateConnectRequestXml(connect));
                    break;
                case "ConnectResponse":
                    var connected = t.CreateConnectResponseFromXml(xml);
                    Print("connect response", connected);
                    WrittenBack(t.CreateConnectResponseXml(connected));
                    break;
                case "DisconnectRequest":
                // Abort documents are also read with the disconnect request transformer.
                case "Abort":
                    var disconnect = t.CreateDisconnectRequestFromXml(xml);
                    Print("disconnect request", disconnect);
                    WrittenBack(t.CreateDisconnectRequestXml(disconnect));
                    break;
                case "DisconnectResponse":
                    var disconnected = t.CreateDisconnectResponseFromXml(xml);
                    Print("disconnect response", disconnected);
                    WrittenBack(t.CreateDisconnectResponseXml(disconnected));
                    break;
                case "DataExchangeRequest":
                    // The transaction kind is taken from the document and printed before the
                    // document is read in full.
                    Console.WriteLine("kind: " + t.GetTypeOfTransactionRequest(xml) + " request");
                    // The reference read from the document is passed back in when the request is
                    // written out again.
                    var request = t.CreateTransactionRequestFromXml(xml, out Guid reference);
                    Print("transaction request on " + reference, request);
                    WrittenBack(t.CreateTransactionRequestXml(request, reference));
                    break;
                case "SubscribeRequest":
                    Console.WriteLine("kind: " + t.GetTypeOfTransactionRequest(xml) + " request");
                    var subscribe = t.CreateSubscribeRequestFromXml(xml);
                    Print("subscribe request", subscribe);
                    WrittenBack(t.CreateSubscribeRequestXml(subscribe));
                    break;
                case "UnsubscribeRequest":
                    Console.WriteLine("kind: " + t.GetTypeOfTransactionRequest(xml) + " request");
                    var unsubscribe = t.CreateUnsubscribeRequestFromXml(xml);
                    Print("unsubscribe request", unsubscribe);
                    WrittenBack(t.CreateUnsubscribeRequestXml(unsubscribe));
                    break;
                case "DataExchangeResponse":
                    Console.WriteLine("kind: " + t.GetTypeOfTransactionResponse(xml) + " response");
                    var response = t.CreateTransactionResponseFromXml(xml);
                    Print("transaction response", response);
                    WrittenBack(t.CreateTransactionResponseXml(response));
                    break;
                case "SubscribeResponse":
                    var subscribed = t.CreateSubscribeResponseFromXml(xml);
                    Print("subscribe response", subscribed);
                    WrittenBack(t.CreateSubscribeResponseXml(subscribed));
                    break;
                case "UnsubscribeResponse":
                    Console.WriteLine("kind: " + t.GetTypeOfTransactionResponse(xml) + " response");
                    var unsubscribed = t.CreateUnsubscribeResponseFromXml(xml);
                    Print("unsubscribe response", unsubscribed);
                    WrittenBack(t.CreateUnsubscribeResponseXml(unsubscribed));
                    break;
                case "CommunicationError":
                    Console.WriteLine("kind: " + t.GetTypeOfTransactionResponse(xml) + " response");
                    var error = t.CreateCommunicationErrorFromXml(xml);
                    Print("communication error", error);
                    WrittenBack(t.CreateCommunicationErrorXml(error));
                    break;
                default:
                    throw new FdtXmlTransformationException("no HART transformer reads a document of kind '" + kind + "'");
            }
        }

        /// <summary>
        /// Values that are printed directly: null, strings, primitives, enums, Guids and DateTimes.
        /// </summary>
        static bool IsPlain(object value)
        {
            return value == null || value is string || value.GetType().IsPrimitive || value.GetType().IsEnum || value is Guid || value is DateTime;
        }

        static string TypeName(Type type)
        {
            // Strips the arity suffix and names the type arguments recursively, so Dictionary`2 of
            // String and List`1 of Guid gives Dictionary<String, List<Guid>>.
            return type.IsGenericType
                ? type.Name.Substring(0, type.Name.IndexOf('`')) + "<" + string.Join(", ", type.GetGenericArguments().Select(TypeName)) + ">"
                : type.Name;
        }

        static void WrittenBack(string xml)
        {
            Console.WriteLine("written back:");
            Console.WriteLine(xml);
        }

        static void Print(string title, object value)
        {
            Console.WriteLine(title + ":");
            Dump(null, value, 1);
        }

        /// <summary>Prints an object's public properties, one a line, nested objects and lists indented.</summary>
        static void Dump(string name, object value, int indent)
        {
            // Two spaces per indent level, then the name and a colon when there is a name; list
            // items use their index as the name.
            string prefix = new string(' ', indent * 2) + (name == null ? "" : name + ": ");
            if (value == null)
            {
                Console.WriteLine(prefix + "-");
                return;
            }
            Type type = value.GetType();
            // Anonymous types, whose names contain AnonymousType, override ToString, so they are
            // picked out here to be printed property by property instead.
            bool anonymous = type.Name.Contains("AnonymousType");
            // Indexers are left out because GetValue without index arguments throws for them;
            // properties sharing a name, as when one hides another, are kept only once.
            var properties = type.GetProperties().Where(p => p.GetIndexParameters().Length == 0).GroupBy(p => p.Name).Select(g => g.First()).ToList();
            // Byte arrays are printed as hex pairs joined by dashes, such as 01-A2, before the
            // IEnumerable case could list them byte by byte.
            if (value is byte[] bytes)
            {
                Console.WriteLine(prefix + BitConverter.ToString(bytes));
            }
            else if (IsPlain(value) || (!anonymous && type.GetMethod("ToString", Type.EmptyTypes).DeclaringType != typeof(object)))
            {
                // Plain values, and named types with their own ToString, are printed through
                // ToString.
                Console.WriteLine(prefix + value);
            }
            else if (!(value is IEnumerable) && properties.All(p => IsPlain(p.GetValue(value))))
            {
                // An object whose properties are all plain fits on one line, such as TypeName { A
                // = 1, B = - }, where - stands for null.
                Console.WriteLine(prefix + TypeName(type) + " { " + string.Join(", ", properties.Select(p => p.Name + " = " + (p.GetValue(value) ?? "-"))) + " }");
            }
            else if (value is IEnumerable items)
            {
                // A list prints its count, then each item one level deeper under its index.
                Console.WriteLine(prefix + "[" + items.Cast<object>().Count() + "]");
                int i = 0;
                foreach (object item in items)
                {
                    Dump("[" + i++ + "]", item, indent + 1);
                }
            }
            else
            {
                // A named type prints its name and then its properties one level deeper; an
                // anonymous type has no name to show, so its properties stay at its own level.
                if (!anonymous)
                {
                    Console.WriteLine(prefix + TypeName(type));
                    indent++;
                }
                foreach (var property in properties)
                {
                    Dump(property.Name, property.GetValue(value), indent);
                }
            }
        }
    }
}
