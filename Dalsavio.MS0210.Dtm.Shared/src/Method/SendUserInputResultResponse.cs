/*
 * Data-contract response that adds no members to DtmResponseMessage.
 */
using System.Runtime.Serialization;
using Fdt.Dtm;

namespace Dalsavio.MS0210.Dtm.Shared.Method
{
    [DataContract]
    public class SendUserInputResultResponse : DtmResponseMessage
    {
        public SendUserInputResultResponse()
        {
        }
    }
}
