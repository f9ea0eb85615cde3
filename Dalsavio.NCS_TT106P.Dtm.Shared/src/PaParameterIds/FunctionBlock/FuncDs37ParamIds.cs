/*
 * Maps the three Ds37ParamIds mode members to function block ids; for example, funcType t and
 * block 3 give Actual as func_t_3_actual_mode.
 */
namespace Dalsavio.NCS_TT106P.Dtm.Shared.PaParameterIds.FunctionBlock
{
    /// <summary>
    /// Uses the same suffixes as PhysDs37ParamIds, with func_{funcType}_{blockNumber}_ in place of
    /// phys_.
    /// </summary>
    internal class FuncDs37ParamIds : Ds37ParamIds
    {
        private readonly string _funcType;
        private readonly int _blockNumber;

        public FuncDs37ParamIds(string funcType, int blockNumber)
        {
            _funcType = funcType;
            _blockNumber = blockNumber;
        }

        public override string Actual
        {
            get { return string.Format("func_{0}_{1}_actual_mode", _funcType, _blockNumber); }
        }

        public override string Permitted
        {
            get { return string.Format("func_{0}_{1}_permitted_mode", _funcType, _blockNumber); }
        }

        public override string Normal
        {
            get
            {
                return string.Format("func_{0}_{1}_normal_mode", _funcType, _blockNumber);
            }
        }
    }
}
