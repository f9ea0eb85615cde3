/*
 * Every property here builds a new List<EnumerationEntry> on each read, pairing a numeric code
 * with a text from T or C. Callers may alter the list they get without touching later reads, at
 * the cost of one allocation per read. units_code_Entries is the one derived table: it merges most
 * unit lists of this class, drops the expanded codes 170 to 219, keeps one entry per code, sorts
 * them, then appends 251 to 253. The per-period flow lists reuse codes and T keys of the
 * volumetric flow list in their own order. The command 25 tables return empty lists.
 */
using System.Collections.Generic;
using System.Linq;
using SydaRio.DtmManager.Parameter.Types;

namespace Dalsavio.MC0310.Dtm.Device.Variable.Table
{
    /// <summary>
    /// The common tables that the other parts of this class and the rules read: the loop tables,
    /// the device variable classifications (HART common table 21) with the unit list of each class
    /// (HART common table 2; codes from 170 are the expanded codes of their class), and the status
    /// and wireless tables of command 25.
    /// </summary>
    public partial class Table25Help
    {
        /// <summary>Analog channel flags: bit 0 marks an analog channel.</summary>
        protected static List<EnumerationEntry> loop_flags_Entries
        {
            get
            {
                // Values other than 0 and 1 have no entry, so a flags byte with any bit above bit
                // 0 set matches nothing here.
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
                // Code 0 reuses the MC_disabled key of the loop flags table and code 1 is
                // MC_enabled; no other mode code has an entry.
                return new List<EnumerationEntry>
                {
                    new EnumerationEntry(0, T("MC_disabled")),
                    new EnumerationEntry(1, T("MC_enabled"))
                };
            }
        }

        /// <summary>
        /// The classifications the rules give a unit list; a device variable starts as a pressure
        /// (third entry).
        /// </summary>
        public static List<EnumerationEntry> device_variable_classification_codes_Entries
        {
            get
            {
                // Codes are 0 and 64 to 113, with no entries for 76, 91 to 95 and 98. Unlike the
                // unit lists, these texts come from C rather than T. Only classes 64 and 65 are
                // converted by DevUnitChange; for any other class, a value keeps its number when
                // the unit changes.
                return new List<EnumerationEntry>
                {
                    new EnumerationEntry(0, C("Not Classified")),
                    new EnumerationEntry(64, C("Temperature")),
                    new EnumerationEntry(65, C("Pressure")),
                    new EnumerationEntry(66, C("Volumetric Flow")),
                    new EnumerationEntry(67, C("Velocity")),
                    new EnumerationEntry(68, C("Volume")),
                    new EnumerationEntry(69, C("Length")),
                    new EnumerationEntry(70, C("Time")),
                    new EnumerationEntry(71, C("Mass")),
                    new EnumerationEntry(72, C("Mass Flow")),
                    new EnumerationEntry(73, C("Mass per Volume")),
                    new EnumerationEntry(74, C("Viscosity")),
                    new EnumerationEntry(75, C("Angular Velocity")),
                    new EnumerationEntry(77, C("Energy (Work)")),
                    new EnumerationEntry(78, C("Force")),
                    new EnumerationEntry(79, C("Power")),
                    new EnumerationEntry(80, C("Frequency")),
                    new EnumerationEntry(81, C("Analytical")),
                    new EnumerationEntry(82, C("Capacitance")),
                    new EnumerationEntry(83, C("EMF")),
                    new EnumerationEntry(84, C("Current")),
                    new EnumerationEntry(85, C("Resistance")),
                    new EnumerationEntry(86, C("Angle")),
                    new EnumerationEntry(87, C("Conductance")),
                    new EnumerationEntry(88, C("Volume per Volume")),
                    new EnumerationEntry(89, C("Volume per Mass")),
                    new EnumerationEntry(90, C("Concentration")),
                    new EnumerationEntry(96, C("Acceleration")),
                    new EnumerationEntry(97, C("Turbidity")),
                    new EnumerationEntry(99, C("Volumetric Gas Flow per Second")),
                    new EnumerationEntry(100, C("Volumetric Gas Flow per Minute")),
                    new EnumerationEntry(101, C("Volumetric Gas Flow per Hour")),
                    new EnumerationEntry(102, C("Volumetric Gas Flow per Day")),
                    new EnumerationEntry(103, C("Volumetric Liquid Flow per Second")),
                    new EnumerationEntry(104, C("Volumetric Liquid Flow per Minute")),
                    new EnumerationEntry(105, C("Volumetric Liquid Flow per Hour")),
                    new EnumerationEntry(106, C("Volumetric Liquid Flow per Day")),
                    new EnumerationEntry(107, C("Thermal Expansion")),
                    new EnumerationEntry(108, C("Volumetric Energy Density")),
                    new EnumerationEntry(109, C("Mass Energy Density")),
                    new EnumerationEntry(110, C("Torque")),
                    new EnumerationEntry(111, C("Miscellaneous")),
                    new EnumerationEntry(112, C("Torsional Stiffness")),
                    new EnumerationEntry(113, C("Linear Stiffness"))
                };
            }
        }

