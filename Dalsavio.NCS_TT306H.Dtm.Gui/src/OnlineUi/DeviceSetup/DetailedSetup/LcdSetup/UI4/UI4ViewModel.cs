/*
 * Backs the page for the fourth LCD display slot, with one combo box for its source and one for
 * its format, each registered and later looked up by the same string id. Values are read from the
 * device when the page control loads. They are reread from the DTM data whenever an offline data
 * update event arrives.
 */
using Fdt;
using Fdt.Dtm;
using SydaRio.DtmManager;
using SydaRio.DtmManager.DtmUiMessages;
using SydaRio.DtmManager.Gui;
using SydaRio.DtmManager.Gui.ViewModel;
using SydaRio.DtmManager.ParameterExposure;

namespace Dalsavio.NCS_TT306H.Dtm.Gui.OnlineUi.DeviceSetup.DetailedSetup.LcdSetup.UI4
{
    /// <summary>
    /// 根据DTM设计文档，Dtm.Gui项目中的一个页面对应生成一个ViewModel类。
    /// 本类中定义了页面中的各个控件和一些逻辑。
    /// </summary>
    /// <remarks>当设备操作命令的结果或通道内容改变时，自动用DTM事件通知UI刷新相应的数据显示。</remarks>
    class UI4ViewModel : PageViewModel
    {
        /// <summary>
        /// （自动代码）创建需要的控件。
        /// </summary>
        protected override void CreateControlData()
        {
            // These ids are the same ones used by the lcd_source_ui4 and lcd_format_ui4 getters in
            // LcdSetupViewModel, so renaming them here affects both pages.
            ControlData.Add(new ComboBoxControlViewModel("lcd_source_ui4"));
            ControlData.Add(new ComboBoxControlViewModel("lcd_format_ui4"));
        }

        /// <summary>
        /// （自动代码）自定义初始化代码。
        /// </summary>
        protected override void CustomInitialize()
        {
            this.RefreshPageSummaryState();
        }
        /// <summary>
        /// （自动代码）数据刷新代码。
        /// </summary>
        public override void PageControlLoaded()
        {
            base.PageControlLoaded();
            // Device is the source on load, in contrast to the DataSource.Dtm refresh done in
            // HandleDtmSpecificEvent.
            RefreshControlData(DataSource.Device);
        }

        public ComboBoxControlViewModel lcd_source_ui4
        {
            get
            {
                // The getter repeats the registration id verbatim; a mismatch between the two
                // strings would break the lookup.
                return GetControlById<ComboBoxControlViewModel>("lcd_source_ui4");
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
            base.HandleDtmSpecificEvent(eventMessages);
            // The base handler sees the batch first. Each OfflineDataUpdateMessage then causes one
            // refresh from the DTM, and other messages cause none here.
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
