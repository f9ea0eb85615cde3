/*
 * Backs a page with a polling address combo box and two preamble text boxes that use hexadecimal
 * entry. Values are read from the device when the page control loads and from the cache on each
 * offline data update event. The three properties look the controls up by the IDs used at
 * creation.
 */
using System.Windows;
using Fdt;
using Fdt.Dtm;
using Dalsavio.NCS_PT105IIH.Dtm.Shared;
using SydaRio.DtmManager.DtmUiMessages;
using SydaRio.DtmManager.Gui.ViewModel;
using SydaRio.DtmManager.ParameterExposure;


namespace Dalsavio.NCS_PT105IIH.Dtm.Gui.OnlineUi.DeviceSetup.DetailedSetup.OutputCondition.HartOutput
{
    internal class HartOutputViewModel : PageViewModel {
        protected override void CreateControlData()
        {
            ControlData.Add(new ComboBoxControlViewModel("polling_address"));

            // HexNumber makes both preamble fields hexadecimal entries, unlike the decimal boxes
            // on the other pages.
            ControlData.Add(new TextBoxControlViewModel("request_preambles",
                TextBoxType.HexNumber));

            ControlData.Add(new TextBoxControlViewModel("response_preambles",
                TextBoxType.HexNumber));
        }

        protected override void CustomInitialize()
        {
            RefreshPageSummaryState();
        }

        public override void PageControlLoaded()
        {
            base.PageControlLoaded();
            RefreshControlData(DataSource.Device);
        }

        public ComboBoxControlViewModel polling_address
            => GetControlById<ComboBoxControlViewModel>("polling_address");

        public TextBoxControlViewModel request_preambles
            => GetControlById<TextBoxControlViewModel>("request_preambles");

        public TextBoxControlViewModel response_preambles
            => GetControlById<TextBoxControlViewModel>("response_preambles");

        protected override void HandleDtmSpecificEvent(FdtList<DtmEventMessage> eventMessages)
        {
            // The base handler runs before the cache refresh, so its own event processing comes
            // first.
            base.HandleDtmSpecificEvent(eventMessages);

            foreach (var eventMessage in eventMessages) {
                if (eventMessage is OfflineDataUpdateMessage) {
                    RefreshControlData(DataSource.Cache);
                }
            }
        }
    }
}
