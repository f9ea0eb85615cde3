/*
 * Ids for commands common to the device: five const variable-code ids and number_of_preambles,
 * then DeviceVariable0ID to DeviceVariable7ID, one class per numbered device variable. Each class
 * overrides all fifteen DeviceVariableIDBase getters with a literal made of "deviceVariableN_"
 * plus the property name without its underscore, so DeviceVariable2ID._Unit gives
 * "deviceVariable2_Unit". The classes hold no state, so every instance of one returns the same
 * ids. Code holding a DeviceVariableIDBase picks the variable by choosing which class to create.
 */
namespace Dalsavio.MS0210.Dtm.Shared.VariableID.StandardVariableID.CommonCommandVariableID
{
    /// <summary>
    /// Unlike the classes below, these are consts read without an instance; four run from primary
    /// to quaternary, and device_variable_code is an unnumbered fifth.
    /// </summary>
    public class CommonCommandVariableID
    {
        public const string primary_variable_code = "primary_variable_code";
        public const string secondary_variable_code = "secondary_variable_code";
        public const string tertiary_variable_code = "tertiary_variable_code";
        public const string quaternary_variable_code = "quaternary_variable_code";
        public const string device_variable_code = "device_variable_code";
        public const string number_of_preambles = "number_of_preambles";  /*前导符位数*/



    }
    /*所有测量通道命令需要的变量*/
    public class DeviceVariable0ID : DeviceVariableIDBase
    {
        /// <summary>
        /// Every getter in this class returns a string literal, which the runtime interns, so each
        /// call hands back the same string instance without allocating.
        /// </summary>
        public override string _Value
        {
            get { return "deviceVariable0_Value"; }
        }
        public override string _Unit
        {
            get { return "deviceVariable0_Unit"; }
        }
        public override string _Family
        {
            get { return "deviceVariable0_Family"; }
        }

        public override string _Classification
        {
            get { return "deviceVariable0_Classification"; }
        }

        public override string _PDQ
        {
            get { return "deviceVariable0_PDQ"; }
        }

        public override string _LS
        {
            get { return "deviceVariable0_LS"; }
        }

        public override string _Status
        {
            get { return "deviceVariable0_Status"; }
        }

        public override string _USL
        {
            get { return "deviceVariable0_USL"; }
        }

        public override string _LSL
        {
            get { return "deviceVariable0_LSL"; }
        }

        public override string _MinimumSpan
        {
            get { return "deviceVariable0_MinimumSpan"; }
        }

        public override string _DampingValue
        {
            get { return "deviceVariable0_DampingValue"; }
        }

        public override string _UpdatePeriod
        {
            get { return "deviceVariable0_UpdatePeriod"; }
        }

        /// <summary>
        /// The same attribute takes other id shapes in other classes, such as
        /// "PrimaryVariableTransducerSerialNumber" in PVID, so ids cannot be derived from one
        /// another by string edits.
        /// </summary>
        public override string _SerialNumber
        {
            get { return "deviceVariable0_SerialNumber"; }
        }

        public override string _Simulated
        {
            get { return "deviceVariable0_Simulated"; }
        }
        /// <summary>
        /// Not declared in DeviceVariableIDBase, so only a DeviceVariable0ID reference reaches it;
        /// none of the other seven classes has it.
        /// </summary>
        public string _SlotTime
        {
            get { return "deviceVariable0_SlotTime"; }
        }

        public override string _Properties
        {
            get { return "deviceVariable0_Properties"; }
        }
    }
    /// <summary>
    /// Same fifteen ids as DeviceVariable0ID with the digit 1, for example _Status returns
    /// "deviceVariable1_Status". It has no _SlotTime, so code reading that id through a base
    /// reference must cast to DeviceVariable0ID, and the cast fails for this class.
    /// </summary>
    public class DeviceVariable1ID : DeviceVariableIDBase
    {
        public override string _Value
        {
            get { return "deviceVariable1_Value"; }
        }
        public override string _Unit
        {
            get { return "deviceVariable1_Unit"; }
        }
        public override string _Family
        {
            get { return "deviceVariable1_Family"; }
        }

        public override string _Classification
        {
            get { return "deviceVariable1_Classification"; }
        }

        public override string _PDQ
        {
            get { return "deviceVariable1_PDQ"; }
        }

        /// <summary>
        /// Short names such as _LS and _PDQ follow the same rule: prefix plus the name without its
        /// underscore, here "deviceVariable1_LS".
        /// </summary>
        public override string _LS
        {
            get { return "deviceVariable1_LS"; }
        }

        public override string _Status
        {
            get { return "deviceVariable1_Status"; }
        }

        public override string _USL
        {
            get { return "deviceVariable1_USL"; }
        }

        public override string _LSL
        {
            get { return "deviceVariable1_LSL"; }
        }

        public override string _MinimumSpan
        {
            get { return "deviceVariable1_MinimumSpan"; }
        }

        public override string _DampingValue
        {
            get { return "deviceVariable1_DampingValue"; }
        }

        public override string _UpdatePeriod
        {
            get { return "deviceVariable1_UpdatePeriod"; }
        }

