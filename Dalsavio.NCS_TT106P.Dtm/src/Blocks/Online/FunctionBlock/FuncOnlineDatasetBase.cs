/*
 * Gives the base online dataset the parameter ids and help texts for one numbered function block.
 * Each id getter sends the subclass's block-type string and the block number to
 * ParameterIdsFactory, so the DS32, simple standard, DS37, DS42 and DS67 id sets are built for
 * that block alone.
 */
using Dalsavio.NCS_TT106P.Dtm.Blocks.ParameterHelp;
using Dalsavio.NCS_TT106P.Dtm.Blocks.ParameterHelp.FunctionBlock.AI;
using Dalsavio.NCS_TT106P.Dtm.Shared.PaParameterIds;

namespace Dalsavio.NCS_TT106P.Dtm.Blocks.Online.FunctionBlock
{
    internal abstract class FuncOnlineDatasetBase : BlockOnlineDatasetBase
    {
        /// <summary>
        /// Set once by the constructor and passed to every id getter and to the simple standard
        /// help.
        /// </summary>
        protected readonly int _blockNumber;

        /// <summary>
        /// Supplied by each subclass and paired with _blockNumber in every factory call.
        /// </summary>
        protected abstract string _funcType { get; }

        internal FuncOnlineDatasetBase(OnlineDataset onlineDataset, int blockNumber) : base(onlineDataset)
        {
            _blockNumber = blockNumber;
        }

        #region IParameterManager functions
        protected override Ds32ParamIds GetDs32ParameterIds()
        {
            return ParameterIdsFactory.CreateFunctionBlockDs32ParamIds(_funcType, _blockNumber);
        }
        protected override SimpleStandardParamIds GetSimpleStandardParameterIds()
        {
            return ParameterIdsFactory.CreateFunctionBlockSimpleParamIds(_funcType, _blockNumber);
        }
        protected override SimpleStandardParamsHelp GetSimpleStandardParametersHelp()
        {
            // This uses the AI help type whatever _funcType is, and only the block number changes
            // it.
            return new AiSimpleStandardParamsHelp(_blockNumber);
        }

        protected override Ds37ParamIds GetDs37ParameterIds()
        {
            return ParameterIdsFactory.CreateFunctionBlockDs37ParamIds(_funcType, _blockNumber);
        }

        protected override Ds42ParamIds GetDs42ParameterIds()
        {
            return ParameterIdsFactory.CreateFunctionBlockDs42ParamIds(_funcType, _blockNumber);
        }
        protected override Ds42ParamsHelp GetDs42ParametersHelp()
        {
            // AI help with no block number, so every block gets the same DS42 help.
            return new AiDs42ParamsHelp();
        }

        protected override Ds67ParamIds GetDs67ParameterIds()
        {
            return ParameterIdsFactory.CreateFunctionBlockDs67ParamIds(_funcType, _blockNumber);
        }
        protected override Ds67ParamsHelp GetDs67ParametersHelp()
        {
            // Generic help that does not depend on the block type or number.
            return new Ds67ParamsHelp();
        }
        #endregion
    }

}
