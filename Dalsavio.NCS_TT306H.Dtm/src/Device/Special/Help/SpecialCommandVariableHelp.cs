/*
 * Supplies fixed help tokens and code lists for the device's special command variables, all as
 * static properties on a class derived from Table25Help. Each ResourceToken property passes one
 * literal key to the inherited T, and most list properties build EnumerationEntry objects that
 * pair a raw numeric code with a result from T or C. The properties are grouped by variable,
 * usually as a sensor 1 / sensor 2 pair. The two channels often allow different codes, so a caller
 * must take the list named for the channel it is editing. TemperatureUnitEntries is the one list
 * not built here; it hands back the inherited units_code_temperature_Entries.
 */
#pragma warning disable

using System.Collections.Generic;
using SydaRio.DtmManager.Globalization;
using SydaRio.DtmManager.Parameter;
using SydaRio.DtmManager.Parameter.Types;
using Dalsavio.NCS_TT306H.Dtm.Device.Standard.UniversalCommand.Table;
namespace Dalsavio.NCS_TT306H.Dtm.Device.Special.Help
{
    /// <summary>
    /// Derives from Table25Help to reach T, C and units_code_temperature_Entries. Every member it
    /// declares is static, so nothing here depends on an instance.
    /// </summary>
    class SpecialCommandVariableHelp : Table25Help
    {
        #region value

        /// <summary>
        /// The keys for the two sensor values end in DV0 and DV1, so the key suffix counts sensors
        /// from zero while the property names count from one. Each read calls T again rather than
        /// returning a stored token.
        /// </summary>
        public static ResourceToken sensor_1_value_help
        {
            get { return T("MC_sensor_1_value_DV0"); }
        }
        public static ResourceToken sensor_2_value_help
        {
            get { return T("MC_sensor_2_value_DV1"); }
        }
        #endregion
        #region type
        /// <summary>
        /// These type keys carry no _help suffix, unlike the wire-connection keys below. The exact
        /// literal is what reaches T, so a key edit must match the string precisely. The codes for
        /// each type are in Sensor1TypeEntries and Sensor2TypeEntries further down.
        /// </summary>
        public static ResourceToken sensor_1_type_help
        {
            get { return T("MC_sensor_1_type"); }
        }
        public static ResourceToken sensor_2_type_help
        {
            get { return T("MC_sensor_2_type"); }
        }
        #endregion
        #region wire connection
        /// <summary>
        /// Pairs by name with Sensor1WireConnectionEntries and Sensor2WireConnectionEntries, which
        /// allow different wire counts per channel.
        /// </summary>
        public static ResourceToken sensor_1_wire_connection_help
        {
            get { return T("MC_sensor_1_wire_connection_help"); }
        }
        public static ResourceToken sensor_2_wire_connection_help
        {
            get { return T("MC_sensor_2_wire_connection_help"); }
        }
        #endregion
        #region cold compensate
        /// <summary>
        /// Pairs by name with Sensor1ColdCompensateEntries and Sensor2ColdCompensateEntries, whose
        /// code sets differ in size, four against three.
        /// </summary>
        public static ResourceToken sensor_1_cold_compensate_help
        {
            get { return T("MC_sensor_1_cold_compensate_help"); }
        }
        public static ResourceToken sensor_2_cold_compensate_help
        {
            get { return T("MC_sensor_2_cold_compensate_help"); }
        }
        /// <summary>
        /// One key serves the cold temperature value, with no sensor 1 or sensor 2 variant, unlike
        /// the two compensate properties above it.
        /// </summary>
        public static ResourceToken sensor_cold_temperature_value_help
        {
            get { return T("MC_sensor_cold_temperature_value"); }
        }
        #endregion
        #region two wire calibrate
        /// <summary>
        /// Pairs by name with the single-entry two-wire calibrate lists further down.
        /// </summary>
        public static ResourceToken sensor_1_two_wire_calibrate_help
        {
            get { return T("MC_sensor_1_two_wire_calibrate"); }
        }
        public static ResourceToken sensor_2_two_wire_calibrate_help
        {
            get { return T("MC_sensor_2_two_wire_calibrate"); }
        }
        #endregion
        #region sensor calibrate 
        /// <summary>
        /// Pairs by name with Sensor1CalibrationEntries and Sensor2CalibrationEntries, which hold
        /// the same two codes.
        /// </summary>
        public static ResourceToken sensor_1_calibrate_help
        {
            get { return T("MC_sensor_1_calibrate"); }
        }
        public static ResourceToken sensor_2_calibrate_help
        {
            get { return T("MC_sensor_2_calibrate"); }
        }
        /// <summary>
        /// A single result-code key is shared by both channels' calibration; no entry list in this
        /// class pairs with it.
        /// </summary>
        public static ResourceToken sensor_calibrate_result_code_help
        {
            get { return T("MC_sensor_calibrate_result_code"); }
        }
        #endregion
        #region channel status 
        /// <summary>
        /// Pairs by name with ChannelStatusEntries, which is one list shared by both channels.
        /// </summary>
        public static ResourceToken sensor_1_channel_status_help
        {
            get { return T("MC_sensor_1_channel_status_help"); }
        }
        public static ResourceToken sensor_2_channel_status_help
        {
            get { return T("MC_sensor_2_channel_status_help"); }
        }
        /// <summary>
        /// Each getter builds a new list on every read, so a caller can change what it gets without
        /// touching the next caller's list.
        /// </summary>
        public static List<EnumerationEntry> ChannelStatusEntries
        {
            // Apart from 0x00, every code here is a single bit from 0x01 to 0x80, so a status byte
            // with two bits set has no single entry. For example, 0x06 (0x02 | 0x04) matches
            // neither list item.
            get
            {
                // The entries run in ascending code order, and each one after 0x01 doubles the one
                // before it, so a new flag would take a bit not already in use.
                return new List<EnumerationEntry>()
                {
                    new EnumerationEntry(0x00, T("MC_IO_SUCCESSS")),
                    new EnumerationEntry(0x01, T("MC_IO_UNDER_RANGE")),
                    new EnumerationEntry(0x02, T("MC_IO_OVER_RANGE")),
                    new EnumerationEntry(0x04, T("MC_IO_CHANNEL_OPEN")),
                    new EnumerationEntry(0x08, T("MC_IO_SHORT_CIRCUIT")),
                    new EnumerationEntry(0x10, T("MC_IO_CFG_ERROR")),
                    new EnumerationEntry(0x20, T("MC_IO_UNSUP_DATA")),
                    new EnumerationEntry(0x40, T("MC_IO_COLD_TEMP_ERROR")),
                    new EnumerationEntry(0x80, T("MC_IO_AD_DA_ERROR"))
                };
            }
        }

