using System;
using System.Linq;
using Dalsavio.G0310.Dtm.Shared.Method.Utilities;
using System.Runtime.Serialization;
using Fdt.Dtm;
using SydaRio.DtmManager.DtmUiMessages;


namespace Dalsavio.G0310.Dtm.Shared.Method.Common
{
    /// <summary>
    /// Enum that contains all the standard explicit answers allowed as user feedback on dialogs.
    /// </summary>
    [DataContract]
    public enum UserActionResultCode
    {
        /// <summary>
        /// No action result code.
        /// </summary>
        [EnumMember]
        NoResultCode = 0,
        /// <summary>
        /// Cancel action result code
        /// </summary>
        [EnumMember]
        Cancel = 1,
        /// <summary>
        /// OK action result code
        /// </summary>
        [EnumMember]
        Ok = 2,
        /// <summary>
        /// Yes action result code
        /// </summary>
        [EnumMember]
        Yes = 3,
        /// <summary>
        /// No action result code
        /// </summary>
        [EnumMember]
        No = 4,
        /// <summary>
        /// The user's answer that lets the method go on (acknowledged, delay or display done): the same as <see cref="Ok"/>.
        /// </summary>
        Default = Ok,
        /// <summary>
        /// The same as <see cref="Ok"/>.
        /// </summary>
        OkClicked = Ok,
        /// <summary>
        /// The same as <see cref="Cancel"/>.
        /// </summary>
        CancelClicked = Cancel,
    }

    #region User Input

    /// <summary>
    /// Represents the base class for method user input.
    /// </summary>
    /// <seealso cref="SydaRio.DtmManager.DtmUiMessages.RequestBase" />
    [DataContract]
    public abstract class MethodUserInputRequestBase : RequestBase
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="MethodUserInputRequestBase" /> class.
        /// </summary>
        /// <param name="invokeId">The invoke id.</param>
        protected MethodUserInputRequestBase(Guid invokeId) :
          base(invokeId)
        {
        }
    }

    /// <summary>
    /// Represents the request that is sent from a FDT frame application to the Device DTM to send the user input result.
    /// </summary>
    /// <seealso cref="MethodUserInputRequestBase" />
    [DataContract]
    public class SendUserInputResultRequest : MethodUserInputRequestBase
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="SendUserInputResultRequest"/> class.
        /// </summary>
        /// <param name="invokeId">The invoke id.</param>
        /// <param name="userInput">The user input result XML document as a string.</param>
        public SendUserInputResultRequest(Guid invokeId, string userInput) :
            base(invokeId)
        {
            // Null is accepted here. Code that later loads this string as XML has to cope with a
            // missing or malformed document.
            UserInput = userInput;
        }

        /// <summary>
        /// Gets or sets the user input.
        /// </summary>
        /// <value>
        /// The user input result XML document as a string.
        /// </value>
        [DataMember]
        public string UserInput { get; set; }
    }

    /// <summary>
    /// Represents the response that is sent from a Device DTM to a FDT frame application after the Device DTM performed the method operation.
    /// </summary>
    /// <seealso cref="Fdt.Dtm.DtmResponseMessage" />
    [DataContract]
    public class SendUserInputResultResponse : DtmResponseMessage
    {
    }

    #endregion
}
