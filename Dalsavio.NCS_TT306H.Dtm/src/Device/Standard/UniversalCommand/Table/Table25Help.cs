using SydaRio.DtmManager.Parameter.Types;
using System.Collections.Generic;

namespace Dalsavio.NCS_TT306H.Dtm.Device.Standard.UniversalCommand.Table
{
    partial class Table25Help
    {
        /// <summary>
        /// Gets the statusmap_variable_025_ entries.
        /// </summary>
        /// <value>The statusmap_variable_025_ entries.</value>
        protected static List<EnumerationEntry> statusmap_variable_025_Entries
        {
            // Every getter from 025 through 189 has the same body and adds no entries, so all of
            // these variables show exactly the status texts of statusmap_codes_Entries, in the
            // same order. To give one variable its own list, change only that getter, because
            // editing the codes table changes every variable in this range.
            get
            {
                // Whatever statusmap_codes_Entries yields at the moment of the call is passed on
                // unchanged, with no filtering, sorting or null check. An empty codes table gives
                // this variable an empty list, and a null one gives it null.
                return statusmap_codes_Entries;
            }
        }

        /// <summary>
        /// Gets the statusmap_variable_026_ entries.
        /// </summary>
        /// <value>The statusmap_variable_026_ entries.</value>
        protected static List<EnumerationEntry> statusmap_variable_026_Entries
        {
            // The getter is static and protected, so derived types can read it without an
            // instance, and each call reads statusmap_codes_Entries again rather than keeping its
            // own copy of the entries.
            get
            {
                // For example, variables 025 and 026 get the same entries. A new status code added
                // to statusmap_codes_Entries appears in both, and in every other variable up to
                // 189, with no edit here.
                return statusmap_codes_Entries;
            }
        }

        /// <summary>
        /// Gets the statusmap_variable_027_ entries.
        /// </summary>
        /// <value>The statusmap_variable_027_ entries.</value>
        protected static List<EnumerationEntry> statusmap_variable_027_Entries
        {
            get
            {
                return statusmap_codes_Entries;
            }
        }

        /// <summary>
        /// Gets the statusmap_variable_028_ entries.
        /// </summary>
        /// <value>The statusmap_variable_028_ entries.</value>
        protected static List<EnumerationEntry> statusmap_variable_028_Entries
        {
            get
            {
                return statusmap_codes_Entries;
            }
        }

        /// <summary>
        /// Gets the statusmap_variable_029_ entries.
        /// </summary>
        /// <value>The statusmap_variable_029_ entries.</value>
        protected static List<EnumerationEntry> statusmap_variable_029_Entries
        {
            get
            {
                return statusmap_codes_Entries;
            }
        }

        /// <summary>
        /// Gets the statusmap_variable_030_ entries.
        /// </summary>
        /// <value>The statusmap_variable_030_ entries.</value>
        protected static List<EnumerationEntry> statusmap_variable_030_Entries
        {
            get
            {
                return statusmap_codes_Entries;
            }
        }

        /// <summary>
        /// Gets the statusmap_variable_031_ entries.
        /// </summary>
        /// <value>The statusmap_variable_031_ entries.</value>
        protected static List<EnumerationEntry> statusmap_variable_031_Entries
        {
            get
            {
                return statusmap_codes_Entries;
            }
        }

        /// <summary>
        /// Gets the statusmap_variable_032_ entries.
        /// </summary>
        /// <value>The statusmap_variable_032_ entries.</value>
        protected static List<EnumerationEntry> statusmap_variable_032_Entries
        {
            get
            {
                return statusmap_codes_Entries;
            }
        }

        /// <summary>
        /// Gets the statusmap_variable_033_ entries.
        /// </summary>
        /// <value>The statusmap_variable_033_ entries.</value>
        protected static List<EnumerationEntry> statusmap_variable_033_Entries
        {
            get
            {
                return statusmap_codes_Entries;
            }
        }

        /// <summary>
        /// Gets the statusmap_variable_034_ entries.
        /// </summary>
        /// <value>The statusmap_variable_034_ entries.</value>
        protected static List<EnumerationEntry> statusmap_variable_034_Entries
        {
            get
            {
                return statusmap_codes_Entries;
            }
        }

        /// <summary>
        /// Gets the statusmap_variable_035_ entries.
        /// </summary>
        /// <value>The statusmap_variable_035_ entries.</value>
        protected static List<EnumerationEntry> statusmap_variable_035_Entries
        {
            get
            {
                return statusmap_codes_Entries;
            }
        }

        /// <summary>
        /// Gets the statusmap_variable_036_ entries.
        /// </summary>
        /// <value>The statusmap_variable_036_ entries.</value>
        protected static List<EnumerationEntry> statusmap_variable_036_Entries
        {
            get
            {
                return statusmap_codes_Entries;
            }
        }

        /// <summary>
        /// Gets the statusmap_variable_037_ entries.
        /// </summary>
        /// <value>The statusmap_variable_037_ entries.</value>
        protected static List<EnumerationEntry> statusmap_variable_037_Entries
        {
            get
            {
                return statusmap_codes_Entries;
            }
        }

        /// <summary>
        /// Gets the statusmap_variable_038_ entries.
        /// </summary>
        /// <value>The statusmap_variable_038_ entries.</value>
        protected static List<EnumerationEntry> statusmap_variable_038_Entries
        {
            get
            {
                return statusmap_codes_Entries;
            }
        }

        /// <summary>
        /// Gets the statusmap_variable_039_ entries.
        /// </summary>
        /// <value>The statusmap_variable_039_ entries.</value>
        protected static List<EnumerationEntry> statusmap_variable_039_Entries
        {
            get
            {
                return statusmap_codes_Entries;
            }
        }

        /// <summary>
        /// Gets the statusmap_variable_040_ entries.
        /// </summary>
        /// <value>The statusmap_variable_040_ entries.</value>
        protected static List<EnumerationEntry> statusmap_variable_040_Entries
        {
            get
            {
                return statusmap_codes_Entries;
            }
        }

        /// <summary>
        /// Gets the statusmap_variable_041_ entries.
        /// </summary>
        /// <value>The statusmap_variable_041_ entries.</value>
        protected static List<EnumerationEntry> statusmap_variable_041_Entries
        {
            get
            {
                return statusmap_codes_Entries;
            }
        }

        /// <summary>
        /// Gets the statusmap_variable_042_ entries.
        /// </summary>
        /// <value>The statusmap_variable_042_ entries.</value>
        protected static List<EnumerationEntry> statusmap_variable_042_Entries
        {
            get
            {
                return statusmap_codes_Entries;
            }
        }

