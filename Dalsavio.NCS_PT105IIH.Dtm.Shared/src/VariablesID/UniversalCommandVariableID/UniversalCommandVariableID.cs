/*
 * Maps each of four device variables to its string ids through a class hierarchy.
 * DeviceVariableIDBase declares the common getters, PrimaryVariableIDBase adds range and loop
 * getters, and PVID, SVID, TVID and QVID override them with fixed strings. A getter that returns
 * null means that variable has no id for that field, and PVID fills more fields than the other
 * three. UniversalCommandVariableID holds const ids for device-wide values such as identity,
 * revisions, tags, status bytes and polling address. The getters keep no state, so any two
 * instances of an id class return the same values.
 */
using Dalsavio.NCS_PT105IIH.Dtm.Shared.VariablesID.CommonCommandVariableID;

namespace Dalsavio.NCS_PT105IIH.Dtm.Shared.VariablesID.UniversalCommandVariableID
{
    /// <summary>
    /// Only the primary variable base adds these eight getters for range and loop ids; the other
    /// three bases add nothing.
    /// </summary>
    public abstract class PrimaryVariableIDBase : DeviceVariableIDBase
    {
        public abstract string _percentRange { get; }
        public abstract string _transfer_function { get; }
        public abstract string _upperRange_value { get; }
        public abstract string _lowerRange_value { get; }
        public abstract string _RangeUnit { get; }
        
        public abstract string _loopCurrent { get; }
        public abstract string _loop_alarm_code { get; }
        public abstract string _loop_flags { get; }
    }

    /// <summary>
    /// Declares no members and only gives the secondary variable its own type, so a parameter typed
    /// SecondaryVariableIDBase accepts SVID but not the other variable classes.
    /// </summary>
    public abstract class SecondaryVariableIDBase : DeviceVariableIDBase
    {
    }

    /// <summary>
    /// Empty in the same way, giving the tertiary variable a distinct type.
    /// </summary>
    public abstract class TertiaryVariableIDBase : DeviceVariableIDBase
    {
    }

    /// <summary>
    /// Empty in the same way, giving the quaternary variable a distinct type.
    /// </summary>
    public abstract class QuaternaryVariableIDBase : DeviceVariableIDBase
    {
    }

    /// <summary>
    /// Device-wide ids shared by all variables. Each value equals its constant name except longTag.
    /// </summary>
    public class UniversalCommandVariableID
    {
        public const string manufacturer_id = "manufacturer_id";
        public const string private_label_distributor = "private_label_distributor";
        public const string device_type = "device_type";
        public const string physical_signaling_code = "physical_signaling_code";
        public const string device_flags = "device_flags";
        public const string extended_fld_device_status = "extended_fld_device_status";
        public const string device_profile = "device_profile";

        public const string loop_current_mode = "loop_current_mode";
        public const string write_protect = "write_protect";
        public const string standardized_status_0 = "standardized_status_0";
        public const string standardized_status_1 = "standardized_status_1";
        public const string standardized_status_2 = "standardized_status_2";
        public const string standardized_status_3 = "standardized_status_3";
        public const string analog_channel_saturated1 = "analog_channel_saturated1";
        public const string analog_channel_fixed1 = "analog_channel_fixed1";
        public const string request_preambles = "request_preambles";
        public const string universal_revision = "universal_revision";
        public const string transmitter_revision = "transmitter_revision";
        public const string software_revision = "software_revision";
        public const string hardware_revision = "hardware_revision";
        public const string device_id = "device_id";
        public const string response_preambles = "response_preambles";
        public const string max_num_device_variables = "max_num_device_variables";
        public const string config_change_counter = "config_change_counter";
        public const string tag = "tag";
        /// <summary>
        /// The value "LongTag" is capitalised, unlike the constant name, and string comparison is
        /// case-sensitive, so a lookup for "longTag" does not match it.
        /// </summary>
        public const string longTag = "LongTag";
        /// <summary>
        /// The eight device variable code slots, numbered 1 to 8, each have a separate id.
        /// </summary>
        public const string device_variable_code_1 = "device_variable_code_1";
        public const string device_variable_code_2 = "device_variable_code_2";
        public const string device_variable_code_3 = "device_variable_code_3";
        public const string device_variable_code_4 = "device_variable_code_4";
        public const string device_variable_code_5 = "device_variable_code_5";
        public const string device_variable_code_6 = "device_variable_code_6";
        public const string device_variable_code_7 = "device_variable_code_7";
        public const string device_variable_code_8 = "device_variable_code_8";
        public const string polling_address = "polling_address";


        public const string MessageString = "MessageString";
        public const string Descriptor = "Descriptor";
        public const string Date = "Date";

        public const string FinalAssemblyNumber = "FinalAssemblyNumber";

