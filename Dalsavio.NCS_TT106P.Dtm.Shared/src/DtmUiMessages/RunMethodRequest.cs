using System;
using System.Runtime.Serialization;
using SydaRio.DtmManager.DtmUiMessages;

namespace Dalsavio.NCS_TT106P.Dtm.Shared.DtmUiMessages
{
    /// <summary>
    /// Run method Request
    /// </summary>
    [DataContract]
    public class RunMethodRequest : RequestBase
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="RunMethodRequest"/> class.
        /// </summary>
        /// <param name="invokeId">The invoke id.</param>
        public RunMethodRequest(Guid invokeId) : base(invokeId)
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="RunMethodRequest" /> class.
        /// </summary>
        /// <param name="invokeId">The invoke id.</param>
        /// <param name="methodId">The method id.</param>
        public RunMethodRequest(Guid invokeId, MethodId methodId) : base(invokeId)
        {
            // MethodId is a DataMember and is serialized together with the base request state.
            MethodId = methodId;
        }

        /// <summary>
        /// Gets or sets the method id.
        /// </summary>
        /// <value>
        /// The method id.
        /// </value>
        [DataMember]
        public MethodId MethodId { get; set; }
    }
}
