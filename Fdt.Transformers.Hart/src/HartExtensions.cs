/*
 * Reads and writes HART addressing and network settings stored as FDT variables in an XML device
 * node, creating that variable tree first when asked. The constructor either builds a fresh
 * ExportedVariables subtree or finds the existing FdtHartExtension element, then reads back the
 * key variables so that a missing or malformed one fails construction. Each property then finds
 * its DtmVariable by name, within the HartDeviceAddress or HartNetworkData group or directly under
 * the extension element, and walks the fixed Value/Variant/data path to one attribute. String and
 * number variables hold their value in a single attribute. Enumerator variables keep the current
 * choice as one entry under Variable, beside the full EnumeratorEntries list.
 */
using System;

using System.Xml.Linq;
using Fdt.Dtm.Network.Hart;

namespace Fdt.Transformers.Hart
{
    /// <summary>
    /// Helper class for manipulating Hart specific Exportedresources
    /// of the Fdt v1.2.1 Parameters.xml file.
    /// </summary>
    internal class HartExtensions
    {
        #region private data

        /// <summary>
        /// The FdtHartExtension element, assigned only in the constructor and the root of every
        /// lookup; no variable nodes are cached, so each access searches the tree again and sees
        /// edits made to it elsewhere.
        /// </summary>
        XElement hartExtensions;

        #endregion

        /// <summary>
        /// Gets or sets the long tag described in the <see cref="HartDeviceAddress"/> object.
        /// </summary>
        public string LongTag
        {
            // Both accessors resolve the node by name on every call; GetVariableNode throws
            // FdtXmlTransformationException if the group or variable is gone.
            get { return GetStringVariable(GetVariableNode("longTag", "HartDeviceAddress")); }
            set { SetStringVariable(GetVariableNode("longTag", "HartDeviceAddress"), value); }
        }

        /// <summary>
        /// Gets or sets the short tag described in the <see cref="HartDeviceAddress"/> object.
        /// </summary>
        public string ShortTag
        {
            // The shortTag variable is created with a packedAscii variant and longTag with ascii,
            // but both are read and written as plain attribute text here.
            get { return GetStringVariable(GetVariableNode("shortTag", "HartDeviceAddress")); }
            set { SetStringVariable(GetVariableNode("shortTag", "HartDeviceAddress"), value); }
        }

        /// <summary>
        /// Gets or sets the IP address described in the <see cref="HartDeviceIpAddress"/> object.
        /// </summary>
        public string IpAddress
        {
            // Both the IP address and the port are looked up in the HartDeviceAddress group, which
            // is where the constructor creates them.
            get { return GetStringVariable(GetVariableNode("ipAddress", "HartDeviceAddress")); }
            set { SetStringVariable(GetVariableNode("ipAddress", "HartDeviceAddress"), value); }
        }

        /// <summary>
        /// Gets or sets the IP port described in the <see cref="HartDeviceIpAddress"/> object.
        /// </summary>
        public uint Port
        {
            // The number attribute is parsed as uint, so text such as "-1" or a value above
            // uint.MaxValue makes the getter throw instead of returning.
            get { return GetIntVariable(GetVariableNode("port", "HartDeviceAddress")); }
            set { SetIntVariable(GetVariableNode("port", "HartDeviceAddress"), value); }
        }

        /// <summary>
        /// Gets or sets the network ID described in the <see cref="HartDeviceAddress"/> object.
        /// </summary>
        public uint NetworkID
        {
            // The variant is created with dataType "unsigned"; the value is stored as decimal
            // text, so 7 becomes "7".
            get { return GetIntVariable(GetVariableNode("networkID", "HartDeviceAddress")); }
            set { SetIntVariable(GetVariableNode("networkID", "HartDeviceAddress"), value); }
        }

        /// <summary>
        /// The five long address bytes use the same number storage as Port; each value is written
        /// as its decimal text, for example 18 as "18".
        /// </summary>
        public uint LongAddressByte1
        {
            get { return GetIntVariable(GetVariableNode("longAddressByte1", "HartDeviceAddress")); }
            set { SetIntVariable(GetVariableNode("longAddressByte1", "HartDeviceAddress"), value); }
        }

        public uint LongAddressByte2
        {
            get { return GetIntVariable(GetVariableNode("longAddressByte2", "HartDeviceAddress")); }
            set { SetIntVariable(GetVariableNode("longAddressByte2", "HartDeviceAddress"), value); }
        }

