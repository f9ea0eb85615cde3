/*
 * Event carrying a parameter id, an expected value type and an optional display message. Both
 * constructors validate id and type the same way, so a newly built event never holds a blank id or
 * type. Only the three-argument constructor sets DisplayMessage; the two-argument one leaves it
 * null.
 */
using System;
using System.Runtime.Serialization;
using Fdt.Dtm;

namespace Dalsavio.NCS_TT306H.Dtm.Shared.Method // 当前包括写变量时需要读取的变量以及读取变量内容时所需
{
    [DataContract]
    public class GetParameterValueEvent : DtmEventMessage
    {
        #region Constructors

        /// <summary>
        /// displayMessage is not checked, so null or empty text passes through; only parameterId
        /// and valueType must contain non-whitespace characters.
        /// </summary>
        public GetParameterValueEvent(string displayMessage, string parameterId, string valueType)
        {
            if (string.IsNullOrWhiteSpace(parameterId))
                throw new ArgumentException($"Argument can't be null, empty or white space.", nameof(parameterId));

            if (string.IsNullOrWhiteSpace(valueType))
                throw new ArgumentException($"Argument can't be null, empty or white space.", nameof(valueType));

            this.DisplayMessage = displayMessage;
            this.ParameterId = parameterId;
            this.ValueType = valueType;
        }

        /// <summary>
        /// Applies the same checks as the other constructor, but DisplayMessage stays null, so
        /// receivers must cope with a missing message.
        /// </summary>
        public GetParameterValueEvent(string parameterId, string valueType)
        {
            if (string.IsNullOrWhiteSpace(parameterId))
                throw new ArgumentException("Argument can't be null, empty or white space.", nameof(parameterId));

            if (string.IsNullOrWhiteSpace(valueType))
                throw new ArgumentException("Argument can't be null, empty or white space.", nameof(valueType));

            this.ParameterId = parameterId;
            this.ValueType = valueType;
        }

        #endregion

        #region Properties

        /// <summary>
        /// The properties are set only through the constructors (and by the serializer).
        /// </summary>
        [DataMember]
        public String DisplayMessage { get; private set; }

        [DataMember]
        public String ParameterId { get; private set; }

        /// <summary>
        /// Kept as free text; nothing here checks it against a known set of type names, so sender
        /// and receiver must agree on the spelling.
        /// </summary>
        [DataMember]
        public String ValueType { get; private set; }

        #endregion
    }
}
