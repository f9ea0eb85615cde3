/*
 * Backs the LCD setup page with nine controls: one unsigned-integer text box for lcd_time, then
 * four source and four format combo boxes numbered 1 to 4. Each control is registered by a string
 * id and read back through a property using the same id. Controls refresh from DataSource.Online
 * when the page control loads and from DataSource.Offline on each OfflineDataUpdateMessage. The
 * same source and format ids are also registered singly by UI1ViewModel through UI4ViewModel.
 */
using SydaRio.DtmManager.Gui;
using SydaRio.DtmManager.Gui.ViewModel;
using Fdt.Dtm;
using SydaRio.DtmManager.DtmUiMessages;
using SydaRio.DtmManager.ParameterExposure;
using Dalsavio.MS0210.Dtm.Shared.VariableID.StandardVariableID.UniversalCommandVariableID;
using Dalsavio.MS0210.Dtm.Shared.VariableID;

namespace Dalsavio.NCS_TT105H.Dtm.Gui.OnlineUi.DeviceSetup.DetailedSetup.LcdSetup
{
    class LcdSetupViewModel : PageViewModel
    {
        protected override void CreateControlData()
        {
            // The display time box is tagged TextBoxType.UnsignedInteger, unlike the float boxes
            // on the basic setup page.
            ControlData.Add(new TextBoxControlViewModel("lcd_time", TextBoxType.UnsignedInteger));
            ControlData.Add(new ComboBoxControlViewModel("lcd_source_ui1"));
            ControlData.Add(new ComboBoxControlViewModel("lcd_source_ui2"));
            ControlData.Add(new ComboBoxControlViewModel("lcd_source_ui3"));
            ControlData.Add(new ComboBoxControlViewModel("lcd_source_ui4"));
            ControlData.Add(new ComboBoxControlViewModel("lcd_format_ui1"));
            ControlData.Add(new ComboBoxControlViewModel("lcd_format_ui2"));
            ControlData.Add(new ComboBoxControlViewModel("lcd_format_ui3"));
            ControlData.Add(new ComboBoxControlViewModel("lcd_format_ui4"));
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
        /// <summary>
        /// The property names differ from their ids only in case for the source and format
        /// controls. Lcd_Display_Time maps to "lcd_time".
        /// </summary>
        public TextBoxControlViewModel Lcd_Display_Time => GetControlById<TextBoxControlViewModel>("lcd_time");
        public ComboBoxControlViewModel lcd_source_ui1 => GetControlById<ComboBoxControlViewModel>("lcd_source_ui1");
        public ComboBoxControlViewModel lcd_source_ui2 => GetControlById<ComboBoxControlViewModel>("lcd_source_ui2");
        public ComboBoxControlViewModel lcd_source_ui3 => GetControlById<ComboBoxControlViewModel>("lcd_source_ui3");
        public ComboBoxControlViewModel lcd_source_ui4 => GetControlById<ComboBoxControlViewModel>("lcd_source_ui4");

        public ComboBoxControlViewModel lcd_format_ui1 => GetControlById<ComboBoxControlViewModel>("lcd_format_ui1");
        public ComboBoxControlViewModel lcd_format_ui2 => GetControlById<ComboBoxControlViewModel>("lcd_format_ui2");
        public ComboBoxControlViewModel lcd_format_ui3 => GetControlById<ComboBoxControlViewModel>("lcd_format_ui3");
        public ComboBoxControlViewModel lcd_format_ui4 => GetControlById<ComboBoxControlViewModel>("lcd_format_ui4");
        /// <summary>
        /// Base event handling always runs before the offline check.
        /// </summary>
        protected override void HandleDtmSpecificEvent(Fdt.FdtList<Fdt.Dtm.DtmEventMessage> eventMessages)
        {
            base.HandleDtmSpecificEvent(eventMessages);

            // One refresh runs per OfflineDataUpdateMessage in the list. Any other message type
            // causes none.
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
