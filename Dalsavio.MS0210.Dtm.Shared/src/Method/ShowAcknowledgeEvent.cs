/*
 * An event message whose only serialized payload is the acknowledge text.
 */
using Fdt.Dtm;
using System.Runtime.Serialization;

namespace Dalsavio.MS0210.Dtm.Shared.Method
{
    [DataContract]
    public class ShowAcknowledgeEvent :DtmEventMessage
    {
        [DataMember]
        public string AcknowledgeMessage { get; set; }
    }
}
