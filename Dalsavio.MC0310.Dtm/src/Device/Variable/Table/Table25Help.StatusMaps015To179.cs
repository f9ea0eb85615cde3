/*
 * Gives 165 numbered status-map variables, 015 through 179, the same list of enumeration entries
 * by making each one a static property that forwards to statusmap_codes_Entries. None of these
 * properties holds data of its own. Reading any of them reads statusmap_codes_Entries at that
 * moment and returns the result unchanged. So every number in this range resolves to one shared
 * set of codes. The only state involved is that shared member, and no order of calls is needed.
 */
using SydaRio.DtmManager.Parameter.Interfaces;
using SydaRio.DtmManager.Parameter.Types;
using System.Collections.Generic;

namespace Dalsavio.MC0310.Dtm.Device.Variable.Table
{
    //枚举类/常量值
    public partial class Table25Help
    {
        /// <summary>
        /// An expression-bodied getter has no backing field, so the right-hand side runs on every
        /// read instead of once when the type is set up. In C#, the order in which static field
        /// initializers run across the declarations of a partial class is not defined. A static
        /// field here that copied statusmap_codes_Entries could capture it before it had been
        /// assigned. A getter avoids that because it reads the member only when called. The same
        /// holds for every line below.
        /// </summary>
        protected static List<EnumerationEntry> statusmap_variable_015_Entries => statusmap_codes_Entries;
        /// <summary>
        /// The return type is List&lt;EnumerationEntry&gt; itself, not a read-only view, so a
        /// caller can Add, Remove or Clear through this property. If statusmap_codes_Entries hands
        /// back one stored list, such a change shows up through every alias from 015 to 179 and
        /// through statusmap_codes_Entries itself.
        /// </summary>
        protected static List<EnumerationEntry> statusmap_variable_016_Entries => statusmap_codes_Entries;
        /// <summary>
        /// To give one variable its own codes, change only the right-hand side of its line, for
        /// example to a separate list for 017. The other aliases keep pointing at the shared
        /// member. Editing statusmap_codes_Entries instead changes the entries seen by all 165
        /// aliases at once.
        /// </summary>
        protected static List<EnumerationEntry> statusmap_variable_017_Entries => statusmap_codes_Entries;
        protected static List<EnumerationEntry> statusmap_variable_018_Entries => statusmap_codes_Entries;
        protected static List<EnumerationEntry> statusmap_variable_019_Entries => statusmap_codes_Entries;
        protected static List<EnumerationEntry> statusmap_variable_020_Entries => statusmap_codes_Entries;
        protected static List<EnumerationEntry> statusmap_variable_021_Entries => statusmap_codes_Entries;
        protected static List<EnumerationEntry> statusmap_variable_022_Entries => statusmap_codes_Entries;
        protected static List<EnumerationEntry> statusmap_variable_023_Entries => statusmap_codes_Entries;
        /// <summary>
        /// Nothing here checks for null. If statusmap_codes_Entries yields null, this alias and
        /// every other one return null too, and a caller that runs foreach over the result gets a
        /// NullReferenceException.
        /// </summary>
        protected static List<EnumerationEntry> statusmap_variable_024_Entries => statusmap_codes_Entries;
        protected static List<EnumerationEntry> statusmap_variable_025_Entries => statusmap_codes_Entries;
        protected static List<EnumerationEntry> statusmap_variable_026_Entries => statusmap_codes_Entries;
        protected static List<EnumerationEntry> statusmap_variable_027_Entries => statusmap_codes_Entries;
        protected static List<EnumerationEntry> statusmap_variable_028_Entries => statusmap_codes_Entries;
        protected static List<EnumerationEntry> statusmap_variable_029_Entries => statusmap_codes_Entries;
        protected static List<EnumerationEntry> statusmap_variable_030_Entries => statusmap_codes_Entries;
        protected static List<EnumerationEntry> statusmap_variable_031_Entries => statusmap_codes_Entries;
        protected static List<EnumerationEntry> statusmap_variable_032_Entries => statusmap_codes_Entries;
        protected static List<EnumerationEntry> statusmap_variable_033_Entries => statusmap_codes_Entries;
        /// <summary>
        /// Because these properties are protected static, they are reached through the class name
        /// from inside Table25Help or a type derived from it, and no instance is needed. Every
        /// instance sees the same result, since nothing here is stored per instance.
        /// </summary>
        protected static List<EnumerationEntry> statusmap_variable_034_Entries => statusmap_codes_Entries;
        protected static List<EnumerationEntry> statusmap_variable_035_Entries => statusmap_codes_Entries;
        protected static List<EnumerationEntry> statusmap_variable_036_Entries => statusmap_codes_Entries;
        protected static List<EnumerationEntry> statusmap_variable_037_Entries => statusmap_codes_Entries;
        protected static List<EnumerationEntry> statusmap_variable_038_Entries => statusmap_codes_Entries;
        protected static List<EnumerationEntry> statusmap_variable_039_Entries => statusmap_codes_Entries;
        protected static List<EnumerationEntry> statusmap_variable_040_Entries => statusmap_codes_Entries;
        protected static List<EnumerationEntry> statusmap_variable_041_Entries => statusmap_codes_Entries;
        protected static List<EnumerationEntry> statusmap_variable_042_Entries => statusmap_codes_Entries;
        protected static List<EnumerationEntry> statusmap_variable_043_Entries => statusmap_codes_Entries;
        protected static List<EnumerationEntry> statusmap_variable_044_Entries => statusmap_codes_Entries;
        protected static List<EnumerationEntry> statusmap_variable_045_Entries => statusmap_codes_Entries;
        protected static List<EnumerationEntry> statusmap_variable_046_Entries => statusmap_codes_Entries;
        protected static List<EnumerationEntry> statusmap_variable_047_Entries => statusmap_codes_Entries;
        protected static List<EnumerationEntry> statusmap_variable_048_Entries => statusmap_codes_Entries;
        protected static List<EnumerationEntry> statusmap_variable_049_Entries => statusmap_codes_Entries;
        protected static List<EnumerationEntry> statusmap_variable_050_Entries => statusmap_codes_Entries;
        protected static List<EnumerationEntry> statusmap_variable_051_Entries => statusmap_codes_Entries;
        protected static List<EnumerationEntry> statusmap_variable_052_Entries => statusmap_codes_Entries;
        protected static List<EnumerationEntry> statusmap_variable_053_Entries => statusmap_codes_Entries;
        /// <summary>
        /// Each read of this alias costs exactly one read of statusmap_codes_Entries and nothing
        /// more. Whether two reads give the same object therefore depends only on that member. If
        /// it builds a fresh list on each access, a result cached from one alias and later compared
        /// by reference with another alias will be a different object, even though both hold the
        /// same entries.
        /// </summary>
        protected static List<EnumerationEntry> statusmap_variable_054_Entries => statusmap_codes_Entries;
        protected static List<EnumerationEntry> statusmap_variable_055_Entries => statusmap_codes_Entries;
        protected static List<EnumerationEntry> statusmap_variable_056_Entries => statusmap_codes_Entries;
        protected static List<EnumerationEntry> statusmap_variable_057_Entries => statusmap_codes_Entries;
        protected static List<EnumerationEntry> statusmap_variable_058_Entries => statusmap_codes_Entries;
        protected static List<EnumerationEntry> statusmap_variable_059_Entries => statusmap_codes_Entries;
        protected static List<EnumerationEntry> statusmap_variable_060_Entries => statusmap_codes_Entries;
        protected static List<EnumerationEntry> statusmap_variable_061_Entries => statusmap_codes_Entries;
        protected static List<EnumerationEntry> statusmap_variable_062_Entries => statusmap_codes_Entries;
        protected static List<EnumerationEntry> statusmap_variable_063_Entries => statusmap_codes_Entries;
        protected static List<EnumerationEntry> statusmap_variable_064_Entries => statusmap_codes_Entries;
        protected static List<EnumerationEntry> statusmap_variable_065_Entries => statusmap_codes_Entries;
        protected static List<EnumerationEntry> statusmap_variable_066_Entries => statusmap_codes_Entries;
        protected static List<EnumerationEntry> statusmap_variable_067_Entries => statusmap_codes_Entries;
        protected static List<EnumerationEntry> statusmap_variable_068_Entries => statusmap_codes_Entries;
        protected static List<EnumerationEntry> statusmap_variable_069_Entries => statusmap_codes_Entries;
        protected static List<EnumerationEntry> statusmap_variable_070_Entries => statusmap_codes_Entries;
        protected static List<EnumerationEntry> statusmap_variable_071_Entries => statusmap_codes_Entries;
        protected static List<EnumerationEntry> statusmap_variable_072_Entries => statusmap_codes_Entries;
        protected static List<EnumerationEntry> statusmap_variable_073_Entries => statusmap_codes_Entries;
        protected static List<EnumerationEntry> statusmap_variable_074_Entries => statusmap_codes_Entries;
        protected static List<EnumerationEntry> statusmap_variable_075_Entries => statusmap_codes_Entries;
        protected static List<EnumerationEntry> statusmap_variable_076_Entries => statusmap_codes_Entries;
        protected static List<EnumerationEntry> statusmap_variable_077_Entries => statusmap_codes_Entries;
        protected static List<EnumerationEntry> statusmap_variable_078_Entries => statusmap_codes_Entries;
        protected static List<EnumerationEntry> statusmap_variable_079_Entries => statusmap_codes_Entries;
        protected static List<EnumerationEntry> statusmap_variable_080_Entries => statusmap_codes_Entries;
        protected static List<EnumerationEntry> statusmap_variable_081_Entries => statusmap_codes_Entries;
        protected static List<EnumerationEntry> statusmap_variable_082_Entries => statusmap_codes_Entries;
        protected static List<EnumerationEntry> statusmap_variable_083_Entries => statusmap_codes_Entries;
        protected static List<EnumerationEntry> statusmap_variable_084_Entries => statusmap_codes_Entries;
        protected static List<EnumerationEntry> statusmap_variable_085_Entries => statusmap_codes_Entries;
        protected static List<EnumerationEntry> statusmap_variable_086_Entries => statusmap_codes_Entries;
        protected static List<EnumerationEntry> statusmap_variable_087_Entries => statusmap_codes_Entries;
        protected static List<EnumerationEntry> statusmap_variable_088_Entries => statusmap_codes_Entries;
        protected static List<EnumerationEntry> statusmap_variable_089_Entries => statusmap_codes_Entries;
        protected static List<EnumerationEntry> statusmap_variable_090_Entries => statusmap_codes_Entries;
        protected static List<EnumerationEntry> statusmap_variable_091_Entries => statusmap_codes_Entries;
        protected static List<EnumerationEntry> statusmap_variable_092_Entries => statusmap_codes_Entries;
        protected static List<EnumerationEntry> statusmap_variable_093_Entries => statusmap_codes_Entries;
        protected static List<EnumerationEntry> statusmap_variable_094_Entries => statusmap_codes_Entries;
        protected static List<EnumerationEntry> statusmap_variable_095_Entries => statusmap_codes_Entries;
        protected static List<EnumerationEntry> statusmap_variable_096_Entries => statusmap_codes_Entries;
        protected static List<EnumerationEntry> statusmap_variable_097_Entries => statusmap_codes_Entries;
        protected static List<EnumerationEntry> statusmap_variable_098_Entries => statusmap_codes_Entries;
        protected static List<EnumerationEntry> statusmap_variable_099_Entries => statusmap_codes_Entries;
        /// <summary>
        /// The suffix is always three digits with leading zeros. 099 is followed by 100, and the
        /// first alias is written 015, not 15. A new alias should keep that width so its name
        /// matches the pattern of the rest of the series.
        /// </summary>
        protected static List<EnumerationEntry> statusmap_variable_100_Entries => statusmap_codes_Entries;
        protected static List<EnumerationEntry> statusmap_variable_101_Entries => statusmap_codes_Entries;
        protected static List<EnumerationEntry> statusmap_variable_102_Entries => statusmap_codes_Entries;
        protected static List<EnumerationEntry> statusmap_variable_103_Entries => statusmap_codes_Entries;
        protected static List<EnumerationEntry> statusmap_variable_104_Entries => statusmap_codes_Entries;
        protected static List<EnumerationEntry> statusmap_variable_105_Entries => statusmap_codes_Entries;
        protected static List<EnumerationEntry> statusmap_variable_106_Entries => statusmap_codes_Entries;
        protected static List<EnumerationEntry> statusmap_variable_107_Entries => statusmap_codes_Entries;
        protected static List<EnumerationEntry> statusmap_variable_108_Entries => statusmap_codes_Entries;
        protected static List<EnumerationEntry> statusmap_variable_109_Entries => statusmap_codes_Entries;
        protected static List<EnumerationEntry> statusmap_variable_110_Entries => statusmap_codes_Entries;
        protected static List<EnumerationEntry> statusmap_variable_111_Entries => statusmap_codes_Entries;
        protected static List<EnumerationEntry> statusmap_variable_112_Entries => statusmap_codes_Entries;
        protected static List<EnumerationEntry> statusmap_variable_113_Entries => statusmap_codes_Entries;
        protected static List<EnumerationEntry> statusmap_variable_114_Entries => statusmap_codes_Entries;
        protected static List<EnumerationEntry> statusmap_variable_115_Entries => statusmap_codes_Entries;
        protected static List<EnumerationEntry> statusmap_variable_116_Entries => statusmap_codes_Entries;
        protected static List<EnumerationEntry> statusmap_variable_117_Entries => statusmap_codes_Entries;
        protected static List<EnumerationEntry> statusmap_variable_118_Entries => statusmap_codes_Entries;
        protected static List<EnumerationEntry> statusmap_variable_119_Entries => statusmap_codes_Entries;
        protected static List<EnumerationEntry> statusmap_variable_120_Entries => statusmap_codes_Entries;
        protected static List<EnumerationEntry> statusmap_variable_121_Entries => statusmap_codes_Entries;
        protected static List<EnumerationEntry> statusmap_variable_122_Entries => statusmap_codes_Entries;
        protected static List<EnumerationEntry> statusmap_variable_123_Entries => statusmap_codes_Entries;
        protected static List<EnumerationEntry> statusmap_variable_124_Entries => statusmap_codes_Entries;
        protected static List<EnumerationEntry> statusmap_variable_125_Entries => statusmap_codes_Entries;
        protected static List<EnumerationEntry> statusmap_variable_126_Entries => statusmap_codes_Entries;
        protected static List<EnumerationEntry> statusmap_variable_127_Entries => statusmap_codes_Entries;
        protected static List<EnumerationEntry> statusmap_variable_128_Entries => statusmap_codes_Entries;
        protected static List<EnumerationEntry> statusmap_variable_129_Entries => statusmap_codes_Entries;
        protected static List<EnumerationEntry> statusmap_variable_130_Entries => statusmap_codes_Entries;
        protected static List<EnumerationEntry> statusmap_variable_131_Entries => statusmap_codes_Entries;
        protected static List<EnumerationEntry> statusmap_variable_132_Entries => statusmap_codes_Entries;
        protected static List<EnumerationEntry> statusmap_variable_133_Entries => statusmap_codes_Entries;
        /// <summary>
        /// Renaming or removing one of these properties breaks every compile-time reference to that
        /// name. Because all 165 share the same one-line body, searching for
        /// statusmap_codes_Entries finds them all.
        /// </summary>
        protected static List<EnumerationEntry> statusmap_variable_134_Entries => statusmap_codes_Entries;
        protected static List<EnumerationEntry> statusmap_variable_135_Entries => statusmap_codes_Entries;
        protected static List<EnumerationEntry> statusmap_variable_136_Entries => statusmap_codes_Entries;
        protected static List<EnumerationEntry> statusmap_variable_137_Entries => statusmap_codes_Entries;
        protected static List<EnumerationEntry> statusmap_variable_138_Entries => statusmap_codes_Entries;
        protected static List<EnumerationEntry> statusmap_variable_139_Entries => statusmap_codes_Entries;
        protected static List<EnumerationEntry> statusmap_variable_140_Entries => statusmap_codes_Entries;
        protected static List<EnumerationEntry> statusmap_variable_141_Entries => statusmap_codes_Entries;
        protected static List<EnumerationEntry> statusmap_variable_142_Entries => statusmap_codes_Entries;
        protected static List<EnumerationEntry> statusmap_variable_143_Entries => statusmap_codes_Entries;
        protected static List<EnumerationEntry> statusmap_variable_144_Entries => statusmap_codes_Entries;
        protected static List<EnumerationEntry> statusmap_variable_145_Entries => statusmap_codes_Entries;
        protected static List<EnumerationEntry> statusmap_variable_146_Entries => statusmap_codes_Entries;
        protected static List<EnumerationEntry> statusmap_variable_147_Entries => statusmap_codes_Entries;
        protected static List<EnumerationEntry> statusmap_variable_148_Entries => statusmap_codes_Entries;
        protected static List<EnumerationEntry> statusmap_variable_149_Entries => statusmap_codes_Entries;
        protected static List<EnumerationEntry> statusmap_variable_150_Entries => statusmap_codes_Entries;
        protected static List<EnumerationEntry> statusmap_variable_151_Entries => statusmap_codes_Entries;
        protected static List<EnumerationEntry> statusmap_variable_152_Entries => statusmap_codes_Entries;
        protected static List<EnumerationEntry> statusmap_variable_153_Entries => statusmap_codes_Entries;
        protected static List<EnumerationEntry> statusmap_variable_154_Entries => statusmap_codes_Entries;
        protected static List<EnumerationEntry> statusmap_variable_155_Entries => statusmap_codes_Entries;
        protected static List<EnumerationEntry> statusmap_variable_156_Entries => statusmap_codes_Entries;
        protected static List<EnumerationEntry> statusmap_variable_157_Entries => statusmap_codes_Entries;
        protected static List<EnumerationEntry> statusmap_variable_158_Entries => statusmap_codes_Entries;
        protected static List<EnumerationEntry> statusmap_variable_159_Entries => statusmap_codes_Entries;
        protected static List<EnumerationEntry> statusmap_variable_160_Entries => statusmap_codes_Entries;
        protected static List<EnumerationEntry> statusmap_variable_161_Entries => statusmap_codes_Entries;
        protected static List<EnumerationEntry> statusmap_variable_162_Entries => statusmap_codes_Entries;
        protected static List<EnumerationEntry> statusmap_variable_163_Entries => statusmap_codes_Entries;
        /// <summary>
        /// Callers get the entries in whatever order statusmap_codes_Entries holds them. This alias
        /// neither sorts nor filters, so a given index into the list names the same entry for
        /// variable 156 as for 015.
        /// </summary>
        protected static List<EnumerationEntry> statusmap_variable_164_Entries => statusmap_codes_Entries;
        protected static List<EnumerationEntry> statusmap_variable_165_Entries => statusmap_codes_Entries;
        protected static List<EnumerationEntry> statusmap_variable_166_Entries => statusmap_codes_Entries;
        protected static List<EnumerationEntry> statusmap_variable_167_Entries => statusmap_codes_Entries;
        protected static List<EnumerationEntry> statusmap_variable_168_Entries => statusmap_codes_Entries;
        protected static List<EnumerationEntry> statusmap_variable_169_Entries => statusmap_codes_Entries;
        protected static List<EnumerationEntry> statusmap_variable_170_Entries => statusmap_codes_Entries;
        protected static List<EnumerationEntry> statusmap_variable_171_Entries => statusmap_codes_Entries;
        protected static List<EnumerationEntry> statusmap_variable_172_Entries => statusmap_codes_Entries;
        protected static List<EnumerationEntry> statusmap_variable_173_Entries => statusmap_codes_Entries;
        protected static List<EnumerationEntry> statusmap_variable_174_Entries => statusmap_codes_Entries;
        protected static List<EnumerationEntry> statusmap_variable_175_Entries => statusmap_codes_Entries;
        protected static List<EnumerationEntry> statusmap_variable_176_Entries => statusmap_codes_Entries;
        protected static List<EnumerationEntry> statusmap_variable_177_Entries => statusmap_codes_Entries;
        protected static List<EnumerationEntry> statusmap_variable_178_Entries => statusmap_codes_Entries;
        /// <summary>
        /// This is the last alias of the series. From 015 through 179 inclusive there are 179 − 15
        /// + 1 = 165 properties, one per line with no gaps or repeats. Nothing generates this
        /// range, so a variable numbered 180 or above gets an alias only if a line in this same
        /// form is added after this one.
        /// </summary>
        protected static List<EnumerationEntry> statusmap_variable_179_Entries => statusmap_codes_Entries;
    }
}
