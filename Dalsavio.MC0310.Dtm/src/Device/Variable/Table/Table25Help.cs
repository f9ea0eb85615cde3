/*
 * Holds fixed lookup data for a device parameter table: a block of public ushort constants, two
 * default-index constants, and static properties that each build a list of EnumerationEntry pairs,
 * each pairing a numeric value with display text. Display text comes from two helpers, C for
 * readable literal text and T for lowercase keys, and both forward to ResourceTokenUtil. Every
 * list property constructs a new List on each get, so no list state is shared between callers and
 * no call order is required. The class is declared partial, so the compiler merges these members
 * with any other partial declaration of Table25Help in the same assembly.
 */
using System.Collections.Generic;
using Dalsavio.MC0310.Dtm.Device.Others;
using SydaRio.DtmManager.Globalization;
using SydaRio.DtmManager.Parameter.Types;

namespace Dalsavio.MC0310.Dtm.Device.Variable.Table
{
    public partial class Table25Help
    {
        /// <summary>
        /// Forwards the string unchanged to ResourceTokenUtil.C and returns its token, with no
        /// caching or checks of its own. It is protected static so the static list getters below
        /// and derived classes can call it without an instance. The lists hand it readable names
        /// such as "Universal" or model names rather than keys.
        /// </summary>
        protected static SydaRio.DtmManager.Globalization.ResourceToken C(string constant)
        {
            return ResourceTokenUtil.C(constant);
        }
        /// <summary>
        /// Same shape as C but forwards to ResourceTokenUtil.T. The lists pass it lowercase,
        /// underscore-joined keys such as "generic" or "wirelesshart_gateway" instead of readable
        /// text, so the string here is a key, and editing it changes the token handed on rather
        /// than just the wording.
        /// </summary>
        protected static SydaRio.DtmManager.Globalization.ResourceToken T(string token)
        {
            return ResourceTokenUtil.T(token);
        }

