// Stand-in for the FDT common components: the namespaces of the FDT 1.2.1 schemas that every
// transformer shares.
using System.Xml.Linq;

namespace Fdt.Transformers.Fdt121
{
    public class FdtSchemaProvider
    {
        /// <summary>The FDT data types schema (prefix fdt).</summary>
        public static readonly XNamespace NsFdt = "x-schema:FDTDataTypesSchema.xml";
    }
}

namespace Fdt.Transformers
{
    /// <summary>The FDT 1.2.1 schema set.</summary>
    public class Fdt121Schema : Fdt121.FdtSchemaProvider
    {
    }
}
