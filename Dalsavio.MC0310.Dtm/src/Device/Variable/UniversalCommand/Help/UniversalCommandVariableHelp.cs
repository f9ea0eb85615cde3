/*
 * Supplies static help-text tokens and pick-list contents for the device's universal-command
 * variables: the primary, secondary, tertiary and quaternary variables, the loop current, and the
 * identity, revision and polling settings. Each help property passes a resource key to T or C on
 * every read and returns the ResourceToken it gets back. Enumeration lists are either built fresh
 * on each get from value and label pairs, or forwarded from lists this class inherits through
 * Table25Help. Public static DefaultValueIndex fields sit beside several lists, and any assignment
 * to one changes what every later reader sees. The members are independent of each other, so no
 * call order is required.
 */
using Dalsavio.MC0310.Dtm.Device.Variable.Table;

using SydaRio.DtmManager.Globalization;
using SydaRio.DtmManager.Parameter.Types;

using System.Collections.Generic;

namespace Dalsavio.MC0310.Dtm.Device.Variable.UniversalCommand.Help
{
    /// <summary>
    /// Every member declared here is static, so callers use the class name and never need an
    /// instance; it adds to the help tokens and lists inherited from Table25Help.
    /// </summary>
    public class UniversalCommandVariableHelp : Table25Help
    {
        #region 数据模块
        #region 表25指导书

        #region 主变量（PV）


        /// <summary>
        /// Expression-bodied, but it still calls T on every read rather than keeping the token,
        /// just like the block-bodied getters below.
        /// </summary>
        public static ResourceToken percentRange_Help => T("percent_of_range_help");


        /// <summary>
        /// Help token for the transfer-function selector whose choices come from
        /// PrimaryVariableTransferFunctionCodeEntries.
        /// </summary>
        public static ResourceToken PrimaryVariableTransferFunctionCode_Help
        {
            get
            {
                return T("transfer_function_help");
            }
        }
        /// <summary>
        /// 0立线性
        /// 1平方根
        /// 2平方根，3次方
        /// 3平方根，5次幂
        /// 4-特殊曲线
        /// 5平方
        /// </summary>
        public static int PrimaryVariableTransferFunctionCodeDefaultValueIndex = 0;
        /// <summary>
        /// Each entry's value matches its position in the list, so a position and a code can be
        /// used interchangeably here; for example, position 4 holds code 4, labelled through
        /// T("Special_Curve"). The codes match the summary above the default-index field.
        /// </summary>
        public static List<EnumerationEntry> PrimaryVariableTransferFunctionCodeEntries
        {
            get
            {
                // A new list is built on every get, so a caller can add, remove or reorder entries
                // in the result without affecting any other caller.
                var list = new List<EnumerationEntry>()
                    {
                        #region 表1

                        new EnumerationEntry(0,T("linear"))
                        ,new EnumerationEntry(1,T("Square_Root"))
                        ,new EnumerationEntry(2,T("square_root_third_power"))
                        ,new EnumerationEntry(3,T("square_root_fifth_power"))
                        ,new EnumerationEntry(4,T("Special_Curve"))
                        ,new EnumerationEntry(5,T("square"))

                        #endregion
                    };
                return list;
            }
        }
        /// <summary>
        /// The upper and lower range help tokens come from separate keys, so each one can be
        /// translated independently.
        /// </summary>
        public static ResourceToken PrimaryVariableUpperRangeValue_Help
        {
            get
            {
                return T("upper_range_value_help");
            }
        }
        public static ResourceToken PrimaryVariableLowerRangeValue_Help
        {
            get
            {
                return T("lower_range_value_help");
            }
        }
        public static ResourceToken PrimaryVariableRangeUnit_Help
        {
            get
            {
                return T("range_units_help");
            }
        }
        public static ResourceToken PrimaryVariableDampingValue_Help
        {
            get
            {
                return T("seconds_damping_value_help");
            }
        }
        /// <summary>
        /// Same key that PrimaryVariableSensorSerialNumber_Help passes to T, but this property
        /// passes it to C, so the two tokens are built by different methods.
        /// </summary>
        public static ResourceToken PrimaryVariableTransducerSerialNumber_Help
        {
            get
            {
                return C("sensor_serial_number_help");
            }
        }
        #endregion


