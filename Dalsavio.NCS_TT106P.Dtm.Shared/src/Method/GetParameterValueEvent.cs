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
        /// Filled through the constructor; the private setters let the data contract serializer
        /// restore the values when the event crosses to the user interface.
        /// </summary>
        [DataMember]
        public string ParameterId { get; private set; }

        [DataMember]
        public string ValueType { get; private set; }

        #endregion
    }

}
