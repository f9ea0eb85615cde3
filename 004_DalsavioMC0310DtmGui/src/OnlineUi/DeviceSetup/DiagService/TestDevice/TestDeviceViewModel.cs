using SydaRio.DtmManager.Gui.ViewModel;
using SydaRio.DtmManager;
using SydaRio.DtmManager.DtmUiMessages;
using SydaRio.DtmManager.ParameterExposure;
using Fdt;
using Fdt.Dtm;

namespace Dalsavio.MC0310.Dtm.Gui.OnlineUi.DeviceSetup.DiagService.TestDevice
{
    /// <summary>
    /// Container page with no controls of its own. It only refreshes its summary state when
    /// initialized and reads nothing from the device.
    /// </summary>
    class TestDeviceViewModel : PageViewModel
    {
        
        public TestDeviceViewModel()
            : base()
        {

        }
        
        
        protected override void CreateControlData()
        {

        }

        protected override void CustomInitialize()
        {
            this.RefreshPageSummaryState();
        }

        public override void PageControlLoaded()
        {
            base.PageControlLoaded();
        }
    }
}
