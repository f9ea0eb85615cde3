/*
 * Defines a request to end a method run, tied to a call by its invoke id, and a response that adds
 * no members to its base.
 */
using Fdt.Dtm;
using SydaRio.DtmManager.DtmUiMessages;
using System;
using System.Runtime.Serialization;

namespace Dalsavio.MS0210.Dtm.Shared.Method
{
    [DataContract]
    public class TerminateMethodExecutionRequest : RequestBase
    {
        public TerminateMethodExecutionRequest(Guid invokeId)
            : base(invokeId)
        {
        }
    }

    [DataContract]
    public class TerminateMethodExecutionResponse : DtmResponseMessage
    {

    }
}
