/*
 * Supplies the localized help texts and option lists that describe device variables and their
 * codes on the common command pages. Three parameter-help classes override each help token of
 * DeviceVariableParamsHelp with a resource token that Table.Table25Help.T looks up by a fixed key.
 * They also expose the pressure unit list and the classification list from Table25Help as
 * enumeration choices. CommonCommandVariableHelp extends Table25Help with help tokens for the four
 * variable-code selections and the list of selectable device variable codes. No state is held
 * here, and every value is produced when its property is read.
 */
using SydaRio.DtmManager.Globalization;
using SydaRio.DtmManager.Parameter.Types;
using System.Collections.Generic;
using ResourceToken = SydaRio.DtmManager.Globalization.ResourceToken;

namespace Dalsavio.MC0310.Dtm.Device.Variable.CommonCommand.Help
{
    /// <summary>
    /// Each override below is an expression-bodied property, so T runs with its key on every read
    /// and nothing is cached in this class. The key strings, not the property names, decide which
    /// resource text appears.
    /// </summary>
    public class DeviceVariable3ParamsHelp : DeviceVariableParamsHelp
    {
        /// <summary>
        /// Hands back the pressure unit list from Table25Help without copying it, so callers get
        /// exactly what that member returns. These two lists are plain properties, not overrides of
        /// the base class.
        /// </summary>
        public List<EnumerationEntry> UnitEntries => Table.Table25Help.units_code_pressure_Entries;
        public List<EnumerationEntry> ClassEntries => Table.Table25Help.device_variable_classification_codes_Entries;

        public override ResourceToken Value_Help => Table.Table25Help.T("Value");
        public override ResourceToken Unit_Help => Table.Table25Help.T("Unit");
        public override ResourceToken Family_Help => Table.Table25Help.T("Family");
        public override ResourceToken Classification_Help => Table.Table25Help.T("Classification");
        public override ResourceToken PDQ_Help => Table.Table25Help.T("PDQ");
        public override ResourceToken LS_Help => Table.Table25Help.T("LS");
        public override ResourceToken Status_Help => Table.Table25Help.T("Status");

        /// <summary>
        /// From here on, keys mix an MC_ prefix with plain names. Each key must match its resource
        /// entry exactly as written for the expected text to be found, so renaming a property must
        /// not change its key.
        /// </summary>
        public override ResourceToken USL_Help => Table.Table25Help.T("MC_USL");
        public override ResourceToken LSL_Help => Table.Table25Help.T("MC_LSL");
        public override ResourceToken MinimumSpan_Help => Table.Table25Help.T("MC_MinimumSpan");
        public override ResourceToken DampingValue_Help => Table.Table25Help.T("DampingValue");
        public override ResourceToken UpdatePeriod_Help => Table.Table25Help.T("UpdatePeriod");
        public override ResourceToken SerialNumber_Help => Table.Table25Help.T("SerialNumber");
        public override ResourceToken Simulated_Help => Table.Table25Help.T("Simulated");
        public override ResourceToken SlotTime_Help => Table.Table25Help.T("SlotTime");
        public override ResourceToken URV_Help => Table.Table25Help.T("MC_URV");
        public override ResourceToken LRV_Help => Table.Table25Help.T("MC_LRV");
        public override ResourceToken scaling_factor_Help => Table.Table25Help.T("MC_scaling_factor");
        public override ResourceToken register_address_Help => Table.Table25Help.T("MC_register_address");
        public override ResourceToken upper_register_address_Help => Table.Table25Help.T("MC_upper_register_address");
        public override ResourceToken lower_register_address_Help => Table.Table25Help.T("MC_lower_register_address");
        public override ResourceToken default_unit_Help => Table.Table25Help.T("MC_default_unit");
        public override ResourceToken modbus_fun_code_Help => Table.Table25Help.T("MC_modbus_fun_code");
        public override ResourceToken modbus_reg_data_type_Help => Table.Table25Help.T("MC_modbus_reg_data_type");
    }
    /// <summary>
    /// Holds the same two entry lists and the same key for every help token as
    /// DeviceVariable3ParamsHelp. A key changed in one of these classes has to be changed in the
    /// others to keep the three in step.
    /// </summary>
    public class DeviceVariable4ParamsHelp : DeviceVariableParamsHelp
    {
        public List<EnumerationEntry> UnitEntries => Table.Table25Help.units_code_pressure_Entries;
        public List<EnumerationEntry> ClassEntries => Table.Table25Help.device_variable_classification_codes_Entries;

        public override ResourceToken Value_Help => Table.Table25Help.T("Value");
        public override ResourceToken Unit_Help => Table.Table25Help.T("Unit");
        public override ResourceToken Family_Help => Table.Table25Help.T("Family");
        public override ResourceToken Classification_Help => Table.Table25Help.T("Classification");
        public override ResourceToken PDQ_Help => Table.Table25Help.T("PDQ");
        public override ResourceToken LS_Help => Table.Table25Help.T("LS");
        public override ResourceToken Status_Help => Table.Table25Help.T("Status");

