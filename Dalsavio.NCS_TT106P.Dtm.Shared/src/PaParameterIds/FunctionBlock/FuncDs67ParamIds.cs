/*
 * Maps the four Ds67ParamIds batch members to function block ids in the form
 * func_{funcType}_{blockNumber}_batch_{suffix}.
 */
namespace Dalsavio.NCS_TT106P.Dtm.Shared.PaParameterIds.FunctionBlock
{
    internal class FuncDs67ParamIds : Ds67ParamIds
    {
        private readonly string _funcType;
        private readonly int _blockNumber;

        public FuncDs67ParamIds(string funcType, int blockNumber)
        {
            _funcType = funcType;
            _blockNumber = blockNumber;
        }

        public override string Batch_ID
        {
            get { return string.Format("func_{0}_{1}_batch_id", _funcType, _blockNumber); }
        }

        /// <summary>
        /// Rup maps to batch_unit, for example func_t_3_batch_unit; the other three use their own
        /// names in lower case.
        /// </summary>
        public override string Rup
        {
            get { return string.Format("func_{0}_{1}_batch_unit", _funcType, _blockNumber); }
        }

        public override string Operation
        {
            get { return string.Format("func_{0}_{1}_batch_operation", _funcType, _blockNumber); }
        }
        public override string Phase
        {
            get { return string.Format("func_{0}_{1}_batch_phase", _funcType, _blockNumber); }
        }
    }
}
