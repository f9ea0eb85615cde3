/*
 * Shows live signal values for the primary variable and two sensor channels, and keeps them
 * current by polling the device while the page is shown. The page builds its text and combo box
 * controls from variable id objects and literal ids, and the properties below look those controls
 * up by the same ids for binding. On load it reads every control from the device, then arms a
 * one-shot timer. Each tick re-reads only the controls flagged as refreshing, and the response
 * handler re-arms the timer if the page is still loaded. Load, unload and the handler share the
 * _pageLoaded flag under a lock on the timer.
 */
using Fdt;
using Dalsavio.MS0210.Dtm.Shared;
using SydaRio.DtmManager.Gui;
using SydaRio.DtmManager.Gui.ViewModel;
using SydaRio.DtmManager.ParameterExposure;
using System;
using System.Threading;
using System.Windows.Controls;

namespace Dalsavio.NCS_TT105H.Dtm.Gui.OnlineUi.DeviceSetup.DetailedSetup.SignalCondition
{
    /// <summary>
    /// ViewModel for the SignalCondition page.
    /// </summary>
    internal class SignalConditionViewModel : PageViewModel
    {
        /// <summary>
        /// Id source objects whose id members name both the controls created in CreateControlData
        /// and the lookups in the properties below.
        /// </summary>
        private Dalsavio.MS0210.Dtm.Shared.VariableID.StandardVariableID.UniversalCommandVariableID.PVID pvID =
          new Dalsavio.MS0210.Dtm.Shared.VariableID.StandardVariableID.UniversalCommandVariableID.PVID();
        private Dalsavio.MS0210.Dtm.Shared.VariableID.StandardVariableID.UniversalCommandVariableID.SVID svID =
      new Dalsavio.MS0210.Dtm.Shared.VariableID.StandardVariableID.UniversalCommandVariableID.SVID();
        private Dalsavio.MS0210.Dtm.Shared.VariableID.StandardVariableID.CommonCommandVariableID.DeviceVariable0ID DV0
    = new Dalsavio.MS0210.Dtm.Shared.VariableID.StandardVariableID.CommonCommandVariableID.DeviceVariable0ID();
        private Dalsavio.MS0210.Dtm.Shared.VariableID.StandardVariableID.CommonCommandVariableID.DeviceVariable1ID DV1
            = new Dalsavio.MS0210.Dtm.Shared.VariableID.StandardVariableID.CommonCommandVariableID.DeviceVariable1ID();

        /// <summary>
        /// Single timer that drives the poll loop; it is also the lock object guarding _pageLoaded
        /// and every Change call.
        /// </summary>
        private readonly Timer _cyclicReadTimer;
        /// <summary>
        /// True between PageControlLoaded and PageControlUnloaded; the response handler re-arms the
        /// timer only while it is true.
        /// </summary>
        private bool _pageLoaded;
        /// <summary>
        /// View model constructor.
        /// </summary>
        public SignalConditionViewModel()
        {
            // Built with only a callback, so the timer stays idle until PageControlLoaded calls
            // Change.
            _cyclicReadTimer = new Timer(CyclicTimerTick);
            _pageLoaded = false;
        }

        /// <summary>
        /// Runs on a thread pool thread each time the one-shot timer fires.
        /// </summary>
        private void CyclicTimerTick(object state)
        {
            try
            {
                // Reads from the device only those controls that are parameter controls currently
                // marked Refreshing, and routes the responses to CyclicReadMessageHandler instead
                // of the default handler.
                RefreshControlData(DataSource.Device,
                                       SydaRio.DtmManager.DtmUiMessages.CancellableUiRequest.Cancellable,
                                       model => model is ParameterControlViewModel && (model as ParameterControlViewModel).Refreshing,
                                       CyclicReadMessageHandler);
            }
            catch (Exception)
            {

            }

        }
        private void CyclicReadMessageHandler(System.Collections.Generic.IEnumerable<Fdt.Dtm.DtmResponseMessage> responseMessages)
        {
            DefaultMessageHandler(responseMessages); // Must as long as the GUI needs up-to-dated data

            // Start next polling if page is still active
            lock (_cyclicReadTimer)
            {
                // The period is Timeout.Infinite, so each arm fires once, and the next cyclic read
                // starts only after this response is handled. Checking the flag under the same
                // lock as PageControlUnloaded keeps a late response from restarting polling after
                // the page is unloaded.
                if (_pageLoaded)
                    _cyclicReadTimer.Change(Constants.dueTime, Timeout.Infinite);
            }
        }

        /// <summary>
        /// Method to create control related data for the page. This method is called during the lazy loading of the page.
        /// </summary>
       
