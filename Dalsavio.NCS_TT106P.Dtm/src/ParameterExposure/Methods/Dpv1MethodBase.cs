/*
 * Gives derived device methods a one-parameter read or write over PROFIBUS DPV1. WriteCommand and
 * ReadCommand each put a single request in a list and pass it to SendTransactionRequests. That
 * method hands the lists to a bus-mapping job and runs the requests it builds synchronously
 * through a transaction job. It then maps the replies back into a new working copy of the online
 * dataset and commits that copy. The first reply is cast to the matching DPV1 response type, and
 * its error bytes are packed into an int for the caller.
 */
using Fdt.Communication;
using Fdt.Communication.Profibus;
using Fdt.Dtm.CommonComponent.Contract.DtmOperations;
using Fdt.Profibus;
using SydaRio.DtmManager.Communication;
using SydaRio.DtmManager.Communication.BusMapping;
using SydaRio.DtmManager.FdtIntegration;
using SydaRio.DtmManager.Parameter.Types;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;

namespace Dalsavio.NCS_TT106P.Dtm.ParameterExposure.Methods
{
    /// <summary>
    /// 方法通信基类
    /// </summary>
    public class Dpv1MethodBase : MethodWithParameters
    {
        public Dpv1MethodBase(string name, DeviceModelBase deviceModel, CultureInfo currentUiCulture, IMethodEnvironment methodEnvironment) : base(name, deviceModel, currentUiCulture, methodEnvironment)
        {
        }

        /// <summary>
        /// Returns -1 when there is no reply or the reply is not a DPV1 write response, and
        /// otherwise the packed error code. No value is passed in; the bus-mapping job gets the
        /// value from the working copy of the online dataset, so callers set it on the parameter
        /// first.
        /// </summary>
        protected int WriteCommand(string parameterId)
        {
            List<ParameterReadRequest> readParameterList = new List<ParameterReadRequest>();

            List<ParameterWriteRequest> writeParameterList = new List<ParameterWriteRequest>
            {
                new ParameterWriteRequest { ParameterId = parameterId }
            };
            

            var tansactionResponse = SendTransactionRequests(readParameterList, writeParameterList);
            Dpv1WriteResponse response = tansactionResponse as Dpv1WriteResponse;
            if (response == null) return -1;
            return ExtractErrorCode(response.ErrorCode);
        }

        /// <summary>
        /// Works like WriteCommand, but the request goes in the read list. Because the replies are
        /// mapped and committed, the value read is in the online dataset once this returns.
        /// </summary>
        protected int ReadCommand(string parameterId)
        {
            List<ParameterReadRequest> readParameterList = new List<ParameterReadRequest>
            {
                new ParameterReadRequest { ParameterId = parameterId }
            };
            List<ParameterWriteRequest> writeParameterList = new List<ParameterWriteRequest>();

            var tansactionResponse = SendTransactionRequests(readParameterList, writeParameterList);
            Dpv1ReadResponse response = tansactionResponse as Dpv1ReadResponse;
            if (response == null) return -1;
            return ExtractErrorCode(response.ErrorCode);
        }

        /// <summary>
        /// Packs the bytes big-endian: {0x01, 0x02} becomes 0x0102 = 258. An empty array gives 0,
        /// and with more than four bytes the earliest ones are shifted out of the int.
        /// </summary>
        private static int ExtractErrorCode(byte[] errorCode)
        {
            int ret = 0;

            for (int i = 0; i < errorCode.Length; i++)
            {
                ret <<= 8;
                ret |= errorCode[i];
            }

            return ret;
        }

        private Fdt.Communication.TransactionResponse SendTransactionRequests(List<ParameterReadRequest> readParameterList, List<ParameterWriteRequest> writeParameterList)
        {
            // 获取通信类
            var workingCopy = DeviceModel.OnlineDataset.CreateWorkingCopy();
            var busMappingProvider = DeviceModel.GetBusMappingModel(ProfibusDpv1Info.ProtocolId);
            var busMappingLogger = busMappingProvider.CreateBusMappingLogger(DeviceModel.DtmComponent.RuntimeInformation.DtmRootPath, DeviceModel.DtmComponent.RuntimeInformation.DtmSystemTag);
            var busMappingJobInitData = new BusMappingJobBasicInitData(readParameterList.AsReadOnly(), writeParameterList.AsReadOnly(), workingCopy, busMappingLogger, DeviceModel.ResourceProvider, CultureInfo.CurrentCulture);
            var busMappingJob = busMappingProvider.CreateBusMappingJob(busMappingJobInitData);
            var transactionRequests = busMappingJob.CreateCommunicationRequests();
            var transactionJob = new TransactionJob(DeviceModel.CommunicationProvider, DeviceModel.DtmComponent, DtmOperationExecutionType.Synchronous);
            var asyncResult = transactionJob.BeginExecute(transactionRequests);
            var transactionResponses = transactionJob.EndExecute(asyncResult);
            // Mapping has to come after EndExecute and before CommitChanges, because the commit is
            // what moves read values from the working copy into the online dataset.
            busMappingJob.MapCommunicationResponses(transactionResponses, transactionRequests);
            workingCopy.CommitChanges();

            // Only the first reply is used. With no replies this is null, and WriteCommand and
            // ReadCommand then return -1.
            return transactionResponses.FirstOrDefault();
        }
    }
}
