using Fdt.Dtm;
using Dalsavio.MS0210.Dtm.Shared;
using Dalsavio.MS0210.Dtm.Shared.Method;
using Dalsavio.MS0210.Dtm.Shared.VariableID.StandardVariableID.UniversalCommandVariableID;
using SydaRio.DtmManager.DtmUiMessages;
using SydaRio.DtmManager.Gui.ViewModel;
using SydaRio.DtmManager.ParameterExposure;
using System.Windows.Input;

namespace Dalsavio.NCS_TT105H.Dtm.Gui.OnlineUi.DeviceSetup.DetailedSetup.OutputCondition.AnalogOutput
{
    // ReSharper disable once ClassNeverInstantiated.Global
    internal class AnalogOutputViewModel : PageViewModel
    {
        PVID pvID = new PVID();
        SVID svID = new SVID();

        /// <summary>
        /// The loop test and the output current trim are each started through their own command.
        /// </summary>
        public AnalogOutputViewModel()
        {
            TransmitterLoopTestCommand = new RelayCommand(ExecuteTransmitterLoopTestMethod);
            DacTrim = new RelayCommand(ExecuteDacTrimMethod);
        }
        // This method is needed to create all local controls. These controls are linked to the dtmproxy and
        // are an easy way to communicate with the DTM instance attached to this page
        protected override void CreateControlData()
        {

            // The alarm code is chosen from a list, while the high and low alarm currents are
            // typed as Float64 values.
            ControlData.Add(new ComboBoxControlViewModel("alarm_code"));
            ControlData.Add(new TextBoxControlViewModel("high_current_alarm_value", TextBoxType.Float64));
            ControlData.Add(new TextBoxControlViewModel("low_current_alarm_value", TextBoxType.Float64));
        }

        protected override void CustomInitialize()
        {
            RefreshPageSummaryState();
        }
        /// <summary>
        /// These ids must match the ones registered in CreateControlData for the lookups to find
        /// their controls.
        /// </summary>
        public ComboBoxControlViewModel Pv_loop_alarm_code => GetControlById<ComboBoxControlViewModel>("alarm_code");
        public TextBoxControlViewModel HighAlarmCurrent_UI => GetControlById<TextBoxControlViewModel>("high_current_alarm_value");
        public TextBoxControlViewModel LowAlarmCurrent_UI => GetControlById<TextBoxControlViewModel>("low_current_alarm_value");

        public override void PageControlLoaded()
        {
            base.PageControlLoaded();

            // Each time the page is shown, the alarm settings are read from the connected device.
            RefreshControlData(DataSource.Online);
        }


        public ICommand TransmitterLoopTestCommand { get; private set; }
        private void ExecuteTransmitterLoopTestMethod(object param)
        {
            // Shares Constants.bMethodFlg with the sensor trimming pages, so a loop test cannot
            // start while another routine holds the flag.
            if (Constants.bMethodFlg)
            {
                return;
            }
            // Set before the request is sent, so a second click during sending is ignored.
            Constants.bMethodFlg = true;
            ExecuteMethodRequest req = new ExecuteMethodRequest(GetInvokeId(), "TransmitterLoopTestMethod");
            SendRequestMessages(new Fdt.FdtList<DtmRequestMessage> { req });
        }

        public ICommand DacTrim { get; private set; }
        private void ExecuteDacTrimMethod(object param)
        {
            // The same shared guard keeps the output current trim from starting alongside any
            // other routine.
            if (Constants.bMethodFlg)
            {
                return;
            }
            Constants.bMethodFlg = true;
            // The DTM runs the routine whose name matches this string exactly.
            ExecuteMethodRequest req = new ExecuteMethodRequest(GetInvokeId(), "DacTrimMethod");
            SendRequestMessages(new Fdt.FdtList<DtmRequestMessage> { req });
        }

        protected override void HandleDtmSpecificEvent(Fdt.FdtList<DtmEventMessage> eventMessages)
        {
            base.HandleDtmSpecificEvent(eventMessages);
            foreach (var message in eventMessages)
            {
                // Only offline data updates reload the controls; all other messages are left to
                // the base handler.
                if (message is OfflineDataUpdateMessage)
                {
                    // When an update is detected to the instance attached to this page, the data needs to
                    // be updated. We tell the manager to update our data by calling the RefreshControlData
                    // Method and providing the source we want to use to feed the controls.
                    RefreshControlData(DataSource.Offline);
                }
            }
        }
    }
}
