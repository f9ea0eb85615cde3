/*
 * Const string ids for universal-command parameters, plus PVID, SVID, TVID and QVID, which map
 * variable attributes to ids with the prefixes PrimaryVariable, SecondaryVariable,
 * TertiaryVariable and QuaternaryVariable. Only PVID derives from DynamicVariableIDBase, so only
 * it supplies range, transfer function, loop current and alarm ids. Most const values equal their
 * names but some differ, so callers must use the value as the id.
 */
using System;

namespace Dalsavio.MS0210.Dtm.Shared.VariableID.StandardVariableID.UniversalCommandVariableID
{
    /// <summary>
    /// Values that differ from their names are model ("MS0210"), longTag ("LongTag") and
    /// Commmand15Reserved ("Reserved"); for these the value, not the identifier, is the id.
    /// </summary>
    public class UniversalCommandVariableID
    {
        public const string CheckBoxTest = "CheckBoxTest";

        /// <summary>
        /// Eight numbered codes, 1 to 8, apart from the unnumbered device_variable_code in
        /// CommonCommandVariableID and from DeviceVariable0ID to DeviceVariable7ID, which count
        /// from 0.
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
        public const string loop_current_mode = "loop_current_mode";
        public const string device_type = "device_type";   //厂家型号
        public const string request_preambles = "request_preambles";   //序言
        public const string universal_revision = "universal_revision";   //版本号
        public const string transmitter_revision = "transmitter_revision";   //版本号
        public const string software_revision = "software_revision";  //版本号
        public const string hardware_revision = "hardware_revision";  //版本号
        public const string physical_signaling = "physical_signaling";  //物理信号代码
        public const string device_flags = "device_flags";  //标志
        public const string device_id = "device_id";  //设备标识
        public const string response_preambles = "response_preambles";   //响应前导符
        public const string max_num_device_variables = "max_num_device_variables";    //最大设备变量数
        public const string config_change_counter = "config_change_counter";    //配置计数器
        public const string extended_fld_device_status = "extended_fld_device_status";  //扩展现场设备状态
        public const string manufacturer_id = "manufacturer_id";  //设备生产厂商ID
        public const string private_label_distributor = "private_label_distributor"; //私有标签发行商代码
        public const string device_profile = "device_profile";  //设备框表

        /// <summary>
        /// Holds "MS0210", the model designation also found in the namespace, not a word taken from
        /// the constant name.
        /// </summary>
        public const string model = "MS0210";
        public const string tag = "tag";
        public const string longTag = "LongTag";
        public const string WriteProtect = "WriteProtect";
        /// <summary>
        /// The id is "Reserved", not the field name, and it is a different string from Resverd's
        /// "Resverd", so the two never collide.
        /// </summary>
        public const string Commmand15Reserved = "Reserved";
        public const string FinalAssemblyNumber = "FinalAssemblyNumber";
        public const string MessageString = "MessageString";
        public const string Descriptor = "Descriptor";
        public const string Date = "Date";
        public const string Resverd = "Resverd";

        /// <summary>
        /// Numbered status ids: 0 to 5 here and 14 to 24 below, with standardized_status_0 to 3 and
        /// two analog-channel ids placed between them.
        /// </summary>
        public const string device_specific_status_0 = "device_specific_status_0";
        public const string device_specific_status_1 = "device_specific_status_1";
        public const string device_specific_status_2 = "device_specific_status_2";
        public const string device_specific_status_3 = "device_specific_status_3";
        public const string device_specific_status_4 = "device_specific_status_4";

        public const string device_specific_status_5 = "device_specific_status_5";

        public const string standardized_status_0 = "standardized_status_0";

        public const string standardized_status_1 = "standardized_status_1";

        public const string analog_channel_saturated1 = "analog_channel_saturated1";

        public const string standardized_status_2 = "standardized_status_2";

        public const string standardized_status_3 = "standardized_status_3";

        public const string analog_channel_fixed1 = "analog_channel_fixed1";

