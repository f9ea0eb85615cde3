/*
 * Backs the calibration page, which reads its values from the device when its control loads and
 * offers one command that asks for the method named TrimSensor to be run. Clicking the command
 * sends an ExecuteMethodRequest unless the shared Constants.bMethodFlg is already set. Offline
 * data updates that arrive as DTM events re-read the page from offline data.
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
using Dalsavio.NCS_PT105IIH.Dtm.Gui.OnlineUi.DeviceSetup.DiagService;
using Dalsavio.NCS_PT105IIH.Dtm.Shared.Method;
using Dalsavio.NCS_PT105IIH.Dtm.Shared;

namespace Dalsavio.NCS_PT105IIH.Dtm.Gui.OnlineUi.DeviceSetup.DiagService.Calibration
{
    internal class CalibrationViewModel : PageViewModel
    {
        #region  Constructors
        public CalibrationViewModel() : base()
        {
            // The command is created in the constructor, so it exists before any view binds to
            // TrimSensor.
            this.TrimSensor = new RelayCommand(ExecuteTrimSensorMethod);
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
        public ICommand TrimSensor { get; private set; }
        private void ExecuteTrimSensorMethod(object param)
        {
            // bMethodFlg is a static flag that the other pages' method commands also check; while
            // it is true, this click returns without sending, so no second method request goes
            // out.
            if (Constants.bMethodFlg)
            {
                return;
            }
            Constants.bMethodFlg = true;
            ExecuteMethodRequest requestMessage = new ExecuteMethodRequest(GetInvokeId(), "TrimSensor");
            FdtList<DtmRequestMessage> requestMessageList = new FdtList<DtmRequestMessage>();
            requestMessageList.Add(requestMessage);
            SendRequestMessages(requestMessageList);
          
        }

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
