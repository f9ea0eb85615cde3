// Stand-in for the FDT common components: serialization of DTM messages between a user interface
// function and the DTM business logic. Only message types that the DTM declares as known can cross.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Runtime.Serialization;
using System.Xml;

namespace Fdt.Dtm
{
    public class DtmMessageSerializer
    {
        private readonly List<Type> _knownTypes;

        public DtmMessageSerializer(IEnumerable<Type> knownTypes)
        {
            _knownTypes = knownTypes.Distinct().ToList();
        }

        public string Serialize<T>(FdtList<T> messages)
        {
            var serializer = CreateSerializer<T>();
            using (var writer = new StringWriter())
            {
                using (var xmlWriter = XmlWriter.Create(writer))
                {
                    serializer.WriteObject(xmlWriter, messages.ToArray());
                }
                return writer.ToString();
            }
        }

        public FdtList<T> Deserialize<T>(string xml)
        {
            var serializer = CreateSerializer<T>();
            using (var reader = XmlReader.Create(new StringReader(xml)))
            {
                return new FdtList<T>((T[])serializer.ReadObject(reader));
            }
        }

        /// <summary>Serializes the messages and reads them back, as they arrive on the other side.</summary>
        public FdtList<T> Transfer<T>(FdtList<T> messages)
        {
            return Deserialize<T>(Serialize(messages));
        }

        private DataContractSerializer CreateSerializer<T>()
        {
            return new DataContractSerializer(typeof(T[]), _knownTypes);
        }
    }
}
