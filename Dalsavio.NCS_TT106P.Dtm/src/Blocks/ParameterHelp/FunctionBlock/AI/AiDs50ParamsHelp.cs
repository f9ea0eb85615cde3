/*
 * Changes only the simulate value description for an AI block; all other simulate texts come from
 * Ds50ParamsHelp.
 */
using SydaRio.DtmManager.Globalization;

namespace Dalsavio.NCS_TT106P.Dtm.Blocks.ParameterHelp.FunctionBlock.AI {
    class AiDs50ParamsHelp : Ds50ParamsHelp {
        public override ResourceToken ValueDescription {
            get {
                return T("func_ai_simulate_value_help");
            }
        }
    }
}
