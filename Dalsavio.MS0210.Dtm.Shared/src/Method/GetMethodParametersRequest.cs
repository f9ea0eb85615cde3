/*
 * Data-contract request, tied to an invoke id, listing parameter ids and a DataSource to read them
 * from; the constructor sets neither, so ParameterIds stays null and DataSource keeps its default
 * until a caller assigns them.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using SydaRio.DtmManager.ParameterExposure;

namespace Dalsavio.MS0210.Dtm.Shared.Method
{
    [DataContract]
    public class GetMethodParametersRequest : MethodUserInputRequestBase
    {
        public GetMethodParametersRequest(Guid invokeId) : base(invokeId)
        {
        }

        [DataMember]
        public List<string> ParameterIds { get; set; }

        [DataMember]
        public DataSource DataSource { get; set; }
    }
}