        #endregion
        #region channel rj value
        /// <summary>
        /// The two channel-value keys end in _help, like the region's other keys. No entry list
        /// pairs with them, so their values are not picked from codes here.
        /// </summary>
        public static ResourceToken sensor_1_channel_value_help
        {
            get { return T("MC_sensor_1_channel_value_help"); }
        }
        public static ResourceToken sensor_2_channel_value_help
        {
            get { return T("MC_sensor_2_channel_value_help"); }
        }
        #endregion

        #region preset R and RJ value
        /// <summary>
        /// The reference-junction preset and R0 keys each come as a sensor 1 / sensor 2 pair with
        /// separate keys, unlike the standard-value keys below, which the two channels share.
        /// </summary>
        public static ResourceToken sensor_1_rj_preset_value_help
        {
            get { return T("MC_sensor_1_rj_preset_value_help"); }
        }
        public static ResourceToken sensor_2_rj_preset_value_help
        {
            get { return T("MC_sensor_2_rj_preset_value_help"); }
        }
        public static ResourceToken sensor_1_R0_value_help
        {
            get { return T("MC_sensor_1_R0_value_help"); }
        }
        public static ResourceToken sensor_2_R0_value_help
        {
            get { return T("MC_sensor_2_R0_value_help"); }
        }
        #endregion
        #region adc value
        /// <summary>
        /// The ADC value keys follow the same per-channel pattern; no code list pairs with them.
        /// </summary>
        public static ResourceToken sensor_1_ADC_value_help
        {
            get { return T("MC_sensor_1_ADC_value_help"); }
        }
        public static ResourceToken sensor_2_ADC_value_help
        {
            get { return T("MC_sensor_2_ADC_value_help"); }
        }
        #endregion
        #region hot back
        /// <summary>
        /// Pairs by name with HotBackModeEntries just below.
        /// </summary>
        public static ResourceToken hotbackmode_help
        {
            get { return T("MC_hotbackmode"); }
        }
        /// <summary>
        /// 0x0 turns hot backup off and 0x1 turns it on.
        /// </summary>
        public static List<EnumerationEntry> HotBackModeEntries
        {
            get
            {
                // Uses the generic keys MC_DISENABLE and MC_ENABLE. CurrentReversalFlagEntries has
                // the same 0/1 codes but its own reversal-specific keys.
                return new List<EnumerationEntry>()
                {
                   new EnumerationEntry(0x0, T("MC_DISENABLE")),
                   new EnumerationEntry(0x1, T("MC_ENABLE"))
                   
                };
            }
        }
        #endregion
        #region reset code
        /// <summary>
        /// The reset-code help has no entry list in this class.
        /// </summary>
        public static ResourceToken device_reset_code_help
        {
            get { return T("MC_device_reset_code"); }
        }
        #endregion
        #region alarm code
        /// <summary>
        /// Pairs by name with AlarmCodeEntries just below.
        /// </summary>
        public static ResourceToken alarm_code_help
        {
            get { return T("MC_alarm_code"); }
        }
        /// <summary>
        /// 0x0 drives the current to the high alarm level and 0x1 to the low level.
        /// </summary>
        public static List<EnumerationEntry> AlarmCodeEntries
        {
            get
            {
                // High comes first at 0x0. A caller mapping this code to the low or high alarm
                // value properties below must not assume that the lower code means the low level.
                return new List<EnumerationEntry>()
                {
                   new EnumerationEntry(0x0, T("MC_High_Alarm")),
                   new EnumerationEntry(0x1, T("MC_Low_Alarm"))

                };
            }
        }
        #endregion
        #region current sat value
        /// <summary>
        /// The low and high alarm values and the low and high saturation values each have their own
        /// key, four distinct keys in all, and no entry list.
        /// </summary>
        public static ResourceToken low_current_alarm_value_help
        {
            get { return T("MC_low_current_alarm_value_help"); }
        }
        public static ResourceToken high_current_alarm_value_help
        {
            get { return T("MC_high_current_alarm_value_help"); }
        }
        public static ResourceToken low_current_sat_value_help
        {
            get { return T("MC_low_current_sat_value_help"); }
        }
        public static ResourceToken high_current_sat_value_help
        {
            get { return T("MC_high_current_sat_value_help"); }
        }
        /// <summary>
        /// Pairs by name with CurrentReversalFlagEntries in the unit region further down.
        /// </summary>
        public static ResourceToken current_reversal_flag_help
        {
            get { return T("MC_current_reversal_flag_help"); }
        }
        #endregion
        #region standard value
        /// <summary>
        /// The sensor 1 and sensor 2 properties for each reference resistance or voltage return the
        /// same key, so both channels show the same text.
        /// </summary>
        public static ResourceToken sensor_1_standard_500R_value_help
        {
            get { return T("MC_standard_500R_value_help"); }
        }
        public static ResourceToken sensor_2_standard_500R_value_help
        {
            get { return T("MC_standard_500R_value_help"); }
        }
        public static ResourceToken sensor_1_standard_2000R_value_help
        {
            get { return T("MC_standard_2000R_value_help"); }
        }
        public static ResourceToken sensor_2_standard_2000R_value_help
        {
            get { return T("MC_standard_2000R_value_help"); }
        }
        public static ResourceToken sensor_1_standard_4000R_value_help
        {
            get { return T("MC_standard_4000R_value_help"); }
        }
        public static ResourceToken sensor_2_standard_4000R_value_help
        {
            get { return T("MC_standard_4000R_value_help"); }
        }
        /// <summary>
        /// The reference names 500R, 2000R, 4000R, 8000R and 100mv match by string the type entries
        /// built from 0_500R, 0-2000R, 0_4000R, 0-8000R and 100mV in Sensor1TypeEntries.
        /// </summary>
        public static ResourceToken sensor_1_standard_100mv_value_help
        {
            get { return T("MC_standard_100mv_value_help"); }
        }
        public static ResourceToken sensor_2_standard_100mv_value_help
        {
            get { return T("MC_standard_100mv_value_help"); }
        }
        public static ResourceToken sensor_1_standard_8000R_value_help
        {
            get { return T("MC_standard_8000R_value_help"); }
        }

