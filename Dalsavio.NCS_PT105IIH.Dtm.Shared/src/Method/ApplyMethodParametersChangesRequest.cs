using System;
using System.Runtime.Serialization;

namespace Dalsavio.NCS_PT105IIH.Dtm.Shared.Method
{
    /// <summary>
    /// This message is called by the method function
    /// in Concept side to know if the method has
    /// to apply the parameters changes made while
    /// the method was executing.
    /// </summary>
    [DataContract]
    public class ApplyMethodParametersChangesRequest : MethodUserInputRequestBase
    {
        #region Constructors (1) 
        /// <summary>
        /// The invoke id ties this request to its method execution.
        /// </summary>
        public ApplyMethodParametersChangesRequest(Guid invokeId)
            : base(invokeId)
        {
        }
        #endregion Constructors 

        #region Properties (1) 

        /// <summary>
        /// When false, changes made while the method ran are not applied.
        /// </summary>
        [DataMember]
        public bool ApplyChanges { get; set; }

        #endregion Properties 
    }
}
