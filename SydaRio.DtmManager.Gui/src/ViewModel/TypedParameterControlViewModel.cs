using SydaRio.DtmManager.DtmUiMessages;
using SydaRio.DtmManager.Globalization;

namespace SydaRio.DtmManager.Gui.ViewModel
{
    /// <summary>
    /// A parameter control whose value is of type T. Value is what the view binds: setting it is the
    /// user's edit; UpdateValue puts in what the DTM holds.
    /// </summary>
    public class TypedParameterControlViewModel<T> : ParameterControlViewModel
    {
        private T _value;

        public TypedParameterControlViewModel(SynchronizationStrategy syncStrategy)
            : base(syncStrategy)
        {
        }

        public TypedParameterControlViewModel(string id, SynchronizationStrategy syncStrategy, IResourceProvider resourceProvider)
            : base(id, syncStrategy, resourceProvider)
        {
        }

        public T Value
        {
            get { return _value; }
            set
            {
                if (SetProperty(ref _value, value))
                {
                    OnValueEdited();
                    OnUserChangedValue();
                }
            }
        }

        /// <summary>Shows the value the DTM holds; no write follows.</summary>
        public void UpdateValue(T value)
        {
            _value = value;
            OnPropertyChanged("Value");
            OnValueUpdated();
        }

        public override void Update(ParameterUiInfo parameterUiInfo)
        {
            if (parameterUiInfo == null)
            {
                return;
            }

            ShowParameterInfo(parameterUiInfo);
            UpdateValue(parameterUiInfo.SerializedValue.Deserialize<T>());
        }

        public override ParameterUiInfo GetParameterValue()
        {
            var parameterUiInfo = new ParameterUiInfo { ParameterId = Id };
            parameterUiInfo.SerializedValue.Serialize(Value);
            return parameterUiInfo;
        }

        /// <summary>Checks a value the user entered before it is handed on (State).</summary>
        protected virtual void OnValueEdited()
        {
        }
    }
}
