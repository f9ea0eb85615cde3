/*
 * Supplies localization tokens for the help text on device variable parameters, variable-code
 * selectors and burst settings, plus the list of device variables a user can select. Every public
 * member is a static read-only property whose getter calls one of two protected helpers, C or T.
 * Those helpers pass their string unchanged to the ResourceTokenUtil method of the same name.
 * Nothing is cached and no state is shared, so each property read makes a fresh call and
 * properties can be read in any order.
 */
using System.Collections.Generic;
using SydaRio.DtmManager.Globalization;
using SydaRio.DtmManager.Parameter.Types;
using Dalsavio.NCS_TT306H.Dtm.Device.Other;


namespace Dalsavio.NCS_TT306H.Dtm.Device.Standard.CommonCommand.Help
{
    /// <summary>
    /// Holds no instance state; all members are static and are reached through the class name. C
    /// and T are protected so that a derived help class can build its tokens the same way.
    /// </summary>
    public class CommonCommandVariableHelp
    {
        /// <summary>
        /// Forwards constant unchanged to ResourceTokenUtil.C. Most callers below pass a key made
        /// from the property name without its _Help suffix, so deviceVariable3_Unit_Help passes
        /// deviceVariable3_Unit. The burst region instead passes literal phrases.
        /// </summary>
        protected static ResourceToken C(string constant)
        {
            return ResourceTokenUtil.C(constant);
        }

        /// <summary>
        /// Forwards token unchanged to ResourceTokenUtil.T. It is used for keys that do not follow
        /// the property-name pattern: the sensor_a and sensor_b limit keys, the variable-code help
        /// keys and the device-variable names in DeviceVariablesEntries.
        /// </summary>
        protected static ResourceToken T(string token)
        {
            return ResourceTokenUtil.T(token);
        }

        /// <summary>
        /// Each block of fifteen properties covers one device variable index, here 0, with the same
        /// suffixes in the same order from Value through SlotTime. Because each property is
        /// expression-bodied, it calls its helper again on every read rather than storing a token.
        /// </summary>
        public static ResourceToken deviceVariable0_Value_Help => C("deviceVariable0_Value");
        public static ResourceToken deviceVariable0_Unit_Help => C("deviceVariable0_Unit");
        public static ResourceToken deviceVariable0_Family_Help => C("deviceVariable0_Family");
        public static ResourceToken deviceVariable0_Classification_Help => C("deviceVariable0_Classification");
        public static ResourceToken deviceVariable0_PDQ_Help => C("deviceVariable0_PDQ");
        public static ResourceToken deviceVariable0_LS_Help => C("deviceVariable0_LS");
        public static ResourceToken deviceVariable0_Status_Help => C("deviceVariable0_Status");
        /// <summary>
        /// For indices 0 and 1, only the three limit properties differ from the rest. USL, LSL and
        /// MinimumSpan go through T with sensor_a keys here, while the other twelve properties of
        /// this index use C with the name-derived key.
        /// </summary>
        public static ResourceToken deviceVariable0_USL_Help => T("sensor_a_temperature_upper_sensor_limit");
        public static ResourceToken deviceVariable0_LSL_Help => T("sensor_a_temperature_lower_sensor_limit");
        public static ResourceToken deviceVariable0_MinimumSpan_Help => T("sensor_a_temperature_minimum_span");
        public static ResourceToken deviceVariable0_DampingValue_Help => C("deviceVariable0_DampingValue");
        public static ResourceToken deviceVariable0_UpdatePeriod_Help => C("deviceVariable0_UpdatePeriod");
        public static ResourceToken deviceVariable0_SerialNumber_Help => C("deviceVariable0_SerialNumber");
        public static ResourceToken deviceVariable0_Simulated_Help => C("deviceVariable0_Simulated");
        public static ResourceToken deviceVariable0_SlotTime_Help => C("deviceVariable0_SlotTime");

