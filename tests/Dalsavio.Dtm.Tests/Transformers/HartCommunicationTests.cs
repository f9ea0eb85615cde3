/*
 * Round-trips each HART communication message through the communication schema transformer and
 * compares the rebuilt object strictly with the one written. The messages are connect, disconnect,
 * abort, transaction, subscribe, unsubscribe and error. A second test checks that request and
 * response documents are classified by kind from the XML alone. A third checks that a response
 * missing its status is rejected. The messages share one fixed communication reference, so the
 * read-back references can be compared with equality.
 */
using System;
using System.Collections.Generic;
using Fdt.Communication;
using Fdt.Communication.Hart;
using Fdt.Dtm.Network.Hart;
using Fdt.Hart;
using Fdt.Transformers;
using Fdt.Transformers.Hart;
using Xunit;

namespace Dalsavio.Dtm.Tests.Transformers
{
    public class HartCommunicationTests
    {
        /// <summary>
        /// A fixed value, unlike Guid.NewGuid, lets separately built expected objects and read-back
        /// objects share the same reference.
        /// </summary>
        static readonly Guid Reference = new Guid("0b4e7c52-3f0d-4a8e-b7c1-5e2f9d6a1c03");
        /// <summary>
        /// xUnit creates a new class instance for each test, so this transformer is not shared
        /// between tests.
        /// </summary>
        readonly HartFdtCommunicationSchemaTransformer _transformer = new HartFdtCommunicationSchemaTransformer();

        [Fact]
        public void EachMessageRoundTrips()
        {
            var t = _transformer;
            // The wireless request covers long-tag addressing, a network ID, a preamble count and
            // the primary-master flag. The basic request below covers short addressing with empty
            // tags and an all-default long address.
            var wireless = new HartConnectRequest(HartWirelessInfo.ProtocolId, Guid.NewGuid(), new HartDeviceWirelessAddress("TT306", "Boiler inlet", 2,
                HartDeviceAddress.AddressingModeSelection.LongTag, new HartLongAddress(0x1E, 0x35, 1, 2, 3)) { NetworkID = 42 }) { PreambleCount = 5, PrimaryMaster = true };
            var basic = new HartConnectRequest(HartBasicInfo.ProtocolId, Guid.NewGuid(), new HartDeviceAddress(3, "", "",
                HartDeviceAddress.AddressingModeSelection.ShortAddress, new HartLongAddress())) { PrimaryMaster = false };
            foreach (HartConnectRequest request in new[] { wireless, basic })
            {
                // The reader takes the system tag and the accepted protocol IDs from the caller.
                // The test passes the request's own tag and protocol, so the rebuilt request can
                // match the original.
                Assert.Equivalent(request, t.CreateConnectRequestFromXml(t.CreateConnectRequestXml(request), null, request.DtmSystemTag.ToString(), new List<Guid> { request.ProtocolId }), strict: true);
            }

            var connected = new HartConnectResponse(Reference, 5, true, new HartDeviceAddress(3, "", "", HartDeviceAddress.AddressingModeSelection.ShortAddress, new HartLongAddress(0x1E, 0x35, 1, 2, 3)));
            Assert.Equivalent(connected, t.CreateConnectResponseFromXml(t.CreateConnectResponseXml(connected)), strict: true);
            Assert.Equivalent(new HartDisconnectRequest(Reference), t.CreateDisconnectRequestFromXml(t.CreateDisconnectRequestXml(new HartDisconnectRequest(Reference))), strict: true);
            // An abort document read as a disconnect request must produce a request with
            // AbortPendingTransactions set.
            Assert.True(((HartDisconnectRequest)t.CreateDisconnectRequestFromXml(t.CreateAbortXml(Reference))).AbortPendingTransactions);
            Assert.Equal(Reference, t.CreateAbortFromXml(t.CreateAbortXml(Reference)).CommunicationReference);
            Assert.Equivalent(new HartDisconnectResponse(Reference), t.CreateDisconnectResponseFromXml(t.CreateDisconnectResponseXml(new HartDisconnectResponse(Reference))), strict: true);

            var command = new HartTransactionRequest(6) { CommunicationData = new byte[] { 3 } };
            // The reference is not part of the request object. It goes to the writer as a separate
            // argument and comes back through the out parameter.
            Assert.Equivalent(command, t.CreateTransactionRequestFromXml(t.CreateTransactionRequestXml(command, Reference), out Guid reference), strict: true);
            Assert.Equal(Reference, reference);
            // The true argument marks this as a burst response. The status and its command status
            // must survive the round trip, and so must the payload bytes, unchanged.
            var burst = new HartTransactionResponse(Reference, 3, true, new HartStatus(0x40) { CommandStatus = 8 }) { CommunicationData = new byte[] { 0x20, 0x41, 0xC8, 0, 0 } };
            Assert.Equivalent(burst, t.CreateTransactionResponseFromXml(t.CreateTransactionResponseXml(burst)), strict: true);

            Assert.Equivalent(new HartSubscribeRequest(Reference), t.CreateSubscribeRequestFromXml(t.CreateSubscribeRequestXml(new HartSubscribeRequest(Reference))), strict: true);
            Assert.Equivalent(new HartSubscribeResponse(Reference, true), t.CreateSubscribeResponseFromXml(t.CreateSubscribeResponseXml(new HartSubscribeResponse(Reference, true))), strict: true);
            Assert.Equivalent(new HartUnsubscribeRequest(Reference), t.CreateUnsubscribeRequestFromXml(t.CreateUnsubscribeRequestXml(new HartUnsubscribeRequest(Reference))), strict: true);
            Assert.Equivalent(new HartUnsubscribeResponse(Reference), t.CreateUnsubscribeResponseFromXml(t.CreateUnsubscribeResponseXml(new HartUnsubscribeResponse(Reference))), strict: true);

            // ErrorCode and ErrorDescriptor are set after construction, so the strict comparison
            // shows they are written and read as well.
            var error = new CommunicationError(CommunicationErrors.TIMEOUT, "MC0310 gateway") { ErrorCode = "16", ErrorDescriptor = "No answer" };
            Assert.Equivalent(error, t.CreateCommunicationErrorFromXml(t.CreateCommunicationErrorXml(error)), strict: true);
        }

