/*
 * Request that names a method to run for an invocation Guid, serialized as a data contract.
 */
using System;
using System.Runtime.Serialization;
using SydaRio.DtmManager.DtmUiMessages;

namespace Dalsavio.NCS_TT106P.Dtm.Shared.Method
{
    [DataContract]
    public class ExecuteMethodRequest : RequestBase
    {
        #region Constructor

        public ExecuteMethodRequest(Guid invokeId, string methodName)
            : base(invokeId)
        {
            // Rejects a null, empty or whitespace name, such as " ", with an ArgumentException
            // that names methodName.
            if (string.IsNullOrWhiteSpace(methodName))
                throw new ArgumentException(string.Format("Argument '{0}' can't be null, empty or whitespace.", nameof(methodName)), nameof(methodName));
            MethodName = methodName;
        }

        #endregion

        #region Properties

        /// <summary>
        /// IsRequired makes the data contract serializer fail to read a message that lacks this
        /// element.
        /// </summary>
        [DataMember(IsRequired = true)]
        public string MethodName { get; set; }

        #endregion

    }

}
