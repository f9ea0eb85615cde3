/*
 * Holds the second LCD source and format pair, registering "lcd_source_ui2" and "lcd_format_ui2",
 * the same ids LcdSetupViewModel uses. Properties look each control up by id on every read. The
 * page refreshes from DataSource.Online when loaded and from DataSource.Offline once per
 * OfflineDataUpdateMessage in an event batch.
 */
using SydaRio.DtmManager.Gui;
using SydaRio.DtmManager.Gui.ViewModel;
using Fdt.Dtm;
using SydaRio.DtmManager.DtmUiMessages;
using SydaRio.DtmManager.ParameterExposure;
using Dalsavio.MS0210.Dtm.Shared.VariableID.StandardVariableID.UniversalCommandVariableID;
using Dalsavio.MS0210.Dtm.Shared.VariableID;

namespace Dalsavio.NCS_TT105H.Dtm.Gui.OnlineUi.DeviceSetup.DetailedSetup.LcdSetup.UI2
{
    class UI2ViewModel : PageViewModel
    {
        
        protected override void CreateControlData()
        {
            // These ids must match the strings used by the two properties below.
            ControlData.Add(new ComboBoxControlViewModel("lcd_source_ui2"));
            ControlData.Add(new ComboBoxControlViewModel("lcd_format_ui2"));
        }

        protected override void CustomInitialize()
        {
            RefreshPageSummaryState();
        }
        public override void PageControlLoaded()
        {
            base.PageControlLoaded();
            RefreshControlData(DataSource.Online);
        }

        public ComboBoxControlViewModel lcd_source_ui2 => GetControlById<ComboBoxControlViewModel>("lcd_source_ui2");
        public ComboBoxControlViewModel lcd_format_ui2 => GetControlById<ComboBoxControlViewModel>("lcd_format_ui2");

        protected override void HandleDtmSpecificEvent(Fdt.FdtList<Fdt.Dtm.DtmEventMessage> eventMessages)
        {
            base.HandleDtmSpecificEvent(eventMessages);

            // Each matching message triggers a separate refresh; other message types are ignored.
            foreach (var message in eventMessages)
            {
                if (message is OfflineDataUpdateMessage)
                {
                    RefreshControlData(DataSource.Offline);
                }
            }
        }
    }
}
