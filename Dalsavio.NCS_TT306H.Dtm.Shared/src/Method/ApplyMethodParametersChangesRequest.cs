/*
 * Request message carrying one flag that tells the receiver whether to apply edited method
 * parameters, bound to an invocation id through its base constructor.
 */
using System;
using System.Runtime.Serialization;
using SydaRio.DtmManager.DtmUiMessages;

namespace Dalsavio.NCS_TT306H.Dtm.Shared.Method
{
    [DataContract]
    public class ApplyMethodParametersChangesRequest : MethodUserInputRequestBase // 有的不需要继承MethodUserInputRequestBase，所以还是单独的Request，例如DaoTrim
    {
        public ApplyMethodParametersChangesRequest(Guid invokeId) : base(invokeId) { }

        [DataMember]
        public bool ApplyChanges { get; set; }
    }
}
