/*
 * A diagnostics service page view model with no controls or commands of its own; it only refreshes
 * the page summary state when initialized and leaves loading to the base class.
 */
using SydaRio.DtmManager.Gui.ViewModel;
using Microsoft.VisualBasic;
using SydaRio.DtmManager;
using SydaRio.DtmManager.DtmUiMessages;
using SydaRio.DtmManager.ParameterExposure;
using Fdt;


namespace Dalsavio.M0310_ACT.Dtm.Gui.OnlineUi.DeviceSetup.DiagService
{
    class DiagServiceViewModel : PageViewModel
    {
        public DiagServiceViewModel() : base()
        {

        }


        /// <summary>
        /// Left empty, so this page registers no parameter controls.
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
