using SydaRio.DtmManager.Gui.ViewModel;
using SydaRio.DtmManager.ParameterExposure;
using SydaRio.DtmManager.DtmUiMessages;
using Dalsavio.NCS_TT306H.Dtm.Shared.VariableID.StandardVariableID.UniversalCommandVariableID;
using Fdt;
using Fdt.Dtm;

namespace Dalsavio.NCS_TT306H.Dtm.Gui.OnlineUi.DeviceSetup.BasicSetup.HARTOutput
{
    /// <summary>
    /// CreateControlData registers no controls, so this page adds none of its own for the refreshes
    /// below to update.
    /// </summary>
    class HARTOutputViewModel : PageViewModel
    {
        public HARTOutputViewModel()
            : base()
        {
        }

        /// <summary>
        /// init measure value object
        /// </summary>
        private PVID pvID = new PVID();

        private SVID svID = new SVID();

        private TVID tvID = new TVID();

        private QVID qvID = new QVID();
        #region PageViewModel Members

        /// <summary>
        /// Create the control bind in page
        /// </summary>        
        protected override void CreateControlData()
        {
        }

        /// <summary>
        /// Page's custom initialization method.Write the custom initialization method by derived class.
        /// </summary>
        protected override void CustomInitialize()
        {
            RefreshPageSummaryState();
        }
  
        #endregion

        /// <summary>
        /// handle some event messages,write the method by derived class
        /// </summary>
        /// <param name="eventMessages"></param>
        protected override void HandleDtmSpecificEvent(FdtList<DtmEventMessage> eventMessages)
        {
            base.HandleDtmSpecificEvent(eventMessages);
            // As on the device information page, every OfflineDataUpdateMessage in a batch
            // triggers a separate reload from DataSource.Dev.
            foreach (var eventMsg in eventMessages)
            {
                if (eventMsg is OfflineDataUpdateMessage)
                {
                    RefreshControlData(DataSource.Dev);
                }
            }
        }

        /// <summary>
        /// invoked when page control loaded
        /// </summary>
        public override void PageControlLoaded()
        {
            base.PageControlLoaded();
            // Page load reads DataSource.Dtm, after the base handler has run.
            RefreshControlData(DataSource.Dtm);
        }
    }
}
