/*
 * Backs a pressure page of eight controls: seven keyed by DeviceVariable0ID fields (value, unit,
 * classification, limits, minimum span and damping) and one literal LowCutValue text box. Loading
 * the page reads everything from the device and arms a one-shot timer. Each tick re-reads only the
 * controls whose Refreshing flag is set, and the response handler re-arms the timer while
 * _pageLoaded stays true. Offline data update events refresh all controls from the cache.
 */
using System.Threading;
using System.Windows;
using Fdt;
using Fdt.Dtm;
using Dalsavio.NCS_PT105IIH.Dtm.Shared;
using Dalsavio.NCS_PT105IIH.Dtm.Shared.VariablesID;
using Dalsavio.NCS_PT105IIH.Dtm.Shared.VariablesID.CommonCommandVariableID;
using Dalsavio.NCS_PT105IIH.Dtm.Shared.VariablesID.UniversalCommandVariableID;
using SydaRio.DtmManager.DtmUiMessages;
using SydaRio.DtmManager.Gui.ViewModel;
using SydaRio.DtmManager.ParameterExposure;

namespace Dalsavio.NCS_PT105IIH.Dtm.Gui.OnlineUi.DeviceSetup.DetailedSetup.Sensor.Pressure
{
    internal class PressureViewModel : PageViewModel
    {
        /// <summary>
        /// Created without a start time, so it does not fire until PageControlLoaded calls Change.
        /// It also serves as the lock guarding _pageLoaded during re-arming.
        /// </summary>
        private readonly Timer _cyclicReadTimer;
        private bool _pageLoaded;
        private DeviceVariable0ID dv0ID = new DeviceVariable0ID();
        public PressureViewModel() {
            _cyclicReadTimer = new Timer(CyclicTimerTick);
            _pageLoaded = false;
        } 
        
        #region Cyclic read

        /// <summary>
        /// Because the period is Infinite and re-arming waits for the responses, Constants.dueTime
        /// sets the gap between the end of one read and the next tick. Exceptions are swallowed so
        /// that none escapes the thread-pool callback.
        /// </summary>
        private void CyclicTimerTick(object state)
        {
            try {
                RefreshControlData(DataSource.Device, CancellableUiRequest.High,
                    model => (model is ParameterControlViewModel) && ((ParameterControlViewModel)model).Refreshing,
                        responseMessages => CyclicReadMessageHandler(responseMessages));
            }
            catch {

            }
        }

        private void CyclicReadMessageHandler(System.Collections.Generic.IEnumerable<DtmResponseMessage> responseMessages)
        {
            // Responses go through the default handler before re-arming, so the controls are
            // updated before the next read is scheduled.
            DefaultMessageHandler(responseMessages);

            lock (_cyclicReadTimer) {
                if (_pageLoaded) {
                    _cyclicReadTimer.Change(Constants.dueTime, System.Threading.Timeout.Infinite);
                }
            }
        }

        #endregion

        protected override void CreateControlData()
        {
            ControlData.Add(new TextBoxControlViewModel(dv0ID._Value,
                TextBoxType.DecimalNumber));

            ControlData.Add(new ComboBoxControlViewModel(dv0ID._Unit));
            ControlData.Add(new ComboBoxControlViewModel(dv0ID._Classification));

            ControlData.Add(new TextBoxControlViewModel(dv0ID._LSL,
                TextBoxType.DecimalNumber));

            ControlData.Add(new TextBoxControlViewModel(dv0ID._USL,
                TextBoxType.DecimalNumber));
            ControlData.Add(new TextBoxControlViewModel(dv0ID._MinimumSpan,
                TextBoxType.DecimalNumber));

            ControlData.Add(new TextBoxControlViewModel(dv0ID._DampingValue,
                TextBoxType.DecimalNumber));

            ControlData.Add(new TextBoxControlViewModel("LowCutValue",
                TextBoxType.DecimalNumber));
        }

        protected override void CustomInitialize()
        {
            RefreshPageSummaryState();
        }

        public override void PageControlLoaded()
        {
            base.PageControlLoaded();
            RefreshControlData(DataSource.Device);

            // The flag is set and the timer armed under the same lock the handler uses, so a
            // handler finishing at the same moment sees the flag as true. Both calls simply reset
            // the same one-shot.
            lock (_cyclicReadTimer) {
                _pageLoaded = true;
                _cyclicReadTimer.Change(Constants.dueTime, System.Threading.Timeout.Infinite);
            }
        }

        public override void PageControlUnloaded()
        {
            // Only clears the flag and leaves the timer armed. One pending tick can still read the
            // device, but its handler will not re-arm the timer.
            _pageLoaded = false;
        }

        public TextBoxControlViewModel Pressure_OnL_UI
            => GetControlById<TextBoxControlViewModel>(dv0ID._Value);

        public ComboBoxControlViewModel Pressure_Unit_OnL_UI
            => GetControlById<ComboBoxControlViewModel>(dv0ID._Unit);

        public ComboBoxControlViewModel Pressure_Class_OnL_UI
            => GetControlById<ComboBoxControlViewModel>(dv0ID._Classification);

        public TextBoxControlViewModel Pressure_LSL_OnL_UI
            => GetControlById<TextBoxControlViewModel>(dv0ID._LSL);

        public TextBoxControlViewModel Pressure_USL_OnL_UI
            => GetControlById<TextBoxControlViewModel>(dv0ID._USL);

        public TextBoxControlViewModel Pressure_Min_span_OnL_UI
            => GetControlById<TextBoxControlViewModel>(dv0ID._MinimumSpan);

        public TextBoxControlViewModel Pressure_Damp_OnL_UI
            => GetControlById<TextBoxControlViewModel>(dv0ID._DampingValue);

        /// <summary>
        /// The low cut-off control is looked up by the literal ID LowCutValue, which must match the
        /// ID added in CreateControlData.
        /// </summary>
        public TextBoxControlViewModel Pressure_CutOff_OnL_UI
            => GetControlById<TextBoxControlViewModel>("LowCutValue");

        protected override void HandleDtmSpecificEvent(FdtList<DtmEventMessage> eventMessages)
        {
            base.HandleDtmSpecificEvent(eventMessages);

            foreach (var eventMessage in eventMessages) {
                if (eventMessage is OfflineDataUpdateMessage) {
                    RefreshControlData(DataSource.Cache);
                }
            }
        }
    }
}
