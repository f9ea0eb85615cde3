/*
 * Maps the five SimpleStandardParamIds members to function block ids in the form
 * func_{funcType}_{blockNumber}_{suffix}, formatted on each read.
 */
namespace Dalsavio.NCS_TT106P.Dtm.Shared.PaParameterIds.FunctionBlock
{
    internal class FuncSimpleStandardParamIds : SimpleStandardParamIds
    {
        private readonly string _funcType;
        private readonly int _blockNumber;

        /// <summary>
        /// Neither value is checked; funcType t and blockNumber 3 give TargetMode as
        /// func_t_3_target_mode.
        /// </summary>
        public FuncSimpleStandardParamIds(string funcType, int blockNumber)
        {
            _funcType = funcType;
            _blockNumber = blockNumber;
        }

        /// <summary>
        /// Property names become snake case suffixes; for example, StRev becomes st_rev and TagDesc
        /// becomes tag_desc.
        /// </summary>
        public override string StRev
        {
            get { return string.Format("func_{0}_{1}_st_rev", _funcType, _blockNumber); }
        }

        public override string TagDesc
        {
            get { return string.Format("func_{0}_{1}_tag_desc", _funcType, _blockNumber); }
        }
        public override string Strategy
        {
            get { return string.Format("func_{0}_{1}_strategy", _funcType, _blockNumber); }
        }
        public override string AlertKey
        {
            get { return string.Format("func_{0}_{1}_alert_key", _funcType, _blockNumber); }
        }
        public override string TargetMode 
        {
            get { return string.Format("func_{0}_{1}_target_mode", _funcType, _blockNumber); }
        }
    }
}
