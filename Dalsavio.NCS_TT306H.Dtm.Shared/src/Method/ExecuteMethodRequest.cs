/*
 * Request naming a method to run, tied to an invocation id kept by its base class. The constructor
 * refuses a blank name, so a freshly built request always carries a usable MethodName.
 */
using System;
using System.Runtime.Serialization;
using SydaRio.DtmManager.DtmUiMessages;

namespace Dalsavio.NCS_TT306H.Dtm.Shared.Method
{
    // 对子传父
    [DataContract]
    public class ExecuteMethodRequest : RequestBase
    {
        public ExecuteMethodRequest(Guid invokeId, string methodName) : base(invokeId)
        {
            // Null, empty and whitespace-only names all throw ArgumentException before MethodName
            // is set.
            if (string.IsNullOrWhiteSpace(methodName))
                throw new ArgumentException(string.Format("Argument '{0}' can't be null, empty or whitespace.", nameof(methodName)), nameof(methodName));

            MethodName = methodName;
        }

        // 父类里已经有了InvokeId，不需要额外加

        [DataMember(IsRequired = true)]
        public string MethodName { get; set; }
    }
}
