/*
 * Maps a parameter's serialized text to a check box that can be on, off or undetermined, and back
 * again. Update parses the text as a boolean or a number and remembers the parameter's type.
 * GetParameterValue writes the checked state in that type, so the type seen in the last Update
 * decides what form the value is written in.
 */
using System;
using System.Globalization;
using SydaRio.DtmManager.DtmUiMessages;
using SydaRio.DtmManager.Globalization;

namespace SydaRio.DtmManager.Gui.ViewModel
{
    /// <summary>
    /// A check box for a parameter that is on or off: a boolean, or a number where 0 is off. It is
    /// written back in the parameter's own data type.
    /// </summary>
    public class CheckBoxControlViewModel : TypedParameterControlViewModel<bool?>
    {
        private Type _valueType = typeof(bool);

        public CheckBoxControlViewModel(string id)
            : this(id, null)
        {
        }

        public CheckBoxControlViewModel(string id, IResourceProvider resourceProvider)
            : base(id, SynchronizationStrategy.OnTextCompleted, resourceProvider)
        {
        }

        public override void Update(ParameterUiInfo parameterUiInfo)
        {
            if (parameterUiInfo == null)
            {
                return;
            }

            ShowParameterInfo(parameterUiInfo);
            // A missing or unresolvable type name falls back to bool, so the value is then written
            // back as true or false.
            Type valueType = string.IsNullOrEmpty(parameterUiInfo.SerializedValue.TypeName) ? null : Type.GetType(parameterUiInfo.SerializedValue.TypeName);
            _valueType = valueType ?? typeof(bool);
            string text = parameterUiInfo.SerializedValue.Text;
            bool flag;
            decimal number;
            if (text == null)
            {
                UpdateValue(null);
            }
            else if (bool.TryParse(text, out flag))
            {
                UpdateValue(flag);
            }
            else if (decimal.TryParse(text, NumberStyles.Any, CultureInfo.InvariantCulture, out number))
            {
                // Any nonzero number counts as checked: "2.5" or "-1" give true, and "0" or "0.00"
                // give false. Text that is neither a boolean nor a number leaves the box
                // undetermined.
                UpdateValue(number != 0);
            }
            else
            {
                UpdateValue(null);
            }
        }

        public override ParameterUiInfo GetParameterValue()
        {
            var parameterUiInfo = new ParameterUiInfo { ParameterId = Id };
            if (Value == null)
            {
                // An undetermined box writes a null value.
                parameterUiInfo.SerializedValue.Serialize<object>(null);
            }
            else if (_valueType == typeof(bool))
            {
                parameterUiInfo.SerializedValue.Serialize(Value.Value);
            }
            else
            {
                // A numeric parameter gets 1 or 0 converted to its own type. For example, a
                // checked Byte parameter is written as the byte 1.
                parameterUiInfo.SerializedValue.Serialize(Convert.ChangeType(Value.Value ? 1 : 0, _valueType, CultureInfo.InvariantCulture));
            }

            return parameterUiInfo;
        }
    }
}
