using System;

using Fdt.Dtm.CommonComponent.Contract;
using SydaRio.DtmManager.Parameter.Interfaces.Base;
using SydaRio.DtmManager.Parameter.Types;
using Dalsavio.G0310.Dtm.Shared.Method.BuidIns;

namespace Dalsavio.MC0310.Dtm.ParameterExposure.Methods.BuiltIns
{
    /// <summary>
    /// Represents an instance of GetParameterValue UI implementation: the user enters the value of
    /// a parameter of the method's working copy.
    /// </summary>
    internal class BuiltInGetParameterValue : BuiltInUiBase
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="BuiltInGetParameterValue" /> class.
        /// </summary>
        /// <param name="dtmComponent"> The DTM component. </param>
        /// <param name="parameter"> Parameter instance whose value is requested from the user. </param>
        /// <param name="displayMessage"> The text shown with the input, or null. </param>
        public BuiltInGetParameterValue(IDtmComponent dtmComponent, IParameter parameter, string displayMessage)
            : base(dtmComponent)
        {
            _parameter = parameter;
            _displayMessage = displayMessage;
        }

        /// <inheritdoc/>
        public override void UpdateUi()
        {
            GetParameterValueEvent dtmEvent = new GetParameterValueEvent(_displayMessage, _parameter.Id, GetParameterValueType());
            SendDtmEvent(dtmEvent);
        }

        /// <summary>
        /// The value's runtime type name tells the UI which editor to offer. Enumerations are
        /// reported with the Enum type name instead of their underlying value type.
        /// </summary>
        private string GetParameterValueType()
        {
            if (_parameter is EnumerationParameter)
            {
                return typeof(Enum).AssemblyQualifiedName;
            }
            return ((IValueProperties)_parameter).GetValue().GetType().AssemblyQualifiedName;
        }

        private readonly IParameter _parameter;
        private readonly string _displayMessage;
    }
}