        /// <summary>
        /// Gets the statusmap_variable_043_ entries.
        /// </summary>
        /// <value>The statusmap_variable_043_ entries.</value>
        protected static List<EnumerationEntry> statusmap_variable_043_Entries
        {
            get
            {
                return statusmap_codes_Entries;
            }
        }

        /// <summary>
        /// Gets the statusmap_variable_044_ entries.
        /// </summary>
        /// <value>The statusmap_variable_044_ entries.</value>
        protected static List<EnumerationEntry> statusmap_variable_044_Entries
        {
            get
            {
                return statusmap_codes_Entries;
            }
        }

        /// <summary>
        /// Gets the statusmap_variable_045_ entries.
        /// </summary>
        /// <value>The statusmap_variable_045_ entries.</value>
        protected static List<EnumerationEntry> statusmap_variable_045_Entries
        {
            get
            {
                return statusmap_codes_Entries;
            }
        }

        /// <summary>
        /// Gets the statusmap_variable_046_ entries.
        /// </summary>
        /// <value>The statusmap_variable_046_ entries.</value>
        protected static List<EnumerationEntry> statusmap_variable_046_Entries
        {
            get
            {
                return statusmap_codes_Entries;
            }
        }

        /// <summary>
        /// Gets the statusmap_variable_047_ entries.
        /// </summary>
        /// <value>The statusmap_variable_047_ entries.</value>
        protected static List<EnumerationEntry> statusmap_variable_047_Entries
        {
            get
            {
                return statusmap_codes_Entries;
            }
        }

        /// <summary>
        /// Gets the statusmap_variable_048_ entries.
        /// </summary>
        /// <value>The statusmap_variable_048_ entries.</value>
        protected static List<EnumerationEntry> statusmap_variable_048_Entries
        {
            get
            {
                return statusmap_codes_Entries;
            }
        }

        /// <summary>
        /// Gets the statusmap_variable_049_ entries.
        /// </summary>
        /// <value>The statusmap_variable_049_ entries.</value>
        protected static List<EnumerationEntry> statusmap_variable_049_Entries
        {
            get
            {
                return statusmap_codes_Entries;
            }
        }

        /// <summary>
        /// Gets the statusmap_variable_050_ entries.
        /// </summary>
        /// <value>The statusmap_variable_050_ entries.</value>
        protected static List<EnumerationEntry> statusmap_variable_050_Entries
        {
            get
            {
                return statusmap_codes_Entries;
            }
        }

        /// <summary>
        /// Gets the statusmap_variable_051_ entries.
        /// </summary>
        /// <value>The statusmap_variable_051_ entries.</value>
        protected static List<EnumerationEntry> statusmap_variable_051_Entries
        {
            get
            {
                return statusmap_codes_Entries;
            }
        }

        /// <summary>
        /// Gets the statusmap_variable_052_ entries.
        /// </summary>
        /// <value>The statusmap_variable_052_ entries.</value>
        protected static List<EnumerationEntry> statusmap_variable_052_Entries
        {
            get
            {
                return statusmap_codes_Entries;
            }
        }

        /// <summary>
        /// Gets the statusmap_variable_053_ entries.
        /// </summary>
        /// <value>The statusmap_variable_053_ entries.</value>
        protected static List<EnumerationEntry> statusmap_variable_053_Entries
        {
            get
            {
                return statusmap_codes_Entries;
            }
        }

        /// <summary>
        /// Gets the statusmap_variable_054_ entries.
        /// </summary>
        /// <value>The statusmap_variable_054_ entries.</value>
        protected static List<EnumerationEntry> statusmap_variable_054_Entries
        {
            get
            {
                return statusmap_codes_Entries;
            }
        }

        /// <summary>
        /// Gets the statusmap_variable_055_ entries.
        /// </summary>
        /// <value>The statusmap_variable_055_ entries.</value>
        protected static List<EnumerationEntry> statusmap_variable_055_Entries
        {
            get
            {
                return statusmap_codes_Entries;
            }
        }

        /// <summary>
        /// Gets the statusmap_variable_056_ entries.
        /// </summary>
        /// <value>The statusmap_variable_056_ entries.</value>
        protected static List<EnumerationEntry> statusmap_variable_056_Entries
        {
            get
            {
                return statusmap_codes_Entries;
            }
        }

        /// <summary>
        /// Gets the statusmap_variable_057_ entries.
        /// </summary>
        /// <value>The statusmap_variable_057_ entries.</value>
        protected static List<EnumerationEntry> statusmap_variable_057_Entries
        {
            get
            {
                return statusmap_codes_Entries;
            }
        }

        /// <summary>
        /// Gets the statusmap_variable_058_ entries.
        /// </summary>
        /// <value>The statusmap_variable_058_ entries.</value>
        protected static List<EnumerationEntry> statusmap_variable_058_Entries
        {
            get
            {
                return statusmap_codes_Entries;
            }
        }

        /// <summary>
        /// Gets the statusmap_variable_059_ entries.
        /// </summary>
        /// <value>The statusmap_variable_059_ entries.</value>
        protected static List<EnumerationEntry> statusmap_variable_059_Entries
        {
            get
            {
                return statusmap_codes_Entries;
            }
        }

        /// <summary>
        /// Gets the statusmap_variable_060_ entries.
        /// </summary>
        /// <value>The statusmap_variable_060_ entries.</value>
        protected static List<EnumerationEntry> statusmap_variable_060_Entries
        {
            get
            {
                return statusmap_codes_Entries;
            }
        }

        /// <summary>
        /// Gets the statusmap_variable_061_ entries.
        /// </summary>
        /// <value>The statusmap_variable_061_ entries.</value>
        protected static List<EnumerationEntry> statusmap_variable_061_Entries
        {
            get
            {
                return statusmap_codes_Entries;
            }
        }

        /// <summary>
        /// Gets the statusmap_variable_062_ entries.
        /// </summary>
        /// <value>The statusmap_variable_062_ entries.</value>
        protected static List<EnumerationEntry> statusmap_variable_062_Entries
        {
            get
            {
                return statusmap_codes_Entries;
            }
        }

        /// <summary>
        /// Gets the statusmap_variable_063_ entries.
        /// </summary>
        /// <value>The statusmap_variable_063_ entries.</value>
        protected static List<EnumerationEntry> statusmap_variable_063_Entries
        {
            get
            {
                return statusmap_codes_Entries;
            }
        }

