/*
 * Supplies the text keys, default values and enumeration choices for the temperature transducer
 * parameters, grouped by parameter under the prefix Tt1. Each label and description is a
 * ResourceToken obtained by passing a resource key or a literal string to T or C. Each Entries
 * property builds a new List of EnumerationEntry pairs, each a device code and a token, on every
 * read, so a caller that edits the returned list does not change what later callers get. The two
 * value parameters instead return Ds101ParamsHelp subclasses, which override the value text and
 * take their status lists from ParametersHelp. Apart from the public static default fields, which
 * any code may reassign, nothing here holds state, so there is no call order to keep.
 */
using System.Collections.Generic;
using SydaRio.DtmManager.Globalization;
using SydaRio.DtmManager.Parameter.Types;

namespace Dalsavio.NCS_TT106P.Dtm.Blocks.ParameterHelp.TransducerBlock
{
    /// <summary>
    /// Each parameter uses some of the suffixes Label, Description, Entries and DefaultValue or
    /// DefaultValueIndex, but not all four: Tt1RjTemp and Tt1ExternalRjValue have only text, and
    /// Tt1InputFaultGen has no default.
    /// </summary>
    class TransTemperatureParamsHelp : ParametersHelp
    {
        /// <summary>
        /// Taken as a position in Tt1LinTypeEntries, index 1 selects the second entry, code 102
        /// with key MC_RTD_Pt100, not an entry with code 1; positions and codes differ throughout
        /// that list.
        /// </summary>
        public static int Tt1LinTypeDefaultValueIndex = 1;

        public static ResourceToken Tt1LinTypeLabel
        {
            get { return T("trans_lin_type"); }
        }

        public static ResourceToken Tt1LinTypeDescription
        {
            get { return T("trans_lin_type_help"); }
        }

        /// <summary>
        /// The codes are not in numeric order (240 comes before 127), so an index into this list
        /// counts positions, not code values; inserting an entry ahead of position 1 would change
        /// what Tt1LinTypeDefaultValueIndex selects. Entries 241 and 242 pass literal text to C,
        /// while the others pass keys to T.
        /// </summary>
        public static List<EnumerationEntry> Tt1LinTypeEntries
        {
            get
            {
                return new List<EnumerationEntry>
                {
                    new EnumerationEntry(0, T("PI_LIN_TYPE_enum_0")),
                    new EnumerationEntry(102, T("MC_RTD_Pt100")),
                    new EnumerationEntry(105, T("MC_RTD_Pt1000")),
                    new EnumerationEntry(240, T("MC_RTD_Cu50")),
                    new EnumerationEntry(127, T("MC_RTD_Cu100")),
                    new EnumerationEntry(128, T("TC_type_B")),
                    new EnumerationEntry(131, T("TC_type_E")),
                    new EnumerationEntry(133, T("TC_type_J")),
                    new EnumerationEntry(134, T("TC_type_K")),
                    new EnumerationEntry(135, T("TC_type_N")),
                    new EnumerationEntry(136, T("TC_type_R")),
                    new EnumerationEntry(137, T("TC_type_S")),
                    new EnumerationEntry(138, T("TC_type_T")),
                    new EnumerationEntry(241, C("Custom RTD")),
                    new EnumerationEntry(242, C("Custom TC")),
                };
            }
        }

        /// <summary>
        /// Unlike the static members around it, this is an instance property, and it builds a new
        /// PrimaryDs101ParamsHelp on each read, so it needs an instance of this class and two reads
        /// never return the same object.
        /// </summary>
        public Ds101ParamsHelp Tt1PrimaryValue
        {
            get { return new PrimaryDs101ParamsHelp(); }
        }

        /// <summary>
        /// Taken as a position in Tt1PrimaryValueUnitEntries, index 1 is the entry with code 1001.
        /// </summary>
        public static int Tt1PrimaryValueUnitDefaultValueIndex = 1;

        public static ResourceToken Tt1PrimaryValueUnitLabel
        {
            get { return T("digital_units"); }
        }

