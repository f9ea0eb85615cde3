/*
 * A register test page view model that offers two commands, reading holding registers and writing
 * multiple registers. Each command sends a single ExecuteMethodRequest named after its operation
 * through SendRequestMessages. The page has no parameter controls, reads from the device on each
 * load, and refreshes the temporary copy on offline data update events.
 */
using SydaRio.DtmManager.Gui.ViewModel;
using Microsoft.VisualBasic;
using SydaRio.DtmManager;
using SydaRio.DtmManager.DtmUiMessages;
using SydaRio.DtmManager.ParameterExposure;
using System.Windows.Input;
using Dalsavio.G0310.Dtm.Shared.Method.Infrastructure;
using Fdt;
using Fdt.Dtm;

namespace Dalsavio.M0310_ACT.Dtm.Gui.OnlineUi.DeviceSetup.DiagService.TestDevice.RegistersTest
{
    class RegistersTestViewModel : PageViewModel
    {
        public RegistersTestViewModel()
            : base()
        {
            // Both commands are RelayCommands created here, so their handlers run with no
            // CanExecute check of their own.
            this.ReadHoldingRegisters = new RelayCommand(this.ExecuteReadHoldingRegistersMethod);
            this.WriteMultipleRegisters = new RelayCommand(this.ExecuteWriteMultipleRegistersMethod);
        }


        protected override void CreateControlData()
        {

        }

        protected override void CustomInitialize()
        {
            this.RefreshPageSummaryState();
        }

        public override void PageControlLoaded()
        {
            base.PageControlLoaded();

            this.RefreshControlData(DataSource.Device);
        }

        #region ReadHoldingRegisters

        public ICommand ReadHoldingRegisters { get; private set; }

        private void ExecuteReadHoldingRegistersMethod(object param)
        {
            // One request per invocation, each with a newly fetched invoke id.
            DtmRequestMessage requestMsg = new ExecuteMethodRequest(this.GetInvokeId(), "ReadHoldingRegisters");

            FdtList<DtmRequestMessage> requestMessages = new FdtList<DtmRequestMessage>() { requestMsg };

            this.SendRequestMessages(requestMessages);
        }
        #endregion

        #region WriteMultipleRegisters

        public ICommand WriteMultipleRegisters { get; private set; }

        /// <summary>
        /// The command parameter is ignored, so the request carries only the invoke id and the
        /// method name.
        /// </summary>
        private void ExecuteWriteMultipleRegistersMethod(object param)
        {
            DtmRequestMessage requestMsg = new ExecuteMethodRequest(this.GetInvokeId(), "WriteMultipleRegisters");

            FdtList<DtmRequestMessage> requestMessages = new FdtList<DtmRequestMessage>() { requestMsg };

            this.SendRequestMessages(requestMessages);
        }
        #endregion

        protected override void HandleDtmSpecificEvent(FdtList<DtmEventMessage> eventMessages)
        {
            base.HandleDtmSpecificEvent(eventMessages);

            // Every OfflineDataUpdateMessage in the batch triggers its own refresh of the
            // temporary copy.
            foreach (DtmEventMessage eventMsg in eventMessages)
            {
                if (eventMsg is OfflineDataUpdateMessage)
                {
                    this.RefreshControlData(DataSource.TemporaryCopy);
                }
            }
        }
    }
}
