/*
 * Request that names a method to run and carries the invoke id its base class takes. The name must
 * be non-blank at construction and present when the message is deserialized.
 */
using System;
using System.Runtime.Serialization;
using SydaRio.DtmManager.DtmUiMessages;

namespace Dalsavio.NCS_PT105IIH.Dtm.Shared.Method
{
    [DataContract]
    public class ExecuteMethodRequest : RequestBase
    {
        #region Constructors (1) 

        public ExecuteMethodRequest(Guid invokeId, string methodName)
            : base(invokeId)
        {
            // Rejects null, "" and whitespace-only names such as "  ". The setter and
            // DataContractSerializer, which runs no constructor, skip this check.
            if (string.IsNullOrWhiteSpace(methodName))
            {
                throw new ArgumentException(string.Format("Argument '{0}' can't be null, empty or whitespace.", "methodName"), "methodName");
            }

            MethodName = methodName;
        }

        #endregion Constructors 

        #region Properties (1) 

        [DataMember(IsRequired = true)]
        public string MethodName { get; set; }

        #endregion Properties 
    }
}
