/*
 * Builds the basic-settings page for one analog input block: channel selection, process-value
 * scale limits, output scale with units and decimal point, and the PvTime value. The constructor
 * resolves the block's parameter IDs from its number. CreateControlData registers one control per
 * ID, and the public properties return those controls by the same IDs. Each load requests fresh
 * values from DataSource.DEVICE.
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
    class AnalogBasicSettingsViewModel : PageViewModel
    {
        private string _strId;
        private AiAdditionalParamIds aiAdditionalParamIds;
        public AnalogBasicSettingsViewModel(string strId)
            : base()
        {
            _strId = strId;
            // Convert.ToInt32 needs numeric text: "1" passes 1 with "AI" to the factory, null
            // gives 0, and other text throws FormatException.
            aiAdditionalParamIds = ParameterIdsFactory.CreateAiAdditionalParamIds("AI", Convert.ToInt32(_strId));
        }

        /// <summary>
        /// Scale ends and PvTime use float text boxes, while channel, units and decimal point use
        /// combo boxes. PvScale and OutScale each supply a separate ID for the lower and upper end,
        /// so each end gets its own control.
        /// </summary>
        protected override void CreateControlData()
        {
            this.ControlData.Add(new ComboBoxControlViewModel(aiAdditionalParamIds.Channel));
            this.ControlData.Add(new TextBoxControlViewModel(aiAdditionalParamIds.PvScale.LowerValue, TextBoxType.FLOAT));
            this.ControlData.Add(new TextBoxControlViewModel(aiAdditionalParamIds.PvScale.UpperValue, TextBoxType.FLOAT));
            this.ControlData.Add(new TextBoxControlViewModel(aiAdditionalParamIds.OutScale.EU_at_0percent, TextBoxType.FLOAT));
            this.ControlData.Add(new TextBoxControlViewModel(aiAdditionalParamIds.OutScale.EU_at_100percent, TextBoxType.FLOAT));
            this.ControlData.Add(new ComboBoxControlViewModel(aiAdditionalParamIds.OutScale.Units_Index));
            this.ControlData.Add(new ComboBoxControlViewModel(aiAdditionalParamIds.OutScale.Decimal_Point));
            this.ControlData.Add(new TextBoxControlViewModel(aiAdditionalParamIds.PvTime, TextBoxType.FLOAT));

        }

        protected override void CustomInitialize()
        {
            // Only the summary state is refreshed at initialisation; device values wait for
            // PageControlLoaded.
            RefreshPageSummaryState();
        }

        public override void PageControlLoaded()
        {
            base.PageControlLoaded();
            // Runs after the base load handling and reads all eight controls from the device.
            RefreshControlData(DataSource.DEVICE);

        }

        public ComboBoxControlViewModel func_AI_channel { get { return this.GetControlById<ComboBoxControlViewModel>(aiAdditionalParamIds.Channel); } }

        public TextBoxControlViewModel func_AI_pv_lower_range_value { get { return this.GetControlById<TextBoxControlViewModel>(aiAdditionalParamIds.PvScale.LowerValue); } }

        public TextBoxControlViewModel func_AI_pv_upper_range_value { get { return this.GetControlById<TextBoxControlViewModel>(aiAdditionalParamIds.PvScale.UpperValue); } }

        public TextBoxControlViewModel func_AI_out_lower_range_value { get { return this.GetControlById<TextBoxControlViewModel>(aiAdditionalParamIds.OutScale.EU_at_0percent); } }

        public TextBoxControlViewModel func_AI_out_upper_range_value { get { return this.GetControlById<TextBoxControlViewModel>(aiAdditionalParamIds.OutScale.EU_at_100percent); } }

        public ComboBoxControlViewModel func_AI_out_units { get { return this.GetControlById<ComboBoxControlViewModel>(aiAdditionalParamIds.OutScale.Units_Index); } }

        public ComboBoxControlViewModel func_AI_out_decimal_point { get { return this.GetControlById<ComboBoxControlViewModel>(aiAdditionalParamIds.OutScale.Decimal_Point); } }

        /// <summary>
        /// Named pv_ftime but backed by the PvTime ID registered last in CreateControlData.
        /// </summary>
        public TextBoxControlViewModel func_AI_pv_ftime { get { return this.GetControlById<TextBoxControlViewModel>(aiAdditionalParamIds.PvTime); } }
    }
}
