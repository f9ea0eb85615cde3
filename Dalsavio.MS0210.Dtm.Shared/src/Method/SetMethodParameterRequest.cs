/*
 * Defines a request that carries one parameter value, keyed by parameter id, into a running
 * method's user input, and a response holding a parameter id; only DataMember-marked members are
 * serialized.
 */
using Fdt.Dtm;
using SydaRio.DtmManager.DtmUiMessages;
using System;
using System.Runtime.Serialization;

namespace Dalsavio.MS0210.Dtm.Shared.Method
{
    [DataContract]
    public class SetMethodParameterRequest : MethodUserInputRequestBase
    {
        public SetMethodParameterRequest(Guid invokeId)
            : base(invokeId)
        {
        }
        [DataMember]
        public string ParameterId { get; set; }

        [DataMember]
        public ParameterUiInfo Value { get; set; }
    }

    [DataContract]
    public class SetMethodParameterResponse : DtmResponseMessage
    {
        [DataMember]
        public string ParameterId { get; set; }
    }
}
