/*
 * Builds the key strings of any device variable from a number given at construction, so one class
 * covers what DeviceVariable0ID to DeviceVariable5ID spell out as literals. For number 4, _Status
 * yields deviceVariable4_Status, identical to DeviceVariable4ID._Status, and the same holds for
 * every member those classes declare.
 */
namespace Dalsavio.G0310.Dtm.Shared.VariableID.CommonCommandVariableID
{
    public class DeviceVariableID : DeviceVariableWithModbusIDBase
    {
        /// <summary>
        /// Set only by the constructor, so an instance names the same variable for its whole life.
        /// </summary>
        private readonly int _number;

        /// <summary>
        /// Any int is accepted with no range check, so 9 simply gives keys such as
        /// deviceVariable9_Value.
        /// </summary>
        public DeviceVariableID(int number)
        {
            _number = number;
        }

        /// <summary>
        /// string.Format builds a new string on each property read; nothing is cached.
        /// </summary>
        public override string _Value => string.Format("deviceVariable{0}_Value", _number);

        public override string _Unit => string.Format("deviceVariable{0}_Unit", _number);

        public override string _Family => string.Format("deviceVariable{0}_Family", _number);

        public override string _Classification => string.Format("deviceVariable{0}_Classification", _number);

        public override string _PDQ => string.Format("deviceVariable{0}_PDQ", _number);

        public override string _LS => string.Format("deviceVariable{0}_LS", _number);

        public override string _Status => string.Format("deviceVariable{0}_Status", _number);

        public override string _USL => string.Format("deviceVariable{0}_USL", _number);

        public override string _LSL => string.Format("deviceVariable{0}_LSL", _number);

        public override string _MinimumSpan => string.Format("deviceVariable{0}_MinimumSpan", _number);

        public override string _DampingValue => string.Format("deviceVariable{0}_DampingValue", _number);

        /// <summary>
        /// _URV and _LRV are not overrides, so a reference typed as a base class cannot reach them.
        /// </summary>
        public string _URV => string.Format("deviceVariable{0}_URV", _number);

        public string _LRV => string.Format("deviceVariable{0}_LRV", _number);

        public override string _UpdatePeriod => string.Format("deviceVariable{0}_UpdatePeriod", _number);

        public override string _SerialNumber => string.Format("deviceVariable{0}_SerialNumber", _number);

        public override string _Simulated => string.Format("deviceVariable{0}_Simulated", _number);

        /// <summary>
        /// _SlotTime is also a plain property; DeviceVariableID(2)._SlotTime returns
        /// deviceVariable2_SlotTime although DeviceVariable2ID has no matching member.
        /// </summary>
        public string _SlotTime => string.Format("deviceVariable{0}_SlotTime", _number);

        public override string _scaling_factor => string.Format("deviceVariable{0}_scaling_factor", _number);

        public override string _register_address => string.Format("deviceVariable{0}_register_address", _number);

        public override string _upper_register_address => string.Format("deviceVariable{0}_upper_register_address", _number);

        public override string _lower_register_address => string.Format("deviceVariable{0}_lower_register_address", _number);

        public override string _default_unit => string.Format("deviceVariable{0}_default_unit", _number);

        public override string _modbus_fun_code => string.Format("deviceVariable{0}_modbus_fun_code", _number);

        public override string _modbus_reg_data_type => string.Format("deviceVariable{0}_modbus_reg_data_type", _number);
    }
}