        #region 回路电流

        /// <summary>
        /// Help for the loop current reading; the alarm-code and channel-flag members below belong
        /// to the same group.
        /// </summary>
        public static ResourceToken loopCurrent_Help
        {
            get
            {
                return T("loop_current_help");
            }
        }

        #region 告警代码


        /// <summary>
        /// Help token for the alarm selector whose choices come from
        /// PrimaryVariableAlarmSelectionCodeEntries.
        /// </summary>
        public static ResourceToken PrimaryVariableAlarmSelectionCode_Help
        {
            get
            {
                return T("loop_alarm_code_help");
            }
        }

        /// <summary>
        /// Default of 0 picks the first entry of the alarm list, which holds code 0, labelled
        /// through T("High").
        /// </summary>
        public static int PrimaryVariableAlarmSelectionCodeDefaultValueIndex = 0;



        /// <summary>
        /// Two codes only: 0 labelled High and 1 labelled Low. Because the list is rebuilt on each
        /// get, the public wrapper below also hands out a new list every time.
        /// </summary>
        protected static List<EnumerationEntry> MC_alarm_selection_code_Entries
        {
            get
            {
                var list = new List<EnumerationEntry>()
                {
                    #region 表1

                    new EnumerationEntry(0 ,T("High"))
                    ,new EnumerationEntry(1, T("Low"))

                    #endregion
                };
                return list;
            }
        }
        /// <summary>
        /// Public view of the protected alarm list; it adds no entries of its own.
        /// </summary>
        public static List<EnumerationEntry> PrimaryVariableAlarmSelectionCodeEntries
        {
            get
            {
                return MC_alarm_selection_code_Entries;
            }
        }
        public static ResourceToken PrimaryVariableAnalogChannelFlags_Help
        {
            get
            {
                return T("loop_flags_help");
            }
        }
        /// <summary>
        /// Default index 0 refers to the first entry of loop_flags_Entries, whose contents come
        /// from the base class chain.
        /// </summary>
        public static int PrimaryVariableAnalogChannelFlagsDefaultValueIndex = 0;
        /// <summary>
        /// Expression-bodied forwarder, so it reads loop_flags_Entries again on every access
        /// instead of holding its own copy.
        /// </summary>
        public static List<EnumerationEntry> PrimaryVariableAnalogChannelFlagsEntries => loop_flags_Entries;
        #endregion
        #endregion

        #region 主变量
        public static ResourceToken PrimaryVariable_Help
        {
            get
            {
                return T("primary_variable_help");
            }
        }
        public static ResourceToken PrimaryVariableUnit_Help
        {
            get
            {
                return T("digital_units_help");
            }
        }
        /// <summary>
        /// The unit lists for all four variables return units_code_pressure_Entries, so every
        /// variable offers the same unit choices.
        /// </summary>
        public static List<EnumerationEntry> PrimaryVariableUnitEntries
        {
            get
            {
                return units_code_pressure_Entries;
            }
        }
        public static ResourceToken PrimaryVariableClassification_Help
        {
            get
            {
                return T("classification_help");
            }
        }
        /// <summary>
        /// The primary variable defaults to index 2, while the secondary, tertiary and quaternary
        /// variables default to index 1 in the same classification list.
        /// </summary>
        public static int PrimaryVariableClassificationDefaultValueIndex = 2;
        public static List<EnumerationEntry> PrimaryVariableClassificationEntries
        {
            get
            {
                // The classification list is inherited, so its order, and therefore what indexes 1
                // and 2 select, is set by the base class.
                return device_variable_classification_codes_Entries;
            }
        }
        public static ResourceToken PrimaryVariableSensorSerialNumber_Help
        {
            get
            {
                return T("sensor_serial_number_help");
            }
        }
        public static ResourceToken PrimaryVariableUpperSensorLimit_Help
        {
            get
            {
                return T("upper_sensor_limit_help");
            }
        }
        public static ResourceToken PrimaryVariableLowerSensorLimit_Help
        {
            get
            {
                return T("lower_sensor_limit_help");
            }
        }
        /// <summary>
        /// The sensor limits and minimum span each have their own key; the secondary variable
        /// reuses these keys through C.
        /// </summary>
        public static ResourceToken PrimaryVariableMinimumSpan_Help
        {
            get
            {
                return T("minimum_span_help");
            }
        }


