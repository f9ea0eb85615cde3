/*
 * Request that sends a user input string for an invocation Guid.
 */
using System;
using System.Runtime.Serialization;

namespace Dalsavio.NCS_TT106P.Dtm.Shared.Method
{
    [DataContract]
    public class SendUserInputResultRequest : MethodUserInputRequestBase
    {
        #region Constructor

        public SendUserInputResultRequest(Guid invokeId, string userInput)
            : base(invokeId)
        {
            // The input is not checked here, so null or empty input is stored as given.
            UserInput = userInput;
        }

        #endregion

        #region Properties

        [DataMember]
        public String UserInput { get; set; }

        #endregion

    }
}
