/*
 * Offline view model for a page of four combo boxes, one each for the primary, secondary, tertiary
 * and quaternary variable codes. CreateControlData adds each control to ControlData under a string
 * id. The PVis, SVis, TVis and QVis properties fetch those controls back by the same ids through
 * GetControlById, so an id changed in one place must be changed in the other. Control values are
 * reloaded from the offline data source when the page control loads, and again for each
 * OfflineDataUpdateMessage in an event batch.
 */
using Fdt;
using Fdt.Dtm;
using SydaRio.DtmManager.DtmUiMessages;
using SydaRio.DtmManager.Gui;
using SydaRio.DtmManager.Gui.Controls;
using SydaRio.DtmManager.Gui.ViewModel;
using SydaRio.DtmManager.ParameterExposure;

namespace Dalsavio.NCS_TT105H.Dtm.Gui.OfflineUi.DeviceSetup.DetailedSetup
{
    internal class DetailedSetupViewModel : PageViewModel
    {
        protected override void CreateControlData()
        {
            this.ControlData.Add(new ComboBoxControlViewModel("primary_variable_code"));
            this.ControlData.Add(new ComboBoxControlViewModel("secondary_variable_code"));
            this.ControlData.Add(new ComboBoxControlViewModel("tertiary_variable_code"));
            this.ControlData.Add(new ComboBoxControlViewModel("quaternary_variable_code"));
        }
        protected override void CustomInitialize()
        {
            this.RefreshPageSummaryState();
        }

        public override void PageControlLoaded()
        {
            // The base load work runs first, so the refresh fills the controls only after
            // PageViewModel has handled the load.
            base.PageControlLoaded();
            RefreshControlData(DataSource.Offline);
        }

        public ComboBoxControlViewModel PVis
        {
            get
            {
                return GetControlById<ComboBoxControlViewModel>("primary_variable_code");
            }
        }
        public ComboBoxControlViewModel SVis
        {
            get
            {
                return GetControlById<ComboBoxControlViewModel>("secondary_variable_code");
            }
        }
        public ComboBoxControlViewModel TVis
        {
            get
            {
                return GetControlById<ComboBoxControlViewModel>("tertiary_variable_code");
            }
        }
        public ComboBoxControlViewModel QVis
        {
            get
            {
                return GetControlById<ComboBoxControlViewModel>("quaternary_variable_code");
            }
        }

        /// <summary>
        /// The base handler gets the batch first. A batch of three messages, two of them
        /// OfflineDataUpdateMessage, refreshes the controls twice. Other message types cause no
        /// refresh here.
        /// </summary>
        protected override void HandleDtmSpecificEvent(FdtList<DtmEventMessage> eventMessages)
        {
            base.HandleDtmSpecificEvent(eventMessages);

            foreach (var eventMessage in eventMessages)
            {
                if (eventMessage is OfflineDataUpdateMessage)
                {
                    RefreshControlData(DataSource.Offline);
                }
            }
        }
    }
}
