using Fdt.Dtm.CommonComponent.Contract.DtmOperations;
using Fdt.Dtm.CommonComponent.Infrastructure.DtmOperations;
using Fdt.Dtm.Functions;

using SydaRio.DtmManager.FdtIntegration;

using System;
using Fdt;

namespace Dalsavio.NCS_PT105IIH.Dtm.Functions
{
    /// <summary>
    /// Command function provider.
    /// </summary>
    public class CommandFunctionProvider : CommandFunctionBase
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="CommandFunctionProvider"/> class.
        /// </summary>
        /// <param name="deviceModel">Device model.</param>
        public CommandFunctionProvider(DeviceModelBase deviceModel)
            : base(deviceModel, DtmOperationExecutionType.Sequential)
        {
        }

        /// <summary>
        /// Function to run command functions.
        /// </summary>
        /// <param name="operation">DTM operation.</param>
        /// <param name="token">Operation cancellation token.</param>
        /// <param name="functionId">Function id</param>
        /// <param name="parameters">Run parameters.</param>
        /// <param name="progress">Progress.</param>
        protected override void ExecuteCommand(ManualDtmOperation<FunctionResult> operation, DtmOperationCancellationToken token, int functionId, FdtList<FunctionArgument> parameters, ProgressCallback progress)
        {
        }
    }
}
