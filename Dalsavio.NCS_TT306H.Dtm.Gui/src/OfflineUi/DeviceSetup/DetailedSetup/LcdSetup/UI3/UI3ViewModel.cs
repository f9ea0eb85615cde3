/*
 * Backs an LCD setup page with two combo boxes, one for source and one for format, registered
 * under ids ending in _ui3. The page fills them from the device when its view loads, and again
 * from the DTM cache when an offline data update arrives. The two properties look the controls up
 * by the same id strings used at registration, so a renamed id must change in both places.
 */
using Fdt;
using SydaRio.DtmManager.DtmUiMessages;
using SydaRio.DtmManager.Gui.ViewModel;
using SydaRio.DtmManager.ParameterExposure;
using Dalsavio.NCS_TT306H.Dtm.Shared.VariableID.StandardVariableID.CommonCommandVariableID;

namespace Dalsavio.NCS_TT306H.Dtm.Gui.OfflineUi.DeviceSetup.DetailedSetup.LcdSetup.UI3
{
    internal class UI3ViewModel : PageViewModel
    {
        public UI3ViewModel()
        {
        }

        protected override void CreateControlData()
        {
            ControlData.Add(new ComboBoxControlViewModel("lcd_source_ui3"));
            ControlData.Add(new ComboBoxControlViewModel("lcd_format_ui3"));
        }

        protected override void CustomInitialize()
        {
            RefreshPageSummaryState();
        }

        public override void PageControlLoaded()
        {
            base.PageControlLoaded();
            // The page loads from DataSource.Device here, while the event handler below refreshes
            // from DataSource.DtmCache.
            RefreshControlData(DataSource.Device);
        }
        public ComboBoxControlViewModel lcd_source_ui3
        {
            get { return GetControlById<ComboBoxControlViewModel>("lcd_source_ui3"); }
        }
        public ComboBoxControlViewModel lcd_format_ui3
        {
            get { return GetControlById<ComboBoxControlViewModel>("lcd_format_ui3"); }
        }
        protected override void HandleDtmSpecificEvent(FdtList<Fdt.Dtm.DtmEventMessage> eventMessages)
        {
            // The base handler runs first, so the base handling of the batch is done before this
            // page refreshes.
            base.HandleDtmSpecificEvent(eventMessages);
            foreach (var message in eventMessages)
            {
                var offlineDataUpdateMessage = message as OfflineDataUpdateMessage;
                // The as cast yields null for other message types, which are skipped. Each
                // matching message triggers its own refresh, so a batch holding two refreshes
                // twice.
                if (offlineDataUpdateMessage != null)
                {
                    RefreshControlData(DataSource.DtmCache);
                }
            }
        }

    }
}
