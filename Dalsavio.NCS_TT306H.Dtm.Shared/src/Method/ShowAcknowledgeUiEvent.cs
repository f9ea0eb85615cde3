/*
 * Serializable event carrying a message the user must acknowledge.
 */
using System.Runtime.Serialization;
using Fdt.Dtm;

namespace Dalsavio.NCS_TT306H.Dtm.Shared.Method
{
    [DataContract]
    public class ShowAcknowledgeUiEvent : DtmEventMessage
    {
        [DataMember]
        public string AcknowledgeMessage { get; set; }
    }
}