        /// <summary>
        /// Second run of device-specific status ids, 14 to 24 inclusive, eleven in all.
        /// </summary>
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
    /// Derives from DynamicVariableIDBase, so it answers the seven range and loop members as well
    /// as the base set; _percentRange and _loopCurrent return unprefixed ids, while the others
    /// carry "PrimaryVariable".
    /// </summary>
    public class PVID : DynamicVariableIDBase
    {
        /// <summary>
        /// Unprefixed "percentRange" with a lowercase first letter, unlike the PrimaryVariable ids
        /// around it; copy it exactly.
        /// </summary>
        public override string _percentRange
        {
            get { return "percentRange"; }
        }
        public override string _transfer_function
        {
            // Property name and id differ in form: _transfer_function maps to
            // "PrimaryVariableTransferFunctionCode", so the id cannot be built from the property
            // name.
            get { return "PrimaryVariableTransferFunctionCode"; }
        }
        public override string _upperRange_value
        {
            get { return "PrimaryVariableUpperRangeValue"; }
        }
        public override string _lowerRange_value
        {
            get { return "PrimaryVariableLowerRangeValue"; }
        }
        public override string _loopCurrent
        {
            get { return "loopCurrent"; }
        }
        /// <summary>
        /// Likewise _loop_alarm_code maps to "PrimaryVariableAlarmSelectionCode", with no "Loop" in
        /// the id.
        /// </summary>
        public override string _loop_alarm_code
        {
            get { return "PrimaryVariableAlarmSelectionCode"; }
        }
        public override string _loop_flags
        {
            get { return "PrimaryVariableAnalogChannelFlags"; }
        }


        /// <summary>
        /// The bare prefix "PrimaryVariable" is the value id itself; every other PrimaryVariable id
        /// adds a suffix to it.
        /// </summary>
        public override string _Value
        {
            get { return "PrimaryVariable"; }
        }

        /// <summary>
        /// Separate from _RangeUnit, which returns "RangeUnit"; the two ids are not
        /// interchangeable.
        /// </summary>
        public override string _Unit
        {
            get { return "PrimaryVariableUnit"; }
        }

        public override string _Family
        {
            get { throw new NotImplementedException(); }
        }

        public override string _Classification
        {
            get { return "PrimaryVariableClassification"; }
        }

        public override string _PDQ
        {
            get { throw new NotImplementedException(); }
        }

        public override string _LS
        {
            get { throw new NotImplementedException(); }
        }

        public override string _Status
        {
            get { throw new NotImplementedException(); }
        }

        /// <summary>
        /// Sensor limits use the words UpperSensorLimit and LowerSensorLimit here, where the
        /// DeviceVariableNID classes use USL and LSL.
        /// </summary>
        public override string _USL
        {
            get { return"PrimaryVariableUpperSensorLimit"; }
        }

        public override string _LSL
        {
            get { return "PrimaryVariableLowerSensorLimit"; }
        }

        public override string _MinimumSpan
        {
            get { return "PrimaryVariableMinimumSpan"; }
        }

        public override string _DampingValue
        {
            get { return "PrimaryVariableDampingValue"; }
        }

        public override string _UpdatePeriod
        {
            get { throw new NotImplementedException(); }
        }

        public override string _SerialNumber
        {
            // Uses "Transducer" where SVID, TVID and QVID use "Sensor" in their serial-number ids.
            get { return "PrimaryVariableTransducerSerialNumber"; }
        }

        public override string _Simulated
        {
            get { throw new NotImplementedException(); }
        }
        /// <summary>
        /// Not in either base class, so only a PVID reference reaches it; "RangeUnit" is unprefixed
        /// and differs from _Unit's "PrimaryVariableUnit".
        /// </summary>
        public string _RangeUnit
        {
            get { return "RangeUnit"; }
        }

        public override string _Properties
        {
            get { throw new NotImplementedException(); }
        }
    }

    /// <summary>
    /// Built on DeviceVariableIDBase alone, so it has no range, transfer function or loop ids; its
    /// ids carry the "SecondaryVariable" prefix.
    /// </summary>
    public class SVID : DeviceVariableIDBase
    {
        public override string _Value
        {
            get { return "SecondaryVariable"; }
        }

        public override string _Unit
        {
            get { return "SecondaryVariableUnit"; }
        }

        public override string _Family
        {
            get { throw new NotImplementedException(); }
        }

        public override string _Classification
        {
            get { return "SecondaryVariableClassification"; }
        }

        public override string _PDQ
        {
            get { throw new NotImplementedException(); }
        }

        public override string _LS
        {
            get { throw new NotImplementedException(); }
        }

