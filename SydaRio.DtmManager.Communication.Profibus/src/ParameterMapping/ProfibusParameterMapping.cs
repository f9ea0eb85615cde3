using System;
using System.Globalization;
using System.Linq;
using SydaRio.DtmManager.Communication.BusMapping.Exceptions;
using SydaRio.DtmManager.Parameter.ParameterAccess;
using SydaRio.DtmManager.Parameter.Types;

namespace SydaRio.DtmManager.Communication.Profibus.ParameterMapping
{
    /// <summary>
    /// This matches the signature of the ProfibusBusMappingConverters ConvertFrom* methods, so they
    /// can be passed as method groups. The in modifier lets a converter for a base type serve a
    /// derived T.
    /// </summary>
    public delegate byte[] ConvertFromTargetType<in TOriginalType>(TOriginalType value, int bitLength);
    
    /// <summary>
    /// This matches the ConvertTo* methods. The out modifier lets a converter returning a derived
    /// type serve a base T.
    /// </summary>
    public delegate TTargetType ConvertToTargetType<out TTargetType>(byte[] rawData, int bitLength);

    /// <summary>
    /// Defines a mapping between the DTM parameter and the Profibus communication parameter.
    /// </summary>
    /// <typeparam name="T">The type of the parameter.</typeparam>
    public class ProfibusParameterMapping<T> : ProfibusParameterMappingBase
    {
        private readonly ConvertToTargetType<T> _convertToTargetType;
        private readonly ConvertFromTargetType<T> _convertFromTargetType;

        /// <summary>
        /// Initializes a new instance of the <see cref="ProfibusParameterMapping{T}" /> class.
        /// </summary>
        /// <param name="parameterId">The parameter identifier.</param>
        /// <param name="bitPosition">The bit position.</param>
        /// <param name="bitLength">Length of the bit.</param>
        /// <param name="convertToTargetType">Defines the convert method from communication raw value to the DTM parameter value [Receiving mapping].</param>
        /// <param name="convertFromTargetType">Defines the convert method from DTM parameter value to the communication raw value [Sending mapping].</param>
        /// <exception cref="System.ArgumentNullException">
        /// convertToTargetType
        /// or
        /// convertFromTargetType
        /// </exception>
        public ProfibusParameterMapping(string parameterId, int bitPosition, int bitLength, ConvertToTargetType<T> convertToTargetType, ConvertFromTargetType<T> convertFromTargetType)
            : base(parameterId, bitPosition, bitLength)
        {
            if (convertToTargetType == null)
            {
                throw new ArgumentNullException("convertToTargetType");
            }
            _convertToTargetType = convertToTargetType;

            if (convertFromTargetType == null)
            {
                throw new ArgumentNullException("convertFromTargetType");
            }
            _convertFromTargetType = convertFromTargetType;
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="ProfibusParameterMapping{T}" /> class.
        /// </summary>
        /// <param name="parameterId">The parameter identifier.</param>
        /// <param name="bitPosition">The bit position.</param>
        /// <param name="bitLength">Length of the bit.</param>
        /// <param name="convertToTargetType">Defines the convert method from communication raw value to the DTM parameter value [Receiving mapping].</param>
        /// <exception cref="System.ArgumentNullException">convertToTargetType</exception>
        public ProfibusParameterMapping(string parameterId, int bitPosition, int bitLength, ConvertToTargetType<T> convertToTargetType)
            : base(parameterId, bitPosition, bitLength)
        {
            if (convertToTargetType == null)
            {
                throw new ArgumentNullException("convertToTargetType");
            }
            _convertToTargetType = convertToTargetType;
            // A mapping built this way supports only the receiving direction, SetValue. GetValue
            // calls the sending converter, which is null here.
            _convertFromTargetType = null;
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="ProfibusParameterMapping{T}" /> class.
        /// </summary>
        /// <param name="parameterId">The parameter identifier.</param>
        /// <param name="bitPosition">The bit position.</param>
        /// <param name="bitLength">Length of the bit.</param>
        /// <param name="convertFromTargetType">Defines the convert method from DTM parameter value to the communication raw value [Sending mapping].</param>
        /// <exception cref="System.ArgumentNullException">convertFromTargetType</exception>
        public ProfibusParameterMapping(string parameterId, int bitPosition, int bitLength, ConvertFromTargetType<T> convertFromTargetType)
            : base(parameterId, bitPosition, bitLength)
        {
            if (convertFromTargetType == null)
            {
                throw new ArgumentNullException("convertFromTargetType");
            }
            // A mapping built this way supports only the sending direction, GetValue. SetValue
            // calls the receiving converter, which is null here.
            _convertToTargetType = null;
            _convertFromTargetType = convertFromTargetType;
        }

        /// <summary>
        /// Gets the communication raw value of the Device Parameter with convert method of mapping.
        /// </summary>
        /// <param name="parameterAccess">The parameterAccess to get the DTM parameter.</param>
        /// <returns>The converted data from the source data.</returns>
        /// <exception cref="System.ArgumentNullException">parameterAccess</exception>
        /// <exception cref="BusMappingException">Couldn't get the value of parameter {0}.</exception>
        public override byte[] GetValue(IParameterAccess parameterAccess)
        {
            if (parameterAccess == null)
            {
                throw new ArgumentNullException("parameterAccess");
            }

            var parameter = parameterAccess.GetParameter(ParameterId);
            // On send, a missing parameter or one without a Value property is an error. SetValue,
            // by contrast, skips a missing parameter.
            if (parameter != null && parameter.HasProperty((ushort)ParameterPropertyId.Value))
            {
                var parameterValue = parameter.GetProperty<Object>((ushort)ParameterPropertyId.Value);
                // Convert.ChangeType turns the stored object into T. It throws
                // InvalidCastException or OverflowException when the value does not convert or
                // does not fit.
                var targetValue = (T)Convert.ChangeType(parameterValue, typeof(T));
                return _convertFromTargetType(targetValue, BitLength);
            }
            throw new BusMappingException(string.Format(CultureInfo.InvariantCulture, "Couldn't get the value of parameter {0}.", ParameterId));
        }

        /// <summary>
        /// Sets the value of the specific parameter in mapping, with convert method of mapping and data from communication raw data.
        /// </summary>
        /// <param name="value">The raw communication data incorporated with a convert method to put into the device parameter.</param>
        /// <param name="parameterAccess">The parameterAccess to set the DTM parameter.</param>
        /// <exception cref="System.ArgumentNullException">parameterAccess</exception>
        public override void SetValue(byte[] value, IParameterAccess parameterAccess)
        {
            if (parameterAccess == null)
            {
                throw new ArgumentNullException("parameterAccess");
            }
            var parameter = parameterAccess.GetParameter(ParameterId);
            if (parameter != null)
            {
                // Conversion runs before any property is written, so a failing conversion leaves
                // the parameter as it was.
                var targetValue = _convertToTargetType(value, BitLength);
                if (parameter.HasProperty((ushort)ParameterPropertyId.Value))
                {
                    parameter.SetProperty((ushort)ParameterPropertyId.Value, targetValue);
                }

                // A successful read clears any error that SetErrorInfo recorded earlier.
                if (parameter.HasProperty((ushort)ParameterPropertyId.Error))
                {
                    parameter.SetProperty((ushort)ParameterPropertyId.Error, false);
                }

                if (parameter.HasProperty((ushort)ParameterPropertyId.ErrorInfoText))
                {
                    parameter.SetProperty<string>((ushort)ParameterPropertyId.ErrorInfoText, null);
                }
            }
        }
    }
}
