/*
 * A test device page view model with no controls or commands of its own. It refreshes the page
 * summary state when initialized, and loading is handled entirely by the base class.
 */
using SydaRio.DtmManager.Gui.ViewModel;
using Microsoft.VisualBasic;
using SydaRio.DtmManager;
using SydaRio.DtmManager.DtmUiMessages;
using SydaRio.DtmManager.ParameterExposure;
using Fdt;
using Fdt.Dtm;

namespace Dalsavio.M0310_ACT.Dtm.Gui.OnlineUi.DeviceSetup.DiagService.TestDevice
{
    class TestDeviceViewModel : PageViewModel
    {
        
        public TestDeviceViewModel()
            : base()
        {

        }
        
        
        /// <summary>
        /// Empty, so the page registers no parameter controls for the base class to refresh.
        /// </summary>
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
