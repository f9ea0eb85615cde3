/*
 * Offline page for HART output settings. It registers a combo box for the polling address and two
 * integer text boxes for request and response preambles, and exposes each control through a
 * property that looks it up by the same string id. The controls are refreshed from
 * DataSource.Offline when the page loads and whenever an OfflineDataUpdateMessage arrives.
 */
using Dalsavio.G0310.Dtm.Shared;
using Dalsavio.G0310.Dtm.Shared.Method.Infrastructure;
using Dalsavio.G0310.Dtm.Shared.VariableID.CommonCommandVariableID;
using SydaRio.DtmManager.DtmUiMessages;
using SydaRio.DtmManager.Gui.ViewModel;
using SydaRio.DtmManager.ParameterExposure;

namespace Dalsavio.MC0310.Dtm.Gui.OfflineUi.DeviceSetup.DetailedSetup.OutputCondition.HartOutput
{
    class HartOutputViewModel : PageViewModel
    {
        protected override void CreateControlData()
        {
          
            // The ids given here are the keys the properties below pass to GetControlById, so each
            // pair must match exactly.
            ControlData.Add(new ComboBoxControlViewModel("polling_address"));
            ControlData.Add(new TextBoxControlViewModel("request_preambles", TextBoxType.IntegerTextbox));
            ControlData.Add(new TextBoxControlViewModel("response_preambles", TextBoxType.IntegerTextbox));

        }

        protected override void CustomInitialize()
        {
           RefreshPageSummaryState();
        }

        public override void PageControlLoaded()
        {
            // Base load handling runs before the offline refresh.
            base.PageControlLoaded();
            RefreshControlData(DataSource.Offline);
        }


        public ComboBoxControlViewModel polling_address
        {
            get
            {
                return GetControlById<ComboBoxControlViewModel>("polling_address");
            }
        }

     

        public TextBoxControlViewModel request_preambles
        {
            get
            {
                return GetControlById<TextBoxControlViewModel>("request_preambles");
            }
        }

        public TextBoxControlViewModel response_preambles
        {
            get
            {
                return GetControlById<TextBoxControlViewModel>("response_preambles");
            }
        }
        protected override void HandleDtmSpecificEvent(Fdt.FdtList<Fdt.Dtm.DtmEventMessage> eventMessages)
        {
            base.HandleDtmSpecificEvent(eventMessages);
            
            // Each OfflineDataUpdateMessage in the batch triggers its own refresh, so two of them
            // in one batch refresh twice; messages of other types get only the base handling
            // above.
            foreach (Fdt.Dtm.DtmEventMessage message in eventMessages)
            {
                if (message is OfflineDataUpdateMessage)
                {
                    RefreshControlData(DataSource.Offline);
                }

            }
        }


    }
}
