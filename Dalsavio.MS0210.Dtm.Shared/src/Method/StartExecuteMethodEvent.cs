/*
 * An event message with no payload; its type alone is the signal.
 */
using Fdt.Dtm;
using System.Runtime.Serialization;

namespace Dalsavio.MS0210.Dtm.Shared.Method
{
    [DataContract]
    public class StartExecuteMethodEvent : DtmEventMessage
    {

    }
}
