/*
 * Data-contract request that passes its invoke id to the base class and carries one serialized
 * flag, ApplyChanges, which stays false until set.
 */
using System;
using System.Runtime.Serialization;

namespace Dalsavio.MS0210.Dtm.Shared.Method
{
    [DataContract]
    public class ApplyMethodParametersChangesRequest : MethodUserInputRequestBase
    {
        public ApplyMethodParametersChangesRequest(Guid invokeId)
            : base(invokeId)
        {
        }

        [DataMember]
        public bool ApplyChanges { get; set; }
    }
}
