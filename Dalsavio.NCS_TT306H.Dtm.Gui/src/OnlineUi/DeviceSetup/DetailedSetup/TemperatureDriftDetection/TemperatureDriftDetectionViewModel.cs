/*
 * Page view model for the temperature drift detection group that adds no controls. It reads online
 * device values when its page control loads and refreshes from offline data for each offline-data
 * update message in an event batch.
 */
using SydaRio.DtmManager.Gui.ViewModel;
using SydaRio.DtmManager.ParameterExposure;
using AD = Dalsavio.NCS_TT306H.Dtm.Shared;

namespace Dalsavio.NCS_TT306H.Dtm.Gui.OnlineUi.DeviceSetup.DetailedSetup.TemperatureDriftDetection
{
    internal class TemperatureDriftDetectionViewModel : PageViewModel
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
            RefreshControlData(DataSource.DeviceOnline);
        }

        protected override void HandleDtmSpecificEvent(Fdt.FdtList<Fdt.Dtm.DtmEventMessage> eventMessages)
        {
            // Base handling runs first, then the offline refreshes, so two such messages in one
            // batch give two refreshes.
            base.HandleDtmSpecificEvent(eventMessages);

            foreach (Fdt.Dtm.DtmEventMessage message in eventMessages)
            {
                if (message is SydaRio.DtmManager.DtmUiMessages.OfflineDataUpdateMessage)
                {
                    RefreshControlData(DataSource.DeviceOffline);
                }
            }
        }

        private AD.VariableID.StandardVariableID.UniversalCommandVariableID.PVID pvID = new AD.VariableID.StandardVariableID.UniversalCommandVariableID.PVID();

        private AD.VariableID.StandardVariableID.UniversalCommandVariableID.SVID svID = new AD.VariableID.StandardVariableID.UniversalCommandVariableID.SVID();
    }
}