        public uint LongAddressByte3
        {
            get { return GetIntVariable(GetVariableNode("longAddressByte3", "HartDeviceAddress")); }
            set { SetIntVariable(GetVariableNode("longAddressByte3", "HartDeviceAddress"), value); }
        }

        public uint LongAddressByte4
        {
            get { return GetIntVariable(GetVariableNode("longAddressByte4", "HartDeviceAddress")); }
            set { SetIntVariable(GetVariableNode("longAddressByte4", "HartDeviceAddress"), value); }
        }

        public uint LongAddressByte5
        {
            get { return GetIntVariable(GetVariableNode("longAddressByte5", "HartDeviceAddress")); }
            set { SetIntVariable(GetVariableNode("longAddressByte5", "HartDeviceAddress"), value); }
        }

        /// <summary>
        /// Gets or sets the <seealso cref="HartDeviceAddress.AddressingModeSelection"/> described in the 
        /// <see cref="HartDeviceAddress"/> object.
        /// </summary>
        public HartDeviceAddress.AddressingModeSelection Mode
        {
            get 
            {
                int index;
                // Only the entry name decides the result; the index from the selected entry is
                // parsed but not used. The comparison is case-sensitive.
                string ret = GetEnumVariable(GetVariableNode("addressingMode", "HartDeviceAddress"), out index);
                switch (ret)
                {
                    case "shortAddress": return HartDeviceAddress.AddressingModeSelection.ShortAddressMode;
                    case "shortTag": return HartDeviceAddress.AddressingModeSelection.ShortTagMode;
                    case "longTag": return HartDeviceAddress.AddressingModeSelection.LongTagMode;
                    case "longAddress": return HartDeviceAddress.AddressingModeSelection.LongAddressMode;
                }
                // Reached when the stored name is none of the four known names, including a
                // freshly created variable whose selection is still the placeholder entry.
                throw new FdtXmlTransformationException("Undefined enum value in addressingMode");
            }
            set
            {
                // The index written with each name is the position of that name in the list the
                // constructor builds, so LongTagMode writes name "longTag" with index 2. A value
                // outside the four cases leaves the node unchanged.
                switch (value)
                {
                    case HartDeviceAddress.AddressingModeSelection.ShortAddressMode: 
                        SetEnumVariable(GetVariableNode("addressingMode", "HartDeviceAddress"), "shortAddress", 0); 
                        break;
                    case HartDeviceAddress.AddressingModeSelection.ShortTagMode: 
                        SetEnumVariable(GetVariableNode("addressingMode", "HartDeviceAddress"), "shortTag", 1); 
                        break;
                    case HartDeviceAddress.AddressingModeSelection.LongTagMode: 
                        SetEnumVariable(GetVariableNode("addressingMode", "HartDeviceAddress"), "longTag", 2);
                        break;
                    case HartDeviceAddress.AddressingModeSelection.LongAddressMode:
                        SetEnumVariable(GetVariableNode("addressingMode", "HartDeviceAddress"), "longAddress", 3); 
                        break;
                }
            }
        }

        /// <summary>
        /// Gets or sets the <see cref="HartDeviceIpAddress.IpVersion"/> described in the 
        /// <see cref="HartDeviceIpAddress"/> object.
        /// </summary>
        public HartDeviceIpAddress.IpVersion IpVersion
        {
            get 
            {
                int index;
                // The protocol version lives in the HartDeviceAddress group; the getter maps only
                // the exact names "IPv4" and "IPv6" and throws for any other text.
                string ret = GetEnumVariable(GetVariableNode("ipProtocolVersion", "HartDeviceAddress"), out index);
                switch (ret)
                {
                    case "IPv4": return HartDeviceIpAddress.IpVersion.IPv4; 
                    case "IPv6": return  HartDeviceIpAddress.IpVersion.IPv6; 
                }
                throw new FdtXmlTransformationException("Undefined ipProtocolVersion enum value in addressingMode");
            }
            set
            {
                switch (value)
                {
                    case HartDeviceIpAddress.IpVersion.IPv4:
                        // IPv4 is stored with index 0 and IPv6 with index 1, matching their order
                        // in the constructor's entry list.
                        SetEnumVariable(GetVariableNode("ipProtocolVersion", "HartDeviceAddress"), "IPv4", 0);
                        break;
                    case HartDeviceIpAddress.IpVersion.IPv6:
                        SetEnumVariable(GetVariableNode("ipProtocolVersion", "HartDeviceAddress"), "IPv6", 1);
                        break;
                }
            }
        }

