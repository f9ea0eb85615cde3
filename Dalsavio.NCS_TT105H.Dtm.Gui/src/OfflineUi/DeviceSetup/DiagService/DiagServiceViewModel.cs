using SydaRio.DtmManager.Gui.ViewModel;
using SydaRio.DtmManager.Utils;
using Fdt;
using SydaRio.DtmManager.DtmUiMessages;
using SydaRio.DtmManager.ParameterExposure;
using SydaRio.DtmManager.Gui;
using Fdt.Datatypes;
using Fdt.Dtm;
using Dalsavio.MS0210.Dtm.Shared;

namespace Dalsavio.NCS_TT105H.Dtm.Gui.OfflineUi.DeviceSetup.DiagService
{
    /// <summary>
    /// Parent page for the calibration pages. It defines no fields of its own.
    /// </summary>
    internal class DiagServiceViewModel : PageViewModel
    {

        /// <summary>
        /// Left empty because the page registers no controls.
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
            // Reads offline data after the base load handling, the same as the other pages.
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
                // Refreshes once for each offline data update message in the batch.
                if (msg is OfflineDataUpdateMessage)
                {
                    RefreshControlData(DataSource.Offline);
                }
            }
        }
    }
}
