/*
 * Maps the status-map variables numbered 044 through 207, plus a simulate-mode status, to lists of
 * enumeration entries for the table 25 help class. Each of the 164 numbered properties is a static
 * getter that hands back statusmap_codes_Entries. The one simulate-mode property hands back
 * status_simulate_mode_codes_Entries instead. Nothing is stored or cached here: every read
 * evaluates the target member again, so these properties always match it at the moment they are
 * read. All members are static and need no instance, so there is no required order of calls.
 */
using System.Collections.Generic;
using SydaRio.DtmManager.Parameter.Types;
using Dalsavio.NCS_TT105H.Dtm.Shared.Resources;

namespace Dalsavio.NCS_TT105H.Dtm.Device.Standard.UniversalCommand.Table
{
    /// <summary>
    /// Help class for accesing the table 25
    /// </summary>
    
    internal partial class Table25Help
    {
        #region Properties
        #region status mode
        /// <summary>
        /// Returns statusmap_codes_Entries as it is, with no copy, filter or null check made here.
        /// If that member yields null or an empty list, a caller of this property sees exactly
        /// that. Being protected and static, the property can be reached from this class and its
        /// subclasses without creating an instance.
        /// </summary>
        protected static List<EnumerationEntry> statusmap_variable_044_Entries
        {
            // The getter has no backing field of its own. Because it evaluates
            // statusmap_codes_Entries on every read, any change in what that member returns shows
            // up here at once.
            get { return statusmap_codes_Entries; }
        }

        /// <summary>
        /// Each later numbered property repeats the same one-line delegation. The three-digit,
        /// zero-padded suffix makes 045 sort before 100 when the names are compared as text.
        /// </summary>
        protected static List<EnumerationEntry> statusmap_variable_045_Entries
        {
            get { return statusmap_codes_Entries; }
        }

        protected static List<EnumerationEntry> statusmap_variable_046_Entries
        {
            get { return statusmap_codes_Entries; }
        }

        protected static List<EnumerationEntry> statusmap_variable_047_Entries
        {
            get { return statusmap_codes_Entries; }
        }

        protected static List<EnumerationEntry> statusmap_variable_048_Entries
        {
            get { return statusmap_codes_Entries; }
        }

        protected static List<EnumerationEntry> statusmap_variable_049_Entries
        {
            get { return statusmap_codes_Entries; }
        }

        protected static List<EnumerationEntry> statusmap_variable_050_Entries
        {
            get { return statusmap_codes_Entries; }
        }

        protected static List<EnumerationEntry> statusmap_variable_051_Entries
        {
            get { return statusmap_codes_Entries; }
        }

        protected static List<EnumerationEntry> statusmap_variable_052_Entries
        {
            get { return statusmap_codes_Entries; }
        }

        protected static List<EnumerationEntry> statusmap_variable_053_Entries
        {
            get { return statusmap_codes_Entries; }
        }

        protected static List<EnumerationEntry> statusmap_variable_054_Entries
        {
            get { return statusmap_codes_Entries; }
        }

        protected static List<EnumerationEntry> statusmap_variable_055_Entries
        {
            get { return statusmap_codes_Entries; }
        }

        protected static List<EnumerationEntry> statusmap_variable_056_Entries
        {
            get { return statusmap_codes_Entries; }
        }

        protected static List<EnumerationEntry> statusmap_variable_057_Entries
        {
            get { return statusmap_codes_Entries; }
        }

        protected static List<EnumerationEntry> statusmap_variable_058_Entries
        {
            get { return statusmap_codes_Entries; }
        }

        protected static List<EnumerationEntry> statusmap_variable_059_Entries
        {
            get { return statusmap_codes_Entries; }
        }

        protected static List<EnumerationEntry> statusmap_variable_060_Entries
        {
            get { return statusmap_codes_Entries; }
        }

        protected static List<EnumerationEntry> statusmap_variable_061_Entries
        {
            get { return statusmap_codes_Entries; }
        }

        protected static List<EnumerationEntry> statusmap_variable_062_Entries
        {
            get { return statusmap_codes_Entries; }
        }

        protected static List<EnumerationEntry> statusmap_variable_063_Entries
        {
            get { return statusmap_codes_Entries; }
        }

