namespace Dalsavio.NCS_TT306H.Dtm.Gui.OfflineUi.DeviceSetup.DetailedSetup
{
    using Fdt;
    using Fdt.Dtm;
    using SydaRio.DtmManager.DtmUiMessages;
    using SydaRio.DtmManager.Gui.ViewModel;
    using SydaRio.DtmManager.ParameterExposure;

    /// <summary>
    /// Class for DetailedSetup ViewModel
    /// </summary>
    internal class DetailedSetupViewModel : PageViewModel
    {
        /// <summary>
        /// Create control data
        /// </summary>
        protected override void CreateControlData()
        {
            // NODELIST:PVIS
            this.ControlData.Add(new ComboBoxControlViewModel("primary_variable_code"));

            // NODELIST:SVIS
            this.ControlData.Add(new ComboBoxControlViewModel("secondary_variable_code"));

            // NODELIST:TVIS
            this.ControlData.Add(new ComboBoxControlViewModel("tertiary_variable_code"));

            // NODELIST:QVIS
            this.ControlData.Add(new ComboBoxControlViewModel("quaternary_variable_code"));
        }

        /// <summary>
        /// CustomInitialize
        /// </summary>
        protected override void CustomInitialize()
        {
            // Only the summary state is refreshed at initialisation. The four variable selections
            // are loaded in PageControlLoaded.
            this.RefreshPageSummaryState();
        }

        /// <summary>
        /// PageControlLoaded
        /// </summary>
        public override void PageControlLoaded()
        {
            base.PageControlLoaded();
            // The base load runs first, then the combo boxes are filled from stored offline data.
            this.RefreshControlData(DataSource.Offline);
        }

        /// <summary>
        /// Get controlViewModel by interface name PVis that has been implemented
        /// invoked by the page which implemented the interface detailedsetup-mapping
        /// </summary>
        public ComboBoxControlViewModel PVis
        {
            // The four getters must use the same ids as CreateControlData. The mapping page
            // reaches the primary, secondary, tertiary and quaternary selections through these
            // properties.
            get { return this.GetControlById<ComboBoxControlViewModel>("primary_variable_code"); }
        }

        /// <summary>
        /// Get controlViewModel by interface name SVis that has been implemented
        /// invoked by the page which implemented the interface detailedsetup-mapping
        /// </summary>
        public ComboBoxControlViewModel SVis
        {
            get { return this.GetControlById<ComboBoxControlViewModel>("secondary_variable_code"); }
        }

        /// <summary>
        /// Get controlViewModel by interface name TVis that has been implemented
        /// invoked by the page which implemented the interface detailedsetup-mapping
        /// </summary>
        public ComboBoxControlViewModel TVis
        {
            get { return this.GetControlById<ComboBoxControlViewModel>("tertiary_variable_code"); }
        }

        /// <summary>
        /// Get controlViewModel by interface name QVis that has been implemented
        /// invoked by the page which implemented the interface detailedsetup-mapping
        /// </summary>
        public ComboBoxControlViewModel QVis
        {
            get { return this.GetControlById<ComboBoxControlViewModel>("quaternary_variable_code"); }
        }

        /// <summary>
        /// HandleDtmSpecificEvent
        /// </summary>
        /// <param name="eventMessages">Event message list passes into the page</param>
        protected override void HandleDtmSpecificEvent(FdtList<DtmEventMessage> eventMessages)
        {
            // Base handling runs before the reload. Each OfflineDataUpdateMessage in the list
            // refreshes all four combo boxes again, and other messages cause no reload here.
            base.HandleDtmSpecificEvent(eventMessages);
            foreach (DtmEventMessage eventMessage in eventMessages)
            {
                if (eventMessage is OfflineDataUpdateMessage)
                {
                    this.RefreshControlData(DataSource.Offline);
                }
            }
        }
    }
}
