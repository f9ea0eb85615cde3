/*
 * Specializes the limit alarm help for the high-high alarm. It returns alarm rather than warning
 * keys for the unacknowledged and value texts, and high-high keys for the state, subcode and value
 * descriptions.
 */
using SydaRio.DtmManager.Globalization;
using SydaRio.DtmManager.Parameter.Types;
using System.Collections.Generic;

namespace Dalsavio.NCS_TT106P.Dtm.Blocks.ParameterHelp.FunctionBlock.AI {
    class HiHiDs39ParamsHelp : Ds39ParamsHelp {
        /// <summary>
        /// Shares these alarm keys with LoLoDs39ParamsHelp; only the state, subcode and value
        /// description keys differ between the two.
        /// </summary>
        public override ResourceToken UnacknowledgedLabel {
            get {
                return T("limit_alarm_unacknowledged");
            }
        }

        public override ResourceToken UnacknowledgedDescription {
            get {
                return T("limit_alarm_unacknowledged_help");
            }
        }

        public override ResourceToken StateDescription {
            get {
                return T("limit_hi_hi_state_help");
            }
        }

        /// <summary>
        /// State 0 is no alarm and 1 is high-high; each read returns a new list.
        /// </summary>
        public override List<EnumerationEntry> StateEntries {
            get {
                return new List<EnumerationEntry> {
                    new EnumerationEntry(0, T("limit_state_NO_ALARM")),
                    new EnumerationEntry(1, T("limit_state_HI_HI")),
                };
            }
        }

        public override ResourceToken SubcodeDescription {
            get {
                return T("limit_hi_hi_subcode_help");
            }
        }

        public override ResourceToken ValueLabel {
            get {
                return T("limit_alarm_value");
            }
        }

        public override ResourceToken ValueDescription {
            get {
                return T("limit_hi_hi_alarm_value_help");
            }
        }
    }
}
