/*
 * Maps parameter read and write requests onto PROFIBUS DPV1 slot/index transactions and writes the
 * device's responses back into the working copy's parameters. Each slot/index record packs several
 * parameters at bit positions, so writing one parameter means sending the whole record. When other
 * flagged parameters share a record with a parameter being written, the job first reads those
 * records back, in a preread pass. After that it sends the write requests and then the read
 * requests. CreateTransactionRequests and MapTransactionResponses are called in turn, and they
 * share the preread flags, the write-to-preread map and the list of parameters that cannot be
 * written.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Text;
using Fdt;
using Fdt.Communication;
using Fdt.Communication.Profibus;
using SydaRio.DtmManager.Communication.BusMapping;
using SydaRio.DtmManager.Communication.Profibus.ParameterMapping;
using SydaRio.DtmManager.Communication.Profibus.Util;
using SydaRio.DtmManager.Parameter;
using SydaRio.DtmManager.Parameter.ParameterAccess;
using SydaRio.DtmManager.Parameter.Types;
using SydaRio.DtmManager.Utils;

namespace SydaRio.DtmManager.Communication.Profibus
{
    public class ProfibusBusMappingJob : BusMappingJobBase
    {
        #region Private fields

        /// <summary>
        /// Property id checked by IsInsecureParameter and set to true by SetParameterToInsecure.
        /// </summary>
        private const ushort InvalidStateFlagPropertyId = 6;
        /// <summary>
        /// Property id that receives the error text in SetParameterToInsecure.
        /// </summary>
        private const ushort ErrorInfoPropertyId = 14;

        /// <summary>
        /// Ids of write requests that are dropped from the write pass because a preread they depend
        /// on failed; GetPerformableWriteRequests and the normal read mapping both consult it.
        /// </summary>
        private readonly List<string> _parametersCanNotBeWritten;
        /// <summary>
        /// Every slot/index record with its bit-level parameter layout; all lookups by parameter id
        /// or by slot/index search this sequence.
        /// </summary>
        private readonly IEnumerable<ProfibusIndexMapping> _indexMappings;
        /// <summary>
        /// Maps each written parameter id to the flagged parameters in the same record that must be
        /// preread before it; rebuilt by GetPrereadParameters.
        /// </summary>
        private readonly Dictionary<string, IEnumerable<string>> _writeAndPrereadMapping;
        
        /// <summary>
        /// Starts true; set false when normal requests are built, or after the preread pass when
        /// IsMoreTransactionNeeded finds nothing left.
        /// </summary>
        private bool _needMoreTransactions;
        private int _percentTransactionsCreation;
        /// <summary>
        /// Ensures the preread check runs only on the first call to CreateTransactionRequests.
        /// </summary>
        private bool _prereadRequestsChecked;
        /// <summary>
        /// True only while the responses of the preread pass are being mapped; it changes how read
        /// responses and errors are applied.
        /// </summary>
        private bool _processingPrereadRequests;
        #endregion

        #region Constructors

        public ProfibusBusMappingJob(BusMappingJobBasicInitData basicInitData, IEnumerable<ProfibusIndexMapping> indexMappings)
            : base(basicInitData)
        {
            _indexMappings = indexMappings;
            _needMoreTransactions = true;
            _percentTransactionsCreation = 0;
            _processingPrereadRequests = false;
            _prereadRequestsChecked = false;
            _writeAndPrereadMapping = new Dictionary<string, IEnumerable<string>>();
            _parametersCanNotBeWritten = new List<string>();
        }

        #endregion

        #region Public properties

        public override bool NeedMoreTransactions
        {
            get { return _needMoreTransactions; }
        }

        public override int PercentTransactionsCreation
        {
            get { return _percentTransactionsCreation; }
        }

        #endregion

        #region Protected methods

        /// <summary>
        /// Runs in at most two rounds. On the first call, if GetPrereadParameters finds preread
        /// parameters, it returns one read request per affected record and reports 50 percent. It
        /// leaves _needMoreTransactions set, so MapTransactionResponses decides whether a second
        /// round follows. Otherwise, or on the second call, it builds the write and read requests
        /// and reports 100 percent. Calling it again after that throws.
        /// </summary>
        protected override FdtList<TransactionRequest> CreateTransactionRequests()
        {
            if (!_needMoreTransactions)
            {
                throw new FdtOperationFailedException("No more transactions are needed.");
            }

            if (PrereadRequestsNotChecked())
            {
                // Set before the preread check, so the second call goes straight to the normal
                // requests even if this call returned preread requests.
                SetPrereadRequestsChecked();
                ReadOnlyCollection<string> prereadParameters = GetPrereadParameters(WriteRequests);
                if (prereadParameters.Count > 0)
                {
                    _processingPrereadRequests = true;
                    IEnumerable<ProfibusIndexMapping> indexMappings = GetCorrespondingProfibusIndexMappings(prereadParameters);
                    FdtList<TransactionRequest> transactionRequests = CreatePrereadTransactionRequests(indexMappings);
                    _percentTransactionsCreation = 50;
                    return transactionRequests;
                }
            }

            // Cleared before the normal requests are built, so responses to them are mapped with
            // the non-preread rules.
            _needMoreTransactions = false;
            _processingPrereadRequests = false;
            FdtList<TransactionRequest> normalTransactionRequests = CreateNormalTransactionRequests();
            _percentTransactionsCreation = 100;
            return normalTransactionRequests;
        }

        /// <summary>
        /// Each response is handled by MapTransactionResponse; a null element throws there. After a
        /// preread round, this sets whether a normal round is still needed.
        /// </summary>
        protected override void MapTransactionResponses(FdtList<TransactionResponse> results, FdtList<TransactionRequest> requests)
        {
            if (results == null)
            {
                throw new ArgumentNullException("results");
            }

            foreach (TransactionResponse response in results)
            {
                MapTransactionResponse(response, requests);
            }

            if (_processingPrereadRequests)
            {
                // If the preread failures leave no read requests and no write request that can go
                // ahead, no second round is requested.
                _needMoreTransactions = IsMoreTransactionNeeded();
            }
        }

        #endregion

        #region Private methods

        /// <summary>
        /// Adds the mapping only if none with the same Index and Slot is already present, so a
        /// record holding several requested parameters yields one transaction.
        /// </summary>
        private void AddToIndexMappingCollection(List<ProfibusIndexMapping> profibusIndexMappings, ProfibusIndexMapping profibusIndexMapping)
        {
            bool exists = profibusIndexMappings.Any(indexMapping => indexMapping.Index == profibusIndexMapping.Index && indexMapping.Slot == profibusIndexMapping.Slot);
            if (!exists)
            {
                profibusIndexMappings.Add(profibusIndexMapping);
            }
        }

        /// <summary>
        /// Write requests come first, then read requests, so reads in the same batch are issued
        /// after the writes. Writes dropped after a failed preread are filtered out first.
        /// </summary>
        private FdtList<TransactionRequest> CreateNormalTransactionRequests()
        {
            FdtList<TransactionRequest> transactionRequests = new FdtList<TransactionRequest>();

            // Write ProfibusIndexMapping list
            if (WriteRequests.Count > 0)
            {
                IEnumerable<ParameterRequest> performableWriteRequest = GetPerformableWriteRequests(WriteRequests);
                IEnumerable<ProfibusIndexMapping> profibusIndexMappingsToWrite = GetCorrespondingProfibusIndexMappings(performableWriteRequest);

                // Each record's payload is assembled from the current values of all its parameters
                // in the working copy, not only from the parameters being written.
                transactionRequests.AddRange(CreateWriteTransactionRequests(profibusIndexMappingsToWrite, WorkingCopy.ParameterAccess));
            }

            // Read ProfibusIndexMapping list
            if (ReadRequests.Count > 0)
            {
                IEnumerable<ProfibusIndexMapping> profibusIndexMappingsToRead = GetCorrespondingProfibusIndexMappings(ReadRequests);

                transactionRequests.AddRange(CreateReadTransactionRequests(profibusIndexMappingsToRead));
            }

            return transactionRequests;
        }

        private FdtList<TransactionRequest> CreatePrereadTransactionRequests(IEnumerable<ProfibusIndexMapping> indexMappings)
        {
            FdtList<TransactionRequest> transactionRequests = new FdtList<TransactionRequest>();

            transactionRequests.AddRange(CreateReadTransactionRequests(indexMappings));

            return transactionRequests;
        }

        /// <summary>
        /// Issues one DPV1 read per distinct slot/index pair. Each request gets a fresh GUID id,
        /// which MapTransactionResponse later uses to match the response to its request.
        /// </summary>
        private IEnumerable<TransactionRequest> CreateReadTransactionRequests(IEnumerable<ProfibusIndexMapping> indexMappings)
        {
            List<TransactionRequest> transactionRequests = new List<TransactionRequest>();
            List<Tuple<int, int>> slotIndices = new List<Tuple<int, int>>();

            foreach (ProfibusIndexMapping indexMapping in indexMappings)
            {
                if (!slotIndices.Exists(p => p.Item1 == indexMapping.Slot && p.Item2 == indexMapping.Index))
                {
                    Dpv1ReadRequest request = new Dpv1ReadRequest(indexMapping.Slot, indexMapping.Index) {Id = Guid.NewGuid().ToString()};
                    transactionRequests.Add(request);
                    slotIndices.Add(new Tuple<int, int>((int)indexMapping.Slot, (int)indexMapping.Index));
                }
            }

            return transactionRequests;
        }

        /// <summary>
        /// One DPV1 write per mapping, carrying the packed record from GetBinaryData; duplicates
        /// were already removed by GetCorrespondingProfibusIndexMappings.
        /// </summary>
        private IEnumerable<TransactionRequest> CreateWriteTransactionRequests(IEnumerable<ProfibusIndexMapping> indexMappings, IParameterAccess parameterAccess)
        {
            List<TransactionRequest> transactionRequests = new List<TransactionRequest>();

            foreach (ProfibusIndexMapping indexMapping in indexMappings)
            {
                Dpv1WriteRequest request = new Dpv1WriteRequest(indexMapping.Slot, indexMapping.Index, GetBinaryData(indexMapping, parameterAccess)) {Id = Guid.NewGuid().ToString()};
                transactionRequests.Add(request);
            }
            
            return transactionRequests;
        }

        /// <summary>
        /// Virtual hook that cuts one parameter's bits out of a received record.
        /// </summary>
        protected virtual byte[] ExtractParameterValueFromCommunicationData(byte[] communicationData, int bitPosition, int bitLength)
        {
            return BitOperations.ExtractByteData(communicationData, bitPosition, bitLength);
        }

        /// <summary>
        /// Returns the first mapping with the same slot and index, or throws if there is none.
        /// </summary>
        private ProfibusIndexMapping FindCorrespondingIndexMapping(uint slot, uint index, IEnumerable<ProfibusIndexMapping> indexMappings)
        {
            foreach (ProfibusIndexMapping indexMapping in indexMappings)
            {
                if (indexMapping.Slot == slot && indexMapping.Index == index)
                {
                    return indexMapping;
                }
            }

            throw new FdtOperationFailedException("Can't find corresponding Profibus index mapping.");
        }

        /// <summary>
        /// Builds a zeroed buffer sized to reach the end of the parameter with the highest bit
        /// position. It then writes each parameter's current value into that buffer at its bit
        /// position and length. A record with no parameters yields an empty array.
        /// </summary>
        protected virtual byte[] GetBinaryData(ProfibusIndexMapping indexMapping, IParameterAccess parameterAccess)
        {
            ProfibusParameterMappingBase pb = GetParameterWithMaximumBitPosition(indexMapping);
            if (pb == null)
            {
                return new byte[0];
            }

            int length = CalculateBinaryDataLength(pb);
            byte[] binaryData = new byte[length];

            foreach (ProfibusParameterMappingBase parameterMapping in indexMapping.ProfibusParameterData)
            {
                byte[] parameterValue = parameterMapping.GetValue(parameterAccess);
                InsertValueIntoBinaryData(binaryData, parameterValue, parameterMapping.BitPosition, parameterMapping.BitLength);
            }

            return binaryData;
        }

        /// <summary>
        /// Linear scan; with equal bit positions the earliest entry wins because the comparison is
        /// strict. Returns null for an empty list.
        /// </summary>
        private static ProfibusParameterMappingBase GetParameterWithMaximumBitPosition(ProfibusIndexMapping indexMapping)
        {
            List<ProfibusParameterMappingBase> p = indexMapping.ProfibusParameterData;
            if (p.Count == 0)
            {
                return null;
            }

            ProfibusParameterMappingBase pm = p[0];
            for (int i = 1; i < p.Count; i++)
            {
                ProfibusParameterMappingBase pmItem = p[i];
                if (pmItem.BitPosition > pm.BitPosition)
                {
                    pm = pmItem;
                }
            }
            return pm;
        }

        /// <summary>
        /// Rounds the end bit up to whole bytes, e.g. BitPosition 12 and BitLength 8 end at bit 20,
        /// and 20 / 8 = 2 with remainder 4, so 3 bytes.
        /// </summary>
        private static int CalculateBinaryDataLength(ProfibusParameterMappingBase parameterMappingWithMaximumBitPos)
        {
            int bitLength = parameterMappingWithMaximumBitPos.BitLength;
            int bitPos = parameterMappingWithMaximumBitPos.BitPosition;

            int length = (bitPos + bitLength) / 8;
            if ((bitPos + bitLength) % 8 != 0)
            {
                length++;
            }
            return length;
        }

        private void InsertValueIntoBinaryData(byte[] binaryData, byte[] parameterValue, int bitPosition, int bitLength)
        {
            BitOperations.InsertByteData(parameterValue, binaryData, 0, bitPosition, bitLength);
        }
    
        /// <summary>
        /// Returns the first mapping whose parameter data holds the id, and throws if no mapping
        /// has it, so an unmapped parameter stops the whole request build.
        /// </summary>
        private ProfibusIndexMapping GetCorrespondingProfibusIndexMapping(string parameterId)
        {
            foreach (ProfibusIndexMapping indexMapping in _indexMappings)
            {
                ProfibusParameterMappingBase parameterMapping = indexMapping.ProfibusParameterData.FirstOrDefault(p => p.ParameterId == parameterId);
                if (parameterMapping != null)
                {
                    return indexMapping;
                }
            }

            throw new FdtOperationFailedException(string.Format("Can't find BusMapping data for parameter '{0}'.", parameterId));
        }

        /// <summary>
        /// Gets the list of corresponding profibus index mappings that refer to the given parameter ids.
        /// </summary>
        private IEnumerable<ProfibusIndexMapping> GetCorrespondingProfibusIndexMappings(IEnumerable<ParameterRequest> parameterRequests)
        {
            var parameterIds = from item in parameterRequests select item.ParameterId;
            return GetCorrespondingProfibusIndexMappings(parameterIds);
        }

        /// <summary>
        /// The result keeps first-seen order and holds each slot/index only once, however many
        /// requested parameters share a record.
        /// </summary>
        private IEnumerable<ProfibusIndexMapping> GetCorrespondingProfibusIndexMappings(IEnumerable<string> parameterIds)
        {
            List<ProfibusIndexMapping> indexMappings = new List<ProfibusIndexMapping>();

            foreach (string id in parameterIds)
            {
                ProfibusIndexMapping indexMapping = GetCorrespondingProfibusIndexMapping(id);
                AddToIndexMappingCollection(indexMappings, indexMapping);
            }

            return indexMappings;
        }

        /// <summary>
        /// Skips write requests whose parameter id is in _parametersCanNotBeWritten; all others are
        /// kept in their original order.
        /// </summary>
        private IEnumerable<ParameterRequest> GetPerformableWriteRequests(IEnumerable<ParameterWriteRequest> writeRequests)
        {
            List<ParameterRequest> performableWriteRequests = new List<ParameterRequest>();

            foreach (ParameterWriteRequest writeRequest in writeRequests)
            {
                if (!_parametersCanNotBeWritten.Exists(item => item == writeRequest.ParameterId))
                {
                    performableWriteRequests.Add(writeRequest);
                }
            }

            return performableWriteRequests;
        }

        /// <summary>
        /// For each write request, collects the parameters in the same record that are flagged and
        /// are not themselves being written, without repeats. These are parameters whose current
        /// values would be written back blindly. Each non-empty set is stored under the written id.
        /// If two write requests with the same id both have such parameters, Dictionary.Add throws.
        /// </summary>
        private ReadOnlyCollection<string> GetPrereadParameters(ReadOnlyCollection<ParameterWriteRequest> parameterWriteRequests)
        {
            List<string> prereadParameterIds = new List<string>();
            _writeAndPrereadMapping.Clear();

            foreach (ParameterWriteRequest writeRequest in parameterWriteRequests)
            {
                ProfibusIndexMapping indexMapping = GetCorrespondingProfibusIndexMapping(writeRequest.ParameterId);

                List<string> parameters = new List<string>();
                foreach (ProfibusParameterMappingBase parameterMapping in indexMapping.ProfibusParameterData)
                {
                    if (IsInsecureParameter(parameterMapping.ParameterId) 
                     && !parameterWriteRequests.Any(item => item.ParameterId == parameterMapping.ParameterId)
                     && !parameters.Exists(item => item == parameterMapping.ParameterId))
                    {
                        parameters.Add(parameterMapping.ParameterId);
                    }
                }

                if (parameters.Count > 0)
                {
                    _writeAndPrereadMapping.Add(writeRequest.ParameterId, parameters);
                    // The combined list can repeat ids when several written parameters share a
                    // record; the mapping step later removes the duplicate records.
                    prereadParameterIds.AddRange(parameters);
                }
            }

            return prereadParameterIds.AsReadOnly();
        }

        /// <summary>
        /// A response counts as a communication error whenever ErrorInformation is set, whatever
        /// the error code.
        /// </summary>
        private bool IsCommunicationErrorResponse(Dpv1TransactionResponse transactionResponse)
        {
            if (transactionResponse.ErrorInformation != null)
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Negative only if some error code byte is non-zero, e.g. {0, 0} is not negative but {0,
        /// 3} is; null or empty codes are not negative.
        /// </summary>
        protected virtual bool IsDeviceNegativeResponse(Dpv1TransactionResponse transactionResponse)
        {
            if ((transactionResponse.ErrorCode == null) || (transactionResponse.ErrorCode.Length == 0))
            {
                return false;
            }

            for (int i = 0; i < transactionResponse.ErrorCode.Length; i++)
            {
                if (transactionResponse.ErrorCode[i] != 0)
                {
                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// True only if the parameter exists and TryGetValue on the flag property returns true;
        /// unknown parameters count as not flagged.
        /// </summary>
        private bool IsInsecureParameter(string parameterId)
        {
            IParameter parameter = WorkingCopy.ParameterAccess.GetParameter(parameterId);
            if (parameter != null && parameter.TryGetValue(InvalidStateFlagPropertyId, false))
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// Returns true if any read request exists, or if at least one write request's id is absent
        /// from _parametersCanNotBeWritten.
        /// </summary>
        private bool IsMoreTransactionNeeded()
        {
            if (ReadRequests.Any())
            {
                return true;
            }

            foreach (ParameterWriteRequest writeRequest in WriteRequests)
            {
                bool canNotBeWritten = true;
                foreach (string parameterId in _parametersCanNotBeWritten)
                {
                    if (writeRequest.ParameterId == parameterId)
                    {
                        canNotBeWritten = false;
                        break;
                    }
                }

                if (canNotBeWritten)
                {
                    return true;
                }
            }

            return false;
        }

        private bool IsParameterFailedToWrite(ProfibusParameterMappingBase parameterMapping)
        {
            foreach (string parameterId in _parametersCanNotBeWritten)
            {
                if (parameterMapping.ParameterId == parameterId)
                {
                    return true;
                }
            }
            return false;
        }

        private bool IsParameterToWrite(ProfibusParameterMappingBase parameterMapping)
        {
            foreach (ParameterWriteRequest writeRequest in WriteRequests)
            {
                if (parameterMapping.ParameterId == writeRequest.ParameterId)
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// A communication error or a negative response marks every parameter of the record and
        /// logs the error. Otherwise each parameter's bits are decoded into the working copy. A
        /// decoding or SetValue exception affects only that one parameter.
        /// </summary>
        private void MapReadResponseToParameters(Dpv1ReadResponse response, ProfibusIndexMapping indexMapping)
        {
            string errorMessage = GetAnalyzeResponseFailedMessage();

            if (IsCommunicationErrorResponse(response))
            {
                UpdateInfluencedParametersState(indexMapping, errorMessage);

                string logMsg = FormatCommunicationErrorMessage(response);
                BusMappingLogger.LogError(logMsg);

                return;
            }

            if (IsDeviceNegativeResponse(response))
            {
                UpdateInfluencedParametersState(indexMapping, errorMessage);

                string logMsg = FormatDeviceNegativeResponseErrorMessage(response);
                BusMappingLogger.LogError(logMsg);

                return;
            }

            foreach (ProfibusParameterMappingBase parameterMapping in indexMapping.ProfibusParameterData)
            {
                // During the preread pass, parameters that are about to be written keep their
                // pending working-copy values rather than taking the device's values.
                if (_processingPrereadRequests && IsParameterToWrite(parameterMapping))
                {
                    continue;
                }

                // In the normal pass, parameters whose write was dropped are not refreshed from
                // the device.
                if (!_processingPrereadRequests && IsParameterFailedToWrite(parameterMapping))
                {
                    continue;
                }

                try
                {
                    byte[] parameterValue = ExtractParameterValueFromCommunicationData(response.CommunicationData, parameterMapping.BitPosition, parameterMapping.BitLength);
                    parameterMapping.SetValue(parameterValue, WorkingCopy.ParameterAccess);
                }
                catch(Exception ex)
                {
                    UpdateInfluencedParameterState(parameterMapping, ex.Message);
                }
            }
        }

        /// <summary>
        /// Pairs the response with its request by id, then with its record by slot and index.
        /// Response types other than DPV1 read and write are ignored.
        /// </summary>
        private void MapTransactionResponse(TransactionResponse response, IEnumerable<TransactionRequest> requests)
        {
            if (response == null)
            {
                throw new ArgumentNullException("response");
            }

            if (response is Dpv1ReadResponse)
            {
                Dpv1ReadResponse dpv1Response = (Dpv1ReadResponse)response;
                Dpv1ReadRequest readRequest = FindCorrespondingRequest<Dpv1ReadRequest>(dpv1Response.Id, requests);
                ProfibusIndexMapping indexMapping = FindCorrespondingIndexMapping(readRequest.Slot, readRequest.Index, _indexMappings);
                MapReadResponseToParameters(dpv1Response, indexMapping);
            }
            else if (response is Dpv1WriteResponse)
            {
                Dpv1WriteResponse dpv1Response = (Dpv1WriteResponse)response;
                Dpv1WriteRequest writeRequest = FindCorrespondingRequest<Dpv1WriteRequest>(dpv1Response.Id, requests);
                ProfibusIndexMapping indexMapping = FindCorrespondingIndexMapping(writeRequest.Slot, writeRequest.Index, _indexMappings);
                MapWriteResponseToParameters(dpv1Response, indexMapping);
            }
        }

        /// <summary>
        /// On an error the whole record's parameters receive the error info, as for reads. On
        /// success every parameter in the written record is marked secure, since the whole record
        /// was sent.
        /// </summary>
        private void MapWriteResponseToParameters(Dpv1WriteResponse response, ProfibusIndexMapping indexMapping)
        {
            string errorMessage = GetAnalyzeResponseFailedMessage();

            if (IsCommunicationErrorResponse(response))
            {
                UpdateInfluencedParametersState(indexMapping, errorMessage);

                string logMsg = FormatCommunicationErrorMessage(response);
                BusMappingLogger.LogError(logMsg);

                return;
            }

            if (IsDeviceNegativeResponse(response))
            {
                UpdateInfluencedParametersState(indexMapping, errorMessage);

                string logMsg = FormatDeviceNegativeResponseErrorMessage(response);
                BusMappingLogger.LogError(logMsg);

                return;
            }

            foreach (ProfibusParameterMappingBase parameterMapping in indexMapping.ProfibusParameterData)
            {
                parameterMapping.SetSecure(WorkingCopy.ParameterAccess);
            }
        }

        private string FormatCommunicationErrorMessage(Dpv1TransactionResponse errorResponse)
        {
            return CommunicationErrorMessageCreator.GetErrorMessage(errorResponse.ErrorInformation);
        }

        /// <summary>
        /// Lists each error byte in decimal followed by a space, e.g. {0, 3} gives "0 3 ".
        /// </summary>
        private string FormatDeviceNegativeResponseErrorMessage(Dpv1TransactionResponse negativeResponse)
        {
            StringBuilder codes = new StringBuilder();
            foreach(byte b in negativeResponse.ErrorCode)
            {
                codes.Append(b);
                codes.Append(" ");
            }

            StringBuilder logMsg = new StringBuilder();
            logMsg.AppendLine("Response with error code get from device.");
            logMsg.AppendLine(string.Format("Error codes: {0}.", codes));
            return logMsg.ToString();
        }

        private bool PrereadRequestsNotChecked()
        {
            return !_prereadRequestsChecked;
        }

        /// <summary>
        /// Sets only the properties that the parameter actually has; an unknown parameter id is
        /// silently ignored.
        /// </summary>
        private void SetParameterToInsecure(string parameterId, string errorInfo)
        {
            IParameter parameter = WorkingCopy.ParameterAccess.GetParameter(parameterId);
            if (parameter != null)
            {
                if (parameter.HasProperty(ErrorInfoPropertyId))
                {
                    parameter.SetProperty(ErrorInfoPropertyId, errorInfo);
                }

                if (parameter.HasProperty(InvalidStateFlagPropertyId))
                {
                    parameter.SetProperty(InvalidStateFlagPropertyId, true);
                }
            }
        }

        private void SetPrereadRequestsChecked()
        {
            _prereadRequestsChecked = true;
        }

        private void UpdateInfluencedParametersState(ProfibusIndexMapping indexMapping, string errorMessage)
        {
            foreach (ProfibusParameterMappingBase parameterMapping in indexMapping.ProfibusParameterData)
            {
                UpdateInfluencedParameterState(parameterMapping, errorMessage);
            }
        }

        /// <summary>
        /// Outside the preread pass, every affected parameter gets the error info. During it,
        /// parameters being written are left alone. For a failed preread parameter, each write
        /// request that depended on it is flagged and added to _parametersCanNotBeWritten, which
        /// removes it from the following write pass.
        /// </summary>
        private void UpdateInfluencedParameterState(ProfibusParameterMappingBase parameterMapping, string errorInfo)
        {
            if (!_processingPrereadRequests || !IsParameterToWrite(parameterMapping))
            {
                parameterMapping.SetErrorInfo(errorInfo, WorkingCopy.ParameterAccess);
            }

            if (_processingPrereadRequests && !IsParameterToWrite(parameterMapping))
            {
                foreach (KeyValuePair<string, IEnumerable<string>> kvp in _writeAndPrereadMapping)
                {
                    // Skips write requests already blocked, so each id is added to the list at
                    // most once.
                    if (_parametersCanNotBeWritten.Exists(item => item == kvp.Key))
                    {
                        continue;
                    }

                    foreach (string item in kvp.Value)
                    {
                        if (item == parameterMapping.ParameterId)
                        {
                            SetParameterToInsecure(kvp.Key, errorInfo);
                            _parametersCanNotBeWritten.Add(kvp.Key);
                        }
                    }
                }
            }
        }

        #endregion
    }
}
