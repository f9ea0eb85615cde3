/*
 * Backs the LCD setup page for the third display line, with a combo box choosing the line's
 * content and another choosing its format. Controls are added by ID in CreateControlData and
 * looked up again by those IDs in the properties. After the controls load, values are read from
 * the device, and each offline data update message afterwards refreshes them from the offline data
 * source.
 */
using SydaRio.DtmManager.Gui.ViewModel;
using SydaRio.DtmManager.ParameterExposure;
using SydaRio.DtmManager.DtmUiMessages;
using Fdt;
using Fdt.Dtm;
using Dalsavio.MS0210.Dtm.Shared.VariableID.StandardVariableID;

namespace Dalsavio.NCS_TT105H.Dtm.Gui.OfflineUi.DeviceSetup.DetailedSetup.LcdSetup.UI3
{
    /// <summary>
    /// LCD设置
    /// </summary>
    internal class UI3ViewModel : PageViewModel
    {

        #region 方法

        /// <summary>
        /// 构造方法
        /// </summary>
        public UI3ViewModel()
        {           
        }

        /// <summary>
        /// 创建页面控件数据
        /// </summary>
        protected override void CreateControlData()
        {            
            // The "_ui3" IDs are the keys the two properties below pass to GetControlById, so a
            // change here must be mirrored there.
            ControlData.Add(new ComboBoxControlViewModel("lcd_source_ui3"));            
            ControlData.Add(new ComboBoxControlViewModel("lcd_format_ui3"));            
        }

        /// <summary>
        /// 客户端界面子类初始化
        /// </summary>
        protected override void CustomInitialize()
        {
            //更新界面总状态  
            RefreshPageSummaryState();
        }

        /// <summary>
        /// 界面初始化 应该是界面上的控件加载完成之后执行，而不是显示之前。
        /// </summary> 
        public override void PageControlLoaded()
        {
            base.PageControlLoaded();

            // The first fill comes from DataSource.Device and runs only after
            // base.PageControlLoaded has finished, so the controls already exist.
            RefreshControlData(DataSource.Device);
        }

        //----------ui控件-------结尾为_UI--------

        //下拉框控件 LCD 第三行显示内容

        /// <summary>
        /// ui3行显示内容
        /// </summary>
        public ComboBoxControlViewModel lcd_source_ui3
        {
            // Looks up the control registered as "lcd_source_ui3" each time the property is read.
            get { return GetControlById<ComboBoxControlViewModel>("lcd_source_ui3"); }
        }

        /// <summary>
        /// ui3行显示百分比格式化方式
        /// </summary>
        public ComboBoxControlViewModel lcd_format_ui3
        {
            get { return GetControlById<ComboBoxControlViewModel>("lcd_format_ui3"); }
        }

       /// <summary>
       /// 事件订阅处理
       /// </summary>
       /// <param name="eventMessages"></param>
        protected override void HandleDtmSpecificEvent(FdtList<DtmEventMessage> eventMessages)
        {
            // Lets the base class handle the batch before this page checks for offline updates.
            base.HandleDtmSpecificEvent(eventMessages);

            foreach (DtmEventMessage dtmEventMessage in eventMessages)
            {
                // Only offline update messages trigger a reload, and a batch with several of them
                // reloads once per message.
                if (dtmEventMessage is OfflineDataUpdateMessage)
                {
                    RefreshControlData(DataSource.Offline);
                }
            }

           
        }
        #endregion
    }
}
