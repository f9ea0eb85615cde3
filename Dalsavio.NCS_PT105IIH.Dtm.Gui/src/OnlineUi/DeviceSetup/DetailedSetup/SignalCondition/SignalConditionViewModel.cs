using SydaRio.DtmManager.DtmUiMessages;
using SydaRio.DtmManager.Gui.ViewModel;
using SydaRio.DtmManager.ParameterExposure;
using System.Collections.Generic;
using System.Threading;
// ReSharper disable once RedundantUsingDirective
using Dalsavio.NCS_PT105IIH.Dtm.Shared.VariablesID.UniversalCommandVariableID;
using Dalsavio.NCS_PT105IIH.Dtm.Shared.VariablesID.CommonCommandVariableID;

// ReSharper disable once CheckNamespace
namespace Dalsavio.NCS_PT105IIH.Dtm.Gui.OnlineUi.DeviceSetup.DetailedSetup.SignalCondition
{
    /// <summary>
    /// Page for the primary value: value, lower and upper range, damping, percent of range and
    /// write protection. While it is shown, controls whose Refreshing flag is set are re-read from
    /// the device on a one-shot timer that only a handled read rearms.
    /// </summary>
    internal class SignalConditionViewModel : PageViewModel
    {
        #region CyclicalRead
        /// <summary>
        /// For PageViewModels, two additional fields are necessary to implement cyclical read:
        /// The timer and a flag indicating if the page is currently loaded or not.
        /// The timer object, use System.Threading, NOT System.Timer.
        /// </summary>
        private readonly Timer _cyclicReadTimer;

        /// <summary>
        /// Flag to explicitly note if page is loaded (displayed) - NOTE - page is considered loaded even if the parent window is minimized.
        /// </summary>
        private bool _pageLoaded;



        #endregion
        /// <summary>
        /// Supplies the parameter ids, used both to create the controls and to look them up in the
        /// properties below, so the two must stay in step.
        /// </summary>
        private PVID pvID = new PVID();
        /// <summary>
        /// Default constructor
        /// </summary>
        public SignalConditionViewModel()
        {
            #region CyclicalRead
            // This constructor leaves the timer disarmed, so building the page never reads from
            // the device. Its callbacks run on thread-pool threads, not the UI thread.
            _cyclicReadTimer = new Timer(CyclicTimerTick);
            _pageLoaded = false;
            #endregion

        }

        /// <summary>
        /// Cyclic read timer callback.
        /// </summary>
        /// <param name="state">Not used - required by delegate definition.</param>
        private void CyclicTimerTick(object state)
        {
            //Wrapping in try-catch-ignore since cyclic read is a background task which shouldn't display any error messages etc.
            try
            {
                //By using a predicate listing the classes which must be included in a refresh, only necessary ParameterControlViewModels will be
                //refreshed. This predicate requires Refreshing property to be REF-ed throughout the classes in Shared.PageValidation namespace.
                //Whey not use UserData per control solution to mark cyclic read parameters? Because the concept of auto read is modal dependent
                //and can be changed depending on reference to various constants. And initializing the UserData would have to be done at runtime.
                RefreshControlData(DataSource.Device, CancellableUiRequest.Allowed, model => model is ParameterControlViewModel && ((ParameterControlViewModel)model).Refreshing, //ReSharper disable once ExplicitCallerInfoArgument
                                                                                                                                                                                      CyclicReadMessageHandler, "CyclicTimerTick");
            }
            catch { }
        }

