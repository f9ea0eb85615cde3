/*
 * Supplies the help text tokens and the fixed choice lists for the transmitter's device-specific
 * parameters: sensor readings and types, wiring, cold junction compensation, calibration triggers,
 * channel status, hotbackmode, reset, alarm level and the display pages. Each help property is
 * expression-bodied, so T is called with its resource key again on every read. Each choice list
 * getter builds a new List of EnumerationEntry pairs, each pairing a numeric code with a token
 * from T or C. Sensor 2's type list is made by taking sensor 1's fresh list and putting a code 0
 * entry in front, so those two getters depend on each other while their results share no list.
 */
using System.Collections.Generic;
using SydaRio.DtmManager.Globalization;
using SydaRio.DtmManager.Parameter.Types;
using Dalsavio.MS0210.Dtm.Device.Standard.UniversalCommand.Table;

namespace Dalsavio.MS0210.Dtm.Device.Special.Help
{
    /// <summary>
    /// Help texts and choices of the parameters of the transmitter's own commands. The sensor type,
    /// wiring and compensation lists hold every choice; the sensor type rules narrow them to what
    /// the unit and the sensor type allow.
    /// </summary>
    internal class SpecialCommandVariableHelp : Table25Help
    {
        /// <summary>
        /// Sensor value and sensor type help pass the same key to T as the matching labels in
        /// SpecialCommandVariableLabel, so renaming one of these keys in the resources means
        /// editing both classes.
        /// </summary>
        public static ResourceToken sensor_1_value_help => T("MC_sensor_1_value_DV0");
        public static ResourceToken sensor_2_value_help => T("MC_sensor_2_value_DV1");
        public static ResourceToken sensor_1_type_help => T("MC_sensor_1_type");
        public static ResourceToken sensor_2_type_help => T("MC_sensor_2_type");
        /// <summary>
        /// From wire connection on, the help keys end in _help and differ from the label keys,
        /// which drop that suffix.
        /// </summary>
        public static ResourceToken sensor_1_wire_connection_help => T("MC_sensor_1_wire_connection_help");
        public static ResourceToken sensor_2_wire_connection_help => T("MC_sensor_2_wire_connection_help");
        public static ResourceToken sensor_1_cold_compensate_help => T("MC_sensor_1_cold_compensate_help");
        public static ResourceToken sensor_2_cold_compensate_help => T("MC_sensor_2_cold_compensate_help");
        public static ResourceToken sensor_1_channel_status_help => T("MC_sensor_1_channel_status_help");
        public static ResourceToken sensor_2_channel_status_help => T("MC_sensor_2_channel_status_help");
        public static ResourceToken sensor_1_rj_preset_value_help => T("MC_sensor_1_rj_preset_value_help");
        public static ResourceToken sensor_2_rj_preset_value_help => T("MC_sensor_2_rj_preset_value_help");
        public static ResourceToken sensor_1_R0_value_help => T("MC_sensor_1_R0_value_help");
        public static ResourceToken sensor_2_R0_value_help => T("MC_sensor_2_R0_value_help");
        public static ResourceToken sensor_1_ADC_value_help => T("MC_sensor_1_ADC_value_help");
        public static ResourceToken sensor_2_ADC_value_help => T("MC_sensor_2_ADC_value_help");
        /// <summary>
        /// hotbackmode, device reset code and alarm code help share their key with the label of the
        /// same parameter again.
        /// </summary>
        public static ResourceToken hotbackmode_help => T("MC_hotbackmode");
        public static ResourceToken device_reset_code_help => T("MC_device_reset_code");
        public static ResourceToken alarm_code_help => T("MC_alarm_code");
        public static ResourceToken low_current_alarm_value_help => T("MC_low_current_alarm_value_help");
        public static ResourceToken high_current_alarm_value_help => T("MC_high_current_alarm_value_help");
        /// <summary>
        /// One help property per calibration standard serves both sensors, while
        /// SpecialCommandVariableLabel has a sensor 1 and a sensor 2 label for each.
        /// </summary>
        public static ResourceToken standard_500R_value_help => T("MC_standard_500R_value_help");
        public static ResourceToken standard_2000R_value_help => T("MC_standard_2000R_value_help");
        public static ResourceToken standard_4000R_value_help => T("MC_standard_4000R_value_help");
        public static ResourceToken standard_100mv_value_help => T("MC_standard_100mv_value_help");
        public static ResourceToken lcd_time_help => T("MC_lcd_time_help");
        /// <summary>
        /// lcd_source and lcd_format help share the label keys; lcd_time_help has its own _help
        /// key.
        /// </summary>
        public static ResourceToken lcd_source_help => T("MC_lcd_source");
        public static ResourceToken lcd_format_help => T("MC_lcd_format");

