/*
 * Provides the device's command functions to the FDT frame with manually executed operations;
 * ExecuteCommand takes no action for any function id, so no command is handled here.
 */
using Fdt.Dtm.CommonComponent.Infrastructure.DtmOperations;
using Fdt.Dtm.Functions;
using SydaRio.DtmManager.FdtIntegration;

namespace Dalsavio.NCS_TT106P.Dtm.Functions
{
    public class CommandFunctionProvider : CommandFunctionBase
    {
        public CommandFunctionProvider(DeviceModelBase deviceModel)
            : base(deviceModel, Fdt.Dtm.CommonComponent.Contract.DtmOperations.DtmOperationExecutionType.Manual)
        {

        }

        protected override void ExecuteCommand(ManualDtmOperation<FunctionResult> operation, DtmOperationCancellationToken token, int functionId, Fdt.FdtList<FunctionArgument> parameters, Fdt.ProgressCallback progress)
        {
        }
    }
}
