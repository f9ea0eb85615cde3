/*
 * Abstract serializable base for method user-input requests; it only passes the invoke Guid on to
 * RequestBase.
 */
using System.Runtime.Serialization;
using SydaRio.DtmManager.DtmUiMessages;

namespace Dalsavio.NCS_TT306H.Dtm.Shared.Method
{
    [DataContract]
    public abstract class MethodUserInputRequestBase : RequestBase
    {
        protected MethodUserInputRequestBase(System.Guid invokeId) : base(invokeId)
        {
        }
    }
}
