/*
 * Hosts the prompts a running method raises, showing one at a time as the page's Content. Each
 * DTM-specific event is checked for three types. An acknowledge event becomes an acknowledge
 * prompt. A GetParameterValueEvent becomes a parameter prompt that is initialized before it is
 * shown. A SelectFromListEvent becomes a select-from-list prompt built from its label, choices and
 * default. The base handler still receives every event afterwards. As IMethodBuiltInHost the page
 * gives prompts the invoke id, current UI state and DTM UI view model, and lets them clear Content
 * once answered.
 */
using System;

using Fdt;
using Fdt.Dtm;
using SydaRio.DtmManager.DtmUiMessages;
using SydaRio.DtmManager.Gui;
using SydaRio.DtmManager.Gui.ViewModel;

using Dalsavio.NCS_TT105H.Dtm.Gui.OnlineUi.MethodPage.BuiltIns;
using Dalsavio.MS0210.Dtm.Shared.Method;

namespace Dalsavio.NCS_TT105H.Dtm.Gui.OnlineUi.MethodPage
{
    public class MethodExecutionPageViewModel : PageViewModel, IMethodBuiltInHost
    {
        private BuiltInBaseViewModel _userInputContentViewModel;

        public MethodExecutionPageViewModel()
        {
            _userInputContentViewModel = null;
        }

        public BuiltInBaseViewModel Content
        {
            get => _userInputContentViewModel;

            set => SetProperty(ref _userInputContentViewModel, value);
        }

        /// <summary>The page shows the prompts of a running method, no parameter controls.</summary>
        protected override void CreateControlData()
        {
        }

        /// <summary>
        /// Read through GetInvokeId on every access instead of being stored.
        /// </summary>
        public Guid InvokeId => GetInvokeId();

        public UiFunctionState CurrentUiState => DtmUiViewModel.UiFunctionCurrentState;

        public override void PageControlUnloaded()
        {
            Content = null;
            base.PageControlUnloaded();
        }

        public void ClearUserInputContent()
        {
            Content = null;
        }

        protected override void HandleDtmSpecificEvent(FdtList<DtmEventMessage> eventMessages)
        {
            foreach (var eventMessage in eventMessages)
            {
                // The checks are separate ifs, so events of several kinds in one batch each
                // replace Content in turn, and the last prompt-building event in the batch is the
                // one shown.
                if (eventMessage is ShowAcknowledgeEvent showAckEvent)
                {
                    HandleShowAcknowledgeEvent(showAckEvent);
                }

                if (eventMessage is GetParameterValueEvent getParameterValueEvent)
                {
                    HandleSetParameterValueEvent(getParameterValueEvent);
                }

                if (eventMessage is SelectFromListEvent selectFromListEvent)
                {
                    HandleSelectFromListEvent(selectFromListEvent);
                }
            }

            base.HandleDtmSpecificEvent(eventMessages);
        }

        private void HandleShowAcknowledgeEvent(ShowAcknowledgeEvent showAcknowledgeEvent)
        {
            string acknowledgeMessage = showAcknowledgeEvent.AcknowledgeMessage;
            // The constructor throws for a null or empty message, and that exception leaves this
            // handler before Content changes.
            var showAcknowledgeContentViewModel = new BuiltInAcknowledgeViewModel(acknowledgeMessage, this);
            Content = showAcknowledgeContentViewModel;
        }

        private void HandleSetParameterValueEvent(GetParameterValueEvent getParameterValueEvent)
        {
            var getParameterContentViewModel = new BuiltInGetParameterValueViewModel(this);
            string parameterId = getParameterValueEvent.ParameterId;
            string valueType = getParameterValueEvent.ValueType;
            // Initialize runs before Content is assigned, so the control exists and its first get
            // request has been sent by the time the prompt is bound.
            getParameterContentViewModel.Initialize(parameterId, valueType);
            Content = getParameterContentViewModel;
        }

        private void HandleSelectFromListEvent(SelectFromListEvent selectFromListEvent)
        {
            string label = selectFromListEvent.Label;
            var choiceCollection = selectFromListEvent.ChoiceCollection;
            int defaultChoice = selectFromListEvent.DefaultChoice;
            var selectFromListContentViewModel = new BuiltInSelectFromListViewModel(label, choiceCollection, defaultChoice, this);
            Content = selectFromListContentViewModel;
        }

        /// <summary>
        /// The explicit implementation gives prompts the page's inherited DtmUiViewModel through
        /// the host interface.
        /// </summary>
        IDtmUiViewModel IMethodBuiltInHost.DtmUiViewModel => DtmUiViewModel;
    }
}
