
/*
 * Backs a calibration page that registers no controls of its own; it refreshes the page summary
 * state on initialization and refreshes control data once the page has loaded.
 */
using SydaRio.DtmManager.Gui.ViewModel;
using SydaRio.DtmManager.ParameterExposure;

using Dalsavio.NCS_TT106P.Dtm.Shared.PaParameterIds;

using System.Runtime.CompilerServices;

namespace Dalsavio.NCS_TT106P.Dtm.Gui.OfflineUi.ParamsCalibration
{
    class CalibrationViewModel : PageViewModel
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
            // Reads from DataSource.Transmitter, unlike the other two pages in this document,
            // which refresh from DataSource.Local.
            RefreshControlData(DataSource.Transmitter);
        }
    }
}
