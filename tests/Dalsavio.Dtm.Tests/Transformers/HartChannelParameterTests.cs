/*
 * Checks that the HART channel-parameter transformer turns a signal or a channel into XML and
 * reads back an object equal to the one written. It also checks that a document without a channel
 * is rejected with FdtXmlTransformationException. Each written document carries either the signal
 * or the channel with the other argument null, and the reader returns null for the part that was
 * not written.
 */
using System;
using Fdt.Datatypes;
using Fdt.Dtm.Channels;
using Fdt.Dtm.IO;
using Fdt.Dtm.IO.Hart;
using Fdt.Transformers;
using Fdt.Transformers.Hart;
using Xunit;

namespace Dalsavio.Dtm.Tests.Transformers
{
    public class HartChannelParameterTests
    {
        static readonly DeviceTypeInfo DeviceType = new DeviceTypeInfo("NCS-TT306", "Dalsavio", "1.0", new DateTime(2024, 1, 1));

        [Fact]
        public void IOSignalAndCommunicationChannelRoundTrip()
        {
            var transformer = new HartFdtChannelParameterSchemaTransformer();
            // The signal sets every constructor value plus Descriptor and IECDatatype, so the
            // strict comparison also covers the properties set after construction.
            var signal = new IOSignalInfo<HartIOSignalInfo>("PV", "PV", "PV", "TT306-01.PV", true, SignalType.Input, false,
                new HartIOSignalInfo(HartIOSignalInfo.VariableAssignment.FirstDynamicVariable, 252)) { Descriptor = "Sensor 1", IECDatatype = IECDatatype.REAL };
            var channel = new CommunicationChannelItem("HART1", "HART channel");

            // Discards are not used here because the null out values are asserted below.
            transformer.CreateChannelInfoFromXml(transformer.CreateChannelParameterXml(signal, null, DeviceType), out IOSignalInfo readSignal, out CommunicationChannelItem noChannel);
            transformer.CreateChannelInfoFromXml(transformer.CreateChannelParameterXml(null, channel, DeviceType), out IOSignalInfo noSignal, out CommunicationChannelItem readChannel);

            // strict: true also fails when the read object has extra public members that differ,
            // not only when the expected ones differ.
            Assert.Equivalent(signal, readSignal, strict: true);
            Assert.Equivalent(channel, readChannel, strict: true);
            Assert.Null(noChannel);
            Assert.Null(noSignal);
        }

        [Fact]
        public void DocumentWithoutChannelIsRejected()
        {
            // The document has the right namespace and a channel-type element but no channel, so
            // reading it must throw rather than return empty results.
            string document = "<FDT xmlns=\"x-schema:FDTHARTChannelParameterSchema.xml\"><FDTChannelType /></FDT>";

            Assert.Throws<FdtXmlTransformationException>(() => new HartFdtChannelParameterSchemaTransformer().CreateChannelInfoFromXml(document, out _, out _));
        }
    }
}
