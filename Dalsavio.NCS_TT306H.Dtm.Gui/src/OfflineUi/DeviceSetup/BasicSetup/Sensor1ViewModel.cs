/*
 * Backs the offline page for the first sensor's basic setup. Three combo boxes and one float text
 * box are registered by string id and exposed as typed properties that look them up by the same
 * ids. The controls are refilled from offline data when the page control loads, and again whenever
 * incoming DTM events include an offline data update. CustomInitialize only refreshes the page
 * summary state.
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
    internal class Sensor1ViewModel : PageViewModel
    {
        PVID pvID = new PVID();
        SVID svID = new SVID();
        DeviceVariable0ID DV0 = new DeviceVariable0ID();
        #region base

        protected override void CreateControlData()
        {
            // Each id string here must match the one in the matching property getter below,
            // because the getters find controls by id rather than holding references.
            ControlData.Add(new ComboBoxControlViewModel("sensor_1_type"));
            ControlData.Add(new ComboBoxControlViewModel("sensor_1_wire_connection"));
            ControlData.Add(new ComboBoxControlViewModel("sensor_1_cold_compensate"));
            // TextBoxType.Float makes the preset value a floating-point entry, unlike the three
            // selection fields above.
            ControlData.Add(new TextBoxControlViewModel("sensor_1_rj_preset_value", TextBoxType.Float));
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

        #region UI Control Properties

        public ComboBoxControlViewModel Sensor1Type { get { return this.GetControlById<ComboBoxControlViewModel>("sensor_1_type"); } }

        public ComboBoxControlViewModel Sensor1WireConnect { get { return this.GetControlById<ComboBoxControlViewModel>("sensor_1_wire_connection"); } }

        public ComboBoxControlViewModel Sensor1ColdCompensate { get { return this.GetControlById<ComboBoxControlViewModel>("sensor_1_cold_compensate"); } }

        public TextBoxControlViewModel Sensor1RjPreserValue { get { return this.GetControlById<TextBoxControlViewModel>("sensor_1_rj_preset_value"); } }
        #endregion
        #region Event Handling
        /// <summary>
        /// Runs the base handling first, then refreshes from offline data once for each
        /// OfflineDataUpdateMessage in the batch, so two such messages cause two refreshes.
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
        #endregion
    }
}
