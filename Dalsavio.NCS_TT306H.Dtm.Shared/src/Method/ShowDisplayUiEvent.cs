/*
 * Serializable event carrying one message text for the UI to display.
 */
using Fdt.Dtm;
using System.Runtime.Serialization;

namespace Dalsavio.NCS_TT306H.Dtm.Shared.Method
{
    [DataContract]
    public class ShowDisplayUiEvent : DtmEventMessage
    {
        [DataMember]
        public string DisplayMessage { get; set; }
    }
}
