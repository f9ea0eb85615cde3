/*
 * Supplies, for each physical quantity, a fixed set of numeric unit codes, each paired with the
 * value T returns for a short key. Every property is a static getter that builds and returns a new
 * List<EnumerationEntry> on each call, so no state is shared between calls or callers, and a
 * caller may add, remove or reorder entries without affecting anyone else. The lists do not refer
 * to one another. The same number, such as 170, appears in many of them with a different key each
 * time, so a code only has meaning together with the list it came from. Entries keep the order
 * written, which is mostly ascending by code but not in the volumetric gas and liquid flow lists.
 */
namespace Dalsavio.MC0310.Dtm.Device.Variable.Table
{
    using System.Collections.Generic;
    using SydaRio.DtmManager.Parameter.Types;

    public partial class Table25Help
    {

        /// <summary>
        /// Seven velocity codes, from 20 to 170. Looking up 170 in this list yields the key mm_s,
        /// while the same number in the time list yields mSec, so the list must be chosen before a
        /// code is matched.
        /// </summary>
        public static List<EnumerationEntry> units_code_velocity_Entries
        {
            // The list is built anew on every access, including seven T calls, so reading this
            // property inside a loop repeats that work each time.
            get
            {
                return new List<EnumerationEntry>
                {
                    new EnumerationEntry(20, T("ft_s")),
                    new EnumerationEntry(21, T("m_s")),
                    new EnumerationEntry(114, T("in_s")),
                    new EnumerationEntry(115, T("in_min")),
                    new EnumerationEntry(116, T("ft_min")),
                    new EnumerationEntry(120, T("m_hr")),
                    new EnumerationEntry(170, T("mm_s"))
                };
            }
        }

        /// <summary>
        /// Twenty-one volume codes ranging from 40 to 236, and 236 is the largest code in any list
        /// here. The numbers 44 and 45 between 43 and 46 belong to the length list, so the volume
        /// codes do not form one contiguous block.
        /// </summary>
        public static List<EnumerationEntry> units_code_volume_Entries
        {
            get
            {
                // Each EnumerationEntry takes the numeric code first and the T result second, and
                // every list here follows that shape.
                return new List<EnumerationEntry>
                {
                    new EnumerationEntry(40, T("gal")),
                    new EnumerationEntry(41, T("Liter")),
                    new EnumerationEntry(42, T("galUK")),
                    new EnumerationEntry(43, T("m3")),
                    new EnumerationEntry(46, T("bbl")),
                    new EnumerationEntry(110, T("bushels")),
                    new EnumerationEntry(111, T("Yd3")),
                    new EnumerationEntry(112, T("ft3")),
                    new EnumerationEntry(113, T("in3")),
                    new EnumerationEntry(124, T("ukbbl")),
                    new EnumerationEntry(166, T("Nm3")),
                    new EnumerationEntry(167, T("NL")),
                    new EnumerationEntry(168, T("SCF")),
                    new EnumerationEntry(170, T("bblBeer")),
                    new EnumerationEntry(171, T("SL")),
                    new EnumerationEntry(172, T("Sm3")),
                    new EnumerationEntry(173, T("Mgal")),
                    new EnumerationEntry(174, T("acre_feet")),
                    new EnumerationEntry(175, T("Mft3")),
                    new EnumerationEntry(176, T("NBarrel")),
                    new EnumerationEntry(236, T("hL"))
                };
            }
        }

        /// <summary>
        /// Nine length codes. The codes 44, 45 and 47 to 49 fill the gaps in the volume range,
        /// where 46 belongs to volume, so codes of neighbouring quantities interleave and cannot be
        /// sorted into quantities by range alone.
        /// </summary>
        public static List<EnumerationEntry> units_code_length_Entries
        {
            get
            {
                return new List<EnumerationEntry>
                {
                    new EnumerationEntry(44, T("ft")),
                    new EnumerationEntry(45, T("meters")),
                    new EnumerationEntry(47, T("in")),
                    new EnumerationEntry(48, T("centimeters")),
                    new EnumerationEntry(49, T("millimeters")),
                    new EnumerationEntry(151, T("ft16")),
                    new EnumerationEntry(170, T("micron")),
                    new EnumerationEntry(171, T("uIn")),
                    new EnumerationEntry(172, T("nm1"))
                };
            }
        }

