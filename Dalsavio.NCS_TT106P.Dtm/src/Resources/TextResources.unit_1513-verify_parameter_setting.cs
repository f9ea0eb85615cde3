/*
 * Exposes localized texts as static string properties, each fetching one entry from the class's
 * ResourceManager by a fixed key under resourceCulture. Most entries come in pairs: a key such as
 * unit_1513 and a companion key with a _help suffix. The getters keep no state and cache nothing,
 * so every read is a new lookup and sees the current value of resourceCulture. The numbered keys
 * form several consecutive runs; descriptive keys follow them.
 */
namespace Dalsavio.NCS_TT106P.Dtm.Resources {
    internal partial class TextResources {
        
        /// <summary>
        /// Opens a run of key pairs numbered 1513 through 1520, eight numbers in all. After this
        /// run the numbering continues at 1551.
        /// </summary>
        internal static string unit_1513 {
            get {
                // The literal string, not the property name, decides which entry is returned.
                // Renaming the property leaves the lookup intact, but editing this string changes
                // the text that callers get.
                return ResourceManager.GetString("unit_1513", resourceCulture);
            }
        }
        
        /// <summary>
        /// Companion entry of unit_1513, formed by appending _help to the same number. The two keys
        /// are looked up independently, so one can resolve while the other does not.
        /// </summary>
        internal static string unit_1513_help {
            get {
                return ResourceManager.GetString("unit_1513_help", resourceCulture);
            }
        }
        
        /// <summary>
        /// Each number in a run owns exactly two getters, N and N_help. Adding a number in the same
        /// pattern therefore means adding a property pair and two resource entries.
        /// </summary>
        internal static string unit_1514 {
            get {
                return ResourceManager.GetString("unit_1514", resourceCulture);
            }
        }
        
        /// <summary>
        /// The help key is the label key plus a suffix: unit_1514 becomes unit_1514_help, and both
        /// strings are passed to GetString verbatim.
        /// </summary>
        internal static string unit_1514_help {
            get {
                return ResourceManager.GetString("unit_1514_help", resourceCulture);
            }
        }
        
        /// <summary>
        /// GetString is called again on every read of unit_1515, so ten reads perform ten lookups.
        /// Callers that need the text repeatedly can hold it in a local variable.
        /// </summary>
        internal static string unit_1515 {
            get {
                return ResourceManager.GetString("unit_1515", resourceCulture);
            }
        }
        
        internal static string unit_1515_help {
            get {
                return ResourceManager.GetString("unit_1515_help", resourceCulture);
            }
        }
        
        /// <summary>
        /// resourceCulture is read at call time. If it changes between two reads of unit_1516, the
        /// two results can come from different cultures.
        /// </summary>
        internal static string unit_1516 {
            get {
                return ResourceManager.GetString("unit_1516", resourceCulture);
            }
        }
        
        internal static string unit_1516_help {
            get {
                return ResourceManager.GetString("unit_1516_help", resourceCulture);
            }
        }
        
        internal static string unit_1517 {
            get {
                return ResourceManager.GetString("unit_1517", resourceCulture);
            }
        }
        
        internal static string unit_1517_help {
            get {
                return ResourceManager.GetString("unit_1517_help", resourceCulture);
            }
        }
        
        /// <summary>
        /// The members are internal static, so only code in the same assembly can read unit_1518 or
        /// any other text here.
        /// </summary>
        internal static string unit_1518 {
            get {
                return ResourceManager.GetString("unit_1518", resourceCulture);
            }
        }
        
        internal static string unit_1518_help {
            get {
                return ResourceManager.GetString("unit_1518_help", resourceCulture);
            }
        }
        
        /// <summary>
        /// The properties are get-only. The text for unit_1519 can change only through the resource
        /// data or resourceCulture, never by assignment through this class.
        /// </summary>
        internal static string unit_1519 {
            get {
                return ResourceManager.GetString("unit_1519", resourceCulture);
            }
        }
        
        internal static string unit_1519_help {
            get {
                return ResourceManager.GetString("unit_1519_help", resourceCulture);
            }
        }
        
        /// <summary>
        /// Last pair of the 1513–1520 run. The next key in numeric order is unit_1551.
        /// </summary>
        internal static string unit_1520 {
            get {
                return ResourceManager.GetString("unit_1520", resourceCulture);
            }
        }
        
        internal static string unit_1520_help {
            get {
                return ResourceManager.GetString("unit_1520_help", resourceCulture);
            }
        }
        
