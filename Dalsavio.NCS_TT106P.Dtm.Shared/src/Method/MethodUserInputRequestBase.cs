/*
 * Abstract data contract base of ApplyMethodParametersChangesRequest, GetMethodParametersRequest,
 * SendUserInputResultRequest and SetMethodParameterRequest; it only forwards the invocation Guid
 * to RequestBase.
 */
using System;
using System.Runtime.Serialization;
using SydaRio.DtmManager.DtmUiMessages;

namespace Dalsavio.NCS_TT106P.Dtm.Shared.Method
{
    [DataContract]
    public abstract class MethodUserInputRequestBase : RequestBase
    {
        #region Constructor

        protected MethodUserInputRequestBase(Guid invokeId)
            : base(invokeId)
        {
        }

        #endregion

    }
}