        /// <summary>
        /// Seven time codes: 50 to 53 in one run, then 170 to 172. Changing one of these numbers
        /// changes which entry that number resolves to.
        /// </summary>
        public static List<EnumerationEntry> units_code_time_Entries
        {
            get
            {
                return new List<EnumerationEntry>
                {
                    new EnumerationEntry(50, T("minutes")),
                    new EnumerationEntry(51, T("seconds")),
                    new EnumerationEntry(52, T("hours")),
                    new EnumerationEntry(53, T("days")),
                    new EnumerationEntry(170, T("mSec")),
                    new EnumerationEntry(171, T("uSec")),
                    new EnumerationEntry(172, T("nSec"))
                };
            }
        }

        /// <summary>
        /// Seven mass codes, 60 to 65 followed by 125. The trailing comma after the last entry is
        /// allowed by the C# collection initializer and adds no element.
        /// </summary>
        public static List<EnumerationEntry> units_code_mass_Entries
        {
        get {
            {
                return new List<EnumerationEntry>
                {
                    new EnumerationEntry(60, T("grams")),
                    new EnumerationEntry(61, T("kgrams")),
                    new EnumerationEntry(62, T("metTon")),
                    new EnumerationEntry(63, T("lb")),
                    new EnumerationEntry(64, T("ton")),
                    new EnumerationEntry(65, T("tonUK")),
                    new EnumerationEntry(125, T("oz")),
                };
            } }
        }



        /// <summary>
        /// Nineteen mass flow codes forming the unbroken ascending run 70 to 88. Any number in that
        /// range maps to exactly one entry here, and a number outside it matches none.
        /// </summary>
        public static List<EnumerationEntry> units_code_mass_flow_Entries
        {
           get
            {
                return new List<EnumerationEntry>
                {
                    new EnumerationEntry(70, T("grams_s")),
                    new EnumerationEntry(71, T("grams_min")),
                    new EnumerationEntry(72, T("grams_hr")),
                    new EnumerationEntry(73, T("kgrams_s")),
                    new EnumerationEntry(74, T("kgrams_min")),
                    new EnumerationEntry(75, T("kgrams_hr")),
                    new EnumerationEntry(76, T("kgrams_day")),
                    new EnumerationEntry(77, T("metTon_min")),
                    new EnumerationEntry(78, T("metTon_hr")),
                    new EnumerationEntry(79, T("metTon_day")),
                    new EnumerationEntry(80, T("lb_s")),
                    new EnumerationEntry(81, T("lb_min")),
                    new EnumerationEntry(82, T("uklb_hr")),
                    new EnumerationEntry(83, T("lb_day")),
                    new EnumerationEntry(84, T("ton_min")),
                    new EnumerationEntry(85, T("ton_hr")),
                    new EnumerationEntry(86, T("ton_day")),
                    new EnumerationEntry(87, T("tonUK_hr")),
                    new EnumerationEntry(88, T("tonUK_day")),
                };
            }
        }

        /// <summary>
        /// Twenty mass per volume codes: 90 to 100, 102 to 104, 146 to 148 and 170 to 172. The
        /// number 101 in the gap appears in the concentration list, and 148 uses the Percent key
        /// that other lists also use for different codes.
        /// </summary>
        public static List<EnumerationEntry> units_code_mass_per_volume_Entries
        {
            get
            {
                return new List<EnumerationEntry>
                {
                    new EnumerationEntry(90, T("spec_grav")),
                    new EnumerationEntry(91, T("grams_cm3")),
                    new EnumerationEntry(92, T("kgrams_m3")),
                    new EnumerationEntry(93, T("lb_gal")),
                    new EnumerationEntry(94, T("lb_ft3")),
                    new EnumerationEntry(95, T("grams_ml")),
                    new EnumerationEntry(96, T("kgrams_l")),
                    new EnumerationEntry(97, T("grams_l")),
                    new EnumerationEntry(98, T("lb_In3")),
                    new EnumerationEntry(99, T("ton_yd3")),
                    new EnumerationEntry(100, T("degreesTw")),
                    new EnumerationEntry(102, T("degBaumeHv")),
                    new EnumerationEntry(103, T("degBaumeLt")),
                    new EnumerationEntry(104, T("degreesAPI")),
                    new EnumerationEntry(146, T("ugrams_l")),
                    new EnumerationEntry(147, T("ugrams_m3")),
                    new EnumerationEntry(148, T("Percent")),
                    new EnumerationEntry(170, T("mgrams_l")),
                    new EnumerationEntry(171, T("mgrams_m3")),
                    new EnumerationEntry(172, T("t_m3")),
                };
            }
        }

