namespace Dalsavio.NCS_TT306H.Dtm.Shared
{
    /// <summary>
    /// Each property returns the lookup key under which one attribute of a device variable is
    /// stored and shown; subclasses give one key set per variable.
    /// </summary>
    public abstract class DeviceVariableIDBase
    {

        /// <summary>
        /// Device Variable Value
        /// </summary>

        public abstract string _Value { get; }

        /// <summary>
        /// Device Variable Unit
        /// </summary>

        public abstract string _Unit { get; }

        /// <summary>
        /// Device Variable Family
        /// </summary>

        public abstract string _Family { get; }

        /// <summary>
        /// Device Variable Classification
        /// </summary>

        public abstract string _Classification { get; }

        /// <summary>
        /// Device Variable PDQ
        /// </summary>

        public abstract string _PDQ { get; }

        /// <summary>
        /// Every subclass must return a key or throw; callers reading a property a subclass does
        /// not support get NotSupportedException.
        /// </summary>
        public abstract string _LS { get; }

        /// <summary>
        /// Device Variable Status
        /// </summary>

        public abstract string _Status { get; }

        /// <summary>
        /// Device Variable Upper sensor limit
        /// </summary>

        public abstract string _USL { get; }

        /// <summary>
        /// Device Variable Lower sensor limit
        /// </summary>

        public abstract string _LSL { get; }

        /// <summary>
        /// Device Variable minimum span
        /// </summary>

        public abstract string _MinimumSpan { get; }

        /// <summary>
        /// Device Variable Damping value
        /// </summary>

        public abstract string _DampingValue { get; }

        /// <summary>
        /// Device Variable Update period
        /// </summary>

        public abstract string _UpdatePeriod { get; }

        /// <summary>
        /// Device Variable Serial number
        /// </summary>

        public abstract string _SerialNumber { get; }

        /// <summary>
        /// Device Variable Simulated
        /// </summary>

        public abstract string _Simulated { get; }

        /// <summary>
        /// Device Variable Properties
        /// </summary>

        public abstract string _Properties { get; }

    }


    /// <summary>
    /// Adds the range, transfer function and loop current keys that only a variable driving the
    /// analog loop carries.
    /// </summary>
    public abstract class DynamicVariableIDBase : DeviceVariableIDBase
    {

        /// <summary>
        /// Percent range 
        /// </summary>
        public abstract string _percentRange { get; }


        /// <summary>
        /// transfer function 
        /// </summary>
        public abstract string _transfer_function { get; }

        /// <summary>
        /// Upper range value 
        /// </summary>
        public abstract string _upperRange_value { get; }


        /// <summary>
        /// Lower range value 
        /// </summary>
        public abstract string _lowerRange_value { get; }


        /// <summary>
        /// Loop current 
        /// </summary>
        public abstract string _loopCurrent { get; }

        /// <summary>
        /// Loop alarm code 
        /// </summary>
        public abstract string _loop_alarm_code { get; }

        /// <summary>
        /// Loop flags 
        /// </summary>
        public abstract string _loop_flags { get; }

    }
}
