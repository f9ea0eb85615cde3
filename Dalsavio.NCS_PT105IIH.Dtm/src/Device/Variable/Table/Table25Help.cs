/*
 * Gives each numbered status variable from 025 through 189 its list of enumeration entries through
 * a protected static property, and every one of these properties forwards to
 * statusmap_codes_Entries. The 165 properties keep no state and add no logic, so a read yields
 * whatever statusmap_codes_Entries yields at that moment, and the properties can be read in any
 * order. Since they are static and protected, derived types can read them by name without an
 * instance of Table25Help.
 */
using System.Collections.Generic;
using SydaRio.DtmManager.Parameter.Types;
namespace Dalsavio.NCS_PT105IIH.Dtm.Device.Variable.Table
{
    public partial class Table25Help
    {
        /// <summary>
        /// The expression-bodied getter is evaluated on every read and caches nothing, so the
        /// result follows statusmap_codes_Entries at the time of access, null included if that is
        /// what it returns. Because the result is a mutable List, a caller that adds or removes
        /// entries changes whatever object statusmap_codes_Entries hands out, and that is the same
        /// source every other variable in this class reads from.
        /// </summary>
        protected static List<EnumerationEntry> statusmap_variable_025_Entries
        {
            get => statusmap_codes_Entries;
        }

        /// <summary>
        /// Like 025, this variable takes the common code list. To give 026 a different set of
        /// entries, change only this getter, and the other variables keep forwarding to
        /// statusmap_codes_Entries.
        /// </summary>
        protected static List<EnumerationEntry> statusmap_variable_026_Entries
        {
            get => statusmap_codes_Entries;
        }

        protected static List<EnumerationEntry> statusmap_variable_027_Entries
        {
            get => statusmap_codes_Entries;
        }

        protected static List<EnumerationEntry> statusmap_variable_028_Entries
        {
            get => statusmap_codes_Entries;
        }

        protected static List<EnumerationEntry> statusmap_variable_029_Entries
        {
            get => statusmap_codes_Entries;
        }

        protected static List<EnumerationEntry> statusmap_variable_030_Entries
        {
            get => statusmap_codes_Entries;
        }

        protected static List<EnumerationEntry> statusmap_variable_031_Entries
        {
            get => statusmap_codes_Entries;
        }

        protected static List<EnumerationEntry> statusmap_variable_032_Entries
        {
            get => statusmap_codes_Entries;
        }

        protected static List<EnumerationEntry> statusmap_variable_033_Entries
        {
            get => statusmap_codes_Entries;
        }

        protected static List<EnumerationEntry> statusmap_variable_034_Entries
        {
            get => statusmap_codes_Entries;
        }

        protected static List<EnumerationEntry> statusmap_variable_035_Entries
        {
            get => statusmap_codes_Entries;
        }

        protected static List<EnumerationEntry> statusmap_variable_036_Entries
        {
            get => statusmap_codes_Entries;
        }

        protected static List<EnumerationEntry> statusmap_variable_037_Entries
        {
            get => statusmap_codes_Entries;
        }

        protected static List<EnumerationEntry> statusmap_variable_038_Entries
        {
            get => statusmap_codes_Entries;
        }

        protected static List<EnumerationEntry> statusmap_variable_039_Entries
        {
            get => statusmap_codes_Entries;
        }

        protected static List<EnumerationEntry> statusmap_variable_040_Entries
        {
            get => statusmap_codes_Entries;
        }

        protected static List<EnumerationEntry> statusmap_variable_041_Entries
        {
            get => statusmap_codes_Entries;
        }

        protected static List<EnumerationEntry> statusmap_variable_042_Entries
        {
            get => statusmap_codes_Entries;
        }

        protected static List<EnumerationEntry> statusmap_variable_043_Entries
        {
            get => statusmap_codes_Entries;
        }

        protected static List<EnumerationEntry> statusmap_variable_044_Entries
        {
            get => statusmap_codes_Entries;
        }