        /// <summary>
        /// Starts the longest run of this class, 29 numbers from 1551 to 1579, each with a label
        /// getter and a _help getter.
        /// </summary>
        internal static string unit_1551 {
            get {
                return ResourceManager.GetString("unit_1551", resourceCulture);
            }
        }
        
        internal static string unit_1551_help {
            get {
                return ResourceManager.GetString("unit_1551_help", resourceCulture);
            }
        }
        
        internal static string unit_1552 {
            get {
                return ResourceManager.GetString("unit_1552", resourceCulture);
            }
        }
        
        /// <summary>
        /// Each _help getter uses the same ResourceManager and resourceCulture as its label getter.
        /// A culture change therefore affects unit_1552 and unit_1552_help alike.
        /// </summary>
        internal static string unit_1552_help {
            get {
                return ResourceManager.GetString("unit_1552_help", resourceCulture);
            }
        }
        
        internal static string unit_1553 {
            get {
                return ResourceManager.GetString("unit_1553", resourceCulture);
            }
        }
        
        internal static string unit_1553_help {
            get {
                return ResourceManager.GetString("unit_1553_help", resourceCulture);
            }
        }
        
        internal static string unit_1554 {
            get {
                return ResourceManager.GetString("unit_1554", resourceCulture);
            }
        }
        
        internal static string unit_1554_help {
            get {
                return ResourceManager.GetString("unit_1554_help", resourceCulture);
            }
        }
        
        internal static string unit_1555 {
            get {
                return ResourceManager.GetString("unit_1555", resourceCulture);
            }
        }
        
        internal static string unit_1555_help {
            get {
                return ResourceManager.GetString("unit_1555_help", resourceCulture);
            }
        }
        
        /// <summary>
        /// The key string must match the resource entry exactly, including the underscore and all
        /// four digits. For example, "unit_1556" and "unit_156" are different keys.
        /// </summary>
        internal static string unit_1556 {
            get {
                return ResourceManager.GetString("unit_1556", resourceCulture);
            }
        }
        
        internal static string unit_1556_help {
            get {
                return ResourceManager.GetString("unit_1556_help", resourceCulture);
            }
        }
        
        internal static string unit_1557 {
            get {
                return ResourceManager.GetString("unit_1557", resourceCulture);
            }
        }
        
        internal static string unit_1557_help {
            get {
                return ResourceManager.GetString("unit_1557_help", resourceCulture);
            }
        }
        
        internal static string unit_1558 {
            get {
                return ResourceManager.GetString("unit_1558", resourceCulture);
            }
        }
        
        internal static string unit_1558_help {
            get {
                return ResourceManager.GetString("unit_1558_help", resourceCulture);
            }
        }
        
        internal static string unit_1559 {
            get {
                return ResourceManager.GetString("unit_1559", resourceCulture);
            }
        }
        
        internal static string unit_1559_help {
            get {
                return ResourceManager.GetString("unit_1559_help", resourceCulture);
            }
        }
        
        /// <summary>
        /// Returns whatever ResourceManager yields for the key. This getter adds no default text or
        /// error handling of its own when the lookup finds nothing.
        /// </summary>
        internal static string unit_1560 {
            get {
                return ResourceManager.GetString("unit_1560", resourceCulture);
            }
        }
        
        internal static string unit_1560_help {
            get {
                return ResourceManager.GetString("unit_1560_help", resourceCulture);
            }
        }
        
        internal static string unit_1561 {
            get {
                return ResourceManager.GetString("unit_1561", resourceCulture);
            }
        }
        
        internal static string unit_1561_help {
            get {
                return ResourceManager.GetString("unit_1561_help", resourceCulture);
            }
        }
        
        internal static string unit_1562 {
            get {
                return ResourceManager.GetString("unit_1562", resourceCulture);
            }
        }
        
        internal static string unit_1562_help {
            get {
                return ResourceManager.GetString("unit_1562_help", resourceCulture);
            }
        }
        
        internal static string unit_1563 {
            get {
                return ResourceManager.GetString("unit_1563", resourceCulture);
            }
        }
        
        internal static string unit_1563_help {
            get {
                return ResourceManager.GetString("unit_1563_help", resourceCulture);
            }
        }
        
        internal static string unit_1564 {
            get {
                return ResourceManager.GetString("unit_1564", resourceCulture);
            }
        }
        
        internal static string unit_1564_help {
            get {
                return ResourceManager.GetString("unit_1564_help", resourceCulture);
            }
        }
        
