/*
 * Request carrying a list of parameter ids and a DataSource selector, bound to an invocation id
 * through its base constructor.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using SydaRio.DtmManager.DtmUiMessages;
using SydaRio.DtmManager.ParameterExposure;

namespace Dalsavio.NCS_TT306H.Dtm.Shared.Method
{
    [DataContract]
    public class GetMethodParametersRequest : MethodUserInputRequestBase
    {
        public GetMethodParametersRequest(Guid invokeId) : base(invokeId)
        {

        }

        /// <summary>
        /// Null until the sender assigns it, because the constructor does not create the list.
        /// </summary>
        [DataMember]
        public List<String> ParameterIds { get; set; }

        [DataMember]
        public DataSource DataSource { get; set; }
    }
}
