/*
 * Request that carries an invocation Guid, a list of parameter id strings and a DataSource value,
 * serialized as a data contract.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using SydaRio.DtmManager.ParameterExposure;

namespace Dalsavio.NCS_TT106P.Dtm.Shared.Method
{
    [DataContract]
    public class GetMethodParametersRequest : MethodUserInputRequestBase
    {
        #region Constructor

        public GetMethodParametersRequest(Guid invokeId)
            : base(invokeId)
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// Stays null until a caller assigns it, because the constructor does not create the list.
        /// </summary>
        [DataMember]
        public List<string> ParameterIds { get; set; }
        [DataMember]
        public DataSource DataSource { get; set; }

        #endregion

    }

}
