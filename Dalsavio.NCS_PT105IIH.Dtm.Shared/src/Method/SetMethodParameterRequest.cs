using System;
using System.Runtime.Serialization;
using SydaRio.DtmManager.DtmUiMessages;

namespace Dalsavio.NCS_PT105IIH.Dtm.Shared.Method
{
    /// <summary>
    /// This message is called by the method function in concept
    /// side to ask to a parameter new value.
    /// </summary>
    [DataContract]
    public class SetMethodParameterRequest : MethodUserInputRequestBase
    {
        #region Constructors (1) 
        /// <summary>
        /// ParameterId and Value are not set here. They must be assigned before the request is
        /// sent.
        /// </summary>
        public SetMethodParameterRequest(Guid invokeId)
            : base(invokeId)
        {
        }
        #endregion Constructors 

        #region Properties (2) 

        [DataMember]
        public string ParameterId { get; set; }

        [DataMember]
        public ParameterUiInfo Value { get; set; }

        #endregion Properties 
    }
}
