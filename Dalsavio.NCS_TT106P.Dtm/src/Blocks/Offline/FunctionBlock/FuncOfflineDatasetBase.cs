/*
 * Supplies the offline dataset base with parameter-id sets and help objects for one numbered
 * function block. Each id getter passes the derived class's _funcType together with _blockNumber
 * to ParameterIdsFactory, so a derived class only has to name its type. The help getters ignore
 * the type and build AI help objects or a plain DS67 help object.
 */
using Dalsavio.NCS_TT106P.Dtm.Blocks.ParameterHelp;
using Dalsavio.NCS_TT106P.Dtm.Blocks.ParameterHelp.FunctionBlock.AI;
using Dalsavio.NCS_TT106P.Dtm.Shared.PaParameterIds;

namespace Dalsavio.NCS_TT106P.Dtm.Blocks.Offline.FunctionBlock
{
    internal abstract class FuncOfflineDatasetBase : BlockOfflineDatasetBase
    {
        //The number of the function block this instance represents.
        protected readonly int _blockNumber;

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="offlineDataset">The DS32 offline dataet</param>
        /// <param name="blockNumber">The number of the function block this instance represents.</param>
        internal FuncOfflineDatasetBase(OfflineDataset offlineDataset, int blockNumber)
            : base(offlineDataset)
        {
            _blockNumber = blockNumber;
        }

        /// <summary>
        /// Abstract property for the function block type, must be overloaded by derived classes
        /// </summary>
        protected abstract string _funcType { get; }

        /// <summary>
        /// _funcType is read at call time rather than stored by the constructor, so a derived class
        /// can return a constant without keeping any state of its own.
        /// </summary>
        protected override Ds32ParamIds GetDs32ParameterIds()
        {
            return ParameterIdsFactory.CreateFunctionBlockDs32ParamIds(_funcType, _blockNumber);
        }

        protected override SimpleStandardParamIds GetSimpleStandardParameterIds()
        {
            return ParameterIdsFactory.CreateFunctionBlockSimpleParamIds(_funcType, _blockNumber);
        }

        /// <summary>
        /// Only the block number reaches this help object, so the same AI help class is returned
        /// whatever _funcType a derived class reports.
        /// </summary>
        protected override SimpleStandardParamsHelp GetSimpleStandardParametersHelp()
        {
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
            // Neither the block number nor the type is passed here, unlike the id getters.
            return new AiDs42ParamsHelp();
        }

        protected override Ds67ParamIds GetDs67ParameterIds()
        {
            return ParameterIdsFactory.CreateFunctionBlockDs67ParamIds(_funcType, _blockNumber);
        }

        protected override Ds67ParamsHelp GetDs67ParametersHelp()
        {
            return new Ds67ParamsHelp();
        }
    }
}
