/*
 * Builds the advanced-settings page for one analog input block: four alarm limits, alarm
 * hysteresis, fail-safe type and value, and four batch text fields. The constructor turns the
 * block number into two parameter-ID sets. CreateControlData registers one control per ID, and
 * each public property fetches its control back by that same ID. Each load asks for a refresh of
 * the registered controls from DataSource.DEVICE.
 */
using System;
using System.Windows;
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

namespace Dalsavio.NCS_TT106P.Dtm.Gui.OnlineUi.ParamsConfiguration
{
    class AnalogAdvancedSettingsViewModel : PageViewModel
    {
        /// <summary>
        /// Block number as text; only the constructor reads it.
        /// </summary>
        private string _strId;
        private AiAdditionalParamIds aiAdditionalParamIds;
        private Ds67ParamIds aiDs67ParamIds;
        public AnalogAdvancedSettingsViewModel(string strId)
            : base()
        {
            _strId = strId;
            // Convert.ToInt32 needs numeric text: "2" passes 2 with "AI" to both factory calls,
            // null gives 0, and other text throws FormatException before either ID set is built.
            aiAdditionalParamIds = ParameterIdsFactory.CreateAiAdditionalParamIds("AI", Convert.ToInt32(_strId));
            aiDs67ParamIds = ParameterIdsFactory.CreateFunctionBlockDs67ParamIds("AI", Convert.ToInt32(_strId));
        }

        /// <summary>
        /// Controls are keyed by parameter ID, and the properties below look them up by the same
        /// IDs, so an ID dropped here leaves its property with nothing to find. Limits, hysteresis
        /// and fail-safe value use float text boxes; the fail-safe type uses a combo box.
        /// </summary>
        protected override void CreateControlData()
        {
            this.ControlData.Add(new TextBoxControlViewModel(aiAdditionalParamIds.LoLoLim, TextBoxType.FLOAT));
            this.ControlData.Add(new TextBoxControlViewModel(aiAdditionalParamIds.LoLim, TextBoxType.FLOAT));
            this.ControlData.Add(new TextBoxControlViewModel(aiAdditionalParamIds.HiLim, TextBoxType.FLOAT));
            this.ControlData.Add(new TextBoxControlViewModel(aiAdditionalParamIds.HiHiLim, TextBoxType.FLOAT));
            this.ControlData.Add(new TextBoxControlViewModel(aiAdditionalParamIds.AlarmHys, TextBoxType.FLOAT));
            this.ControlData.Add(new ComboBoxControlViewModel(aiAdditionalParamIds.FSafeType));
            this.ControlData.Add(new TextBoxControlViewModel(aiAdditionalParamIds.FSafeValue, TextBoxType.FLOAT));
            // Batch_ID is entered as STRING_ENCODING text, unlike the STRING_ASCII type of the
            // three batch fields after it.
            this.ControlData.Add(new TextBoxControlViewModel(aiDs67ParamIds.Batch_ID, TextBoxType.STRING_ENCODING));
            this.ControlData.Add(new TextBoxControlViewModel(aiDs67ParamIds.Rup, TextBoxType.STRING_ASCII));
            this.ControlData.Add(new TextBoxControlViewModel(aiDs67ParamIds.Operation, TextBoxType.STRING_ASCII));
            this.ControlData.Add(new TextBoxControlViewModel(aiDs67ParamIds.Phase, TextBoxType.STRING_ASCII));
        }

        /// <summary>
        /// Only the summary state is refreshed here; device values are requested in
        /// PageControlLoaded.
        /// </summary>
        protected override void CustomInitialize()
        {
            RefreshPageSummaryState();
        }

        /// <summary>
        /// Base load handling runs first, then every registered control is refreshed from the
        /// device, so values are read again on each load.
        /// </summary>
        public override void PageControlLoaded()
        {
            base.PageControlLoaded();
            RefreshControlData(DataSource.DEVICE);

        }

        public TextBoxControlViewModel func_AI_lo_lo_lim { get { return this.GetControlById<TextBoxControlViewModel>(aiAdditionalParamIds.LoLoLim); } }

        public TextBoxControlViewModel func_AI_lo_lim { get { return this.GetControlById<TextBoxControlViewModel>(aiAdditionalParamIds.LoLim); } }

        public TextBoxControlViewModel func_AI_hi_lim { get { return this.GetControlById<TextBoxControlViewModel>(aiAdditionalParamIds.HiLim); } }

        public TextBoxControlViewModel func_AI_hi_hi_lim { get { return this.GetControlById<TextBoxControlViewModel>(aiAdditionalParamIds.HiHiLim); } }

        public TextBoxControlViewModel func_AI_alarm_hys { get { return this.GetControlById<TextBoxControlViewModel>(aiAdditionalParamIds.AlarmHys); } }

        public ComboBoxControlViewModel func_AI_FSafeType { get { return this.GetControlById<ComboBoxControlViewModel>(aiAdditionalParamIds.FSafeType); } }

        public TextBoxControlViewModel func_AI_FSafeValue { get { return this.GetControlById<TextBoxControlViewModel>(aiAdditionalParamIds.FSafeValue); } }

        public TextBoxControlViewModel func_AI_batch_id { get { return this.GetControlById<TextBoxControlViewModel>(aiDs67ParamIds.Batch_ID); } }

        /// <summary>
        /// Named batch_unit but backed by the Rup ID.
        /// </summary>
        public TextBoxControlViewModel func_AI_batch_unit { get { return this.GetControlById<TextBoxControlViewModel>(aiDs67ParamIds.Rup); } }

        public TextBoxControlViewModel func_AI_batch_operation { get { return this.GetControlById<TextBoxControlViewModel>(aiDs67ParamIds.Operation); } }

        public TextBoxControlViewModel func_AI_batch_phase { get { return this.GetControlById<TextBoxControlViewModel>(aiDs67ParamIds.Phase); } }
    }
}
