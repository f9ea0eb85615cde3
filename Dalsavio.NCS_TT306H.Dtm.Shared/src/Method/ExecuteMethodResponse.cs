/*
 * Empty response for the execute-method request; it declares no data members of its own.
 */
using System.Runtime.Serialization;
using Fdt.Dtm;

namespace Dalsavio.NCS_TT306H.Dtm.Shared.Method
{
    [DataContract]
    public class ExecuteMethodResponse : DtmResponseMessage
    {
        public ExecuteMethodResponse()
        {

        }
    }
}
