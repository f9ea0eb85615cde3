/*
 * Built-in UI step that asks the frame for a value of one parameter, sending the parameter id and
 * the assembly-qualified .NET type name that the value should have.
 */
using Fdt.Dtm.CommonComponent.Contract;
using SydaRio.DtmManager.Parameter.Types;
using System;
using Dalsavio.NCS_TT106P.Dtm.Shared.Method;

namespace Dalsavio.NCS_TT106P.Dtm.ParameterExposure.Methods.BuiltIns
{
    class BuiltInGetParameterValue : BuiltInUiBase
    {
        private readonly IParameter _parameter;

        public BuiltInGetParameterValue(IDtmComponent dtmComponent, IParameter parameter)
            : base(dtmComponent)
        {
            _parameter = parameter;
        }

        public override void UpdateUi()
        {
            string parameterId = _parameter.Id;
            string valueType = GetParameterValueType();
            GetParameterValueEvent e = new GetParameterValueEvent(parameterId, valueType);
            SendDtmEvent(e);
        }

        /// <summary>
        /// Enumeration parameters report System.Enum, while others report the runtime type of their
        /// current value; for example, a float current value gives the name of System.Single.
        /// </summary>
        private string GetParameterValueType()
        {
            if (_parameter is EnumerationTypeParameter)
            {
                return typeof(Enum).AssemblyQualifiedName;
            }

            var value = _parameter.GetProperty<object>(DdParameterPropertyTypeIds.VoCurrentValue);
            return value.GetType().AssemblyQualifiedName;
        }
    }
}
