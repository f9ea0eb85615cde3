/*
 * Backs an offline page holding a single combo box for the parameter id "polling_address". The
 * page fills its controls from the offline data source when its control loads. It refills them
 * whenever an incoming DTM event batch holds an offline data update message, so the page follows
 * changes to the stored dataset.
 */
using Fdt.Dtm;
using Dalsavio.NCS_PT105IIH.Dtm.Gui.Resources;
using SydaRio;
using SydaRio.DtmManager.DtmUiMessages;
using SydaRio.DtmManager.Gui.ViewModel;
using Dalsavio.NCS_PT105IIH.Dtm.Shared;

namespace Dalsavio.NCS_PT105IIH.Dtm.Gui.OfflineUi.HartOutput
{
	internal class HartOutputViewModel : PageViewModel
	{
		protected override void CreateControlData()
		{
			// The id given here is the key that the polling_address property looks up, so the two
			// strings must stay equal.
			this.ControlData.Add(new ComboBoxControlViewModel("polling_address"));
		}

		protected override void CustomInitialize()
		{
			this.RefreshPageSummaryState();
		}

		public override void PageControlLoaded()
		{
			base.PageControlLoaded();
			this.RefreshControlData(SydaRio.DtmManager.ParameterExposure.DataSource.Offline);
		}


		public ComboBoxControlViewModel polling_address
		{
			get { return this.GetControlById<ComboBoxControlViewModel>("polling_address"); }
		}

		protected override void HandleDtmSpecificEvent(Fdt.FdtList<DtmEventMessage> eventMessages)
		{
			base.HandleDtmSpecificEvent(eventMessages);

			// Every OfflineDataUpdateMessage in the batch triggers its own refresh, so a batch
			// with two such messages refreshes twice; other message types are passed only to the
			// base handler.
			foreach (DtmEventMessage message in eventMessages)
			{
				if (message is OfflineDataUpdateMessage)
				{
					this.RefreshControlData(SydaRio.DtmManager.ParameterExposure.DataSource.Offline);
				}
			}
		}
	}
}
