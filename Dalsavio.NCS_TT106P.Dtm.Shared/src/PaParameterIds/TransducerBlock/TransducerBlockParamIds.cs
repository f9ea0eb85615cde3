/*
 * Supplies the transducer block's parameter identifiers as fixed strings. Four internal classes
 * implement the Ds32, simple standard, Ds37 and Ds42 shapes with trans_blk_ or trans_ literals and
 * are reached through ParameterIdsFactory. TransTemperatureParamIds groups the temperature
 * channel's identifiers under the trans1_TT_1_ prefix. For the primary and secondary values it
 * hands back PrimaryParamIds and SecondaryValue1ParamIds objects, whose value, status quality and
 * status limit identifiers share one stem each. None of these classes declares a field, so every
 * instance of a class yields the same strings.
 */
namespace Dalsavio.NCS_TT106P.Dtm.Shared.PaParameterIds.TransducerBlock
{
    #region for sub [PaParameterIds.cs],namespace Dalsavio.NCS_TT106P.Dtm.Shared.PaParameterIds.TransducerBlock
    /// <summary>
    /// Overrides all thirteen Ds32 members. Each literal is trans_blk_ followed by the suffix the
    /// physical block uses after phys_blk_; for example, Number_of_Views gives
    /// trans_blk_num_view_lists.
    /// </summary>
    internal class TransDs32ParamIds : Ds32ParamIds
    {
        public override string Reserved
        {
            get
            {
                return "trans_blk_reserve";
            }
        }

        public override string Block_Object
        {
            get
            {
                return "trans_blk_object";
            }
        }

        public override string Parent_Class
        {
            get
            {
                return "trans_blk_parent_class";
            }
        }

        public override string Class
        {
            get
            {
                return "trans_blk_class";
            }
        }

        public override string Dev_Rev
        {
            get
            {
                return "trans_blk_devrev";
            }
        }

        public override string Dev_Rev_Comp
        {
            get
            {
                return "trans_blk_devrevcomp";
            }
        }

        public override string DD_Revision
        {
            get
            {
                return "trans_blk_dd_rev";
            }
        }

        public override string Profile
        {
            get
            {
                return "trans_blk_profile";
            }
        }

        public override string Profile_Revision
        {
            get
            {
                return "trans_blk_profile_rev";
            }
        }

        public override string Execution_Time
        {
            get
            {
                return "trans_blk_execution_time";
            }
        }

        public override string Number_of_Parameters
        {
            get
            {
                return "trans_blk_num_parameters";
            }
        }

        public override string Address_of_View_1
        {
            get
            {
                return "trans_blk_index_view_1";
            }
        }

        public override string Number_of_Views
        {
            get
            {
                return "trans_blk_num_view_lists";
            }
        }
    }

    /// <summary>
    /// Simple standard identifiers prefixed with trans_ only, without blk_. For example, TargetMode
    /// gives trans_target_mode, against phys_target_mode on the physical block.
    /// </summary>
    internal class TransSimpleStandardParamIds : SimpleStandardParamIds
    {
        public override string StRev
        {
            get
            {
                return "trans_st_rev";
            }
        }

        public override string TagDesc
        {
            get
            {
                return "trans_tag_desc";
            }
        }

        public override string Strategy
        {
            get
            {
                return "trans_strategy";
            }
        }

        public override string AlertKey
        {
            get
            {
                return "trans_alert_key";
            }
        }

        public override string TargetMode
        {
            get
            {
                return "trans_target_mode";
            }
        }
    }

    /// <summary>
    /// Each mode identifier puts the state word before _mode, so Actual gives trans_actual_mode and
    /// Normal gives trans_normal_mode.
    /// </summary>
    internal class TransDs37ParamIds : Ds37ParamIds
    {
        public override string Actual
        {
            get
            {
                return "trans_actual_mode";
            }
        }

        public override string Permitted
        {
            get
            {
                return "trans_permitted_mode";
            }
        }

        public override string Normal
        {
            get
            {
                return "trans_normal_mode";
            }
        }
    }

    /// <summary>
    /// Overrides all 36 Ds42 members, listed bit by bit rather than state by state as in the base
    /// class; member order has no effect. Each literal ends in the same bit suffix as its property,
    /// so CurrentBit3 gives trans_current_state_alarm_sum_bit3 and DisabledBit3 gives
    /// trans_disabled_state_alarm_sum_bit3.
    /// </summary>
    internal class TransDs42ParamIds : Ds42ParamIds
    {
        public override string CurrentBit0
        {
            get
            {
                return "trans_current_state_alarm_sum_bit0";
            }
        }

        public override string UnacknowledgedBit0
        {
            get
            {
                return "trans_unacknowledged_state_alarm_sum_bit0";
            }
        }