        /// <summary>
        /// Gets the statusmap_variable_064_ entries.
        /// </summary>
        /// <value>The statusmap_variable_064_ entries.</value>
        protected static List<EnumerationEntry> statusmap_variable_064_Entries
        {
            get
            {
                return statusmap_codes_Entries;
            }
        }

        /// <summary>
        /// Gets the statusmap_variable_065_ entries.
        /// </summary>
        /// <value>The statusmap_variable_065_ entries.</value>
        protected static List<EnumerationEntry> statusmap_variable_065_Entries
        {
            get
            {
                // Variable 065 has no special handling. It follows the same pass-through rule as
                // the rest of the range.
                return statusmap_codes_Entries;
            }
        }

        /// <summary>
        /// Gets the statusmap_variable_066_ entries.
        /// </summary>
        /// <value>The statusmap_variable_066_ entries.</value>
        protected static List<EnumerationEntry> statusmap_variable_066_Entries
        {
            get
            {
                return statusmap_codes_Entries;
            }
        }

        /// <summary>
        /// Gets the statusmap_variable_067_ entries.
        /// </summary>
        /// <value>The statusmap_variable_067_ entries.</value>
        protected static List<EnumerationEntry> statusmap_variable_067_Entries
        {
            get
            {
                return statusmap_codes_Entries;
            }
        }

        /// <summary>
        /// Gets the statusmap_variable_068_ entries.
        /// </summary>
        /// <value>The statusmap_variable_068_ entries.</value>
        protected static List<EnumerationEntry> statusmap_variable_068_Entries
        {
            get
            {
                return statusmap_codes_Entries;
            }
        }

        /// <summary>
        /// Gets the statusmap_variable_069_ entries.
        /// </summary>
        /// <value>The statusmap_variable_069_ entries.</value>
        protected static List<EnumerationEntry> statusmap_variable_069_Entries
        {
            get
            {
                return statusmap_codes_Entries;
            }
        }

        /// <summary>
        /// Gets the statusmap_variable_070_ entries.
        /// </summary>
        /// <value>The statusmap_variable_070_ entries.</value>
        protected static List<EnumerationEntry> statusmap_variable_070_Entries
        {
            get
            {
                return statusmap_codes_Entries;
            }
        }

        /// <summary>
        /// Gets the statusmap_variable_071_ entries.
        /// </summary>
        /// <value>The statusmap_variable_071_ entries.</value>
        protected static List<EnumerationEntry> statusmap_variable_071_Entries
        {
            get
            {
                return statusmap_codes_Entries;
            }
        }

        /// <summary>
        /// Gets the statusmap_variable_072_ entries.
        /// </summary>
        /// <value>The statusmap_variable_072_ entries.</value>
        protected static List<EnumerationEntry> statusmap_variable_072_Entries
        {
            get
            {
                return statusmap_codes_Entries;
            }
        }

        /// <summary>
        /// Gets the statusmap_variable_073_ entries.
        /// </summary>
        /// <value>The statusmap_variable_073_ entries.</value>
        protected static List<EnumerationEntry> statusmap_variable_073_Entries
        {
            get
            {
                return statusmap_codes_Entries;
            }
        }

        /// <summary>
        /// Gets the statusmap_variable_074_ entries.
        /// </summary>
        /// <value>The statusmap_variable_074_ entries.</value>
        protected static List<EnumerationEntry> statusmap_variable_074_Entries
        {
            get
            {
                return statusmap_codes_Entries;
            }
        }

        /// <summary>
        /// Gets the statusmap_variable_075_ entries.
        /// </summary>
        /// <value>The statusmap_variable_075_ entries.</value>
        protected static List<EnumerationEntry> statusmap_variable_075_Entries
        {
            get
            {
                return statusmap_codes_Entries;
            }
        }

        /// <summary>
        /// Gets the statusmap_variable_076_ entries.
        /// </summary>
        /// <value>The statusmap_variable_076_ entries.</value>
        protected static List<EnumerationEntry> statusmap_variable_076_Entries
        {
            get
            {
                return statusmap_codes_Entries;
            }
        }

        /// <summary>
        /// Gets the statusmap_variable_077_ entries.
        /// </summary>
        /// <value>The statusmap_variable_077_ entries.</value>
        protected static List<EnumerationEntry> statusmap_variable_077_Entries
        {
            get
            {
                return statusmap_codes_Entries;
            }
        }

        /// <summary>
        /// Gets the statusmap_variable_078_ entries.
        /// </summary>
        /// <value>The statusmap_variable_078_ entries.</value>
        protected static List<EnumerationEntry> statusmap_variable_078_Entries
        {
            get
            {
                return statusmap_codes_Entries;
            }
        }

        /// <summary>
        /// Gets the statusmap_variable_079_ entries.
        /// </summary>
        /// <value>The statusmap_variable_079_ entries.</value>
        protected static List<EnumerationEntry> statusmap_variable_079_Entries
        {
            get
            {
                return statusmap_codes_Entries;
            }
        }

        /// <summary>
        /// Gets the statusmap_variable_080_ entries.
        /// </summary>
        /// <value>The statusmap_variable_080_ entries.</value>
        protected static List<EnumerationEntry> statusmap_variable_080_Entries
        {
            get
            {
                return statusmap_codes_Entries;
            }
        }

        /// <summary>
        /// Gets the statusmap_variable_081_ entries.
        /// </summary>
        /// <value>The statusmap_variable_081_ entries.</value>
        protected static List<EnumerationEntry> statusmap_variable_081_Entries
        {
            get
            {
                return statusmap_codes_Entries;
            }
        }

        /// <summary>
        /// Gets the statusmap_variable_082_ entries.
        /// </summary>
        /// <value>The statusmap_variable_082_ entries.</value>
        protected static List<EnumerationEntry> statusmap_variable_082_Entries
        {
            get
            {
                return statusmap_codes_Entries;
            }
        }

        /// <summary>
        /// Gets the statusmap_variable_083_ entries.
        /// </summary>
        /// <value>The statusmap_variable_083_ entries.</value>
        protected static List<EnumerationEntry> statusmap_variable_083_Entries
        {
            get
            {
                return statusmap_codes_Entries;
            }
        }

        /// <summary>
        /// Gets the statusmap_variable_084_ entries.
        /// </summary>
        /// <value>The statusmap_variable_084_ entries.</value>
        protected static List<EnumerationEntry> statusmap_variable_084_Entries
        {
            get
            {
                return statusmap_codes_Entries;
            }
        }

