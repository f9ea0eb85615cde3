// Stand-in for the FDT common components: the base of all transformers between FDT 2 objects and
// FDT 1.2.x XML documents, with the checked element and attribute look-ups they share.
using System;
using System.Xml.Linq;
using Fdt.Frame;

namespace Fdt.Transformers
{
    public abstract class FdtTransformer
    {
        /// <summary>The protocols whose documents the transformer handles.</summary>
        public abstract Guid[] ProtocolId { get; }

        /// <summary>True to write documents that an FDT 1.2.0 frame or DTM reads.</summary>
        public bool Fdt120Compatibility { get; set; }

        protected void TraceEvent(TraceEventType eventType, string message)
        {
            TransformerTrace.TraceEvent(eventType, GetType().Name + ": " + message);
        }

        protected static void CheckForNull(object value)
        {
            if (value == null)
            {
                throw new FdtXmlTransformationException("A required object was not given (null).");
            }
        }
    }

    public abstract class FdtSchemaTransformer<TSchema> : FdtTransformer where TSchema : Fdt121.FdtSchemaProvider
    {
        /// <summary>Returns the child element of that name, in the parent's namespace; throws when there is none.</summary>
        public static XElement GetElementWithCheck(XElement parent, string name)
        {
            CheckParent(parent, name);
            return GetElementWithCheck(parent, parent.Name.Namespace, name);
        }

        /// <summary>Returns the child element of that name; throws when there is none.</summary>
        public static XElement GetElementWithCheck(XElement parent, XNamespace ns, string name)
        {
            CheckParent(parent, name);
            XElement element = parent.Element(ns + name);
            if (element == null)
            {
                throw new FdtXmlTransformationException(string.Format("The expected element '{0}' could not be found in element '{1}'.", name, parent.Name.LocalName));
            }
            return element;
        }

        /// <summary>Returns the attribute of that name without namespace; throws when there is none.</summary>
        public static XAttribute GetAttributeWithCheck(XElement element, string name)
        {
            return GetAttributeWithCheck(element, XNamespace.None, name);
        }

        /// <summary>Returns the attribute of that name; throws when there is none.</summary>
        public static XAttribute GetAttributeWithCheck(XElement element, XNamespace ns, string name)
        {
            CheckParent(element, name);
            XAttribute attribute = element.Attribute(ns + name);
            if (attribute == null)
            {
                throw new FdtXmlTransformationException(string.Format("The expected attribute '{0}' could not be found in element '{1}'.", name, element.Name.LocalName));
            }
            return attribute;
        }

        private static void CheckParent(XElement parent, string name)
        {
            if (parent == null)
            {
                throw new FdtXmlTransformationException(string.Format("'{0}' was looked for in a missing element.", name));
            }
        }
    }
}
