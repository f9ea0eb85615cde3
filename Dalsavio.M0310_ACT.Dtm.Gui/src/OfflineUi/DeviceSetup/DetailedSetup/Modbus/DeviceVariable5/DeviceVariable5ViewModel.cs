/*
 * Drives a Modbus device-variable page whose controls are keyed by ids from a DeviceVariable5ID
 * instance: a unit, a function code and a register data type as combo boxes, and three register
 * addresses plus a scaling factor as text boxes. The controls are built in CreateControlData and
 * reached afterwards through typed properties that look them up by the same ids. Control data is
 * reloaded from the Device source when the page loads and after each offline data update message.
 */
using SydaRio.DtmManager.Gui.ViewModel;
using Dalsavio.G0310.Dtm.Shared.VariableID.CommonCommandVariableID;

namespace Dalsavio.M0310_ACT.Dtm.Gui.OfflineUi.DeviceSetup.DetailedSetup.Modbus.DeviceVariable5
{
    /// <summary>
    /// DeviceVariable5ViewModel class.
    /// </summary>
    internal class DeviceVariable5ViewModel : PageViewModel
    {
        /// <summary>
        /// Shared id holder for creation and lookup; because both sides read ids from this same
        /// instance, the lookups stay in step with the controls that were added.
        /// </summary>
        private readonly DeviceVariable5ID dvID = new DeviceVariable5ID();


        /// <summary>
        /// See <see cref="CreateControlData"/>.
        /// </summary>
        protected override void CreateControlData()
        {
            ControlData.Add(new ComboBoxControlViewModel(dvID._default_unit));
            ControlData.Add(new ComboBoxControlViewModel(dvID._modbus_fun_code));
            // UShort marks this and the upper and lower address boxes as unsigned 16-bit text
            // inputs, while the scaling factor below uses Float.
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


            // Called after the base load logic, this pulls the current device-side values into the
            // controls each time the page control is loaded.
            RefreshControlData(SydaRio.DtmManager.ParameterExposure.DataSource.Device);
        }


        public ComboBoxControlViewModel Default_unit => GetControlById<ComboBoxControlViewModel>(dvID._default_unit);
        public ComboBoxControlViewModel Modbus_fun_code => GetControlById<ComboBoxControlViewModel>(dvID._modbus_fun_code);
        /// <summary>
        /// Looked up again on each read; the id and the requested type pair with the
        /// TextBoxControlViewModel created for the register address in CreateControlData.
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
                // Messages of other types are ignored here, so the page refreshes once per
                // OfflineDataUpdateMessage in the batch and not at all when none is present.
                if (eventMessage is SydaRio.DtmManager.DtmUiMessages.OfflineDataUpdateMessage)
                {
                    RefreshControlData(SydaRio.DtmManager.ParameterExposure.DataSource.Device);
                }


            }
        }
    }
}
