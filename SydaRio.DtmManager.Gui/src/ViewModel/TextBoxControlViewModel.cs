using System;
using SydaRio.DtmManager.DtmUiMessages;
using SydaRio.DtmManager.Globalization;
using SydaRio.DtmManager.ParameterExposure;

namespace SydaRio.DtmManager.Gui.ViewModel
{
    /// <summary>
    /// A text box for one parameter. Value is the text shown, in CurrentCulture; it is read from and
    /// written back as the data type the DTM gives the parameter (a number, a date, text).
    /// TextType says what the box accepts (FilteredTextBox).
    /// </summary>
    public class TextBoxControlViewModel : TypedParameterControlViewModel<string>
    {
        private TextBoxType _textType;
        private Type _valueType = typeof(string);

        public TextBoxControlViewModel(string id)
            : this(id, TextBoxType.String)
        {
        }

        public TextBoxControlViewModel(string id, TextBoxType textBoxType)
            : this(id, string.Empty, textBoxType, SynchronizationStrategy.OnTextCompleted, null)
        {
        }

        public TextBoxControlViewModel(string id, string value, TextBoxType textBoxType, SynchronizationStrategy syncStrategy, IResourceProvider resourceProvider)
            : base(id, syncStrategy, resourceProvider)
        {
            _textType = textBoxType;
            UpdateValue(value);
        }

        public TextBoxType TextType
        {
            get { return _textType; }
            set { SetProperty(ref _textType, value); }
        }

        public override void Update(ParameterUiInfo parameterUiInfo)
        {
            if (parameterUiInfo == null)
            {
                return;
            }

            // The value is shown as text of its own type in the culture of the user interface.
            ShowParameterInfo(parameterUiInfo);
            _valueType = ResolveType(parameterUiInfo.SerializedValue.TypeName);
            UpdateValue(parameterUiInfo.SerializedValue.IsNull
                ? string.Empty
                : Convert.ToString(parameterUiInfo.SerializedValue.Deserialize(_valueType), CurrentCulture));
        }

        public override ParameterUiInfo GetParameterValue()
        {
            var parameterUiInfo = new ParameterUiInfo { ParameterId = Id };
            object value;
            if (TryParse(Value, out value))
            {
                parameterUiInfo.SerializedValue.Serialize(value);
            }
            else
            {
                parameterUiInfo.SerializedValue.Serialize(Value);
            }

            return parameterUiInfo;
        }

        protected override void OnValueEdited()
        {
            object value;
            State = TryParse(Value, out value) ? ParameterState.Valid : ParameterState.Invalid;
        }

        /// <summary>The text in the parameter's own data type; text of a text parameter is taken as it is.</summary>
        private bool TryParse(string text, out object value)
        {
            value = text;
            if (_valueType == typeof(string) || _valueType == typeof(object))
            {
                return true;
            }

            try
            {
                value = _valueType.IsEnum
                    ? Enum.Parse(_valueType, text)
                    : Convert.ChangeType(text, _valueType, CurrentCulture);
                return true;
            }
            catch (Exception e) when (e is FormatException || e is OverflowException || e is InvalidCastException || e is ArgumentException)
            {
                return false;
            }
        }

        private static Type ResolveType(string typeName)
        {
            Type type = string.IsNullOrEmpty(typeName) ? null : Type.GetType(typeName);
            return type ?? typeof(string);
        }
    }
}
