/*
 * Builds fixed tables that pair integer codes with display tokens for parameter value lists. Each
 * property returns a List of EnumerationEntry objects, and each entry gets its label from C or T,
 * which both pass their argument on to ResourceTokenUtil. The tables cover class codes for each
 * block family, several sets of status codes, engineering unit codes with smaller per-quantity
 * subsets, and material, fill fluid, linearisation and connection codes. Nothing is cached: every
 * read of a property builds a new list with new entries, so a caller can change the list it got
 * without changing what the next read returns. Every member is protected static, so only this
 * class and classes derived from it can reach the tables.
 */
using System.Collections.Generic;
using SydaRio.DtmManager.Parameter.Types;
using Dalsavio.NCS_TT106P.Dtm.Blocks.Utility;

namespace Dalsavio.NCS_TT106P.Dtm.Blocks.ParameterHelp
{
    /// <summary>
    /// The class has no fields and no instance state. Its tables reuse the same code numbers with
    /// different meanings, so a code only makes sense together with the table it came from. For
    /// example, 239 is fluorolube in SensorFillFluidListEntries but monel_400 in
    /// ProcConnMatListEntries and DiaphragmMatListEntries. Likewise, 240 is silicone_oil_gre_free
    /// in the fill fluid table but version_RS in the diaphragm table.
    /// </summary>
    internal class ParametersHelp
    {
        /// <summary>
        /// Passes its argument unchanged to ResourceTokenUtil.C and returns the result without any
        /// checks of its own, so null and empty input are handled however that utility handles
        /// them. Every call in this class passes plain display text such as Pressure + Level,
        /// Electric or PTFE/Hastelloy, never a key.
        /// </summary>
        protected static SydaRio.DtmManager.Globalization.ResourceToken C(string constant)
        {
            // The only work is the delegation, so C and ResourceTokenUtil.C always return the same
            // token for the same argument.
            return ResourceTokenUtil.C(constant);
        }

        /// <summary>
        /// Passes its argument unchanged to ResourceTokenUtil.T and returns the result. Every call
        /// in this class passes a key-style token such as not_used, status_GOOD_08 or unit_1130. In
        /// the numbered families the key is built from the entry's code, so renaming a key or
        /// renumbering a code means keeping the two matched by hand.
        /// </summary>
        protected static SydaRio.DtmManager.Globalization.ResourceToken T(string token)
        {
            // As with C, nothing is checked here, so any validation of the key happens in
            // ResourceTokenUtil.T or later.
            return ResourceTokenUtil.T(token);
        }

        /// <summary>
        /// Class codes for the pressure block family, 11 entries in total. The first seven are
        /// class codes 1 to 7 with no gaps. They are followed by the four codes 250 to 253, which
        /// end every Clsss table in this class. The name is spelled Clsss in all ten class tables,
        /// so any code that looks these up by name must use that spelling.
        /// </summary>
        protected static List<EnumerationEntry> ClsssPressureEntries
        {
            // The getter has no backing field, so each read runs the whole initializer again and
            // makes one T or C call per entry, here eleven. Two reads return two separate lists
            // with equal contents.
            get
            {
                // Codes 1 to 3 use keyed tokens through T, while the combined classes 4 to 7 use
                // literal text through C. The shared tail maps 250 to not_used, 251 to none, 252
                // to unknown and 253 to special. Because every class table uses exactly these four
                // codes and tokens, a value of 250 to 253 gets the same label whichever class
                // table is chosen.
                return new List<EnumerationEntry>
                {
                    new EnumerationEntry(1, T("trans_pres_blk_class_DIFF")),
                    new EnumerationEntry(2, T("trans_pres_blk_class_ABS")),
                    new EnumerationEntry(3, T("trans_pres_blk_class_GAGE")),
                    new EnumerationEntry(4, C("Pressure + Level + Flow")),
                    new EnumerationEntry(5, C("Pressure + Level")),
                    new EnumerationEntry(6, C("Pressure + Flow")),
                    new EnumerationEntry(7, C("Mixed absolute + diff.Pressure")),
                    new EnumerationEntry(250, T("not_used")),
                    new EnumerationEntry(251, T("none")),
                    new EnumerationEntry(252, T("unknown")),
                    new EnumerationEntry(253, T("special"))
                };
            }
        }

        /// <summary>
        /// Class codes for the temperature block family, 10 entries. The class-specific codes are 1
        /// to 3 and then 16 to 18, with nothing for 4 to 15. So a value of 4 has no label in this
        /// table, even though 4 is a listed class in the pressure, flow and level tables.
        /// </summary>
        protected static List<EnumerationEntry> ClsssTemperatureEntries
        {
            // Each read builds ten new entries, so a caller that removes the combined classes from
            // its copy does not affect other readers.
            get
            {
                // Codes 16, 17 and 18 are the combined classes and take literal text through C.
                // Codes 1 to 3 take keyed tokens through T, in the same style as the single
                // classes of the other block families.
                return new List<EnumerationEntry>
                {
                    new EnumerationEntry(1, T("trans_temp_blk_class_TC")),
                    new EnumerationEntry(2, T("trans_temp_blk_class_RTD")),
                    new EnumerationEntry(3, T("trans_temp_blk_class_PYR")),
                    new EnumerationEntry(16, C("TC + DC U")),
                    new EnumerationEntry(17, C("RTD + R")),
                    new EnumerationEntry(18, C("TC + RTD + R + DC U")),
                    new EnumerationEntry(250, T("not_used")),
                    new EnumerationEntry(251, T("none")),
                    new EnumerationEntry(252, T("unknown")),
                    new EnumerationEntry(253, T("special"))
                };
            }
        }

        /// <summary>
        /// Class codes for the flow block family, 11 entries. The class codes run 1 to 7 with no
        /// gaps and are followed by the shared 250 to 253 tail, so this table has the same code
        /// layout as the pressure table but different labels.
        /// </summary>
        protected static List<EnumerationEntry> ClsssFlowEntries
        {
            // The getter rebuilds the table on every access, with no state between reads.
            get
            {
                // Codes 1 to 5 are keyed tokens through T, and 6 and 7 are literal text through C.
                // The words Differential Pressure on code 7 belong to this flow table. They have
                // nothing to do with the pressure class table, where code 7 carries a different
                // label.
                return new List<EnumerationEntry>
                {
                    new EnumerationEntry(1, T("trans_flow_blk_class_MAGNETIC")),
                    new EnumerationEntry(2, T("trans_flow_blk_class_VORTEX")),
                    new EnumerationEntry(3, T("trans_flow_blk_class_CORIOLIS")),
                    new EnumerationEntry(4, T("trans_flow_blk_class_THERMAL")),
                    new EnumerationEntry(5, T("trans_flow_blk_class_ULTRASONIC")),
                    new EnumerationEntry(6, C("Variable Area")),
                    new EnumerationEntry(7, C("Differential Pressure")),
                    new EnumerationEntry(250, T("not_used")),
                    new EnumerationEntry(251, T("none")),
                    new EnumerationEntry(252, T("unknown")),
                    new EnumerationEntry(253, T("special"))
                };
            }
        }

        /// <summary>
        /// Class codes for the level block family, 8 entries: class codes 1 to 4 followed by the
        /// shared 250 to 253 tail. Values 5 to 249 have no label here.
        /// </summary>
        protected static List<EnumerationEntry> ClsssLevelEntries
        {
            // Each access builds a new eight-entry list, so the order seen by a caller is always
            // the order written below.
            get
            {
                // Code 3 is the only class here given as literal text through C. Codes 1, 2 and 4
                // use keyed tokens, so their displayed text depends on what ResourceTokenUtil.T
                // returns for those keys.
                return new List<EnumerationEntry>
                {
                    new EnumerationEntry(1, T("trans_lev_blk_class_HYDRO")),
                    new EnumerationEntry(2, T("trans_lev_blk_class_ECHO")),
                    new EnumerationEntry(3, C("Radiometric")),
                    new EnumerationEntry(4, T("trans_lev_blk_class_CAPACITIVE")),
                    new EnumerationEntry(250, T("not_used")),
                    new EnumerationEntry(251, T("none")),
                    new EnumerationEntry(252, T("unknown")),
                    new EnumerationEntry(253, T("special"))
                };
            }
        }

        /// <summary>
        /// Class codes for the actuator block family, 7 entries: classes 1 to 3 and then the shared
        /// tail. Every class-specific label in this table is literal text through C, and only the
        /// four tail codes go through T.
        /// </summary>
        protected static List<EnumerationEntry> ClsssActuatorEntries
        {
            // Like every table here, the list is new on each read, so adding an entry to a
            // returned list does not make it appear for other callers.
            get
            {
                // Codes 1, 2 and 3 are Electric, Electro-pneumatic and Electro-hydraulic. The word
                // Actuator also appears as code 2 in ClsssDiscreteIOEntries, but that is a
                // separate table, and the two do not share codes.
                return new List<EnumerationEntry>
                {
                    new EnumerationEntry(1, C("Electric")),
                    new EnumerationEntry(2, C("Electro-pneumatic")),
                    new EnumerationEntry(3, C("Electro-hydraulic")),
                    new EnumerationEntry(250, T("not_used")),
                    new EnumerationEntry(251, T("none")),
                    new EnumerationEntry(252, T("unknown")),
                    new EnumerationEntry(253, T("special"))
                };
            }
        }

        /// <summary>
        /// Class codes for the discrete I/O block family, 6 entries: classes 1 and 2 followed by
        /// the shared 250 to 253 tail.
        /// </summary>
        protected static List<EnumerationEntry> ClsssDiscreteIOEntries
        {
            // Each read calls T five times and C once to build the list.
            get
            {
                // Code 1 is a keyed token, and code 2 is the literal text Actuator through C. This
                // is a class label inside the discrete I/O table and has no link to the code
                // numbers of ClsssActuatorEntries.
                return new List<EnumerationEntry>
                {
                    new EnumerationEntry(1, T("trans_DI_blk_class_IO")),
                    new EnumerationEntry(2, C("Actuator")),
                    new EnumerationEntry(250, T("not_used")),
                    new EnumerationEntry(251, T("none")),
                    new EnumerationEntry(252, T("unknown")),
                    new EnumerationEntry(253, T("special"))
                };
            }
        }

        /// <summary>
        /// Class codes for the analyzer block family, 5 entries: one class code and the shared
        /// tail. Its codes and tokens are exactly those of ClsssOtherEntries, but the two tables
        /// are written out separately, so editing one does not change the other.
        /// </summary>
        protected static List<EnumerationEntry> ClsssAnalyzerEntries
        {
            // Building this five-entry list on each read costs five T calls and no C calls.
            get
            {
                // Code 1 uses the generic key standard rather than a family-specific key like
                // those in the pressure or flow tables.
                return new List<EnumerationEntry>
                {
                    new EnumerationEntry(1, T("standard")),
                    new EnumerationEntry(250, T("not_used")),
                    new EnumerationEntry(251, T("none")),
                    new EnumerationEntry(252, T("unknown")),
                    new EnumerationEntry(253, T("special"))
                };
            }
        }

