/*
 * Maps each parameter of a device variable to a ResourceToken by passing a fixed string key to the
 * inherited T method. An abstract base declares twenty-four label properties, and five concrete
 * classes numbered 0 through 4 override all of them. In every subclass, each property uses the
 * same key as in the other four. The properties are expression-bodied, so T is called on every
 * read and nothing here stores a token. No state is shared between the classes and no call order
 * is required.
 */
using SydaRio.DtmManager.Globalization;

using Dalsavio.MC0310.Dtm.Device.Variable.Table;
using Dalsavio.MC0310.Dtm.Resources;


namespace Dalsavio.MC0310.Dtm.Device.Variable.CommonCommand.Label
{
    /// <summary>
    /// Declares the full set of labels a caller can ask for without knowing which numbered variable
    /// it holds, since a reference of this type can point at any of the five subclasses. Because
    /// all five subclasses are non-abstract, adding a property here makes the build fail until
    /// every one of them overrides it.
    /// </summary>
    public abstract class DeviceVariableParamsLabel : Table25Help
    {
        /// <summary>
        /// Each label is a read-only abstract property. A subclass supplies only the getter, and
        /// the key it passes decides which token the caller receives.
        /// </summary>
        public abstract ResourceToken Value_Label { get; }
        public abstract ResourceToken Unit_Label { get; }
        public abstract ResourceToken Family_Label { get; }
        public abstract ResourceToken Classification_Label { get; }
        public abstract ResourceToken PDQ_Label { get; }
        public abstract ResourceToken LS_Label { get; }
        public abstract ResourceToken Status_Label { get; }
        public abstract ResourceToken USL_Label { get; }
        public abstract ResourceToken LSL_Label { get; }
        public abstract ResourceToken MinimumSpan_Label { get; }
        public abstract ResourceToken DampingValue_Label { get; }
        public abstract ResourceToken UpdatePeriod_Label { get; }
        public abstract ResourceToken SerialNumber_Label { get; }
        public abstract ResourceToken Simulated_Label { get; }
        public abstract ResourceToken SlotTime_Label { get; }
        public abstract ResourceToken URV_Label { get; }
        public abstract ResourceToken LRV_Label { get; }
        /// <summary>
        /// From here on, the property names are lower-case with underscores, unlike the Pascal-case
        /// names above. They must be referenced with this exact spelling.
        /// </summary>
        public abstract ResourceToken scaling_factor_Label { get; }
        public abstract ResourceToken register_address_Label { get; }
        public abstract ResourceToken upper_register_address_Label { get; }
        public abstract ResourceToken lower_register_address_Label { get; }
        public abstract ResourceToken default_unit_Label { get; }
        public abstract ResourceToken modbus_fun_code_Label { get; }
        public abstract ResourceToken modbus_reg_data_type_Label { get; }
    }

    /// <summary>
    /// Labels for variable 0. Each getter passes a literal key to T on every read. The key string
    /// is the only link to the resource entry, so a misspelt key still compiles.
    /// </summary>
    public class DeviceVariable0ParamsLabel : DeviceVariableParamsLabel
    {