        /// <summary>
        /// Gets or sets the <see cref="Guid"/> of the protocol used to connect to this device.
        /// </summary>
        public Guid ActiveProtocolId
        {
            get
            {
                int index;
                // The selected entry name itself is parsed as a GUID, so a name that is not GUID
                // text makes the Guid constructor throw.
                return new Guid(GetEnumVariable(GetVariableNode("activeProtocolId", null), out index));
            }
            set
            {
                // Unlike the other setters, this one takes the name and index from the entries
                // already stored in the file instead of fixed pairs, so it works with whatever
                // entry list the node carries.
                bool found = false;
                XElement variableNode = GetVariableNode("activeProtocolId", null);
                if (variableNode == null)
                    throw new FdtXmlTransformationException("EnumeratorVariable for <activeProtocolId> is missing");

                try
                {
                    // Element returns null when a step is missing, so a broken path shows up as an
                    // exception on the next call and is turned into the schema error below.
                    XElement xEntries = variableNode.Element(Fdt121Schema.NsFdt + "Value")
                        .Element(Fdt121Schema.NsFdt + "Variant")
                        .Element(Fdt121Schema.NsFdt + "EnumeratorVariable")
                        .Element(Fdt121Schema.NsFdt + "EnumeratorEntries");

                    // locate the matching name and index in the enumerator values
                    foreach (XElement xEntry in xEntries.Elements(Fdt121Schema.NsFdt + "EnumeratorEntry"))
                    {
                        // Guid.ToString yields lower-case hex, so it is upper-cased to compare
                        // with the stored names; a Guid whose upper-case text equals the sixth
                        // name in the constructor's list selects index 5.
                        if (xEntry.Attribute("name").Value == value.ToString().ToUpper())
                        {
                            // set the index dependent on the given protocol id
                            SetEnumVariable(variableNode, xEntry.Attribute("name").Value, int.Parse(xEntry.Attribute("index").Value));
                            found = true;
                            break;
                        }
                    }
                }
                catch (Exception)
                {
                    // Any exception inside the try, from a missing element, a missing name or
                    // index attribute, or int.Parse on a bad index, is reported as this one schema
                    // error.
                    throw new FdtXmlTransformationException("EnumeratorVariable for <activeProtocolId> is not according to schema");
                }

                // Thrown when the path is intact but no entry name equals the given Guid, so the
                // stored selection stays as it was.
                if (!found) throw new FdtXmlTransformationException("EnumeratorVariable for <activeProtocolId> is not valid");
            }
        }

        public uint HartVersion
        {
            // The HART version is kept in the HartNetworkData group, not HartDeviceAddress, and is
            // read and written as a uint like the address numbers.
            get { return GetIntVariable(GetVariableNode("hartVersion", "HartNetworkData")); }
            set { SetIntVariable(GetVariableNode("hartVersion", "HartNetworkData"), value); }
        }

        public HartNetworkData.PollingAddressRangeSelection PollingAddressRange
        {
            get
            {
                int index;
                // The stored names are the literal texts "0 to 15" and "0 to 63"; anything else
                // makes the getter throw.
                string ret = GetEnumVariable(GetVariableNode("pollingAddressRange", "HartNetworkData"), out index);
                switch (ret)
                {
                    case "0 to 15": return HartNetworkData.PollingAddressRangeSelection.SelectPollingAddressRange0_to_15;
                    case "0 to 63": return HartNetworkData.PollingAddressRangeSelection.SelectPollingAddressRange0_to_63;
                }
                throw new FdtXmlTransformationException("Undefined enum value in addressingMode");
            }
            set
            {
                // SelectPollingAddressRange0_to_63 writes name "0 to 63" with index 1, its
                // position in the list the constructor builds.
                switch (value)
                {
                    case HartNetworkData.PollingAddressRangeSelection.SelectPollingAddressRange0_to_15: 
                        SetEnumVariable(GetVariableNode("pollingAddressRange", "HartNetworkData"), "0 to 15", 0); 
                        break;
                    case HartNetworkData.PollingAddressRangeSelection.SelectPollingAddressRange0_to_63: 
                        SetEnumVariable(GetVariableNode("pollingAddressRange", "HartNetworkData"), "0 to 63", 1); 
                        break;
                }
            }
        }