        /// <summary>
        /// The unreported properties return literals containing reported_state, without the un
        /// prefix; code matching on these strings has to use the literal exactly as written, not
        /// the property name.
        /// </summary>
        public override string UnreportedBit0
        {
            get
            {
                return "trans_reported_state_alarm_sum_bit0";
            }
        }

        public override string DisabledBit0
        {
            get
            {
                return "trans_disabled_state_alarm_sum_bit0";
            }
        }

        public override string CurrentBit1
        {
            get
            {
                return "trans_current_state_alarm_sum_bit1";
            }
        }

        public override string UnacknowledgedBit1
        {
            get
            {
                return "trans_unacknowledged_state_alarm_sum_bit1";
            }
        }

        public override string UnreportedBit1
        {
            get
            {
                return "trans_reported_state_alarm_sum_bit1";
            }
        }

        public override string DisabledBit1
        {
            get
            {
                return "trans_disabled_state_alarm_sum_bit1";
            }
        }

        public override string CurrentBit2
        {
            get
            {
                return "trans_current_state_alarm_sum_bit2";
            }
        }

        public override string UnacknowledgedBit2
        {
            get
            {
                return "trans_unacknowledged_state_alarm_sum_bit2";
            }
        }

        public override string UnreportedBit2
        {
            get
            {
                return "trans_reported_state_alarm_sum_bit2";
            }
        }

        public override string DisabledBit2
        {
            get
            {
                return "trans_disabled_state_alarm_sum_bit2";
            }
        }

        public override string CurrentBit3
        {
            get
            {
                return "trans_current_state_alarm_sum_bit3";
            }
        }

        public override string UnacknowledgedBit3
        {
            get
            {
                return "trans_unacknowledged_state_alarm_sum_bit3";
            }
        }

        public override string UnreportedBit3
        {
            get
            {
                return "trans_reported_state_alarm_sum_bit3";
            }
        }

        public override string DisabledBit3
        {
            get
            {
                return "trans_disabled_state_alarm_sum_bit3";
            }
        }

        public override string CurrentBit4
        {
            get
            {
                return "trans_current_state_alarm_sum_bit4";
            }
        }

        public override string UnacknowledgedBit4
        {
            get
            {
                return "trans_unacknowledged_state_alarm_sum_bit4";
            }
        }

        public override string UnreportedBit4
        {
            get
            {
                return "trans_reported_state_alarm_sum_bit4";
            }
        }

        public override string DisabledBit4
        {
            get
            {
                return "trans_disabled_state_alarm_sum_bit4";
            }
        }

        public override string CurrentBit5
        {
            get
            {
                return "trans_current_state_alarm_sum_bit5";
            }
        }

        public override string UnacknowledgedBit5
        {
            get
            {
                return "trans_unacknowledged_state_alarm_sum_bit5";
            }
        }

        public override string UnreportedBit5
        {
            get
            {
                return "trans_reported_state_alarm_sum_bit5";
            }
        }

        public override string DisabledBit5
        {
            get
            {
                return "trans_disabled_state_alarm_sum_bit5";
            }
        }

        public override string CurrentBit6
        {
            get
            {
                return "trans_current_state_alarm_sum_bit6";
            }
        }

        public override string UnacknowledgedBit6
        {
            get
            {
                return "trans_unacknowledged_state_alarm_sum_bit6";
            }
        }

        public override string UnreportedBit6
        {
            get
            {
                return "trans_reported_state_alarm_sum_bit6";
            }
        }

        public override string DisabledBit6
        {
            get
            {
                return "trans_disabled_state_alarm_sum_bit6";
            }
        }

        public override string CurrentBit7
        {
            get
            {
                return "trans_current_state_alarm_sum_bit7";
            }
        }

        public override string UnacknowledgedBit7
        {
            get
            {
                return "trans_unacknowledged_state_alarm_sum_bit7";
            }
        }

        public override string UnreportedBit7
        {
            get
            {
                return "trans_reported_state_alarm_sum_bit7";
            }
        }

        public override string DisabledBit7
        {
            get
            {
                return "trans_disabled_state_alarm_sum_bit7";
            }
        }

        /// <summary>
        /// Bits 8 to 15 of each state share one identifier ending in bit8_15, so those eight bits
        /// cannot be addressed one by one through this class.
        /// </summary>
        public override string CurrentBit8_15
        {
            get
            {
                return "trans_current_state_alarm_sum_bit8_15";
            }
        }

        public override string UnacknowledgedBit8_15
        {
            get
            {
                return "trans_unacknowledged_state_alarm_sum_bit8_15";
            }
        }

