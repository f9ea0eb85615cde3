/*
 * Binds the DeviceVariableIDBase keys to device variable 3. Fourteen getters each return a
 * constant string of the form "deviceVariable3_" followed by the property name minus its
 * underscore.
 */
namespace Dalsavio.NCS_PT105IIH.Dtm.Shared.VariablesID.CommonCommandVariableID
{
    /// <summary>
    /// The class has no fields, so it carries no per-instance data and any one instance serves as
    /// well as another.
    /// </summary>
    public class DeviceVariable3ID : DeviceVariableIDBase
    {
        public override string _Value => "deviceVariable3_Value";
        public override string _Unit => "deviceVariable3_Unit";
        public override string _Family => "deviceVariable3_Family";
        public override string _Classification => "deviceVariable3_Classification";
        public override string _PDQ => "deviceVariable3_PDQ";
        public override string _LS => "deviceVariable3_LS";
        public override string _Status => "deviceVariable3_Status";
        /// <summary>
        /// Key suffixes are copied verbatim from the property names, so _USL and _LSL map to
        /// "deviceVariable3_USL" and "deviceVariable3_LSL".
        /// </summary>
        public override string _USL => "deviceVariable3_USL";
        public override string _LSL => "deviceVariable3_LSL";
        public override string _MinimumSpan => "deviceVariable3_MinimumSpan";
        public override string _DampingValue => "deviceVariable3_DampingValue";
        public override string _UpdatePeriod => "deviceVariable3_UpdatePeriod";
        public override string _SerialNumber => "deviceVariable3_SerialNumber";
        public override string _Simulated => "deviceVariable3_Simulated";
    }
}
