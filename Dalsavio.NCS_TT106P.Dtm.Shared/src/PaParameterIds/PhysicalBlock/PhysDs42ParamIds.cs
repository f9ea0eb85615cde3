/*
 * Returns fixed alarm summary ids with a phys_ prefix, each in the form
 * phys_{state}_state_alarm_sum_bit{n}. It covers bits 0 to 7 and one combined entry for bits 8 to
 * 15, each with current, unacknowledged, reported and disabled states. The class has no fields, so
 * every getter returns a literal and needs no construction data.
 */
namespace Dalsavio.NCS_TT106P.Dtm.Shared.PaParameterIds.PhysicalBlock
{
    /// <summary>
    /// Has the same members and suffixes as FuncDs42ParamIds; only the prefix differs, so the two
    /// sets of ids never collide.
    /// </summary>
    internal class PhysDs42ParamIds : Ds42ParamIds
    {
        /// <summary>
        /// The four bit 0 ids come first; each later bit repeats this set of states in the same
        /// order.
        /// </summary>
        public override string CurrentBit0
        {
            get { return "phys_current_state_alarm_sum_bit0"; }
        }
        public override string UnacknowledgedBit0
        {
            get { return "phys_unacknowledged_state_alarm_sum_bit0"; }
        }
        /// <summary>
        /// The Unreported members return ids that say reported, for example
        /// phys_reported_state_alarm_sum_bit0.
        /// </summary>
        public override string UnreportedBit0
        {
            get { return "phys_reported_state_alarm_sum_bit0"; }
        }
        public override string DisabledBit0
        {
            get { return "phys_disabled_state_alarm_sum_bit0"; }
        }
        /// <summary>
        /// Bit 1 ids, ending in _bit1.
        /// </summary>
        public override string CurrentBit1
        {
            get { return "phys_current_state_alarm_sum_bit1"; }
        }
        public override string UnacknowledgedBit1
        {
            get { return "phys_unacknowledged_state_alarm_sum_bit1"; }
        }
        public override string UnreportedBit1
        {
            get { return "phys_reported_state_alarm_sum_bit1"; }
        }
        public override string DisabledBit1
        {
            get { return "phys_disabled_state_alarm_sum_bit1"; }
        }
        /// <summary>
        /// Bit 2 ids, ending in _bit2.
        /// </summary>
        public override string CurrentBit2
        {
            get { return "phys_current_state_alarm_sum_bit2"; }
        }
        public override string UnacknowledgedBit2
        {
            get { return "phys_unacknowledged_state_alarm_sum_bit2"; }
        }
        public override string UnreportedBit2
        {
            get { return "phys_reported_state_alarm_sum_bit2"; }
        }
        public override string DisabledBit2
        {
            get { return "phys_disabled_state_alarm_sum_bit2"; }
        }
        /// <summary>
        /// Bit 3 ids, ending in _bit3.
        /// </summary>
        public override string CurrentBit3
        {
            get { return "phys_current_state_alarm_sum_bit3"; }
        }
        public override string UnacknowledgedBit3
        {
            get { return "phys_unacknowledged_state_alarm_sum_bit3"; }
        }
        public override string UnreportedBit3
        {
            get { return "phys_reported_state_alarm_sum_bit3"; }
        }
        public override string DisabledBit3
        {
            get { return "phys_disabled_state_alarm_sum_bit3"; }
        }
        /// <summary>
        /// Bit 4 ids, ending in _bit4.
        /// </summary>
        public override string CurrentBit4
        {
            get { return "phys_current_state_alarm_sum_bit4"; }
        }
        public override string UnacknowledgedBit4
        {
            get { return "phys_unacknowledged_state_alarm_sum_bit4"; }
        }
        public override string UnreportedBit4
        {
            get { return "phys_reported_state_alarm_sum_bit4"; }
        }
        public override string DisabledBit4
        {
            get { return "phys_disabled_state_alarm_sum_bit4"; }
        }
        /// <summary>
        /// Bit 5 ids, ending in _bit5.
        /// </summary>
        public override string CurrentBit5
        {
            get { return "phys_current_state_alarm_sum_bit5"; }
        }
        public override string UnacknowledgedBit5
        {
            get { return "phys_unacknowledged_state_alarm_sum_bit5"; }
        }
        public override string UnreportedBit5
        {
            get { return "phys_reported_state_alarm_sum_bit5"; }
        }
        public override string DisabledBit5
        {
            get { return "phys_disabled_state_alarm_sum_bit5"; }
        }
        /// <summary>
        /// Bit 6 ids, ending in _bit6.
        /// </summary>
        public override string CurrentBit6
        {
            get { return "phys_current_state_alarm_sum_bit6"; }
        }
        public override string UnacknowledgedBit6
        {
            get { return "phys_unacknowledged_state_alarm_sum_bit6"; }
        }
        public override string UnreportedBit6
        {
            get { return "phys_reported_state_alarm_sum_bit6"; }
        }
        public override string DisabledBit6
        {
            get { return "phys_disabled_state_alarm_sum_bit6"; }
        }

        /// <summary>
        /// Bit 7 is the last bit that has its own ids.
        /// </summary>
        public override string CurrentBit7
        {
            get { return "phys_current_state_alarm_sum_bit7"; }
        }

        public override string UnacknowledgedBit7
        {
            get { return "phys_unacknowledged_state_alarm_sum_bit7"; }
        }

        public override string UnreportedBit7
        {
            get { return "phys_reported_state_alarm_sum_bit7"; }
        }

        public override string DisabledBit7
        {
            get { return "phys_disabled_state_alarm_sum_bit7"; }
        }

        /// <summary>
        /// One id per state covers bits 8 to 15 together, ending in bit8_15.
        /// </summary>
        public override string CurrentBit8_15
        {
            get { return "phys_current_state_alarm_sum_bit8_15"; }
        }

        public override string UnacknowledgedBit8_15
        {
            get { return "phys_unacknowledged_state_alarm_sum_bit8_15"; }
        }

        public override string UnreportedBit8_15
        {
            get { return "phys_reported_state_alarm_sum_bit8_15"; }
        }
        public override string DisabledBit8_15
        {
            get { return "phys_disabled_state_alarm_sum_bit8_15"; }
        }
    }
}
