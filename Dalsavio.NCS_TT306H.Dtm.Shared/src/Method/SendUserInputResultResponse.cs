/*
 * Empty serializable response acknowledging a submitted user input result.
 */
using System.Runtime.Serialization;
using Fdt.Dtm;

namespace Dalsavio.NCS_TT306H.Dtm.Shared.Method
{
    [DataContract]
    public class SendUserInputResultResponse : DtmResponseMessage
    {
    }
}
