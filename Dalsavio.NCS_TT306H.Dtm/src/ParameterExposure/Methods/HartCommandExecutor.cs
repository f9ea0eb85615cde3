/*
 * Builds HART transaction requests from bus-mapping command definitions and a working copy, sends
 * them synchronously through the device model's communication provider, and writes the answers
 * back into the working copy. A command number selects a definition: numbers up to 255 match
 * definitions by number, and larger ones are matched against command 31 definitions by their first
 * two constant request fields. Request bytes are packed field by field at each field's bit
 * position. Response bytes are cut out the same way and stored, or the affected parameters get
 * error text. Each request gets a GUID id, recorded against its definition under a lock, so the
 * response can be traced back to that exact definition and the entry dropped once mapped.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Fdt;
using Fdt.Communication;
using Fdt.Communication.Hart;
using Fdt.Dtm.CommonComponent.Contract.DtmOperations;
using Fdt.Dtm.CommonComponent.Infrastructure.DtmOperations;
using SydaRio.DtmManager.Communication;
using SydaRio.DtmManager.Communication.BusMapping.Logging;
using SydaRio.DtmManager.Communication.Hart;
using SydaRio.DtmManager.Communication.Hart.Logging;
using SydaRio.DtmManager.FdtIntegration;
using SydaRio.DtmManager.Parameter;
using SydaRio.DtmManager.Parameter.ParameterAccess;
using SydaRio.DtmManager.Parameter.Types;
using Dalsavio.NCS_TT306H.Dtm.Resources;

namespace Dalsavio.NCS_TT306H.Dtm.ParameterExposure.Methods
{
    /// <summary>
    /// 执行HART指令的工具类
    /// </summary>
    public class HartCommandExecutor
    {
        /// <summary>
        /// 指令码
        /// </summary>
        private const byte HartCommand31 = 31;

        /// <summary>
        /// 设备模型
        /// </summary>
        private readonly DeviceModelBase _deviceModel;

        /// <summary>
        /// 工作副本
        /// </summary>
        private readonly IWorkingCopy _workingCopy;

        /// <summary>
        /// busmapping中定义的指令的列表
        /// </summary>
        private readonly IReadOnlyList<HartCommand> _hartCommands;

        /// <summary>
        /// 记录日志
        /// </summary>
        private readonly IBusMappingLogger _busMappingLogger;
        /// <summary>
        /// Optional list of response codes that count as errors for every command; empty when the
        /// constructor gets none.
        /// </summary>
        private readonly HartErrorCodeList _hartErrorCodeList;

        /// <summary>
        /// 请求Id和HartCommand之间的映射关系
        /// 为了提高效率，仅存储当前正在进行的HART交易ID和HartCommand的映射关系；如果ID对应交易结束，则从集合中移除相应的键值对
        /// </summary>
        private readonly Dictionary<string, HartCommand> _requestIdToHartCommandMappings;

        /// <summary>
        /// Guards _requestIdToHartCommandMappings. Every add, remove and lookup of that dictionary
        /// takes this lock, so requests built and responses mapped on different threads see a
        /// consistent map.
        /// </summary>
        private object _lock = new object();

        /// <summary>
        /// 初始化工具类<hr/>
        /// 参数<paramref name="deviceModel"/>是设备模型<br/>
        /// 参数<paramref name="workingCopy"/>是工作副本，该对象包含HART交易所需要的数据；
        /// 工具类会将返回的数据写到该对象中相应的参数下<br/>
        /// 参数<paramref name="hartCommands"/>是在busmapping中定义的指令的列表
        /// </summary>
        /// <param name="deviceModel"></param>
        /// <param name="workingCopy"></param>
        /// <param name="hartCommands"></param>
        /// <param name="hartErrorCodeList"></param>
        public HartCommandExecutor(DeviceModelBase deviceModel,
                                   IWorkingCopy workingCopy,
                                   IReadOnlyList<HartCommand> hartCommands,
                                   HartErrorCodeList hartErrorCodeList = null)
        {
            _deviceModel = deviceModel;
            _workingCopy = workingCopy;
            _hartCommands = hartCommands;
            // Without a list an empty one is used. IsCommandErrorResponse then relies on the
            // command's own error codes, or treats any nonzero response code as an error when
            // those are empty too.
            _hartErrorCodeList = hartErrorCodeList ?? new HartErrorCodeList();
            // Starts empty. An entry lives from request creation until MapTransactionResponse
            // removes it.
            _requestIdToHartCommandMappings = new Dictionary<string, HartCommand>();
            // The log location is read through deviceModel.DtmComponent.RuntimeInformation, so the
            // device model and its component must be set before construction. The logger is used
            // only when a response field can't be extracted.
            _busMappingLogger = new HartBusMappingLogger(deviceModel.DtmComponent.RuntimeInformation.DtmRootPath, deviceModel.DtmSystemTag);
        }

        /// <summary>
        /// 执行指定的HART指令, 使用正在交易
        /// </summary>
        /// <param name="commandNumber">指令编码</param>
        /// <param name="deviceStatus">本次交易响应中的设备状态字节</param>
        /// <param name="commandStatus">本次交易响应中的指令状态字节</param>
        /// <param name="communicationStatus">本次交易响应中的沟通状态字节（HART7指令的响应中才包含沟通状态）</param>
        public void Execute(ushort commandNumber, out int deviceStatus, out int? commandStatus, out int? communicationStatus)
        {
            // Transaction id 0 picks the first bus-mapping definition with this command number.
            this.Execute(commandNumber, 0, out deviceStatus, out commandStatus, out communicationStatus);
        }

        /// <summary>
        /// 执行指定的HART指令
        /// </summary>
        /// <param name="commandNumber">指令编码</param>
        /// <param name="transactionId">指令的交易ID，0为正在交易，1为待交易</param>
        /// <param name="deviceStatus">本次交易响应中的设备状态字节</param>
        /// <param name="commandStatus">本次交易响应中的指令状态字节</param>
        /// <param name="communicationStatus">本次交易响应中的沟通状态字节（HART7指令的响应中才包含沟通状态）</param>
        public void Execute(ushort commandNumber, byte transactionId, out int deviceStatus, out int? commandStatus, out int? communicationStatus)
        {
            HartStatus status;
            // Sends the command and maps the response into the working copy, then splits the
            // status into three out values. CommandStatus and CommunicationStatus are passed on as
            // nullable values.
            this.Execute(commandNumber, transactionId, out status);
            deviceStatus = status.DeviceStatus;
            commandStatus = status.CommandStatus;
            communicationStatus = status.CommunicationStatus;
        }

        /// <summary>
        /// 执行指定的HART指令<br/>
        /// </summary>
        /// <param name="commandNumber">指令编码</param>
        /// <param name="transactionId">指令的交易ID，0为正在交易，1为待交易</param>
        /// <param name="hartStatus">本次交易响应中的包含的状态信息</param>
        public void Execute(ushort commandNumber, byte transactionId, out HartStatus hartStatus)
        {
            // Mapping writes response fields into the working copy or marks them with error text.
            // It throws only when no command definition can be found for the response.
            HartTransactionResponse response = this.Execute(commandNumber, transactionId);
            hartStatus = response.Status;
            this.MapTransactionResponse(response);
        }

        /// <summary>
        /// 根据commandnumber对应的指令，发送消息
        /// </summary>
        /// <param name="commandNumber"></param>
        /// <param name="transactionId"></param>
        /// <param name="hartStatus"></param>
        /// <param name="communicationDatas"></param>
        /// <param name="harttransactionresponse"></param>
        public void Execute(ushort commandNumber, byte transactionId, out HartStatus hartStatus, byte[] communicationDatas, out HartTransactionResponse harttransactionresponse)
        {
            // communicationDatas is sent as given instead of data assembled from the working copy.
            // The response is still mapped through the definition found for commandNumber and
            // transactionId, and the raw response is handed back for callers that parse it
            // themselves.
            HartTransactionResponse response = this.Execute(commandNumber, transactionId, communicationDatas);
            hartStatus = response.Status;
            harttransactionresponse = response;
            this.MapTransactionResponse(response);
        }

        /// <summary>
        /// 执行指定的HART指令
        /// </summary>
        /// <param name="commandNumber">指令编码</param>
        /// <param name="transactionId">指令的交易ID，0为正在交易，1为待交易</param>
        /// <returns>HART交易响应</returns>
        public HartTransactionResponse Execute(ushort commandNumber, byte transactionId)
        {
            // Returns the raw response without mapping it into the working copy. The request's id
            // entry stays in the map until a response with that id goes through
            // MapTransactionResponse.
            HartTransactionRequest hartTransactionRequest = this.CreateTransactionRequest(commandNumber, transactionId);
            return this.SendTransactionRequest(hartTransactionRequest);
        }

        /// <summary>
        /// Same as the overload above, but the request carries the caller's communicationDatas
        /// unchanged. The definition is still looked up and registered so the response can later be
        /// matched to it.
        /// </summary>
        public HartTransactionResponse Execute(ushort commandNumber, byte transactionId, byte[] communicationDatas)
        {
            HartTransactionRequest hartTransactionRequest = this.CreateTransactionRequest(commandNumber, communicationDatas, transactionId);
            return this.SendTransactionRequest(hartTransactionRequest);
        }

        /// <summary>
        /// 发送HART交易请求
        /// </summary>
        /// <param name="hartTransactionRequest">HART交易请求</param>
        /// <returns>HART交易响应</returns>
        private HartTransactionResponse SendTransactionRequest(HartTransactionRequest hartTransactionRequest)
        {
            // The request's CommandNumber is a byte. For numbers above 255 it holds the chosen
            // definition's number, 31, and that is what the error messages below show.
            byte commandNumber = hartTransactionRequest.CommandNumber;

            // With synchronous execution, EndExecute below waits for the answer, so this method
            // blocks the calling thread for the whole transaction.
            TransactionJob transactionJob = new TransactionJob(_deviceModel.CommunicationProvider, _deviceModel.DtmComponent, DtmOperationExecutionType.Synchronous);
            FdtList<TransactionRequest> requests = new FdtList<TransactionRequest>
            {
            hartTransactionRequest
            };

            // Only one request is sent, so only the first response is examined.
            IAsyncResult result = transactionJob.BeginExecute(requests, null, null, null);
            FdtList<TransactionResponse> responses = transactionJob.EndExecute(result);
            // A missing or empty response list is reported as an operation failure rather than
            // returned as null.
            if (responses == null || responses.Count == 0)
            {
                throw new FdtOperationFailedException(string.Format("Failed to execute HART command {0}.", commandNumber));
            }

            // A response of any type other than HartTransactionResponse is rejected as well.
            HartTransactionResponse response = responses[0] as HartTransactionResponse;
            if (response == null)
            {
                throw new FdtOperationFailedException(string.Format("Invalid TransactionResponse type received while executing HART command {0}.", commandNumber));
            }

            return response;
        }

        /// <summary>
        /// 根据指令码创建对应的HART请求<br/>
        /// 只有指令码大于255的时候，后续的参数才有意义
        /// </summary>
        /// <param name="commandNumber">指令码</param>
        /// <param name="transactionId">指令的交易ID，0为正在交易，1为待交易</param>
        /// <returns>HART交易请求</returns>
        private HartTransactionRequest CreateTransactionRequest(ushort commandNumber, byte transactionId = 0)
        {
            // The definition is resolved first, so the request's data layout and the id map both
            // use the same HartCommand.
            HartCommand hartCommand = this.GetHartCommand(commandNumber, transactionId);
            var hartTransactionRequest = this.CreateTransactionRequest(hartCommand);
            return hartTransactionRequest;
        }

        private HartTransactionRequest CreateTransactionRequest(ushort commandNumber, byte[] communicationDatas, byte transactionId = 0)
        {
            // Resolving the definition here keeps the id map complete, even though the caller
            // supplies the data bytes.
            HartCommand hartCommand = this.GetHartCommand(commandNumber, transactionId);
            var hartTransactionRequest = this.CreateTransactionRequest(hartCommand, communicationDatas);
            return hartTransactionRequest;
        }

        /// <summary>
        /// 根据HART交易响应，将响应数据映射到相应的工作副本数据
        /// </summary>
        /// <param name="hartTransactionResponse">HART交易响应</param>
        private void MapTransactionResponse(HartTransactionResponse hartTransactionResponse)
        {
            // 先获取HartCommand对象
            HartCommand hartCommand = this.GetCorrespondingHartCommand(hartTransactionResponse);
            // GetCorrespondingHartCommand falls back to a search by number. Null therefore means
            // the id isn't mapped and no definition has the response's command number.
            if (hartCommand is null)
            {
                throw new FdtOperationFailedException("Can't find HartCommand object that corresponding to specified response.");
            }

            // 从映射表中移除交易ID
            lock (_lock)
            {
                // The entry is removed before the data is mapped, so it is gone even if mapping
                // throws. Responses whose id was never registered leave the map unchanged.
                if (_requestIdToHartCommandMappings.ContainsKey(hartTransactionResponse.Id))
                {
                    _requestIdToHartCommandMappings.Remove(hartTransactionResponse.Id);
                }
            }

            // The HartCommand found above, not a fresh search by number, decides how the response
            // bytes are read. This matters when several definitions share a number.
            this.MapResponseToParameters(hartTransactionResponse, hartCommand);
        }

        /// <summary>
        /// 根据HartCommand对象，生成待执行的HART交易请求
        /// </summary>
        /// <param name="hartCommand">HART交易请求的数据</param>
        /// <returns>HART交易请求实例</returns>
        private HartTransactionRequest CreateTransactionRequest(HartCommand hartCommand)
        {
            // 待发送的信息
            var hartTransactionRequest = new HartTransactionRequest(hartCommand.CommandNumber)
            {
                Id = Guid.NewGuid().ToString()
            };
            // The buffer size comes from the furthest bit any request field reaches. For example,
            // fields at bits 0–7 and 8–31 give 32 bits, so 4 bytes.
            int requestDatabitLength = this.GetCommandRequestDataBitLength(hartCommand);
            // A command without request fields sends no CommunicationData at all.
            if (requestDatabitLength > 0)
            {
                byte[] commandData = this.CreateCommandDataBuffer(requestDatabitLength);
                // Each field's value is read from _workingCopy at this moment, so the working copy
                // must hold the values to send before Execute is called.
                this.AssemblyCommandData(commandData, hartCommand, _workingCopy);
                hartTransactionRequest.CommunicationData = commandData;
            }

            // 将当前HART交易ID和HartCommand相对应，便于后续通过ID定位到相通过ID相关联的HartCommand实例<br/>
            // 之所以会采用这种方式，是因为HartDllInterface接口中的Id属性需要在请求返回之后，在请求完成之前，还能获取到Id属性对应的值
            lock (_lock)
            {
                // Dictionary.Add throws on a duplicate key. A fresh GUID per request keeps ids
                // distinct.
                _requestIdToHartCommandMappings.Add(hartTransactionRequest.Id, hartCommand);
            }

            return hartTransactionRequest;
        }

        /// <summary>
        /// 根据HartCommand对象，生成待执行的HART交易请求
        /// </summary>
        /// <param name="hartCommand">HART交易请求的数据</param>
        /// <param name="communicationDatas">HART 0x03 ACK交易请求</param>
        /// <returns>HART交易请求实例</returns>
        private HartTransactionRequest CreateTransactionRequest(HartCommand hartCommand, byte[] communicationDatas)
        {
            // 待发送的信息
            var hartTransactionRequest = new HartTransactionRequest(hartCommand.CommandNumber)
            {
                Id = Guid.NewGuid().ToString()
            };

            // The caller's bytes are used instead of data assembled from the definition's request
            // fields, and the working copy isn't read.
            hartTransactionRequest.CommunicationData = communicationDatas;
            // 将当前HART交易ID和HartCommand相对应，便于后续通过ID定位到相通过ID相关联的HartCommand实例<br/>
            // 之所以会采用这种方式，是因为HartDllInterface接口中的Id属性需要在请求返回之后，在请求完成之前，还能获取到Id属性对应的值
            lock (_lock)
            {
                // Registered just like assembled requests, so the response maps through this same
                // definition.
                _requestIdToHartCommandMappings.Add(hartTransactionRequest.Id, hartCommand);
            }

            return hartTransactionRequest;
        }

        /// <summary>
        /// 根据指令码，作出映射<br/>
        /// 原本HART命令编码应该是一个字节范围内的整数，但是ProtocolDrivers.4.8.1版本中将HART命令编码进行了扩充，这样就扩充了指令的范围<br/>
        /// 但是busmapping中的定义尚未按照新的标准进行修改，依然采用指令对应的指令码作为命令的编码；因此需要作出转换
        /// </summary>
        /// <param name="commandId"></param>
        /// <param name="transactionId"></param>
        /// <returns></returns>
        private HartCommand GetHartCommand(ushort commandId, byte transactionId)
        {
            // Numbers 0–255 are used directly as HART command numbers. Larger ones are resolved to
            // a command 31 definition through its request fields.
            if (commandId <= 255)
            {
                return this.GetNormalHartCommand((byte)commandId, transactionId);
            }

            return this.GetSuitable31HartCommand(commandId, transactionId);
        }

        /// <summary>
        /// Definitions sharing a command number are taken in bus-mapping order, and transactionId
        /// indexes into them: 0 takes the first match and 1 the second.
        /// </summary>
        private HartCommand GetNormalHartCommand(byte commandId, byte transactionId)
        {
            var commandEnumerableResult = _hartCommands.Where(command => command.CommandNumber == commandId);
            if (commandEnumerableResult is null)
            {
                throw new FdtOperationFailedException(string.Format("The command '{0}' can't be found from BusMappingModel.", commandId));
            }

            // An index past the matches throws IndexOutOfRangeException from the array. For
            // example, transactionId 1 fails when only one definition has this number.
            return commandEnumerableResult.ToArray()[transactionId];
        }

        /// <summary>
        /// transactionId plays no part here. The first command 31 definition whose two leading
        /// constant request fields equal the high and low bytes of commandNumber is returned.
        /// </summary>
        private HartCommand GetSuitable31HartCommand(ushort commandNumber, byte transactionId)
        {
            List<HartCommand> hartCommand31s = _hartCommands.Where(item => item.CommandNumber == HartCommand31).ToList();
            // With no command 31 definitions, no number above 255 can be resolved.
            if (hartCommand31s.Count == 0)
            {
                throw new FdtOperationFailedException(string.Format("Failed to find command '{0}'.", commandNumber));
            }

            // 将ID转换为数组；数组中第0项为低位，第1项为高位
            byte[] ids = BitConverter.GetBytes(commandNumber);

            // For example, 1024 is 0x0400, so ids is {0x00, 0x04}, and a definition matches when
            // its first field is 4 and its second is 0. Definitions failing the shape checks below
            // are skipped, not reported.
            foreach (HartCommand command in hartCommand31s)
            {
                // 31指令理应至少请求两个参数区域
                if (command.RequestData.Count<2)
                {
                    continue;
                }

                // Index 0 is read as the high byte and index 1 as the low byte, the reverse of the
                // order in ids.
                HartCommandData highCommandData = command.RequestData[0];
                HartCommandData lowCommandData = command.RequestData[1];
                
                // Only constant byte fields qualify. Any other field type at either position takes
                // the definition out of the search.
                HartConstantCommandData<byte> highData = highCommandData as HartConstantCommandData<byte>;
                HartConstantCommandData<byte> lowData = lowCommandData as HartConstantCommandData<byte>;
                
                if ((highData is null) || (lowData ==  null))
                {
                    continue;
                }

                // Constants are read through GetValue with the working copy, then narrowed to
                // byte.
                byte highValue = (byte)highData.GetValue(_workingCopy);
                byte lowValue = (byte)lowData.GetValue(_workingCopy);

                // Both bytes must agree. Matching only one of them doesn't select the definition.
                if (highValue == ids[1] && lowValue == ids[0])
                {
                    return command;
                }
            }

            // Reached when command 31 definitions exist but none carries this number's byte pair.
            throw new FdtOperationFailedException(string.Format("Failed to find suitable HartCommand instance based on HART command number '{0}'. Please check if the BusMapping has been set correctly.", commandNumber));
        }

        /// <summary>
        /// 计算指令的请求参数需要多少BIT来存储
        /// </summary>
        /// <param name="hartCommand">指令</param>
        /// <returns>存储指令的请求参数需要的BIT位数</returns>
        private int GetCommandRequestDataBitLength(HartCommand hartCommand)
        {
            // Zero when the command has no request fields.
            int result = 0;
            foreach (HartCommandData commandData in hartCommand.RequestData)
            {
                // Uses each field's end bit, not the sum of lengths, so out-of-order fields don't
                // inflate the size. Gaps before the last field still count.
                result = Math.Max(result, commandData.BitLength + commandData.BitPosition);
            }

            return result;
        }

        /// <summary>
        /// 创建用来存储命令请求数据的byte数组
        /// </summary>
        /// <param name="bitLength">存储数据需要的bit位数</param>
        /// <returns>带创建的用来存储命令请求数据的byte数组</returns>
        private byte[] CreateCommandDataBuffer(int bitLength)
        {
            // The bytes start zeroed, so bits that no field covers go out as 0.
            int byteLength = this.CalculateByteLength(bitLength);
            return new byte[byteLength];
        }

        /// <summary>
        /// 计算需要几个byte来存储传入的bit位数
        /// </summary>
        /// <param name="bitLength">bit位数</param>
        /// <returns>需要的byte数</returns>
        private int CalculateByteLength(int bitLength)
        {
            // Rounds up to whole bytes. 12 bits gives 1 with remainder 4, so 2 bytes; 16 gives
            // exactly 2; 0 gives 0.
            int byteLength = bitLength / 8;
            if (bitLength % 8 > 0)
            {
                byteLength++;
            }

            return byteLength;
        }

        /// <summary>
        /// 根据HART指令和指令数据，组装指令请求数据
        /// </summary>
        /// <param name="commandData">指令请求数据存储字节数组</param>
        /// <param name="hartCommand">HART指令</param>
        /// <param name="workingCopy">工作副本</param>
        private void AssemblyCommandData(byte[] commandData, HartCommand hartCommand, IWorkingCopy workingCopy)
        {
            // Fields are written in RequestData order into the one shared buffer, each at its own
            // BitPosition and BitLength.
            foreach (var requestCommandData in hartCommand.RequestData)
            {
                // GetValue receives the working copy passed in, which is where field values come
                // from at send time.
                object parameterValue = requestCommandData.GetValue(workingCopy);

                // 从工作副本获取数据，并进行转换后得到byte数组
                byte[] dataBytes = this.GetByteData(parameterValue, requestCommandData.BitLength, requestCommandData.Format);

                // 插入命令请求数据
                BitOperations.InsertByteData(dataBytes, commandData, this.CalculateSourceStartBitPosition(requestCommandData.BitLength), requestCommandData.BitPosition, requestCommandData.BitLength);
            }
        }

        /// <summary>
        /// 根据值、bit位数、存储格式，获取byte数组
        /// </summary>
        /// <param name="value">待处理的参数值</param>
        /// <param name="bitLength">bit位数</param>
        /// <param name="format">存储格式</param>
        /// <returns>转换的结果</returns>
        private byte[] GetByteData(object value, int bitLength, HartCommandDataFormat format)
        {
            // Int and Ints share the same converter. A format without a case yields null, and that
            // null is what reaches the bit insertion.
            switch (format)
            {
                case HartCommandDataFormat.Float:
                    return HartBusMappingConverters.GetFloatBytes(value, bitLength);
                case HartCommandDataFormat.Int:
                    return HartBusMappingConverters.GetIntegerBytes(value, bitLength);
                case HartCommandDataFormat.BitEnum:
                    return HartBusMappingConverters.GetBitBytes(value, bitLength);
                case HartCommandDataFormat.Ints:
                    return HartBusMappingConverters.GetIntegerBytes(value, bitLength);
                case HartCommandDataFormat.Uints:
                    return HartBusMappingConverters.GetUnsignedIntegerBytes(value, bitLength);
                case HartCommandDataFormat.PackedASCII:
                    return HartBusMappingConverters.GetPackedAsciiBytes(value, bitLength);
                case HartCommandDataFormat.Latin1:
                    return HartBusMappingConverters.GetLatin1Bytes(value, bitLength);
                case HartCommandDataFormat.Time:
                    return HartBusMappingConverters.GetTimeBytes(value, bitLength);
                case HartCommandDataFormat.Date:
                    return HartBusMappingConverters.GetDateBytes(value, bitLength);
                default:
                    return null;
            }
        }

        /// <summary>
        /// 对于指定值的参数，从该参数字节数组中的哪个位置开始取数据
        /// </summary>
        /// <param name="dataBitLength">对于指定参数的字节数组长度</param>
        /// <returns>取数据的开始位置</returns>
        private int CalculateSourceStartBitPosition(int dataBitLength)
        {
            // Gives how many leading padding bits come before the value when bitLength is rounded
            // up to whole bytes; this is the start bit in dataBytes. Examples: 8 → 0, 3 → 5, 16 →
            // 0, 12 → 8 − 12 % 8 = 4.
            if (dataBitLength == 8)
            {
                return 0;
            }

            if (dataBitLength < 8)
            {
                return 8 - dataBitLength;
            }

            // Multiples of 8 need this branch because the general formula below would give 8 for
            // them instead of 0.
            if (dataBitLength % 8 == 0)
            {
                return 0;
            }

            int bitLeft = dataBitLength % 8;
            return 8 - bitLeft;
        }

        /// <summary>
        /// 获取交易响应对应的指令
        /// </summary>
        /// <param name="hartTransactionResponse">HART交易响应</param>
        /// <returns>HartCommand实例</returns>
        private HartCommand GetCorrespondingHartCommand(HartTransactionResponse hartTransactionResponse)
        {
            // The lookup by request id comes first, because several definitions can share a
            // command number.
            lock (_lock)
            {
                // A blank id, or one whose entry is already gone, falls through to the search by
                // number.
                if (string.IsNullOrWhiteSpace(hartTransactionResponse.Id) == false && _requestIdToHartCommandMappings.ContainsKey(hartTransactionResponse.Id))
                {
                    return _requestIdToHartCommandMappings[hartTransactionResponse.Id];
                }
            }

            // The fallback is the first definition with the response's command number, or null
            // when none has it. For numbers above 255 this is the first command 31 definition.
            return _hartCommands.FirstOrDefault(it => it.CommandNumber == hartTransactionResponse.CommandNumber);
        }

        /// <summary>
        /// 将响应数据映射到参数，异常作出处理
        /// </summary>
        /// <param name="hartTransactionResponse">交易响应</param>
        /// <param name="hartCommand">指令</param>
        private void MapResponseToParameters(HartTransactionResponse hartTransactionResponse, HartCommand hartCommand)
        {
            // DtmManager底层将交易错误、沟通状态错误、设备状态错误和指令响应状态错误都作为CommunicationError处理，包含这几种情况，我们需要作出判断
            // 如果响应中直接有ErrorInformation对象
            if (this.IsCommunicationErrorResponse(hartTransactionResponse))
            {
                // Communication errors are checked first, so a response that fails both checks
                // puts the communication message on every response field.
                this.UpdateInfluencedParametersState(hartCommand, TextResources.CommunicationError);
            }
            else if (this.IsCommandErrorResponse(hartTransactionResponse, hartCommand))
            {
                // A command error marks all response fields and skips extraction, even when
                // response data came back.
                this.UpdateInfluencedParametersState(hartCommand, TextResources.CommandError);
            }
            else
            {
                // On success each field is handled on its own, so one bad field doesn't stop the
                // others.
                foreach (HartCommandData commandData in hartCommand.ResponseData)
                {
                    // For example, 3 data bytes give 24 bits, so a field at bit 16 with length 16
                    // ends at bit 32 and is marked as an invalid response instead of being read.
                    if (hartTransactionResponse.CommunicationData == null || (commandData.BitPosition + commandData.BitLength) > (hartTransactionResponse.CommunicationData.Length * 8))
                    {
                        this.UpdateInfluencedParameterState(commandData, TextResources.CommError_InvalidResponse);
                        continue;
                    }

                    try
                    {
                        // A format without a case returns null, and SetValue then receives that
                        // null.
                        object parameterValue = this.GetParameterValue(hartTransactionResponse.CommunicationData, commandData.BitPosition, commandData.BitLength, commandData.Format);
                        commandData.SetValue(parameterValue, _workingCopy);
                    }
                    catch (Exception e)
                    {
                        // An extraction or store failure is logged and marked on this field only,
                        // and the loop goes on.
                        UpdateInfluencedParameterState(commandData, TextResources.FailedToExtractParameterValueFromResponse);
                        _busMappingLogger.LogError(e);
                    }
                }
            }
        }

        /// <summary>
        /// 判断交易响应是否是错误的响应
        /// </summary>
        /// <param name="hartTransactionResponse">交易响应</param>
        /// <returns>如果交易响应是错误响应，则为True；否则为False</returns>
        private bool IsCommunicationErrorResponse(HartTransactionResponse hartTransactionResponse)
        {
            // Any ErrorInformation, or a nonzero communication status, counts as a communication
            // error. A null communication status doesn't.
            if (hartTransactionResponse.ErrorInformation != null)
            {
                return true;
            }

            if (hartTransactionResponse.Status.CommunicationStatus is int value && value != 0)
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// Decides whether the response code makes the whole command fail. The rules apply in
        /// order. If ErrorInformation is present, the result is false. A nonzero communication
        /// status gives true, and so does a nonzero response code without data. A nonzero code with
        /// data is an error when both error lists are empty, or when either list reports the code.
        /// Anything else, including a null or zero code, counts as success.
        /// </summary>
        private bool IsCommandErrorResponse(HartTransactionResponse hartTransactionResponse, HartCommand hartCommand)
        {
            if (hartTransactionResponse.ErrorInformation != null)
            {
                return false;
            }

            if (hartTransactionResponse.Status.CommunicationStatus is int value && value != 0)
            {
                return true;
            }

            var commandResponseCode = hartTransactionResponse.Status.CommandStatus;
            if (commandResponseCode != null && commandResponseCode != 0 && hartTransactionResponse.CommunicationData == null)
            {
                return true;
            }

            if (commandResponseCode != null && commandResponseCode != 0 && hartTransactionResponse.CommunicationData != null)
            {
                // When either list has entries, only codes those lists report fail the command.
                // Any other nonzero code still lets the response data be mapped.
                if (_hartErrorCodeList.Count == 0 && hartCommand.ErrorResponseCodes.Count == 0)
                {
                    return true;
                }

                if (this._hartErrorCodeList.IsErrorResponseCode(commandResponseCode.Value))
                {
                    return true;
                }

                if (hartCommand.ErrorResponseCodes.IsErrorResponseCode(commandResponseCode.Value))
                {
                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// 从响应数据中获取参数值；转换过程由三个参数定位
        /// </summary>
        /// <param name="communicationData">响应数据</param>
        /// <param name="bitPosition">开始的位置</param>
        /// <param name="bitLength">BIT长度</param>
        /// <param name="format">存储格式</param>
        /// <returns>参数值</returns>
        private object GetParameterValue(byte[] communicationData, int bitPosition, int bitLength, HartCommandDataFormat format)
        {
            // Mirrors GetByteData: the same format cases, with Int and Ints read through the same
            // extractor.
            switch (format)
            {
                case HartCommandDataFormat.Float:
                    return HartBusMappingConverters.ExtractFloat(communicationData, bitPosition, bitLength);
                case HartCommandDataFormat.Int:
                    return HartBusMappingConverters.ExtractInteger(communicationData, bitPosition, bitLength);
                case HartCommandDataFormat.BitEnum:
                    return HartBusMappingConverters.ExtractBit(communicationData, bitPosition, bitLength);
                case HartCommandDataFormat.Ints:
                    return HartBusMappingConverters.ExtractInteger(communicationData, bitPosition, bitLength);
                case HartCommandDataFormat.Uints:
                    return HartBusMappingConverters.ExtractUnsignedInteger(communicationData, bitPosition, bitLength);
                case HartCommandDataFormat.PackedASCII:
                    return HartBusMappingConverters.ExtractPackedAscii(communicationData, bitPosition, bitLength);
                case HartCommandDataFormat.Latin1:
                    return HartBusMappingConverters.ExtractLatin1(communicationData, bitPosition, bitLength);
                case HartCommandDataFormat.Time:
                    return HartBusMappingConverters.ExtractTime(communicationData, bitPosition, bitLength);
                case HartCommandDataFormat.Date:
                    return HartBusMappingConverters.ExtractDate(communicationData, bitPosition, bitLength);
                default:
                    return null;
            }
        }

        /// <summary>
        /// 对于HART响应中数据出错的情况，需要更新受影响的参数
        /// </summary>
        /// <param name="hartCommand">指令</param>
        /// <param name="errorMessage">对应的错误信息</param>
        private void UpdateInfluencedParametersState(HartCommand hartCommand, string errorMessage)
        {
            // Every response field of the command gets the same message.
            foreach (var commandData in hartCommand.ResponseData)
            {
                this.UpdateInfluencedParameterState(commandData, errorMessage);
            }
        }

        /// <summary>
        /// 更新受影响的参数
        /// </summary>
        /// <param name="hartCommandData">指令参数</param>
        /// <param name="errorInfo">对应的错误信息</param>
        private void UpdateInfluencedParameterState(HartCommandData hartCommandData, string errorInfo)
        {
            // Only parameter-backed fields carry error information; constant fields, and fields
            // of a parameter the working copy doesn't hold, are skipped.
            if (!(hartCommandData is HartParameterCommandData parameterCommandData) || _workingCopy.ParameterAccess.GetParameter(parameterCommandData.ParameterId) is null)
            {
                return;
            }
            // The error text is set through the field itself, so it lands on the parameter this
            // field maps to in the working copy.
            parameterCommandData.SetErrorInfo(errorInfo, _workingCopy);
        }

        /// <summary>
        /// 将参数设置为非安全的
        /// </summary>
        /// <param name="parameterId">参数标识（在busmapping中定义的，而不是在pdd中定义的）</param>
        /// <param name="errorInfo">对应的错误信息</param>
        private void SetParameterToInsecure(string parameterId, string errorInfo)
        {
            IParameter parameter = _workingCopy.ParameterAccess.GetParameter(parameterId);
            if (parameter is null)
            {
                return;
            }

            if (parameter.HasProperty((ushort)PredefinedPropertyTags.Insecure))
            {
                parameter.SetProperty((ushort)PredefinedPropertyTags.Insecure, true);
            }
            if (parameter.HasProperty((ushort)PredefinedPropertyTags.ErrorInformation))
            {
                parameter.SetProperty((ushort)PredefinedPropertyTags.ErrorInformation, errorInfo);
            }
        }
    }
}
