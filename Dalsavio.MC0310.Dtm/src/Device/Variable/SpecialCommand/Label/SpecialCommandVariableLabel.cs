/*
 * Supplies the labels for the special-command variables (operation mode, Modbus settings, device
 * status, PV range, coils, registers, restore index and current limits) as static ResourceToken
 * properties. Each property is expression-bodied, so every read calls T or C again with a fixed
 * string and nothing is held in this class.
 */
using SydaRio.DtmManager.Globalization;
using Dalsavio.MC0310.Dtm.Device.Variable.Table;

namespace Dalsavio.MC0310.Dtm.Device.Variable.SpecialCommand.Label
{
    /// <summary>
    /// Derives from Table25Help, so the protected static enumeration lists declared in that class
    /// can be used here without qualification.
    /// </summary>
    class SpecialCommandVariableLabel : Table25Help
    {
        public static ResourceToken Operation_mode_Label => T("MC_operation_mode");
        
        public static ResourceToken Modbus_Address_Label => T("MC_modbus_Address");

        public static ResourceToken Modbus_Baud_Rate_Label => T("MC_modbus_Baud_Rate");

        public static ResourceToken Modbus_Data_Bits_Label => T("MC_modbus_Data_Bits");

        public static ResourceToken Modbus_Parity_Label => T("MC_modbus_Parity");

        public static ResourceToken Modbus_Stop_Bits_Label => T("MC_modbus_Stop_Bits");

        public static ResourceToken Modbus_CRC_Order_Label => T("MC_modbus_CRC_Order");

        public static ResourceToken Modbus_Frame_Idle_Time_Label => T("MC_modbus_Frame_Idle_Time");

        /// <summary>
        /// Each label's only input is the literal string handed to T, so renaming a property leaves
        /// its string untouched, and a typo in a string affects just that one label.
        /// </summary>
        public static ResourceToken Device_status_register_address_Label => T("MC_device_status_register_address");


        public static ResourceToken Device_status_bit_pattern_Label => T("MC_device_status_bit_pattern");

        public static ResourceToken Pv_range_source_Label => T("MC_pv_range_source");

        public static ResourceToken Pv_range_opt_Label => T("MC_pv_range_opt");

        public static ResourceToken Pv_range_reg_data_type_Label => T("MC_pv_range_reg_data_type");



        // Coils

        public static ResourceToken Coil_address_Label => C("");

        public static ResourceToken Coil_length_Label => C("");

        /// <summary>
        /// Within the coil group only these four value labels call T with a key; the address,
        /// length and write labels call C with an empty argument, as do all the register labels
        /// below.
        /// </summary>
        public static ResourceToken Coil_value_1_Label => T("MC_coil_value_1");

        public static ResourceToken Coil_value_2_Label => T("MC_coil_value_2");

        public static ResourceToken Coil_value_3_Label => T("MC_coil_value_3");

        public static ResourceToken Coil_value_4_Label => T("MC_coil_value_4");

        public static ResourceToken Coils_write_Label => C("");

        // Registers

        public static ResourceToken Registers_type_option_Label => C("");

        public static ResourceToken Registers_address_Label => C("");

        public static ResourceToken Registers_char_value_Label => C("");

        public static ResourceToken Registers_unsigned_char_value_Label => C("");

        public static ResourceToken Registers_short_value_Label => C("");

        public static ResourceToken Registers_unsigned_short_value_Label => C("");

        public static ResourceToken Registers_long_value_Label => C("");

        public static ResourceToken Registers_unsigned_long_value_Label => C("");

        public static ResourceToken Registers_float_value_Label => C("");

        public static ResourceToken RestoreIndex_Label => T("MC_RestoreIndex");

        /// <summary>
        /// These strings do not mirror the property names: LowCurrentSat_Label passes
        /// "MC_LowSaturationCurrent" and the alarm labels pass "MC_...AlarmCurrent", so search for
        /// the string rather than the property name when tracing a label.
        /// </summary>
        public static ResourceToken LowCurrentSat_Label => T("MC_LowSaturationCurrent");

        public static ResourceToken HighCurrentSat_Label => T("MC_HighSaturationCurrent");

        public static ResourceToken LowCurrentAlm_Label => T("MC_LowAlarmCurrent");
        
        public static ResourceToken HighCurrentAlm_Label => T("MC_HighAlarmCurrent");

        }
}
