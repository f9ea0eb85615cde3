/*
 * Supplies the localized help texts and drop-down choice lists for the device's special-command
 * variables. Help properties pass a fixed key string to the inherited T and return the resulting
 * ResourceToken. Entry properties pair each raw device value with a label built by T from a key,
 * or by C from literal text. No state is kept: every getter builds its result on each call, so
 * callers always get a new list. Four data-type lists share one definition through
 * Reg_data_type_Entries. The restore choices take their values from the RestoreIndex enum, so the
 * list and the enum cannot drift apart.
 */
using Dalsavio.MC0310.Dtm.Device.Variable.Table;
using SydaRio.DtmManager.Globalization;
using System.Collections.Generic;
using SydaRio.DtmManager.Parameter.Types;

namespace Dalsavio.M0310_ACT.Dtm.Device.Variable.SpecialCommand.Help
{
    /// <summary>
    /// Only static members are declared here, so the class is used without instances; T and C are
    /// called unqualified and come from Table25Help or its bases.
    /// </summary>
    class SpecialCommandVariableHelp : Table25Help
    {


        /// <summary>
        /// Each help property forwards one fixed key to T, and the key usually matches the property
        /// name with an "MC_" prefix and different casing.
        /// </summary>
        public static ResourceToken Operation_mode_Help
        {
            get { return T("MC_operation_mode"); }
        }

        public static ResourceToken Modbus_Address_Help
        {
            get { return T("MC_modbus_Address"); }
        }

        public static ResourceToken Modbus_Baud_Rate_Help
        {
            get { return T("MC_modbus_Baud_Rate"); }
        }

        public static ResourceToken Modbus_Data_Bits_Help
        {
            get { return T("MC_modbus_Data_Bits"); }
        }

        public static ResourceToken Modbus_Parity_Help
        {
            get { return T("MC_modbus_Parity"); }
        }

        public static ResourceToken Modbus_Stop_Bits_Help
        {
            get { return T("MC_modbus_Stop_Bits"); }
        }

        public static ResourceToken Modbus_CRC_Order_Help
        {
            get { return T("MC_modbus_CRC_Order"); }
        }

        public static ResourceToken Modbus_Frame_Idle_Time_Help
        {
            get { return T("MC_modbus_Frame_Idle_Time"); }
        }

        public static ResourceToken Device_status_register_address_Help
        {
            get { return T("MC_device_status_register_address"); }
        }

        public static ResourceToken Device_status_bit_pattern_Help
        {
            get { return T("MC_device_status_bit_pattern"); }
        }

        public static ResourceToken Pv_range_source_Help
        {
            get { return T("MC_pv_range_source"); }
        }


        public static ResourceToken Pv_range_opt_Help
        {
            get { return T("MC_pv_range_opt"); }
        }

        public static ResourceToken Pv_range_reg_data_type_Help
        {
            get { return T("MC_pv_range_reg_data_type"); }
        }

        public static ResourceToken Actuator_Type_Help
        {
            get { return T("MC_Actuator_Type"); }
        }

        /// <summary>
        /// The key here does not follow the property name ("MC_Register_Address_Real"), so a search
        /// for the key by property name will miss it.
        /// </summary>
        public static ResourceToken Act_Register_Address_Help
        {
            get { return T("MC_Register_Address_Real"); }
        }

        /// <summary>
        /// Uses "MC_Register_Data_Type" without the "Act_" part of the property name.
        /// </summary>
        public static ResourceToken Act_Register_Data_Type_Help
        {
            get { return T("MC_Register_Data_Type"); }
        }

        public static ResourceToken Open_Command_Value_Help
        {
            get { return T("MC_Open_Command_Value"); }
        }

        public static ResourceToken Close_Command_Value_Help
        {
            get { return T("MC_Close_Command_Value"); }
        }

        public static ResourceToken Stop_Command_Value_Help
        {
            get { return T("MC_Stop_Command_Value"); }
        }

