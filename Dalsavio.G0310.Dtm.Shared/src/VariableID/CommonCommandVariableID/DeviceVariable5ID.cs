/*
 * Spells out the key strings of device variable 5 as literals: deviceVariable5_ plus the member
 * name minus its underscore, so _Simulated gives deviceVariable5_Simulated. new
 * DeviceVariableID(5) yields the same text for each member declared here, and this class, like
 * classes 1 to 4, has no _SlotTime.
 */
namespace Dalsavio.G0310.Dtm.Shared.VariableID.CommonCommandVariableID
{
    public class DeviceVariable5ID : DeviceVariableWithModbusIDBase
    {
        public override string _Value => "deviceVariable5_Value";

        public override string _Unit => "deviceVariable5_Unit";

        public override string _Family => "deviceVariable5_Family";

        public override string _Classification => "deviceVariable5_Classification";

        public override string _PDQ => "deviceVariable5_PDQ";

        public override string _LS => "deviceVariable5_LS";

        public override string _Status => "deviceVariable5_Status";

        public override string _USL => "deviceVariable5_USL";

        public override string _LSL => "deviceVariable5_LSL";

        public override string _MinimumSpan => "deviceVariable5_MinimumSpan";

        public override string _DampingValue => "deviceVariable5_DampingValue";

        /// <summary>
        /// _URV and _LRV are not overrides; only a reference typed as DeviceVariable5ID exposes
        /// them.
        /// </summary>
        public string _URV => "deviceVariable5_URV";

        public string _LRV => "deviceVariable5_LRV";

        public override string _UpdatePeriod => "deviceVariable5_UpdatePeriod";

        public override string _SerialNumber => "deviceVariable5_SerialNumber";

        public override string _Simulated => "deviceVariable5_Simulated";

        /// <summary>
        /// These seven overrides complete DeviceVariableWithModbusIDBase; the overrides above
        /// complete DeviceVariableIDBase, with _URV and _LRV outside both contracts.
        /// </summary>
        public override string _scaling_factor => "deviceVariable5_scaling_factor";

        public override string _register_address => "deviceVariable5_register_address";

        public override string _upper_register_address => "deviceVariable5_upper_register_address";

        public override string _lower_register_address => "deviceVariable5_lower_register_address";

        public override string _default_unit => "deviceVariable5_default_unit";

        public override string _modbus_fun_code => "deviceVariable5_modbus_fun_code";

        public override string _modbus_reg_data_type => "deviceVariable5_modbus_reg_data_type";
    }
}
