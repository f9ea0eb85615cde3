/*
 * Backs the basic transducer settings page. It shows combo boxes for Tt1LinType, Tt1InputRange,
 * Tt1SensorConnection and Tt1RjType, and double text boxes for Tt1ExternalRjValue and
 * Tt1SensorModify. One command sends the ExtPt100TwoWireComp method to the device. Controls are
 * added by parameter id in CreateControlData and looked up by the same ids in the bound
 * properties. Each page load rereads them from the device after the base load handling.
 */
using SydaRio.DtmManager.Gui.ViewModel;

using Dalsavio.NCS_TT106P.Dtm.Shared;
using Dalsavio.NCS_TT106P.Dtm.Shared.PaParameterIds;
using Dalsavio.NCS_TT106P.Dtm.Shared.PaParameterIds.TransducerBlock;
using Dalsavio.NCS_TT106P.Dtm.Shared.Method;
using System.Windows.Input;

namespace Dalsavio.NCS_TT106P.Dtm.Gui.OnlineUi.ParamsConfiguration.Transducer
{
    internal class transBasicSettingsViewModel : PageViewModel
    {
        private TransTemperatureParamIds transIds = ParameterIdsFactory.CreateTransducerBlockTemperatureParamIds();
        
        protected override void CreateControlData()
        {
            // The command property stays null until this assignment runs.
            ExtPt100_2WireCompCommand = new RelayCommand(new System.Action<object>(ExecuteExtPt100_2WireComp));

            ControlData.Add(new ComboBoxControlViewModel(transIds.Tt1LinType));
            ControlData.Add(new ComboBoxControlViewModel(transIds.Tt1InputRange));
            ControlData.Add(new ComboBoxControlViewModel(transIds.Tt1SensorConnection));
            ControlData.Add(new ComboBoxControlViewModel(transIds.Tt1RjType));
            // Only these last two parameters are entered as numbers; the rest are picked from
            // combo boxes.
            ControlData.Add(new TextBoxControlViewModel(transIds.Tt1ExternalRjValue, TextBoxType.Double));
            ControlData.Add(new TextBoxControlViewModel(transIds.Tt1SensorModify, TextBoxType.Double));
        }

        #region Command

        public ICommand ExtPt100_2WireCompCommand { get; private set; }

        private void ExecuteExtPt100_2WireComp(object param)
        {
            // The method name sent is ExtPt100TwoWireComp, not the command's ExtPt100_2WireComp
            // spelling. A new invoke id is taken per execution, and the one-element list ignores
            // the command parameter.
            var method = new ExecuteMethodRequest(GetInvokeId(), "ExtPt100TwoWireComp");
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
        /// This property name lacks the _1 that its neighbours carry, so bindings must use it as
        /// spelled.
        /// </summary>
        public ComboBoxControlViewModel trans1_TT_lin_type { get { return GetControlById<ComboBoxControlViewModel>(transIds.Tt1LinType); } }
        public ComboBoxControlViewModel trans1_TT_1_input_range { get { return GetControlById<ComboBoxControlViewModel>(transIds.Tt1InputRange); } }
        public ComboBoxControlViewModel trans1_TT_1_sensor_connection { get { return GetControlById<ComboBoxControlViewModel>(transIds.Tt1SensorConnection); } }
        public ComboBoxControlViewModel trans1_TT_1_rj_type { get { return GetControlById<ComboBoxControlViewModel>(transIds.Tt1RjType); } }
        public TextBoxControlViewModel trans1_TT_1_external_rj_value { get { return GetControlById<TextBoxControlViewModel>(transIds.Tt1ExternalRjValue); } }
        public TextBoxControlViewModel trans1_TT_1_Sensor_Modify{ get { return GetControlById<TextBoxControlViewModel>(transIds.Tt1SensorModify); } }

    }
}
