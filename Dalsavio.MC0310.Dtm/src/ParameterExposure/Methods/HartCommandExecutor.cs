/*
 * Sends a HART command described by the bus-mapping model and moves data between the device and
 * the working copy's parameters. A request is built by finding the command definition, packing
 * each request field's value from the working copy into a bit-exact buffer, and tagging it with a
 * new GUID. It is then sent synchronously as a single transaction. The GUID is kept in a locked
 * dictionary until the response is matched back to its command definition. Each response field is
 * then written into its parameter, or parameters are flagged with error text. The status-returning
 * Execute overloads then commit the working copy, or undo it and throw when the transport reports
 * an error. The overload that returns the raw response does no mapping, commit or undo.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Text;
using Fdt;
using Fdt.Communication;
using Fdt.Communication.Hart;
using Fdt.Dtm.CommonComponent.Contract.DtmOperations;
using Fdt.Dtm.CommonComponent.Infrastructure;
using SydaRio.DtmManager.Communication;
using SydaRio.DtmManager.Communication.BusMapping.Logging;
using SydaRio.DtmManager.Communication.Hart;
using SydaRio.DtmManager.Communication.Hart.Logging;
using SydaRio.DtmManager.FdtIntegration;
using SydaRio.DtmManager.Parameter;
using SydaRio.DtmManager.Parameter.Types;

namespace Dalsavio.MC0310.Dtm.ParameterExposure.Methods
{
    public class HartCommandExecutor
    {
        /// <summary>
        /// Command numbers above 255 are carried by bus-mapping entries with this number, told
        /// apart by their first two constant request bytes.
        /// </summary>
        private const byte HartCommand31 = 31;

        private readonly DeviceModelBase _deviceModel;
        private readonly IWorkingCopy _workingCopy;
        private readonly ReadOnlyCollection<HartCommand> _hartCommands;
        private readonly IBusMappingLogger _busMappingLogger;
        private readonly HartErrorCodeList _hartErrorCodeList;

        /// <summary>
        /// Guards _requestIdToHartCommandMappings, which is written when a request is created and
        /// read and cleared when its response is mapped.
        /// </summary>
        private object _lock = new object();
        /// <summary>
        /// Maps a request's GUID to the command definition it was built from, so a response can be
        /// mapped with the exact definition, including its transaction id.
        /// </summary>
        private readonly Dictionary<string, HartCommand> _requestIdToHartCommandMappings;

        public HartCommandExecutor(DeviceModelBase deviceModel, IWorkingCopy workingCopy,
                ReadOnlyCollection<HartCommand> hartCommands, HartErrorCodeList hartErrorCodeList = null)
        {
            _deviceModel = deviceModel;
            _workingCopy = workingCopy;
            _hartCommands = hartCommands;
            _hartErrorCodeList = hartErrorCodeList;
            _requestIdToHartCommandMappings = new Dictionary<string, HartCommand>();
            // Used only to log exceptions raised while extracting values from a response.
            _busMappingLogger = new HartBusMappingLogger(deviceModel.DtmComponent.RuntimeInformation.DtmRootPath, deviceModel.DtmSystemTag);
        }

        /// <summary>
        /// Executes hart command.
        /// </summary>
        /// <param name="commandNumber">Command number.</param>
        /// <param name="ignoreResponseCode">Indicates whether should ignore the command response code.</param>
        /// <param name="deviceStatus">Device status returned by the communication library.</param>
        /// <param name="commandStatus">Command status returned by the communication library.</param>
        /// <param name="communicationStatus">Communication status returned by the communication library.</param>
        public void Execute(ushort commandNumber, bool ignoreResponseCode, out int deviceStatus, out int? commandStatus, out int? communicationStatus)
        {
            // Uses transaction id 0, the default variant of the command in the bus mapping.
            Execute(commandNumber, 0, ignoreResponseCode, out deviceStatus, out commandStatus, out communicationStatus);
        }

        /// <summary>
        /// Executes hart command.
        /// </summary>
        /// <param name="commandNumber">Command number.</param>
        /// <param name="transactionId">Transaction id.</param>
        /// <param name="ignoreResponseCode">Indicates whether should ignore the command response code.</param>
        /// <param name="deviceStatus">Device status returned by the communication library.</param>
        /// <param name="commandStatus">Command status returned by the communication library.</param>
        /// <param name="communicationStatus">Communication status returned by the communication library.</param>
        public void Execute(ushort commandNumber, byte transactionId, bool ignoreResponseCode, out int deviceStatus, out int? commandStatus, out int? communicationStatus)
        {
            HartStatus hartStatus;
            Execute(commandNumber, transactionId, ignoreResponseCode, out hartStatus);
            deviceStatus = hartStatus.DeviceStatus;
            commandStatus = hartStatus.CommandStatus;
            communicationStatus = hartStatus.CommunicationStatus;
        }

        /// <summary>
        /// Executes hart command.
        /// </summary>
        /// <param name="commandNumber">Command number.</param>
        /// <param name="transactionId">Transaction id.</param>
        /// <param name="ignoreResponseCode">Indicates whether should ignore the command response code.</param>
        /// <param name="hartStatus">Hart status.</param>
        public void Execute(ushort commandNumber, byte transactionId, bool ignoreResponseCode, out HartStatus hartStatus)
        {
            // Raw send: the response comes back before any mapping, so the error check below sees
            // transport failures first.
            HartTransactionResponse hartTransactionResponse = Execute(commandNumber, transactionId);
            if (hartTransactionResponse.ErrorInformation != null)
            {
                // Working-copy edits from this exchange are discarded before the exception leaves,
                // so a failed command leaves no partial changes.
                _workingCopy.UndoChanges();
                string errorMessage = BuildCommunicationErrorMessage(hartTransactionResponse.ErrorInformation);
                throw new FdtOperationFailedException(String.Format("Failed to execute HART command {0}. {1}.", commandNumber, errorMessage));
            }

            // The status is assigned before mapping, so the caller receives it whether the
            // response maps as data or as a command error.
            hartStatus = hartTransactionResponse.Status;
            // Command and communication errors do not throw here; they only set error info on the
            // affected parameters before the commit below.
            MapTransactionResponse(hartTransactionResponse, ignoreResponseCode);
            _workingCopy.CommitChanges();
        }

        /// <summary>
        /// Executes hart command.
        /// </summary>
        /// <param name="commandNumber">Command number.</param>
        /// <param name="transactionId">Transaction id.</param>
        public HartTransactionResponse Execute(ushort commandNumber, byte transactionId)
        {
            // Returns the response unmapped; the caller gets no commit, no undo and no parameter
            // updates.
            HartTransactionRequest hartTransactionRequest = CreateTransactionRequest(commandNumber, transactionId);
            return SendTransactionRequest(hartTransactionRequest);
        }

        private HartTransactionResponse SendTransactionRequest(HartTransactionRequest hartTransactionRequest)
        {
            byte commandNumber = hartTransactionRequest.CommandNumber;

            // The job runs with the synchronous execution type, and EndExecute is called right
            // after BeginExecute, so this method waits for the result.
            TransactionJob transactionJob = new TransactionJob(_deviceModel.CommunicationProvider, _deviceModel.DtmComponent, DtmOperationExecutionType.Synchronous);
            FdtList<TransactionRequest> transactionRequests = new FdtList<TransactionRequest> { hartTransactionRequest };
            IAsyncResult transactionJobResult = transactionJob.BeginExecute(transactionRequests, null, null, null);
            FdtList<TransactionResponse> transactionResponses = transactionJob.EndExecute(transactionJobResult);

            // Only the first response of the list is used; a null or empty list is treated as a
            // failure.
            if (transactionResponses == null || transactionResponses.Count == 0)
            {
                throw new FdtOperationFailedException(String.Format("Failed to execute HART command {0}.", commandNumber));
            }

            // A response of another transaction type is rejected rather than mapped with the wrong
            // layout.
            HartTransactionResponse hartTransactionResponse = transactionResponses[0] as HartTransactionResponse;
            if (hartTransactionResponse == null)
            {
                throw new FdtOperationFailedException(String.Format("Invalid TransactionResponse type received while executing HART command {0}.", commandNumber));
            }
            return hartTransactionResponse;
        }

        private HartTransactionRequest CreateTransactionRequest(ushort commandNumber, byte transactionId = 0)
        {
            // The transaction id defaults to 0 here, while GetHartCommand uses it only for numbers
            // up to 255; extended numbers ignore it.
            HartCommand hartCommand = GetHartCommand(commandNumber, transactionId);
            HartTransactionRequest hartTransactionRequest = CreateTransactionRequest(hartCommand);
            return hartTransactionRequest;
        }

        /// <summary>
        /// Looks up the definition, removes the GUID entry so the dictionary holds only unanswered
        /// requests, and then maps outside the lock.
        /// </summary>
        private void MapTransactionResponse(HartTransactionResponse hartTransactionResponse, bool ignoreResponseCode)
        {
            HartCommand hartCommand = GetCorrespondingHartCommand(hartTransactionResponse);
            if (hartCommand == null)
            {
                throw new FdtOperationFailedException("Can't find HartCommand object that corresponding to specified response.");
            }

            lock (_lock)
            {
                if (_requestIdToHartCommandMappings.ContainsKey(hartTransactionResponse.Id))
                {
                    _requestIdToHartCommandMappings.Remove(hartTransactionResponse.Id);
                }
            }
            MapResponseToParameters(hartTransactionResponse, hartCommand, ignoreResponseCode);
        }

        private HartTransactionRequest CreateTransactionRequest(HartCommand hartCommand)
        {
            // A fresh GUID per request makes the dictionary key unique, so Add below does not
            // collide for concurrent requests.
            HartTransactionRequest hartTransactionRequest = new HartTransactionRequest(hartCommand.CommandNumber) { Id = Guid.NewGuid().ToString() };
            int dataLengthInBits = GetCommandRequestDataBitLength(hartCommand);
            // Commands with no request fields, or fields of zero total width, are sent with no
            // CommunicationData.
            if (dataLengthInBits > 0)
            {
                byte[] commandData = CreateCommandDataBuffer(dataLengthInBits);
                AssemblyCommandData(commandData, hartCommand, _workingCopy);
                hartTransactionRequest.CommunicationData = commandData;
            }

            lock (_lock)
            {
                // The mapping is registered before the request is returned, so it exists before
                // any response for it can arrive.
                _requestIdToHartCommandMappings.Add(hartTransactionRequest.Id, hartCommand);
            }
            return hartTransactionRequest;
        }

        private HartCommand GetHartCommand(ushort commandId, byte transactionId)
        {
            // Numbers up to 255 are looked up directly by number and transaction id; larger ones
            // are routed through command 31 entries.
            if (commandId <= 255)
            {
                return GetNormalHartCommand((byte)commandId, transactionId);
            }
            else
            {
                return GetSuitable31HartCommand(commandId);
            }
        }

        private HartCommand GetNormalHartCommand(byte commandId, byte transactionId)
        {
            foreach (HartCommand item in _hartCommands)
            {
                // Returns the first entry matching both number and transaction id, so a duplicate
                // later in the list is never used.
                if (item.CommandNumber == commandId && item.TransactionId == transactionId)
                {
                    return item;
                }
            }
            throw new FdtOperationFailedException(String.Format("The command '{0}' with transaction '{1}' can't be found from BusMappingModel.", commandId, transactionId));
        }

        private HartCommand GetSuitable31HartCommand(ushort commandNumber)
        {
            // Collects every command 31 entry; each one differs only in the constant bytes that
            // select the extended command.
            List<HartCommand> commandsWith31Number = _hartCommands.Where(item => item.CommandNumber == HartCommand31).ToList();
            if (commandsWith31Number.Count == 0)
            {
                throw new FdtOperationFailedException(String.Format("Failed to find command '{0}'.", commandNumber));
            }

            // On a little-endian machine, element 1 is the high byte and element 0 the low byte.
            // For 1025 (0x0401), a match needs request byte 0 to be 0x04 and request byte 1 to be
            // 0x01.
            byte[] commandNumberBytes = BitConverter.GetBytes(commandNumber);

            foreach (HartCommand command31 in commandsWith31Number)
            {
                // Entries whose first two request fields are missing or are not constant bytes
                // cannot carry an extended number and are skipped.
                if (command31.RequestData.Count < 2)
                {
                    continue;
                }

                HartCommandData commandData1 = command31.RequestData[0];
                HartCommandData commandData2 = command31.RequestData[1];
                HartConstantCommandData<byte> commandDataBytes1 = commandData1 as HartConstantCommandData<byte>;
                HartConstantCommandData<byte> commandDataBytes2 = commandData2 as HartConstantCommandData<byte>;
                if (commandDataBytes1 == null || commandDataBytes2 == null)
                {
                    continue;
                }

                // Constant fields still read through the working copy, which is the common
                // GetValue contract of command data.
                byte dataByte1 = (byte)commandDataBytes1.GetValue(_workingCopy);
                byte dataByte2 = (byte)commandDataBytes2.GetValue(_workingCopy);
                if (dataByte1 == commandNumberBytes[1] && dataByte2 == commandNumberBytes[0])
                {
                    return command31;
                }
            }

            throw new FdtOperationFailedException(String.Format("Failed to find suitable HartCommand instance based on HART command number '{0}'. Please check if the BusMapping has been set correctly.", commandNumber));
        }

        /// <summary>
        /// Returns the highest end bit over all request fields, so gaps and field order do not
        /// matter. For example, an 8-bit field at bit 16 gives 24 bits.
        /// </summary>
        private int GetCommandRequestDataBitLength(HartCommand hartCommand)
        {
            int dataLengthInBits = 0;
            foreach (HartCommandData hartCommandData in hartCommand.RequestData)
            {
                dataLengthInBits = Math.Max(dataLengthInBits, hartCommandData.BitLength + hartCommandData.BitPosition);
            }
            return dataLengthInBits;
        }

        private byte[] CreateCommandDataBuffer(int bitLength)
        {
            // Rounds up to whole bytes: 24 bits give 3 bytes, and 12 bits give 1 byte plus 1 for
            // the 4-bit remainder, so 2.
            int byteLength = CalculateByteLength(bitLength);
            byte[] commandData = new byte[byteLength];
            return commandData;
        }

        private int CalculateByteLength(int bitLength)
        {
            int byteLength = bitLength / 8;
            if (bitLength % 8 > 0)
            {
                byteLength++;
            }
            return byteLength;
        }

        private void AssemblyCommandData(byte[] commandData, HartCommand hartCommand, IWorkingCopy workingCopy)
        {
            // Each field is converted by its own format and bit length, then written into the
            // shared buffer at its own bit position.
            foreach (HartCommandData hartCommandData in hartCommand.RequestData)
            {
                object value = hartCommandData.GetValue(workingCopy);

                byte[] dataBytes = GetByteData(value, hartCommandData.BitLength, hartCommandData.Format);
                // The source start offset depends only on the field's bit length; the destination
                // offset is the field's bit position.
                BitOperations.InsertByteData(dataBytes, commandData, CalculateSourceStartBitPosition(hartCommandData.BitLength), hartCommandData.BitPosition, hartCommandData.BitLength);
            }
        }

        /// <summary>
        /// The framework's converter of the format: a value that is not text goes as an unsigned
        /// integer in a text format.
        /// </summary>
        private byte[] GetByteData(object value, int bitLength, HartCommandDataFormat format)
        {
            return HartBusMappingConverters.GetBytes(format, value, bitLength);
        }

        /// <summary>
        /// Returns how many bits a length falls short of a whole byte: 8 or 16 give 0, 3 gives 5,
        /// and 12 (remainder 4) gives 4.
        /// </summary>
        private int CalculateSourceStartBitPosition(int dataBitLength)
        {
            if (dataBitLength == 8)
            {
                return 0;
            }
            else if (dataBitLength < 8)
            {
                return 8 - dataBitLength;
            }
            else if (dataBitLength % 8 == 0)
            {
                return 0;
            }
            else
            {
                int remainder = dataBitLength % 8;
                return 8 - remainder;
            }
        }

        private HartCommand GetCorrespondingHartCommand(HartTransactionResponse hartTransactionResponse)
        {
            lock (_lock)
            {
                // A response with a blank id or an unknown id falls back to the first definition
                // with the same command number, which ignores the transaction id.
                if (!String.IsNullOrWhiteSpace(hartTransactionResponse.Id) && _requestIdToHartCommandMappings.ContainsKey(hartTransactionResponse.Id))
                {
                    return _requestIdToHartCommandMappings[hartTransactionResponse.Id];
                }
            }
            return _hartCommands.FirstOrDefault(it => it.CommandNumber == hartTransactionResponse.CommandNumber);
        }

        private void MapResponseToParameters(HartTransactionResponse hartTransactionResponse, HartCommand hartCommand, bool ignoreResponseCode)
        {
            // The checks run in order: a transport or communication fault wins over a command
            // error, and only a clean response reaches field-by-field mapping.
            if (IsCommunicationErrorResponse(hartTransactionResponse))
            {
                // Every response field's parameter gets the same error text, and no values are
                // written.
                UpdateInfluencedParametersState(hartCommand, Resources.TextResources.CommunicationError);
            }
            else if (IsCommandErrorResponse(hartTransactionResponse, hartCommand) && !ignoreResponseCode)
            {
                UpdateInfluencedParametersState(hartCommand, Resources.TextResources.CommandError);
            }
            else
            {
                // Fields are handled one at a time, so a bad field marks only its own parameter
                // and the rest still map.
                foreach (HartCommandData hartCommandData in hartCommand.ResponseData)
                {
                    //make sure response data has enough byte to read, if not, the parameter must be set into insecure;
                    if ((null == hartTransactionResponse.CommunicationData) ||
                        (hartCommandData.BitPosition + hartCommandData.BitLength > hartTransactionResponse.CommunicationData.Length * 8))
                    {
                        UpdateInfluencedParameterState(hartCommandData, Resources.TextResources.CommError_InvalidResponse);
                        continue;
                    }

                    //extract parameter value from response data object.
                    try
                    {
                        // The target type comes from the field's parameter; fields not bound to a
                        // parameter pass a null type to the converter.
                        object value = GetParameterValue(hartTransactionResponse.CommunicationData, hartCommandData.BitPosition, hartCommandData.BitLength, hartCommandData.Format, GetValueType(hartCommandData));
                        hartCommandData.SetValue(value, _workingCopy);
                    }
                    catch (Exception e)
                    {
                        // Any extraction or set failure marks the field's parameter, and the
                        // exception is logged rather than rethrown.
                        UpdateInfluencedParameterState(hartCommandData, Resources.TextResources.FailedToExtractParameterValueFromResponse);
                        _busMappingLogger.LogError(e);
                    }
                }
            }
        }

        /// <summary>
        /// True for transport error information or a nonzero communication status; a missing
        /// communication status counts as no error.
        /// </summary>
        private bool IsCommunicationErrorResponse(HartTransactionResponse hartTransactionResponse)
        {
            if (hartTransactionResponse.ErrorInformation != null)
            {
                return true;
            }

            if (hartTransactionResponse.Status.CommunicationStatus.HasValue && hartTransactionResponse.Status.CommunicationStatus.Value != 0)
            {
                return true;
            }
            return false;
        }

        private bool IsCommandErrorResponse(HartTransactionResponse hartTransactionResponse, HartCommand hartCommand)
        {
            if (hartTransactionResponse.ErrorInformation != null)
            {
                // Transport errors are classed by IsCommunicationErrorResponse, so here they are
                // not counted as command errors.
                return false;
            }

            if (hartTransactionResponse.Status.CommunicationStatus.HasValue && hartTransactionResponse.Status.CommunicationStatus.Value != 0)
            {
                return true;
            }
            else
            {
                int? responseCode = hartTransactionResponse.Status.CommandStatus;
                // A nonzero response code with no payload is always an error, because there is
                // nothing to map.
                if (responseCode.HasValue && responseCode.Value != 0 && null == hartTransactionResponse.CommunicationData)
                {
                    return true;
                }

                if (responseCode.HasValue && responseCode.Value != 0 && null != hartTransactionResponse.CommunicationData)
                {
                    // With no error codes configured, either for the executor or for the command,
                    // any nonzero code with a payload counts as an error.
                    if ((_hartErrorCodeList == null || _hartErrorCodeList.Count == 0) && hartCommand.ErrorResponseCodes.Count == 0)
                    {
                        //custom error code collection is not configured in related objects, then every non-zero response code means one error response
                        return true;
                    }

                    // Once any list is configured, a code is an error only if one of the lists
                    // contains it. For example, code 8 with a payload that no list contains is
                    // treated as success, and its data is mapped.
                    if ((_hartErrorCodeList != null && _hartErrorCodeList.IsErrorResponseCode(responseCode.Value)) || hartCommand.ErrorResponseCodes.IsErrorResponseCode(responseCode.Value))
                    {
                        return true;
                    }
                }
                return false;
            }
        }

        /// <summary>
        /// The framework's converter of the format, for the type of the field's parameter: a text
        /// format gives a parameter that is a number its unsigned integer.
        /// </summary>
        private object GetParameterValue(byte[] communicationData, int bitPosition, int bitLength, HartCommandDataFormat format, Type valueType)
        {
            return HartBusMappingConverters.Extract(format, communicationData, bitPosition, bitLength, valueType);
        }

        /// <summary>
        /// Returns null when the field is not bound to a parameter, or when the parameter is not a
        /// ParameterBase.
        /// </summary>
        private Type GetValueType(HartCommandData hartCommandData)
        {
            var parameterCommandData = hartCommandData as HartParameterCommandData;
            var parameter = parameterCommandData == null ? null : _workingCopy.ParameterAccess.GetParameter(parameterCommandData.ParameterId) as ParameterBase;
            return parameter == null ? null : parameter.ValueType;
        }

        private void UpdateInfluencedParametersState(HartCommand hartCommand, string errorMessage)
        {
            foreach (HartCommandData item in hartCommand.ResponseData)
            {
                UpdateInfluencedParameterState(item, errorMessage);
            }
        }

        private void UpdateInfluencedParameterState(HartCommandData hartCommandData, string errorInfo)
        {
            // Constant request or response fields have no parameter, so they carry no error state
            // and are skipped.
            HartParameterCommandData parameterCommandData = hartCommandData as HartParameterCommandData;
            if (parameterCommandData == null)
            {
                return;
            }
            parameterCommandData.SetErrorInfo(errorInfo, _workingCopy);
        }

        private void SetParameterToInsecure(string parameterId, string errorInfo)
        {
            IParameter parameter = _workingCopy.ParameterAccess.GetParameter(parameterId);
            if (parameter != null)
            {
                if (parameter.HasProperty(IParameterProperty.ParameterInsecure))
                {
                    parameter.SetProperty(IParameterProperty.ParameterInsecure, true);
                }

                if (parameter.HasProperty(IParameterProperty.ErrorInfo))
                {
                    parameter.SetProperty(IParameterProperty.ErrorInfo, errorInfo);
                }
            }
        }

        /// <summary>
        /// Always starts with the error enum's text and adds the code and description only when
        /// they are not blank, giving text such as "Communication error: 'X', Error code: 'Y'."
        /// </summary>
        private static string BuildCommunicationErrorMessage(CommunicationError errorInfo)
        {
            StringBuilder stringBuilder = new StringBuilder();
            stringBuilder.Append("Communication error: '" + errorInfo.Error.ToString() + "'");
            if (!String.IsNullOrWhiteSpace(errorInfo.ErrorCode))
            {
                stringBuilder.Append(", Error code: '" + errorInfo.ErrorCode + "'");
            }

            if (!String.IsNullOrWhiteSpace(errorInfo.ErrorDescriptor))
            {
                stringBuilder.Append(", Error description: '" + errorInfo.ErrorDescriptor + "'");
            }

            stringBuilder.Append(".");
            return stringBuilder.ToString();
        }
    }
}
