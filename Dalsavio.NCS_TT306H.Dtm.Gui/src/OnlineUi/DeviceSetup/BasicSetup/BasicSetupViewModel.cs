/*
 * Two page view models for the basic setup menu. The first holds no controls of its own, reads the
 * device when loaded, and reloads from the cache on offline data updates. Sensor1ViewModel
 * registers its controls by id in CreateControlData, and each property fetches a control back by
 * the same id, so the two places must agree. While the sensor page is loaded, a one-shot timer
 * reads the refreshing parameters, and the response handler rearms it only if the page is still
 * loaded, so the next read is scheduled only after the previous responses are handled. Each load
 * also sends one SensorColdTempLowerUpper method request.
 */
namespace Dalsavio.NCS_TT306H.Dtm.Gui.OnlineUi.DeviceSetup.BasicSetup
{
    using System.Windows;

    using SydaRio.DtmManager;
    using SydaRio.DtmManager.DtmUiMessages;
    using SydaRio.DtmManager.Gui.ViewModel;
    using SydaRio.DtmManager.ParameterExposure;
    
    using Dalsavio.NCS_TT306H.Dtm.Shared;
    using Dalsavio.NCS_TT306H.Dtm.Shared.VariableID;
    using System.Threading;
    using Dalsavio.NCS_TT306H.Dtm.Shared.VariableID.StandardVariableID.UniversalCommandVariableID;
    using Fdt;
    using Fdt.Dtm;
    using Dalsavio.NCS_TT306H.Dtm.Shared.Method;
    using Dalsavio.NCS_TT306H.Dtm.Shared.VariableID.StandardVariableID.CommonCommandVariableID;
    using System;
    using System.Collections.Generic;

    /// \addtogroup OnlineMenuViewModels MenuViewModels
    /// \ingroup OnlineGui_ViewModels
    /// 基本设置信息
    internal class BasicSetupViewModel : PageViewModel
    {
        PVID pvID = new PVID();
        /// <inheritdoc />
        protected override void CreateControlData()
        {
        }


        /// <inheritdoc />
        protected override void CustomInitialize()
        {
            // Only the summary state is refreshed here; device values are first read in
            // PageControlLoaded.
            RefreshPageSummaryState();          
        }

        /// <inheritdoc />
        public override void PageControlLoaded()
        {
            base.PageControlLoaded();
            // This runs on every load, so coming back to the page reads the device again.
            RefreshControlData(DataSource.Device);
        }


        /// <inheritdoc />
        protected override void HandleDtmSpecificEvent(FdtList<DtmEventMessage> eventMessages)
        {
            // The base class handles the events first; the loop only adds the cache reload.
            base.HandleDtmSpecificEvent(eventMessages);
            
            // An empty batch does nothing beyond the base handling. A batch holding two
            // OfflineDataUpdateMessage entries reloads twice, once per message.
            foreach (var eventMessage in eventMessages)
            {
                if(eventMessage is OfflineDataUpdateMessage)
                {
                    // DataSource.Cache reloads the controls from the cached data without a device
                    // read.
                    RefreshControlData(DataSource.Cache);
                }
            }
        }      

    }

    // 传感器通道1
    internal class Sensor1ViewModel:PageViewModel
    {
        /// <summary>
        /// One-shot timer for cyclic reads; it is also the lock object for m_PageLoaded.
        /// </summary>
        private System.Threading.Timer m_CyclicReadTimer;
        /// <summary>
        /// True between PageControlLoaded and PageControlUnloaded. After construction it is written
        /// only under the lock on m_CyclicReadTimer.
        /// </summary>
        private bool m_PageLoaded;
        PVID pvID =new PVID();
        SVID svID = new SVID();
        /// <summary>
        /// DV0 supplies the ids for the value, USL, LSL and minimum span controls.
        /// </summary>
        DeviceVariable0ID DV0 = new DeviceVariable0ID();
        DeviceVariable1ID DV1 = new DeviceVariable1ID();
        public Sensor1ViewModel()
        {
            // The timer is created without a due time, so it does not fire until PageControlLoaded
            // arms it.
            m_CyclicReadTimer = new System.Threading.Timer(CyclicTimerTick);
            m_PageLoaded = false;
        }
        /// <summary>
        /// System.Threading.Timer runs this callback on a thread pool thread, not the UI thread,
        /// each time the armed timer expires.
        /// </summary>
        private void CyclicTimerTick(object state)
        {
            // An exception here is swallowed, and rearming happens only in
            // CyclicReadMessageHandler. In that case no further tick follows until
            // PageControlLoaded arms the timer again.
            try
            {
                // Reads from the device only those controls that are ParameterControlViewModel
                // with Refreshing set. The request is the current page's cancellable read
                // activity, and responses go to CyclicReadMessageHandler.
                RefreshControlData(DataSource.Device, CancellableUiRequest.ReadMethodCommActivityOfCurrentPage, (ControlViewModel model) => model is ParameterControlViewModel && ((ParameterControlViewModel)model).Refreshing, CyclicReadMessageHandler);
            }
            catch
            {
                // Command failed.
            }
        }

