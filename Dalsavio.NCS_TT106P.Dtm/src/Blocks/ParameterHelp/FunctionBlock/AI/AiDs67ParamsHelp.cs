/*
 * Declares an AI-specific Ds67 help that overrides nothing and so behaves like Ds67ParamsHelp.
 */
namespace Dalsavio.NCS_TT106P.Dtm.Blocks.ParameterHelp.FunctionBlock.AI {
    class AiDs67ParamsHelp : Ds67ParamsHelp {
    }
}
