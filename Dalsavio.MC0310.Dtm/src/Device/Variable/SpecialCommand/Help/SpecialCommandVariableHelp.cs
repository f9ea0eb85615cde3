/*
 * Supplies the help texts and dropdown choices for the special-command variables of this device.
 * The help properties each return a resource token by passing a key to the inherited T helper. The
 * list properties pair a numeric code with a display label for each enumeration parameter. Nothing
 * is cached: every getter builds its token or a new list on each read, so a caller can keep or
 * change what it gets without affecting later reads. Two list properties reuse the register data
 * type list by calling its getter, so an edit to that one list shows up in all three.
 */
using System.Collections.Generic;
using SydaRio.DtmManager.Parameter.Types;
using Dalsavio.MC0310.Dtm.Device.Variable.Table;

namespace Dalsavio.MC0310.Dtm.Device.Variable.SpecialCommand.Help
{
    /// <summary>
    /// Holds only static members. The T and C helpers it calls are not declared here, so they come
    /// from Table25Help or a class above it.
    /// </summary>
    class SpecialCommandVariableHelp : Table25Help
    {
        #region Label and Tooltip

        /// <summary>
        /// Each help property calls T with its key on every read and returns the resulting token.
        /// The key string, not the property name, decides which text is shown. A property can be
        /// renamed without changing its text, but editing the key points it at a different resource
        /// entry.
        /// </summary>
        public static SydaRio.DtmManager.Globalization.ResourceToken Operation_mode_Help
        {
            get { return T("MC_operation_mode"); }
        }
        public static SydaRio.DtmManager.Globalization.ResourceToken Modbus_Address_Help
        {
            get { return T("MC_modbus_Address"); }
        }

        public static SydaRio.DtmManager.Globalization.ResourceToken Modbus_Baud_Rate_Help
        {
            get { return T("MC_modbus_Baud_Rate"); }
        }

        public static SydaRio.DtmManager.Globalization.ResourceToken Modbus_Data_Bits_Help
        {
            get { return T("MC_modbus_Data_Bits"); }
        }

        public static SydaRio.DtmManager.Globalization.ResourceToken Modbus_Parity_Help
        {
            get { return T("MC_modbus_Parity"); }
        }

        public static SydaRio.DtmManager.Globalization.ResourceToken Modbus_Stop_Bits_Help
        {
            get { return T("MC_modbus_Stop_Bits"); }
        }

        public static SydaRio.DtmManager.Globalization.ResourceToken Modbus_CRC_Order_Help
        {
            get { return T("MC_modbus_CRC_Order"); }
        }

        public static SydaRio.DtmManager.Globalization.ResourceToken Modbus_Frame_Idle_Time_Help
        {
            get { return T("MC_modbus_Frame_Idle_Time"); }
        }

        /// <summary>
        /// This help text and the next pair with Device_status_bit_pattern_Entries below. The
        /// register address help has no dropdown list of its own in this class.
        /// </summary>
        public static SydaRio.DtmManager.Globalization.ResourceToken Device_status_register_address_Help
        {
            get { return T("MC_device_status_register_address"); }
        }

        public static SydaRio.DtmManager.Globalization.ResourceToken Device_status_bit_pattern_Help
        {
            get { return T("MC_device_status_bit_pattern"); }
        }

        /// <summary>
        /// These three help properties pair with Pv_range_source_Entries, Pv_range_opt_Entries and
        /// Pv_range_reg_data_type_Entries. The last of those lists is the shared register data type
        /// list.
        /// </summary>
        public static SydaRio.DtmManager.Globalization.ResourceToken Pv_range_source_Help
        {
            get { return T("MC_pv_range_source"); }
        }

        public static SydaRio.DtmManager.Globalization.ResourceToken Pv_range_opt_Help
        {
            get { return T("MC_pv_range_opt"); }
        }

        public static SydaRio.DtmManager.Globalization.ResourceToken Pv_range_reg_data_type_Help
        {
            get { return T("MC_pv_range_reg_data_type"); }
        }

        /// <summary>
        /// The coil help texts cover address, length, four values and the write choice. Only the
        /// write choice has a matching list here, Coils_write_Entries.
        /// </summary>
        public static SydaRio.DtmManager.Globalization.ResourceToken Coil_address_Help
        {
            get { return T("MC_coil_address"); }
        }

        public static SydaRio.DtmManager.Globalization.ResourceToken Coil_length_Help
        {
            get { return T("MC_coil_length"); }
        }