        /// <summary>
        /// Every unit of the class lists that is not an expanded code (those mean a different unit
        /// in each class), and the codes that mean no unit.
        /// </summary>
        public static List<EnumerationEntry> units_code_Entries
        {
            get
            {
                // This array leaves out the per-period flow lists and the thermal expansion,
                // energy density, torque, stiffness and miscellaneous lists of this class. Their
                // codes reach the result only if a listed class also holds them, as the per-period
                // flow codes do through the volumetric flow list.
                var classLists = new[]
                {
                    units_code_temperature_Entries, units_code_pressure_Entries, units_code_volumetric_flow_Entries,
                    units_code_velocity_Entries, units_code_volume_Entries, units_code_length_Entries, units_code_time_Entries,
                    units_code_mass_Entries, units_code_mass_flow_Entries, units_code_mass_per_volume_Entries,
                    units_code_viscosity_Entries, units_code_angular_velocity_Entries, units_code_energy_Entries,
                    units_code_force_Entries, units_code_power_Entries, units_code_frequency_Entries, units_code_analytical_Entries,
                    units_code_capacitance_Entries, units_code_emf_Entries, units_code_current_Entries, units_code_resistance_Entries,
                    units_code_angle_Entries, units_code_conductance_Entries, units_code_volume_per_volume_Entries,
                    units_code_volume_per_mass_Entries, units_code_concentration_Entries
                };
                // Flattens the lists in array order, drops codes 170 to 219 inclusive, keeps the
                // first entry met for each code, and sorts the result ascending. Example:
                // pressure's 237, 238 and 239 exceed 219 and stay, as does 235 from volumetric
                // flow, while any 170 or 171 is dropped. When two lists share a code, the text
                // kept is the one from the earlier list in the array.
                var entries = classLists.SelectMany(list => list)
                    .Where(entry => entry.Value < 170 || entry.Value > 219)
                    .GroupBy(entry => entry.Value)
                    .Select(group => group.First())
                    .OrderBy(entry => entry.Value)
                    .ToList();
                // These are added after sorting and with no duplicate check, so 251 to 253 always
                // end the list whatever the class lists hold.
                entries.Add(new EnumerationEntry(251, T("none")));
                entries.Add(new EnumerationEntry(252, T("unknown")));
                entries.Add(new EnumerationEntry(253, T("special")));
                return entries;
            }
        }

        public static List<EnumerationEntry> units_code_temperature_Entries
        {
            get
            {
                // Codes 32 to 35 are exactly the codes that DevUnitChange.ToKelvin and FromKelvin
                // handle. Example: 100 degrees C (32) to degrees F (33) goes 100 + 273.15 = 373.15
                // K, then 373.15 × 9 / 5 − 459.67 = 212.
                return new List<EnumerationEntry>
                {
                    new EnumerationEntry(32, T("degreesC")),
                    new EnumerationEntry(33, T("degreesF")),
                    new EnumerationEntry(34, T("degreesR")),
                    new EnumerationEntry(35, T("kelvins"))
                };
            }
        }

