/*
 * Backs a process-variable setup page with combo boxes for the unit and transfer function and
 * float text boxes for damping and the upper and lower range values, all registered under ids from
 * one PVID instance. On the first load it reads values from the database and then the device;
 * later loads read from the device alone. It re-reads the database on each offline data update
 * message. It also exposes two commands, ApplyRerange and ZeroTrim, each of which sends one
 * method-execution request naming a method by string.
 */
using Dalsavio.G0310.Dtm.Shared.Method.Infrastructure;
using Dalsavio.G0310.Dtm.Shared.VariableID.UniversalCommandVariableID;

namespace Dalsavio.M0310_ACT.Dtm.Gui.OnlineUi.DeviceSetup.BasicSetup.PvSetup
{
    internal class PvSetupViewModel : SydaRio.DtmManager.Gui.ViewModel.PageViewModel
    {
        /// <summary>
        /// Cleared after the first load, so the database is read once per instance.
        /// </summary>
        private bool _firstTimePageLoaded;

        private readonly PVID pvID = new PVID();
        /// <summary>
        /// Initializes a new instance of the <see cref="PvSetupViewModel"/> class.
        /// </summary>
        public PvSetupViewModel()
        {
            _firstTimePageLoaded = true;

            // Both commands are created here, before any binding reads them. Their setters are
            // private and this constructor is the only place that assigns them, so the command
            // objects stay the same for the view model's lifetime.
            ApplyRerange = new SydaRio.DtmManager.Gui.ViewModel.RelayCommand(ExecuteApplyRerangeMethod);
            ZeroTrim = new SydaRio.DtmManager.Gui.ViewModel.RelayCommand(ExecuteZeroTrimMethod);
        }

        protected override void CreateControlData()
        {
            ControlData.Add(new SydaRio.DtmManager.Gui.ViewModel.ComboBoxControlViewModel(pvID._Unit));
            ControlData.Add(new SydaRio.DtmManager.Gui.ViewModel.ComboBoxControlViewModel(pvID._transfer_function));
            ControlData.Add(new SydaRio.DtmManager.Gui.ViewModel.TextBoxControlViewModel(pvID._DampingValue, SydaRio.DtmManager.Gui.ViewModel.TextBoxType.FLOAT));
            ControlData.Add(new SydaRio.DtmManager.Gui.ViewModel.TextBoxControlViewModel(pvID._upperRange_value, SydaRio.DtmManager.Gui.ViewModel.TextBoxType.FLOAT));
            ControlData.Add(new SydaRio.DtmManager.Gui.ViewModel.TextBoxControlViewModel(pvID._lowerRange_value, SydaRio.DtmManager.Gui.ViewModel.TextBoxType.FLOAT));
        }

        protected override void CustomInitialize()
        {
            RefreshPageSummaryState();
        }

        /// <summary>
        /// First load refreshes from DataBase, then from Device; later loads refresh from Device
        /// only.
        /// </summary>
        public override void PageControlLoaded()
        {
            base.PageControlLoaded();
            if (_firstTimePageLoaded)
            {
                RefreshControlData(SydaRio.DtmManager.ParameterExposure.DataSource.DataBase);
                RefreshControlData(SydaRio.DtmManager.ParameterExposure.DataSource.Device);
                _firstTimePageLoaded = false;
            }
            else
            {
                RefreshControlData(SydaRio.DtmManager.ParameterExposure.DataSource.Device);
            }
        }

        public SydaRio.DtmManager.Gui.ViewModel.ComboBoxControlViewModel Pv_unit => GetControlById<SydaRio.DtmManager.Gui.ViewModel.ComboBoxControlViewModel>(pvID._Unit);

        public SydaRio.DtmManager.Gui.ViewModel.ComboBoxControlViewModel Pv_transfer_function => GetControlById<SydaRio.DtmManager.Gui.ViewModel.ComboBoxControlViewModel>(pvID._transfer_function);

        public SydaRio.DtmManager.Gui.ViewModel.TextBoxControlViewModel Pv_DampingValue => GetControlById<SydaRio.DtmManager.Gui.ViewModel.TextBoxControlViewModel>(pvID._DampingValue);

        public SydaRio.DtmManager.Gui.ViewModel.TextBoxControlViewModel Pv_upperRange_value => GetControlById<SydaRio.DtmManager.Gui.ViewModel.TextBoxControlViewModel>(pvID._upperRange_value);

        public SydaRio.DtmManager.Gui.ViewModel.TextBoxControlViewModel Pv_lowerRange_value => GetControlById<SydaRio.DtmManager.Gui.ViewModel.TextBoxControlViewModel>(pvID._lowerRange_value);

        public System.Windows.Input.ICommand ApplyRerange { get; private set; }

        public System.Windows.Input.ICommand ZeroTrim { get; private set; }

        /// <summary>
        /// The command parameter is ignored. A fresh invoke id from GetInvokeId is paired with the
        /// method name "applied_rerangeMethod" and wrapped as the only element of a request list.
        /// The list is handed to SendRequestMessages, and nothing here waits for or reads a reply.
        /// </summary>
        private void ExecuteApplyRerangeMethod(object param)
        {
            ExecuteMethodRequest executeMethodRequest = new ExecuteMethodRequest(GetInvokeId(), "applied_rerangeMethod");
            Fdt.FdtList<Fdt.Dtm.DtmRequestMessage> methodRequestMessages = new Fdt.FdtList<Fdt.Dtm.DtmRequestMessage>() { executeMethodRequest };
            SendRequestMessages(methodRequestMessages);
        }

        /// <summary>
        /// Same steps as the rerange command; only the method name differs: "zero_trim".
        /// </summary>
        private void ExecuteZeroTrimMethod(object param)
        {
            ExecuteMethodRequest executeMethodRequest = new ExecuteMethodRequest(GetInvokeId(), "zero_trim");
            Fdt.FdtList<Fdt.Dtm.DtmRequestMessage> methodRequestMessages = new Fdt.FdtList<Fdt.Dtm.DtmRequestMessage>() { executeMethodRequest };
            SendRequestMessages(methodRequestMessages);
        }
        /// <summary>
        /// After the base handler has seen the whole list, each OfflineDataUpdateMessage in it
        /// triggers one database refresh.
        /// </summary>
        protected override void HandleDtmSpecificEvent(Fdt.FdtList<Fdt.Dtm.DtmEventMessage> eventMessages)
        {
            base.HandleDtmSpecificEvent(eventMessages);
            foreach (Fdt.Dtm.DtmEventMessage message in eventMessages)
            {
                if (message is SydaRio.DtmManager.DtmUiMessages.OfflineDataUpdateMessage)
                {
                    RefreshControlData(SydaRio.DtmManager.ParameterExposure.DataSource.DataBase);
                }
            }
        }
    }
}
