/*
 * Request with no data of its own. It carries only the invoke id passed on to the RequestBase
 * constructor.
 */
using System;
using System.Runtime.Serialization;
using SydaRio.DtmManager.DtmUiMessages;

namespace Dalsavio.NCS_PT105IIH.Dtm.Shared.Method
{
    [DataContract]
    public class TerminateMethodExecutionRequest : RequestBase
    {
        #region Constructors (1) 

        public TerminateMethodExecutionRequest(Guid invokeId)
            : base(invokeId)
        {
        }
        #endregion Constructors 
    }
}