        /// <summary>
        /// Three viscosity codes. The codes 54 and 55 sit just before 56, which opens the
        /// conductance list, another case of quantities interleaving across the numbering.
        /// </summary>
        public static List<EnumerationEntry> units_code_viscosity_Entries
        {
            get
            {
                return new List<EnumerationEntry>
                {
                    new EnumerationEntry(54, T("cSt")),
                    new EnumerationEntry(55, T("cP")),
                    new EnumerationEntry(170, T("PaSec"))
                };
            }
        }

        /// <summary>
        /// Three angular velocity codes, the contiguous run 117 to 119, lying between the velocity
        /// codes 116 and 120.
        /// </summary>
        public static List<EnumerationEntry> units_code_angular_velocity_Entries
        {
            get
            {
                return new List<EnumerationEntry>
                {
                    new EnumerationEntry(117, T("degrees_s")),
                    new EnumerationEntry(118, T("rps")),
                    new EnumerationEntry(119, T("rpm"))
                };
            }
        }

        /// <summary>
        /// Ten energy codes spread from 69 to 172. The codes 69 and 89 sit directly before and
        /// after the mass flow run 70 to 88.
        /// </summary>
        public static List<EnumerationEntry> units_code_energy_Entries
        {
            get
            {
                return new List<EnumerationEntry>
                {
                    new EnumerationEntry(69, T("joule")),
                    new EnumerationEntry(89, T("dekatherm")),
                    new EnumerationEntry(126, T("kCal")),
                    new EnumerationEntry(128, T("kWatthr")),
                    new EnumerationEntry(162, T("MCal")),
                    new EnumerationEntry(164, T("MJ")),
                    new EnumerationEntry(165, T("btu")),
                    new EnumerationEntry(170, T("kBtu")),
                    new EnumerationEntry(171, T("kVarHr")),
                    new EnumerationEntry(172, T("MBtu"))
                };
            }
        }

        /// <summary>
        /// Three force codes: 68, then 170 and 171. A caller that matches on the number alone would
        /// also find 170 and 171 in many other lists.
        /// </summary>
        public static List<EnumerationEntry> units_code_force_Entries
        {
            get
            {
                return new List<EnumerationEntry>
                {
                    new EnumerationEntry(68, T("Newton")),
                    new EnumerationEntry(170, T("kN")),
                    new EnumerationEntry(171, T("lbf"))
                };
            }
        }

        /// <summary>
        /// Twenty-two power codes: 127, 129, 140 to 142 and the run 170 to 186. An entry's position
        /// is not its code, so index and value must not be confused. For example, the sixth entry
        /// has code 170, not 6.
        /// </summary>
        public static List<EnumerationEntry> units_code_power_Entries
        {
            get
            {
                return new List<EnumerationEntry>
                {
                    new EnumerationEntry(127, T("kWatt")),
                    new EnumerationEntry(129, T("horsepower")),
                    new EnumerationEntry(140, T("MCal_hr")),
                    new EnumerationEntry(141, T("MJ_hr")),
                    new EnumerationEntry(142, T("btu_hr")),
                    new EnumerationEntry(170, T("MJ_s")),
                    new EnumerationEntry(171, T("MJ_day")),
                    new EnumerationEntry(172, T("MMBtu_s")),
                    new EnumerationEntry(173, T("MMBtu_hr")),
                    new EnumerationEntry(174, T("MMBtu_day")),
                    new EnumerationEntry(175, T("VA")),
                    new EnumerationEntry(176, T("kVA")),
                    new EnumerationEntry(177, T("kVar")),
                    new EnumerationEntry(178, T("btu_day")),
                    new EnumerationEntry(179, T("btu_min")),
                    new EnumerationEntry(180, T("MJ_min")),
                    new EnumerationEntry(181, T("Btu_s")),
                    new EnumerationEntry(182, T("MBtu_s")),
                    new EnumerationEntry(183, T("MBtu_m")),
                    new EnumerationEntry(184, T("MBtu_h")),
                    new EnumerationEntry(185, T("MBtu_d")),
                    new EnumerationEntry(186, T("MJ_min"))
                };
            }
        }

