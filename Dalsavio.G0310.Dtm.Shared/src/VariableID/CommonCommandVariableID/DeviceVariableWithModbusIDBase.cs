/*
 * Extends DeviceVariableIDBase with seven abstract key properties for scaling, register addresses,
 * default unit, function code and register data type; DeviceVariableID and the six numbered
 * classes derive from it.
 */
namespace Dalsavio.G0310.Dtm.Shared.VariableID.CommonCommandVariableID
{
    public abstract class DeviceVariableWithModbusIDBase: DeviceVariableIDBase
    {
        public abstract string _scaling_factor { get; }

        public abstract string _register_address { get; }

        public abstract string _upper_register_address { get; }

        public abstract string _lower_register_address { get; }

        public abstract string _default_unit { get; }

        public abstract string _modbus_fun_code { get; }

        public abstract string _modbus_reg_data_type { get; }
    }
}