        /// <summary>The twelfth entry, kilopascal, is the unit a device variable starts with.</summary>
        public static List<EnumerationEntry> units_code_pressure_Entries
        {
            get
            {
                // Every code here has a factor in DevUnitChange.KilopascalsPer, so any pair of
                // them converts; example: 1 bar (7) to psi (6) gives 1 × 100 / 6.894757 ≈ 14.504.
                // Codes 237 to 239 lie above 219, so units_code_Entries keeps them.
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

        public static List<EnumerationEntry> units_code_volumetric_flow_Entries
        {
            get
            {
                // The order is broken at the tail, where 235 follows 138, and codes 20 and 21 have
                // no entry. Every code here except 235 lies below 170, and 235 is above 219, so
                // units_code_Entries keeps all of them.
                return new List<EnumerationEntry>
                {
                    new EnumerationEntry(15, T("ft3_min")),
                    new EnumerationEntry(16, T("gal_min")),
                    new EnumerationEntry(17, T("L_min")),
                    new EnumerationEntry(18, T("galUK_min")),
                    new EnumerationEntry(19, T("m3_hr")),
                    new EnumerationEntry(22, T("gal_s")),
                    new EnumerationEntry(23, T("Mgal_day")),
                    new EnumerationEntry(24, T("L_s")),
                    new EnumerationEntry(25, T("ML_day")),
                    new EnumerationEntry(26, T("ft3_s")),
                    new EnumerationEntry(27, T("ft3_day")),
                    new EnumerationEntry(28, T("m3_s")),
                    new EnumerationEntry(29, T("m3_day")),
                    new EnumerationEntry(30, T("galUK_hr")),
                    new EnumerationEntry(31, T("galUK_day")),
                    new EnumerationEntry(121, T("Nm3_hr")),
                    new EnumerationEntry(122, T("NL_hr")),
                    new EnumerationEntry(123, T("SCF_min")),
                    new EnumerationEntry(130, T("ft3_hr")),
                    new EnumerationEntry(131, T("m3_min")),
                    new EnumerationEntry(132, T("bbl_s")),
                    new EnumerationEntry(133, T("bbl_min")),
                    new EnumerationEntry(134, T("bbl_hr")),
                    new EnumerationEntry(135, T("bbl_day")),
                    new EnumerationEntry(136, T("gal_hr")),
                    new EnumerationEntry(137, T("galUK_s")),
                    new EnumerationEntry(138, T("L_hr")),
                    new EnumerationEntry(235, T("gal_day"))
                };
            }
        }

        public static List<EnumerationEntry> units_code_volumetric_liquid_flow_per_minute_Entries
        {
            get
            {
                // Each code and T key also appears in the volumetric flow list. The order is as
                // written, not by code (18 comes before 17).
                return new List<EnumerationEntry>
                {
                    new EnumerationEntry(15, T("ft3_min")),
                    new EnumerationEntry(16, T("gal_min")),
                    new EnumerationEntry(18, T("galUK_min")),
                    new EnumerationEntry(17, T("L_min")),
                    new EnumerationEntry(131, T("m3_min")),
                    new EnumerationEntry(133, T("bbl_min"))
                };
            }
        }

        public static List<EnumerationEntry> units_code_volumetric_liquid_flow_per_hour_Entries
        {
            get
            {
                // Like the per-minute list, this holds six codes taken from the volumetric flow
                // list with the same T keys, in written order (30 and 19 sit mid-list).
                return new List<EnumerationEntry>
                {
                    new EnumerationEntry(130, T("ft3_hr")),
                    new EnumerationEntry(136, T("gal_hr")),
                    new EnumerationEntry(30, T("galUK_hr")),
                    new EnumerationEntry(138, T("L_hr")),
                    new EnumerationEntry(19, T("m3_hr")),
                    new EnumerationEntry(134, T("bbl_hr"))
                };
            }
        }

        public static List<EnumerationEntry> units_code_volumetric_liquid_flow_per_day_Entries
        {
            get
            {
                // Seven codes, all from the volumetric flow list with matching T keys. Because 235
                // is second and 23 last, a consumer that expects sorted codes must sort them
                // itself.
                return new List<EnumerationEntry>
                {
                    new EnumerationEntry(27, T("ft3_day")),
                    new EnumerationEntry(235, T("gal_day")),
                    new EnumerationEntry(31, T("galUK_day")),
                    new EnumerationEntry(25, T("ML_day")),
                    new EnumerationEntry(29, T("m3_day")),
                    new EnumerationEntry(135, T("bbl_day")),
                    new EnumerationEntry(23, T("Mgal_day"))
                };
            }
        }

        public static List<EnumerationEntry> units_code_thermal_expansion_Entries
        {
            get
            {
                // 170 and 171 are expanded codes: the same numbers carry other texts in the energy
                // density, torque and stiffness lists below. A code read alone therefore names no
                // unit until its classification is known.
                return new List<EnumerationEntry>
                {
                    new EnumerationEntry(170, T("per_degreesF")),
                    new EnumerationEntry(171, T("per_kelvin"))
                };
            }
        }

        public static List<EnumerationEntry> units_code_volumetric_energy_density_Entries
        {
            get
            {
                // These are again 170 and 171, here with volumetric energy density texts. Look
                // them up only through this class's list and never through units_code_Entries,
                // which drops them.
                return new List<EnumerationEntry>
                {
                    new EnumerationEntry(170, T("MJ_m3")),
                    new EnumerationEntry(171, T("btu_ft3"))
                };
            }
        }

        public static List<EnumerationEntry> units_code_mass_energy_density_Entries
        {
            get
            {
                // These are the same two codes as the volumetric energy density list, with
                // per-mass texts. Because the codes match, only the classification decides which
                // list applies.
                return new List<EnumerationEntry>
                {
                    new EnumerationEntry(170, T("MJ_kg")),
                    new EnumerationEntry(171, T("btu_lb"))
                };
            }
        }

        public static List<EnumerationEntry> units_code_torque_Entries
        {
            get
            {
                // 170 and 171 once more, here with torque texts; as with the other expanded lists,
                // the class decides which unit a code names.
                return new List<EnumerationEntry>
                {
                    new EnumerationEntry(170, T("Nm")),
                    new EnumerationEntry(171, T("ft_lbf"))
                };
            }
        }

        public static List<EnumerationEntry> units_code_miscellaneous_Entries
        {
            get
            {
                // These are the same three codes that units_code_Entries appends; this list itself
                // is not in that merge array.
                return new List<EnumerationEntry>
                {
                    new EnumerationEntry(251, T("none")),
                    new EnumerationEntry(252, T("unknown")),
                    new EnumerationEntry(253, T("special"))
                };
            }
        }

        public static List<EnumerationEntry> units_code_torsional_stiffness_Entries
        {
            get
            {
                // Here 170 carries ft_lbf_rad and 171 Nm_rad. Code positions follow no single
                // pattern across the expanded lists, so map each class by its own list.
                return new List<EnumerationEntry>
                {
                    new EnumerationEntry(170, T("ft_lbf_rad")),
                    new EnumerationEntry(171, T("Nm_rad"))
                };
            }
        }

        public static List<EnumerationEntry> units_code_linear_stiffness_Entries
        {
            get
            {
                // Expanded codes for linear stiffness; like the other 170/171 lists, this one is
                // absent from units_code_Entries.
                return new List<EnumerationEntry>
                {
                    new EnumerationEntry(170, T("lbf_in")),
                    new EnumerationEntry(171, T("N_m"))
                };
            }
        }

        // The status and wireless tables of command 25: no part of the DTM holds their codes.

        protected static List<EnumerationEntry> statusmap_codes_Entries { get { return new List<EnumerationEntry>(); } }
        /// <summary>
        /// Like every table in this group, this returns a new empty list on each read. A lookup of
        /// any command 25 code here finds no entry, and enumerating the list yields nothing.
        /// </summary>
        protected static List<EnumerationEntry> status_simulate_mode_codes_Entries { get { return new List<EnumerationEntry>(); } }
        protected static List<EnumerationEntry> status_simulate_value_codes_Entries { get { return new List<EnumerationEntry>(); } }
        protected static List<EnumerationEntry> subdevice_assignment_status_codes_Entries { get { return new List<EnumerationEntry>(); } }
        protected static List<EnumerationEntry> subdevice_assignment_transfer_codes_Entries { get { return new List<EnumerationEntry>(); } }
        /// <summary>
        /// The wireless tables from here down behave the same way, each giving an empty list on
        /// every read.
        /// </summary>
        protected static List<EnumerationEntry> wireless_operation_mode_codes_Entries { get { return new List<EnumerationEntry>(); } }
        protected static List<EnumerationEntry> std_join_process_status_codes_Entries { get { return new List<EnumerationEntry>(); } }
        protected static List<EnumerationEntry> join_mode_codes_Entries { get { return new List<EnumerationEntry>(); } }
        protected static List<EnumerationEntry> wireless_capability_flag_codes_Entries { get { return new List<EnumerationEntry>(); } }
        protected static List<EnumerationEntry> power_source_codes_Entries { get { return new List<EnumerationEntry>(); } }
        protected static List<EnumerationEntry> device_power_status_codes_Entries { get { return new List<EnumerationEntry>(); } }
        protected static List<EnumerationEntry> network_access_mode_codes_Entries { get { return new List<EnumerationEntry>(); } }
    }
}
