/*
 * Supplies label and description tokens for bits 0 to 7 of four alarm summary fields: current,
 * unacknowledged, unreported and disabled states. Each property is a virtual getter that passes a
 * fixed key string to T on every read, and the class stores no state of its own. In each field,
 * bits 0 and 1 share one label key and one help key, while bits 2 through 7 pass an empty string
 * for both label and description. A subclass can override any single bit's getter without touching
 * the others.
 */
using SydaRio.DtmManager.Globalization;
using SydaRio.DtmManager.Parameter.Types;

namespace Dalsavio.NCS_TT106P.Dtm.Blocks.ParameterHelp
{
    /// <summary>
    /// Abstract, so it can only be used through a subclass, even though it declares no abstract
    /// members; all 64 getters (4 fields × 8 bits × label and description) are virtual and have
    /// defaults.
    /// </summary>
    internal abstract class Ds42ParamsHelp : ParametersHelp
    {
        /// <summary>
        /// Bits 0 and 1 return the same pair of keys, so by default both bits get identical text:
        /// current_state_alarm_sum for the label and that key with a _help suffix for the
        /// description.
        /// </summary>
        public virtual ResourceToken CurrentStateAlarmSumBit0Label => T("current_state_alarm_sum");
        public virtual ResourceToken CurrentStateAlarmSumBit0Description => T("current_state_alarm_sum_help");
        public virtual ResourceToken CurrentStateAlarmSumBit1Label => T("current_state_alarm_sum");
        public virtual ResourceToken CurrentStateAlarmSumBit1Description => T("current_state_alarm_sum_help");
        /// <summary>
        /// From here to bit 7, each getter passes the same empty string to T for both label and
        /// description, and this class gives these six bits no key of its own.
        /// </summary>
        public virtual ResourceToken CurrentStateAlarmSumBit2Label => T("");
        public virtual ResourceToken CurrentStateAlarmSumBit2Description => T("");
        public virtual ResourceToken CurrentStateAlarmSumBit3Label => T("");
        public virtual ResourceToken CurrentStateAlarmSumBit3Description => T("");
        public virtual ResourceToken CurrentStateAlarmSumBit4Label => T("");
        public virtual ResourceToken CurrentStateAlarmSumBit4Description => T("");
        public virtual ResourceToken CurrentStateAlarmSumBit5Label => T("");
        public virtual ResourceToken CurrentStateAlarmSumBit5Description => T("");
        public virtual ResourceToken CurrentStateAlarmSumBit6Label => T("");
        public virtual ResourceToken CurrentStateAlarmSumBit6Description => T("");
        public virtual ResourceToken CurrentStateAlarmSumBit7Label => T("");
        public virtual ResourceToken CurrentStateAlarmSumBit7Description => T("");

        /// <summary>
        /// The unacknowledged field repeats the current field's layout: bits 0 and 1 share
        /// unacknowledged_state_alarm_sum and its _help key, then bits 2 to 7 pass empty strings.
        /// </summary>
        public virtual ResourceToken UnacknowledgedStateAlarmSumBit0Label => T("unacknowledged_state_alarm_sum");
        public virtual ResourceToken UnacknowledgedStateAlarmSumBit0Description => T("unacknowledged_state_alarm_sum_help");
        public virtual ResourceToken UnacknowledgedStateAlarmSumBit1Label => T("unacknowledged_state_alarm_sum");
        public virtual ResourceToken UnacknowledgedStateAlarmSumBit1Description => T("unacknowledged_state_alarm_sum_help");
        public virtual ResourceToken UnacknowledgedStateAlarmSumBit2Label => T("");
        public virtual ResourceToken UnacknowledgedStateAlarmSumBit2Description => T("");
        public virtual ResourceToken UnacknowledgedStateAlarmSumBit3Label => T("");
        public virtual ResourceToken UnacknowledgedStateAlarmSumBit3Description => T("");
        public virtual ResourceToken UnacknowledgedStateAlarmSumBit4Label => T("");
        public virtual ResourceToken UnacknowledgedStateAlarmSumBit4Description => T("");
        public virtual ResourceToken UnacknowledgedStateAlarmSumBit5Label => T("");
        public virtual ResourceToken UnacknowledgedStateAlarmSumBit5Description => T("");
        public virtual ResourceToken UnacknowledgedStateAlarmSumBit6Label => T("");
        public virtual ResourceToken UnacknowledgedStateAlarmSumBit6Description => T("");
        public virtual ResourceToken UnacknowledgedStateAlarmSumBit7Label => T("");
        public virtual ResourceToken UnacknowledgedStateAlarmSumBit7Description => T("");

