using System;
using System.Globalization;
using SydaRio.DtmManager.DtmUiMessages;
using SydaRio.DtmManager.Globalization;
using SydaRio.DtmManager.ParameterExposure;

namespace SydaRio.DtmManager.Gui.ViewModel
{
    /// <summary>
    /// A control that shows one parameter of the DTM (its Id is the parameter id). The page reads
    /// the parameter into it (Update) and, when the user has changed the value, writes the value the
    /// control holds (GetParameterValue) back to the DTM.
    /// </summary>
    public abstract class ParameterControlViewModel : ControlViewModel
    {
        private string _label;
        private string _unit;
        private string _help;
        private string _displayFormat;
        private string _validationMessage;
        private bool _enabled = true;
        private bool _refreshing;
        private ParameterState _state = ParameterState.Valid;
        private ControlSyncState _syncState = ControlSyncState.Synchronized;
        private CultureInfo _currentCulture = CultureInfo.CurrentUICulture;
        private IFocusableControl _focusableControl;

        protected ParameterControlViewModel(SynchronizationStrategy syncStrategy)
        {
            SyncStrategy = syncStrategy;
        }

        protected ParameterControlViewModel(string id, SynchronizationStrategy syncStrategy, IResourceProvider resourceProvider)
            : this(syncStrategy)
        {
            Id = id;
            ResourceProvider = resourceProvider;
        }

        /// <summary>The sync state changed (see SyncState).</summary>
        public event EventHandler ControlSyncStateChanged;

        /// <summary>The user started changing the value.</summary>
        public event EventHandler EditStarted;

        /// <summary>The user finished changing the value: the page hands it to the DTM.</summary>
        public event EventHandler EditFinished;

        public SynchronizationStrategy SyncStrategy { get; private set; }

        public IResourceProvider ResourceProvider { get; set; }

        public string Label
        {
            get { return _label; }
            set { SetProperty(ref _label, value); }
        }

        public string Unit
        {
            get { return _unit; }
            set { SetProperty(ref _unit, value); }
        }

        public string Help
        {
            get { return _help; }
            set { SetProperty(ref _help, value); }
        }

        /// <summary>A .NET format string for the value ("X2", "F3"...), as the DTM gives it.</summary>
        public string DisplayFormat
        {
            get { return _displayFormat; }
            set { SetProperty(ref _displayFormat, value); }
        }

        /// <summary>Why the value is not valid.</summary>
        public string ValidationMessage
        {
            get { return _validationMessage; }
            set { SetProperty(ref _validationMessage, value); }
        }

        /// <summary>Whether the user may change the value.</summary>
        public bool Enabled
        {
            get { return _enabled; }
            set { SetProperty(ref _enabled, value); }
        }

        /// <summary>Whether the parameter changes in the device by itself (a measured value), as the DTM says: cyclic reads of a page read only these.</summary>
        public bool Refreshing
        {
            get { return _refreshing; }
            set { SetProperty(ref _refreshing, value); }
        }

        public ParameterState State
        {
            get { return _state; }
            set
            {
                if (SetProperty(ref _state, value))
                {
                    OnPropertyChanged("Valid");
                }
            }
        }

        public bool Valid
        {
            get { return State == ParameterState.Valid; }
        }

        public ControlSyncState SyncState
        {
            get { return _syncState; }
            private set
            {
                if (SetProperty(ref _syncState, value))
                {
                    var handler = ControlSyncStateChanged;
                    if (handler != null)
                    {
                        handler(this, EventArgs.Empty);
                    }
                }
            }
        }

        /// <summary>The culture the value is shown and entered in.</summary>
        public CultureInfo CurrentCulture
        {
            get { return _currentCulture; }
            set { SetProperty(ref _currentCulture, value ?? CultureInfo.CurrentUICulture); }
        }

        /// <summary>The control that shows this view model registers here so that SetFocus can reach it.</summary>
        public void SetFocusableControl(IFocusableControl focusableControl)
        {
            _focusableControl = focusableControl;
        }

        public void SetFocus()
        {
            if (_focusableControl != null)
            {
                _focusableControl.SetFocus();
            }
        }

        /// <summary>Shows what the DTM says about the parameter. Derived controls take the value from it too.</summary>
        public virtual void Update(ParameterUiInfo parameterUiInfo)
        {
            ShowParameterInfo(parameterUiInfo);
        }

        /// <summary>Shows the texts and the state the DTM gives for the parameter, not its value.</summary>
        protected void ShowParameterInfo(ParameterUiInfo parameterUiInfo)
        {
            if (parameterUiInfo == null)
            {
                return;
            }

            Label = parameterUiInfo.Label;
            Unit = parameterUiInfo.Unit;
            Help = parameterUiInfo.Help;
            DisplayFormat = parameterUiInfo.DisplayFormat;
            Enabled = parameterUiInfo.Enabled ?? true;
            Visible = parameterUiInfo.Visible ?? true;
            Refreshing = parameterUiInfo.Refreshing;
            ValidationMessage = parameterUiInfo.ValidationMessage;
            State = parameterUiInfo.IsValid ? ParameterState.Valid : ParameterState.Invalid;
        }

        /// <summary>The value the control holds, as the DTM takes it in a write.</summary>
        public abstract ParameterUiInfo GetParameterValue();

        /// <summary>The page sent the value to the DTM.</summary>
        public void OnSynchronizationStarted()
        {
            SyncState = ControlSyncState.InSynchronization;
        }

        /// <summary>The DTM answered the write.</summary>
        public void OnSynchronizationDone()
        {
            SyncState = ControlSyncState.Synchronized;
        }

        /// <summary>The DTM refused the value: the control is read again.</summary>
        public void OnSynchronizationFailed(string message)
        {
            ValidationMessage = message;
            SyncState = ControlSyncState.Synchronized;
        }

        /// <summary>
        /// Called by derived controls when the user changed the value: the control is modified and,
        /// as its strategy says, the edit counts as finished.
        /// </summary>
        protected void OnUserChangedValue()
        {
            RaiseEvent(EditStarted);
            SyncState = ControlSyncState.Modified;
            RaiseEvent(EditFinished);
        }

        /// <summary>Called by derived controls when the value came from the DTM.</summary>
        protected void OnValueUpdated()
        {
            SyncState = ControlSyncState.Synchronized;
        }

        private void RaiseEvent(EventHandler handler)
        {
            if (handler != null)
            {
                handler(this, EventArgs.Empty);
            }
        }
    }
}