        protected static List<EnumerationEntry> statusmap_variable_064_Entries
        {
            get { return statusmap_codes_Entries; }
        }

        protected static List<EnumerationEntry> statusmap_variable_065_Entries
        {
            get { return statusmap_codes_Entries; }
        }

        protected static List<EnumerationEntry> statusmap_variable_066_Entries
        {
            get { return statusmap_codes_Entries; }
        }

        protected static List<EnumerationEntry> statusmap_variable_067_Entries
        {
            get { return statusmap_codes_Entries; }
        }

        protected static List<EnumerationEntry> statusmap_variable_068_Entries
        {
            get { return statusmap_codes_Entries; }
        }

        protected static List<EnumerationEntry> statusmap_variable_069_Entries
        {
            get { return statusmap_codes_Entries; }
        }

        protected static List<EnumerationEntry> statusmap_variable_070_Entries
        {
            get { return statusmap_codes_Entries; }
        }

        protected static List<EnumerationEntry> statusmap_variable_071_Entries
        {
            get { return statusmap_codes_Entries; }
        }

        protected static List<EnumerationEntry> statusmap_variable_072_Entries
        {
            get { return statusmap_codes_Entries; }
        }

        protected static List<EnumerationEntry> statusmap_variable_073_Entries
        {
            get { return statusmap_codes_Entries; }
        }

        protected static List<EnumerationEntry> statusmap_variable_074_Entries
        {
            get { return statusmap_codes_Entries; }
        }

        protected static List<EnumerationEntry> statusmap_variable_075_Entries
        {
            get { return statusmap_codes_Entries; }
        }

        protected static List<EnumerationEntry> statusmap_variable_076_Entries
        {
            get { return statusmap_codes_Entries; }
        }

        protected static List<EnumerationEntry> statusmap_variable_077_Entries
        {
            get { return statusmap_codes_Entries; }
        }

        protected static List<EnumerationEntry> statusmap_variable_078_Entries
        {
            get { return statusmap_codes_Entries; }
        }

        protected static List<EnumerationEntry> statusmap_variable_079_Entries
        {
            get { return statusmap_codes_Entries; }
        }

        protected static List<EnumerationEntry> statusmap_variable_080_Entries
        {
            get { return statusmap_codes_Entries; }
        }

        protected static List<EnumerationEntry> statusmap_variable_081_Entries
        {
            get { return statusmap_codes_Entries; }
        }

        protected static List<EnumerationEntry> statusmap_variable_082_Entries
        {
            get { return statusmap_codes_Entries; }
        }

        protected static List<EnumerationEntry> statusmap_variable_083_Entries
        {
            get { return statusmap_codes_Entries; }
        }

        protected static List<EnumerationEntry> statusmap_variable_084_Entries
        {
            get { return statusmap_codes_Entries; }
        }

        protected static List<EnumerationEntry> statusmap_variable_085_Entries
        {
            get { return statusmap_codes_Entries; }
        }

        protected static List<EnumerationEntry> statusmap_variable_086_Entries
        {
            get { return statusmap_codes_Entries; }
        }

        protected static List<EnumerationEntry> statusmap_variable_087_Entries
        {
            get { return statusmap_codes_Entries; }
        }

        protected static List<EnumerationEntry> statusmap_variable_088_Entries
        {
            get { return statusmap_codes_Entries; }
        }

        /// <summary>
        /// The value is a List&lt;EnumerationEntry&gt;, and it reaches the caller without being
        /// wrapped. An Add or Remove made through this property therefore acts on whatever list
        /// object statusmap_codes_Entries produced. That object is the same one the other numbered
        /// getters hand out whenever that member returns one shared instance.
        /// </summary>
        protected static List<EnumerationEntry> statusmap_variable_089_Entries
        {
            get { return statusmap_codes_Entries; }
        }

        protected static List<EnumerationEntry> statusmap_variable_090_Entries
        {
            get { return statusmap_codes_Entries; }
        }

        protected static List<EnumerationEntry> statusmap_variable_091_Entries
        {
            get { return statusmap_codes_Entries; }
        }

        protected static List<EnumerationEntry> statusmap_variable_092_Entries
        {
            get { return statusmap_codes_Entries; }
        }