        public static ResourceToken ESD_Command_Value_Help
        {
            get { return T("MC_ESD_Command_Value"); }
        }

        public static ResourceToken Setpoint_Initial_Value_Help
        {
            get { return T("MC_Setpoint_Initial_Value"); }
        }

        public static ResourceToken Fixed_Value_Help
        {
            get { return T("MC_Fixed_Value"); }
        }

        /// <summary>
        /// Describes the value chosen from Command_Entries or ONOFF_Command_Entries.
        /// </summary>
        public static ResourceToken Command_Help
        {
            get { return T("MC_Command"); }
        }

        public static ResourceToken Setpoint_Help
        {
            get { return T("MC_Setpoint"); }
        }

        public static ResourceToken Coil_address_Help
        {
            get { return T("MC_coil_address"); }
        }

        public static ResourceToken Coil_length_Help
        {
            get { return T("MC_coil_length"); }
        }

        public static ResourceToken Coil_value_1_Help
        {
            get { return T("MC_coil_value_1"); }
        }

        public static ResourceToken Coil_value_2_Help
        {
            get { return T("MC_coil_value_2"); }
        }

        public static ResourceToken Coil_value_3_Help
        {
            get { return T("MC_coil_value_3"); }
        }

        public static ResourceToken Coil_value_4_Help
        {
            get { return T("MC_coil_value_4"); }
        }

        public static ResourceToken Coils_write_Help
        {
            get { return T("MC_coils_write"); }
        }

        public static ResourceToken Registers_type_option_Help
        {
            get { return T("MC_registers_type_option"); }
        }

        public static ResourceToken Registers_address_Help
        {
            get { return T("MC_registers_address"); }
        }

        public static ResourceToken Registers_float_value_Help
        {
            get { return T("MC_registers_float_value"); }
        }

        public static ResourceToken Registers_unsigned_char_value_Help
        {
            get { return T("MC_registers_unsigned_char_value"); }
        }

        public static ResourceToken Registers_char_value_Help
        {
            get { return T("MC_registers_char_value"); }
        }

        public static ResourceToken Registers_unsigned_short_value_Help
        {
            get { return T("MC_registers_unsigned_short_value"); }
        }

        public static ResourceToken Registers_short_value_Help
        {
            get { return T("MC_registers_short_value"); }
        }

        public static ResourceToken Registers_unsigned_long_value_Help
        {
            get { return T("MC_registers_unsigned_long_value"); }
        }

        public static ResourceToken Registers_long_value_Help
        {
            get { return T("MC_registers_long_value"); }
        }
      
        /// <summary>
        /// Help text for the choice made from RestoreIndexEntries.
        /// </summary>
        public static ResourceToken RestoreIndex_Help
        {
            get { return T("MC_RestoreIndex"); }
        }

        /// <summary>
        /// Each value is a mask with the lowest n bits set, that is 2^n − 1. For example, 4 bits
        /// gives 15 (binary 1111), and 16 bits gives 65535, a full 16-bit register. The stored
        /// value is the mask itself, not a position in the list, and 0 selects no bits.
        /// </summary>
        public static List<EnumerationEntry> Device_status_bit_pattern_Entries
        {
            get
            {
                return new List<EnumerationEntry>()
                {
                    new EnumerationEntry(0, T("MC_NONE")),
                    new EnumerationEntry(1,T("MC_1_Bit")),
                    new EnumerationEntry(3,T("MC_2_Bit")),
                    new EnumerationEntry(7,T("MC_3_Bit")),
                    new EnumerationEntry(15,T("MC_4_Bit")),
                    new EnumerationEntry(31,T("MC_5_Bit")),
                    new EnumerationEntry(63,T("MC_6_Bit")),
                    new EnumerationEntry(127,T("MC_7_Bit")),
                    new EnumerationEntry(255,T("MC_8_Bit")),
                    new EnumerationEntry(511,T("MC_9_Bit")),
                    new EnumerationEntry(1023,T("MC_10_Bit")),
                    new EnumerationEntry(2047,T("MC_11_Bit")),
                    new EnumerationEntry(4095,T("MC_12_Bit")),
                    new EnumerationEntry(8191,T("MC_13_Bit")),
                    new EnumerationEntry(16383,T("MC_14_Bit")),
                    new EnumerationEntry(32767,T("MC_15_Bit")),
                    new EnumerationEntry(65535,T("MC_16_Bit")),
                };
            }
        }

