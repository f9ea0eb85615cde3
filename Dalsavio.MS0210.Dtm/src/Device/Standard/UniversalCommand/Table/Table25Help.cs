/*
 * Gives each command 25 status variable, numbered 044 through 207, and the simulate-mode setting
 * an enumeration entry list by forwarding every getter to a table member of the other part of this
 * class. All 164 status getters forward to statusmap_codes_Entries, and the simulate-mode getter
 * forwards to status_simulate_mode_codes_Entries. Both of those build a new, empty
 * List<EnumerationEntry> on each read. So every property here hands back a fresh list with no
 * entries, and nothing is shared or kept between calls. Entries added to either table appear at
 * once in every property that forwards to it.
 */
using SydaRio.DtmManager.Parameter;
using SydaRio.DtmManager.Parameter.Types;
using System.Collections.Generic;
namespace Dalsavio.MS0210.Dtm.Device.Standard.UniversalCommand.Table
{
    internal partial class Table25Help
    {
        #region StatusMap for template parameter
        /// <summary>
        /// Each statusmap_variable_NNN_Entries property returns the common status-code list instead
        /// of a list of its own, so every such status variable offers the operator the same
        /// choices. The numbers run from 044 through 207 with no gaps, which makes 164 properties
        /// (207 - 44 + 1). Any new variable must follow the same pattern and keep the three-digit
        /// number in its name. Being protected static, these are reachable only from this class and
        /// classes derived from it, and need no instance.
        /// </summary>
        protected static List<EnumerationEntry> statusmap_variable_044_Entries
        {
            // The expression-bodied getter reads statusmap_codes_Entries on every access and keeps
            // no copy, so callers always get whatever that member returns at the time. There is no
            // setter, so no caller can swap in a different list for one variable. A List<T> can
            // still be changed in place, though. If statusmap_codes_Entries returns one shared
            // list, adding, removing or reordering entries through any of these properties changes
            // the choices of every status variable at once.
            get => statusmap_codes_Entries;
        }
        /// <summary>
        /// Same rule as variable 044. To give only this variable different choices, return a
        /// separate list here rather than editing the list it currently returns.
        /// </summary>
        protected static List<EnumerationEntry> statusmap_variable_045_Entries
        {
            // Two reads never return the same object, because statusmap_codes_Entries runs new
            // List<EnumerationEntry>() each time. Reading 044 and 045 gives two distinct empty
            // lists, and even two reads of this one property differ by reference.
            get => statusmap_codes_Entries;
        }
        /// <summary>
        /// Code that builds these property names from a number must pad the number to three digits.
        /// For example, 46 gives statusmap_variable_046_Entries, and no
        /// statusmap_variable_46_Entries exists. In C#, 46.ToString("D3") yields the padded form.
        /// </summary>
        protected static List<EnumerationEntry> statusmap_variable_046_Entries
        {
            // The result is never null, since it comes straight from a List constructor call.
            // Callers need no null check, only a check for zero entries.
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
        /// Each result has Count 0. Indexing it, as in list[0], throws ArgumentOutOfRangeException,
        /// and a foreach over it never runs its body. A consumer that picks a default entry by
        /// index needs the status table to hold entries first.
        /// </summary>
        protected static List<EnumerationEntry> statusmap_variable_050_Entries
        {
            get => statusmap_codes_Entries;
        }
        /// <summary>
        /// The get =&gt; arrow body is the same as a block getter with a single return statement.
        /// Switching a property between the two forms changes nothing about what it returns.
        /// </summary>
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
        /// <summary>
        /// Variable 070 is the 27th property (70 - 44 + 1). A name's number minus 43 gives its
        /// position in the run, which helps check that an added or removed property leaves no gap.
        /// </summary>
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
        /// <summary>
        /// A filled status table would hold entries that pair a numeric code with a resource token,
        /// as the EnumerationEntry(code, T(...)) calls in the other part do. Every status variable
        /// would then offer the same codes under the same labels.
        /// </summary>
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
        /// <summary>
        /// The fixed three-digit width keeps text order and number order the same. As text, 099
        /// sorts before 100 just as 99 comes before 100, so sorting these property names as strings
        /// lists the variables in numeric order.
        /// </summary>
        protected static List<EnumerationEntry> statusmap_variable_099_Entries
        {
            get => statusmap_codes_Entries;
        }
        /// <summary>
        /// From 100 upward the number fills all three digits with no leading zero. The range stops
        /// at 207, so a fourth digit never occurs and the name length is the same for all 164
        /// properties.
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
        /// <summary>
        /// A caller that adds entries to the returned list changes only that one object. The getter
        /// has no backing field, so the next read of this property, or of any other status
        /// property, is empty again.
        /// </summary>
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
        /// <summary>
        /// Variable 125 is the 82nd of the 164 properties (125 - 44 + 1). It ends the first half of
        /// the run, and 126 starts the second.
        /// </summary>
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
        /// <summary>
        /// Every read allocates. A loop that visits all 164 status properties once creates 164
        /// separate empty lists, plus one more for each read of status_simulate_mode_Entries.
        /// </summary>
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
        /// statusmap_codes_Entries is static and reads no shared state. Concurrent reads from
        /// several threads therefore each get their own new list and touch no common object.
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
        /// <summary>
        /// Variable 160 is the 117th property (160 - 44 + 1), and 47 more follow it, up to 207.
        /// </summary>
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
        /// <summary>
        /// To give every status variable real choices, add EnumerationEntry items to the list that
        /// statusmap_codes_Entries builds in the other part of this class. Every getter here
        /// forwards to it, so that one change reaches all 164 properties without touching this
        /// file.
        /// </summary>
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
        /// <summary>
        /// None of these getters looks at its own number. The digits exist only in the property
        /// name, and the list that 180 returns is built exactly as the lists of 044 or 207 are.
        /// </summary>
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
        protected static List<EnumerationEntry> statusmap_variable_189_Entries
        {
            get => statusmap_codes_Entries;
        }
        /// <summary>
        /// Variable 190 is the 147th property, and 17 more follow it, up to 207 (207 - 190).
        /// </summary>
        protected static List<EnumerationEntry> statusmap_variable_190_Entries
        {
            get => statusmap_codes_Entries;
        }
        protected static List<EnumerationEntry> statusmap_variable_191_Entries
        {
            get => statusmap_codes_Entries;
        }
        protected static List<EnumerationEntry> statusmap_variable_192_Entries
        {
            get => statusmap_codes_Entries;
        }
        protected static List<EnumerationEntry> statusmap_variable_193_Entries
        {
            get => statusmap_codes_Entries;
        }
        protected static List<EnumerationEntry> statusmap_variable_194_Entries
        {
            get => statusmap_codes_Entries;
        }
        protected static List<EnumerationEntry> statusmap_variable_195_Entries
        {
            get => statusmap_codes_Entries;
        }
        protected static List<EnumerationEntry> statusmap_variable_196_Entries
        {
            get => statusmap_codes_Entries;
        }
        protected static List<EnumerationEntry> statusmap_variable_197_Entries
        {
            get => statusmap_codes_Entries;
        }
        protected static List<EnumerationEntry> statusmap_variable_198_Entries
        {
            get => statusmap_codes_Entries;
        }
        protected static List<EnumerationEntry> statusmap_variable_199_Entries
        {
            get => statusmap_codes_Entries;
        }
        /// <summary>
        /// Variables 200 through 207 are the final eight (207 - 200 + 1). They forward the same way
        /// as the rest, and none has special handling.
        /// </summary>
        protected static List<EnumerationEntry> statusmap_variable_200_Entries
        {
            get => statusmap_codes_Entries;
        }
        protected static List<EnumerationEntry> statusmap_variable_201_Entries
        {
            get => statusmap_codes_Entries;
        }
        protected static List<EnumerationEntry> statusmap_variable_202_Entries
        {
            get => statusmap_codes_Entries;
        }
        protected static List<EnumerationEntry> statusmap_variable_203_Entries
        {
            get => statusmap_codes_Entries;
        }
        protected static List<EnumerationEntry> statusmap_variable_204_Entries
        {
            get => statusmap_codes_Entries;
        }
        protected static List<EnumerationEntry> statusmap_variable_205_Entries
        {
            get => statusmap_codes_Entries;
        }
        protected static List<EnumerationEntry> statusmap_variable_206_Entries
        {
            // Variable 206 is the 163rd property, one before the last, and its getter returns an
            // empty list like its neighbors.
            get => statusmap_codes_Entries;
        }
        /// <summary>
        /// This is the last numbered status variable, so the range 044 to 207 ends here. Extending
        /// it means adding properties after this one in the same form.
        /// </summary>
        protected static List<EnumerationEntry> statusmap_variable_207_Entries
        {
            // The 164th getter forwards to statusmap_codes_Entries too, so the last property
            // offers the same empty choice list as the first. Adding 208 would make 165
            // properties.
            get => statusmap_codes_Entries;
        }
        #endregion

        #region status_simulate_mode_Entries
        /// <summary>
        /// The simulate-mode setting sits outside the status map and reads
        /// status_simulate_mode_codes_Entries, so its choices stay independent of the status codes.
        /// Pointing it at statusmap_codes_Entries would offer the status codes in place of the
        /// simulate-mode choices.
        /// </summary>
        protected static List<EnumerationEntry> status_simulate_mode_Entries
        {
            // Like the status getters, this reads the underlying member on every access and has no
            // setter. The returned list can be edited in place through this property but cannot be
            // replaced.
            get => status_simulate_mode_codes_Entries;
        }
        #endregion
    }
}
