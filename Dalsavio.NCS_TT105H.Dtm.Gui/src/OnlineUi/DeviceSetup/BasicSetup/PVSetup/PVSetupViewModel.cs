/*
 * Builds the PV setup page, with unit, damping, upper and lower range values, range unit and a
 * hotbackmode selector, plus a command that starts the rerange method on the device. Most control
 * ids come from a PVID instance, and the properties look the controls up again by those same ids.
 * While the page is loaded, a one-shot timer drives a repeating read. Each tick asks the device
 * for the controls flagged Refreshing, and the response handler rearms the timer, so the next read
 * starts only after the previous one has answered. Loading arms the timer, unloading stops it, and
 * offline data updates refresh from the cache.
 */
using System.Collections.Generic;
using SydaRio.DtmManager.Gui.ViewModel;
using SydaRio.DtmManager.Gui;
using SydaRio.DtmManager.DtmUiMessages;
using SydaRio.DtmManager.ParameterExposure;
using Fdt.Dtm;
using Dalsavio.MS0210.Dtm.Shared;
using Dalsavio.MS0210.Dtm.Shared.VariableID.StandardVariableID.UniversalCommandVariableID;
using System.Windows.Input;
using Dalsavio.MS0210.Dtm.Shared.Method;

namespace Dalsavio.NCS_TT105H.Dtm.Gui.OnlineUi.DeviceSetup.BasicSetup.PVSetup
{
    class PVSetupViewModel : PageViewModel
    {
        /// <summary>
        /// This is a one-shot timer: it is always armed with an infinite period and is rearmed only
        /// from the response handler. Ticks therefore do not pile up while a read is pending. It
        /// also serves as the lock object for _pageLoaded.
        /// </summary>
        readonly System.Threading.Timer _cyclicReadTimer;
        /// <summary>
        /// This flag is written and read only under the lock on _cyclicReadTimer. The response
        /// handler checks it, so a response that arrives after unload does not start the timer
        /// again.
        /// </summary>
        bool _pageLoaded;
        private PVID pvID = new PVID();
        private SVID svID = new SVID();
        public PVSetupViewModel() {

            // This constructor leaves the due time and period infinite, so there is no tick before
            // PageControlLoaded.
            _cyclicReadTimer = new System.Threading.Timer(new System.Threading.TimerCallback(CyclicTimerTick));
            _pageLoaded = false;
            ApplyRerange = new RelayCommand(ExecuteApplyRerangeMethod);
        }

        protected override void CreateControlData() {

            ControlData.Add(new ComboBoxControlViewModel(pvID._Unit));
            ControlData.Add(new TextBoxControlViewModel(pvID._DampingValue, TextBoxType.FloatingPointTextBox));
            ControlData.Add(new TextBoxControlViewModel(pvID._upperRange_value, TextBoxType.FloatingPointTextBox));
            ControlData.Add(new TextBoxControlViewModel(pvID._lowerRange_value, TextBoxType.FloatingPointTextBox));
            ControlData.Add(new ComboBoxControlViewModel("hotbackmode"));
            ControlData.Add(new ComboBoxControlViewModel(pvID._RangeUnit));
        }


        /// <summary>
        /// Runs on a thread-pool thread. Only controls that are ParameterControlViewModel with
        /// Refreshing set are read. If the request throws, the exception is dropped, and no further
        /// tick is scheduled until the page loads again, because only CyclicReadMessageHandler
        /// rearms the timer.
        /// </summary>
        void CyclicTimerTick(object state) {
            try {
                RefreshControlData(DataSource.DeviceReadonly,
                CancellableUiRequest.NeverCancel,
                model => model is ParameterControlViewModel && ((ParameterControlViewModel)model).Refreshing,
                CyclicReadMessageHandler);
            } catch {
            }
        }

