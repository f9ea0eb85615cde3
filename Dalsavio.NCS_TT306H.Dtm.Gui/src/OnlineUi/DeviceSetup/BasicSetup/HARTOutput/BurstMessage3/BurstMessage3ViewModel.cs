/*
 * Backs the online page for the third burst message, showing four combo boxes registered under
 * string tags and exposed as properties. Each property looks its control up by the same tag. The
 * page reads control data from the device when it loads. On an OfflineDataUpdateMessage it
 * refreshes from the offline DTM dataset instead.
 */
using Fdt;
using Fdt.Dtm;
using SydaRio.DtmManager;
using SydaRio.DtmManager.DtmUiMessages;
using SydaRio.DtmManager.Gui.ViewModel;
using SydaRio.DtmManager.ParameterExposure;
using Dalsavio.NCS_TT306H.Dtm.Shared.VariableID.StandardVariableID.UniversalCommandVariableID;

namespace Dalsavio.NCS_TT306H.Dtm.Gui.OnlineUi.DeviceSetup.BasicSetup.HARTOutput.BurstMessage3
{
    internal class BurstMessage3ViewModel : PageViewModel
    {
        #region Construct Variable ID
        PVID pvID = new PVID();
        SVID svID = new SVID();
        TVID tvID = new TVID();
        QVID qvID = new QVID();
        #endregion

        #region Construct Control Definitions

        protected override void CreateControlData()
        {
            // These tag strings are also the keys the getters below look up, so renaming one means
            // changing both places.
            ControlData.Add(new ComboBoxControlViewModel("burst_mode_control_code")); // Add Control with the given Tag
            ControlData.Add(new ComboBoxControlViewModel("burst_mode_command_number"));
            ControlData.Add(new ComboBoxControlViewModel("burst_period_select_value"));
            ControlData.Add(new ComboBoxControlViewModel("burst_period_select_unit"));
        }
        #endregion

        #region Construct DataProvider

        /// <summary>
        /// Provides custom actions for the initialization phase.
        /// This method is automatically called in the initialization phase.
        /// </summary>
        protected override void CustomInitialize()
        {
            // Only the summary state is computed here; control values are first read when the page
            // control loads.
            RefreshPageSummaryState();
        }
        #endregion

        public override void PageControlLoaded()
        {
            base.PageControlLoaded();

            // The load-time read targets the device itself, not the offline dataset.
            RefreshControlData(DataSource.Device);
        }

        public ComboBoxControlViewModel Burst_Mode
        {
            get { return GetControlById<ComboBoxControlViewModel>("burst_mode_control_code"); }
        }

        public ComboBoxControlViewModel Burst_Command
        {
            get { return GetControlById<ComboBoxControlViewModel>("burst_mode_command_number"); }
        }

        public ComboBoxControlViewModel Burst_Period_Select_Value
        {
            get { return GetControlById<ComboBoxControlViewModel>("burst_period_select_value"); }
        }
        public ComboBoxControlViewModel Burst_Period_Select_Unit
        {
            get { return GetControlById<ComboBoxControlViewModel>("burst_period_select_unit"); }
        }

        /// <summary>
        /// The base handler runs first. A refresh runs once per OfflineDataUpdateMessage in the
        /// batch, and every other message type is ignored here.
        /// </summary>
        protected override void HandleDtmSpecificEvent(FdtList<DtmEventMessage> eventMessages)
        {
            base.HandleDtmSpecificEvent(eventMessages);
            foreach (var eventMessage in eventMessages)
            {
                if (eventMessage is OfflineDataUpdateMessage)
                {
                    RefreshControlData(DataSource.OfflineDTM);
                }
            }
        }
    }
}
