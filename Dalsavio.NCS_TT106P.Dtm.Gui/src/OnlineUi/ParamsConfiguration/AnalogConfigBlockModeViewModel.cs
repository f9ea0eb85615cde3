/*
 * Shows the live state of one analog input block and keeps it updated while the page is loaded:
 * target and actual mode, output value with quality and limit status, and four alarm-summary bits.
 * A load reads all controls once and arms a one-shot timer. Each tick reads only the controls
 * marked as refreshing. The reply handler re-arms the timer only while the page is still loaded,
 * so a new cyclic read starts only after the previous read's handler has run. An unload clears the
 * flag, so the cycle stops after at most one more tick, and offline data update events trigger an
 * extra full read.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using System.Collections;
using Fdt.Dtm.CommonComponent.Contract;
using Fdt.Datatypes;
using SydaRio.DtmManager.Gui.ViewModel;
using SydaRio.DtmManager.ParameterExposure;
using Fdt.Dtm;
using SydaRio.DtmManager.DtmUiMessages;
using Dalsavio.NCS_TT106P.Dtm.Shared;
using SydaRio.DtmManager.Gui;
using Dalsavio.NCS_TT106P.Dtm.Shared.PaParameterIds;
using Dalsavio.NCS_TT106P.Dtm.Shared.PaParameterIds.FunctionBlock.AI;
using System.Threading;

namespace Dalsavio.NCS_TT106P.Dtm.Gui.OnlineUi.ParamsConfiguration
{
    class AnalogConfigBlockModeViewModel : PageViewModel
    {
        private string _strId;
        private SimpleStandardParamIds aiSimpleParamIds;

        private Ds37ParamIds aiDs37ParamIds;
        private AiAdditionalParamIds aiAdditionalParamIds;
        private Ds42ParamIds aiDs42ParamIds;

        /// <summary>
        /// Created without a due time, so it stays idle until PageControlLoaded calls Change. The
        /// timer object is also the lock that guards _pageLoaded and every re-arm.
        /// </summary>
        private readonly Timer _cyclicReadTimer;
        /// <summary>
        /// True between PageControlLoaded and PageControlUnloaded; read and written only under the
        /// timer lock.
        /// </summary>
        private bool _pageLoaded;

        public AnalogConfigBlockModeViewModel(string strId)
            : base()
        {
            _strId = strId;
            aiSimpleParamIds = ParameterIdsFactory.CreateFunctionBlockSimpleParamIds("AI", Convert.ToInt32(_strId));
            aiDs37ParamIds = ParameterIdsFactory.CreateFunctionBlockDs37ParamIds("AI", Convert.ToInt32(_strId));
            aiAdditionalParamIds = ParameterIdsFactory.CreateAiAdditionalParamIds("AI", Convert.ToInt32(_strId));
            aiDs42ParamIds = ParameterIdsFactory.CreateFunctionBlockDs42ParamIds("AI", Convert.ToInt32(_strId));

            _cyclicReadTimer = new Timer(CyclicTimerTick);
            _pageLoaded = false;
        }

        /// <summary>
        /// Runs on a thread-pool thread. It reads only controls that are ParameterControlViewModel
        /// with Refreshing set, as a cancellable request whose replies go to
        /// CyclicReadMessageHandler. Exceptions are caught and dropped so they cannot escape the
        /// timer thread.
        /// </summary>
        private void CyclicTimerTick(object state)
        {
            try
            {
                RefreshControlData(DataSource.DEVICE, CancellableUiRequest.YES, model => model is ParameterControlViewModel && ((ParameterControlViewModel)model).Refreshing, CyclicReadMessageHandler);
            }
            catch
            {
                // do nothing
            }
        }

        /// <summary>
        /// Handles the replies like any other read, then schedules exactly one more tick after
        /// Constants.dueTime. The period is Timeout.Infinite, so ticks cannot pile up while a read
        /// is pending.
        /// </summary>
        private void CyclicReadMessageHandler(IEnumerable<Fdt.Dtm.DtmResponseMessage> responseMessages)
        {
            DefaultMessageHandler(responseMessages);

            // The flag check and the re-arm share a lock with PageControlUnloaded, so an unload
            // cannot land between the check and the Change call.
            lock (_cyclicReadTimer)
            {
                if (_pageLoaded)
                {
                    _cyclicReadTimer.Change(Dalsavio.NCS_TT106P.Dtm.Shared.Constants.dueTime, Timeout.Infinite);
                }
            }
        }

        protected override void CreateControlData()
        {
            // Nine controls come from four ID sets: modes from the simple and DS37 sets, output
            // value and status from the additional set, and alarm bits from the DS42 set.
            this.ControlData.Add(new ComboBoxControlViewModel(aiSimpleParamIds.TargetMode));
            this.ControlData.Add(new ComboBoxControlViewModel(aiDs37ParamIds.Actual));
            this.ControlData.Add(new TextBoxControlViewModel(aiAdditionalParamIds.Out.Value, TextBoxType.FLOAT));
            this.ControlData.Add(new ComboBoxControlViewModel(aiAdditionalParamIds.Out.StatusQuality));
            this.ControlData.Add(new ComboBoxControlViewModel(aiAdditionalParamIds.Out.StatusLimit));
            this.ControlData.Add(new CheckBoxControlViewModel(aiDs42ParamIds.CurrentBit1));
            this.ControlData.Add(new CheckBoxControlViewModel(aiDs42ParamIds.CurrentBit2));
            this.ControlData.Add(new CheckBoxControlViewModel(aiDs42ParamIds.CurrentBit3));
            this.ControlData.Add(new CheckBoxControlViewModel(aiDs42ParamIds.CurrentBit4));
        }

        protected override void CustomInitialize()
        {
            RefreshPageSummaryState();
        }

        public override void PageControlLoaded()
        {
            base.PageControlLoaded();
            // This first read covers all controls, not just the refreshing ones the timer reads
            // later.
            RefreshControlData(DataSource.DEVICE);
            // Setting the flag and arming the first tick together means the first reply handler
            // already sees _pageLoaded as true.
            lock (_cyclicReadTimer)
            {
                _pageLoaded = true;
                _cyclicReadTimer.Change(Dalsavio.NCS_TT106P.Dtm.Shared.Constants.dueTime, Timeout.Infinite);
            }
        }

        /// <summary>
        /// The timer is not stopped here. A tick that is already armed still fires once, but its
        /// handler sees false and does not re-arm.
        /// </summary>
        public override void PageControlUnloaded()
        {
            base.PageControlUnloaded();
            lock (_cyclicReadTimer)
            {
                _pageLoaded = false;
            }
        }

        /// <summary>
        /// Each OfflineDataUpdateMessage in the list triggers its own full device read, so two such
        /// messages in one batch mean two reads; other messages go only to the base handler.
        /// </summary>
        protected override void HandleDtmSpecificEvent(Fdt.FdtList<Fdt.Dtm.DtmEventMessage> eventMessages)
        {
            base.HandleDtmSpecificEvent(eventMessages);

            foreach (var eventMessage in eventMessages)
            {
                if (eventMessage is OfflineDataUpdateMessage)
                {
                    RefreshControlData(DataSource.DEVICE);
                }
            }
        }

        public ComboBoxControlViewModel func_AI_target_mode { get { return this.GetControlById<ComboBoxControlViewModel>(aiSimpleParamIds.TargetMode); } }

        public ComboBoxControlViewModel func_AI_actual_mode { get { return this.GetControlById<ComboBoxControlViewModel>(aiDs37ParamIds.Actual); } }

        public TextBoxControlViewModel func_AI_out_value { get { return this.GetControlById<TextBoxControlViewModel>(aiAdditionalParamIds.Out.Value); } }

        public ComboBoxControlViewModel func_AI_status_quality { get { return this.GetControlById<ComboBoxControlViewModel>(aiAdditionalParamIds.Out.StatusQuality); } }

        public ComboBoxControlViewModel func_AI_out_status_Limit { get { return this.GetControlById<ComboBoxControlViewModel>(aiAdditionalParamIds.Out.StatusLimit); } }

        public CheckBoxControlViewModel func_AI_current_state_alarm_sum_bit1 { get { return this.GetControlById<CheckBoxControlViewModel>(aiDs42ParamIds.CurrentBit1); } }

        public CheckBoxControlViewModel func_AI_current_state_alarm_sum_bit2 { get { return this.GetControlById<CheckBoxControlViewModel>(aiDs42ParamIds.CurrentBit2); } }

        public CheckBoxControlViewModel func_AI_current_state_alarm_sum_bit3 { get { return this.GetControlById<CheckBoxControlViewModel>(aiDs42ParamIds.CurrentBit3); } }

        public CheckBoxControlViewModel func_AI_current_state_alarm_sum_bit4 { get { return this.GetControlById<CheckBoxControlViewModel>(aiDs42ParamIds.CurrentBit4); } }
    }
}