        #endregion


        #region 次级V变量
        /// <summary>
        /// The secondary variable members follow the same pattern as the primary ones, apart from
        /// the default index and the method used for the sensor help.
        /// </summary>
        public static ResourceToken SecondaryVariable_Help
        {
            get
            {
                return T("secondary_variable_help");
            }
        }
        public static ResourceToken SecondaryVariableUnit_Help
        {
            get
            {
                return T("digital_units_help");
            }
        }
        public static List<EnumerationEntry> SecondaryVariableUnitEntries
        {
            get
            {
                return units_code_pressure_Entries;
            }
        }
        public static ResourceToken SecondaryVariableClassification_Help
        {
            get
            {
                return T("classification_help");
            }
        }
        /// <summary>
        /// Default index 1, one position earlier than the primary variable's default of 2 in the
        /// same list.
        /// </summary>
        public static int SecondaryVariableClassificationDefaultValueIndex = 1;
        public static List<EnumerationEntry> SecondaryVariableClassificationEntries
        {
            get
            {
                return device_variable_classification_codes_Entries;
            }
        }
        /// <summary>
        /// From here on, the secondary sensor help properties pass the primary's keys to C instead
        /// of T.
        /// </summary>
        public static ResourceToken SecondaryVariableSensorSerialNumber_Help
        {
            get
            {
                return C("sensor_serial_number_help");
            }
        }
        public static ResourceToken SecondaryVariableUpperSensorLimit_Help
        {
            get
            {
                return C("upper_sensor_limit_help");
            }
        }
        public static ResourceToken SecondaryVariableLowerSensorLimit_Help
        {
            get
            {
                return C("lower_sensor_limit_help");
            }
        }
        public static ResourceToken SecondaryVariableMinimumSpan_Help
        {
            get
            {
                return C("minimum_span_help");
            }
        }
        #endregion

        #region 第三变量
        /// <summary>
        /// Tertiary variable help uses short keys with T for the variable and its unit, then
        /// TV-prefixed keys with C for the remaining fields.
        /// </summary>
        public static ResourceToken TertiaryVariable_Help
        {
            get
            {
                return T("tv");
            }
        }
        public static ResourceToken TertiaryVariableUnit_Help
        {
            get
            {
                return T("tv_units");
            }
        }
        public static List<EnumerationEntry> TertiaryVariableUnitEntries
        {
            get
            {
                return units_code_pressure_Entries;
            }
        }
        public static ResourceToken TertiaryVariableClassification_Help
        {
            get
            {
                return C("TVClassification");
            }
        }
        /// <summary>
        /// Same default index 1 as the secondary and quaternary variables.
        /// </summary>
        public static int TertiaryVariableClassificationDefaultValueIndex = 1;
        public static List<EnumerationEntry> TertiaryVariableClassificationEntries
        {
            get
            {
                return device_variable_classification_codes_Entries;
            }
        }
        /// <summary>
        /// TV-prefixed keys are used only by the tertiary members, so editing them leaves the
        /// primary and secondary help unchanged.
        /// </summary>
        public static ResourceToken TertiaryVariableSensorSerialNumber_Help
        {
            get
            {
                return C("TVSensorSerialNumber");
            }
        }
        public static ResourceToken TertiaryVariableUpperSensorLimit_Help
        {
            get
            {
                return C("TVUpperSensorLimit");
            }
        }
        public static ResourceToken TertiaryVariableLowerSensorLimit_Help
        {
            get
            {
                return C("TVLowerSensorLimit");
            }
        }
        public static ResourceToken TertiaryVariableMinimumSpan_Help
        {
            get
            {
                return C("TVMinimumSpan");
            }
        }
        #endregion

