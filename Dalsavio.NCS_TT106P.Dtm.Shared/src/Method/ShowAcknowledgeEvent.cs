/*
 * Event message that carries one acknowledge text; it declares no constructor, so the text starts
 * out null.
 */
using System.Runtime.Serialization;
using Fdt.Dtm;

namespace Dalsavio.NCS_TT106P.Dtm.Shared.Method
{
    [System.Runtime.Serialization.DataContractAttribute]
    public class ShowAcknowledgeEvent : DtmEventMessage
    {
        #region Properties

        [DataMember]
        public string AcknowledgeMessage { get; set; }
        #endregion
    }

}
