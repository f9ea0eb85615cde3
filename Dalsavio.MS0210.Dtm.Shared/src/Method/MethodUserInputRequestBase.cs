/*
 * Abstract base of the three user-input request types here; its protected constructor only passes
 * the invoke id on to RequestBase.
 */
using System;
using System.Runtime.Serialization;
using SydaRio.DtmManager.DtmUiMessages;

namespace Dalsavio.MS0210.Dtm.Shared.Method
{
    [DataContract]
    public abstract class MethodUserInputRequestBase : RequestBase
    {
        protected MethodUserInputRequestBase(Guid invokeId) : base(invokeId)
        {
        }
    }
}
