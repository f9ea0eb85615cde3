namespace Dalsavio.NCS_TT106P.Dtm.ParameterExposure
{
    using Fdt.Dtm.CommonComponent.Contract.DtmOperations;
    using Fdt.Dtm.CommonComponent.Infrastructure.DtmOperations;
    using Fdt.Dtm.DataAccess;
    using Fdt;

    using SydaRio.DtmManager.FdtIntegration;
    using SydaRio.DtmManager.ParameterExposure;

    /// <summary>
    /// Represents the instance data access implementation.
    /// </summary>
    public class InstanceData : InstanceDataBase
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="InstanceData"/> class.
        /// </summary>
        /// <param name="deviceModel">The device model class that this class contains.</param>
        public InstanceData(DeviceModelBase deviceModel)
            : base(deviceModel, DtmOperationExecutionType.Manual)
        {
        }

        /// <summary>
        /// Exposes the DataInfo of the device or instance.
        /// </summary>
        /// <param name="operation">The operation that is to be performed.</param>
        /// <param name="cancellationToken">The cancellationToken to check for operation cancel.</param>
        /// <param name="progress">Indicates the progress of the method.</param>
        protected override void GetDataInfo(
            ManualDtmOperation<DataInfo> operation,
            DtmOperationCancellationToken cancellationToken,
            ProgressCallback progress)
        {
            // Delegates to the base implementation unchanged; this override only marks the point
            // to add instance-specific data info.
            base.GetDataInfo(operation, cancellationToken, progress);
        }

        /// <summary>
        /// Reads instance data through the base implementation, with manual execution chosen in the
        /// constructor.
        /// </summary>
        protected override void Read(
            ManualDtmOperation<FdtList<ResponseInfo>> operation,
            DtmOperationCancellationToken cancellationToken,
            FdtList<ReadRequest> readRequests,
            ProgressCallback<FdtList<ResponseInfo>> progressCallback)
        {
            // Passes the requests and progress callback through unchanged.
            base.Read(operation, cancellationToken, readRequests, progressCallback);
        }

        /// <summary>
        /// Writes instance data through the base implementation, with manual execution chosen in
        /// the constructor.
        /// </summary>
        protected override void Write(
            ManualDtmOperation<FdtList<ResponseInfo>> operation,
            DtmOperationCancellationToken cancellationToken,
            FdtList<WriteRequest> writeRequests,
            ProgressCallback<FdtList<ResponseInfo>> progressCallback)
        {
            // Passes the requests and progress callback through unchanged.
            base.Write(operation, cancellationToken, writeRequests, progressCallback);
        }
    }
}
