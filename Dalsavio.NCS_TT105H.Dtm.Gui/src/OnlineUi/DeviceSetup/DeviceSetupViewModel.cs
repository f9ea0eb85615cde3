/*
 * Device setup page view model that builds no controls of its own, refreshes its summary state on
 * initialization and, when the page control loads, reloads its control data from the device.
 */
using SydaRio.DtmManager.Gui.ViewModel;
using ParameterExposure = SydaRio.DtmManager.ParameterExposure;

namespace Dalsavio.NCS_TT105H.Dtm.Gui.OnlineUi.DeviceSetup
{
    public class DeviceSetupViewModel : PageViewModel
    {
        #region Methods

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
            RefreshControlData(ParameterExposure.DataSource.Device);
        }

        #endregion
    }
}
