/*
 * Supplies the help tokens for device variable 0 by overriding each help property of
 * DeviceVariableParamsHelp with an expression that calls the inherited T with one fixed key
 * string. The class keeps no state of its own. Every property is evaluated again on each read, so
 * its result depends only on its key and on what T does with that key. Two extra properties pass
 * through inherited enumeration lists for the unit and classification fields. The label class for
 * variable 5 uses the same key strings for its matching properties.
 */
using System.Collections.Generic;
using SydaRio.DtmManager.Globalization;
using SydaRio.DtmManager.Parameter.Types;
using Dalsavio.MC0310.Dtm.Device.Variable.Table;

namespace Dalsavio.MC0310.Dtm.Device.Variable.CommonCommand.Help
{
    public class DeviceVariable0ParamsHelp : DeviceVariableParamsHelp
    {
        /// <summary>
        /// Returns the inherited units_code_pressure_Entries member on every read, so the unit
        /// choices offered with this help set come from that pressure unit-code list.
        /// </summary>
        public List<EnumerationEntry> UnitEntries => units_code_pressure_Entries;
        public List<EnumerationEntry> ClassEntries => device_variable_classification_codes_Entries;
        /// <summary>
        /// This key is lowercase "value", the same string that Value_Label uses in
        /// DeviceVariable5ParamsLabel.
        /// </summary>
        public override ResourceToken Value_Help => T("value");
        public override ResourceToken Unit_Help => T("Unit");
        public override ResourceToken Family_Help => T("Family");
        public override ResourceToken Classification_Help => T("Classification");
        public override ResourceToken PDQ_Help => T("PDQ");
        public override ResourceToken LS_Help => T("LS");
        public override ResourceToken Status_Help => T("Status");
        public override ResourceToken USL_Help => T("MC_USL");
        public override ResourceToken LSL_Help => T("MC_LSL");
        public override ResourceToken MinimumSpan_Help => T("MC_MinimumSpan");
        public override ResourceToken DampingValue_Help => T("DampingValue");
        public override ResourceToken UpdatePeriod_Help => T("UpdatePeriod");
        public override ResourceToken SerialNumber_Help => T("SerialNumber");
        public override ResourceToken Simulated_Help => T("Simulated");
        public override ResourceToken SlotTime_Help => T("SlotTime");
        public override ResourceToken URV_Help => T("MC_URV");
        public override ResourceToken LRV_Help => T("MC_LRV");
        public override ResourceToken scaling_factor_Help => T("MC_scaling_factor");
        public override ResourceToken register_address_Help => T("MC_register_address");
        public override ResourceToken upper_register_address_Help => T("MC_upper_register_address");
        public override ResourceToken lower_register_address_Help => T("MC_lower_register_address");
        public override ResourceToken default_unit_Help => T("MC_default_unit");
        public override ResourceToken modbus_fun_code_Help => T("MC_modbus_fun_code");
        public override ResourceToken modbus_reg_data_type_Help => T("MC_modbus_reg_data_type");
    } 
}