        public static ResourceToken deviceVariable1_Value_Help => C("deviceVariable1_Value");
        public static ResourceToken deviceVariable1_Unit_Help => C("deviceVariable1_Unit");
        public static ResourceToken deviceVariable1_Family_Help => C("deviceVariable1_Family");
        public static ResourceToken deviceVariable1_Classification_Help => C("deviceVariable1_Classification");
        public static ResourceToken deviceVariable1_PDQ_Help => C("deviceVariable1_PDQ");
        public static ResourceToken deviceVariable1_LS_Help => C("deviceVariable1_LS");
        public static ResourceToken deviceVariable1_Status_Help => C("deviceVariable1_Status");
        /// <summary>
        /// Follows the same pattern as index 0's limits, but with sensor_b keys in place of
        /// sensor_a; the other twelve properties of index 1 use C with name-derived keys.
        /// </summary>
        public static ResourceToken deviceVariable1_USL_Help => T("sensor_b_temperature_upper_sensor_limit");
        public static ResourceToken deviceVariable1_LSL_Help => T("sensor_b_temperature_lower_sensor_limit");
        public static ResourceToken deviceVariable1_MinimumSpan_Help => T("sensor_b_temperature_minimum_span");
        public static ResourceToken deviceVariable1_DampingValue_Help => C("deviceVariable1_DampingValue");
        public static ResourceToken deviceVariable1_UpdatePeriod_Help => C("deviceVariable1_UpdatePeriod");
        public static ResourceToken deviceVariable1_SerialNumber_Help => C("deviceVariable1_SerialNumber");
        public static ResourceToken deviceVariable1_Simulated_Help => C("deviceVariable1_Simulated");
        public static ResourceToken deviceVariable1_SlotTime_Help => C("deviceVariable1_SlotTime");

        /// <summary>
        /// From index 2 on, all fifteen properties use C with the name-derived key, USL, LSL and
        /// MinimumSpan included. Indices 2 through 7 repeat this shape exactly. Adding an index
        /// therefore means copying a block and changing the digit in both the property name and the
        /// key string, which must stay in step.
        /// </summary>
        public static ResourceToken deviceVariable2_Value_Help => C("deviceVariable2_Value");
        public static ResourceToken deviceVariable2_Unit_Help => C("deviceVariable2_Unit");
        public static ResourceToken deviceVariable2_Family_Help => C("deviceVariable2_Family");
        public static ResourceToken deviceVariable2_Classification_Help => C("deviceVariable2_Classification");
        public static ResourceToken deviceVariable2_PDQ_Help => C("deviceVariable2_PDQ");
        public static ResourceToken deviceVariable2_LS_Help => C("deviceVariable2_LS");
        public static ResourceToken deviceVariable2_Status_Help => C("deviceVariable2_Status");
        /// <summary>
        /// Unlike indices 0 and 1, the limit help here goes through C with a key such as
        /// deviceVariable2_USL, not through a sensor-specific T key.
        /// </summary>
        public static ResourceToken deviceVariable2_USL_Help => C("deviceVariable2_USL");
        public static ResourceToken deviceVariable2_LSL_Help => C("deviceVariable2_LSL");
        public static ResourceToken deviceVariable2_MinimumSpan_Help => C("deviceVariable2_MinimumSpan");
        public static ResourceToken deviceVariable2_DampingValue_Help => C("deviceVariable2_DampingValue");
        public static ResourceToken deviceVariable2_UpdatePeriod_Help => C("deviceVariable2_UpdatePeriod");
        public static ResourceToken deviceVariable2_SerialNumber_Help => C("deviceVariable2_SerialNumber");
        public static ResourceToken deviceVariable2_Simulated_Help => C("deviceVariable2_Simulated");
        public static ResourceToken deviceVariable2_SlotTime_Help => C("deviceVariable2_SlotTime");

        public static ResourceToken deviceVariable3_Value_Help => C("deviceVariable3_Value");
        public static ResourceToken deviceVariable3_Unit_Help => C("deviceVariable3_Unit");
        public static ResourceToken deviceVariable3_Family_Help => C("deviceVariable3_Family");
        public static ResourceToken deviceVariable3_Classification_Help => C("deviceVariable3_Classification");
        public static ResourceToken deviceVariable3_PDQ_Help => C("deviceVariable3_PDQ");
        public static ResourceToken deviceVariable3_LS_Help => C("deviceVariable3_LS");
        public static ResourceToken deviceVariable3_Status_Help => C("deviceVariable3_Status");
        public static ResourceToken deviceVariable3_USL_Help => C("deviceVariable3_USL");
        public static ResourceToken deviceVariable3_LSL_Help => C("deviceVariable3_LSL");
        public static ResourceToken deviceVariable3_MinimumSpan_Help => C("deviceVariable3_MinimumSpan");
        public static ResourceToken deviceVariable3_DampingValue_Help => C("deviceVariable3_DampingValue");
        public static ResourceToken deviceVariable3_UpdatePeriod_Help => C("deviceVariable3_UpdatePeriod");
        public static ResourceToken deviceVariable3_SerialNumber_Help => C("deviceVariable3_SerialNumber");
        public static ResourceToken deviceVariable3_Simulated_Help => C("deviceVariable3_Simulated");
        public static ResourceToken deviceVariable3_SlotTime_Help => C("deviceVariable3_SlotTime");