        public static ResourceToken sensor_2_standard_8000R_value_help
        {
            get { return T("MC_standard_8000R_value_help"); }
        }
        #endregion
        #region lcd
        /// <summary>
        /// Only lcd_time and lcd_ui_num use keys ending in _help; lcd_source and lcd_format use
        /// bare keys. lcd_ui_num, lcd_source and lcd_format pair by name with LcdUiNumEntries,
        /// LcdSoureceEntries and LcdFormatEntries below.
        /// </summary>
        public static ResourceToken lcd_time_help
        {
            get { return T("MC_lcd_time_help"); }
        }
        public static ResourceToken lcd_ui_num_help
        {
            get { return T("MC_lcd_ui_num_help"); }
        }
        public static ResourceToken lcd_source_help
        {
            get { return T("MC_lcd_source"); }
        }
        public static ResourceToken lcd_format_help
        {
            get { return T("MC_lcd_format"); }
        }
        /// <summary>
        /// Display order is not code order: 0x17 sits between 0x01 and 0x02, the nickel types 0x19
        /// to 0x1C follow 0x0c, and 0x0d comes last, so the list reads by sensor family rather than
        /// by raw value.
        /// </summary>
        public static List<EnumerationEntry> Sensor1TypeEntries
        {
            // The list is built with C rather than T, unlike most lists in this class. It covers
            // every code from 0x01 to 0x21 exactly once, 33 entries with no gap or duplicate, so a
            // new type must take a code above 0x21 to stay unique.
            get
            {
                return new List<EnumerationEntry>
                {

                    new EnumerationEntry(0x01, C("0_500R")),
                    new EnumerationEntry(0x17, C("0-2000R")),
                    new EnumerationEntry(0x02, C("0_4000R")),
                    new EnumerationEntry(0x18, C("0-8000R")),
                    new EnumerationEntry(0x03, C("Cu50")),
                    new EnumerationEntry(0x04, C("Cu50_GOST")),
                    new EnumerationEntry(0x05, C("Cu100")),
                    new EnumerationEntry(0x06, C("Cu100_GOST")),
                    new EnumerationEntry(0x07, C("Pt50_GOST")),
                    new EnumerationEntry(0x08, C("Pt100")),
                    new EnumerationEntry(0x09, C("Pt100_GOST")),
                    new EnumerationEntry(0x0a, C("Pt200")),
                    new EnumerationEntry(0x0b, C("Pt500")),
                    new EnumerationEntry(0x0c, C("Pt1000")),
		            new EnumerationEntry(0x19, C("NI50")),
		            new EnumerationEntry(0x1A, C("NI100")),
		            new EnumerationEntry(0x1B, C("NI120")),
		            new EnumerationEntry(0x1C, C("NI1000")),
                    new EnumerationEntry(0x0e, C("B_TC")),
                    new EnumerationEntry(0x0f, C("E_TC")),
                    new EnumerationEntry(0x10, C("J_TC")),
                    new EnumerationEntry(0x11, C("K_TC")),
                    new EnumerationEntry(0x12, C("N_TC")),
                    new EnumerationEntry(0x13, C("R_TC")),
                    new EnumerationEntry(0x14, C("S_TC")),
                    new EnumerationEntry(0x15, C("T_TC")),
                    new EnumerationEntry(0x16, C("L_GOST_TC")),
                    new EnumerationEntry(0x1D, C("A_TC")),
                    new EnumerationEntry(0x1E, C("C_TC")),
                    new EnumerationEntry(0x1F, C("D_TC")),
                    new EnumerationEntry(0x20, C("NICRAUFE_TC")),
                    new EnumerationEntry(0x21, C("CUAUFE_TC")),
                    new EnumerationEntry(0x0d, C("100mV")),
        

                };
            }
        }
        /// <summary>
        /// Matches Sensor1TypeEntries except that it adds 0x00 "No Sensor" at the top, so only the
        /// second channel can be left without a sensor.
        /// </summary>
        public static List<EnumerationEntry> Sensor2TypeEntries
        {
            get
            {
                // The list holds 34 entries: 0x00 plus the same 0x01 to 0x21 range. A stored
                // sensor 2 type of 0x00 has a match here but none in Sensor1TypeEntries.
                return new List<EnumerationEntry>
                {
                    new EnumerationEntry(0x00, C("No Sensor")),
                    new EnumerationEntry(0x01, C("0_500R")),
                    new EnumerationEntry(0x17, C("0-2000R")),
                    new EnumerationEntry(0x02, C("0_4000R")),
                    new EnumerationEntry(0x18, C("0_8000R")),
                    new EnumerationEntry(0x03, C("Cu50")),
                    new EnumerationEntry(0x04, C("Cu50_GOST")),
                    new EnumerationEntry(0x05, C("Cu100")),
                    new EnumerationEntry(0x06, C("Cu100_GOST")),
                    new EnumerationEntry(0x07, C("Pt50_GOST")),
                    new EnumerationEntry(0x08, C("Pt100")),
                    new EnumerationEntry(0x09, C("Pt100_GOST")),
                    new EnumerationEntry(0x0a, C("Pt200")),
                    new EnumerationEntry(0x0b, C("Pt500")),
                    new EnumerationEntry(0x0c, C("Pt1000")),
		            new EnumerationEntry(0x19, C("NI50")),
		            new EnumerationEntry(0x1A, C("NI100")),
		            new EnumerationEntry(0x1B, C("NI120")),
		            new EnumerationEntry(0x1C, C("NI1000")),
                    new EnumerationEntry(0x0e, C("B_TC")),
                    new EnumerationEntry(0x0f, C("E_TC")),
                    new EnumerationEntry(0x10, C("J_TC")),
                    new EnumerationEntry(0x11, C("K_TC")),
                    new EnumerationEntry(0x12, C("N_TC")),
                    new EnumerationEntry(0x13, C("R_TC")),
                    new EnumerationEntry(0x14, C("S_TC")),
                    new EnumerationEntry(0x15, C("T_TC")),
                    new EnumerationEntry(0x16, C("L_GOST_TC")),
                    new EnumerationEntry(0x1D, C("A_TC")),
                    new EnumerationEntry(0x1E, C("C_TC")),
                    new EnumerationEntry(0x1F, C("D_TC")),
                    new EnumerationEntry(0x20, C("NICRAUFE_TC")),
                    new EnumerationEntry(0x21, C("CUAUFE_TC")),
                    new EnumerationEntry(0x0d, C("100mV"))
                };
            }
        }
        /// <summary>
        /// Codes equal the wire count: 0x2, 0x03 and 0x04 for two, three and four wires; there is
        /// no entry for zero or one.
        /// </summary>
        public static List<EnumerationEntry> Sensor1WireConnectionEntries
        {
            // A stored sensor 1 value of 0x0 or 0x1 matches no entry here, because the codes start
            // at two wires.
            get
            {
            return new List<EnumerationEntry>()
                {
                   new EnumerationEntry(0x2, T("MC_Two_Wires")),
                   new EnumerationEntry(0x03, T("MC_Three_Wires")),
                   new EnumerationEntry(0x04, T("MC_Four_Wires"))
                   
                };
            }
        }
        /// <summary>
        /// Offers only two and three wires; four-wire (0x04) is listed only for sensor 1.
        /// </summary>
        public static List<EnumerationEntry> Sensor2WireConnectionEntries
        {
            // The two entries keep the same codes and keys as the first two sensor 1 entries. A
            // sensor 1 value of 0x04 therefore has no counterpart here.
            get
            {
                return new List<EnumerationEntry>()
                {
                   new EnumerationEntry(0x2, T("MC_Two_Wires")),
                   new EnumerationEntry(0x03, T("MC_Three_Wires"))

                };
            }
        }
        /// <summary>
        /// 0x3 takes the value measured on sensor 2 as the reference temperature for sensor 1; no
        /// such entry exists in Sensor2ColdCompensateEntries.
        /// </summary>
        public static List<EnumerationEntry> Sensor1ColdCompensateEntries
        {
            // The list is closed by a trailing comma after the 0x3 entry, which a C# collection
            // initializer accepts.
            get
            {
                return new List<EnumerationEntry>()
                {
                   new EnumerationEntry(0x0, T("MC_NO_Compensaion")),
                   new EnumerationEntry(0x1, T("MC_Internal_measurement")),
                   new EnumerationEntry(0x2, T("MC_Fixex_Value")),
                   new EnumerationEntry(0x3, T("MC_Sensor_2_Value")),
                };
            }
        }
        /// <summary>
        /// Codes 0x0 to 0x2 match the first three sensor 1 codes in position but use different
        /// label keys, so the two lists are not interchangeable.
        /// </summary>
        public static List<EnumerationEntry> Sensor2ColdCompensateEntries
        {
            // The 0x1 key MC_Internal_measurement is the only key shared with the sensor 1 list;
            // 0x0 and 0x2 take different strings.
            get
            {
                return new List<EnumerationEntry>()
                {
                   new EnumerationEntry(0x0, T("MC_Cold_Disable")),
                   new EnumerationEntry(0x1, T("MC_Internal_measurement")),
                   new EnumerationEntry(0x2, T("MC_External_Set"))
                    
                };
            }
        }
        /// <summary>
        /// Holds one entry, 0x1, so the only choice offered is to start the two-wire calibration.
        /// </summary>
        public static List<EnumerationEntry> Sensor1TwoWireCalibrateEntries
        {
            // With no 0x0 entry, a read-back value of 0 matches nothing in this list.
            get
            {
                return new List<EnumerationEntry>()
                {
                   new EnumerationEntry(0x1, T("MC_Two_Wires_Calibrate_Enable"))

                };
            }
        }
        /// <summary>
        /// Same single entry, 0x1, as Sensor1TwoWireCalibrateEntries.
        /// </summary>
        public static List<EnumerationEntry> Sensor2TwoWireCalibrateEntries
        {
            // This list is built separately from the sensor 1 list, so editing one does not change
            // the other.
            get
            {
                return new List<EnumerationEntry>()
                {
                   new EnumerationEntry(0x1, T("MC_Two_Wires_Calibrate_Enable"))

                };
            }
        }
        /// <summary>
        /// 0x1 goes with thermocouple calibration and 0x2 with RTD calibration; there is no 0x0
        /// entry, so one of the two must be picked.
        /// </summary>
        public static List<EnumerationEntry> Sensor1CalibrationEntries
        {
            get
            {
                return new List<EnumerationEntry>()
                {
                   new EnumerationEntry(0x1, T("MC_TC_Enable")),
                   new EnumerationEntry(0x2, T("MC_RTD_Enable"))

                };
            }
        }
        /// <summary>
        /// Holds the same codes and keys as Sensor1CalibrationEntries, 0x1 with MC_TC_Enable and
        /// 0x2 with MC_RTD_Enable, with no 0x0. The two lists are built independently, so they must
        /// be edited together to stay alike.
        /// </summary>
        public static List<EnumerationEntry> Sensor2CalibrationEntries
        {
            get
            {
                return new List<EnumerationEntry>()
                {
                   new EnumerationEntry(0x1, T("MC_TC_Enable")),
                   new EnumerationEntry(0x2, T("MC_RTD_Enable"))

                };
            }
        }