        public override string _SerialNumber
        {
            get { return "deviceVariable1_SerialNumber"; }
        }

        public override string _Simulated
        {
            get { return "deviceVariable1_Simulated"; }
        }

        public override string _Properties
        {
            get { return "deviceVariable1_Properties"; }
        }
    }
    /// <summary>
    /// Digit 2 in every id; switching a caller from DeviceVariable1ID to this class changes only
    /// that digit, so _LSL goes from "deviceVariable1_LSL" to "deviceVariable2_LSL".
    /// </summary>
    public class DeviceVariable2ID : DeviceVariableIDBase
    {
        public override string _Value
        {
            get { return "deviceVariable2_Value"; }
        }
        public override string _Unit
        {
            get { return "deviceVariable2_Unit"; }
        }
        public override string _Family
        {
            get { return "deviceVariable2_Family"; }
        }

        public override string _Classification
        {
            get { return "deviceVariable2_Classification"; }
        }

        public override string _PDQ
        {
            get { return "deviceVariable2_PDQ"; }
        }

        public override string _LS
        {
            get { return "deviceVariable2_LS"; }
        }

        public override string _Status
        {
            get { return "deviceVariable2_Status"; }
        }

        public override string _USL
        {
            get { return "deviceVariable2_USL"; }
        }

        public override string _LSL
        {
            get { return "deviceVariable2_LSL"; }
        }

        public override string _MinimumSpan
        {
            get { return "deviceVariable2_MinimumSpan"; }
        }

        public override string _DampingValue
        {
            get { return "deviceVariable2_DampingValue"; }
        }

        public override string _UpdatePeriod
        {
            get { return "deviceVariable2_UpdatePeriod"; }
        }

        public override string _SerialNumber
        {
            get { return "deviceVariable2_SerialNumber"; }
        }

        public override string _Simulated
        {
            get { return "deviceVariable2_Simulated"; }
        }

        public override string _Properties
        {
            get { return "deviceVariable2_Properties"; }
        }
    }
    /// <summary>
    /// Digit 3 version; it has no fields or constructor logic, so one instance can be created once
    /// and shared, since every instance returns identical ids.
    /// </summary>
    public class DeviceVariable3ID : DeviceVariableIDBase
    {
        public override string _Value
        {
            get { return "deviceVariable3_Value"; }
        }
        public override string _Unit
        {
            get { return "deviceVariable3_Unit"; }
        }
        public override string _Family
        {
            get { return "deviceVariable3_Family"; }
        }

        public override string _Classification
        {
            get { return "deviceVariable3_Classification"; }
        }

        public override string _PDQ
        {
            get { return "deviceVariable3_PDQ"; }
        }

        public override string _LS
        {
            get { return "deviceVariable3_LS"; }
        }

        public override string _Status
        {
            get { return "deviceVariable3_Status"; }
        }

        public override string _USL
        {
            get { return "deviceVariable3_USL"; }
        }

        public override string _LSL
        {
            get { return "deviceVariable3_LSL"; }
        }

        public override string _MinimumSpan
        {
            get { return "deviceVariable3_MinimumSpan"; }
        }

        public override string _DampingValue
        {
            get { return "deviceVariable3_DampingValue"; }
        }

        public override string _UpdatePeriod
        {
            get { return "deviceVariable3_UpdatePeriod"; }
        }

        public override string _SerialNumber
        {
            get { return "deviceVariable3_SerialNumber"; }
        }

        public override string _Simulated
        {
            get { return "deviceVariable3_Simulated"; }
        }

        public override string _Properties
        {
            get { return "deviceVariable3_Properties"; }
        }
    }
    /// <summary>
    /// Digit 4 version. Adding an abstract member to DeviceVariableIDBase requires an override here
    /// and in every other subclass, or the build fails.
    /// </summary>
    public class DeviceVariable4ID : DeviceVariableIDBase
    {
        public override string _Value
        {
            get { return "deviceVariable4_Value"; }
        }
        public override string _Unit
        {
            get { return "deviceVariable4_Unit"; }
        }
        public override string _Family
        {
            get { return "deviceVariable4_Family"; }
        }

        public override string _Classification
        {
            get { return "deviceVariable4_Classification"; }
        }

        public override string _PDQ
        {
            get { return "deviceVariable4_PDQ"; }
        }

        public override string _LS
        {
            get { return "deviceVariable4_LS"; }
        }

        public override string _Status
        {
            get { return "deviceVariable4_Status"; }
        }

        public override string _USL
        {
            get { return "deviceVariable4_USL"; }
        }

        public override string _LSL
        {
            get { return "deviceVariable4_LSL"; }
        }

        public override string _MinimumSpan
        {
            get { return "deviceVariable4_MinimumSpan"; }
        }

        public override string _DampingValue
        {
            get { return "deviceVariable4_DampingValue"; }
        }

        public override string _UpdatePeriod
        {
            get { return "deviceVariable4_UpdatePeriod"; }
        }

        public override string _SerialNumber
        {
            get { return "deviceVariable4_SerialNumber"; }
        }

