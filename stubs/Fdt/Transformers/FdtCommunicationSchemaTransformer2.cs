// Stand-in for the FDT common components: the base of the transformers between a protocol's
// communication messages (FDT 2 objects) and its FDT 1.2.1 communication schema documents, as a
// frame or a gateway DTM passes them on between FDT 1.2 and FDT 2 components.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;
using Fdt.Communication;

namespace Fdt.Transformers
{
    /// <summary>What a transaction request document asks for.</summary>
    public enum TypeOfTransactionRequest
    {
        Command,
        Subscribe,
        UnSubscribe
    }

    /// <summary>What a transaction response document carries.</summary>
    public enum TypeOfTransactionResponse
    {
        Command,
        Burst,
        UnSubscribe,
        Error
    }

    public abstract class FdtCommunicationSchemaTransformer2 : FdtSchemaTransformer<Fdt121Schema>
    {
        /// <summary>True when devices of the protocol send data by themselves (burst mode).</summary>
        public virtual bool IsDeviceInitiatedDataTransferSupportedByProtocol
        {
            get { return false; }
        }

        public abstract ConnectRequest CreateConnectRequestFromXml(string xmlConnectRequest, string xmlParameterDocument, string fdt121SystemTag, List<Guid> activeProtocolId);
        public abstract string CreateConnectRequestXml(ConnectRequest request);
        public abstract ConnectResponse CreateConnectResponseFromXml(string xmlDocument);
        public abstract string CreateConnectResponseXml(ConnectResponse response);

        public abstract DisconnectRequest CreateDisconnectRequestFromXml(string xmlDocument);
        public abstract string CreateDisconnectRequestXml(DisconnectRequest request);
        public abstract DisconnectResponse CreateDisconnectResponseFromXml(string xmlDocument);
        public abstract DisconnectResponse CreateDisconnectResponseForAbort(Guid communicationReference);
        public abstract string CreateDisconnectResponseXml(DisconnectResponse response);

        public abstract TransactionRequest CreateTransactionRequestFromXml(string xmlDocument);
        public abstract TransactionRequest CreateTransactionRequestFromXml(string xmlDocument, out Guid communicationReference);
        public abstract string CreateTransactionRequestXml(TransactionRequest request, Guid communicationReference);
        public abstract TransactionResponse CreateEmptyTransactionResponse(TransactionRequest transactionRequest);
        public abstract TransactionResponse CreateTransactionResponseFromXml(string xmlDocument);
        public abstract string CreateTransactionResponseXml(TransactionResponse response);
        public abstract TypeOfTransactionResponse GetTypeOfTransactionResponse(string xmlDocument);
        public abstract TypeOfTransactionRequest GetTypeOfTransactionRequest(string xmlDocument);

        public abstract string CreateSubscribeRequestXml(SubscribeRequest subscriptionRequest);
        public abstract SubscribeRequest CreateSubscribeRequestFromXml(string xmlDocument);
        public abstract string CreateSubscribeResponseXml(SubscribeResponse subscribeResponse);
        public abstract SubscribeResponse CreateSubscribeResponseFromXml(string xmlDocument);
        public abstract string CreateUnsubscribeRequestXml(UnsubscribeRequest unsubscriptionRequest);
        public abstract UnsubscribeRequest CreateUnsubscribeRequestFromXml(string xmlDocument);
        public abstract string CreateUnsubscribeResponseXml(UnsubscribeResponse unsubscribeResponse);
        public abstract UnsubscribeResponse CreateUnsubscribeResponseFromXml(string xmlDocument);

        public abstract string CreateAbortXml(Guid communicationReference);
        public abstract AbortMessage CreateAbortFromXml(string xmlDocument);
        public abstract AbortMessage CreateOnAbortMessage(string communicationReference);

        public abstract string CreateCommunicationErrorXml(CommunicationError error);
        public abstract CommunicationError CreateCommunicationErrorFromXml(string errorXml);
        public abstract string CreateCommunicationErrorXmlForResponses(string systemGuiLabel);
        public abstract string CreateCommunicationErrorXmlForSubscribeResponse(Guid communicationReference);
        public abstract string CreateCommunicationErrorXmlForUnsubscribeResponse(Guid communicationReference);

        /// <summary>Parses a Guid; throws an <see cref="FdtXmlTransformationException"/> when the text is not one.</summary>
        protected static Guid CreateGuidWithCheck(string value)
        {
            Guid result;
            if (!Guid.TryParse(value, out result))
            {
                throw new FdtXmlTransformationException(string.Format("'{0}' is not a valid Guid.", value));
            }
            return result;
        }

        /// <summary>Converts the hex digits of an FDT bin.hex attribute (two per byte) to bytes.</summary>
        protected static byte[] ConvertBinhexStringToArrayOfBytes(string binhex)
        {
            try
            {
                return Convert.FromHexString(binhex);
            }
            catch (FormatException e)
            {
                throw new FdtXmlTransformationException(string.Format("'{0}' is not a bin.hex value.", binhex), e);
            }
        }

        /// <summary>Converts bytes to the hex digits of an FDT bin.hex attribute.</summary>
        protected static string ConvertArrayOfBytesToBinHexString(byte[] bytes)
        {
            return Convert.ToHexString(bytes);
        }

        /// <summary>
        /// Returns the element that reports a communication error: an fdt:CommunicationError
        /// element, or a response marked with an fdt:communicationError attribute; null when the
        /// document reports none.
        /// </summary>
        protected virtual XElement GetErrorInformationFromXmlWithoutCheck(XElement root)
        {
            return root.DescendantsAndSelf(Fdt121Schema.NsFdt + "CommunicationError").FirstOrDefault()
                ?? root.DescendantsAndSelf().FirstOrDefault(e => e.Attribute(Fdt121Schema.NsFdt + "communicationError") != null);
        }

        /// <summary>As <see cref="GetErrorInformationFromXmlWithoutCheck"/>, but throws when the document reports no error.</summary>
        protected virtual XElement GetErrorInformationFromXmlWithCheck(XElement root)
        {
            XElement error = GetErrorInformationFromXmlWithoutCheck(root);
            if (error == null)
            {
                throw new FdtXmlTransformationException("The expected element 'CommunicationError' could not be found in the provided xml document.");
            }
            return error;
        }
    }
}
