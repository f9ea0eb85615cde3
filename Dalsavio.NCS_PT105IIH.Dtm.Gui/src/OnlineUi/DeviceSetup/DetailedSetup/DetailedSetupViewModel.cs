/*
 * Drives the detailed setup page of the device's online interface: it registers no controls of its
 * own, computes the page summary state at initialization, and reads values from the device once
 * the page control has loaded.
 */
using Fdt.Dtm;
using SydaRio.DtmManager.Gui.ViewModel;
using SydaRio.DtmManager.DtmUiMessages;
using SydaRio.DtmManager.Globalization;
using Dalsavio.NCS_PT105IIH.Dtm.Gui.OnlineUi.DeviceSetup;
using SydaRio.DtmManager.ParameterExposure;

namespace Dalsavio.NCS_PT105IIH.Dtm.Gui.OnlineUi.DeviceSetup.DetailedSetup
{
    internal class DetailedSetupViewModel : PageViewModel
    {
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

  
    }
}
