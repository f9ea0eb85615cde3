/*
 * Builds the HART command map for a device. The Command methods describe each HART command as
 * request and response fields, each with a bit offset, a bit width, a data format and the
 * parameter it is bound to, and append it to the inherited HartCommands list. SetupBusMapping
 * first creates six DeviceVariableID entries in DvID and then runs three groups of registration
 * calls, so the list fills in call order rather than by command number. CreateHartCommandExecutor
 * hands that same list, as a read-only view, to a HartCommandExecutor together with a device model
 * and working copy.
 */
using System.Collections.Generic;

using Fdt.Dtm.CommonComponent.Infrastructure.DtmOperations;

using Dalsavio.MC0310.Dtm.ParameterExposure.Methods;
using Dalsavio.G0310.Dtm.Shared.VariableID.CommonCommandVariableID;
using Dalsavio.G0310.Dtm.Shared.VariableID.UniversalCommandVariableID;
using SydaRio.DtmManager.Communication.Hart;
using SydaRio.DtmManager.FdtIntegration;
using SydaRio.DtmManager.Parameter;

namespace Dalsavio.MC0310.Dtm.Communication {
    public partial class BusMappingModel : HartBusMappingModel
    {
        //变量生成
        public override void SetupBusMapping()
        {

            // The six DvID entries must exist before the command groups run, because Command9
            // binds its response fields to DvID[i]._Value, DvID[i]._Status and DvID[0]._SlotTime.
            // The loop index is passed to each DeviceVariableID, so DvID[3] is built from 3.
            for (int i = 0; i < 6; i++)
            {
                DvID[i] = new DeviceVariableID(i);
            }


            // Each group appends to HartCommands in its own call order, so universal commands come
            // first in the list, then common-practice ones, then device-specific ones.
            UniversalCommand();         //通用命令
            CommonPracticeCommand();     //通用命令行
            SpecialCommand();             //特殊行为特性
        }
        /// <summary>
        /// 支持方法及其命令
        /// </summary>
        /// <param name="deviceModel"></param>
        /// <param name="workingCopy"></param>
        /// <returns></returns>
        public HartCommandExecutor CreateHartCommandExecutor(DeviceModelBase deviceModel, IWorkingCopy workingCopy)
        {
            // The cast requires HartCommands to actually be a List<HartCommand>; any other
            // collection type makes it throw InvalidCastException. AsReadOnly gives the executor a
            // read-only view over the same list, so the executor cannot add or remove commands but
            // still sees commands added later.
            HartCommandExecutor executor = new HartCommandExecutor(deviceModel, workingCopy, ((List<HartCommand>)HartCommands).AsReadOnly(), null);
            return executor;
        }
        //通用命令
        public void UniversalCommand()
        {
            // Registration follows this sequence, not numeric order. For example, Command9 is
            // added before Command6, so each command's list position follows these calls.
            Command0();
            Command1();
            Command2();
            Command3();
            Command9();
            Command6();
            Command7();
            Command8();
            Command14();
            Command15();
            Command12();
            Command17();
            Command13();
            Command18();
            Command16();
            Command19();
            Command20();
            Command22();
            Command48();
        }
        //通用行为特性
        public void CommonPracticeCommand()
        {
            // Common-practice commands are registered in this order, after every universal
            // command.
            Command59();
            Command44();
            Command35();
            Command36();
            Command37();
            Command40();
            Command45();
            Command46();
            Command41();
            Command42();
            Command71();
            Command76();
            Command50();
            Command51();
            Command34();
            Command43();
            Command47();
            Command49();
        }
        //特殊行为特性
        public void SpecialCommand()
        {
            // Device-specific commands are added last, so they follow every universal and
            // common-practice entry in HartCommands.
            Command137();
            Command136();
            Command130();
            Command131();
            Command132();
            Command133();
            Command134();
            Command135();
            Command138();
            Command139();
            Command140();
            Command141();
            Command142();
            Command143();
            Command144();
            Command188();
            Command213();
            Command214();
            Command219();
            Command220();
            Command241();
            Command189();
        }

