/*
 * Overrides nothing; AiDs42ParamsHelp inherits it unchanged.
 */
namespace Dalsavio.NCS_TT106P.Dtm.Blocks.ParameterHelp.PhysicalBlock {
    class PhysDs42ParamsHelp : Ds42ParamsHelp {
    }
}
