using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using SydaRio.DtmManager.ParameterExposure;

namespace Dalsavio.NCS_PT105IIH.Dtm.Shared.Method
{
    /// <summary>
    /// This message is called by the method function in concept side
    /// to know the value of a parameter 
    /// </summary>
    [DataContract]
    public class GetMethodParametersRequest : MethodUserInputRequestBase
    {
        #region Constructors (1) 
        /// <summary>
        /// Asks for the current values of the parameters listed in ParameterIds.
        /// </summary>
        public GetMethodParametersRequest(Guid invokeId)
            : base(invokeId)
        {
        }
        #endregion Constructors 

        #region Properties (2) 

        /// <summary>
        /// This list may be null, because the constructor does not set it.
        /// </summary>
        [DataMember]
        public List<string> ParameterIds { get; set; }

        [DataMember]
        public DataSource DataSource { get; set; }

        #endregion Properties 
    }
}
