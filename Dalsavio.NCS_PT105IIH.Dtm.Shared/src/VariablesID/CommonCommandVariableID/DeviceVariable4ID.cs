/*
 * Provides constant string keys for device variable 4 through fourteen overrides of
 * DeviceVariableIDBase. Every value is "deviceVariable4_" followed by the property name without
 * its leading underscore.
 */
namespace Dalsavio.NCS_PT105IIH.Dtm.Shared.VariablesID.CommonCommandVariableID
{
    /// <summary>
    /// Its literals differ from DeviceVariable3ID's only in the index, so _Value gives
    /// "deviceVariable4_Value" where that class gives "deviceVariable3_Value".
    /// </summary>
    public class DeviceVariable4ID : DeviceVariableIDBase
    {
        /// <summary>
        /// Reading _Value twice returns equal strings, because the literal is fixed.
        /// </summary>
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
        public override string _UpdatePeriod => "deviceVariable4_UpdatePeriod";
        public override string _SerialNumber => "deviceVariable4_SerialNumber";
        public override string _Simulated => "deviceVariable4_Simulated";
    }
}
