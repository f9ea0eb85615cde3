/*
 * Builds the page model for one analog input block's limits and alarms. The constructor turns the
 * instance number string into a set of parameter ids, CreateControlData registers one control per
 * id, and each public property fetches its control back by that same id. Each of the four levels,
 * HiHi, Hi, Lo and LoLo, contributes a limit, an alarm state and an alarm value. Values are
 * refreshed from the device once the page control is loaded.
 */
using System;
using SydaRio.DtmManager.Gui.ViewModel;
using SydaRio.DtmManager.ParameterExposure;
using Dalsavio.NCS_TT106P.Dtm.Shared.PaParameterIds;
using Dalsavio.NCS_TT106P.Dtm.Shared.PaParameterIds.FunctionBlock.AI;

namespace Dalsavio.NCS_TT106P.Dtm.Gui.OnlineUi.ParamsMonitoring
{
    class AiOverviewViewModel : PageViewModel
    {
        /// <summary>
        /// Instance number exactly as passed in; only the constructor reads it, to build the ids.
        /// </summary>
        string _strId;
        /// <summary>
        /// Both the control registration and every getter key off this one id set.
        /// </summary>
        AiAdditionalParamIds aiAdditionalParamIds;

        public AiOverviewViewModel(string strId)
        {
            this._strId = strId;
            // Convert.ToInt32 parses the instance string, so "2" selects block 2. A null string
            // gives 0, and text that is not a whole number throws before any id is built.
            aiAdditionalParamIds = ParameterIdsFactory.CreateAiAdditionalParamIds("AI", Convert.ToInt32(_strId));
        }

        /// <summary>
        /// Adds three controls per level in the order HiHi, Hi, Lo, LoLo: the limit as a
        /// two-decimal text box, the alarm state as a combo box, then the alarm value as a
        /// two-decimal text box. That makes twelve controls.
        /// </summary>
        protected override void CreateControlData()
        {
            base.ControlData.Add(new TextBoxControlViewModel(aiAdditionalParamIds.HiHiLim, TextBoxType.TwoDecimal));
            base.ControlData.Add(new ComboBoxControlViewModel(aiAdditionalParamIds.HiHiAlm.Alarm_State));
            base.ControlData.Add(new TextBoxControlViewModel(aiAdditionalParamIds.HiHiAlm.Value, TextBoxType.TwoDecimal));
            base.ControlData.Add(new TextBoxControlViewModel(aiAdditionalParamIds.HiLim, TextBoxType.TwoDecimal));
            base.ControlData.Add(new ComboBoxControlViewModel(aiAdditionalParamIds.HiAlm.Alarm_State));
            base.ControlData.Add(new TextBoxControlViewModel(aiAdditionalParamIds.HiAlm.Value, TextBoxType.TwoDecimal));
            base.ControlData.Add(new TextBoxControlViewModel(aiAdditionalParamIds.LoLim, TextBoxType.TwoDecimal));
            base.ControlData.Add(new ComboBoxControlViewModel(aiAdditionalParamIds.LoAlm.Alarm_State));
            base.ControlData.Add(new TextBoxControlViewModel(aiAdditionalParamIds.LoAlm.Value, TextBoxType.TwoDecimal));
            base.ControlData.Add(new TextBoxControlViewModel(aiAdditionalParamIds.LoLoLim, TextBoxType.TwoDecimal));
            base.ControlData.Add(new ComboBoxControlViewModel(aiAdditionalParamIds.LoLoAlm.Alarm_State));
            base.ControlData.Add(new TextBoxControlViewModel(aiAdditionalParamIds.LoLoAlm.Value, TextBoxType.TwoDecimal));
        }

        /// <summary>
        /// Only the page summary state is refreshed here; reading from the device waits for
        /// PageControlLoaded.
        /// </summary>
        protected override void CustomInitialize()
        {
            RefreshPageSummaryState();
        }

        /// <summary>
        /// The base handling runs first, and then the control data is refreshed with the device as
        /// its source.
        /// </summary>
        public override void PageControlLoaded()
        {
            base.PageControlLoaded();
            RefreshControlData(DataSource.Device);
        }

        /// <summary>
        /// Returns the control registered for HiHiLim. The type argument matches the
        /// TextBoxControlViewModel created for that id in CreateControlData, and each getter below
        /// follows the same pattern with its own id.
        /// </summary>
        public TextBoxControlViewModel func_AI_hi_hi_lim
        {
            get
            {
                return GetControlById<TextBoxControlViewModel>(aiAdditionalParamIds.HiHiLim);
            }
        }

        public ComboBoxControlViewModel func_AI_hi_hi_alm_state
        {
            get
            {
                return GetControlById<ComboBoxControlViewModel>(aiAdditionalParamIds.HiHiAlm.Alarm_State);
            }
        }

        public TextBoxControlViewModel func_AI_hi_hi_out_value
        {
            get
            {
                return GetControlById<TextBoxControlViewModel>(aiAdditionalParamIds.HiHiAlm.Value);
            }
        }

        public TextBoxControlViewModel func_AI_hi_lim
        {
            get
            {
                return GetControlById<TextBoxControlViewModel>(aiAdditionalParamIds.HiLim);
            }
        }

        public ComboBoxControlViewModel func_AI_hi_alm_state
        {
            get
            {
                return GetControlById<ComboBoxControlViewModel>(aiAdditionalParamIds.HiAlm.Alarm_State);
            }
        }

        public TextBoxControlViewModel func_AI_hi_out_value
        {
            get
            {
                return GetControlById<TextBoxControlViewModel>(aiAdditionalParamIds.HiAlm.Value);
            }
        }

        public TextBoxControlViewModel func_AI_lo_lim
        {
            get
            {
                return GetControlById<TextBoxControlViewModel>(aiAdditionalParamIds.LoLim);
            }
        }

        public ComboBoxControlViewModel func_AI_lo_alm_state
        {
            get
            {
                return GetControlById<ComboBoxControlViewModel>(aiAdditionalParamIds.LoAlm.Alarm_State);
            }
        }

        public TextBoxControlViewModel func_AI_lo_out_value
        {
            get
            {
                return GetControlById<TextBoxControlViewModel>(aiAdditionalParamIds.LoAlm.Value);
            }
        }

        public TextBoxControlViewModel func_AI_lo_lo_lim
        {
            get
            {
                return GetControlById<TextBoxControlViewModel>(aiAdditionalParamIds.LoLoLim);
            }
        }

        public ComboBoxControlViewModel func_AI_lo_lo_alm_state
        {
            get
            {
                return GetControlById<ComboBoxControlViewModel>(aiAdditionalParamIds.LoLoAlm.Alarm_State);
            }
        }

        /// <summary>
        /// Uses the same LoLoAlm.Value id as the last Add call in CreateControlData, asking for the
        /// text box type created there.
        /// </summary>
        public TextBoxControlViewModel func_AI_lo_lo_out_value
        {
            get
            {
                return GetControlById<TextBoxControlViewModel>(aiAdditionalParamIds.LoLoAlm.Value);
            }
        }
    }
}