        public static ResourceToken Tt1PrimaryValueUnitDescription
        {
            get { return T("MC_digital_units_help"); }
        }

        /// <summary>
        /// Each unit code is paired with a key built from the same number in the form
        /// unit_&lt;code&gt;; the six codes are not contiguous, so position and code never
        /// coincide.
        /// </summary>
        public static List<EnumerationEntry> Tt1PrimaryValueUnitEntries
        {
            get
            {
                return new List<EnumerationEntry>
                {
                    new EnumerationEntry(1000, T("unit_1000")),
                    new EnumerationEntry(1001, T("unit_1001")),
                    new EnumerationEntry(1002, T("unit_1002")),
                    new EnumerationEntry(1003, T("unit_1003")),
                    new EnumerationEntry(1243, T("unit_1243")),
                    new EnumerationEntry(1281, T("unit_1281")),
                };
            }
        }

        /// <summary>
        /// Like Tt1PrimaryValue, this builds a new instance on each read; its type keeps the
        /// primary status lists and differs only in the value description.
        /// </summary>
        public Ds101ParamsHelp Tt1SecondaryValue1
        {
            get { return new SecondaryValue1Ds101ParamsHelp(); }
        }
        
        /// <summary>
        /// Index 0 selects the first entry of Tt1InputRangeEntries, which is also the only entry
        /// whose code equals its position.
        /// </summary>
        public static int Tt1InputRangeDefaultValueIndex = 0;

        public static ResourceToken Tt1InputRangeLabel
        {
            get { return T("trans_temp_input_range"); }
        }

        public static ResourceToken Tt1InputRangeDescription
        {
            get { return T("trans_temp_input_range_help"); }
        }

        /// <summary>
        /// The codes jump from 0 to 128 and 129, so only these three raw values have an entry here.
        /// </summary>
        public static List<EnumerationEntry> Tt1InputRangeEntries
        {
            get
            {
                return new List<EnumerationEntry>
                {
                    new EnumerationEntry(0, T("MC_100MV")),
                    new EnumerationEntry(128, T("MC_500Ohm")),
                    new EnumerationEntry(129, T("MC_4000Ohm")),
                };
            }
        }

        public static float Tt1Bias1DefaultValue = 0;

        public static ResourceToken Tt1Bias1Label
        {
            get { return C("Offset"); }
        }

        public static ResourceToken Tt1Bias1Description
        {
            get { return T("trans_temp_bias_1_help"); }
        }

        /// <summary>
        /// The upper and lower sensor limit defaults, 850 and -200, give a default span of 850 -
        /// (-200) = 1050. They are the same numbers as Tt1CalPointHiDefaultValue and
        /// Tt1CalPointLoDefaultValue, but they are separate fields, so changing one pair leaves the
        /// other unchanged.
        /// </summary>
        public static float Tt1UpperSensorLimitDefaultValue = 850f;

        public static ResourceToken Tt1UpperSensorLimitLabel
        {
            get { return T("trans_sensor_upper_limit"); }
        }

        public static ResourceToken Tt1UpperSensorLimitDescription
        {
            get { return T("trans_sensor_upper_limit_help"); }
        }

        public static float Tt1LowerSensorLimitDefaultValue = -200f;

        public static ResourceToken Tt1LowerSensorLimitLabel
        {
            get { return T("trans_sensor_lower_limit"); }
        }

        public static ResourceToken Tt1LowerSensorLimitDescription
        {
            get { return T("trans_sensor_lower_limit_help"); }
        }

        public static ResourceToken Tt1InputFaultGenLabel
        {
            get { return T("trans_temp_input_fault"); }
        }

        public static ResourceToken Tt1InputFaultGenDescription
        {
            get { return T("trans_temp_input_fault_help"); }
        }

