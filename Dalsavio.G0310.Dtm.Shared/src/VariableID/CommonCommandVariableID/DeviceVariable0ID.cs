/*
 * Names the keys of device variable 0: each property returns a fixed literal built from
 * deviceVariable0_ and its own name without the leading underscore, so _Unit gives
 * deviceVariable0_Unit. The strings match, member for member, what new DeviceVariableID(0) formats
 * at run time.
 */
namespace Dalsavio.G0310.Dtm.Shared.VariableID.CommonCommandVariableID
{
    public class DeviceVariable0ID : DeviceVariableWithModbusIDBase
    {
        public override string _Value => "deviceVariable0_Value";

        public override string _Unit => "deviceVariable0_Unit";

        public override string _Family => "deviceVariable0_Family";

        public override string _Classification => "deviceVariable0_Classification";

        public override string _PDQ => "deviceVariable0_PDQ";

        public override string _LS => "deviceVariable0_LS";

        public override string _Status => "deviceVariable0_Status";

        public override string _USL => "deviceVariable0_USL";

        public override string _LSL => "deviceVariable0_LSL";

        public override string _MinimumSpan => "deviceVariable0_MinimumSpan";

        public override string _DampingValue => "deviceVariable0_DampingValue";

        /// <summary>
        /// _URV, _LRV and _SlotTime are plain properties, not overrides, so code that holds this
        /// object as a DeviceVariableWithModbusIDBase cannot see them without a cast.
        /// </summary>
        public string _URV => "deviceVariable0_URV";

        public string _LRV => "deviceVariable0_LRV";

        public override string _UpdatePeriod => "deviceVariable0_UpdatePeriod";

        public override string _SerialNumber => "deviceVariable0_SerialNumber";

        public override string _Simulated => "deviceVariable0_Simulated";

        public string _SlotTime => "deviceVariable0_SlotTime";

        /// <summary>
        /// From here on the members implement DeviceVariableWithModbusIDBase; those above, apart
        /// from the three plain ones, implement DeviceVariableIDBase.
        /// </summary>
        public override string _scaling_factor => "deviceVariable0_scaling_factor";

        public override string _register_address => "deviceVariable0_register_address";

        public override string _upper_register_address => "deviceVariable0_upper_register_address";

        public override string _lower_register_address => "deviceVariable0_lower_register_address";

        public override string _default_unit => "deviceVariable0_default_unit";

        public override string _modbus_fun_code => "deviceVariable0_modbus_fun_code";

        public override string _modbus_reg_data_type => "deviceVariable0_modbus_reg_data_type";
    }
}
