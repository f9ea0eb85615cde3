using Fdt;
using Fdt.Dtm.CommonComponent.Infrastructure.DtmOperations;
using Fdt.Dtm.Functions;
using SydaRio.DtmManager.FdtIntegration;
using Fdt.Dtm.CommonComponent.Contract.DtmOperations;

namespace Dalsavio.MC0310.Dtm.Functions
{
    public class CommandFunctionProvider : CommandFunctionBase
    {
        /// <summary>
        /// Operations run asynchronously, per the base constructor argument.
        /// </summary>
        public CommandFunctionProvider(DeviceModelBase deviceModel)
            : base(deviceModel, DtmOperationExecutionType.Asynchronous)
        {
        }

        /// <summary>
        /// The body is empty, so every function id and argument list is accepted and nothing runs;
        /// the operation is never completed here.
        /// </summary>
        protected override void ExecuteCommand(
            ManualDtmOperation<FunctionResult> operation,
            DtmOperationCancellationToken token,
            int functionId,
            FdtList<FunctionArgument> parameters,
            Fdt.ProgressCallback progress)
        {
        }

      }
}
