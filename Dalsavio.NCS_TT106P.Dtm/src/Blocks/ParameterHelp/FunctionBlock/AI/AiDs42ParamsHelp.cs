/*
 * Uses the physical block's Ds42 help unchanged, with nothing overridden.
 */
using Dalsavio.NCS_TT106P.Dtm.Blocks.ParameterHelp.PhysicalBlock;

namespace Dalsavio.NCS_TT106P.Dtm.Blocks.ParameterHelp.FunctionBlock.AI {
    class AiDs42ParamsHelp : PhysDs42ParamsHelp {
    }
}