        /// <summary>
        /// The stored value is the option index 0–2, with 0 meaning the range is kept locally.
        /// </summary>
        public static List<EnumerationEntry> Pv_range_source_Entries
        {
            get
            {
                return new List<EnumerationEntry>()
                {
                    new EnumerationEntry(0,T("MC_Local")),
                    new EnumerationEntry(1,T("MC_Only_PV_Remote")),
                    new EnumerationEntry(2,T("MC_All_DV_Remote")),
                };
            }
        }

        /// <summary>
        /// The index is 0 for read-and-write and 1 for read-only access to the range.
        /// </summary>
        public static List<EnumerationEntry> Pv_range_opt_Entries
        {
            get
            {
                return new List<EnumerationEntry>()
                {
                    new EnumerationEntry(0,T("MC_Read_and_Write")),
                    new EnumerationEntry(1,T("MC_Read_Only")),

                };
            }
        }

        /// <summary>
        /// The stored value 0 selects configuration mode and 1 selects normal operation.
        /// </summary>
        public static List<EnumerationEntry> Operation_mode_Entries
        {
            get
            {
                return new List<EnumerationEntry>()
                {
                    new EnumerationEntry(0,T("MC_Configuration_Mode")),
                    new EnumerationEntry(1,T("MC_Normal_Operation_Mode")),
                };
            }
        }

        /// <summary>
        /// This is a two-way switch: 0 labelled No and 1 labelled Auto.
        /// </summary>
        public static List<EnumerationEntry> Modbus_Data_Upload_Entries
        {
            get
            {
                return new List<EnumerationEntry>()
                {
                    new EnumerationEntry(0,T("MC_No")),
                    new EnumerationEntry(1,T("MC_Auto")),
                };
            }
        }

        /// <summary>
        /// The stored value is an index from 0 to 7, not the baud rate itself. For example, a
        /// device value of 3 is shown through the key "MC_9600". Inserting a rate in the middle
        /// would shift the meaning of every later index.
        /// </summary>
        public static List<EnumerationEntry> Modbus_Baud_Rate_Entries
        {
            get
            {
                return new List<EnumerationEntry>()
                {
                    new EnumerationEntry(0,T("MC_1200")),
                    new EnumerationEntry(1,T("MC_2400")),
                    new EnumerationEntry(2,T("MC_4800")),
                    new EnumerationEntry(3,T("MC_9600")),
                    new EnumerationEntry(4,T("MC_19200")),
                    new EnumerationEntry(5,T("MC_35700")),
                    new EnumerationEntry(6,T("MC_38400")),
                    new EnumerationEntry(7,T("MC_57600")),
                };
            }
        }

        /// <summary>
        /// Index 0 selects 7 data bits and index 1 selects 8.
        /// </summary>
        public static List<EnumerationEntry> Modbus_Data_Bits_Entries
        {
            get
            {
                return new List<EnumerationEntry>()
                {
                    new EnumerationEntry(0,T("MC_7_Data_Bits")),
                    new EnumerationEntry(1,T("MC_8_Data_Bits")),
                };
            }
        }

