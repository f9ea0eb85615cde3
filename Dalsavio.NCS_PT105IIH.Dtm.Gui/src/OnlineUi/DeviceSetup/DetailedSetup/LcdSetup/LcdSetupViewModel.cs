/*
 * Backs a page with two combo boxes registered under the IDs LcdDisType and LcdEnCode. The
 * controls are built in CreateControlData, read from the device each time the page control loads,
 * and re-read from the cache whenever an offline data update event arrives.
 */
using System.Windows;
using Fdt;
using Fdt.Dtm;
using Dalsavio.NCS_PT105IIH.Dtm.Shared;
using SydaRio.DtmManager.DtmUiMessages;
using SydaRio.DtmManager.Gui.ViewModel;
using SydaRio.DtmManager.ParameterExposure;


namespace Dalsavio.NCS_PT105IIH.Dtm.Gui.OnlineUi.DeviceSetup.DetailedSetup.LcdSetup
{
    internal class LcdSetupViewModel : PageViewModel {
        protected override void CreateControlData()
        {
            ControlData.Add(new ComboBoxControlViewModel("LcdDisType"));

            ControlData.Add(new ComboBoxControlViewModel("LcdEnCode"));
        }

        protected override void CustomInitialize()
        {
            RefreshPageSummaryState();
        }

        public override void PageControlLoaded()
        {
            base.PageControlLoaded();
            RefreshControlData(DataSource.Device);
        }

        /// <summary>
        /// Looks the control up by the same ID string passed to the constructor in
        /// CreateControlData, so the two strings must stay identical for the lookup to find it.
        /// </summary>
        public ComboBoxControlViewModel LcdDisType_OnL_Ui
            => GetControlById<ComboBoxControlViewModel>("LcdDisType");

        public ComboBoxControlViewModel LcdEnCode_OnL_Ui
            => GetControlById<ComboBoxControlViewModel>("LcdEnCode");

        protected override void HandleDtmSpecificEvent(FdtList<DtmEventMessage> eventMessages)
        {
            base.HandleDtmSpecificEvent(eventMessages);

            // Each OfflineDataUpdateMessage in the batch triggers its own cache refresh, so a
            // batch holding two such messages refreshes twice.
            foreach (var eventMessage in eventMessages) {
                if (eventMessage is OfflineDataUpdateMessage) {
                    RefreshControlData(DataSource.Cache);
                }
            }
        }
    }
} 
