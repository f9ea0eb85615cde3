/*
 * Adds twenty HART command 134 definitions to HartCommands, each with its own one-byte code. Each
 * definition sends only its code and expects that code back at the start of the reply, followed by
 * a 16-bit field that fills one parameter. Codes 0 to 17 take that parameter from the first six
 * DvID entries, read as DeviceVariableWithModbusIDBase. Codes 18 and 19 name their parameters
 * directly. DvID has to be filled before Command134 runs, and the method only appends to
 * HartCommands.
 */
using SydaRio.DtmManager.Communication.Hart;
using Dalsavio.G0310.Dtm.Shared.VariableID.CommonCommandVariableID;

namespace Dalsavio.MC0310.Dtm.Communication
{
    /// <summary>
    /// 表述设备的命令集、设备描述项和命令的映射关系模型类
    /// </summary>
    public partial class BusMappingModel : HartBusMappingModel
    {
        /// <summary>
        /// 命令134
        /// </summary>
        private void Command134()
        {
            // Codes come in blocks of six, one entry per device variable, with code = block * 6 +
            // index into DvID. Block 0 reads register addresses, block 1 upper range addresses and
            // block 2 lower range addresses. Example: code 9 = 1 * 6 + 3, the upper range address
            // of DvID[3].
            byte dynamicVarcode = 0;
            // The constant stores the byte value at construction, so reassigning dynamicVarcode
            // for the next variant leaves this one unchanged. It sits at position 0 with width 8,
            // the single code byte that selects the variant.
            var _cmd134Req1ConstData1 = new HartConstantCommandData<byte>(0, 8, HartCommandDataFormat.ByteIso8859, dynamicVarcode);
            // The address is bound at position 8 with width 16, right after the echoed code byte.
            // The as-cast gives null when DvID[0] is not a DeviceVariableWithModbusIDBase, and the
            // member access then throws NullReferenceException. So DvID[0] through DvID[5] must
            // all be of that type, and DvID must hold at least six entries.
            var _cmd134Rep1 = new HartParameterCommandData(8, 16, HartCommandDataFormat.ByteIso8859, (DvID[0] as DeviceVariableWithModbusIDBase)._register_address);
            // Every variant here shares command number 134 and differs only in this code. Codes 0
            // through 19 are each used exactly once.
            var cmd134 = new HartCommand(134, dynamicVarcode, CommandType.Hart);
            // The request carries nothing but the code byte; no parameter value is sent.
            cmd134.RequestData.Add(_cmd134Req1ConstData1);
            // The request constant is added to the response before the address, so the reply is
            // read as the echoed code followed by the value. The add order has to match positions
            // 0 and 8.
            cmd134.ResponseData.Add(_cmd134Req1ConstData1);
            // The 16-bit field at position 8 is the only part of the reply bound to a parameter;
            // position 0 holds the constant code.
            cmd134.ResponseData.Add(_cmd134Rep1);
            // Each variant is added as its own HartCommand, so every call to this method adds
            // twenty entries for command 134.
            this.HartCommands.Add(cmd134);

            // Code 1 = 0 * 6 + 1: the register address of DvID[1]. Each variant below repeats the
            // same four steps with a new code, a new DvID index or field, and new locals.
            dynamicVarcode = 1;
            var _cmd134Req2ConstData1 = new HartConstantCommandData<byte>(0, 8, HartCommandDataFormat.ByteIso8859, dynamicVarcode);
            // If DvID[1] is not a DeviceVariableWithModbusIDBase, this line throws after code 0
            // has already been added, so HartCommands keeps only part of the set.
            var _cmd134Rep2 = new HartParameterCommandData(8, 16, HartCommandDataFormat.ByteIso8859, (DvID[1] as DeviceVariableWithModbusIDBase)._register_address);
            // The command locals are named cmd134p2 here and cmd134Pt3 onward; only the code
            // passed to HartCommand tells the variants apart.
            var cmd134p2 = new HartCommand(134, dynamicVarcode, CommandType.Hart);
            cmd134p2.RequestData.Add(_cmd134Req2ConstData1);
            cmd134p2.ResponseData.Add(_cmd134Req2ConstData1);
            cmd134p2.ResponseData.Add(_cmd134Rep2);
            this.HartCommands.Add(cmd134p2);

            // Code 2 = 0 * 6 + 2: the register address of DvID[2].
            dynamicVarcode = 2;
            var _cmd134Req3ConstData1 = new HartConstantCommandData<byte>(0, 8, HartCommandDataFormat.ByteIso8859, dynamicVarcode);
            var _cmd134Rep3 = new HartParameterCommandData(8, 16, HartCommandDataFormat.ByteIso8859, (DvID[2] as DeviceVariableWithModbusIDBase)._register_address);
            var cmd134Pt3 = new HartCommand(134, dynamicVarcode, CommandType.Hart);
            cmd134Pt3.RequestData.Add(_cmd134Req3ConstData1);
            cmd134Pt3.ResponseData.Add(_cmd134Req3ConstData1);
            cmd134Pt3.ResponseData.Add(_cmd134Rep3);
            this.HartCommands.Add(cmd134Pt3);

            // Code 3 = 0 * 6 + 3: the register address of DvID[3].
            dynamicVarcode = 3;
            var _cmd134Req4ConstData1 = new HartConstantCommandData<byte>(0, 8, HartCommandDataFormat.ByteIso8859, dynamicVarcode);
            var _cmd134Rep4 = new HartParameterCommandData(8, 16, HartCommandDataFormat.ByteIso8859, (DvID[3] as DeviceVariableWithModbusIDBase)._register_address);
            var cmd134Pt4 = new HartCommand(134, dynamicVarcode, CommandType.Hart);
            cmd134Pt4.RequestData.Add(_cmd134Req4ConstData1);
            cmd134Pt4.ResponseData.Add(_cmd134Req4ConstData1);
            cmd134Pt4.ResponseData.Add(_cmd134Rep4);
            this.HartCommands.Add(cmd134Pt4);

            // Code 4 = 0 * 6 + 4: the register address of DvID[4].
            dynamicVarcode = 4;
            var _cmd134Req5ConstData1 = new HartConstantCommandData<byte>(0, 8, HartCommandDataFormat.ByteIso8859, dynamicVarcode);
            var _cmd134Rep5 = new HartParameterCommandData(8, 16, HartCommandDataFormat.ByteIso8859, (DvID[4] as DeviceVariableWithModbusIDBase)._register_address);
            var cmd134Pt5 = new HartCommand(134, dynamicVarcode, CommandType.Hart);
            cmd134Pt5.RequestData.Add(_cmd134Req5ConstData1);
            cmd134Pt5.ResponseData.Add(_cmd134Req5ConstData1);
            cmd134Pt5.ResponseData.Add(_cmd134Rep5);
            this.HartCommands.Add(cmd134Pt5);

            // Code 5 = 0 * 6 + 5 ends block 0 with DvID[5], the highest index read anywhere in
            // this method.
            dynamicVarcode = 5;
            var _cmd134Req6ConstData1 = new HartConstantCommandData<byte>(0, 8, HartCommandDataFormat.ByteIso8859, dynamicVarcode);
            var _cmd134Rep6 = new HartParameterCommandData(8, 16, HartCommandDataFormat.ByteIso8859, (DvID[5] as DeviceVariableWithModbusIDBase)._register_address);
            var cmd134Pt6 = new HartCommand(134, dynamicVarcode, CommandType.Hart);
            cmd134Pt6.RequestData.Add(_cmd134Req6ConstData1);
            cmd134Pt6.ResponseData.Add(_cmd134Req6ConstData1);
            cmd134Pt6.ResponseData.Add(_cmd134Rep6);
            this.HartCommands.Add(cmd134Pt6);



            // Block 1, codes 6 to 11, reads the upper range address of DvID[0] to DvID[5] in the
            // same order as block 0.
            dynamicVarcode = 6;
            // Code 6 = 1 * 6 + 0. From here on the response locals run two ahead of the code
            // (_cmd134Rep8 for code 6, _cmd134Rep21 for code 19), while the request locals stay
            // one ahead. So find a variant by its code, not by the number in a local's name.
            var _cmd134Req7ConstData1 = new HartConstantCommandData<byte>(0, 8, HartCommandDataFormat.ByteIso8859, dynamicVarcode);
            // Binds _upper_register_address of DvID[0], with the same position 8 and width 16 as
            // block 0.
            var _cmd134Rep8 = new HartParameterCommandData(8, 16, HartCommandDataFormat.ByteIso8859, (DvID[0] as DeviceVariableWithModbusIDBase)._upper_register_address);
            var cmd134Pt7 = new HartCommand(134, dynamicVarcode, CommandType.Hart);
            cmd134Pt7.RequestData.Add(_cmd134Req7ConstData1);
            cmd134Pt7.ResponseData.Add(_cmd134Req7ConstData1);
            cmd134Pt7.ResponseData.Add(_cmd134Rep8);
            this.HartCommands.Add(cmd134Pt7);



            // Code 7 = 1 * 6 + 1: the upper range address of DvID[1].
            dynamicVarcode = 7;
            var _cmd134Req8ConstData1 = new HartConstantCommandData<byte>(0, 8, HartCommandDataFormat.ByteIso8859, dynamicVarcode);
            var _cmd134Rep9 = new HartParameterCommandData(8, 16, HartCommandDataFormat.ByteIso8859, (DvID[1] as DeviceVariableWithModbusIDBase)._upper_register_address);
            var cmd134Pt8 = new HartCommand(134, dynamicVarcode, CommandType.Hart);
            cmd134Pt8.RequestData.Add(_cmd134Req8ConstData1);
            cmd134Pt8.ResponseData.Add(_cmd134Req8ConstData1);
            cmd134Pt8.ResponseData.Add(_cmd134Rep9);
            this.HartCommands.Add(cmd134Pt8);


            // Code 8 = 1 * 6 + 2: the upper range address of DvID[2].
            dynamicVarcode = 8;
            var _cmd134Req9ConstData1 = new HartConstantCommandData<byte>(0, 8, HartCommandDataFormat.ByteIso8859, dynamicVarcode);
            var _cmd134Rep10 = new HartParameterCommandData(8, 16, HartCommandDataFormat.ByteIso8859, (DvID[2] as DeviceVariableWithModbusIDBase)._upper_register_address);
            var cmd134Pt9 = new HartCommand(134, dynamicVarcode, CommandType.Hart);
            cmd134Pt9.RequestData.Add(_cmd134Req9ConstData1);
            cmd134Pt9.ResponseData.Add(_cmd134Req9ConstData1);
            cmd134Pt9.ResponseData.Add(_cmd134Rep10);
            this.HartCommands.Add(cmd134Pt9);


            // Code 9 is the worked example of the block rule: the upper range address of DvID[3].
            dynamicVarcode = 9;
            var _cmd134Req10ConstData1 = new HartConstantCommandData<byte>(0, 8, HartCommandDataFormat.ByteIso8859, dynamicVarcode);
            var _cmd134Rep11 = new HartParameterCommandData(8, 16, HartCommandDataFormat.ByteIso8859, (DvID[3] as DeviceVariableWithModbusIDBase)._upper_register_address);
            var cmd134Pt10 = new HartCommand(134, dynamicVarcode, CommandType.Hart);
            cmd134Pt10.RequestData.Add(_cmd134Req10ConstData1);
            cmd134Pt10.ResponseData.Add(_cmd134Req10ConstData1);
            cmd134Pt10.ResponseData.Add(_cmd134Rep11);
            this.HartCommands.Add(cmd134Pt10);

            // Code 10 = 1 * 6 + 4: the upper range address of DvID[4].
            dynamicVarcode = 10;
            var _cmd134Req11ConstData1 = new HartConstantCommandData<byte>(0, 8, HartCommandDataFormat.ByteIso8859, dynamicVarcode);
            var _cmd134Rep12 = new HartParameterCommandData(8, 16, HartCommandDataFormat.ByteIso8859, (DvID[4] as DeviceVariableWithModbusIDBase)._upper_register_address);
            var cmd134Pt11 = new HartCommand(134, dynamicVarcode, CommandType.Hart);
            cmd134Pt11.RequestData.Add(_cmd134Req11ConstData1);
            cmd134Pt11.ResponseData.Add(_cmd134Req11ConstData1);
            cmd134Pt11.ResponseData.Add(_cmd134Rep12);
            this.HartCommands.Add(cmd134Pt11);

            // Code 11 = 1 * 6 + 5 ends block 1 with DvID[5].
            dynamicVarcode = 11;
            var _cmd134Req12ConstData1 = new HartConstantCommandData<byte>(0, 8, HartCommandDataFormat.ByteIso8859, dynamicVarcode);
            var _cmd134Rep13 = new HartParameterCommandData(8, 16, HartCommandDataFormat.ByteIso8859, (DvID[5] as DeviceVariableWithModbusIDBase)._upper_register_address);
            var cmd134Pt12 = new HartCommand(134, dynamicVarcode, CommandType.Hart);
            cmd134Pt12.RequestData.Add(_cmd134Req12ConstData1);
            cmd134Pt12.ResponseData.Add(_cmd134Req12ConstData1);
            cmd134Pt12.ResponseData.Add(_cmd134Rep13);
            this.HartCommands.Add(cmd134Pt12);


            // Block 2, codes 12 to 17, reads the lower range address of DvID[0] to DvID[5] in the
            // same order as block 0.
            dynamicVarcode = 12;
            // Code 12 = 2 * 6 + 0: the lower range address of DvID[0].
            var _cmd134Req13ConstData1 = new HartConstantCommandData<byte>(0, 8, HartCommandDataFormat.ByteIso8859, dynamicVarcode);
            var _cmd134Rep14 = new HartParameterCommandData(8, 16, HartCommandDataFormat.ByteIso8859, (DvID[0] as DeviceVariableWithModbusIDBase)._lower_register_address);
            var cmd134Pt13 = new HartCommand(134, dynamicVarcode, CommandType.Hart);
            cmd134Pt13.RequestData.Add(_cmd134Req13ConstData1);
            cmd134Pt13.ResponseData.Add(_cmd134Req13ConstData1);
            cmd134Pt13.ResponseData.Add(_cmd134Rep14);
            this.HartCommands.Add(cmd134Pt13);

            // Code 13 = 2 * 6 + 1: the lower range address of DvID[1].
            dynamicVarcode = 13;
            var _cmd134Req14ConstData1 = new HartConstantCommandData<byte>(0, 8, HartCommandDataFormat.ByteIso8859, dynamicVarcode);
            var _cmd134Rep15 = new HartParameterCommandData(8, 16, HartCommandDataFormat.ByteIso8859, (DvID[1] as DeviceVariableWithModbusIDBase)._lower_register_address);
            var cmd134Pt14 = new HartCommand(134, dynamicVarcode, CommandType.Hart);
            cmd134Pt14.RequestData.Add(_cmd134Req14ConstData1);
            cmd134Pt14.ResponseData.Add(_cmd134Req14ConstData1);
            cmd134Pt14.ResponseData.Add(_cmd134Rep15);
            this.HartCommands.Add(cmd134Pt14);


            // Code 14 = 2 * 6 + 2: the lower range address of DvID[2].
            dynamicVarcode = 14;
            var _cmd134Req15ConstData1 = new HartConstantCommandData<byte>(0, 8, HartCommandDataFormat.ByteIso8859, dynamicVarcode);
            var _cmd134Rep16 = new HartParameterCommandData(8, 16, HartCommandDataFormat.ByteIso8859, (DvID[2] as DeviceVariableWithModbusIDBase)._lower_register_address);
            var cmd134Pt15 = new HartCommand(134, dynamicVarcode, CommandType.Hart);
            cmd134Pt15.RequestData.Add(_cmd134Req15ConstData1);
            cmd134Pt15.ResponseData.Add(_cmd134Req15ConstData1);
            cmd134Pt15.ResponseData.Add(_cmd134Rep16);
            this.HartCommands.Add(cmd134Pt15);


            // Code 15 = 2 * 6 + 3: the lower range address of DvID[3].
            dynamicVarcode = 15;
            var _cmd134Req16ConstData1 = new HartConstantCommandData<byte>(0, 8, HartCommandDataFormat.ByteIso8859, dynamicVarcode);
            var _cmd134Rep17 = new HartParameterCommandData(8, 16, HartCommandDataFormat.ByteIso8859, (DvID[3] as DeviceVariableWithModbusIDBase)._lower_register_address);
            var cmd134Pt16 = new HartCommand(134, dynamicVarcode, CommandType.Hart);
            cmd134Pt16.RequestData.Add(_cmd134Req16ConstData1);
            cmd134Pt16.ResponseData.Add(_cmd134Req16ConstData1);
            cmd134Pt16.ResponseData.Add(_cmd134Rep17);
            this.HartCommands.Add(cmd134Pt16);

            // Code 16 = 2 * 6 + 4: the lower range address of DvID[4].
            dynamicVarcode = 16;
            var _cmd134Req17ConstData1 = new HartConstantCommandData<byte>(0, 8, HartCommandDataFormat.ByteIso8859, dynamicVarcode);
            var _cmd134Rep18 = new HartParameterCommandData(8, 16, HartCommandDataFormat.ByteIso8859, (DvID[4] as DeviceVariableWithModbusIDBase)._lower_register_address);
            var cmd134Pt17 = new HartCommand(134, dynamicVarcode, CommandType.Hart);
            cmd134Pt17.RequestData.Add(_cmd134Req17ConstData1);
            cmd134Pt17.ResponseData.Add(_cmd134Req17ConstData1);
            cmd134Pt17.ResponseData.Add(_cmd134Rep18);
            this.HartCommands.Add(cmd134Pt17);

            // Code 17 = 2 * 6 + 5 is the last variant read through DvID. DvID[5] thus feeds codes
            // 5, 11 and 17, and every DvID index from 0 to 5 likewise feeds three codes, one per
            // block.
            dynamicVarcode = 17;
            var _cmd134Req18ConstData1 = new HartConstantCommandData<byte>(0, 8, HartCommandDataFormat.ByteIso8859, dynamicVarcode);
            var _cmd134Rep19 = new HartParameterCommandData(8, 16, HartCommandDataFormat.ByteIso8859, (DvID[5] as DeviceVariableWithModbusIDBase)._lower_register_address);
            var cmd134Pt18 = new HartCommand(134, dynamicVarcode, CommandType.Hart);
            cmd134Pt18.RequestData.Add(_cmd134Req18ConstData1);
            cmd134Pt18.ResponseData.Add(_cmd134Req18ConstData1);
            cmd134Pt18.ResponseData.Add(_cmd134Rep19);
            this.HartCommands.Add(cmd134Pt18);


            // Codes 18 and 19 belong to no device variable, so their values are bound by string
            // identifier instead of through DvID.
            dynamicVarcode = 18;
            var _cmd134Req19ConstData1 = new HartConstantCommandData<byte>(0, 8, HartCommandDataFormat.ByteIso8859, dynamicVarcode);
            // Uses the same position, width and ByteIso8859 format as codes 0 to 17; only the
            // binding differs, going to the parameter named device_status_register_address.
            var _cmd134Rep20 = new HartParameterCommandData(8, 16, HartCommandDataFormat.ByteIso8859, "device_status_register_address");
            var cmd134Pt19 = new HartCommand(134, dynamicVarcode, CommandType.Hart);
            cmd134Pt19.RequestData.Add(_cmd134Req19ConstData1);
            cmd134Pt19.ResponseData.Add(_cmd134Req19ConstData1);
            cmd134Pt19.ResponseData.Add(_cmd134Rep20);
            this.HartCommands.Add(cmd134Pt19);


            // Code 19 is the last code this method defines.
            dynamicVarcode = 19;
            var _cmd134Req20ConstData1 = new HartConstantCommandData<byte>(0, 8, HartCommandDataFormat.ByteIso8859, dynamicVarcode);
            // Only this variant uses the Hexa format. The status bit pattern is therefore handled
            // as hex rather than ISO 8859 text.
            var _cmd134Rep21 = new HartParameterCommandData(8, 16, HartCommandDataFormat.Hexa, "device_status_bit_pattern");
            var cmd134Pt20 = new HartCommand(134, dynamicVarcode, CommandType.Hart);
            cmd134Pt20.RequestData.Add(_cmd134Req20ConstData1);
            cmd134Pt20.ResponseData.Add(_cmd134Req20ConstData1);
            cmd134Pt20.ResponseData.Add(_cmd134Rep21);
            // With this add, HartCommands has gained one entry per code, 0 through 19, in
            // ascending code order.
            this.HartCommands.Add(cmd134Pt20);


        }
    }
}
