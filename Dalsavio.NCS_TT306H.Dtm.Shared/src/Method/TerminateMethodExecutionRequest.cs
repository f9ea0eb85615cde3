/*
 * Request to stop the method execution identified by the invoke Guid.
 */
using SydaRio.DtmManager.DtmUiMessages;
using System;
using System.Runtime.Serialization;

namespace Dalsavio.NCS_TT306H.Dtm.Shared.Method
{
    [DataContract]
    public class TerminateMethodExecutionRequest : RequestBase
    {
        public TerminateMethodExecutionRequest(Guid invokeId) : base(invokeId)
        {
        }
    }
}