        /// <summary>
        /// The unreported field has the same shape, with unreported_state_alarm_sum and
        /// unreported_state_alarm_sum_help on bits 0 and 1.
        /// </summary>
        public virtual ResourceToken UnreportedStateAlarmSumBit0Label => T("unreported_state_alarm_sum");
        public virtual ResourceToken UnreportedStateAlarmSumBit0Description => T("unreported_state_alarm_sum_help");
        public virtual ResourceToken UnreportedStateAlarmSumBit1Label => T("unreported_state_alarm_sum");
        public virtual ResourceToken UnreportedStateAlarmSumBit1Description => T("unreported_state_alarm_sum_help");
        public virtual ResourceToken UnreportedStateAlarmSumBit2Label => T("");
        public virtual ResourceToken UnreportedStateAlarmSumBit2Description => T("");
        public virtual ResourceToken UnreportedStateAlarmSumBit3Label => T("");
        public virtual ResourceToken UnreportedStateAlarmSumBit3Description => T("");
        public virtual ResourceToken UnreportedStateAlarmSumBit4Label => T("");
        public virtual ResourceToken UnreportedStateAlarmSumBit4Description => T("");
        public virtual ResourceToken UnreportedStateAlarmSumBit5Label => T("");
        public virtual ResourceToken UnreportedStateAlarmSumBit5Description => T("");
        public virtual ResourceToken UnreportedStateAlarmSumBit6Label => T("");
        public virtual ResourceToken UnreportedStateAlarmSumBit6Description => T("");
        public virtual ResourceToken UnreportedStateAlarmSumBit7Label => T("");
        public virtual ResourceToken UnreportedStateAlarmSumBit7Description => T("");

        /// <summary>
        /// The disabled field closes the set, with disabled_state_alarm_sum and its _help key on
        /// bits 0 and 1 and empty strings after them.
        /// </summary>
        public virtual ResourceToken DisabledStateAlarmSumBit0Label => T("disabled_state_alarm_sum");
        public virtual ResourceToken DisabledStateAlarmSumBit0Description => T("disabled_state_alarm_sum_help");
        public virtual ResourceToken DisabledStateAlarmSumBit1Label => T("disabled_state_alarm_sum");
        public virtual ResourceToken DisabledStateAlarmSumBit1Description => T("disabled_state_alarm_sum_help");
        public virtual ResourceToken DisabledStateAlarmSumBit2Label => T("");
        public virtual ResourceToken DisabledStateAlarmSumBit2Description => T("");
        public virtual ResourceToken DisabledStateAlarmSumBit3Label => T("");
        public virtual ResourceToken DisabledStateAlarmSumBit3Description => T("");
        public virtual ResourceToken DisabledStateAlarmSumBit4Label => T("");
        public virtual ResourceToken DisabledStateAlarmSumBit4Description => T("");
        public virtual ResourceToken DisabledStateAlarmSumBit5Label => T("");
        public virtual ResourceToken DisabledStateAlarmSumBit5Description => T("");
        public virtual ResourceToken DisabledStateAlarmSumBit6Label => T("");
        public virtual ResourceToken DisabledStateAlarmSumBit6Description => T("");
        public virtual ResourceToken DisabledStateAlarmSumBit7Label => T("");
        public virtual ResourceToken DisabledStateAlarmSumBit7Description => T("");
    }
}
