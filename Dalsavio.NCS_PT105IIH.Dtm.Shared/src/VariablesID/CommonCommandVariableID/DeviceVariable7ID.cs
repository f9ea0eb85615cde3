/*
 * Provides the fixed string keys for device variable 7 by overriding fourteen properties of
 * DeviceVariableIDBase. Each returns a literal of the form "deviceVariable7_" plus the property
 * name without its underscore.
 */
namespace Dalsavio.NCS_PT105IIH.Dtm.Shared.VariablesID.CommonCommandVariableID
{
    /// <summary>
    /// It has the same shape as DeviceVariable1ID through DeviceVariable6ID, and only the digit 7
    /// inside each literal sets it apart.
    /// </summary>
    public class DeviceVariable7ID : DeviceVariableIDBase
    {
        public override string _Value => "deviceVariable7_Value";
        public override string _Unit => "deviceVariable7_Unit";
        public override string _Family => "deviceVariable7_Family";
        public override string _Classification => "deviceVariable7_Classification";
        public override string _PDQ => "deviceVariable7_PDQ";
        public override string _LS => "deviceVariable7_LS";
        public override string _Status => "deviceVariable7_Status";
        public override string _USL => "deviceVariable7_USL";
        public override string _LSL => "deviceVariable7_LSL";
        public override string _MinimumSpan => "deviceVariable7_MinimumSpan";
        public override string _DampingValue => "deviceVariable7_DampingValue";
        public override string _UpdatePeriod => "deviceVariable7_UpdatePeriod";
        /// <summary>
        /// _SerialNumber gives "deviceVariable7_SerialNumber". The string is returned from the
        /// literal on each read, with no caching field.
        /// </summary>
        public override string _SerialNumber => "deviceVariable7_SerialNumber";
        public override string _Simulated => "deviceVariable7_Simulated";
    }
}
