/*
 * Backs an offline device-setup page that registers no controls of its own. It refreshes its
 * summary state when initialized, loads offline values when the page control loads, and reloads
 * them whenever a batch of DTM events contains an offline data update. PageControlLoaded and
 * HandleDtmSpecificEvent call the base version before adding their own step.
 */
using SydaRio.DtmManager.ParameterExposure;
using SydaRio.DtmManager.Gui.ViewModel;
using Fdt;
using Fdt.Dtm;
using SydaRio.DtmManager.DtmUiMessages;
using Dalsavio.NCS_TT306H.Dtm.Shared.VariableID.StandardVariableID.UniversalCommandVariableID;
using Dalsavio.NCS_TT306H.Dtm.Shared.VariableID.StandardVariableID.CommonCommandVariableID;

namespace Dalsavio.NCS_TT306H.Dtm.Gui.OfflineUi.DeviceSetup.BasicSetup
{
    internal class BasicSetupViewModel : PageViewModel
    {
        PVID pvID = new PVID();
        SVID svID = new SVID();
        public BasicSetupViewModel()
            : base()
        {
            
        }

        #region base

        /// <summary>
        /// Adds nothing to ControlData, so this page declares no fields of its own.
        /// </summary>
        protected override void CreateControlData()
        {
            
        }
        #region PageViewModel
        protected override void CustomInitialize()
        {
            RefreshPageSummaryState();
        }

        public override void PageControlLoaded()
        {
            base.PageControlLoaded();
            RefreshControlData(DataSource.Offline);
        }
        #endregion
        #endregion

        #region Event Handling
        protected override void HandleDtmSpecificEvent(FdtList<DtmEventMessage> eventMessages)
        {
            base.HandleDtmSpecificEvent(eventMessages);
            // A batch holding several OfflineDataUpdateMessage entries triggers one refresh per
            // entry; other message types cause no refresh here.
            foreach (var eventMessage in eventMessages)
            {
                if (eventMessage is OfflineDataUpdateMessage)
                {
                    RefreshControlData(DataSource.Offline);
                }
            }
        }
        #endregion
    }
}