        /// <summary>
        /// Class codes for the auxiliary block family, 7 entries: classes 1 to 3 followed by the
        /// shared tail. As in the actuator table, the class labels are literal text and only the
        /// tail goes through T.
        /// </summary>
        protected static List<EnumerationEntry> ClsssAuxiliaryEntries
        {
            // The getter returns a new list every time, so changing a returned list has no effect
            // on later reads.
            get
            {
                // Codes 1 to 3 are Transfer, Control and Limit, all literal through C. Values 4 to
                // 249 have no label in this table.
                return new List<EnumerationEntry>
                {
                    new EnumerationEntry(1, C("Transfer")),
                    new EnumerationEntry(2, C("Control")),
                    new EnumerationEntry(3, C("Limit")),
                    new EnumerationEntry(250, T("not_used")),
                    new EnumerationEntry(251, T("none")),
                    new EnumerationEntry(252, T("unknown")),
                    new EnumerationEntry(253, T("special"))
                };
            }
        }

        /// <summary>
        /// Class codes for the alarm block family, 5 entries: the single class code 1 and the
        /// shared 250 to 253 tail.
        /// </summary>
        protected static List<EnumerationEntry> ClsssAlarmEntries
        {
            // Each read builds five new entries, so the cost of reading this table is small and
            // fixed.
            get
            {
                // Code 1 is the literal Binary Message through C. The four tail codes use the same
                // keyed tokens as every other class table.
                return new List<EnumerationEntry>
                {
                    new EnumerationEntry(1, C("Binary Message")),
                    new EnumerationEntry(250, T("not_used")),
                    new EnumerationEntry(251, T("none")),
                    new EnumerationEntry(252, T("unknown")),
                    new EnumerationEntry(253, T("special"))
                };
            }
        }


        /// <summary>
        /// Class codes for families not covered by the other class tables, 5 entries. Its codes and
        /// tokens are identical to ClsssAnalyzerEntries: 1 is standard, and 250 to 253 are the
        /// shared tail.
        /// </summary>
        protected static List<EnumerationEntry> ClsssOtherEntries
        {
            // Rebuilt on each access like the rest, so keeping it equal to the analyzer table is
            // up to whoever edits either one.
            get
            {
                // Only code 1 is specific to this table. Everything from 250 upward repeats the
                // labels used by all the class tables.
                return new List<EnumerationEntry>
                {
                    new EnumerationEntry(1, T("standard")),
                    new EnumerationEntry(250, T("not_used")),
                    new EnumerationEntry(251, T("none")),
                    new EnumerationEntry(252, T("unknown")),
                    new EnumerationEntry(253, T("special"))
                };
            }
        }

        /// <summary>
        /// A two-entry table mapping 0 to None and 1 to Alarm, both literal text through C. There
        /// is no 250 to 253 tail here, so any value other than 0 or 1 has no label.
        /// </summary>
        protected static List<EnumerationEntry> ValueListEntries
        {
            // Two entries are built per read, with no cached state.
            get
            {
                // Code 0 comes first and code 1 second, so an entry's position in the list equals
                // its code. That holds only because the codes start at 0 with no gaps.
                return new List<EnumerationEntry>
                {
                    new EnumerationEntry(0, C("None")),
                    new EnumerationEntry(1, C("Alarm"))
                };
            }
        }

        /// <summary>
        /// Four limit status codes, 0 to 3, all keyed tokens with the status_limit_ prefix. Like
        /// ValueListEntries, it has no extra codes for unused or unknown values.
        /// </summary>
        protected static List<EnumerationEntry> StatusOutputListEntries
        {
            // A new four-entry list is produced on every read.
            get
            {
                // The codes run 0 to 3 with no gaps, so an entry's position equals its code:
                // position 2 holds code 2 and status_limit_OVERFLOW. In the larger status tables
                // below, position and code no longer line up.
                return new List<EnumerationEntry>
                {
                    new EnumerationEntry(0, T("status_limit_OK")),
                    new EnumerationEntry(1, T("status_limit_UNDERFLOW")),
                    new EnumerationEntry(2, T("status_limit_OVERFLOW")),
                    new EnumerationEntry(3, T("status_limit_VALUE_CONSTANT"))
                };
            }
        }

        /// <summary>
        /// Status codes for the input variant without RCAS, 36 entries. The entries are grouped
        /// good, then uncertain, then bad, so the list is not in numeric order. Each group's key
        /// suffix is the code minus an offset: good codes are 32 plus n, so 40 maps to
        /// status_GOOD_08. Uncertain codes are 16 plus n, so 26 maps to status_UNCERTAIN_10. Bad
        /// codes are n itself, so 15 maps to status_BAD_15.
        /// </summary>
        protected static List<EnumerationEntry> StatusInputNoRcasEntries
        {
            // Each read makes 36 T calls, so a caller that reads this table often and only looks
            // things up can keep the list it got instead of reading again.
            get
            {
                // Within the offsets, the good group has 11 codes, with nothing for 39 or 43 to
                // 46. The uncertain group has 13, with nothing for 25 or 27. The bad group has 12,
                // with nothing for 11 to 14. A status value that falls in one of those gaps, such
                // as 44, has no entry in this table.
                return new List<EnumerationEntry>
                {
                    new EnumerationEntry(32, T("status_GOOD_00")),
                    new EnumerationEntry(33, T("status_GOOD_01")),
                    new EnumerationEntry(34, T("status_GOOD_02")),
                    new EnumerationEntry(35, T("status_GOOD_03")),
                    new EnumerationEntry(36, T("status_GOOD_04")),
                    new EnumerationEntry(37, T("status_GOOD_05")),
                    new EnumerationEntry(38, T("status_GOOD_06")),
                    new EnumerationEntry(40, T("status_GOOD_08")),
                    new EnumerationEntry(41, T("status_GOOD_09")),
                    new EnumerationEntry(42, T("status_GOOD_10")),
                    new EnumerationEntry(47, T("status_GOOD_15")),
                    new EnumerationEntry(16, T("status_UNCERTAIN_00")),
                    new EnumerationEntry(17, T("status_UNCERTAIN_01")),
                    new EnumerationEntry(18, T("status_UNCERTAIN_02")),
                    new EnumerationEntry(19, T("status_UNCERTAIN_03")),
                    new EnumerationEntry(20, T("status_UNCERTAIN_04")),
                    new EnumerationEntry(21, T("status_UNCERTAIN_05")),
                    new EnumerationEntry(22, T("status_UNCERTAIN_06")),
                    new EnumerationEntry(23, T("status_UNCERTAIN_07")),
                    new EnumerationEntry(24, T("status_UNCERTAIN_08")),
                    new EnumerationEntry(26, T("status_UNCERTAIN_10")),
                    new EnumerationEntry(28, T("status_UNCERTAIN_12")),
                    new EnumerationEntry(29, T("status_UNCERTAIN_13")),
                    new EnumerationEntry(30, T("status_UNCERTAIN_14")),
                    new EnumerationEntry(0, T("status_BAD_00")),
                    new EnumerationEntry(1, T("status_BAD_01")),
                    new EnumerationEntry(2, T("status_BAD_02")),
                    new EnumerationEntry(3, T("status_BAD_03")),
                    new EnumerationEntry(4, T("status_BAD_04")),
                    new EnumerationEntry(5, T("status_BAD_05")),
                    new EnumerationEntry(6, T("status_BAD_06")),
                    new EnumerationEntry(7, T("status_BAD_07")),
                    new EnumerationEntry(8, T("status_BAD_08")),
                    new EnumerationEntry(9, T("status_BAD_09")),
                    new EnumerationEntry(10, T("status_BAD_10")),
                    new EnumerationEntry(15, T("status_BAD_15"))
                };
            }
        }

        /// <summary>
        /// Status codes for the input variant with RCAS, 10 entries. It holds status_GOOD_00 on 32,
        /// four RCAS codes and five bad codes. The RCAS codes use the offset 48 plus n, so 53 maps
        /// to status_GOOD_RCAS_05 and 56 maps to status_GOOD_RCAS_08. This table has no uncertain
        /// codes, so values 16 to 31 have no label here.
        /// </summary>
        protected static List<EnumerationEntry> StatusInputRcasEntries
        {
            // The getter builds the ten entries again on each read.
            get
            {
                // The bad codes kept here are 0, 1, 3, 4 and 7, so 2, 5 and 6 have no label even
                // though the no-RCAS input table lists them. The comma after the last entry is
                // allowed in a C# collection initializer, so a new entry can be added after it
                // without touching that line.
                return new List<EnumerationEntry>
                {
                    new EnumerationEntry(32, T("status_GOOD_00")),
                    new EnumerationEntry(48, T("status_GOOD_RCAS_00")),
                    new EnumerationEntry(49, T("status_GOOD_RCAS_01")),
                    new EnumerationEntry(53, T("status_GOOD_RCAS_05")),
                    new EnumerationEntry(56, T("status_GOOD_RCAS_08")),
                    new EnumerationEntry(0, T("status_BAD_00")),
                    new EnumerationEntry(1, T("status_BAD_01")),
                    new EnumerationEntry(3, T("status_BAD_03")),
                    new EnumerationEntry(4, T("status_BAD_04")),
                    new EnumerationEntry(7, T("status_BAD_07")),
                };
            }
        }