        #region 四级变量
        /// <summary>
        /// Every quaternary help property goes through C, including the variable and unit keys that
        /// the tertiary group passes to T.
        /// </summary>
        public static ResourceToken QuaternaryVariable_Help
        {
            get
            {
                return C("qv");
            }
        }
        public static ResourceToken QuaternaryVariableUnit_Help
        {
            get
            {
                return C("qv_units");
            }
        }
        public static List<EnumerationEntry> QuaternaryVariableUnitEntries
        {
            get
            {
                return units_code_pressure_Entries;
            }
        }
        public static ResourceToken QuaternaryVariableClassification_Help
        {
            get
            {
                return C("QVClassification");
            }
        }
        /// <summary>
        /// Default index 1, matching the secondary and tertiary classification defaults.
        /// </summary>
        public static int QuaternaryVariableClassificationDefaultValueIndex = 1;
        public static List<EnumerationEntry> QuaternaryVariableClassificationEntries
        {
            get
            {
                return device_variable_classification_codes_Entries;
            }
        }
        public static ResourceToken QuaternaryVariableSensorSerialNumber_Help
        {
            get
            {
                return C("QVSensorSerialNumber");
            }
        }
        public static ResourceToken QuaternaryVariableUpperSensorLimit_Help
        {
            get
            {
                return C("QVUpperSensorLimit");
            }
        }
        public static ResourceToken QuaternaryVariableLowerSensorLimit_Help
        {
            get
            {
                return C("QVLowerSensorLimit");
            }
        }
        public static ResourceToken QuaternaryVariableMinimumSpan_Help
        {
            get
            {
                return C("QVMinimumSpan");
            }
        }
        #endregion
        /// <summary>
        /// Help token for the private-label distributor; its choices come from
        /// PrivateLabelDistributorEntries.
        /// </summary>
        public static ResourceToken private_label_distributor_help
        {
            get
            {
                return T("private_label_distributor_help");
            }
        }
        /// <summary>
        /// Forwards the inherited company identification list, so the distributor choices stay in
        /// step with that table.
        /// </summary>
        public static List<EnumerationEntry> PrivateLabelDistributorEntries
        {
            get
            {
                return company_identification_code_Entries;
            }
        }

        public static ResourceToken model_help
        {
            get
            {
                return C("");
            }
        }
        /// <summary>
        /// ModelEntries and ExpandedDeviceTypeEntries both return device_type_code_Entries, so the
        /// two pickers offer identical choices.
        /// </summary>
        public static List<EnumerationEntry> ModelEntries
        {
            get
            {
                return device_type_code_Entries;
            }
        }



        /// <summary>
        /// Passes the device_type_help key to C instead of a key named after the expanded device
        /// type.
        /// </summary>
        public static ResourceToken expanded_device_type_help
        {
            get
            {
                return C("device_type_help");
            }
        }
        public static List<EnumerationEntry> ExpandedDeviceTypeEntries
        {
            get
            {
                return device_type_code_Entries;
            }
        }

        // max_num_device_variables_help should provide help comment for the Maximum number of variables supported in this field device.
        public static ResourceToken max_num_device_variables_help = T("maximum_device_variables_help");