        /// <summary>
        /// Each of these is a public const ushort, so the compiler copies its value into every
        /// assembly that reads it; changing a value here only takes effect in callers once they are
        /// rebuilt, and any new value must fit the ushort range 0 to 65535.
        /// </summary>
        public const ushort AF = 16710;
        public const ushort AL = 16716;
        public const ushort DZ = 17498;
        public const ushort AS = 16723;
        public const ushort AD = 16708;
        public const ushort AO = 16719;
        public const ushort AI = 16713;
        public const ushort AQ = 16721;
        public const ushort AG = 16711;
        public const ushort AR = 16722;
        public const ushort AM = 16717;
        public const ushort AW = 16727;
        public const ushort AU = 16725;
        public const ushort AT = 16724;
        public const ushort AZ = 16730;
        public const ushort BS = 16979;
        public const ushort BH = 16968;
        public const ushort BD = 16964;
        public const ushort BB = 16962;
        public const ushort BY = 16985;
        public const ushort BE = 16965;
        public const ushort BZ = 16986;
        public const ushort BJ = 16970;
        public const ushort BM = 16973;
        public const ushort BT = 16980;
        public const ushort BO = 16975;
        public const ushort BA = 16961;
        public const ushort BW = 16983;
        public const ushort BV = 16982;
        public const ushort BR = 16978;
        public const ushort IO = 18767;
        public const ushort VG = 22087;
        public const ushort BN = 16974;
        public const ushort BG = 16967;
        public const ushort BF = 16966;
        public const ushort BI = 16969;
        public const ushort KH = 19272;
        public const ushort CM = 17229;
        public const ushort CA = 17217;
        public const ushort CV = 17238;
        public const ushort KY = 19289;
        public const ushort CF = 17222;
        public const ushort TD = 21572;
        public const ushort CL = 17228;
        public const ushort CN = 17230;
        public const ushort CX = 17240;
        public const ushort CC = 17219;
        public const ushort CO = 17231;
        public const ushort KM = 19277;
        public const ushort CD = 17220;
        public const ushort CG = 17223;
        public const ushort CK = 17227;
        public const ushort CR = 17234;
        public const ushort CI = 17225;
        public const ushort CU = 17237;
        public const ushort CY = 17241;
        public const ushort CZ = 17242;
        public const ushort DK = 17483;
        public const ushort DJ = 17482;
        public const ushort DM = 17485;
        public const ushort DO = 17487;
        public const ushort EC = 17731;
        public const ushort EG = 17735;
        public const ushort SLV = 21334;
        public const ushort GQ = 18257;
        public const ushort ER = 17746;
        public const ushort EE = 17733;
        public const ushort ET = 17748;
        public const ushort FO = 17999;
        public const ushort FK = 17995;
        public const ushort FJ = 17994;
        public const ushort FI = 17993;
        public const ushort FR = 18002;
        public const ushort GF = 18246;
        public const ushort PF = 20550;
        public const ushort TF = 21574;
        public const ushort GA = 18241;
        public const ushort GM = 18253;
        public const ushort GE = 18245;
        public const ushort DE = 17477;
        public const ushort GH = 18248;
        public const ushort GI = 18249;
        public const ushort GR = 18258;
        public const ushort GL = 18252;
        public const ushort GD = 18244;
        public const ushort GP = 18256;
        public const ushort GU = 18261;
        public const ushort GT = 18260;
        public const ushort GN = 18254;
        public const ushort GW = 18263;
        public const ushort GY = 18265;
        public const ushort HT = 18516;
        public const ushort HM = 18509;
        public const ushort VA = 22081;
        public const ushort HN = 18510;
        public const ushort HK = 18507;
        public const ushort HR = 18514;
        public const ushort HU = 18517;
        public const ushort IS = 18771;
        public const ushort IN = 18766;
        public const ushort ID = 18756;
        public const ushort IR = 18770;
        public const ushort IQ = 18769;
        public const ushort IE = 18757;
        public const ushort IL = 18764;
        public const ushort IT = 18772;
        public const ushort JM = 19021;
        public const ushort JP = 19024;
        public const ushort JO = 19023;
        public const ushort KZ = 19290;
        public const ushort KE = 19269;
        public const ushort KI = 19273;
        public const ushort KP = 19280;
        public const ushort KR = 19282;
        public const ushort KW = 19287;
        public const ushort KG = 19271;
        public const ushort LA = 19521;
        public const ushort LV = 19542;
        public const ushort LB = 19522;
        public const ushort LS = 19539;
        public const ushort LR = 19538;
        public const ushort LY = 19545;
        public const ushort LI = 19529;
        public const ushort LT = 19540;
        public const ushort LU = 19541;
        public const ushort MO = 19791;
        public const ushort MK = 19787;
        public const ushort MG = 19783;
        public const ushort MW = 19799;
        public const ushort MY = 19801;
        public const ushort MV = 19798;
        public const ushort ML = 19788;
        public const ushort MT = 19796;
        public const ushort MH = 19784;
        public const ushort MQ = 19793;
        public const ushort MR = 19794;
        public const ushort MU = 19797;
        public const ushort MYT = 22868;
        public const ushort MX = 19800;
        public const ushort FM = 17997;
        public const ushort MD = 19780;
        public const ushort MC = 19779;
        public const ushort MN = 19790;
        public const ushort MS = 19795;
        public const ushort MA = 19777;
        public const ushort MZ = 19802;
        public const ushort MM = 19789;
        public const ushort NA = 20033;
        public const ushort NR = 20050;
        public const ushort NP = 20048;
        public const ushort AN = 16718;
        public const ushort NL = 20044;
        public const ushort NC = 20035;
        public const ushort NZ = 20058;
        public const ushort NI = 20041;
        public const ushort NE = 20037;
        public const ushort NG = 20039;
        public const ushort NU = 20053;
        public const ushort NF = 20038;
        public const ushort MP = 19792;
        public const ushort NO = 20047;
        public const ushort OM = 20301;
        public const ushort PK = 20555;
        public const ushort PW = 20567;
        public const ushort PS = 20563;
        public const ushort PA = 20545;
        public const ushort PG = 20551;
        public const ushort PY = 20569;
        public const ushort PE = 20549;
        public const ushort PH = 20552;
        public const ushort PN = 20558;
        public const ushort PL = 20556;
        public const ushort PT = 20564;
        public const ushort PR = 20562;
        public const ushort QA = 20801;
        public const ushort RE = 21061;
        public const ushort RO = 21071;
        public const ushort RU = 21077;
        public const ushort RW = 21079;
        public const ushort SH = 21320;
        public const ushort KN = 19278;
        public const ushort LC = 19523;
        public const ushort PM = 20557;
        public const ushort VC = 22083;
        public const ushort WS = 22355;
        public const ushort SM = 21325;
        public const ushort ST = 21332;
        public const ushort SA = 21313;
        public const ushort SN = 21326;
        public const ushort CS = 17235;
        public const ushort SC = 21315;
        public const ushort SL = 21324;
        public const ushort SG = 21319;
        public const ushort SK = 21323;
        public const ushort SI = 21321;
        public const ushort SB = 21314;
        public const ushort SO = 21327;
        public const ushort ZA = 23105;
        public const ushort GS = 18259;
        public const ushort ES = 17747;
        public const ushort LK = 19531;
        public const ushort SD = 21316;
        public const ushort SR = 21330;
        public const ushort SJ = 21322;
        public const ushort SZ = 21338;
        public const ushort SE = 21317;
        public const ushort CH = 17224;
        public const ushort SY = 21337;
        public const ushort TW = 21591;
        public const ushort TJ = 21578;
        public const ushort TZ = 21594;
        public const ushort TH = 21576;
        public const ushort TL = 21580;
        public const ushort TG = 21575;
        public const ushort TK = 21579;
        public const ushort TO = 21583;
        public const ushort TT = 21588;
        public const ushort TN = 21582;
        public const ushort TR = 21586;
        public const ushort TM = 21581;
        public const ushort TC = 21571;
        public const ushort TUV = 21590;
        public const ushort VI = 22089;
        public const ushort UG = 21831;
        public const ushort UA = 21825;
        public const ushort AE = 16709;
        public const ushort GB = 18242;
        public const ushort UM = 21837;
        public const ushort US = 21843;
        public const ushort UY = 21849;
        public const ushort UZ = 21850;
        public const ushort VU = 22101;
        public const ushort VE = 22085;
        public const ushort VN = 22094;
        public const ushort WF = 22342;
        public const ushort EH = 17736;
        public const ushort YE = 22853;
        public const ushort ZM = 23117;
        public const ushort ZW = 23127;
        /// <summary>
        /// This is an index, not a code: 228 matches none of the constant values above, which all
        /// lie between 16708 and 23127. Because it is a const, callers get 228 baked in at compile
        /// time, so reordering whatever it indexes without updating this number silently moves the
        /// default.
        /// </summary>
        public const ushort country_code_codes_DefaultValueIndex = 228;
        /// <summary>
        /// Declared as byte, so it can only hold 0 to 255, unlike the ushort constants above. Like
        /// the other index, it is a const, and its value 1 is compiled into any caller that reads
        /// it.
        /// </summary>
        public const byte master_mode_code_DefaultValueIndex = 1;

