/*
 * Serializable event carrying a message text and a delay in seconds for the UI to show.
 */
using System.Runtime.Serialization;
using Fdt.Dtm;

namespace Dalsavio.NCS_TT306H.Dtm.Shared.Method.BuidIns
{
    [DataContract]
    public class ShowDelayUiEvent : DtmEventMessage
    {
        [DataMember]
        public string DisplayMessage { get; set; }
        [DataMember]
        public int DelaySeconds { get; set; }
    }
}