        /// <summary>
        /// Builds the identity reply layout shared by commands 0, 11 and 21. Only the command
        /// number differs, and callers add any request fields. Offsets and widths are in bits, so
        /// device_type at bit 8 with width 16 covers bytes 1 and 2, and device_id at bit 72 covers
        /// bytes 9 to 11. Bytes 0, 8 and 16 to 18 have no field and are not mapped to any
        /// parameter. hardware_revision takes only 5 of the 8 bits of byte 7.
        /// </summary>
        private HartCommand IDENTIFY_REPLY_7(byte Cmd)
        {
            HartParameterCommandData device_type = new HartParameterCommandData(8, 16, HartCommandDataFormat.UNSIGNED, "device_type");
            HartParameterCommandData request_preambles = new HartParameterCommandData(24, 8, HartCommandDataFormat.UNSIGNED, "request_preambles");
            HartParameterCommandData universal_revision = new HartParameterCommandData(32, 8, HartCommandDataFormat.UNSIGNED, "universal_revision");
            HartParameterCommandData transmitter_revision = new HartParameterCommandData(40, 8, HartCommandDataFormat.UNSIGNED, "transmitter_revision");
            HartParameterCommandData software_revision = new HartParameterCommandData(48, 8, HartCommandDataFormat.UNSIGNED, "software_revision");
            HartParameterCommandData hardware_revision = new HartParameterCommandData(56, 5, HartCommandDataFormat.UNSIGNED, "hardware_revision");
            HartParameterCommandData device_id = new HartParameterCommandData(72, 24, HartCommandDataFormat.UNSIGNED, "device_id");
            HartParameterCommandData response_preambles = new HartParameterCommandData(96, 8, HartCommandDataFormat.UNSIGNED, "response_preambles");
            HartParameterCommandData max_num_device_variables = new HartParameterCommandData(104, 8, HartCommandDataFormat.UNSIGNED, "max_num_device_variables");
            HartParameterCommandData config_change_counter = new HartParameterCommandData(112, 16, HartCommandDataFormat.UNSIGNED, "config_change_counter");
            HartParameterCommandData private_label_distributor = new HartParameterCommandData(152, 16, HartCommandDataFormat.UNSIGNED, "private_label_distributor");
            // The command is of Read type and starts with no request fields; callers such as
            // Command11 append request data after it is returned.
            HartCommand command = new HartCommand(Cmd, CommandType.Read);
            command.ResponseData.Add(device_type);
            command.ResponseData.Add(request_preambles);
            command.ResponseData.Add(universal_revision);
            command.ResponseData.Add(transmitter_revision);
            command.ResponseData.Add(software_revision);
            command.ResponseData.Add(hardware_revision);
            command.ResponseData.Add(device_id);
            command.ResponseData.Add(response_preambles);
            command.ResponseData.Add(max_num_device_variables);
            command.ResponseData.Add(config_change_counter);
            command.ResponseData.Add(private_label_distributor);
            return command;

        }
        //指令0_读取机构标识（结构体）
        private void Command0()
        {
            // Command 0 uses the identity reply unchanged, with no request fields.
            HartCommand command = IDENTIFY_REPLY_7(0);
            HartCommands.Add(command);
        }

        //指令11 根据位号(tag)读取设备标识
        private void Command11()
        {
            // The request carries a 48-bit packed-ASCII tag, which is 6 bytes. The reply reuses
            // the command 0 layout.
            HartParameterCommandData tag = new HartParameterCommandData(0, 48, HartCommandDataFormat.COMPACTED_ASCII, "tag");
            HartCommand command = IDENTIFY_REPLY_7(11);
            command.RequestData.Add(tag);
            HartCommands.Add(command);
        }