        /// <summary>Sensor 1: the resistance ranges, RTDs, the 100mV input and thermocouples (the codes the sensor type rules use).</summary>
        public static List<EnumerationEntry> Sensor1TypeEntries
        {
            get
            {
                // Codes run 1 to 17 with no gap. A new list on each read matters because
                // Sensor2TypeEntries inserts into what this getter returns; with one shared list,
                // sensor 1 would gain the code 0 entry too.
                return new List<EnumerationEntry>
                {
                    new EnumerationEntry(1, C("0_500R")),
                    new EnumerationEntry(2, C("0_4000R")),
                    new EnumerationEntry(3, C("Cu50")),
                    new EnumerationEntry(4, C("Cu100")),
                    new EnumerationEntry(5, C("Pt100")),
                    new EnumerationEntry(6, C("Pt200")),
                    new EnumerationEntry(7, C("Pt500")),
                    new EnumerationEntry(8, C("Pt1000")),
                    new EnumerationEntry(9, C("100mV")),
                    new EnumerationEntry(10, C("B_TC")),
                    new EnumerationEntry(11, C("E_TC")),
                    new EnumerationEntry(12, C("J_TC")),
                    new EnumerationEntry(13, C("K_TC")),
                    new EnumerationEntry(14, C("N_TC")),
                    new EnumerationEntry(15, C("R_TC")),
                    new EnumerationEntry(16, C("S_TC")),
                    new EnumerationEntry(17, C("T_TC"))
                };
            }
        }

        /// <summary>Sensor 2: the same as sensor 1, and "No Sensor" (0).</summary>
        public static List<EnumerationEntry> Sensor2TypeEntries
        {
            get
            {
                // Sensor1TypeEntries hands back a fresh list, so the insert below changes only
                // this result.
                var entries = Sensor1TypeEntries;
                // Inserting at index 0 keeps the codes ascending: 0 followed by 1 to 17, 18
                // entries in all.
                entries.Insert(0, new EnumerationEntry(0, C("No Sensor")));
                return entries;
            }
        }

        /// <summary>
        /// Sensor 1 takes codes 2, 3 and 4, each equal to the wire count in its key, so code 3 is
        /// the three-wire entry.
        /// </summary>
        public static List<EnumerationEntry> Sensor1WireConnectionEntries
        {
            get
            {
                return new List<EnumerationEntry>
                {
                    new EnumerationEntry(2, T("MC_Two_Wires")),
                    new EnumerationEntry(3, T("MC_Three_Wires")),
                    new EnumerationEntry(4, T("MC_Four_Wires"))
                };
            }
        }

        /// <summary>Sensor 2 is wired with two or three wires.</summary>
        public static List<EnumerationEntry> Sensor2WireConnectionEntries
        {
            get
            {
                // The same codes as sensor 1 without 4, so a value of 4 for sensor 2 matches no
                // entry in this list.
                return new List<EnumerationEntry>
                {
                    new EnumerationEntry(2, T("MC_Two_Wires")),
                    new EnumerationEntry(3, T("MC_Three_Wires"))
                };
            }
        }

        /// <summary>Sensor 1's cold junction can also take sensor 2's value.</summary>
        public static List<EnumerationEntry> Sensor1ColdCompensateEntries
        {
            get
            {
                // Codes 0 to 2 are the same as in sensor 2's list; code 3 appears in this list
                // only.
                return new List<EnumerationEntry>
                {
                    new EnumerationEntry(0, T("MC_NO_Compensaion")),
                    new EnumerationEntry(1, T("MC_Internal_measurement")),
                    new EnumerationEntry(2, T("MC_Fixex_Value")),
                    new EnumerationEntry(3, T("MC_Sensor_2_Value"))
                };
            }
        }

        /// <summary>
        /// Codes 0 to 2 only, the first three entries of sensor 1's list, with no code 3.
        /// </summary>
        public static List<EnumerationEntry> Sensor2ColdCompensateEntries
        {
            get
            {
                return new List<EnumerationEntry>
                {
                    new EnumerationEntry(0, T("MC_NO_Compensaion")),
                    new EnumerationEntry(1, T("MC_Internal_measurement")),
                    new EnumerationEntry(2, T("MC_Fixex_Value"))
                };
            }
        }

