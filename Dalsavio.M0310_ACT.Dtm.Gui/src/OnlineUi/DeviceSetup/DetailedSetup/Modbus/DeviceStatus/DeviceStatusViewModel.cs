/*
 * Backs a page with a hexadecimal register-address text box and a bit-pattern combo box,
 * registered under string ids in CreateControlData and fetched by the same ids through its two
 * properties. The first load refreshes from the database and then the device, and later loads
 * refresh only from the device. Each OfflineDataUpdateMessage refreshes from the database.
 */
using Fdt.Dtm;
using SydaRio.DtmManager.DtmUiMessages;
using SydaRio.DtmManager.Gui.ViewModel;
using SydaRio.DtmManager.ParameterExposure;

namespace Dalsavio.M0310_ACT.Dtm.Gui.OnlineUi.DeviceSetup.DetailedSetup.Modbus.DeviceStatus
{
    class DeviceStatusViewModel : PageViewModel
    {



        public DeviceStatusViewModel()
        {
            _firstTimePageLoaded = true;
        }
        protected override void CreateControlData()
        {
            base.ControlData.Add(new TextBoxControlViewModel("device_status_register_address", TextBoxType.Hexadecimal));
            base.ControlData.Add(new ComboBoxControlViewModel("device_status_bit_pattern"));
        }

        protected override void CustomInitialize()
        {
           
            RefreshPageSummaryState();
        }

        private bool _firstTimePageLoaded;
        public override void PageControlLoaded()
        {
            base.PageControlLoaded();
            if (_firstTimePageLoaded)
            {
                RefreshControlData(DataSource.Database);
                RefreshControlData(DataSource.Device);
                _firstTimePageLoaded = false;
            }
            else
            {
                RefreshControlData(DataSource.Device);
            }
        }


        /// <summary>
        /// These ids must match the strings passed in CreateControlData exactly, including case,
        /// for the lookup to reach the controls registered there.
        /// </summary>
        public TextBoxControlViewModel Device_status_register_address => base.GetControlById<TextBoxControlViewModel>("device_status_register_address");
        public ComboBoxControlViewModel Device_status_bit_pattern => base.GetControlById<ComboBoxControlViewModel>("device_status_bit_pattern");

        protected override void HandleDtmSpecificEvent(Fdt.FdtList<Fdt.Dtm.DtmEventMessage> eventMessages)
        {
            base.HandleDtmSpecificEvent(eventMessages);
            foreach (DtmEventMessage e in eventMessages)
            {
                // Every OfflineDataUpdateMessage in the list triggers its own database refresh, so
                // two such messages in one call refresh twice. Other message types are left to the
                // base handler called above.
                if (e is OfflineDataUpdateMessage)
                {
                    RefreshControlData(DataSource.Database);
                }
            }
        }

    }
}
