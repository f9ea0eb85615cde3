/*
 * Page view model for the LoAlm alarm record of one analog-input function block, built the same
 * way as the LoLoAlm page. The string id is converted to a block number to obtain the additional
 * parameter ids. CreateControlData adds five controls for the LoAlm fields, and the public
 * properties return them by the same ids. Initialization refreshes the page summary state, and
 * each load of the page control re-reads the values from the device.
 */
using System;
using SydaRio.DtmManager.ParameterExposure;
using SydaRio.DtmManager.Gui.ViewModel;
using Dalsavio.NCS_TT106P.Dtm.Shared.PaParameterIds.FunctionBlock.AI;
using Dalsavio.NCS_TT106P.Dtm.Shared.PaParameterIds;
using System.Windows;

namespace Dalsavio.NCS_TT106P.Dtm.Gui.OnlineUi.ParamsMonitoring
{
    class AiLowerLimitWarningViewModel : PageViewModel
    {
        private string _strId;

        /// <summary>
        /// Assigned once in the constructor and shared by CreateControlData and the properties,
        /// which use only its LoAlm ids.
        /// </summary>
        private AiAdditionalParamIds aiAdditionalParamIds;

        #region Constructors

        public AiLowerLimitWarningViewModel(string strId)
        {
            _strId = strId;
            // An id such as "1" selects block 1; a non-numeric string throws FormatException, and
            // a null string converts to 0.
            aiAdditionalParamIds =  ParameterIdsFactory.CreateAiAdditionalParamIds("AI", Convert.ToInt32(_strId));
        }

        #endregion

        #region Public methods

        /// <summary>
        /// 创建界面数据 继承自基类
        /// </summary>
        protected override void CreateControlData()
        {
            base.ControlData.Add(new TextBoxControlViewModel(aiAdditionalParamIds.LoAlm.Unacknowledged, TextBoxType.Binary4));
            // Only the alarm state uses a combo box; the unacknowledged, time stamp, subcode and
            // value fields are text boxes with different TextBoxType values.
            base.ControlData.Add(new ComboBoxControlViewModel(aiAdditionalParamIds.LoAlm.Alarm_State));
            base.ControlData.Add(new TextBoxControlViewModel(aiAdditionalParamIds.LoAlm.Time_Stamp, TextBoxType.DeviceNumber));
            base.ControlData.Add(new TextBoxControlViewModel(aiAdditionalParamIds.LoAlm.Subcode, TextBoxType.Int16));
            base.ControlData.Add(new TextBoxControlViewModel(aiAdditionalParamIds.LoAlm.Value, TextBoxType.Float));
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
        /// Each property returns the control created above for the same LoAlm id, so the control
        /// list and the properties have to stay in step.
        /// </summary>
        public TextBoxControlViewModel func_AI_lo_alm_unacknowledged => GetControlById<TextBoxControlViewModel>(aiAdditionalParamIds.LoAlm.Unacknowledged);
        public ComboBoxControlViewModel func_AI_lo_alm_state => GetControlById<ComboBoxControlViewModel>(aiAdditionalParamIds.LoAlm.Alarm_State);
        public TextBoxControlViewModel func_AI_lo_alm_time_stamp => GetControlById<TextBoxControlViewModel>(aiAdditionalParamIds.LoAlm.Time_Stamp);
        public TextBoxControlViewModel func_AI_lo_alm_subcode => GetControlById<TextBoxControlViewModel>(aiAdditionalParamIds.LoAlm.Subcode);
        public TextBoxControlViewModel func_AI_lo_alm_value => GetControlById<TextBoxControlViewModel>(aiAdditionalParamIds.LoAlm.Value);

    }
}
