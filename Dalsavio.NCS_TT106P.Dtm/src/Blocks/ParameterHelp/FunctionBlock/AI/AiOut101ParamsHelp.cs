/*
 * Adapts the output value help for an AI block: it renames the value label and description, and
 * narrows the status choices by returning inherited lists instead of building its own.
 */
using SydaRio.DtmManager.Globalization;
using SydaRio.DtmManager.Parameter.Types;
using System.Collections.Generic;

namespace Dalsavio.NCS_TT106P.Dtm.Blocks.ParameterHelp.FunctionBlock.AI {
    class AiOut101ParamsHelp : Ds101ParamsHelp {
        public override ResourceToken ValueLabel {
            get {
                return T("func_out_value");
            }
        }
        public override ResourceToken ValueDescription {
            get {
                return T("func_ai_out_value_help");
            }
        }
        /// <summary>
        /// Both status lists come from the base class, so a change there reaches this output too.
        /// </summary>
        public override List<EnumerationEntry> StatusQualityEntries {
            get {
                return StatusOutputNoRcasEntries;
            }
        }
        public override List<EnumerationEntry> StatusLimitEntries {
            get {
                return StatusOutputListEntries;
            }
        }
    }
}
