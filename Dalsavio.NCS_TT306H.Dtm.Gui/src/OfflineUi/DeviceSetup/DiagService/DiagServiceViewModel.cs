/*
 * Backs the offline diagnostic service page, which defines no controls. Initialization recomputes
 * the page summary state. Control data is read from the offline DTM dataset each time the page
 * control loads. It is read again for each OfflineDataUpdateMessage in an event batch, after the
 * base handler has processed the whole batch.
 */
using Fdt;
using Fdt.Dtm;
using SydaRio.DtmManager;
using SydaRio.DtmManager.DtmUiMessages;
using SydaRio.DtmManager.Gui.ViewModel;
using SydaRio.DtmManager.ParameterExposure;

namespace Dalsavio.NCS_TT306H.Dtm.Gui.OfflineUi.DeviceSetup.DiagService
{
    internal class DiagServiceViewModel : PageViewModel
    {
        #region Construct Control Definitions

        protected override void CreateControlData()
        {
        }
        #endregion

        #region Construct DataProvider

        /// <summary>
        /// Provides custom actions for the initialization phase.
        /// This method is automatically called in the initialization phase.
        /// </summary>
        protected override void CustomInitialize()
        {
            RefreshPageSummaryState();
        }
        #endregion

        public override void PageControlLoaded()
        {
            base.PageControlLoaded();

            RefreshControlData(DataSource.OfflineDTM);
        }

        protected override void HandleDtmSpecificEvent(FdtList<DtmEventMessage> eventMessages)
        {
            base.HandleDtmSpecificEvent(eventMessages);
            foreach (var eventMessage in eventMessages)
            {
                // Other message types are left to the base handler. Repeated update messages in
                // one batch each trigger a separate refresh.
                if (eventMessage is OfflineDataUpdateMessage)
                {
                    RefreshControlData(DataSource.OfflineDTM);
                }
            }
        }
    }
}
