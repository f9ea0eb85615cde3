/*
 * Supplies enumeration tables as lists of code and label pairs for the command help classes to
 * use. Each table is a static getter that builds a new list on every read. A caller can therefore
 * change its copy without affecting any other caller, at the cost of one allocation per access.
 * Labels are built through the helpers C and T, which both forward to ResourceTokenUtil. Most
 * tables use T only, while the device type table mixes the two. The class holds no state, so its
 * members can be read in any order.
 */
using System.Collections.Generic;
using SydaRio.DtmManager.Globalization;
using SydaRio.DtmManager.Parameter.Types;
using Dalsavio.NCS_TT306H.Dtm.Device.Other;

namespace Dalsavio.NCS_TT306H.Dtm.Device.Standard.UniversalCommand.Table
{
    /// <summary>
    /// The common tables that the command help classes offer as enumeration entries. The other
    /// parts of this class map the command 25 status variables onto these tables.
    /// </summary>
    partial class Table25Help
    {
        /// <summary>
        /// Forwards the string unchanged to ResourceTokenUtil.C. Among the tables here, only the
        /// device type table uses it.
        /// </summary>
        protected static ResourceToken C(string constant)
        {
            return ResourceTokenUtil.C(constant);
        }

        /// <summary>
        /// Forwards the string unchanged to ResourceTokenUtil.T. Every other table below builds its
        /// labels with it.
        /// </summary>
        protected static ResourceToken T(string token)
        {
            return ResourceTokenUtil.T(token);
        }

        protected static List<EnumerationEntry> alarm_selection_code_Entries
        {
            get
            {
                // A fresh two-entry list on each get, so adding to or removing from the returned
                // list never changes what the next caller receives.
                return new List<EnumerationEntry>
                {
                    new EnumerationEntry(0, T("High")),
                    new EnumerationEntry(1, T("Low"))
                };
            }
        }

        protected static List<EnumerationEntry> transfer_function_Entries
        {
            get
            {
                // Six entries with codes 0 to 5 in order, so in this table a code equals its
                // entry's position; for example, code 4 is the fifth entry.
                return new List<EnumerationEntry>
                {
                    new EnumerationEntry(0, T("linear")),
                    new EnumerationEntry(1, T("Square_Root")),
                    new EnumerationEntry(2, T("square_root_third_power")),
                    new EnumerationEntry(3, T("square_root_fifth_power")),
                    new EnumerationEntry(4, T("Special_Curve")),
                    new EnumerationEntry(5, T("square"))
                };
            }
        }

        protected static List<EnumerationEntry> write_protect_code_Entries
        {
            get
            {
                return new List<EnumerationEntry>
                {
                    new EnumerationEntry(0, T("no")),
                    new EnumerationEntry(1, T("yes"))
                };
            }
        }

        /// <summary>Analog channel flags: bit 0 marks an analog channel.</summary>
        protected static List<EnumerationEntry> loop_flags_Entries
        {
            get
            {
                // Code 1 is the value with only bit 0 set.
                return new List<EnumerationEntry>
                {
                    new EnumerationEntry(0, T("MC_disabled")),
                    new EnumerationEntry(1, T("analog_channel"))
                };
            }
        }

        protected static List<EnumerationEntry> loop_current_mode_Entries
        {
            get
            {
                // Uses the same codes 0 and 1 as loop_flags_Entries and the same token for code 0,
                // but code 1 carries a different token.
                return new List<EnumerationEntry>
                {
                    new EnumerationEntry(0, T("MC_disabled")),
                    new EnumerationEntry(1, T("MC_enabled"))
                };
            }
        }

        /// <summary>Device variable classifications; the variables of this transmitter are temperatures (second entry).</summary>
        protected static List<EnumerationEntry> device_variable_classification_codes_Entries
        {
            get
            {
                // The codes are not contiguous: the second entry carries 64, so its position in
                // the list (1) and its code (64) differ.
                return new List<EnumerationEntry>
                {
                    new EnumerationEntry(0, T("not_classified")),
                    new EnumerationEntry(64, T("MC_Temperature"))
                };
            }
        }

        protected static List<EnumerationEntry> units_code_temperature_Entries
        {
            get
            {
                // Four consecutive codes, 32 to 35. Any code outside that range has no entry in
                // this table.
                return new List<EnumerationEntry>
                {
                    new EnumerationEntry(32, T("degreesC")),
                    new EnumerationEntry(33, T("degreesF")),
                    new EnumerationEntry(34, T("degreesR")),
                    new EnumerationEntry(35, T("kelvins"))
                };
            }
        }

