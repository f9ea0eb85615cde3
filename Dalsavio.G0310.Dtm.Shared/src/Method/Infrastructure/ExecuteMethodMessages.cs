using System;
using System.Linq;
using System.Runtime.Serialization;
using Fdt.Dtm;


namespace Dalsavio.G0310.Dtm.Shared.Method.Infrastructure
{
    /// <summary>
    /// Represents an event notification raised by a Device DTM to indicate that it has started method execution.
    /// </summary>
    [DataContract]
    public class StartExecuteMethodEvent : DtmEventMessage
    {
    }

    /// <summary>
    /// Represents an event notification raised by a Device DTM to indicate that it has finished method execution.
    /// </summary>
    [DataContract]
    public class EndExecuteMethodEvent : DtmEventMessage
    {
    }

    /// <summary>
    /// Represents the request that is sent from a FDT frame application to execute a method.
    /// </summary>
    /// <seealso cref="SydaRio.DtmManager.DtmUiMessages.RequestBase" />
    [DataContract]
    public class ExecuteMethodRequest : SydaRio.DtmManager.DtmUiMessages.RequestBase
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="ExecuteMethodRequest"/> class.
        /// </summary>
        /// <param name="invokeId">The invoke id.</param>
        /// <param name="methodName">Name of the method.</param>
        /// <exception cref="ArgumentException">methodName</exception>
        public ExecuteMethodRequest(Guid invokeId, string methodName) : base(invokeId)
        {
            // Whitespace-only names are rejected here, but the MethodName setter performs no
            // check, so later assignment or deserialization can bypass this rule.
            if (string.IsNullOrWhiteSpace(methodName))
            {
                // ArgumentException is thrown for null as well, not ArgumentNullException, so
                // callers catching by type must handle the base exception.
                throw new ArgumentException(
                    $"Argument '{nameof(methodName)}' can't be null, empty or whitespace.", nameof(methodName));
            }

            // The name is stored as given, without trimming. It is expected to match one of the
            // strings in MethodNames exactly.
            MethodName = methodName;
        }

        /// <summary>
        /// Gets or sets the name of the method.
        /// </summary>
        /// <value>
        /// The name of the method.
        /// </value>
        [DataMember(IsRequired = true)]
        public string MethodName { get; set; }
    }

    /// <summary>
    /// Represents the response that is sent from a Device DTM after executing a method.
    /// </summary>
    /// <seealso cref="Fdt.Dtm.DtmResponseMessage" />
    [DataContract]
    public class ExecuteMethodResponse : DtmResponseMessage
    {
    }

    /// <summary>
    /// Represents the request that is sent from a FDT frame application to terminate the a method execution in the Device DTM.
    /// </summary>
    /// <seealso cref="SydaRio.DtmManager.DtmUiMessages.RequestBase" />
    [DataContract]
    public class TerminateMethodExecutionRequest : SydaRio.DtmManager.DtmUiMessages.RequestBase
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="TerminateMethodExecutionRequest" /> class.
        /// </summary>
        /// <param name="invokeId">The invoke id.</param>
        public TerminateMethodExecutionRequest(Guid invokeId) : base(invokeId)
        {
        }
    }

    /// <summary>
    /// Represents the response that is sent from a Device DTM to terminating a method execution in a FDT frame application.
    /// </summary>
    /// <seealso cref="Fdt.Dtm.DtmResponseMessage" />
    [DataContract]
    public class TerminateMethodExecutionResponse : DtmResponseMessage
    {
    }
}