        /// <summary>
        /// Lists 22 entries in ascending value order with gaps: nothing is defined for 4 to 6, 9 to
        /// 15, 23, or 33 to 98. For example, a value of 23 finds no entry here, while 22 and 24 do.
        /// 99 is the largest value listed.
        /// </summary>
        protected static List<EnumerationEntry> Standard_model_code_Entries
        {
            get
            {
                // A new list is built on each call, so a caller may add, remove or reorder entries
                // without affecting any other caller. The cost is one allocation and 22 calls to C
                // every time the property is read, so callers that need it repeatedly may want to
                // hold on to one result.
                return new List<EnumerationEntry>()
                {
                    new EnumerationEntry(1, C("Common Tables")),
                    new EnumerationEntry(2, C("Universal")),
                    new EnumerationEntry(3, C("Common Practice")),
                    new EnumerationEntry(7, C("Pressure Universal")),
                    new EnumerationEntry(8, C("Pressure Common")),
                    new EnumerationEntry(16, C("Menu")),
                    new EnumerationEntry(17, C("Rosemount Magflow")),
                    new EnumerationEntry(18, C("Rosemount Pressure")),
                    new EnumerationEntry(19, C("Moore Products")),
                    new EnumerationEntry(20, C("Siemens Pressure")),
                    new EnumerationEntry(21, C("P2 Common")),
                    new EnumerationEntry(22, C("PV")),
                    new EnumerationEntry(24, C("Wireless")),
                    new EnumerationEntry(25, C("Common Device Variables")),
                    new EnumerationEntry(26, C("Common Analog Channels")),
                    new EnumerationEntry(27, C("Common Burst Value Array")),
                    new EnumerationEntry(28, C("Common Burst Reference Array")),
                    new EnumerationEntry(29, C("Common Condensed Status")),
                    new EnumerationEntry(30, C("Common IO System List")),
                    new EnumerationEntry(31, C("Common IO System Reference Array")),
                    new EnumerationEntry(32, C("Common Miscellaneous")),
                    new EnumerationEntry(99, C("Munge"))
                };
            }
        }
        /// <summary>
        /// Holds 10 entries but only five distinct keys, each used twice, for example "generic"
        /// under both 130 and 63874. Every pair differs by exactly 63744 (128 and 63872, 132 and
        /// 63876). Looking up by value therefore gives one entry, while looking up by key gives two
        /// values.
        /// </summary>
        protected static List<EnumerationEntry> FCG_model_code_Entries
        {
            get
            {
                // The low group 128 to 132 and the high group 63872 to 63876 list the keys in the
                // same order. An edit to one group's key or order has to be mirrored in the other
                // to keep the pairs matching.
                return new List<EnumerationEntry>()
                {
                    new EnumerationEntry(128, T("wirelesshart_net_mgr")),
                    new EnumerationEntry(129, T("wirelesshart_gateway")),
                    new EnumerationEntry(130, T("generic")),
                    new EnumerationEntry(131, T("sdc625")),
                    new EnumerationEntry(132, T("analys")),
                    new EnumerationEntry(63872, T("wirelesshart_net_mgr")),
                    new EnumerationEntry(63873, T("wirelesshart_gateway")),
                    new EnumerationEntry(63874, T("generic")),
                    new EnumerationEntry(63875, T("sdc625")),
                    new EnumerationEntry(63876, T("analys"))
                };
            }
        }
        /// <summary>
        /// Lists 23 model entries in ascending value order, from 57523 up to 59043. Entries mix C
        /// with readable model names and T with keys, so the helper chosen for an entry decides how
        /// its text is resolved. A new entry therefore needs the helper that matches the kind of
        /// string it carries.
        /// </summary>
        protected static List<EnumerationEntry> Dalsavio_model_code_Entries
        {
            get
            {
                // Built fresh on every get, like the other lists, so the copy a caller receives
                // can be changed without altering later results.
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
                    new EnumerationEntry(59041, C("M0310-ACT-ZEIM")),
                    new EnumerationEntry(59042, C("M0310")),
                    new EnumerationEntry(59043, C("M0310-ACT"))
                };
            }
        }

