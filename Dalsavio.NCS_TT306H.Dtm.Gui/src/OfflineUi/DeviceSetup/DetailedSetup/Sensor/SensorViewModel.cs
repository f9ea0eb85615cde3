/*
 * Backs the sensor page, which registers no controls of its own. It refreshes the summary state on
 * initialization, loads control data from the offline source when the page loads, and reloads for
 * each offline data update event.
 */
namespace Dalsavio.NCS_TT306H.Dtm.Gui.OfflineUi.DeviceSetup.DetailedSetup.Sensor
{
    using Fdt;
    using Fdt.Dtm;
    using SydaRio.DtmManager.DtmUiMessages;
    using SydaRio.DtmManager.Gui.ViewModel;
    using SydaRio.DtmManager.ParameterExposure;

    /// <summary>
    /// Class for Sensor ViewModel
    /// </summary>
    internal class SensorViewModel : PageViewModel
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
            // Reads from DataSource.Offline, the same source the event handler uses.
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
                // Each OfflineDataUpdateMessage in the list triggers its own reload; other message
                // types are handled only by the base call.
                if (eventMessage is OfflineDataUpdateMessage)
                {
                    this.RefreshControlData(DataSource.Offline);
                }
            }
        }
    }
}
