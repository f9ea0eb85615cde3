/*
 * Backs the LCD setup page by registering ten controls, each keyed by a parameter id string, and
 * exposing each one through a property that looks it up by that same id. CreateControlData builds
 * the list that the properties and refresh calls work on. CustomInitialize refreshes the summary
 * state, PageControlLoaded loads values from the device, and offline data update events reload
 * them from offline data.
 */
namespace Dalsavio.NCS_TT306H.Dtm.Gui.OfflineUi.DeviceSetup.DetailedSetup
{
    using Fdt;
    using Fdt.Dtm;
    using SydaRio.DtmManager.DtmUiMessages;
    using SydaRio.DtmManager.Gui.ViewModel;
    using SydaRio.DtmManager.ParameterExposure;
    using Dalsavio.NCS_TT306H.Dtm.Shared;
    
    /// <summary>
    /// Class for LcdSetup ViewModel
    /// </summary>
    internal class LcdSetupViewModel : PageViewModel
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="LcdSetupViewModel" /> class.
        /// </summary>
        public LcdSetupViewModel()
        {
            // No Need Code
        }

        /// <summary>
        /// Create control data
        /// </summary>
        protected override void CreateControlData()
        {
            // Each id string here is also the key its property below passes to GetControlById, so
            // renaming one means changing both places; the list holds one inversion combo box, one
            // text box, and a source and a format combo box for each of slots 1 to 4.
            this.ControlData.Add(new ComboBoxControlViewModel("lcd_dsp_inversion_flag"));
            // The display time is the only text box on this page and uses the HexString text box
            // type.
            this.ControlData.Add(new TextBoxControlViewModel("lcd_time", TextBoxType.HexString));
            this.ControlData.Add(new ComboBoxControlViewModel("lcd_source_ui1"));
            this.ControlData.Add(new ComboBoxControlViewModel("lcd_source_ui2"));
            this.ControlData.Add(new ComboBoxControlViewModel("lcd_source_ui3"));
            this.ControlData.Add(new ComboBoxControlViewModel("lcd_source_ui4"));
            this.ControlData.Add(new ComboBoxControlViewModel("lcd_format_ui1"));
            this.ControlData.Add(new ComboBoxControlViewModel("lcd_format_ui2"));
            this.ControlData.Add(new ComboBoxControlViewModel("lcd_format_ui3"));
            this.ControlData.Add(new ComboBoxControlViewModel("lcd_format_ui4"));
        }

        /// <summary>
        /// CustomInitialize
        /// </summary>
        protected override void CustomInitialize()
        {
            // Only the summary state is refreshed here; control values are loaded in
            // PageControlLoaded.
            this.RefreshPageSummaryState();
        }

        /// <summary>
        /// PageControlLoaded
        /// </summary>
        public override void PageControlLoaded()
        {
            // Runs the base load handling first, then loads every registered control from
            // DataSource.Device, whereas the event handler below reloads from DataSource.Offline.
            base.PageControlLoaded();
            this.RefreshControlData(DataSource.Device);
        }

        /// <summary>
        /// Get controlViewModel by interface name Lcd_Dsp_Inversion_Flag that has been implemented
        /// invoked by the page which implemented the interface DSP_inversion
        /// </summary>
        public ComboBoxControlViewModel Lcd_Dsp_Inversion_Flag
        {
            // The id must match the one registered in CreateControlData exactly for the lookup to
            // find the control.
            get { return this.GetControlById<ComboBoxControlViewModel>("lcd_dsp_inversion_flag"); }
        }

        /// <summary>
        /// Get controlViewModel by interface name Lcd_Display_Time that has been implemented
        /// invoked by the page which implemented the interface LCD_display_time
        /// </summary>
        public TextBoxControlViewModel Lcd_Display_Time
        {
            // The property name differs from its id: it returns the control registered as
            // lcd_time.
            get { return this.GetControlById<TextBoxControlViewModel>("lcd_time"); }
        }

        /// <summary>
        /// The eight source and format properties take their names directly from their control ids,
        /// one pair per display slot 1 to 4.
        /// </summary>
        public ComboBoxControlViewModel lcd_source_ui1
        {
            get { return this.GetControlById<ComboBoxControlViewModel>("lcd_source_ui1"); }
        }

        public ComboBoxControlViewModel lcd_source_ui2
        {
            get { return this.GetControlById<ComboBoxControlViewModel>("lcd_source_ui2"); }
        }

        public ComboBoxControlViewModel lcd_source_ui3
        {
            get { return this.GetControlById<ComboBoxControlViewModel>("lcd_source_ui3"); }
        }

        public ComboBoxControlViewModel lcd_source_ui4
        {
            get { return this.GetControlById<ComboBoxControlViewModel>("lcd_source_ui4"); }
        }

        public ComboBoxControlViewModel lcd_format_ui1
        {
            get { return this.GetControlById<ComboBoxControlViewModel>("lcd_format_ui1"); }
        }

        public ComboBoxControlViewModel lcd_format_ui2
        {
            get { return this.GetControlById<ComboBoxControlViewModel>("lcd_format_ui2"); }
        }

        public ComboBoxControlViewModel lcd_format_ui3
        {
            get { return this.GetControlById<ComboBoxControlViewModel>("lcd_format_ui3"); }
        }

        public ComboBoxControlViewModel lcd_format_ui4
        {
            get { return this.GetControlById<ComboBoxControlViewModel>("lcd_format_ui4"); }
        }

        /// <summary>
        /// HandleDtmSpecificEvent
        /// </summary>
        /// <param name="eventMessages">Event message list passes into the page</param>
        protected override void HandleDtmSpecificEvent(FdtList<DtmEventMessage> eventMessages)
        {
            // The base handler sees every message first; this loop then reacts only to
            // OfflineDataUpdateMessage.
            base.HandleDtmSpecificEvent(eventMessages);
            foreach (DtmEventMessage eventMessage in eventMessages)
            {
                // The reload runs once per matching message, so a list with two such messages
                // refreshes twice and a list with none leaves the controls unchanged.
                if (eventMessage is OfflineDataUpdateMessage)
                {
                    this.RefreshControlData(DataSource.Offline);
                }
            }
        }
    }
}