        /// <summary>
        /// Status codes for the output variant without RCAS. It has the same 36 codes and tokens,
        /// in the same order, as StatusInputNoRcasEntries. The two are separate literals, so a
        /// change to one of them must be repeated in the other for them to stay equal.
        /// </summary>
        protected static List<EnumerationEntry> StatusOutputNoRcasEntries
        {
            // Each access makes 36 new entries, independent of any list the input table returned.
            get
            {
                // The same offsets apply: good is 32 plus n, uncertain is 16 plus n, and bad is n.
                // Within those ranges, 39, 43 to 46, 25, 27 and 11 to 14 have no entry, just as in
                // the input table.
                return new List<EnumerationEntry>
                {
                    new EnumerationEntry(32, T("status_GOOD_00")),
                    new EnumerationEntry(33, T("status_GOOD_01")),
                    new EnumerationEntry(34, T("status_GOOD_02")),
                    new EnumerationEntry(35, T("status_GOOD_03")),
                    new EnumerationEntry(36, T("status_GOOD_04")),
                    new EnumerationEntry(37, T("status_GOOD_05")),
                    new EnumerationEntry(38, T("status_GOOD_06")),
                    new EnumerationEntry(40, T("status_GOOD_08")),
                    new EnumerationEntry(41, T("status_GOOD_09")),
                    new EnumerationEntry(42, T("status_GOOD_10")),
                    new EnumerationEntry(47, T("status_GOOD_15")),
                    new EnumerationEntry(16, T("status_UNCERTAIN_00")),
                    new EnumerationEntry(17, T("status_UNCERTAIN_01")),
                    new EnumerationEntry(18, T("status_UNCERTAIN_02")),
                    new EnumerationEntry(19, T("status_UNCERTAIN_03")),
                    new EnumerationEntry(20, T("status_UNCERTAIN_04")),
                    new EnumerationEntry(21, T("status_UNCERTAIN_05")),
                    new EnumerationEntry(22, T("status_UNCERTAIN_06")),
                    new EnumerationEntry(23, T("status_UNCERTAIN_07")),
                    new EnumerationEntry(24, T("status_UNCERTAIN_08")),
                    new EnumerationEntry(26, T("status_UNCERTAIN_10")),
                    new EnumerationEntry(28, T("status_UNCERTAIN_12")),
                    new EnumerationEntry(29, T("status_UNCERTAIN_13")),
                    new EnumerationEntry(30, T("status_UNCERTAIN_14")),
                    new EnumerationEntry(0, T("status_BAD_00")),
                    new EnumerationEntry(1, T("status_BAD_01")),
                    new EnumerationEntry(2, T("status_BAD_02")),
                    new EnumerationEntry(3, T("status_BAD_03")),
                    new EnumerationEntry(4, T("status_BAD_04")),
                    new EnumerationEntry(5, T("status_BAD_05")),
                    new EnumerationEntry(6, T("status_BAD_06")),
                    new EnumerationEntry(7, T("status_BAD_07")),
                    new EnumerationEntry(8, T("status_BAD_08")),
                    new EnumerationEntry(9, T("status_BAD_09")),
                    new EnumerationEntry(10, T("status_BAD_10")),
                    new EnumerationEntry(15, T("status_BAD_15"))
                };
            }
        }

        /// <summary>
        /// Status codes for the output variant with RCAS, 25 entries in three unbroken runs. The
        /// RCAS codes run 48 to 56 (9 entries, suffix is the code minus 48), the uncertain codes
        /// run 16 to 23 (8 entries), and the bad codes run 0 to 7 (8 entries). Unlike
        /// StatusInputRcasEntries, code 32 has no entry here, and the uncertain codes are present.
        /// </summary>
        protected static List<EnumerationEntry> StatusOutputRcasEntries
        {
            // A new 25-entry list is produced on each read.
            get
            {
                // With no gaps in any run, the label follows from simple arithmetic within each
                // run. For example, 51 is 48 plus 3, which gives status_GOOD_RCAS_03. Code 20 is
                // 16 plus 4, which gives status_UNCERTAIN_04. Values 8 to 15, 24 to 47 and above
                // 56 have no entry.
                return new List<EnumerationEntry>
                {
                    new EnumerationEntry(48, T("status_GOOD_RCAS_00")),
                    new EnumerationEntry(49, T("status_GOOD_RCAS_01")),
                    new EnumerationEntry(50, T("status_GOOD_RCAS_02")),
                    new EnumerationEntry(51, T("status_GOOD_RCAS_03")),
                    new EnumerationEntry(52, T("status_GOOD_RCAS_04")),
                    new EnumerationEntry(53, T("status_GOOD_RCAS_05")),
                    new EnumerationEntry(54, T("status_GOOD_RCAS_06")),
                    new EnumerationEntry(55, T("status_GOOD_RCAS_07")),
                    new EnumerationEntry(56, T("status_GOOD_RCAS_08")),
                    new EnumerationEntry(16, T("status_UNCERTAIN_00")),
                    new EnumerationEntry(17, T("status_UNCERTAIN_01")),
                    new EnumerationEntry(18, T("status_UNCERTAIN_02")),
                    new EnumerationEntry(19, T("status_UNCERTAIN_03")),
                    new EnumerationEntry(20, T("status_UNCERTAIN_04")),
                    new EnumerationEntry(21, T("status_UNCERTAIN_05")),
                    new EnumerationEntry(22, T("status_UNCERTAIN_06")),
                    new EnumerationEntry(23, T("status_UNCERTAIN_07")),
                    new EnumerationEntry(0, T("status_BAD_00")),
                    new EnumerationEntry(1, T("status_BAD_01")),
                    new EnumerationEntry(2, T("status_BAD_02")),
                    new EnumerationEntry(3, T("status_BAD_03")),
                    new EnumerationEntry(4, T("status_BAD_04")),
                    new EnumerationEntry(5, T("status_BAD_05")),
                    new EnumerationEntry(6, T("status_BAD_06")),
                    new EnumerationEntry(7, T("status_BAD_07"))
                };
            }
        }

        /// <summary>
        /// A second status numbering with 144 entries in ascending order. Each key suffix is the
        /// code itself, so 70 maps to uncertain_70 and 200 maps to good_200. The codes follow a
        /// different scheme from the status tables above. Here 16 is bad_16 rather than an
        /// uncertain code, and 32 has no entry, while the other tables map 32 to status_GOOD_00. So
        /// a status value must be looked up in the table that matches its scheme.
        /// </summary>
        protected static List<EnumerationEntry> StatusGeneralEntries
        {
            // Each read makes 144 T calls, the second largest table in the class.
            get
            {
                // The bad codes are 0 to 31 (32 entries), the uncertain codes are 64 to 103 (40
                // entries), and the good codes are 128 to 155, 160 to 167 and 192 to 227 (72
                // entries). The values 32 to 63, 104 to 127, 156 to 159, 168 to 191 and anything
                // above 227 have no entry.
                return new List<EnumerationEntry>
                {
                    new EnumerationEntry(0, T("bad_0")),
                    new EnumerationEntry(1, T("bad_1")),
                    new EnumerationEntry(2, T("bad_2")),
                    new EnumerationEntry(3, T("bad_3")),
                    new EnumerationEntry(4, T("bad_4")),
                    new EnumerationEntry(5, T("bad_5")),
                    new EnumerationEntry(6, T("bad_6")),
                    new EnumerationEntry(7, T("bad_7")),
                    new EnumerationEntry(8, T("bad_8")),
                    new EnumerationEntry(9, T("bad_9")),
                    new EnumerationEntry(10, T("bad_10")),
                    new EnumerationEntry(11, T("bad_11")),
                    new EnumerationEntry(12, T("bad_12")),
                    new EnumerationEntry(13, T("bad_13")),
                    new EnumerationEntry(14, T("bad_14")),
                    new EnumerationEntry(15, T("bad_15")),
                    new EnumerationEntry(16, T("bad_16")),
                    new EnumerationEntry(17, T("bad_17")),
                    new EnumerationEntry(18, T("bad_18")),
                    new EnumerationEntry(19, T("bad_19")),
                    new EnumerationEntry(20, T("bad_20")),
                    new EnumerationEntry(21, T("bad_21")),
                    new EnumerationEntry(22, T("bad_22")),
                    new EnumerationEntry(23, T("bad_23")),
                    new EnumerationEntry(24, T("bad_24")),
                    new EnumerationEntry(25, T("bad_25")),
                    new EnumerationEntry(26, T("bad_26")),
                    new EnumerationEntry(27, T("bad_27")),
                    new EnumerationEntry(28, T("bad_28")),
                    new EnumerationEntry(29, T("bad_29")),
                    new EnumerationEntry(30, T("bad_30")),
                    new EnumerationEntry(31, T("bad_31")),
                    new EnumerationEntry(64, T("uncertain_64")),
                    new EnumerationEntry(65, T("uncertain_65")),
                    new EnumerationEntry(66, T("uncertain_66")),
                    new EnumerationEntry(67, T("uncertain_67")),
                    new EnumerationEntry(68, T("uncertain_68")),
                    new EnumerationEntry(69, T("uncertain_69")),
                    new EnumerationEntry(70, T("uncertain_70")),
                    new EnumerationEntry(71, T("uncertain_71")),
                    new EnumerationEntry(72, T("uncertain_72")),
                    new EnumerationEntry(73, T("uncertain_73")),
                    new EnumerationEntry(74, T("uncertain_74")),
                    new EnumerationEntry(75, T("uncertain_75")),
                    new EnumerationEntry(76, T("uncertain_76")),
                    new EnumerationEntry(77, T("uncertain_77")),
                    new EnumerationEntry(78, T("uncertain_78")),
                    new EnumerationEntry(79, T("uncertain_79")),
                    new EnumerationEntry(80, T("uncertain_80")),
                    new EnumerationEntry(81, T("uncertain_81")),
                    new EnumerationEntry(82, T("uncertain_82")),
                    new EnumerationEntry(83, T("uncertain_83")),
                    new EnumerationEntry(84, T("uncertain_84")),
                    new EnumerationEntry(85, T("uncertain_85")),
                    new EnumerationEntry(86, T("uncertain_86")),
                    new EnumerationEntry(87, T("uncertain_87")),
                    new EnumerationEntry(88, T("uncertain_88")),
                    new EnumerationEntry(89, T("uncertain_89")),
                    new EnumerationEntry(90, T("uncertain_90")),
                    new EnumerationEntry(91, T("uncertain_91")),
                    new EnumerationEntry(92, T("uncertain_92")),
                    new EnumerationEntry(93, T("uncertain_93")),
                    new EnumerationEntry(94, T("uncertain_94")),
                    new EnumerationEntry(95, T("uncertain_95")),
                    new EnumerationEntry(96, T("uncertain_96")),
                    new EnumerationEntry(97, T("uncertain_97")),
                    new EnumerationEntry(98, T("uncertain_98")),
                    new EnumerationEntry(99, T("uncertain_99")),
                    new EnumerationEntry(100, T("uncertain_100")),
                    new EnumerationEntry(101, T("uncertain_101")),
                    new EnumerationEntry(102, T("uncertain_102")),
                    new EnumerationEntry(103, T("uncertain_103")),
                    new EnumerationEntry(128, T("good_128")),
                    new EnumerationEntry(129, T("good_129")),
                    new EnumerationEntry(130, T("good_130")),
                    new EnumerationEntry(131, T("good_131")),
                    new EnumerationEntry(132, T("good_132")),
                    new EnumerationEntry(133, T("good_133")),
                    new EnumerationEntry(134, T("good_134")),
                    new EnumerationEntry(135, T("good_135")),
                    new EnumerationEntry(136, T("good_136")),
                    new EnumerationEntry(137, T("good_137")),
                    new EnumerationEntry(138, T("good_138")),
                    new EnumerationEntry(139, T("good_139")),
                    new EnumerationEntry(140, T("good_140")),
                    new EnumerationEntry(141, T("good_141")),
                    new EnumerationEntry(142, T("good_142")),
                    new EnumerationEntry(143, T("good_143")),
                    new EnumerationEntry(144, T("good_144")),
                    new EnumerationEntry(145, T("good_145")),
                    new EnumerationEntry(146, T("good_146")),
                    new EnumerationEntry(147, T("good_147")),
                    new EnumerationEntry(148, T("good_148")),
                    new EnumerationEntry(149, T("good_149")),
                    new EnumerationEntry(150, T("good_150")),
                    new EnumerationEntry(151, T("good_151")),
                    new EnumerationEntry(152, T("good_152")),
                    new EnumerationEntry(153, T("good_153")),
                    new EnumerationEntry(154, T("good_154")),
                    new EnumerationEntry(155, T("good_155")),
                    new EnumerationEntry(160, T("good_160")),
                    new EnumerationEntry(161, T("good_161")),
                    new EnumerationEntry(162, T("good_162")),
                    new EnumerationEntry(163, T("good_163")),
                    new EnumerationEntry(164, T("good_164")),
                    new EnumerationEntry(165, T("good_165")),
                    new EnumerationEntry(166, T("good_166")),
                    new EnumerationEntry(167, T("good_167")),
                    new EnumerationEntry(192, T("good_192")),
                    new EnumerationEntry(193, T("good_193")),
                    new EnumerationEntry(194, T("good_194")),
                    new EnumerationEntry(195, T("good_195")),
                    new EnumerationEntry(196, T("good_196")),
                    new EnumerationEntry(197, T("good_197")),
                    new EnumerationEntry(198, T("good_198")),
                    new EnumerationEntry(199, T("good_199")),
                    new EnumerationEntry(200, T("good_200")),
                    new EnumerationEntry(201, T("good_201")),
                    new EnumerationEntry(202, T("good_202")),
                    new EnumerationEntry(203, T("good_203")),
                    new EnumerationEntry(204, T("good_204")),
                    new EnumerationEntry(205, T("good_205")),
                    new EnumerationEntry(206, T("good_206")),
                    new EnumerationEntry(207, T("good_207")),
                    new EnumerationEntry(208, T("good_208")),
                    new EnumerationEntry(209, T("good_209")),
                    new EnumerationEntry(210, T("good_210")),
                    new EnumerationEntry(211, T("good_211")),
                    new EnumerationEntry(212, T("good_212")),
                    new EnumerationEntry(213, T("good_213")),
                    new EnumerationEntry(214, T("good_214")),
                    new EnumerationEntry(215, T("good_215")),
                    new EnumerationEntry(216, T("good_216")),
                    new EnumerationEntry(217, T("good_217")),
                    new EnumerationEntry(218, T("good_218")),
                    new EnumerationEntry(219, T("good_219")),
                    new EnumerationEntry(220, T("good_220")),
                    new EnumerationEntry(221, T("good_221")),
                    new EnumerationEntry(222, T("good_222")),
                    new EnumerationEntry(223, T("good_223")),
                    new EnumerationEntry(224, T("good_224")),
                    new EnumerationEntry(225, T("good_225")),
                    new EnumerationEntry(226, T("good_226")),
                    new EnumerationEntry(227, T("good_227"))
                };
            }
        }

