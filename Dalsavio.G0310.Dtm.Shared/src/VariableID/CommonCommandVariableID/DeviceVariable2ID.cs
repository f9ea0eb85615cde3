/*
 * Supplies the literal key strings of device variable 2, each deviceVariable2_ followed by the
 * member name without its underscore, so _LSL gives deviceVariable2_LSL. new DeviceVariableID(2)
 * returns the same string for every member declared here; unlike DeviceVariable0ID, this class
 * declares no _SlotTime.
 */
namespace Dalsavio.G0310.Dtm.Shared.VariableID.CommonCommandVariableID
{
    public class DeviceVariable2ID : DeviceVariableWithModbusIDBase
    {
        public override string _Value => "deviceVariable2_Value";

        public override string _Unit => "deviceVariable2_Unit";

        public override string _Family => "deviceVariable2_Family";

        public override string _Classification => "deviceVariable2_Classification";

        public override string _PDQ => "deviceVariable2_PDQ";

        public override string _LS => "deviceVariable2_LS";

        public override string _Status => "deviceVariable2_Status";

        public override string _USL => "deviceVariable2_USL";

        public override string _LSL => "deviceVariable2_LSL";

        public override string _MinimumSpan => "deviceVariable2_MinimumSpan";

        public override string _DampingValue => "deviceVariable2_DampingValue";

        /// <summary>
        /// _URV and _LRV are new members rather than overrides, so they cannot be read through a
        /// DeviceVariableIDBase or DeviceVariableWithModbusIDBase reference.
        /// </summary>
        public string _URV => "deviceVariable2_URV";

        public string _LRV => "deviceVariable2_LRV";

        public override string _UpdatePeriod => "deviceVariable2_UpdatePeriod";

        public override string _SerialNumber => "deviceVariable2_SerialNumber";

        public override string _Simulated => "deviceVariable2_Simulated";

        /// <summary>
        /// The overrides below fill in DeviceVariableWithModbusIDBase; the ones above, except _URV
        /// and _LRV, fill in DeviceVariableIDBase.
        /// </summary>
        public override string _scaling_factor => "deviceVariable2_scaling_factor";

        public override string _register_address => "deviceVariable2_register_address";

        public override string _upper_register_address => "deviceVariable2_upper_register_address";

        public override string _lower_register_address => "deviceVariable2_lower_register_address";

        public override string _default_unit => "deviceVariable2_default_unit";

        public override string _modbus_fun_code => "deviceVariable2_modbus_fun_code";

        public override string _modbus_reg_data_type => "deviceVariable2_modbus_reg_data_type";
    }
}
