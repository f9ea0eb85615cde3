using Dalsavio.NCS_TT106P.Dtm.Gui.OnlineUi;
using System.Windows.Controls;
using System.Windows;
using SydaRio.DtmManager.Gui.ViewModel;
using SydaRio.DtmManager.ParameterExposure;
using SydaRio.DtmManager.DtmUiMessages;
using Fdt;



namespace Dalsavio.NCS_TT106P.Dtm.Gui.OnlineUi.ParamsMaint
{
	#region Simulation
	/// <summary>
	/// Parent page for the simulation pages; it has no controls and only updates its summary and
	/// reads offline data on load.
	/// </summary>
	internal class SimulationViewModel : PageViewModel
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
	#endregion Simulation
}
