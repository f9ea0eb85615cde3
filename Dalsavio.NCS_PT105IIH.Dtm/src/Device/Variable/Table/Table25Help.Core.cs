/*
 * Supplies fixed code-to-caption tables as enumeration entries. Each table is a protected static
 * property that builds a fresh List<EnumerationEntry> on every read. Because the tables and the C
 * and T wrappers are protected static, derived classes such as CommonCommandVariableLabel reach
 * them directly, including from nested classes. Every caption is made by C or T, which only
 * forward to ResourceTokenUtil. Codes within each list ascend, and a code absent from a list has
 * no caption in that table; callers looking up a stored value must handle that miss.
 */
using System.Collections.Generic;
using Dalsavio.NCS_PT105IIH.Dtm.Device.Others;
using SydaRio.DtmManager.Globalization;
using SydaRio.DtmManager.Parameter.Types;

namespace Dalsavio.NCS_PT105IIH.Dtm.Device.Variable.Table
{
    /// <summary>
    /// The common tables that the help and label classes offer as enumeration entries. The other
    /// part of this class maps the command 25 status variables onto these tables.
    /// </summary>
    public partial class Table25Help
    {
        /// <summary>
        /// Forwards to ResourceTokenUtil.C; the device type table passes literal model names such
        /// as "MS0210" through it instead of resource keys.
        /// </summary>
        protected static ResourceToken C(string constant)
        {
            return ResourceTokenUtil.C(constant);
        }

        /// <summary>
        /// Forwards to ResourceTokenUtil.T; most tables here pass resource keys such as "High" or
        /// "linear" through it.
        /// </summary>
        protected static ResourceToken T(string token)
        {
            return ResourceTokenUtil.T(token);
        }

        /// <summary>
        /// Builds a new list on each read, so a caller that adds, removes or reorders entries
        /// changes only its own copy and the next read starts fresh.
        /// </summary>
        protected static List<EnumerationEntry> alarm_selection_code_Entries
        {
            get
            {
                return new List<EnumerationEntry>
                {
                    new EnumerationEntry(0, T("High")),
                    new EnumerationEntry(1, T("Low"))
                };
            }
        }

        /// <summary>Transfer functions; 4 (special curve) opens the special curve points.</summary>
        protected static List<EnumerationEntry> transfer_function_Entries
        {
            get
            {
                // Codes run 0 to 5 without gaps, so a stored value of 6 or more finds no caption.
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
                // Code 0 reads no and 1 reads yes; any other stored value has no caption.
                return new List<EnumerationEntry>
                {
                    new EnumerationEntry(0, T("no")),
                    new EnumerationEntry(1, T("yes"))
                };
            }
        }

        protected static List<EnumerationEntry> loop_current_mode_Entries
        {
            get
            {
                // Has the same two-code shape as the write protect table: 0 disabled, 1 enabled.
                return new List<EnumerationEntry>
                {
                    new EnumerationEntry(0, T("MC_disabled")),
                    new EnumerationEntry(1, T("MC_enabled"))
                };
            }
        }

        /// <summary>
        /// Device variable classifications: the classes the user unit offers (pressure is the third
        /// entry, the default of the pressure variables) and temperature.
        /// </summary>
        protected static List<EnumerationEntry> device_variable_classification_codes_Entries
        {
            get
            {
                // Codes 1 to 63 and 70 have no entry, so a classification stored as, say, 70 finds
                // no caption.
                return new List<EnumerationEntry>
                {
                    new EnumerationEntry(0, T("not_classified")),
                    new EnumerationEntry(64, T("MC_Temperature")),
                    new EnumerationEntry(65, T("pressure_classification")),
                    new EnumerationEntry(66, T("Volumetric_Flow_Classification")),
                    new EnumerationEntry(67, T("velocity_classification")),
                    new EnumerationEntry(68, T("volume_classification")),
                    new EnumerationEntry(69, T("length_classification")),
                    new EnumerationEntry(71, T("mass_classification")),
                    new EnumerationEntry(72, T("Mass_Flow_Classification")),
                    new EnumerationEntry(73, T("Mass_Per_Volume_Classification"))
                };
            }
        }

        /// <summary>Pressure units; kPa (code 12, the twelfth entry) is the device's default.</summary>
        protected static List<EnumerationEntry> units_code_pressure_Entries
        {
            get
            {
                // The list jumps from 14 to 237, so codes 15 to 236 have no caption; the 17
                // entries are in ascending code order.
                return new List<EnumerationEntry>
                {
                    new EnumerationEntry(1, T("InH2O")),
                    new EnumerationEntry(2, T("InHg")),
                    new EnumerationEntry(3, T("ftH2O")),
                    new EnumerationEntry(4, T("mmH2O")),
                    new EnumerationEntry(5, T("mmHg")),
                    new EnumerationEntry(6, T("psi")),
                    new EnumerationEntry(7, T("bar")),
                    new EnumerationEntry(8, T("mbar")),
                    new EnumerationEntry(9, T("grams_cm2")),
                    new EnumerationEntry(10, T("kgrams_cm2")),
                    new EnumerationEntry(11, T("pascals")),
                    new EnumerationEntry(12, T("kpascals")),
                    new EnumerationEntry(13, T("Torr")),
                    new EnumerationEntry(14, T("ATM")),
                    new EnumerationEntry(237, T("Mpascals")),
                    new EnumerationEntry(238, T("inH2O_4C")),
                    new EnumerationEntry(239, T("mmH2O_4C"))
                };
            }
        }

        protected static List<EnumerationEntry> units_code_temperature_Entries
        {
            get
            {
                // Holds only codes 32 to 35; a temperature unit code outside that range has no
                // caption.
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
                // Holds a single manufacturer entry; any other identification code read from a
                // device finds no caption.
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
                // Entries are ordered by ascending code and mix T resource keys with C literal
                // names; adding a type means keeping that order and choosing the matching wrapper.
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

        // The status map table of command 25: no part of the DTM holds its codes.
        protected static List<EnumerationEntry> statusmap_codes_Entries { get { return new List<EnumerationEntry>(); } }
    }
}
