/*
 * Builds parameter id strings for an AI function block from a function type and a block number,
 * each in the form func_{funcType}_{blockNumber}_{suffix}. AiAdditionalParamIds is the entry
 * point. Its string properties format ids directly, and its object properties return a new helper
 * (AiOut101ParamIds, AiPvScaleParamIds, AiDs36ParamIds, AiDs39ParamIds or AiDs50ParamIds) built
 * from the same two values. Every getter formats a fresh string on each call, and no field changes
 * after construction. For example, funcType "t" and blockNumber 3 give LineType
 * "func_t_3_lin_type".
 */
using System;
using Dalsavio.NCS_TT106P.Dtm.Shared.PaParameterIds.FunctionBlock;

namespace Dalsavio.NCS_TT106P.Dtm.Shared.PaParameterIds.FunctionBlock.AI
{
    /// <summary>
    /// Nothing here checks the inputs; a negative block number is formatted with its minus sign, so
    /// -1 gives func_t_-1_channel.
    /// </summary>
    public class AiAdditionalParamIds
    {
        /// <summary>
        /// These fields are protected and readonly: subclasses can read them to build more ids, but
        /// nothing can change them after construction.
        /// </summary>
        protected readonly string _funcType;
        protected readonly int _blockNumber;

        public AiAdditionalParamIds(string funcType, int blockNumber)
        {
            _funcType = funcType;
            _blockNumber = blockNumber;
        }

        /// <summary>
        /// Returns a new AiOut101ParamIds on every read, typed as its Ds101ParamIds base.
        /// </summary>
        public Ds101ParamIds Out
        {
            get { return new AiOut101ParamIds(_funcType, _blockNumber); }
        }
        /// <summary>
        /// AiPvScaleParamIds has no shared base type, so it is returned as its concrete class.
        /// </summary>
        public AiPvScaleParamIds PvScale
        {
            get { return new AiPvScaleParamIds(_funcType, _blockNumber); }
        }

        /// <summary>
        /// OutScale ids use the out_ segment, for example func_t_3_out_units, while PvScale uses
        /// pv_.
        /// </summary>
        public Ds36ParamIds OutScale
        {
            get { return new AiDs36ParamIds(_funcType, _blockNumber); }
        }

        /// <summary>
        /// The property is named LineType, but its suffix is lin_type.
        /// </summary>
        public string LineType
        {
            get { return string.Format("func_{0}_{1}_lin_type", _funcType, _blockNumber); }
        }
        public  string Channel
        {
            get { return string.Format("func_{0}_{1}_channel", _funcType, _blockNumber); }
        }
        /// <summary>
        /// PvTime maps to the suffix pv_ftime.
        /// </summary>
        public  string PvTime
        {
            get { return string.Format("func_{0}_{1}_pv_ftime", _funcType, _blockNumber); }
        }
        /// <summary>
        /// FSafeType and FSafeValue keep their mixed case in the id, for example
        /// func_t_3_FSafeType.
        /// </summary>
        public  string FSafeType
        {
            get { return string.Format("func_{0}_{1}_FSafeType", _funcType, _blockNumber); }
        }
        public  string FSafeValue
        {
            get { return string.Format("func_{0}_{1}_FSafeValue", _funcType, _blockNumber); }
        }
        public  string AlarmHys
        {
            get { return string.Format("func_{0}_{1}_alarm_hys", _funcType, _blockNumber); }
        }
        /// <summary>
        /// The four limit ids differ only in their prefix: hi_hi, hi, lo or lo_lo.
        /// </summary>
        public  string HiHiLim
        {
            get { return string.Format("func_{0}_{1}_hi_hi_lim", _funcType, _blockNumber); }
        }
        public  string HiLim
        {
            get { return string.Format("func_{0}_{1}_hi_lim", _funcType, _blockNumber); }
        }
        public  string LoLim
        {
            get { return string.Format("func_{0}_{1}_lo_lim", _funcType, _blockNumber); }
        }
        public  string LoLoLim
        {
            get { return string.Format("func_{0}_{1}_lo_lo_lim", _funcType, _blockNumber); }
        }
        /// <summary>
        /// The four alarm properties pass the same prefixes as the limits to AiDs39ParamIds, which
        /// puts them before _alm_, for example func_t_3_hi_hi_alm_state.
        /// </summary>
        public  Ds39ParamIds HiHiAlm
        {
            get { return new AiDs39ParamIds(_funcType, _blockNumber, "hi_hi"); }
        }
        public  Ds39ParamIds HiAlm
        {
            get { return new AiDs39ParamIds(_funcType, _blockNumber, "hi"); }
        }
        public  Ds39ParamIds LoAlm
        {
            get { return new AiDs39ParamIds(_funcType, _blockNumber, "lo"); }
        }
        public  Ds39ParamIds LoLoAlm
        {
            get { return new AiDs39ParamIds(_funcType, _blockNumber, "lo_lo"); }
        }
        /// <summary>
        /// Returns a new AiDs50ParamIds; the simulate ids are built in its getters.
        /// </summary>
        public  Ds50ParamIds Simulate
        {
            get { return new AiDs50ParamIds(_funcType, _blockNumber); }
        }
        public string OutUnitText
        {
            get { return string.Format("func_{0}_{1}_out_unit_text", _funcType, _blockNumber); }
        }
    }

    /// <summary>
    /// Maps the Ds101ParamIds members to ids with an out_ segment, for example func_t_3_out_value.
    /// </summary>
    public class AiOut101ParamIds : Ds101ParamIds
    {
        protected readonly string _funcType;
        protected readonly int _blockNumber;

