/*
 * Serializable event carrying a message text and a delay in seconds for the UI.
 */
using Fdt.Dtm;
using System.Runtime.Serialization;

namespace Dalsavio.NCS_TT306H.Dtm.Shared.Method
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
