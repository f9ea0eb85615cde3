/*
 * Exposes device data for a given device model through the SydaRio DeviceDataBase, with operations
 * run in single-execution mode. The data-info, read and write overrides each pass their arguments
 * unchanged to the base class, so DeviceDataBase produces all request handling and results.
 */
using Fdt;
using Fdt.Dtm.CommonComponent.Contract.DtmOperations;
using Fdt.Dtm.CommonComponent.Infrastructure.DtmOperations;
using Fdt.Dtm.DataAccess;
using SydaRio.DtmManager.FdtIntegration;
using SydaRio.DtmManager.ParameterExposure;

namespace Dalsavio.MS0210.Dtm.ParameterExposure
{
    public class DeviceData : DeviceDataBase
    {
        /// <summary>
        /// Passes SingleExecution to the base class together with the device model, as the
        /// execution type for this object's DTM operations.
        /// </summary>
        public DeviceData(DeviceModelBase deviceModel)
            : base(deviceModel, DtmOperationExecutionType.SingleExecution)
        {
        }

        protected override void GetDataInfo(ManualDtmOperation<DataInfo> operation,
            DtmOperationCancellationToken cancellationToken, ProgressCallback progress)
        {
            base.GetDataInfo(operation, cancellationToken, progress);
        }

        /// <summary>
        /// The read requests, cancellation token and progress callback reach the base exactly as
        /// received; Write below does the same with its write requests.
        /// </summary>
        protected override void Read(ManualDtmOperation<FdtList<ResponseInfo>> operation,
            DtmOperationCancellationToken cancellationToken, FdtList<ReadRequest> readRequests,
            ProgressCallback<FdtList<ResponseInfo>> progressCallback)
        {
            base.Read(operation, cancellationToken, readRequests, progressCallback);
        }

        protected override void Write(ManualDtmOperation<FdtList<ResponseInfo>> operation,
            DtmOperationCancellationToken cancellationToken, FdtList<WriteRequest> writeRequests,
            ProgressCallback<FdtList<ResponseInfo>> progressCallback)
        {
            base.Write(operation, cancellationToken, writeRequests, progressCallback);
        }
    }
}
