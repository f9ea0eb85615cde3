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
        /// The DTM offers no command function: whatever the function id, nothing runs and the
        /// operation ends with that answer.
        /// </summary>
        protected override void ExecuteCommand(
            ManualDtmOperation<FunctionResult> operation,
            DtmOperationCancellationToken token,
            int functionId,
            FdtList<FunctionArgument> parameters,
            Fdt.ProgressCallback progress)
        {
            operation.SetException(new FdtOperationFailedException(string.Format("Function {0} is not a command function of the DTM.", functionId)));
        }

      }
}
