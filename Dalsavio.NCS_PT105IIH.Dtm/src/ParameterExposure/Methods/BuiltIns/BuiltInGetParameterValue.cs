/*
 * Asks the user interface for the value of one parameter. UpdateUi sends a GetParameterValueEvent
 * holding the parameter's id and a type name, and BuiltInExecutor then blocks until input or a
 * cancel arrives.
 */
using Fdt.Dtm.CommonComponent.Contract;

using Dalsavio.NCS_PT105IIH.Dtm.Shared.Method;

using SydaRio.DtmManager.Parameter.Types;

using System;

namespace Dalsavio.NCS_PT105IIH.Dtm.ParameterExposure.Methods.BuiltIns
{
    internal class BuiltInGetParameterValue : BuiltInUiBase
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
            string parameterValueType = GetParameterValueType();

            GetParameterValueEvent getParameterValueEvent = new GetParameterValueEvent(parameterId, parameterValueType);
            SendDtmEvent(getParameterValueEvent);
        }

        /// <summary>
        /// Enumeration parameters report the assembly-qualified name of System.Enum. Any other
        /// parameter reports the runtime type of the object held in its property 0X11, so a null
        /// value there throws at GetType.
        /// </summary>
        private string GetParameterValueType()
        {
            if (_parameter is EnumerationTypeParameter)
            {
                return typeof(Enum).AssemblyQualifiedName;
            }

            Object value = _parameter.GetProperty<object>(0X11);
            return value.GetType().AssemblyQualifiedName;
        }
    }
}