        [Fact]
        public void RequestAndResponseDocumentsAreToldApartByKind()
        {
            var t = _transformer;
            // Only the document's content tells command, subscribe and unsubscribe requests apart,
            // because each comes from its own writer.
            Assert.Equal(TypeOfTransactionRequest.Command, t.GetTypeOfTransactionRequest(t.CreateTransactionRequestXml(new HartTransactionRequest(3), Reference)));
            Assert.Equal(TypeOfTransactionRequest.Subscribe, t.GetTypeOfTransactionRequest(t.CreateSubscribeRequestXml(new HartSubscribeRequest(Reference))));
            Assert.Equal(TypeOfTransactionRequest.UnSubscribe, t.GetTypeOfTransactionRequest(t.CreateUnsubscribeRequestXml(new HartUnsubscribeRequest(Reference))));

            var response = new HartTransactionResponse(Reference, 3, false, new HartStatus(0) { CommandStatus = 0 });
            // This differs from the previous response only in the third argument, and that
            // argument alone decides between Command and Burst.
            var burst = new HartTransactionResponse(Reference, 3, true, new HartStatus(0) { CommandStatus = 0 });
            Assert.Equal(TypeOfTransactionResponse.Command, t.GetTypeOfTransactionResponse(t.CreateTransactionResponseXml(response)));
            Assert.Equal(TypeOfTransactionResponse.Burst, t.GetTypeOfTransactionResponse(t.CreateTransactionResponseXml(burst)));
            Assert.Equal(TypeOfTransactionResponse.UnSubscribe, t.GetTypeOfTransactionResponse(t.CreateUnsubscribeResponseXml(new HartUnsubscribeResponse(Reference))));
            // The error document for responses is built from a source string only and must still
            // be classified as Error.
            Assert.Equal(TypeOfTransactionResponse.Error, t.GetTypeOfTransactionResponse(t.CreateCommunicationErrorXmlForResponses("MC0310 gateway")));
        }

        [Fact]
        public void ResponseWithoutStatusIsRejected()
        {
            // A hand-built response with a reference and command number but no status element must
            // throw, not return a response without a status.
            string document = "<FDT xmlns='x-schema:FDTHARTCommunicationSchema.xml'><DataExchangeResponse communicationReference='" + Reference + "' commandNumber='1' /></FDT>";

            Assert.Throws<FdtXmlTransformationException>(() => _transformer.CreateTransactionResponseFromXml(document));
        }
    }
}
