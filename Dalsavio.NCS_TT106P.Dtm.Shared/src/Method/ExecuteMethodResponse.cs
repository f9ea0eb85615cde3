/*
 * Response message with no data of its own, marked as a data contract and derived from
 * DtmResponseMessage.
 */
using Fdt.Dtm;

namespace Dalsavio.NCS_TT106P.Dtm.Shared.Method
{
    [System.Runtime.Serialization.DataContractAttribute]
    public class ExecuteMethodResponse : DtmResponseMessage
    {

        #region Constructor

        public ExecuteMethodResponse()
        {
        }
        #endregion
    }
}