        protected static List<EnumerationEntry> statusmap_variable_045_Entries
        {
            get => statusmap_codes_Entries;
        }

        protected static List<EnumerationEntry> statusmap_variable_046_Entries
        {
            get => statusmap_codes_Entries;
        }

        protected static List<EnumerationEntry> statusmap_variable_047_Entries
        {
            get => statusmap_codes_Entries;
        }

        protected static List<EnumerationEntry> statusmap_variable_048_Entries
        {
            get => statusmap_codes_Entries;
        }

        protected static List<EnumerationEntry> statusmap_variable_049_Entries
        {
            get => statusmap_codes_Entries;
        }

        /// <summary>
        /// Every property up to this point and beyond it has the same body. An edit to
        /// statusmap_codes_Entries therefore reaches variable 050 and every other variable from 025
        /// to 189 at once, not this one alone.
        /// </summary>
        protected static List<EnumerationEntry> statusmap_variable_050_Entries
        {
            get => statusmap_codes_Entries;
        }

        protected static List<EnumerationEntry> statusmap_variable_051_Entries
        {
            get => statusmap_codes_Entries;
        }

        protected static List<EnumerationEntry> statusmap_variable_052_Entries
        {
            get => statusmap_codes_Entries;
        }

        protected static List<EnumerationEntry> statusmap_variable_053_Entries
        {
            get => statusmap_codes_Entries;
        }

        protected static List<EnumerationEntry> statusmap_variable_054_Entries
        {
            get => statusmap_codes_Entries;
        }

        protected static List<EnumerationEntry> statusmap_variable_055_Entries
        {
            get => statusmap_codes_Entries;
        }

        protected static List<EnumerationEntry> statusmap_variable_056_Entries
        {
            get => statusmap_codes_Entries;
        }

        protected static List<EnumerationEntry> statusmap_variable_057_Entries
        {
            get => statusmap_codes_Entries;
        }

        protected static List<EnumerationEntry> statusmap_variable_058_Entries
        {
            get => statusmap_codes_Entries;
        }

        protected static List<EnumerationEntry> statusmap_variable_059_Entries
        {
            get => statusmap_codes_Entries;
        }

        protected static List<EnumerationEntry> statusmap_variable_060_Entries
        {
            get => statusmap_codes_Entries;
        }

        protected static List<EnumerationEntry> statusmap_variable_061_Entries
        {
            get => statusmap_codes_Entries;
        }

        protected static List<EnumerationEntry> statusmap_variable_062_Entries
        {
            get => statusmap_codes_Entries;
        }

        protected static List<EnumerationEntry> statusmap_variable_063_Entries
        {
            get => statusmap_codes_Entries;
        }

        protected static List<EnumerationEntry> statusmap_variable_064_Entries
        {
            get => statusmap_codes_Entries;
        }

        protected static List<EnumerationEntry> statusmap_variable_065_Entries
        {
            get => statusmap_codes_Entries;
        }

        protected static List<EnumerationEntry> statusmap_variable_066_Entries
        {
            get => statusmap_codes_Entries;
        }

        protected static List<EnumerationEntry> statusmap_variable_067_Entries
        {
            get => statusmap_codes_Entries;
        }

        protected static List<EnumerationEntry> statusmap_variable_068_Entries
        {
            get => statusmap_codes_Entries;
        }

        protected static List<EnumerationEntry> statusmap_variable_069_Entries
        {
            get => statusmap_codes_Entries;
        }

        protected static List<EnumerationEntry> statusmap_variable_070_Entries
        {
            get => statusmap_codes_Entries;
        }

        protected static List<EnumerationEntry> statusmap_variable_071_Entries
        {
            get => statusmap_codes_Entries;
        }

        protected static List<EnumerationEntry> statusmap_variable_072_Entries
        {
            get => statusmap_codes_Entries;
        }