        /// <summary>What the two-wire calibration methods write (1) to start a two-wire zero calibration.</summary>
        public static List<EnumerationEntry> TwoWireCalibrateEntries
        {
            get
            {
                // Only code 1 is listed; the list holds no entry for 0.
                return new List<EnumerationEntry>
                {
                    new EnumerationEntry(1, T("MC_Two_Wires_Calibrate_Enable"))
                };
            }
        }

        /// <summary>What the calibration methods write: 1 for a thermocouple, 2 for an RTD.</summary>
        public static List<EnumerationEntry> CalibrationEntries
        {
            get
            {
                // Codes 1 and 2 only, with no entry for 0.
                return new List<EnumerationEntry>
                {
                    new EnumerationEntry(1, T("MC_TC_Enable")),
                    new EnumerationEntry(2, T("MC_RTD_Enable"))
                };
            }
        }

        /// <summary>The channel status bits.</summary>
        public static List<EnumerationEntry> ChannelStatusEntries
        {
            get
            {
                // Code 0x00 is the no-error value and each other code is one distinct bit, 0x01 up
                // to 0x80, eight flags in one byte. A status with two flags set, such as 0x05
                // (0x01 under range plus 0x04 channel open), equals no single entry's code.
                return new List<EnumerationEntry>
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

        /// <summary>
        /// hotbackmode has two codes: 0 with the MC_DISENABLE key and 1 with MC_ENABLE.
        /// </summary>
        public static List<EnumerationEntry> HotBackModeEntries
        {
            get
            {
                return new List<EnumerationEntry>
                {
                    new EnumerationEntry(0, T("MC_DISENABLE")),
                    new EnumerationEntry(1, T("MC_ENABLE"))
                };
            }
        }

        /// <summary>What the reset command (188) does: 0x28 saves the settings as factory settings, 0x18 restores them, 0x08 restores the default factory settings.</summary>
        public static List<EnumerationEntry> RestoreIndexEntries
        {
            get
            {
                // The entries are listed 0x28, 0x18, 0x08, in descending order, and these three
                // codes are the only reset values the list offers.
                return new List<EnumerationEntry>
                {
                    new EnumerationEntry(0x28, T("MC_save_as_factory")),
                    new EnumerationEntry(0x18, T("MC_restore_to_factory")),
                    new EnumerationEntry(0x08, T("MC_restore_to_default_factory"))
                };
            }
        }

        /// <summary>The level the loop current goes to on an alarm.</summary>
        public static List<EnumerationEntry> AlarmCodeEntries
        {
            get
            {
                // Code 0 selects the high alarm and 1 the low alarm, so the higher level has the
                // lower code.
                return new List<EnumerationEntry>
                {
                    new EnumerationEntry(0, T("MC_High_Alarm")),
                    new EnumerationEntry(1, T("MC_Low_Alarm"))
                };
            }
        }

        /// <summary>What a display page shows: a dynamic variable, the loop current, the percent of range, the cold junction temperature, or nothing.</summary>
        public static List<EnumerationEntry> LcdSourceEntries
        {
            get
            {
                // Codes 0 to 3 pass the keys primary_variable, sv, tv and Qv, the same keys
                // UniversalCommandVariableLabel uses for the labels of those variables; code 7 is
                // the entry that shows nothing.
                return new List<EnumerationEntry>
                {
                    new EnumerationEntry(0, T("primary_variable")),
                    new EnumerationEntry(1, T("sv")),
                    new EnumerationEntry(2, T("tv")),
                    new EnumerationEntry(3, T("Qv")),
                    new EnumerationEntry(4, T("Loop_Current")),
                    new EnumerationEntry(5, T("Percent")),
                    new EnumerationEntry(6, T("MC_COLD_TEMP")),
                    new EnumerationEntry(7, T("none"))
                };
            }
        }

        /// <summary>The number of decimals a display page shows.</summary>
        public static List<EnumerationEntry> LcdFormatEntries
        {
            get
            {
                // Each code equals the decimal count in its text, 0 to 3; unlike most lists in
                // this class, the texts go through C rather than T.
                return new List<EnumerationEntry>
                {
                    new EnumerationEntry(0, C("%0f")),
                    new EnumerationEntry(1, C("%1f")),
                    new EnumerationEntry(2, C("%2f")),
                    new EnumerationEntry(3, C("%3f"))
                };
            }
        }
    }
}
