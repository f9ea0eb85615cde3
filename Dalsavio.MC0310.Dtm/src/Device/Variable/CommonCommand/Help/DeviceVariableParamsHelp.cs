/*
 * Supplies the help texts and selector value lists for device variable parameters. A subclass
 * provides each help token. The two Modbus selector lists are built here from localized keys
 * through `T`, so every subclass offers the same choices.
 */
using SydaRio.DtmManager.Globalization;
using SydaRio.DtmManager.Parameter.Types;
using System.Collections.Generic;
using Dalsavio.MC0310.Dtm.Device.Variable.Table;

namespace Dalsavio.MC0310.Dtm.Device.Variable.CommonCommand.Help
{
    public abstract class DeviceVariableParamsHelp : Table25Help
    {
        /// <summary>
        /// A concrete subclass must override all 24 abstract tokens, from `Value_Help` through
        /// `modbus_reg_data_type_Help`.
        /// </summary>
        public abstract ResourceToken Value_Help { get; }
        public abstract ResourceToken Unit_Help { get; }
        public abstract ResourceToken Family_Help { get; }
        public abstract ResourceToken Classification_Help { get; }
        public abstract ResourceToken PDQ_Help { get; }
        public abstract ResourceToken LS_Help { get; }
        public abstract ResourceToken Status_Help { get; }
        public abstract ResourceToken USL_Help { get; }
        public abstract ResourceToken LSL_Help { get; }
        public abstract ResourceToken MinimumSpan_Help { get; }
        public abstract ResourceToken DampingValue_Help { get; }
        public abstract ResourceToken UpdatePeriod_Help { get; }
        public abstract ResourceToken SerialNumber_Help { get; }
        public abstract ResourceToken Simulated_Help { get; }
        public abstract ResourceToken SlotTime_Help { get; }
        public abstract ResourceToken URV_Help { get; }
        public abstract ResourceToken LRV_Help { get; }
        public abstract ResourceToken scaling_factor_Help { get; }
        public abstract ResourceToken register_address_Help { get; }
        public abstract ResourceToken upper_register_address_Help { get; }
        public abstract ResourceToken lower_register_address_Help { get; }
        public abstract ResourceToken default_unit_Help { get; }
        public abstract ResourceToken modbus_fun_code_Help { get; }
        public abstract ResourceToken modbus_reg_data_type_Help { get; }

        /// <summary>
        /// Values 0x03 and 0x04 are the standard Modbus function codes for reading holding and
        /// input registers. A new list is built on every read, so a caller that edits the result
        /// cannot change what the next caller gets.
        /// </summary>
        public List<EnumerationEntry> modbus_fun_code_Entries
        {
            get
            {
                var List = new List<EnumerationEntry>()
                {
                    new EnumerationEntry(0x03,T("MC_Read_Holding_Registers")),
                    new EnumerationEntry(0x04,T("MC_Read_Input_Registers"))
                };
                return List;
            }
        }

        public List<EnumerationEntry> modbus_reg_data_type_Entries
        {
            get
            {
                // The entry values run from 0x00 to 0x14, 21 codes in all. The stored code is the
                // entry value, not the list position, so lines may be reordered but each number
                // must stay with its key. Like the function code list, this one is rebuilt on each
                // read.
                var List = new List<EnumerationEntry>()
                {
                    new EnumerationEntry(0x00,T("MC_Undefine")),
                    new EnumerationEntry(0x01,T("MC_Char_0")),
                    new EnumerationEntry(0x02,T("MC_Char_1")),
                    new EnumerationEntry(0x03,T("MC_Unsigned_Char_0")),
                    new EnumerationEntry(0x04,T("MC_Unsigned_Char_1")),
                    new EnumerationEntry(0x05,T("MC_Short_0_1")),
                    new EnumerationEntry(0x06,T("MC_Short_1_0")),
                    new EnumerationEntry(0x07,T("MC_Unsigned_Short_0_1")),
                    new EnumerationEntry(0x08,T("MC_Unsigned_Short_1_0")),
                    new EnumerationEntry(0x09,T("MC_Long_0_1_2_3")),
                    new EnumerationEntry(0x0A,T("MC_Long_1_0_3_2")),
                    new EnumerationEntry(0x0B,T("MC_Long_3_2_1_0")),
                    new EnumerationEntry(0x0C,T("MC_Long_2_3_0_1")),
                    new EnumerationEntry(0x0D,T("MC_Unsigned_Long_0_1_2_3")),
                    new EnumerationEntry(0x0E,T("MC_Unsigned_Long_1_0_3_2")),
                    new EnumerationEntry(0x0F,T("MC_Unsigned_Long_3_2_1_0")),
                    new EnumerationEntry(0x10,T("MC_Unsigned_Long_2_3_0_1")),
                    new EnumerationEntry(0x11,T("MC_Float_0_1_2_3")),
                    new EnumerationEntry(0x12,T("MC_Float_1_0_3_2")),
                    new EnumerationEntry(0x13,T("MC_Float_3_2_1_0")),
                    new EnumerationEntry(0x14,T("MC_Float_2_3_0_1"))
                };
                return List;
            }
        }
    }
}
