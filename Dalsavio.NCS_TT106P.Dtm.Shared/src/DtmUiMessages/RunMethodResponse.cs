using System.Runtime.Serialization;
using Fdt.Dtm;

namespace Dalsavio.NCS_TT106P.Dtm.Shared.DtmUiMessages
{
    /// <summary>
    /// The method run reponse
    /// </summary>
    [DataContract]
    public class RunMethodResponse : DtmResponseMessage
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="RunMethodResponse" /> class.
        /// </summary>
        /// <param name="methodId">The method id.</param>
        public RunMethodResponse(MethodId methodId)
        {
            // ErrorInfo is left null here. A null ErrorInfo is the only state this type gives for
            // a response with no error recorded.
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

        /// <summary>
        /// Gets or sets the error information.
        /// </summary>
        /// <value>
        /// The error information.
        /// </value>
        [DataMember]
        public string ErrorInfo { get; set; }
    }
}