        public static SydaRio.DtmManager.Globalization.ResourceToken Coil_value_1_Help
        {
            get { return T("MC_coil_value_1"); }
        }

        public static SydaRio.DtmManager.Globalization.ResourceToken Coil_value_2_Help
        {
            get { return T("MC_coil_value_2"); }
        }

        public static SydaRio.DtmManager.Globalization.ResourceToken Coil_value_3_Help
        {
            get { return T("MC_coil_value_3"); }
        }

        public static SydaRio.DtmManager.Globalization.ResourceToken Coil_value_4_Help
        {
            get { return T("MC_coil_value_4"); }
        }

        public static SydaRio.DtmManager.Globalization.ResourceToken Coils_write_Help
        {
            get { return T("MC_coils_write"); }
        }

        /// <summary>
        /// Pairs with Registers_type_option_Entries, which returns the shared register data type
        /// list. Any change to that list's codes also changes what this option offers.
        /// </summary>
        public static SydaRio.DtmManager.Globalization.ResourceToken Registers_type_option_Help
        {
            get { return T("MC_registers_type_option"); }
        }

        public static SydaRio.DtmManager.Globalization.ResourceToken Registers_address_Help
        {
            get { return T("MC_registers_address"); }
        }

        public static SydaRio.DtmManager.Globalization.ResourceToken Registers_float_value_Help
        {
            get { return T("MC_registers_float_value"); }
        }

        public static SydaRio.DtmManager.Globalization.ResourceToken Registers_unsigned_char_value_Help
        {
            get { return T("MC_registers_unsigned_char_value"); }
        }

        public static SydaRio.DtmManager.Globalization.ResourceToken Registers_char_value_Help
        {
            get { return T("MC_registers_char_value"); }
        }

        public static SydaRio.DtmManager.Globalization.ResourceToken Registers_unsigned_short_value_Help
        {
            get { return T("MC_registers_unsigned_short_value"); }
        }

        public static SydaRio.DtmManager.Globalization.ResourceToken Registers_short_value_Help
        {
            get { return T("MC_registers_short_value"); }
        }

        public static SydaRio.DtmManager.Globalization.ResourceToken Registers_unsigned_long_value_Help
        {
            get { return T("MC_registers_unsigned_long_value"); }
        }

        public static SydaRio.DtmManager.Globalization.ResourceToken Registers_long_value_Help
        {
            get { return T("MC_registers_long_value"); }
        }
        /// <summary>
        /// Its list is named RestoreIndexEntries, without the underscore before Entries that the
        /// other lists use. Search for that exact name when tracing the pair.
        /// </summary>
        public static SydaRio.DtmManager.Globalization.ResourceToken RestoreIndex_Help
        {
            get { return T("MC_RestoreIndex"); }
        }
        /// <summary>
        /// The property names here are shortened (Sat, Alm), while the keys spell the words out in
        /// a different order. To find the property behind a shown text, search by the key string.
        /// </summary>
        public static SydaRio.DtmManager.Globalization.ResourceToken LowCurrentSat_Help
        {
            get { return T("MC_LowSaturationCurrent"); }
        }
        public static SydaRio.DtmManager.Globalization.ResourceToken HighCurrentSat_Help
        {
            get { return T("MC_HighSaturationCurrent"); }
        }
        public static SydaRio.DtmManager.Globalization.ResourceToken LowCurrentAlm_Help
        {
            get { return T("MC_LowAlarmCurrent"); }
        }
        public static SydaRio.DtmManager.Globalization.ResourceToken HighCurrentAlm_Help
        {
            get { return T("MC_HighAlarmCurrent"); }
        }

        #endregion Label and Tooltip

        #region DropdownLists

