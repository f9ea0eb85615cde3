using System;
using System.Runtime.Serialization;
using Fdt.Dtm;

namespace Dalsavio.NCS_PT105IIH.Dtm.Shared.Method
{
    /// <summary>
    /// This event is called by the method function executed in concept
    /// to get a parameter value. This event is covered by the DTM function.
    /// </summary>
    [DataContract]
    public class GetParameterValueEvent : DtmEventMessage
    {
        #region Constructors (1) 

        /// <summary>
        /// Both arguments are required. A null, empty or whitespace value throws ArgumentException
        /// and names the bad argument.
        /// </summary>
        public GetParameterValueEvent(string parameterId, string valueType)
        {
            if (string.IsNullOrWhiteSpace(parameterId))
            {
                throw new ArgumentException("Argument can't be null, empty or white space.", "parameterId");
            }

            if (string.IsNullOrWhiteSpace(valueType))
            {
                throw new ArgumentException("Argument can't be null, empty or white space.", "valueType");
            }

            ParameterId =parameterId;
            ValueType = valueType;
        }

        #endregion Constructors 

        #region Properties (2) 

        /// <summary>
        /// The properties are set only through the constructor (and by the serializer).
        /// </summary>
        [DataMember]
        public string ParameterId { get; private set; }

        [DataMember]
        public string ValueType { get; private set; }

        #endregion Properties 
    }
}
