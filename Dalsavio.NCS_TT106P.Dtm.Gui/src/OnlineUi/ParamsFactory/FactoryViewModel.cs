/*
 * Acts as a container page with no parameter controls of its own. Initialization updates the page
 * summary state, and loading triggers an offline data refresh.
 */
using Fdt.Dtm;
using Dalsavio.NCS_TT106P.Dtm.Shared.DtmUiMessages;
using System.Windows.Controls;
using System.Windows;
using SydaRio.DtmManager.Gui.ViewModel;
using SydaRio.DtmManager.ParameterExposure;
using SydaRio.DtmManager.DtmUiMessages;
using Dalsavio.NCS_TT106P.Dtm.Shared;
using Fdt;



namespace Dalsavio.NCS_TT106P.Dtm.Gui.OnlineUi.ParamsFactory
{
	#region FactoryViewModel
	internal class FactoryViewModel : PageViewModel
	{

		#region Methods
		protected override void CreateControlData()
		{
		}
		protected override void CustomInitialize()
		{
			RefreshPageSummaryState();
		}

		/// <summary>
		/// Load the device data in the GUI.
		/// </summary>
		public override void PageControlLoaded()
		{
			base.PageControlLoaded();

			// load device data from the offline IO-Device
			RefreshControlData(DataSource.Offline);
		}
		#endregion Methods
	}
	#endregion FactoryViewModel
}
