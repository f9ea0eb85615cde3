using Fdt;
using Dalsavio.MS0210.Dtm.Shared;
using SydaRio.DtmManager.Gui;
using SydaRio.DtmManager.Gui.ViewModel;
using SydaRio.DtmManager.ParameterExposure;
using System.Collections.Generic;
using System.Windows.Controls;
using System.Windows.Input;

namespace Dalsavio.NCS_TT105H.Dtm.Gui.OnlineUi.DeviceSetup.DiagService.Calibration.ReRange
{
    /// <summary>
    /// ViewModel for the ReRange page.
    /// </summary>
    internal class ReRangeViewModel : PageViewModel
    {
        /// <summary>
        /// View model constructor.
        /// </summary>
        public ReRangeViewModel()
        {
            // The command is created once here and has a private setter, so the view always binds
            // to the same instance.
            ApplyRerange = new RelayCommand(ExecuteApplyRerangeMethod);
        }

        /// <summary>
        /// Method to create control related data for the page. This method is called during the lazy loading of the page.
        /// </summary>
       
        protected override void CreateControlData()
        {
        }

        /// <summary>
        /// Method called at the end of initialization process of the page control. It should be used for setting initial value of the control.
        /// </summary>
        protected override void CustomInitialize()
        {
            // Refresh the general state and overall status of this page.
            RefreshPageSummaryState();
        }

        /// <summary>
        /// Called when the page is fully loaded and visible so that re-activation logic can be used for a page
        /// </summary>
        public override void PageControlLoaded()
        {
            base.PageControlLoaded();      // Mandatory first line
            RefreshControlData(DataSource.Cache);


        }


        /// <summary>
        /// Command to execute the applied rerange method.
        /// </summary>
        public ICommand ApplyRerange { get; private set; }
        /// <summary>
        /// Method to handle execution of the applied rerange method.
        /// </summary>
        private void ExecuteApplyRerangeMethod(object param)
        {
            // Shares Constants.bMethodFlg with the calibration pages, so a re-range cannot start
            // while any of their routines is flagged as running.
            if (Constants.bMethodFlg)
            {
                return;
            }
            // Set before sending, so a second click is refused even while this request is still
            // being sent.
            Constants.bMethodFlg = true;
            // The routine name must match the device method exactly.
            Dalsavio.MS0210.Dtm.Shared.Method.ExecuteMethodRequest con = new Dalsavio.MS0210.Dtm.Shared.Method.ExecuteMethodRequest(this.GetInvokeId(), "applied_rerangeMethod");

            FdtList<Fdt.Dtm.DtmRequestMessage> Methodcommands = new FdtList<Fdt.Dtm.DtmRequestMessage>();
            Methodcommands.Add((Fdt.Dtm.DtmRequestMessage)con);
            SendRequestMessages((FdtList<Fdt.Dtm.DtmRequestMessage>)Methodcommands);
        }

        /// <summary>
        /// On an offline data update, values are re-read from the device rather than from the
        /// cache.
        /// </summary>
        protected override void HandleDtmSpecificEvent(FdtList<Fdt.Dtm.DtmEventMessage> eventMessages)
        {
            base.HandleDtmSpecificEvent(eventMessages);
            foreach (Fdt.Dtm.DtmEventMessage _event in (List<Fdt.Dtm.DtmEventMessage>)eventMessages)
            {
                if (_event as SydaRio.DtmManager.DtmUiMessages.OfflineDataUpdateMessage != null)
                {
                    RefreshControlData(DataSource.Live);
                }
            }
        }

    }
}
