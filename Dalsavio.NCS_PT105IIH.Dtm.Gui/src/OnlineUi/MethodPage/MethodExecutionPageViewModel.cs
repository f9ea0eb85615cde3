using System;
using Fdt;
using Fdt.Dtm;
using SydaRio.DtmManager.Gui;
using SydaRio.DtmManager.Gui.ViewModel;
using Dalsavio.NCS_PT105IIH.Dtm.Gui.OnlineUi.MethodPage.BuiltIns;
using Dalsavio.NCS_PT105IIH.Dtm.Shared.Method;

namespace Dalsavio.NCS_PT105IIH.Dtm.Gui.OnlineUi.MethodPage
{
    /// <summary>
    /// Page shown while a device method runs: it shows one prompt of the method at a time
    /// (acknowledge, select from list, get parameter value) and hands the user's answer back to
    /// the method through the host interface it implements.
    /// </summary>
    public class MethodExecutionPageViewModel : PageViewModel, IMethodBuiltInHost
    {
        private BuiltInBaseViewModel _userInputContentViewModel;

        /// <summary>The prompt shown (the data context of the prompt's control).</summary>
        public BuiltInBaseViewModel Content
        {
            get { return _userInputContentViewModel; }
            set { SetProperty(ref _userInputContentViewModel, value); }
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
                if (dtmEvent is ShowAcknowledgeEvent showAcknowledgeEvent)
                {
                    Content = new BuiltInAcknowledgeViewModel(showAcknowledgeEvent.AcknowledgeMessage, this);
                }
                else if (dtmEvent is GetParameterValueEvent getParameterValueEvent)
                {
                    var viewModel = new BuiltInGetParameterValueViewModel(this);
                    viewModel.Initialize(getParameterValueEvent.ParameterId, getParameterValueEvent.ValueType);
                    Content = viewModel;
                }
                else if (dtmEvent is SelectFromListEvent selectFromListEvent)
                {
                    Content = new BuiltInSelectFromListViewModel(selectFromListEvent.Label, selectFromListEvent.ChoiceCollection, selectFromListEvent.DefaultChoice, this);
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