        /// <summary>
        /// Parity is coded as 0 none, 1 odd and 2 even.
        /// </summary>
        public static List<EnumerationEntry> Modbus_Parity_Entries
        {
            get
            {
                return new List<EnumerationEntry>()
                {
                    new EnumerationEntry(0,T("MC_NONE_PARITY")),
                    new EnumerationEntry(1,T("MC_ODD")),
                    new EnumerationEntry(2,T("MC_EVEN")),
                };
            }
        }

        /// <summary>
        /// The physical standard is coded as 0 RS232, 1 RS485 and 2 RS422.
        /// </summary>
        public static List<EnumerationEntry> Modbus_Physical_Standard_Entries
        {
            get
            {
                return new List<EnumerationEntry>()
                {
                    new EnumerationEntry(0,T("MC_RS232")),
                    new EnumerationEntry(1,T("MC_RS485")),
                    new EnumerationEntry(2,T("MC_RS422")),
                };
            }
        }

        /// <summary>
        /// Index 0 selects one stop bit and index 1 selects two.
        /// </summary>
        public static List<EnumerationEntry> Modbus_Stop_Bits_Entries
        {
            get
            {
                return new List<EnumerationEntry>()
                {
                    new EnumerationEntry(0,T("MC_1_Stop_Bits")),
                    new EnumerationEntry(1,T("MC_2_Stop_Bits")),
                };
            }
        }

        /// <summary>
        /// Index 0 is low-high and index 1 is high-low CRC byte order.
        /// </summary>
        public static List<EnumerationEntry> Modbus_CRC_Order_Entries
        {
            get
            {
                return new List<EnumerationEntry>()
                {
                    new EnumerationEntry(0,T("MC_Low_High_order")),
                    new EnumerationEntry(1,T("MC_High_Low_order")),
                };
            }
        }

        /// <summary>
        /// Unlike the other lists, values start at 1, and labels are literal text passed to C
        /// rather than resource keys. Value n is labelled n × 250 ms, so 4 shows "1000 ms". A
        /// device value of 0 has no entry here.
        /// </summary>
        public static List<EnumerationEntry> Modbus_Frame_Idle_Time_Entries
        {
            get
            {
                return new List<EnumerationEntry>()
                {
                    new EnumerationEntry(1,C("250 ms")),
                    new EnumerationEntry(2,C("500 ms")),
                    new EnumerationEntry(3,C("750 ms")),
                    new EnumerationEntry(4,C("1000 ms")),
                    new EnumerationEntry(5,C("1250 ms")),
                    new EnumerationEntry(6,C("1500 ms")),
                    new EnumerationEntry(7,C("1750 ms")),
                    new EnumerationEntry(8,C("2000 ms")),
                };
            }
        }

        /// <summary>
        /// The values 1 and 2 equal the Modbus function codes for Read Coils and Read Discrete
        /// Inputs, so the stored number is the function code itself.
        /// </summary>
        public static List<EnumerationEntry> Device_status_cmd_Entries
        {
            get
            {
                return new List<EnumerationEntry>()
                {
                    new EnumerationEntry(1,T("MC_Read_Coils")),
                    new EnumerationEntry(2,T("MC_Read_Discrete_Inputs")),
                };
            }
        }

        /// <summary>
        /// The values 3 and 4 equal the Modbus function codes for Read Holding Registers and Read
        /// Input Registers.
        /// </summary>
        public static List<EnumerationEntry> Pv_range_cmd_Entries
        {
            get
            {
                return new List<EnumerationEntry>()
                {
                    new EnumerationEntry(3,T("MC_Read_Holding_Registers")),
                    new EnumerationEntry(4,T("MC_Read_Input_Registers")),
                };
            }
        }

