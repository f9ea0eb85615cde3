/*
 * Request message, serialized as a data contract, that pairs an invocation Guid with a single
 * ApplyChanges flag.
 */
using System;
using System.Runtime.Serialization;

namespace Dalsavio.NCS_TT106P.Dtm.Shared.Method
{
    [DataContract]
    public class ApplyMethodParametersChangesRequest : MethodUserInputRequestBase
    {
        #region Constructor

        public ApplyMethodParametersChangesRequest(Guid invokeId)
            : base(invokeId)
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// Defaults to false when the sender never sets it.
        /// </summary>
        [DataMember]
        public bool ApplyChanges { get; set; }

        #endregion
    }
}