        /// <summary>
        /// The full engineering unit table, 541 entries. It holds the unbroken run 1000 to 1520
        /// (521 entries), the run 1551 to 1566 (16 entries), and four special codes. Each unit's
        /// key is unit_ followed by its code, so 1130 maps to unit_1130. Every code in the five
        /// unit-family tables below falls inside 1000 to 1520 and appears here with the same key.
        /// </summary>
        protected static List<EnumerationEntry> DefaultUnitsEntries
        {
            // This is the most expensive getter in the class: each read builds 541 entries and
            // makes 541 T calls, and there is no caching to spread that cost.
            get
            {
                // The values 1521 to 1550 have no entry. The special codes reuse the tail tokens
                // of the class tables on different numbers: 1996 is not_used, 1997 none, 1998
                // unknown and 1999 special. They are written in the order 1996, 1998, 1999, 1997,
                // so the last entry is not the largest code, and code that assumes ascending order
                // here will see 1997 out of place.
                return new List<EnumerationEntry>
                {
                    new EnumerationEntry(1000, T("unit_1000")),
                    new EnumerationEntry(1001, T("unit_1001")),
                    new EnumerationEntry(1002, T("unit_1002")),
                    new EnumerationEntry(1003, T("unit_1003")),
                    new EnumerationEntry(1004, T("unit_1004")),
                    new EnumerationEntry(1005, T("unit_1005")),
                    new EnumerationEntry(1006, T("unit_1006")),
                    new EnumerationEntry(1007, T("unit_1007")),
                    new EnumerationEntry(1008, T("unit_1008")),
                    new EnumerationEntry(1009, T("unit_1009")),
                    new EnumerationEntry(1010, T("unit_1010")),
                    new EnumerationEntry(1011, T("unit_1011")),
                    new EnumerationEntry(1012, T("unit_1012")),
                    new EnumerationEntry(1013, T("unit_1013")),
                    new EnumerationEntry(1014, T("unit_1014")),
                    new EnumerationEntry(1015, T("unit_1015")),
                    new EnumerationEntry(1016, T("unit_1016")),
                    new EnumerationEntry(1017, T("unit_1017")),
                    new EnumerationEntry(1018, T("unit_1018")),
                    new EnumerationEntry(1019, T("unit_1019")),
                    new EnumerationEntry(1020, T("unit_1020")),
                    new EnumerationEntry(1021, T("unit_1021")),
                    new EnumerationEntry(1022, T("unit_1022")),
                    new EnumerationEntry(1023, T("unit_1023")),
                    new EnumerationEntry(1024, T("unit_1024")),
                    new EnumerationEntry(1025, T("unit_1025")),
                    new EnumerationEntry(1026, T("unit_1026")),
                    new EnumerationEntry(1027, T("unit_1027")),
                    new EnumerationEntry(1028, T("unit_1028")),
                    new EnumerationEntry(1029, T("unit_1029")),
                    new EnumerationEntry(1030, T("unit_1030")),
                    new EnumerationEntry(1031, T("unit_1031")),
                    new EnumerationEntry(1032, T("unit_1032")),
                    new EnumerationEntry(1033, T("unit_1033")),
                    new EnumerationEntry(1034, T("unit_1034")),
                    new EnumerationEntry(1035, T("unit_1035")),
                    new EnumerationEntry(1036, T("unit_1036")),
                    new EnumerationEntry(1037, T("unit_1037")),
                    new EnumerationEntry(1038, T("unit_1038")),
                    new EnumerationEntry(1039, T("unit_1039")),
                    new EnumerationEntry(1040, T("unit_1040")),
                    new EnumerationEntry(1041, T("unit_1041")),
                    new EnumerationEntry(1042, T("unit_1042")),
                    new EnumerationEntry(1043, T("unit_1043")),
                    new EnumerationEntry(1044, T("unit_1044")),
                    new EnumerationEntry(1045, T("unit_1045")),
                    new EnumerationEntry(1046, T("unit_1046")),
                    new EnumerationEntry(1047, T("unit_1047")),
                    new EnumerationEntry(1048, T("unit_1048")),
                    new EnumerationEntry(1049, T("unit_1049")),
                    new EnumerationEntry(1050, T("unit_1050")),
                    new EnumerationEntry(1051, T("unit_1051")),
                    new EnumerationEntry(1052, T("unit_1052")),
                    new EnumerationEntry(1053, T("unit_1053")),
                    new EnumerationEntry(1054, T("unit_1054")),
                    new EnumerationEntry(1055, T("unit_1055")),
                    new EnumerationEntry(1056, T("unit_1056")),
                    new EnumerationEntry(1057, T("unit_1057")),
                    new EnumerationEntry(1058, T("unit_1058")),
                    new EnumerationEntry(1059, T("unit_1059")),
                    new EnumerationEntry(1060, T("unit_1060")),
                    new EnumerationEntry(1061, T("unit_1061")),
                    new EnumerationEntry(1062, T("unit_1062")),
                    new EnumerationEntry(1063, T("unit_1063")),
                    new EnumerationEntry(1064, T("unit_1064")),
                    new EnumerationEntry(1065, T("unit_1065")),
                    new EnumerationEntry(1066, T("unit_1066")),
                    new EnumerationEntry(1067, T("unit_1067")),
                    new EnumerationEntry(1068, T("unit_1068")),
                    new EnumerationEntry(1069, T("unit_1069")),
                    new EnumerationEntry(1070, T("unit_1070")),
                    new EnumerationEntry(1071, T("unit_1071")),
                    new EnumerationEntry(1072, T("unit_1072")),
                    new EnumerationEntry(1073, T("unit_1073")),
                    new EnumerationEntry(1074, T("unit_1074")),
                    new EnumerationEntry(1075, T("unit_1075")),
                    new EnumerationEntry(1076, T("unit_1076")),
                    new EnumerationEntry(1077, T("unit_1077")),
                    new EnumerationEntry(1078, T("unit_1078")),
                    new EnumerationEntry(1079, T("unit_1079")),
                    new EnumerationEntry(1080, T("unit_1080")),
                    new EnumerationEntry(1081, T("unit_1081")),
                    new EnumerationEntry(1082, T("unit_1082")),
                    new EnumerationEntry(1083, T("unit_1083")),
                    new EnumerationEntry(1084, T("unit_1084")),
                    new EnumerationEntry(1085, T("unit_1085")),
                    new EnumerationEntry(1086, T("unit_1086")),
                    new EnumerationEntry(1087, T("unit_1087")),
                    new EnumerationEntry(1088, T("unit_1088")),
                    new EnumerationEntry(1089, T("unit_1089")),
                    new EnumerationEntry(1090, T("unit_1090")),
                    new EnumerationEntry(1091, T("unit_1091")),
                    new EnumerationEntry(1092, T("unit_1092")),
                    new EnumerationEntry(1093, T("unit_1093")),
                    new EnumerationEntry(1094, T("unit_1094")),
                    new EnumerationEntry(1095, T("unit_1095")),
                    new EnumerationEntry(1096, T("unit_1096")),
                    new EnumerationEntry(1097, T("unit_1097")),
                    new EnumerationEntry(1098, T("unit_1098")),
                    new EnumerationEntry(1099, T("unit_1099")),
                    new EnumerationEntry(1100, T("unit_1100")),
                    new EnumerationEntry(1101, T("unit_1101")),
                    new EnumerationEntry(1102, T("unit_1102")),
                    new EnumerationEntry(1103, T("unit_1103")),
                    new EnumerationEntry(1104, T("unit_1104")),
                    new EnumerationEntry(1105, T("unit_1105")),
                    new EnumerationEntry(1106, T("unit_1106")),
                    new EnumerationEntry(1107, T("unit_1107")),
                    new EnumerationEntry(1108, T("unit_1108")),
                    new EnumerationEntry(1109, T("unit_1109")),
                    new EnumerationEntry(1110, T("unit_1110")),
                    new EnumerationEntry(1111, T("unit_1111")),
                    new EnumerationEntry(1112, T("unit_1112")),
                    new EnumerationEntry(1113, T("unit_1113")),
                    new EnumerationEntry(1114, T("unit_1114")),
                    new EnumerationEntry(1115, T("unit_1115")),
                    new EnumerationEntry(1116, T("unit_1116")),
                    new EnumerationEntry(1117, T("unit_1117")),
                    new EnumerationEntry(1118, T("unit_1118")),
                    new EnumerationEntry(1119, T("unit_1119")),
                    new EnumerationEntry(1120, T("unit_1120")),
                    new EnumerationEntry(1121, T("unit_1121")),
                    new EnumerationEntry(1122, T("unit_1122")),
                    new EnumerationEntry(1123, T("unit_1123")),
                    new EnumerationEntry(1124, T("unit_1124")),
                    new EnumerationEntry(1125, T("unit_1125")),
                    new EnumerationEntry(1126, T("unit_1126")),
                    new EnumerationEntry(1127, T("unit_1127")),
                    new EnumerationEntry(1128, T("unit_1128")),
                    new EnumerationEntry(1129, T("unit_1129")),
                    new EnumerationEntry(1130, T("unit_1130")),
                    new EnumerationEntry(1131, T("unit_1131")),
                    new EnumerationEntry(1132, T("unit_1132")),
                    new EnumerationEntry(1133, T("unit_1133")),
                    new EnumerationEntry(1134, T("unit_1134")),
                    new EnumerationEntry(1135, T("unit_1135")),
                    new EnumerationEntry(1136, T("unit_1136")),
                    new EnumerationEntry(1137, T("unit_1137")),
                    new EnumerationEntry(1138, T("unit_1138")),
                    new EnumerationEntry(1139, T("unit_1139")),
                    new EnumerationEntry(1140, T("unit_1140")),
                    new EnumerationEntry(1141, T("unit_1141")),
                    new EnumerationEntry(1142, T("unit_1142")),
                    new EnumerationEntry(1143, T("unit_1143")),
                    new EnumerationEntry(1144, T("unit_1144")),
                    new EnumerationEntry(1145, T("unit_1145")),
                    new EnumerationEntry(1146, T("unit_1146")),
                    new EnumerationEntry(1147, T("unit_1147")),
                    new EnumerationEntry(1148, T("unit_1148")),
                    new EnumerationEntry(1149, T("unit_1149")),
                    new EnumerationEntry(1150, T("unit_1150")),
                    new EnumerationEntry(1151, T("unit_1151")),
                    new EnumerationEntry(1152, T("unit_1152")),
                    new EnumerationEntry(1153, T("unit_1153")),
                    new EnumerationEntry(1154, T("unit_1154")),
                    new EnumerationEntry(1155, T("unit_1155")),
                    new EnumerationEntry(1156, T("unit_1156")),
                    new EnumerationEntry(1157, T("unit_1157")),
                    new EnumerationEntry(1158, T("unit_1158")),
                    new EnumerationEntry(1159, T("unit_1159")),
                    new EnumerationEntry(1160, T("unit_1160")),
                    new EnumerationEntry(1161, T("unit_1161")),
                    new EnumerationEntry(1162, T("unit_1162")),
                    new EnumerationEntry(1163, T("unit_1163")),
                    new EnumerationEntry(1164, T("unit_1164")),
                    new EnumerationEntry(1165, T("unit_1165")),
                    new EnumerationEntry(1166, T("unit_1166")),
                    new EnumerationEntry(1167, T("unit_1167")),
                    new EnumerationEntry(1168, T("unit_1168")),
                    new EnumerationEntry(1169, T("unit_1169")),
                    new EnumerationEntry(1170, T("unit_1170")),
                    new EnumerationEntry(1171, T("unit_1171")),
                    new EnumerationEntry(1172, T("unit_1172")),
                    new EnumerationEntry(1173, T("unit_1173")),
                    new EnumerationEntry(1174, T("unit_1174")),
                    new EnumerationEntry(1175, T("unit_1175")),
                    new EnumerationEntry(1176, T("unit_1176")),
                    new EnumerationEntry(1177, T("unit_1177")),
                    new EnumerationEntry(1178, T("unit_1178")),
                    new EnumerationEntry(1179, T("unit_1179")),
                    new EnumerationEntry(1180, T("unit_1180")),
                    new EnumerationEntry(1181, T("unit_1181")),
                    new EnumerationEntry(1182, T("unit_1182")),
                    new EnumerationEntry(1183, T("unit_1183")),
                    new EnumerationEntry(1184, T("unit_1184")),
                    new EnumerationEntry(1185, T("unit_1185")),
                    new EnumerationEntry(1186, T("unit_1186")),
                    new EnumerationEntry(1187, T("unit_1187")),
                    new EnumerationEntry(1188, T("unit_1188")),
                    new EnumerationEntry(1189, T("unit_1189")),
                    new EnumerationEntry(1190, T("unit_1190")),
                    new EnumerationEntry(1191, T("unit_1191")),
                    new EnumerationEntry(1192, T("unit_1192")),
                    new EnumerationEntry(1193, T("unit_1193")),
                    new EnumerationEntry(1194, T("unit_1194")),
                    new EnumerationEntry(1195, T("unit_1195")),
                    new EnumerationEntry(1196, T("unit_1196")),
                    new EnumerationEntry(1197, T("unit_1197")),
                    new EnumerationEntry(1198, T("unit_1198")),
                    new EnumerationEntry(1199, T("unit_1199")),
                    new EnumerationEntry(1200, T("unit_1200")),
                    new EnumerationEntry(1201, T("unit_1201")),
                    new EnumerationEntry(1202, T("unit_1202")),
                    new EnumerationEntry(1203, T("unit_1203")),
                    new EnumerationEntry(1204, T("unit_1204")),
                    new EnumerationEntry(1205, T("unit_1205")),
                    new EnumerationEntry(1206, T("unit_1206")),
                    new EnumerationEntry(1207, T("unit_1207")),
                    new EnumerationEntry(1208, T("unit_1208")),
                    new EnumerationEntry(1209, T("unit_1209")),
                    new EnumerationEntry(1210, T("unit_1210")),
                    new EnumerationEntry(1211, T("unit_1211")),
                    new EnumerationEntry(1212, T("unit_1212")),
                    new EnumerationEntry(1213, T("unit_1213")),
                    new EnumerationEntry(1214, T("unit_1214")),
                    new EnumerationEntry(1215, T("unit_1215")),
                    new EnumerationEntry(1216, T("unit_1216")),
                    new EnumerationEntry(1217, T("unit_1217")),
                    new EnumerationEntry(1218, T("unit_1218")),
                    new EnumerationEntry(1219, T("unit_1219")),
                    new EnumerationEntry(1220, T("unit_1220")),
                    new EnumerationEntry(1221, T("unit_1221")),
                    new EnumerationEntry(1222, T("unit_1222")),
                    new EnumerationEntry(1223, T("unit_1223")),
                    new EnumerationEntry(1224, T("unit_1224")),
                    new EnumerationEntry(1225, T("unit_1225")),
                    new EnumerationEntry(1226, T("unit_1226")),
                    new EnumerationEntry(1227, T("unit_1227")),
                    new EnumerationEntry(1228, T("unit_1228")),
                    new EnumerationEntry(1229, T("unit_1229")),
                    new EnumerationEntry(1230, T("unit_1230")),
                    new EnumerationEntry(1231, T("unit_1231")),
                    new EnumerationEntry(1232, T("unit_1232")),
                    new EnumerationEntry(1233, T("unit_1233")),
                    new EnumerationEntry(1234, T("unit_1234")),
                    new EnumerationEntry(1235, T("unit_1235")),
                    new EnumerationEntry(1236, T("unit_1236")),
                    new EnumerationEntry(1237, T("unit_1237")),
                    new EnumerationEntry(1238, T("unit_1238")),
                    new EnumerationEntry(1239, T("unit_1239")),
                    new EnumerationEntry(1240, T("unit_1240")),
                    new EnumerationEntry(1241, T("unit_1241")),
                    new EnumerationEntry(1242, T("unit_1242")),
                    new EnumerationEntry(1243, T("unit_1243")),
                    new EnumerationEntry(1244, T("unit_1244")),
                    new EnumerationEntry(1245, T("unit_1245")),
                    new EnumerationEntry(1246, T("unit_1246")),
                    new EnumerationEntry(1247, T("unit_1247")),
                    new EnumerationEntry(1248, T("unit_1248")),
                    new EnumerationEntry(1249, T("unit_1249")),
                    new EnumerationEntry(1250, T("unit_1250")),
                    new EnumerationEntry(1251, T("unit_1251")),
                    new EnumerationEntry(1252, T("unit_1252")),
                    new EnumerationEntry(1253, T("unit_1253")),
                    new EnumerationEntry(1254, T("unit_1254")),
                    new EnumerationEntry(1255, T("unit_1255")),
                    new EnumerationEntry(1256, T("unit_1256")),
                    new EnumerationEntry(1257, T("unit_1257")),
                    new EnumerationEntry(1258, T("unit_1258")),
                    new EnumerationEntry(1259, T("unit_1259")),
                    new EnumerationEntry(1260, T("unit_1260")),
                    new EnumerationEntry(1261, T("unit_1261")),
                    new EnumerationEntry(1262, T("unit_1262")),
                    new EnumerationEntry(1263, T("unit_1263")),
                    new EnumerationEntry(1264, T("unit_1264")),
                    new EnumerationEntry(1265, T("unit_1265")),
                    new EnumerationEntry(1266, T("unit_1266")),
                    new EnumerationEntry(1267, T("unit_1267")),
                    new EnumerationEntry(1268, T("unit_1268")),
                    new EnumerationEntry(1269, T("unit_1269")),
                    new EnumerationEntry(1270, T("unit_1270")),
                    new EnumerationEntry(1271, T("unit_1271")),
                    new EnumerationEntry(1272, T("unit_1272")),
                    new EnumerationEntry(1273, T("unit_1273")),
                    new EnumerationEntry(1274, T("unit_1274")),
                    new EnumerationEntry(1275, T("unit_1275")),
                    new EnumerationEntry(1276, T("unit_1276")),
                    new EnumerationEntry(1277, T("unit_1277")),
                    new EnumerationEntry(1278, T("unit_1278")),
                    new EnumerationEntry(1279, T("unit_1279")),
                    new EnumerationEntry(1280, T("unit_1280")),
                    new EnumerationEntry(1281, T("unit_1281")),
                    new EnumerationEntry(1282, T("unit_1282")),
                    new EnumerationEntry(1283, T("unit_1283")),
                    new EnumerationEntry(1284, T("unit_1284")),
                    new EnumerationEntry(1285, T("unit_1285")),
                    new EnumerationEntry(1286, T("unit_1286")),
                    new EnumerationEntry(1287, T("unit_1287")),
                    new EnumerationEntry(1288, T("unit_1288")),
                    new EnumerationEntry(1289, T("unit_1289")),
                    new EnumerationEntry(1290, T("unit_1290")),
                    new EnumerationEntry(1291, T("unit_1291")),
                    new EnumerationEntry(1292, T("unit_1292")),
                    new EnumerationEntry(1293, T("unit_1293")),
                    new EnumerationEntry(1294, T("unit_1294")),
                    new EnumerationEntry(1295, T("unit_1295")),
                    new EnumerationEntry(1296, T("unit_1296")),
                    new EnumerationEntry(1297, T("unit_1297")),
                    new EnumerationEntry(1298, T("unit_1298")),
                    new EnumerationEntry(1299, T("unit_1299")),
                    new EnumerationEntry(1300, T("unit_1300")),
                    new EnumerationEntry(1301, T("unit_1301")),
                    new EnumerationEntry(1302, T("unit_1302")),
                    new EnumerationEntry(1303, T("unit_1303")),
                    new EnumerationEntry(1304, T("unit_1304")),
                    new EnumerationEntry(1305, T("unit_1305")),
                    new EnumerationEntry(1306, T("unit_1306")),
                    new EnumerationEntry(1307, T("unit_1307")),
                    new EnumerationEntry(1308, T("unit_1308")),
                    new EnumerationEntry(1309, T("unit_1309")),
                    new EnumerationEntry(1310, T("unit_1310")),
                    new EnumerationEntry(1311, T("unit_1311")),
                    new EnumerationEntry(1312, T("unit_1312")),
                    new EnumerationEntry(1313, T("unit_1313")),
                    new EnumerationEntry(1314, T("unit_1314")),
                    new EnumerationEntry(1315, T("unit_1315")),
                    new EnumerationEntry(1316, T("unit_1316")),
                    new EnumerationEntry(1317, T("unit_1317")),
                    new EnumerationEntry(1318, T("unit_1318")),
                    new EnumerationEntry(1319, T("unit_1319")),
                    new EnumerationEntry(1320, T("unit_1320")),
                    new EnumerationEntry(1321, T("unit_1321")),
                    new EnumerationEntry(1322, T("unit_1322")),
                    new EnumerationEntry(1323, T("unit_1323")),
                    new EnumerationEntry(1324, T("unit_1324")),
                    new EnumerationEntry(1325, T("unit_1325")),
                    new EnumerationEntry(1326, T("unit_1326")),
                    new EnumerationEntry(1327, T("unit_1327")),
                    new EnumerationEntry(1328, T("unit_1328")),
                    new EnumerationEntry(1329, T("unit_1329")),
                    new EnumerationEntry(1330, T("unit_1330")),
                    new EnumerationEntry(1331, T("unit_1331")),
                    new EnumerationEntry(1332, T("unit_1332")),
                    new EnumerationEntry(1333, T("unit_1333")),
                    new EnumerationEntry(1334, T("unit_1334")),
                    new EnumerationEntry(1335, T("unit_1335")),
                    new EnumerationEntry(1336, T("unit_1336")),
                    new EnumerationEntry(1337, T("unit_1337")),
                    new EnumerationEntry(1338, T("unit_1338")),
                    new EnumerationEntry(1339, T("unit_1339")),
                    new EnumerationEntry(1340, T("unit_1340")),
                    new EnumerationEntry(1341, T("unit_1341")),
                    new EnumerationEntry(1342, T("unit_1342")),
                    new EnumerationEntry(1343, T("unit_1343")),
                    new EnumerationEntry(1344, T("unit_1344")),
                    new EnumerationEntry(1345, T("unit_1345")),
                    new EnumerationEntry(1346, T("unit_1346")),
                    new EnumerationEntry(1347, T("unit_1347")),
                    new EnumerationEntry(1348, T("unit_1348")),
                    new EnumerationEntry(1349, T("unit_1349")),
                    new EnumerationEntry(1350, T("unit_1350")),
                    new EnumerationEntry(1351, T("unit_1351")),
                    new EnumerationEntry(1352, T("unit_1352")),
                    new EnumerationEntry(1353, T("unit_1353")),
                    new EnumerationEntry(1354, T("unit_1354")),
                    new EnumerationEntry(1355, T("unit_1355")),
                    new EnumerationEntry(1356, T("unit_1356")),
                    new EnumerationEntry(1357, T("unit_1357")),
                    new EnumerationEntry(1358, T("unit_1358")),
                    new EnumerationEntry(1359, T("unit_1359")),
                    new EnumerationEntry(1360, T("unit_1360")),
                    new EnumerationEntry(1361, T("unit_1361")),
                    new EnumerationEntry(1362, T("unit_1362")),
                    new EnumerationEntry(1363, T("unit_1363")),
                    new EnumerationEntry(1364, T("unit_1364")),
                    new EnumerationEntry(1365, T("unit_1365")),
                    new EnumerationEntry(1366, T("unit_1366")),
                    new EnumerationEntry(1367, T("unit_1367")),
                    new EnumerationEntry(1368, T("unit_1368")),
                    new EnumerationEntry(1369, T("unit_1369")),
                    new EnumerationEntry(1370, T("unit_1370")),
                    new EnumerationEntry(1371, T("unit_1371")),
                    new EnumerationEntry(1372, T("unit_1372")),
                    new EnumerationEntry(1373, T("unit_1373")),
                    new EnumerationEntry(1374, T("unit_1374")),
                    new EnumerationEntry(1375, T("unit_1375")),
                    new EnumerationEntry(1376, T("unit_1376")),
                    new EnumerationEntry(1377, T("unit_1377")),
                    new EnumerationEntry(1378, T("unit_1378")),
                    new EnumerationEntry(1379, T("unit_1379")),
                    new EnumerationEntry(1380, T("unit_1380")),
                    new EnumerationEntry(1381, T("unit_1381")),
                    new EnumerationEntry(1382, T("unit_1382")),
                    new EnumerationEntry(1383, T("unit_1383")),
                    new EnumerationEntry(1384, T("unit_1384")),
                    new EnumerationEntry(1385, T("unit_1385")),
                    new EnumerationEntry(1386, T("unit_1386")),
                    new EnumerationEntry(1387, T("unit_1387")),
                    new EnumerationEntry(1388, T("unit_1388")),
                    new EnumerationEntry(1389, T("unit_1389")),
                    new EnumerationEntry(1390, T("unit_1390")),
                    new EnumerationEntry(1391, T("unit_1391")),
                    new EnumerationEntry(1392, T("unit_1392")),
                    new EnumerationEntry(1393, T("unit_1393")),
                    new EnumerationEntry(1394, T("unit_1394")),
                    new EnumerationEntry(1395, T("unit_1395")),
                    new EnumerationEntry(1396, T("unit_1396")),
                    new EnumerationEntry(1397, T("unit_1397")),
                    new EnumerationEntry(1398, T("unit_1398")),
                    new EnumerationEntry(1399, T("unit_1399")),
                    new EnumerationEntry(1400, T("unit_1400")),
                    new EnumerationEntry(1401, T("unit_1401")),
                    new EnumerationEntry(1402, T("unit_1402")),
                    new EnumerationEntry(1403, T("unit_1403")),
                    new EnumerationEntry(1404, T("unit_1404")),
                    new EnumerationEntry(1405, T("unit_1405")),
                    new EnumerationEntry(1406, T("unit_1406")),
                    new EnumerationEntry(1407, T("unit_1407")),
                    new EnumerationEntry(1408, T("unit_1408")),
                    new EnumerationEntry(1409, T("unit_1409")),
                    new EnumerationEntry(1410, T("unit_1410")),
                    new EnumerationEntry(1411, T("unit_1411")),
                    new EnumerationEntry(1412, T("unit_1412")),
                    new EnumerationEntry(1413, T("unit_1413")),
                    new EnumerationEntry(1414, T("unit_1414")),
                    new EnumerationEntry(1415, T("unit_1415")),
                    new EnumerationEntry(1416, T("unit_1416")),
                    new EnumerationEntry(1417, T("unit_1417")),
                    new EnumerationEntry(1418, T("unit_1418")),
                    new EnumerationEntry(1419, T("unit_1419")),
                    new EnumerationEntry(1420, T("unit_1420")),
                    new EnumerationEntry(1421, T("unit_1421")),
                    new EnumerationEntry(1422, T("unit_1422")),
                    new EnumerationEntry(1423, T("unit_1423")),
                    new EnumerationEntry(1424, T("unit_1424")),
                    new EnumerationEntry(1425, T("unit_1425")),
                    new EnumerationEntry(1426, T("unit_1426")),
                    new EnumerationEntry(1427, T("unit_1427")),
                    new EnumerationEntry(1428, T("unit_1428")),
                    new EnumerationEntry(1429, T("unit_1429")),
                    new EnumerationEntry(1430, T("unit_1430")),
                    new EnumerationEntry(1431, T("unit_1431")),
                    new EnumerationEntry(1432, T("unit_1432")),
                    new EnumerationEntry(1433, T("unit_1433")),
                    new EnumerationEntry(1434, T("unit_1434")),
                    new EnumerationEntry(1435, T("unit_1435")),
                    new EnumerationEntry(1436, T("unit_1436")),
                    new EnumerationEntry(1437, T("unit_1437")),
                    new EnumerationEntry(1438, T("unit_1438")),
                    new EnumerationEntry(1439, T("unit_1439")),
                    new EnumerationEntry(1440, T("unit_1440")),
                    new EnumerationEntry(1441, T("unit_1441")),
                    new EnumerationEntry(1442, T("unit_1442")),
                    new EnumerationEntry(1443, T("unit_1443")),
                    new EnumerationEntry(1444, T("unit_1444")),
                    new EnumerationEntry(1445, T("unit_1445")),
                    new EnumerationEntry(1446, T("unit_1446")),
                    new EnumerationEntry(1447, T("unit_1447")),
                    new EnumerationEntry(1448, T("unit_1448")),
                    new EnumerationEntry(1449, T("unit_1449")),
                    new EnumerationEntry(1450, T("unit_1450")),
                    new EnumerationEntry(1451, T("unit_1451")),
                    new EnumerationEntry(1452, T("unit_1452")),
                    new EnumerationEntry(1453, T("unit_1453")),
                    new EnumerationEntry(1454, T("unit_1454")),
                    new EnumerationEntry(1455, T("unit_1455")),
                    new EnumerationEntry(1456, T("unit_1456")),
                    new EnumerationEntry(1457, T("unit_1457")),
                    new EnumerationEntry(1458, T("unit_1458")),
                    new EnumerationEntry(1459, T("unit_1459")),
                    new EnumerationEntry(1460, T("unit_1460")),
                    new EnumerationEntry(1461, T("unit_1461")),
                    new EnumerationEntry(1462, T("unit_1462")),
                    new EnumerationEntry(1463, T("unit_1463")),
                    new EnumerationEntry(1464, T("unit_1464")),
                    new EnumerationEntry(1465, T("unit_1465")),
                    new EnumerationEntry(1466, T("unit_1466")),
                    new EnumerationEntry(1467, T("unit_1467")),
                    new EnumerationEntry(1468, T("unit_1468")),
                    new EnumerationEntry(1469, T("unit_1469")),
                    new EnumerationEntry(1470, T("unit_1470")),
                    new EnumerationEntry(1471, T("unit_1471")),
                    new EnumerationEntry(1472, T("unit_1472")),
                    new EnumerationEntry(1473, T("unit_1473")),
                    new EnumerationEntry(1474, T("unit_1474")),
                    new EnumerationEntry(1475, T("unit_1475")),
                    new EnumerationEntry(1476, T("unit_1476")),
                    new EnumerationEntry(1477, T("unit_1477")),
                    new EnumerationEntry(1478, T("unit_1478")),
                    new EnumerationEntry(1479, T("unit_1479")),
                    new EnumerationEntry(1480, T("unit_1480")),
                    new EnumerationEntry(1481, T("unit_1481")),
                    new EnumerationEntry(1482, T("unit_1482")),
                    new EnumerationEntry(1483, T("unit_1483")),
                    new EnumerationEntry(1484, T("unit_1484")),
                    new EnumerationEntry(1485, T("unit_1485")),
                    new EnumerationEntry(1486, T("unit_1486")),
                    new EnumerationEntry(1487, T("unit_1487")),
                    new EnumerationEntry(1488, T("unit_1488")),
                    new EnumerationEntry(1489, T("unit_1489")),
                    new EnumerationEntry(1490, T("unit_1490")),
                    new EnumerationEntry(1491, T("unit_1491")),
                    new EnumerationEntry(1492, T("unit_1492")),
                    new EnumerationEntry(1493, T("unit_1493")),
                    new EnumerationEntry(1494, T("unit_1494")),
                    new EnumerationEntry(1495, T("unit_1495")),
                    new EnumerationEntry(1496, T("unit_1496")),
                    new EnumerationEntry(1497, T("unit_1497")),
                    new EnumerationEntry(1498, T("unit_1498")),
                    new EnumerationEntry(1499, T("unit_1499")),
                    new EnumerationEntry(1500, T("unit_1500")),
                    new EnumerationEntry(1501, T("unit_1501")),
                    new EnumerationEntry(1502, T("unit_1502")),
                    new EnumerationEntry(1503, T("unit_1503")),
                    new EnumerationEntry(1504, T("unit_1504")),
                    new EnumerationEntry(1505, T("unit_1505")),
                    new EnumerationEntry(1506, T("unit_1506")),
                    new EnumerationEntry(1507, T("unit_1507")),
                    new EnumerationEntry(1508, T("unit_1508")),
                    new EnumerationEntry(1509, T("unit_1509")),
                    new EnumerationEntry(1510, T("unit_1510")),
                    new EnumerationEntry(1511, T("unit_1511")),
                    new EnumerationEntry(1512, T("unit_1512")),
                    new EnumerationEntry(1513, T("unit_1513")),
                    new EnumerationEntry(1514, T("unit_1514")),
                    new EnumerationEntry(1515, T("unit_1515")),
                    new EnumerationEntry(1516, T("unit_1516")),
                    new EnumerationEntry(1517, T("unit_1517")),
                    new EnumerationEntry(1518, T("unit_1518")),
                    new EnumerationEntry(1519, T("unit_1519")),
                    new EnumerationEntry(1520, T("unit_1520")),
                    new EnumerationEntry(1551, T("unit_1551")),
                    new EnumerationEntry(1552, T("unit_1552")),
                    new EnumerationEntry(1553, T("unit_1553")),
                    new EnumerationEntry(1554, T("unit_1554")),
                    new EnumerationEntry(1555, T("unit_1555")),
                    new EnumerationEntry(1556, T("unit_1556")),
                    new EnumerationEntry(1557, T("unit_1557")),
                    new EnumerationEntry(1558, T("unit_1558")),
                    new EnumerationEntry(1559, T("unit_1559")),
                    new EnumerationEntry(1560, T("unit_1560")),
                    new EnumerationEntry(1561, T("unit_1561")),
                    new EnumerationEntry(1562, T("unit_1562")),
                    new EnumerationEntry(1563, T("unit_1563")),
                    new EnumerationEntry(1564, T("unit_1564")),
                    new EnumerationEntry(1565, T("unit_1565")),
                    new EnumerationEntry(1566, T("unit_1566")),
                    new EnumerationEntry(1996, T("not_used")),
                    new EnumerationEntry(1998, T("unknown")),
                    new EnumerationEntry(1999, T("special")),
                    new EnumerationEntry(1997, T("none"))
                };
            }
        }

