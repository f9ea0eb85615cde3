/*
 * A factory reset page view model that exposes three commands. Each command sends one
 * ExecuteMethodRequest, naming a device method, through SendRequestMessages. The page has no
 * parameter controls. It refreshes from the device on every load, and an offline data update event
 * refreshes it from the temporary copy.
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

namespace Dalsavio.M0310_ACT.Dtm.Gui.OnlineUi.DeviceSetup.DiagService.FactoryReset
{
    class FactoryResetViewModel : PageViewModel
    {

        public FactoryResetViewModel()
            : base()
        {
            // The commands are created once here and have private setters, so a binding sees the
            // same instance for the life of the view model.
            this.RestoreToDefaultFactory = new RelayCommand(this.ExecuteRestoreToDefaultFactoryMethod);
            this.RestoreToFactory = new RelayCommand(this.ExecuteRestoreToFactoryMethod);
            this.SaveAsFactory = new RelayCommand(this.ExecuteSaveAsFactoryMethod);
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

        #region RestoreToDefaultFactory

        public ICommand RestoreToDefaultFactory { get; private set; }

        /// <summary>
        /// The command parameter is ignored. Each invocation builds a one-element request list and
        /// sends it, and nothing checks whether an earlier request is still pending.
        /// </summary>
        private void ExecuteRestoreToDefaultFactoryMethod(object param)
        {
            // GetInvokeId is called for each request. The string passed here is the name of the
            // method to run and is the only thing that differs between the three commands.
            DtmRequestMessage requestMsg = new ExecuteMethodRequest(this.GetInvokeId(), "RestoreToDefaultFactory");

            FdtList<DtmRequestMessage> requestMessages = new FdtList<DtmRequestMessage>() { requestMsg };

            this.SendRequestMessages(requestMessages);
        }
        #endregion

        #region RestoreToFactory

        public ICommand RestoreToFactory { get; private set; }

        private void ExecuteRestoreToFactoryMethod(object param)
        {
            DtmRequestMessage requestMsg = new ExecuteMethodRequest(this.GetInvokeId(), "RestoreToFactory");

            FdtList<DtmRequestMessage> requestMessages = new FdtList<DtmRequestMessage>() { requestMsg };

            this.SendRequestMessages(requestMessages);
        }
        #endregion

        #region SaveAsFactory

        public ICommand SaveAsFactory { get; private set; }

        private void ExecuteSaveAsFactoryMethod(object param)
        {
            DtmRequestMessage requestMsg = new ExecuteMethodRequest(this.GetInvokeId(), "SaveAsFactory");

            FdtList<DtmRequestMessage> requestMessages = new FdtList<DtmRequestMessage>() { requestMsg };

            this.SendRequestMessages(requestMessages);
        }
        #endregion

        protected override void HandleDtmSpecificEvent(FdtList<DtmEventMessage> eventMessages)
        {
            base.HandleDtmSpecificEvent(eventMessages);

            // Each OfflineDataUpdateMessage in the batch causes a separate refresh of the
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
