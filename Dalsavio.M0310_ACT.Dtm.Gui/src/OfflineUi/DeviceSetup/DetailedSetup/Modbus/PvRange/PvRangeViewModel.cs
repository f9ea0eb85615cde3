/*
 * Holds the PV range page, which has three combo boxes for the range source, an option and a
 * register data type, all keyed by string literals. The same literals are used to build the
 * controls and to look them up in the properties. Values are read from the Device data source on
 * load and again after each offline data update message.
 */
using SydaRio.DtmManager.Gui.ViewModel;

namespace Dalsavio.M0310_ACT.Dtm.Gui.OfflineUi.DeviceSetup.DetailedSetup.Modbus.PvRange
{
    /// <summary>
    /// PvRangeViewModel class.
    /// </summary>
    internal class PvRangeViewModel : PageViewModel
    {
        /// <summary>
        /// See <see cref="CreateControlData"/>.
        /// </summary>
        protected override void CreateControlData()
        {
            // These ids must match the literals in the properties below character for character,
            // or the lookups will not reach these controls.
            ControlData.Add(new ComboBoxControlViewModel("pv_range_source"));
            ControlData.Add(new ComboBoxControlViewModel("pv_range_opt"));
            ControlData.Add(new ComboBoxControlViewModel("pv_range_reg_data_type"));
        }

        /// <summary>
        /// See <see cref="CustomInitialize"/>.
        /// </summary>
        protected override void CustomInitialize()
        {
            RefreshPageSummaryState();
        }

        /// <summary>
        /// See <see cref="PageControlLoaded"/>.
        /// </summary>
        public override void PageControlLoaded()
        {
            base.PageControlLoaded();


            // The base load runs first; the controls are then refreshed from device data.
            RefreshControlData(SydaRio.DtmManager.ParameterExposure.DataSource.Device);
        }


        public ComboBoxControlViewModel Pv_range_source => GetControlById<ComboBoxControlViewModel>("pv_range_source");
        public ComboBoxControlViewModel Pv_range_opt => GetControlById<ComboBoxControlViewModel>("pv_range_opt");
        public ComboBoxControlViewModel Pv_range_reg_data_type => GetControlById<ComboBoxControlViewModel>("pv_range_reg_data_type");
        /// <summary>
        /// See <see cref="HandleDtmSpecificEvent"/>.
        /// </summary>
        protected override void HandleDtmSpecificEvent(Fdt.FdtList<Fdt.Dtm.DtmEventMessage> eventMessages)
        {
            base.HandleDtmSpecificEvent(eventMessages);


            foreach (Fdt.Dtm.DtmEventMessage eventMessage in eventMessages)
            {
                // Only OfflineDataUpdateMessage entries refresh the controls, once per such
                // message in the batch.
                if (eventMessage is SydaRio.DtmManager.DtmUiMessages.OfflineDataUpdateMessage)
                {
                    RefreshControlData(SydaRio.DtmManager.ParameterExposure.DataSource.Device);
                }


            }
        }
    }
}
