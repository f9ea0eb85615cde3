/*
 * Maps the Ds42ParamIds alarm summary members to function block ids. Each of bits 0 to 7, plus one
 * combined entry for bits 8 to 15, has four ids: current, unacknowledged, reported and disabled
 * state. Each id is built as func_{funcType}_{blockNumber}_{state}_state_alarm_sum_bit{n}. The
 * getters format from the two values fixed at construction and keep no other state.
 */
namespace Dalsavio.NCS_TT106P.Dtm.Shared.PaParameterIds.FunctionBlock
{
    /// <summary>
    /// Uses the same suffixes as PhysDs42ParamIds; only the prefix differs, so an id from one class
    /// never equals an id from the other.
    /// </summary>
    internal class FuncDs42ParamIds : Ds42ParamIds
    {
        private readonly string _funcType;
        private readonly int _blockNumber;

        /// <summary>
        /// No checks; funcType t and blockNumber 3 give CurrentBit0 as
        /// func_t_3_current_state_alarm_sum_bit0.
        /// </summary>
        public FuncDs42ParamIds(string funcType, int blockNumber)
        {
            _funcType = funcType;
            _blockNumber = blockNumber;
        }

        public override string CurrentBit0
        {
            get { return string.Format("func_{0}_{1}_current_state_alarm_sum_bit0", _funcType, _blockNumber); }
        }

        public override string UnacknowledgedBit0
        {
            get { return string.Format("func_{0}_{1}_unacknowledged_state_alarm_sum_bit0", _funcType, _blockNumber); }
        }

        /// <summary>
        /// The Unreported members map to ids that say reported, not unreported, for example
        /// func_t_3_reported_state_alarm_sum_bit0.
        /// </summary>
        public override string UnreportedBit0
        {
            get { return string.Format("func_{0}_{1}_reported_state_alarm_sum_bit0", _funcType, _blockNumber); }
        }

        public override string DisabledBit0
        {
            get { return string.Format("func_{0}_{1}_disabled_state_alarm_sum_bit0", _funcType, _blockNumber); }
        }

        /// <summary>
        /// Bit 1 repeats the four states of bit 0; DisabledBit1 for type t, block 3 is
        /// func_t_3_disabled_state_alarm_sum_bit1.
        /// </summary>
        public override string CurrentBit1
        {
            get { return string.Format("func_{0}_{1}_current_state_alarm_sum_bit1", _funcType, _blockNumber); }
        }

        public override string UnacknowledgedBit1
        {
            get { return string.Format("func_{0}_{1}_unacknowledged_state_alarm_sum_bit1", _funcType, _blockNumber); }
        }

        public override string UnreportedBit1
        {
            get { return string.Format("func_{0}_{1}_reported_state_alarm_sum_bit1", _funcType, _blockNumber); }
        }

        public override string DisabledBit1
        {
            get { return string.Format("func_{0}_{1}_disabled_state_alarm_sum_bit1", _funcType, _blockNumber); }
        }

        /// <summary>
        /// Bit 2 ids; UnacknowledgedBit2 for type t, block 3 is
        /// func_t_3_unacknowledged_state_alarm_sum_bit2.
        /// </summary>
        public override string CurrentBit2
        {
            get { return string.Format("func_{0}_{1}_current_state_alarm_sum_bit2", _funcType, _blockNumber); }
        }

        public override string UnacknowledgedBit2
        {
            get { return string.Format("func_{0}_{1}_unacknowledged_state_alarm_sum_bit2", _funcType, _blockNumber); }
        }

        public override string UnreportedBit2
        {
            get { return string.Format("func_{0}_{1}_reported_state_alarm_sum_bit2", _funcType, _blockNumber); }
        }

        public override string DisabledBit2
        {
            get { return string.Format("func_{0}_{1}_disabled_state_alarm_sum_bit2", _funcType, _blockNumber); }
        }

        /// <summary>
        /// Bit 3 ids; UnreportedBit3 gives func_t_3_reported_state_alarm_sum_bit3 for type t, block
        /// 3.
        /// </summary>
        public override string CurrentBit3
        {
            get { return string.Format("func_{0}_{1}_current_state_alarm_sum_bit3", _funcType, _blockNumber); }
        }

        public override string UnacknowledgedBit3
        {
            get { return string.Format("func_{0}_{1}_unacknowledged_state_alarm_sum_bit3", _funcType, _blockNumber); }
        }

