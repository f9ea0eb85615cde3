/*
 * Backs a page with no controls or commands of its own, so its work is keeping the base page in
 * step. It refreshes the page summary on initialization, reloads values from the device each time
 * its control loads, and reloads from offline data when an offline update arrives.
 */
using Dalsavio.NCS_TT306H.Dtm.Shared.VariableID.StandardVariableID;
using SydaRio.DtmManager.DtmUiMessages;
using SydaRio.DtmManager.Gui.ViewModel;
using SydaRio.DtmManager.ParameterExposure;
using System.Windows;
using Fdt;
using Fdt.Dtm;

namespace Dalsavio.NCS_TT306H.Dtm.Gui.OnlineUi.DeviceSetup.BasicSetup.HARTOutput.BurstMessage2.VariablesMessage2
{
    internal class VariablesMessage2ViewModel : PageViewModel
    {
        Shared.VariableID.StandardVariableID.UniversalCommandVariableID.PVID pvID = new Shared.VariableID.StandardVariableID.UniversalCommandVariableID.PVID();
        Shared.VariableID.StandardVariableID.UniversalCommandVariableID.SVID svID = new Shared.VariableID.StandardVariableID.UniversalCommandVariableID.SVID();
        Shared.VariableID.StandardVariableID.UniversalCommandVariableID.TVID tvID = new Shared.VariableID.StandardVariableID.UniversalCommandVariableID.TVID();
        Shared.VariableID.StandardVariableID.UniversalCommandVariableID.QVID qvID = new Shared.VariableID.StandardVariableID.UniversalCommandVariableID.QVID();
        
        /// <summary>
        /// Nothing to build: the page has no tables or commands of its own.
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
            RefreshControlData(DataSource.Device);

        }
        /// <summary>
        /// Only offline data changes are handled here, by reloading from the offline source; all
        /// other events go to the base handler.
        /// </summary>
        protected override void HandleDtmSpecificEvent(FdtList<DtmEventMessage> eventMessages)
        {
            base.HandleDtmSpecificEvent(eventMessages);
            foreach (DtmEventMessage eventMessage in eventMessages)
            {
                if (eventMessage is OfflineDataUpdateMessage)
                {
                    RefreshControlData(DataSource.Offline);
                }
            }
        }

    }
}
