/*
 * Memberless data-contract event message, identified by its type alone.
 */
using System.Runtime.Serialization;
using Fdt.Dtm;

namespace Dalsavio.NCS_PT105IIH.Dtm.Shared.Method
{
    [DataContract]
    public class StartExecuteMethodEvent : DtmEventMessage
    {
    }
}