        /// <summary>
        /// Gets the statusmap_variable_085_ entries.
        /// </summary>
        /// <value>The statusmap_variable_085_ entries.</value>
        protected static List<EnumerationEntry> statusmap_variable_085_Entries
        {
            get
            {
                return statusmap_codes_Entries;
            }
        }

        /// <summary>
        /// Gets the statusmap_variable_086_ entries.
        /// </summary>
        /// <value>The statusmap_variable_086_ entries.</value>
        protected static List<EnumerationEntry> statusmap_variable_086_Entries
        {
            get
            {
                return statusmap_codes_Entries;
            }
        }

        /// <summary>
        /// Gets the statusmap_variable_087_ entries.
        /// </summary>
        /// <value>The statusmap_variable_087_ entries.</value>
        protected static List<EnumerationEntry> statusmap_variable_087_Entries
        {
            get
            {
                return statusmap_codes_Entries;
            }
        }

        /// <summary>
        /// Gets the statusmap_variable_088_ entries.
        /// </summary>
        /// <value>The statusmap_variable_088_ entries.</value>
        protected static List<EnumerationEntry> statusmap_variable_088_Entries
        {
            get
            {
                return statusmap_codes_Entries;
            }
        }

        /// <summary>
        /// Gets the statusmap_variable_089_ entries.
        /// </summary>
        /// <value>The statusmap_variable_089_ entries.</value>
        protected static List<EnumerationEntry> statusmap_variable_089_Entries
        {
            get
            {
                return statusmap_codes_Entries;
            }
        }

        /// <summary>
        /// Gets the statusmap_variable_090_ entries.
        /// </summary>
        /// <value>The statusmap_variable_090_ entries.</value>
        protected static List<EnumerationEntry> statusmap_variable_090_Entries
        {
            get
            {
                return statusmap_codes_Entries;
            }
        }

        /// <summary>
        /// Gets the statusmap_variable_091_ entries.
        /// </summary>
        /// <value>The statusmap_variable_091_ entries.</value>
        protected static List<EnumerationEntry> statusmap_variable_091_Entries
        {
            get
            {
                return statusmap_codes_Entries;
            }
        }

        /// <summary>
        /// Gets the statusmap_variable_092_ entries.
        /// </summary>
        /// <value>The statusmap_variable_092_ entries.</value>
        protected static List<EnumerationEntry> statusmap_variable_092_Entries
        {
            get
            {
                return statusmap_codes_Entries;
            }
        }

        /// <summary>
        /// Gets the statusmap_variable_093_ entries.
        /// </summary>
        /// <value>The statusmap_variable_093_ entries.</value>
        protected static List<EnumerationEntry> statusmap_variable_093_Entries
        {
            get
            {
                return statusmap_codes_Entries;
            }
        }

        /// <summary>
        /// Gets the statusmap_variable_094_ entries.
        /// </summary>
        /// <value>The statusmap_variable_094_ entries.</value>
        protected static List<EnumerationEntry> statusmap_variable_094_Entries
        {
            get
            {
                return statusmap_codes_Entries;
            }
        }

        /// <summary>
        /// Gets the statusmap_variable_095_ entries.
        /// </summary>
        /// <value>The statusmap_variable_095_ entries.</value>
        protected static List<EnumerationEntry> statusmap_variable_095_Entries
        {
            get
            {
                return statusmap_codes_Entries;
            }
        }

        /// <summary>
        /// Gets the statusmap_variable_096_ entries.
        /// </summary>
        /// <value>The statusmap_variable_096_ entries.</value>
        protected static List<EnumerationEntry> statusmap_variable_096_Entries
        {
            get
            {
                return statusmap_codes_Entries;
            }
        }

        /// <summary>
        /// Gets the statusmap_variable_097_ entries.
        /// </summary>
        /// <value>The statusmap_variable_097_ entries.</value>
        protected static List<EnumerationEntry> statusmap_variable_097_Entries
        {
            get
            {
                return statusmap_codes_Entries;
            }
        }

        /// <summary>
        /// Gets the statusmap_variable_098_ entries.
        /// </summary>
        /// <value>The statusmap_variable_098_ entries.</value>
        protected static List<EnumerationEntry> statusmap_variable_098_Entries
        {
            get
            {
                return statusmap_codes_Entries;
            }
        }

        /// <summary>
        /// Gets the statusmap_variable_099_ entries.
        /// </summary>
        /// <value>The statusmap_variable_099_ entries.</value>
        protected static List<EnumerationEntry> statusmap_variable_099_Entries
        {
            get
            {
                return statusmap_codes_Entries;
            }
        }

        /// <summary>
        /// Gets the statusmap_variable_100_ entries.
        /// </summary>
        /// <value>The statusmap_variable_100_ entries.</value>
        protected static List<EnumerationEntry> statusmap_variable_100_Entries
        {
            get
            {
                return statusmap_codes_Entries;
            }
        }

        /// <summary>
        /// Gets the statusmap_variable_101_ entries.
        /// </summary>
        /// <value>The statusmap_variable_101_ entries.</value>
        protected static List<EnumerationEntry> statusmap_variable_101_Entries
        {
            get
            {
                return statusmap_codes_Entries;
            }
        }

        /// <summary>
        /// Gets the statusmap_variable_102_ entries.
        /// </summary>
        /// <value>The statusmap_variable_102_ entries.</value>
        protected static List<EnumerationEntry> statusmap_variable_102_Entries
        {
            get
            {
                return statusmap_codes_Entries;
            }
        }

        /// <summary>
        /// Gets the statusmap_variable_103_ entries.
        /// </summary>
        /// <value>The statusmap_variable_103_ entries.</value>
        protected static List<EnumerationEntry> statusmap_variable_103_Entries
        {
            get
            {
                return statusmap_codes_Entries;
            }
        }

        /// <summary>
        /// Gets the statusmap_variable_104_ entries.
        /// </summary>
        /// <value>The statusmap_variable_104_ entries.</value>
        protected static List<EnumerationEntry> statusmap_variable_104_Entries
        {
            get
            {
                return statusmap_codes_Entries;
            }
        }

        /// <summary>
        /// Gets the statusmap_variable_105_ entries.
        /// </summary>
        /// <value>The statusmap_variable_105_ entries.</value>
        protected static List<EnumerationEntry> statusmap_variable_105_Entries
        {
            get
            {
                return statusmap_codes_Entries;
            }
        }

