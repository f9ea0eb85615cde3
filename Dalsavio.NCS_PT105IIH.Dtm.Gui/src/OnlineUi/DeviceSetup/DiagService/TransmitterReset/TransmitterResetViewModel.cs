/*
 * Backs the transmitter reset page, which offers four commands that each ask for one named method
 * to be run: RestoreRangeCalibration, RestorePrimaryVariableZero, RestoreToDefaultFactory and
 * SaveAsFactory. Each command follows the same steps: it returns at once if the shared
 * Constants.bMethodFlg is set; otherwise it sets the flag, wraps an ExecuteMethodRequest with a
 * fresh invoke id in a one-element list and sends it. The calibration page checks the same flag,
 * so a method started on either page blocks every one of these commands while the flag stays set.
 * Page values come from the device when the control loads and from offline data when an
 * OfflineDataUpdateMessage arrives.
 */
using System.Windows;
using System.Windows.Input;
using Fdt;
using Fdt.Dtm;
using SydaRio.DtmManager.ParameterExposure;
using SydaRio.DtmManager.Gui.ViewModel;
using SydaRio.DtmManager.DtmUiMessages;
using SydaRio.DtmManager.Globalization;
using Dalsavio.NCS_PT105IIH.Dtm.Gui.OnlineUi.DeviceSetup;
using Dalsavio.NCS_PT105IIH.Dtm.Shared.Method;
using Dalsavio.NCS_PT105IIH.Dtm.Shared;

namespace Dalsavio.NCS_PT105IIH.Dtm.Gui.OnlineUi.DeviceSetup.DiagService.TransmitterReset
{
    internal class TransmitterResetViewModel : PageViewModel
    {
        #region  Constructors
        public TransmitterResetViewModel() : base()
        {
            // All four commands are created here, before any view can bind to them; the properties
            // have private setters, so these instances stay for the page's lifetime.
            this.RestoreRangeCalibration = new RelayCommand(ExecuteRestoreRangeCalibrationMethod);
            this.RestorePrimaryVariableZero = new RelayCommand(ExecuteRestorePrimaryVariableZeroMethod);
            this.RestoreToDefaultFactory = new RelayCommand(ExecuteRestoreToDefaultFactoryMethod);
            this.SaveAsFactory = new RelayCommand(ExecuteSaveAsFactoryMethod);
        }
        #endregion
        #region Protected Members
        protected override void CreateControlData()
        {
        }

        protected override void CustomInitialize()
        {
            RefreshPageSummaryState();
        }

        public override void PageControlLoaded()
        {
            base.PageControlLoaded();
            RefreshControlData(DataSource.Device);
        }

    
        #endregion

        #region Protected Methods

        public ICommand RestoreRangeCalibration { get; private set; }
        private void ExecuteRestoreRangeCalibrationMethod(object param)
        {
            // While the flag is true, the click is ignored; setting it before the send makes any
            // later click on these commands return here.
            if (Constants.bMethodFlg)
            {
                return;
            }
            Constants.bMethodFlg = true;
            // The string passed is the name of the method the request asks to run, and GetInvokeId
            // supplies the id for this request.
            ExecuteMethodRequest requestMessage = new ExecuteMethodRequest(GetInvokeId(), "RestoreRangeCalibration");
            // SendRequestMessages takes a list, so the single request is wrapped in a one-element
            // FdtList.
            FdtList<DtmRequestMessage> requestMessageList = new FdtList<DtmRequestMessage>();
            requestMessageList.Add(requestMessage);
            SendRequestMessages(requestMessageList);
           
        }

        public ICommand RestorePrimaryVariableZero { get; private set; }
        private void ExecuteRestorePrimaryVariableZeroMethod(object param)
        {
            if (Constants.bMethodFlg)
            {
                return;
            }
            Constants.bMethodFlg = true;
            ExecuteMethodRequest requestMessage = new ExecuteMethodRequest(GetInvokeId(), "RestorePrimaryVariableZero");
            FdtList<DtmRequestMessage> requestMessageList = new FdtList<DtmRequestMessage>();
            requestMessageList.Add(requestMessage);
            SendRequestMessages(requestMessageList);
          
        }

        public ICommand RestoreToDefaultFactory { get; private set; }
        private void ExecuteRestoreToDefaultFactoryMethod(object param)
        {
            if (Constants.bMethodFlg)
            {
                return;
            }
            Constants.bMethodFlg = true;
            ExecuteMethodRequest requestMessage = new ExecuteMethodRequest(GetInvokeId(), "RestoreToDefaultFactory");
            FdtList<DtmRequestMessage> requestMessageList = new FdtList<DtmRequestMessage>();
            requestMessageList.Add(requestMessage);
            SendRequestMessages(requestMessageList);
           
        }

        public ICommand SaveAsFactory { get; private set; }
        private void ExecuteSaveAsFactoryMethod(object param)
        {
            if (Constants.bMethodFlg)
            {
                return;
            }
            Constants.bMethodFlg = true;
            ExecuteMethodRequest requestMessage = new ExecuteMethodRequest(GetInvokeId(), "SaveAsFactory");
            FdtList<DtmRequestMessage> requestMessageList = new FdtList<DtmRequestMessage>();
            requestMessageList.Add(requestMessage);
            SendRequestMessages(requestMessageList);

        }

        /// <summary>
        /// After the base handler has seen the whole batch, each OfflineDataUpdateMessage in it
        /// causes one re-read from offline data.
        /// </summary>
        protected override void HandleDtmSpecificEvent(FdtList<DtmEventMessage> eventMessages)
        {
            base.HandleDtmSpecificEvent(eventMessages);
            if (eventMessages.Count > 0)
            {
                foreach (DtmEventMessage message in eventMessages)
                {

                    if (message is OfflineDataUpdateMessage)
                    {
                        RefreshControlData(DataSource.Offline);
                    }
                }
            }
        }
        #endregion
    }
}