        /// <summary>
        /// Handles one cyclic read's responses and schedules the next. Because of this, the
        /// Constants.dueTime interval counts from when the responses are handled, not from the
        /// previous tick.
        /// </summary>
        private void CyclicReadMessageHandler(IEnumerable<DtmResponseMessage> responseMessages)
        {
            // The responses get the usual processing before any rearm.
            DefaultMessageHandler(responseMessages);
            // The timer doubles as the lock object so the loaded flag and the rearm change
            // together with PageControlLoaded and PageControlUnloaded.
            lock (m_CyclicReadTimer)
            {
                // The flag is checked under the lock so that a response arriving after
                // PageControlUnloaded does not restart the timer.
                if (m_PageLoaded)
                {
                    // A period of Timeout.Infinite makes the timer fire once, so every tick needs
                    // its own rearm.
                    m_CyclicReadTimer.Change(Dalsavio.NCS_TT306H.Dtm.Shared.Constants.dueTime, System.Threading.Timeout.Infinite);
                }
            }
        }

        /// <inheritdoc />
        protected override void CreateControlData()
        {
            // Controls built from DV0 fields are keyed by those ids; the rest use literal strings
            // that the properties below must repeat exactly.
            ControlData.Add(new TextBoxControlViewModel(DV0._Value, TextBoxType.Float));
            ControlData.Add(new ComboBoxControlViewModel("sensor_1_type"));
            ControlData.Add(new ComboBoxControlViewModel("sensor_1_wire_connection"));
            ControlData.Add(new ComboBoxControlViewModel("sensor_1_cold_compensate"));
            ControlData.Add(new ComboBoxControlViewModel("sensor_1_channel_status"));
            ControlData.Add(new TextBoxControlViewModel(DV0._USL, TextBoxType.Float));
            ControlData.Add(new TextBoxControlViewModel(DV0._LSL, TextBoxType.Float));
            ControlData.Add(new TextBoxControlViewModel(DV0._MinimumSpan, TextBoxType.Float));
            ControlData.Add(new TextBoxControlViewModel("sensor_1_rj_preset_value", TextBoxType.Float));
            // The ADC value uses TextBoxType.Double, while every other text box on this page uses
            // Float.
            ControlData.Add(new TextBoxControlViewModel("sensor_1_ADC_value", TextBoxType.Double));
            ControlData.Add(new TextBoxControlViewModel("sensor_1_R0_value", TextBoxType.Float));


        }


        /// <inheritdoc />
        protected override void CustomInitialize()
        {
            // Initialization only refreshes the summary; the first device read waits for
            // PageControlLoaded.
            RefreshPageSummaryState();
        }

        /// <inheritdoc />
        public override void PageControlLoaded()
        {
            // The order is base load, one full device read, then arming the timer. So the first
            // cyclic read is requested at least Constants.dueTime after the full read.
            base.PageControlLoaded();
            RefreshControlData(DataSource.Device);
            // The flag and the arming change under one lock, which keeps them consistent with
            // CyclicReadMessageHandler and PageControlUnloaded.
            lock (m_CyclicReadTimer)
            {
                m_PageLoaded = true;
                m_CyclicReadTimer.Change(Dalsavio.NCS_TT306H.Dtm.Shared.Constants.dueTime, System.Threading.Timeout.Infinite);
            }
            // This runs after the timer is armed and on every load, so each showing of the page
            // sends one method request.
            SensorColdTempLowerUpper();
        }