        #region constructor and creation of becessary node content

        /// <summary>
        /// Create a new instance of the <see cref="HartExtensions"/> class to manipulate
        /// Hart specific ExportedResources of the Fdt v1.2.1 Parameters.xml file.
        /// If the according fdt elements are not contained in the file they are added.
        /// </summary>
        /// <param name="deviceNode">The DD root node to be modified</param>
        /// <param name="createNewExportedVariables">If <i>TRUE</i> new ExportedVariables are created.
        /// If <i>FALSE</i> existing node are used.</param>
        public HartExtensions(XElement deviceNode, bool createNewExportedVariables)
        {
            // The new subtree is appended to deviceNode without looking for an existing
            // ExportedVariables element.
            if (createNewExportedVariables)
            {
                // ExportedVariables is in the parameters namespace, while every element below it
                // uses the FDT namespace.
                XElement newNode = new XElement(DtmParameterSchemaTransformer.NsParameters + "ExportedVariables");
                deviceNode.Add(newNode);

                // The DtmVariablesRoot wrapper sits between ExportedVariables and the HART group;
                // GetHartExtensionNode searches exactly this level, so the nesting has to stay as
                // built here.
                XElement xHost = new XElement(Fdt121Schema.NsFdt + "DtmVariables");
                xHost.SetAttributeValue("name", "DtmVariablesRoot");
                newNode.Add(xHost);

                // HART ExportedVariablesExtension
                {
                    // The field is set before the children are added, and GetVariableNode later
                    // searches its direct children for both the groups and the activeProtocolId
                    // variable.
                    hartExtensions = new XElement(Fdt121Schema.NsFdt + "DtmVariables");
                    hartExtensions.SetAttributeValue("name", "FdtHartExtension");
                    xHost.Add(hartExtensions);

                    XElement xHost2 = new XElement(Fdt121Schema.NsFdt + "DtmVariables");
                    xHost2.SetAttributeValue("name", "HartDeviceAddress");
                    hartExtensions.Add(xHost2);

                    // Each variable is built with a default value (empty string, number 0, or the
                    // placeholder enum entry), so the read-back checks at the end of the
                    // constructor succeed on a new tree.
                    xHost2.Add(CreateStringVariable("shortTag", "packedAscii"));
                    xHost2.Add(CreateStringVariable("longTag", "ascii"));
                    xHost2.Add(CreateEnumVariable("addressingMode", 
                        new int[] { 0, 1, 2, 3 },
                        new string[] { "shortAddress", "shortTag", "longTag", "longAddress" }, 
                        null));
                    xHost2.Add(CreateStringVariable("ipAddress", "ascii"));
                    xHost2.Add(CreateIntVariable("port", "int"));
                    xHost2.Add(CreateEnumVariable("ipProtocolVersion", 
                        new int[] { 0, 1 },
                        new string[] { "IPv4", "IPv6" }, 
                        null));
                    xHost2.Add(CreateIntVariable("networkID", "unsigned"));
                    xHost2.Add(CreateIntVariable("longAddressByte1", "byte"));
                    xHost2.Add(CreateIntVariable("longAddressByte2", "byte"));
                    xHost2.Add(CreateIntVariable("longAddressByte3", "byte"));
                    xHost2.Add(CreateIntVariable("longAddressByte4", "byte"));
                    xHost2.Add(CreateIntVariable("longAddressByte5", "byte"));

                    // activeProtocolId sits directly under FdtHartExtension, not in a group, which
                    // is why the accessors pass a null subgroup for it. It is the only enum here
                    // whose entries carry descriptors.
                    hartExtensions.Add(CreateEnumVariable("activeProtocolId", 
                        new int[] { 0, 1, 2, 3, 4, 5 },
                        new string[] { "036D1498-387B-11D4-86E1-00E0987270B9", 
                            "98503B8F-0FFB-4EB7-BB67-F4D6BD16DB8D",
                            "74D29D22-F752-40EF-A747-ACA72C791155",
                            "58001A08-C178-4A59-A76B-9EF9111CB83D",
                            "EF708CB7-A2A1-42AF-890C-15CEB680CC12",
                            "D122D172-F0C7-4B03-965B-512CD4C0871E" },
                        new string[] { "HART", "HART FSK", "HART Wireless", "HART RS485", "HART Infrared", "HART IP" }));

                    // HartNetworkData holds only hartVersion and pollingAddressRange.
                    XElement xHost3 = new XElement(Fdt121Schema.NsFdt + "DtmVariables");
                    xHost3.SetAttributeValue("name", "HartNetworkData");
                    hartExtensions.Add(xHost3);

                    xHost3.Add(CreateIntVariable("hartVersion", "int"));
                    xHost3.Add(CreateEnumVariable("pollingAddressRange", 
                        new int[] { 0, 1 },
                        new string[] { "0 to 15", "0 to 63" }, 
                        null));
                }
            }
            else
            {
                // May return null when any level of the expected path or the named group is
                // absent; the check below turns that into an exception.
                hartExtensions = GetHartExtensionNode(deviceNode);
            }

            // paranoia ;-)
            if (hartExtensions == null)
                throw new FdtXmlTransformationException("Missing mandatory FdtHartExtension in Parameter XML");

            // check essential elements as well
            GetStringVariable(GetVariableNode("longTag", "HartDeviceAddress"));
            // The read results are discarded. Each call throws if its variable, an element on its
            // path or its attribute is missing, and the integer reads also fail on text that does
            // not parse as uint.
            GetStringVariable(GetVariableNode("shortTag", "HartDeviceAddress"));
            GetIntVariable(GetVariableNode("longAddressByte1", "HartDeviceAddress"));
            GetIntVariable(GetVariableNode("longAddressByte2", "HartDeviceAddress"));
            GetIntVariable(GetVariableNode("longAddressByte3", "HartDeviceAddress"));
            GetIntVariable(GetVariableNode("longAddressByte4", "HartDeviceAddress"));
            GetIntVariable(GetVariableNode("longAddressByte5", "HartDeviceAddress"));
            int index;
            // The enum checks also int.Parse the selected index, so a non-numeric index fails
            // construction. ipAddress, port, networkID and ipProtocolVersion are not checked here,
            // so problems with them only surface when those properties are used.
            GetEnumVariable(GetVariableNode("addressingMode", "HartDeviceAddress"), out index);
            GetEnumVariable(GetVariableNode("activeProtocolId", null), out index);
            GetIntVariable(GetVariableNode("hartVersion", "HartNetworkData"));
            GetEnumVariable(GetVariableNode("pollingAddressRange", "HartNetworkData"), out index);
        }

