/*
 * Backs the basic device setup page in the offline UI. It adds no controls of its own, refreshes
 * the summary state on initialization, and reloads control data from the DTM cache when the page
 * control loads or an offline data update message arrives.
 */
using Fdt;
using Fdt.Dtm;
using SydaRio.DtmManager.DtmUiMessages;
using SydaRio.DtmManager.Gui.ViewModel;
using SydaRio.DtmManager.ParameterExposure;

namespace Dalsavio.NCS_PT105IIH.Dtm.Gui.OfflineUi.DeviceSetup.BasicSetup
{
    /// <summary>
    /// ViewModel for the Device Setup screen
    /// </summary>
    internal class BasicSetupViewModel : PageViewModel
    {
        #region CreateControlData
        protected override void CreateControlData()
        {
            // This one is difference for each Page
        }

		
		#endregion CreateControlData

		#region CustomInitialize
        protected override void CustomInitialize()
        {
            RefreshPageSummaryState();
        }
        #endregion CustomInitialize

        #region PageControlLoaded
        public override void PageControlLoaded()
        {
            base.PageControlLoaded();
            // Reloads from the DTM cache, not from the device, after the base load handling has
            // run.
            RefreshControlData(DataSource.DtmCache);
        }
        #endregion PageControlLoaded		
		
		
		
        #region Control Accessor
        #endregion Control Accessor


        protected override void HandleDtmSpecificEvent(FdtList<DtmEventMessage> eventMessages)
        {
            base.HandleDtmSpecificEvent(eventMessages);
            // Refreshes once for each OfflineDataUpdateMessage in the batch, so a batch holding
            // two such messages reloads twice. Other message types are left to the base handler.
            foreach (var eventMessage in eventMessages)
            {
                if (eventMessage is OfflineDataUpdateMessage)
                {
                    RefreshControlData(DataSource.DtmCache);
                }
            }
        }
    }

}
