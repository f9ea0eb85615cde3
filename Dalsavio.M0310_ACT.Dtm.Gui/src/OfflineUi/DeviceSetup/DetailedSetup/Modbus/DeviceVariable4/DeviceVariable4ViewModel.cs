/*
 * Backs a Modbus device-variable settings page with three combo boxes (unit, function code,
 * register data type) and four text boxes (register address, scaling factor, upper and lower
 * register address). CreateControlData registers each control under an id taken from dvID, and the
 * typed properties fetch those controls back by the same id. Values are read from the Device data
 * source when the page control loads and again whenever an offline data update message arrives.
 */
using SydaRio.DtmManager.Gui.ViewModel;
using Dalsavio.G0310.Dtm.Shared.VariableID.CommonCommandVariableID;

namespace Dalsavio.M0310_ACT.Dtm.Gui.OfflineUi.DeviceSetup.DetailedSetup.Modbus.DeviceVariable4
{
    /// <summary>
    /// DeviceVariable4ViewModel class.
    /// </summary>
    internal class DeviceVariable4ViewModel : PageViewModel
    {
        /// <summary>
        /// This one instance supplies the ids both for creating the controls and for the lookups in
        /// the properties below, so each property finds the control registered under its id.
        /// </summary>
        private readonly DeviceVariable4ID dvID = new DeviceVariable4ID();


        /// <summary>
        /// See <see cref="CreateControlData"/>.
        /// </summary>
        protected override void CreateControlData()
        {
            ControlData.Add(new ComboBoxControlViewModel(dvID._default_unit));
            ControlData.Add(new ComboBoxControlViewModel(dvID._modbus_fun_code));
            // Address fields are created as UShort text boxes and the scaling factor as a Float
            // one, so each text box carries a numeric type alongside its id.
            ControlData.Add(new TextBoxControlViewModel(dvID._register_address, TextBoxType.UShort));
            ControlData.Add(new ComboBoxControlViewModel(dvID._modbus_reg_data_type));
            ControlData.Add(new TextBoxControlViewModel(dvID._scaling_factor, TextBoxType.Float));
            ControlData.Add(new TextBoxControlViewModel(dvID._upper_register_address, TextBoxType.UShort));
            ControlData.Add(new TextBoxControlViewModel(dvID._lower_register_address, TextBoxType.UShort));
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


            // The base load handling runs first, then control values are read from the Device data
            // source, so the page shows current values on every load.
            RefreshControlData(SydaRio.DtmManager.ParameterExposure.DataSource.Device);
        }


        public ComboBoxControlViewModel Default_unit => GetControlById<ComboBoxControlViewModel>(dvID._default_unit);
        public ComboBoxControlViewModel Modbus_fun_code => GetControlById<ComboBoxControlViewModel>(dvID._modbus_fun_code);
        /// <summary>
        /// Each property repeats the lookup on every read rather than caching it. The generic type
        /// has to match the class used for that id in CreateControlData, here
        /// TextBoxControlViewModel as on the register address line there.
        /// </summary>
        public TextBoxControlViewModel Register_address => GetControlById<TextBoxControlViewModel>(dvID._register_address);
        public ComboBoxControlViewModel Modbus_reg_data_type => GetControlById<ComboBoxControlViewModel>(dvID._modbus_reg_data_type);
        public TextBoxControlViewModel Scaling_factor => GetControlById<TextBoxControlViewModel>(dvID._scaling_factor);
        public TextBoxControlViewModel Upper_register_address => GetControlById<TextBoxControlViewModel>(dvID._upper_register_address);
        public TextBoxControlViewModel Lower_register_address => GetControlById<TextBoxControlViewModel>(dvID._lower_register_address);
        /// <summary>
        /// See <see cref="HandleDtmSpecificEvent"/>.
        /// </summary>
        protected override void HandleDtmSpecificEvent(Fdt.FdtList<Fdt.Dtm.DtmEventMessage> eventMessages)
        {
            base.HandleDtmSpecificEvent(eventMessages);


            foreach (Fdt.Dtm.DtmEventMessage eventMessage in eventMessages)
            {
                // Only offline data updates cause a refresh; other messages go to the base handler
                // alone. A batch with two such messages refreshes twice, and an empty batch
                // refreshes nothing.
                if (eventMessage is SydaRio.DtmManager.DtmUiMessages.OfflineDataUpdateMessage)
                {
                    RefreshControlData(SydaRio.DtmManager.ParameterExposure.DataSource.Device);
                }


            }
        }
    }
}
