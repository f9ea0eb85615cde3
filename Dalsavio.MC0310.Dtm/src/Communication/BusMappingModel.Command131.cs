/*
 * Builds thirty HART command 131 descriptors and appends them to HartCommands. Each descriptor
 * carries the same three-field layout in its request and its response: a constant selector byte,
 * the unit of one DvID entry, and a single-precision value from that entry. The selector also
 * serves as the command's second constructor argument. Selectors run 0 to 29 in five groups of
 * six: USL, LSL, MinimumSpan, URV and LRV, in that order. Within each group the selector modulo 6
 * picks DvID[0] through DvID[5]. DvID must hold at least six entries before Command131 runs,
 * because each of the indices 0 to 5 is read five times.
 */
namespace Dalsavio.MC0310.Dtm.Communication
{
    using Dalsavio.G0310.Dtm.Shared.VariableID.CommonCommandVariableID;
    using SydaRio.DtmManager.Communication.Hart;
    using System.CodeDom.Compiler;
    /// <summary>
    /// HART用户定义命令映射模型，HART命令封装，请求命令和响应命令结构在映射模型内部添加
    /// 关键字建议：用户定义命令 CommandNUMBER=131
    /// </summary>
    public partial class BusMappingModel : HartBusMappingModel
    {
        /// <summary>
        /// 用户定义命令1,数据读写操作
        /// </summary>
        private void Command131()
        {
            // The selector value for each command, starting at 0 and reassigned before every block
            // up to 29. Its value works out as group * 6 + DvID index. For example, selector 14
            // gives 14 / 6 = 2, the MinimumSpan group, and 14 % 6 = 2, DvID[2]. A byte is passed
            // by value, so reassigning testByte later does not change the constants or commands
            // already built from it; each block keeps the number it was given.
            byte testByte = 0;

            #region 输出变量信息

            /*变量的单位*/
            HartConstantCommandData<byte> requestCommand_Unit0 = new HartConstantCommandData<byte>(0, 8, HartCommandDataFormat.唯一整数型__无符号整数, testByte);
            // The unit field sits at offset 8 with width 8, directly after the selector. The first
            // two arguments of each field read as bit offset and bit width, which the 32 width of
            // the single-precision field below bears out. _Unit is reached through a cast to
            // DeviceVariableIDBase. If DvID[0] is not of that type the cast throws
            // InvalidCastException. If the entry is null the cast passes and the member access
            // throws NullReferenceException.
            HartParameterCommandData requestCommandUnit0 = new HartParameterCommandData(8, 8, HartCommandDataFormat.唯一整数型__无符号整数, ((DeviceVariableIDBase)DvID[0])._Unit);
            // The value field starts at 16, right after the unit field's 8 + 8, and is 32 wide as
            // a single-precision float. The frame is laid out as selector 0–8, unit 8–16 and value
            // 16–48, so 48 units in total. If bits, that is six bytes. This is the USL of DvID[0],
            // read through the same cast as the unit.
            HartParameterCommandData requestCommandUSL0 = new HartParameterCommandData(16, 32, HartCommandDataFormat.单精度浮点型, ((DeviceVariableIDBase)DvID[0])._USL);

            // Every command in this method uses number 131, CommandType.Normal and a second
            // argument equal to its selector. The command number alone cannot tell the thirty
            // descriptors apart; the second argument and the constant first field carry the
            // distinction.
            HartCommand commandRequestResponse_0 = new HartCommand(131, testByte, CommandType.Normal);
            // Fields are added in ascending offset order: selector at 0, unit at 8, value at 16.
            // Every block keeps this order.
            commandRequestResponse_0.RequestData.Add(requestCommand_Unit0);
            commandRequestResponse_0.RequestData.Add(requestCommandUnit0);
            commandRequestResponse_0.RequestData.Add(requestCommandUSL0);
            // The same three field instances also go into ResponseData, so the response uses
            // exactly the request layout. A change to one field object's offset, width or format
            // moves that field in both directions at once. The unit and the value are bound to the
            // same DvID members whichever way the data flows.
            commandRequestResponse_0.ResponseData.Add(requestCommand_Unit0);
            commandRequestResponse_0.ResponseData.Add(requestCommandUnit0);
            commandRequestResponse_0.ResponseData.Add(requestCommandUSL0);

            // HartCommands receives the descriptors in ascending selector order, starting with 0.
            // Each descriptor lands at the position equal to its selector, counted from where the
            // list stood when Command131 began. Nothing in this method clears HartCommands, so
            // each call appends another thirty entries.
            this.HartCommands.Add(commandRequestResponse_0);

            // Selector 1 falls in the USL group (1 / 6 = 0) and points at DvID[1] (1 % 6 = 1).
            testByte = 1;
            // A fresh constant object is made for every command rather than reusing the earlier
            // one, so each descriptor owns its own fixed selector byte.
            HartConstantCommandData<byte> requestCommand_Unit1 = new HartConstantCommandData<byte>(0, 8, HartCommandDataFormat.唯一整数型__无符号整数, testByte);
            // Between blocks only the selector, the DvID index and the quantity member change.
            // These must move together: the unit field and the value field of one block have to
            // name the same DvID index, or a value would be reported alongside another variable's
            // unit.
            HartParameterCommandData requestCommandUnit1 = new HartParameterCommandData(8, 8, HartCommandDataFormat.唯一整数型__无符号整数, ((DeviceVariableIDBase)DvID[1])._Unit);
            HartParameterCommandData requestCommandUSL1 = new HartParameterCommandData(16, 32, HartCommandDataFormat.单精度浮点型, ((DeviceVariableIDBase)DvID[1])._USL);

            // Second USL command, created with selector 1 so it is told apart from selector 0 by
            // both constructor argument and first field.
            HartCommand commandRequestResponse_1 = new HartCommand(131, testByte, CommandType.Normal);
            commandRequestResponse_1.RequestData.Add(requestCommand_Unit1);
            commandRequestResponse_1.RequestData.Add(requestCommandUnit1);
            commandRequestResponse_1.RequestData.Add(requestCommandUSL1);
            // As in every block, the response reuses the request's three field objects unchanged.
            commandRequestResponse_1.ResponseData.Add(requestCommand_Unit1);
            commandRequestResponse_1.ResponseData.Add(requestCommandUnit1);
            commandRequestResponse_1.ResponseData.Add(requestCommandUSL1);

            this.HartCommands.Add(commandRequestResponse_1);

            // Selector 2 is the USL group with DvID[2], since 2 / 6 = 0 and 2 % 6 = 2.
            testByte = 2;
            HartConstantCommandData<byte> requestCommand_Unit2 = new HartConstantCommandData<byte>(0, 8, HartCommandDataFormat.唯一整数型__无符号整数, testByte);
            HartParameterCommandData requestCommandUnit2 = new HartParameterCommandData(8, 8, HartCommandDataFormat.唯一整数型__无符号整数, ((DeviceVariableIDBase)DvID[2])._Unit);
            // USL of DvID[2], at the same offset 16 and width 32 as every value field.
            HartParameterCommandData requestCommandUSL2 = new HartParameterCommandData(16, 32, HartCommandDataFormat.单精度浮点型, ((DeviceVariableIDBase)DvID[2])._USL);

            HartCommand commandRequestResponse_2 = new HartCommand(131, testByte, CommandType.Normal);
            commandRequestResponse_2.RequestData.Add(requestCommand_Unit2);
            commandRequestResponse_2.RequestData.Add(requestCommandUnit2);
            commandRequestResponse_2.RequestData.Add(requestCommandUSL2);
            commandRequestResponse_2.ResponseData.Add(requestCommand_Unit2);
            commandRequestResponse_2.ResponseData.Add(requestCommandUnit2);
            commandRequestResponse_2.ResponseData.Add(requestCommandUSL2);

            this.HartCommands.Add(commandRequestResponse_2);

            // Selector 3 is the USL group with DvID[3].
            testByte = 3;
            HartConstantCommandData<byte> requestCommand_Unit3 = new HartConstantCommandData<byte>(0, 8, HartCommandDataFormat.唯一整数型__无符号整数, testByte);
            HartParameterCommandData requestCommandUnit3 = new HartParameterCommandData(8, 8, HartCommandDataFormat.唯一整数型__无符号整数, ((DeviceVariableIDBase)DvID[3])._Unit);
            HartParameterCommandData requestCommandUSL3 = new HartParameterCommandData(16, 32, HartCommandDataFormat.单精度浮点型, ((DeviceVariableIDBase)DvID[3])._USL);

            HartCommand commandRequestResponse_3 = new HartCommand(131, testByte, CommandType.Normal);
            commandRequestResponse_3.RequestData.Add(requestCommand_Unit3);
            commandRequestResponse_3.RequestData.Add(requestCommandUnit3);
            commandRequestResponse_3.RequestData.Add(requestCommandUSL3);
            commandRequestResponse_3.ResponseData.Add(requestCommand_Unit3);
            commandRequestResponse_3.ResponseData.Add(requestCommandUnit3);
            commandRequestResponse_3.ResponseData.Add(requestCommandUSL3);

            // Fourth USL descriptor appended, at position 3 counted from where this method
            // started.
            this.HartCommands.Add(commandRequestResponse_3);

            // Selector 4 is the USL group with DvID[4].
            testByte = 4;
            HartConstantCommandData<byte> requestCommand_Unit4 = new HartConstantCommandData<byte>(0, 8, HartCommandDataFormat.唯一整数型__无符号整数, testByte);
            HartParameterCommandData requestCommandUnit4 = new HartParameterCommandData(8, 8, HartCommandDataFormat.唯一整数型__无符号整数, ((DeviceVariableIDBase)DvID[4])._Unit);
            HartParameterCommandData requestCommandUSL4 = new HartParameterCommandData(16, 32, HartCommandDataFormat.单精度浮点型, ((DeviceVariableIDBase)DvID[4])._USL);

            HartCommand commandRequestResponse_4 = new HartCommand(131, testByte, CommandType.Normal);
            commandRequestResponse_4.RequestData.Add(requestCommand_Unit4);
            commandRequestResponse_4.RequestData.Add(requestCommandUnit4);
            commandRequestResponse_4.RequestData.Add(requestCommandUSL4);
            commandRequestResponse_4.ResponseData.Add(requestCommand_Unit4);
            commandRequestResponse_4.ResponseData.Add(requestCommandUnit4);
            commandRequestResponse_4.ResponseData.Add(requestCommandUSL4);

            this.HartCommands.Add(commandRequestResponse_4);

            // Selector 5 is the last USL command, for DvID[5]. After it the index wraps back to 0
            // while the selector keeps counting.
            testByte = 5;
            HartConstantCommandData<byte> requestCommand_Unit5 = new HartConstantCommandData<byte>(0, 8, HartCommandDataFormat.唯一整数型__无符号整数, testByte);
            HartParameterCommandData requestCommandUnit5 = new HartParameterCommandData(8, 8, HartCommandDataFormat.唯一整数型__无符号整数, ((DeviceVariableIDBase)DvID[5])._Unit);
            HartParameterCommandData requestCommandUSL5 = new HartParameterCommandData(16, 32, HartCommandDataFormat.单精度浮点型, ((DeviceVariableIDBase)DvID[5])._USL);

            HartCommand commandRequestResponse_5 = new HartCommand(131, testByte, CommandType.Normal);
            commandRequestResponse_5.RequestData.Add(requestCommand_Unit5);
            commandRequestResponse_5.RequestData.Add(requestCommandUnit5);
            commandRequestResponse_5.RequestData.Add(requestCommandUSL5);
            commandRequestResponse_5.ResponseData.Add(requestCommand_Unit5);
            commandRequestResponse_5.ResponseData.Add(requestCommandUnit5);
            commandRequestResponse_5.ResponseData.Add(requestCommandUSL5);

            // The USL group is complete with selectors 0 to 5. Next the layout is repeated with
            // _LSL in place of _USL.
            this.HartCommands.Add(commandRequestResponse_5);
            #endregion

            #region 输出变量LSL
            // Selector 6 opens the LSL group: 6 / 6 = 1 selects LSL and 6 % 6 = 0 selects DvID[0]
            // again. DvID[0]'s unit is sent with this value just as with its USL, so upper and
            // lower limits share one unit field.
            testByte = 6;
            HartConstantCommandData<byte> requestCommand_Unit6 = new HartConstantCommandData<byte>(0, 8, HartCommandDataFormat.唯一整数型__无符号整数, testByte);
            HartParameterCommandData requestCommandUnit6 = new HartParameterCommandData(8, 8, HartCommandDataFormat.唯一整数型__无符号整数, ((DeviceVariableIDBase)DvID[0])._Unit);
            // The LSL of DvID[0] is reached through the DeviceVariableIDBase cast, like USL. It
            // takes the same offset 16 and width 32 in single-precision format.
            HartParameterCommandData requestCommandLSL6 = new HartParameterCommandData(16, 32, HartCommandDataFormat.单精度浮点型, ((DeviceVariableIDBase)DvID[0])._LSL);

            // Only the selector distinguishes this descriptor from selector 0. Both are command
            // 131 with a DvID[0] unit and a float at offset 16.
            HartCommand commandRequestResponse_6 = new HartCommand(131, testByte, CommandType.Normal);
            commandRequestResponse_6.RequestData.Add(requestCommand_Unit6);
            commandRequestResponse_6.RequestData.Add(requestCommandUnit6);
            commandRequestResponse_6.RequestData.Add(requestCommandLSL6);
            commandRequestResponse_6.ResponseData.Add(requestCommand_Unit6);
            commandRequestResponse_6.ResponseData.Add(requestCommandUnit6);
            commandRequestResponse_6.ResponseData.Add(requestCommandLSL6);

            // LSL descriptor for DvID[0] appended, at position 6.
            this.HartCommands.Add(commandRequestResponse_6);

            // Selector 7 is the LSL group with DvID[1] (7 % 6 = 1).
            testByte = 7;
            HartConstantCommandData<byte> requestCommand_Unit7 = new HartConstantCommandData<byte>(0, 8, HartCommandDataFormat.唯一整数型__无符号整数, testByte);
            HartParameterCommandData requestCommandUnit7 = new HartParameterCommandData(8, 8, HartCommandDataFormat.唯一整数型__无符号整数, ((DeviceVariableIDBase)DvID[1])._Unit);
            HartParameterCommandData requestCommandLSL7 = new HartParameterCommandData(16, 32, HartCommandDataFormat.单精度浮点型, ((DeviceVariableIDBase)DvID[1])._LSL);

            HartCommand commandRequestResponse_7 = new HartCommand(131, testByte, CommandType.Normal);
            commandRequestResponse_7.RequestData.Add(requestCommand_Unit7);
            commandRequestResponse_7.RequestData.Add(requestCommandUnit7);
            commandRequestResponse_7.RequestData.Add(requestCommandLSL7);
            commandRequestResponse_7.ResponseData.Add(requestCommand_Unit7);
            commandRequestResponse_7.ResponseData.Add(requestCommandUnit7);
            commandRequestResponse_7.ResponseData.Add(requestCommandLSL7);

            this.HartCommands.Add(commandRequestResponse_7);

            // Selector 8 is the LSL group with DvID[2].
            testByte = 8;
            HartConstantCommandData<byte> requestCommand_Unit8 = new HartConstantCommandData<byte>(0, 8, HartCommandDataFormat.唯一整数型__无符号整数, testByte);
            HartParameterCommandData requestCommandUnit8 = new HartParameterCommandData(8, 8, HartCommandDataFormat.唯一整数型__无符号整数, ((DeviceVariableIDBase)DvID[2])._Unit);
            HartParameterCommandData requestCommandLSL8 = new HartParameterCommandData(16, 32, HartCommandDataFormat.单精度浮点型, ((DeviceVariableIDBase)DvID[2])._LSL);

            HartCommand commandRequestResponse_8 = new HartCommand(131, testByte, CommandType.Normal);
            commandRequestResponse_8.RequestData.Add(requestCommand_Unit8);
            commandRequestResponse_8.RequestData.Add(requestCommandUnit8);
            commandRequestResponse_8.RequestData.Add(requestCommandLSL8);
            commandRequestResponse_8.ResponseData.Add(requestCommand_Unit8);
            commandRequestResponse_8.ResponseData.Add(requestCommandUnit8);
            commandRequestResponse_8.ResponseData.Add(requestCommandLSL8);

            this.HartCommands.Add(commandRequestResponse_8);

            // Selector 9 is the LSL group with DvID[3].
            testByte = 9;
            HartConstantCommandData<byte> requestCommand_Unit9 = new HartConstantCommandData<byte>(0, 8, HartCommandDataFormat.唯一整数型__无符号整数, testByte);
            HartParameterCommandData requestCommandUnit9 = new HartParameterCommandData(8, 8, HartCommandDataFormat.唯一整数型__无符号整数, ((DeviceVariableIDBase)DvID[3])._Unit);
            HartParameterCommandData requestCommandLSL9 = new HartParameterCommandData(16, 32, HartCommandDataFormat.单精度浮点型, ((DeviceVariableIDBase)DvID[3])._LSL);

            HartCommand commandRequestResponse_9 = new HartCommand(131, testByte, CommandType.Normal);
            commandRequestResponse_9.RequestData.Add(requestCommand_Unit9);
            commandRequestResponse_9.RequestData.Add(requestCommandUnit9);
            commandRequestResponse_9.RequestData.Add(requestCommandLSL9);
            commandRequestResponse_9.ResponseData.Add(requestCommand_Unit9);
            commandRequestResponse_9.ResponseData.Add(requestCommandUnit9);
            commandRequestResponse_9.ResponseData.Add(requestCommandLSL9);

            this.HartCommands.Add(commandRequestResponse_9);

            // Selector 10 is the LSL group with DvID[4] (10 - 6 = 4).
            testByte = 10;
            HartConstantCommandData<byte> requestCommand_Unit10 = new HartConstantCommandData<byte>(0, 8, HartCommandDataFormat.唯一整数型__无符号整数, testByte);
            HartParameterCommandData requestCommandUnit10 = new HartParameterCommandData(8, 8, HartCommandDataFormat.唯一整数型__无符号整数, ((DeviceVariableIDBase)DvID[4])._Unit);
            HartParameterCommandData requestCommandLSL10 = new HartParameterCommandData(16, 32, HartCommandDataFormat.单精度浮点型, ((DeviceVariableIDBase)DvID[4])._LSL);

            HartCommand commandRequestResponse_10 = new HartCommand(131, testByte, CommandType.Normal);
            commandRequestResponse_10.RequestData.Add(requestCommand_Unit10);
            commandRequestResponse_10.RequestData.Add(requestCommandUnit10);
            commandRequestResponse_10.RequestData.Add(requestCommandLSL10);
            commandRequestResponse_10.ResponseData.Add(requestCommand_Unit10);
            commandRequestResponse_10.ResponseData.Add(requestCommandUnit10);
            commandRequestResponse_10.ResponseData.Add(requestCommandLSL10);

            this.HartCommands.Add(commandRequestResponse_10);

            // Selector 11 is the last LSL command, for DvID[5].
            testByte = 11;
            HartConstantCommandData<byte> requestCommand_Unit11 = new HartConstantCommandData<byte>(0, 8, HartCommandDataFormat.唯一整数型__无符号整数, testByte);
            HartParameterCommandData requestCommandUnit11 = new HartParameterCommandData(8, 8, HartCommandDataFormat.唯一整数型__无符号整数, ((DeviceVariableIDBase)DvID[5])._Unit);
            HartParameterCommandData requestCommandLSL11 = new HartParameterCommandData(16, 32, HartCommandDataFormat.单精度浮点型, ((DeviceVariableIDBase)DvID[5])._LSL);

            HartCommand commandRequestResponse_11 = new HartCommand(131, testByte, CommandType.Normal);
            commandRequestResponse_11.RequestData.Add(requestCommand_Unit11);
            commandRequestResponse_11.RequestData.Add(requestCommandUnit11);
            commandRequestResponse_11.RequestData.Add(requestCommandLSL11);
            commandRequestResponse_11.ResponseData.Add(requestCommand_Unit11);
            commandRequestResponse_11.ResponseData.Add(requestCommandUnit11);
            commandRequestResponse_11.ResponseData.Add(requestCommandLSL11);

            // The LSL group ends here, covering selectors 6 to 11 and DvID[0] to DvID[5] once
            // each.
            this.HartCommands.Add(commandRequestResponse_11);

            #endregion

            #region 输出变量MinimumSpan

            // Selector 12 opens the MinimumSpan group: 12 / 6 = 2, 12 % 6 = 0, so DvID[0].
            testByte = 12;
            HartConstantCommandData<byte> requestCommand_Unit12 = new HartConstantCommandData<byte>(0, 8, HartCommandDataFormat.唯一整数型__无符号整数, testByte);
            HartParameterCommandData requestCommandUnit12 = new HartParameterCommandData(8, 8, HartCommandDataFormat.唯一整数型__无符号整数, ((DeviceVariableIDBase)DvID[0])._Unit);
            // MinimumSpan is also read through the DeviceVariableIDBase cast and sent as a 32-wide
            // single-precision value at offset 16.
            HartParameterCommandData requestCommandMinimumSpan12 = new HartParameterCommandData(16, 32, HartCommandDataFormat.单精度浮点型, ((DeviceVariableIDBase)DvID[0])._MinimumSpan);

            HartCommand commandRequestResponse_12 = new HartCommand(131, testByte, CommandType.Normal);
            commandRequestResponse_12.RequestData.Add(requestCommand_Unit12);
            commandRequestResponse_12.RequestData.Add(requestCommandUnit12);
            commandRequestResponse_12.RequestData.Add(requestCommandMinimumSpan12);
            commandRequestResponse_12.ResponseData.Add(requestCommand_Unit12);
            commandRequestResponse_12.ResponseData.Add(requestCommandUnit12);
            commandRequestResponse_12.ResponseData.Add(requestCommandMinimumSpan12);

            // MinimumSpan descriptor for DvID[0] appended, at position 12.
            this.HartCommands.Add(commandRequestResponse_12);

            // Selector 13 is the MinimumSpan group with DvID[1].
            testByte = 13;
            HartConstantCommandData<byte> requestCommand_Unit13 = new HartConstantCommandData<byte>(0, 8, HartCommandDataFormat.唯一整数型__无符号整数, testByte);
            HartParameterCommandData requestCommandUnit13 = new HartParameterCommandData(8, 8, HartCommandDataFormat.唯一整数型__无符号整数, ((DeviceVariableIDBase)DvID[1])._Unit);
            HartParameterCommandData requestCommandMinimumSpan13 = new HartParameterCommandData(16, 32, HartCommandDataFormat.单精度浮点型, ((DeviceVariableIDBase)DvID[1])._MinimumSpan);

            HartCommand commandRequestResponse_13 = new HartCommand(131, testByte, CommandType.Normal);
            commandRequestResponse_13.RequestData.Add(requestCommand_Unit13);
            commandRequestResponse_13.RequestData.Add(requestCommandUnit13);
            commandRequestResponse_13.RequestData.Add(requestCommandMinimumSpan13);
            commandRequestResponse_13.ResponseData.Add(requestCommand_Unit13);
            commandRequestResponse_13.ResponseData.Add(requestCommandUnit13);
            commandRequestResponse_13.ResponseData.Add(requestCommandMinimumSpan13);

            this.HartCommands.Add(commandRequestResponse_13);

            // Selector 14 is the MinimumSpan group with DvID[2], worked as 14 / 6 = 2 and 14 % 6 =
            // 2.
            testByte = 14;
            HartConstantCommandData<byte> requestCommand_Unit14 = new HartConstantCommandData<byte>(0, 8, HartCommandDataFormat.唯一整数型__无符号整数, testByte);
            HartParameterCommandData requestCommandUnit14 = new HartParameterCommandData(8, 8, HartCommandDataFormat.唯一整数型__无符号整数, ((DeviceVariableIDBase)DvID[2])._Unit);
            HartParameterCommandData requestCommandMinimumSpan14 = new HartParameterCommandData(16, 32, HartCommandDataFormat.单精度浮点型, ((DeviceVariableIDBase)DvID[2])._MinimumSpan);

            HartCommand commandRequestResponse_14 = new HartCommand(131, testByte, CommandType.Normal);
            commandRequestResponse_14.RequestData.Add(requestCommand_Unit14);
            commandRequestResponse_14.RequestData.Add(requestCommandUnit14);
            commandRequestResponse_14.RequestData.Add(requestCommandMinimumSpan14);
            commandRequestResponse_14.ResponseData.Add(requestCommand_Unit14);
            commandRequestResponse_14.ResponseData.Add(requestCommandUnit14);
            commandRequestResponse_14.ResponseData.Add(requestCommandMinimumSpan14);

            this.HartCommands.Add(commandRequestResponse_14);

            // Selector 15 is the MinimumSpan group with DvID[3].
            testByte = 15;
            HartConstantCommandData<byte> requestCommand_Unit15 = new HartConstantCommandData<byte>(0, 8, HartCommandDataFormat.唯一整数型__无符号整数, testByte);
            HartParameterCommandData requestCommandUnit15 = new HartParameterCommandData(8, 8, HartCommandDataFormat.唯一整数型__无符号整数, ((DeviceVariableIDBase)DvID[3])._Unit);
            HartParameterCommandData requestCommandMinimumSpan15 = new HartParameterCommandData(16, 32, HartCommandDataFormat.单精度浮点型, ((DeviceVariableIDBase)DvID[3])._MinimumSpan);

            HartCommand commandRequestResponse_15 = new HartCommand(131, testByte, CommandType.Normal);
            commandRequestResponse_15.RequestData.Add(requestCommand_Unit15);
            commandRequestResponse_15.RequestData.Add(requestCommandUnit15);
            commandRequestResponse_15.RequestData.Add(requestCommandMinimumSpan15);
            commandRequestResponse_15.ResponseData.Add(requestCommand_Unit15);
            commandRequestResponse_15.ResponseData.Add(requestCommandUnit15);
            commandRequestResponse_15.ResponseData.Add(requestCommandMinimumSpan15);

            this.HartCommands.Add(commandRequestResponse_15);

            // Selector 16 is the MinimumSpan group with DvID[4].
            testByte = 16;
            HartConstantCommandData<byte> requestCommand_Unit16 = new HartConstantCommandData<byte>(0, 8, HartCommandDataFormat.唯一整数型__无符号整数, testByte);
            HartParameterCommandData requestCommandUnit16 = new HartParameterCommandData(8, 8, HartCommandDataFormat.唯一整数型__无符号整数, ((DeviceVariableIDBase)DvID[4])._Unit);
            HartParameterCommandData requestCommandMinimumSpan16 = new HartParameterCommandData(16, 32, HartCommandDataFormat.单精度浮点型, ((DeviceVariableIDBase)DvID[4])._MinimumSpan);

            HartCommand commandRequestResponse_16 = new HartCommand(131, testByte, CommandType.Normal);
            commandRequestResponse_16.RequestData.Add(requestCommand_Unit16);
            commandRequestResponse_16.RequestData.Add(requestCommandUnit16);
            commandRequestResponse_16.RequestData.Add(requestCommandMinimumSpan16);
            commandRequestResponse_16.ResponseData.Add(requestCommand_Unit16);
            commandRequestResponse_16.ResponseData.Add(requestCommandUnit16);
            commandRequestResponse_16.ResponseData.Add(requestCommandMinimumSpan16);

            this.HartCommands.Add(commandRequestResponse_16);

            // Selector 17 is the last MinimumSpan command, for DvID[5].
            testByte = 17;
            HartConstantCommandData<byte> requestCommand_Unit17 = new HartConstantCommandData<byte>(0, 8, HartCommandDataFormat.唯一整数型__无符号整数, testByte);
            HartParameterCommandData requestCommandUnit17 = new HartParameterCommandData(8, 8, HartCommandDataFormat.唯一整数型__无符号整数, ((DeviceVariableIDBase)DvID[5])._Unit);
            HartParameterCommandData requestCommandMinimumSpan17 = new HartParameterCommandData(16, 32, HartCommandDataFormat.单精度浮点型, ((DeviceVariableIDBase)DvID[5])._MinimumSpan);

            HartCommand commandRequestResponse_17 = new HartCommand(131, testByte, CommandType.Normal);
            commandRequestResponse_17.RequestData.Add(requestCommand_Unit17);
            commandRequestResponse_17.RequestData.Add(requestCommandUnit17);
            commandRequestResponse_17.RequestData.Add(requestCommandMinimumSpan17);
            commandRequestResponse_17.ResponseData.Add(requestCommand_Unit17);
            commandRequestResponse_17.ResponseData.Add(requestCommandUnit17);
            commandRequestResponse_17.ResponseData.Add(requestCommandMinimumSpan17);

            // The MinimumSpan group is done with selectors 12 to 17. 18 descriptors have been
            // appended so far.
            this.HartCommands.Add(commandRequestResponse_17);
            #endregion

            #region 输出变量URV

            // Selector 18 opens the URV group: 18 / 6 = 3, 18 % 6 = 0, so DvID[0].
            testByte = 18;
            HartConstantCommandData<byte> requestCommand_Unit18 = new HartConstantCommandData<byte>(0, 8, HartCommandDataFormat.唯一整数型__无符号整数, testByte);
            // The unit still comes through the DeviceVariableIDBase cast, while the URV member on
            // the next line does not.
            HartParameterCommandData requestCommandUnit18 = new HartParameterCommandData(8, 8, HartCommandDataFormat.唯一整数型__无符号整数, ((DeviceVariableIDBase)DvID[0])._Unit);
            // _URV is read straight from the DvID element without the cast used for _Unit. This
            // field relies on _URV being reachable on the element type itself, and no
            // InvalidCastException can arise from this line.
            HartParameterCommandData requestCommandURV18 = new HartParameterCommandData(16, 32, HartCommandDataFormat.单精度浮点型, DvID[0]._URV);

            HartCommand commandRequestResponse_18 = new HartCommand(131, testByte, CommandType.Normal);
            commandRequestResponse_18.RequestData.Add(requestCommand_Unit18);
            commandRequestResponse_18.RequestData.Add(requestCommandUnit18);
            commandRequestResponse_18.RequestData.Add(requestCommandURV18);
            commandRequestResponse_18.ResponseData.Add(requestCommand_Unit18);
            commandRequestResponse_18.ResponseData.Add(requestCommandUnit18);
            commandRequestResponse_18.ResponseData.Add(requestCommandURV18);

            // URV descriptor for DvID[0] appended, at position 18.
            this.HartCommands.Add(commandRequestResponse_18);

            // Selector 19 is the URV group with DvID[1].
            testByte = 19;
            HartConstantCommandData<byte> requestCommand_Unit19 = new HartConstantCommandData<byte>(0, 8, HartCommandDataFormat.唯一整数型__无符号整数, testByte);
            HartParameterCommandData requestCommandUnit19 = new HartParameterCommandData(8, 8, HartCommandDataFormat.唯一整数型__无符号整数, ((DeviceVariableIDBase)DvID[1])._Unit);
            HartParameterCommandData requestCommandURV19 = new HartParameterCommandData(16, 32, HartCommandDataFormat.单精度浮点型, DvID[1]._URV);

            HartCommand commandRequestResponse_19 = new HartCommand(131, testByte, CommandType.Normal);
            commandRequestResponse_19.RequestData.Add(requestCommand_Unit19);
            commandRequestResponse_19.RequestData.Add(requestCommandUnit19);
            commandRequestResponse_19.RequestData.Add(requestCommandURV19);
            commandRequestResponse_19.ResponseData.Add(requestCommand_Unit19);
            commandRequestResponse_19.ResponseData.Add(requestCommandUnit19);
            commandRequestResponse_19.ResponseData.Add(requestCommandURV19);

            this.HartCommands.Add(commandRequestResponse_19);

            // Selector 20 is the URV group with DvID[2]: 20 = 3 * 6 + 2.
            testByte = 20;
            HartConstantCommandData<byte> requestCommand_Unit20 = new HartConstantCommandData<byte>(0, 8, HartCommandDataFormat.唯一整数型__无符号整数, testByte);
            HartParameterCommandData requestCommandUnit20 = new HartParameterCommandData(8, 8, HartCommandDataFormat.唯一整数型__无符号整数, ((DeviceVariableIDBase)DvID[2])._Unit);
            HartParameterCommandData requestCommandURV20 = new HartParameterCommandData(16, 32, HartCommandDataFormat.单精度浮点型, DvID[2]._URV);

            HartCommand commandRequestResponse_20 = new HartCommand(131, testByte, CommandType.Normal);
            commandRequestResponse_20.RequestData.Add(requestCommand_Unit20);
            commandRequestResponse_20.RequestData.Add(requestCommandUnit20);
            commandRequestResponse_20.RequestData.Add(requestCommandURV20);
            commandRequestResponse_20.ResponseData.Add(requestCommand_Unit20);
            commandRequestResponse_20.ResponseData.Add(requestCommandUnit20);
            commandRequestResponse_20.ResponseData.Add(requestCommandURV20);

            this.HartCommands.Add(commandRequestResponse_20);

            // Selector 21 is the URV group with DvID[3].
            testByte = 21;
            HartConstantCommandData<byte> requestCommand_Unit21 = new HartConstantCommandData<byte>(0, 8, HartCommandDataFormat.唯一整数型__无符号整数, testByte);
            HartParameterCommandData requestCommandUnit21 = new HartParameterCommandData(8, 8, HartCommandDataFormat.唯一整数型__无符号整数, ((DeviceVariableIDBase)DvID[3])._Unit);
            HartParameterCommandData requestCommandURV21 = new HartParameterCommandData(16, 32, HartCommandDataFormat.单精度浮点型, DvID[3]._URV);

            HartCommand commandRequestResponse_21 = new HartCommand(131, testByte, CommandType.Normal);
            commandRequestResponse_21.RequestData.Add(requestCommand_Unit21);
            commandRequestResponse_21.RequestData.Add(requestCommandUnit21);
            commandRequestResponse_21.RequestData.Add(requestCommandURV21);
            commandRequestResponse_21.ResponseData.Add(requestCommand_Unit21);
            commandRequestResponse_21.ResponseData.Add(requestCommandUnit21);
            commandRequestResponse_21.ResponseData.Add(requestCommandURV21);

            this.HartCommands.Add(commandRequestResponse_21);

            // Selector 22 is the URV group with DvID[4].
            testByte = 22;
            HartConstantCommandData<byte> requestCommand_Unit22 = new HartConstantCommandData<byte>(0, 8, HartCommandDataFormat.唯一整数型__无符号整数, testByte);
            HartParameterCommandData requestCommandUnit22 = new HartParameterCommandData(8, 8, HartCommandDataFormat.唯一整数型__无符号整数, ((DeviceVariableIDBase)DvID[4])._Unit);
            HartParameterCommandData requestCommandURV22 = new HartParameterCommandData(16, 32, HartCommandDataFormat.单精度浮点型, DvID[4]._URV);

            HartCommand commandRequestResponse_22 = new HartCommand(131, testByte, CommandType.Normal);
            commandRequestResponse_22.RequestData.Add(requestCommand_Unit22);
            commandRequestResponse_22.RequestData.Add(requestCommandUnit22);
            commandRequestResponse_22.RequestData.Add(requestCommandURV22);
            commandRequestResponse_22.ResponseData.Add(requestCommand_Unit22);
            commandRequestResponse_22.ResponseData.Add(requestCommandUnit22);
            commandRequestResponse_22.ResponseData.Add(requestCommandURV22);

            this.HartCommands.Add(commandRequestResponse_22);

            // Selector 23 is the last URV command, for DvID[5].
            testByte = 23;
            HartConstantCommandData<byte> requestCommand_Unit23 = new HartConstantCommandData<byte>(0, 8, HartCommandDataFormat.唯一整数型__无符号整数, testByte);
            HartParameterCommandData requestCommandUnit23 = new HartParameterCommandData(8, 8, HartCommandDataFormat.唯一整数型__无符号整数, ((DeviceVariableIDBase)DvID[5])._Unit);
            HartParameterCommandData requestCommandURV23 = new HartParameterCommandData(16, 32, HartCommandDataFormat.单精度浮点型, DvID[5]._URV);

            HartCommand commandRequestResponse_23 = new HartCommand(131, testByte, CommandType.Normal);
            commandRequestResponse_23.RequestData.Add(requestCommand_Unit23);
            commandRequestResponse_23.RequestData.Add(requestCommandUnit23);
            commandRequestResponse_23.RequestData.Add(requestCommandURV23);
            commandRequestResponse_23.ResponseData.Add(requestCommand_Unit23);
            commandRequestResponse_23.ResponseData.Add(requestCommandUnit23);
            commandRequestResponse_23.ResponseData.Add(requestCommandURV23);

            this.HartCommands.Add(commandRequestResponse_23);
            #endregion

            #region 输出变量LRV

            // Selector 24 opens the LRV group, the last of the five: 24 / 6 = 4, 24 % 6 = 0, so
            // DvID[0].
            testByte = 24;
            HartConstantCommandData<byte> requestCommand_Unit24 = new HartConstantCommandData<byte>(0, 8, HartCommandDataFormat.唯一整数型__无符号整数, testByte);
            HartParameterCommandData requestCommandUnit24 = new HartParameterCommandData(8, 8, HartCommandDataFormat.唯一整数型__无符号整数, ((DeviceVariableIDBase)DvID[0])._Unit);
            // Like _URV, _LRV is read directly from the DvID element without the
            // DeviceVariableIDBase cast. It is placed as a 32-wide float at offset 16.
            HartParameterCommandData requestCommandLRV24 = new HartParameterCommandData(16, 32, HartCommandDataFormat.单精度浮点型, DvID[0]._LRV);

            HartCommand commandRequestResponse_24 = new HartCommand(131, testByte, CommandType.Normal);
            commandRequestResponse_24.RequestData.Add(requestCommand_Unit24);
            commandRequestResponse_24.RequestData.Add(requestCommandUnit24);
            commandRequestResponse_24.RequestData.Add(requestCommandLRV24);
            commandRequestResponse_24.ResponseData.Add(requestCommand_Unit24);
            commandRequestResponse_24.ResponseData.Add(requestCommandUnit24);
            commandRequestResponse_24.ResponseData.Add(requestCommandLRV24);

            // LRV descriptor for DvID[0] appended, at position 24.
            this.HartCommands.Add(commandRequestResponse_24);

            // Selector 25 is the LRV group with DvID[1].
            testByte = 25;
            HartConstantCommandData<byte> requestCommand_Unit25 = new HartConstantCommandData<byte>(0, 8, HartCommandDataFormat.唯一整数型__无符号整数, testByte);
            HartParameterCommandData requestCommandUnit25 = new HartParameterCommandData(8, 8, HartCommandDataFormat.唯一整数型__无符号整数, ((DeviceVariableIDBase)DvID[1])._Unit);
            HartParameterCommandData requestCommandLRV25 = new HartParameterCommandData(16, 32, HartCommandDataFormat.单精度浮点型, DvID[1]._LRV);

            HartCommand commandRequestResponse_25 = new HartCommand(131, testByte, CommandType.Normal);
            commandRequestResponse_25.RequestData.Add(requestCommand_Unit25);
            commandRequestResponse_25.RequestData.Add(requestCommandUnit25);
            commandRequestResponse_25.RequestData.Add(requestCommandLRV25);
            commandRequestResponse_25.ResponseData.Add(requestCommand_Unit25);
            commandRequestResponse_25.ResponseData.Add(requestCommandUnit25);
            commandRequestResponse_25.ResponseData.Add(requestCommandLRV25);

            this.HartCommands.Add(commandRequestResponse_25);

            // Selector 26 is the LRV group with DvID[2].
            testByte = 26;
            HartConstantCommandData<byte> requestCommand_Unit26 = new HartConstantCommandData<byte>(0, 8, HartCommandDataFormat.唯一整数型__无符号整数, testByte);
            HartParameterCommandData requestCommandUnit26 = new HartParameterCommandData(8, 8, HartCommandDataFormat.唯一整数型__无符号整数, ((DeviceVariableIDBase)DvID[2])._Unit);
            HartParameterCommandData requestCommandLRV26 = new HartParameterCommandData(16, 32, HartCommandDataFormat.单精度浮点型, DvID[2]._LRV);

            HartCommand commandRequestResponse_26 = new HartCommand(131, testByte, CommandType.Normal);
            commandRequestResponse_26.RequestData.Add(requestCommand_Unit26);
            commandRequestResponse_26.RequestData.Add(requestCommandUnit26);
            commandRequestResponse_26.RequestData.Add(requestCommandLRV26);
            commandRequestResponse_26.ResponseData.Add(requestCommand_Unit26);
            commandRequestResponse_26.ResponseData.Add(requestCommandUnit26);
            commandRequestResponse_26.ResponseData.Add(requestCommandLRV26);

            this.HartCommands.Add(commandRequestResponse_26);

            // Selector 27 is the LRV group with DvID[3].
            testByte = 27;
            HartConstantCommandData<byte> requestCommand_Unit27 = new HartConstantCommandData<byte>(0, 8, HartCommandDataFormat.唯一整数型__无符号整数, testByte);
            HartParameterCommandData requestCommandUnit27 = new HartParameterCommandData(8, 8, HartCommandDataFormat.唯一整数型__无符号整数, ((DeviceVariableIDBase)DvID[3])._Unit);
            HartParameterCommandData requestCommandLRV27 = new HartParameterCommandData(16, 32, HartCommandDataFormat.单精度浮点型, DvID[3]._LRV);

            HartCommand commandRequestResponse_27 = new HartCommand(131, testByte, CommandType.Normal);
            commandRequestResponse_27.RequestData.Add(requestCommand_Unit27);
            commandRequestResponse_27.RequestData.Add(requestCommandUnit27);
            commandRequestResponse_27.RequestData.Add(requestCommandLRV27);
            commandRequestResponse_27.ResponseData.Add(requestCommand_Unit27);
            commandRequestResponse_27.ResponseData.Add(requestCommandUnit27);
            commandRequestResponse_27.ResponseData.Add(requestCommandLRV27);

            this.HartCommands.Add(commandRequestResponse_27);

            // Selector 28 is the LRV group with DvID[4].
            testByte = 28;
            HartConstantCommandData<byte> requestCommand_Unit28 = new HartConstantCommandData<byte>(0, 8, HartCommandDataFormat.唯一整数型__无符号整数, testByte);
            HartParameterCommandData requestCommandUnit28 = new HartParameterCommandData(8, 8, HartCommandDataFormat.唯一整数型__无符号整数, ((DeviceVariableIDBase)DvID[4])._Unit);
            HartParameterCommandData requestCommandLRV28 = new HartParameterCommandData(16, 32, HartCommandDataFormat.单精度浮点型, DvID[4]._LRV);

            HartCommand commandRequestResponse_28 = new HartCommand(131, testByte, CommandType.Normal);
            commandRequestResponse_28.RequestData.Add(requestCommand_Unit28);
            commandRequestResponse_28.RequestData.Add(requestCommandUnit28);
            commandRequestResponse_28.RequestData.Add(requestCommandLRV28);
            commandRequestResponse_28.ResponseData.Add(requestCommand_Unit28);
            commandRequestResponse_28.ResponseData.Add(requestCommandUnit28);
            commandRequestResponse_28.ResponseData.Add(requestCommandLRV28);

            this.HartCommands.Add(commandRequestResponse_28);

            // Selector 29 is the highest one used: 29 / 6 = 4 gives LRV and 29 % 6 = 5 gives
            // DvID[5]. No selector above 29 is defined in this method.
            testByte = 29;
            HartConstantCommandData<byte> requestCommand_Unit29 = new HartConstantCommandData<byte>(0, 8, HartCommandDataFormat.唯一整数型__无符号整数, testByte);
            HartParameterCommandData requestCommandUnit29 = new HartParameterCommandData(8, 8, HartCommandDataFormat.唯一整数型__无符号整数, ((DeviceVariableIDBase)DvID[5])._Unit);
            HartParameterCommandData requestCommandLRV29 = new HartParameterCommandData(16, 32, HartCommandDataFormat.单精度浮点型, DvID[5]._LRV);

            HartCommand commandRequestResponse_29 = new HartCommand(131, testByte, CommandType.Normal);
            commandRequestResponse_29.RequestData.Add(requestCommand_Unit29);
            commandRequestResponse_29.RequestData.Add(requestCommandUnit29);
            commandRequestResponse_29.RequestData.Add(requestCommandLRV29);
            commandRequestResponse_29.ResponseData.Add(requestCommand_Unit29);
            commandRequestResponse_29.ResponseData.Add(requestCommandUnit29);
            commandRequestResponse_29.ResponseData.Add(requestCommandLRV29);

            // The thirtieth and final descriptor is appended. HartCommands now holds five
            // quantities for each of six DvID entries, ordered by selector from 0 to 29.
            this.HartCommands.Add(commandRequestResponse_29);

            #endregion
        }
    }
}
