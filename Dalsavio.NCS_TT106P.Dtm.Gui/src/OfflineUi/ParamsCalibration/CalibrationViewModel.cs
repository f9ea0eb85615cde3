using SydaRio.DtmManager.Globalization;
using SydaRio.DtmManager.Gui.ViewModel;
using SydaRio.DtmManager.Gui.Controls;
using SydaRio.DtmManager.Gui;
using SydaRio.DtmManager.ParameterExposure;

namespace Dalsavio.NCS_TT106P.Dtm.Gui.OfflineUi.ParamsCalibration
{
    /// <summary>
    /// Parent page of the Calibration group; it has no controls of its own.
    /// </summary>
    class CalibrationViewModel : PageViewModel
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

            // DataSource.None refreshes the controls without reading from any data source.
            RefreshControlData(DataSource.None);
        }
    }
}