        /// <summary>
        /// Create a string variable node
        /// </summary>
        /// <param name="name">the variable name</param>
        /// <param name="typeName">the string variant type</param>
        /// <returns>a XElement containing initialised DtmVariable-&gt;Value-&gt;Variant-&gt;StringData</returns>
        private static XElement CreateStringVariable(string name, string typeName)
        {
            // Builds DtmVariable, then Value, then Variant with the given dataType, then
            // StringData with an empty string attribute, the exact path that GetStringVariable and
            // SetStringVariable walk.
            XElement xVariable = new XElement(Fdt121Schema.NsFdt + "DtmVariable");
            xVariable.SetAttributeValue("name", name);
            XElement xValue = new XElement(Fdt121Schema.NsFdt + "Value");
            XElement xVariant = new XElement(Fdt121Schema.NsFdt + "Variant");
            xVariant.SetAttributeValue("dataType", typeName);
            XElement xStringData = new XElement(Fdt121Schema.NsFdt + "StringData");
            xStringData.SetAttributeValue("string", "");

            xVariable.Add(xValue);
            xValue.Add(xVariant);
            xVariant.Add(xStringData);
            return xVariable;
        }

        /// <summary>
        /// Create a signed/unsigned integer variable node
        /// </summary>
        /// <param name="name">the variable name</param>
        /// <param name="dataType">the int variant type</param>
        /// <returns>a XElement containing initialised DtmVariable-&gt;Value-&gt;Variant-&gt;NumberData</returns>
        private static XElement CreateIntVariable(string name, string dataType)
        {
            XElement xVariable = new XElement(Fdt121Schema.NsFdt + "DtmVariable");
            xVariable.SetAttributeValue("name", name);
            XElement xValue = new XElement(Fdt121Schema.NsFdt + "Value");
            XElement xVariant = new XElement(Fdt121Schema.NsFdt + "Variant");
            xVariant.SetAttributeValue("dataType", dataType);
            XElement xNumberData = new XElement(Fdt121Schema.NsFdt + "NumberData");
            // Starting at "0" lets GetIntVariable parse a newly created variable without error.
            xNumberData.SetAttributeValue("number", "0");

            xVariable.Add(xValue);
            xValue.Add(xVariant);
            xVariant.Add(xNumberData);
            return xVariable;
        }

