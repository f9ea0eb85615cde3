/*
 * Plans and maps the HART traffic of one bus mapping job. HartBusMappingModel holds the DTM's
 * command list, answers whether any command reads or writes a parameter, and hands that list
 * read-only to each new HartBusMappingJob. The job runs CreateTransactionRequests and
 * MapTransactionResponses in turn. An optional preread round fetches the unknown companions of
 * written parameters, its mapping drops writes whose companions stayed unknown, and a final round
 * sends the remaining writes followed by the reads. Fields are encoded and decoded with
 * HartBusMappingConverters and BitOperations, and _sentCommands links each response back to its
 * command by request id.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using Fdt;
using Fdt.Communication;
using Fdt.Communication.Hart;
using SydaRio.DtmManager.Communication.BusMapping;
using SydaRio.DtmManager.Communication.BusMapping.Logging;
using SydaRio.DtmManager.Communication.Hart.Logging;
using SydaRio.DtmManager.Parameter.Types;

namespace SydaRio.DtmManager.Communication.Hart
{
    /// <summary>
    /// The bus mapping of a HART DTM: the HART commands whose data fields hold its parameters.
    /// A DTM's mapping adds its commands in SetupBusMapping.
    /// </summary>
    public abstract class HartBusMappingModel : BusMappingModelBase
    {
        /// <summary>
        /// Order matters: the job takes the first command in this list that writes or reads a
        /// parameter.
        /// </summary>
        private readonly List<HartCommand> _hartCommands = new List<HartCommand>();

        protected IList<HartCommand> HartCommands
        {
            get { return _hartCommands; }
        }

        public override BusMappingJobBase CreateBusMappingJob(BusMappingJobBasicInitData basicInitData)
        {
            // Each job gets a read-only view of the list, so it can choose commands but can't add
            // or remove them.
            return new HartBusMappingJob(basicInitData, _hartCommands.AsReadOnly());
        }

        public override bool CanRead(string parameterId)
        {
            return _hartCommands.Any(c => c.Reads(parameterId));
        }

        public override bool CanWrite(string parameterId)
        {
            return _hartCommands.Any(c => c.Writes(parameterId));
        }

        public override IBusMappingLogger CreateBusMappingLogger(string dtmRootPath, string dtmSystemTag)
        {
            return new HartBusMappingLogger(dtmRootPath, dtmSystemTag);
        }
    }

    /// <summary>
    /// Turns parameter requests into HART commands. A parameter is written with the first command
    /// (not a read command) whose request holds it, and read with the first read command whose
    /// response holds it; a command is sent once however many of its parameters are asked for.
    /// Writes go before reads. The other parameters of a write command's request go with their
    /// current values; those whose value is not known are read first (a round of its own), and a
    /// write whose other parameters could not be read is not sent. A response maps every parameter
    /// field of the command, and the rules those values run don't change the others read in the
    /// round; an error (of the channel, or a response code the command counts as error) leaves the
    /// command's parameters insecure with the reason.
    /// </summary>
    public class HartBusMappingJob : BusMappingJobBase
    {
        private readonly IList<HartCommand> _hartCommands;
        /// <summary>
        /// Request id to command, filled by CreateRequests in every round, so responses of both the
        /// preread and the final round find the command they answer.
        /// </summary>
        private readonly Dictionary<string, HartCommand> _sentCommands = new Dictionary<string, HartCommand>();
        /// <summary>
        /// Parameters this job writes; their fields are skipped or spared wherever the preread
        /// round would otherwise touch them.
        /// </summary>
        private readonly HashSet<string> _writtenParameterIds;
        /// <summary>
        /// Each parameter decoded in the current MapTransactionResponses call with the value it
        /// held right after decoding, so that value can be set again once all responses are mapped.
        /// </summary>
        private readonly List<KeyValuePair<ParameterBase, object>> _decodedValues = new List<KeyValuePair<ParameterBase, object>>();
        /// <summary>
        /// Null until the first CreateTransactionRequests call; built once, so both rounds use the
        /// same list, and MapTransactionResponses can drop writes from it.
        /// </summary>
        private List<HartCommand> _writeCommands;
        private bool _needMoreTransactions = true;
        private bool _prereadChecked;
        /// <summary>
        /// True while the preread round is being sent and mapped; it makes MapResponse and
        /// SetCommandError leave the written parameters alone.
        /// </summary>
        private bool _processingPreread;
        private int _percentTransactionsCreation;

        public HartBusMappingJob(BusMappingJobBasicInitData basicInitData, IList<HartCommand> hartCommands)
            : base(basicInitData)
        {
            _hartCommands = hartCommands;
            // The set is fixed at construction from the base's WriteRequests.
            _writtenParameterIds = new HashSet<string>(WriteRequests.Select(r => r.ParameterId));
        }

        public override bool NeedMoreTransactions
        {
            // Stays true after the preread round and turns false once the final round is built.
            get { return _needMoreTransactions; }
        }

        public override int PercentTransactionsCreation
        {
            get { return _percentTransactionsCreation; }
        }

        protected override FdtList<TransactionRequest> CreateTransactionRequests()
        {
            // Two rounds at most: an optional preread and then the final one; asking again after
            // the final round throws.
            if (!_needMoreTransactions)
            {
                throw new FdtOperationFailedException("No more transactions are needed.");
            }
            if (_writeCommands == null)
            {
                _writeCommands = GetWriteCommands();
            }
            // The preread is considered only once; if nothing needs it, the first call goes
            // straight to the final round.
            if (!_prereadChecked)
            {
                _prereadChecked = true;
                // Companions to preread: fields in the requests of the write commands that hold a
                // parameter of the working copy which is not being written and whose value is
                // insecure. No log entry is made when no command reads one of them.
                List<HartCommand> prereadCommands = GetReadCommands(_writeCommands
                    .SelectMany(c => c.RequestData.OfType<HartParameterCommandData>())
                    .Where(d => !_writtenParameterIds.Contains(d.ParameterId) && WorkingCopy.ParameterAccess.ContainsParameter(d.ParameterId) && d.GetParameter(WorkingCopy).IsInsecure)
                    .Select(d => d.ParameterId), false);
                if (prereadCommands.Count > 0)
                {
                    _processingPreread = true;
                    // Half the creation is done after the preread round; the final round sets 100.
                    _percentTransactionsCreation = 50;
                    return CreateRequests(prereadCommands);
                }
            }
            _processingPreread = false;
            _needMoreTransactions = false;
            _percentTransactionsCreation = 100;
            List<HartCommand> readCommands = GetReadCommands(ReadRequests.Select(r => r.ParameterId), true);
            // Writes come first; a read command that is also in the write list isn't sent again,
            // since the response of every command is mapped anyway.
            return CreateRequests(_writeCommands.Concat(readCommands.Where(c => !_writeCommands.Contains(c))));
        }

        protected override void MapTransactionResponses(FdtList<TransactionResponse> results, FdtList<TransactionRequest> requests)
        {
            if (results == null)
            {
                throw new ArgumentNullException("results");
            }
            // Only values decoded in this call are set again below.
            _decodedValues.Clear();
            foreach (TransactionResponse response in results)
            {
                HartCommand command;
                // A null response or an unknown id can't be tied to a command, so it is logged and
                // skipped; the other responses are still mapped.
                if (response == null || response.Id == null || !_sentCommands.TryGetValue(response.Id, out command))
                {
                    BusMappingLogger.LogError("A response answers no request that was sent.");
                    continue;
                }
                // A response that is not a HartTransactionResponse arrives as null and is treated
                // by MapResponse as a failed analysis.
                MapResponse(response as HartTransactionResponse, response, command);
            }
            // The values read are the device's: what the rules of one of them changed in another is set back.
            foreach (KeyValuePair<ParameterBase, object> decoded in _decodedValues)
            {
                decoded.Key.SetPropertyValue((ushort)ParameterPropertyId.Value, decoded.Value, false);
            }
            // After the final round there is nothing left to drop.
            if (!_needMoreTransactions)
            {
                return;
            }
            // A write whose other request parameters are still not known is not sent.
            foreach (HartCommand command in _writeCommands.ToList())
            {
                // The same test as the preread selection: after the preread, any companion that is
                // still insecure blocks the write.
                HartParameterCommandData unknown = command.RequestData.OfType<HartParameterCommandData>().FirstOrDefault(d =>
                    !_writtenParameterIds.Contains(d.ParameterId) && WorkingCopy.ParameterAccess.ContainsParameter(d.ParameterId) && d.GetParameter(WorkingCopy).IsInsecure);
                if (unknown != null)
                {
                    // The loop runs over a ToList copy, so removing from _writeCommands here is
                    // allowed.
                    _writeCommands.Remove(command);
                    SetWrittenParametersError(command, string.Format(CultureInfo.InvariantCulture, "Not written: {0} goes with it in {1} and its value is not known.", unknown.ParameterId, command));
                }
            }
        }

        private List<HartCommand> GetWriteCommands()
        {
            var commands = new List<HartCommand>();
            foreach (ParameterWriteRequest request in WriteRequests)
            {
                // Takes the first command that writes the parameter; several written parameters
                // that share a command add it once, in the order of their first request.
                HartCommand command = _hartCommands.FirstOrDefault(c => c.Writes(request.ParameterId));
                if (command == null)
                {
                    string message = string.Format(CultureInfo.InvariantCulture, "No HART command writes {0}.", request.ParameterId);
                    BusMappingLogger.LogError(message);
                    // A parameter with no writing command gets the error only when the working
                    // copy holds it; the missing command is logged either way.
                    if (WorkingCopy.ParameterAccess.ContainsParameter(request.ParameterId))
                    {
                        ((ParameterBase)WorkingCopy.ParameterAccess.GetParameter(request.ParameterId)).SetCommunicationError(message);
                    }
                    continue;
                }
                if (!commands.Contains(command))
                {
                    commands.Add(command);
                }
            }
            return commands;
        }

        private List<HartCommand> GetReadCommands(IEnumerable<string> parameterIds, bool logMissing)
        {
            var commands = new List<HartCommand>();
            foreach (string parameterId in parameterIds)
            {
                // As with writes, the first reading command wins and each command appears once.
                HartCommand command = _hartCommands.FirstOrDefault(c => c.Reads(parameterId));
                if (command == null)
                {
                    if (logMissing)
                    {
                        BusMappingLogger.LogInfo(string.Format(CultureInfo.InvariantCulture, "No HART command reads {0}.", parameterId));
                    }
                    continue;
                }
                if (!commands.Contains(command))
                {
                    commands.Add(command);
                }
            }
            return commands;
        }

        private FdtList<TransactionRequest> CreateRequests(IEnumerable<HartCommand> commands)
        {
            var requests = new FdtList<TransactionRequest>();
            foreach (HartCommand command in commands)
            {
                byte[] data;
                try
                {
                    data = EncodeRequestData(command);
                }
                catch (Exception e)
                {
                    string message = string.Format(CultureInfo.InvariantCulture, "{0} can't be sent: {1}", command, e.Message);
                    BusMappingLogger.LogError(message);
                    SetWrittenParametersError(command, message);
                    continue;
                }
                // A fresh GUID string per request, so ids are unique across both rounds and
                // _sentCommands.Add can't meet a duplicate.
                var request = new HartTransactionRequest(command.CommandNumber) { Id = Guid.NewGuid().ToString(), CommunicationData = data };
                _sentCommands.Add(request.Id, command);
                requests.Add(request);
            }
            return requests;
        }

        private byte[] EncodeRequestData(HartCommand command)
        {
            // The data spans to the end of the furthest field. Example: fields at bit 0 with 8
            // bits and at bit 8 with 32 bits give 40 bits, so 5 bytes. A command without request
            // fields sends null data.
            int bitLength = command.RequestData.Select(d => d.BitPosition + d.BitLength).DefaultIfEmpty(0).Max();
            if (bitLength == 0)
            {
                return null;
            }
            var data = new byte[(bitLength + 7) / 8];
            foreach (HartCommandData field in command.RequestData)
            {
                byte[] bytes = HartBusMappingConverters.GetBytes(field.Format, field.GetValue(WorkingCopy), field.BitLength);
                // The converter's bytes are right-aligned, so the copy starts after their pad
                // bits. Example: a 12-bit field comes in 2 bytes and is copied from bit 4.
                BitOperations.InsertByteData(bytes, data, bytes.Length * 8 - field.BitLength, field.BitPosition, field.BitLength);
            }
            return data;
        }

        private void MapResponse(HartTransactionResponse hartResponse, TransactionResponse response, HartCommand command)
        {
            // A channel error or a response that isn't HART marks every parameter field of the
            // command with the reason and maps nothing.
            if (response.ErrorInformation != null || hartResponse == null)
            {
                string message = response.ErrorInformation != null ? CommunicationErrorMessageCreator.GetErrorMessage(response.ErrorInformation) : GetAnalyzeResponseFailedMessage();
                BusMappingLogger.LogError(string.Format(CultureInfo.InvariantCulture, "{0}: {1}", command, message));
                SetCommandError(command, message);
                return;
            }
            if (IsCommandError(hartResponse, command))
            {
                string message = string.Format(CultureInfo.InvariantCulture, "The device answered {0} with response code {1}.", command,
                    hartResponse.Status.CommunicationStatus is int communicationStatus && communicationStatus != 0 ? communicationStatus : hartResponse.Status.CommandStatus);
                BusMappingLogger.LogError(message);
                SetCommandError(command, message);
                return;
            }
            // Only the final round confirms writes: once a write command is answered without
            // error, the parameters of its request become secure.
            if (command.CommandType != CommandType.Read && !_processingPreread)
            {
                foreach (HartParameterCommandData field in ParameterFields(command.RequestData))
                {
                    field.SetSecure(WorkingCopy);
                }
            }
            byte[] data = hartResponse.CommunicationData;
            foreach (HartParameterCommandData field in ParameterFields(command.ResponseData))
            {
                // In the preread round the response must not overwrite a value that is about to be
                // written.
                if (_processingPreread && _writtenParameterIds.Contains(field.ParameterId))
                {
                    continue;
                }
                // A response too short for the field marks just that field; the command's other
                // fields are still decoded.
                if (data == null || field.BitPosition + field.BitLength > data.Length * 8)
                {
                    field.SetErrorInfo(GetAnalyzeResponseFailedMessage(), WorkingCopy);
                    continue;
                }
                try
                {
                    ParameterBase parameter = field.GetParameter(WorkingCopy);
                    // The parameter's ValueType selects between text and number for the text
                    // formats.
                    field.SetValue(HartBusMappingConverters.Extract(field.Format, data, field.BitPosition, field.BitLength, parameter.ValueType), WorkingCopy);
                    // The value is read back from the parameter after SetValue, so what is saved
                    // is what the parameter holds, not the raw decoded value.
                    _decodedValues.Add(new KeyValuePair<ParameterBase, object>(parameter, parameter.GetValue()));
                }
                catch (Exception e)
                {
                    BusMappingLogger.LogError(string.Format(CultureInfo.InvariantCulture, "{0}, {1}: {2}", command, field.ParameterId, e.Message));
                    field.SetErrorInfo(e.Message, WorkingCopy);
                }
            }
        }

        private static bool IsCommandError(HartTransactionResponse response, HartCommand command)
        {
            // A missing status counts as success.
            if (response.Status == null)
            {
                return false;
            }
            // A nonzero communication status is always an error, whatever the command lists.
            if (response.Status.CommunicationStatus is int communicationStatus && communicationStatus != 0)
            {
                return true;
            }
            int responseCode = response.Status.CommandStatus ?? 0;
            if (responseCode == 0)
            {
                return false;
            }
            // A nonzero response code is an error when the command lists no error codes at all, or
            // when it is one of the listed codes. Example: code 5 with an empty list is an error.
            return command.ErrorResponseCodes.Count == 0 || command.ErrorResponseCodes.IsErrorResponseCode(responseCode);
        }

        private void SetCommandError(HartCommand command, string message)
        {
            // In the preread round the fields of written parameters keep their pending values and
            // get no error.
            foreach (HartParameterCommandData field in ParameterFields(command.ResponseData))
            {
                if (!_processingPreread || !_writtenParameterIds.Contains(field.ParameterId))
                {
                    field.SetErrorInfo(message, WorkingCopy);
                }
            }
            // In the final round a failed write also marks the parameters it was meant to write.
            if (command.CommandType != CommandType.Read && !_processingPreread)
            {
                SetWrittenParametersError(command, message);
            }
        }

        private void SetWrittenParametersError(HartCommand command, string message)
        {
            // Only the request fields of parameters this job writes get the message; the
            // companions sent along stay untouched.
            foreach (HartParameterCommandData field in ParameterFields(command.RequestData).Where(f => _writtenParameterIds.Contains(f.ParameterId)))
            {
                field.SetErrorInfo(message, WorkingCopy);
            }
        }

        /// <summary>The fields that hold a parameter of the working copy.</summary>
        private IEnumerable<HartParameterCommandData> ParameterFields(IEnumerable<HartCommandData> fields)
        {
            return fields.OfType<HartParameterCommandData>().Where(f => WorkingCopy.ParameterAccess.ContainsParameter(f.ParameterId));
        }
    }
}

namespace SydaRio.DtmManager.Communication.Hart.Logging
{
    /// <summary>The bus mapping log of a HART DTM, "&lt;tag&gt;.HartBusMapping.log" in the Log directory under the DTM's root path.</summary>
    public class HartBusMappingLogger : BusMappingLogger
    {
        public HartBusMappingLogger(string dtmRootPath, string dtmSystemTag) : base(dtmRootPath, dtmSystemTag)
        {
        }

        protected override string LogName
        {
            get { return "HartBusMapping"; }
        }
    }
}
