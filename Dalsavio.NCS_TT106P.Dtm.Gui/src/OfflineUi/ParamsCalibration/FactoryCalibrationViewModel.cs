using Fdt.Dtm.Ui;

using SydaRio.DtmManager.Globalization;
using SydaRio.DtmManager.Gui;
using SydaRio.DtmManager.Gui.ViewModel;

namespace Dalsavio.NCS_TT106P.Dtm.Gui.OfflineUi.ParamsCalibration
{
    /// <summary>
    /// Factory calibration page with no controls of its own.
    /// </summary>
    class FactoryCalibrationViewModel : PageViewModel
    {
        protected override void CreateControlData()
        {
        }

        // Is called after loaded configuration has been set.
        // Here you can set all control values that are not set as the ControlData Setter function of control is not defined.
        protected override void CustomInitialize()
        {
            RefreshPageSummaryState();
        }

        public override void PageControlLoaded()
        {
            base.PageControlLoaded();

            // Unlike the sibling pages, this refresh passes no data source and uses the default
            // overload.
            RefreshControlData();

        }
    }
}
