/*
 * Backs a page that matches the DeviceVariable0 page control for control but takes its seven ids
 * (three combo boxes, and four text boxes of hexadecimal or float type) from a DeviceVariable1ID
 * instance. Controls are registered once in CreateControlData and fetched through the properties
 * by the same ids. On the first PageControlLoaded the page reads from the database and then the
 * device, and later loads read from the device only. An OfflineDataUpdateMessage triggers a
 * database read.
 */
using Fdt.Dtm;
using SydaRio.DtmManager.DtmUiMessages;
using SydaRio.DtmManager.Gui.ViewModel;
using Dalsavio.G0310.Dtm.Shared.VariableID.CommonCommandVariableID;
using SydaRio.DtmManager.ParameterExposure;

namespace Dalsavio.M0310_ACT.Dtm.Gui.OnlineUi.DeviceSetup.DetailedSetup.Modbus.DeviceVariable1
{
    class DeviceVariable1ViewModel : PageViewModel
    {

        /// <summary>
        /// One instance supplies every id, both when the controls are added and when the properties
        /// look them up, so the two stay in step.
        /// </summary>
        private readonly DeviceVariable1ID dvID = new DeviceVariable1ID();

        public DeviceVariable1ViewModel()
        {
            // Without this line the field would default to false, and the first load would skip
            // the database read.
            _firstTimePageLoaded = true;
        }
        protected override void CreateControlData()
        {
            base.ControlData.Add(new ComboBoxControlViewModel(dvID._default_unit));
            base.ControlData.Add(new ComboBoxControlViewModel(dvID._modbus_fun_code));
            base.ControlData.Add(new TextBoxControlViewModel(dvID._register_address, TextBoxType.Hexadecimal));
            base.ControlData.Add(new ComboBoxControlViewModel(dvID._modbus_reg_data_type));
            base.ControlData.Add(new TextBoxControlViewModel(dvID._scaling_factor, TextBoxType.Float_Number));
            base.ControlData.Add(new TextBoxControlViewModel(dvID._upper_register_address, TextBoxType.Hexadecimal));
            base.ControlData.Add(new TextBoxControlViewModel(dvID._lower_register_address, TextBoxType.Hexadecimal));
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
                // Cleared only after both reads have been requested, so the database-then-device
                // order runs exactly once per view model instance.
                _firstTimePageLoaded = false;
            }
            else
            {
                RefreshControlData(DataSource.Device);
            }
        }


        public ComboBoxControlViewModel Default_unit => base.GetControlById<ComboBoxControlViewModel>(dvID._default_unit);
        public ComboBoxControlViewModel Modbus_fun_code => base.GetControlById<ComboBoxControlViewModel>(dvID._modbus_fun_code);
        public TextBoxControlViewModel Register_address => base.GetControlById<TextBoxControlViewModel>(dvID._register_address);
        public ComboBoxControlViewModel Modbus_reg_data_type => base.GetControlById<ComboBoxControlViewModel>(dvID._modbus_reg_data_type);
        public TextBoxControlViewModel Scaling_factor => base.GetControlById<TextBoxControlViewModel>(dvID._scaling_factor);
        public TextBoxControlViewModel Upper_register_address => base.GetControlById<TextBoxControlViewModel>(dvID._upper_register_address);
        public TextBoxControlViewModel Lower_register_address => base.GetControlById<TextBoxControlViewModel>(dvID._lower_register_address);

        protected override void HandleDtmSpecificEvent(Fdt.FdtList<Fdt.Dtm.DtmEventMessage> eventMessages)
        {
            base.HandleDtmSpecificEvent(eventMessages);
            foreach (DtmEventMessage e in eventMessages)
            {
                // A list can hold several messages, and the database refresh runs once per
                // matching message, not once per list.
                if (e is OfflineDataUpdateMessage)
                {
                    RefreshControlData(DataSource.Database);
                }
            }
        }

    }
}
