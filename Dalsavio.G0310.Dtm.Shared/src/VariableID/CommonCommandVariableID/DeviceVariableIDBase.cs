/*
 * Declares fourteen abstract, get-only string properties that together name the keys of one device
 * variable. Subclasses return one key string per property, so callers can read any variable's keys
 * through this type without knowing which variable it is.
 */
namespace Dalsavio.G0310.Dtm.Shared.VariableID.CommonCommandVariableID
{
    public abstract class DeviceVariableIDBase
    {
        public abstract string _Value { get; }

        public abstract string _Unit { get; }

        public abstract string _Family  { get; }

        public abstract string _Classification  { get; }

        public abstract string _PDQ  { get; }

        public abstract string _LS  { get; }
        
        public abstract string _Status  { get; }

        public abstract string _USL  { get; }

        public abstract string _LSL  { get; }
        
        public abstract string _MinimumSpan  { get; }

        public abstract string _DampingValue  { get; }

        public abstract string _UpdatePeriod  { get; }

        public abstract string _SerialNumber  { get; }

        public abstract string _Simulated { get; }
    }
}