        protected static List<EnumerationEntry> statusmap_variable_093_Entries
        {
            get { return statusmap_codes_Entries; }
        }

        protected static List<EnumerationEntry> statusmap_variable_094_Entries
        {
            get { return statusmap_codes_Entries; }
        }

        protected static List<EnumerationEntry> statusmap_variable_095_Entries
        {
            get { return statusmap_codes_Entries; }
        }

        protected static List<EnumerationEntry> statusmap_variable_096_Entries
        {
            get { return statusmap_codes_Entries; }
        }

        protected static List<EnumerationEntry> statusmap_variable_097_Entries
        {
            get { return statusmap_codes_Entries; }
        }

        protected static List<EnumerationEntry> statusmap_variable_098_Entries
        {
            get { return statusmap_codes_Entries; }
        }

        protected static List<EnumerationEntry> statusmap_variable_099_Entries
        {
            get { return statusmap_codes_Entries; }
        }

        /// <summary>
        /// Suffix 100 is the first that fills all three digits on its own. The leading zeros on 044
        /// to 099 keep every numbered name the same length.
        /// </summary>
        protected static List<EnumerationEntry> statusmap_variable_100_Entries
        {
            get { return statusmap_codes_Entries; }
        }

        protected static List<EnumerationEntry> statusmap_variable_101_Entries
        {
            get { return statusmap_codes_Entries; }
        }

        protected static List<EnumerationEntry> statusmap_variable_102_Entries
        {
            get { return statusmap_codes_Entries; }
        }

        protected static List<EnumerationEntry> statusmap_variable_103_Entries
        {
            get { return statusmap_codes_Entries; }
        }

        protected static List<EnumerationEntry> statusmap_variable_104_Entries
        {
            get { return statusmap_codes_Entries; }
        }

        protected static List<EnumerationEntry> statusmap_variable_105_Entries
        {
            get { return statusmap_codes_Entries; }
        }

        protected static List<EnumerationEntry> statusmap_variable_106_Entries
        {
            get { return statusmap_codes_Entries; }
        }

        protected static List<EnumerationEntry> statusmap_variable_107_Entries
        {
            get { return statusmap_codes_Entries; }
        }

        protected static List<EnumerationEntry> statusmap_variable_108_Entries
        {
            get { return statusmap_codes_Entries; }
        }

        protected static List<EnumerationEntry> statusmap_variable_109_Entries
        {
            get { return statusmap_codes_Entries; }
        }

        protected static List<EnumerationEntry> statusmap_variable_110_Entries
        {
            get { return statusmap_codes_Entries; }
        }

        protected static List<EnumerationEntry> statusmap_variable_111_Entries
        {
            get { return statusmap_codes_Entries; }
        }

        protected static List<EnumerationEntry> statusmap_variable_112_Entries
        {
            get { return statusmap_codes_Entries; }
        }

        protected static List<EnumerationEntry> statusmap_variable_113_Entries
        {
            get { return statusmap_codes_Entries; }
        }

        protected static List<EnumerationEntry> statusmap_variable_114_Entries
        {
            get { return statusmap_codes_Entries; }
        }

        protected static List<EnumerationEntry> statusmap_variable_115_Entries
        {
            get { return statusmap_codes_Entries; }
        }

        protected static List<EnumerationEntry> statusmap_variable_116_Entries
        {
            get { return statusmap_codes_Entries; }
        }

        protected static List<EnumerationEntry> statusmap_variable_117_Entries
        {
            get { return statusmap_codes_Entries; }
        }

        protected static List<EnumerationEntry> statusmap_variable_118_Entries
        {
            get { return statusmap_codes_Entries; }
        }

        protected static List<EnumerationEntry> statusmap_variable_119_Entries
        {
            get { return statusmap_codes_Entries; }
        }

        protected static List<EnumerationEntry> statusmap_variable_120_Entries
        {
            get { return statusmap_codes_Entries; }
        }

        protected static List<EnumerationEntry> statusmap_variable_121_Entries
        {
            get { return statusmap_codes_Entries; }
        }

        protected static List<EnumerationEntry> statusmap_variable_122_Entries
        {
            get { return statusmap_codes_Entries; }
        }