        protected static List<EnumerationEntry> company_identification_code_Entries
        {
            get
            {
                // A single entry, so any other code has no entry in this table.
                return new List<EnumerationEntry>
                {
                    new EnumerationEntry(24606, T("Dalsavio"))
                };
            }
        }

        /// <summary>The device types of the manufacturer (expanded device type codes).</summary>
        protected static List<EnumerationEntry> device_type_code_Entries
        {
            get
            {
                // All 24 entries are rebuilt on every read and listed in rising code order from
                // 57523 to 59043. Codes that fall between the listed ones have no entry.
                return new List<EnumerationEntry>
                {
                    new EnumerationEntry(57523, T("ncs_pt105_ii")),
                    new EnumerationEntry(57551, T("")),
                    new EnumerationEntry(57552, T("")),
                    new EnumerationEntry(57733, C("MS0210")),
                    new EnumerationEntry(57734, T("")),
                    new EnumerationEntry(57735, T("ncs_at105")),
                    new EnumerationEntry(57736, C("G0310")),
                    new EnumerationEntry(57737, T("ncs_pos105")),
                    new EnumerationEntry(58022, T("l_mag")),
                    new EnumerationEntry(58102, C("M1100S DEV-WH-X")),
                    new EnumerationEntry(58317, C("DF-6420")),
                    new EnumerationEntry(58354, C("DF-6201")),
                    new EnumerationEntry(58355, C("G1100 Wireless Gateway")),
                    new EnumerationEntry(58356, C("A1110 Wireless Adapter")),
                    new EnumerationEntry(58378, T("")),
                    new EnumerationEntry(58379, C("NCS-TT106-R")),
                    new EnumerationEntry(58741, C("NCS-TT105")),
                    new EnumerationEntry(58744, C("NCS-TT105W")),
                    new EnumerationEntry(58775, C("NCS-TT105Hx")),
                    new EnumerationEntry(58776, C("MC0310")),
                    new EnumerationEntry(58933, C("NCS_TT306H")),
                    new EnumerationEntry(59041, C("M0310-ACT-ZEIM")),
                    new EnumerationEntry(59042, C("M0310")),
                    new EnumerationEntry(59043, C("M0310-ACT"))
                };
            }
        }

        // The status and wireless tables of command 25: no part of the DTM holds their codes.

        protected static List<EnumerationEntry> statusmap_codes_Entries { get { return new List<EnumerationEntry>(); } }
        /// <summary>
        /// Like statusmap_codes_Entries, each of these getters returns a new empty list on every
        /// read, so every caller gets its own list with zero entries.
        /// </summary>
        protected static List<EnumerationEntry> status_simulate_mode_codes_Entries { get { return new List<EnumerationEntry>(); } }
        protected static List<EnumerationEntry> status_simulate_value_codes_Entries { get { return new List<EnumerationEntry>(); } }
        protected static List<EnumerationEntry> subdevice_assignment_status_codes_Entries { get { return new List<EnumerationEntry>(); } }
        protected static List<EnumerationEntry> subdevice_assignment_transfer_codes_Entries { get { return new List<EnumerationEntry>(); } }
        protected static List<EnumerationEntry> wireless_operation_mode_codes_Entries { get { return new List<EnumerationEntry>(); } }
        protected static List<EnumerationEntry> std_join_process_status_codes_Entries { get { return new List<EnumerationEntry>(); } }
        protected static List<EnumerationEntry> join_mode_codes_Entries { get { return new List<EnumerationEntry>(); } }
        protected static List<EnumerationEntry> wireless_capability_flag_codes_Entries { get { return new List<EnumerationEntry>(); } }
        protected static List<EnumerationEntry> power_source_codes_Entries { get { return new List<EnumerationEntry>(); } }
        protected static List<EnumerationEntry> device_power_status_codes_Entries { get { return new List<EnumerationEntry>(); } }
        /// <summary>
        /// This table has zero entries as well, so no code read for the network access mode finds a
        /// label here.
        /// </summary>
        protected static List<EnumerationEntry> network_access_mode_codes_Entries { get { return new List<EnumerationEntry>(); } }
    }
}