        /// <summary>
        /// Create a enum type variable node
        /// </summary>
        /// <param name="name">the variable name</param>
        /// <param name="enumIndex">the enum index values list</param>
        /// <param name="enumName">the enum name values list</param>
        /// <param name="enumDescr">the enum descriptor values list</param>
        /// <returns>a new initialised EnumeratorVariable element</returns>
        private static XElement CreateEnumVariable(string name, int[] enumIndex, string[] enumName, string[] enumDescr)
        {
            // The Variant dataType is always "enumerator", whatever entries are given.
            XElement xVariable = new XElement(Fdt121Schema.NsFdt + "DtmVariable");
            xVariable.SetAttributeValue("name", name);
            XElement xValue = new XElement(Fdt121Schema.NsFdt + "Value");
            XElement xVariant = new XElement(Fdt121Schema.NsFdt + "Variant");
            xVariant.SetAttributeValue("dataType", "enumerator");
            XElement xEnumVariable = new XElement(Fdt121Schema.NsFdt + "EnumeratorVariable");

            // Variable holds the single current selection; the allowed values go in the separate
            // EnumeratorEntries list.
            XElement xVariable2 = new XElement(Fdt121Schema.NsFdt + "Variable");

            // The placeholder selection has index 0 and no usable name until a setter writes one.
            XElement xEntry1 = new XElement(Fdt121Schema.NsFdt + "EnumeratorEntry");
            xEntry1.SetAttributeValue("index", "0");
            xEntry1.SetAttributeValue("name", "");

            XElement xEntries = new XElement(Fdt121Schema.NsFdt + "EnumeratorEntries");

            // enumIndex sets the count, so enumName, and enumDescr when it is not null, must have
            // at least as many items or indexing throws.
            for (int i = 0; i < enumIndex.Length; i++ )
            {
                XElement xEntry = new XElement(Fdt121Schema.NsFdt + "EnumeratorEntry");
                xEntry.SetAttributeValue("index", enumIndex[i].ToString());
                xEntry.SetAttributeValue("name", enumName[i]);
                // Descriptor attributes are only written when a descriptor array is passed, which
                // the constructor does only for activeProtocolId.
                if (enumDescr != null) xEntry.SetAttributeValue("descriptor", enumDescr[i]);

                xEntries.Add(xEntry);
            }

            // The child order inside EnumeratorVariable is Variable first and then
            // EnumeratorEntries; GetEnumVariable takes the first EnumeratorEntry under Variable.
            xVariable.Add(xValue);
            xValue.Add(xVariant);
            xVariant.Add(xEnumVariable);
            xEnumVariable.Add(xVariable2);
            xEnumVariable.Add(xEntries);
            xVariable2.Add(xEntry1);

            return xVariable;
        }

        /// <summary>
        /// Locates the FdtHartExtension node below the ExportedVariables of the device node.
        /// </summary>
        /// <param name="deviceNode">The DD's root element</param>
        /// <returns>the FdtHartExtensions node if found, otherwise <i>NULL</i></returns>
        private static XElement GetHartExtensionNode(XElement deviceNode)
        {
            // Element returns only the first matching child, so with several ExportedVariables
            // elements only the first is searched.
            XElement variableRoot = deviceNode.Element(DtmParameterSchemaTransformer.NsParameters + "ExportedVariables");
            if (variableRoot == null)
                return null;

            // Likewise only the first DtmVariables wrapper is searched, which in a tree built by
            // the constructor is DtmVariablesRoot.
            XElement variables = variableRoot.Element(Fdt121Schema.NsFdt + "DtmVariables");
            if (variables == null)
                return null;

            // Returns the first group named FdtHartExtension; groups without a name attribute are
            // skipped.
            foreach (XElement xDtmVariables in variables.Elements(Fdt121Schema.NsFdt + "DtmVariables"))
            {
                XAttribute groupName = xDtmVariables.Attribute("name");
                if (groupName != null)
                {
                    if (groupName.Value == "FdtHartExtension")
                        return xDtmVariables;
                }
            }

            return null;
        }

