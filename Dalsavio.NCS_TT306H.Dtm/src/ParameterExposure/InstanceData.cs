/*
 * Defines the instance-level data access class, which hands the device model to its base class
 * with synchronous execution. The overrides for data info, read and write do nothing but call the
 * base implementation, so their behaviour is the base class's behaviour.
 */
using System.Diagnostics.CodeAnalysis;
using Fdt;
using Fdt.Dtm.CommonComponent.Infrastructure.DtmOperations;
using Fdt.Dtm.DataAccess;
using SydaRio.DtmManager.FdtIntegration;
using SydaRio.DtmManager.ParameterExposure;

namespace Dalsavio.NCS_TT306H.Dtm.ParameterExposure
{
    /// <summary>
    /// This suppression affects only the CA1506 class-coupling code-analysis warning and does not
    /// change run-time behaviour.
    /// </summary>
    [SuppressMessage("Microsoft.Maintainability", "CA1506:AvoidExcessiveClassCoupling", Justification = "Generated code.")]
    public class InstanceData : InstanceDataBase
    {
        /// <summary>
        /// Synchronous is passed to the base constructor, so the operations below run
        /// synchronously.
        /// </summary>
        public InstanceData(DeviceModelBase deviceModel)
            : base(deviceModel, Fdt.Dtm.CommonComponent.Contract.DtmOperations.DtmOperationExecutionType.Synchronous)
        {
        }

        protected override void GetDataInfo(ManualDtmOperation<DataInfo> operation, DtmOperationCancellationToken cancellationToken, ProgressCallback progress)
        {
            // The call forwards all three arguments unchanged; custom handling can go before or
            // after it.
            base.GetDataInfo(operation, cancellationToken, progress);
        }

        protected override void Read(ManualDtmOperation<FdtList<ResponseInfo>> operation, DtmOperationCancellationToken cancellationToken, FdtList<ReadRequest> readRequests, ProgressCallback<FdtList<ResponseInfo>> progressCallback)
        {
            // The read requests are answered entirely by the base class, because nothing here
            // inspects or alters them.
            base.Read(operation, cancellationToken, readRequests, progressCallback);
        }

        protected override void Write(ManualDtmOperation<FdtList<ResponseInfo>> operation, DtmOperationCancellationToken cancellationToken, FdtList<WriteRequest> writeRequests, ProgressCallback<FdtList<ResponseInfo>> progressCallback)
        {
            // The write requests, cancellation token and progress callback are all passed on
            // untouched to the base implementation.
            base.Write(operation, cancellationToken, writeRequests, progressCallback);
        }
    }
}