        /// <summary>
        /// Pressure units, the unbroken run 1130 to 1157, 28 entries. Its keys are the same as
        /// DefaultUnitsEntries for those codes, but they are separate calls, so changing a key here
        /// does not change the full table. There are no not_used or unknown codes, so a value
        /// outside 1130 to 1157 has no label.
        /// </summary>
        protected static List<EnumerationEntry> PressureUnitListEntries
        {
            // A new 28-entry list is produced on every access.
            get
            {
                // Because the run has no gaps, the list position is the code minus 1130. For
                // example, position 0 is 1130 and position 27 is 1157.
                return new List<EnumerationEntry>
                {
                    new EnumerationEntry(1130, T("unit_1130")),
                    new EnumerationEntry(1131, T("unit_1131")),
                    new EnumerationEntry(1132, T("unit_1132")),
                    new EnumerationEntry(1133, T("unit_1133")),
                    new EnumerationEntry(1134, T("unit_1134")),
                    new EnumerationEntry(1135, T("unit_1135")),
                    new EnumerationEntry(1136, T("unit_1136")),
                    new EnumerationEntry(1137, T("unit_1137")),
                    new EnumerationEntry(1138, T("unit_1138")),
                    new EnumerationEntry(1139, T("unit_1139")),
                    new EnumerationEntry(1140, T("unit_1140")),
                    new EnumerationEntry(1141, T("unit_1141")),
                    new EnumerationEntry(1142, T("unit_1142")),
                    new EnumerationEntry(1143, T("unit_1143")),
                    new EnumerationEntry(1144, T("unit_1144")),
                    new EnumerationEntry(1145, T("unit_1145")),
                    new EnumerationEntry(1146, T("unit_1146")),
                    new EnumerationEntry(1147, T("unit_1147")),
                    new EnumerationEntry(1148, T("unit_1148")),
                    new EnumerationEntry(1149, T("unit_1149")),
                    new EnumerationEntry(1150, T("unit_1150")),
                    new EnumerationEntry(1151, T("unit_1151")),
                    new EnumerationEntry(1152, T("unit_1152")),
                    new EnumerationEntry(1153, T("unit_1153")),
                    new EnumerationEntry(1154, T("unit_1154")),
                    new EnumerationEntry(1155, T("unit_1155")),
                    new EnumerationEntry(1156, T("unit_1156")),
                    new EnumerationEntry(1157, T("unit_1157"))
                };
            }
        }

