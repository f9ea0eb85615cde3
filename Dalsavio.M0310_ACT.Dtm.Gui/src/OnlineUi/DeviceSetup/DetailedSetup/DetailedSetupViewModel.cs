/*
 * A device setup page view model that holds five combo-box controls, each keyed by a parameter id,
 * and fills them from the temporary data copy and from the device. CreateControlData registers the
 * controls, and the typed properties look them up again by the same id strings, so an id renamed
 * in one place must be renamed in the other. On the first page load both data sources are read; on
 * later loads only the device is read. An offline data update event refreshes the temporary copy
 * again.
 */
using SydaRio.DtmManager.Gui.ViewModel;
using Microsoft.VisualBasic;
using SydaRio.DtmManager;
using SydaRio.DtmManager.DtmUiMessages;
using SydaRio.DtmManager.ParameterExposure;
using Fdt;
using Fdt.Dtm;

namespace Dalsavio.M0310_ACT.Dtm.Gui.OnlineUi.DeviceSetup.DetailedSetup
{
    class DetailedSetupViewModel : PageViewModel
    {
        /// <summary>
        /// Represent if the page is loaded the first time.
        /// </summary>
        private bool _firstTimePageLoaded;

        public DetailedSetupViewModel()
            : base()
        {
            // Starts true so that the first call to PageControlLoaded takes the branch that also
            // reads the temporary copy.
            this._firstTimePageLoaded = true;
        }
        
        
        protected override void CreateControlData()
        {
            // Each id here is the key the matching property getter passes to GetControlById.
            this.ControlData.Add(new ComboBoxControlViewModel("primary_variable_code"));
            this.ControlData.Add(new ComboBoxControlViewModel("secondary_variable_code"));
            this.ControlData.Add(new ComboBoxControlViewModel("tertiary_variable_code"));
            this.ControlData.Add(new ComboBoxControlViewModel("quaternary_variable_code"));
            this.ControlData.Add(new ComboBoxControlViewModel("operation_mode"));
        }

        protected override void CustomInitialize()
        {
            this.RefreshPageSummaryState();
        }

        public override void PageControlLoaded()
        {
            base.PageControlLoaded();

            // Only the first load reads the temporary copy; on later loads the temporary copy is
            // refreshed through OfflineDataUpdateMessage events instead.
            if (_firstTimePageLoaded)
            {
                this.RefreshControlData(DataSource.TemporaryCopy);
                this.RefreshControlData(DataSource.Device);
                // Cleared after both reads, so every later load goes to the device-only branch.
                _firstTimePageLoaded = false;
            }
            else
            {
                this.RefreshControlData(DataSource.Device);
            }
        }

        public ComboBoxControlViewModel Primary_variable_code
        {
            get
            {
                return this.GetControlById<ComboBoxControlViewModel>("primary_variable_code");
            }
        }

        public ComboBoxControlViewModel Secondary_variable_code
        {
            get
            {
                return this.GetControlById<ComboBoxControlViewModel>("secondary_variable_code");
            }
        }

        public ComboBoxControlViewModel Tertiary_variable_code
        {
            get
            {
                return this.GetControlById<ComboBoxControlViewModel>("tertiary_variable_code");
            }
        }

        public ComboBoxControlViewModel Quaternary_variable_code
        {
            get
            {
                return this.GetControlById<ComboBoxControlViewModel>("quaternary_variable_code");
            }
        }

        public ComboBoxControlViewModel Operation_mode
        {
            get
            {
                return this.GetControlById<ComboBoxControlViewModel>("operation_mode");
            }
        }

        protected override void HandleDtmSpecificEvent(FdtList<DtmEventMessage> eventMessages)
        {
            // The base handling runs before this page's own refresh.
            base.HandleDtmSpecificEvent(eventMessages);

            // Each OfflineDataUpdateMessage in the batch starts its own refresh, so two such
            // messages in one batch refresh the temporary copy twice.
            foreach (DtmEventMessage eventMsg in eventMessages)
            {
                if (eventMsg is OfflineDataUpdateMessage)
                {
                    this.RefreshControlData(DataSource.TemporaryCopy);
                }
            }
        }
    }
}