        /// <summary>
        /// The getters have no cross-dependencies. Reading unit_1565 does not require any earlier
        /// property to have been read first.
        /// </summary>
        internal static string unit_1565 {
            get {
                return ResourceManager.GetString("unit_1565", resourceCulture);
            }
        }
        
        internal static string unit_1565_help {
            get {
                return ResourceManager.GetString("unit_1565_help", resourceCulture);
            }
        }
        
        internal static string unit_1566 {
            get {
                return ResourceManager.GetString("unit_1566", resourceCulture);
            }
        }
        
        internal static string unit_1566_help {
            get {
                return ResourceManager.GetString("unit_1566_help", resourceCulture);
            }
        }
        
        internal static string unit_1567 {
            get {
                return ResourceManager.GetString("unit_1567", resourceCulture);
            }
        }
        
        internal static string unit_1567_help {
            get {
                return ResourceManager.GetString("unit_1567_help", resourceCulture);
            }
        }
        
        internal static string unit_1568 {
            get {
                return ResourceManager.GetString("unit_1568", resourceCulture);
            }
        }
        
        internal static string unit_1568_help {
            get {
                return ResourceManager.GetString("unit_1568_help", resourceCulture);
            }
        }
        
        internal static string unit_1569 {
            get {
                return ResourceManager.GetString("unit_1569", resourceCulture);
            }
        }
        
        internal static string unit_1569_help {
            get {
                return ResourceManager.GetString("unit_1569_help", resourceCulture);
            }
        }
        
        /// <summary>
        /// Like every accessor here, unit_1570 is a one-line pass-through, so its behaviour for an
        /// unknown key or culture is entirely that of ResourceManager.GetString.
        /// </summary>
        internal static string unit_1570 {
            get {
                return ResourceManager.GetString("unit_1570", resourceCulture);
            }
        }
        
        internal static string unit_1570_help {
            get {
                return ResourceManager.GetString("unit_1570_help", resourceCulture);
            }
        }
        
        internal static string unit_1571 {
            get {
                return ResourceManager.GetString("unit_1571", resourceCulture);
            }
        }
        
        internal static string unit_1571_help {
            get {
                return ResourceManager.GetString("unit_1571_help", resourceCulture);
            }
        }
        
        internal static string unit_1572 {
            get {
                return ResourceManager.GetString("unit_1572", resourceCulture);
            }
        }
        
        internal static string unit_1572_help {
            get {
                return ResourceManager.GetString("unit_1572_help", resourceCulture);
            }
        }
        
        internal static string unit_1573 {
            get {
                return ResourceManager.GetString("unit_1573", resourceCulture);
            }
        }
        
        internal static string unit_1573_help {
            get {
                return ResourceManager.GetString("unit_1573_help", resourceCulture);
            }
        }
        
        internal static string unit_1574 {
            get {
                return ResourceManager.GetString("unit_1574", resourceCulture);
            }
        }
        
        internal static string unit_1574_help {
            get {
                return ResourceManager.GetString("unit_1574_help", resourceCulture);
            }
        }
        
        internal static string unit_1575 {
            get {
                return ResourceManager.GetString("unit_1575", resourceCulture);
            }
        }
        
        internal static string unit_1575_help {
            get {
                return ResourceManager.GetString("unit_1575_help", resourceCulture);
            }
        }
        
        internal static string unit_1576 {
            get {
                return ResourceManager.GetString("unit_1576", resourceCulture);
            }
        }
        
        internal static string unit_1576_help {
            get {
                return ResourceManager.GetString("unit_1576_help", resourceCulture);
            }
        }
        
        internal static string unit_1577 {
            get {
                return ResourceManager.GetString("unit_1577", resourceCulture);
            }
        }
        
        internal static string unit_1577_help {
            get {
                return ResourceManager.GetString("unit_1577_help", resourceCulture);
            }
        }
        
        internal static string unit_1578 {
            get {
                return ResourceManager.GetString("unit_1578", resourceCulture);
            }
        }
        
        internal static string unit_1578_help {
            get {
                return ResourceManager.GetString("unit_1578_help", resourceCulture);
            }
        }
        
        /// <summary>
        /// Ends the 1551–1579 run. Numbering resumes at unit_1588.
        /// </summary>
        internal static string unit_1579 {
            get {
                return ResourceManager.GetString("unit_1579", resourceCulture);
            }
        }
        
        internal static string unit_1579_help {
            get {
                return ResourceManager.GetString("unit_1579_help", resourceCulture);
            }
        }
        
