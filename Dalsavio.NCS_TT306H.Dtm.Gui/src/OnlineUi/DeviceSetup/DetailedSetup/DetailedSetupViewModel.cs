/*
 * Page view model for the detailed device setup page, with four combo boxes keyed by variable-code
 * parameter ids. CreateControlData builds the controls once, and the four properties fetch them
 * again by the same ids. Values are read from the online device when the page control loads and
 * are read again from offline data when an offline-data update event arrives.
 */
using SydaRio.DtmManager.Gui.ViewModel;
using SydaRio.DtmManager.ParameterExposure;

namespace Dalsavio.NCS_TT306H.Dtm.Gui.OnlineUi.DeviceSetup.DetailedSetup
{
    internal class DetailedSetupViewModel : PageViewModel
    {
        protected override void CreateControlData()
        {
            // These id strings must match the ones the properties below pass to GetControlById, or
            // those lookups will not find the controls.
            ControlData.Add(new ComboBoxControlViewModel("primary_variable_code"));
            ControlData.Add(new ComboBoxControlViewModel("secondary_variable_code"));
            ControlData.Add(new ComboBoxControlViewModel("tertiary_variable_code"));
            ControlData.Add(new ComboBoxControlViewModel("quaternary_variable_code"));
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

        public ComboBoxControlViewModel PVis
        {
            get => GetControlById<ComboBoxControlViewModel>("primary_variable_code");
        }

        public ComboBoxControlViewModel SVis
        {
            get => GetControlById<ComboBoxControlViewModel>("secondary_variable_code");
        }

        public ComboBoxControlViewModel TVis
        {
            get => GetControlById<ComboBoxControlViewModel>("tertiary_variable_code");
        }

        public ComboBoxControlViewModel QVis
        {
            get => GetControlById<ComboBoxControlViewModel>("quaternary_variable_code");
        }

        protected override void HandleDtmSpecificEvent(Fdt.FdtList<Fdt.Dtm.DtmEventMessage> eventMessages)
        {
            base.HandleDtmSpecificEvent(eventMessages);

            // A batch holding two offline-data update messages triggers two offline refreshes,
            // while other message types get only the base handling.
            foreach (Fdt.Dtm.DtmEventMessage message in eventMessages)
            {
                if (message is SydaRio.DtmManager.DtmUiMessages.OfflineDataUpdateMessage)
                {
                    RefreshControlData(DataSource.DeviceOffline);
                }
            }
        }
    }
}
