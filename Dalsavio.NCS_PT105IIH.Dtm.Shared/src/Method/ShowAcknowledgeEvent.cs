/*
 * Event message carrying one acknowledge text string, which is null until a sender sets it.
 */
using System.Runtime.Serialization;
using Fdt.Dtm;

namespace Dalsavio.NCS_PT105IIH.Dtm.Shared.Method
{
    [DataContract]
    public class ShowAcknowledgeEvent : DtmEventMessage
    {
        [DataMember]
        public string AcknowledgeMessage { get; set; }
    }
}