        public AiOut101ParamIds(string funcType, int blockNumber)
        {
            _funcType = funcType;
            _blockNumber = blockNumber;
        }

        public override string Value
        {
            get { return string.Format("func_{0}_{1}_out_value", _funcType, _blockNumber);  }
        }

        public override string StatusQuality
        {
            get { return string.Format("func_{0}_{1}_out_status_quality", _funcType, _blockNumber); }
        }

        /// <summary>
        /// This suffix keeps a capital L, giving func_t_3_out_status_Limit, while the quality
        /// suffix is all lower case.
        /// </summary>
        public override string StatusLimit
        {
            get { return string.Format("func_{0}_{1}_out_status_Limit", _funcType, _blockNumber); }
        }
    }

    /// <summary>
    /// Holds only the pv range ids and, unlike the other helpers here, derives from no base.
    /// </summary>
    public class AiPvScaleParamIds
    {
        protected readonly string _funcType;
        protected readonly int _blockNumber;

        public AiPvScaleParamIds(string funcType, int blockNumber)
        {
            _funcType = funcType;
            _blockNumber = blockNumber;
        }

        public string UpperValue
        {
            get { return string.Format("func_{0}_{1}_pv_upper_range_value", _funcType, _blockNumber); }
        }

        public string LowerValue
        {
            get { return string.Format("func_{0}_{1}_pv_lower_range_value", _funcType, _blockNumber); }
        }
    }
    /// <summary>
    /// Maps the Ds36ParamIds members to the out_ range, unit and decimal point ids.
    /// </summary>
    public class AiDs36ParamIds : Ds36ParamIds
    {
        protected readonly string _funcType;
        protected readonly int _blockNumber;

        public AiDs36ParamIds(string funcType, int blockNumber)
        {
            _funcType = funcType;
            _blockNumber = blockNumber;
        }

        /// <summary>
        /// EU_at_100percent maps to the upper range value, and EU_at_0percent maps to the lower
        /// one.
        /// </summary>
        public override string EU_at_100percent
        {
            get { return string.Format("func_{0}_{1}_out_upper_range_value", _funcType, _blockNumber); }

        }

        public override string EU_at_0percent
        {
            get { return string.Format("func_{0}_{1}_out_lower_range_value", _funcType, _blockNumber); }
        }

        public override string Units_Index
        {
            get { return string.Format("func_{0}_{1}_out_units", _funcType, _blockNumber); }
        }
        public override string Decimal_Point
        {
            get { return String.Format("func_{0}_{1}_out_decimal_point", _funcType, _blockNumber); }
        }
    }

    /// <summary>
    /// Adds an alarm type string as a third format argument, placed after the block number; its
    /// fields are private, so subclasses cannot read them.
    /// </summary>
    public class AiDs39ParamIds : Ds39ParamIds
    {
        private readonly string _funcType;
        private readonly int _blockNumber;
        private readonly string _alarmType;

        /// <summary>
        /// alarmType is not checked; with type t, block 3 and "hi", Value gives
        /// func_t_3_hi_alm_value.
        /// </summary>
        public AiDs39ParamIds(string funcType, int blockNumber, string alarmType)
        {
            _funcType = funcType;
            _blockNumber = blockNumber;
            _alarmType = alarmType;
        }
        public override string Unacknowledged
        {
            get { return string.Format("func_{0}_{1}_{2}_alm_unacknowledged", _funcType, _blockNumber, _alarmType); }
        }

        public override string Alarm_State
        {
            get { return string.Format("func_{0}_{1}_{2}_alm_state", _funcType, _blockNumber, _alarmType); }
        }

        public override string Time_Stamp
        {
            get { return string.Format("func_{0}_{1}_{2}_alm_time_stamp", _funcType, _blockNumber, _alarmType); }
        }

        public override string Subcode
        {
            get { return string.Format("func_{0}_{1}_{2}_alm_subcode", _funcType, _blockNumber, _alarmType); }
        }

        public override string Value
        {
            get { return string.Format("func_{0}_{1}_{2}_alm_value", _funcType, _blockNumber, _alarmType); }
        }
    }
    /// <summary>
    /// All four simulate ids share the simulate_ segment, for example func_t_3_simulate_enabled.
    /// </summary>
    public class AiDs50ParamIds : Ds50ParamIds
    {
        protected readonly string _funcType;
        protected readonly int _blockNumber;

        public AiDs50ParamIds(string funcType, int blockNumber)
        {
            _funcType = funcType;
            _blockNumber = blockNumber;
        }

        public override string Simulate_StatusQuality
        {
            get { return string.Format("func_{0}_{1}_simulate_status_quality", _funcType, _blockNumber); }
        }

        public override string Simulate_StatusLimit
        {
            get { return string.Format("func_{0}_{1}_simulate_status_limit", _funcType, _blockNumber); }
        }

        public override string Simulate_Value
        {
            get { return string.Format("func_{0}_{1}_simulate_value", _funcType, _blockNumber); }
        }

        public override string Simulate_Enabled
        {
            get { return string.Format("func_{0}_{1}_simulate_enabled", _funcType, _blockNumber); }
        }
    }

    public class AiManufacturerSpecificParamIds
    {
        protected readonly string _funcType;
        protected readonly int _blockNumber;

        public AiManufacturerSpecificParamIds(string funcType, int blockNumber)
        {
            _funcType = funcType;
            _blockNumber = blockNumber;
        }
   
    }

}