        /// <summary>
        /// The device id and configuration change counter help read their own keys through T.
        /// </summary>
        public static ResourceToken device_id_help
        {
            get
            {
                return T("field_device_identification_help");
            }
        }
        public static ResourceToken config_change_counter_help
        {
            get
            {
                return T("configuration_change_counter_help");
            }
        }
        /// <summary>
        /// The only help property in this group whose key has no _help suffix.
        /// </summary>
        public static ResourceToken extended_fld_device_status_help
        {
            get
            {
                return T("extended_field_device_status");
            }
        }
        public static ResourceToken tag_help
        {
            get
            {
                return T("tag_help");
            }
        }
        public static ResourceToken longTag_help
        {
            get
            {
                return T("long_tag_help");
            }
        }
        public static ResourceToken Date_help
        {
            get
            {
                return T("date_help");
            }
        }
        /// <summary>
        /// Help token for the write-protect setting whose choices come from WriteProtectEntries.
        /// </summary>
        public static ResourceToken WriteProtect_help
        {
            get
            {
                return T("write_protect_help");
            }
        }




        /// <summary>
        /// Two codes only: 0 labelled through T("no") and 1 through T("yes"). The list is rebuilt
        /// on every get.
        /// </summary>
        protected static List<EnumerationEntry> MC_write_protect_code_Entries
        {
            get
            {
                var list = new List<EnumerationEntry>()
                {
                    #region 表1

                    new EnumerationEntry(0 ,T("no"))
                    ,new EnumerationEntry(1, T("yes"))

                    #endregion
                };
                return list;
            }
        }
        /// <summary>
        /// Public view of the protected write-protect list; each read returns a new two-entry list.
        /// </summary>
        public static List<EnumerationEntry> WriteProtectEntries
        {
            get
            {
                return MC_write_protect_code_Entries;
            }
        }




        public static ResourceToken Descriptor_help
        {
            get
            {
                return T("descriptor_help");
            }
        }
        public static ResourceToken MessageString_help
        {
            get
            {
                return T("message_help");
            }
        }
        /// <summary>
        /// Help token for the final assembly number field; like the descriptor and message tokens,
        /// it is read fresh through T on each access.
        /// </summary>
        public static ResourceToken FinalAssemblyNumber_help
        {
            get
            {
                return T("final_assembly_number_help");
            }
        }
        public static ResourceToken universal_revision_help
        {
            get
            {
                return T("universal_revision_help");
            }
        }
        /// <summary>
        /// Named after the transmitter, but it reads the device_revision_help key.
        /// </summary>
        public static ResourceToken transmitter_revision_help
        {
            get
            {
                return T("device_revision_help");
            }
        }
        public static ResourceToken software_revision_help
        {
            get
            {
                return T("software_revision_help");
            }
        }
        public static ResourceToken hardware_revision_help
        {
            get
            {
                return T("hardware_revision_help");
            }
        }


