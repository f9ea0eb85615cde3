using Fdt;
using Dalsavio.MS0210.Dtm.Shared;
using SydaRio.DtmManager.Gui;
using SydaRio.DtmManager.Gui.ViewModel;
using SydaRio.DtmManager.ParameterExposure;
using System.Collections.Generic;
using System.Windows.Controls;

namespace Dalsavio.NCS_TT105H.Dtm.Gui.OnlineUi.DeviceSetup.DetailedSetup
{
    /// <summary>
    /// ViewModel for the DetailedSetup page.
    /// </summary>
    internal class DetailedSetupViewModel : PageViewModel
    {

        /// <summary>
        /// Method to create control related data for the page. This method is called during the lazy loading of the page.
        /// </summary>
       
        protected override void CreateControlData()
        {
            // The order here matches the primary, secondary, tertiary and quaternary variable
            // codes, and each ID must match the one used by its getter.
            ControlData.Add(new ComboBoxControlViewModel("primary_variable_code"));
            ControlData.Add(new ComboBoxControlViewModel("secondary_variable_code"));
            ControlData.Add(new ComboBoxControlViewModel("tertiary_variable_code"));
            ControlData.Add(new ComboBoxControlViewModel("quaternary_variable_code"));
        }
        /// <summary>
        /// Method called at the end of initialization process of the page control. It should be used for setting initial value of the control.
        /// </summary>
        protected override void CustomInitialize()
        {
            // Refresh the general state and overall status of this page.
            RefreshPageSummaryState();
        }

        /// <summary>
        /// Called when the page is fully loaded and visible so that re-activation logic can be used for a page
        /// </summary>
        public override void PageControlLoaded()
        {
            base.PageControlLoaded();      // Mandatory first line
            // Controls are filled from the cache when the page is shown; they reflect live data
            // only after an offline data update event.
            RefreshControlData(DataSource.Cache);


        }

        /// <summary>
        /// Primary variable code
        /// </summary>
        public ComboBoxControlViewModel PVis
        {
            get
            { return this.GetControlById<ComboBoxControlViewModel>("primary_variable_code"); }
        }
        /// <summary>
        /// Secondary variable code
        /// </summary>
        public ComboBoxControlViewModel SVis
        {
            get
            { return this.GetControlById<ComboBoxControlViewModel>("secondary_variable_code"); }
        }
        /// <summary>
        /// Tertiary variable code
        /// </summary>
        public ComboBoxControlViewModel TVis
        {
            get
            { return this.GetControlById<ComboBoxControlViewModel>("tertiary_variable_code"); }
        }
        /// <summary>
        /// Quaternary variable code
        /// </summary>
        public ComboBoxControlViewModel QVis
        {
            get
            { return this.GetControlById<ComboBoxControlViewModel>("quaternary_variable_code"); }
        }


        /// <summary>
        /// Every offline data update message causes a live refresh, so the chosen variable mapping
        /// is re-read after the device data changes.
        /// </summary>
        protected override void HandleDtmSpecificEvent(FdtList<Fdt.Dtm.DtmEventMessage> eventMessages)
        {
            base.HandleDtmSpecificEvent(eventMessages);
            foreach (Fdt.Dtm.DtmEventMessage _event in (List<Fdt.Dtm.DtmEventMessage>)eventMessages)
            {
                if (_event as SydaRio.DtmManager.DtmUiMessages.OfflineDataUpdateMessage != null)
                {
                    RefreshControlData(DataSource.Live);
                }
            }
        }

    }
}
