/*
 * Backs a high-point calibration page that shows the upper sensor limit, the high calibration
 * point and the first sensor value as double text boxes. One command sends the
 * HighPointCalibration method to the device. Controls are registered by parameter id in
 * CreateControlData and found again by the same ids in the bound properties. Each page load runs
 * the base handling and then rereads the values from the device.
 */
using SydaRio.DtmManager.Gui.ViewModel;

using Dalsavio.NCS_TT106P.Dtm.Shared;
using Dalsavio.NCS_TT106P.Dtm.Shared.PaParameterIds;
using Dalsavio.NCS_TT106P.Dtm.Shared.PaParameterIds.TransducerBlock;
using Dalsavio.NCS_TT106P.Dtm.Shared.Method;
using System.Windows.Input;

namespace Dalsavio.NCS_TT106P.Dtm.Gui.OnlineUi.ParamsCalibration
{
    internal class HighPointCalibrationViewModel : PageViewModel
    {
        private TransTemperatureParamIds transIds = ParameterIdsFactory.CreateTransducerBlockTemperatureParamIds();
        
        protected override void CreateControlData()
        {
            // The command is created before the controls are added; its property stays null until
            // this method runs.
            HighPointCalibrationCommand = new RelayCommand(new System.Action<object>(ExecuteHighPointCalibration));
            ControlData.Add(new TextBoxControlViewModel(transIds.Tt1UpperSensorLimit, TextBoxType.Double));
            ControlData.Add(new TextBoxControlViewModel(transIds.Tt1CalPointHi, TextBoxType.Double));
            ControlData.Add(new TextBoxControlViewModel(transIds.Tt1SensorValue1, TextBoxType.Double));
        }

        #region Command

        public ICommand HighPointCalibrationCommand { get; private set; }

        private void ExecuteHighPointCalibration(object param)
        {
            // A new invoke id is taken per execution, the list carries only this request, and the
            // command parameter is not used.
            var method = new ExecuteMethodRequest(GetInvokeId(), "HighPointCalibration");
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
        /// Each getter resolves through GetControlById with the id used in CreateControlData, so
        /// changing an id in one place means changing it in both.
        /// </summary>
        public TextBoxControlViewModel trans1_TT_1_upper_sensor_limit { get { return GetControlById<TextBoxControlViewModel>(transIds.Tt1UpperSensorLimit); } }
        public TextBoxControlViewModel trans1_TT_1_Cal_Point_Hi{ get { return GetControlById<TextBoxControlViewModel>(transIds.Tt1CalPointHi); } }
        public TextBoxControlViewModel trans1_TT_1_Sensor_Value_1 { get { return GetControlById<TextBoxControlViewModel>(transIds.Tt1SensorValue1); } }

    }
}
