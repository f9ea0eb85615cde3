/*
 * Supplies resource tokens for help text on command-level device variables: four static properties
 * for the variable code fields, and two nested classes that override the DeviceVariableParamsHelp
 * help members for device variable 0 (pressure) and device variable 1 (temperature). Every
 * property is expression-bodied, so its T or C call runs again on each read and nothing is cached
 * here. Keys named deviceVariableN_ go through C and all other keys through T. The nested classes
 * also pass on inherited enumeration entry lists for unit and classification choices.
 */
namespace Dalsavio.NCS_PT105IIH.Dtm.Device.Variable.CommonCommand.Help
{
    using System.Collections.Generic;

    using Dalsavio.NCS_PT105IIH.Dtm.Device.Variable.Table;

    using SydaRio.DtmManager.Globalization;
    using SydaRio.DtmManager.Parameter.Types;

    /// <summary>
    /// Derives from Table25Help, whose T and C the members below call by simple name; the class
    /// holds no fields of its own.
    /// </summary>
    internal class CommonCommandVariableHelp : Table25Help
    {
        public static ResourceToken primary_variable_code_help => T("primary_variable_code_help");

        public static ResourceToken secondary_variable_code_help => T("secondary_variable_code_help");

        public static ResourceToken tertiary_variable_code_help => T("tertiary_variable_code_help");

        /// <summary>
        /// The key here is quaternary_variable_help, not one built from the property name, so a
        /// search by property name will not find it.
        /// </summary>
        public static ResourceToken quaternary_variable_code_help => T("quaternary_variable_help");

        /// <summary>
        /// Help for device variable 0; its value, unit, limit, span and damping keys are
        /// pressure-specific T keys.
        /// </summary>
        internal class Dv0Pressure : DeviceVariableParamsHelp
        {
            /// <summary>
            /// Returns the inherited pressure unit list as that member gives it; nothing is
            /// filtered here.
            /// </summary>
            public List<EnumerationEntry> PressureUnitEntries => units_code_pressure_Entries;

            /// <summary>
            /// The same inherited classification member that Dv1Temperature exposes as
            /// TemperatureClassEntries.
            /// </summary>
            public List<EnumerationEntry> PressureClassEntries => device_variable_classification_codes_Entries;

            public override ResourceToken Value_Help => T("digital_value_pressure_help");

            public override ResourceToken Unit_Help => T("digital_units_pressure_help");

            public override ResourceToken Family_Help => C("deviceVariable0_Family");

            public override ResourceToken Classification_Help => T("classification_help");

            public override ResourceToken PDQ_Help => C("deviceVariable0_PDQ");

            public override ResourceToken LS_Help => C("deviceVariable0_LS");

            public override ResourceToken Status_Help => C("deviceVariable0_Status");

            public override ResourceToken USL_Help => T("upper_sensor_limit_pressure_help");

            public override ResourceToken LSL_Help => T("lower_sensor_limit_pressure_help");

            public override ResourceToken MinimumSpan_Help => T("minimum_span_pressure_help");

            /// <summary>
            /// Pressure-specific damping key; Dv1Temperature uses the shorter
            /// seconds_damping_value_help.
            /// </summary>
            public override ResourceToken DampingValue_Help => T("seconds_damping_value_pressure_help");

            public override ResourceToken UpdatePeriod_Help => C("deviceVariable0_UpdatePeriod");

            public override ResourceToken SerialNumber_Help => T("sensor_serial_number_help");

            public override ResourceToken Simulated_Help => C("deviceVariable0_Simulated");

            public override ResourceToken SlotTime_Help => C("deviceVariable0_SlotTime");
        }

        /// <summary>
        /// Help for device variable 1; its value, unit, limit, span and serial number keys carry
        /// the MC_ prefix and go through T.
        /// </summary>
        internal class Dv1Temperature : DeviceVariableParamsHelp
        {
            public List<EnumerationEntry> TemperatureUnitEntries => units_code_temperature_Entries;

            public List<EnumerationEntry> TemperatureClassEntries => device_variable_classification_codes_Entries;

            public override ResourceToken Value_Help => T("MC_DeviceTemperature");

            public override ResourceToken Unit_Help => T("MC_temperatureUnits");

            public override ResourceToken Family_Help => C("deviceVariable1_Family");

            /// <summary>
            /// Uses a per-variable C key, whereas Dv0Pressure uses the general classification_help
            /// key through T.
            /// </summary>
            public override ResourceToken Classification_Help => C("deviceVariable1_Classification");

            public override ResourceToken PDQ_Help => C("deviceVariable1_PDQ");

            public override ResourceToken LS_Help => C("deviceVariable1_LS");

            public override ResourceToken Status_Help => C("deviceVariable1_Status");

            public override ResourceToken USL_Help => T("MC_temperatureUSL");

            public override ResourceToken LSL_Help => T("MC_temperatureLSL");

            public override ResourceToken MinimumSpan_Help => T("MC_temperatureMinimumSpan");

            public override ResourceToken DampingValue_Help => T("seconds_damping_value_help");

            public override ResourceToken UpdatePeriod_Help => C("deviceVariable1_UpdatePeriod");

            public override ResourceToken SerialNumber_Help => T("MC_temperatureSerialNumber");

            public override ResourceToken Simulated_Help => C("deviceVariable1_Simulated");

            public override ResourceToken SlotTime_Help => C("deviceVariable1_SlotTime");
        }
    }
}
