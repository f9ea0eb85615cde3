/*
 * Builds the page model for the HiHi alarm record of one analog input block. The constructor
 * derives the block's parameter ids from an instance number string, and CreateControlData
 * registers five controls for that record. Each property returns its control by the id it was
 * registered under, and loading the page control refreshes the values from the device.
 */
using System;
using SydaRio.DtmManager.Gui.ViewModel;
using SydaRio.DtmManager.ParameterExposure;
using Dalsavio.NCS_TT106P.Dtm.Shared.PaParameterIds;
using Dalsavio.NCS_TT106P.Dtm.Shared.PaParameterIds.FunctionBlock.AI;

namespace Dalsavio.NCS_TT106P.Dtm.Gui.OnlineUi.ParamsMonitoring
{
    class AiUpperLimitAlarmViewModel : PageViewModel
    {
        string _strId;
        AiAdditionalParamIds aiAdditionalParamIds;

        public AiUpperLimitAlarmViewModel(string strId)
        {
            this._strId = strId;
            // Convert.ToInt32 turns "1" into 1 and null into 0. Non-numeric text throws, in which
            // case no id set is built.
            aiAdditionalParamIds = ParameterIdsFactory.CreateAiAdditionalParamIds("AI", Convert.ToInt32(_strId));
        }

        /// <summary>
        /// Shows Unacknowledged as yes/no, Alarm_State as a combo box, Time_Stamp as a timestamp
        /// field, Subcode in hex and Value with two decimals.
        /// </summary>
        protected override void CreateControlData()
        {
            
            base.ControlData.Add(new TextBoxControlViewModel(aiAdditionalParamIds.HiHiAlm.Unacknowledged, TextBoxType.YesNoBool));
            base.ControlData.Add(new ComboBoxControlViewModel(aiAdditionalParamIds.HiHiAlm.Alarm_State));
            base.ControlData.Add(new TextBoxControlViewModel(aiAdditionalParamIds.HiHiAlm.Time_Stamp, TextBoxType.TimestampField));
            base.ControlData.Add(new TextBoxControlViewModel(aiAdditionalParamIds.HiHiAlm.Subcode, TextBoxType.HexField));
            base.ControlData.Add(new TextBoxControlViewModel(aiAdditionalParamIds.HiHiAlm.Value, TextBoxType.TwoDecimal));
        }

        protected override void CustomInitialize()
        {
            RefreshPageSummaryState();
        }

        /// <summary>
        /// The device refresh waits for load and runs after the base handling.
        /// </summary>
        public override void PageControlLoaded()
        {
            base.PageControlLoaded();
            RefreshControlData(DataSource.Device);
        }

        public TextBoxControlViewModel func_AI_hi_hi_alm_unacknowledged
        {
            get
            {
                return GetControlById<TextBoxControlViewModel>(aiAdditionalParamIds.HiHiAlm.Unacknowledged);
            }
        }

        public ComboBoxControlViewModel func_AI_hi_hi_alm_state
        {
            get
            {
                return GetControlById<ComboBoxControlViewModel>(aiAdditionalParamIds.HiHiAlm.Alarm_State);
            }
        }
        public TextBoxControlViewModel func_AI_hi_hi_alm_time_stamp
        {
            get
            {
                return GetControlById<TextBoxControlViewModel>(aiAdditionalParamIds.HiHiAlm.Time_Stamp);
            }
        }
        public TextBoxControlViewModel func_AI_hi_hi_alm_subcode
        {
            get
            {
                return GetControlById<TextBoxControlViewModel>(aiAdditionalParamIds.HiHiAlm.Subcode);
            }
        }
        /// <summary>
        /// Asks for a text box because HiHiAlm.Value was registered above as a two-decimal
        /// TextBoxControlViewModel.
        /// </summary>
        public TextBoxControlViewModel func_AI_hi_hi_alm_value
        {
            get
            {
                return GetControlById<TextBoxControlViewModel>(aiAdditionalParamIds.HiHiAlm.Value);
            }
        }
    }
}
