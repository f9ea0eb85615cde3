using SydaRio.DtmManager.Gui;
using SydaRio.DtmManager.Gui.ViewModel;
using SydaRio.DtmManager.ParameterExposure;
using Dalsavio.NCS_TT306H.Dtm.Shared;
using SydaRio.DtmManager.DtmUiMessages;
using Dalsavio.NCS_TT306H.Dtm.Shared.VariableID.StandardVariableID.UniversalCommandVariableID;

namespace Dalsavio.NCS_TT306H.Dtm.Gui.OfflineUi.DeviceSetup.BasicSetup.HARTOutput.BurstMessage1
{
    /// <summary>
    /// PageViewModel is based on MVVM - Model-View-ViewModel, providing all attributes and methods needed by frames and controls in the FDT system.
    /// It also has built-in APIs for users to operate on devices. User-defined pages need to derive from this class.
    /// </summary>
    internal class BurstMessage1ViewModel : PageViewModel
    {
        /// <summary>
        /// These ids are not used by any control on this page; the burst controls are keyed by
        /// string ids.
        /// </summary>
        PVID pvID = new PVID();
        SVID svID = new SVID();
        TVID tvID = new TVID();
        QVID qvID = new QVID();

        /// <summary>
        /// Uses the same four string ids as the other burst pages, so lookups resolve only within
        /// this page's own ControlData.
        /// </summary>
        protected override void CreateControlData()
        {
            ControlData.Add(new ComboBoxControlViewModel("burst_mode_control_code"));//突发模式控制代码
            ControlData.Add(new ComboBoxControlViewModel("burst_mode_command_number"));
            // Period value and period unit are separate combo boxes, read together to give the
            // burst period.
            ControlData.Add(new ComboBoxControlViewModel("burst_period_select_value"));
            ControlData.Add(new ComboBoxControlViewModel("burst_period_select_unit"));
        }

        protected override void CustomInitialize()
        {
            RefreshPageSummaryState();
        }

        public override void PageControlLoaded()
        {
            base.PageControlLoaded();
            // Loads from the offline data source; after a device setup upload or download the
            // handler refreshes from the device source instead.
            RefreshControlData(DataSource.Offline);
        }
        /// <summary>
        /// Each property returns the control whose id matches a string in CreateControlData, so a
        /// changed id has to be changed in both places.
        /// </summary>
        public ComboBoxControlViewModel Burst_Mode
        {
            get
            {
                return GetControlById<ComboBoxControlViewModel>("burst_mode_control_code");
            }
        }

        public ComboBoxControlViewModel Burst_Command
        {
            get
            {
                return GetControlById<ComboBoxControlViewModel>("burst_mode_command_number");
            }
        }

        public ComboBoxControlViewModel Burst_Period_Select_Value
        {
            get
            {
                return GetControlById<ComboBoxControlViewModel>("burst_period_select_value");
            }
        }

        public ComboBoxControlViewModel Burst_Period_Select_Unit
        {
            get
            {
                return GetControlById<ComboBoxControlViewModel>("burst_period_select_unit");
            }
        }

        /// <summary>
        /// Runs the base handling first, then refreshes once for each OfflineDataUpdateMessage in
        /// the batch.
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
