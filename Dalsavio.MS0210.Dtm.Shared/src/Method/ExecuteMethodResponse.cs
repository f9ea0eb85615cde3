/*
 * Data-contract response that adds no members to DtmResponseMessage; only its type distinguishes
 * it.
 */
using System.Runtime.Serialization;
using Fdt.Dtm;

namespace Dalsavio.MS0210.Dtm.Shared.Method
{
    [DataContract]
    public class ExecuteMethodResponse : DtmResponseMessage
    {
        public ExecuteMethodResponse()
        {
        }
    }
}