        protected override void CreateControlData()
        {
            // The ids passed here are the keys the properties below pass to GetControlById, so a
            // control and its property must use the same id.
            ControlData.Add(new TextBoxControlViewModel(pvID._Value, TextBoxType.SINGLE));
            ControlData.Add(new TextBoxControlViewModel(pvID._percentRange, TextBoxType.SINGLE));
            ControlData.Add(new TextBoxControlViewModel(pvID._loopCurrent, TextBoxType.SINGLE));
            ControlData.Add(new TextBoxControlViewModel(pvID._upperRange_value, TextBoxType.SINGLE));
            ControlData.Add(new TextBoxControlViewModel(pvID._lowerRange_value, TextBoxType.SINGLE));
            ControlData.Add(new TextBoxControlViewModel(pvID._DampingValue, TextBoxType.SINGLE));
            ControlData.Add(new TextBoxControlViewModel(DV0._Value, TextBoxType.SINGLE));
            ControlData.Add(new ComboBoxControlViewModel("sensor_1_channel_status"));
            // Sensor 2 takes device variable 1, while sensor 1 above takes device variable 0.
            ControlData.Add(new TextBoxControlViewModel(DV1._Value, TextBoxType.SINGLE));
            ControlData.Add(new ComboBoxControlViewModel("sensor_2_channel_status"));
            ControlData.Add(new TextBoxControlViewModel("sensor_cold_temperature_value", TextBoxType.SINGLE));
        }

        /// <summary>
        /// Method called at the end of initialization process of the page control. It should be used for setting initial value of the control.
        /// </summary>
        protected override void CustomInitialize()
        {
            // Refresh the general state and overall status of this page.
            RefreshPageSummaryState();
        }

        /// <summary>
        /// Called when the page is fully loaded and visible so that re-activation logic can be used for a page
        /// </summary>
        public override void PageControlLoaded()
        {
            base.PageControlLoaded(); // Mandatory first line

            // Unlike the cache read used by the other pages, this reads every control straight
            // from the device before polling begins.
            RefreshControlData(DataSource.Device);

            // Start cyclic data read polling if page is fully loaded
            lock (_cyclicReadTimer)
            {
                _pageLoaded = true;
                // Setting the flag and arming the timer together under the lock means a handler
                // running at the same moment sees both or neither.
                _cyclicReadTimer.Change(Constants.dueTime, Timeout.Infinite);
            }
        }

        public override void PageControlUnloaded()
        {
            lock (_cyclicReadTimer)
            {
                _pageLoaded = false;
                // The flag is cleared and the timer disarmed before the base unload; a read
                // already in flight may still complete, but its handler will not re-arm.
                _cyclicReadTimer.Change(Timeout.Infinite, Timeout.Infinite);
            }
            base.PageControlUnloaded();
        }

        public TextBoxControlViewModel Pv_Value
        {
            get
            { return this.GetControlById<TextBoxControlViewModel>(pvID._Value); }
        }

        public TextBoxControlViewModel Pv_Range
        {
            get
            { return this.GetControlById<TextBoxControlViewModel>(pvID._percentRange); }
        }
        public TextBoxControlViewModel Pv_Current
        {
            get
            { return this.GetControlById<TextBoxControlViewModel>(pvID._loopCurrent); }
        }
        public TextBoxControlViewModel Pv_URV
        {
            get
            { return this.GetControlById<TextBoxControlViewModel>(pvID._upperRange_value); }
        }
        public TextBoxControlViewModel Pv_LRV
        {
            get
            { return this.GetControlById<TextBoxControlViewModel>(pvID._lowerRange_value); }
        }
        public TextBoxControlViewModel PV_Damp
        {
            get
            { return this.GetControlById<TextBoxControlViewModel>(pvID._DampingValue); }
        }


        public TextBoxControlViewModel Sensor1
        {
            get
            { return this.GetControlById<TextBoxControlViewModel>(DV0._Value); }
        }

        public ComboBoxControlViewModel Sensor1ChannelStatus
        {
            get
            { return this.GetControlById<ComboBoxControlViewModel>("sensor_1_channel_status"); }
        }

        public TextBoxControlViewModel Sensor2
        {
            get
            { return this.GetControlById<TextBoxControlViewModel>(DV1._Value); }
        }

        public ComboBoxControlViewModel Sensor2ChannelStatus
        {
            get
            { return this.GetControlById<ComboBoxControlViewModel>("sensor_2_channel_status"); }
        }

        public TextBoxControlViewModel SensorColeTemperature
        {
            get
            { return this.GetControlById<TextBoxControlViewModel>("sensor_cold_temperature_value"); }
        }

        /// <summary>
        /// Live values are re-read on an offline data update; the timer keeps re-reading them from
        /// the device in between.
        /// </summary>
        protected override void HandleDtmSpecificEvent(FdtList<Fdt.Dtm.DtmEventMessage> eventMessages)
        {
            base.HandleDtmSpecificEvent(eventMessages);
            foreach (Fdt.Dtm.DtmEventMessage _event in (System.Collections.Generic.List<Fdt.Dtm.DtmEventMessage>)eventMessages)
            {
                // Each offline data update in the batch triggers its own live refresh, so two such
                // messages in one batch refresh twice.
                if (_event as SydaRio.DtmManager.DtmUiMessages.OfflineDataUpdateMessage != null)
                {
                    RefreshControlData(DataSource.Live);
                }
            }
        }

    }
}
