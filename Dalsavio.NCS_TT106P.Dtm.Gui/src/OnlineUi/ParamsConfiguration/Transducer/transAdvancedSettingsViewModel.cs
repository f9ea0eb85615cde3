/*
 * Backs the advanced transducer settings page. It shows the primary value unit and the sensor wire
 * check as combo boxes, and the bias and both sensor limits as double text boxes. Two commands
 * send the SetTwoWireComp and ResetTwoWireComp methods. Controls are registered by parameter id in
 * CreateControlData and found again by those ids in the bound properties. Each page load reads
 * them from the device after the base load handling.
 */
using SydaRio.DtmManager.Gui.ViewModel;

using Dalsavio.NCS_TT106P.Dtm.Shared;
using Dalsavio.NCS_TT106P.Dtm.Shared.PaParameterIds;
using Dalsavio.NCS_TT106P.Dtm.Shared.PaParameterIds.TransducerBlock;
using Dalsavio.NCS_TT106P.Dtm.Shared.Method;
using System.Windows.Input;

namespace Dalsavio.NCS_TT106P.Dtm.Gui.OnlineUi.ParamsConfiguration.Transducer
{
    internal class transAdvancedSettingsViewModel : PageViewModel
    {
        private TransTemperatureParamIds transIds = ParameterIdsFactory.CreateTransducerBlockTemperatureParamIds();
        
        protected override void CreateControlData()
        {
            // Both command properties are assigned here, so they stay null until CreateControlData
            // has run.
            SetTwoWireCompCommand = new RelayCommand(new System.Action<object>(ExecuteSetTwoWireComp));
            ResetTwoWireCompCommand = new RelayCommand(new System.Action<object>(ExecuteResetTwoWireComp));

            // Combo boxes take only the parameter id, while text boxes are also told to hold
            // doubles.
            ControlData.Add(new ComboBoxControlViewModel(transIds.Tt1PrimaryValueUnit));
            ControlData.Add(new TextBoxControlViewModel(transIds.Tt1Bias1, TextBoxType.Double));
            ControlData.Add(new ComboBoxControlViewModel(transIds.Tt1SensorWireCheck1));
            ControlData.Add(new TextBoxControlViewModel(transIds.Tt1LowerSensorLimit, TextBoxType.Double));
            ControlData.Add(new TextBoxControlViewModel(transIds.Tt1UpperSensorLimit, TextBoxType.Double));
        }

        #region Command

        public ICommand SetTwoWireCompCommand { get; private set; }

        private void ExecuteSetTwoWireComp(object param)
        {
            // Set and reset differ only in the method name they send. Each takes a new invoke id
            // and sends a one-element request list, ignoring the command parameter.
            var method = new ExecuteMethodRequest(GetInvokeId(), "SetTwoWireComp");
            var request = new Fdt.FdtList<Fdt.Dtm.DtmRequestMessage> { method };
            SendRequestMessages(request);
        }

        public ICommand ResetTwoWireCompCommand { get; private set; }

        private void ExecuteResetTwoWireComp(object param)
        {
            var method = new ExecuteMethodRequest(GetInvokeId(), "ResetTwoWireComp");
            var request = new Fdt.FdtList<Fdt.Dtm.DtmRequestMessage> { method };
            SendRequestMessages(request);
        }

        #endregion

        protected override void CustomInitialize()
        {
            RefreshPageSummaryState();
        }

        public override void PageControlLoaded()
        {
            base.PageControlLoaded();
            RefreshControlData(SydaRio.DtmManager.ParameterExposure.DataSource.Device);
        }

        /// <summary>
        /// Each getter calls GetControlById on every read; its type argument matches the control
        /// type added for that id in CreateControlData.
        /// </summary>
        public ComboBoxControlViewModel trans1_TT_1_primary_value_unit { get { return GetControlById<ComboBoxControlViewModel>(transIds.Tt1PrimaryValueUnit); } }
        public TextBoxControlViewModel trans1_TT_1_bias_1 { get { return GetControlById<TextBoxControlViewModel>(transIds.Tt1Bias1); } }
        public ComboBoxControlViewModel trans1_TT_1_sensor_wire_check_1 { get { return GetControlById<ComboBoxControlViewModel>(transIds.Tt1SensorWireCheck1); } }
        public TextBoxControlViewModel trans1_TT_1_lower_sensor_limit { get { return GetControlById<TextBoxControlViewModel>(transIds.Tt1LowerSensorLimit); } }
        public TextBoxControlViewModel trans1_TT_1_upper_sensor_limit { get { return GetControlById<TextBoxControlViewModel>(transIds.Tt1UpperSensorLimit); } }

    }
}
