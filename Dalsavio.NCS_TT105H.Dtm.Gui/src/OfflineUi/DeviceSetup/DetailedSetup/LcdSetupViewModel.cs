/*
 * View model for the LCD setup page. It holds one numeric text box for the display time and eight
 * combo boxes, a source and a format for each of the display slots ui1 to ui4. CreateControlData
 * registers every control under a string id, and each public property returns its control by
 * looking up that id with GetControlById. When the page control loads, the controls are filled
 * through RefreshControlData with DataSource.Online. After that, each OfflineDataUpdateMessage in
 * an incoming event batch refreshes them with DataSource.Offline.
 */
using Fdt;
using Fdt.Dtm;
using Dalsavio.MS0210.Dtm.Shared;
using Dalsavio.MS0210.Dtm.Shared.VariableID.StandardVariableID.CommonCommandVariableID;
using SydaRio.DtmManager.DtmUiMessages;
using SydaRio.DtmManager.Gui;
using SydaRio.DtmManager.Gui.Controls;
using SydaRio.DtmManager.Gui.ViewModel;
using SydaRio.DtmManager.ParameterExposure;

namespace Dalsavio.NCS_TT105H.Dtm.Gui.OfflineUi.DeviceSetup.DetailedSetup
{
    //LCD页面viewmodel
    internal class LcdSetupViewModel : PageViewModel
    {
        /// <summary>
        /// The constructor adds nothing itself; the page's controls are created in
        /// CreateControlData.
        /// </summary>
        public LcdSetupViewModel()
        {
        }

        protected override void CreateControlData()
        {
            // The display time is the only text box on this page, and it uses TextBoxType.Number,
            // whereas the text boxes on the sensor and calibration pages use TextBoxType.Float.
            this.ControlData.Add(new TextBoxControlViewModel("lcd_time", TextBoxType.Number));
            // Source and format boxes are registered by slot number, 1 to 4. Each id is repeated
            // verbatim by the property of the same name further down.
            this.ControlData.Add(new ComboBoxControlViewModel("lcd_source_ui1"));
            this.ControlData.Add(new ComboBoxControlViewModel("lcd_source_ui2"));
            this.ControlData.Add(new ComboBoxControlViewModel("lcd_source_ui3"));
            this.ControlData.Add(new ComboBoxControlViewModel("lcd_source_ui4"));
            this.ControlData.Add(new ComboBoxControlViewModel("lcd_format_ui1"));
            this.ControlData.Add(new ComboBoxControlViewModel("lcd_format_ui2"));
            this.ControlData.Add(new ComboBoxControlViewModel("lcd_format_ui3"));
            this.ControlData.Add(new ComboBoxControlViewModel("lcd_format_ui4"));
        }
        protected override void CustomInitialize()
        {
            this.RefreshPageSummaryState();
        }

        /// <summary>
        /// PageControlLoaded calls the base method before refreshing, so the base load handling is
        /// finished before the controls are read.
        /// </summary>
        public override void PageControlLoaded()
        {
            base.PageControlLoaded();
            RefreshControlData(DataSource.Online);
        }

        /// <summary>
        /// This property's name differs from its control id: bindings use Lcd_Display_Time, while
        /// the lookup uses "lcd_time".
        /// </summary>
        public TextBoxControlViewModel Lcd_Display_Time
        {
            get
            {
                return GetControlById<TextBoxControlViewModel>("lcd_time");
            }
        }


        /// <summary>
        /// Property names here equal their control ids, so renaming only the string makes the
        /// lookup miss the control registered in CreateControlData.
        /// </summary>
        public ComboBoxControlViewModel lcd_source_ui1
        {
            get
            {
                return GetControlById<ComboBoxControlViewModel>("lcd_source_ui1");
            }
        }
        public ComboBoxControlViewModel lcd_source_ui2
        {
            get
            {
                return GetControlById<ComboBoxControlViewModel>("lcd_source_ui2");
            }
        }
        public ComboBoxControlViewModel lcd_source_ui3
        {
            get
            {
                return GetControlById<ComboBoxControlViewModel>("lcd_source_ui3");
            }
        }
        public ComboBoxControlViewModel lcd_source_ui4
        {
            get
            {
                return GetControlById<ComboBoxControlViewModel>("lcd_source_ui4");
            }
        }
        public ComboBoxControlViewModel lcd_format_ui1
        {
            get
            {
                return GetControlById<ComboBoxControlViewModel>("lcd_format_ui1");
            }
        }
        public ComboBoxControlViewModel lcd_format_ui2
        {
            get
            {
                return GetControlById<ComboBoxControlViewModel>("lcd_format_ui2");
            }
        }
        public ComboBoxControlViewModel lcd_format_ui3
        {
            get
            {
                return GetControlById<ComboBoxControlViewModel>("lcd_format_ui3");
            }
        }
        public ComboBoxControlViewModel lcd_format_ui4
        {
            get
            {
                return GetControlById<ComboBoxControlViewModel>("lcd_format_ui4");
            }
        }
        /// <summary>
        /// The loop runs one offline refresh per OfflineDataUpdateMessage. For example, a batch
        /// holding two such messages refreshes twice, and a batch with none leaves the controls as
        /// they are.
        /// </summary>
        protected override void HandleDtmSpecificEvent(FdtList<DtmEventMessage> eventMessages)
        {
            base.HandleDtmSpecificEvent(eventMessages);


            #region 刷新控件的显示值
            //统一刷新
            foreach (var eventMessage in eventMessages)
            {
                if (eventMessage is OfflineDataUpdateMessage)
                {
                    RefreshControlData(DataSource.Offline);
                }
            }
            #endregion
        }
    }
}
