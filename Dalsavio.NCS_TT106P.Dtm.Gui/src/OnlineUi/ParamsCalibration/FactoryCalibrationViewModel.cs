/*
 * Backs a factory calibration page that shows three transducer parameters as double-valued text
 * boxes and offers three commands, each of which sends one named method request to the device.
 * CreateControlData registers the text boxes by parameter id and creates the commands. The bound
 * properties below find the controls again by those same ids, and each page load rereads their
 * values from the device after the base load handling.
 */
using SydaRio.DtmManager.Gui.ViewModel;

using Dalsavio.NCS_TT106P.Dtm.Shared;
using Dalsavio.NCS_TT106P.Dtm.Shared.PaParameterIds;
using Dalsavio.NCS_TT106P.Dtm.Shared.PaParameterIds.TransducerBlock;
using Dalsavio.NCS_TT106P.Dtm.Shared.Method;
using System.Windows.Input;

namespace Dalsavio.NCS_TT106P.Dtm.Gui.OnlineUi.ParamsCalibration
{
    public class FactoryCalibrationViewModel : PageViewModel
    {
        /// <summary>
        /// All parameter ids come from this one instance, so the ids used to add controls and the
        /// ids used to look them up in the properties always match.
        /// </summary>
        private TransTemperatureParamIds transIds = ParameterIdsFactory.CreateTransducerBlockTemperatureParamIds();
        
        protected override void CreateControlData()
        {
            ControlData.Add(new TextBoxControlViewModel(transIds.Tt1Rtd500r, TextBoxType.Double));
            ControlData.Add(new TextBoxControlViewModel(transIds.Tt1Rtd4000r, TextBoxType.Double));
            // The command properties stay null until CreateControlData assigns them, so a binding
            // read before then gets no command.
            RtdCalibrationCommand = new RelayCommand(new System.Action<object>(ExecuteRtdCalibration));
            TcFullCompCommand = new RelayCommand(new System.Action<object>(ExecuteTcFullCompensation));
            ControlData.Add(new TextBoxControlViewModel(transIds.Tt1Tc100mv, TextBoxType.Double));
            TcCalibrationCommand = new RelayCommand(new System.Action<object>(ExecuteTcCalibration));
        }

        #region Command

        public ICommand RtdCalibrationCommand { get; private set; }

        private void ExecuteRtdCalibration(object param)
        {
            // Each execution takes a new invoke id from GetInvokeId and sends a one-element list
            // holding only this method request. The command parameter is ignored.
            var method = new ExecuteMethodRequest(GetInvokeId(), "RtdCalibration");
            var request = new Fdt.FdtList<Fdt.Dtm.DtmRequestMessage> { method };
            SendRequestMessages(request);
        }

        public ICommand TcFullCompCommand { get; private set; }

        private void ExecuteTcFullCompensation(object param)
        {
            // Differs from the other two commands only in the method name string it sends.
            var method = new ExecuteMethodRequest(GetInvokeId(), "TcFullCompensation");
            var request = new Fdt.FdtList<Fdt.Dtm.DtmRequestMessage> { method };
            SendRequestMessages(request);
        }

        public ICommand TcCalibrationCommand { get; private set; }

        private void ExecuteTcCalibration(object param)
        {
            var method = new ExecuteMethodRequest(GetInvokeId(), "TcCalibration");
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
        /// Each getter calls GetControlById on every read and keeps no reference; its type argument
        /// matches the control type added for that id in CreateControlData.
        /// </summary>
        public TextBoxControlViewModel trans1_TT_1_rtd_500r { get { return GetControlById<TextBoxControlViewModel>(transIds.Tt1Rtd500r); } }
        public TextBoxControlViewModel trans1_TT_1_rtd_4000r { get { return GetControlById<TextBoxControlViewModel>(transIds.Tt1Rtd4000r); } }
        public TextBoxControlViewModel trans1_TT_1_tc_100mv { get { return GetControlById<TextBoxControlViewModel>(transIds.Tt1Tc100mv); } }
    }
}