        //指令21 根据长位号(long tag)读取设备标识
        private void Command21()
        {
            // The request carries a long tag of 256 bits, which is 32 bytes of plain ASCII. The
            // reply again reuses the command 0 layout.
            HartParameterCommandData longTag = new HartParameterCommandData(0, 256, HartCommandDataFormat.ASCII, "LongTag");
            HartCommand command = IDENTIFY_REPLY_7(21);
            command.RequestData.Add(longTag);
            HartCommands.Add(command);
        }
        //指令01_通常读取PV
        private void Command1()
        {
            // The unit code fills byte 0 and the float value fills bytes 1 to 4, giving a 5-byte
            // reply bound to the pvID parameters.
            HartParameterCommandData Unit = new HartParameterCommandData(0, 8, HartCommandDataFormat.UNSIGNED, pvID._Unit);
            HartParameterCommandData Value = new HartParameterCommandData(8, 32, HartCommandDataFormat.FLOATINGPOINT, pvID._Value);
            HartCommand command = new HartCommand(1, CommandType.Read);
            command.ResponseData.Add(Unit);
            command.ResponseData.Add(Value);
            HartCommands.Add(command);
        }
        //指令02_读取PV电流和量程百分比
        private void Command2()
        {
            // The reply is two 32-bit floats back to back: loop current in bytes 0 to 3 and
            // percent of range in bytes 4 to 7.
            HartParameterCommandData PrimaryVariableCurrent = new HartParameterCommandData(0, 32, HartCommandDataFormat.FLOATINGPOINT, pvID._loopCurrent);
            HartParameterCommandData PrimaryVariableRange = new HartParameterCommandData(32, 32, HartCommandDataFormat.FLOATINGPOINT, pvID._percentRange);
            HartCommand command = new HartCommand(2, CommandType.Read);
            command.ResponseData.Add(PrimaryVariableCurrent);
            command.ResponseData.Add(PrimaryVariableRange);
            HartCommands.Add(command);
        }
        //指令03_读取PV电流和4个动态变量
        private void Command3()
        {
            // After the 4-byte loop current, each variable takes 40 bits: an 8-bit unit followed
            // by a 32-bit float. The PV unit sits at bit 32, the SV unit at 72, the TV unit at 112
            // and the QV unit at 152, so the reply ends at bit 192, which is 24 bytes.
            HartParameterCommandData PrimaryVariableCurrent = new HartParameterCommandData(0, 32, HartCommandDataFormat.FLOATINGPOINT, pvID._loopCurrent);
            HartParameterCommandData pvUnit = new HartParameterCommandData(32, 8, HartCommandDataFormat.UNSIGNED, pvID._Unit);
            HartParameterCommandData pvValue = new HartParameterCommandData(40, 32, HartCommandDataFormat.FLOATINGPOINT, pvID._Value);
            HartParameterCommandData svUnit = new HartParameterCommandData(72, 8, HartCommandDataFormat.UNSIGNED, svID._Unit);
            HartParameterCommandData svValue = new HartParameterCommandData(80, 32, HartCommandDataFormat.FLOATINGPOINT, svID._Value);
            HartParameterCommandData tvUnit = new HartParameterCommandData(112, 8, HartCommandDataFormat.UNSIGNED, tvID._Unit);
            HartParameterCommandData tvValue = new HartParameterCommandData(120, 32, HartCommandDataFormat.FLOATINGPOINT, tvID._Value);
            HartParameterCommandData qvUnit = new HartParameterCommandData(152, 8, HartCommandDataFormat.UNSIGNED, qvID._Unit);
            HartParameterCommandData qvvalue = new HartParameterCommandData(160, 32, HartCommandDataFormat.FLOATINGPOINT, qvID._Value);
            HartCommand command = new HartCommand(3, CommandType.Read);
            command.ResponseData.Add(PrimaryVariableCurrent);
            command.ResponseData.Add(pvUnit);
            command.ResponseData.Add(pvValue);
            command.ResponseData.Add(svUnit);
            command.ResponseData.Add(svValue);
            command.ResponseData.Add(tvUnit);
            command.ResponseData.Add(tvValue);
            command.ResponseData.Add(qvUnit);
            command.ResponseData.Add(qvvalue);
            HartCommands.Add(command);
        }
        //指令09_读取6个设备变量和状态
        private void Command9()
        {
            // The request is six constant bytes holding 0 to 5 at bit offsets 0, 8, ..., 40. Slot
            // i therefore always asks for device variable i, which lines up with DvID[i] in the
            // response.
            HartCommand command = new HartCommand(9, CommandType.Read);
            for (int i = 0; i < 6; i++)
            {
                HartConstantCommandData<byte> slot = new HartConstantCommandData<byte>((8 * i), 8, HartCommandDataFormat.UNSIGNED, (byte)i);
                command.RequestData.Add(slot);
            }

            for (int i = 0; i < 6; i++)
            {

                // Each response slot is 64 bits wide and starts at bit 8. The code is at 8+64i,
                // the float value at 32+64i and the status at 64+64i. For i = 0 these are byte 1,
                // bytes 4 to 7 and byte 8; for i = 5 they are byte 41, bytes 44 to 47 and byte 48.
                // Bytes 2 and 3 of each slot are not mapped.
                HartParameterCommandData DeviceVariableCode = new HartParameterCommandData(8 + 64 * i, 8, HartCommandDataFormat.UNSIGNED, univID.device_variable_code[i]);
                HartParameterCommandData DeviceVariable = new HartParameterCommandData(32 + 64 * i, 32, HartCommandDataFormat.FLOATINGPOINT, DvID[i]._Value);
                HartParameterCommandData DeviceVariableStatus = new HartParameterCommandData(64 + 64 * i, 8, HartCommandDataFormat.UNSIGNED, DvID[i]._Status);
                command.ResponseData.Add(DeviceVariableCode);
                command.ResponseData.Add(DeviceVariable);
                command.ResponseData.Add(DeviceVariableStatus);
            }

            // The slot time directly follows the last status byte: bit 392 is byte 49, right after
            // slot 5's status at byte 48. It is read with the INTEGER format and stored only on
            // DvID[0].
            HartParameterCommandData SLOT_TIME = new HartParameterCommandData(392, 32, HartCommandDataFormat.INTEGER, DvID[0]._SlotTime);
            command.ResponseData.Add(SLOT_TIME);
            HartCommands.Add(command);
        }
        //指令06_写设置轮询地址和回路电流模式
        private void Command6()
        {
            // Polling address and loop current mode are both 8-bit SIGNED fields, in bytes 0 and
            // 1.
            HartParameterCommandData PollingAddr = new HartParameterCommandData(0, 8, HartCommandDataFormat.SIGNED, "polling_address");
            HartParameterCommandData LoopCurrentMode = new HartParameterCommandData(8, 8, HartCommandDataFormat.SIGNED, "loop_current_mode");
            HartCommand command = new HartCommand(6, CommandType.Write);
            command.RequestData.Add(PollingAddr);
            command.RequestData.Add(LoopCurrentMode);
            // The same field objects are added to the response, so the device's echoed reply maps
            // back onto the same two parameters that were sent.
            command.ResponseData.Add(PollingAddr);
            command.ResponseData.Add(LoopCurrentMode);
            HartCommands.Add(command);
        }
        //指令07_读轮询地址和回路电流模式
        private void Command7()
        {
            // This uses the same 2-byte layout as Command6, but it is a Read command with response
            // fields only.
            HartParameterCommandData PollingAddr = new HartParameterCommandData(0, 8, HartCommandDataFormat.SIGNED, "polling_address");
            HartParameterCommandData LoopCurrentMode = new HartParameterCommandData(8, 8, HartCommandDataFormat.SIGNED, "loop_current_mode");
            HartCommand command = new HartCommand(7, CommandType.Read);
            command.ResponseData.Add(PollingAddr);
            command.ResponseData.Add(LoopCurrentMode);
            HartCommands.Add(command);
        }
        //指令08_读传感器限值
        private void Command8()
        {
            // The reply holds four 8-bit signed codes, one per dynamic variable in PV, SV, TV, QV
            // order. Each is bound to that variable's _Classification parameter.
            HartParameterCommandData pvLimit = new HartParameterCommandData(0, 8, HartCommandDataFormat.SIGNED, pvID._Classification);
            HartParameterCommandData svLimit = new HartParameterCommandData(8, 8, HartCommandDataFormat.SIGNED, svID._Classification);
            HartParameterCommandData tvLimit = new HartParameterCommandData(16, 8, HartCommandDataFormat.SIGNED, tvID._Classification);
            HartParameterCommandData qvLimit = new HartParameterCommandData(24, 8, HartCommandDataFormat.SIGNED, qvID._Classification);
            HartCommand command = new HartCommand(8, CommandType.Read);
            command.ResponseData.Add(pvLimit);
            command.ResponseData.Add(svLimit);
            command.ResponseData.Add(tvLimit);
            command.ResponseData.Add(qvLimit);
            HartCommands.Add(command);
        }

