/*
 * Abstract maps from the attributes of one device variable to the string ids of its parameters.
 * Code can hold any variable's id set through the base type and read, for example, _Unit without
 * knowing which variable it is. DynamicVariableIDBase adds range, transfer function, loop current
 * and alarm ids on top of the fifteen inherited ones.
 */
namespace Dalsavio.MS0210.Dtm.Shared
{
    /// <summary>
    /// Getters only: each subclass fixes its ids, and callers cannot change them.
    /// </summary>
    public abstract class DeviceVariableIDBase
    {
        public abstract string _Value { get;  }
        public abstract string _Unit { get;  }
        public abstract string _Family { get;  }
        public abstract string _Classification { get;  }
        public abstract string _PDQ { get;  }
        public abstract string _LS { get;  }
        public abstract string _Status { get;  }
        public abstract string _USL { get;  }
        public abstract string _LSL { get;  }
        public abstract string _MinimumSpan { get;  }
        public abstract string _DampingValue { get;  }
        public abstract string _UpdatePeriod { get; }
        public abstract string _SerialNumber { get;  }
        public abstract string _Simulated { get;  }
        public abstract string _Properties { get;  }
    }



    public abstract class DynamicVariableIDBase : DeviceVariableIDBase
    {
        public abstract string _percentRange { get; }
        public abstract string _transfer_function { get;  }
        public abstract string _upperRange_value { get;  }
        public abstract string _lowerRange_value { get;  }
        public abstract string _loopCurrent { get;  }
        public abstract string _loop_alarm_code { get;  }
        public abstract string _loop_flags { get;  }
    }

}
