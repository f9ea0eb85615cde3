using System;
using System.Linq;

using Fdt.Dtm.CommonComponent.Contract;
using SydaRio.DtmManager.Parameter.Types;
using Dalsavio.NCS_TT306H.Dtm.Shared.Method;

namespace Dalsavio.NCS_TT306H.Dtm.ParameterExposure.Methods.BuiltIns
{
    /// <summary>
    /// Represents an instance of GetParameterValue UI implementation.
    /// </summary>
    internal class BuiltInGetParameterValue : BuiltInUiBase
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="BuiltInGetParameterValue" /> class.
        /// </summary>
        /// <param name="dtmComponent"> The DTM component. </param>
        /// <param name="parameter"> Parameter instance whose value is requested from the user. </param>
        public BuiltInGetParameterValue(IDtmComponent dtmComponent, IParameter parameter)
            : base(dtmComponent)
        {
            _parameter = parameter;
        }

        /// <inheritdoc/>
        public override void UpdateUi()
        {
            string paramId = _parameter.Id;
            string valueType = GetParameterValueType();

            GetParameterValueEvent dtmEvent = new GetParameterValueEvent(paramId, valueType);
            SendDtmEvent(dtmEvent);
        }

        /// <summary>
        /// The value's runtime type name tells the UI which editor to offer. Enumerations are
        /// reported with the Enum type name instead of their underlying value type.
        /// </summary>
        private string GetParameterValueType()
        {
            if (_parameter is EnumerationTypeParameter)
            {
                return typeof(Enum).AssemblyQualifiedName;
            }
            else
            {
                // Other types.
                var value = _parameter.GetProperty<object>((ushort)Fdt.Dtm.Datatypes.eParameterProperty.PE_Value);
                // If the parameter holds a null value, this throws NullReferenceException.
                return value.GetType().AssemblyQualifiedName;
            }
        }

        // Member variables
        private readonly IParameter _parameter;
    }
}
