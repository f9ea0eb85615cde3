using System;
using System.Globalization;
using SydaRio.DtmManager.Parameter.ParameterAccess;
using SydaRio.DtmManager.Parameter.Types;

namespace SydaRio.DtmManager.Communication.Profibus.ParameterMapping
{
    /// <summary>
    /// This abstract class defines a mapping protocol and specifies the objects and methods used in the mapping protocol.
    /// </summary>
    public abstract class ProfibusParameterMappingBase
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="ProfibusParameterMappingBase" /> class.
        /// </summary>
        /// <param name="parameterId">The parameterI identifier.</param>
        /// <param name="bitPosition">The bit position within a parameter.</param>
        /// <param name="bitLength">The bit length within a parameter.</param>
        /// <exception cref="System.ArgumentException">
        /// Argument parameterId can't be null or empty.;parameterId
        /// or
        /// bitPosition can't be negative.;bitPosition
        /// or
        /// The bitLength should be 0 or positive.;bitLength
        /// </exception>
        protected ProfibusParameterMappingBase(string parameterId, int bitPosition, int bitLength)
        {
            if (String.IsNullOrEmpty(parameterId))
            {
                throw new ArgumentException(string.Format(CultureInfo.InvariantCulture, "Argument parameterId can't be null or empty."), "parameterId");
            }
            if (bitPosition < 0)
            {
                throw new ArgumentException(string.Format(CultureInfo.InvariantCulture, "bitPosition can't be negative."), "bitPosition");
            }
            // Zero passes here. The ProfibusBusMappingConverters methods reject it when a value is
            // converted.
            if (IsInvalidBitLength(bitLength))
            {
                throw new ArgumentException(string.Format(CultureInfo.InvariantCulture, "The bitLength should be 0 or positive."), "bitLength");
            }

            ParameterId = parameterId;
            BitPosition = bitPosition;
            BitLength = bitLength;
        }

        /// <summary>
        /// Gets the parameter identifier of the specific parameter in DTM.
        /// </summary>
        public string ParameterId { get; private set; }

        /// <summary>
        /// Gets the bit position within a parameter.
        /// </summary>
        public int BitPosition { get; private set; }

        /// <summary>
        /// Gets the bit length within a parameter.
        /// </summary>
        public int BitLength { get; private set; }

        /// <summary>
        /// Gets the value of the parameter with conversion.
        /// </summary>
        /// <param name="parameterAccess">The parameterAccess to get the DTM parameter.</param>
        /// <returns>The raw data of communication.</returns>
        public abstract byte[] GetValue(IParameterAccess parameterAccess);

        /// <summary>
        /// Sets the value of the corresponding DTM parameter.
        /// </summary>
        /// <param name="value">The value to apply to the corresponding parameter.</param>
        /// <param name="parameterAccess">The parameterAccess to set the DTM parameter.</param>
        public abstract void SetValue(byte[] value, IParameterAccess parameterAccess);

        /// <summary>
        /// Sets the error information of the corresponding parameter.
        /// </summary>
        /// <param name="errorInfo">The error information to set.</param>
        /// <param name="parameterAccess">The parameterAccess to set the DTM parameter.</param>
        /// <exception cref="System.ArgumentNullException">parameterAccess</exception>
        public void SetErrorInfo(string errorInfo, IParameterAccess parameterAccess)
        {
            if (parameterAccess == null)
            {
                throw new ArgumentNullException("parameterAccess");
            }

            var parameter = parameterAccess.GetParameter(ParameterId);
            // An unknown parameter id is ignored, and each property is written only if the
            // parameter has it.
            if (parameter != null)
            {
                if (parameter.HasProperty((ushort)ParameterPropertyId.ErrorInfoText))
                {
                    parameter.SetProperty((ushort)ParameterPropertyId.ErrorInfoText, errorInfo);
                }

                // The text is set before the Error flag, so the text is already in place when the
                // flag turns true.
                if (parameter.HasProperty((ushort)ParameterPropertyId.Error))
                {
                    parameter.SetProperty((ushort)ParameterPropertyId.Error, true);
                }
            }
        }

        /// <summary>
        /// Sets the parameter to safe status.
        /// </summary>
        /// <param name="parameterAccess">The parameterAccess to set the DTM parameter.</param>
        /// <exception cref="System.ArgumentNullException">parameterAccess</exception>
        public void SetSecure(IParameterAccess parameterAccess)
        {
            if (parameterAccess == null)
            {
                throw new ArgumentNullException("parameterAccess");
            }

            // This clears the same error state that SetValue clears, without touching the value.
            // It is the inverse of SetErrorInfo.
            var parameter = parameterAccess.GetParameter(ParameterId);
            if (parameter != null)
            {
                if (parameter.HasProperty((ushort)ParameterPropertyId.ErrorInfoText))
                {
                    parameter.SetProperty<string>((ushort)ParameterPropertyId.ErrorInfoText, null);
                }

                if (parameter.HasProperty((ushort)ParameterPropertyId.Error))
                {
                    parameter.SetProperty((ushort)ParameterPropertyId.Error, false);
                }
            }
        }

        /// <summary>
        /// Only negative lengths are invalid.
        /// </summary>
        private bool IsInvalidBitLength(int bitLength)
        {
            return bitLength < 0;
        }
    }
}
