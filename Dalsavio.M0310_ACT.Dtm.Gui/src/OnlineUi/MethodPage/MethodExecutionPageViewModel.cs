/*
 * Hosts the built-in prompts that a running device method asks for and keeps at most one of them
 * as the page's content. Event batches arrive in HandleDtmSpecificEvent, which turns each
 * recognized event into a matching built-in view model that gets this page as its
 * IMethodBuiltInHost. Assigning that view model to Content replaces the previous one and disposes
 * it when it is disposable. The built-ins use the host's invoke id and DTM UI view model to send
 * their results, then call ClearUserInputContent. Unloading the page also clears Content.
 */
using Fdt;
using Fdt.Dtm;
using Dalsavio.M0310_ACT.Dtm.Gui.OnlineUi.MethodPage.BuiltIns;
using Dalsavio.G0310.Dtm.Shared.Method.BuidIns;
using SydaRio.DtmManager.Gui;
using SydaRio.DtmManager.Gui.ViewModel;
using System;


namespace Dalsavio.M0310_ACT.Dtm.Gui.OnlineUi.MethodPage
{
    /// <summary>
    /// View model for the method UI.
    /// </summary>
    public class MethodExecutionPageViewModel : PageViewModel, IMethodBuiltInHost
    {
        #region Private Fields

        /// <summary>
        /// Null means no prompt is shown. After construction, only the Content setter changes this
        /// field.
        /// </summary>
        private BuiltInBaseViewModel _userInputContentViewModel;

        #endregion

        #region Constructors

        public MethodExecutionPageViewModel()
        {
            _userInputContentViewModel = null;
        }

        #endregion

        #region Public Properties

        /// <summary>
        /// Gets the user input content view model to set as the user input control's data context.
        /// </summary>
        public BuiltInBaseViewModel Content
        {
            get { return _userInputContentViewModel; }
            // Assigning the current value again returns early, so a prompt is never disposed while
            // it is still shown. The old value is captured first and disposed only after
            // SetProperty has published the new one. For example, a delay prompt replaced by an
            // acknowledge prompt has its timer disposed here.
            set
            {
                if (_userInputContentViewModel == value)
                {
                    return;
                }
                var oldGetParameterValueViewModel = _userInputContentViewModel;
                SetProperty(ref _userInputContentViewModel, value);
                var disposableOldGetParameterValueViewModel = oldGetParameterValueViewModel as IDisposable;
                if (disposableOldGetParameterValueViewModel != null)
                {
                    disposableOldGetParameterValueViewModel.Dispose();
                }
            }
        }

        public Guid InvokeId => GetInvokeId();

        public UiFunctionState CurrentUiState => DtmUiViewModel.UiFunctionCurrentState;

        #endregion

        #region Public Methods

        public override void PageControlUnloaded()
        {
            // Clearing Content disposes a delay prompt's timer along with the prompt, before the
            // base unload runs.
            Content = null;
            base.PageControlUnloaded();
        }

        public void ClearUserInputContent()
        {
            Content = null;
        }

        protected override void HandleDtmSpecificEvent(FdtList<DtmEventMessage> eventMessages)
        {
            // The checks are separate ifs, and each match assigns Content. When one batch holds
            // several prompt events, the last one is shown and the earlier ones are replaced at
            // once, and disposed if disposable.
            foreach (var dtmEvent in eventMessages)
            {
                if (dtmEvent is ShowAcknowledgeUiEvent)
                {
                    HandleShowAcknowledgeUiEvent((ShowAcknowledgeUiEvent)dtmEvent);
                }

                if (dtmEvent is GetParameterValueEvent)
                {
                    HandleGetParameterValueEvent((GetParameterValueEvent)dtmEvent);
                }

                if (dtmEvent is ShowSelectFromListUiEvent)
                {
                    HandleSelectFromListUiEvent((ShowSelectFromListUiEvent)dtmEvent);
                }

                if (dtmEvent is ShowDelayUiEvent)
                {
                    HandleShowDelayUiEvent((ShowDelayUiEvent)dtmEvent);
                }

                if (dtmEvent is Dalsavio.G0310.Dtm.Shared.Method.BuildIns.ShowDisplayUiEvent)
                {
                    HandleShowDisplayUiEvent((Dalsavio.G0310.Dtm.Shared.Method.BuildIns.ShowDisplayUiEvent)dtmEvent);
                }
            }

            // Base handling runs after any prompts have been set up, for every batch, including
            // batches with no prompt events.
            base.HandleDtmSpecificEvent(eventMessages);
        }

        #endregion

        #region Private Event Handlers

        private void HandleShowAcknowledgeUiEvent(ShowAcknowledgeUiEvent showAcknowledgeEvent)
        {
            var acknowledgeMessage = showAcknowledgeEvent.AcknowledgeMessage;
            // A null or empty message makes this constructor throw ArgumentNullException, and
            // Content then keeps its previous value.
            var acknowledgeViewModel = new BuiltInAcknowledgeViewModel(acknowledgeMessage, this);
            Content = acknowledgeViewModel;
        }

        private void HandleGetParameterValueEvent(GetParameterValueEvent getParameterValueEvent)
        {
            var viewModel = new BuiltInGetParameterValueViewModel(this);
            var paramId = getParameterValueEvent.ParameterId;
            var valueType = getParameterValueEvent.ValueType;
            var displayMessage = getParameterValueEvent.DisplayMessage;
            // The view model is initialized before it is assigned, so it is fully configured
            // before it becomes the content.
            viewModel.Initialize(paramId, valueType, displayMessage);
            Content = viewModel;
        }

        private void HandleSelectFromListUiEvent(ShowSelectFromListUiEvent selectFromListEvent)
        {
            var label = selectFromListEvent.Label;
            var choiceCollection = selectFromListEvent.ChoiceCollection;
            var defaultChoice = selectFromListEvent.DefaultChoice;

            var selectFromListViewModel = new BuiltInSelectFromListViewModel(label, choiceCollection, defaultChoice, this);
            Content = selectFromListViewModel;
        }

        private void HandleShowDelayUiEvent(ShowDelayUiEvent showDelayUiEvent)
        {
            var displayMessage = showDelayUiEvent.DisplayMessage;
            var delaySeconds = showDelayUiEvent.DelaySeconds;

            // The delay timer starts in the constructor, so the countdown begins here, before the
            // view model is shown.
            var delayViewModel = new BuiltInDelayViewModel(displayMessage, delaySeconds, this);
            Content = delayViewModel;
        }

        private void HandleShowDisplayUiEvent(Dalsavio.G0310.Dtm.Shared.Method.BuildIns.ShowDisplayUiEvent showDisplayUiEvent)
        {
            var displayMessage = showDisplayUiEvent.DisplayMessage;
            var displayViewModel = new BuiltInDisplayViewModel(displayMessage, this);
            Content = displayViewModel;
        }

        #endregion

        /// <summary>The page shows the method's prompts, not parameter controls.</summary>
        protected override void CreateControlData()
        {
        }

        #region IMethodBuiltInHost Implementation
        
        /// <summary>
        /// The explicit implementation gives built-ins the page's DtmUiViewModel, which they use to
        /// send requests and look up translations.
        /// </summary>
        IDtmUiViewModel IMethodBuiltInHost.DtmUiViewModel => DtmUiViewModel;

        #endregion
    }
}