        /// <summary>
        /// Codes 1 and 2 are single bits, so a value of 3, with both bits set, has no entry of its
        /// own.
        /// </summary>
        public static List<EnumerationEntry> Tt1InputFaultGenEntries
        {
            get
            {
                return new List<EnumerationEntry>
        {
            new EnumerationEntry(0, T("trans_temp_input_fault_OK")),
            new EnumerationEntry(1, T("trans_temp_input_fault_RJ_ERR")),
            new EnumerationEntry(2, T("trans_temp_input_fault_HW_ERR")),
        };
            }
        }
        /// <summary>
        /// Eight pairs, Bit0 through Bit7, follow. Bit0 reuses the keys of Tt1InputFaultGenLabel
        /// and Tt1InputFaultGenDescription, although its description goes through C rather than T;
        /// Bit1 through Bit7 pass empty strings.
        /// </summary>
        public static ResourceToken Tt1InputFaultGenBit0Label
        {
            get { return T("trans_temp_input_fault"); }
        }

        public static ResourceToken Tt1InputFaultGenBit0Description
        {
            get { return C("trans_temp_input_fault_help"); }
        }

        public static ResourceToken Tt1InputFaultGenBit1Label
        {
            get { return T(""); }
        }

        public static ResourceToken Tt1InputFaultGenBit1Description
        {
            get { return C(""); }
        }

        public static ResourceToken Tt1InputFaultGenBit2Label
        {
            get { return T(""); }
        }

        public static ResourceToken Tt1InputFaultGenBit2Description
        {
            get { return C(""); }
        }

        public static ResourceToken Tt1InputFaultGenBit3Label
        {
            get { return T(""); }
        }

        public static ResourceToken Tt1InputFaultGenBit3Description
        {
            get { return C(""); }
        }

        public static ResourceToken Tt1InputFaultGenBit4Label
        {
            get { return T(""); }
        }

        public static ResourceToken Tt1InputFaultGenBit4Description
        {
            get { return C(""); }
        }

        public static ResourceToken Tt1InputFaultGenBit5Label
        {
            get { return T(""); }
        }

        public static ResourceToken Tt1InputFaultGenBit5Description
        {
            get { return C(""); }
        }
        public static ResourceToken Tt1InputFaultGenBit6Label
        {
            get { return T(""); }
        }

        public static ResourceToken Tt1InputFaultGenBit6Description
        {
            get { return C(""); }
        }

        public static ResourceToken Tt1InputFaultGenBit7Label
        {
            get { return T(""); }
        }

        public static ResourceToken Tt1InputFaultGenBit7Description
        {
            get { return C(""); }
        }

        public static ResourceToken Tt1InputFault1Label
        {
            get { return T("PI_trans_Temp_INPUT_FAULT_1_label"); }
        }

        public static ResourceToken Tt1InputFault1Description
        {
            get { return T("trans_temp_input_fault_help"); }
        }

        /// <summary>
        /// Apart from 0, each code is a distinct power of two (1, 2, 4, 8, 16, 32). A value with
        /// several bits set, such as 5 = 1 + 4, therefore matches no single entry.
        /// </summary>
        public static List<EnumerationEntry> Tt1InputFault1Entries
        {
            get
            {
                return new List<EnumerationEntry>
        {
            new EnumerationEntry(0, T("trans_temp_input_fault_OK")),
            new EnumerationEntry(1, T("trans_temp_input_fault_UNDERRANGE")),
            new EnumerationEntry(2, T("trans_temp_input_fault_OVERRANGE")),
            new EnumerationEntry(4, T("trans_temp_input_fault_LEAD_BREAK")),
            new EnumerationEntry(8, T("trans_temp_input_fault_SHORT_CIRCUIT")),
            new EnumerationEntry(16, T("MC_RJ_Underrange")),
            new EnumerationEntry(32, T("MC_RJ_Overrange")),
        };
            }
        }
        
        /// <summary>
        /// These use the same layout as the Tt1InputFaultGen bit pairs: Bit0 reuses
        /// Tt1InputFault1Label's key, plus the shared help key passed to C, and Bit1 through Bit7
        /// pass empty strings.
        /// </summary>
        public static ResourceToken Tt1InputFault1Bit0Label
        {
            get { return T("PI_trans_Temp_INPUT_FAULT_1_label"); }
        }