        //指令14_读取PV传感器信息
        private void Command14()
        {
            // The 24-bit serial number takes bytes 0 to 2 and the unit takes byte 3. Upper limit,
            // lower limit and minimum span follow as floats at bytes 4, 8 and 12, giving a 16-byte
            // reply.
            HartParameterCommandData SerialNumber = new HartParameterCommandData(0, 24, HartCommandDataFormat.UNSIGNED, pvID._SerialNumber);
            HartParameterCommandData pvUnit = new HartParameterCommandData(24, 8, HartCommandDataFormat.UNSIGNED, pvID._Unit);
            HartParameterCommandData uppervalue = new HartParameterCommandData(32, 32, HartCommandDataFormat.FLOATINGPOINT, pvID._USL);
            HartParameterCommandData lovervalue = new HartParameterCommandData(64, 32, HartCommandDataFormat.FLOATINGPOINT, pvID._LSL);
            HartParameterCommandData minSapn = new HartParameterCommandData(96, 32, HartCommandDataFormat.FLOATINGPOINT, pvID._MinimumSpan);
            HartCommand command = new HartCommand(14, CommandType.Read);
            command.ResponseData.Add(SerialNumber);
            command.ResponseData.Add(pvUnit);
            command.ResponseData.Add(uppervalue);
            command.ResponseData.Add(lovervalue);
            command.ResponseData.Add(minSapn);
            HartCommands.Add(command);
        }
        //指令15_读取输出设置信息
        private void Command15()
        {
            // Bits 16 to 23 are skipped, so the upper range value starts at byte 3. Lower range
            // and damping follow at bytes 7 and 11, and write protect is byte 15. Alarm code and
            // transfer function are bound to pvID, while write protect is bound by its name
            // string.
            HartParameterCommandData alarmCode = new HartParameterCommandData(0, 8, HartCommandDataFormat.SIGNED, pvID._loop_alarm_code);
            HartParameterCommandData transfer = new HartParameterCommandData(8, 8, HartCommandDataFormat.SIGNED, pvID._transfer_function);
            HartParameterCommandData uppervalue = new HartParameterCommandData(24, 32, HartCommandDataFormat.FLOATINGPOINT, pvID._upperRange_value);
            HartParameterCommandData lovervalue = new HartParameterCommandData(56, 32, HartCommandDataFormat.FLOATINGPOINT, pvID._lowerRange_value);
            HartParameterCommandData damping = new HartParameterCommandData(88, 32, HartCommandDataFormat.FLOATINGPOINT, pvID._DampingValue);
            HartParameterCommandData write = new HartParameterCommandData(120, 8, HartCommandDataFormat.SIGNED, "write_protect");
            HartCommand command = new HartCommand(15, CommandType.Read);
            command.ResponseData.Add(alarmCode);
            command.ResponseData.Add(transfer);
            command.ResponseData.Add(uppervalue);
            command.ResponseData.Add(lovervalue);
            command.ResponseData.Add(damping);
            command.ResponseData.Add(write);
            HartCommands.Add(command);
        }