        /// <summary>
        /// DefaultMessageHandler applies the responses first. Then, if the page is still loaded,
        /// the timer is armed for exactly one more tick after Constants.dueTime. Doing the flag
        /// check under the same lock as unloading keeps a late response from restarting a stopped
        /// timer.
        /// </summary>
        void CyclicReadMessageHandler(IEnumerable<DtmResponseMessage> responseMessages) {
            DefaultMessageHandler(responseMessages);

            lock (_cyclicReadTimer) {
                if (_pageLoaded) {
                    _cyclicReadTimer.Change(Constants.dueTime, System.Threading.Timeout.Infinite);
                }
            }
        }

        protected override void CustomInitialize() {
            RefreshPageSummaryState();
        }

        /// <summary>
        /// The immediate full read fills every field at once. The timer started afterwards only
        /// covers the controls marked Refreshing.
        /// </summary>
        public override void PageControlLoaded() {

            base.PageControlLoaded();
            RefreshControlData(DataSource.DeviceReadonly);

            // start the timer when the page gets loaded

            lock (_cyclicReadTimer) {
                _pageLoaded = true;

                _cyclicReadTimer.Change(Constants.dueTime, System.Threading.Timeout.Infinite);
            }
        }

        /// <summary>
        /// The flag is cleared and the timer stopped inside the lock before the base runs. A read
        /// already in flight may still answer, but its handler then sees _pageLoaded false and does
        /// not rearm.
        /// </summary>
        public override void PageControlUnloaded() {
            lock (_cyclicReadTimer) {
                _pageLoaded = false;
                _cyclicReadTimer.Change(System.Threading.Timeout.Infinite, System.Threading.Timeout.Infinite);
            }
            base.PageControlUnloaded();
        }

        //读取量程比
        public ComboBoxControlViewModel rangeUnit {
            get {
                return GetControlById<ComboBoxControlViewModel>(pvID._RangeUnit);
            }
        }

        //读取PV的单位
        public ComboBoxControlViewModel PVUnit {
            get {
                return GetControlById<ComboBoxControlViewModel>(pvID._Unit);
            }
        }

        //读取阻尼
        public TextBoxControlViewModel PVDamp {
            get {
                return GetControlById<TextBoxControlViewModel>(pvID._DampingValue);
            }
        }

        public TextBoxControlViewModel PVURV {
            get {
                return GetControlById<TextBoxControlViewModel>(pvID._upperRange_value);
            }
        }
        public TextBoxControlViewModel PVLRV {
            get {
                return GetControlById<TextBoxControlViewModel>(pvID._lowerRange_value);
            }
        }
        public ComboBoxControlViewModel Hotmodeback {
            get {
                return GetControlById<ComboBoxControlViewModel>("hotbackmode");
            }
        }

        public ICommand ApplyRerange { get; private set; }

        /// <summary>
        /// Constants.bMethodFlg works as a shared busy flag. If it is already set, the call returns
        /// without sending anything. Otherwise the method sets it and sends a single
        /// ExecuteMethodRequest for applied_rerangeMethod with a fresh invoke id. This class never
        /// clears the flag.
        /// </summary>
        private void ExecuteApplyRerangeMethod(object param) {
            if (Constants.bMethodFlg == true) return;
            Constants.bMethodFlg = true;
            var executeMethodRequest = new ExecuteMethodRequest(GetInvokeId(), "applied_rerangeMethod");
            var commands = new Fdt.FdtList<DtmRequestMessage>();
            commands.Add(executeMethodRequest);
            SendRequestMessages(commands);
        }

        /// <summary>
        /// The base handler runs first. Each OfflineDataUpdateMessage in the batch then causes its
        /// own refresh from the cache.
        /// </summary>
        protected override void HandleDtmSpecificEvent(Fdt.FdtList<DtmEventMessage> eventMessages) {
            base.HandleDtmSpecificEvent(eventMessages);

            foreach (var eventMessage in eventMessages) {
                if (eventMessage is OfflineDataUpdateMessage) {
                    RefreshControlData(DataSource.Cache);
                }
            }
        }
    }
}
