/*
 * Maps the DeviceVariableIDBase properties to keys for device variable 6. Each of the fourteen
 * getters returns "deviceVariable6_" plus its own name with the underscore removed.
 */
namespace Dalsavio.NCS_PT105IIH.Dtm.Shared.VariablesID.CommonCommandVariableID
{
    /// <summary>
    /// It exposes nothing beyond the base's members, so a base-typed reference reaches every key
    /// this class defines.
    /// </summary>
    public class DeviceVariable6ID : DeviceVariableIDBase
    {
        public override string _Value => "deviceVariable6_Value";
        public override string _Unit => "deviceVariable6_Unit";
        public override string _Family => "deviceVariable6_Family";
        public override string _Classification => "deviceVariable6_Classification";
        public override string _PDQ => "deviceVariable6_PDQ";
        public override string _LS => "deviceVariable6_LS";
        public override string _Status => "deviceVariable6_Status";
        public override string _USL => "deviceVariable6_USL";
        public override string _LSL => "deviceVariable6_LSL";
        /// <summary>
        /// _MinimumSpan becomes "deviceVariable6_MinimumSpan", and the suffix keeps the property's
        /// casing exactly.
        /// </summary>
        public override string _MinimumSpan => "deviceVariable6_MinimumSpan";
        public override string _DampingValue => "deviceVariable6_DampingValue";
        public override string _UpdatePeriod => "deviceVariable6_UpdatePeriod";
        public override string _SerialNumber => "deviceVariable6_SerialNumber";
        public override string _Simulated => "deviceVariable6_Simulated";
    }
}
