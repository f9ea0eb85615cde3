/*
 * Serializable event carrying one message text for the UI to display.
 */
using System.Runtime.Serialization;
using Fdt.Dtm;

namespace Dalsavio.NCS_TT306H.Dtm.Shared.Method.BuildIns
{
    [DataContract]
    public class ShowDisplayUiEvent : DtmEventMessage
    {
        [DataMember]
        public string DisplayMessage { get; set; }
    }
}