        public override string UnreportedBit3
        {
            get { return string.Format("func_{0}_{1}_reported_state_alarm_sum_bit3", _funcType, _blockNumber); }
        }

        public override string DisabledBit3
        {
            get { return string.Format("func_{0}_{1}_disabled_state_alarm_sum_bit3", _funcType, _blockNumber); }
        }

        /// <summary>
        /// Bit 4 ids follow the same pattern, ending in _bit4.
        /// </summary>
        public override string CurrentBit4
        {
            get { return string.Format("func_{0}_{1}_current_state_alarm_sum_bit4", _funcType, _blockNumber); }
        }

        public override string UnacknowledgedBit4
        {
            get { return string.Format("func_{0}_{1}_unacknowledged_state_alarm_sum_bit4", _funcType, _blockNumber); }
        }

        public override string UnreportedBit4
        {
            get { return string.Format("func_{0}_{1}_reported_state_alarm_sum_bit4", _funcType, _blockNumber); }
        }

        public override string DisabledBit4
        {
            get { return string.Format("func_{0}_{1}_disabled_state_alarm_sum_bit4", _funcType, _blockNumber); }
        }

        /// <summary>
        /// Bit 5 ids follow the same pattern, ending in _bit5.
        /// </summary>
        public override string CurrentBit5
        {
            get { return string.Format("func_{0}_{1}_current_state_alarm_sum_bit5", _funcType, _blockNumber); }
        }

        public override string UnacknowledgedBit5
        {
            get { return string.Format("func_{0}_{1}_unacknowledged_state_alarm_sum_bit5", _funcType, _blockNumber); }
        }

        public override string UnreportedBit5
        {
            get { return string.Format("func_{0}_{1}_reported_state_alarm_sum_bit5", _funcType, _blockNumber); }
        }

        public override string DisabledBit5
        {
            get { return string.Format("func_{0}_{1}_disabled_state_alarm_sum_bit5", _funcType, _blockNumber); }
        }

        /// <summary>
        /// Bit 6 ids follow the same pattern, ending in _bit6.
        /// </summary>
        public override string CurrentBit6
        {
            get { return string.Format("func_{0}_{1}_current_state_alarm_sum_bit6", _funcType, _blockNumber); }
        }

        public override string UnacknowledgedBit6
        {
            get { return string.Format("func_{0}_{1}_unacknowledged_state_alarm_sum_bit6", _funcType, _blockNumber); }
        }

        public override string UnreportedBit6
        {
            get { return string.Format("func_{0}_{1}_reported_state_alarm_sum_bit6", _funcType, _blockNumber); }
        }

        public override string DisabledBit6
        {
            get { return string.Format("func_{0}_{1}_disabled_state_alarm_sum_bit6", _funcType, _blockNumber); }
        }
        /// <summary>
        /// Bit 7 is the last bit that has its own ids.
        /// </summary>
        public override string CurrentBit7
        {
            get { return string.Format("func_{0}_{1}_current_state_alarm_sum_bit7", _funcType, _blockNumber); }
        }
        public override string UnacknowledgedBit7
        {
            get { return string.Format("func_{0}_{1}_unacknowledged_state_alarm_sum_bit7", _funcType, _blockNumber); }
        }
        public override string UnreportedBit7
        {
            get { return string.Format("func_{0}_{1}_reported_state_alarm_sum_bit7", _funcType, _blockNumber); }
        }
        public override string DisabledBit7
        {
            get { return string.Format("func_{0}_{1}_disabled_state_alarm_sum_bit7", _funcType, _blockNumber); }
        }

        /// <summary>
        /// Bits 8 to 15 share one id per state with the suffix bit8_15, for example
        /// func_t_3_current_state_alarm_sum_bit8_15.
        /// </summary>
        public override string CurrentBit8_15
        {
            get { return string.Format("func_{0}_{1}_current_state_alarm_sum_bit8_15", _funcType, _blockNumber); }
        }

        public override string UnacknowledgedBit8_15
        {
            get { return string.Format("func_{0}_{1}_unacknowledged_state_alarm_sum_bit8_15", _funcType, _blockNumber); }
        }

        public override string UnreportedBit8_15
        {
            get { return string.Format("func_{0}_{1}_reported_state_alarm_sum_bit8_15", _funcType, _blockNumber); }
        }
        public override string DisabledBit8_15
        {
            get { return string.Format("func_{0}_{1}_disabled_state_alarm_sum_bit8_15", _funcType, _blockNumber); }
        }
    }
}
