using Dalsavio.MS0210.Dtm.Shared;
using SydaRio.DtmManager.Gui;
using SydaRio.DtmManager.Gui.ViewModel;
using SydaRio.DtmManager.ParameterExposure;
using System.Windows.Controls;

namespace Dalsavio.NCS_TT105H.Dtm.Gui.OnlineUi.DeviceSetup.DetailedSetup.Sensor
{
    /// <summary>
    /// ViewModel for the Sensor page.
    /// </summary>
    internal class SensorViewModel : PageViewModel
    {

        /// <summary>
        /// Method to create control related data for the page. This method is called during the lazy loading of the page.
        /// </summary>
       
        protected override void CreateControlData()
        {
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
            // This page adds no controls of its own in CreateControlData.
            base.PageControlLoaded();      // Mandatory first line
            RefreshControlData(DataSource.Cache);


        }


        /// <summary>
        /// Like the other pages, each offline data update message triggers its own live refresh.
        /// </summary>
        protected override void HandleDtmSpecificEvent(Fdt.FdtList<Fdt.Dtm.DtmEventMessage> eventMessages)
        {
            base.HandleDtmSpecificEvent(eventMessages);
            foreach (Fdt.Dtm.DtmEventMessage _event in (System.Collections.Generic.List<Fdt.Dtm.DtmEventMessage>)eventMessages)
            {
                if (_event as SydaRio.DtmManager.DtmUiMessages.OfflineDataUpdateMessage != null)
                {
                    RefreshControlData(DataSource.Live);
                }
            }
        }

    }
}
