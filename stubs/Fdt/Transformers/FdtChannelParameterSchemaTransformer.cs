// Stand-in for the FDT common components: the base of the transformers of an FDT 1.2.1 channel
// parameter document, which describes one channel of a DTM (an IO signal or a communication channel).
using Fdt.Datatypes;
using Fdt.Dtm.Channels;
using Fdt.Dtm.IO;

namespace Fdt.Transformers
{
    public abstract class FdtChannelParameterSchemaTransformer : FdtSchemaTransformer<Fdt121Schema>
    {
        /// <summary>Writes the document of one channel: either an IO signal or a communication channel.</summary>
        public abstract string CreateChannelParameterXml(IOSignalInfo ioSignalInfo, CommunicationChannelItem communicationChannelInfo, DeviceTypeInfo deviceTypeInfo);

        /// <summary>Reads the document of one channel into the IO signal or the communication channel it describes.</summary>
        public abstract void CreateChannelInfoFromXml(string xml, out IOSignalInfo ioSignalInfo, out CommunicationChannelItem communicationChannelInfo);
    }
}