        /// <summary>
        /// Simply returns the model-code list above, so any value added there appears here too.
        /// Because that getter builds a new list on each call, this property and the one it
        /// forwards to never hand out the same list instance, even though their contents always
        /// match.
        /// </summary>
        protected static List<EnumerationEntry> device_type_code_Entries
        {
            // Reads the property rather than caching its result, so each access to
            // device_type_code_Entries also pays for building all 23 entries.
            get { return Dalsavio_model_code_Entries; }
        }

        /// <summary>
        /// Has a single entry with value 24606. It is built independently of the identically filled
        /// company list below, so editing one of the two does not change the other.
        /// </summary>
        protected static List<EnumerationEntry> device_types_Entries
        {
            get
            {
                // Each read returns a new one-element list, so a caller that adds entries to it
                // sees them only in its own copy.
                return new List<EnumerationEntry>
                {
                    new EnumerationEntry(24606, T("Dalsavio"))
                };
            }
        }

        /// <summary>
        /// Holds the same single value 24606 and the same key as device_types_Entries. It is kept
        /// as its own property and builds its own list, so the two can diverge if either is edited.
        /// </summary>
        protected static List<EnumerationEntry> company_identification_code_Entries
        {
            get
            {
                // Constructed on every get, matching the other properties, so callers never share
                // this list with one another.
                return new List<EnumerationEntry>
                {
                    new EnumerationEntry(24606, T("Dalsavio"))
                };
            }
        }
    }
}