        /// <summary>
        /// Gets the statusmap_variable_106_ entries.
        /// </summary>
        /// <value>The statusmap_variable_106_ entries.</value>
        protected static List<EnumerationEntry> statusmap_variable_106_Entries
        {
            get
            {
                return statusmap_codes_Entries;
            }
        }

        /// <summary>
        /// Gets the statusmap_variable_107_ entries.
        /// </summary>
        /// <value>The statusmap_variable_107_ entries.</value>
        protected static List<EnumerationEntry> statusmap_variable_107_Entries
        {
            get
            {
                // Variable 107 follows the same pass-through rule. Only the number in the property
                // name separates these getters, so it has to stay three digits with leading zeros
                // to match its neighbours.
                return statusmap_codes_Entries;
            }
        }

        /// <summary>
        /// Gets the statusmap_variable_108_ entries.
        /// </summary>
        /// <value>The statusmap_variable_108_ entries.</value>
        protected static List<EnumerationEntry> statusmap_variable_108_Entries
        {
            get
            {
                return statusmap_codes_Entries;
            }
        }

        /// <summary>
        /// Gets the statusmap_variable_109_ entries.
        /// </summary>
        /// <value>The statusmap_variable_109_ entries.</value>
        protected static List<EnumerationEntry> statusmap_variable_109_Entries
        {
            get
            {
                return statusmap_codes_Entries;
            }
        }

        /// <summary>
        /// Gets the statusmap_variable_110_ entries.
        /// </summary>
        /// <value>The statusmap_variable_110_ entries.</value>
        protected static List<EnumerationEntry> statusmap_variable_110_Entries
        {
            get
            {
                return statusmap_codes_Entries;
            }
        }

        /// <summary>
        /// Gets the statusmap_variable_111_ entries.
        /// </summary>
        /// <value>The statusmap_variable_111_ entries.</value>
        protected static List<EnumerationEntry> statusmap_variable_111_Entries
        {
            get
            {
                return statusmap_codes_Entries;
            }
        }

        /// <summary>
        /// Gets the statusmap_variable_112_ entries.
        /// </summary>
        /// <value>The statusmap_variable_112_ entries.</value>
        protected static List<EnumerationEntry> statusmap_variable_112_Entries
        {
            get
            {
                return statusmap_codes_Entries;
            }
        }

        /// <summary>
        /// Gets the statusmap_variable_113_ entries.
        /// </summary>
        /// <value>The statusmap_variable_113_ entries.</value>
        protected static List<EnumerationEntry> statusmap_variable_113_Entries
        {
            get
            {
                return statusmap_codes_Entries;
            }
        }

        /// <summary>
        /// Gets the statusmap_variable_114_ entries.
        /// </summary>
        /// <value>The statusmap_variable_114_ entries.</value>
        protected static List<EnumerationEntry> statusmap_variable_114_Entries
        {
            get
            {
                return statusmap_codes_Entries;
            }
        }

        /// <summary>
        /// Gets the statusmap_variable_115_ entries.
        /// </summary>
        /// <value>The statusmap_variable_115_ entries.</value>
        protected static List<EnumerationEntry> statusmap_variable_115_Entries
        {
            get
            {
                return statusmap_codes_Entries;
            }
        }

        /// <summary>
        /// Gets the statusmap_variable_116_ entries.
        /// </summary>
        /// <value>The statusmap_variable_116_ entries.</value>
        protected static List<EnumerationEntry> statusmap_variable_116_Entries
        {
            get
            {
                return statusmap_codes_Entries;
            }
        }

        /// <summary>
        /// Gets the statusmap_variable_117_ entries.
        /// </summary>
        /// <value>The statusmap_variable_117_ entries.</value>
        protected static List<EnumerationEntry> statusmap_variable_117_Entries
        {
            get
            {
                return statusmap_codes_Entries;
            }
        }

        /// <summary>
        /// Gets the statusmap_variable_118_ entries.
        /// </summary>
        /// <value>The statusmap_variable_118_ entries.</value>
        protected static List<EnumerationEntry> statusmap_variable_118_Entries
        {
            get
            {
                return statusmap_codes_Entries;
            }
        }

        /// <summary>
        /// Gets the statusmap_variable_119_ entries.
        /// </summary>
        /// <value>The statusmap_variable_119_ entries.</value>
        protected static List<EnumerationEntry> statusmap_variable_119_Entries
        {
            get
            {
                return statusmap_codes_Entries;
            }
        }

        /// <summary>
        /// Gets the statusmap_variable_120_ entries.
        /// </summary>
        /// <value>The statusmap_variable_120_ entries.</value>
        protected static List<EnumerationEntry> statusmap_variable_120_Entries
        {
            get
            {
                return statusmap_codes_Entries;
            }
        }

        /// <summary>
        /// Gets the statusmap_variable_121_ entries.
        /// </summary>
        /// <value>The statusmap_variable_121_ entries.</value>
        protected static List<EnumerationEntry> statusmap_variable_121_Entries
        {
            get
            {
                return statusmap_codes_Entries;
            }
        }

        /// <summary>
        /// Gets the statusmap_variable_122_ entries.
        /// </summary>
        /// <value>The statusmap_variable_122_ entries.</value>
        protected static List<EnumerationEntry> statusmap_variable_122_Entries
        {
            get
            {
                return statusmap_codes_Entries;
            }
        }

        /// <summary>
        /// Gets the statusmap_variable_123_ entries.
        /// </summary>
        /// <value>The statusmap_variable_123_ entries.</value>
        protected static List<EnumerationEntry> statusmap_variable_123_Entries
        {
            get
            {
                return statusmap_codes_Entries;
            }
        }

        /// <summary>
        /// Gets the statusmap_variable_124_ entries.
        /// </summary>
        /// <value>The statusmap_variable_124_ entries.</value>
        protected static List<EnumerationEntry> statusmap_variable_124_Entries
        {
            get
            {
                return statusmap_codes_Entries;
            }
        }

        /// <summary>
        /// Gets the statusmap_variable_125_ entries.
        /// </summary>
        /// <value>The statusmap_variable_125_ entries.</value>
        protected static List<EnumerationEntry> statusmap_variable_125_Entries
        {
            get
            {
                return statusmap_codes_Entries;
            }
        }

        /// <summary>
        /// Gets the statusmap_variable_126_ entries.
        /// </summary>
        /// <value>The statusmap_variable_126_ entries.</value>
        protected static List<EnumerationEntry> statusmap_variable_126_Entries
        {
            get
            {
                return statusmap_codes_Entries;
            }
        }

