/*
 * Supplies device variable 5's string identifiers. Each override of DeviceVariableIDBase returns a
 * fixed literal made of "deviceVariable5_" and the property name without its underscore.
 */
namespace Dalsavio.NCS_PT105IIH.Dtm.Shared.VariablesID.CommonCommandVariableID
{
    /// <summary>
    /// The class is stateless, and the index 5 lives only inside the string literals, not in any
    /// field or constructor argument.
    /// </summary>
    public class DeviceVariable5ID : DeviceVariableIDBase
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
        /// For example, _UpdatePeriod yields "deviceVariable5_UpdatePeriod".
        /// </summary>
        public override string _UpdatePeriod => "deviceVariable5_UpdatePeriod";
        public override string _SerialNumber => "deviceVariable5_SerialNumber";
        public override string _Simulated => "deviceVariable5_Simulated";
    }
}
