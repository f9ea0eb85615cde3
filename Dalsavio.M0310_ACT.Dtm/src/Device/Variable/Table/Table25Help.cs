/*
 * Gives Table25Help a numbered run of protected static list properties,
 * statusmap_variable_015_Entries up to statusmap_variable_179_Entries, and each getter hands back
 * whatever statusmap_codes_Entries yields at the moment of the read. A read goes from the caller
 * into one getter, then to statusmap_codes_Entries, and the resulting reference comes straight
 * back with nothing done to it in between. The run keeps no state of its own. The only state it
 * shares is the list, if any, that statusmap_codes_Entries exposes. No call order is needed among
 * these properties, and any one of them can be read first or on its own.
 */
using System.Collections.Generic;
using System.Xml.Serialization;
using System.Windows;

using SydaRio.DtmManager.Parameter.Types;
using Dalsavio.G0310.Dtm.Shared;

namespace Dalsavio.M0310_ACT.Dtm.Device.Variable.Table
{
  public partial class Table25Help
  {
    /// <summary>
    /// Each property from statusmap_variable_015_Entries to statusmap_variable_179_Entries returns
    /// statusmap_codes_Entries and nothing else, 165 in all (179 - 15 + 1), so every one of these
    /// variables offers the same set of choices. To change the choices for all of them, change
    /// statusmap_codes_Entries once rather than editing properties here. Pointing a single property
    /// at another list gives only that variable a different set, while the other 164 keep following
    /// statusmap_codes_Entries.
    /// </summary>
    protected static List<EnumerationEntry> statusmap_variable_015_Entries
    {
      // This getter stores and caches nothing and reads statusmap_codes_Entries on every call, so
      // a later change to what statusmap_codes_Entries yields shows up here on the next read with
      // no extra step.
      get
      {
        // The value passes through as it is, with no copy and no null check. If
        // statusmap_codes_Entries yields null, this property and every other one in the file yield
        // null too. If it yields the same list each time, an Add, Remove or Clear made through any
        // of these properties is seen through all of them and through statusmap_codes_Entries
        // itself.
        return statusmap_codes_Entries;
      }
    }
    /// <summary>
    /// All of these properties are static, so they need no instance and give every caller the same
    /// result. They are protected, so only this class and classes derived from it can reach them.
    /// They differ from one another only in the three-digit number in the name.
    /// </summary>
    protected static List<EnumerationEntry> statusmap_variable_016_Entries
    {
      // The getter has no matching setter, so a statement such as statusmap_variable_016_Entries =
      // someList does not compile. To change what this variable offers, change the list's
      // contents, change statusmap_codes_Entries, or rewrite this getter.
      get
      {
        // This block body is equivalent to the expression-bodied form => statusmap_codes_Entries
        // that SpecialCommandVariableLabel uses for its labels, and switching between the two
        // forms changes nothing a caller can observe.
        return statusmap_codes_Entries;
      }
    }
    /// <summary>
    /// A property's position in the run is its number minus 14. So 017 is third, 099 is 85th and
    /// 179 is 165th. The run splits into 85 properties from 015 to 099 and 80 properties from 100
    /// to 179.
    /// </summary>
    protected static List<EnumerationEntry> statusmap_variable_017_Entries
    {
      get
      {
        // Because the getter is static, the unqualified name statusmap_codes_Entries has to
        // resolve to a static member reachable from Table25Help, and its type has to convert
        // implicitly to List<EnumerationEntry>. If that member's type changed to anything else,
        // every getter in this run would stop compiling at once.
        return statusmap_codes_Entries;
      }
    }
    /// <summary>
    /// Static properties cannot be virtual, so a derived class cannot override
    /// statusmap_variable_018_Entries. It can only hide it with a new static member of the same
    /// name. That hiding affects only lookups made from the derived class and its descendants,
    /// while code in Table25Help keeps reading this getter.
    /// </summary>
    protected static List<EnumerationEntry> statusmap_variable_018_Entries
    {
      get
      {
        // If statusmap_codes_Entries throws, the exception passes out through this getter
        // unchanged, because nothing here catches it. A failure in that one member therefore shows
        // up as a failure of whichever variable is read.
        return statusmap_codes_Entries;
      }
    }
    /// <summary>
    /// When statusmap_codes_Entries builds a new list on each call, changes made through these
    /// properties do not last. For example, statusmap_variable_019_Entries.Add(e) fills a list that
    /// nothing keeps, so the next read of the same property returns a fresh list without e.
    /// </summary>
    protected static List<EnumerationEntry> statusmap_variable_019_Entries
    {
      get
      {
        return statusmap_codes_Entries;
      }
    }
    /// <summary>
    /// The choices come back in the order that statusmap_codes_Entries holds them. When it returns
    /// one shared list, a Sort or Reverse called through statusmap_variable_020_Entries reorders
    /// the choices seen through all of these names.
    /// </summary>
    protected static List<EnumerationEntry> statusmap_variable_020_Entries
    {
      get
      {
        return statusmap_codes_Entries;
      }
    }
    /// <summary>
    /// List&lt;T&gt; does not guard against concurrent changes. If statusmap_codes_Entries returns
    /// one shared list, two threads writing through different names here, such as 021 and 022, are
    /// writing to the same unguarded list even though the names differ.
    /// </summary>
    protected static List<EnumerationEntry> statusmap_variable_021_Entries
    {
      get
      {
        return statusmap_codes_Entries;
      }
    }
    /// <summary>
    /// Reading any of these properties accesses a static member of Table25Help. If that class has
    /// static initialization that has not run yet, it can run before this getter's body does.
    /// </summary>
    protected static List<EnumerationEntry> statusmap_variable_022_Entries
    {
      get
      {
        return statusmap_codes_Entries;
      }
    }
    protected static List<EnumerationEntry> statusmap_variable_023_Entries
    {
      // A caller that stores the returned reference, for example in a field of a derived class,
      // keeps that particular list. If statusmap_codes_Entries later yields a different list, the
      // stored reference still points to the old one, and only fresh reads of this property see
      // the change.
      get
      {
        return statusmap_codes_Entries;
      }
    }
    /// <summary>
    /// Changing a List&lt;T&gt; while a foreach loop walks it makes the loop throw
    /// InvalidOperationException on its next step. If these properties return one shared list,
    /// adding through statusmap_variable_025_Entries inside a foreach over
    /// statusmap_variable_024_Entries triggers that exception, even though the two names differ.
    /// </summary>
    protected static List<EnumerationEntry> statusmap_variable_024_Entries
    {
      get
      {
        return statusmap_codes_Entries;
      }
    }
    protected static List<EnumerationEntry> statusmap_variable_025_Entries
    {
      get
      {
        return statusmap_codes_Entries;
      }
    }
    protected static List<EnumerationEntry> statusmap_variable_026_Entries
    {
      get
      {
        // An empty list from statusmap_codes_Entries gives each variable in the run zero choices,
        // with Count equal to 0 for all of them alike. Nothing here supplies a default entry.
        return statusmap_codes_Entries;
      }
    }
    protected static List<EnumerationEntry> statusmap_variable_027_Entries
    {
      get
      {
        return statusmap_codes_Entries;
      }
    }
    protected static List<EnumerationEntry> statusmap_variable_028_Entries
    {
      get
      {
        return statusmap_codes_Entries;
      }
    }
    protected static List<EnumerationEntry> statusmap_variable_029_Entries
    {
      get
      {
        return statusmap_codes_Entries;
      }
    }
    protected static List<EnumerationEntry> statusmap_variable_030_Entries
    {
      get
      {
        // A getter that returned new List<EnumerationEntry>(statusmap_codes_Entries) would give
        // its variable a list of its own for Add and Remove. That constructor copies only the
        // element references, though, so the EnumerationEntry objects inside would still be shared
        // with statusmap_codes_Entries.
        return statusmap_codes_Entries;
      }
    }
    protected static List<EnumerationEntry> statusmap_variable_031_Entries
    {
      get
      {
        return statusmap_codes_Entries;
      }
    }
    protected static List<EnumerationEntry> statusmap_variable_032_Entries
    {
      get
      {
        return statusmap_codes_Entries;
      }
    }
    protected static List<EnumerationEntry> statusmap_variable_033_Entries
    {
      get
      {
        return statusmap_codes_Entries;
      }
    }
    protected static List<EnumerationEntry> statusmap_variable_034_Entries
    {
      get
      {
        return statusmap_codes_Entries;
      }
    }
    protected static List<EnumerationEntry> statusmap_variable_035_Entries
    {
      get
      {
        return statusmap_codes_Entries;
      }
    }
    protected static List<EnumerationEntry> statusmap_variable_036_Entries
    {
      get
      {
        return statusmap_codes_Entries;
      }
    }
    protected static List<EnumerationEntry> statusmap_variable_037_Entries
    {
      get
      {
        return statusmap_codes_Entries;
      }
    }
    protected static List<EnumerationEntry> statusmap_variable_038_Entries
    {
      get
      {
        return statusmap_codes_Entries;
      }
    }
    protected static List<EnumerationEntry> statusmap_variable_039_Entries
    {
      get
      {
        return statusmap_codes_Entries;
      }
    }
    /// <summary>
    /// Deleting one of these properties breaks every direct reference to it, in Table25Help and in
    /// derived classes, at compile time. The other properties and their shared source are not
    /// affected.
    /// </summary>
    protected static List<EnumerationEntry> statusmap_variable_040_Entries
    {
      get
      {
        return statusmap_codes_Entries;
      }
    }
    protected static List<EnumerationEntry> statusmap_variable_041_Entries
    {
      get
      {
        return statusmap_codes_Entries;
      }
    }
    protected static List<EnumerationEntry> statusmap_variable_042_Entries
    {
      get
      {
        return statusmap_codes_Entries;
      }
    }
    protected static List<EnumerationEntry> statusmap_variable_043_Entries
    {
      get
      {
        return statusmap_codes_Entries;
      }
    }
    protected static List<EnumerationEntry> statusmap_variable_044_Entries
    {
      get
      {
        return statusmap_codes_Entries;
      }
    }
    protected static List<EnumerationEntry> statusmap_variable_045_Entries
    {
      get
      {
        return statusmap_codes_Entries;
      }
    }
    protected static List<EnumerationEntry> statusmap_variable_046_Entries
    {
      get
      {
        return statusmap_codes_Entries;
      }
    }
    protected static List<EnumerationEntry> statusmap_variable_047_Entries
    {
      get
      {
        return statusmap_codes_Entries;
      }
    }
    protected static List<EnumerationEntry> statusmap_variable_048_Entries
    {
      get
      {
        return statusmap_codes_Entries;
      }
    }
    protected static List<EnumerationEntry> statusmap_variable_049_Entries
    {
      get
      {
        return statusmap_codes_Entries;
      }
    }
    /// <summary>
    /// The return type is the concrete List&lt;EnumerationEntry&gt;, not a read-only view, so
    /// callers get every List method. That includes Insert, RemoveAt and indexer writes such as
    /// statusmap_variable_050_Entries[0] = other, which replaces an element in whatever list
    /// statusmap_codes_Entries returned.
    /// </summary>
    protected static List<EnumerationEntry> statusmap_variable_050_Entries
    {
      get
      {
        return statusmap_codes_Entries;
      }
    }
    protected static List<EnumerationEntry> statusmap_variable_051_Entries
    {
      get
      {
        return statusmap_codes_Entries;
      }
    }
    protected static List<EnumerationEntry> statusmap_variable_052_Entries
    {
      get
      {
        return statusmap_codes_Entries;
      }
    }
    protected static List<EnumerationEntry> statusmap_variable_053_Entries
    {
      get
      {
        return statusmap_codes_Entries;
      }
    }
    protected static List<EnumerationEntry> statusmap_variable_054_Entries
    {
      get
      {
        return statusmap_codes_Entries;
      }
    }
    protected static List<EnumerationEntry> statusmap_variable_055_Entries
    {
      get
      {
        return statusmap_codes_Entries;
      }
    }
    protected static List<EnumerationEntry> statusmap_variable_056_Entries
    {
      get
      {
        return statusmap_codes_Entries;
      }
    }
    protected static List<EnumerationEntry> statusmap_variable_057_Entries
    {
      get
      {
        return statusmap_codes_Entries;
      }
    }
    protected static List<EnumerationEntry> statusmap_variable_058_Entries
    {
      get
      {
        return statusmap_codes_Entries;
      }
    }
    protected static List<EnumerationEntry> statusmap_variable_059_Entries
    {
      get
      {
        return statusmap_codes_Entries;
      }
    }
    /// <summary>
    /// When statusmap_codes_Entries yields null, reading this property still succeeds. The
    /// NullReferenceException comes later, at the caller's first use such as .Count or foreach, so
    /// the error appears away from where the null came from.
    /// </summary>
    protected static List<EnumerationEntry> statusmap_variable_060_Entries
    {
      get
      {
        return statusmap_codes_Entries;
      }
    }
    protected static List<EnumerationEntry> statusmap_variable_061_Entries
    {
      get
      {
        return statusmap_codes_Entries;
      }
    }
    protected static List<EnumerationEntry> statusmap_variable_062_Entries
    {
      get
      {
        return statusmap_codes_Entries;
      }
    }
    protected static List<EnumerationEntry> statusmap_variable_063_Entries
    {
      get
      {
        return statusmap_codes_Entries;
      }
    }
    protected static List<EnumerationEntry> statusmap_variable_064_Entries
    {
      get
      {
        return statusmap_codes_Entries;
      }
    }
    protected static List<EnumerationEntry> statusmap_variable_065_Entries
    {
      get
      {
        return statusmap_codes_Entries;
      }
    }
    protected static List<EnumerationEntry> statusmap_variable_066_Entries
    {
      get
      {
        return statusmap_codes_Entries;
      }
    }
    protected static List<EnumerationEntry> statusmap_variable_067_Entries
    {
      get
      {
        return statusmap_codes_Entries;
      }
    }
    protected static List<EnumerationEntry> statusmap_variable_068_Entries
    {
      get
      {
        return statusmap_codes_Entries;
      }
    }
    protected static List<EnumerationEntry> statusmap_variable_069_Entries
    {
      get
      {
        return statusmap_codes_Entries;
      }
    }
    /// <summary>
    /// Each read makes one further call, to statusmap_codes_Entries, so reading any name here costs
    /// about the same as reading that member. If it builds or looks up the list on each call, that
    /// work is repeated on every read of every name in the run.
    /// </summary>
    protected static List<EnumerationEntry> statusmap_variable_070_Entries
    {
      get
      {
        return statusmap_codes_Entries;
      }
    }
    protected static List<EnumerationEntry> statusmap_variable_071_Entries
    {
      get
      {
        return statusmap_codes_Entries;
      }
    }
    protected static List<EnumerationEntry> statusmap_variable_072_Entries
    {
      get
      {
        return statusmap_codes_Entries;
      }
    }
    protected static List<EnumerationEntry> statusmap_variable_073_Entries
    {
      get
      {
        return statusmap_codes_Entries;
      }
    }
    protected static List<EnumerationEntry> statusmap_variable_074_Entries
    {
      get
      {
        return statusmap_codes_Entries;
      }
    }
    protected static List<EnumerationEntry> statusmap_variable_075_Entries
    {
      get
      {
        return statusmap_codes_Entries;
      }
    }
    protected static List<EnumerationEntry> statusmap_variable_076_Entries
    {
      get
      {
        return statusmap_codes_Entries;
      }
    }
    protected static List<EnumerationEntry> statusmap_variable_077_Entries
    {
      get
      {
        return statusmap_codes_Entries;
      }
    }
    protected static List<EnumerationEntry> statusmap_variable_078_Entries
    {
      get
      {
        return statusmap_codes_Entries;
      }
    }
    protected static List<EnumerationEntry> statusmap_variable_079_Entries
    {
      get
      {
        return statusmap_codes_Entries;
      }
    }
    /// <summary>
    /// Protected access lets code inside Table25Help, types nested in it and derived classes read
    /// these properties. Code outside that set cannot read them, even though they are static.
    /// </summary>
    protected static List<EnumerationEntry> statusmap_variable_080_Entries
    {
      get
      {
        return statusmap_codes_Entries;
      }
    }
    protected static List<EnumerationEntry> statusmap_variable_081_Entries
    {
      get
      {
        return statusmap_codes_Entries;
      }
    }
    protected static List<EnumerationEntry> statusmap_variable_082_Entries
    {
      get
      {
        return statusmap_codes_Entries;
      }
    }
    protected static List<EnumerationEntry> statusmap_variable_083_Entries
    {
      get
      {
        return statusmap_codes_Entries;
      }
    }
    protected static List<EnumerationEntry> statusmap_variable_084_Entries
    {
      get
      {
        return statusmap_codes_Entries;
      }
    }
    protected static List<EnumerationEntry> statusmap_variable_085_Entries
    {
      get
      {
        return statusmap_codes_Entries;
      }
    }
    protected static List<EnumerationEntry> statusmap_variable_086_Entries
    {
      get
      {
        return statusmap_codes_Entries;
      }
    }
    protected static List<EnumerationEntry> statusmap_variable_087_Entries
    {
      get
      {
        return statusmap_codes_Entries;
      }
    }
    protected static List<EnumerationEntry> statusmap_variable_088_Entries
    {
      get
      {
        return statusmap_codes_Entries;
      }
    }
    protected static List<EnumerationEntry> statusmap_variable_089_Entries
    {
      get
      {
        return statusmap_codes_Entries;
      }
    }
    /// <summary>
    /// Since the getters are identical, the returned choices cannot tell two variables apart. Code
    /// that must treat 090 and 091 differently has to do so by which property it reads, not by
    /// anything in the returned list.
    /// </summary>
    protected static List<EnumerationEntry> statusmap_variable_090_Entries
    {
      get
      {
        return statusmap_codes_Entries;
      }
    }
    protected static List<EnumerationEntry> statusmap_variable_091_Entries
    {
      get
      {
        return statusmap_codes_Entries;
      }
    }
    protected static List<EnumerationEntry> statusmap_variable_092_Entries
    {
      get
      {
        return statusmap_codes_Entries;
      }
    }
    protected static List<EnumerationEntry> statusmap_variable_093_Entries
    {
      get
      {
        return statusmap_codes_Entries;
      }
    }
    protected static List<EnumerationEntry> statusmap_variable_094_Entries
    {
      get
      {
        return statusmap_codes_Entries;
      }
    }
    protected static List<EnumerationEntry> statusmap_variable_095_Entries
    {
      get
      {
        return statusmap_codes_Entries;
      }
    }
    protected static List<EnumerationEntry> statusmap_variable_096_Entries
    {
      get
      {
        return statusmap_codes_Entries;
      }
    }
    protected static List<EnumerationEntry> statusmap_variable_097_Entries
    {
      get
      {
        return statusmap_codes_Entries;
      }
    }
    protected static List<EnumerationEntry> statusmap_variable_098_Entries
    {
      get
      {
        return statusmap_codes_Entries;
      }
    }
    protected static List<EnumerationEntry> statusmap_variable_099_Entries
    {
      get
      {
        return statusmap_codes_Entries;
      }
    }
    /// <summary>
    /// Numbers below 100 keep their leading zeros (015 to 099), so the names sort in numeric order
    /// as plain text. The run goes from 099 to 100 with no gap and continues unbroken to 179.
    /// </summary>
    protected static List<EnumerationEntry> statusmap_variable_100_Entries
    {
      get
      {
        return statusmap_codes_Entries;
      }
    }
    protected static List<EnumerationEntry> statusmap_variable_101_Entries
    {
      get
      {
        return statusmap_codes_Entries;
      }
    }
    protected static List<EnumerationEntry> statusmap_variable_102_Entries
    {
      get
      {
        return statusmap_codes_Entries;
      }
    }
    protected static List<EnumerationEntry> statusmap_variable_103_Entries
    {
      get
      {
        return statusmap_codes_Entries;
      }
    }
    protected static List<EnumerationEntry> statusmap_variable_104_Entries
    {
      get
      {
        return statusmap_codes_Entries;
      }
    }
    protected static List<EnumerationEntry> statusmap_variable_105_Entries
    {
      get
      {
        return statusmap_codes_Entries;
      }
    }
    protected static List<EnumerationEntry> statusmap_variable_106_Entries
    {
      get
      {
        return statusmap_codes_Entries;
      }
    }
    protected static List<EnumerationEntry> statusmap_variable_107_Entries
    {
      get
      {
        return statusmap_codes_Entries;
      }
    }
    protected static List<EnumerationEntry> statusmap_variable_108_Entries
    {
      get
      {
        return statusmap_codes_Entries;
      }
    }
    protected static List<EnumerationEntry> statusmap_variable_109_Entries
    {
      get
      {
        return statusmap_codes_Entries;
      }
    }
    /// <summary>
    /// Two reads in one expression each call statusmap_codes_Entries separately. Comparing
    /// statusmap_variable_110_Entries.Count with statusmap_variable_111_Entries.Count gives equal
    /// numbers only if statusmap_codes_Entries yields results of equal length on both calls.
    /// </summary>
    protected static List<EnumerationEntry> statusmap_variable_110_Entries
    {
      get
      {
        return statusmap_codes_Entries;
      }
    }
    protected static List<EnumerationEntry> statusmap_variable_111_Entries
    {
      get
      {
        return statusmap_codes_Entries;
      }
    }
    protected static List<EnumerationEntry> statusmap_variable_112_Entries
    {
      get
      {
        return statusmap_codes_Entries;
      }
    }
    protected static List<EnumerationEntry> statusmap_variable_113_Entries
    {
      get
      {
        return statusmap_codes_Entries;
      }
    }
    protected static List<EnumerationEntry> statusmap_variable_114_Entries
    {
      get
      {
        return statusmap_codes_Entries;
      }
    }
    protected static List<EnumerationEntry> statusmap_variable_115_Entries
    {
      get
      {
        return statusmap_codes_Entries;
      }
    }
    protected static List<EnumerationEntry> statusmap_variable_116_Entries
    {
      get
      {
        return statusmap_codes_Entries;
      }
    }
    protected static List<EnumerationEntry> statusmap_variable_117_Entries
    {
      get
      {
        return statusmap_codes_Entries;
      }
    }
    protected static List<EnumerationEntry> statusmap_variable_118_Entries
    {
      get
      {
        return statusmap_codes_Entries;
      }
    }
    protected static List<EnumerationEntry> statusmap_variable_119_Entries
    {
      get
      {
        return statusmap_codes_Entries;
      }
    }
    protected static List<EnumerationEntry> statusmap_variable_120_Entries
    {
      get
      {
        return statusmap_codes_Entries;
      }
    }
    protected static List<EnumerationEntry> statusmap_variable_121_Entries
    {
      get
      {
        return statusmap_codes_Entries;
      }
    }
    protected static List<EnumerationEntry> statusmap_variable_122_Entries
    {
      get
      {
        return statusmap_codes_Entries;
      }
    }
    protected static List<EnumerationEntry> statusmap_variable_123_Entries
    {
      get
      {
        return statusmap_codes_Entries;
      }
    }
    protected static List<EnumerationEntry> statusmap_variable_124_Entries
    {
      get
      {
        return statusmap_codes_Entries;
      }
    }
    protected static List<EnumerationEntry> statusmap_variable_125_Entries
    {
      get
      {
        return statusmap_codes_Entries;
      }
    }
    protected static List<EnumerationEntry> statusmap_variable_126_Entries
    {
      get
      {
        return statusmap_codes_Entries;
      }
    }
    protected static List<EnumerationEntry> statusmap_variable_127_Entries
    {
      get
      {
        return statusmap_codes_Entries;
      }
    }
    protected static List<EnumerationEntry> statusmap_variable_128_Entries
    {
      get
      {
        return statusmap_codes_Entries;
      }
    }
    protected static List<EnumerationEntry> statusmap_variable_129_Entries
    {
      get
      {
        return statusmap_codes_Entries;
      }
    }
    /// <summary>
    /// These properties are read through the type name, as
    /// Table25Help.statusmap_variable_130_Entries, or unqualified from inside Table25Help and
    /// derived classes. C# does not allow reaching a static member through an instance expression.
    /// </summary>
    protected static List<EnumerationEntry> statusmap_variable_130_Entries
    {
      get
      {
        return statusmap_codes_Entries;
      }
    }
    protected static List<EnumerationEntry> statusmap_variable_131_Entries
    {
      get
      {
        return statusmap_codes_Entries;
      }
    }
    protected static List<EnumerationEntry> statusmap_variable_132_Entries
    {
      get
      {
        return statusmap_codes_Entries;
      }
    }
    protected static List<EnumerationEntry> statusmap_variable_133_Entries
    {
      get
      {
        return statusmap_codes_Entries;
      }
    }
    protected static List<EnumerationEntry> statusmap_variable_134_Entries
    {
      get
      {
        return statusmap_codes_Entries;
      }
    }
    protected static List<EnumerationEntry> statusmap_variable_135_Entries
    {
      get
      {
        return statusmap_codes_Entries;
      }
    }
    protected static List<EnumerationEntry> statusmap_variable_136_Entries
    {
      get
      {
        return statusmap_codes_Entries;
      }
    }
    protected static List<EnumerationEntry> statusmap_variable_137_Entries
    {
      get
      {
        return statusmap_codes_Entries;
      }
    }
    protected static List<EnumerationEntry> statusmap_variable_138_Entries
    {
      get
      {
        return statusmap_codes_Entries;
      }
    }
    protected static List<EnumerationEntry> statusmap_variable_139_Entries
    {
      get
      {
        return statusmap_codes_Entries;
      }
    }
    /// <summary>
    /// The getter has no side effects of its own. Reading statusmap_variable_140_Entries any number
    /// of times changes nothing here, and any effect of a read comes from statusmap_codes_Entries.
    /// </summary>
    protected static List<EnumerationEntry> statusmap_variable_140_Entries
    {
      get
      {
        return statusmap_codes_Entries;
      }
    }
    protected static List<EnumerationEntry> statusmap_variable_141_Entries
    {
      get
      {
        return statusmap_codes_Entries;
      }
    }
    protected static List<EnumerationEntry> statusmap_variable_142_Entries
    {
      get
      {
        return statusmap_codes_Entries;
      }
    }
    protected static List<EnumerationEntry> statusmap_variable_143_Entries
    {
      get
      {
        return statusmap_codes_Entries;
      }
    }
    protected static List<EnumerationEntry> statusmap_variable_144_Entries
    {
      get
      {
        return statusmap_codes_Entries;
      }
    }
    protected static List<EnumerationEntry> statusmap_variable_145_Entries
    {
      get
      {
        return statusmap_codes_Entries;
      }
    }
    protected static List<EnumerationEntry> statusmap_variable_146_Entries
    {
      get
      {
        return statusmap_codes_Entries;
      }
    }
    protected static List<EnumerationEntry> statusmap_variable_147_Entries
    {
      get
      {
        return statusmap_codes_Entries;
      }
    }
    protected static List<EnumerationEntry> statusmap_variable_148_Entries
    {
      get
      {
        return statusmap_codes_Entries;
      }
    }
    protected static List<EnumerationEntry> statusmap_variable_149_Entries
    {
      get
      {
        return statusmap_codes_Entries;
      }
    }
    /// <summary>
    /// A LINQ query such as statusmap_variable_150_Entries.Where(...) reads the list without
    /// changing it, but it runs only when enumerated. It runs against the list object this read
    /// returned, so items added to that same object before enumeration are included.
    /// </summary>
    protected static List<EnumerationEntry> statusmap_variable_150_Entries
    {
      get
      {
        return statusmap_codes_Entries;
      }
    }
    protected static List<EnumerationEntry> statusmap_variable_151_Entries
    {
      get
      {
        return statusmap_codes_Entries;
      }
    }
    protected static List<EnumerationEntry> statusmap_variable_152_Entries
    {
      get
      {
        return statusmap_codes_Entries;
      }
    }
    protected static List<EnumerationEntry> statusmap_variable_153_Entries
    {
      get
      {
        return statusmap_codes_Entries;
      }
    }
    protected static List<EnumerationEntry> statusmap_variable_154_Entries
    {
      get
      {
        return statusmap_codes_Entries;
      }
    }
    protected static List<EnumerationEntry> statusmap_variable_155_Entries
    {
      get
      {
        return statusmap_codes_Entries;
      }
    }
    protected static List<EnumerationEntry> statusmap_variable_156_Entries
    {
      get
      {
        return statusmap_codes_Entries;
      }
    }
    protected static List<EnumerationEntry> statusmap_variable_157_Entries
    {
      get
      {
        return statusmap_codes_Entries;
      }
    }
    protected static List<EnumerationEntry> statusmap_variable_158_Entries
    {
      get
      {
        return statusmap_codes_Entries;
      }
    }
    protected static List<EnumerationEntry> statusmap_variable_159_Entries
    {
      get
      {
        return statusmap_codes_Entries;
      }
    }
    /// <summary>
    /// Duplicate entries in the list from statusmap_codes_Entries appear as duplicate choices for
    /// each variable here, because nothing in these getters filters or merges entries.
    /// </summary>
    protected static List<EnumerationEntry> statusmap_variable_160_Entries
    {
      get
      {
        return statusmap_codes_Entries;
      }
    }
    protected static List<EnumerationEntry> statusmap_variable_161_Entries
    {
      get
      {
        return statusmap_codes_Entries;
      }
    }
    protected static List<EnumerationEntry> statusmap_variable_162_Entries
    {
      get
      {
        return statusmap_codes_Entries;
      }
    }
    protected static List<EnumerationEntry> statusmap_variable_163_Entries
    {
      get
      {
        return statusmap_codes_Entries;
      }
    }
    protected static List<EnumerationEntry> statusmap_variable_164_Entries
    {
      get
      {
        return statusmap_codes_Entries;
      }
    }
    protected static List<EnumerationEntry> statusmap_variable_165_Entries
    {
      get
      {
        return statusmap_codes_Entries;
      }
    }
    protected static List<EnumerationEntry> statusmap_variable_166_Entries
    {
      get
      {
        return statusmap_codes_Entries;
      }
    }
    protected static List<EnumerationEntry> statusmap_variable_167_Entries
    {
      get
      {
        return statusmap_codes_Entries;
      }
    }
    protected static List<EnumerationEntry> statusmap_variable_168_Entries
    {
      get
      {
        return statusmap_codes_Entries;
      }
    }
    protected static List<EnumerationEntry> statusmap_variable_169_Entries
    {
      get
      {
        return statusmap_codes_Entries;
      }
    }
    /// <summary>
    /// Nothing enforces the number range. A property with a number outside 015 to 179 and the same
    /// body would compile anywhere in the class, so keeping the run unbroken depends only on the
    /// names chosen.
    /// </summary>
    protected static List<EnumerationEntry> statusmap_variable_170_Entries
    {
      get
      {
        return statusmap_codes_Entries;
      }
    }
    protected static List<EnumerationEntry> statusmap_variable_171_Entries
    {
      get
      {
        return statusmap_codes_Entries;
      }
    }
    protected static List<EnumerationEntry> statusmap_variable_172_Entries
    {
      get
      {
        return statusmap_codes_Entries;
      }
    }
    protected static List<EnumerationEntry> statusmap_variable_173_Entries
    {
      get
      {
        return statusmap_codes_Entries;
      }
    }
    protected static List<EnumerationEntry> statusmap_variable_174_Entries
    {
      get
      {
        return statusmap_codes_Entries;
      }
    }
    protected static List<EnumerationEntry> statusmap_variable_175_Entries
    {
      get
      {
        return statusmap_codes_Entries;
      }
    }
    protected static List<EnumerationEntry> statusmap_variable_176_Entries
    {
      get
      {
        return statusmap_codes_Entries;
      }
    }
    protected static List<EnumerationEntry> statusmap_variable_177_Entries
    {
      get
      {
        return statusmap_codes_Entries;
      }
    }
    protected static List<EnumerationEntry> statusmap_variable_178_Entries
    {
      get
      {
        return statusmap_codes_Entries;
      }
    }
    /// <summary>
    /// This is the last property of the run. Another variable of this kind would take the next
    /// number, 180, in the same three-digit form, and return statusmap_codes_Entries like the rest
    /// so that it offers the same choices.
    /// </summary>
    protected static List<EnumerationEntry> statusmap_variable_179_Entries
    {
      get
      {
        // The class body closes after this return, so this class declares no status map property
        // above 179. A reference to statusmap_variable_180_Entries would not compile unless that
        // property were declared.
        return statusmap_codes_Entries;
      }
    }
  }
}