        public static ResourceToken Tt1InputFault1Bit0Description
        {
            get { return C("trans_temp_input_fault_help"); }
        }

        public static ResourceToken Tt1InputFault1Bit1Label
        {
            get { return T(""); }
        }

        public static ResourceToken Tt1InputFault1Bit1Description
        {
            get { return C(""); }
        }

        public static ResourceToken Tt1InputFault1Bit2Label
        {
            get { return T(""); }
        }

        public static ResourceToken Tt1InputFault1Bit2Description
        {
            get { return C(""); }
        }

        public static ResourceToken Tt1InputFault1Bit3Label
        {
            get { return T(""); }
        }

        public static ResourceToken Tt1InputFault1Bit3Description
        {
            get { return C(""); }
        }

        public static ResourceToken Tt1InputFault1Bit4Label
        {
            get { return T(""); }
        }

        public static ResourceToken Tt1InputFault1Bit4Description
        {
            get { return C(""); }
        }

        public static ResourceToken Tt1InputFault1Bit5Label
        {
            get { return T(""); }
        }

        public static ResourceToken Tt1InputFault1Bit5Description
        {
            get { return C(""); }
        }

        public static ResourceToken Tt1InputFault1Bit6Label
        {
            get { return T(""); }
        }

        public static ResourceToken Tt1InputFault1Bit6Description
        {
            get { return C(""); }
        }

        public static ResourceToken Tt1InputFault1Bit7Label
        {
            get { return T(""); }
        }

        public static ResourceToken Tt1InputFault1Bit7Description
        {
            get { return C(""); }
        }

        public static ResourceToken Tt1SensorWireCheck1Label
        {
            get { return T("trans_sensor_wire_check_1"); }
        }

        public static ResourceToken Tt1SensorWireCheck1Description
        {
            get { return C(""); }
        }

        /// <summary>
        /// The codes run 0 to 3 in order, so each entry's position equals its code.
        /// </summary>
        public static List<EnumerationEntry> Tt1SensorWireCheck1Entries
        {
            get
            {
                return new List<EnumerationEntry>
                {
                    new EnumerationEntry(0, T("trans_sensor_wire_check_BREAK_ON_SHORT_ON")),
                    new EnumerationEntry(1, T("trans_sensor_wire_check_BREAK_ON_SHORT_OFF")),
                    new EnumerationEntry(2, T("trans_sensor_wire_check_BREAK_OFF_SHORT_ON")),
                    new EnumerationEntry(3, T("MC_disabled")),
                };
            }
        }

        /// <summary>
        /// This shares the Tt1RjType prefix with the members below; taken as a position in
        /// Tt1RjTypeEntries, index 1 is the entry with code 1 and key MC_trans_temp_rj_type_INT.
        /// </summary>
        public static int Tt1RjTypeDefaultValueIndex = 1;

        public static ResourceToken Tt1RjTempLabel
        {
            get { return T("trans_temp_rj_temp"); }
        }

        public static ResourceToken Tt1RjTempDescription
        {
            get { return T("trans_temp_rj_temp_help"); }
        }

        public static ResourceToken Tt1RjTypeLabel
        {
            get { return T("trans_temp_rj_type"); }
        }

        public static ResourceToken Tt1RjTypeDescription
        {
            get { return T("trans_temp_rj_type_help"); }
        }

        /// <summary>
        /// The codes run 0 to 3 in order, so position equals code, and appending an entry leaves
        /// the default index's choice unchanged.
        /// </summary>
        public static List<EnumerationEntry> Tt1RjTypeEntries
        {
            get
            {
                return new List<EnumerationEntry>
                {
                    new EnumerationEntry(0, T("MC_trans_temp_rj_type_NONE")),
                    new EnumerationEntry(1, T("MC_trans_temp_rj_type_INT")),
                    new EnumerationEntry(2, T("MC_trans_temp_rj_type_Ext_Fixd")),
                    new EnumerationEntry(3, T("MC_trans_temp_rj_type_Ext_PT100_2W")),
                    
                };
            }
        }