        protected static List<EnumerationEntry> statusmap_variable_123_Entries
        {
            get { return statusmap_codes_Entries; }
        }

        protected static List<EnumerationEntry> statusmap_variable_124_Entries
        {
            get { return statusmap_codes_Entries; }
        }

        protected static List<EnumerationEntry> statusmap_variable_125_Entries
        {
            get { return statusmap_codes_Entries; }
        }

        protected static List<EnumerationEntry> statusmap_variable_126_Entries
        {
            get { return statusmap_codes_Entries; }
        }

        protected static List<EnumerationEntry> statusmap_variable_127_Entries
        {
            get { return statusmap_codes_Entries; }
        }

        /// <summary>
        /// Example: reading statusmap_variable_128_Entries and statusmap_variable_044_Entries at
        /// the same moment gives the same outcome. Both getters evaluate the single expression
        /// statusmap_codes_Entries and nothing else.
        /// </summary>
        protected static List<EnumerationEntry> statusmap_variable_128_Entries
        {
            get { return statusmap_codes_Entries; }
        }

        protected static List<EnumerationEntry> statusmap_variable_129_Entries
        {
            get { return statusmap_codes_Entries; }
        }

        protected static List<EnumerationEntry> statusmap_variable_130_Entries
        {
            get { return statusmap_codes_Entries; }
        }

        protected static List<EnumerationEntry> statusmap_variable_131_Entries
        {
            get { return statusmap_codes_Entries; }
        }

        protected static List<EnumerationEntry> statusmap_variable_132_Entries
        {
            get { return statusmap_codes_Entries; }
        }

        protected static List<EnumerationEntry> statusmap_variable_133_Entries
        {
            get { return statusmap_codes_Entries; }
        }

        protected static List<EnumerationEntry> statusmap_variable_134_Entries
        {
            get { return statusmap_codes_Entries; }
        }

        protected static List<EnumerationEntry> statusmap_variable_135_Entries
        {
            get { return statusmap_codes_Entries; }
        }

        protected static List<EnumerationEntry> statusmap_variable_136_Entries
        {
            get { return statusmap_codes_Entries; }
        }

        protected static List<EnumerationEntry> statusmap_variable_137_Entries
        {
            get { return statusmap_codes_Entries; }
        }

        protected static List<EnumerationEntry> statusmap_variable_138_Entries
        {
            get { return statusmap_codes_Entries; }
        }

        protected static List<EnumerationEntry> statusmap_variable_139_Entries
        {
            get { return statusmap_codes_Entries; }
        }

        protected static List<EnumerationEntry> statusmap_variable_140_Entries
        {
            get { return statusmap_codes_Entries; }
        }

        protected static List<EnumerationEntry> statusmap_variable_141_Entries
        {
            get { return statusmap_codes_Entries; }
        }

        protected static List<EnumerationEntry> statusmap_variable_142_Entries
        {
            get { return statusmap_codes_Entries; }
        }

        protected static List<EnumerationEntry> statusmap_variable_143_Entries
        {
            get { return statusmap_codes_Entries; }
        }

        protected static List<EnumerationEntry> statusmap_variable_144_Entries
        {
            get { return statusmap_codes_Entries; }
        }

        protected static List<EnumerationEntry> statusmap_variable_145_Entries
        {
            get { return statusmap_codes_Entries; }
        }

        protected static List<EnumerationEntry> statusmap_variable_146_Entries
        {
            get { return statusmap_codes_Entries; }
        }

        protected static List<EnumerationEntry> statusmap_variable_147_Entries
        {
            get { return statusmap_codes_Entries; }
        }

        protected static List<EnumerationEntry> statusmap_variable_148_Entries
        {
            get { return statusmap_codes_Entries; }
        }

        protected static List<EnumerationEntry> statusmap_variable_149_Entries
        {
            get { return statusmap_codes_Entries; }
        }

        protected static List<EnumerationEntry> statusmap_variable_150_Entries
        {
            get { return statusmap_codes_Entries; }
        }

        protected static List<EnumerationEntry> statusmap_variable_151_Entries
        {
            get { return statusmap_codes_Entries; }
        }

