using System;
using System.Runtime.Serialization;
using SydaRio.DtmManager.DtmUiMessages;

namespace Dalsavio.NCS_PT105IIH.Dtm.Shared.Method
{
    /// <summary>
    /// This message is used by the DTM function to send
    /// the user input result to the executing METHOD.
    /// </summary>
    [DataContract]
    public class SendUserInputResultRequest : MethodUserInputRequestBase
    {
        #region Constructors (1) 

        /// <summary>
        /// The invoke id links the result back to the method waiting for it. The user input string
        /// is expected to be the user-input XML document.
        /// </summary>
        public SendUserInputResultRequest(Guid invokeId, string userInput)
            : base(invokeId)
        {
            UserInput = userInput;
        }
        #endregion Constructors 

        #region Properties (1) 

        [DataMember]
        public string UserInput { get; set; }

        #endregion Properties 
    }
}