        /// <summary>
        /// A single entry, code 38. Even with one element, the property returns a new list on each
        /// call and never returns null or an empty list.
        /// </summary>
        public static List<EnumerationEntry> units_code_frequency_Entries
        {
            get
            {
                return new List<EnumerationEntry>
                {
                    new EnumerationEntry(38, T("hertz"))
                };
            }
        }

        /// <summary>
        /// Nine analytical codes. Codes 57 and 150 both use the key Percent, so only the number
        /// tells those two entries apart, and 57 also opens the concentration list.
        /// </summary>
        public static List<EnumerationEntry> units_code_analytical_Entries
        {
            get
            {
                return new List<EnumerationEntry>
                {
                    new EnumerationEntry(57, T("Percent")),
                    new EnumerationEntry(59, T("pH")),
                    new EnumerationEntry(150, T("Percent")),
                    new EnumerationEntry(160, T("percentPlato")),
                    new EnumerationEntry(161, T("percentLEL")),
                    new EnumerationEntry(170, T("mm_yr")),
                    new EnumerationEntry(171, T("mpy")),
                    new EnumerationEntry(172, T("PPM_m")),
                    new EnumerationEntry(173, T("LEL_m"))
                };
            }
        }

        /// <summary>
        /// One capacitance entry, code 153, which lies between the volume per mass code 152 and the
        /// volume per volume code 154.
        /// </summary>
        public static List<EnumerationEntry> units_code_capacitance_Entries
        {
            get
            {
                return new List<EnumerationEntry>
                {
                    new EnumerationEntry(153, T("pF"))
                };
            }
        }

        /// <summary>
        /// Two emf codes, 36 and 58, in ascending order. The number 37 between them belongs to the
        /// resistance list.
        /// </summary>
        public static List<EnumerationEntry> units_code_emf_Entries
        {
            get
            {
                return new List<EnumerationEntry>
                {
                    new EnumerationEntry(36, T("miliVolts")),
                    new EnumerationEntry(58, T("volts"))
                };
            }
        }

        /// <summary>
        /// Four current codes: 39, then 170 to 172. The written order decides which entry comes
        /// first, so the first entry here is 39.
        /// </summary>
        public static List<EnumerationEntry> units_code_current_Entries
        {
            get
            {
                return new List<EnumerationEntry>
                {
                    new EnumerationEntry(39, T("milliamperes")),
                    new EnumerationEntry(170, T("nA")),
                    new EnumerationEntry(171, T("uA")),
                    new EnumerationEntry(172, T("amperes"))
                };
            }
        }

        /// <summary>
        /// Seven resistance codes: 37, 163 and the run 170 to 174. Code 163 lies between the energy
        /// codes 162 and 164.
        /// </summary>
        public static List<EnumerationEntry> units_code_resistance_Entries
        {
            get
            {
                return new List<EnumerationEntry>
                {
                    new EnumerationEntry(37, T("Ohm")),
                    new EnumerationEntry(163, T("kOhms")),
                    new EnumerationEntry(170, T("mega_ohm")),
                    new EnumerationEntry(171, T("ohmCm")),
                    new EnumerationEntry(172, T("kohmCm")),
                    new EnumerationEntry(173, T("MOhmCm")),
                    new EnumerationEntry(174, T("mOhm"))
                };
            }
        }