        protected static List<EnumerationEntry> statusmap_variable_073_Entries
        {
            get => statusmap_codes_Entries;
        }

        protected static List<EnumerationEntry> statusmap_variable_074_Entries
        {
            get => statusmap_codes_Entries;
        }

        protected static List<EnumerationEntry> statusmap_variable_075_Entries
        {
            get => statusmap_codes_Entries;
        }

        protected static List<EnumerationEntry> statusmap_variable_076_Entries
        {
            get => statusmap_codes_Entries;
        }

        protected static List<EnumerationEntry> statusmap_variable_077_Entries
        {
            get => statusmap_codes_Entries;
        }

        protected static List<EnumerationEntry> statusmap_variable_078_Entries
        {
            get => statusmap_codes_Entries;
        }

        protected static List<EnumerationEntry> statusmap_variable_079_Entries
        {
            get => statusmap_codes_Entries;
        }

        protected static List<EnumerationEntry> statusmap_variable_080_Entries
        {
            get => statusmap_codes_Entries;
        }

        protected static List<EnumerationEntry> statusmap_variable_081_Entries
        {
            get => statusmap_codes_Entries;
        }

        protected static List<EnumerationEntry> statusmap_variable_082_Entries
        {
            get => statusmap_codes_Entries;
        }

        protected static List<EnumerationEntry> statusmap_variable_083_Entries
        {
            get => statusmap_codes_Entries;
        }

        protected static List<EnumerationEntry> statusmap_variable_084_Entries
        {
            get => statusmap_codes_Entries;
        }

        protected static List<EnumerationEntry> statusmap_variable_085_Entries
        {
            get => statusmap_codes_Entries;
        }

        protected static List<EnumerationEntry> statusmap_variable_086_Entries
        {
            get => statusmap_codes_Entries;
        }

        protected static List<EnumerationEntry> statusmap_variable_087_Entries
        {
            get => statusmap_codes_Entries;
        }

        protected static List<EnumerationEntry> statusmap_variable_088_Entries
        {
            get => statusmap_codes_Entries;
        }

        protected static List<EnumerationEntry> statusmap_variable_089_Entries
        {
            get => statusmap_codes_Entries;
        }

        protected static List<EnumerationEntry> statusmap_variable_090_Entries
        {
            get => statusmap_codes_Entries;
        }

        protected static List<EnumerationEntry> statusmap_variable_091_Entries
        {
            get => statusmap_codes_Entries;
        }

        protected static List<EnumerationEntry> statusmap_variable_092_Entries
        {
            get => statusmap_codes_Entries;
        }

        protected static List<EnumerationEntry> statusmap_variable_093_Entries
        {
            get => statusmap_codes_Entries;
        }

        protected static List<EnumerationEntry> statusmap_variable_094_Entries
        {
            get => statusmap_codes_Entries;
        }

        protected static List<EnumerationEntry> statusmap_variable_095_Entries
        {
            get => statusmap_codes_Entries;
        }

        protected static List<EnumerationEntry> statusmap_variable_096_Entries
        {
            get => statusmap_codes_Entries;
        }

        protected static List<EnumerationEntry> statusmap_variable_097_Entries
        {
            get => statusmap_codes_Entries;
        }

        protected static List<EnumerationEntry> statusmap_variable_098_Entries
        {
            get => statusmap_codes_Entries;
        }

        protected static List<EnumerationEntry> statusmap_variable_099_Entries
        {
            get => statusmap_codes_Entries;
        }

        /// <summary>
        /// The numeric suffix is always three digits: 025 through 099 carry a leading zero and 100
        /// onward carry none. Code that builds these property names from a number must pad it to
        /// three digits, so 99 becomes 099, or it will not match a member.
        /// </summary>
        protected static List<EnumerationEntry> statusmap_variable_100_Entries
        {
            get => statusmap_codes_Entries;
        }

        protected static List<EnumerationEntry> statusmap_variable_101_Entries
        {
            get => statusmap_codes_Entries;
        }