        #endregion

        #region helper functions for data interpretation

        /// <summary>
        /// With a null or empty subgroup the variable is searched directly under the extension
        /// element; otherwise the named group is found first. In both cases a miss throws, and with
        /// a null subgroup the message reads "DtmVariable /activeProtocolId is missing.".
        /// </summary>
        private XElement GetVariableNode(string variableName, string subGroup)
        {
            XElement variableContainer = null;

            if (string.IsNullOrEmpty(subGroup))
            {
                variableContainer = hartExtensions;
            }
            else
            {
                // The loop does not stop at a match, so if two groups share the name the later one
                // is used.
                foreach (XElement xSubContainer in hartExtensions.Elements(Fdt121Schema.NsFdt + "DtmVariables"))
                {
                    XElement xSub = xSubContainer;
                    XAttribute xName = xSub.Attribute("name");
                    if (xName != null)
                    {
                        if (xName.Value == subGroup)
                            variableContainer = xSub;
                    }
                }
            }

            if (variableContainer == null)
                throw new FdtXmlTransformationException("DtmVariable " + subGroup + "/" + variableName + " is missing.");

            // The first DtmVariable with the requested name is returned; a name attribute that is
            // absent simply does not match.
            foreach (XElement xVariable in variableContainer.Elements(Fdt121Schema.NsFdt + "DtmVariable"))
            {
                XElement xVar = xVariable;
                XAttribute xName = xVar.Attribute("name");
                if (xName != null)
                {
                    if (xName.Value == variableName)
                        return xVar;
                }
            }

            throw new FdtXmlTransformationException("DtmVariable " + subGroup + "/" + variableName + " is missing.");
        }

        /// <summary>
        /// Walks Value, Variant and StringData and returns the string attribute; each
        /// GetElementWithCheck or GetAttributeWithCheck call is the check for that step of the
        /// path.
        /// </summary>
        private string GetStringVariable(XElement variableNode)
        {
            XElement value = FdtSchemaTransformer<Fdt121Schema>.GetElementWithCheck(variableNode, Fdt121Schema.NsFdt, "Value");
            XElement variant = FdtSchemaTransformer<Fdt121Schema>.GetElementWithCheck(value, Fdt121Schema.NsFdt, "Variant");
            XElement stringdata = FdtSchemaTransformer<Fdt121Schema>.GetElementWithCheck(variant, Fdt121Schema.NsFdt, "StringData");
            XAttribute stringAttr = FdtSchemaTransformer<Fdt121Schema>.GetAttributeWithCheck(stringdata, "string");
            return stringAttr.Value;
        }

        /// <summary>
        /// Writes through the same path as GetStringVariable, so only the existing attribute
        /// changes and no elements are created.
        /// </summary>
        private void SetStringVariable(XElement variableNode, string value)
        {
            XElement xValue = FdtSchemaTransformer<Fdt121Schema>.GetElementWithCheck(variableNode, Fdt121Schema.NsFdt, "Value");
            XElement variant = FdtSchemaTransformer<Fdt121Schema>.GetElementWithCheck(xValue, Fdt121Schema.NsFdt, "Variant");
            XElement stringdata = FdtSchemaTransformer<Fdt121Schema>.GetElementWithCheck(variant, Fdt121Schema.NsFdt, "StringData");
            XAttribute stringAttr = FdtSchemaTransformer<Fdt121Schema>.GetAttributeWithCheck(stringdata, "string");
            stringAttr.SetValue(value);
        }

        private uint GetIntVariable(XElement variableNode)
        {
            XElement value = FdtSchemaTransformer<Fdt121Schema>.GetElementWithCheck(variableNode, Fdt121Schema.NsFdt, "Value");
            XElement variant = FdtSchemaTransformer<Fdt121Schema>.GetElementWithCheck(value, Fdt121Schema.NsFdt, "Variant");
            XElement intdata = FdtSchemaTransformer<Fdt121Schema>.GetElementWithCheck(variant, Fdt121Schema.NsFdt, "NumberData");
            XAttribute intAttr = FdtSchemaTransformer<Fdt121Schema>.GetAttributeWithCheck(intdata, "number");
            // Parsed without a culture argument; the text written by SetIntVariable comes from
            // uint.ToString, so values this class writes read back unchanged.
            return uint.Parse(intAttr.Value);
        }

