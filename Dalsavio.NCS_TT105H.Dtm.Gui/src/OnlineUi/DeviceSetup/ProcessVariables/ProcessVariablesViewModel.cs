/*
 * Shows live process values: PV, SV, TV and QV, plus the PV percent of range and loop current. It
 * reads them all from the device when the page loads, then polls on a one-shot timer. Each tick
 * re-reads only the controls marked Refreshing, and the response handler re-arms the timer, so the
 * next poll is scheduled only after the previous one answers. Load and unload flip a shared flag
 * under a lock on the timer object, which stops a late response from restarting polling after the
 * page has gone.
 */
using Fdt;
using Fdt.Dtm;
using Dalsavio.MS0210.Dtm.Shared;
using Dalsavio.MS0210.Dtm.Shared.VariableID.StandardVariableID.UniversalCommandVariableID;
using SydaRio.DtmManager.DtmUiMessages;
using SydaRio.DtmManager.Gui.ViewModel;
using SydaRio.DtmManager.ParameterExposure;
using System.Collections.Generic;
using System.Threading;
using PVID = Dalsavio.MS0210.Dtm.Shared.VariableID.StandardVariableID.UniversalCommandVariableID.PVID;
using SVID = Dalsavio.MS0210.Dtm.Shared.VariableID.StandardVariableID.UniversalCommandVariableID.SVID;
using TVID = Dalsavio.MS0210.Dtm.Shared.VariableID.StandardVariableID.UniversalCommandVariableID.TVID;
using QVID = Dalsavio.MS0210.Dtm.Shared.VariableID.StandardVariableID.UniversalCommandVariableID.QVID;

namespace Dalsavio.NCS_TT105H.Dtm.Gui.OnlineUi.DeviceSetup.ProcessVariables
{
    class ProcessVariablesViewModel : PageViewModel
    {
        /// <summary>
        /// Created with only a callback, so it stays idle until PageControlLoaded arms it. Every
        /// Change call here uses Timeout.Infinite as the period, so each arming yields exactly one
        /// tick. The timer object is also the lock for _pageLoaded.
        /// </summary>
        private readonly Timer _cyclicReadTimer;  //定时器
        /// <summary>
        /// Read and written only under lock(_cyclicReadTimer); it tells a response handler whether
        /// it may schedule another tick.
        /// </summary>
        private bool _pageLoaded;
        private PVID pvID = new PVID();
        private SVID svID = new SVID();
        private TVID tvID = new TVID();
        private QVID qvID = new QVID();

        public ProcessVariablesViewModel()
        {
            _cyclicReadTimer = new Timer(CyclicTimerTick);
            _pageLoaded = false;
        }

        /// <summary>
        /// Runs on a thread-pool thread each time the timer fires.
        /// </summary>
        private void CyclicTimerTick(object state)
        {
            // The filter keeps only ParameterControlViewModel instances whose Refreshing is true;
            // for example, if only the PV value box is flagged, only that parameter is read. Any
            // exception thrown while starting the read is caught and dropped here, and re-arming
            // happens only in CyclicReadMessageHandler.
            try
            {
                //刷新指定控制类型的参数
                RefreshControlData(DataSource.Device,
                                   CancellableUiRequest.No,
                                   model => (model is ParameterControlViewModel) && ((ParameterControlViewModel)model).Refreshing,
                                   CyclicReadMessageHandler);
            }
            catch
            {
            }
        }

        /// <summary>
        /// The default handler applies the responses to the controls before the next tick is
        /// scheduled. Because arming follows each response, the gap is Constants.dueTime
        /// milliseconds measured from that response rather than a fixed rate.
        /// </summary>
        private void CyclicReadMessageHandler(IEnumerable<DtmResponseMessage> responseMessages)
        {
            DefaultMessageHandler(responseMessages);

            //lock做线程同步
            lock (_cyclicReadTimer)
            {
                // This check takes the same lock as PageControlUnloaded, so a response arriving
                // after unload sees false and leaves the timer stopped.
                if (_pageLoaded)
                {
                    _cyclicReadTimer.Change(Constants.dueTime, Timeout.Infinite);
                }
            }
        }

        /// <summary>
        /// These IDs are the keys the value properties below look up, so a changed ID must match in
        /// both places.
        /// </summary>
        protected override void CreateControlData()
        {
            ControlData.Add(new TextBoxControlViewModel(pvID._Value, TextBoxType.Unicode));
            ControlData.Add(new TextBoxControlViewModel(svID._Value, TextBoxType.Unicode));
            ControlData.Add(new TextBoxControlViewModel(tvID._Value, TextBoxType.Unicode));
            ControlData.Add(new TextBoxControlViewModel(qvID._Value, TextBoxType.Unicode));
            ControlData.Add(new TextBoxControlViewModel(pvID._percentRange, TextBoxType.Unicode));
            ControlData.Add(new TextBoxControlViewModel(pvID._loopCurrent, TextBoxType.Unicode));
        }

        protected override void CustomInitialize()
        {
            RefreshPageSummaryState();
        }

        //界面加载后
        public override void PageControlLoaded()
        {
            base.PageControlLoaded();

            //从设备读取参数，更新界面
            RefreshControlData(DataSource.Device);

            // The flag is set and the first tick armed together under the lock, so a concurrent
            // unload sees a consistent pair.
            lock (_cyclicReadTimer)
            {
                _pageLoaded = true;
                _cyclicReadTimer.Change(Constants.dueTime, Timeout.Infinite);
            }
        }

        public override void PageControlUnloaded()
        {
            // The flag is cleared and the timer disarmed under the lock, and both happen before
            // base unloading. An in-flight read's handler then sees false and does not re-arm.
            lock (_cyclicReadTimer)
            {
                _pageLoaded = false;
                _cyclicReadTimer.Change(Timeout.Infinite, Timeout.Infinite);
            }
            base.PageControlUnloaded();
        }

        /// <summary>
        /// Each property looks its control up by ID on every get, using the same IDs registered in
        /// CreateControlData.
        /// </summary>
        public TextBoxControlViewModel Pv_percentRange => GetControlById<TextBoxControlViewModel>(pvID._percentRange);
        public TextBoxControlViewModel Pv_loopCurrent => GetControlById<TextBoxControlViewModel>(pvID._loopCurrent);
        public TextBoxControlViewModel Pv_Value => GetControlById<TextBoxControlViewModel>(pvID._Value);
        public TextBoxControlViewModel Sv_Value => GetControlById<TextBoxControlViewModel>(svID._Value);
        public TextBoxControlViewModel Tv_Value => GetControlById<TextBoxControlViewModel>(tvID._Value);
        public TextBoxControlViewModel Qv_Value => GetControlById<TextBoxControlViewModel>(qvID._Value);

        /// <summary>
        /// Base handling first, then one cache re-read of all six boxes for each offline-data
        /// update message in the batch.
        /// </summary>
        protected override void HandleDtmSpecificEvent(FdtList<DtmEventMessage> eventMessages)
        {
            base.HandleDtmSpecificEvent(eventMessages);
            foreach (DtmEventMessage eventMessage in eventMessages)
            {
                if (eventMessage is OfflineDataUpdateMessage)
                {
                    RefreshControlData(DataSource.Cache);
                }
            }
        }
    }
}