        /// <summary>
        /// Volume units, 18 entries from 1034 to 1052 with no entry for 1045. Every code and key
        /// also appears in DefaultUnitsEntries.
        /// </summary>
        protected static List<EnumerationEntry> VolumeUnitListEntries
        {
            // The list is built again on each read.
            get
            {
                // Because of the gap at 1045, the list position equals the code minus 1034 only up
                // to 1044. From 1046 onward it is one less; for example, 1046 sits at position 11,
                // not 12.
                return new List<EnumerationEntry>
                {
                    new EnumerationEntry(1034, T("unit_1034")),
                    new EnumerationEntry(1035, T("unit_1035")),
                    new EnumerationEntry(1036, T("unit_1036")),
                    new EnumerationEntry(1037, T("unit_1037")),
                    new EnumerationEntry(1038, T("unit_1038")),
                    new EnumerationEntry(1039, T("unit_1039")),
                    new EnumerationEntry(1040, T("unit_1040")),
                    new EnumerationEntry(1041, T("unit_1041")),
                    new EnumerationEntry(1042, T("unit_1042")),
                    new EnumerationEntry(1043, T("unit_1043")),
                    new EnumerationEntry(1044, T("unit_1044")),
                    new EnumerationEntry(1046, T("unit_1046")),
                    new EnumerationEntry(1047, T("unit_1047")),
                    new EnumerationEntry(1048, T("unit_1048")),
                    new EnumerationEntry(1049, T("unit_1049")),
                    new EnumerationEntry(1050, T("unit_1050")),
                    new EnumerationEntry(1051, T("unit_1051")),
                    new EnumerationEntry(1052, T("unit_1052"))
                };
            }
        }

