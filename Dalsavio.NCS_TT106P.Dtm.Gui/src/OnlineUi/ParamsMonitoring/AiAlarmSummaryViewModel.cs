/*
 * Page view model that shows the alarm summary bits of one analog-input function block as sixteen
 * check boxes. The constructor turns the string id into a number and asks ParameterIdsFactory for
 * that block's parameter ids. CreateControlData then builds one check box per bit id, in four
 * groups of four, and each public property returns the control registered under the same id
 * through GetControlById. Initialization refreshes the page summary state, and each load of the
 * page control re-reads all control data from the device.
 */
using System;
using SydaRio.DtmManager.ParameterExposure;
using SydaRio.DtmManager.Gui.ViewModel;
using Dalsavio.NCS_TT106P.Dtm.Shared.PaParameterIds;

namespace Dalsavio.NCS_TT106P.Dtm.Gui.OnlineUi.ParamsMonitoring
{
    class AiAlarmSummaryViewModel : PageViewModel
    {
        private string _strId;
        /// <summary>
        /// Assigned only in the constructor and read by both CreateControlData and the properties,
        /// so the check boxes and the properties always refer to the same ids.
        /// </summary>
        private Ds42ParamIds aiDs42ParamIds;
        public AiAlarmSummaryViewModel(string strId)
        {
            _strId = strId;
            // Convert.ToInt32 throws FormatException for a non-numeric id such as "AI1" and
            // returns 0 for a null id; "3" yields block number 3 of the "AI" block type.
            aiDs42ParamIds = ParameterIdsFactory.CreateFunctionBlockDs42ParamIds("AI", Convert.ToInt32( _strId));
        }

        protected override void CreateControlData()
        {
            // The first group holds the current-state bits 1 to 4; the following groups hold the
            // unacknowledged, unreported and disabled bits in the same 1-to-4 order.
            base.ControlData.Add(new CheckBoxControlViewModel(aiDs42ParamIds.CurrentBit1));
            base.ControlData.Add(new CheckBoxControlViewModel(aiDs42ParamIds.CurrentBit2));
            base.ControlData.Add(new CheckBoxControlViewModel(aiDs42ParamIds.CurrentBit3));
            base.ControlData.Add(new CheckBoxControlViewModel(aiDs42ParamIds.CurrentBit4));

            base.ControlData.Add(new CheckBoxControlViewModel(aiDs42ParamIds.UnacknowledgedBit1));
            base.ControlData.Add(new CheckBoxControlViewModel(aiDs42ParamIds.UnacknowledgedBit2));
            base.ControlData.Add(new CheckBoxControlViewModel(aiDs42ParamIds.UnacknowledgedBit3));
            base.ControlData.Add(new CheckBoxControlViewModel(aiDs42ParamIds.UnacknowledgedBit4));

            base.ControlData.Add(new CheckBoxControlViewModel(aiDs42ParamIds.UnreportedBit1));
            base.ControlData.Add(new CheckBoxControlViewModel(aiDs42ParamIds.UnreportedBit2));
            base.ControlData.Add(new CheckBoxControlViewModel(aiDs42ParamIds.UnreportedBit3));
            base.ControlData.Add(new CheckBoxControlViewModel(aiDs42ParamIds.UnreportedBit4));

            base.ControlData.Add(new CheckBoxControlViewModel(aiDs42ParamIds.DisabledBit1));
            base.ControlData.Add(new CheckBoxControlViewModel(aiDs42ParamIds.DisabledBit2));
            base.ControlData.Add(new CheckBoxControlViewModel(aiDs42ParamIds.DisabledBit3));
            base.ControlData.Add(new CheckBoxControlViewModel(aiDs42ParamIds.DisabledBit4));
         
        }

        protected override void CustomInitialize()
        {
            RefreshPageSummaryState();
        }

        public override void PageControlLoaded()
        {
            base.PageControlLoaded();

            // Reading from DataSource.Device means every page load shows the values the device
            // holds at that moment.
            RefreshControlData(DataSource.Device);
        }


        /// <summary>
        /// Each property looks up its check box with the same id object that was passed to that
        /// control's constructor in CreateControlData, so the bindings and the created controls
        /// match one to one.
        /// </summary>
        public CheckBoxControlViewModel func_Ai_current_state_alarm_sum_bit1 => GetControlById<CheckBoxControlViewModel>(aiDs42ParamIds.CurrentBit1);
        public CheckBoxControlViewModel func_Ai_current_state_alarm_sum_bit2 => GetControlById<CheckBoxControlViewModel>(aiDs42ParamIds.CurrentBit2);
        public CheckBoxControlViewModel func_Ai_current_state_alarm_sum_bit3 => GetControlById<CheckBoxControlViewModel>(aiDs42ParamIds.CurrentBit3);
        public CheckBoxControlViewModel func_Ai_current_state_alarm_sum_bit4 => GetControlById<CheckBoxControlViewModel>(aiDs42ParamIds.CurrentBit4);
        public CheckBoxControlViewModel func_Ai_unacknowledged_state_alarm_sum_bit1 => GetControlById<CheckBoxControlViewModel>(aiDs42ParamIds.UnacknowledgedBit1);
        public CheckBoxControlViewModel func_Ai_unacknowledged_state_alarm_sum_bit2 => GetControlById<CheckBoxControlViewModel>(aiDs42ParamIds.UnacknowledgedBit2);
        public CheckBoxControlViewModel func_Ai_unacknowledged_state_alarm_sum_bit3 => GetControlById<CheckBoxControlViewModel>(aiDs42ParamIds.UnacknowledgedBit3);
        public CheckBoxControlViewModel func_Ai_unacknowledged_state_alarm_sum_bit4 => GetControlById<CheckBoxControlViewModel>(aiDs42ParamIds.UnacknowledgedBit4);
        /// <summary>
        /// The four reported_state properties return the controls built from the UnreportedBit ids.
        /// </summary>
        public CheckBoxControlViewModel func_Ai_reported_state_alarm_sum_bit1 => GetControlById<CheckBoxControlViewModel>(aiDs42ParamIds.UnreportedBit1);
        public CheckBoxControlViewModel func_Ai_reported_state_alarm_sum_bit2 => GetControlById<CheckBoxControlViewModel>(aiDs42ParamIds.UnreportedBit2);
        public CheckBoxControlViewModel func_Ai_reported_state_alarm_sum_bit3 => GetControlById<CheckBoxControlViewModel>(aiDs42ParamIds.UnreportedBit3);
        public CheckBoxControlViewModel func_Ai_reported_state_alarm_sum_bit4 => GetControlById<CheckBoxControlViewModel>(aiDs42ParamIds.UnreportedBit4);
        public CheckBoxControlViewModel func_Ai_disabled_state_alarm_sum_bit1 => GetControlById<CheckBoxControlViewModel>(aiDs42ParamIds.DisabledBit1);
        public CheckBoxControlViewModel func_Ai_disabled_state_alarm_sum_bit2 => GetControlById<CheckBoxControlViewModel>(aiDs42ParamIds.DisabledBit2);
        public CheckBoxControlViewModel func_Ai_disabled_state_alarm_sum_bit3 => GetControlById<CheckBoxControlViewModel>(aiDs42ParamIds.DisabledBit3);
        public CheckBoxControlViewModel func_Ai_disabled_state_alarm_sum_bit4 => GetControlById<CheckBoxControlViewModel>(aiDs42ParamIds.DisabledBit4);

    }
}