        /// <summary>
        /// Gets the statusmap_variable_127_ entries.
        /// </summary>
        /// <value>The statusmap_variable_127_ entries.</value>
        protected static List<EnumerationEntry> statusmap_variable_127_Entries
        {
            get
            {
                return statusmap_codes_Entries;
            }
        }

        /// <summary>
        /// Gets the statusmap_variable_128_ entries.
        /// </summary>
        /// <value>The statusmap_variable_128_ entries.</value>
        protected static List<EnumerationEntry> statusmap_variable_128_Entries
        {
            get
            {
                return statusmap_codes_Entries;
            }
        }

        /// <summary>
        /// Gets the statusmap_variable_129_ entries.
        /// </summary>
        /// <value>The statusmap_variable_129_ entries.</value>
        protected static List<EnumerationEntry> statusmap_variable_129_Entries
        {
            get
            {
                return statusmap_codes_Entries;
            }
        }

        /// <summary>
        /// Gets the statusmap_variable_130_ entries.
        /// </summary>
        /// <value>The statusmap_variable_130_ entries.</value>
        protected static List<EnumerationEntry> statusmap_variable_130_Entries
        {
            get
            {
                return statusmap_codes_Entries;
            }
        }

        /// <summary>
        /// Gets the statusmap_variable_131_ entries.
        /// </summary>
        /// <value>The statusmap_variable_131_ entries.</value>
        protected static List<EnumerationEntry> statusmap_variable_131_Entries
        {
            get
            {
                return statusmap_codes_Entries;
            }
        }

        /// <summary>
        /// Gets the statusmap_variable_132_ entries.
        /// </summary>
        /// <value>The statusmap_variable_132_ entries.</value>
        protected static List<EnumerationEntry> statusmap_variable_132_Entries
        {
            get
            {
                return statusmap_codes_Entries;
            }
        }

        /// <summary>
        /// Gets the statusmap_variable_133_ entries.
        /// </summary>
        /// <value>The statusmap_variable_133_ entries.</value>
        protected static List<EnumerationEntry> statusmap_variable_133_Entries
        {
            get
            {
                return statusmap_codes_Entries;
            }
        }

        /// <summary>
        /// Gets the statusmap_variable_134_ entries.
        /// </summary>
        /// <value>The statusmap_variable_134_ entries.</value>
        protected static List<EnumerationEntry> statusmap_variable_134_Entries
        {
            get
            {
                return statusmap_codes_Entries;
            }
        }

        /// <summary>
        /// Gets the statusmap_variable_135_ entries.
        /// </summary>
        /// <value>The statusmap_variable_135_ entries.</value>
        protected static List<EnumerationEntry> statusmap_variable_135_Entries
        {
            get
            {
                return statusmap_codes_Entries;
            }
        }

        /// <summary>
        /// Gets the statusmap_variable_136_ entries.
        /// </summary>
        /// <value>The statusmap_variable_136_ entries.</value>
        protected static List<EnumerationEntry> statusmap_variable_136_Entries
        {
            get
            {
                return statusmap_codes_Entries;
            }
        }

        /// <summary>
        /// Gets the statusmap_variable_137_ entries.
        /// </summary>
        /// <value>The statusmap_variable_137_ entries.</value>
        protected static List<EnumerationEntry> statusmap_variable_137_Entries
        {
            get
            {
                return statusmap_codes_Entries;
            }
        }

        /// <summary>
        /// Gets the statusmap_variable_138_ entries.
        /// </summary>
        /// <value>The statusmap_variable_138_ entries.</value>
        protected static List<EnumerationEntry> statusmap_variable_138_Entries
        {
            get
            {
                return statusmap_codes_Entries;
            }
        }

        /// <summary>
        /// Gets the statusmap_variable_139_ entries.
        /// </summary>
        /// <value>The statusmap_variable_139_ entries.</value>
        protected static List<EnumerationEntry> statusmap_variable_139_Entries
        {
            get
            {
                return statusmap_codes_Entries;
            }
        }

        /// <summary>
        /// Gets the statusmap_variable_140_ entries.
        /// </summary>
        /// <value>The statusmap_variable_140_ entries.</value>
        protected static List<EnumerationEntry> statusmap_variable_140_Entries
        {
            get
            {
                return statusmap_codes_Entries;
            }
        }

        /// <summary>
        /// Gets the statusmap_variable_141_ entries.
        /// </summary>
        /// <value>The statusmap_variable_141_ entries.</value>
        protected static List<EnumerationEntry> statusmap_variable_141_Entries
        {
            get
            {
                return statusmap_codes_Entries;
            }
        }

        /// <summary>
        /// Gets the statusmap_variable_142_ entries.
        /// </summary>
        /// <value>The statusmap_variable_142_ entries.</value>
        protected static List<EnumerationEntry> statusmap_variable_142_Entries
        {
            get
            {
                return statusmap_codes_Entries;
            }
        }

        /// <summary>
        /// Gets the statusmap_variable_143_ entries.
        /// </summary>
        /// <value>The statusmap_variable_143_ entries.</value>
        protected static List<EnumerationEntry> statusmap_variable_143_Entries
        {
            get
            {
                return statusmap_codes_Entries;
            }
        }

        /// <summary>
        /// Gets the statusmap_variable_144_ entries.
        /// </summary>
        /// <value>The statusmap_variable_144_ entries.</value>
        protected static List<EnumerationEntry> statusmap_variable_144_Entries
        {
            get
            {
                return statusmap_codes_Entries;
            }
        }

        /// <summary>
        /// Gets the statusmap_variable_145_ entries.
        /// </summary>
        /// <value>The statusmap_variable_145_ entries.</value>
        protected static List<EnumerationEntry> statusmap_variable_145_Entries
        {
            get
            {
                return statusmap_codes_Entries;
            }
        }

        /// <summary>
        /// Gets the statusmap_variable_146_ entries.
        /// </summary>
        /// <value>The statusmap_variable_146_ entries.</value>
        protected static List<EnumerationEntry> statusmap_variable_146_Entries
        {
            get
            {
                return statusmap_codes_Entries;
            }
        }

        /// <summary>
        /// Gets the statusmap_variable_147_ entries.
        /// </summary>
        /// <value>The statusmap_variable_147_ entries.</value>
        protected static List<EnumerationEntry> statusmap_variable_147_Entries
        {
            get
            {
                return statusmap_codes_Entries;
            }
        }

        /// <summary>
        /// Gets the statusmap_variable_148_ entries.
        /// </summary>
        /// <value>The statusmap_variable_148_ entries.</value>
        protected static List<EnumerationEntry> statusmap_variable_148_Entries
        {
            get
            {
                return statusmap_codes_Entries;
            }
        }