        /// <summary>
        /// Two angle codes, 143 and 144, directly following the power code 142.
        /// </summary>
        public static List<EnumerationEntry> units_code_angle_Entries
        {
            get
            {
                return new List<EnumerationEntry>
                {
                    new EnumerationEntry(143, T("deg")),
                    new EnumerationEntry(144, T("radian"))
                };
            }
        }

        /// <summary>
        /// Three conductance codes: 56, 66 and 67. The numbers 57 to 65 between them belong to the
        /// analytical, concentration, emf and mass lists.
        /// </summary>
        public static List<EnumerationEntry> units_code_conductance_Entries
        {
            get
            {
                return new List<EnumerationEntry>
                {
                    new EnumerationEntry(56, T("uS")),
                    new EnumerationEntry(66, T("uSeim")),
                    new EnumerationEntry(67, T("uSehm"))
                };
            }
        }

        /// <summary>
        /// Three volume per volume codes: 149, 154 and 155. The numbers 150 to 153 between them
        /// fall to the analytical, length, volume per mass and capacitance lists.
        /// </summary>
        public static List<EnumerationEntry> units_code_volume_per_volume_Entries
        {
            get
            {
                return new List<EnumerationEntry>
                {
                    new EnumerationEntry(149, T("volPercent")),
                    new EnumerationEntry(154, T("mL_l")),
                    new EnumerationEntry(155, T("uL_l"))
                };
            }
        }

        /// <summary>
        /// Two volume per mass codes, 107 and 152, far apart in number but grouped here by
        /// quantity.
        /// </summary>
        public static List<EnumerationEntry> units_code_volume_per_mass_Entries
        {
            get
            {
                return new List<EnumerationEntry>
                {
                    new EnumerationEntry(107, T("degreesBg")),
                    new EnumerationEntry(152, T("ug_g"))
                };
            }
        }

        /// <summary>
        /// Nine concentration codes. Three of them, 57, 105 and 106, share the key Percent, so a
        /// reverse lookup from key to code would be ambiguous and must go by the number.
        /// </summary>
        public static List<EnumerationEntry> units_code_concentration_Entries
        {
            get
            {
                return new List<EnumerationEntry>
                {
                    new EnumerationEntry(57, T("Percent")),
                    new EnumerationEntry(101, T("degreesBx")),
                    new EnumerationEntry(105, T("Percent")),
                    new EnumerationEntry(106, T("Percent")),
                    new EnumerationEntry(108, T("proof_vol")),
                    new EnumerationEntry(109, T("proof_mass")),
                    new EnumerationEntry(139, T("ppm")),
                    new EnumerationEntry(169, T("ppb")),
                    new EnumerationEntry(170, T("ppth"))
                };
            }
        }

        /// <summary>
        /// Three acceleration codes, 170 to 172. Many other lists use the same numbers, so only the
        /// list itself marks them as acceleration.
        /// </summary>
        public static List<EnumerationEntry> units_code_acceleration_Entries
        {
            get
            {
                return new List<EnumerationEntry>
                {
                    new EnumerationEntry(170, T("gravAccel")),
                    new EnumerationEntry(171, T("kv_s2")),
                    new EnumerationEntry(172, T("m_s2"))
                };
            }
        }

        /// <summary>
        /// Three turbidity codes, again 170 to 172, each with its own key.
        /// </summary>
        public static List<EnumerationEntry> units_code_turbidity_Entries
        {
            get
            {
                return new List<EnumerationEntry>
                {
                    new EnumerationEntry(170, T("fnu")),
                    new EnumerationEntry(171, T("ftu")),
                    new EnumerationEntry(172, T("ntu"))
                };
            }
        }

        /// <summary>
        /// Five gas flow per second codes in the written order 186, 176, 180, 183, 190, which is
        /// not ascending. The keys follow the pattern SCF, NL, SL, Nm3, Sm3, the same pattern used
        /// by the per minute, per hour and per day lists below.
        /// </summary>
        public static List<EnumerationEntry> units_code_volumetric_gas_per_second_Entries
        {
            get
            {
                return new List<EnumerationEntry>
                {
                    new EnumerationEntry(186, T("SCF_s")),
                    new EnumerationEntry(176, T("NL_s")),
                    new EnumerationEntry(180, T("SL_s")),
                    new EnumerationEntry(183, T("uNm3_s")),
                    new EnumerationEntry(190, T("uSm3_s"))
                };
            }
        }

