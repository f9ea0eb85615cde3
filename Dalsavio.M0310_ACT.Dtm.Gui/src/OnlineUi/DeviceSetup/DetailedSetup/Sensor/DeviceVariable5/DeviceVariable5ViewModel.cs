/*
 * Backs a sensor setup page that shows eight values of one device variable as controls: value,
 * classification, unit, USL, LSL, minimum span, URV and LRV. Each control is keyed by a
 * DeviceVariable5ID member. PageControlLoaded refreshes the controls from the field device and
 * arms a one-shot timer. Each tick re-reads only controls flagged Refreshing, and the read's
 * message handler re-arms the timer while the page stays loaded, so reads run back to back with a
 * Constants.dueTime pause between them. PageControlUnloaded clears the loaded flag, which ends the
 * chain after the read in flight, and offline-data update events trigger another refresh.
 */
using Fdt;
using Fdt.Dtm;
using Dalsavio.G0310.Dtm.Shared;
using Dalsavio.G0310.Dtm.Shared.VariableID.CommonCommandVariableID;
using SydaRio.DtmManager.DtmUiMessages;
using SydaRio.DtmManager.Gui.ViewModel;
using SydaRio.DtmManager.ParameterExposure;
using System.Collections.Generic;
using System.Threading;
using DataSource = SydaRio.DtmManager.ParameterExposure.DataSource;
using DtmResponseMessage = Fdt.Dtm.DtmResponseMessage;


namespace Dalsavio.M0310_ACT.Dtm.Gui.OnlineUi.DeviceSetup.DetailedSetup.Sensor.DeviceVariable5
{
    internal class DeviceVariable5ViewModel : PageViewModel
    {
        /// <summary>
        /// 第一次加载页面
        /// </summary>
        private bool _firstTimePageLoaded;

        /// <summary>
        /// 循环读取定时器
        /// </summary>
        private readonly Timer _cyclicReadTimer;
        /// <summary>
        /// 页面已加载
        /// </summary>
        private bool _pageLoaded;


        private readonly DeviceVariable5ID dvID = new DeviceVariable5ID();


        /// <summary>
        /// 构造函数
        /// </summary>
        public DeviceVariable5ViewModel()
        {
            _firstTimePageLoaded = true;
            // Created with only a callback, the timer stays idle until Change arms it. The timer
            // object also serves as the lock around _pageLoaded and re-arming.
            _cyclicReadTimer = new Timer(CyclicTimerTick);
            _pageLoaded = false;
        }

        /// <summary>
        /// 周期定时器事件
        /// </summary>
        /// <param name="state">状态</param>
        private void CyclicTimerTick(object state)
        {
            try
            {
                // Reads from the field device only the controls that are ParameterControlViewModel
                // with Refreshing set, and the request cannot be cancelled from the UI.
                // CyclicReadMessageHandler receives the responses. Exceptions are swallowed so
                // they do not propagate out of the timer callback, and the tick itself never
                // re-arms the timer.
                RefreshControlData(DataSource.FieldDevice, CancellableUiRequest.False,
                    model => model is ParameterControlViewModel && ((ParameterControlViewModel)model).Refreshing, CyclicReadMessageHandler);
            }
            catch
            {
                // ignored 
            }
        }

        /// <summary>
        /// 循环读取消息处理器
        /// </summary>
        /// <param name="responseMessages">响应消息</param>
        private void CyclicReadMessageHandler(IEnumerable<DtmResponseMessage> responseMessages)
        {
            // Applies the responses to the controls first, then decides whether to schedule
            // another cycle.
            DefaultMessageHandler(responseMessages);

            lock (_cyclicReadTimer)
            {
                if (_pageLoaded)
                {
                    // A period of Timeout.Infinite makes this a single shot, so the next tick
                    // comes Constants.dueTime after these responses are handled and cyclic reads
                    // do not overlap. Once the page is unloaded nothing re-arms the timer, and
                    // cycling stops.
                    _cyclicReadTimer.Change(Constants.dueTime, Timeout.Infinite);
                }
            }
        }

