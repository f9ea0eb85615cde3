/*
 * Names the keys of device variable 1 with fixed literals of the form deviceVariable1_ plus the
 * member name minus its underscore, so _PDQ gives deviceVariable1_PDQ. Each string equals what new
 * DeviceVariableID(1) returns for the same member, but this class has no _SlotTime.
 */
namespace Dalsavio.G0310.Dtm.Shared.VariableID.CommonCommandVariableID
{
    public class DeviceVariable1ID : DeviceVariableWithModbusIDBase
    {
        public override string _Value => "deviceVariable1_Value";

        public override string _Unit => "deviceVariable1_Unit";

        public override string _Family => "deviceVariable1_Family";

        public override string _Classification => "deviceVariable1_Classification";

        public override string _PDQ => "deviceVariable1_PDQ";

        public override string _LS => "deviceVariable1_LS";

        public override string _Status => "deviceVariable1_Status";

        public override string _USL => "deviceVariable1_USL";

        public override string _LSL => "deviceVariable1_LSL";

        public override string _MinimumSpan => "deviceVariable1_MinimumSpan";

        public override string _DampingValue => "deviceVariable1_DampingValue";

        /// <summary>
        /// _URV and _LRV are not overrides, so they can be reached only through a reference typed
        /// as DeviceVariable1ID, not through either base class.
        /// </summary>
        public string _URV => "deviceVariable1_URV";

        public string _LRV => "deviceVariable1_LRV";

        public override string _UpdatePeriod => "deviceVariable1_UpdatePeriod";

        public override string _SerialNumber => "deviceVariable1_SerialNumber";

        public override string _Simulated => "deviceVariable1_Simulated";

        /// <summary>
        /// The seven members from here down satisfy DeviceVariableWithModbusIDBase and name keys
        /// for scaling, register addresses, default unit, function code and register data type.
        /// </summary>
        public override string _scaling_factor => "deviceVariable1_scaling_factor";

        public override string _register_address => "deviceVariable1_register_address";

        public override string _upper_register_address => "deviceVariable1_upper_register_address";

        public override string _lower_register_address => "deviceVariable1_lower_register_address";

        public override string _default_unit => "deviceVariable1_default_unit";

        public override string _modbus_fun_code => "deviceVariable1_modbus_fun_code";

        public override string _modbus_reg_data_type => "deviceVariable1_modbus_reg_data_type";
    }
}
