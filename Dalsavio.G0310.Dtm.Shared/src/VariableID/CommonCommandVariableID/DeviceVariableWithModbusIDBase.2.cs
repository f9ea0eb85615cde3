namespace Dalsavio.G0310.Dtm.Shared.VariableID.CommonCommandVariableID
{
    /// <summary>
    /// This file contains the definition of class DeviceVariableWithModbusIDBase, which inherited from class DeviceVariableIDBase.
    /// </summary>
    public abstract class DeviceVariableWithModbusIDBase : DeviceVariableIDBase
    {
        #region Command ID Definition

        /// <summary>
        /// The variable id of scaling_factor.
        /// </summary>
        public abstract string _scaling_factor { get; }

        /// <summary>
        /// The variable id of register_address.
        /// </summary>
        public abstract string _register_address { get; }

        /// <summary>
        /// The variable id of upper_register_address.
        /// </summary>
        public abstract string _upper_register_address { get; }

        /// <summary>
        /// The variable id of lower_register_address.
        /// </summary>
        public abstract string _lower_register_address { get; }

        /// <summary>
        /// The variable id of default_unit.
        /// </summary>
        public abstract string _default_unit { get; }

        /// <summary>
        /// The variable id of modbus_fun_code.
        /// </summary>
        public abstract string _modbus_fun_code { get; }

        /// <summary>
        /// The variable id of modbus_reg_data_type.
        /// </summary>
        public abstract string _modbus_reg_data_type { get; }


        #endregion
    } // End of class
} // End of namespace
