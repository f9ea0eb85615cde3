using System;
using System.Runtime.Serialization;
using Fdt.Dtm;

namespace SydaRio.DtmManager.DtmUiMessages
{
    /// <summary>
    /// Base of every request that a user interface of a SydaRio DTM sends. InvokeId ties requests
    /// that belong together (a method's later requests carry the id of its ExecuteMethodRequest).
    /// </summary>
    [DataContract]
    public abstract class RequestBase : DtmRequestMessage
    {
        protected RequestBase() : this(Guid.NewGuid())
        {
        }

        protected RequestBase(Guid invokeId)
        {
            InvokeId = invokeId;
        }

        [DataMember]
        public Guid InvokeId { get; set; }
    }

    /// <summary>The answer to a request that could not be processed.</summary>
    [DataContract]
    public class ErrorResponse : DtmResponseMessage
    {
        public ErrorResponse()
        {
        }

        public ErrorResponse(string errorDescription)
        {
            ErrorDescription = errorDescription;
        }

        [DataMember]
        public string ErrorDescription { get; set; }
    }
}
