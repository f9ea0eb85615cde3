/*
 * Request carrying the user's entered text for the method call named by the invoke Guid; the text
 * is stored as given.
 */
using System;
using System.Runtime.Serialization;

namespace Dalsavio.NCS_TT306H.Dtm.Shared.Method
{
    [DataContract]
    public class SendUserInputResultRequest : MethodUserInputRequestBase
    {
        public SendUserInputResultRequest(Guid invokeId, string userInput) : base(invokeId)
        {
            UserInput = userInput;
        }

        [DataMember]
        public string UserInput { get; set; }
    }
}
