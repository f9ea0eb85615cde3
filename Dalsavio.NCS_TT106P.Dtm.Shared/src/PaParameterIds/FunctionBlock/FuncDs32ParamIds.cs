/*
 * Maps each Ds32ParamIds member to a function block id in the form
 * func_{funcType}_{blockNumber}_blk_{suffix}, formatted anew on each read from values fixed at
 * construction.
 */
namespace Dalsavio.NCS_TT106P.Dtm.Shared.PaParameterIds.FunctionBlock
{
    /// <summary>
    /// The class is internal, so only code in this assembly can name or construct it.
    /// </summary>
    internal class FuncDs32ParamIds : Ds32ParamIds
    {
        private readonly string _funcType;
        private readonly int _blockNumber;

        /// <summary>
        /// Neither value is checked; funcType t and blockNumber 3 give Class as func_t_3_blk_class.
        /// </summary>
        public FuncDs32ParamIds(string funcType, int blockNumber)
        {
            _funcType = funcType;
            _blockNumber = blockNumber;
        }

        /// <summary>
        /// Reserved maps to the suffix blk_reserve.
        /// </summary>
        public override string Reserved
        {
            get { return string.Format("func_{0}_{1}_blk_reserve", _funcType, _blockNumber); }
        }

        public override string Block_Object
        {
            get { return string.Format("func_{0}_{1}_blk_object", _funcType, _blockNumber); }
        }

        public override string Parent_Class
        {
            get { return string.Format("func_{0}_{1}_blk_parent_class", _funcType, _blockNumber); }
        }

        public override string Class
        {
            get { return string.Format("func_{0}_{1}_blk_class", _funcType, _blockNumber); }
        }

        /// <summary>
        /// Suffixes drop the underscores of the property names: Dev_Rev becomes blk_devrev,
        /// Dev_Rev_Comp becomes blk_devrevcomp and DD_Revision becomes blk_dd_rev.
        /// </summary>
        public override string Dev_Rev
        {
            get { return string.Format("func_{0}_{1}_blk_devrev", _funcType, _blockNumber); }
        }

        public override string Dev_Rev_Comp
        {
            get { return string.Format("func_{0}_{1}_blk_devrevcomp", _funcType, _blockNumber); }
        }

        public override string DD_Revision
        {
            get { return string.Format("func_{0}_{1}_blk_dd_rev", _funcType, _blockNumber); }
        }

        public override string Profile
        {
            get { return string.Format("func_{0}_{1}_blk_profile", _funcType, _blockNumber); }
        }

        public override string Profile_Revision
        {
            get { return string.Format("func_{0}_{1}_blk_profile_rev", _funcType, _blockNumber); }
        }

        public override string Execution_Time
        {
            get { return string.Format("func_{0}_{1}_blk_execution_time", _funcType, _blockNumber); }
        }

        /// <summary>
        /// Number_of_Parameters maps to blk_num_parameters, Address_of_View_1 to blk_index_view_1
        /// and Number_of_Views to blk_num_view_lists.
        /// </summary>
        public override string Number_of_Parameters
        {
            get { return string.Format("func_{0}_{1}_blk_num_parameters", _funcType, _blockNumber); }
        }

        public override string Address_of_View_1
        {
            get { return string.Format("func_{0}_{1}_blk_index_view_1", _funcType, _blockNumber); }
        }

        public override string Number_of_Views
        {
            get { return string.Format("func_{0}_{1}_blk_num_view_lists", _funcType, _blockNumber); }
        }
    }
}
