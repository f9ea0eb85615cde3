using SydaRio.DtmManager.Parameter.Types;
using Dalsavio.M0310_ACT.Dtm.Device.Variable.SpecialCommand.Help;
using Dalsavio.M0310_ACT.Dtm.Device.Variable.SpecialCommand.Label;

namespace Dalsavio.M0310_ACT.Dtm.Device.Dataset.Online
{
    /// <summary>
    /// Adds the online parameters of the device: the special command parameters with the actuator
    /// ones, with the defaults and limits of their offline counterparts. The device takes each of
    /// them (commands 136/137).
    /// </summary>
    internal class DeviceOnlineDataset : OnlineDatasetBase
    {
        public DeviceOnlineDataset(OnlineDataset onlineDataset) : base(onlineDataset) { }

        public void AddSpecialCommandParameters()
        {
            EnumerationOnlineParameter operation_mode = _onlineDataset.AddEnumParameter("operation_mode", SpecialCommandVariableLabel.Operation_mode_Label, SpecialCommandVariableHelp.Operation_mode_Entries, SpecialCommandVariableHelp.Operation_mode_Entries[0], C(string.Empty), true, true, true, false, false);
            operation_mode.Description = SpecialCommandVariableHelp.Operation_mode_Help;

            UShortOnlineParameter modbus_Address = _onlineDataset.AddUShortParameter("modbus_Address", SpecialCommandVariableLabel.Modbus_Address_Label, 1, C(string.Empty), true, true, true, false, false);
            modbus_Address.Description = SpecialCommandVariableHelp.Modbus_Address_Help;

            EnumerationOnlineParameter modbus_Baud_Rate = _onlineDataset.AddEnumParameter("modbus_Baud_Rate", SpecialCommandVariableLabel.Modbus_Baud_Rate_Label, SpecialCommandVariableHelp.Modbus_Baud_Rate_Entries, SpecialCommandVariableHelp.Modbus_Baud_Rate_Entries[3], C(string.Empty), true, true, true, false, false);
            modbus_Baud_Rate.Description = SpecialCommandVariableHelp.Modbus_Baud_Rate_Help;

            EnumerationOnlineParameter modbus_Data_Bits = _onlineDataset.AddEnumParameter("modbus_Data_Bits", SpecialCommandVariableLabel.Modbus_Data_Bits_Label, SpecialCommandVariableHelp.Modbus_Data_Bits_Entries, SpecialCommandVariableHelp.Modbus_Data_Bits_Entries[1], C(string.Empty), true, true, true, false, false);
            modbus_Data_Bits.Description = SpecialCommandVariableHelp.Modbus_Data_Bits_Help;

            EnumerationOnlineParameter modbus_Parity = _onlineDataset.AddEnumParameter("modbus_Parity", SpecialCommandVariableLabel.Modbus_Parity_Label, SpecialCommandVariableHelp.Modbus_Parity_Entries, SpecialCommandVariableHelp.Modbus_Parity_Entries[0], C(string.Empty), true, true, true, false, false);
            modbus_Parity.Description = SpecialCommandVariableHelp.Modbus_Parity_Help;

            EnumerationOnlineParameter modbus_Stop_Bits = _onlineDataset.AddEnumParameter("modbus_Stop_Bits", SpecialCommandVariableLabel.Modbus_Stop_Bits_Label, SpecialCommandVariableHelp.Modbus_Stop_Bits_Entries, SpecialCommandVariableHelp.Modbus_Stop_Bits_Entries[0], C(string.Empty), true, true, true, false, false);
            modbus_Stop_Bits.Description = SpecialCommandVariableHelp.Modbus_Stop_Bits_Help;

            EnumerationOnlineParameter modbus_CRC_Order = _onlineDataset.AddEnumParameter("modbus_CRC_Order", SpecialCommandVariableLabel.Modbus_CRC_Order_Label, SpecialCommandVariableHelp.Modbus_CRC_Order_Entries, SpecialCommandVariableHelp.Modbus_CRC_Order_Entries[0], C(string.Empty), true, true, true, false, false);
            modbus_CRC_Order.Description = SpecialCommandVariableHelp.Modbus_CRC_Order_Help;

            EnumerationOnlineParameter modbus_Frame_Idle_Time = _onlineDataset.AddEnumParameter("modbus_Frame_Idle_Time", SpecialCommandVariableLabel.Modbus_Frame_Idle_Time_Label, SpecialCommandVariableHelp.Modbus_Frame_Idle_Time_Entries, SpecialCommandVariableHelp.Modbus_Frame_Idle_Time_Entries[0], C(string.Empty), true, true, true, false, false);
            modbus_Frame_Idle_Time.Description = SpecialCommandVariableHelp.Modbus_Frame_Idle_Time_Help;

            UShortOnlineParameter device_status_register_address = _onlineDataset.AddUShortParameter("device_status_register_address", SpecialCommandVariableLabel.Device_status_register_address_Label, 10000, C(string.Empty), true, true, true, false, false);
            device_status_register_address.Description = SpecialCommandVariableHelp.Device_status_register_address_Help;

            EnumerationOnlineParameter device_status_bit_pattern = _onlineDataset.AddEnumParameter("device_status_bit_pattern", SpecialCommandVariableLabel.Device_status_bit_pattern_Label, SpecialCommandVariableHelp.Device_status_bit_pattern_Entries, SpecialCommandVariableHelp.Device_status_bit_pattern_Entries[0], C(string.Empty), true, true, true, false, false);
            device_status_bit_pattern.Description = SpecialCommandVariableHelp.Device_status_bit_pattern_Help;

            EnumerationOnlineParameter pv_range_source = _onlineDataset.AddEnumParameter("pv_range_source", SpecialCommandVariableLabel.Pv_range_source_Label, SpecialCommandVariableHelp.Pv_range_source_Entries, SpecialCommandVariableHelp.Pv_range_source_Entries[0], C(string.Empty), true, true, true, false, false);
            pv_range_source.Description = SpecialCommandVariableHelp.Pv_range_source_Help;

            EnumerationOnlineParameter pv_range_opt = _onlineDataset.AddEnumParameter("pv_range_opt", SpecialCommandVariableLabel.Pv_range_opt_Label, SpecialCommandVariableHelp.Pv_range_opt_Entries, SpecialCommandVariableHelp.Pv_range_opt_Entries[0], C(string.Empty), true, true, true, false, false);
            pv_range_opt.Description = SpecialCommandVariableHelp.Pv_range_opt_Help;

            EnumerationOnlineParameter pv_range_reg_data_type = _onlineDataset.AddEnumParameter("pv_range_reg_data_type", SpecialCommandVariableLabel.Pv_range_reg_data_type_Label, SpecialCommandVariableHelp.Pv_range_reg_data_type_Entries, SpecialCommandVariableHelp.Pv_range_reg_data_type_Entries[18], C(string.Empty), true, true, true, false, false);
            pv_range_reg_data_type.Description = SpecialCommandVariableHelp.Pv_range_reg_data_type_Help;

            EnumerationOnlineParameter Actuator_Type = _onlineDataset.AddEnumParameter("Actuator_Type", SpecialCommandVariableLabel.Actuator_Type_Label, SpecialCommandVariableHelp.Actuator_Type_Entries, SpecialCommandVariableHelp.Actuator_Type_Entries[0], C(string.Empty), true, true, true, false, false);
            Actuator_Type.Description = SpecialCommandVariableHelp.Actuator_Type_Help;

            UShortOnlineParameter Act_Register_Address = _onlineDataset.AddUShortParameter("Act_Register_Address", SpecialCommandVariableLabel.Act_Register_Address_Label, 0, C(string.Empty), true, true, true, false, false);
            Act_Register_Address.Description = SpecialCommandVariableHelp.Act_Register_Address_Help;

            EnumerationOnlineParameter Act_Register_Data_Type = _onlineDataset.AddEnumParameter("Act_Register_Data_Type", SpecialCommandVariableLabel.Act_Register_Data_Type_Label, SpecialCommandVariableHelp.Act_Register_Data_Type_Entries, SpecialCommandVariableHelp.Act_Register_Data_Type_Entries[7], C(string.Empty), true, true, true, false, false);
            Act_Register_Data_Type.Description = SpecialCommandVariableHelp.Act_Register_Data_Type_Help;

            ByteOnlineParameter Open_Command_Value = _onlineDataset.AddByteParameter("Open_Command_Value", SpecialCommandVariableLabel.Open_Command_Value_Label, 1, C(string.Empty), true, true, true, false, false);
            Open_Command_Value.Description = SpecialCommandVariableHelp.Open_Command_Value_Help;

            ByteOnlineParameter Close_Command_Value = _onlineDataset.AddByteParameter("Close_Command_Value", SpecialCommandVariableLabel.Close_Command_Value_Label, 2, C(string.Empty), true, true, true, false, false);
            Close_Command_Value.Description = SpecialCommandVariableHelp.Close_Command_Value_Help;

            ByteOnlineParameter Stop_Command_Value = _onlineDataset.AddByteParameter("Stop_Command_Value", SpecialCommandVariableLabel.Stop_Command_Value_Label, 3, C(string.Empty), true, true, true, false, false);
            Stop_Command_Value.Description = SpecialCommandVariableHelp.Stop_Command_Value_Help;

            ByteOnlineParameter ESD_Command_Value = _onlineDataset.AddByteParameter("ESD_Command_Value", SpecialCommandVariableLabel.ESD_Command_Value_Label, 4, C(string.Empty), true, true, true, false, false);
            ESD_Command_Value.Description = SpecialCommandVariableHelp.ESD_Command_Value_Help;

            EnumerationOnlineParameter Setpoint_Initial_Value = _onlineDataset.AddEnumParameter("Setpoint_Initial_Value", SpecialCommandVariableLabel.Setpoint_Initial_Value_Label, SpecialCommandVariableHelp.Setpoint_Initial_Value_Entries, SpecialCommandVariableHelp.Setpoint_Initial_Value_Entries[1], C(string.Empty), true, true, true, false, false);
            Setpoint_Initial_Value.Description = SpecialCommandVariableHelp.Setpoint_Initial_Value_Help;

            FloatOnlineParameter Fixed_Value = _onlineDataset.AddFloatParameter("Fixed_Value", SpecialCommandVariableLabel.Fixed_Value_Label, 0.000f, C(string.Empty), true, true, true, false, false);
            Fixed_Value.Description = SpecialCommandVariableHelp.Fixed_Value_Help;

            EnumerationOnlineParameter Command = _onlineDataset.AddEnumParameter("Command", SpecialCommandVariableLabel.Command_Label, SpecialCommandVariableHelp.Command_Entries, SpecialCommandVariableHelp.Command_Entries[2], C(string.Empty), true, true, true, false, false);
            Command.Description = SpecialCommandVariableHelp.Command_Help;

            FloatOnlineParameter Setpoint = _onlineDataset.AddFloatParameter("Setpoint", SpecialCommandVariableLabel.Setpoint_Label, 0.000f, C(string.Empty), true, true, true, false, false);
            Setpoint.Description = SpecialCommandVariableHelp.Setpoint_Help;
            modbus_Address.MinimumValue = 1;
            modbus_Address.MaximumValue = 247;
            Setpoint.DisplayFormat = "N3";
        }
    }
}
