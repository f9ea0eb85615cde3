/*
 * Shows physical-block identity, write-lock and diagnosis parameters, and keeps them updated while
 * the page is visible. CreateControlData builds the controls keyed by parameter ids, and the
 * properties find them again by the same ids. Loading the page reads everything once from the
 * cache and then arms a one-shot timer. Each tick asks for a cache refresh of the controls that
 * are marked as refreshing, and the response handler arms the timer again only while _pageLoaded
 * is true. The timer object is also the lock that guards _pageLoaded and every Change call.
 */
using System.Collections.Generic;
using Dalsavio.NCS_TT106P.Dtm.Shared;

using Dalsavio.NCS_TT106P.Dtm.Shared.PaParameterIds;
using Dalsavio.NCS_TT106P.Dtm.Shared.PaParameterIds.PhysicalBlock;

using SydaRio.DtmManager.DtmUiMessages;
using SydaRio.DtmManager.Gui.ViewModel;
using SydaRio.DtmManager.ParameterExposure;
using System.Threading;
using Fdt;
using Fdt.Dtm;

namespace Dalsavio.NCS_TT106P.Dtm.Gui.OnlineUi.ParamsMonitoring
{
    class DeviceStatusGeneralViewModel : PageViewModel
    {
        /// <summary>
        /// Built with no due time, so it stays idle until PageControlLoaded arms it; each Change
        /// uses period Timeout.Infinite, so every arming gives exactly one tick.
        /// </summary>
        private readonly Timer _cyclicReadTimer;
        /// <summary>
        /// True between PageControlLoaded and PageControlUnloaded; it is read and written only
        /// under lock(_cyclicReadTimer), because the timer callback runs on a thread-pool thread.
        /// </summary>
        private bool _pageLoaded;

        /// <summary>
        /// CreateControlData and the getters both take their ids from these instances, so lookups
        /// match the registered controls.
        /// </summary>
        PhysAdditionalParamIds physAdditionalParamIds = ParameterIdsFactory.CreatePhysicalBlockAdditionalParamIds();
        Ds32ParamIds physDs32ParamIds = ParameterIdsFactory.CreatePhysicalBlockDs32ParamIds();
        SimpleStandardParamIds physParamIds = ParameterIdsFactory.CreatePhysicalBlockSimpleParamIds();
        public DeviceStatusGeneralViewModel()
        {
            _cyclicReadTimer = new Timer(CyclicTimerTick);
            _pageLoaded = false;
        }

        /// <summary>
        /// The predicate picks a control only if it is a ParameterControlViewModel whose Refreshing
        /// is true; any other model, null included, gives false. Exceptions are swallowed so none
        /// escapes the thread-pool thread. The timer is armed again only in
        /// CyclicReadMessageHandler, so a refresh that fails before calling it stops the cycle
        /// until the next page load.
        /// </summary>
        private void CyclicTimerTick(object state)
        {
            try
            {
                RefreshControlData(DataSource.Cache, CancellableUiRequest.Cancellable, model =>
                {
                    var parameterControlViewModel = model as ParameterControlViewModel;

                    return parameterControlViewModel != null && parameterControlViewModel.Refreshing;
                }, CyclicReadMessageHandler);
            }
            catch
            {

            }
        }

        /// <summary>
        /// Responses get the default handling first, and then the next tick is scheduled. Once
        /// PageControlUnloaded has cleared _pageLoaded, the response in flight is the last one and
        /// the chain stops.
        /// </summary>
        private void CyclicReadMessageHandler(IEnumerable<DtmResponseMessage> responseMessages)
        {
            DefaultMessageHandler(responseMessages);
            lock (_cyclicReadTimer)
            {
                if (_pageLoaded)
                {
                   _cyclicReadTimer.Change(Constants.dueTime, Timeout.Infinite);
                }
            }
        }

        /// <summary>
        /// Adds seventeen controls: the tag description, seven identity and write-lock fields, and
        /// check boxes for diagnosis bits 11–13, 15–19 and 31. Each getter below asks for the same
        /// id with the same control type, so a type change here needs the matching getter changed
        /// too.
        /// </summary>
        protected override void CreateControlData()
        {
            ControlData.Add(new TextBoxControlViewModel(physParamIds.TagDesc));

            ControlData.Add(new ComboBoxControlViewModel(physAdditionalParamIds.DeviceManId));
            ControlData.Add(new TextBoxControlViewModel(physAdditionalParamIds.DeviceId));
            ControlData.Add(new TextBoxControlViewModel(physAdditionalParamIds.DeviceSerNum));
            ControlData.Add(new TextBoxControlViewModel(physAdditionalParamIds.SoftwareRev));
            ControlData.Add(new TextBoxControlViewModel(physAdditionalParamIds.HardwareRev));
            ControlData.Add(new TextBoxControlViewModel(physAdditionalParamIds.DeviceInstallDate));
            ControlData.Add(new ComboBoxControlViewModel(physAdditionalParamIds.WriteLocking));
            ControlData.Add(new CheckBoxControlViewModel(physAdditionalParamIds.DiagnosisBit11));
            ControlData.Add(new CheckBoxControlViewModel(physAdditionalParamIds.DiagnosisBit12));
            ControlData.Add(new CheckBoxControlViewModel(physAdditionalParamIds.DiagnosisBit13));
            ControlData.Add(new CheckBoxControlViewModel(physAdditionalParamIds.DiagnosisBit15));
            ControlData.Add(new CheckBoxControlViewModel(physAdditionalParamIds.DiagnosisBit16));
            ControlData.Add(new CheckBoxControlViewModel(physAdditionalParamIds.DiagnosisBit17));
            ControlData.Add(new CheckBoxControlViewModel(physAdditionalParamIds.DiagnosisBit18));
            ControlData.Add(new CheckBoxControlViewModel(physAdditionalParamIds.DiagnosisBit19));
            ControlData.Add(new CheckBoxControlViewModel(physAdditionalParamIds.DiagnosisBit31));

        }