        /// <summary>
        /// Replaces only the number attribute; the Variant dataType stays as it was created.
        /// </summary>
        private void SetIntVariable(XElement variableNode, uint value)
        {
            XElement xValue = FdtSchemaTransformer<Fdt121Schema>.GetElementWithCheck(variableNode, Fdt121Schema.NsFdt, "Value");
            XElement variant = FdtSchemaTransformer<Fdt121Schema>.GetElementWithCheck(xValue, Fdt121Schema.NsFdt, "Variant");
            XElement intdata = FdtSchemaTransformer<Fdt121Schema>.GetElementWithCheck(variant, Fdt121Schema.NsFdt, "NumberData");
            XAttribute intAttr = FdtSchemaTransformer<Fdt121Schema>.GetAttributeWithCheck(intdata, "number");
            intAttr.SetValue(value.ToString());
        }

        private string GetEnumVariable(XElement variableNode, out int index)
        {
            XElement value = FdtSchemaTransformer<Fdt121Schema>.GetElementWithCheck(variableNode, Fdt121Schema.NsFdt, "Value");
            XElement variant = FdtSchemaTransformer<Fdt121Schema>.GetElementWithCheck(value, Fdt121Schema.NsFdt, "Variant");
            XElement enumdata = FdtSchemaTransformer<Fdt121Schema>.GetElementWithCheck(variant, Fdt121Schema.NsFdt, "EnumeratorVariable");
            XElement variable = FdtSchemaTransformer<Fdt121Schema>.GetElementWithCheck(enumdata, Fdt121Schema.NsFdt, "Variable");
            // This is the selected entry under Variable, not one from EnumeratorEntries; the
            // entries list is never read here.
            XElement entry = FdtSchemaTransformer<Fdt121Schema>.GetElementWithCheck(variable, Fdt121Schema.NsFdt, "EnumeratorEntry");
            XAttribute intAttr = FdtSchemaTransformer<Fdt121Schema>.GetAttributeWithCheck(entry, "index");
            // The index goes out through the out parameter and the name is the return value, so
            // callers that ignore the index still get it parsed, and a non-numeric index throws.
            index = int.Parse(intAttr.Value);
            intAttr = FdtSchemaTransformer<Fdt121Schema>.GetAttributeWithCheck(entry, "name");
            return intAttr.Value;
        }

        /// <summary>
        /// Overwrites the selected entry's index and name in place. The pair is not checked against
        /// EnumeratorEntries, so the caller must pass a name and index that belong together.
        /// </summary>
        private void SetEnumVariable(XElement variableNode, string valueName, int valueIndex)
        {
            XElement value = FdtSchemaTransformer<Fdt121Schema>.GetElementWithCheck(variableNode, Fdt121Schema.NsFdt, "Value");
            XElement variant = FdtSchemaTransformer<Fdt121Schema>.GetElementWithCheck(value, Fdt121Schema.NsFdt, "Variant");
            XElement enumdata = FdtSchemaTransformer<Fdt121Schema>.GetElementWithCheck(variant, Fdt121Schema.NsFdt, "EnumeratorVariable");
            XElement variable = FdtSchemaTransformer<Fdt121Schema>.GetElementWithCheck(enumdata, Fdt121Schema.NsFdt, "Variable");
            XElement entry = FdtSchemaTransformer<Fdt121Schema>.GetElementWithCheck(variable, Fdt121Schema.NsFdt, "EnumeratorEntry");
            XAttribute intAttr = FdtSchemaTransformer<Fdt121Schema>.GetAttributeWithCheck(entry, "index");
            // The index is written before the name; both attributes must already exist or
            // GetAttributeWithCheck is left to handle the missing one.
            intAttr.SetValue(valueIndex.ToString());
            intAttr = FdtSchemaTransformer<Fdt121Schema>.GetAttributeWithCheck(entry, "name");
            intAttr.SetValue(valueName);
        }

        #endregion

    }
}