        /// <summary>
        /// To give one variable its own set of choices, only that getter's return expression would
        /// change. Every other numbered property would keep returning statusmap_codes_Entries
        /// unaffected.
        /// </summary>
        protected static List<EnumerationEntry> statusmap_variable_152_Entries
        {
            get { return statusmap_codes_Entries; }
        }

        protected static List<EnumerationEntry> statusmap_variable_153_Entries
        {
            get { return statusmap_codes_Entries; }
        }

        protected static List<EnumerationEntry> statusmap_variable_154_Entries
        {
            get { return statusmap_codes_Entries; }
        }

        protected static List<EnumerationEntry> statusmap_variable_155_Entries
        {
            get { return statusmap_codes_Entries; }
        }

        protected static List<EnumerationEntry> statusmap_variable_156_Entries
        {
            get { return statusmap_codes_Entries; }
        }

        protected static List<EnumerationEntry> statusmap_variable_157_Entries
        {
            get { return statusmap_codes_Entries; }
        }

        protected static List<EnumerationEntry> statusmap_variable_158_Entries
        {
            get { return statusmap_codes_Entries; }
        }

        protected static List<EnumerationEntry> statusmap_variable_159_Entries
        {
            get { return statusmap_codes_Entries; }
        }

        protected static List<EnumerationEntry> statusmap_variable_160_Entries
        {
            get { return statusmap_codes_Entries; }
        }

        protected static List<EnumerationEntry> statusmap_variable_161_Entries
        {
            get { return statusmap_codes_Entries; }
        }

        protected static List<EnumerationEntry> statusmap_variable_162_Entries
        {
            get { return statusmap_codes_Entries; }
        }

        protected static List<EnumerationEntry> statusmap_variable_163_Entries
        {
            get { return statusmap_codes_Entries; }
        }

        protected static List<EnumerationEntry> statusmap_variable_164_Entries
        {
            get { return statusmap_codes_Entries; }
        }

        protected static List<EnumerationEntry> statusmap_variable_165_Entries
        {
            get { return statusmap_codes_Entries; }
        }

        protected static List<EnumerationEntry> statusmap_variable_166_Entries
        {
            get { return statusmap_codes_Entries; }
        }

        protected static List<EnumerationEntry> statusmap_variable_167_Entries
        {
            get { return statusmap_codes_Entries; }
        }

        protected static List<EnumerationEntry> statusmap_variable_168_Entries
        {
            get { return statusmap_codes_Entries; }
        }

        protected static List<EnumerationEntry> statusmap_variable_169_Entries
        {
            get { return statusmap_codes_Entries; }
        }

        protected static List<EnumerationEntry> statusmap_variable_170_Entries
        {
            get { return statusmap_codes_Entries; }
        }

        protected static List<EnumerationEntry> statusmap_variable_171_Entries
        {
            get { return statusmap_codes_Entries; }
        }

        protected static List<EnumerationEntry> statusmap_variable_172_Entries
        {
            get { return statusmap_codes_Entries; }
        }

        protected static List<EnumerationEntry> statusmap_variable_173_Entries
        {
            get { return statusmap_codes_Entries; }
        }

        protected static List<EnumerationEntry> statusmap_variable_174_Entries
        {
            get { return statusmap_codes_Entries; }
        }

        protected static List<EnumerationEntry> statusmap_variable_175_Entries
        {
            get { return statusmap_codes_Entries; }
        }

        protected static List<EnumerationEntry> statusmap_variable_176_Entries
        {
            get { return statusmap_codes_Entries; }
        }

        protected static List<EnumerationEntry> statusmap_variable_177_Entries
        {
            get { return statusmap_codes_Entries; }
        }

        protected static List<EnumerationEntry> statusmap_variable_178_Entries
        {
            get { return statusmap_codes_Entries; }
        }

        protected static List<EnumerationEntry> statusmap_variable_179_Entries
        {
            get { return statusmap_codes_Entries; }
        }

        protected static List<EnumerationEntry> statusmap_variable_180_Entries
        {
            get { return statusmap_codes_Entries; }
        }

        protected static List<EnumerationEntry> statusmap_variable_181_Entries
        {
            get { return statusmap_codes_Entries; }
        }

