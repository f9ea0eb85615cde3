/*
 * Builds the bit-level payload layouts for a set of HART command numbers and adds each one, as a
 * HartCommand, to the HartCommands collection this partial class inherits from
 * HartBusMappingModel. Each HartParameterCommandData takes a bit offset, a bit width, a data
 * format and a parameter name, which is either a literal string or an ID from the pvID, svID,
 * tvID, qvID or dvNID holders. Read commands mostly fill only ResponseData. Write commands list
 * the same field objects in both RequestData and ResponseData, so one name is bound to both
 * directions. Commands are added in the order the code builds them, and numbers 14 and 15 are each
 * added twice with different parameter names.
 */
using SydaRio.DtmManager.Communication.Hart;
using Dalsavio.NCS_PT105IIH.Dtm.Shared.VariablesID;

namespace Dalsavio.NCS_PT105IIH.Dtm.Communication
{ 
	partial class BusMappingModel : HartBusMappingModel
	{
        /// <summary>
        /// Called once to fill HartCommands. Every call adds a fresh set of command objects, so a
        /// second call would add each command number again.
        /// </summary>
        public void UniversalCommand()
		{
			// Command 0 response layout, in bits: device_type covers bits 8 to 23 (bytes 1 and 2),
			// so byte 0 is not mapped. Each following field starts where the previous one ends
			// until hardware_revision.
			HartParameterCommandData prop = new HartParameterCommandData(8, 16, HartCommandDataFormat.UnsignedInteger, "device_type");
			HartParameterCommandData prop1 = new HartParameterCommandData(24, 8, HartCommandDataFormat.UnsignedInteger, "request_preambles");
			HartParameterCommandData prop2 = new HartParameterCommandData(32, 8, HartCommandDataFormat.UnsignedInteger, "universal_revision");
			HartParameterCommandData prop3 = new HartParameterCommandData(40, 8, HartCommandDataFormat.UnsignedInteger, "transmitter_revision");
			HartParameterCommandData prop4 = new HartParameterCommandData(48, 8, HartCommandDataFormat.UnsignedInteger, "software_revision");
			// hardware_revision reads only 5 bits at bit 56. The rest of byte 7 and all of byte 8
			// are not mapped, so device_id starts at bit 72 (byte 9) and spans 24 bits, up to bit
			// 96.
			HartParameterCommandData prop5 = new HartParameterCommandData(56, 5, HartCommandDataFormat.UnsignedInteger, "hardware_revision");
			HartParameterCommandData prop6 = new HartParameterCommandData(72, 24, HartCommandDataFormat.UnsignedInteger, "device_id");
			HartParameterCommandData prop7 = new HartParameterCommandData(96, 8, HartCommandDataFormat.UnsignedInteger, "response_preambles");
			HartParameterCommandData prop8 = new HartParameterCommandData(104, 8, HartCommandDataFormat.UnsignedInteger, "max_num_device_variables");
			// config_change_counter ends at bit 128. The next mapped field starts at bit 152, so
			// bytes 16 to 18 of the response are skipped.
			HartParameterCommandData prop9 = new HartParameterCommandData(112, 16, HartCommandDataFormat.UnsignedInteger, "config_change_counter");
			HartParameterCommandData prop10 = new HartParameterCommandData(152, 16, HartCommandDataFormat.UnsignedInteger, "private_label_distributor");
			// Command 0 is a read with no request fields. Only the eleven response fields above
			// are registered, in ascending offset order.
			var command = new HartCommand(0,CommandType.ReadCommand);
			command.ResponseData.Add(prop);
			command.ResponseData.Add(prop1);
			command.ResponseData.Add(prop2);
			command.ResponseData.Add(prop3);
			command.ResponseData.Add(prop4);
			command.ResponseData.Add(prop5);
			command.ResponseData.Add(prop6);
			command.ResponseData.Add(prop7);
			command.ResponseData.Add(prop8);
			command.ResponseData.Add(prop9);
			command.ResponseData.Add(prop10);
			HartCommands.Add(command);
			HartParameterCommandData prop11 = new HartParameterCommandData(0, 48, HartCommandDataFormat.PackedAscii, "tag");
			HartParameterCommandData prop12 = new HartParameterCommandData(0, 256, HartCommandDataFormat.ASCII, "LongTag");
			// Command 1 layout: a unit byte at bit 0, then a 32-bit float starting at byte 1. Both
			// are bound to the primary-variable IDs.
			HartParameterCommandData prop13 = new HartParameterCommandData(0, 8, HartCommandDataFormat.UnsignedInteger, pvID._Unit);
			HartParameterCommandData prop14 = new HartParameterCommandData(8, 32, HartCommandDataFormat.FloatingPoint, pvID._Value);
			// Assigning a new HartCommand to the same local leaves the command already in
			// HartCommands unchanged, because the list keeps a reference to the earlier object.
			command = new HartCommand(1, CommandType.ReadCommand);
			command.ResponseData.Add(prop13);
			command.ResponseData.Add(prop14);
			HartCommands.Add(command);
			// Command 2 has two 32-bit floats back to back: the first at bits 0 to 31 and the
			// second at bits 32 to 63.
			HartParameterCommandData prop15 = new HartParameterCommandData(0, 32, HartCommandDataFormat.FloatingPoint, pvID._loopCurrent);
			HartParameterCommandData prop16 = new HartParameterCommandData(32, 32, HartCommandDataFormat.FloatingPoint, pvID._percentRange);
			command = new HartCommand(2, CommandType.ReadCommand);
			command.ResponseData.Add(prop15);
			command.ResponseData.Add(prop16);
			HartCommands.Add(command);
			// These locals get new objects because command 3 places the primary unit and value at
			// different offsets than command 1. Command 1 still holds its old instances (offsets 0
			// and 8), so the reassignment does not move them.
			prop15 = new HartParameterCommandData(0, 32, HartCommandDataFormat.FloatingPoint, pvID._loopCurrent);
			prop13 = new HartParameterCommandData(32, 8, HartCommandDataFormat.UnsignedInteger, pvID._Unit);
			prop14 = new HartParameterCommandData(40, 32, HartCommandDataFormat.FloatingPoint, pvID._Value);
			// After the 32-bit loop current, each variable takes a 40-bit slot: an 8-bit unit
			// followed by a 32-bit float. The slots start at bits 32, 72, 112 and 152. For
			// example, the secondary slot has its unit at 72 and its value at 72 + 8 = 80. The
			// quaternary value ends at bit 192, which is 24 bytes.
			HartParameterCommandData prop17 = new HartParameterCommandData(72, 8, HartCommandDataFormat.UnsignedInteger, svID._Unit);
			HartParameterCommandData prop18 = new HartParameterCommandData(80, 32, HartCommandDataFormat.FloatingPoint, svID._Value);
			HartParameterCommandData prop19 = new HartParameterCommandData(112, 8, HartCommandDataFormat.UnsignedInteger, tvID._Unit);
			HartParameterCommandData prop20 = new HartParameterCommandData(120, 32, HartCommandDataFormat.FloatingPoint, tvID._Value);
			HartParameterCommandData prop21 = new HartParameterCommandData(152, 8, HartCommandDataFormat.UnsignedInteger, qvID._Unit);
			HartParameterCommandData prop22 = new HartParameterCommandData(160, 32, HartCommandDataFormat.FloatingPoint, qvID._Value);
			// Response fields are added in offset order: loop current first, then unit and value
			// for the primary, secondary, tertiary and quaternary variables.
			command = new HartCommand(3, CommandType.ReadCommand);
			command.ResponseData.Add(prop15);
			command.ResponseData.Add(prop13);
			command.ResponseData.Add(prop14);
			command.ResponseData.Add(prop17);
			command.ResponseData.Add(prop18);
			command.ResponseData.Add(prop19);
			command.ResponseData.Add(prop20);
			command.ResponseData.Add(prop21);
			command.ResponseData.Add(prop22);
			HartCommands.Add(command);
			// Command 9 response holds eight 64-bit slots starting at bit 8, so byte 0 is not
			// mapped. Each slot has a code byte, a classification byte, a unit byte, a 32-bit
			// value and a status byte. Slot k starts at 8 + 64k; the fourth slot (dv3ID, k = 3)
			// starts at 200, its value is at 224 and its status at 256.
			HartParameterCommandData prop23 = new HartParameterCommandData(8, 8, HartCommandDataFormat.UnsignedInteger, "device_variable_code_1");
			HartParameterCommandData prop24 = new HartParameterCommandData(16, 8, HartCommandDataFormat.UnsignedInteger, dv0ID._Classification);
			HartParameterCommandData prop25 = new HartParameterCommandData(24, 8, HartCommandDataFormat.UnsignedInteger, dv0ID._Unit);
			HartParameterCommandData prop26 = new HartParameterCommandData(32, 32, HartCommandDataFormat.FloatingPoint, dv0ID._Value);
			HartParameterCommandData prop27 = new HartParameterCommandData(64, 8, HartCommandDataFormat.UnsignedInteger, dv0ID._Status);
			HartParameterCommandData prop28 = new HartParameterCommandData(72, 8, HartCommandDataFormat.UnsignedInteger, "device_variable_code_2");
			HartParameterCommandData prop29 = new HartParameterCommandData(80, 8, HartCommandDataFormat.UnsignedInteger, dv1ID._Classification);
			HartParameterCommandData prop30 = new HartParameterCommandData(88, 8, HartCommandDataFormat.UnsignedInteger, dv1ID._Unit);
			HartParameterCommandData prop31 = new HartParameterCommandData(96, 32, HartCommandDataFormat.FloatingPoint, dv1ID._Value);
			HartParameterCommandData prop32 = new HartParameterCommandData(128, 8, HartCommandDataFormat.UnsignedInteger, dv1ID._Status);
			HartParameterCommandData prop33 = new HartParameterCommandData(136, 8, HartCommandDataFormat.UnsignedInteger, "device_variable_code_3");
			HartParameterCommandData prop34 = new HartParameterCommandData(144, 8, HartCommandDataFormat.UnsignedInteger, dv2ID._Classification);
			HartParameterCommandData prop35 = new HartParameterCommandData(152, 8, HartCommandDataFormat.UnsignedInteger, dv2ID._Unit);
			HartParameterCommandData prop36 = new HartParameterCommandData(160, 32, HartCommandDataFormat.FloatingPoint, dv2ID._Value);
			HartParameterCommandData prop37 = new HartParameterCommandData(192, 8, HartCommandDataFormat.UnsignedInteger, dv2ID._Status);
			HartParameterCommandData prop38 = new HartParameterCommandData(200, 8, HartCommandDataFormat.UnsignedInteger, "device_variable_code_4");
			HartParameterCommandData prop39 = new HartParameterCommandData(208, 8, HartCommandDataFormat.UnsignedInteger, dv3ID._Classification);
			HartParameterCommandData prop40 = new HartParameterCommandData(216, 8, HartCommandDataFormat.UnsignedInteger, dv3ID._Unit);
			HartParameterCommandData prop41 = new HartParameterCommandData(224, 32, HartCommandDataFormat.FloatingPoint, dv3ID._Value);
			HartParameterCommandData prop42 = new HartParameterCommandData(256, 8, HartCommandDataFormat.UnsignedInteger, dv3ID._Status);
			HartParameterCommandData prop43 = new HartParameterCommandData(264, 8, HartCommandDataFormat.UnsignedInteger, "device_variable_code_5");
			HartParameterCommandData prop44 = new HartParameterCommandData(272, 8, HartCommandDataFormat.UnsignedInteger, dv4ID._Classification);
			HartParameterCommandData prop45 = new HartParameterCommandData(280, 8, HartCommandDataFormat.UnsignedInteger, dv4ID._Unit);
			HartParameterCommandData prop46 = new HartParameterCommandData(288, 32, HartCommandDataFormat.FloatingPoint, dv4ID._Value);
			HartParameterCommandData prop47 = new HartParameterCommandData(320, 8, HartCommandDataFormat.UnsignedInteger, dv4ID._Status);
			HartParameterCommandData prop48 = new HartParameterCommandData(328, 8, HartCommandDataFormat.UnsignedInteger, "device_variable_code_6");
			HartParameterCommandData prop49 = new HartParameterCommandData(336, 8, HartCommandDataFormat.UnsignedInteger, dv5ID._Classification);
			HartParameterCommandData prop50 = new HartParameterCommandData(344, 8, HartCommandDataFormat.UnsignedInteger, dv5ID._Unit);
			HartParameterCommandData prop51 = new HartParameterCommandData(352, 32, HartCommandDataFormat.FloatingPoint, dv5ID._Value);
			HartParameterCommandData prop52 = new HartParameterCommandData(384, 8, HartCommandDataFormat.UnsignedInteger, dv5ID._Status);
			HartParameterCommandData prop53 = new HartParameterCommandData(392, 8, HartCommandDataFormat.UnsignedInteger, "device_variable_code_7");
			HartParameterCommandData prop54 = new HartParameterCommandData(400, 8, HartCommandDataFormat.UnsignedInteger, dv6ID._Classification);
			HartParameterCommandData prop55 = new HartParameterCommandData(408, 8, HartCommandDataFormat.UnsignedInteger, dv6ID._Unit);
			HartParameterCommandData prop56 = new HartParameterCommandData(416, 32, HartCommandDataFormat.FloatingPoint, dv6ID._Value);
			HartParameterCommandData prop57 = new HartParameterCommandData(448, 8, HartCommandDataFormat.UnsignedInteger, dv6ID._Status);
			// The eighth slot (dv7ID) starts at 8 + 64×7 = 456, and its status byte at 512 ends at
			// bit 520.
			HartParameterCommandData prop58 = new HartParameterCommandData(456, 8, HartCommandDataFormat.UnsignedInteger, "device_variable_code_8");
			HartParameterCommandData prop59 = new HartParameterCommandData(464, 8, HartCommandDataFormat.UnsignedInteger, dv7ID._Classification);
			HartParameterCommandData prop60 = new HartParameterCommandData(472, 8, HartCommandDataFormat.UnsignedInteger, dv7ID._Unit);
			HartParameterCommandData prop61 = new HartParameterCommandData(480, 32, HartCommandDataFormat.FloatingPoint, dv7ID._Value);
			HartParameterCommandData prop62 = new HartParameterCommandData(512, 8, HartCommandDataFormat.UnsignedInteger, dv7ID._Status);
			// A 32-bit field in TimeInSeconds format follows the last slot at bit 520 and ends at
			// bit 552 (69 bytes). It is bound to dv0ID._SlotTime, not to a separate ID.
			HartParameterCommandData prop63 = new HartParameterCommandData(520, 32, HartCommandDataFormat.TimeInSeconds, dv0ID._SlotTime);
			// The request for command 9 is eight constant bytes. Each one's value equals its byte
			// index, so the byte at bit offset 24 carries 3 and the byte at offset 56 carries 7.
			// These are sent as fixed values rather than read from parameters.
			HartConstantCommandData<byte> prop69 = new HartConstantCommandData<byte>(0, 8, HartCommandDataFormat.UnsignedInteger, 0);
			HartConstantCommandData<byte> prop70 = new HartConstantCommandData<byte>(8, 8, HartCommandDataFormat.UnsignedInteger, 1);
			HartConstantCommandData<byte> prop71 = new HartConstantCommandData<byte>(16, 8, HartCommandDataFormat.UnsignedInteger, 2);
			HartConstantCommandData<byte> prop72 = new HartConstantCommandData<byte>(24, 8, HartCommandDataFormat.UnsignedInteger, 3);
			HartConstantCommandData<byte> prop73 = new HartConstantCommandData<byte>(32, 8, HartCommandDataFormat.UnsignedInteger, 4);
			HartConstantCommandData<byte> prop74 = new HartConstantCommandData<byte>(40, 8, HartCommandDataFormat.UnsignedInteger, 5);
			HartConstantCommandData<byte> prop75 = new HartConstantCommandData<byte>(48, 8, HartCommandDataFormat.UnsignedInteger, 6);
			HartConstantCommandData<byte> prop76 = new HartConstantCommandData<byte>(56, 8, HartCommandDataFormat.UnsignedInteger, 7);
			// Command 9 is the only read command here that registers RequestData. The constants
			// are added in byte order 0 to 7.
			command = new HartCommand(9, CommandType.ReadCommand);
			command.RequestData.Add(prop69);
			command.RequestData.Add(prop70);
			command.RequestData.Add(prop71);
			command.RequestData.Add(prop72);
			command.RequestData.Add(prop73);
			command.RequestData.Add(prop74);
			command.RequestData.Add(prop75);
			command.RequestData.Add(prop76);
			// Response fields are added slot by slot, five per slot for eight slots, and the
			// slot-time field comes last.
			command.ResponseData.Add(prop23);
			command.ResponseData.Add(prop24);
			command.ResponseData.Add(prop25);
			command.ResponseData.Add(prop26);
			command.ResponseData.Add(prop27);
			command.ResponseData.Add(prop28);
			command.ResponseData.Add(prop29);
			command.ResponseData.Add(prop30);
			command.ResponseData.Add(prop31);
			command.ResponseData.Add(prop32);
			command.ResponseData.Add(prop33);
			command.ResponseData.Add(prop34);
			command.ResponseData.Add(prop35);
			command.ResponseData.Add(prop36);
			command.ResponseData.Add(prop37);
			command.ResponseData.Add(prop38);
			command.ResponseData.Add(prop39);
			command.ResponseData.Add(prop40);
			command.ResponseData.Add(prop41);
			command.ResponseData.Add(prop42);
			command.ResponseData.Add(prop43);
			command.ResponseData.Add(prop44);
			command.ResponseData.Add(prop45);
			command.ResponseData.Add(prop46);
			command.ResponseData.Add(prop47);
			command.ResponseData.Add(prop48);
			command.ResponseData.Add(prop49);
			command.ResponseData.Add(prop50);
			command.ResponseData.Add(prop51);
			command.ResponseData.Add(prop52);
			command.ResponseData.Add(prop53);
			command.ResponseData.Add(prop54);
			command.ResponseData.Add(prop55);
			command.ResponseData.Add(prop56);
			command.ResponseData.Add(prop57);
			command.ResponseData.Add(prop58);
			command.ResponseData.Add(prop59);
			command.ResponseData.Add(prop60);
			command.ResponseData.Add(prop61);
			command.ResponseData.Add(prop62);
			command.ResponseData.Add(prop63);
			HartCommands.Add(command);
			// prop77 and prop78 are single instances shared by command 6's request, its response
			// and command 7's response. Changing the offset or format of either changes all three
			// places at once.
			HartParameterCommandData prop77 = new HartParameterCommandData(0, 8, HartCommandDataFormat.Enumerated, "polling_address");
			HartParameterCommandData prop78 = new HartParameterCommandData(8, 8, HartCommandDataFormat.Enumerated, "loop_current_mode");
			// Command 6 is a write whose request and response use the same two-byte layout:
			// polling_address at byte 0 and loop_current_mode at byte 1.
			command = new HartCommand(6, CommandType.WriteCommand);
			command.RequestData.Add(prop77);
			command.RequestData.Add(prop78);
			command.ResponseData.Add(prop77);
			command.ResponseData.Add(prop78);
			HartCommands.Add(command);
			command = new HartCommand(7, CommandType.ReadCommand);
			command.ResponseData.Add(prop77);
			command.ResponseData.Add(prop78);
			HartCommands.Add(command);
			// Command 8 response holds four classification bytes at bits 0, 8, 16 and 24, for the
			// primary, secondary, tertiary and quaternary variable IDs in that order.
			HartParameterCommandData prop79 = new HartParameterCommandData(0, 8, HartCommandDataFormat.UnsignedInteger, pvID._Classification);
			HartParameterCommandData prop80 = new HartParameterCommandData(8, 8, HartCommandDataFormat.UnsignedInteger, svID._Classification);
			HartParameterCommandData prop81 = new HartParameterCommandData(16, 8, HartCommandDataFormat.UnsignedInteger, tvID._Classification);
			HartParameterCommandData prop82 = new HartParameterCommandData(24, 8, HartCommandDataFormat.UnsignedInteger, qvID._Classification);
			command = new HartCommand(8, CommandType.ReadCommand);
			command.ResponseData.Add(prop79);
			command.ResponseData.Add(prop80);
			command.ResponseData.Add(prop81);
			command.ResponseData.Add(prop82);
			HartCommands.Add(command);
			// This command 14 layout is bound to dv0ID. It has a 24-bit serial number at bits 0 to
			// 23, a unit byte at 24, then three 32-bit floats at 32, 64 and 96, ending at bit 128.
			HartParameterCommandData prop83 = new HartParameterCommandData(0, 24, HartCommandDataFormat.UnsignedInteger, dv0ID._SerialNumber);
			HartParameterCommandData prop84 = new HartParameterCommandData(24, 8, HartCommandDataFormat.UnsignedInteger, dv0ID._Unit);
			HartParameterCommandData prop85 = new HartParameterCommandData(32, 32, HartCommandDataFormat.FloatingPoint, dv0ID._USL);
			HartParameterCommandData prop86 = new HartParameterCommandData(64, 32, HartCommandDataFormat.FloatingPoint, dv0ID._LSL);
			HartParameterCommandData prop87 = new HartParameterCommandData(96, 32, HartCommandDataFormat.FloatingPoint, dv0ID._MinimumSpan);
			command = new HartCommand(14, CommandType.ReadCommand);
			command.ResponseData.Add(prop83);
			command.ResponseData.Add(prop84);
			command.ResponseData.Add(prop85);
			command.ResponseData.Add(prop86);
			command.ResponseData.Add(prop87);
			HartCommands.Add(command);
			// A second command 14 with exactly the same offsets as the one above, but bound to
			// pvID names. Both are added to HartCommands under number 14.
			HartParameterCommandData prop88 = new HartParameterCommandData(0, 24, HartCommandDataFormat.UnsignedInteger, pvID._SerialNumber);
			HartParameterCommandData prop89 = new HartParameterCommandData(24, 8, HartCommandDataFormat.UnsignedInteger, pvID._Unit);
			HartParameterCommandData prop90 = new HartParameterCommandData(32, 32, HartCommandDataFormat.FloatingPoint, pvID._USL);
			HartParameterCommandData prop91 = new HartParameterCommandData(64, 32, HartCommandDataFormat.FloatingPoint, pvID._LSL);
			HartParameterCommandData prop92 = new HartParameterCommandData(96, 32, HartCommandDataFormat.FloatingPoint, pvID._MinimumSpan);
			command = new HartCommand(14, CommandType.ReadCommand);
			command.ResponseData.Add(prop88);
			command.ResponseData.Add(prop89);
			command.ResponseData.Add(prop90);
			command.ResponseData.Add(prop91);
			command.ResponseData.Add(prop92);
			HartCommands.Add(command);
			// Command 15 layout, bound to pvID: two enumerated bytes, a range unit byte at 16,
			// upper and lower range floats at 24 and 56, a damping float at 88 and a write_protect
			// byte at 120. The layout totals 128 bits.
			HartParameterCommandData prop93 = new HartParameterCommandData(0, 8, HartCommandDataFormat.Enumerated, pvID._loop_alarm_code);
			HartParameterCommandData prop94 = new HartParameterCommandData(8, 8, HartCommandDataFormat.Enumerated, pvID._transfer_function);
			HartParameterCommandData prop95 = new HartParameterCommandData(16, 8, HartCommandDataFormat.UnsignedInteger, pvID._RangeUnit);
			HartParameterCommandData prop96 = new HartParameterCommandData(24, 32, HartCommandDataFormat.FloatingPoint, pvID._upperRange_value);
			HartParameterCommandData prop97 = new HartParameterCommandData(56, 32, HartCommandDataFormat.FloatingPoint, pvID._lowerRange_value);
			HartParameterCommandData prop98 = new HartParameterCommandData(88, 32, HartCommandDataFormat.FloatingPoint, pvID._DampingValue);
			HartParameterCommandData prop99 = new HartParameterCommandData(120, 8, HartCommandDataFormat.Enumerated, "write_protect");
			command = new HartCommand(15, CommandType.ReadCommand);
			command.ResponseData.Add(prop93);
			command.ResponseData.Add(prop94);
			command.ResponseData.Add(prop95);
			command.ResponseData.Add(prop96);
			command.ResponseData.Add(prop97);
			command.ResponseData.Add(prop98);
			command.ResponseData.Add(prop99);
			HartCommands.Add(command);
			// A second command 15 with the same offsets up to bit 120, using literal temperature
			// names and dv0ID._DampingValue for the damping float. Its reserved byte at 128
			// extends the mapped response to 136 bits. prop108 is built here, but only prop100
			// through prop107 are added to this command.
			HartParameterCommandData prop100 = new HartParameterCommandData(0, 8, HartCommandDataFormat.Enumerated, "TemperatureAlarmSelectionCodeTemp");
			HartParameterCommandData prop101 = new HartParameterCommandData(8, 8, HartCommandDataFormat.Enumerated, "TemperatureTransferFunctionCodeTemp");
			HartParameterCommandData prop102 = new HartParameterCommandData(16, 8, HartCommandDataFormat.UnsignedInteger, "TemperatureRangeUnitTemp");
			HartParameterCommandData prop103 = new HartParameterCommandData(24, 32, HartCommandDataFormat.FloatingPoint, "TemperatureurvTemp");
			HartParameterCommandData prop104 = new HartParameterCommandData(56, 32, HartCommandDataFormat.FloatingPoint, "TemperaturelrvTemp");
			HartParameterCommandData prop105 = new HartParameterCommandData(88, 32, HartCommandDataFormat.FloatingPoint, dv0ID._DampingValue);
			HartParameterCommandData prop106 = new HartParameterCommandData(120, 8, HartCommandDataFormat.Enumerated, "TemperaturewriteProtectCodeTemp");
			HartParameterCommandData prop107 = new HartParameterCommandData(128, 8, HartCommandDataFormat.Enumerated, "TemperaturereservedTemp");
			HartParameterCommandData prop108 = new HartParameterCommandData(136, 8, HartCommandDataFormat.BitEnumerated, "TemperaturevAnalogChannelFlagsTemp");
			command = new HartCommand(15, CommandType.ReadCommand);
			command.ResponseData.Add(prop100);
			command.ResponseData.Add(prop101);
			command.ResponseData.Add(prop102);
			command.ResponseData.Add(prop103);
			command.ResponseData.Add(prop104);
			command.ResponseData.Add(prop105);
			command.ResponseData.Add(prop106);
			command.ResponseData.Add(prop107);
			HartCommands.Add(command);
			// prop64 is a 192-bit (24-byte) packed-ASCII field. The same instance is the whole
			// response of command 12 and both the request and response of command 17.
			HartParameterCommandData prop64 = new HartParameterCommandData(0, 192, HartCommandDataFormat.PackedAscii, "MessageString");
			command = new HartCommand(12, CommandType.ReadCommand);
			command.ResponseData.Add(prop64);
			HartCommands.Add(command);
			command = new HartCommand(17, CommandType.WriteCommand);
			command.RequestData.Add(prop64);
			command.ResponseData.Add(prop64);
			HartCommands.Add(command);
			// Command 13 layout: tag in bits 0 to 47, descriptor in bits 48 to 143 (96 bits), and
			// a 24-bit date at 144, ending at bit 168. The date occupies 3 bytes.
			prop11 = new HartParameterCommandData(0, 48, HartCommandDataFormat.PackedAscii, "tag");
			HartParameterCommandData prop65 = new HartParameterCommandData(48, 96, HartCommandDataFormat.PackedAscii, "Descriptor");
			HartParameterCommandData prop66 = new HartParameterCommandData(144, 24, HartCommandDataFormat.Date, "Date");
			command = new HartCommand(13, CommandType.ReadCommand);
			command.ResponseData.Add(prop11);
			command.ResponseData.Add(prop65);
			command.ResponseData.Add(prop66);
			HartCommands.Add(command);
			// Command 18 gets new instances with the same offsets as command 13, so the two
			// commands share no field objects. Within command 18, each object is used for both the
			// request and the response.
			prop11 = new HartParameterCommandData(0, 48, HartCommandDataFormat.PackedAscii, "tag");
			prop65 = new HartParameterCommandData(48, 96, HartCommandDataFormat.PackedAscii, "Descriptor");
			prop66 = new HartParameterCommandData(144, 24, HartCommandDataFormat.Date, "Date");
			command = new HartCommand(18, CommandType.WriteCommand);
			command.RequestData.Add(prop11);
			command.RequestData.Add(prop65);
			command.RequestData.Add(prop66);
			command.ResponseData.Add(prop11);
			command.ResponseData.Add(prop65);
			command.ResponseData.Add(prop66);
			HartCommands.Add(command);
			// prop67 is a 24-bit unsigned field shared by command 16's response and command 19's
			// request and response.
			HartParameterCommandData prop67 = new HartParameterCommandData(0, 24, HartCommandDataFormat.UnsignedInteger, "FinalAssemblyNumber");
			command = new HartCommand(16, CommandType.ReadCommand);
			command.ResponseData.Add(prop67);
			HartCommands.Add(command);
			command = new HartCommand(19, CommandType.WriteCommand);
			command.RequestData.Add(prop67);
			command.ResponseData.Add(prop67);
			HartCommands.Add(command);
			command = new HartCommand(20, CommandType.ReadCommand);
			command.ResponseData.Add(prop12);
			HartCommands.Add(command);
			command = new HartCommand(22, CommandType.WriteCommand);
			command.RequestData.Add(prop12);
			command.ResponseData.Add(prop12);
			HartCommands.Add(command);
			// Each command 48 status entry is a single byte registered at the bit offset of its
			// byte in the response, with its own parameter name. Bytes 6 and 7 are not mapped.
			// They are added to the response in the listed order.
			HartParameterCommandData prop68 = new HartParameterCommandData(0, 8, HartCommandDataFormat.UnsignedInteger, "device_specific_status_0");
			HartParameterCommandData prop155 = new HartParameterCommandData(8, 8, HartCommandDataFormat.UnsignedInteger, "device_specific_status_1");
			HartParameterCommandData prop156 = new HartParameterCommandData(16, 8, HartCommandDataFormat.UnsignedInteger, "device_specific_status_2");
			HartParameterCommandData prop157 = new HartParameterCommandData(24, 8, HartCommandDataFormat.UnsignedInteger, "device_specific_status_3");
			HartParameterCommandData prop158 = new HartParameterCommandData(32, 8, HartCommandDataFormat.UnsignedInteger, "device_specific_status_4");
			HartParameterCommandData prop159 = new HartParameterCommandData(40, 8, HartCommandDataFormat.UnsignedInteger, "device_specific_status_5");
			// Byte n sits at bit offset 8×n, so standardized_status_0 is at 64 (byte 8). The bytes
			// at 80 and 104 carry analog-channel names rather than the standardized_status
			// sequence.
			HartParameterCommandData prop160 = new HartParameterCommandData(64, 8, HartCommandDataFormat.UnsignedInteger, "standardized_status_0");
			HartParameterCommandData prop161 = new HartParameterCommandData(72, 8, HartCommandDataFormat.UnsignedInteger, "standardized_status_1");
			HartParameterCommandData prop162 = new HartParameterCommandData(80, 8, HartCommandDataFormat.UnsignedInteger, "analog_channel_saturated1");
			HartParameterCommandData prop163 = new HartParameterCommandData(88, 8, HartCommandDataFormat.UnsignedInteger, "standardized_status_2");
			HartParameterCommandData prop164 = new HartParameterCommandData(96, 8, HartCommandDataFormat.UnsignedInteger, "standardized_status_3");
			HartParameterCommandData prop165 = new HartParameterCommandData(104, 8, HartCommandDataFormat.UnsignedInteger, "analog_channel_fixed1");
			// From byte 14 onward the name suffix equals the byte index. For example,
			// device_specific_status_20 is at 8×20 = 160, and device_specific_status_24 at 192
			// ends the response at bit 200 (25 bytes).
			HartParameterCommandData prop166 = new HartParameterCommandData(112, 8, HartCommandDataFormat.UnsignedInteger, "device_specific_status_14");
			HartParameterCommandData prop167 = new HartParameterCommandData(120, 8, HartCommandDataFormat.UnsignedInteger, "device_specific_status_15");
			HartParameterCommandData prop168 = new HartParameterCommandData(128, 8, HartCommandDataFormat.UnsignedInteger, "device_specific_status_16");
			HartParameterCommandData prop169 = new HartParameterCommandData(136, 8, HartCommandDataFormat.UnsignedInteger, "device_specific_status_17");
			HartParameterCommandData prop170 = new HartParameterCommandData(144, 8, HartCommandDataFormat.UnsignedInteger, "device_specific_status_18");
			HartParameterCommandData prop171 = new HartParameterCommandData(152, 8, HartCommandDataFormat.UnsignedInteger, "device_specific_status_19");
			HartParameterCommandData prop172 = new HartParameterCommandData(160, 8, HartCommandDataFormat.UnsignedInteger, "device_specific_status_20");
			HartParameterCommandData prop173 = new HartParameterCommandData(168, 8, HartCommandDataFormat.UnsignedInteger, "device_specific_status_21");
			HartParameterCommandData prop174 = new HartParameterCommandData(176, 8, HartCommandDataFormat.UnsignedInteger, "device_specific_status_22");
			HartParameterCommandData prop175 = new HartParameterCommandData(184, 8, HartCommandDataFormat.UnsignedInteger, "device_specific_status_23");
			HartParameterCommandData prop176 = new HartParameterCommandData(192, 8, HartCommandDataFormat.UnsignedInteger, "device_specific_status_24");
			// Command 48 is read-only with no request fields. Its 23 response entries are added
			// below in ascending offset order.
			command = new HartCommand(48, CommandType.ReadCommand);
			command.ResponseData.Add(prop68);
			command.ResponseData.Add(prop155);
			command.ResponseData.Add(prop156);
			command.ResponseData.Add(prop157);
			command.ResponseData.Add(prop158);
			command.ResponseData.Add(prop159);
			command.ResponseData.Add(prop160);
			command.ResponseData.Add(prop161);
			command.ResponseData.Add(prop162);
			command.ResponseData.Add(prop163);
			command.ResponseData.Add(prop164);
			command.ResponseData.Add(prop165);
			command.ResponseData.Add(prop166);
			command.ResponseData.Add(prop167);
			command.ResponseData.Add(prop168);
			command.ResponseData.Add(prop169);
			command.ResponseData.Add(prop170);
			command.ResponseData.Add(prop171);
			command.ResponseData.Add(prop172);
			command.ResponseData.Add(prop173);
			command.ResponseData.Add(prop174);
			command.ResponseData.Add(prop175);
			command.ResponseData.Add(prop176);
			// Command 48 is the last one added, so it is at the end of HartCommands after every
			// entry registered above.
			HartCommands.Add(command);
		}
    }

}
