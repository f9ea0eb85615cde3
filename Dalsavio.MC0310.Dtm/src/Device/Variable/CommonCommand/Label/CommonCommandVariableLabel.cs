/*
 * Exposes static localized labels for the primary, secondary, tertiary and quaternary variable
 * code settings. Each label calls `T` with a fixed key on every read.
 */
using SydaRio.DtmManager.Globalization;
using Dalsavio.MC0310.Dtm.Device.Variable.Table;

namespace Dalsavio.MC0310.Dtm.Device.Variable.CommonCommand.Label
{
    public class CommonCommandVariableLabel : Table25Help
    {
        public static ResourceToken primary_variable_code_label => T("primary_variable_code");
        public static ResourceToken secondary_variable_code_label => T("secondary_variable_code");
        public static ResourceToken tertiary_variable_code_label => T("tertiary_variable_code");
        public static ResourceToken quaternary_variable_code_label => T("quaternary_variable_code");
    }
}