        /// <summary>
        /// Begins a run of nine numbers, 1588 to 1596, following the same label/help pairing.
        /// </summary>
        internal static string unit_1588 {
            get {
                return ResourceManager.GetString("unit_1588", resourceCulture);
            }
        }
        
        internal static string unit_1588_help {
            get {
                return ResourceManager.GetString("unit_1588_help", resourceCulture);
            }
        }
        
        internal static string unit_1589 {
            get {
                return ResourceManager.GetString("unit_1589", resourceCulture);
            }
        }
        
        internal static string unit_1589_help {
            get {
                return ResourceManager.GetString("unit_1589_help", resourceCulture);
            }
        }
        
        internal static string unit_1590 {
            get {
                return ResourceManager.GetString("unit_1590", resourceCulture);
            }
        }
        
        internal static string unit_1590_help {
            get {
                return ResourceManager.GetString("unit_1590_help", resourceCulture);
            }
        }
        
        internal static string unit_1591 {
            get {
                return ResourceManager.GetString("unit_1591", resourceCulture);
            }
        }
        
        internal static string unit_1591_help {
            get {
                return ResourceManager.GetString("unit_1591_help", resourceCulture);
            }
        }
        
        internal static string unit_1592 {
            get {
                return ResourceManager.GetString("unit_1592", resourceCulture);
            }
        }
        
        internal static string unit_1592_help {
            get {
                return ResourceManager.GetString("unit_1592_help", resourceCulture);
            }
        }
        
        internal static string unit_1593 {
            get {
                return ResourceManager.GetString("unit_1593", resourceCulture);
            }
        }
        
        internal static string unit_1593_help {
            get {
                return ResourceManager.GetString("unit_1593_help", resourceCulture);
            }
        }
        
        internal static string unit_1594 {
            get {
                return ResourceManager.GetString("unit_1594", resourceCulture);
            }
        }
        
        internal static string unit_1594_help {
            get {
                return ResourceManager.GetString("unit_1594_help", resourceCulture);
            }
        }
        
        internal static string unit_1595 {
            get {
                return ResourceManager.GetString("unit_1595", resourceCulture);
            }
        }
        
        internal static string unit_1595_help {
            get {
                return ResourceManager.GetString("unit_1595_help", resourceCulture);
            }
        }
        
        /// <summary>
        /// Last pair of the 1588–1596 run. The following run starts at unit_1600.
        /// </summary>
        internal static string unit_1596 {
            get {
                return ResourceManager.GetString("unit_1596", resourceCulture);
            }
        }
        
        internal static string unit_1596_help {
            get {
                return ResourceManager.GetString("unit_1596_help", resourceCulture);
            }
        }
        
        /// <summary>
        /// Opens a four-number run, 1600 to 1603, each with a _help companion.
        /// </summary>
        internal static string unit_1600 {
            get {
                return ResourceManager.GetString("unit_1600", resourceCulture);
            }
        }
        
        internal static string unit_1600_help {
            get {
                return ResourceManager.GetString("unit_1600_help", resourceCulture);
            }
        }
        
        internal static string unit_1601 {
            get {
                return ResourceManager.GetString("unit_1601", resourceCulture);
            }
        }
        
        internal static string unit_1601_help {
            get {
                return ResourceManager.GetString("unit_1601_help", resourceCulture);
            }
        }
        
        internal static string unit_1602 {
            get {
                return ResourceManager.GetString("unit_1602", resourceCulture);
            }
        }
        
        internal static string unit_1602_help {
            get {
                return ResourceManager.GetString("unit_1602_help", resourceCulture);
            }
        }
        
        internal static string unit_1603 {
            get {
                return ResourceManager.GetString("unit_1603", resourceCulture);
            }
        }
        
        internal static string unit_1603_help {
            get {
                return ResourceManager.GetString("unit_1603_help", resourceCulture);
            }
        }
        
        /// <summary>
        /// Opens another four-number run, 1632 to 1635, with the same pairing.
        /// </summary>
        internal static string unit_1632 {
            get {
                return ResourceManager.GetString("unit_1632", resourceCulture);
            }
        }
        
        internal static string unit_1632_help {
            get {
                return ResourceManager.GetString("unit_1632_help", resourceCulture);
            }
        }
        
        internal static string unit_1633 {
            get {
                return ResourceManager.GetString("unit_1633", resourceCulture);
            }
        }
        