        public static ResourceToken deviceVariable4_Value_Help => C("deviceVariable4_Value");
        public static ResourceToken deviceVariable4_Unit_Help => C("deviceVariable4_Unit");
        public static ResourceToken deviceVariable4_Family_Help => C("deviceVariable4_Family");
        public static ResourceToken deviceVariable4_Classification_Help => C("deviceVariable4_Classification");
        public static ResourceToken deviceVariable4_PDQ_Help => C("deviceVariable4_PDQ");
        public static ResourceToken deviceVariable4_LS_Help => C("deviceVariable4_LS");
        public static ResourceToken deviceVariable4_Status_Help => C("deviceVariable4_Status");
        public static ResourceToken deviceVariable4_USL_Help => C("deviceVariable4_USL");
        public static ResourceToken deviceVariable4_LSL_Help => C("deviceVariable4_LSL");
        public static ResourceToken deviceVariable4_MinimumSpan_Help => C("deviceVariable4_MinimumSpan");
        public static ResourceToken deviceVariable4_DampingValue_Help => C("deviceVariable4_DampingValue");
        public static ResourceToken deviceVariable4_UpdatePeriod_Help => C("deviceVariable4_UpdatePeriod");
        public static ResourceToken deviceVariable4_SerialNumber_Help => C("deviceVariable4_SerialNumber");
        public static ResourceToken deviceVariable4_Simulated_Help => C("deviceVariable4_Simulated");
        public static ResourceToken deviceVariable4_SlotTime_Help => C("deviceVariable4_SlotTime");

        public static ResourceToken deviceVariable5_Value_Help => C("deviceVariable5_Value");
        public static ResourceToken deviceVariable5_Unit_Help => C("deviceVariable5_Unit");
        public static ResourceToken deviceVariable5_Family_Help => C("deviceVariable5_Family");
        public static ResourceToken deviceVariable5_Classification_Help => C("deviceVariable5_Classification");
        public static ResourceToken deviceVariable5_PDQ_Help => C("deviceVariable5_PDQ");
        public static ResourceToken deviceVariable5_LS_Help => C("deviceVariable5_LS");
        public static ResourceToken deviceVariable5_Status_Help => C("deviceVariable5_Status");
        public static ResourceToken deviceVariable5_USL_Help => C("deviceVariable5_USL");
        public static ResourceToken deviceVariable5_LSL_Help => C("deviceVariable5_LSL");
        public static ResourceToken deviceVariable5_MinimumSpan_Help => C("deviceVariable5_MinimumSpan");
        public static ResourceToken deviceVariable5_DampingValue_Help => C("deviceVariable5_DampingValue");
        public static ResourceToken deviceVariable5_UpdatePeriod_Help => C("deviceVariable5_UpdatePeriod");
        public static ResourceToken deviceVariable5_SerialNumber_Help => C("deviceVariable5_SerialNumber");
        public static ResourceToken deviceVariable5_Simulated_Help => C("deviceVariable5_Simulated");
        public static ResourceToken deviceVariable5_SlotTime_Help => C("deviceVariable5_SlotTime");

        public static ResourceToken deviceVariable6_Value_Help => C("deviceVariable6_Value");
        public static ResourceToken deviceVariable6_Unit_Help => C("deviceVariable6_Unit");
        public static ResourceToken deviceVariable6_Family_Help => C("deviceVariable6_Family");
        public static ResourceToken deviceVariable6_Classification_Help => C("deviceVariable6_Classification");
        public static ResourceToken deviceVariable6_PDQ_Help => C("deviceVariable6_PDQ");
        public static ResourceToken deviceVariable6_LS_Help => C("deviceVariable6_LS");
        public static ResourceToken deviceVariable6_Status_Help => C("deviceVariable6_Status");
        public static ResourceToken deviceVariable6_USL_Help => C("deviceVariable6_USL");
        public static ResourceToken deviceVariable6_LSL_Help => C("deviceVariable6_LSL");
        public static ResourceToken deviceVariable6_MinimumSpan_Help => C("deviceVariable6_MinimumSpan");
        public static ResourceToken deviceVariable6_DampingValue_Help => C("deviceVariable6_DampingValue");
        public static ResourceToken deviceVariable6_UpdatePeriod_Help => C("deviceVariable6_UpdatePeriod");
        public static ResourceToken deviceVariable6_SerialNumber_Help => C("deviceVariable6_SerialNumber");
        public static ResourceToken deviceVariable6_Simulated_Help => C("deviceVariable6_Simulated");
        public static ResourceToken deviceVariable6_SlotTime_Help => C("deviceVariable6_SlotTime");