        public static ResourceToken Tt1ExternalRjValueLabel
        {
            get { return T("MC_external_rj_fixd_value"); }
        }

        public static ResourceToken Tt1ExternalRjValueDescription
        {
            get { return T("trans_temp_external_rj_value_help"); }
        }

        public static ResourceToken Tt1SensorConnectionLabel
        {
            get { return T("trans_temp_sensor_connection"); }
        }

        public static ResourceToken Tt1SensorConnectionDescription
        {
            get { return T("trans_temp_sensor_connection_help"); }
        }

        /// <summary>
        /// The codes run 0 to 2 in order, so position equals code.
        /// </summary>
        public static List<EnumerationEntry> Tt1SensorConnectionEntries
        {
            get
            {
                return new List<EnumerationEntry>
                {
                    new EnumerationEntry(0, T("trans_temp_sensor_connection_2_WIRE")),
                    new EnumerationEntry(1, T("trans_temp_sensor_connection_3_WIRE")),
                    new EnumerationEntry(2, T("trans_temp_sensor_connection_4_WIRE")),
                };
            }
        }

        /// <summary>
        /// With Tt1CalPointLoDefaultValue at -200, the default calibration span is 850 - (-200) =
        /// 1050, compared with a Tt1CalMinSpanDefaultValue of 0.
        /// </summary>
        public static float Tt1CalPointHiDefaultValue = 850f;

        public static ResourceToken Tt1CalPointHiLabel
        {
            get { return T("trans_cal_point_hi"); }
        }

        public static ResourceToken Tt1CalPointHiDescription
        {
            get { return T("trans_cal_point_hi_help"); }
        }

        public static float Tt1CalPointLoDefaultValue = -200f;

        public static ResourceToken Tt1CalPointLoLabel
        {
            get { return T("trans_cal_point_lo"); }
        }

        public static ResourceToken Tt1CalPointLoDescription
        {
            get { return T("trans_cal_point_lo_help"); }
        }

        public static float Tt1CalMinSpanDefaultValue = 0;

        public static ResourceToken Tt1CalMinSpanLabel
        {
            get { return T("trans_cal_min_span"); }
        }

        public static ResourceToken Tt1CalMinSpanDescription
        {
            get { return T("trans1_TT_1_Cal_Min_Span_help"); }
        }

        public static ResourceToken Tt1CalUnitLabel
        {
            get { return T("trans_cal_unit"); }
        }

        public static ResourceToken Tt1CalUnitDescription
        {
            get { return T("trans_cal_unit_help"); }
        }

        /// <summary>
        /// This is a subset of Tt1PrimaryValueUnitEntries with the same codes and keys (1001, 1243,
        /// 1281); it leaves out 1000, 1002 and 1003, so a change to a shared code or key must be
        /// made in both lists.
        /// </summary>
        public static List<EnumerationEntry> Tt1CalUnitEntries
        {
            get
            {
                return new List<EnumerationEntry>
                {
                    new EnumerationEntry(1001, T("unit_1001")),
                    new EnumerationEntry(1243, T("unit_1243")),
                    new EnumerationEntry(1281, T("unit_1281")),
                };
            }
        }

        public static ResourceToken Tt1SensorValue1Label
        {
            get { return T("MC_Sensor_Value_1"); }
        }

        public static ResourceToken Tt1SensorValue1Description
        {
            get { return T("MC_Sensor_Value_1"); }
        }

        /// <summary>
        /// The default of 1 sits midway in the 0.9 ~ 1.1 range quoted in the description, 0.1 from
        /// each end. Nothing in this class checks that range; the limits exist here only as text.
        /// </summary>
        public static float Tt1SensorModifyDefaultValue = 1f;

        public static ResourceToken Tt1SensorModifyLabel
        {
            get { return C("R0 Adjust"); }
        }

        public static ResourceToken Tt1SensorModifyDescription
        {
            get { return C("R0 Adjust, Range : 0.9 ~ 1.1"); }
        }
        public static ResourceToken Tt1TwoWiresCompLabel
        {
            get { return T("MC_two_wires_compe"); }
        }

