using System;
using System.Runtime.Serialization;
using Fdt.Dtm;

namespace Dalsavio.MS0210.Dtm.Shared.Method
{
    /// <summary>
    /// Sent by the DTM when a method needs the user to supply a value.
    /// </summary>
    [DataContract]
    public class GetParameterValueEvent : DtmEventMessage
    {
        /// <summary>
        /// The properties are set only in the constructor (and by the serializer), so both values
        /// are validated there.
        /// </summary>
        [DataMember]
        public string ParameterId { get; private set; }

        [DataMember]
        public string ValueType { get; private set; }

        public GetParameterValueEvent(string parameterId, string valueType)
        {
            // Both ids are required, because the UI cannot build an input prompt without them.
            if (string.IsNullOrWhiteSpace(parameterId))
            {
                throw new ArgumentException("Argument can't be null, empty or white space.", nameof(parameterId));
            }

            if (string.IsNullOrWhiteSpace(valueType))
            {
                throw new ArgumentException("Argument can't be null, empty or white space.", nameof(valueType));
            }

            ParameterId = parameterId;
            ValueType = valueType;
        }
    }
}
