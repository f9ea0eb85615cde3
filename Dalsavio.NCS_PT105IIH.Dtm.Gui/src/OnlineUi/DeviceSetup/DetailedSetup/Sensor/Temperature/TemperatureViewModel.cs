using SydaRio.DtmManager.DtmUiMessages;
using SydaRio.DtmManager.Gui.ViewModel;
using SydaRio.DtmManager.ParameterExposure;
using System;
using System.Collections.Generic;
using System.Threading;
// ReSharper disable once RedundantUsingDirective
using Dalsavio.NCS_PT105IIH.Dtm.Shared.VariablesID.CommonCommandVariableID;

// ReSharper disable once CheckNamespace
namespace Dalsavio.NCS_PT105IIH.Dtm.Gui.OnlineUi.DeviceSetup.DetailedSetup.Sensor.Temperature
{
    /// <summary>
    /// Page for the sensor temperature and its unit. While shown, controls whose Refreshing flag is
    /// set are re-read on a one-shot timer, rescheduled only after the previous responses were
    /// handled.
    /// </summary>
    internal class TemperatureViewModel : PageViewModel
    {
        #region CyclicalRead

        /// <summary>
        /// Used both as the timer and as the lock object guarding _pageLoaded and rescheduling.
        /// </summary>
        private readonly Timer _cyclicReadTimer;


        /// <summary>
        /// Read by the cyclic message handler to decide whether to rearm the timer.
        /// </summary>
        private bool _pageLoaded;
        #endregion
        /// <summary>
        /// Supplies the ids for the value and unit controls and for the two properties that look
        /// them up; these must stay identical.
        /// </summary>
        private DeviceVariable1ID dv1ID = new DeviceVariable1ID();
        public TemperatureViewModel()
        {

            #region CyclicalRead
            _cyclicReadTimer = new Timer(CyclicTimerTick);
            _pageLoaded = false;
            #endregion

        }

        /// <summary>
        /// Runs on a thread-pool thread. Nothing in the catch rearms the timer; only
        /// CyclicReadMessageHandler does.
        /// </summary>
        private void CyclicTimerTick(object state)
        {
            #region CyclicalRead
            //Wrapping in try-catch-ignore since cyclic read is a background task which shouldn't display any error messages etc.
            try
            {
                //Predicate specifies the criteria for the models that should be included in the refresh. In this context: 
                //ParameterControlViewModels AND only the ones having Refreshing property true.
                //This predicate requires Refreshing property to be REF-ed throughout the classes in Shared.PageValidation namespace.
                //Info: There other solutions where context is not predicate based, but making use of UserData per control instead, but this one
                //was much easier to implement at runtime.

                //A predicate like this could be also used to add "the due certain event" logic to validate more often a specific group of data.
                //For example it could be useful to read a "Status" variable more often than the "Dozen of other configuration variables".
                RefreshControlData(DataSource.Device, //Read from the device
                                   CancellableUiRequest.Allowed, //Dialog result CancelWithInformDevice is allowed, i.e. controller is allowed to skip on the reading and move on with writing.
                                   model => (model is ParameterControlViewModel && ((ParameterControlViewModel)model).Refreshing), //Exclude the non-cycle types
                                   CyclicReadMessageHandler, //Use method-group conversion to match the Action<IEnumerable<Fdt.Dtm.DtmResponseMessage>> delegate (with method signature taken as subject)
                                   "CyclicTimerTick"); //Forward info about the caller on a string format - used purely for debugging purposes
            }
            catch { }
            #endregion
        }

        /// <summary>
        /// Rearming after DefaultMessageHandler makes each interval count from when these responses
        /// were processed.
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

        protected override void CreateControlData()
        {
            ControlData.Add(new TextBoxControlViewModel(dv1ID._Value, TextBoxType.NoValidation));
            ControlData.Add(new ComboBoxControlViewModel(dv1ID._Unit));

        }

        protected override void CustomInitialize()
        {
            RefreshPageSummaryState();
        }

        public override void PageControlLoaded()
        {
            base.PageControlLoaded();

            //Make sure the page shows updated data if we've been away for a while.
            RefreshControlData(DataSource.Device);

            #region CyclicalRead
            // Flag and timer change together under the lock the handler takes. With a single
            // timer, loading again replaces the pending schedule instead of adding a second chain.
            lock (_cyclicReadTimer)
            {
                _pageLoaded = true;
                _cyclicReadTimer.Change(Shared.Constants.dueTime, Timeout.Infinite);
            }
            #endregion
        }

        public override void PageControlUnloaded()
        {
            #region CyclicalRead
            // A tick already due still reads once; its handler then sees false and does not rearm,
            // ending the chain.
            _pageLoaded = false;
            #endregion
        }


        public TextBoxControlViewModel Temperature_Ui
        {
            get
            {
                return GetControlById<TextBoxControlViewModel>(dv1ID._Value);
            }
        }

        public ComboBoxControlViewModel Temperature_Unit_Ui
        {
            get
            {
                return GetControlById<ComboBoxControlViewModel>(dv1ID._Unit);
            }
        }

        protected override void HandleDtmSpecificEvent(Fdt.FdtList<Fdt.Dtm.DtmEventMessage> eventMessages)
        {
            //Use the base class to have things like the device name, changed, open setup etc.
            base.HandleDtmSpecificEvent(eventMessages);

            //Note: Do not remove the base.HandledDtmEvent call unless there is a very good reason to initiate custom event handling - it will probably be more efficient to
            //solve problems in the other events.
            foreach (var eventMessage in eventMessages)
            {
                // Each OfflineDataUpdateMessage triggers its own reload from reference data, so
                // several in one list cause several reloads.
                if (eventMessage is OfflineDataUpdateMessage)
                {
                    // ReSharper disable once ExplicitCallerInfoArgument
                    RefreshControlData(DataSource.Reference, CallerInfo: "HandleDtmSpecificEvent");
                }
            }
        }
    }
}
