/*
 * Gives device variable 2 its fixed set of string keys by overriding DeviceVariableIDBase. Each
 * key is the prefix "deviceVariable2_" plus the property name with its underscore dropped.
 */
namespace Dalsavio.NCS_PT105IIH.Dtm.Shared.VariablesID.CommonCommandVariableID
{
    /// <summary>
    /// Code written against DeviceVariableIDBase can take this object and read keys for variable 2
    /// without knowing the index. For example, _Status yields "deviceVariable2_Status".
    /// </summary>
    public class DeviceVariable2ID : DeviceVariableIDBase
    {
        /// <summary>
        /// Each literal in this class carries the index 2, and that digit alone separates these
        /// keys from those of the other numbered classes.
        /// </summary>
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
        public override string _UpdatePeriod => "deviceVariable2_UpdatePeriod";
        public override string _SerialNumber => "deviceVariable2_SerialNumber";
        public override string _Simulated => "deviceVariable2_Simulated";
    }
}