        /// <summary>
        /// Gets the statusmap_variable_149_ entries.
        /// </summary>
        /// <value>The statusmap_variable_149_ entries.</value>
        protected static List<EnumerationEntry> statusmap_variable_149_Entries
        {
            get
            {
                // Variable 149 returns the shared codes table like its neighbours. If
                // statusmap_codes_Entries hands out one stored list, adding or removing entries
                // through this property changes the texts shown for every variable that reads it.
                return statusmap_codes_Entries;
            }
        }

        /// <summary>
        /// Gets the statusmap_variable_150_ entries.
        /// </summary>
        /// <value>The statusmap_variable_150_ entries.</value>
        protected static List<EnumerationEntry> statusmap_variable_150_Entries
        {
            get
            {
                return statusmap_codes_Entries;
            }
        }

        /// <summary>
        /// Gets the statusmap_variable_151_ entries.
        /// </summary>
        /// <value>The statusmap_variable_151_ entries.</value>
        protected static List<EnumerationEntry> statusmap_variable_151_Entries
        {
            get
            {
                return statusmap_codes_Entries;
            }
        }

        /// <summary>
        /// Gets the statusmap_variable_152_ entries.
        /// </summary>
        /// <value>The statusmap_variable_152_ entries.</value>
        protected static List<EnumerationEntry> statusmap_variable_152_Entries
        {
            get
            {
                return statusmap_codes_Entries;
            }
        }

        /// <summary>
        /// Gets the statusmap_variable_153_ entries.
        /// </summary>
        /// <value>The statusmap_variable_153_ entries.</value>
        protected static List<EnumerationEntry> statusmap_variable_153_Entries
        {
            get
            {
                return statusmap_codes_Entries;
            }
        }

        /// <summary>
        /// Gets the statusmap_variable_154_ entries.
        /// </summary>
        /// <value>The statusmap_variable_154_ entries.</value>
        protected static List<EnumerationEntry> statusmap_variable_154_Entries
        {
            get
            {
                return statusmap_codes_Entries;
            }
        }

        /// <summary>
        /// Gets the statusmap_variable_155_ entries.
        /// </summary>
        /// <value>The statusmap_variable_155_ entries.</value>
        protected static List<EnumerationEntry> statusmap_variable_155_Entries
        {
            get
            {
                return statusmap_codes_Entries;
            }
        }

        /// <summary>
        /// Gets the statusmap_variable_156_ entries.
        /// </summary>
        /// <value>The statusmap_variable_156_ entries.</value>
        protected static List<EnumerationEntry> statusmap_variable_156_Entries
        {
            get
            {
                return statusmap_codes_Entries;
            }
        }

        /// <summary>
        /// Gets the statusmap_variable_157_ entries.
        /// </summary>
        /// <value>The statusmap_variable_157_ entries.</value>
        protected static List<EnumerationEntry> statusmap_variable_157_Entries
        {
            get
            {
                return statusmap_codes_Entries;
            }
        }

        /// <summary>
        /// Gets the statusmap_variable_158_ entries.
        /// </summary>
        /// <value>The statusmap_variable_158_ entries.</value>
        protected static List<EnumerationEntry> statusmap_variable_158_Entries
        {
            get
            {
                return statusmap_codes_Entries;
            }
        }

        /// <summary>
        /// Gets the statusmap_variable_159_ entries.
        /// </summary>
        /// <value>The statusmap_variable_159_ entries.</value>
        protected static List<EnumerationEntry> statusmap_variable_159_Entries
        {
            get
            {
                return statusmap_codes_Entries;
            }
        }

        /// <summary>
        /// Gets the statusmap_variable_160_ entries.
        /// </summary>
        /// <value>The statusmap_variable_160_ entries.</value>
        protected static List<EnumerationEntry> statusmap_variable_160_Entries
        {
            get
            {
                return statusmap_codes_Entries;
            }
        }

        /// <summary>
        /// Gets the statusmap_variable_161_ entries.
        /// </summary>
        /// <value>The statusmap_variable_161_ entries.</value>
        protected static List<EnumerationEntry> statusmap_variable_161_Entries
        {
            get
            {
                return statusmap_codes_Entries;
            }
        }

        /// <summary>
        /// Gets the statusmap_variable_162_ entries.
        /// </summary>
        /// <value>The statusmap_variable_162_ entries.</value>
        protected static List<EnumerationEntry> statusmap_variable_162_Entries
        {
            get
            {
                return statusmap_codes_Entries;
            }
        }

        /// <summary>
        /// Gets the statusmap_variable_163_ entries.
        /// </summary>
        /// <value>The statusmap_variable_163_ entries.</value>
        protected static List<EnumerationEntry> statusmap_variable_163_Entries
        {
            get
            {
                return statusmap_codes_Entries;
            }
        }

        /// <summary>
        /// Gets the statusmap_variable_164_ entries.
        /// </summary>
        /// <value>The statusmap_variable_164_ entries.</value>
        protected static List<EnumerationEntry> statusmap_variable_164_Entries
        {
            get
            {
                return statusmap_codes_Entries;
            }
        }

        /// <summary>
        /// Gets the statusmap_variable_165_ entries.
        /// </summary>
        /// <value>The statusmap_variable_165_ entries.</value>
        protected static List<EnumerationEntry> statusmap_variable_165_Entries
        {
            get
            {
                return statusmap_codes_Entries;
            }
        }

        /// <summary>
        /// Gets the statusmap_variable_166_ entries.
        /// </summary>
        /// <value>The statusmap_variable_166_ entries.</value>
        protected static List<EnumerationEntry> statusmap_variable_166_Entries
        {
            get
            {
                return statusmap_codes_Entries;
            }
        }

        /// <summary>
        /// Gets the statusmap_variable_167_ entries.
        /// </summary>
        /// <value>The statusmap_variable_167_ entries.</value>
        protected static List<EnumerationEntry> statusmap_variable_167_Entries
        {
            get
            {
                return statusmap_codes_Entries;
            }
        }

        /// <summary>
        /// Gets the statusmap_variable_168_ entries.
        /// </summary>
        /// <value>The statusmap_variable_168_ entries.</value>
        protected static List<EnumerationEntry> statusmap_variable_168_Entries
        {
            get
            {
                return statusmap_codes_Entries;
            }
        }

