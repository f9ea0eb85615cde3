/*
 * Returns the fixed key strings of device variable 4, each deviceVariable4_ joined to the member
 * name without its underscore, so _Status gives deviceVariable4_Status. Every string here is what
 * new DeviceVariableID(4) formats for the same member; this class has no _SlotTime, which
 * DeviceVariable0ID does declare.
 */
namespace Dalsavio.G0310.Dtm.Shared.VariableID.CommonCommandVariableID
{
    public class DeviceVariable4ID : DeviceVariableWithModbusIDBase
    {
        public override string _Value => "deviceVariable4_Value";

        public override string _Unit => "deviceVariable4_Unit";

        public override string _Family => "deviceVariable4_Family";

        public override string _Classification => "deviceVariable4_Classification";

        public override string _PDQ => "deviceVariable4_PDQ";

        public override string _LS => "deviceVariable4_LS";

        public override string _Status => "deviceVariable4_Status";

        public override string _USL => "deviceVariable4_USL";

        public override string _LSL => "deviceVariable4_LSL";

        public override string _MinimumSpan => "deviceVariable4_MinimumSpan";

        public override string _DampingValue => "deviceVariable4_DampingValue";

        /// <summary>
        /// _URV and _LRV are plain properties, so they are hidden from callers that hold the object
        /// by a base-class type.
        /// </summary>
        public string _URV => "deviceVariable4_URV";

        public string _LRV => "deviceVariable4_LRV";

        public override string _UpdatePeriod => "deviceVariable4_UpdatePeriod";

        public override string _SerialNumber => "deviceVariable4_SerialNumber";

        public override string _Simulated => "deviceVariable4_Simulated";

        /// <summary>
        /// From here the overrides implement DeviceVariableWithModbusIDBase, one key each for
        /// scaling, three register addresses, default unit, function code and data type.
        /// </summary>
        public override string _scaling_factor => "deviceVariable4_scaling_factor";

        public override string _register_address => "deviceVariable4_register_address";

        public override string _upper_register_address => "deviceVariable4_upper_register_address";

        public override string _lower_register_address => "deviceVariable4_lower_register_address";

        public override string _default_unit => "deviceVariable4_default_unit";

        public override string _modbus_fun_code => "deviceVariable4_modbus_fun_code";

        public override string _modbus_reg_data_type => "deviceVariable4_modbus_reg_data_type";
    }
}
