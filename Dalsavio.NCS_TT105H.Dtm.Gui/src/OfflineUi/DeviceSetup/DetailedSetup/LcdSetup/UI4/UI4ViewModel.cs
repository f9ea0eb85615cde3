/*
 * Backs an offline LCD setup page with two combo boxes, which CreateControlData registers by id
 * and the properties look up by the same ids. When the page loads, the controls are filled from
 * the device. After that they are refreshed from the cache each time the DTM reports an offline
 * data update.
 */
using Fdt;
using Fdt.Dtm;
using SydaRio.DtmManager.DtmUiMessages;
using SydaRio.DtmManager.Gui.ViewModel;
using SydaRio.DtmManager.ParameterExposure;

namespace Dalsavio.NCS_TT105H.Dtm.Gui.OfflineUi.DeviceSetup.DetailedSetup.LcdSetup.UI4
{
    class UI4ViewModel : PageViewModel
    {
       public UI4ViewModel()
        {
        }
        protected override void CreateControlData()
        {
            this.ControlData.Add(new ComboBoxControlViewModel("lcd_source_ui4"));
            this.ControlData.Add(new ComboBoxControlViewModel("lcd_format_ui4"));
        }
        protected override void CustomInitialize()
        {
            this.RefreshPageSummaryState();
        }
        public override void PageControlLoaded()
        {
            base.PageControlLoaded();
            // The base handler runs first. Unlike the sensor pages, this page reads from the
            // device rather than the cache on load.
            RefreshControlData(DataSource.FromDevice);
        }
        public ComboBoxControlViewModel lcd_source_ui4
        {
            get { return GetControlById<ComboBoxControlViewModel>("lcd_source_ui4"); }
        }
        public ComboBoxControlViewModel lcd_format_ui4
        {
            get { return GetControlById<ComboBoxControlViewModel>("lcd_format_ui4"); }
        }
        protected override void HandleDtmSpecificEvent(FdtList<DtmEventMessage> eventMessages)
        {
            base.HandleDtmSpecificEvent(eventMessages);
            // An empty batch triggers no refresh, and two update messages in one batch trigger two
            // full refreshes.
            foreach (DtmEventMessage em in eventMessages)
            {
                if (em is OfflineDataUpdateMessage)
                {
                    RefreshControlData(DataSource.FromCache);
                }
            }
        }
    }
}