        /// <inheritdoc />
        public override void PageControlUnloaded()
        {
            // The timer is stopped and the flag cleared before base unloading. A callback already
            // running on the pool can still finish its read, but its handler will not rearm.
            lock (m_CyclicReadTimer)
            {
                m_PageLoaded = false;
                m_CyclicReadTimer.Change(System.Threading.Timeout.Infinite, System.Threading.Timeout.Infinite);
            }
            base.PageControlUnloaded();
        }

        /// <summary>
        /// Sends a single ExecuteMethodRequest naming SensorColdTempLowerUpper, tagged with a new
        /// id from GetInvokeId. This method passes no response callback.
        /// </summary>
        public void SensorColdTempLowerUpper()
        {
            ExecuteMethodRequest request = new ExecuteMethodRequest(GetInvokeId(), "SensorColdTempLowerUpper");
            FdtList<DtmRequestMessage> messages = new FdtList<DtmRequestMessage>();
            messages.Add(request);
            SendRequestMessages(messages);
        }
        
        // Parameter Control Properties

        /// <value><see cref="ControlViewModel" /> associated with its Id.</value>
        /// 传感器类型
        public ComboBoxControlViewModel Sensor1Type
        {
            // The literal id must equal the one added in CreateControlData.
            get { return GetControlById<ComboBoxControlViewModel>("sensor_1_type"); }
        }
        /// <summary>
        /// 传感器接线方式
        /// </summary>
        public ComboBoxControlViewModel Sensor1WireConnect
        {
            get { return GetControlById<ComboBoxControlViewModel>("sensor_1_wire_connection"); }
        }

        /// <summary>
        /// 传感器冷端补偿
        /// </summary>
        public ComboBoxControlViewModel Sensor1ColdCompensate
        {
            get { return GetControlById<ComboBoxControlViewModel>("sensor_1_cold_compensate"); }
        }

        /// <summary>
        /// 传感器开启通道
        /// </summary>
        public ComboBoxControlViewModel Sensor1ChannelStatus
        {
            get { return GetControlById<ComboBoxControlViewModel>("sensor_1_channel_status"); }
        }

        /// <summary>
        /// 传感器对应的USL
        /// </summary>
        public TextBoxControlViewModel Sensor1USL
        {
            // Keyed by DV0._USL, the same field used when the control was created.
            get { return GetControlById<TextBoxControlViewModel>(DV0._USL); }
        }

        /// <value><see cref="ControlViewModel" /> associated with its Id.</value>
        /// 传感器对应的测量值
        public TextBoxControlViewModel Sensor1Value
        {
            get { return GetControlById<TextBoxControlViewModel>(DV0._Value); }
        }
        /// <summary>
        /// 传感器对应的LSL
        /// </summary>
        public TextBoxControlViewModel Sensor1LSL
        {
            get { return GetControlById<TextBoxControlViewModel>(DV0._LSL); }
        }
        
        /// <summary>
        /// Keyed by DV0._MinimumSpan, like the USL and LSL controls.
        /// </summary>
        public TextBoxControlViewModel Sensor1MinSpan
        {
            get { return GetControlById<TextBoxControlViewModel>(DV0._MinimumSpan); }
        }
        /// <summary>
        /// 冷端补偿-当前冷端温度
        /// </summary>
        public TextBoxControlViewModel Sensor1RjPreserValue
        {
            get { return GetControlById<TextBoxControlViewModel>("sensor_1_rj_preset_value"); }
        }
        /// <summary>
        /// AD采样值
        /// </summary>
        public TextBoxControlViewModel Sensor1ADCrValue
        {
            get { return GetControlById<TextBoxControlViewModel>("sensor_1_ADC_value"); }
        }
        /// <summary>
        /// 传感器阻值
        /// </summary>
        public TextBoxControlViewModel Sensor1R0Value
        {
            get { return GetControlById<TextBoxControlViewModel>("sensor_1_R0_value"); }
        }
        

        /// <inheritdoc />
        protected override void HandleDtmSpecificEvent(FdtList<DtmEventMessage> eventMessages)
        {
            // This is the same cache reload as on the basic page. It leaves the cyclic timer
            // alone, so polling goes on alongside it.
            base.HandleDtmSpecificEvent(eventMessages);
            
            foreach (var eventMessage in eventMessages)
            {
                if(eventMessage is OfflineDataUpdateMessage)
                {
                    RefreshControlData(DataSource.Cache);
                }
            }
        }        
    }
}