        /// <summary>
        /// The 21 codes run from 0 to 20. Code 0 is undefined, 1–4 are char variants, 5–8 are
        /// short, 9–16 are long, and 17–20 are float. Within each type, variants differ only in the
        /// digit suffix of the key. Three other properties return this list, so a change here
        /// changes all four drop-downs.
        /// </summary>
        public static List<EnumerationEntry> Reg_data_type_Entries
        {
            get
            {
                return new List<EnumerationEntry>()
                {
                    new EnumerationEntry(0,T("MC_Undefine")),
                    new EnumerationEntry(1,T("MC_Char_0")),
                    new EnumerationEntry(2,T("MC_Char_1")),
                    new EnumerationEntry(3,T("MC_Unsigned_Char_0")),
                    new EnumerationEntry(4,T("MC_Unsigned_Char_1")),
                    new EnumerationEntry(5,T("MC_Short_0_1")),
                    new EnumerationEntry(6,T("MC_Short_1_0")),
                    new EnumerationEntry(7,T("MC_Unsigned_Short_0_1")),
                    new EnumerationEntry(8,T("MC_Unsigned_Short_1_0")),
                    new EnumerationEntry(9,T("MC_Long_0_1_2_3")),
                    new EnumerationEntry(10,T("MC_Long_1_0_3_2")),
                    new EnumerationEntry(11,T("MC_Long_3_2_1_0")),
                    new EnumerationEntry(12,T("MC_Long_2_3_0_1")),
                    new EnumerationEntry(13,T("MC_Unsigned_Long_0_1_2_3")),
                    new EnumerationEntry(14,T("MC_Unsigned_Long_1_0_3_2")),
                    new EnumerationEntry(15,T("MC_Unsigned_Long_3_2_1_0")),
                    new EnumerationEntry(16,T("MC_Unsigned_Long_2_3_0_1")),
                    new EnumerationEntry(17,T("MC_Float_0_1_2_3")),
                    new EnumerationEntry(18,T("MC_Float_1_0_3_2")),
                    new EnumerationEntry(19,T("MC_Float_3_2_1_0")),
                    new EnumerationEntry(20,T("MC_Float_2_3_0_1")),
                };
            }
           
        }

        /// <summary>
        /// Calling Reg_data_type_Entries builds a new list each time, so a caller that edits the
        /// returned list does not affect the others.
        /// </summary>
        public static List<EnumerationEntry> Pv_range_reg_data_type_Entries
        {
            get { return Reg_data_type_Entries; }

        }

        /// <summary>
        /// The labels match Device_status_cmd_Entries, but here the values are 0-based option
        /// indexes (0, 1, 2) rather than function codes. A stored 1 therefore means Read Discrete
        /// Inputs here but Read Coils there.
        /// </summary>
        public static List<EnumerationEntry> Coils_option_Entries
        {
            get
            {
                return new List<EnumerationEntry>()
                {
                    new EnumerationEntry(0,T("MC_Read_Coils")),
                    new EnumerationEntry(1,T("MC_Read_Discrete_Inputs")),
                    new EnumerationEntry(2,T("MC_Write_Single_Coil")),
                };
            }
        }

        /// <summary>
        /// This list stores the option index (0 or 1) for the two coil states.
        /// </summary>
        public static List<EnumerationEntry> Coils_write_option_Entries
        {
            get
            {
                return new List<EnumerationEntry>()
                {
                    new EnumerationEntry(0,T("MC_0x0000")),
                    new EnumerationEntry(1,T("MC_0xFF00")),
                };
            }
        }

        /// <summary>
        /// This list stores the coil value itself: 65280 is 0xFF00 (255 × 256). In Modbus Write
        /// Single Coil, 0xFF00 sets a coil on and 0x0000 sets it off. The same labels are used in
        /// Coils_write_option_Entries with the values 0 and 1.
        /// </summary>
        public static List<EnumerationEntry> Coils_write_Entries
        {
            get
            {
                return new List<EnumerationEntry>()
                {
                    new EnumerationEntry(0,T("MC_0x0000")),
                    new EnumerationEntry(65280,T("MC_0xFF00")),
                };
            }

           

        }

