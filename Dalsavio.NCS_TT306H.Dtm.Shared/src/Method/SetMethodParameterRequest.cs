/*
 * Request that sets one method parameter; the constructor takes only the invoke Guid, so
 * ParameterId and Value stay null until assigned.
 */
using SydaRio.DtmManager.DtmUiMessages;
using System;
using System.Runtime.Serialization;

namespace Dalsavio.NCS_TT306H.Dtm.Shared.Method
{
    [DataContract]
    public class SetMethodParameterRequest : MethodUserInputRequestBase
    {
        public SetMethodParameterRequest(Guid invokeId) : base(invokeId)
        {
        }

        [DataMember]
        public string ParameterId { get; set; }

        [DataMember]
        public ParameterUiInfo Value { get; set; }
    }
}