        /// <summary>
        /// Status ids cover 0 to 5 and then 14 to 24; no constant exists for 6 to 13.
        /// </summary>
        public const string device_specific_status_0 = "device_specific_status_0";
        public const string device_specific_status_1 = "device_specific_status_1";
        public const string device_specific_status_2 = "device_specific_status_2";
        public const string device_specific_status_3 = "device_specific_status_3";
        public const string device_specific_status_4 = "device_specific_status_4";
        public const string device_specific_status_5 = "device_specific_status_5";
        public const string device_specific_status_14 = "device_specific_status_14";
        public const string device_specific_status_15 = "device_specific_status_15";
        public const string device_specific_status_16 = "device_specific_status_16";
        public const string device_specific_status_17 = "device_specific_status_17";
        public const string device_specific_status_18 = "device_specific_status_18";
        public const string device_specific_status_19 = "device_specific_status_19";
        public const string device_specific_status_20 = "device_specific_status_20";
        public const string device_specific_status_21 = "device_specific_status_21";
        public const string device_specific_status_22 = "device_specific_status_22";
        public const string device_specific_status_23 = "device_specific_status_23";
        public const string device_specific_status_24 = "device_specific_status_24";
    }

    /// <summary>
    /// Primary variable ids. Sixteen getters return strings and six return null; thirteen values
    /// carry the "PrimaryVariable" prefix.
    /// </summary>
    public class PVID : PrimaryVariableIDBase
    {
        public override string _Value { 
            get { 
                return "PrimaryVariable"; } 
        }

        public override string _Unit { 
            get { 
                return "PrimaryVariableUnit"; } 
        }
        
        /// <summary>
        /// Returns null, so code that uses these values as dictionary keys must skip it, because
        /// Dictionary throws on a null key.
        /// </summary>
        public override string _Family
        { 
            get { return null; } 
        }

        public override string _Classification { 
            get { 
                return "PrimaryVariableClassification"; } 
        }
        
        /// <summary>
        /// Across PVID, SVID, TVID and QVID, the _Family, _PDQ, _LS, _Status, _UpdatePeriod and
        /// _Simulated getters always return null.
        /// </summary>
        public override string _PDQ
        { 
            get { 
                return null; } 
        }

        public override string _LS
        { 
            get { 
                return null; } 
        }
        
        public override string _Status { 
            get { 
                return null; } 
        }
        
        public override string _USL { 
            get { 
                return "PrimaryVariableUpperSensorLimit"; } 
        }

        public override string _LSL { 
            get { 
                return "PrimaryVariableLowerSensorLimit"; } 
        }
        
        public override string _MinimumSpan {
            get { 
                return "PrimaryVariableMinimumSpan"; } 
        }

        /// <summary>
        /// PVID is the only one of the four with a damping id; SVID, TVID and QVID return null for
        /// _DampingValue.
        /// </summary>
        public override string _DampingValue { 
            get { return "PrimaryVariableDampingValue"; } 
        }

        public override string _UpdatePeriod { get { return null; } }

        /// <summary>
        /// The value ends in "TransducerSerialNumber", while the other three variables use
        /// "SensorSerialNumber".
        /// </summary>
        public override string _SerialNumber
        { 
            get { 
                return "PrimaryVariableTransducerSerialNumber"; } 
        }

        public override string _Simulated { get { return null; } }
        /// <summary>
        /// This value has no PrimaryVariable prefix, and neither do the _RangeUnit and _loopCurrent
        /// values.
        /// </summary>
        public override string _percentRange { 
            get { 
                return "percentRange"; }
        }

        public override string _transfer_function { 
            get { 
                return "PrimaryVariableTransferFunctionCode"; } 
        }

        public override string _upperRange_value {
            get { 
                return "PrimaryVariableUpperRangeValue"; } 
        }

        public override string _lowerRange_value { 
            get { 
                return "PrimaryVariableLowerRangeValue"; } 
        }

        /// <summary>
        /// "RangeUnit" is a separate id from the "PrimaryVariableUnit" returned by _Unit, so the
        /// range values and the variable value each have their own unit id.
        /// </summary>
        public override string _RangeUnit { 
            get { 
                return "RangeUnit"; } 
        }

        /// <summary>
        /// The plain value "loopCurrent" has no prefix.
        /// </summary>
        public override string _loopCurrent { get { return "loopCurrent"; } }      
        /// <summary>
        /// The value is "PrimaryVariableAlarmSelectionCode", which is not derived from the getter
        /// name, so searches must use the value.
        /// </summary>
        public override string _loop_alarm_code { 
            get { 
                return "PrimaryVariableAlarmSelectionCode"; } 
        }

        public override string _loop_flags { 
            get { 
                return "PrimaryVariableAnalogChannelFlags"; } 
        }
    }

