/*
 * Event message with no data of its own, marked as a data contract and derived from
 * DtmEventMessage.
 */
using Fdt.Dtm;

namespace Dalsavio.NCS_TT106P.Dtm.Shared.Method
{
    [System.Runtime.Serialization.DataContractAttribute]
    public class StartExecuteMethodEvent : DtmEventMessage
    {

        #region Constructor

        public StartExecuteMethodEvent()
        {
        }

        #endregion
    }
}