        /// <summary>
        /// Each code is a mask of the lowest n bits set, that is (1 &lt;&lt; n) - 1. For example,
        /// the 5-bit entry is 0x1F = 31 = 2^5 - 1, and the 16-bit entry is 0xFFFF = 65535. The
        /// codes therefore are not 0..16 indexes: a stored value of 16 matches no entry here.
        /// </summary>
        public static List<EnumerationEntry> Device_status_bit_pattern_Entries
        {
            get
            {
                return new List<EnumerationEntry>
                {
                    new EnumerationEntry(0x00, T("MC_NONE")),
                    new EnumerationEntry(0x01, T("MC_1_Bit")),
                    new EnumerationEntry(0x03, T("MC_2_Bit")),
                    new EnumerationEntry(0x07, T("MC_3_Bit")),
                    new EnumerationEntry(0x0F, T("MC_4_Bit")),
                    new EnumerationEntry(0x1F, T("MC_5_Bit")),
                    new EnumerationEntry(0x3F, T("MC_6_Bit")),
                    new EnumerationEntry(0x7F, T("MC_7_Bit")),
                    new EnumerationEntry(0xFF, T("MC_8_Bit")),
                    new EnumerationEntry(0x1FF, T("MC_9_Bit")),
                    new EnumerationEntry(0x3FF, T("MC_10_Bit")),
                    new EnumerationEntry(0x7FF, T("MC_11_Bit")),
                    new EnumerationEntry(0xFFF, T("MC_12_Bit")),
                    new EnumerationEntry(0x1FFF, T("MC_13_Bit")),
                    new EnumerationEntry(0x3FFF, T("MC_14_Bit")),
                    new EnumerationEntry(0x7FFF, T("MC_15_Bit")),
                    new EnumerationEntry(0xFFFF, T("MC_16_Bit"))
                };
            }
        }
        /// <summary>
        /// The codes run 0x00 to 0x02 with no gaps, so the code equals the entry's position in the
        /// list.
        /// </summary>
        public static List<EnumerationEntry> Pv_range_source_Entries
        {
            get
            {
                return new List<EnumerationEntry>
                {
                    new EnumerationEntry(0x00, T("MC_Local")),
                    new EnumerationEntry(0x01, T("MC_Only_PV_Remote")),
                    new EnumerationEntry(0x02, T("MC_All_DV_Remote"))
                };
            }
        }
        public static List<EnumerationEntry> Pv_range_opt_Entries
        {
            get
            {
                return new List<EnumerationEntry>
                {
                    new EnumerationEntry(0x00, T("MC_Read_and_Write")),
                    new EnumerationEntry(0x01, T("MC_Read_Only"))
                };
            }
        }
        /// <summary>
        /// Only two modes are offered: 0x00 for configuration and 0x01 for normal operation.
        /// </summary>
        public static List<EnumerationEntry> Operation_mode_Entries
        {
            get
            {
                return new List<EnumerationEntry>
                {
                    new EnumerationEntry(0x00, T("MC_Configuration_Mode")),
                    new EnumerationEntry(0x01, T("MC_Normal_Operation_Mode"))
                };
            }
        }

   
        public static List<EnumerationEntry> Modbus_Data_Upload_Entries
        {
            get
            {
                return new List<EnumerationEntry>
                {
                    new EnumerationEntry(0x00, T("MC_No")),
                    new EnumerationEntry(0x01, T("MC_Auto"))
                };
            }
        }
        /// <summary>
        /// The codes are indexes 0 to 7, not baud rates. Tracing code 0x03 lands on the entry
        /// labelled by key MC_9600. Entries are listed with ascending codes, so list position and
        /// code agree.
        /// </summary>
        public static List<EnumerationEntry> Modbus_Baud_Rate_Entries
        {
            get
            {
                return new List<EnumerationEntry>
                {
                    new EnumerationEntry(0x00, T("MC_1200")),
                    new EnumerationEntry(0x01, T("MC_2400")),
                    new EnumerationEntry(0x02, T("MC_4800")),
                    new EnumerationEntry(0x03, T("MC_9600")),
                    new EnumerationEntry(0x04, T("MC_19200")),
                    new EnumerationEntry(0x05, T("MC_35700")),
                    new EnumerationEntry(0x06, T("MC_38400")),
                    new EnumerationEntry(0x07, T("MC_57600"))
                };
            }
        }
        /// <summary>
        /// The codes are 0/1 selectors, not bit counts: 0x00 picks the 7-data-bit label and 0x01
        /// the 8-data-bit one.
        /// </summary>
        public static List<EnumerationEntry> Modbus_Data_Bits_Entries
        {
            get
            {
                return new List<EnumerationEntry>
                {
                    new EnumerationEntry(0x00, T("MC_7_Data_Bits")),
                    new EnumerationEntry(0x01, T("MC_8_Data_Bits"))
                };
            }
        }
        /// <summary>
        /// Parity codes run 0 to 2 in list order: none, odd, even.
        /// </summary>
        public static List<EnumerationEntry> Modbus_Parity_Entries
        {
            get
            {
                return new List<EnumerationEntry>
                {
                    new EnumerationEntry(0x00, T("MC_NONE_PARITY")),
                    new EnumerationEntry(0x01, T("MC_ODD")),
                    new EnumerationEntry(0x02, T("MC_EVEN"))
                };
            }
        }
        /// <summary>
        /// This list has no matching help property in this class. Its codes 0 to 2 follow list
        /// order.
        /// </summary>
        public static List<EnumerationEntry> Modbus_Physical_Standard_Entries
        {
            get
            {
                return new List<EnumerationEntry>
                {
                    new EnumerationEntry(0x00, T("MC_RS232")),
                    new EnumerationEntry(0x01, T("MC_RS485")),
                    new EnumerationEntry(0x02, T("MC_RS422"))
                };
            }
        }
        /// <summary>
        /// As with data bits, the codes are 0/1 selectors and not the stop-bit count itself.
        /// </summary>
        public static List<EnumerationEntry> Modbus_Stop_Bits_Entries
        {
            get
            {
                return new List<EnumerationEntry>
                {
                    new EnumerationEntry(0x00, T("MC_1_Stop_Bits")),
                    new EnumerationEntry(0x01, T("MC_2_Stop_Bits"))
                };
            }
        }
        /// <summary>
        /// A 0/1 choice of byte order for the CRC: 0x00 for low-high and 0x01 for high-low.
        /// </summary>
        public static List<EnumerationEntry> Modbus_CRC_Order_Entries
        {
            get
            {
                return new List<EnumerationEntry>
                {
                    new EnumerationEntry(0x00, T("MC_Low_High_order")),
                    new EnumerationEntry(0x01, T("MC_High_Low_order"))
                };
            }
        }
        /// <summary>
        /// The codes start at 0x01, not 0x00, and code n is labelled n × 250 ms. For example, 0x04
        /// gives "1000 ms" and 0x08 gives "2000 ms". The labels pass literal text to C instead of a
        /// resource key to T.
        /// </summary>
        public static List<EnumerationEntry> Modbus_Frame_Idle_Time_Entries
        {
            get
            {
                return new List<EnumerationEntry>
                {
                    new EnumerationEntry(0x01, C("250 ms")),
                    new EnumerationEntry(0x02, C("500 ms")),
                    new EnumerationEntry(0x03, C("750 ms")),
                    new EnumerationEntry(0x04, C("1000 ms")),
                    new EnumerationEntry(0x05, C("1250 ms")),
                    new EnumerationEntry(0x06, C("1500 ms")),
                    new EnumerationEntry(0x07, C("1750 ms")),
                    new EnumerationEntry(0x08, C("2000 ms"))
                };
            }
        }
        /// <summary>
        /// The codes 0x01 and 0x02 match the standard Modbus function codes for Read Coils and Read
        /// Discrete Inputs. Coils_option_Entries uses 0x00 and 0x01 for the same two labels, so
        /// values from one list cannot be used with the other.
        /// </summary>
        public static List<EnumerationEntry> Device_status_cmd_Entries
        {
            get
            {
                return new List<EnumerationEntry>
                {
                    new EnumerationEntry(0x01, T("MC_Read_Coils")),
                    new EnumerationEntry(0x02, T("MC_Read_Discrete_Inputs"))
                };
            }
        }
        /// <summary>
        /// The codes 0x03 and 0x04 match the Modbus function codes for Read Holding Registers and
        /// Read Input Registers. Registers_option_Entries uses 0x00 for the same holding-register
        /// label.
        /// </summary>
        public static List<EnumerationEntry> Pv_range_cmd_Entries 
        {
            get
            {
                return new List<EnumerationEntry>
                {
                    new EnumerationEntry(0x03, T("MC_Read_Holding_Registers")),
                    new EnumerationEntry(0x04, T("MC_Read_Input_Registers"))
                };
            }
        }
        /// <summary>
        /// Holds 21 entries with codes 0x00 to 0x14, one per code with no gaps. Both
        /// Pv_range_reg_data_type_Entries and Registers_type_option_Entries return this getter's
        /// result, so each of the three builds its own new list on every read.
        /// </summary>
        public static List<EnumerationEntry> Reg_data_type_Entries
        {
            get
            {
                return new List<EnumerationEntry>
                {
                    new EnumerationEntry(0x00, T("MC_Undefine")),
                    new EnumerationEntry(0x01, T("MC_Char_0")),
                    new EnumerationEntry(0x02, T("MC_Char_1")),
                    new EnumerationEntry(0x03, T("MC_Unsigned_Char_0")),
                    new EnumerationEntry(0x04, T("MC_Unsigned_Char_1")),
                    new EnumerationEntry(0x05, T("MC_Short_0_1")),
                    new EnumerationEntry(0x06, T("MC_Short_1_0")),
                    new EnumerationEntry(0x07, T("MC_Unsigned_Short_0_1")),
                    new EnumerationEntry(0x08, T("MC_Unsigned_Short_1_0")),
                    new EnumerationEntry(0x09, T("MC_Long_0_1_2_3")),
                    new EnumerationEntry(0x0A, T("MC_Long_1_0_3_2")),
                    new EnumerationEntry(0x0B, T("MC_Long_3_2_1_0")),
                    new EnumerationEntry(0x0C, T("MC_Long_2_3_0_1")),
                    new EnumerationEntry(0x0D, T("MC_Unsigned_Long_0_1_2_3")),
                    new EnumerationEntry(0x0E, T("MC_Unsigned_Long_1_0_3_2")),
                    new EnumerationEntry(0x0F, T("MC_Unsigned_Long_3_2_1_0")),
                    new EnumerationEntry(0x10, T("MC_Unsigned_Long_2_3_0_1")),
                    new EnumerationEntry(0x11, T("")),
                    new EnumerationEntry(0x12, T("")),
                    new EnumerationEntry(0x13, T("")),
                    new EnumerationEntry(0x14, T(""))
                };
            }
        }
        /// <summary>
        /// Calls the shared getter instead of copying its entries, so this list always matches
        /// Reg_data_type_Entries.
        /// </summary>
        public static List<EnumerationEntry> Pv_range_reg_data_type_Entries 
        {
            get
            {
                return Reg_data_type_Entries;
            }
        }
        /// <summary>
        /// The codes are indexes 0 to 2 rather than function codes. Unlike
        /// Device_status_cmd_Entries, 0x00 here stands for Read Coils.
        /// </summary>
        public static List<EnumerationEntry> Coils_option_Entries
        {
            get
            {
                return new List<EnumerationEntry>
                {
                    new EnumerationEntry(0x00, T("MC_Read_Coils")),
                    new EnumerationEntry(0x01, T("MC_Read_Discrete_Inputs")),
                    new EnumerationEntry(0x02, T("MC_Write_Single_Coil"))
                };
            }
        }
        /// <summary>
        /// Uses the same two labels as Coils_write_Entries but with index codes 0 and 1. Code 1
        /// here and code 0xFF00 there carry the same label, so a value must be read against the
        /// list it came from.
        /// </summary>
        public static List<EnumerationEntry> Coils_write_option_Entries
        {
            get
            {
                return new List<EnumerationEntry>
                {
                    new EnumerationEntry(0x00, T("MC_0x0000")),
                    new EnumerationEntry(0x01, T("MC_0xFF00"))
                };
            }
        }
        /// <summary>
        /// The codes are the raw 16-bit values, 0x0000 and 0xFF00. In Modbus Write Single Coil
        /// these are the off and on values, so a stored value matches the label directly.
        /// </summary>
        public static List<EnumerationEntry> Coils_write_Entries
        {
            get
            {
                return new List<EnumerationEntry>
                {
                    new EnumerationEntry(0x0000, T("MC_0x0000")),
                    new EnumerationEntry(0xFF00, T("MC_0xFF00"))
                };
            }
        }
        /// <summary>
        /// A 0/1 index choice. 0x00 here is the holding-register read that Pv_range_cmd_Entries
        /// encodes as 0x03.
        /// </summary>
        public static List<EnumerationEntry> Registers_option_Entries
        {
            get
            {
                return new List<EnumerationEntry>
                {
                    new EnumerationEntry(0x00, T("MC_Read_Holding_Registers")),
                    new EnumerationEntry(0x01, T("MC_Write_Multiple_Registers"))
                };
            }
        }
        /// <summary>
        /// Returns the shared register data type list through its getter, the same way
        /// Pv_range_reg_data_type_Entries does.
        /// </summary>
        public static List<EnumerationEntry> Registers_type_option_Entries
        {
            get
            {
                return Reg_data_type_Entries;
            }
        }
        /// <summary>
        /// The entries are listed as 40, 24, 8, so their order follows the list, not numeric order.
        /// The literal 08 is just decimal 8, since C# has no octal literals.
        /// </summary>
        public static List<EnumerationEntry> RestoreIndexEntries
        {
            get
            {
                return new List<EnumerationEntry>
                {
                    new EnumerationEntry(40, T("MC_save_as_factory")),
                    new EnumerationEntry(24, T("MC_restore_to_factory")),
                    new EnumerationEntry(08, T("MC_restore_to_default_factory"))
                };
            }
        }
        #endregion DropdownLists
    }
}
