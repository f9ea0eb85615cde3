/*
 * Registers request and response layouts for several HART commands in the inherited HartCommands
 * list. Each method builds one or more HartCommand objects from fields that are given a bit offset
 * and a bit width. Fields are added to RequestData and ResponseData in offset order. One field
 * object is shared between a command's request and response lists, and for command 144 also
 * between its variants, instead of being copied for each list. Command 241 takes its parameter
 * name from a variable-ID field declared at the end rather than from a string literal.
 */
using SydaRio.DtmManager.Communication.Hart;
using Dalsavio.G0310.Dtm.Shared.VariableID.CommonCommandVariableID;
using Dalsavio.G0310.Dtm.Shared.VariableID.UniversalCommandVariableID;
using Dalsavio.G0310.Dtm.Shared;
using System;

namespace Dalsavio.MC0310.Dtm.Communication
{
    partial class BusMappingModel : HartBusMappingModel
    {
        /// <summary>
        /// Builds six variants of command 144, numbered 0 to 5 by the second HartCommand argument.
        /// They share the register type (bits 0–7) and the 16-bit address (bits 8–23) and differ
        /// only in how the value after them is typed and placed. Variants 0 and 1 carry a 16-bit
        /// value in bits 24–39. Variants 2 to 5 carry an 8-bit value plus a zero fill byte, so
        /// every request is 40 bits (5 bytes) long.
        /// </summary>
        private void Command144()//Read device registers
        {
            byte i = 0;

            var RegID = new HartParameterCommandData(0, 8, HartCommandDataFormat.Enum, "registers_type_option");
            var Adress = new HartParameterCommandData(8, 16, HartCommandDataFormat.Unsigned, "registers_address");
            var ShortValue = new HartParameterCommandData(24, 16, HartCommandDataFormat.Integer, "registers_short_value");

            var comm = new HartCommand(144, i, CommandType.Both);
            comm.RequestData.Add(RegID);
            comm.RequestData.Add(Adress);
            comm.RequestData.Add(ShortValue);

            comm.ResponseData.Add(RegID);
            comm.ResponseData.Add(Adress);
            comm.ResponseData.Add(ShortValue);

            this.HartCommands.Add(comm);


            // Same layout as variant 0, but bits 24–39 are decoded as unsigned.
            i = 1;
            var UnsignedShortValue = new HartParameterCommandData(24, 16, HartCommandDataFormat.Unsigned, "registers_unsigned_short_value");
            comm = new HartCommand(144, i, CommandType.Both);
            comm.RequestData.Add(RegID);
            comm.RequestData.Add(Adress);
            comm.RequestData.Add(UnsignedShortValue);

            comm.ResponseData.Add(RegID);
            comm.ResponseData.Add(Adress);
            comm.ResponseData.Add(UnsignedShortValue);

            this.HartCommands.Add(comm);

            // The zero fill appears only in requests. Responses list just the 8-bit value at its
            // own offset, so the fill bits of a reply map to no parameter.
            var expFill = new HartConstantCommandData<byte>(24, 8, HartCommandDataFormat.Unsigned, 0);

            // Variant 2 puts the fill in bits 24–31 and a signed 8-bit value in bits 32–39, the
            // second byte after the address.
            i = 2;
            var CharValue = new HartParameterCommandData(32, 8, HartCommandDataFormat.Integer, "registers_char_value");
            comm = new HartCommand(144, i, CommandType.Both);
            comm.RequestData.Add(RegID);
            comm.RequestData.Add(Adress);
            comm.RequestData.Add(expFill);
            comm.RequestData.Add(CharValue);

            comm.ResponseData.Add(RegID);
            comm.ResponseData.Add(Adress);
            comm.ResponseData.Add(CharValue);

            this.HartCommands.Add(comm);

            // Variant 3 swaps the two: value in bits 24–31, fill in bits 32–39. Assigning new
            // objects to CharValue and expFill leaves variant 2 unchanged, because its lists still
            // hold the objects added earlier.
            i = 3;
            CharValue = new HartParameterCommandData(24, 8, HartCommandDataFormat.Integer, "registers_char_value");
            expFill = new HartConstantCommandData<byte>(32, 8, HartCommandDataFormat.Unsigned, 0);
            comm = new HartCommand(144, i, CommandType.Both);
            comm.RequestData.Add(RegID);
            comm.RequestData.Add(Adress);
            comm.RequestData.Add(CharValue);
            comm.RequestData.Add(expFill);

            comm.ResponseData.Add(RegID);
            comm.ResponseData.Add(Adress);
            comm.ResponseData.Add(CharValue);

            this.HartCommands.Add(comm);

            // Variants 4 and 5 repeat the layouts of variants 2 and 3, with the 8-bit value
            // decoded as unsigned.
            i = 4;
            expFill = new HartConstantCommandData<byte>(24, 8, HartCommandDataFormat.Unsigned, 0);
            var UnsignedCharValue = new HartParameterCommandData(32, 8, HartCommandDataFormat.Unsigned, "registers_unsigned_char_value");
            comm = new HartCommand(144, i, CommandType.Both);
            comm.RequestData.Add(RegID);
            comm.RequestData.Add(Adress);
            comm.RequestData.Add(expFill);
            comm.RequestData.Add(UnsignedCharValue);

            comm.ResponseData.Add(RegID);
            comm.ResponseData.Add(Adress);
            comm.ResponseData.Add(UnsignedCharValue);

            this.HartCommands.Add(comm);

            i = 5;
            UnsignedCharValue = new HartParameterCommandData(24, 8, HartCommandDataFormat.Unsigned, "registers_unsigned_char_value");
            expFill = new HartConstantCommandData<byte>(32, 8, HartCommandDataFormat.Unsigned, 0);
            comm = new HartCommand(144, i, CommandType.Both);
            comm.RequestData.Add(RegID);
            comm.RequestData.Add(Adress);
            comm.RequestData.Add(UnsignedCharValue);
            comm.RequestData.Add(expFill);

            comm.ResponseData.Add(RegID);
            comm.ResponseData.Add(Adress);
            comm.ResponseData.Add(UnsignedCharValue);

            this.HartCommands.Add(comm);

        }
        /// <summary>
        /// Sends one enum byte from the "RestoreIndex" parameter and maps the same byte back from
        /// the response.
        /// </summary>
        private void Command188()//Restore Command
        {
            var RestoreIndex = new HartParameterCommandData(0, 8, HartCommandDataFormat.Enum, "RestoreIndex");
            var comm = new HartCommand(188, CommandType.Both);
            comm.RequestData.Add(RestoreIndex);
            comm.ResponseData.Add(RestoreIndex);
            this.HartCommands.Add(comm);
        }
        /// <summary>
        /// CommandType.Response with no request fields: the reply is decoded as two 32-bit floats
        /// at bits 0–31 and 32–63.
        /// </summary>
        private void Command213()//Read Saturation limits
        {
            var LowSaturationCurrent = new HartParameterCommandData(0, 32, HartCommandDataFormat.FloatingPoint, "LowSaturationCurrent");
            var HighSaturationCurrent = new HartParameterCommandData(32, 32, HartCommandDataFormat.FloatingPoint, "HighSaturationCurrent");
            var comm = new HartCommand(213, CommandType.Response);
            comm.ResponseData.Add(LowSaturationCurrent);
            comm.ResponseData.Add(HighSaturationCurrent);
            this.HartCommands.Add(comm);
        }
        /// <summary>
        /// Uses the same two parameter names and 8-byte layout as command 213, sent in the request
        /// and decoded again from the response.
        /// </summary>
        private void Command214()//Write Saturation limits
        {
            var LowSaturationCurrent = new HartParameterCommandData(0, 32, HartCommandDataFormat.FloatingPoint, "LowSaturationCurrent");
            var HighSaturationCurrent = new HartParameterCommandData(32, 32, HartCommandDataFormat.FloatingPoint, "HighSaturationCurrent");
            var comm = new HartCommand(214, CommandType.Both);
            comm.RequestData.Add(LowSaturationCurrent);
            comm.RequestData.Add(HighSaturationCurrent);
            comm.ResponseData.Add(LowSaturationCurrent);
            comm.ResponseData.Add(HighSaturationCurrent);
            this.HartCommands.Add(comm);
        }
        /// <summary>
        /// Same two-float read layout as command 213, applied to the alarm currents.
        /// </summary>
        private void Command219()//Read Alarm limits
        {
            var LowAlarmCurrent = new HartParameterCommandData(0, 32, HartCommandDataFormat.FloatingPoint, "LowAlarmCurrent");
            var HighAlarmCurrent = new HartParameterCommandData(32, 32, HartCommandDataFormat.FloatingPoint, "HighAlarmCurrent");
            var comm = new HartCommand(219, CommandType.Response);
            comm.ResponseData.Add(LowAlarmCurrent);
            comm.ResponseData.Add(HighAlarmCurrent);
            this.HartCommands.Add(comm);
        }
        /// <summary>
        /// Writes both alarm currents and reads them back, mirroring command 214.
        /// </summary>
        private void Command220()//Write Alarms limits
        {
            var LowAlarmCurrent = new HartParameterCommandData(0, 32, HartCommandDataFormat.FloatingPoint, "LowAlarmCurrent");
            var HighAlarmCurrent = new HartParameterCommandData(32, 32, HartCommandDataFormat.FloatingPoint, "HighAlarmCurrent");
            var comm = new HartCommand(220, CommandType.Both);
            comm.RequestData.Add(LowAlarmCurrent);
            comm.RequestData.Add(HighAlarmCurrent);
            comm.ResponseData.Add(LowAlarmCurrent);
            comm.ResponseData.Add(HighAlarmCurrent);
            this.HartCommands.Add(comm);
        }
        /// <summary>
        /// The name passed here is a member of the pvID field, so that field must already hold its
        /// PVID instance.
        /// </summary>
        private void Command241()//Read Loop mA alarm code
        {
            var AlarmCode = new HartParameterCommandData(0, 8, HartCommandDataFormat.Enum, pvID._loop_alarm_code);
            var comm = new HartCommand(241, CommandType.Both);
            comm.RequestData.Add(AlarmCode);
            comm.ResponseData.Add(AlarmCode);
            this.HartCommands.Add(comm);
        }
        /// <summary>
        /// A constant zero byte at bits 0–7 comes before the enum at bits 8–15. Unlike the fill
        /// bytes of command 144, this fill is also listed in the response.
        /// </summary>
        private void Command189()//Write Protect
        {
            var ExpFill = new HartConstantCommandData<byte>(0, 8, HartCommandDataFormat.Unsigned, 0);
            var WriteProt = new HartParameterCommandData(8, 8, HartCommandDataFormat.Enum, "write_protect");
            var comm = new HartCommand(189, CommandType.Both);
            comm.RequestData.Add(ExpFill);
            comm.RequestData.Add(WriteProt);
            comm.ResponseData.Add(ExpFill);
            comm.ResponseData.Add(WriteProt);
            this.HartCommands.Add(comm);
        }
        private readonly Dalsavio.G0310.Dtm.Shared.VariableID.UniversalCommandVariableID.PVID pvID = new PVID();
        private readonly Dalsavio.G0310.Dtm.Shared.VariableID.UniversalCommandVariableID.SVID svID = new SVID();
        private readonly Dalsavio.G0310.Dtm.Shared.VariableID.UniversalCommandVariableID.TVID tvID = new TVID();
        private readonly Dalsavio.G0310.Dtm.Shared.VariableID.UniversalCommandVariableID.QVID qvID = new QVID();
        /// <summary>
        /// Six slots, each null until an element is assigned.
        /// </summary>
        protected readonly DeviceVariableID[] DvID = new DeviceVariableID[6];
        private readonly UniversalCommandVariableID univID = new UniversalCommandVariableID();
    }
}
