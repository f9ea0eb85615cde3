/*
 * Page without controls of its own: initialization refreshes the summary state, and loading runs
 * base handling and then a device refresh.
 */
using SydaRio.DtmManager.Gui.ViewModel;
using SydaRio.DtmManager.ParameterExposure;


namespace Dalsavio.NCS_TT106P.Dtm.Gui.OnlineUi.ParamsMonitoring.AlarmStatus.Transducer
{
	internal class InputFaultTransducerBlockViewModel : PageViewModel
	{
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
	}
}
