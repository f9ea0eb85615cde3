/*
 * Exposes instance data for a given device model through the SydaRio InstanceDataBase, with
 * operations run in single-execution mode. GetDataInfo, Read and Write each forward their
 * arguments untouched to the base class, so InstanceDataBase alone decides the results.
 */
using Fdt;
using Fdt.Dtm.CommonComponent.Contract.DtmOperations;
using Fdt.Dtm.CommonComponent.Infrastructure.DtmOperations;
using Fdt.Dtm.DataAccess;
using SydaRio.DtmManager.FdtIntegration;
using SydaRio.DtmManager.ParameterExposure;

namespace Dalsavio.MS0210.Dtm.ParameterExposure
{
    public class InstanceData : InstanceDataBase
    {
        /// <summary>
        /// Hands the device model and the SingleExecution type to the base class; nothing else is
        /// set up here.
        /// </summary>
        public InstanceData(DeviceModelBase deviceModel)
            : base(deviceModel, DtmOperationExecutionType.SingleExecution)
        {
        }

        protected override void GetDataInfo(ManualDtmOperation<DataInfo> operation,
            DtmOperationCancellationToken cancellationToken, ProgressCallback progress)
        {
            base.GetDataInfo(operation, cancellationToken, progress);
        }

        protected override void Read(ManualDtmOperation<FdtList<ResponseInfo>> operation,
            DtmOperationCancellationToken cancellationToken, FdtList<ReadRequest> readRequests,
            ProgressCallback<FdtList<ResponseInfo>> progressCallback)
        {
            base.Read(operation, cancellationToken, readRequests, progressCallback);
        }

        /// <summary>
        /// The write requests, cancellation token and progress callback go to the base unchanged,
        /// as Read above does with its read requests.
        /// </summary>
        protected override void Write(ManualDtmOperation<FdtList<ResponseInfo>> operation,
            DtmOperationCancellationToken cancellationToken, FdtList<WriteRequest> writeRequests,
            ProgressCallback<FdtList<ResponseInfo>> progressCallback)
        {
            base.Write(operation, cancellationToken, writeRequests, progressCallback);
        }
    }
}