        public override string _Status
        {
            get { throw new NotImplementedException(); }
        }

        public override string _USL
        {
            get { return "SecondaryVariableUpperSensorLimit"; }
        }

        public override string _LSL
        {
            get { return "SecondaryVariableLowerSensorLimit"; }
        }

        public override string _MinimumSpan
        {
            get { return "SecondaryVariableMinimumSpan"; }
        }

        public override string _DampingValue
        {
            get { throw new NotImplementedException(); }
        }

        public override string _UpdatePeriod
        {
            get { throw new NotImplementedException(); }
        }

        public override string _SerialNumber
        {
            // The serial-number id uses "Sensor", not PVID's "Transducer".
            get { return "SecondaryVariableSensorSerialNumber"; }
        }

        public override string _Simulated
        {
            get { throw new NotImplementedException(); }
        }

        public override string _Properties
        {
            get { throw new NotImplementedException(); }
        }
    }

    /// <summary>
    /// Same shape as SVID with the "TertiaryVariable" prefix; swapping SVID for TVID changes only
    /// that prefix in each id it returns, so _MinimumSpan gives "TertiaryVariableMinimumSpan".
    /// </summary>
    public class TVID : DeviceVariableIDBase
    {
        public override string _Value
        {
            get { return "TertiaryVariable"; }
        }

        public override string _Unit
        {
            get { return "TertiaryVariableUnit"; }
        }

        public override string _Family
        {
            get { throw new NotImplementedException(); }
        }

        public override string _Classification
        {
            get { return "TertiaryVariableClassification"; }
        }

        public override string _PDQ
        {
            get { throw new NotImplementedException(); }
        }

        public override string _LS
        {
            get { throw new NotImplementedException(); }
        }

        public override string _Status
        {
            get { throw new NotImplementedException(); }
        }

        public override string _USL
        {
            get { return "TertiaryVariableUpperSensorLimit"; }
        }

        public override string _LSL
        {
            get { return "TertiaryVariableLowerSensorLimit"; }
        }

        public override string _MinimumSpan
        {
            get { return "TertiaryVariableMinimumSpan"; }
        }

        public override string _DampingValue
        {
            get { throw new NotImplementedException(); }
        }

        public override string _UpdatePeriod
        {
            get { throw new NotImplementedException(); }
        }

        public override string _SerialNumber
        {
            get { return "TertiaryVariableSensorSerialNumber"; }
        }

        public override string _Simulated
        {
            get { throw new NotImplementedException(); }
        }

        public override string _Properties
        {
            get { throw new NotImplementedException(); }
        }
    }

    /// <summary>
    /// Last of the four, with the "QuaternaryVariable" prefix and the same members returning ids as
    /// in SVID and TVID, so _Unit gives "QuaternaryVariableUnit".
    /// </summary>
    public class QVID : DeviceVariableIDBase
    {
        public override string _Value
        {
            get { return "QuaternaryVariable"; }
        }

        public override string _Unit
        {
            get { return "QuaternaryVariableUnit"; }
        }

        public override string _Family
        {
            get { throw new NotImplementedException(); }
        }

        public override string _Classification
        {
            get { return "QuaternaryVariableClassification"; }
        }

        public override string _PDQ
        {
            get { throw new NotImplementedException(); }
        }

        public override string _LS
        {
            get { throw new NotImplementedException(); }
        }

        public override string _Status
        {
            get { throw new NotImplementedException(); }
        }

        public override string _USL
        {
            get { return "QuaternaryVariableUpperSensorLimit"; }
        }

        public override string _LSL
        {
            get { return "QuaternaryVariableLowerSensorLimit"; }
        }

        public override string _MinimumSpan
        {
            get { return "QuaternaryVariableMinimumSpan"; }
        }

        public override string _DampingValue
        {
            get { throw new NotImplementedException(); }
        }

        public override string _UpdatePeriod
        {
            get { throw new NotImplementedException(); }
        }

        /// <summary>
        /// Like SVID and TVID, the serial-number id here uses "Sensor".
        /// </summary>
        public override string _SerialNumber
        {
            get { return "QuaternaryVariableSensorSerialNumber"; }
        }

        public override string _Simulated
        {
            get { throw new NotImplementedException(); }
        }

        public override string _Properties
        {
            get { throw new NotImplementedException(); }
        }

    }


}