        protected static List<EnumerationEntry> statusmap_variable_102_Entries
        {
            get => statusmap_codes_Entries;
        }

        protected static List<EnumerationEntry> statusmap_variable_103_Entries
        {
            get => statusmap_codes_Entries;
        }

        protected static List<EnumerationEntry> statusmap_variable_104_Entries
        {
            get => statusmap_codes_Entries;
        }

        protected static List<EnumerationEntry> statusmap_variable_105_Entries
        {
            get => statusmap_codes_Entries;
        }

        protected static List<EnumerationEntry> statusmap_variable_106_Entries
        {
            get => statusmap_codes_Entries;
        }

        protected static List<EnumerationEntry> statusmap_variable_107_Entries
        {
            get => statusmap_codes_Entries;
        }

        protected static List<EnumerationEntry> statusmap_variable_108_Entries
        {
            get => statusmap_codes_Entries;
        }

        protected static List<EnumerationEntry> statusmap_variable_109_Entries
        {
            get => statusmap_codes_Entries;
        }

        protected static List<EnumerationEntry> statusmap_variable_110_Entries
        {
            get => statusmap_codes_Entries;
        }

        protected static List<EnumerationEntry> statusmap_variable_111_Entries
        {
            get => statusmap_codes_Entries;
        }

        protected static List<EnumerationEntry> statusmap_variable_112_Entries
        {
            get => statusmap_codes_Entries;
        }

        protected static List<EnumerationEntry> statusmap_variable_113_Entries
        {
            get => statusmap_codes_Entries;
        }

        protected static List<EnumerationEntry> statusmap_variable_114_Entries
        {
            get => statusmap_codes_Entries;
        }

        protected static List<EnumerationEntry> statusmap_variable_115_Entries
        {
            get => statusmap_codes_Entries;
        }

        protected static List<EnumerationEntry> statusmap_variable_116_Entries
        {
            get => statusmap_codes_Entries;
        }

        protected static List<EnumerationEntry> statusmap_variable_117_Entries
        {
            get => statusmap_codes_Entries;
        }

        protected static List<EnumerationEntry> statusmap_variable_118_Entries
        {
            get => statusmap_codes_Entries;
        }

        protected static List<EnumerationEntry> statusmap_variable_119_Entries
        {
            get => statusmap_codes_Entries;
        }

        protected static List<EnumerationEntry> statusmap_variable_120_Entries
        {
            get => statusmap_codes_Entries;
        }

        protected static List<EnumerationEntry> statusmap_variable_121_Entries
        {
            get => statusmap_codes_Entries;
        }

        protected static List<EnumerationEntry> statusmap_variable_122_Entries
        {
            get => statusmap_codes_Entries;
        }

        protected static List<EnumerationEntry> statusmap_variable_123_Entries
        {
            get => statusmap_codes_Entries;
        }

        protected static List<EnumerationEntry> statusmap_variable_124_Entries
        {
            get => statusmap_codes_Entries;
        }

        protected static List<EnumerationEntry> statusmap_variable_125_Entries
        {
            get => statusmap_codes_Entries;
        }

        protected static List<EnumerationEntry> statusmap_variable_126_Entries
        {
            get => statusmap_codes_Entries;
        }

        protected static List<EnumerationEntry> statusmap_variable_127_Entries
        {
            get => statusmap_codes_Entries;
        }

        protected static List<EnumerationEntry> statusmap_variable_128_Entries
        {
            get => statusmap_codes_Entries;
        }

        protected static List<EnumerationEntry> statusmap_variable_129_Entries
        {
            get => statusmap_codes_Entries;
        }

        protected static List<EnumerationEntry> statusmap_variable_130_Entries
        {
            get => statusmap_codes_Entries;
        }

        protected static List<EnumerationEntry> statusmap_variable_131_Entries
        {
            get => statusmap_codes_Entries;
        }

