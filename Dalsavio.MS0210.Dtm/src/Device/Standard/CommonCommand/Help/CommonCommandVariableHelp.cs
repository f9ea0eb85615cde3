/*
 * Supplies help tokens and one choice list for the common practice commands: help for the four
 * dynamic variable codes, help for the sensor limits and minimum span of device variables 0 and 1,
 * and the list of device variable codes. Help properties call T on each read, and
 * DeviceVariablesEntries builds a new list each time.
 */
using System.Collections.Generic;
using SydaRio.DtmManager.Globalization;
using SydaRio.DtmManager.Parameter.Types;
using Dalsavio.MS0210.Dtm.Device.Standard.UniversalCommand.Table;

namespace Dalsavio.MS0210.Dtm.Device.Standard.CommonCommand.Help
{
    /// <summary>
    /// Help texts and choices of the parameters of the common practice commands.
    /// </summary>
    internal class CommonCommandVariableHelp : Table25Help
    {
        /// <summary>
        /// Each dynamic variable code help has its own key ending in _help, unlike the labels,
        /// whose keys end in _is.
        /// </summary>
        public static ResourceToken primary_variable_code_Help => T("primary_variable_code_help");
        public static ResourceToken secondary_variable_code_Help => T("secondary_variable_code_help");
        public static ResourceToken tertiary_variable_code_Help => T("tertiary_variable_code_help");
        public static ResourceToken quaternary_variable_code_Help => T("quaternary_variable_code_help");

        /// <summary>
        /// Device variable 0 reads sensor_a keys and device variable 1 reads sensor_b keys, so
        /// their help keys differ, while their labels in CommonCommandVariableLabel share keys.
        /// </summary>
        public static ResourceToken deviceVariable0_USL_Help => T("sensor_a_temperature_upper_sensor_limit");
        public static ResourceToken deviceVariable0_LSL_Help => T("sensor_a_temperature_lower_sensor_limit");
        public static ResourceToken deviceVariable0_MinimumSpan_Help => T("sensor_a_temperature_minimum_span");
        public static ResourceToken deviceVariable1_USL_Help => T("sensor_b_temperature_upper_sensor_limit");
        public static ResourceToken deviceVariable1_LSL_Help => T("sensor_b_temperature_lower_sensor_limit");
        public static ResourceToken deviceVariable1_MinimumSpan_Help => T("sensor_b_temperature_minimum_span");

        /// <summary>The device variables a dynamic variable can be mapped to (their codes).</summary>
        public static List<EnumerationEntry> DeviceVariablesEntries
        {
            get
            {
                // Codes run 0 to 5 with no gap: 0 and 1 are the two sensors, 2 the device
                // temperature, and 3 to 5 the average, difference and sum, so a dynamic variable
                // set to 4 names the difference.
                return new List<EnumerationEntry>
                {
                    new EnumerationEntry(0, T("MC_DeviceVariable_Sensor1")),
                    new EnumerationEntry(1, T("MC_DeviceVariable_Sensor2")),
                    new EnumerationEntry(2, T("MC_DeviceVariable_Device_Temperature")),
                    new EnumerationEntry(3, T("MC_DeviceVariable_Average")),
                    new EnumerationEntry(4, T("MC_DeviceVariable_Difference")),
                    new EnumerationEntry(5, T("MC_DeviceVariable_Sum"))
                };
            }
        }
    }
}
