/*
 * Shows the serial Modbus link settings: the address as a UShort text box and six combo boxes for
 * baud rate, data bits, parity, stop bits, CRC order and frame idle time. Unlike the
 * device-variable pages, the ids are plain string literals, written once in CreateControlData and
 * again in the matching property. Control values come from the Device data source when the page
 * loads and are reloaded on each offline data update message.
 */
using SydaRio.DtmManager.Gui.ViewModel;

namespace Dalsavio.M0310_ACT.Dtm.Gui.OfflineUi.DeviceSetup.DetailedSetup.Modbus.ModbusVariables
{
    /// <summary>
    /// ModbusVariablesViewModel class.
    /// </summary>
    internal class ModbusVariablesViewModel : PageViewModel
    {
        /// <summary>
        /// See <see cref="CreateControlData"/>.
        /// </summary>
        protected override void CreateControlData()
        {
            // Each literal id here is repeated exactly in a property below; a change to one
            // spelling, including case as in modbus_Address, has to be made in both places, or the
            // property looks up an id no control was registered under.
            ControlData.Add(new TextBoxControlViewModel("modbus_Address", TextBoxType.UShort));
            ControlData.Add(new ComboBoxControlViewModel("modbus_Baud_Rate"));
            ControlData.Add(new ComboBoxControlViewModel("modbus_Data_Bits"));
            ControlData.Add(new ComboBoxControlViewModel("modbus_Parity"));
            ControlData.Add(new ComboBoxControlViewModel("modbus_Stop_Bits"));
            ControlData.Add(new ComboBoxControlViewModel("modbus_CRC_Order"));
            ControlData.Add(new ComboBoxControlViewModel("modbus_Frame_Idle_Time"));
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


            // After the base load step, the controls are filled from the Device data source, so
            // reopening the page shows current values.
            RefreshControlData(SydaRio.DtmManager.ParameterExposure.DataSource.Device);
        }


        /// <summary>
        /// The lookup runs on each read, and the requested type has to be the one used for this id
        /// in CreateControlData, a text box for the address and combo boxes for the rest.
        /// </summary>
        public TextBoxControlViewModel Modbus_Address => GetControlById<TextBoxControlViewModel>("modbus_Address");
        public ComboBoxControlViewModel Modbus_Baud_Rate => GetControlById<ComboBoxControlViewModel>("modbus_Baud_Rate");
        public ComboBoxControlViewModel Modbus_Data_Bits => GetControlById<ComboBoxControlViewModel>("modbus_Data_Bits");
        public ComboBoxControlViewModel Modbus_Parity => GetControlById<ComboBoxControlViewModel>("modbus_Parity");
        public ComboBoxControlViewModel Modbus_Stop_Bits => GetControlById<ComboBoxControlViewModel>("modbus_Stop_Bits");
        public ComboBoxControlViewModel Modbus_CRC_Order => GetControlById<ComboBoxControlViewModel>("modbus_CRC_Order");
        public ComboBoxControlViewModel Modbus_Frame_Idle_Time => GetControlById<ComboBoxControlViewModel>("modbus_Frame_Idle_Time");
        /// <summary>
        /// See <see cref="HandleDtmSpecificEvent"/>.
        /// </summary>
        protected override void HandleDtmSpecificEvent(Fdt.FdtList<Fdt.Dtm.DtmEventMessage> eventMessages)
        {
            base.HandleDtmSpecificEvent(eventMessages);


            foreach (Fdt.Dtm.DtmEventMessage eventMessage in eventMessages)
            {
                // Each offline data update in the batch triggers its own refresh; any other
                // message is left to the base handler.
                if (eventMessage is SydaRio.DtmManager.DtmUiMessages.OfflineDataUpdateMessage)
                {
                    RefreshControlData(SydaRio.DtmManager.ParameterExposure.DataSource.Device);
                }


            }
        }
    }
}
