/*
 * Backs the top offline device setup page, which has no controls of its own. Initialization
 * recomputes the page summary state. Loading the page and every offline data update message reload
 * control data from the offline DTM dataset.
 */
using Fdt;
using Fdt.Dtm;
using SydaRio.DtmManager;
using SydaRio.DtmManager.DtmUiMessages;
using SydaRio.DtmManager.Gui.ViewModel;
using SydaRio.DtmManager.ParameterExposure;

namespace Dalsavio.NCS_TT306H.Dtm.Gui.OfflineUi.DeviceSetup
{
	public class DeviceSetupViewModel : PageViewModel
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
			// The base handler runs first. A refresh then runs once per OfflineDataUpdateMessage,
			// so a batch holding two such messages reloads twice.
			base.HandleDtmSpecificEvent(eventMessages);
			foreach (var eventMessage in eventMessages)
			{
				if (eventMessage is OfflineDataUpdateMessage)
				{
					RefreshControlData(DataSource.OfflineDTM);
				}
			}
		}
	}
}