        /// <summary>
        /// Message handler specifically for the cyclic read.
        /// </summary>
        private void CyclicReadMessageHandler(IEnumerable<Fdt.Dtm.DtmResponseMessage> responseMessages)
        {
            //Use the DefaultMessageHandler to have things like refresh data, update control enables, update errors with the built in logic.
            DefaultMessageHandler(responseMessages);

            //Although the code looks simple as follows, it really becomes quite intricate.
            //The critical section surrounded by lock statement is to interlock as close as possible on _cyclicReadTimer.
            //There will be no issue as this is not a time critical work and interlocking as close as possible on _cyclicReadTimer
            //will prevent the condition where we map a nonexisting timer to _pageLoaded=true.
            lock (_cyclicReadTimer)
            {
                //We need to control the resume of the timer as it should stop when the page is closed - i.e. UserControl.Unloaded event is fired
                //The most transparent solution is to control at page level via a flag.
                if (_pageLoaded)
                {
                    //Schedule ourselves as we don't want the actual reading of cyclic to overrun, but rather want _dueTime elapsed between the timer callbacks.
                    _cyclicReadTimer.Change(Shared.Constants.dueTime, Timeout.Infinite);
                }
            }
        }
        /// <summary>
        /// Each property below looks up its control by an id added here.
        /// </summary>
        protected override void CreateControlData()
        {
            ControlData.Add(new TextBoxControlViewModel(pvID._Value, TextBoxType.NoValidation));
            ControlData.Add(new TextBoxControlViewModel(pvID._lowerRange_value, TextBoxType.NoValidation));
            ControlData.Add(new TextBoxControlViewModel(pvID._upperRange_value, TextBoxType.NoValidation));
            ControlData.Add(new TextBoxControlViewModel(pvID._DampingValue, TextBoxType.NoValidation));
            ControlData.Add(new TextBoxControlViewModel(pvID._percentRange, TextBoxType.NoValidation));

            // This id is a literal rather than from pvID; the write_protect property looks it up
            // by the same string, so both must change together.
            ControlData.Add(new ComboBoxControlViewModel("write_protect"));
        }

        protected override void CustomInitialize()
        {
            RefreshPageSummaryState();
        }

        /// <summary>
        /// Called when the page has been initially loaded (everything is already initialized).
        /// </summary>
        public override void PageControlLoaded()
        {
            // The full device read is requested before the timer is armed, so the first cyclic
            // tick is at least dueTime after it.
            base.PageControlLoaded();

            //Make sure the page shows updated data if we've been away for a while.
            RefreshControlData(DataSource.Device);

            #region CyclicalRead

            // The flag is set and the timer armed inside the lock the message handler takes, so
            // the handler sees both or neither. There is one timer, so loading again replaces its
            // schedule rather than starting a second chain.
            lock (_cyclicReadTimer)
            {
                _pageLoaded = true;
                _cyclicReadTimer.Change(Shared.Constants.dueTime, Timeout.Infinite);
            }

            #endregion
        }

        /// <summary>
        /// Called when the page has been removed from the tab control - we want to kill the cyclic read.
        /// </summary>
        public override void PageControlUnloaded()
        {
            #region CyclicalRead
            // This does not cancel a tick already due; that tick still reads once, and its handler
            // then finds the flag false and leaves the timer disarmed.
            _pageLoaded = false;
            #endregion
        }



        public TextBoxControlViewModel Pv_Value
        {
            get
            {
                return GetControlById<TextBoxControlViewModel>(pvID._Value);
            }
        }

        public TextBoxControlViewModel Pv_lowerRange_value
        {
            get
            {
                return GetControlById<TextBoxControlViewModel>(pvID._lowerRange_value);
            }
        }

        public TextBoxControlViewModel Pv_upperRange_value
        {
            get
            {
                return GetControlById<TextBoxControlViewModel>(pvID._upperRange_value);
            }
        }

        public TextBoxControlViewModel Pv_DampingValue
        {
            get
            {
                return GetControlById<TextBoxControlViewModel>(pvID._DampingValue);
            }
        }

        public TextBoxControlViewModel Pv_percentRange
        {
            get
            {
                return GetControlById<TextBoxControlViewModel>(pvID._percentRange);
            }
        }

        public ComboBoxControlViewModel write_protect
        {
            get
            {
                return GetControlById<ComboBoxControlViewModel>("write_protect");
            }
        }





        /// <summary>
        /// Most DTMs will not need to handle specific event messages, default functionality handles it all.
        /// Do not remove this method unless the DTM really does need to handle specific events.
        /// </summary>
        /// <param name="eventMessages"></param>
        protected override void HandleDtmSpecificEvent(Fdt.FdtList<Fdt.Dtm.DtmEventMessage> eventMessages)
        {
            //Use the base class to have things like the device name, changed, open setup etc.
            base.HandleDtmSpecificEvent(eventMessages);

            //Note: Do not remove the base.HandledDtmEvent call unless there is a very good reason to initiate custom event handling - it will probably be more efficient to
            //solve problems in the other events.
            foreach (var eventMessage in eventMessages)
            {
                // Offline changes reload from reference data, not the device. Each
                // OfflineDataUpdateMessage in the list triggers its own refresh, so several in one
                // batch cause several reloads.
                if (eventMessage is OfflineDataUpdateMessage)
                {
                    // ReSharper disable once ExplicitCallerInfoArgument
                    RefreshControlData(DataSource.Reference, CallerInfo: "HandleDtmSpecificEvent");
                }
            }
        }
    }
}