        /// <summary>
        /// Help token for the polling address, whose choices are listed in PollingAddressEntries.
        /// </summary>
        public static ResourceToken polling_address_help
        {
            get
            {
                return T("poll_address_help");
            }
        }
        /// <summary>
        /// The request and response preamble help tokens use separate keys, so each side can be
        /// described on its own.
        /// </summary>
        public static ResourceToken request_preambles_help
        {
            get
            {
                return T("request_preambles_help");
            }
        }
        public static ResourceToken response_preambles_help
        {
            get
            {
                return T("response_preambles_help");
            }
        }
        /// <summary>
        /// Offers 64 entries with values 0 through 63. Each label is built by passing the value's
        /// decimal text to C; for example, value 17 gets C("17"). A larger address would need
        /// another entry added here.
        /// </summary>
        public static List<EnumerationEntry> PollingAddressEntries
        {
            get
            {
                // The list is returned directly without a local variable, but it is still a new
                // instance on every read.
                return new List<EnumerationEntry>()
                    {
                        #region 表1

                        new EnumerationEntry(0, C("0"))
                        ,new EnumerationEntry(1, C("1"))
                        ,new EnumerationEntry(2, C("2"))
                        ,new EnumerationEntry(3, C("3"))
                        ,new EnumerationEntry(4, C("4"))
                        ,new EnumerationEntry(5, C("5"))
                        ,new EnumerationEntry(6, C("6"))
                        ,new EnumerationEntry(7, C("7"))
                        ,new EnumerationEntry(8, C("8"))
                        ,new EnumerationEntry(9, C("9"))
                        ,new EnumerationEntry(10, C("10"))
                        ,new EnumerationEntry(11, C("11"))
                        ,new EnumerationEntry(12, C("12"))
                        ,new EnumerationEntry(13, C("13"))
                        ,new EnumerationEntry(14, C("14"))
                        ,new EnumerationEntry(15, C("15"))
                        ,new EnumerationEntry(16, C("16"))
                        ,new EnumerationEntry(17, C("17"))
                        ,new EnumerationEntry(18, C("18"))
                        ,new EnumerationEntry(19, C("19"))
                        ,new EnumerationEntry(20, C("20"))
                        ,new EnumerationEntry(21, C("21"))
                        ,new EnumerationEntry(22, C("22"))
                        ,new EnumerationEntry(23, C("23"))
                        ,new EnumerationEntry(24, C("24"))
                        ,new EnumerationEntry(25, C("25"))
                        ,new EnumerationEntry(26, C("26"))
                        ,new EnumerationEntry(27, C("27"))
                        ,new EnumerationEntry(28, C("28"))
                        ,new EnumerationEntry(29, C("29"))
                        ,new EnumerationEntry(30, C("30"))
                        ,new EnumerationEntry(31, C("31"))
                        ,new EnumerationEntry(32, C("32"))
                        ,new EnumerationEntry(33, C("33"))
                        ,new EnumerationEntry(34, C("34"))
                        ,new EnumerationEntry(35, C("35"))
                        ,new EnumerationEntry(36, C("36"))
                        ,new EnumerationEntry(37, C("37"))
                        ,new EnumerationEntry(38, C("38"))
                        ,new EnumerationEntry(39, C("39"))
                        ,new EnumerationEntry(40, C("40"))
                        ,new EnumerationEntry(41, C("41"))
                        ,new EnumerationEntry(42, C("42"))
                        ,new EnumerationEntry(43, C("43"))
                        ,new EnumerationEntry(44, C("44"))
                        ,new EnumerationEntry(45, C("45"))
                        ,new EnumerationEntry(46, C("46"))
                        ,new EnumerationEntry(47, C("47"))
                        ,new EnumerationEntry(48, C("48"))
                        ,new EnumerationEntry(49, C("49"))
                        ,new EnumerationEntry(50, C("50"))
                        ,new EnumerationEntry(51, C("51"))
                        ,new EnumerationEntry(52, C("52"))
                        ,new EnumerationEntry(53, C("53"))
                        ,new EnumerationEntry(54, C("54"))
                        ,new EnumerationEntry(55, C("55"))
                        ,new EnumerationEntry(56, C("56"))
                        ,new EnumerationEntry(57, C("57"))
                        ,new EnumerationEntry(58, C("58"))
                        ,new EnumerationEntry(59, C("59"))
                        ,new EnumerationEntry(60, C("60"))
                        ,new EnumerationEntry(61, C("61"))
                        ,new EnumerationEntry(62, C("62"))
                        ,new EnumerationEntry(63, C("63"))

					#endregion
				};
            }
        }





        #region 回路电流

        /// <summary>
        /// Help token for the loop current mode setting; its choices come from
        /// LoopCuerrentModeEntrties.
        /// </summary>
        public static ResourceToken loop_current_mode_help
        {
            get
            {
                return T("loop_current_mode_help");
            }
        }

        /// <summary>
        /// Forwards the inherited loop_current_mode_Entries list without adding or filtering
        /// entries.
        /// </summary>
        public static List<EnumerationEntry> LoopCuerrentModeEntrties
        {
            get
            {
                return loop_current_mode_Entries;
            }
        }
        #endregion
        #endregion
        #endregion
    }
}
