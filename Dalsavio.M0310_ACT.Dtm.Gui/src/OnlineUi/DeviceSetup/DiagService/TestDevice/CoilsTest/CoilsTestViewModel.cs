/*
 * A coil test page view model that offers commands to read coils, read discrete inputs and write a
 * single coil. Each command sends one ExecuteMethodRequest named after the operation. The page has
 * no parameter controls. It refreshes from the device on every load and refreshes the temporary
 * copy when an offline data update event arrives.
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

namespace Dalsavio.M0310_ACT.Dtm.Gui.OnlineUi.DeviceSetup.DiagService.TestDevice.CoilsTest
{
    class CoilsTestViewModel : PageViewModel
    {
        public CoilsTestViewModel()
            : base()
        {
            // The commands are built once in the constructor and their setters are private, so a
            // view can bind to them as soon as the object exists.
            this.ReadCoils = new RelayCommand(this.ExecuteReadCoilsMethod);
            this.ReadDiscreteInputs = new RelayCommand(this.ExecuteReadDiscreteInputsMethod);
            this.WriteSingleCoil = new RelayCommand(this.ExecuteWriteSingleCoilMethod);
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

        #region ReadCoils

        public ICommand ReadCoils { get; private set; }

        /// <summary>
        /// The command parameter is not used; any value bound from the view, including null, leads
        /// to the same request.
        /// </summary>
        private void ExecuteReadCoilsMethod(object param)
        {
            // A new invoke id is fetched for every request, and the method name string is the only
            // part that differs between the three commands.
            DtmRequestMessage requestMsg = new ExecuteMethodRequest(this.GetInvokeId(), "ReadCoils");

            FdtList<DtmRequestMessage> requestMessages = new FdtList<DtmRequestMessage>() { requestMsg };

            this.SendRequestMessages(requestMessages);
        }
        #endregion

        #region ReadDiscreteInputs

        public ICommand ReadDiscreteInputs { get; private set; }

        private void ExecuteReadDiscreteInputsMethod(object param)
        {
            DtmRequestMessage requestMsg = new ExecuteMethodRequest(this.GetInvokeId(), "ReadDiscreteInputs");

            FdtList<DtmRequestMessage> requestMessages = new FdtList<DtmRequestMessage>() { requestMsg };

            this.SendRequestMessages(requestMessages);
        }
        #endregion

        #region WriteSingleCoil

        public ICommand WriteSingleCoil { get; private set; }

        /// <summary>
        /// As with the read commands, nothing from the view is passed along. The request carries
        /// only the invoke id and the method name.
        /// </summary>
        private void ExecuteWriteSingleCoilMethod(object param)
        {
            DtmRequestMessage requestMsg = new ExecuteMethodRequest(this.GetInvokeId(), "WriteSingleCoil");

            FdtList<DtmRequestMessage> requestMessages = new FdtList<DtmRequestMessage>() { requestMsg };

            this.SendRequestMessages(requestMessages);
        }
        #endregion

        /// <summary>
        /// The base handler runs first; then each OfflineDataUpdateMessage triggers a refresh of
        /// the temporary copy.
        /// </summary>
        protected override void HandleDtmSpecificEvent(FdtList<DtmEventMessage> eventMessages)
        {
            base.HandleDtmSpecificEvent(eventMessages);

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
