/*
 * Backs a low-point calibration page that shows the lower sensor limit, the low calibration point
 * and the first sensor value as double text boxes. One command sends the LowPointCalibration
 * method to the device. Controls are registered by parameter id in CreateControlData and found
 * again by those ids in the bound properties. Each page load runs the base handling and then
 * rereads the values from the device.
 */
using SydaRio.DtmManager.Gui.ViewModel;

using Dalsavio.NCS_TT106P.Dtm.Shared;
using Dalsavio.NCS_TT106P.Dtm.Shared.PaParameterIds;
using Dalsavio.NCS_TT106P.Dtm.Shared.PaParameterIds.TransducerBlock;
using Dalsavio.NCS_TT106P.Dtm.Shared.Method;
using System.Windows.Input;

namespace Dalsavio.NCS_TT106P.Dtm.Gui.OnlineUi.ParamsCalibration
{
    internal class LowPointCalibrationViewModel : PageViewModel
    {
        private TransTemperatureParamIds transIds = ParameterIdsFactory.CreateTransducerBlockTemperatureParamIds();
        
        protected override void CreateControlData()
        {
            // The command property stays null until this method assigns it here, before the
            // controls are added.
            LowPointCalibrationCommand = new RelayCommand(new System.Action<object>(ExecuteLowPointCalibration));
            ControlData.Add(new TextBoxControlViewModel(transIds.Tt1LowerSensorLimit, TextBoxType.Double));
            ControlData.Add(new TextBoxControlViewModel(transIds.Tt1CalPointLo, TextBoxType.Double));
            ControlData.Add(new TextBoxControlViewModel(transIds.Tt1SensorValue1, TextBoxType.Double));
        }

        #region Command

        public ICommand LowPointCalibrationCommand { get; private set; }

        private void ExecuteLowPointCalibration(object param)
        {
            // A new invoke id is taken per execution, the list holds only this request, and the
            // command parameter is ignored.
            var method = new ExecuteMethodRequest(GetInvokeId(), "LowPointCalibration");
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
        /// Each getter resolves through GetControlById with the same id used in CreateControlData,
        /// so an id change must be made in both places.
        /// </summary>
        public TextBoxControlViewModel trans1_TT_1_lower_sensor_limit { get { return GetControlById<TextBoxControlViewModel>(transIds.Tt1LowerSensorLimit); } }
        public TextBoxControlViewModel trans1_TT_1_Cal_Point_Lo{ get { return GetControlById<TextBoxControlViewModel>(transIds.Tt1CalPointLo); } }
        public TextBoxControlViewModel trans1_TT_1_Sensor_Value_1 { get { return GetControlById<TextBoxControlViewModel>(transIds.Tt1SensorValue1); } }

    }
}