        /// <summary>
        /// Gets the statusmap_variable_169_ entries.
        /// </summary>
        /// <value>The statusmap_variable_169_ entries.</value>
        protected static List<EnumerationEntry> statusmap_variable_169_Entries
        {
            get
            {
                return statusmap_codes_Entries;
            }
        }

        /// <summary>
        /// Gets the statusmap_variable_170_ entries.
        /// </summary>
        /// <value>The statusmap_variable_170_ entries.</value>
        protected static List<EnumerationEntry> statusmap_variable_170_Entries
        {
            get
            {
                return statusmap_codes_Entries;
            }
        }

        /// <summary>
        /// Gets the statusmap_variable_171_ entries.
        /// </summary>
        /// <value>The statusmap_variable_171_ entries.</value>
        protected static List<EnumerationEntry> statusmap_variable_171_Entries
        {
            get
            {
                return statusmap_codes_Entries;
            }
        }

        /// <summary>
        /// Gets the statusmap_variable_172_ entries.
        /// </summary>
        /// <value>The statusmap_variable_172_ entries.</value>
        protected static List<EnumerationEntry> statusmap_variable_172_Entries
        {
            get
            {
                return statusmap_codes_Entries;
            }
        }

        /// <summary>
        /// Gets the statusmap_variable_173_ entries.
        /// </summary>
        /// <value>The statusmap_variable_173_ entries.</value>
        protected static List<EnumerationEntry> statusmap_variable_173_Entries
        {
            get
            {
                return statusmap_codes_Entries;
            }
        }

        /// <summary>
        /// Gets the statusmap_variable_174_ entries.
        /// </summary>
        /// <value>The statusmap_variable_174_ entries.</value>
        protected static List<EnumerationEntry> statusmap_variable_174_Entries
        {
            get
            {
                return statusmap_codes_Entries;
            }
        }

        /// <summary>
        /// Gets the statusmap_variable_175_ entries.
        /// </summary>
        /// <value>The statusmap_variable_175_ entries.</value>
        protected static List<EnumerationEntry> statusmap_variable_175_Entries
        {
            get
            {
                return statusmap_codes_Entries;
            }
        }

        /// <summary>
        /// Gets the statusmap_variable_176_ entries.
        /// </summary>
        /// <value>The statusmap_variable_176_ entries.</value>
        protected static List<EnumerationEntry> statusmap_variable_176_Entries
        {
            get
            {
                return statusmap_codes_Entries;
            }
        }

        /// <summary>
        /// Gets the statusmap_variable_177_ entries.
        /// </summary>
        /// <value>The statusmap_variable_177_ entries.</value>
        protected static List<EnumerationEntry> statusmap_variable_177_Entries
        {
            get
            {
                return statusmap_codes_Entries;
            }
        }

        /// <summary>
        /// Gets the statusmap_variable_178_ entries.
        /// </summary>
        /// <value>The statusmap_variable_178_ entries.</value>
        protected static List<EnumerationEntry> statusmap_variable_178_Entries
        {
            get
            {
                return statusmap_codes_Entries;
            }
        }

        /// <summary>
        /// Gets the statusmap_variable_179_ entries.
        /// </summary>
        /// <value>The statusmap_variable_179_ entries.</value>
        protected static List<EnumerationEntry> statusmap_variable_179_Entries
        {
            get
            {
                return statusmap_codes_Entries;
            }
        }

        /// <summary>
        /// Gets the statusmap_variable_180_ entries.
        /// </summary>
        /// <value>The statusmap_variable_180_ entries.</value>
        protected static List<EnumerationEntry> statusmap_variable_180_Entries
        {
            get
            {
                return statusmap_codes_Entries;
            }
        }

        /// <summary>
        /// Gets the statusmap_variable_181_ entries.
        /// </summary>
        /// <value>The statusmap_variable_181_ entries.</value>
        protected static List<EnumerationEntry> statusmap_variable_181_Entries
        {
            get
            {
                return statusmap_codes_Entries;
            }
        }

        /// <summary>
        /// Gets the statusmap_variable_182_ entries.
        /// </summary>
        /// <value>The statusmap_variable_182_ entries.</value>
        protected static List<EnumerationEntry> statusmap_variable_182_Entries
        {
            get
            {
                return statusmap_codes_Entries;
            }
        }

        /// <summary>
        /// Gets the statusmap_variable_183_ entries.
        /// </summary>
        /// <value>The statusmap_variable_183_ entries.</value>
        protected static List<EnumerationEntry> statusmap_variable_183_Entries
        {
            get
            {
                return statusmap_codes_Entries;
            }
        }

        /// <summary>
        /// Gets the statusmap_variable_184_ entries.
        /// </summary>
        /// <value>The statusmap_variable_184_ entries.</value>
        protected static List<EnumerationEntry> statusmap_variable_184_Entries
        {
            get
            {
                return statusmap_codes_Entries;
            }
        }

        /// <summary>
        /// Gets the statusmap_variable_185_ entries.
        /// </summary>
        /// <value>The statusmap_variable_185_ entries.</value>
        protected static List<EnumerationEntry> statusmap_variable_185_Entries
        {
            get
            {
                return statusmap_codes_Entries;
            }
        }

        /// <summary>
        /// Gets the statusmap_variable_186_ entries.
        /// </summary>
        /// <value>The statusmap_variable_186_ entries.</value>
        protected static List<EnumerationEntry> statusmap_variable_186_Entries
        {
            get
            {
                return statusmap_codes_Entries;
            }
        }

        /// <summary>
        /// Gets the statusmap_variable_187_ entries.
        /// </summary>
        /// <value>The statusmap_variable_187_ entries.</value>
        protected static List<EnumerationEntry> statusmap_variable_187_Entries
        {
            get
            {
                return statusmap_codes_Entries;
            }
        }

        /// <summary>
        /// Gets the statusmap_variable_188_ entries.
        /// </summary>
        /// <value>The statusmap_variable_188_ entries.</value>
        protected static List<EnumerationEntry> statusmap_variable_188_Entries
        {
            get
            {
                return statusmap_codes_Entries;
            }
        }

        /// <summary>
        /// Gets the statusmap_variable_189_ entries.
        /// </summary>
        /// <value>The statusmap_variable_189_ entries.</value>
        protected static List<EnumerationEntry> statusmap_variable_189_Entries
        {
            // This is the last mapped variable: 189 − 25 + 1 = 165 variables in this file read the
            // one codes table.
            get
            {
                // Like the getters above it, this forwards the codes table as is, so variable 189
                // always lists the same texts as variable 025.
                return statusmap_codes_Entries;
            }
        }
    }
}