        /// <summary>
        /// Index 7 is the last block of help properties. It has no matching entry in
        /// DeviceVariablesEntries, which stops at code 5, and neither does index 6.
        /// </summary>
        public static ResourceToken deviceVariable7_Value_Help => C("deviceVariable7_Value");
        public static ResourceToken deviceVariable7_Unit_Help => C("deviceVariable7_Unit");
        public static ResourceToken deviceVariable7_Family_Help => C("deviceVariable7_Family");
        public static ResourceToken deviceVariable7_Classification_Help => C("deviceVariable7_Classification");
        public static ResourceToken deviceVariable7_PDQ_Help => C("deviceVariable7_PDQ");
        public static ResourceToken deviceVariable7_LS_Help => C("deviceVariable7_LS");
        public static ResourceToken deviceVariable7_Status_Help => C("deviceVariable7_Status");
        public static ResourceToken deviceVariable7_USL_Help => C("deviceVariable7_USL");
        public static ResourceToken deviceVariable7_LSL_Help => C("deviceVariable7_LSL");
        public static ResourceToken deviceVariable7_MinimumSpan_Help => C("deviceVariable7_MinimumSpan");
        public static ResourceToken deviceVariable7_DampingValue_Help => C("deviceVariable7_DampingValue");
        public static ResourceToken deviceVariable7_UpdatePeriod_Help => C("deviceVariable7_UpdatePeriod");
        public static ResourceToken deviceVariable7_SerialNumber_Help => C("deviceVariable7_SerialNumber");
        public static ResourceToken deviceVariable7_Simulated_Help => C("deviceVariable7_Simulated");
        public static ResourceToken deviceVariable7_SlotTime_Help => C("deviceVariable7_SlotTime");

        /// <summary>
        /// Help for the four variable-code selectors, primary through quaternary. Each key is the
        /// lower-case property stem followed by _help and goes through T, not C. For example,
        /// primary_variable_code_Help passes primary_variable_code_help.
        /// </summary>
        public static ResourceToken primary_variable_code_Help => T("primary_variable_code_help");
        public static ResourceToken secondary_variable_code_Help => T("secondary_variable_code_help");
        public static ResourceToken tertiary_variable_code_Help => T("tertiary_variable_code_help");
        public static ResourceToken quaternary_variable_code_Help => T("quaternary_variable_code_help");

        /// <summary>
        /// Builds a new list on every read, so a caller may add, remove or reorder entries without
        /// affecting later reads or other callers. Each entry pairs an integer code with a T token
        /// for its display name.
        /// </summary>
        public static List<EnumerationEntry> DeviceVariablesEntries
        {
            get
            {
                // Codes run from 0 to 5 in ascending order with no gaps, so an entry's position in
                // the list equals its code for all six entries. For example, code 3 sits at index
                // 3 with the MC_DeviceVariable_Average token. Inserting an entry out of order
                // would break that equality for any caller that indexes by code.
                return new List<EnumerationEntry>()
                {
                    new EnumerationEntry(0, T("MC_DeviceVariable_Sensor1")),
                    new EnumerationEntry(1, T("MC_DeviceVariable_Sensor2")),
                    new EnumerationEntry(2, T("MC_DeviceVariable_Device_Temperature")),
                    new EnumerationEntry(3, T("MC_DeviceVariable_Average")),
                    new EnumerationEntry(4, T("MC_DeviceVariable_Difference")),
                    new EnumerationEntry(5, T("MC_DeviceVariable_Sum")),
                };
            }
        }

        #region Burst
        /// <summary>
        /// Burst help passes readable phrases to C instead of identifier-style keys, so the phrase
        /// itself is the argument. Rewording the text here changes what C receives.
        /// </summary>
        public static ResourceToken Burst_Mode_Help => C("Select Burst Mode");
        public static ResourceToken Burst_Message_Help => C("Select Message");
        /// <summary>
        /// Unlike the two properties above it, Burst_Command passes an identifier-style key that
        /// matches the property name without its _Help suffix.
        /// </summary>
        public static ResourceToken Burst_Command_Help => C("Burst_Command");

        public static ResourceToken burst_period_select_unit_Help => C("");
        public static ResourceToken burst_period_select_value_Help => C("");

        /// <summary>
        /// The two literals are joined at compile time into one string, and the trailing space in
        /// the first part separates "be" from "read". C therefore receives a single argument that
        /// ends in "read in burst mode.".
        /// </summary>
        public static ResourceToken burst_variable_code_user_define_Help =>
            C("Burst Variable Slot - Device variable code assigned to the slot to be " +
              "read in burst mode.");
        #endregion
    }
}
