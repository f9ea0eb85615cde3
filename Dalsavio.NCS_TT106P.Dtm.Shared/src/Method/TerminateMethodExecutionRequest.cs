/*
 * Request that carries only an invocation Guid; unlike the user input requests, it derives from
 * RequestBase directly.
 */
using System;
using SydaRio.DtmManager.DtmUiMessages;

namespace Dalsavio.NCS_TT106P.Dtm.Shared.Method
{
    [System.Runtime.Serialization.DataContractAttribute]
    public class TerminateMethodExecutionRequest : RequestBase
    {
        #region Constructor

        public TerminateMethodExecutionRequest(Guid invokeId)
            : base(invokeId)
        {
        }

        #endregion

    }

}
