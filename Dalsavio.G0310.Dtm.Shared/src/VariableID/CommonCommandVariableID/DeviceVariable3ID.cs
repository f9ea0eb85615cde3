/*
 * Key names for device variable 3 are fixed literals: the prefix deviceVariable3_ plus the member
 * name minus its leading underscore, so _DampingValue yields deviceVariable3_DampingValue. These
 * equal, member by member, what DeviceVariableID built with 3 produces, and like classes 1, 2, 4
 * and 5 it has no _SlotTime.
 */
namespace Dalsavio.G0310.Dtm.Shared.VariableID.CommonCommandVariableID
{
    public class DeviceVariable3ID : DeviceVariableWithModbusIDBase
    {
        public override string _Value => "deviceVariable3_Value";

        public override string _Unit => "deviceVariable3_Unit";

        public override string _Family => "deviceVariable3_Family";

        public override string _Classification => "deviceVariable3_Classification";

        public override string _PDQ => "deviceVariable3_PDQ";

        public override string _LS => "deviceVariable3_LS";

        public override string _Status => "deviceVariable3_Status";

        public override string _USL => "deviceVariable3_USL";

        public override string _LSL => "deviceVariable3_LSL";

        public override string _MinimumSpan => "deviceVariable3_MinimumSpan";

        public override string _DampingValue => "deviceVariable3_DampingValue";

        /// <summary>
        /// _URV and _LRV carry no override keyword, so a caller needs a DeviceVariable3ID-typed
        /// reference to read them.
        /// </summary>
        public string _URV => "deviceVariable3_URV";

        public string _LRV => "deviceVariable3_LRV";

        public override string _UpdatePeriod => "deviceVariable3_UpdatePeriod";

        public override string _SerialNumber => "deviceVariable3_SerialNumber";

        public override string _Simulated => "deviceVariable3_Simulated";

        /// <summary>
        /// The remaining seven overrides come from DeviceVariableWithModbusIDBase and name keys for
        /// scaling, register addresses, default unit, function code and register data type.
        /// </summary>
        public override string _scaling_factor => "deviceVariable3_scaling_factor";

        public override string _register_address => "deviceVariable3_register_address";

        public override string _upper_register_address => "deviceVariable3_upper_register_address";

        public override string _lower_register_address => "deviceVariable3_lower_register_address";

        public override string _default_unit => "deviceVariable3_default_unit";

        public override string _modbus_fun_code => "deviceVariable3_modbus_fun_code";

        public override string _modbus_reg_data_type => "deviceVariable3_modbus_reg_data_type";
    }
}
