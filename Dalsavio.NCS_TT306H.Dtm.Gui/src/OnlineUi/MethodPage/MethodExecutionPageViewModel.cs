using System;
using Fdt;
using Fdt.Dtm;
using SydaRio.DtmManager.Gui;
using SydaRio.DtmManager.Gui.ViewModel;
using Dalsavio.NCS_TT306H.Dtm.Gui.OnlineUi.MethodPage.BuiltIns;
using Dalsavio.NCS_TT306H.Dtm.Shared.Method;
using Dalsavio.NCS_TT306H.Dtm.Shared.Method.BuildIns;

namespace Dalsavio.NCS_TT306H.Dtm.Gui.OnlineUi.MethodPage
{
    /// <summary>
    /// Page shown while a device method runs: it shows one prompt of the method at a time
    /// (acknowledge, select from list, get parameter value, delay, display) and hands the user's
    /// answer back to the method through the host interface it implements.
    /// </summary>
    public class MethodExecutionPageViewModel : PageViewModel, IMethodBuiltInHost
    {
        /// <summary>
        /// Holds the prompt currently shown. Replacing it disposes the previous prompt when that
        /// prompt is IDisposable.
        /// </summary>
        private BuiltInBaseViewModel _userInputContentViewModel;

        /// <summary>The prompt shown (the data context of the prompt's control).</summary>
        public BuiltInBaseViewModel Content
        {
            get { return _userInputContentViewModel; }
            set
            {
                if (_userInputContentViewModel == value)
                {
                    return;
                }

                // The old prompt is disposed after the new one is set, which stops a replaced
                // delay prompt's timer so it can't send a late answer.
                var oldContent = _userInputContentViewModel;
                SetProperty(ref _userInputContentViewModel, value);
                var disposableOldContent = oldContent as IDisposable;
                if (disposableOldContent != null)
                {
                    disposableOldContent.Dispose();
                }
            }
        }

        public Guid InvokeId => GetInvokeId();

        public UiFunctionState CurrentUiState => DtmUiViewModel.UiFunctionCurrentState;

        IDtmUiViewModel IMethodBuiltInHost.DtmUiViewModel => DtmUiViewModel;

        protected override void CreateControlData()
        {
        }

        public override void PageControlUnloaded()
        {
            Content = null;
            base.PageControlUnloaded();
        }

        /// <summary>The prompts call this after sending their answer.</summary>
        public void ClearUserInputContent()
        {
            Content = null;
        }

        /// <summary>
        /// Each prompt event replaces Content; if one batch carries several prompts, only the last
        /// stays shown.
        /// </summary>
        protected override void HandleDtmSpecificEvent(FdtList<DtmEventMessage> eventMessages)
        {
            foreach (var dtmEvent in eventMessages)
            {
                if (dtmEvent is ShowAcknowledgeUiEvent showAcknowledgeUiEvent)
                {
                    Content = new BuiltInAcknowledgeViewModel(showAcknowledgeUiEvent.AcknowledgeMessage, this);
                }
                else if (dtmEvent is GetParameterValueEvent getParameterValueEvent)
                {
                    var viewModel = new BuiltInGetParameterValueViewModel(this);
                    viewModel.Initialize(getParameterValueEvent.ParameterId, getParameterValueEvent.ValueType, getParameterValueEvent.DisplayMessage);
                    Content = viewModel;
                }
                else if (dtmEvent is ShowSelectFromListUiEvent selectFromListUiEvent)
                {
                    Content = new BuiltInSelectFromListViewModel(selectFromListUiEvent.Label, selectFromListUiEvent.ChoiceCollection, selectFromListUiEvent.DefaultChoice, this);
                }
                else if (dtmEvent is ShowDelayUiEvent showDelayUiEvent)
                {
                    // The delay starts counting here, when the event is handled.
                    Content = new BuiltInDelayViewModel(showDelayUiEvent.DisplayMessage, showDelayUiEvent.DelaySeconds, this);
                }
                else if (dtmEvent is ShowDisplayUiEvent showDisplayUiEvent)
                {
                    Content = new BuiltInDisplayViewModel(showDisplayUiEvent.DisplayMessage, this);
                }
                else if (dtmEvent is EndExecuteMethodEvent)
                {
                    // A prompt still shown when the method ends (cancelled, failed) has nobody to answer.
                    Content = null;
                }
            }

            base.HandleDtmSpecificEvent(eventMessages);
        }
    }
}
