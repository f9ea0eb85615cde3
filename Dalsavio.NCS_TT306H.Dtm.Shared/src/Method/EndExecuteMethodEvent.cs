/*
 * Event message with no payload, so its type alone is the signal it carries.
 */
using System.Runtime.Serialization;
using Fdt.Dtm;

namespace Dalsavio.NCS_TT306H.Dtm.Shared.Method
{
    [DataContract]
    public class EndExecuteMethodEvent : DtmEventMessage
    {
        public EndExecuteMethodEvent()
        {

        }
    }
}
