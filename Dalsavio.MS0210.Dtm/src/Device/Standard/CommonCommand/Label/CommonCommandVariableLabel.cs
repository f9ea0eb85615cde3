/*
 * Supplies label tokens of the dynamic variable mapping and of the unit, limits and minimum span
 * of device variables 0 and 1, each property calling T with its key on every read.
 */
using SydaRio.DtmManager.Globalization;
using Dalsavio.MS0210.Dtm.Device.Standard.UniversalCommand.Table;

namespace Dalsavio.MS0210.Dtm.Device.Standard.CommonCommand.Label
{
    /// <summary>
    /// Labels of the parameters of the common practice commands: the dynamic variable mapping and
    /// device variables 0 (sensor 1) and 1 (sensor 2).
    /// </summary>
    internal class CommonCommandVariableLabel : Table25Help
    {
        /// <summary>
        /// Each mapping label reads a key ending in _is, different from the _code_help keys of the
        /// matching help.
        /// </summary>
        public static ResourceToken primary_variable_code_label => T("primary_variable_is");
        public static ResourceToken secondary_variable_code_label => T("secondary_variable_is");
        public static ResourceToken tertiary_variable_code_label => T("tertiary_variable_is");
        public static ResourceToken quaternary_variable_code_label => T("quaternary_variable_is");

        /// <summary>
        /// Device variables 0 and 1 pass identical keys (Unit, upper_sensor_limit,
        /// lower_sensor_limit, Minimum_Span), so the key alone does not tell variable 0's label
        /// from variable 1's.
        /// </summary>
        public static ResourceToken deviceVariable0_Unit_Label => T("Unit");
        public static ResourceToken deviceVariable0_USL_Label => T("upper_sensor_limit");
        public static ResourceToken deviceVariable0_LSL_Label => T("lower_sensor_limit");
        public static ResourceToken deviceVariable0_MinimumSpan_Label => T("Minimum_Span");
        public static ResourceToken deviceVariable1_Unit_Label => T("Unit");
        public static ResourceToken deviceVariable1_USL_Label => T("upper_sensor_limit");
        public static ResourceToken deviceVariable1_LSL_Label => T("lower_sensor_limit");
        public static ResourceToken deviceVariable1_MinimumSpan_Label => T("Minimum_Span");
    }
}
