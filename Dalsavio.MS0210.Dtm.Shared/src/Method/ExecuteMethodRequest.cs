/*
 * Data-contract request naming a method to run, tied to an invoke id. The constructor throws
 * ArgumentException for a null, empty or whitespace-only name before storing it. IsRequired makes
 * deserialization fail when the name is absent, while the public setter itself does no check.
 */
using System;
using System.Runtime.Serialization;
using SydaRio.DtmManager.DtmUiMessages;

namespace Dalsavio.MS0210.Dtm.Shared.Method
{
    [DataContract]
    public class ExecuteMethodRequest : RequestBase
    {
        [DataMember(IsRequired = true)]
        public string MethodName { get; set; }

        public ExecuteMethodRequest(Guid invokeId, string methodName) : base(invokeId)
        {
            if (string.IsNullOrWhiteSpace(methodName))
            {
                throw new ArgumentException($"Argument '{nameof(methodName)}' can't be null, empty or whitespace.", nameof(methodName));
            }

            MethodName = methodName;
        }
    }
}
