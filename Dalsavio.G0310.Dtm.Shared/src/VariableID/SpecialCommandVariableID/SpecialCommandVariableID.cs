/*
 * Holds string keys, each equal to its constant's name, for special command settings: operation
 * mode, Modbus serial link parameters, device status register and bit pattern, PV range options,
 * coil and register write values, a restore index and four alarm or saturation currents.
 */
namespace Dalsavio.G0310.Dtm.Shared.VariableID.SpecialCommandVariableID
{
    public class SpecialCommandVariableID
    {

        public const string operation_mode = "operation_mode";

        /// <summary>
        /// The string values keep the mixed capitals exactly as written, for example
        /// modbus_Baud_Rate.
        /// </summary>
        public const string modbus_Address = "modbus_Address";

        public const string modbus_Baud_Rate = "modbus_Baud_Rate";

        public const string modbus_Data_Bits = "modbus_Data_Bits";

        public const string modbus_Parity = "modbus_Parity";

        public const string modbus_Stop_Bits = "modbus_Stop_Bits";

        public const string modbus_CRC_Order = "modbus_CRC_Order";

        public const string modbus_Frame_Idle_Time = "modbus_Frame_Idle_Time";

        /// <summary>
        /// The device status keys come as a pair: a register address and a bit pattern.
        /// </summary>
        public const string device_status_register_address = "device_status_register_address";

        public const string device_status_bit_pattern = "device_status_bit_pattern";

        public const string pv_range_source = "pv_range_source";

        public const string pv_range_opt = "pv_range_opt";

        public const string pv_range_reg_data_type = "pv_range_reg_data_type";

        /// <summary>
        /// Coil keys: a start address and a length, four value keys numbered 1 to 4, and
        /// coils_write.
        /// </summary>
        public const string coil_address = "coil_address";

        public const string coil_length = "coil_length";

        public const string coil_value_1 = "coil_value_1";

        public const string coil_value_2 = "coil_value_2";

        public const string coil_value_3 = "coil_value_3";

        public const string coil_value_4 = "coil_value_4";

        public const string coils_write = "coils_write";

        /// <summary>
        /// Register keys: an address, a type option, then one value key per type name, seven in all
        /// from char to float.
        /// </summary>
        public const string registers_address = "registers_address";

        public const string registers_type_option = "registers_type_option";

        public const string registers_char_value = "registers_char_value";

        public const string registers_unsigned_char_value = "registers_unsigned_char_value";

        public const string registers_short_value = "registers_short_value";

        public const string registers_unsigned_short_value = "registers_unsigned_short_value";

        public const string registers_long_value = "registers_long_value";

        public const string registers_unsigned_long_value = "registers_unsigned_long_value";

        public const string registers_float_value = "registers_float_value";

        /// <summary>
        /// The last five switch to PascalCase names, and their values keep the same spelling.
        /// </summary>
        public const string RestoreIndex = "RestoreIndex";

        public const string LowAlarmCurrent = "LowAlarmCurrent";

        public const string HighAlarmCurrent = "HighAlarmCurrent";

        public const string LowSaturationCurrent = "LowSaturationCurrent";

        public const string HighSaturationCurrent = "HighSaturationCurrent";
    }
}
