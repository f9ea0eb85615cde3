using Fdt;
using Fdt.Dtm;
using Dalsavio.G0310.Dtm.Shared.VariableID.CommonCommandVariableID;
using SydaRio.DtmManager.Gui.ViewModel;
using SydaRio.DtmManager.ParameterExposure;

namespace Dalsavio.M0310_ACT.Dtm.Gui.OnlineUi.DeviceSetup.DetailedSetup.Sensor
{
    /// <summary>
    /// 传感器配置视图模型类，管理传感器配置页面的数据
    /// </summary>
    internal class SensorViewModel : PageViewModel
    {
        /// <summary>
        /// 第一次加载页面
        /// </summary>
        private bool _firstTimePageLoaded;

        /// <summary>
        /// 构造函数
        /// </summary>
        public SensorViewModel()
        {
            // Makes the first PageControlLoaded do the fuller two-step refresh.
            _firstTimePageLoaded = true;
        }

        /// <summary>
        /// 创建控件数据
        /// </summary>
        protected override void CreateControlData()
        {
            // This id must match the one Max_num_device_variables looks up. The page has no cyclic
            // timer, so the count is read only on load and after offline data updates.
            ControlData.Add(new TextBoxControlViewModel("max_num_device_variables", TextBoxType.Custom));
        }



        /// <summary>
        /// 自定义初始化
        /// </summary>
        protected override void CustomInitialize()
        {
            // Refresh page summary state from device (e.g., after Writing events that don't update RefreshText from full refresh)
            RefreshPageSummaryState();
        }

        /// <summary>
        /// 页面加载
        /// </summary>
        public override void PageControlLoaded()
        {
            base.PageControlLoaded();

            // Perform a full refresh when the page is first came into view
            if (_firstTimePageLoaded)
            {
                // On the first view, fill from the device with offline data as fallback, then read
                // from the device. Later views read from the device only.
                RefreshControlData(DataSource.FieldDeviceThenOfflineData);
                RefreshControlData(DataSource.FieldDevice);
                _firstTimePageLoaded = false;
            }
            else
            {
                RefreshControlData(DataSource.FieldDevice);
            }
        }


        public TextBoxControlViewModel Max_num_device_variables => GetControlById<TextBoxControlViewModel>("max_num_device_variables");



        /// <summary>
        /// 处理设备特定事件
        /// </summary>
        /// <param name="eventMessages">事件消息列表</param>
        protected override void HandleDtmSpecificEvent(FdtList<DtmEventMessage> eventMessages)
        {
            base.HandleDtmSpecificEvent(eventMessages);

            foreach (var eventMessage in eventMessages)
            {
                if (eventMessage is SydaRio.DtmManager.DtmUiMessages.OfflineDataUpdateMessage)
                {
                    // Runs once for each offline data update message in the batch.
                    RefreshControlData(DataSource.FieldDeviceThenOfflineData);
                }
            }
        }
    }
}
