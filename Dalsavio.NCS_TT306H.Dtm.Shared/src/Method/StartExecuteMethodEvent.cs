/*
 * Empty serializable event signalling the start of a method execution.
 */
using System.Runtime.Serialization;
using Fdt.Dtm;

namespace Dalsavio.NCS_TT306H.Dtm.Shared.Method
{
    [DataContract]
    public class StartExecuteMethodEvent : DtmEventMessage
    {
    }
}
