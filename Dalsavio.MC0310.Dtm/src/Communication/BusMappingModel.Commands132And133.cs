/*
 * Registers HART command definitions that tie six DvID entries, indexes 0 to 5, to the float
 * values carried by device commands 132 (0x84) and 133 (0x85). Each entry gets its own
 * HartCommand, keyed by the command number plus a one-byte index. That command is built from a
 * constant index field at the start of the data and a float field bound to the entry's
 * _scaling_factor. Command132 sends only the index and reads the index and float back, while
 * Command133 sends both and expects both in the response. Both methods append to the shared
 * HartCommands collection and read DvID[0] to DvID[5], so DvID must already hold at least six
 * entries when either runs, or indexing throws.
 */
using Dalsavio.G0310.Dtm.Shared.VariableID.CommonCommandVariableID;
using SydaRio.DtmManager.Communication.Hart;

namespace Dalsavio.MC0310.Dtm.Communication
{
    public partial class BusMappingModel : HartBusMappingModel
    {
        /// <summary>
        /// Adds six single-type definitions for 0x84, one per index, so HartCommands grows by six
        /// on each call; calling it twice adds duplicates.
        /// </summary>
        private void Command132()
        {
            // The index byte is both the constant sent in the request and the second HartCommand
            // argument, so each of the six definitions differs only by this value.
            byte CmdNumber = 0x00;
            // Offset 0 with width 8 matches one byte; the float field below starts at 8 with width
            // 32, matching a four-byte float placed right after the index.
            var RequestField0 = new HartConstantCommandData<byte>(0, 8, HartCommandDataFormat.Hex, CmdNumber);
            // Binds the response float to the parameter of entry 0, so the value read for index
            // 0x00 lands in DvID[0]._scaling_factor.
            var ResponseField0 = new HartParameterCommandData(8, 32, HartCommandDataFormat.Float, DvID[0]._scaling_factor);

            HartCommand command132_01 = new HartCommand(0x84, CmdNumber, CommandType.single);
            command132_01.RequestData.Add(RequestField0);
            // The same index object is placed in both lists, so the response layout begins with
            // the echoed index, followed by the float at offset 8.
            command132_01.ResponseData.Add(RequestField0);
            command132_01.ResponseData.Add(ResponseField0);
            // The command is fully built before it is added, so later readers of HartCommands
            // never see a half-filled definition.
            HartCommands.Add(command132_01);

            CmdNumber = 0x01;
            // New field objects are created rather than edited, because command132_01 still holds
            // the previous ones and changing them would alter that command too.
            RequestField0 = new HartConstantCommandData<byte>(0, 8, HartCommandDataFormat.Hex, CmdNumber);
            ResponseField0 = new HartParameterCommandData(8, 32, HartCommandDataFormat.Float, DvID[1]._scaling_factor);
            HartCommand command132_02 = new HartCommand(0x84, CmdNumber, CommandType.single);
            command132_02.RequestData.Add(RequestField0);
            command132_02.ResponseData.Add(RequestField0);
            command132_02.ResponseData.Add(ResponseField0);
            HartCommands.Add(command132_02);

            CmdNumber = 0x02;
            RequestField0 = new HartConstantCommandData<byte>(0, 8, HartCommandDataFormat.Hex, CmdNumber);
            ResponseField0 = new HartParameterCommandData(8, 32, HartCommandDataFormat.Float, DvID[2]._scaling_factor);
            HartCommand command132_03 = new HartCommand(0x84, CmdNumber, CommandType.single);
            command132_03.RequestData.Add(RequestField0);
            command132_03.ResponseData.Add(RequestField0);
            command132_03.ResponseData.Add(ResponseField0);
            HartCommands.Add(command132_03);


            // Index 0x03 follows the same pattern; each block pairs index n with DvID[n], so the
            // index, the DvID subscript and the variable suffix (n + 1) must be kept in step when
            // editing.
            CmdNumber = 0x03;
            RequestField0 = new HartConstantCommandData<byte>(0, 8, HartCommandDataFormat.Hex, CmdNumber);
            ResponseField0 = new HartParameterCommandData(8, 32, HartCommandDataFormat.Float, DvID[3]._scaling_factor);
            HartCommand command132_04 = new HartCommand(0x84, CmdNumber, CommandType.single);
            command132_04.RequestData.Add(RequestField0);
            command132_04.ResponseData.Add(RequestField0);
            command132_04.ResponseData.Add(ResponseField0);
            HartCommands.Add(command132_04);

            CmdNumber = 0x04;
            RequestField0 = new HartConstantCommandData<byte>(0, 8, HartCommandDataFormat.Hex, CmdNumber);
            ResponseField0 = new HartParameterCommandData(8, 32, HartCommandDataFormat.Float, DvID[4]._scaling_factor);
            HartCommand command132_05 = new HartCommand(0x84, CmdNumber, CommandType.single);
            command132_05.RequestData.Add(RequestField0);
            command132_05.ResponseData.Add(RequestField0);
            command132_05.ResponseData.Add(ResponseField0);
            HartCommands.Add(command132_05);

            CmdNumber = 0x05;
            // For index 0x05 the request is the single byte 0x05 and the response is that byte
            // plus the float of DvID[5].
            RequestField0 = new HartConstantCommandData<byte>(0, 8, HartCommandDataFormat.Hex, CmdNumber);
            ResponseField0 = new HartParameterCommandData(8, 32, HartCommandDataFormat.Float, DvID[5]._scaling_factor);
            HartCommand command132_06 = new HartCommand(0x84, CmdNumber, CommandType.single);
            command132_06.RequestData.Add(RequestField0);
            command132_06.ResponseData.Add(RequestField0);
            command132_06.ResponseData.Add(ResponseField0);
            HartCommands.Add(command132_06);
        }