        /// <summary>
        /// Recomputes only the page summary state; no parameter values are requested here.
        /// </summary>
        protected override void CustomInitialize()
        {
            RefreshPageSummaryState();
        }

        public override void PageControlLoaded()
        {
            /* PageControlLoaded is called when the page is loaded */
            base.PageControlLoaded();
            // One full cache read on every load, before cyclic reading starts; this call passes no
            // handler, so it does not arm the timer.
            RefreshControlData(DataSource.Cache);
            // The flag and the timer change together under the lock, so a concurrent response
            // handler sees either neither update or both.
            lock (_cyclicReadTimer)
            {
                _pageLoaded = true;
                _cyclicReadTimer.Change(Constants.dueTime, Timeout.Infinite);
            }
        }

        /// <summary>
        /// Clears the flag but leaves the timer running, so a tick that is already armed still
        /// fires once; its handler then does not arm the timer again.
        /// </summary>
        public override void PageControlUnloaded()
        {
            /* PageControlUnloaded is called when the page is unloaded */
            base.PageControlUnloaded();
            lock (_cyclicReadTimer)
            {
                _pageLoaded = false;
            }
        }

        /// <summary>
        /// After base handling, each OfflineDataUpdateMessage starts its own cache refresh, so a
        /// list holding two of them and one other message causes two refreshes.
        /// </summary>
        protected override void HandleDtmSpecificEvent(FdtList<DtmEventMessage> eventMessages)
        {
            base.HandleDtmSpecificEvent(eventMessages);
            foreach (var message in eventMessages)
            {
                if (message is OfflineDataUpdateMessage)
                {
                    RefreshControlData(DataSource.Cache);
                }
            }
        }

        /// <summary>
        /// Each getter looks up the control registered under its id on every call instead of
        /// keeping it in a field.
        /// </summary>
        public TextBoxControlViewModel phys_tag_desc
        {
            get { return GetControlById<TextBoxControlViewModel>(physParamIds.TagDesc); }
        }

        public ComboBoxControlViewModel phys_device_man_id
        {
            get { return GetControlById<ComboBoxControlViewModel>(physAdditionalParamIds.DeviceManId); }
        }

        public TextBoxControlViewModel phys_device_id
        {
            get { return GetControlById<TextBoxControlViewModel>(physAdditionalParamIds.DeviceId); }
        }

        public TextBoxControlViewModel phys_device_ser_num
        {
            get { return GetControlById<TextBoxControlViewModel>(physAdditionalParamIds.DeviceSerNum); }
        }

        public TextBoxControlViewModel phys_software_rev
        {
            get { return GetControlById<TextBoxControlViewModel>(physAdditionalParamIds.SoftwareRev); }
        }

        public TextBoxControlViewModel phys_hardware_rev
        {
            get { return GetControlById<TextBoxControlViewModel>(physAdditionalParamIds.HardwareRev); }
        }

        public TextBoxControlViewModel phys_install_date
        {
            get { return GetControlById<TextBoxControlViewModel>(physAdditionalParamIds.DeviceInstallDate); }
        }

        public ComboBoxControlViewModel phys_write_locking
        {
            get { return GetControlById<ComboBoxControlViewModel>(physAdditionalParamIds.WriteLocking); }
        }

        public CheckBoxControlViewModel phys_diagnosis_11
        {
            get { return GetControlById<CheckBoxControlViewModel>(physAdditionalParamIds.DiagnosisBit11); }
        }

        public CheckBoxControlViewModel phys_diagnosis_12
        {
            get { return GetControlById<CheckBoxControlViewModel>(physAdditionalParamIds.DiagnosisBit12); }
        }

        public CheckBoxControlViewModel phys_diagnosis_13
        {
            get { return GetControlById<CheckBoxControlViewModel>(physAdditionalParamIds.DiagnosisBit13); }
        }

        public CheckBoxControlViewModel phys_diagnosis_15
        {
            get { return GetControlById<CheckBoxControlViewModel>(physAdditionalParamIds.DiagnosisBit15); }
        }

        public CheckBoxControlViewModel phys_diagnosis_16
        {
            get { return GetControlById<CheckBoxControlViewModel>(physAdditionalParamIds.DiagnosisBit16); }
        }

        public CheckBoxControlViewModel phys_diagnosis_17
        {
            get { return GetControlById<CheckBoxControlViewModel>(physAdditionalParamIds.DiagnosisBit17); }
        }

        public CheckBoxControlViewModel phys_diagnosis_18
        {
            get { return GetControlById<CheckBoxControlViewModel>(physAdditionalParamIds.DiagnosisBit18); }
        }

        public CheckBoxControlViewModel phys_diagnosis_19
        {
            get { return GetControlById<CheckBoxControlViewModel>(physAdditionalParamIds.DiagnosisBit19); }
        }

        public CheckBoxControlViewModel phys_diagnosis_31
        {
            get { return GetControlById<CheckBoxControlViewModel>(physAdditionalParamIds.DiagnosisBit31); }
        }
    }
}
