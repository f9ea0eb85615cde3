/*
 * Page view model for the LoLoAlm alarm record of one analog-input function block. The constructor
 * converts the string id to a number and fetches that block's additional parameter ids.
 * CreateControlData registers five controls for the LoLoAlm fields, and each public property
 * returns the control registered under the matching id. Initialization refreshes the page summary
 * state, and each page load re-reads the values from the device.
 */
using System;
using SydaRio.DtmManager.ParameterExposure;
using SydaRio.DtmManager.Gui.ViewModel;
using Dalsavio.NCS_TT106P.Dtm.Shared.PaParameterIds.FunctionBlock.AI;
using Dalsavio.NCS_TT106P.Dtm.Shared.PaParameterIds;

namespace Dalsavio.NCS_TT106P.Dtm.Gui.OnlineUi.ParamsMonitoring
{
    class AiLowerLimitAlarmViewModel : PageViewModel
    {
        private string _strId;

        /// <summary>
        /// Set only in the constructor; CreateControlData and every property use its LoLoAlm ids.
        /// </summary>
        private AiAdditionalParamIds aiAdditionalParamIds;

        #region Constructors

        public AiLowerLimitAlarmViewModel(string strId)
        {
            _strId = strId;
            // A non-numeric id makes Convert.ToInt32 throw FormatException, while a null id
            // becomes block 0.
            aiAdditionalParamIds = ParameterIdsFactory.CreateAiAdditionalParamIds("AI", Convert.ToInt32(_strId));
        }

        #endregion

        #region Public methods

        /// <summary>
        /// 创建界面数据 继承自基类
        /// </summary>
        protected override void CreateControlData()
        {
            base.ControlData.Add(new TextBoxControlViewModel(aiAdditionalParamIds.LoLoAlm.Unacknowledged, TextBoxType.Binary4));
            // The alarm state is the only field shown as a combo box; the other four are text
            // boxes, each with its own TextBoxType.
            base.ControlData.Add(new ComboBoxControlViewModel(aiAdditionalParamIds.LoLoAlm.Alarm_State));
            base.ControlData.Add(new TextBoxControlViewModel(aiAdditionalParamIds.LoLoAlm.Time_Stamp, TextBoxType.DeviceNumber));
            base.ControlData.Add(new TextBoxControlViewModel(aiAdditionalParamIds.LoLoAlm.Subcode, TextBoxType.Int16));
            base.ControlData.Add(new TextBoxControlViewModel(aiAdditionalParamIds.LoLoAlm.Value, TextBoxType.Float));
        }
     
        #endregion

        #region CustomInitialize

        protected override void CustomInitialize()
        {
            RefreshPageSummaryState();
        }

        /// <summary>
        /// 刷新界面的数据
        /// </summary>
        public override void PageControlLoaded()
        {
            base.PageControlLoaded();

            RefreshControlData(DataSource.Device);
        }
        #endregion
        
        /// <summary>
        /// The properties fetch controls by the same ids used in CreateControlData, so an id
        /// changed in one place must also be changed in the other.
        /// </summary>
        public TextBoxControlViewModel func_AI_lo_lo_alm_unacknowledged => GetControlById<TextBoxControlViewModel>(aiAdditionalParamIds.LoLoAlm.Unacknowledged);
        public ComboBoxControlViewModel func_AI_lo_lo_alm_state => GetControlById<ComboBoxControlViewModel>(aiAdditionalParamIds.LoLoAlm.Alarm_State);
        public TextBoxControlViewModel func_AI_lo_lo_alm_time_stamp => GetControlById<TextBoxControlViewModel>(aiAdditionalParamIds.LoLoAlm.Time_Stamp);
        public TextBoxControlViewModel func_AI_lo_lo_alm_subcode => GetControlById<TextBoxControlViewModel>(aiAdditionalParamIds.LoLoAlm.Subcode);
        public TextBoxControlViewModel func_AI_lo_lo_alm_value => GetControlById<TextBoxControlViewModel>(aiAdditionalParamIds.LoLoAlm.Value);
    }
}
