/*
 * Request that carries one parameter id and one ParameterUiInfo value for an invocation Guid.
 */
using System;
using System.Runtime.Serialization;
using SydaRio.DtmManager.DtmUiMessages;

namespace Dalsavio.NCS_TT106P.Dtm.Shared.Method
{
    [DataContract]
    public class SetMethodParameterRequest : MethodUserInputRequestBase
    {
        #region Constructor

        public SetMethodParameterRequest(Guid invokeId)
            : base(invokeId)
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// This property and Value both stay null until they are set after construction, because
        /// the constructor takes only the Guid.
        /// </summary>
        [DataMember]
        public string ParameterId { get; set; }

        [DataMember]
        public ParameterUiInfo Value { get; set; }
        #endregion


    }

}
