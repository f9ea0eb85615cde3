using SydaRio.DtmManager.Gui.ViewModel;
using SydaRio.DtmManager.Utils;
using Fdt;
using SydaRio.DtmManager.DtmUiMessages;
using SydaRio.DtmManager.ParameterExposure;
using SydaRio.DtmManager.Gui;
using Fdt.Datatypes;
using Fdt.Dtm;
using Dalsavio.MS0210.Dtm.Shared;

namespace Dalsavio.NCS_TT105H.Dtm.Gui.OfflineUi.DeviceSetup.DiagService.TransmitterCalibration
{
    /// <summary>
    /// Groups the Channel 1 and Channel 2 calibration pages. It has no controls of its own.
    /// </summary>
    internal class TransmitterCalibrationViewModel : PageViewModel
    {

        /// <summary>
        /// No controls are registered for this page.
        /// </summary>
        protected override void CreateControlData()
        {
            
        }

        protected override void CustomInitialize()
        {
            RefreshPageSummaryState();
        }

        /// <summary>
        /// Override this method to do some initialization after the user interface control has been loaded
        /// </summary>
        public override void PageControlLoaded()
        {
            // Do not force display refresh                          |
            //                                                       V
            base.PageControlLoaded();
            // Reloads offline data whenever the page control loads.
            RefreshControlData(DataSource.Offline);
        }

        /// <summary>
        /// Specific event process
        /// When the offline data has been updated, the control data will be refreshed.
        /// </summary>
        /// <param name="eventMessages"></param>
        protected override void HandleDtmSpecificEvent(FdtList<DtmEventMessage> eventMessages)
        {
            base.HandleDtmSpecificEvent(eventMessages);

            foreach (var msg in eventMessages)
            {
                // A batch can trigger several refreshes, one for each offline data update message
                // it contains.
                if (msg is OfflineDataUpdateMessage)
                {
                    RefreshControlData(DataSource.Offline);
                }
            }
        }
    }
}
