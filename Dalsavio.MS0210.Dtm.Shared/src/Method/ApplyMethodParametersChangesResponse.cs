/*
 * Data-contract response that adds no members to DtmResponseMessage, so its type alone carries its
 * meaning.
 */
using System.Runtime.Serialization;
using Fdt.Dtm;

namespace Dalsavio.MS0210.Dtm.Shared.Method
{
    [DataContract]
    public class ApplyMethodParametersChangesResponse : DtmResponseMessage
    {
        public ApplyMethodParametersChangesResponse()
        {
        }
    }
}
