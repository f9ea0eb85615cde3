/*
 * Backs the transmitter calibration page, which adds no controls in CreateControlData. It
 * refreshes the summary state on initialization, loads control data from the offline source once
 * the page control loads, and reloads for each offline data update event.
 */
namespace Dalsavio.NCS_TT306H.Dtm.Gui.OfflineUi.DeviceSetup.DiagService.TransmitterCalibration
{
    using Fdt;
    using Fdt.Dtm;
    using SydaRio.DtmManager.Gui.ViewModel;
    using SydaRio.DtmManager.ParameterExposure;
    using SydaRio.DtmManager.DtmUiMessages;

    /// <summary>
    /// Class for transmitter calibration ViewModel
    /// </summary>
    internal class TransmitterCalibrationViewModel : PageViewModel
    {
        /// <summary>
        /// Create control data
        /// </summary>
        protected override void CreateControlData()
        {
        }

        /// <summary>
        /// CustomInitialize
        /// </summary>
        protected override void CustomInitialize()
        {
            this.RefreshPageSummaryState();
        }

        /// <summary>
        /// PageControlLoaded
        /// </summary>
        public override void PageControlLoaded()
        {
            base.PageControlLoaded();
            // Uses DataSource.Offline, matching the reload in the event handler below.
            this.RefreshControlData(DataSource.Offline);
        }

        /// <summary>
        /// HandleDtmSpecificEvent
        /// </summary>
        /// <param name="eventMessages">Event message list passes into the page</param>
        protected override void HandleDtmSpecificEvent(FdtList<DtmEventMessage> eventMessages)
        {
            base.HandleDtmSpecificEvent(eventMessages);
            foreach (DtmEventMessage eventMessage in eventMessages)
            {
                // A list with several offline update messages reloads once per message; one with
                // none triggers no reload here.
                if (eventMessage is OfflineDataUpdateMessage)
                {
                    this.RefreshControlData(DataSource.Offline);
                }
            }
        }
    }
}
