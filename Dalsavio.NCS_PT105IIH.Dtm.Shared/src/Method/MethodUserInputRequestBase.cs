using System;
using System.Runtime.Serialization;
using SydaRio.DtmManager.DtmUiMessages;

namespace Dalsavio.NCS_PT105IIH.Dtm.Shared.Method
{
    /// <summary>
    /// All user input request made by the method
    /// when it's executed in Concept side inherits
    /// from this one.
    /// </summary>
    [DataContract]
    public abstract class MethodUserInputRequestBase : RequestBase
    {
        #region Constructors (1) 

        /// <summary>
        /// Every request a method sends for user input derives from this class. Each one carries
        /// the invoke id of its method execution.
        /// </summary>
        protected MethodUserInputRequestBase(Guid invokeId)
            : base(invokeId)
        {
        }
        #endregion Constructors 
    }
}
