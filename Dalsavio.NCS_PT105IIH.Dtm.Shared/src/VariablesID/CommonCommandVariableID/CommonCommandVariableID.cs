/*
 * Declares the abstract getters that every device variable description implements, plus const
 * string ids for the four variable codes.
 */
namespace Dalsavio.NCS_PT105IIH.Dtm.Shared.VariablesID.CommonCommandVariableID
{

    /// <summary>
    /// Each getter returns the string id of one field of a variable. An implementation returns null
    /// for a field it has no id for, so callers must expect null.
    /// </summary>
    public abstract class DeviceVariableIDBase
    {
        public abstract string _Value { get; }
        public abstract string _Unit { get; }
        public abstract string _Family { get; }
        public abstract string _Classification { get; }
        public abstract string _PDQ { get; }
        public abstract string _LS { get; }
        public abstract string _Status { get; }
        public abstract string _USL { get; }
        public abstract string _LSL { get; }
        public abstract string _MinimumSpan { get; }
        public abstract string _DampingValue { get; }
        public abstract string _UpdatePeriod { get; }
        public abstract string _SerialNumber { get; }
        public abstract string _Simulated { get; }
    }

    /// <summary>
    /// Each const value equals its own name, and being const it can be used in switch cases and
    /// attribute arguments.
    /// </summary>
    public class CommonCommandVariableID
    {
        public const string primary_variable_code = "primary_variable_code";
        public const string secondary_variable_code = "secondary_variable_code";
        public const string tertiary_variable_code = "tertiary_variable_code";
        public const string quaternary_variable_code = "quaternary_variable_code";

    }
}