        /// <summary>
        /// Five per minute codes: 123, 175, 179, 182, 189. They keep the shared key order, so the
        /// second entry of each gas list carries an NL key.
        /// </summary>
        public static List<EnumerationEntry> units_code_volumetric_gas_per_minute_Entries
        {
            get
            {
                return new List<EnumerationEntry>
                {
                    new EnumerationEntry(123, T("SCF_min")),
                    new EnumerationEntry(175, T("NL_min")),
                    new EnumerationEntry(179, T("SL_min")),
                    new EnumerationEntry(182, T("Nm3_min")),
                    new EnumerationEntry(189, T("Sm3_min"))
                };
            }
        }

        /// <summary>
        /// Five per hour codes: 185, 122, 178, 121, 188. Sorting them ascending would move 121 and
        /// 122 to the front and break the key order shared with the other gas lists.
        /// </summary>
        public static List<EnumerationEntry> units_code_volumetric_gas_per_hour_Entries
        {
            get
            {
                return new List<EnumerationEntry>
                {
                    new EnumerationEntry(185, T("SCF_hr")),
                    new EnumerationEntry(122, T("NL_hr")),
                    new EnumerationEntry(178, T("SL_hr")),
                    new EnumerationEntry(121, T("Nm3_hr")),
                    new EnumerationEntry(188, T("Sm3_hr"))
                };
            }
        }

        /// <summary>
        /// Five per day codes: 184, 174, 177, 181, 187. The numbers 174 and 187 also appear in the
        /// liquid flow list below with different keys, so a match is only meaningful within one
        /// list.
        /// </summary>
        public static List<EnumerationEntry> units_code_volumetric_gas_per_day_Entries
        {
            get
            {
                return new List<EnumerationEntry>
                {
                    new EnumerationEntry(184, T("SCF_day")),
                    new EnumerationEntry(174, T("NL_day")),
                    new EnumerationEntry(177, T("SL_d")),
                    new EnumerationEntry(181, T("Nm3_day")),
                    new EnumerationEntry(187, T("Sm3_day"))
                };
            }
        }

        /// <summary>
        /// Twenty-one liquid flow codes written in no sorted order. The sequence mostly climbs from
        /// 174 to 194, but lower codes such as 24, 28, 22, 137, 26, 170 and 132 are placed among
        /// them, so an entry's position gives no hint of its number.
        /// </summary>
        public static List<EnumerationEntry> units_code_volumetric_liquid_flow_per_second_Entries
        {
            get
            {
                return new List<EnumerationEntry>
                {
                    new EnumerationEntry(174, T("flOzUK_s")),
                    new EnumerationEntry(175, T("flOz_s")),
                    new EnumerationEntry(176, T("mL_s")),
                    new EnumerationEntry(24, T("L_s")),
                    new EnumerationEntry(178, T("hL_s")),
                    new EnumerationEntry(28, T("m3_s")),
                    new EnumerationEntry(180, T("ML_s")),
                    new EnumerationEntry(22, T("gal_s")),
                    new EnumerationEntry(182, T("kgal_s")),
                    new EnumerationEntry(183, T("Mgal_s")),
                    new EnumerationEntry(137, T("galUK_s")),
                    new EnumerationEntry(185, T("MgalUK_s")),
                    new EnumerationEntry(26, T("bbl_s")),
                    new EnumerationEntry(187, T("acreFt_s")),
                    new EnumerationEntry(188, T("drum_s")),
                    new EnumerationEntry(189, T("ukbbl_s")),
                    new EnumerationEntry(170, T("bblBeer_s")),
                    new EnumerationEntry(132, T("kgal_min")),
                    new EnumerationEntry(192, T("bblBeerUK_s")),
                    new EnumerationEntry(193, T("gal_min")),
                    new EnumerationEntry(194, T("galUK_min"))
                };
            }
        }
    }
}
