/*
 * Data-contract event that adds no members to DtmEventMessage; only its type distinguishes it.
 */
using System.Runtime.Serialization;
using Fdt.Dtm;

namespace Dalsavio.MS0210.Dtm.Shared.Method
{
    [DataContract]
    public class EndExecuteMethodEvent : DtmEventMessage
    {
        public EndExecuteMethodEvent()
        {

        }
    }
}