        /// <summary>
        /// Mass units, 7 entries: 1088 and 1089, then 1092 to 1096. There is no entry for 1090 or
        /// 1091, so those units have no label in this table, even though DefaultUnitsEntries maps
        /// them.
        /// </summary>
        protected static List<EnumerationEntry> MassUnitListEntries
        {
            // Each read builds seven new entries.
            get
            {
                // The entries are in ascending order, and the only gap is between 1089 and 1092.
                return new List<EnumerationEntry>
                {
                    new EnumerationEntry(1088, T("unit_1088")),
                    new EnumerationEntry(1089, T("unit_1089")),
                    new EnumerationEntry(1092, T("unit_1092")),
                    new EnumerationEntry(1093, T("unit_1093")),
                    new EnumerationEntry(1094, T("unit_1094")),
                    new EnumerationEntry(1095, T("unit_1095")),
                    new EnumerationEntry(1096, T("unit_1096"))
                };
            }
        }

        /// <summary>
        /// Volume flow units, the unbroken run 1318 to 1341, 24 entries, all taken from the full
        /// unit table with matching keys.
        /// </summary>
        protected static List<EnumerationEntry> VolumeFlowUnitListEntries
        {
            // A new 24-entry list is produced on each access.
            get
            {
                // Since there are no gaps, the list position is the code minus 1318. For example,
                // 1330 is at position 12.
                return new List<EnumerationEntry>
                {
                    new EnumerationEntry(1318, T("unit_1318")),
                    new EnumerationEntry(1319, T("unit_1319")),
                    new EnumerationEntry(1320, T("unit_1320")),
                    new EnumerationEntry(1321, T("unit_1321")),
                    new EnumerationEntry(1322, T("unit_1322")),
                    new EnumerationEntry(1323, T("unit_1323")),
                    new EnumerationEntry(1324, T("unit_1324")),
                    new EnumerationEntry(1325, T("unit_1325")),
                    new EnumerationEntry(1326, T("unit_1326")),
                    new EnumerationEntry(1327, T("unit_1327")),
                    new EnumerationEntry(1328, T("unit_1328")),
                    new EnumerationEntry(1329, T("unit_1329")),
                    new EnumerationEntry(1330, T("unit_1330")),
                    new EnumerationEntry(1331, T("unit_1331")),
                    new EnumerationEntry(1332, T("unit_1332")),
                    new EnumerationEntry(1333, T("unit_1333")),
                    new EnumerationEntry(1334, T("unit_1334")),
                    new EnumerationEntry(1335, T("unit_1335")),
                    new EnumerationEntry(1336, T("unit_1336")),
                    new EnumerationEntry(1337, T("unit_1337")),
                    new EnumerationEntry(1338, T("unit_1338")),
                    new EnumerationEntry(1339, T("unit_1339")),
                    new EnumerationEntry(1340, T("unit_1340")),
                    new EnumerationEntry(1341, T("unit_1341"))
                };
            }
        }

