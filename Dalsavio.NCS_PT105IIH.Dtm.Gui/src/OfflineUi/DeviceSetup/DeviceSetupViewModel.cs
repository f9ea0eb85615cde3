/*
 * Backs the offline device setup page, which registers no controls. It refreshes from the Device
 * source both when its page control loads and for each offline data update message in an event
 * batch.
 */
namespace Dalsavio.NCS_PT105IIH.Dtm.Gui.OfflineUi.DeviceSetup
{
    using Fdt.Dtm;
    using SydaRio.DtmManager.Gui.ViewModel;
    using SydaRio.DtmManager.Utils;

    public class DeviceSetupViewModel : PageViewModel
    {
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

            this.RefreshControlData(SydaRio.DtmManager.ParameterExposure.DataSource.Device);
        }

        /// <summary>
        /// Calling the base handler first keeps the inherited event handling in place before any
        /// refresh.
        /// </summary>
        protected override void HandleDtmSpecificEvent(Fdt.FdtList<DtmEventMessage> eventMessages)
        {
            base.HandleDtmSpecificEvent(eventMessages);

            foreach (DtmEventMessage message in eventMessages)
            {
                if (message is SydaRio.DtmManager.DtmUiMessages.OfflineDataUpdateMessage)
                {
                    this.RefreshControlData(SydaRio.DtmManager.ParameterExposure.DataSource.Device);
                }
            }
        }
    }
}