        /// <summary>
        /// The values are option indexes 0 and 1, even though the labels name Modbus functions.
        /// </summary>
        public static List<EnumerationEntry> Registers_option_Entries
        {
            get
            {
                return new List<EnumerationEntry>()
                {
                    new EnumerationEntry(0,T("MC_Read_Holding_Registers")),
                    new EnumerationEntry(1,T("MC_Write_Multiple_Registers")),
                };
            }
        }

        /// <summary>
        /// This returns the shared register data-type list, as Pv_range_reg_data_type_Entries does.
        /// </summary>
        public static List<EnumerationEntry> Registers_type_option_Entries
        {
            get { return Reg_data_type_Entries; }
        }

        /// <summary>
        /// This uses the same 0–20 data-type codes as the other register lists.
        /// </summary>
        public static List<EnumerationEntry> Act_Register_Data_Type_Entries
        {
            get { return Reg_data_type_Entries; }
        }

        /// <summary>
        /// Code 0 disables the actuator, 1 selects position control and 2 selects on/off operation.
        /// </summary>
        public static List<EnumerationEntry> Actuator_Type_Entries
        {
            get
            {
                return new List<EnumerationEntry>()
                {
                    new EnumerationEntry(0,T("MC_DISABLE")),
                    new EnumerationEntry(1,T("MC_Position_Control")),
                    new EnumerationEntry(2,T("MC_ON_OFF")),
                };
            }
            
        }

        /// <summary>
        /// Code 0 starts from a fixed value, described by Fixed_Value_Help, and code 1 keeps the
        /// previous value.
        /// </summary>
        public static List<EnumerationEntry> Setpoint_Initial_Value_Entries
        {
            get
            {
                return new List<EnumerationEntry>()
                {
                    new EnumerationEntry(0,T("MC_Fixed_Value")),
                    new EnumerationEntry(1,T("MC_Previous_Value")),
                };
            }

        }

        /// <summary>
        /// Command codes start at 1, and code 5 is the setpoint command. It appears only here and
        /// not in ONOFF_Command_Entries.
        /// </summary>
        public static List<EnumerationEntry> Command_Entries
        {
            get
            {
                return new List<EnumerationEntry>()
                {
                    new EnumerationEntry(1,T("MC_OPEN")),
                    new EnumerationEntry(2,T("MC_CLOSE")),
                    new EnumerationEntry(3,T("MC_STOP")),
                    new EnumerationEntry(4,T("MC_ESD")),
                    new EnumerationEntry(5,T("MC_Setpoint")),
                };
            }
        }

        /// <summary>
        /// Codes 1–4 have the same labels as in Command_Entries, so a stored command value reads
        /// the same whichever list displays it.
        /// </summary>
        public static List<EnumerationEntry> ONOFF_Command_Entries
        {
            get
            {
                return new List<EnumerationEntry>()
                {
                    new EnumerationEntry(1,T("MC_OPEN")),
                    new EnumerationEntry(2,T("MC_CLOSE")),
                    new EnumerationEntry(3,T("MC_STOP")),
                    new EnumerationEntry(4,T("MC_ESD")),
                };
            }
        }

        /// <summary>
        /// Values come from casting RestoreIndex to byte, giving 0x28 (40), 0x18 (24) and 0x08 (8).
        /// The list order is the reverse of the enum's declaration order. Changing an enum value
        /// changes the stored value here with no edit to this list.
        /// </summary>
        public static List<EnumerationEntry> RestoreIndexEntries
        {
            get
            {
                return new List<EnumerationEntry>()
                {
                    new EnumerationEntry((byte)RestoreIndex.SaveFactorySettinginUser, T("MC_save_as_factory")),
                    new EnumerationEntry((byte)RestoreIndex.RestoreFromUserToFactorySetting, T("MC_restore_to_factory")),
                    new EnumerationEntry((byte)RestoreIndex.RestoreFromFactoryInFlashtoRuning, T("MC_restore_to_default_factory")),
                };
            }
        }



    }
}