        /// <summary>
        /// Mass flow units, 21 entries in three ascending runs: 1347 to 1359 (13 entries), 1362 to
        /// 1365 (4) and 1371 to 1374 (4). The values 1360, 1361 and 1366 to 1370 have no entry
        /// here.
        /// </summary>
        protected static List<EnumerationEntry> MassFlowUnitListEntries
        {
            // Each read builds 21 new entries with 21 T calls.
            get
            {
                // Because of the two gaps, the list position cannot be worked out from the code by
                // one subtraction. For example, 1362 is at position 13 and 1371 is at position 17.
                return new List<EnumerationEntry>
                {
                    new EnumerationEntry(1347, T("unit_1347")),
                    new EnumerationEntry(1348, T("unit_1348")),
                    new EnumerationEntry(1349, T("unit_1349")),
                    new EnumerationEntry(1350, T("unit_1350")),
                    new EnumerationEntry(1351, T("unit_1351")),
                    new EnumerationEntry(1352, T("unit_1352")),
                    new EnumerationEntry(1353, T("unit_1353")),
                    new EnumerationEntry(1354, T("unit_1354")),
                    new EnumerationEntry(1355, T("unit_1355")),
                    new EnumerationEntry(1356, T("unit_1356")),
                    new EnumerationEntry(1357, T("unit_1357")),
                    new EnumerationEntry(1358, T("unit_1358")),
                    new EnumerationEntry(1359, T("unit_1359")),
                    new EnumerationEntry(1362, T("unit_1362")),
                    new EnumerationEntry(1363, T("unit_1363")),
                    new EnumerationEntry(1364, T("unit_1364")),
                    new EnumerationEntry(1365, T("unit_1365")),
                    new EnumerationEntry(1371, T("unit_1371")),
                    new EnumerationEntry(1372, T("unit_1372")),
                    new EnumerationEntry(1373, T("unit_1373")),
                    new EnumerationEntry(1374, T("unit_1374"))
                };
            }
        }

        /// <summary>
        /// Linearisation types, two entries: 0 and 10. The two keys follow different naming
        /// patterns, with PI_LIN_TYPE_enum_0 on 0 and lin_type_SQUARE_ROOT on 10, so the key cannot
        /// be built from the code. Values 1 to 9 have no label.
        /// </summary>
        protected static List<EnumerationEntry> LinTypeListEntries
        {
            // Two entries are built per read.
            get
            {
                // This table has no 250 to 253 tail, so it only accepts the two listed codes.
                return new List<EnumerationEntry>
                {
                    new EnumerationEntry(0, T("PI_LIN_TYPE_enum_0")),
                    new EnumerationEntry(10, T("lin_type_SQUARE_ROOT"))
                };
            }
        }

        /// <summary>
        /// Process connection materials, 13 entries. It holds codes 1 to 6, then 19, 24, 30, 239
        /// and 233, then 252 unknown and 253 special. Code 239 is written before 233, so the list
        /// is not fully ascending. There is no 250 or 251 entry.
        /// </summary>
        protected static List<EnumerationEntry> ProcConnMatListEntries
        {
            // The list is rebuilt on every access.
            get
            {
                // Codes 2, 4, 5, 6, 19, 30 and 239 have the same keys in DiaphragmMatListEntries,
                // so either table gives the same label for those values. Code 239 means something
                // else in the fill fluid table.
                return new List<EnumerationEntry>
                {
                    new EnumerationEntry(1, T("stainless_steel_304")),
                    new EnumerationEntry(2, T("stainless_steel_316")),
                    new EnumerationEntry(3, T("hastelloy_c")),
                    new EnumerationEntry(4, T("monel")),
                    new EnumerationEntry(5, T("tantalum")),
                    new EnumerationEntry(6, T("titanium")),
                    new EnumerationEntry(19, T("stainless_steel_316l_sup")),
                    new EnumerationEntry(24, T("kynar")),
                    new EnumerationEntry(30, T("hastelloy_c276")),
                    new EnumerationEntry(239, T("monel_400")),
                    new EnumerationEntry(233, T("SST_316_CF_8M_SST")),
                    new EnumerationEntry(252, T("unknown")),
                    new EnumerationEntry(253, T("special"))
                };
            }
        }

        /// <summary>
        /// Sensor fill fluids, 6 entries: 1 and 2, then 239 and 240, then 252 unknown and 253
        /// special. Codes 239 and 240 have different keys here than in the diaphragm table, so a
        /// fill fluid value must be looked up only in this table.
        /// </summary>
        protected static List<EnumerationEntry> SensorFillFluidListEntries
        {
            // Each read makes six new entries.
            get
            {
                // The entries are in ascending order. Values 3 to 238 and 241 to 251 have no
                // label.
                return new List<EnumerationEntry>
                {
                    new EnumerationEntry(1, T("silicone_oil")),
                    new EnumerationEntry(2, T("inert")),
                    new EnumerationEntry(239, T("fluorolube")),
                    new EnumerationEntry(240, T("silicone_oil_gre_free")),
                    new EnumerationEntry(252, T("unknown")),
                    new EnumerationEntry(253, T("special"))
                };
            }
        }

        /// <summary>
        /// Diaphragm materials, 13 entries. From the tail codes it carries only 253 special, so 252
        /// has no label here, though ProcConnMatListEntries maps 252 to unknown. Code 3 has no
        /// entry here, while the connection material table maps it to hastelloy_c.
        /// </summary>
        protected static List<EnumerationEntry> DiaphragmMatListEntries
        {
            // A new 13-entry list is produced on each read.
            get
            {
                // The entries are in ascending order. In this table, 236, 237 and 240 have keys
                // that appear in no other material table, and 15 gold_monel is also unique to this
                // list.
                return new List<EnumerationEntry>
                {
                    new EnumerationEntry(1, T("stainless_steel_304")),
                    new EnumerationEntry(2, T("stainless_steel_316")),
                    new EnumerationEntry(4, T("monel")),
                    new EnumerationEntry(5, T("tantalum")),
                    new EnumerationEntry(6, T("titanium")),
                    new EnumerationEntry(15, T("gold_monel")),
                    new EnumerationEntry(19, T("stainless_steel_316l_sup")),
                    new EnumerationEntry(30, T("hastelloy_c276")),
                    new EnumerationEntry(236, T("hastelloy_sst")),
                    new EnumerationEntry(237, T("goldplated_SST")),
                    new EnumerationEntry(239, T("monel_400")),
                    new EnumerationEntry(240, T("version_RS")),
                    new EnumerationEntry(253, T("special"))
                };
            }
        }

        /// <summary>
        /// Sensor O-ring materials, 16 entries. Code 19 has the same stainless_steel_316l_sup key
        /// used by both other material tables. Codes 234 and 230 take literal text through C and
        /// are written in that order, so the list is not ascending at that point. The table ends
        /// with 251 none, 252 unknown and 253 special.
        /// </summary>
        protected static List<EnumerationEntry> SensorORingMatListEntries
        {
            // Each read builds 16 entries, 14 through T and 2 through C.
            get
            {
                // Values 1 to 9 have no entry here, so the connection material codes 1 to 6 cannot
                // be looked up in this table.
                return new List<EnumerationEntry>
                {
                    new EnumerationEntry(10, T("ptfe_teflon")),
                    new EnumerationEntry(11, T("vito")),
                    new EnumerationEntry(12, T("buna_n")),
                    new EnumerationEntry(13, T("ethyl_prop")),
                    new EnumerationEntry(16, T("tefzel")),
                    new EnumerationEntry(17, T("ryton")),
                    new EnumerationEntry(18, T("ceramic")),
                    new EnumerationEntry(19, T("stainless_steel_316l_sup")),
                    new EnumerationEntry(21, T("nitrile_rubber")),
                    new EnumerationEntry(22, T("kalrez")),
                    new EnumerationEntry(27, T("fep")),
                    new EnumerationEntry(234, C("PTFE/Hastelloy")),
                    new EnumerationEntry(230, C("FEP/VMQ")),
                    new EnumerationEntry(251, T("none")),
                    new EnumerationEntry(252, T("unknown")),
                    new EnumerationEntry(253, T("special"))
                };
            }
        }

        /// <summary>
        /// Process connection types, 9 entries: codes 0 to 5, then 251 none, 252 unknown and 253
        /// special. Code 5 uses the oval_flange key.
        /// </summary>
        protected static List<EnumerationEntry> ProcConnTypeListEntries
        {
            // The list is rebuilt on each access, like every table in the class.
            get
            {
                // Each entry here, including codes 0 to 4, gets its label through T. Any value
                // from 6 to 250 has no entry.
                return new List<EnumerationEntry>
                {
                    new EnumerationEntry(0, T("")),
                    new EnumerationEntry(1, T("")),
                    new EnumerationEntry(2, T("")),
                    new EnumerationEntry(3, T("")),
                    new EnumerationEntry(4, T("")),
                    new EnumerationEntry(5, T("oval_flange")),
                    new EnumerationEntry(251, T("none")),
                    new EnumerationEntry(252, T("unknown")),
                    new EnumerationEntry(253, T("special"))
                };
            }
        }
    }
}