        public override string _Simulated
        {
            get { return "deviceVariable4_Simulated"; }
        }

        public override string _Properties
        {
            get { return "deviceVariable4_Properties"; }
        }
    }
    /// <summary>
    /// Digit 5 version; these ids keep the lowercase "deviceVariable" prefix while PVID to QVID use
    /// capitalized prefixes such as "PrimaryVariable", so the exact text must be copied, not
    /// rebuilt from another class.
    /// </summary>
    public class DeviceVariable5ID : DeviceVariableIDBase
    {
        public override string _Value
        {
            get { return "deviceVariable5_Value"; }
        }
        public override string _Unit
        {
            get { return "deviceVariable5_Unit"; }
        }
        public override string _Family
        {
            get { return "deviceVariable5_Family"; }
        }

        public override string _Classification
        {
            get { return "deviceVariable5_Classification"; }
        }

        public override string _PDQ
        {
            get { return "deviceVariable5_PDQ"; }
        }

        public override string _LS
        {
            get { return "deviceVariable5_LS"; }
        }

        public override string _Status
        {
            get { return "deviceVariable5_Status"; }
        }

        public override string _USL
        {
            get { return "deviceVariable5_USL"; }
        }

        public override string _LSL
        {
            get { return "deviceVariable5_LSL"; }
        }

        public override string _MinimumSpan
        {
            get { return "deviceVariable5_MinimumSpan"; }
        }

        public override string _DampingValue
        {
            get { return "deviceVariable5_DampingValue"; }
        }

        public override string _UpdatePeriod
        {
            get { return "deviceVariable5_UpdatePeriod"; }
        }

        public override string _SerialNumber
        {
            get { return "deviceVariable5_SerialNumber"; }
        }

        public override string _Simulated
        {
            get { return "deviceVariable5_Simulated"; }
        }

        public override string _Properties
        {
            get { return "deviceVariable5_Properties"; }
        }
    }
    /// <summary>
    /// Digit 6 version; the properties have no setters, so the ids are fixed at compile time and
    /// cannot be changed at run time.
    /// </summary>
    public class DeviceVariable6ID : DeviceVariableIDBase
    {
        public override string _Value
        {
            get { return "deviceVariable6_Value"; }
        }
        public override string _Unit
        {
            get { return "deviceVariable6_Unit"; }
        }
        public override string _Family
        {
            get { return "deviceVariable6_Family"; }
        }

        public override string _Classification
        {
            get { return "deviceVariable6_Classification"; }
        }

        public override string _PDQ
        {
            get { return "deviceVariable6_PDQ"; }
        }

        public override string _LS
        {
            get { return "deviceVariable6_LS"; }
        }

        public override string _Status
        {
            get { return "deviceVariable6_Status"; }
        }

        public override string _USL
        {
            get { return "deviceVariable6_USL"; }
        }

        public override string _LSL
        {
            get { return "deviceVariable6_LSL"; }
        }

        public override string _MinimumSpan
        {
            get { return "deviceVariable6_MinimumSpan"; }
        }

        public override string _DampingValue
        {
            get { return "deviceVariable6_DampingValue"; }
        }

        public override string _UpdatePeriod
        {
            get { return "deviceVariable6_UpdatePeriod"; }
        }

        public override string _SerialNumber
        {
            get { return "deviceVariable6_SerialNumber"; }
        }

        public override string _Simulated
        {
            get { return "deviceVariable6_Simulated"; }
        }

        public override string _Properties
        {
            get { return "deviceVariable6_Properties"; }
        }
    }
    /// <summary>
    /// Digit 7, the last of the eight classes; code that picks a class from a number has no class
    /// for 8 or above.
    /// </summary>
    public class DeviceVariable7ID : DeviceVariableIDBase
    {
        public override string _Value
        {
            get { return "deviceVariable7_Value"; }
        }
        public override string _Unit
        {
            get { return "deviceVariable7_Unit"; }
        }
        public override string _Family
        {
            get { return "deviceVariable7_Family"; }
        }

        public override string _Classification
        {
            get { return "deviceVariable7_Classification"; }
        }

        public override string _PDQ
        {
            get { return "deviceVariable7_PDQ"; }
        }

        public override string _LS
        {
            get { return "deviceVariable7_LS"; }
        }

        public override string _Status
        {
            get { return "deviceVariable7_Status"; }
        }

        public override string _USL
        {
            get { return "deviceVariable7_USL"; }
        }

        public override string _LSL
        {
            get { return "deviceVariable7_LSL"; }
        }

        public override string _MinimumSpan
        {
            get { return "deviceVariable7_MinimumSpan"; }
        }

        public override string _DampingValue
        {
            get { return "deviceVariable7_DampingValue"; }
        }

        public override string _UpdatePeriod
        {
            get { return "deviceVariable7_UpdatePeriod"; }
        }

        public override string _SerialNumber
        {
            get { return "deviceVariable7_SerialNumber"; }
        }

        public override string _Simulated
        {
            get { return "deviceVariable7_Simulated"; }
        }

        public override string _Properties
        {
            get { return "deviceVariable7_Properties"; }
        }
    }
}
