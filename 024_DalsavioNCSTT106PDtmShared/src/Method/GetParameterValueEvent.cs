using System.Runtime.Serialization;
using Fdt.Dtm;

namespace Dalsavio.NCS_TT106P.Dtm.Shared.Method
{
    /// <summary>
    /// Event that asks for a parameter value of the named value type.
    /// </summary>
    [DataContract]
    public class GetParameterValueEvent : DtmEventMessage
    {

        #region Constructor

        public GetParameterValueEvent(string parameterId, string valueType)
        {
            // Both arguments must hold text, because together they identify what to read.
            if (string.IsNullOrWhiteSpace(parameterId))
                throw new System.ArgumentException("Argument can't be null, empty or white space.", nameof(parameterId));

            if (string.IsNullOrWhiteSpace(valueType))
                throw new System.ArgumentException("Argument can't be null, empty or white space.", nameof(valueType));

            ParameterId = parameterId;
            ValueType = valueType;
        }

        #endregion

        #region Properties

        /// <summary>
        /// Get-only properties have no setter, and the data contract serializer needs a setter to
        /// restore a value. Such properties are filled only through the constructor.
        /// </summary>
        [DataMember]
        public string ParameterId { get; }

        [DataMember]
        public string ValueType { get; }

        #endregion
    }

}