        #region uint

        /// <summary>
        /// Returns the inherited units_code_temperature_Entries as is, not a new list, so unlike
        /// the other properties a change to the result reaches every caller.
        /// </summary>
        public static List<EnumerationEntry> TemperatureUnitEntries
        {
            // No new list is made here. Whatever units_code_temperature_Entries holds at the
            // moment of the read is returned.
            get
            {
                return units_code_temperature_Entries;
            }
        }
        /// <summary>
        /// 0x0 leaves current reversal off and 0x1 turns it on.
        /// </summary>
        public static List<EnumerationEntry> CurrentReversalFlagEntries
        {
            // Pairs by name with current_reversal_flag_help. It uses reversal-specific keys rather
            // than the MC_DISENABLE and MC_ENABLE keys of HotBackModeEntries.
            get
            {
                return new List<EnumerationEntry>()
                {
                   new EnumerationEntry(0x0, T("MC_DISENABLE_CurrentReversal")),
                   new EnumerationEntry(0x1, T("MC_ENABLE_CurrentReversal"))
                   
                };
            }
        }

        /// <summary>
        /// Codes 0x0 to 0x3 give display pages UI1 to UI4, each code one less than its page number.
        /// </summary>
        public static List<EnumerationEntry> LcdUiNumEntries
        {
            // For example, a stored 0x2 selects the entry built from C("UI3").
            get
            {
                return new List<EnumerationEntry>()
                {
                   new EnumerationEntry(0x0, C("UI1")),
                   new EnumerationEntry(0x1, C("UI2")),
                   new EnumerationEntry(0x2, C("UI3")),
                   new EnumerationEntry(0x3, C("UI4"))
                };
            }
        }
        /// <summary>
        /// Codes 0x00 to 0x03 give the four dynamic variables, then loop current, percent,
        /// cold-junction temperature, and 0x07 for none.
        /// </summary>
        public static List<EnumerationEntry> LcdSoureceEntries
        {
            // The keys mix unprefixed names such as primary_variable, sv, tv, Qv, Loop_Current,
            // Percent and none with the MC_-prefixed MC_COLD_TEMP, so each must be kept exactly as
            // written.
            get
            {
                return new List<EnumerationEntry>()
                {
                   new EnumerationEntry(0x0, T("primary_variable")),
                   new EnumerationEntry(0x01, T("sv")),
                   new EnumerationEntry(0x02, T("tv")),
                   new EnumerationEntry(0x03, T("Qv")),
                   new EnumerationEntry(0x4, T("Loop_Current")),
                   new EnumerationEntry(0x05, T("Percent")),
                    new EnumerationEntry(0x06, T("MC_COLD_TEMP")),
                   new EnumerationEntry(0x07, T("none"))
              };
            }
        }
        /// <summary>
        /// The code is the number of decimal places shown: 0x02 gives "%2f", two digits after the
        /// point.
        /// </summary>
        public static List<EnumerationEntry> LcdFormatEntries
        {
            // The list uses C rather than T. Codes above 0x03 have no entry, so at most three
            // decimal places are offered.
            get
            {
                return new List<EnumerationEntry>()
                {
                   new EnumerationEntry(0x0, C("%0f")),
                   new EnumerationEntry(0x01, C("%1f")),
                   new EnumerationEntry(0x02, C("%2f")),
                   new EnumerationEntry(0x03, C("%3f"))
                   
                };
            }
        }
        #endregion
        #endregion
        #region operation options
        /// <summary>
        /// Pairs by name with OperationOptionEntries just below.
        /// </summary>
        public static ResourceToken operation_options_help
        {
            get { return T("MC_operation_options"); }
        }
        /// <summary>
        /// 0x0 reads and 0x01 writes; the operation is picked per request.
        /// </summary>
        public static List<EnumerationEntry> OperationOptionEntries
        {
            get
            {
                return new List<EnumerationEntry>()
                {
                   new EnumerationEntry(0x0, T("MC_read")),
                   new EnumerationEntry(0x01, T("MC_write"))
                   
                };
            }
        }
        #endregion
        #region sensor num
        /// <summary>
        /// Pairs by name with SensorNumEntries just below.
        /// </summary>
        public static ResourceToken sensor_num_help
        {
            get { return T("MC_sensor_num"); }
        }
        /// <summary>
        /// Sensors are numbered from zero here: 0x0 is MC_sensor0 and 0x01 is MC_sensor1.
        /// </summary>
        public static List<EnumerationEntry> SensorNumEntries
        {
            // Only two codes exist here, 0x0 and 0x01. A value of 2 matches nothing, even though
            // other properties in this class name the second channel sensor_2.
            get
            {
                return new List<EnumerationEntry>()
                {
                   new EnumerationEntry(0x0, T("MC_sensor0")),
                   new EnumerationEntry(0x01, T("MC_sensor1"))
                };
            }
        }
        #endregion
        #region calibrate sensor point
        /// <summary>
        /// The total-points, point, standard-value and measured-value help properties have no entry
        /// list in this class. Only the first two keys end in _help.
        /// </summary>
        public static ResourceToken cali_Total_points_help
        {
            get { return T("MC_cali_Total_points_help"); }
        }
        public static ResourceToken cali_points_help
        {
            get { return T("MC_cali_points_help"); }
        }
        public static ResourceToken standard_value_help
        {
            get { return T("MC_standard_value"); }
        }
        public static ResourceToken measured_value_help
        {
            get { return T("MC_measured_value"); }
        }   
        #endregion
        #region restore
        /// <summary>
        /// The codes are not in a sequence: 0x28 saves the current settings as factory settings,
        /// 0x18 restores them, and 0x08 goes back to the default factory settings.
        /// </summary>
        public static List<EnumerationEntry> RestoreIndexEntries
        {
            // The codes share the 0x08 bit and differ only in the bits above it: 0x28 is 0x20 |
            // 0x08, 0x18 is 0x10 | 0x08, and 0x08 stands alone. They are listed from 0x28 down.
            get
            {
                return new List<EnumerationEntry>()
                {
                   new EnumerationEntry(0x28, T("MC_save_as_factory")),
                   new EnumerationEntry(0x18, T("MC_restore_to_factory")),
                   new EnumerationEntry(0x08, T("MC_restore_to_default_factory"))
                   
                   
                };
            }
        }
        #endregion
        #region original-device-variable
        /// <summary>
        /// The original device variable keys carry no _help suffix. Among the device variable keys
        /// below, only the number key has one.
        /// </summary>
        public static ResourceToken original_device_variable_number_help
        {
            get { return T("MC_original_device_variable_number"); }
        }
        public static ResourceToken original_device_variable_value_help
        {
            get { return T("MC_original_device_variable_value"); }
        }
        #endregion
        #region device_variable
        /// <summary>
        /// Neither the device variable number nor the device variable value has an entry list here.
        /// </summary>
        public static ResourceToken device_variable_number_help
        {
            get { return T("MC_device_variable_number_help"); }
        }
        public static ResourceToken device_variable_value_help
        {
            get { return T("MC_device_variable_value"); }
        }
        #endregion
        #region drift operator
        /// <summary>
        /// Three of these four drift help properties pair by name with the entry lists below.
        /// drift_set_point_help has no list.
        /// </summary>
        public static ResourceToken drift_mode_help
        {
            get { return T("MC_drift_mode_help"); }
        }
        public static ResourceToken drift_alarm_category_help
        {
            get { return T("MC_drift_alarm_category_help"); }
        }
        public static ResourceToken drift_diagnostic_help
        {
            get { return T("MC_drift_diagnostic_help"); }
        }
        public static ResourceToken drift_set_point_help
        {
            get { return T("MC_drift_set_point_help"); }
        }
        /// <summary>
        /// 0x00 turns drift checking off; 0x01 and 0x02 pick out-of-band or in-band checking.
        /// </summary>
        public static List<EnumerationEntry> DriftModeEntries
        {
            // Pairs by name with drift_mode_help.
            get
            {
                return new List<EnumerationEntry>()
                {
                   new EnumerationEntry(0x00, T("MC_drift_mode_Off")),
                   new EnumerationEntry(0x01, T("MC_drift_mode_OutBand")),
                   new EnumerationEntry(0x02, T("MC_drift_mode_InBand"))
                };
            }
        }
        /// <summary>
        /// Starts at 0x01 with no zero entry; 0x01 to 0x03 are specification (S), maintenance (M)
        /// and failure (F).
        /// </summary>
        public static List<EnumerationEntry> DriftAlarmCategoryEntries
        {
            // A stored category of 0x00 matches no entry, unlike DriftDiagnosticEntries, where
            // 0x00 has its own entry.
            get
            {
                return new List<EnumerationEntry>()
                {
                   new EnumerationEntry(0x01, T("MC_drift_alarm_category_OutOfSpecification(S)")),
                   new EnumerationEntry(0x02, T("MC_drift_alarm_category_MaintenanceRequired(M)")),
                   new EnumerationEntry(0x03, T("MC_drift_alarm_category_Failure(F)"))
                };
            }
        }
        /// <summary>
        /// Codes 0x01 to 0x03 use the same S, M, F order as DriftAlarmCategoryEntries, and 0x00
        /// means no drift found.
        /// </summary>
        public static List<EnumerationEntry> DriftDiagnosticEntries
        {
            // A diagnostic code and a category code with the same number carry the same letter.
            // For example, 0x02 here and 0x02 in DriftAlarmCategoryEntries both carry M.
            get
            {
                return new List<EnumerationEntry>()
                {
                   new EnumerationEntry(0x00, T("MC_drift_diagnostic_OK")),
                   new EnumerationEntry(0x01, T("MC_drift_diagnostic_(S)SensorDrift")),
                   new EnumerationEntry(0x02, T("MC_drift_diagnostic_(M)SensorDrift")),
                   new EnumerationEntry(0x03, T("MC_drift_diagnostic_(F)SensorDrift"))
                };
            }
        }
        #endregion
        #region LCD
        /// <summary>
        /// 0x0 is normal display and 0x01 is inverted display.
        /// </summary>
        public static List<EnumerationEntry> LcdDspInversionFlagEntries
        {
            // Codes above 0x01 have no entry, so only the two display states are offered.
            get
            {
                return new List<EnumerationEntry>()
                {
                   new EnumerationEntry(0x0, T("MC_Normal_Display")),
                   new EnumerationEntry(0x01, T("MC_Inversion_Display"))
                   
                };
            }
        }
        /// <summary>
        /// Unlike the other regions, this help property comes after the list it pairs with,
        /// LcdDspInversionFlagEntries.
        /// </summary>
        public static ResourceToken lcd_dsp_inversion_flag_help
        {
            get { return T("MC_lcd_dsp_inversion_flag_help"); }
        }
        #endregion
    }
}