        public override string UnreportedBit8_15
        {
            get
            {
                return "trans_reported_state_alarm_sum_bit8_15";
            }
        }

        public override string DisabledBit8_15
        {
            get
            {
                return "trans_disabled_state_alarm_sum_bit8_15";
            }
        }
    }

    /// <summary>
    /// Public and without an abstract base, unlike the other classes in this file, so it can be
    /// built directly as well as through the factory. Every string it returns begins with
    /// trans1_TT_1_. The letter case in those strings varies (Bit0, Cal_Point_Hi), and this matters
    /// because C# string equality is case-sensitive by default.
    /// </summary>
    public class TransTemperatureParamIds
    {
        #region  1 class based parameter
        public string Tt1LinType
        {
            get
            {
                return "trans1_TT_1_lin_type";
            }
        }

        /// <summary>
        /// Builds a new PrimaryParamIds on every read, so two reads give distinct objects holding
        /// equal strings; a caller that needs several of its identifiers can keep the returned
        /// object. The declared type is Ds101ParamIds, so only Value, StatusQuality and StatusLimit
        /// are visible.
        /// </summary>
        public Ds101ParamIds Tt1PrimaryValue
        {
            get
            {
                return new PrimaryParamIds();
            }
        }

        /// <summary>
        /// The unit identifier sits here because the Ds101 shape has no unit member. Its literal,
        /// trans1_TT_1_primary_value_unit, extends the stem of PrimaryParamIds.Value with _unit.
        /// </summary>
        public string Tt1PrimaryValueUnit
        {
            get
            {
                return "trans1_TT_1_primary_value_unit";
            }
        }

        /// <summary>
        /// Same pattern as Tt1PrimaryValue: a fresh SecondaryValue1ParamIds on each read, seen only
        /// as Ds101ParamIds.
        /// </summary>
        public Ds101ParamIds Tt1SecondaryValue1
        {
            get
            {
                return new SecondaryValue1ParamIds();
            }
        }

        public string Tt1InputRange
        {
            get
            {
                return "trans1_TT_1_input_range";
            }
        }

        public string Tt1Bias1
        {
            get
            {
                return "trans1_TT_1_bias_1";
            }
        }

        public string Tt1UpperSensorLimit
        {
            get
            {
                return "trans1_TT_1_upper_sensor_limit";
            }
        }

        public string Tt1LowerSensorLimit
        {
            get
            {
                return "trans1_TT_1_lower_sensor_limit";
            }
        }

        /// <summary>
        /// The general input fault set has eight identifiers, one for each bit from Bit0 to Bit7,
        /// and none for the whole byte. Tt1InputFault1 below follows the same layout.
        /// </summary>
        public string Tt1InputFaultGen_Bit0
        {
            get
            {
                return "trans1_TT_1_input_fault_gen_Bit0";
            }
        }

        public string Tt1InputFaultGen_Bit1
        {
            get
            {
                return "trans1_TT_1_input_fault_gen_Bit1";
            }
        }

        public string Tt1InputFaultGen_Bit2
        {
            get
            {
                return "trans1_TT_1_input_fault_gen_Bit2";
            }
        }

        public string Tt1InputFaultGen_Bit3
        {
            get
            {
                return "trans1_TT_1_input_fault_gen_Bit3";
            }
        }

        public string Tt1InputFaultGen_Bit4
        {
            get
            {
                return "trans1_TT_1_input_fault_gen_Bit4";
            }
        }

        public string Tt1InputFaultGen_Bit5
        {
            get
            {
                return "trans1_TT_1_input_fault_gen_Bit5";
            }
        }

        public string Tt1InputFaultGen_Bit6
        {
            get
            {
                return "trans1_TT_1_input_fault_gen_Bit6";
            }
        }

        public string Tt1InputFaultGen_Bit7
        {
            get
            {
                return "trans1_TT_1_input_fault_gen_Bit7";
            }
        }

        /// <summary>
        /// Input fault 1 uses the same eight-bit layout as the general set, with input_fault_1 in
        /// place of input_fault_gen in the literal; for example, Tt1InputFault1_Bit4 gives
        /// trans1_TT_1_input_fault_1_Bit4.
        /// </summary>
        public string Tt1InputFault1_Bit0
        {
            get
            {
                return "trans1_TT_1_input_fault_1_Bit0";
            }
        }

        public string Tt1InputFault1_Bit1
        {
            get
            {
                return "trans1_TT_1_input_fault_1_Bit1";
            }
        }

        public string Tt1InputFault1_Bit2
        {
            get
            {
                return "trans1_TT_1_input_fault_1_Bit2";
            }
        }

        public string Tt1InputFault1_Bit3
        {
            get
            {
                return "trans1_TT_1_input_fault_1_Bit3";
            }
        }

