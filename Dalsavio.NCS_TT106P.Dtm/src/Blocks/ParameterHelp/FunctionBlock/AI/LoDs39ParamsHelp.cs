/*
 * Specializes the limit alarm help for the low warning: each override returns the token for a
 * fixed key, giving the Ds39 parameter warning wording, low-specific state, subcode and value
 * descriptions, and a two-state list.
 */
using SydaRio.DtmManager.Globalization;
using SydaRio.DtmManager.Parameter.Types;
using System.Collections.Generic;

namespace Dalsavio.NCS_TT106P.Dtm.Blocks.ParameterHelp.FunctionBlock.AI {
    class LoDs39ParamsHelp : Ds39ParamsHelp {
        /// <summary>
        /// Shares its unacknowledged and value keys with HiDs39ParamsHelp, while HiHi and LoLo use
        /// the alarm variants.
        /// </summary>
        public override ResourceToken UnacknowledgedLabel {
            get {
                return T("limit_warn_unacknowledged");
            }
        }

        public override ResourceToken UnacknowledgedDescription {
            get {
                return T("limit_warn_unacknowledged_help");
            }
        }

        public override ResourceToken StateDescription {
            get {
                return T("limit_lo_state_help");
            }
        }

        /// <summary>
        /// State 0 means no warning and 1 the low warning; the list is rebuilt on every read.
        /// </summary>
        public override List<EnumerationEntry> StateEntries {
            get {
                return new List<EnumerationEntry> {
                    new EnumerationEntry(0, T("limit_state_NO_WARNING")),
                    new EnumerationEntry(1, T("limit_state_LO")),
                };
            }
        }

        public override ResourceToken SubcodeDescription {
            get {
                return T("limit_lo_subcode_help");
            }
        }

        public override ResourceToken ValueLabel {
            get {
                return T("limit_warn_value");
            }
        }

        public override ResourceToken ValueDescription {
            get {
                return T("limit_lo_warn_value_help");
            }
        }
    }
}