        //指令12_读取消息信息
        //指令17_写设置消息信息
        private void Command12()
        {
            // The message is 24*8 = 192 bits of packed ASCII, which is 24 bytes. It is bound to
            // the same "MessageString" parameter that Command17 writes.
            HartParameterCommandData message = new HartParameterCommandData(0, 24 * 8, HartCommandDataFormat.COMPACTED_ASCII, "MessageString");
            HartCommand command = new HartCommand(12, CommandType.Read);
            command.ResponseData.Add(message);
            HartCommands.Add(command);
        }
        private void Command17()
        {
            // One field object serves as both request and response, so the write and its echoed
            // reply share a single mapping of the 24-byte message.
            HartParameterCommandData Message = new HartParameterCommandData(0, 24 * 8, HartCommandDataFormat.COMPACTED_ASCII, "MessageString");
            HartCommand command = new HartCommand(17, CommandType.Write);
            command.RequestData.Add(Message);
            command.ResponseData.Add(Message);
            HartCommands.Add(command);
        }
        //指令13_读取HART常用设备数据
        private void Command13()
        {
            // The tag is 6 bytes, and the descriptor of 24*4 = 96 bits (12 bytes) follows it. The
            // date therefore starts at bit 144, which is byte 18, and takes 3 bytes in DATE
            // format, ending at byte 20.
            HartParameterCommandData tag = new HartParameterCommandData(0, 48, HartCommandDataFormat.COMPACTED_ASCII, "tag");
            HartParameterCommandData descriptor = new HartParameterCommandData(48, 24 * 4, HartCommandDataFormat.COMPACTED_ASCII, "Descriptor");
            HartParameterCommandData date = new HartParameterCommandData(144, 24, HartCommandDataFormat.DATE, "Date");
            HartCommand command = new HartCommand(13, CommandType.Read);
            command.ResponseData.Add(tag);
            command.ResponseData.Add(descriptor);
            command.ResponseData.Add(date);
            HartCommands.Add(command);
        }

    }
}