        public string Tt1InputFault1_Bit4
        {
            get
            {
                return "trans1_TT_1_input_fault_1_Bit4";
            }
        }

        public string Tt1InputFault1_Bit5
        {
            get
            {
                return "trans1_TT_1_input_fault_1_Bit5";
            }
        }

        public string Tt1InputFault1_Bit6
        {
            get
            {
                return "trans1_TT_1_input_fault_1_Bit6";
            }
        }

        public string Tt1InputFault1_Bit7
        {
            get
            {
                return "trans1_TT_1_input_fault_1_Bit7";
            }
        }

        /// <summary>
        /// The wire check, reference junction and sensor connection identifiers are single strings
        /// with no bit split, unlike the fault sets above.
        /// </summary>
        public string Tt1SensorWireCheck1
        {
            get
            {
                return "trans1_TT_1_sensor_wire_check_1";
            }
        }

        public string Tt1RjTemp
        {
            get
            {
                return "trans1_TT_1_rj_temp";
            }
        }

        public string Tt1RjType
        {
            get
            {
                return "trans1_TT_1_rj_type";
            }
        }

        public string Tt1ExternalRjValue
        {
            get
            {
                return "trans1_TT_1_external_rj_value";
            }
        }

        public string Tt1SensorConnection
        {
            get
            {
                return "trans1_TT_1_sensor_connection";
            }
        }

        /// <summary>
        /// The calibration literals switch to capitalised words (Cal_Point_Hi, Cal_Min_Span,
        /// Sensor_Value_1, Two_Wires_Comp), unlike the lower-case literals above, so copy them
        /// exactly when matching.
        /// </summary>
        public string Tt1CalPointHi
        {
            get
            {
                return "trans1_TT_1_Cal_Point_Hi";
            }
        }

        public string Tt1CalPointLo
        {
            get
            {
                return "trans1_TT_1_Cal_Point_Lo";
            }
        }

        public string Tt1CalMinSpan
        {
            get
            {
                return "trans1_TT_1_Cal_Min_Span";
            }
        }

        public string Tt1CalUnit
        {
            get
            {
                return "trans1_TT_1_Cal_Unit";
            }
        }

        public string Tt1SensorValue1
        {
            get
            {
                return "trans1_TT_1_Sensor_Value_1";
            }
        }

        public string Tt1SensorModify
        {
            get
            {
                return "trans1_TT_1_Sensor_Modify";
            }
        }

        public string Tt1TwoWiresComp
        {
            get
            {
                return "trans1_TT_1_Two_Wires_Comp";
            }
        }

        /// <summary>
        /// The rtd_500r, rtd_4000r and tc_100mv literals are only identifier strings. This class
        /// does not read the matching range values, such as UPPER_0_500R in Constants.
        /// </summary>
        public string Tt1Rtd500r
        {
            get
            {
                return "trans1_TT_1_rtd_500r";
            }
        }

        public string Tt1Rtd4000r
        {
            get
            {
                return "trans1_TT_1_rtd_4000r";
            }
        }

        public string Tt1Tc100mv
        {
            get
            {
                return "trans1_TT_1_tc_100mv";
            }
        }
        #endregion
    }
    public class TransTableCustomParamIds
    {
    }

    /// <summary>
    /// Overrides the three Ds101 members with literals that all start with
    /// trans1_TT_1_primary_value, adding _status_quality or _status_limit for the status parts. It
    /// is public, so it can also be built directly without going through TransTemperatureParamIds.
    /// </summary>
    public class PrimaryParamIds : Ds101ParamIds
    {
        public override string Value
        {
            get
            {
                return "trans1_TT_1_primary_value";
            }
        }

        public override string StatusQuality
        {
            get
            {
                return "trans1_TT_1_primary_value_status_quality";
            }
        }

        public override string StatusLimit
        {
            get
            {
                return "trans1_TT_1_primary_value_status_limit";
            }
        }

    }

    /// <summary>
    /// Mirrors PrimaryParamIds with the stem trans1_TT_1_secondary_value_1. Both classes are handed
    /// out as Ds101ParamIds, so putting one in place of the other changes every identifier a caller
    /// reads without any compile error.
    /// </summary>
    public class SecondaryValue1ParamIds : Ds101ParamIds
    {
        public override string Value
        {
            get
            {
                return "trans1_TT_1_secondary_value_1";
            }
        }

        public override string StatusQuality
        {
            get
            {
                return "trans1_TT_1_secondary_value_1_status_quality";
            }
        }

        public override string StatusLimit
        {
            get
            {
                return "trans1_TT_1_secondary_value_1_status_limit";
            }
        }
    }
    #endregion
}