        public static ResourceToken Tt1TwoWiresCompDescription
        {
            get { return T("MC_two_wires_compe"); }
        }

        /// <summary>
        /// The codes run 0 to 8 in order, all with literal text passed to C. Entries 2 to 4 and 5
        /// to 7 form two groups of three named for 400R and 3200R, the same numbers as
        /// Tt1Rtd500rDefaultValue and Tt1Rtd4000rDefaultValue.
        /// </summary>
        public static List<EnumerationEntry> Tt1TwoWiresCompEntries
        {
            get
            {
                return new List<EnumerationEntry>
                {
                    new EnumerationEntry(0, C("finished")),
                    new EnumerationEntry(1, C("Two Wires Zero Comp")),
                    new EnumerationEntry(2, C("COMP_COLD_TEMP_400R")),
                    new EnumerationEntry(3, C("COMP_HIGH_TEMP_400R")),
                    new EnumerationEntry(4, C("COMP_ADC_VAL_400R")),
                    new EnumerationEntry(5, C("COMP_COLD_TEMP_3200R")),
                    new EnumerationEntry(6, C("COMP_HIGH_TEMP_3200R")),
                    new EnumerationEntry(7, C("COMP_ADC_VAL_3200R")),
                    new EnumerationEntry(8, C("COMP_EXT_PT100_TWO_WIRES_ZERO")),
                };
            }
        }
        /// <summary>
        /// The default of 400 is the number used in the 400R entries of Tt1TwoWiresCompEntries.
        /// </summary>
        public static float Tt1Rtd500rDefaultValue = 400;

        public static ResourceToken Tt1Rtd500rLabel
        {
            get { return C("500 Ohm Calibration point"); }
        }

        public static ResourceToken Tt1Rtd500rDescription
        {
            get { return C(""); }
        }

        /// <summary>
        /// The default of 3200 is the number used in the 3200R entries of Tt1TwoWiresCompEntries.
        /// </summary>
        public static float Tt1Rtd4000rDefaultValue = 3200;

        public static ResourceToken Tt1Rtd4000rLabel
        {
            get { return C("4000 Ohm Calibration point"); }
        }

        public static ResourceToken Tt1Rtd4000rDescription
        {
            get { return C(""); }
        }
        
        public static float Tt1Tc100mvDefaultValue = 100;

        public static ResourceToken Tt1Tc100mvLabel
        {
            get { return C("100 mV Calibration point"); }
        }

        public static ResourceToken Tt1Tc100mvDescription
        {
            get { return C(""); }
        }
        

    }

    /// <summary>
    /// Gives a Ds101-shaped value its own label and description keys, while both status lists are
    /// passed straight through from ParametersHelp static members, so this class adds no lists of
    /// its own.
    /// </summary>
    class PrimaryDs101ParamsHelp : Ds101ParamsHelp
    {
      
        public override ResourceToken ValueLabel
        {
            get { return ParametersHelp.T("MC_Value"); }
        }

        public override ResourceToken ValueDescription
        {
            get { return ParametersHelp.T("trans_temp_value_help"); }
        }

        public override List<EnumerationEntry> StatusQualityEntries
        {
            get { return ParametersHelp.StatusOutputNoRcasEntries; }
        }

        public override List<EnumerationEntry> StatusLimitEntries
        {
            get { return ParametersHelp.StatusOutputListEntries; }
        }
        
    }

    /// <summary>
    /// Derives from PrimaryDs101ParamsHelp so that it keeps both status list overrides; its label
    /// override returns the same key as the parent, so only the description differs.
    /// </summary>
    class SecondaryValue1Ds101ParamsHelp : PrimaryDs101ParamsHelp
    {
        public override ResourceToken ValueLabel
        {
            get { return ParametersHelp.T("MC_Value"); }
        }

        public override ResourceToken ValueDescription
        {
            get { return ParametersHelp.T("trans_temp_secondary_value1_help"); }
        }
    }
}