        /// <summary>
        /// Builds the 0x85 counterparts of Command132 with the same index-to-DvID pairing, but
        /// marked as multiple and carrying the float in the request as well.
        /// </summary>
        private void Command133()
        {
            byte CmdNumber = 0x00;
            var RequestField0 = new HartConstantCommandData<byte>(0, 8, HartCommandDataFormat.Hex, CmdNumber);
            var ResponseField0 = new HartParameterCommandData(8, 32, HartCommandDataFormat.Float, DvID[0]._scaling_factor);
            // 0x85 is 133, one above the 0x84 used by Command132.
            HartCommand command133_01 = new HartCommand(0x85, CmdNumber, CommandType.multiple);
            command133_01.RequestData.Add(RequestField0);
            // Unlike 0x84, the request also includes the parameter field, so the value of
            // DvID[0]._scaling_factor is sent to the device after the index byte.
            command133_01.RequestData.Add(ResponseField0);
            // The response repeats the request layout exactly, index then float, again sharing the
            // same two field objects.
            command133_01.ResponseData.Add(RequestField0);
            command133_01.ResponseData.Add(ResponseField0);
            HartCommands.Add(command133_01);

            CmdNumber = 0x01;
            RequestField0 = new HartConstantCommandData<byte>(0, 8, HartCommandDataFormat.Hex, CmdNumber);
            ResponseField0 = new HartParameterCommandData(8, 32, HartCommandDataFormat.Float, DvID[1]._scaling_factor);
            HartCommand command133_02 = new HartCommand(0x85, CmdNumber, CommandType.multiple);
            command133_02.RequestData.Add(RequestField0);
            command133_02.RequestData.Add(ResponseField0);
            command133_02.ResponseData.Add(RequestField0);
            command133_02.ResponseData.Add(ResponseField0);
            HartCommands.Add(command133_02);


            CmdNumber = 0x02;
            RequestField0 = new HartConstantCommandData<byte>(0, 8, HartCommandDataFormat.Hex, CmdNumber);
            ResponseField0 = new HartParameterCommandData(8, 32, HartCommandDataFormat.Float, DvID[2]._scaling_factor);
            HartCommand command133_03 = new HartCommand(0x85, CmdNumber, CommandType.multiple);
            command133_03.RequestData.Add(RequestField0);
            command133_03.RequestData.Add(ResponseField0);
            command133_03.ResponseData.Add(RequestField0);
            command133_03.ResponseData.Add(ResponseField0);
            HartCommands.Add(command133_03);


            CmdNumber = 0x03;
            RequestField0 = new HartConstantCommandData<byte>(0, 8, HartCommandDataFormat.Hex, CmdNumber);
            ResponseField0 = new HartParameterCommandData(8, 32, HartCommandDataFormat.Float, DvID[3]._scaling_factor);
            HartCommand command133_04 = new HartCommand(0x85, CmdNumber, CommandType.multiple);
            command133_04.RequestData.Add(RequestField0);
            command133_04.RequestData.Add(ResponseField0);
            command133_04.ResponseData.Add(RequestField0);
            command133_04.ResponseData.Add(ResponseField0);
            HartCommands.Add(command133_04);


            CmdNumber = 0x04;
            RequestField0 = new HartConstantCommandData<byte>(0, 8, HartCommandDataFormat.Hex, CmdNumber);
            ResponseField0 = new HartParameterCommandData(8, 32, HartCommandDataFormat.Float, DvID[4]._scaling_factor);
            HartCommand command133_05 = new HartCommand(0x85, CmdNumber, CommandType.multiple);
            command133_05.RequestData.Add(RequestField0);
            command133_05.RequestData.Add(ResponseField0);
            command133_05.ResponseData.Add(RequestField0);
            command133_05.ResponseData.Add(ResponseField0);
            HartCommands.Add(command133_05);


            CmdNumber = 0x05;
            RequestField0 = new HartConstantCommandData<byte>(0, 8, HartCommandDataFormat.Hex, CmdNumber);
            // Last entry: DvID[5] is the highest subscript either method touches, which sets the
            // six-entry minimum.
            ResponseField0 = new HartParameterCommandData(8, 32, HartCommandDataFormat.Float, DvID[5]._scaling_factor);
            HartCommand command133_06 = new HartCommand(0x85, CmdNumber, CommandType.multiple);
            command133_06.RequestData.Add(RequestField0);
            command133_06.RequestData.Add(ResponseField0);
            command133_06.ResponseData.Add(RequestField0);
            command133_06.ResponseData.Add(ResponseField0);
            // After this line both methods together have added twelve definitions, six for 0x84
            // and six for 0x85.
            HartCommands.Add(command133_06);
        }
    }
}
