/*
 * Data-contract request, tied to an invoke id, carrying the user's input as a string; the
 * constructor stores it unchecked, so null or empty input passes through.
 */
using System;
using System.Runtime.Serialization;
using SydaRio.DtmManager.DtmUiMessages;

namespace Dalsavio.MS0210.Dtm.Shared.Method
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
