/*
 * Backs the diagnostics and service page: it adds no controls of its own, computes its summary
 * state at initialization, reads from the device when its control loads, and re-reads from offline
 * data for each OfflineDataUpdateMessage in an event batch.
 */
using Fdt;
using Fdt.Dtm;
using SydaRio.DtmManager.Gui.ViewModel;
using SydaRio.DtmManager.DtmUiMessages;
using SydaRio.DtmManager.Globalization;
using Dalsavio.NCS_PT105IIH.Dtm.Gui.OnlineUi.DeviceSetup;
using SydaRio.DtmManager.ParameterExposure;

namespace Dalsavio.NCS_PT105IIH.Dtm.Gui.OnlineUi.DeviceSetup.DiagService
{
    internal class DiagServiceViewModel : PageViewModel
    {
        #region  Constructors
        public DiagServiceViewModel()
        {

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
        /// <summary>
        /// The base handler runs first; after that, a batch holding two OfflineDataUpdateMessage
        /// entries triggers two offline refreshes, while other message types cause no refresh here.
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