        internal static string unit_1633_help {
            get {
                return ResourceManager.GetString("unit_1633_help", resourceCulture);
            }
        }
        
        internal static string unit_1634 {
            get {
                return ResourceManager.GetString("unit_1634", resourceCulture);
            }
        }
        
        internal static string unit_1634_help {
            get {
                return ResourceManager.GetString("unit_1634_help", resourceCulture);
            }
        }
        
        internal static string unit_1635 {
            get {
                return ResourceManager.GetString("unit_1635", resourceCulture);
            }
        }
        
        internal static string unit_1635_help {
            get {
                return ResourceManager.GetString("unit_1635_help", resourceCulture);
            }
        }
        
        /// <summary>
        /// Starts the last numbered run, five numbers from 1641 to 1645. After it the keys switch
        /// to descriptive names.
        /// </summary>
        internal static string unit_1641 {
            get {
                return ResourceManager.GetString("unit_1641", resourceCulture);
            }
        }
        
        internal static string unit_1641_help {
            get {
                return ResourceManager.GetString("unit_1641_help", resourceCulture);
            }
        }
        
        internal static string unit_1642 {
            get {
                return ResourceManager.GetString("unit_1642", resourceCulture);
            }
        }
        
        internal static string unit_1642_help {
            get {
                return ResourceManager.GetString("unit_1642_help", resourceCulture);
            }
        }
        
        internal static string unit_1643 {
            get {
                return ResourceManager.GetString("unit_1643", resourceCulture);
            }
        }
        
        internal static string unit_1643_help {
            get {
                return ResourceManager.GetString("unit_1643_help", resourceCulture);
            }
        }
        
        internal static string unit_1644 {
            get {
                return ResourceManager.GetString("unit_1644", resourceCulture);
            }
        }
        
        internal static string unit_1644_help {
            get {
                return ResourceManager.GetString("unit_1644_help", resourceCulture);
            }
        }
        
        /// <summary>
        /// Final numbered accessor pair, unit_1645 and unit_1645_help. Every accessor after it uses
        /// a descriptive key instead of a number.
        /// </summary>
        internal static string unit_1645 {
            get {
                return ResourceManager.GetString("unit_1645", resourceCulture);
            }
        }
        
        internal static string unit_1645_help {
            get {
                return ResourceManager.GetString("unit_1645_help", resourceCulture);
            }
        }
        
        /// <summary>
        /// Unlike the numbered keys, unknown has no _help partner among these accessors. It is
        /// looked up on its own.
        /// </summary>
        internal static string unknown {
            get {
                return ResourceManager.GetString("unknown", resourceCulture);
            }
        }
        
        /// <summary>
        /// A descriptive key that still follows the label/help pairing, with
        /// unreported_state_alarm_sum_help as its companion.
        /// </summary>
        internal static string unreported_state_alarm_sum {
            get {
                return ResourceManager.GetString("unreported_state_alarm_sum", resourceCulture);
            }
        }
        
        internal static string unreported_state_alarm_sum_help {
            get {
                return ResourceManager.GetString("unreported_state_alarm_sum_help", resourceCulture);
            }
        }
        
        /// <summary>
        /// upper_trim_point and upper_trim_point_finished are two independent keys, not a
        /// label/help pair. The _finished suffix is part of the key and is matched verbatim.
        /// </summary>
        internal static string upper_trim_point {
            get {
                return ResourceManager.GetString("upper_trim_point", resourceCulture);
            }
        }
        
        internal static string upper_trim_point_finished {
            get {
                return ResourceManager.GetString("upper_trim_point_finished", resourceCulture);
            }
        }
        
        /// <summary>
        /// A help key with no V label getter beside it. The capital V is part of the key and must
        /// match the resource entry as written.
        /// </summary>
        internal static string V_help {
            get {
                return ResourceManager.GetString("V_help", resourceCulture);
            }
        }
        
        /// <summary>
        /// value_status returns to the paired pattern, with value_status_help as its companion.
        /// </summary>
        internal static string value_status {
            get {
                return ResourceManager.GetString("value_status", resourceCulture);
            }
        }
        
        internal static string value_status_help {
            get {
                return ResourceManager.GetString("value_status_help", resourceCulture);
            }
        }
        
        /// <summary>
        /// Last accessor in the class. Like unknown, verify_parameter_setting has no _help partner
        /// among these properties.
        /// </summary>
        internal static string verify_parameter_setting {
            get {
                return ResourceManager.GetString("verify_parameter_setting", resourceCulture);
            }
        }
    }
}