        protected static List<EnumerationEntry> statusmap_variable_132_Entries
        {
            get => statusmap_codes_Entries;
        }

        protected static List<EnumerationEntry> statusmap_variable_133_Entries
        {
            get => statusmap_codes_Entries;
        }

        protected static List<EnumerationEntry> statusmap_variable_134_Entries
        {
            get => statusmap_codes_Entries;
        }

        protected static List<EnumerationEntry> statusmap_variable_135_Entries
        {
            get => statusmap_codes_Entries;
        }

        protected static List<EnumerationEntry> statusmap_variable_136_Entries
        {
            get => statusmap_codes_Entries;
        }

        protected static List<EnumerationEntry> statusmap_variable_137_Entries
        {
            get => statusmap_codes_Entries;
        }

        protected static List<EnumerationEntry> statusmap_variable_138_Entries
        {
            get => statusmap_codes_Entries;
        }

        protected static List<EnumerationEntry> statusmap_variable_139_Entries
        {
            get => statusmap_codes_Entries;
        }

        protected static List<EnumerationEntry> statusmap_variable_140_Entries
        {
            get => statusmap_codes_Entries;
        }

        protected static List<EnumerationEntry> statusmap_variable_141_Entries
        {
            get => statusmap_codes_Entries;
        }

        protected static List<EnumerationEntry> statusmap_variable_142_Entries
        {
            get => statusmap_codes_Entries;
        }

        protected static List<EnumerationEntry> statusmap_variable_143_Entries
        {
            get => statusmap_codes_Entries;
        }

        protected static List<EnumerationEntry> statusmap_variable_144_Entries
        {
            get => statusmap_codes_Entries;
        }

        protected static List<EnumerationEntry> statusmap_variable_145_Entries
        {
            get => statusmap_codes_Entries;
        }

        protected static List<EnumerationEntry> statusmap_variable_146_Entries
        {
            get => statusmap_codes_Entries;
        }

        protected static List<EnumerationEntry> statusmap_variable_147_Entries
        {
            get => statusmap_codes_Entries;
        }

        protected static List<EnumerationEntry> statusmap_variable_148_Entries
        {
            get => statusmap_codes_Entries;
        }

        protected static List<EnumerationEntry> statusmap_variable_149_Entries
        {
            get => statusmap_codes_Entries;
        }

        /// <summary>
        /// Variable 150 reads from the same source as its neighbours. Any check that compares entry
        /// lists between two of these variables will find them identical for as long as each getter
        /// still forwards to statusmap_codes_Entries.
        /// </summary>
        protected static List<EnumerationEntry> statusmap_variable_150_Entries
        {
            get => statusmap_codes_Entries;
        }

        protected static List<EnumerationEntry> statusmap_variable_151_Entries
        {
            get => statusmap_codes_Entries;
        }

        protected static List<EnumerationEntry> statusmap_variable_152_Entries
        {
            get => statusmap_codes_Entries;
        }

        protected static List<EnumerationEntry> statusmap_variable_153_Entries
        {
            get => statusmap_codes_Entries;
        }

        protected static List<EnumerationEntry> statusmap_variable_154_Entries
        {
            get => statusmap_codes_Entries;
        }

        protected static List<EnumerationEntry> statusmap_variable_155_Entries
        {
            get => statusmap_codes_Entries;
        }

        protected static List<EnumerationEntry> statusmap_variable_156_Entries
        {
            get => statusmap_codes_Entries;
        }

        protected static List<EnumerationEntry> statusmap_variable_157_Entries
        {
            get => statusmap_codes_Entries;
        }

        protected static List<EnumerationEntry> statusmap_variable_158_Entries
        {
            get => statusmap_codes_Entries;
        }

        protected static List<EnumerationEntry> statusmap_variable_159_Entries
        {
            get => statusmap_codes_Entries;
        }

        protected static List<EnumerationEntry> statusmap_variable_160_Entries
        {
            get => statusmap_codes_Entries;
        }