        protected static List<EnumerationEntry> statusmap_variable_182_Entries
        {
            get { return statusmap_codes_Entries; }
        }

        protected static List<EnumerationEntry> statusmap_variable_183_Entries
        {
            get { return statusmap_codes_Entries; }
        }

        protected static List<EnumerationEntry> statusmap_variable_184_Entries
        {
            get { return statusmap_codes_Entries; }
        }

        protected static List<EnumerationEntry> statusmap_variable_185_Entries
        {
            get { return statusmap_codes_Entries; }
        }

        protected static List<EnumerationEntry> statusmap_variable_186_Entries
        {
            get { return statusmap_codes_Entries; }
        }

        protected static List<EnumerationEntry> statusmap_variable_187_Entries
        {
            get { return statusmap_codes_Entries; }
        }

        protected static List<EnumerationEntry> statusmap_variable_188_Entries
        {
            get { return statusmap_codes_Entries; }
        }

        protected static List<EnumerationEntry> statusmap_variable_189_Entries
        {
            get { return statusmap_codes_Entries; }
        }

        protected static List<EnumerationEntry> statusmap_variable_190_Entries
        {
            get { return statusmap_codes_Entries; }
        }

        protected static List<EnumerationEntry> statusmap_variable_191_Entries
        {
            get { return statusmap_codes_Entries; }
        }

        protected static List<EnumerationEntry> statusmap_variable_192_Entries
        {
            get { return statusmap_codes_Entries; }
        }

        protected static List<EnumerationEntry> statusmap_variable_193_Entries
        {
            get { return statusmap_codes_Entries; }
        }

        protected static List<EnumerationEntry> statusmap_variable_194_Entries
        {
            get { return statusmap_codes_Entries; }
        }

        protected static List<EnumerationEntry> statusmap_variable_195_Entries
        {
            get { return statusmap_codes_Entries; }
        }

        protected static List<EnumerationEntry> statusmap_variable_196_Entries
        {
            get { return statusmap_codes_Entries; }
        }

        protected static List<EnumerationEntry> statusmap_variable_197_Entries
        {
            get { return statusmap_codes_Entries; }
        }

        protected static List<EnumerationEntry> statusmap_variable_198_Entries
        {
            get { return statusmap_codes_Entries; }
        }

        protected static List<EnumerationEntry> statusmap_variable_199_Entries
        {
            get { return statusmap_codes_Entries; }
        }

        protected static List<EnumerationEntry> statusmap_variable_200_Entries
        {
            get { return statusmap_codes_Entries; }
        }

        protected static List<EnumerationEntry> statusmap_variable_201_Entries
        {
            get { return statusmap_codes_Entries; }
        }

        protected static List<EnumerationEntry> statusmap_variable_202_Entries
        {
            get { return statusmap_codes_Entries; }
        }

        protected static List<EnumerationEntry> statusmap_variable_203_Entries
        {
            get { return statusmap_codes_Entries; }
        }

        protected static List<EnumerationEntry> statusmap_variable_204_Entries
        {
            get { return statusmap_codes_Entries; }
        }

        protected static List<EnumerationEntry> statusmap_variable_205_Entries
        {
            get { return statusmap_codes_Entries; }
        }

        protected static List<EnumerationEntry> statusmap_variable_206_Entries
        {
            get { return statusmap_codes_Entries; }
        }

        /// <summary>
        /// This is the last numbered status-map property. The range 044 through 207 gives 164
        /// numbered getters, and every one of them returns statusmap_codes_Entries.
        /// </summary>
        protected static List<EnumerationEntry> statusmap_variable_207_Entries
        {
            get { return statusmap_codes_Entries; }
        }

        /// <summary>
        /// Unlike the numbered properties, this one draws from status_simulate_mode_codes_Entries.
        /// The simulate-mode status therefore gets its entry list from a different member than the
        /// status-map variables.
        /// </summary>
        protected static List<EnumerationEntry> status_simulate_mode_Entries
        {
            // This getter also delegates on every read without caching, so a null or empty result
            // from status_simulate_mode_codes_Entries passes straight through to the caller.
            get { return status_simulate_mode_codes_Entries; }
        }

        #endregion
        #endregion
    }
}