        /// <summary>
        /// 创建控件数据
        /// </summary>
        protected override void CreateControlData()
        {
            // Each control is keyed by its DeviceVariable5ID member, and the properties below pass
            // the same member to GetControlById to find it again.
            ControlData.Add(new TextBoxControlViewModel(dvID._Value, TextBoxType.DeviceValue));

            ControlData.Add(new ComboBoxControlViewModel(dvID._Classification));
            ControlData.Add(new ComboBoxControlViewModel(dvID._Unit));

            ControlData.Add(new TextBoxControlViewModel(dvID._USL, TextBoxType.DeviceValue));
            ControlData.Add(new TextBoxControlViewModel(dvID._LSL, TextBoxType.DeviceValue));
            ControlData.Add(new TextBoxControlViewModel(dvID._MinimumSpan, TextBoxType.DeviceValue));
            ControlData.Add(new TextBoxControlViewModel(dvID._URV, TextBoxType.DeviceValue));
            ControlData.Add(new TextBoxControlViewModel(dvID._LRV, TextBoxType.DeviceValue));
        }

        /// <summary>
        /// 自定义初始化
        /// </summary>
        protected override void CustomInitialize()
        {
            // Refresh page summary state from device (e.g., after Writing events that don't update RefreshText from full refresh)
            RefreshPageSummaryState();
        }

        public override void PageControlLoaded()
        {
            base.PageControlLoaded();

            // Perform a full refresh when the page is first came into view
            if (_firstTimePageLoaded)
            {
                // On first load the page refreshes from the FieldDeviceThenOfflineData source and
                // then again from the field device alone; later loads do only the field device
                // read.
                RefreshControlData(DataSource.FieldDeviceThenOfflineData);
                RefreshControlData(DataSource.FieldDevice);
                // Cleared so the two-step refresh runs once per view model instance.
                _firstTimePageLoaded = false;
            }
            else
            {
                RefreshControlData(DataSource.FieldDevice);
            }


            // Execute read command of device variable that needs cyclic automatic refreshing (a.k.a. Live List)
            lock (_cyclicReadTimer)
            {
                // Setting the flag and arming under the same lock used by CyclicReadMessageHandler
                // keeps its check-and-re-arm from interleaving with this step.
                _pageLoaded = true;
                _cyclicReadTimer.Change(Constants.dueTime, Timeout.Infinite);
            }



        }

        /// <summary>
        /// 页面卸载
        /// </summary>
        public override void PageControlUnloaded()
        {
            // Disable cyclic read timer until page is reloaded
            _pageLoaded = false;
        }
        /// <summary>
        /// Binding properties that look up controls by the IDs used in CreateControlData, so the
        /// two lists must stay in step.
        /// </summary>
        public TextBoxControlViewModel Value => GetControlById<TextBoxControlViewModel>(dvID._Value);
        public ComboBoxControlViewModel Classification => GetControlById<ComboBoxControlViewModel>(dvID._Classification);
        public ComboBoxControlViewModel Unit => GetControlById<ComboBoxControlViewModel>(dvID._Unit);
        public TextBoxControlViewModel USL => GetControlById<TextBoxControlViewModel>(dvID._USL);
        public TextBoxControlViewModel LSL => GetControlById<TextBoxControlViewModel>(dvID._LSL);
        public TextBoxControlViewModel MinimumSpan => GetControlById<TextBoxControlViewModel>(dvID._MinimumSpan);
        public TextBoxControlViewModel URV => GetControlById<TextBoxControlViewModel>(dvID._URV);
        public TextBoxControlViewModel LRV => GetControlById<TextBoxControlViewModel>(dvID._LRV);






        /// <summary>
        /// 处理设备特定事件
        /// </summary>
        /// <param name="eventMessages">事件消息列表</param>
        protected override void HandleDtmSpecificEvent(FdtList<DtmEventMessage> eventMessages)
        {
            base.HandleDtmSpecificEvent(eventMessages);

            foreach (var eventMessage in eventMessages)
            {
                // Each OfflineDataUpdateMessage in the batch triggers its own refresh, so several
                // in one list cause several refreshes.
                if (eventMessage is SydaRio.DtmManager.DtmUiMessages.OfflineDataUpdateMessage)
                {
                    RefreshControlData(DataSource.FieldDeviceThenOfflineData);
                }
            }
        }
    }
}