        public override ResourceToken USL_Help => Table.Table25Help.T("MC_USL");
        public override ResourceToken LSL_Help => Table.Table25Help.T("MC_LSL");
        public override ResourceToken MinimumSpan_Help => Table.Table25Help.T("MC_MinimumSpan");
        public override ResourceToken DampingValue_Help => Table.Table25Help.T("DampingValue");
        public override ResourceToken UpdatePeriod_Help => Table.Table25Help.T("UpdatePeriod");
        public override ResourceToken SerialNumber_Help => Table.Table25Help.T("SerialNumber");
        public override ResourceToken Simulated_Help => Table.Table25Help.T("Simulated");
        public override ResourceToken SlotTime_Help => Table.Table25Help.T("SlotTime");
        public override ResourceToken URV_Help => Table.Table25Help.T("MC_URV");
        public override ResourceToken LRV_Help => Table.Table25Help.T("MC_LRV");
        public override ResourceToken scaling_factor_Help => Table.Table25Help.T("MC_scaling_factor");
        public override ResourceToken register_address_Help => Table.Table25Help.T("MC_register_address");
        public override ResourceToken upper_register_address_Help => Table.Table25Help.T("MC_upper_register_address");
        public override ResourceToken lower_register_address_Help => Table.Table25Help.T("MC_lower_register_address");
        public override ResourceToken default_unit_Help => Table.Table25Help.T("MC_default_unit");
        public override ResourceToken modbus_fun_code_Help => Table.Table25Help.T("MC_modbus_fun_code");
        public override ResourceToken modbus_reg_data_type_Help => Table.Table25Help.T("MC_modbus_reg_data_type");
    }
    /// <summary>
    /// Identical in keys and lists to the two classes above, with only the type name differing, so
    /// any key edit made there belongs here too.
    /// </summary>
    public class DeviceVariable5ParamsHelp : DeviceVariableParamsHelp
    {
        public List<EnumerationEntry> UnitEntries => Table.Table25Help.units_code_pressure_Entries;
        public List<EnumerationEntry> ClassEntries => Table.Table25Help.device_variable_classification_codes_Entries;

        public override ResourceToken Value_Help => Table.Table25Help.T("Value");
        public override ResourceToken Unit_Help => Table.Table25Help.T("Unit");
        public override ResourceToken Family_Help => Table.Table25Help.T("Family");
        public override ResourceToken Classification_Help => Table.Table25Help.T("Classification");
        public override ResourceToken PDQ_Help => Table.Table25Help.T("PDQ");
        public override ResourceToken LS_Help => Table.Table25Help.T("LS");
        public override ResourceToken Status_Help => Table.Table25Help.T("Status");

        public override ResourceToken USL_Help => Table.Table25Help.T("MC_USL");
        public override ResourceToken LSL_Help => Table.Table25Help.T("MC_LSL");
        public override ResourceToken MinimumSpan_Help => Table.Table25Help.T("MC_MinimumSpan");
        public override ResourceToken DampingValue_Help => Table.Table25Help.T("DampingValue");
        public override ResourceToken UpdatePeriod_Help => Table.Table25Help.T("UpdatePeriod");
        public override ResourceToken SerialNumber_Help => Table.Table25Help.T("SerialNumber");
        public override ResourceToken Simulated_Help => Table.Table25Help.T("Simulated");
        public override ResourceToken SlotTime_Help => Table.Table25Help.T("SlotTime");
        public override ResourceToken URV_Help => Table.Table25Help.T("MC_URV");
        public override ResourceToken LRV_Help => Table.Table25Help.T("MC_LRV");
        public override ResourceToken scaling_factor_Help => Table.Table25Help.T("MC_scaling_factor");
        public override ResourceToken register_address_Help => Table.Table25Help.T("MC_register_address");
        public override ResourceToken upper_register_address_Help => Table.Table25Help.T("MC_upper_register_address");
        public override ResourceToken lower_register_address_Help => Table.Table25Help.T("MC_lower_register_address");
        public override ResourceToken default_unit_Help => Table.Table25Help.T("MC_default_unit");
        public override ResourceToken modbus_fun_code_Help => Table.Table25Help.T("MC_modbus_fun_code");
        public override ResourceToken modbus_reg_data_type_Help => Table.Table25Help.T("MC_modbus_reg_data_type");
    }
    /// <summary>
    /// Inherits T and the entry lists from Table25Help. It adds the help tokens for the primary,
    /// secondary, tertiary and quaternary variable code choices, plus the selectable code list.
    /// </summary>
    public class CommonCommandVariableHelp : Table.Table25Help
    {
        /// <summary>
        /// Because these are declared static new, they hide any inherited member of the same name.
        /// Code that reads them through CommonCommandVariableHelp gets these tokens, while code
        /// going through Table25Help itself still gets the base ones.
        /// </summary>
        public static new ResourceToken primary_variable_code_help => Table.Table25Help.T("primary_variable_code_help");
        public static new ResourceToken secondary_variable_code_help => Table.Table25Help.T("secondary_variable_code_help");
        public static new ResourceToken tertiary_variable_code_help => Table.Table25Help.T("tertiary_variable_code_help");
        /// <summary>
        /// The key here is quaternary_variable_help rather than following the pattern of the three
        /// above, and this string is what the lookup uses.
        /// </summary>
        public static new ResourceToken quaternary_variable_code_help => Table.Table25Help.T("quaternary_variable_help");

        /// <summary>
        /// A fresh list is built on each read, so a caller may add to or reorder it without
        /// affecting other callers, at the cost of six T lookups per access. Value n is paired with
        /// the token under key Device_Variable_n; for example, code 3 shows the Device_Variable_3
        /// text. Codes 0 to 5 are the only ones offered.
        /// </summary>
        public static List<EnumerationEntry> DeviceVariableCodeEntries => new List<EnumerationEntry>()
            {
                new EnumerationEntry(0, (Table.Table25Help.T("Device_Variable_0"))),
                new EnumerationEntry(1, (Table.Table25Help.T("Device_Variable_1"))),
                new EnumerationEntry(2, (Table.Table25Help.T("Device_Variable_2"))),
                new EnumerationEntry(3, (Table.Table25Help.T("Device_Variable_3"))),
                new EnumerationEntry(4, (Table.Table25Help.T("Device_Variable_4"))),
                new EnumerationEntry(5, (Table.Table25Help.T("Device_Variable_5"))),
            };
    }
}
