using SydaRio.DtmManager.Gui;
using SydaRio.DtmManager.Gui.ViewModel;
using SydaRio.DtmManager.ParameterExposure;
using Dalsavio.NCS_TT306H.Dtm.Shared;
using SydaRio.DtmManager.DtmUiMessages;
using Dalsavio.NCS_TT306H.Dtm.Shared.VariableID.StandardVariableID.UniversalCommandVariableID;

namespace Dalsavio.NCS_TT306H.Dtm.Gui.OfflineUi.DeviceSetup.BasicSetup.HARTOutput
{
    /// <summary>
    /// PageViewModel is based on MVVM - Model-View-ViewModel, providing all attributes and methods needed by frames and controls in the FDT system.
    /// It also has built-in APIs for users to operate on devices. User-defined pages need to derive from this class.
    /// </summary>
    internal class HARTOutputViewModel : PageViewModel
    {
        /// <summary>
        /// These ids are created but no control on this page uses them.
        /// </summary>
        PVID pvID = new PVID();
        SVID svID = new SVID();
        TVID tvID = new TVID();
        QVID qvID = new QVID();

        /// <summary>
        /// Adds no controls, so the refresh calls below have nothing of this page's own to bind.
        /// </summary>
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
            // Loads from the offline data source, while the update handler below refreshes from
            // the device source.
            RefreshControlData(DataSource.Offline);
        }

        /// <summary>
        /// Runs the base handling first, then refreshes for every OfflineDataUpdateMessage in the
        /// batch.
        /// </summary>
        protected override void HandleDtmSpecificEvent(Fdt.FdtList<Fdt.Dtm.DtmEventMessage> eventMessages)
        {
            base.HandleDtmSpecificEvent(eventMessages);

            foreach (var message in eventMessages)
            {
                if (message is OfflineDataUpdateMessage)
                {
                    //If Bind data down/upload method was invoked by Device Setup procedure, need to refresh binding UI value.
                    RefreshControlData(DataSource.Device);
                }
            }
        }
    }
}