    /// <summary>
    /// Secondary variable ids: seven getters return "SecondaryVariable..." strings and the other
    /// seven return null.
    /// </summary>
    public class SVID : SecondaryVariableIDBase
    {
        public override string _Value { 
            get { 
                return "SecondaryVariable"; } 
        }

        public override string _Unit {
            get
            {
                return "SecondaryVariableUnit";
            }
        }

        public override string _Family {
            get
            {
                return null;
            }
        }

        public override string _Classification { 
            get { 
                return "SecondaryVariableClassification"; } 
        }

        public override string _PDQ { 
            get { 
                return null; } 
        }

        public override string _LS { 
            get { 
                return null; } 
        }

        public override string _Status { 
            get { 
                return null; } 
        }

        public override string _USL { 
            get { 
                return "SecondaryVariableUpperSensorLimit"; } 
        }

        public override string _LSL { 
            get { 
                return "SecondaryVariableLowerSensorLimit"; } 
        }

        public override string _MinimumSpan { 
            get { 
                return "SecondaryVariableMinimumSpan"; } 
        }

        /// <summary>
        /// Null here, while PVID returns a damping id.
        /// </summary>
        public override string _DampingValue { 
            get { 
                return null; } 
        }

        public override string _UpdatePeriod { 
            get { 
                return null; } 
        }

        /// <summary>
        /// Uses the "SensorSerialNumber" suffix, as TVID and QVID do, but not PVID.
        /// </summary>
        public override string _SerialNumber { 
            get { 
                return "SecondaryVariableSensorSerialNumber"; } 
        }

        public override string _Simulated { 
            get { 
                return null; } 
        }
    }

    /// <summary>
    /// Same pattern as SVID with a "TertiaryVariable" prefix: the same seven getters return ids and
    /// the same seven return null.
    /// </summary>
    public class TVID : TertiaryVariableIDBase
    {
        public override string _Value { 
            get { 
                return "TertiaryVariable"; } 
        }

        public override string _Unit {
            get { 
                return "TertiaryVariableUnit"; }
        }

        public override string _Family {
            get { 
                return null;
            }
        }

        public override string _Classification { 
            get { 
                return "TertiaryVariableClassification"; } 
        }

        public override string _PDQ { 
            get { 
                return null; } 
        }

        public override string _LS { 
            get { 
                return null; } 
        }

        public override string _Status { 
            get { 
                return null; } 
        }

        public override string _USL { 
            get { 
                return "TertiaryVariableUpperSensorLimit"; } 
        }

        public override string _LSL { 
            get { 
                return "TertiaryVariableLowerSensorLimit"; } 
        }

        public override string _MinimumSpan { 
            get { 
                return "TertiaryVariableMinimumSpan"; } 
        }

        /// <summary>
        /// Null, as in SVID and QVID.
        /// </summary>
        public override string _DampingValue { 
            get { 
                return null; } 
        }

        public override string _UpdatePeriod { 
            get { 
                return null; } 
        }

        public override string _SerialNumber { 
            get { 
                return "TertiaryVariableSensorSerialNumber"; } 
        }

        public override string _Simulated { 
            get { 
                return null; } 
        }
    }

    /// <summary>
    /// Same pattern with a "QuaternaryVariable" prefix; its null getters are the same as those of
    /// SVID and TVID.
    /// </summary>
    public class QVID : QuaternaryVariableIDBase
    {
        public override string _Value { 
            get { 
                return "QuaternaryVariable"; } 
        }

        public override string _Unit { 
            get { 
                return "QuaternaryVariableUnit"; } 
        }

        public override string _Family { 
            get { 
                return null; } 
        }

        public override string _Classification { 
            get { 
                return "QuaternaryVariableClassification"; } 
        }

        public override string _PDQ { 
            get { 
                return null; } 
        }

        public override string _LS { 
            get { 
                return null; } 
        }

        public override string _Status { 
            get { 
                return null; } 
        }

        public override string _USL { 
            get { 
                return "QuaternaryVariableUpperSensorLimit"; } 
        }

        public override string _LSL { 
            get { 
                return "QuaternaryVariableLowerSensorLimit"; } 
        }

        public override string _MinimumSpan { 
            get { 
                return "QuaternaryVariableMinimumSpan"; } 
        }

        public override string _DampingValue { 
            get { 
                return null; } 
        }

        public override string _UpdatePeriod { 
            get { 
                return null; } 
        }

        /// <summary>
        /// Same "SensorSerialNumber" suffix as SVID and TVID.
        /// </summary>
        public override string _SerialNumber { 
            get { 
                return "QuaternaryVariableSensorSerialNumber"; } 
        }

        /// <summary>
        /// Last of the null getters. Of the fourteen DeviceVariableIDBase getters, seven return
        /// null for QVID.
        /// </summary>
        public override string _Simulated { 
            get { 
                return null; } 
        }
    }
}
