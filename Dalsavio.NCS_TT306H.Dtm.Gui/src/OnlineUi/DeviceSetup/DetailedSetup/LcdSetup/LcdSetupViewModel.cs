/*
 * Backs the LCD setup page. It registers two controls keyed by parameter id and exposes typed
 * getters that look controls up by those ids. Values are read from the device when the page
 * control loads. When an offline data update event arrives, the values are reread from the DTM's
 * own data. The string ids are the shared key between the registration list and the getters, so an
 * id changed in one place must be changed in the other, including the literals repeated in each
 * getter.
 */
using Fdt;
using Fdt.Dtm;
using SydaRio.DtmManager;
using SydaRio.DtmManager.DtmUiMessages;
using SydaRio.DtmManager.Gui;
using SydaRio.DtmManager.Gui.ViewModel;
using SydaRio.DtmManager.ParameterExposure;

namespace Dalsavio.NCS_TT306H.Dtm.Gui.OnlineUi.DeviceSetup.DetailedSetup.LcdSetup
{
    /// <summary>
    /// 根据DTM设计文档，Dtm.Gui项目中的一个页面对应生成一个ViewModel类。
    /// 本类中定义了页面中的各个控件和一些逻辑。
    /// </summary>
    /// <remarks>当设备操作命令的结果或通道内容改变时，自动用DTM事件通知UI刷新相应的数据显示。</remarks>
    class LcdSetupViewModel : PageViewModel
    {
        /// <summary>
        /// （自动代码）创建需要的控件。
        /// </summary>
        protected override void CreateControlData()
        {
            // The inversion flag is a drop-down choice, and Lcd_Dsp_Inversion_Flag later passes
            // this same id string to GetControlById.
            ControlData.Add(new ComboBoxControlViewModel("lcd_dsp_inversion_flag"));
            // The display time is a text box of type LongPos, reached through Lcd_Display_Time
            // under the id lcd_time rather than a name matching the property.
            ControlData.Add(new TextBoxControlViewModel("lcd_time", TextBoxType.LongPos));
        }

        /// <summary>
        /// （自动代码）自定义初始化代码。
        /// </summary>
        protected override void CustomInitialize()
        {
            // The page summary state is refreshed once during custom initialization; nothing else
            // in this class calls it.
            this.RefreshPageSummaryState();
        }
        /// <summary>
        /// （自动代码）数据刷新代码。
        /// </summary>
        public override void PageControlLoaded()
        {
            base.PageControlLoaded();
            // Base loading runs first, and only then are values read with DataSource.Device, so
            // the shown values come from the device rather than from the DTM data used in
            // HandleDtmSpecificEvent.
            RefreshControlData(DataSource.Device);
        }

        public ComboBoxControlViewModel Lcd_Dsp_Inversion_Flag
        {
            get
            {
                return GetControlById<ComboBoxControlViewModel>("lcd_dsp_inversion_flag");
            }
        }

        public TextBoxControlViewModel Lcd_Display_Time
        {
            get
            {
                return GetControlById<TextBoxControlViewModel>("lcd_time");
            }
        }
        /// <summary>
        /// The source and format getters for the four UI slots each look up a combo box by an id of
        /// the form lcd_source_uiN or lcd_format_uiN. UI4ViewModel registers the same two ids for
        /// slot 4.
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
        /// （自动代码）离线数据刷新代码。
        /// </summary>
        /// <param name="eventMessages">设备提醒内容。</param>
        protected override void HandleDtmSpecificEvent(FdtList<DtmEventMessage> eventMessages)
        {
            // The base handler sees the whole batch before this page reacts to it.
            base.HandleDtmSpecificEvent(eventMessages);
            // Each OfflineDataUpdateMessage in the batch triggers its own refresh from the DTM
            // data source, so a batch holding two such messages refreshes twice. Other message
            // types cause no refresh here.
            foreach (DtmEventMessage eventMessage in eventMessages)
            {
                if (eventMessage is OfflineDataUpdateMessage)
                {
                    this.RefreshControlData(DataSource.Dtm);
                }
            }
        }
    }
}