        /// <summary>
        /// Unlike the other keys, this one starts with a lower-case letter. Keep it as written when
        /// editing, since the code passes it to T unchanged.
        /// </summary>
        public override ResourceToken Value_Label => T("value");
        public override ResourceToken Unit_Label => T("Unit");
        public override ResourceToken Family_Label => T("Family");
        public override ResourceToken Classification_Label => T("Classification");
        public override ResourceToken PDQ_Label => T("PDQ");
        public override ResourceToken LS_Label => T("LS");
        public override ResourceToken Status_Label => T("Status");
        /// <summary>
        /// The keys for USL, LSL, MinimumSpan, URV, LRV and the lower-case properties carry an MC_
        /// prefix. Keys such as DampingValue, SerialNumber and Status do not. For example,
        /// USL_Label asks for "MC_USL", not "USL".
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
        /// <summary>
        /// For each lower-case property, the key is the property name with the _Label suffix
        /// dropped and MC_ added in front. For example, scaling_factor_Label becomes
        /// "MC_scaling_factor", and register_address_Label becomes "MC_register_address".
        /// </summary>
        public override ResourceToken scaling_factor_Label => T("MC_scaling_factor");
        public override ResourceToken register_address_Label => T("MC_register_address");
        public override ResourceToken upper_register_address_Label => T("MC_upper_register_address");
        public override ResourceToken lower_register_address_Label => T("MC_lower_register_address");
        public override ResourceToken default_unit_Label => T("MC_default_unit");
        public override ResourceToken modbus_fun_code_Label => T("MC_modbus_fun_code");
        public override ResourceToken modbus_reg_data_type_Label => T("MC_modbus_reg_data_type");
    }

    /// <summary>
    /// Variable 1 overrides all twenty-four properties with the same keys as variable 0. Each class
    /// spells out its keys separately, so changing a key in one class leaves the other four as they
    /// are.
    /// </summary>
    public class DeviceVariable1ParamsLabel : DeviceVariableParamsLabel
    {
        public override ResourceToken Value_Label => T("value");
        public override ResourceToken Unit_Label => T("Unit");
        public override ResourceToken Family_Label => T("Family");
        public override ResourceToken Classification_Label => T("Classification");
        public override ResourceToken PDQ_Label => T("PDQ");
        public override ResourceToken LS_Label => T("LS");
        public override ResourceToken Status_Label => T("Status");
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

    /// <summary>
    /// Variable 2 repeats the same mapping. The base type gives no default getters, so each
    /// numbered class has to keep its own complete list of overrides.
    /// </summary>
    public class DeviceVariable2ParamsLabel : DeviceVariableParamsLabel
    {
        public override ResourceToken Value_Label => T("value");
        public override ResourceToken Unit_Label => T("Unit");
        public override ResourceToken Family_Label => T("Family");
        public override ResourceToken Classification_Label => T("Classification");
        public override ResourceToken PDQ_Label => T("PDQ");
        public override ResourceToken LS_Label => T("LS");
        public override ResourceToken Status_Label => T("Status");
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

    /// <summary>
    /// Variable 3 uses the same keys as variables 0 through 2, each read through T on every access.
    /// </summary>
    public class DeviceVariable3ParamsLabel : DeviceVariableParamsLabel
    {
        public override ResourceToken Value_Label => T("value");
        public override ResourceToken Unit_Label => T("Unit");
        public override ResourceToken Family_Label => T("Family");
        public override ResourceToken Classification_Label => T("Classification");
        public override ResourceToken PDQ_Label => T("PDQ");
        public override ResourceToken LS_Label => T("LS");
        public override ResourceToken Status_Label => T("Status");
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

    /// <summary>
    /// Variable 4 matches the other four classes key for key. Another numbered variable would need
    /// a further subclass that overrides all twenty-four properties.
    /// </summary>
    public class DeviceVariable4ParamsLabel : DeviceVariableParamsLabel
    {
        public override ResourceToken Value_Label => T("value");
        public override ResourceToken Unit_Label => T("Unit");
        public override ResourceToken Family_Label => T("Family");
        public override ResourceToken Classification_Label => T("Classification");
        public override ResourceToken PDQ_Label => T("PDQ");
        public override ResourceToken LS_Label => T("LS");
        public override ResourceToken Status_Label => T("Status");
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
        /// <summary>
        /// The two Modbus properties map to "MC_modbus_fun_code" and "MC_modbus_reg_data_type" in
        /// every subclass. If one of these resource keys is renamed, it has to be changed in all
        /// five classes.
        /// </summary>
        public override ResourceToken modbus_reg_data_type_Label => T("MC_modbus_reg_data_type");
    }
}
