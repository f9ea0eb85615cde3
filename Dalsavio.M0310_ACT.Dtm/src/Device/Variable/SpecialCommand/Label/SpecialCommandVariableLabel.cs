/*
 * Supplies the localized label tokens for the actuator's special-command variables as static
 * ResourceToken properties, grouped into Modbus settings, command handling and I/O management.
 * Each property is expression-bodied, so its token is built anew on every read rather than cached.
 * Most labels call T with a fixed MC_ resource key. Some labels instead call C with an empty
 * argument. T and C are not declared here, so they resolve through the Table25Help base class.
 */
using SydaRio.DtmManager.Globalization;
using Dalsavio.MC0310.Dtm.Device.Variable.Table;

namespace Dalsavio.M0310_ACT.Dtm.Device.Variable.SpecialCommand.Label
{
    class SpecialCommandVariableLabel : Table25Help
    {
        /// <summary>
        /// Operation mode sits outside the regions. Like the keyed labels, it passes a fixed
        /// resource key to T.
        /// </summary>
        public static ResourceToken Operation_mode_Label => T("MC_operation_mode");

        #region ModbusVariablehandle
        /// <summary>
        /// These are the serial link settings: address, baud rate, data bits, parity, stop bits,
        /// CRC order and frame idle time. All of them share the MC_modbus_ key prefix.
        /// </summary>
        public static ResourceToken Modbus_Address_Label => T("MC_modbus_Address");
        public static ResourceToken Modbus_Baud_Rate_Label => T("MC_modbus_Baud_Rate");
        public static ResourceToken Modbus_Data_Bits_Label => T("MC_modbus_Data_Bits");
        public static ResourceToken Modbus_Parity_Label => T("MC_modbus_Parity");
        public static ResourceToken Modbus_Stop_Bits_Label => T("MC_modbus_Stop_Bits");
        public static ResourceToken Modbus_CRC_Order_Label => T("MC_modbus_CRC_Order");
        public static ResourceToken Modbus_Frame_Idle_Time_Label => T("MC_modbus_Frame_Idle_Time");


        /// <summary>
        /// The status register and PV range labels live in the Modbus region, but their keys use
        /// the lowercase MC_ prefix without the modbus part.
        /// </summary>
        public static ResourceToken Device_status_register_address_Label => T("MC_device_status_register_address");
        public static ResourceToken Device_status_bit_pattern_Label => T("MC_device_status_bit_pattern");
        public static ResourceToken Pv_range_source_Label => T("MC_pv_range_source");
        public static ResourceToken Pv_range_opt_Label => T("MC_pv_range_opt");
        public static ResourceToken Pv_range_reg_data_type_Label => T("MC_pv_range_reg_data_type");
        #endregion

        #region CommandHandle
        public static ResourceToken Actuator_Type_Label => T("MC_Actuator_Type");
        /// <summary>
        /// The property name and its key differ here: this label reads MC_Register_Address_Real.
        /// When editing resources, search by key rather than by property name.
        /// </summary>
        public static ResourceToken Act_Register_Address_Label => T("MC_Register_Address_Real");
        public static ResourceToken Act_Register_Data_Type_Label => T("MC_Register_Data_Type");
        public static ResourceToken Open_Command_Value_Label => T("MC_Open_Command_Value");
        public static ResourceToken Close_Command_Value_Label => T("MC_Close_Command_Value");
        public static ResourceToken Stop_Command_Value_Label => T("MC_Stop_Command_Value");
        public static ResourceToken ESD_Command_Value_Label => T("MC_ESD_Command_Value");
        public static ResourceToken Setpoint_Initial_Value_Label => T("MC_Setpoint_Initial_Value");
        public static ResourceToken Fixed_Value_Label => T("MC_Fixed_Value");
        public static ResourceToken Command_Label => T("MC_Command");
        public static ResourceToken Setpoint_Label => T("MC_Setpoint");
        #endregion

        #region IOManagehandle
        /// <summary>
        /// Coil address, coil length and coil write use C with an empty argument instead of T with
        /// a key, unlike the four coil value labels.
        /// </summary>
        public static ResourceToken Coil_address_Label => C("");
        public static ResourceToken Coil_length_Label => C("");
        public static ResourceToken Coil_value_1_Label => T("MC_coil_value_1");
        public static ResourceToken Coil_value_2_Label => T("MC_coil_value_2");
        public static ResourceToken Coil_value_3_Label => T("MC_coil_value_3");
        public static ResourceToken Coil_value_4_Label => T("MC_coil_value_4");
        public static ResourceToken Coils_write_Label => C("");


        /// <summary>
        /// Every register label in this group goes through C with an empty argument, so none of
        /// them names an MC_ resource key.
        /// </summary>
        public static ResourceToken Registers_type_option_Label => C("");
        public static ResourceToken Registers_address_Label => C("");
        public static ResourceToken Registers_char_value_Label => C("");
        public static ResourceToken Registers_unsigned_char_value_Label => C("");
        public static ResourceToken Registers_short_value_Label => C("");
        public static ResourceToken Registers_unsigned_short_value_Label => C("");
        public static ResourceToken Registers_long_value_Label => C("");
        public static ResourceToken Registers_unsigned_long_value_Label => C("");
        public static ResourceToken Registers_float_value_Label => C("");
        #endregion

        /// <summary>
        /// RestoreIndex stands outside the regions and uses T, like the operation mode label.
        /// </summary>
        public static ResourceToken RestoreIndex_Label => T("MC_RestoreIndex");
    }
}
