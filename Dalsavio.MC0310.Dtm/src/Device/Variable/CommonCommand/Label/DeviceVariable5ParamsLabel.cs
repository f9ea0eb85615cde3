/*
 * Supplies the display labels for device variable 5 by overriding each label property of
 * DeviceVariableParamsLabel with a call to the inherited T using a fixed key. The key strings
 * match those used by the help classes for the same fields, including the MC_ prefix on the limit,
 * range, scaling, register and modbus fields. No state is held, and each property is evaluated
 * again whenever it is read.
 */
using SydaRio.DtmManager.Globalization;

namespace Dalsavio.MC0310.Dtm.Device.Variable.CommonCommand.Label
{
    public class DeviceVariable5ParamsLabel : DeviceVariableParamsLabel
    {
        /// <summary>
        /// The key is lowercase "value", the same as Value_Help in DeviceVariable0ParamsHelp,
        /// whereas the help classes for variables 1 and 2 pass "Value".
        /// </summary>
        public override ResourceToken Value_Label => T("value");
        public override ResourceToken Unit_Label => T("Unit");
        public override ResourceToken Family_Label => T("Family");
        public override ResourceToken Classification_Label => T("Classification");
        public override ResourceToken PDQ_Label => T("PDQ");
        public override ResourceToken LS_Label => T("LS");
        public override ResourceToken Status_Label => T("Status");
        /// <summary>
        /// Like the help classes, the labels from USL onward use MC_-prefixed keys.
        /// </summary>
        public override ResourceToken USL_Label => T("MC_USL");
        public override ResourceToken LSL_Label => T("MC_LSL");
        public override ResourceToken MinimumSpan_Label => T("MC_MinimumSpan");
        public override ResourceToken DampingValue_Label => T("DampingValue");
        public override ResourceToken UpdatePeriod_Label => T("UpdatePeriod");
        public override ResourceToken SerialNumber_Label => T("SerialNumber");
        public override ResourceToken Simulated_Label => T("Simulated");
        public override ResourceToken SlotTime_Label => T("SlotTime");
        public override ResourceToken URV_Label => T("MC_URV");
        public override ResourceToken LRV_Label => T("MC_LRV");
        public override ResourceToken scaling_factor_Label => T("MC_scaling_factor");
        public override ResourceToken register_address_Label => T("MC_register_address");
        public override ResourceToken upper_register_address_Label => T("MC_upper_register_address");
        public override ResourceToken lower_register_address_Label => T("MC_lower_register_address");
        public override ResourceToken default_unit_Label => T("MC_default_unit");
        public override ResourceToken modbus_fun_code_Label => T("MC_modbus_fun_code");
        public override ResourceToken modbus_reg_data_type_Label => T("MC_modbus_reg_data_type");
    }
}