        protected static List<EnumerationEntry> statusmap_variable_161_Entries
        {
            get => statusmap_codes_Entries;
        }

        protected static List<EnumerationEntry> statusmap_variable_162_Entries
        {
            get => statusmap_codes_Entries;
        }

        protected static List<EnumerationEntry> statusmap_variable_163_Entries
        {
            get => statusmap_codes_Entries;
        }

        protected static List<EnumerationEntry> statusmap_variable_164_Entries
        {
            get => statusmap_codes_Entries;
        }

        protected static List<EnumerationEntry> statusmap_variable_165_Entries
        {
            get => statusmap_codes_Entries;
        }

        protected static List<EnumerationEntry> statusmap_variable_166_Entries
        {
            get => statusmap_codes_Entries;
        }

        protected static List<EnumerationEntry> statusmap_variable_167_Entries
        {
            get => statusmap_codes_Entries;
        }

        protected static List<EnumerationEntry> statusmap_variable_168_Entries
        {
            get => statusmap_codes_Entries;
        }

        protected static List<EnumerationEntry> statusmap_variable_169_Entries
        {
            get => statusmap_codes_Entries;
        }

        protected static List<EnumerationEntry> statusmap_variable_170_Entries
        {
            get => statusmap_codes_Entries;
        }

        protected static List<EnumerationEntry> statusmap_variable_171_Entries
        {
            get => statusmap_codes_Entries;
        }

        protected static List<EnumerationEntry> statusmap_variable_172_Entries
        {
            get => statusmap_codes_Entries;
        }

        protected static List<EnumerationEntry> statusmap_variable_173_Entries
        {
            get => statusmap_codes_Entries;
        }

        protected static List<EnumerationEntry> statusmap_variable_174_Entries
        {
            get => statusmap_codes_Entries;
        }

        protected static List<EnumerationEntry> statusmap_variable_175_Entries
        {
            get => statusmap_codes_Entries;
        }

        protected static List<EnumerationEntry> statusmap_variable_176_Entries
        {
            get => statusmap_codes_Entries;
        }

        protected static List<EnumerationEntry> statusmap_variable_177_Entries
        {
            get => statusmap_codes_Entries;
        }

        protected static List<EnumerationEntry> statusmap_variable_178_Entries
        {
            get => statusmap_codes_Entries;
        }

        protected static List<EnumerationEntry> statusmap_variable_179_Entries
        {
            get => statusmap_codes_Entries;
        }

        protected static List<EnumerationEntry> statusmap_variable_180_Entries
        {
            get => statusmap_codes_Entries;
        }

        protected static List<EnumerationEntry> statusmap_variable_181_Entries
        {
            get => statusmap_codes_Entries;
        }

        protected static List<EnumerationEntry> statusmap_variable_182_Entries
        {
            get => statusmap_codes_Entries;
        }

        protected static List<EnumerationEntry> statusmap_variable_183_Entries
        {
            get => statusmap_codes_Entries;
        }

        protected static List<EnumerationEntry> statusmap_variable_184_Entries
        {
            get => statusmap_codes_Entries;
        }

        protected static List<EnumerationEntry> statusmap_variable_185_Entries
        {
            get => statusmap_codes_Entries;
        }

        protected static List<EnumerationEntry> statusmap_variable_186_Entries
        {
            get => statusmap_codes_Entries;
        }

        protected static List<EnumerationEntry> statusmap_variable_187_Entries
        {
            get => statusmap_codes_Entries;
        }

        protected static List<EnumerationEntry> statusmap_variable_188_Entries
        {
            get => statusmap_codes_Entries;
        }

        /// <summary>
        /// This is the last of the range: 189 minus 25 plus 1 gives 165 forwarding properties. A
        /// variable numbered above 189 or below 025 has no entries property in this class.
        /// </summary>
        protected static List<EnumerationEntry> statusmap_variable_189_Entries
        {
            get => statusmap_codes_Entries;
        }
    }
}
