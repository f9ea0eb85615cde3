/*
 * Fills the HartCommands collection with 81 device-specific HART command descriptions, numbered
 * from 0x82 (130) up to 0xCA (202), in one call of SpecialCommand. Each HartCommand gets a number,
 * a Set or Get type, and ordered RequestData and ResponseData lists of field descriptors.
 * HartParameterCommandData fields carry a name string, and HartConstantCommandData<byte> fields
 * carry a fixed byte. Sixty-four of the commands share the numbers 0x86 and 0x87 and differ only
 * in two leading constant bytes, which pick one of 16 X/Y point pairs. Descriptor objects are
 * often shared between a command's request and response, and between a Set and its matching Get.
 * Locals are reassigned between commands, but each command keeps the objects added to it, so a
 * reassignment only affects commands built after it.
 */
using System;
using SydaRio.DtmManager.Communication.Hart;

namespace Dalsavio.NCS_PT105IIH.Dtm.Communication
{
    internal partial class BusMappingModel : HartBusMappingModel
    {
        /// <summary>
        /// Only appends to HartCommands and never checks for entries already there, so each call
        /// adds another complete set of the 81 commands. The method exchanges nothing with a
        /// device; it only builds layout descriptions for other code to use.
        /// </summary>
        public void SpecialCommand()
        {
            // Command 0x82 (130) writes one Enum byte at offset 0 and expects it back. The same
            // descriptor object goes into both the request and the response, so both directions
            // share one name, offset and format.
            HartParameterCommandData userUnitModeCmdData = new HartParameterCommandData(0,8,HartCommandDataFormat.Enum,"UserUnit_Mode");
            HartCommand userUnitModeCmd = new HartCommand(0x82,CommandType.Set);
            userUnitModeCmd.RequestData.Add(userUnitModeCmdData);
            userUnitModeCmd.ResponseData.Add(userUnitModeCmdData);
            HartCommands.Add(userUnitModeCmd);

            //CMD 131
            HartParameterCommandData userUnitClsetCmdDataRequest = new HartParameterCommandData(0, 8, HartCommandDataFormat.Enum, "UserUnit_Class");
            // Class and code each exist in two variants with the same offsets and name strings.
            // The Enum pair goes into the request and the Unsigned pair into the response, so the
            // sent value and the value parsed from the reply use different formats.
            HartParameterCommandData userUnitCodeSetCmdDataRequest = new HartParameterCommandData(8, 8, HartCommandDataFormat.Enum, "UserUnit_Code");
            HartParameterCommandData userUnitClsetCmdDataResponse = new HartParameterCommandData(0, 8, HartCommandDataFormat.Unsigned, "UserUnit_Class");
            HartParameterCommandData userUnitCodeSetCmdDataResponse = new HartParameterCommandData(8, 8, HartCommandDataFormat.Unsigned, "UserUnit_Code");
            // The layout is contiguous: class at 0 (8 wide), code at 8 (8), string at 16 (40),
            // lower at 56 (32) and upper at 88 (32). For example, 16 + 40 = 56 and 56 + 32 = 88,
            // so the frame ends at 120. Widths count bits, as the 8-wide byte constants elsewhere
            // show, which makes 15 bytes in all.
            HartParameterCommandData userUnitString = new HartParameterCommandData(16, 40, HartCommandDataFormat.String, "UserUnit_String");
            HartParameterCommandData userUnitLowerCmdData = new HartParameterCommandData(56, 32, HartCommandDataFormat.Float, "UserUnit_Lower");
            HartParameterCommandData userUnitUpperCmdData = new HartParameterCommandData(88, 32, HartCommandDataFormat.Float, "UserUnit_Upper");
            // Command 0x83 (131) is a Set whose request and response list five fields in the same
            // order. String, lower and upper are the same objects in both lists, while class and
            // code use the separate request and response variants built above.
            HartCommand userUnitUnitCodeSetCmd = new HartCommand(0x83, CommandType.Set);
            userUnitUnitCodeSetCmd.RequestData.Add(userUnitClsetCmdDataRequest);
            userUnitUnitCodeSetCmd.RequestData.Add(userUnitCodeSetCmdDataRequest);
            userUnitUnitCodeSetCmd.RequestData.Add(userUnitString);
            userUnitUnitCodeSetCmd.RequestData.Add(userUnitLowerCmdData);
            userUnitUnitCodeSetCmd.RequestData.Add(userUnitUpperCmdData);
            userUnitUnitCodeSetCmd.ResponseData.Add(userUnitClsetCmdDataResponse);
            userUnitUnitCodeSetCmd.ResponseData.Add(userUnitCodeSetCmdDataResponse);
            // Three of the five response entries are the very objects already in the request.
            // Changing the offset or width of the string, lower or upper descriptor therefore
            // moves the field in both directions at once.
            userUnitUnitCodeSetCmd.ResponseData.Add(userUnitString);
            userUnitUnitCodeSetCmd.ResponseData.Add(userUnitLowerCmdData);
            userUnitUnitCodeSetCmd.ResponseData.Add(userUnitUpperCmdData);
            HartCommands.Add(userUnitUnitCodeSetCmd);

            //CMD 132
            HartParameterCommandData userUnitModeCmdDataList = new HartParameterCommandData(0, 8, HartCommandDataFormat.Unsigned, "UserUnit_Mode");
            // The 0x84 read-back layout puts the mode byte first, so every field from 0x83 moves 8
            // further. Class moves 0→8, code 8→16, string 16→24, lower 56→64 and upper 88→96, and
            // the frame ends at 128 instead of 120. These are new objects, separate from the 0x82
            // and 0x83 descriptors, and mode, class and code are read as Unsigned here.
            HartParameterCommandData userUnitClsetCmdDataList = new HartParameterCommandData(8, 8, HartCommandDataFormat.Unsigned, "UserUnit_Class");
            HartParameterCommandData userUnitCodeSetCmdDataList = new HartParameterCommandData(16, 8, HartCommandDataFormat.Unsigned, "UserUnit_Code");
            HartParameterCommandData userUnitStringList = new HartParameterCommandData(24, 40, HartCommandDataFormat.String, "UserUnit_String");
            HartParameterCommandData userUnitLowerCmdDataList = new HartParameterCommandData(64, 32, HartCommandDataFormat.Float, "UserUnit_Lower");
            HartParameterCommandData userUnitUpperCmdDataList = new HartParameterCommandData(96, 32, HartCommandDataFormat.Float, "UserUnit_Upper");
            // Command 0x84 (132) is a Get with an empty request list, so only its response is
            // described. It carries the same six name strings that 0x82 and 0x83 write, so one
            // read returns mode, class, code, string and both limits together.
            HartCommand userUnitUnitCodeGetCmd = new HartCommand(0x84, CommandType.Get);
            userUnitUnitCodeGetCmd.ResponseData.Add(userUnitModeCmdDataList);
            userUnitUnitCodeGetCmd.ResponseData.Add(userUnitClsetCmdDataList);
            userUnitUnitCodeGetCmd.ResponseData.Add(userUnitCodeSetCmdDataList);
            userUnitUnitCodeGetCmd.ResponseData.Add(userUnitStringList);
            userUnitUnitCodeGetCmd.ResponseData.Add(userUnitLowerCmdDataList);
            userUnitUnitCodeGetCmd.ResponseData.Add(userUnitUpperCmdDataList);
            HartCommands.Add(userUnitUnitCodeGetCmd);

            //CMD 133
            HartParameterCommandData userUnitValueCmdData = new HartParameterCommandData(0, 32, HartCommandDataFormat.Float, "UserUnit_Value");
            // Command 0x85 (133) is a Get with no request fields and one 32-wide Float response
            // field at offset 0. Unlike 0x84, it carries no mode, class or range, only
            // UserUnit_Value.
            HartCommand userUnitValueCmd = new HartCommand(0x85, CommandType.Get);
            userUnitValueCmd.ResponseData.Add(userUnitValueCmdData);
            HartCommands.Add(userUnitValueCmd);

            //CMD 134
            HartConstantCommandData<byte> specialCurvePoints = new HartConstantCommandData<byte>(0, 8, HartCommandDataFormat.Unsigned, 0);
            // Each 0x86 (134) request starts with two constant bytes. The first, held in
            // specialCurvePoints, is 0 for an X entry and 1 for a Y entry. The second, held in
            // specialCurveSelect0, is the point index from 0 to 15. The parameter names count from
            // 1, so index n pairs with SpecialCurve_X(n+1) and SpecialCurve_Y(n+1); here index 0
            // goes with SpecialCurve_X1.
            HartConstantCommandData<byte> specialCurveSelect0 = new HartConstantCommandData<byte>(8, 8, HartCommandDataFormat.Unsigned, 0);
            HartParameterCommandData specialCurveX0Setting = new HartParameterCommandData(16, 32, HartCommandDataFormat.Float, "SpecialCurve_X1");
            // All 32 Set commands share number 0x86 and the same layout: byte at 0, byte at 8,
            // Float from 16 to 47. They differ only in the values of the two constant bytes. The
            // constants are also placed in the response list, so the reply is described with the
            // same three fields as the request.
            HartCommand specialCurveX0SettingCmd = new HartCommand(0x86, CommandType.Set);
            specialCurveX0SettingCmd.RequestData.Add(specialCurvePoints);
            specialCurveX0SettingCmd.RequestData.Add(specialCurveSelect0);
            // The SpecialCurve_X1 descriptor created here is later reused as the response field of
            // the first 0x87 Get command. The write and the read of this point therefore share one
            // object.
            specialCurveX0SettingCmd.RequestData.Add(specialCurveX0Setting);
            specialCurveX0SettingCmd.ResponseData.Add(specialCurvePoints);
            specialCurveX0SettingCmd.ResponseData.Add(specialCurveSelect0);
            specialCurveX0SettingCmd.ResponseData.Add(specialCurveX0Setting);
            HartCommands.Add(specialCurveX0SettingCmd);

            // New constant objects are built rather than changing the old ones. The X1 command
            // already holds references to its 0 and 0 objects, and reassigning the locals does not
            // touch those references. That command still sends 0, 0, while this one sends 1, 0 for
            // SpecialCurve_Y1.
            specialCurvePoints = new HartConstantCommandData<byte>(0, 8, HartCommandDataFormat.Unsigned, 1);
            specialCurveSelect0 = new HartConstantCommandData<byte>(8, 8, HartCommandDataFormat.Unsigned, 0);
            HartParameterCommandData specialCurveY0Setting = new HartParameterCommandData(16, 32, HartCommandDataFormat.Float, "SpecialCurve_Y1");
            // Same number 0x86 as the X1 command; only the first constant byte differs (1 instead
            // of 0), which selects the Y side of point pair 0.
            HartCommand specialCurveY0SettingCmd = new HartCommand(0x86, CommandType.Set);
            specialCurveY0SettingCmd.RequestData.Add(specialCurvePoints);
            specialCurveY0SettingCmd.RequestData.Add(specialCurveSelect0);
            specialCurveY0SettingCmd.RequestData.Add(specialCurveY0Setting);
            specialCurveY0SettingCmd.ResponseData.Add(specialCurvePoints);
            specialCurveY0SettingCmd.ResponseData.Add(specialCurveSelect0);
            specialCurveY0SettingCmd.ResponseData.Add(specialCurveY0Setting);
            HartCommands.Add(specialCurveY0SettingCmd);

            specialCurvePoints = new HartConstantCommandData<byte>(0, 8, HartCommandDataFormat.Unsigned, 0);
            // Second pair: index 1 with first byte 0 selects SpecialCurve_X2, and the next block
            // sends 1, 1 for SpecialCurve_Y2. This X-then-Y pattern repeats up to index 15, giving
            // 16 X writes and 16 Y writes.
            specialCurveSelect0 = new HartConstantCommandData<byte>(8, 8, HartCommandDataFormat.Unsigned, 1);
            HartParameterCommandData specialCurveX1Setting = new HartParameterCommandData(16, 32, HartCommandDataFormat.Float, "SpecialCurve_X2");
            HartCommand specialCurveX1SettingCmd = new HartCommand(0x86, CommandType.Set);
            specialCurveX1SettingCmd.RequestData.Add(specialCurvePoints);
            specialCurveX1SettingCmd.RequestData.Add(specialCurveSelect0);
            specialCurveX1SettingCmd.RequestData.Add(specialCurveX1Setting);
            specialCurveX1SettingCmd.ResponseData.Add(specialCurvePoints);
            specialCurveX1SettingCmd.ResponseData.Add(specialCurveSelect0);
            specialCurveX1SettingCmd.ResponseData.Add(specialCurveX1Setting);
            HartCommands.Add(specialCurveX1SettingCmd);

            specialCurvePoints = new HartConstantCommandData<byte>(0, 8, HartCommandDataFormat.Unsigned, 1);
            // Index 1, Y side: request bytes 1 and 1, then the Float for SpecialCurve_Y2. This
            // descriptor is reused later by the Get command that sends the same two bytes.
            specialCurveSelect0 = new HartConstantCommandData<byte>(8, 8, HartCommandDataFormat.Unsigned, 1);
            HartParameterCommandData specialCurveY1Setting = new HartParameterCommandData(16, 32, HartCommandDataFormat.Float, "SpecialCurve_Y2");
            HartCommand specialCurveY1SettingCmd = new HartCommand(0x86, CommandType.Set);
            specialCurveY1SettingCmd.RequestData.Add(specialCurvePoints);
            specialCurveY1SettingCmd.RequestData.Add(specialCurveSelect0);
            specialCurveY1SettingCmd.RequestData.Add(specialCurveY1Setting);
            specialCurveY1SettingCmd.ResponseData.Add(specialCurvePoints);
            specialCurveY1SettingCmd.ResponseData.Add(specialCurveSelect0);
            specialCurveY1SettingCmd.ResponseData.Add(specialCurveY1Setting);
            HartCommands.Add(specialCurveY1SettingCmd);

            specialCurvePoints = new HartConstantCommandData<byte>(0, 8, HartCommandDataFormat.Unsigned, 0);
            // Index 2 writes SpecialCurve_X3. The request is 48 bits, or 6 bytes: two constants
            // plus a 32-wide Float starting at 16. Every other 0x86 request has the same size.
            specialCurveSelect0 = new HartConstantCommandData<byte>(8, 8, HartCommandDataFormat.Unsigned, 2);
            HartParameterCommandData specialCurveX2Setting = new HartParameterCommandData(16, 32, HartCommandDataFormat.Float, "SpecialCurve_X3");
            HartCommand specialCurveX2SettingCmd = new HartCommand(0x86, CommandType.Set);
            specialCurveX2SettingCmd.RequestData.Add(specialCurvePoints);
            specialCurveX2SettingCmd.RequestData.Add(specialCurveSelect0);
            specialCurveX2SettingCmd.RequestData.Add(specialCurveX2Setting);
            specialCurveX2SettingCmd.ResponseData.Add(specialCurvePoints);
            specialCurveX2SettingCmd.ResponseData.Add(specialCurveSelect0);
            specialCurveX2SettingCmd.ResponseData.Add(specialCurveX2Setting);
            HartCommands.Add(specialCurveX2SettingCmd);

            specialCurvePoints = new HartConstantCommandData<byte>(0, 8, HartCommandDataFormat.Unsigned, 1);
            // The response list is built from the same three objects as the request. Changing one
            // of them alters both directions of this command together.
            specialCurveSelect0 = new HartConstantCommandData<byte>(8, 8, HartCommandDataFormat.Unsigned, 2);
            HartParameterCommandData specialCurveY2Setting = new HartParameterCommandData(16, 32, HartCommandDataFormat.Float, "SpecialCurve_Y3");
            HartCommand specialCurveY2SettingCmd = new HartCommand(0x86, CommandType.Set);
            specialCurveY2SettingCmd.RequestData.Add(specialCurvePoints);
            specialCurveY2SettingCmd.RequestData.Add(specialCurveSelect0);
            specialCurveY2SettingCmd.RequestData.Add(specialCurveY2Setting);
            specialCurveY2SettingCmd.ResponseData.Add(specialCurvePoints);
            specialCurveY2SettingCmd.ResponseData.Add(specialCurveSelect0);
            specialCurveY2SettingCmd.ResponseData.Add(specialCurveY2Setting);
            HartCommands.Add(specialCurveY2SettingCmd);

            specialCurvePoints = new HartConstantCommandData<byte>(0, 8, HartCommandDataFormat.Unsigned, 0);
            // Index 3, X side, sends 0, 3 followed by SpecialCurve_X4. A further point pair would
            // need both an X and a Y block here and a matching pair in the 0x87 section, because
            // writes and reads are listed separately.
            specialCurveSelect0 = new HartConstantCommandData<byte>(8, 8, HartCommandDataFormat.Unsigned, 3);
            HartParameterCommandData specialCurveX3Setting = new HartParameterCommandData(16, 32, HartCommandDataFormat.Float, "SpecialCurve_X4");
            HartCommand specialCurveX3SettingCmd = new HartCommand(0x86, CommandType.Set);
            specialCurveX3SettingCmd.RequestData.Add(specialCurvePoints);
            specialCurveX3SettingCmd.RequestData.Add(specialCurveSelect0);
            specialCurveX3SettingCmd.RequestData.Add(specialCurveX3Setting);
            specialCurveX3SettingCmd.ResponseData.Add(specialCurvePoints);
            specialCurveX3SettingCmd.ResponseData.Add(specialCurveSelect0);
            specialCurveX3SettingCmd.ResponseData.Add(specialCurveX3Setting);
            HartCommands.Add(specialCurveX3SettingCmd);

            specialCurvePoints = new HartConstantCommandData<byte>(0, 8, HartCommandDataFormat.Unsigned, 1);
            specialCurveSelect0 = new HartConstantCommandData<byte>(8, 8, HartCommandDataFormat.Unsigned, 3);
            HartParameterCommandData specialCurveY3Setting = new HartParameterCommandData(16, 32, HartCommandDataFormat.Float, "SpecialCurve_Y4");
            HartCommand specialCurveY3SettingCmd = new HartCommand(0x86, CommandType.Set);
            specialCurveY3SettingCmd.RequestData.Add(specialCurvePoints);
            specialCurveY3SettingCmd.RequestData.Add(specialCurveSelect0);
            specialCurveY3SettingCmd.RequestData.Add(specialCurveY3Setting);
            specialCurveY3SettingCmd.ResponseData.Add(specialCurvePoints);
            specialCurveY3SettingCmd.ResponseData.Add(specialCurveSelect0);
            specialCurveY3SettingCmd.ResponseData.Add(specialCurveY3Setting);
            HartCommands.Add(specialCurveY3SettingCmd);

            specialCurvePoints = new HartConstantCommandData<byte>(0, 8, HartCommandDataFormat.Unsigned, 0);
            // The constant bytes are typed as byte and sit in 8-wide fields at 0 and 8, so an
            // index is limited to 0–255; the highest index used is 15.
            specialCurveSelect0 = new HartConstantCommandData<byte>(8, 8, HartCommandDataFormat.Unsigned, 4);
            HartParameterCommandData specialCurveX4Setting = new HartParameterCommandData(16, 32, HartCommandDataFormat.Float, "SpecialCurve_X5");
            HartCommand specialCurveX4SettingCmd = new HartCommand(0x86, CommandType.Set);
            specialCurveX4SettingCmd.RequestData.Add(specialCurvePoints);
            specialCurveX4SettingCmd.RequestData.Add(specialCurveSelect0);
            specialCurveX4SettingCmd.RequestData.Add(specialCurveX4Setting);
            specialCurveX4SettingCmd.ResponseData.Add(specialCurvePoints);
            specialCurveX4SettingCmd.ResponseData.Add(specialCurveSelect0);
            specialCurveX4SettingCmd.ResponseData.Add(specialCurveX4Setting);
            HartCommands.Add(specialCurveX4SettingCmd);

            specialCurvePoints = new HartConstantCommandData<byte>(0, 8, HartCommandDataFormat.Unsigned, 1);
            specialCurveSelect0 = new HartConstantCommandData<byte>(8, 8, HartCommandDataFormat.Unsigned, 4);
            HartParameterCommandData specialCurveY4Setting = new HartParameterCommandData(16, 32, HartCommandDataFormat.Float, "SpecialCurve_Y5");
            HartCommand specialCurveY4SettingCmd = new HartCommand(0x86, CommandType.Set);
            specialCurveY4SettingCmd.RequestData.Add(specialCurvePoints);
            specialCurveY4SettingCmd.RequestData.Add(specialCurveSelect0);
            specialCurveY4SettingCmd.RequestData.Add(specialCurveY4Setting);
            specialCurveY4SettingCmd.ResponseData.Add(specialCurvePoints);
            specialCurveY4SettingCmd.ResponseData.Add(specialCurveSelect0);
            specialCurveY4SettingCmd.ResponseData.Add(specialCurveY4Setting);
            HartCommands.Add(specialCurveY4SettingCmd);

            specialCurvePoints = new HartConstantCommandData<byte>(0, 8, HartCommandDataFormat.Unsigned, 0);
            // The variable suffix counts from 0 while the name string counts from 1, so
            // specialCurveX5Setting carries SpecialCurve_X6 and is sent with bytes 0 and 5.
            specialCurveSelect0 = new HartConstantCommandData<byte>(8, 8, HartCommandDataFormat.Unsigned, 5);
            HartParameterCommandData specialCurveX5Setting = new HartParameterCommandData(16, 32, HartCommandDataFormat.Float, "SpecialCurve_X6");
            HartCommand specialCurveX5SettingCmd = new HartCommand(0x86, CommandType.Set);
            specialCurveX5SettingCmd.RequestData.Add(specialCurvePoints);
            specialCurveX5SettingCmd.RequestData.Add(specialCurveSelect0);
            specialCurveX5SettingCmd.RequestData.Add(specialCurveX5Setting);
            specialCurveX5SettingCmd.ResponseData.Add(specialCurvePoints);
            specialCurveX5SettingCmd.ResponseData.Add(specialCurveSelect0);
            specialCurveX5SettingCmd.ResponseData.Add(specialCurveX5Setting);
            HartCommands.Add(specialCurveX5SettingCmd);

            specialCurvePoints = new HartConstantCommandData<byte>(0, 8, HartCommandDataFormat.Unsigned, 1);
            specialCurveSelect0 = new HartConstantCommandData<byte>(8, 8, HartCommandDataFormat.Unsigned, 5);
            HartParameterCommandData specialCurveY5Setting = new HartParameterCommandData(16, 32, HartCommandDataFormat.Float, "SpecialCurve_Y6");
            HartCommand specialCurveY5SettingCmd = new HartCommand(0x86, CommandType.Set);
            specialCurveY5SettingCmd.RequestData.Add(specialCurvePoints);
            specialCurveY5SettingCmd.RequestData.Add(specialCurveSelect0);
            specialCurveY5SettingCmd.RequestData.Add(specialCurveY5Setting);
            specialCurveY5SettingCmd.ResponseData.Add(specialCurvePoints);
            specialCurveY5SettingCmd.ResponseData.Add(specialCurveSelect0);
            specialCurveY5SettingCmd.ResponseData.Add(specialCurveY5Setting);
            HartCommands.Add(specialCurveY5SettingCmd);

            specialCurvePoints = new HartConstantCommandData<byte>(0, 8, HartCommandDataFormat.Unsigned, 0);
            specialCurveSelect0 = new HartConstantCommandData<byte>(8, 8, HartCommandDataFormat.Unsigned, 6);
            HartParameterCommandData specialCurveX6Setting = new HartParameterCommandData(16, 32, HartCommandDataFormat.Float, "SpecialCurve_X7");
            HartCommand specialCurveX6SettingCmd = new HartCommand(0x86, CommandType.Set);
            specialCurveX6SettingCmd.RequestData.Add(specialCurvePoints);
            specialCurveX6SettingCmd.RequestData.Add(specialCurveSelect0);
            specialCurveX6SettingCmd.RequestData.Add(specialCurveX6Setting);
            specialCurveX6SettingCmd.ResponseData.Add(specialCurvePoints);
            specialCurveX6SettingCmd.ResponseData.Add(specialCurveSelect0);
            specialCurveX6SettingCmd.ResponseData.Add(specialCurveX6Setting);
            HartCommands.Add(specialCurveX6SettingCmd);

            specialCurvePoints = new HartConstantCommandData<byte>(0, 8, HartCommandDataFormat.Unsigned, 1);
            specialCurveSelect0 = new HartConstantCommandData<byte>(8, 8, HartCommandDataFormat.Unsigned, 6);
            HartParameterCommandData specialCurveY6Setting = new HartParameterCommandData(16, 32, HartCommandDataFormat.Float, "SpecialCurve_Y7");
            HartCommand specialCurveY6SettingCmd = new HartCommand(0x86, CommandType.Set);
            specialCurveY6SettingCmd.RequestData.Add(specialCurvePoints);
            specialCurveY6SettingCmd.RequestData.Add(specialCurveSelect0);
            specialCurveY6SettingCmd.RequestData.Add(specialCurveY6Setting);
            specialCurveY6SettingCmd.ResponseData.Add(specialCurvePoints);
            specialCurveY6SettingCmd.ResponseData.Add(specialCurveSelect0);
            specialCurveY6SettingCmd.ResponseData.Add(specialCurveY6Setting);
            HartCommands.Add(specialCurveY6SettingCmd);

            specialCurvePoints = new HartConstantCommandData<byte>(0, 8, HartCommandDataFormat.Unsigned, 0);
            // Index 7 (bytes 0, 7) is the eighth pair. SpecialCurve_X8 is the last X name before
            // the index-8 block, whose Get commands use rebuilt descriptors.
            specialCurveSelect0 = new HartConstantCommandData<byte>(8, 8, HartCommandDataFormat.Unsigned, 7);
            HartParameterCommandData specialCurveX7Setting = new HartParameterCommandData(16, 32, HartCommandDataFormat.Float, "SpecialCurve_X8");
            HartCommand specialCurveX7SettingCmd = new HartCommand(0x86, CommandType.Set);
            specialCurveX7SettingCmd.RequestData.Add(specialCurvePoints);
            specialCurveX7SettingCmd.RequestData.Add(specialCurveSelect0);
            specialCurveX7SettingCmd.RequestData.Add(specialCurveX7Setting);
            specialCurveX7SettingCmd.ResponseData.Add(specialCurvePoints);
            specialCurveX7SettingCmd.ResponseData.Add(specialCurveSelect0);
            specialCurveX7SettingCmd.ResponseData.Add(specialCurveX7Setting);
            HartCommands.Add(specialCurveX7SettingCmd);

            specialCurvePoints = new HartConstantCommandData<byte>(0, 8, HartCommandDataFormat.Unsigned, 1);
            specialCurveSelect0 = new HartConstantCommandData<byte>(8, 8, HartCommandDataFormat.Unsigned, 7);
            HartParameterCommandData specialCurveY7Setting = new HartParameterCommandData(16, 32, HartCommandDataFormat.Float, "SpecialCurve_Y8");
            HartCommand specialCurveY7SettingCmd = new HartCommand(0x86, CommandType.Set);
            specialCurveY7SettingCmd.RequestData.Add(specialCurvePoints);
            specialCurveY7SettingCmd.RequestData.Add(specialCurveSelect0);
            specialCurveY7SettingCmd.RequestData.Add(specialCurveY7Setting);
            specialCurveY7SettingCmd.ResponseData.Add(specialCurvePoints);
            specialCurveY7SettingCmd.ResponseData.Add(specialCurveSelect0);
            specialCurveY7SettingCmd.ResponseData.Add(specialCurveY7Setting);
            HartCommands.Add(specialCurveY7SettingCmd);

            specialCurvePoints = new HartConstantCommandData<byte>(0, 8, HartCommandDataFormat.Unsigned, 0);
            specialCurveSelect0 = new HartConstantCommandData<byte>(8, 8, HartCommandDataFormat.Unsigned, 8);
            // The SpecialCurve_X9 object created here serves only this 0x86 Set. The local is
            // reassigned before the matching 0x87 Get is assembled, so that Get lists a different
            // object with the same offset, width, format and name.
            HartParameterCommandData specialCurveX8Setting = new HartParameterCommandData(16, 32, HartCommandDataFormat.Float, "SpecialCurve_X9");
            HartCommand specialCurveX8SettingCmd = new HartCommand(0x86, CommandType.Set);
            specialCurveX8SettingCmd.RequestData.Add(specialCurvePoints);
            specialCurveX8SettingCmd.RequestData.Add(specialCurveSelect0);
            specialCurveX8SettingCmd.RequestData.Add(specialCurveX8Setting);
            specialCurveX8SettingCmd.ResponseData.Add(specialCurvePoints);
            specialCurveX8SettingCmd.ResponseData.Add(specialCurveSelect0);
            specialCurveX8SettingCmd.ResponseData.Add(specialCurveX8Setting);
            HartCommands.Add(specialCurveX8SettingCmd);

            specialCurvePoints = new HartConstantCommandData<byte>(0, 8, HartCommandDataFormat.Unsigned, 1);
            specialCurveSelect0 = new HartConstantCommandData<byte>(8, 8, HartCommandDataFormat.Unsigned, 8);
            // As with X9, the SpecialCurve_Y9 object used by this Set is not the one the matching
            // Get lists. Both are described as offset 16, width 32, Float, with the same name
            // string.
            HartParameterCommandData specialCurveY8Setting = new HartParameterCommandData(16, 32, HartCommandDataFormat.Float, "SpecialCurve_Y9");
            HartCommand specialCurveY8SettingCmd = new HartCommand(0x86, CommandType.Set);
            specialCurveY8SettingCmd.RequestData.Add(specialCurvePoints);
            specialCurveY8SettingCmd.RequestData.Add(specialCurveSelect0);
            specialCurveY8SettingCmd.RequestData.Add(specialCurveY8Setting);
            specialCurveY8SettingCmd.ResponseData.Add(specialCurvePoints);
            specialCurveY8SettingCmd.ResponseData.Add(specialCurveSelect0);
            specialCurveY8SettingCmd.ResponseData.Add(specialCurveY8Setting);
            HartCommands.Add(specialCurveY8SettingCmd);

            specialCurvePoints = new HartConstantCommandData<byte>(0, 8, HartCommandDataFormat.Unsigned, 0);
            specialCurveSelect0 = new HartConstantCommandData<byte>(8, 8, HartCommandDataFormat.Unsigned, 9);
            HartParameterCommandData specialCurveX9Setting = new HartParameterCommandData(16, 32, HartCommandDataFormat.Float, "SpecialCurve_X10");
            HartCommand specialCurveX9SettingCmd = new HartCommand(0x86, CommandType.Set);
            specialCurveX9SettingCmd.RequestData.Add(specialCurvePoints);
            specialCurveX9SettingCmd.RequestData.Add(specialCurveSelect0);
            specialCurveX9SettingCmd.RequestData.Add(specialCurveX9Setting);
            specialCurveX9SettingCmd.ResponseData.Add(specialCurvePoints);
            specialCurveX9SettingCmd.ResponseData.Add(specialCurveSelect0);
            specialCurveX9SettingCmd.ResponseData.Add(specialCurveX9Setting);
            HartCommands.Add(specialCurveX9SettingCmd);

            specialCurvePoints = new HartConstantCommandData<byte>(0, 8, HartCommandDataFormat.Unsigned, 1);
            specialCurveSelect0 = new HartConstantCommandData<byte>(8, 8, HartCommandDataFormat.Unsigned, 9);
            HartParameterCommandData specialCurveY9Setting = new HartParameterCommandData(16, 32, HartCommandDataFormat.Float, "SpecialCurve_Y10");
            HartCommand specialCurveY9SettingCmd = new HartCommand(0x86, CommandType.Set);
            specialCurveY9SettingCmd.RequestData.Add(specialCurvePoints);
            specialCurveY9SettingCmd.RequestData.Add(specialCurveSelect0);
            specialCurveY9SettingCmd.RequestData.Add(specialCurveY9Setting);
            specialCurveY9SettingCmd.ResponseData.Add(specialCurvePoints);
            specialCurveY9SettingCmd.ResponseData.Add(specialCurveSelect0);
            specialCurveY9SettingCmd.ResponseData.Add(specialCurveY9Setting);
            HartCommands.Add(specialCurveY9SettingCmd);

            specialCurvePoints = new HartConstantCommandData<byte>(0, 8, HartCommandDataFormat.Unsigned, 0);
            // Index 10 writes SpecialCurve_X11 with bytes 0 and 10. Two-digit indices still fit in
            // the single 8-wide select byte, so the layout stays unchanged.
            specialCurveSelect0 = new HartConstantCommandData<byte>(8, 8, HartCommandDataFormat.Unsigned, 10);
            HartParameterCommandData specialCurveX10Setting = new HartParameterCommandData(16, 32, HartCommandDataFormat.Float, "SpecialCurve_X11");
            HartCommand specialCurveX10SettingCmd = new HartCommand(0x86, CommandType.Set);
            specialCurveX10SettingCmd.RequestData.Add(specialCurvePoints);
            specialCurveX10SettingCmd.RequestData.Add(specialCurveSelect0);
            specialCurveX10SettingCmd.RequestData.Add(specialCurveX10Setting);
            specialCurveX10SettingCmd.ResponseData.Add(specialCurvePoints);
            specialCurveX10SettingCmd.ResponseData.Add(specialCurveSelect0);
            specialCurveX10SettingCmd.ResponseData.Add(specialCurveX10Setting);
            HartCommands.Add(specialCurveX10SettingCmd);

            specialCurvePoints = new HartConstantCommandData<byte>(0, 8, HartCommandDataFormat.Unsigned, 1);
            specialCurveSelect0 = new HartConstantCommandData<byte>(8, 8, HartCommandDataFormat.Unsigned, 10);
            HartParameterCommandData specialCurveY10Setting = new HartParameterCommandData(16, 32, HartCommandDataFormat.Float, "SpecialCurve_Y11");
            HartCommand specialCurveY10SettingCmd = new HartCommand(0x86, CommandType.Set);
            specialCurveY10SettingCmd.RequestData.Add(specialCurvePoints);
            specialCurveY10SettingCmd.RequestData.Add(specialCurveSelect0);
            specialCurveY10SettingCmd.RequestData.Add(specialCurveY10Setting);
            specialCurveY10SettingCmd.ResponseData.Add(specialCurvePoints);
            specialCurveY10SettingCmd.ResponseData.Add(specialCurveSelect0);
            specialCurveY10SettingCmd.ResponseData.Add(specialCurveY10Setting);
            HartCommands.Add(specialCurveY10SettingCmd);

            specialCurvePoints = new HartConstantCommandData<byte>(0, 8, HartCommandDataFormat.Unsigned, 0);
            specialCurveSelect0 = new HartConstantCommandData<byte>(8, 8, HartCommandDataFormat.Unsigned, 11);
            HartParameterCommandData specialCurveX11Setting = new HartParameterCommandData(16, 32, HartCommandDataFormat.Float, "SpecialCurve_X12");
            HartCommand specialCurveX11SettingCmd = new HartCommand(0x86, CommandType.Set);
            specialCurveX11SettingCmd.RequestData.Add(specialCurvePoints);
            specialCurveX11SettingCmd.RequestData.Add(specialCurveSelect0);
            specialCurveX11SettingCmd.RequestData.Add(specialCurveX11Setting);
            specialCurveX11SettingCmd.ResponseData.Add(specialCurvePoints);
            specialCurveX11SettingCmd.ResponseData.Add(specialCurveSelect0);
            specialCurveX11SettingCmd.ResponseData.Add(specialCurveX11Setting);
            HartCommands.Add(specialCurveX11SettingCmd);

            specialCurvePoints = new HartConstantCommandData<byte>(0, 8, HartCommandDataFormat.Unsigned, 1);
            specialCurveSelect0 = new HartConstantCommandData<byte>(8, 8, HartCommandDataFormat.Unsigned, 11);
            HartParameterCommandData specialCurveY11Setting = new HartParameterCommandData(16, 32, HartCommandDataFormat.Float, "SpecialCurve_Y12");
            HartCommand specialCurveY11SettingCmd = new HartCommand(0x86, CommandType.Set);
            specialCurveY11SettingCmd.RequestData.Add(specialCurvePoints);
            specialCurveY11SettingCmd.RequestData.Add(specialCurveSelect0);
            specialCurveY11SettingCmd.RequestData.Add(specialCurveY11Setting);
            specialCurveY11SettingCmd.ResponseData.Add(specialCurvePoints);
            specialCurveY11SettingCmd.ResponseData.Add(specialCurveSelect0);
            specialCurveY11SettingCmd.ResponseData.Add(specialCurveY11Setting);
            HartCommands.Add(specialCurveY11SettingCmd);

            specialCurvePoints = new HartConstantCommandData<byte>(0, 8, HartCommandDataFormat.Unsigned, 0);
            specialCurveSelect0 = new HartConstantCommandData<byte>(8, 8, HartCommandDataFormat.Unsigned, 12);
            HartParameterCommandData specialCurveX12Setting = new HartParameterCommandData(16, 32, HartCommandDataFormat.Float, "SpecialCurve_X13");
            HartCommand specialCurveX12SettingCmd = new HartCommand(0x86, CommandType.Set);
            specialCurveX12SettingCmd.RequestData.Add(specialCurvePoints);
            specialCurveX12SettingCmd.RequestData.Add(specialCurveSelect0);
            specialCurveX12SettingCmd.RequestData.Add(specialCurveX12Setting);
            specialCurveX12SettingCmd.ResponseData.Add(specialCurvePoints);
            specialCurveX12SettingCmd.ResponseData.Add(specialCurveSelect0);
            specialCurveX12SettingCmd.ResponseData.Add(specialCurveX12Setting);
            HartCommands.Add(specialCurveX12SettingCmd);

            specialCurvePoints = new HartConstantCommandData<byte>(0, 8, HartCommandDataFormat.Unsigned, 1);
            specialCurveSelect0 = new HartConstantCommandData<byte>(8, 8, HartCommandDataFormat.Unsigned, 12);
            HartParameterCommandData specialCurveY12Setting = new HartParameterCommandData(16, 32, HartCommandDataFormat.Float, "SpecialCurve_Y13");
            HartCommand specialCurveY12SettingCmd = new HartCommand(0x86, CommandType.Set);
            specialCurveY12SettingCmd.RequestData.Add(specialCurvePoints);
            specialCurveY12SettingCmd.RequestData.Add(specialCurveSelect0);
            specialCurveY12SettingCmd.RequestData.Add(specialCurveY12Setting);
            specialCurveY12SettingCmd.ResponseData.Add(specialCurvePoints);
            specialCurveY12SettingCmd.ResponseData.Add(specialCurveSelect0);
            specialCurveY12SettingCmd.ResponseData.Add(specialCurveY12Setting);
            HartCommands.Add(specialCurveY12SettingCmd);

            specialCurvePoints = new HartConstantCommandData<byte>(0, 8, HartCommandDataFormat.Unsigned, 0);
            specialCurveSelect0 = new HartConstantCommandData<byte>(8, 8, HartCommandDataFormat.Unsigned, 13);
            HartParameterCommandData specialCurveX13Setting = new HartParameterCommandData(16, 32, HartCommandDataFormat.Float, "SpecialCurve_X14");
            HartCommand specialCurveX13SettingCmd = new HartCommand(0x86, CommandType.Set);
            specialCurveX13SettingCmd.RequestData.Add(specialCurvePoints);
            specialCurveX13SettingCmd.RequestData.Add(specialCurveSelect0);
            specialCurveX13SettingCmd.RequestData.Add(specialCurveX13Setting);
            specialCurveX13SettingCmd.ResponseData.Add(specialCurvePoints);
            specialCurveX13SettingCmd.ResponseData.Add(specialCurveSelect0);
            specialCurveX13SettingCmd.ResponseData.Add(specialCurveX13Setting);
            HartCommands.Add(specialCurveX13SettingCmd);

            specialCurvePoints = new HartConstantCommandData<byte>(0, 8, HartCommandDataFormat.Unsigned, 1);
            specialCurveSelect0 = new HartConstantCommandData<byte>(8, 8, HartCommandDataFormat.Unsigned, 13);
            HartParameterCommandData specialCurveY13Setting = new HartParameterCommandData(16, 32, HartCommandDataFormat.Float, "SpecialCurve_Y14");
            HartCommand specialCurveY13SettingCmd = new HartCommand(0x86, CommandType.Set);
            specialCurveY13SettingCmd.RequestData.Add(specialCurvePoints);
            specialCurveY13SettingCmd.RequestData.Add(specialCurveSelect0);
            specialCurveY13SettingCmd.RequestData.Add(specialCurveY13Setting);
            specialCurveY13SettingCmd.ResponseData.Add(specialCurvePoints);
            specialCurveY13SettingCmd.ResponseData.Add(specialCurveSelect0);
            specialCurveY13SettingCmd.ResponseData.Add(specialCurveY13Setting);
            HartCommands.Add(specialCurveY13SettingCmd);

            specialCurvePoints = new HartConstantCommandData<byte>(0, 8, HartCommandDataFormat.Unsigned, 0);
            // Index 14 (bytes 0, 14) with SpecialCurve_X15 is the second-to-last pair; only index
            // 15 follows.
            specialCurveSelect0 = new HartConstantCommandData<byte>(8, 8, HartCommandDataFormat.Unsigned, 14);
            HartParameterCommandData specialCurveX14Setting = new HartParameterCommandData(16, 32, HartCommandDataFormat.Float, "SpecialCurve_X15");
            HartCommand specialCurveX14SettingCmd = new HartCommand(0x86, CommandType.Set);
            specialCurveX14SettingCmd.RequestData.Add(specialCurvePoints);
            specialCurveX14SettingCmd.RequestData.Add(specialCurveSelect0);
            specialCurveX14SettingCmd.RequestData.Add(specialCurveX14Setting);
            specialCurveX14SettingCmd.ResponseData.Add(specialCurvePoints);
            specialCurveX14SettingCmd.ResponseData.Add(specialCurveSelect0);
            specialCurveX14SettingCmd.ResponseData.Add(specialCurveX14Setting);
            HartCommands.Add(specialCurveX14SettingCmd);

            specialCurvePoints = new HartConstantCommandData<byte>(0, 8, HartCommandDataFormat.Unsigned, 1);
            specialCurveSelect0 = new HartConstantCommandData<byte>(8, 8, HartCommandDataFormat.Unsigned, 14);
            HartParameterCommandData specialCurveY14Setting = new HartParameterCommandData(16, 32, HartCommandDataFormat.Float, "SpecialCurve_Y15");
            HartCommand specialCurveY14SettingCmd = new HartCommand(0x86, CommandType.Set);
            specialCurveY14SettingCmd.RequestData.Add(specialCurvePoints);
            specialCurveY14SettingCmd.RequestData.Add(specialCurveSelect0);
            specialCurveY14SettingCmd.RequestData.Add(specialCurveY14Setting);
            specialCurveY14SettingCmd.ResponseData.Add(specialCurvePoints);
            specialCurveY14SettingCmd.ResponseData.Add(specialCurveSelect0);
            specialCurveY14SettingCmd.ResponseData.Add(specialCurveY14Setting);
            HartCommands.Add(specialCurveY14SettingCmd);

            specialCurvePoints = new HartConstantCommandData<byte>(0, 8, HartCommandDataFormat.Unsigned, 0);
            // Index 15 is the last pair, giving SpecialCurve_X16. No command here uses an index
            // above 15, so no Set or Get is defined for a seventeenth point.
            specialCurveSelect0 = new HartConstantCommandData<byte>(8, 8, HartCommandDataFormat.Unsigned, 15);
            HartParameterCommandData specialCurveX15Setting = new HartParameterCommandData(16, 32, HartCommandDataFormat.Float, "SpecialCurve_X16");
            HartCommand specialCurveX15SettingCmd = new HartCommand(0x86, CommandType.Set);
            specialCurveX15SettingCmd.RequestData.Add(specialCurvePoints);
            specialCurveX15SettingCmd.RequestData.Add(specialCurveSelect0);
            specialCurveX15SettingCmd.RequestData.Add(specialCurveX15Setting);
            specialCurveX15SettingCmd.ResponseData.Add(specialCurvePoints);
            specialCurveX15SettingCmd.ResponseData.Add(specialCurveSelect0);
            specialCurveX15SettingCmd.ResponseData.Add(specialCurveX15Setting);
            HartCommands.Add(specialCurveX15SettingCmd);

            specialCurvePoints = new HartConstantCommandData<byte>(0, 8, HartCommandDataFormat.Unsigned, 1);
            // This is the last Set command. Afterwards specialCurvePoints and specialCurveSelect0
            // still hold 1 and 15, so the Get section builds new constants before its first
            // command.
            specialCurveSelect0 = new HartConstantCommandData<byte>(8, 8, HartCommandDataFormat.Unsigned, 15);
            HartParameterCommandData specialCurveY15Setting = new HartParameterCommandData(16, 32, HartCommandDataFormat.Float, "SpecialCurve_Y16");
            HartCommand specialCurveY15SettingCmd = new HartCommand(0x86, CommandType.Set);
            specialCurveY15SettingCmd.RequestData.Add(specialCurvePoints);
            specialCurveY15SettingCmd.RequestData.Add(specialCurveSelect0);
            specialCurveY15SettingCmd.RequestData.Add(specialCurveY15Setting);
            specialCurveY15SettingCmd.ResponseData.Add(specialCurvePoints);
            specialCurveY15SettingCmd.ResponseData.Add(specialCurveSelect0);
            specialCurveY15SettingCmd.ResponseData.Add(specialCurveY15Setting);
            HartCommands.Add(specialCurveY15SettingCmd);

            // Command 0x87 (135) reads back a single point. Its request holds the same two
            // constant bytes as the matching 0x86 write: 0 for X or 1 for Y, then the index. Its
            // response repeats those two bytes and then the Float. Here 0, 0 reads
            // SpecialCurve_X1.
            specialCurvePoints = new HartConstantCommandData<byte>(0, 8, HartCommandDataFormat.Unsigned, 0);
            specialCurveSelect0 = new HartConstantCommandData<byte>(8, 8, HartCommandDataFormat.Unsigned, 0);
            // Unlike the Set, the request carries no Float. The response list reuses
            // specialCurveX0Setting, the object already attached to the 0x86 write of the same
            // point, so both commands refer to one descriptor.
            HartCommand specialCurve1GetCmd = new HartCommand(0x87, CommandType.Get);
            specialCurve1GetCmd.RequestData.Add(specialCurvePoints);
            specialCurve1GetCmd.RequestData.Add(specialCurveSelect0);
            specialCurve1GetCmd.ResponseData.Add(specialCurvePoints);
            specialCurve1GetCmd.ResponseData.Add(specialCurveSelect0);
            specialCurve1GetCmd.ResponseData.Add(specialCurveX0Setting);
            HartCommands.Add(specialCurve1GetCmd);

            // The first Get keeps its own 0, 0 objects, so these new constants, 1 and 0, do not
            // affect it. This command reads SpecialCurve_Y1 through specialCurveY0Setting.
            specialCurvePoints = new HartConstantCommandData<byte>(0, 8, HartCommandDataFormat.Unsigned, 1);
            specialCurveSelect0 = new HartConstantCommandData<byte>(8, 8, HartCommandDataFormat.Unsigned, 0);
            HartCommand specialCurve1GetCmd1 = new HartCommand(0x87, CommandType.Get);
            specialCurve1GetCmd1.RequestData.Add(specialCurvePoints);
            specialCurve1GetCmd1.RequestData.Add(specialCurveSelect0);
            specialCurve1GetCmd1.ResponseData.Add(specialCurvePoints);
            specialCurve1GetCmd1.ResponseData.Add(specialCurveSelect0);
            specialCurve1GetCmd1.ResponseData.Add(specialCurveY0Setting);
            HartCommands.Add(specialCurve1GetCmd1);

            // Index 1, X side: request bytes 0 and 1 match those sent by the X2 write, and the
            // response ends with the specialCurveX1Setting object, named SpecialCurve_X2.
            specialCurvePoints = new HartConstantCommandData<byte>(0, 8, HartCommandDataFormat.Unsigned, 0);
            specialCurveSelect0 = new HartConstantCommandData<byte>(8, 8, HartCommandDataFormat.Unsigned, 1);
            HartCommand specialCurve1GetCmd2 = new HartCommand(0x87, CommandType.Get);
            specialCurve1GetCmd2.RequestData.Add(specialCurvePoints);
            specialCurve1GetCmd2.RequestData.Add(specialCurveSelect0);
            specialCurve1GetCmd2.ResponseData.Add(specialCurvePoints);
            specialCurve1GetCmd2.ResponseData.Add(specialCurveSelect0);
            specialCurve1GetCmd2.ResponseData.Add(specialCurveX1Setting);
            HartCommands.Add(specialCurve1GetCmd2);

            // Bytes 1 and 1 read SpecialCurve_Y2, the Y side of index 1, through the object the
            // 0x86 write of that point already holds.
            specialCurvePoints = new HartConstantCommandData<byte>(0, 8, HartCommandDataFormat.Unsigned, 1);
            specialCurveSelect0 = new HartConstantCommandData<byte>(8, 8, HartCommandDataFormat.Unsigned, 1);
            HartCommand specialCurve1GetCmd3 = new HartCommand(0x87, CommandType.Get);
            specialCurve1GetCmd3.RequestData.Add(specialCurvePoints);
            specialCurve1GetCmd3.RequestData.Add(specialCurveSelect0);
            specialCurve1GetCmd3.ResponseData.Add(specialCurvePoints);
            specialCurve1GetCmd3.ResponseData.Add(specialCurveSelect0);
            specialCurve1GetCmd3.ResponseData.Add(specialCurveY1Setting);
            HartCommands.Add(specialCurve1GetCmd3);

            specialCurvePoints = new HartConstantCommandData<byte>(0, 8, HartCommandDataFormat.Unsigned, 0);
            specialCurveSelect0 = new HartConstantCommandData<byte>(8, 8, HartCommandDataFormat.Unsigned, 2);
            // The Gets run from specialCurve1GetCmd to specialCurve1GetCmd31 in the same X-then-Y
            // order as the writes. Suffix k reads index k/2 (integer division): X when k is even,
            // Y when it is odd. For example, specialCurve1GetCmd4 reads index 2, X side,
            // SpecialCurve_X3.
            HartCommand specialCurve1GetCmd4 = new HartCommand(0x87, CommandType.Get);
            specialCurve1GetCmd4.RequestData.Add(specialCurvePoints);
            specialCurve1GetCmd4.RequestData.Add(specialCurveSelect0);
            specialCurve1GetCmd4.ResponseData.Add(specialCurvePoints);
            specialCurve1GetCmd4.ResponseData.Add(specialCurveSelect0);
            specialCurve1GetCmd4.ResponseData.Add(specialCurveX2Setting);
            HartCommands.Add(specialCurve1GetCmd4);

            specialCurvePoints = new HartConstantCommandData<byte>(0, 8, HartCommandDataFormat.Unsigned, 1);
            specialCurveSelect0 = new HartConstantCommandData<byte>(8, 8, HartCommandDataFormat.Unsigned, 2);
            HartCommand specialCurve1GetCmd5 = new HartCommand(0x87, CommandType.Get);
            specialCurve1GetCmd5.RequestData.Add(specialCurvePoints);
            specialCurve1GetCmd5.RequestData.Add(specialCurveSelect0);
            specialCurve1GetCmd5.ResponseData.Add(specialCurvePoints);
            specialCurve1GetCmd5.ResponseData.Add(specialCurveSelect0);
            specialCurve1GetCmd5.ResponseData.Add(specialCurveY2Setting);
            HartCommands.Add(specialCurve1GetCmd5);

            specialCurvePoints = new HartConstantCommandData<byte>(0, 8, HartCommandDataFormat.Unsigned, 0);
            specialCurveSelect0 = new HartConstantCommandData<byte>(8, 8, HartCommandDataFormat.Unsigned, 3);
            // Every 0x87 response has the same shape as the 0x86 request, two constants at 0 and 8
            // and then the Float at 16, but the 0x87 request stops after the two bytes.
            HartCommand specialCurve1GetCmd6 = new HartCommand(0x87, CommandType.Get);
            specialCurve1GetCmd6.RequestData.Add(specialCurvePoints);
            specialCurve1GetCmd6.RequestData.Add(specialCurveSelect0);
            specialCurve1GetCmd6.ResponseData.Add(specialCurvePoints);
            specialCurve1GetCmd6.ResponseData.Add(specialCurveSelect0);
            specialCurve1GetCmd6.ResponseData.Add(specialCurveX3Setting);
            HartCommands.Add(specialCurve1GetCmd6);

            specialCurvePoints = new HartConstantCommandData<byte>(0, 8, HartCommandDataFormat.Unsigned, 1);
            specialCurveSelect0 = new HartConstantCommandData<byte>(8, 8, HartCommandDataFormat.Unsigned, 3);
            HartCommand specialCurve1GetCmd7 = new HartCommand(0x87, CommandType.Get);
            specialCurve1GetCmd7.RequestData.Add(specialCurvePoints);
            specialCurve1GetCmd7.RequestData.Add(specialCurveSelect0);
            specialCurve1GetCmd7.ResponseData.Add(specialCurvePoints);
            specialCurve1GetCmd7.ResponseData.Add(specialCurveSelect0);
            specialCurve1GetCmd7.ResponseData.Add(specialCurveY3Setting);
            HartCommands.Add(specialCurve1GetCmd7);

            specialCurvePoints = new HartConstantCommandData<byte>(0, 8, HartCommandDataFormat.Unsigned, 0);
            specialCurveSelect0 = new HartConstantCommandData<byte>(8, 8, HartCommandDataFormat.Unsigned, 4);
            HartCommand specialCurve1GetCmd8 = new HartCommand(0x87, CommandType.Get);
            specialCurve1GetCmd8.RequestData.Add(specialCurvePoints);
            specialCurve1GetCmd8.RequestData.Add(specialCurveSelect0);
            specialCurve1GetCmd8.ResponseData.Add(specialCurvePoints);
            specialCurve1GetCmd8.ResponseData.Add(specialCurveSelect0);
            specialCurve1GetCmd8.ResponseData.Add(specialCurveX4Setting);
            HartCommands.Add(specialCurve1GetCmd8);

            specialCurvePoints = new HartConstantCommandData<byte>(0, 8, HartCommandDataFormat.Unsigned, 1);
            specialCurveSelect0 = new HartConstantCommandData<byte>(8, 8, HartCommandDataFormat.Unsigned, 4);
            HartCommand specialCurve1GetCmd9 = new HartCommand(0x87, CommandType.Get);
            specialCurve1GetCmd9.RequestData.Add(specialCurvePoints);
            specialCurve1GetCmd9.RequestData.Add(specialCurveSelect0);
            specialCurve1GetCmd9.ResponseData.Add(specialCurvePoints);
            specialCurve1GetCmd9.ResponseData.Add(specialCurveSelect0);
            specialCurve1GetCmd9.ResponseData.Add(specialCurveY4Setting);
            HartCommands.Add(specialCurve1GetCmd9);

            specialCurvePoints = new HartConstantCommandData<byte>(0, 8, HartCommandDataFormat.Unsigned, 0);
            specialCurveSelect0 = new HartConstantCommandData<byte>(8, 8, HartCommandDataFormat.Unsigned, 5);
            // specialCurve1GetCmd10 has an even suffix, so it reads index 5, X side, with bytes 0
            // and 5, returning SpecialCurve_X6 through the Set command's object.
            HartCommand specialCurve1GetCmd10 = new HartCommand(0x87, CommandType.Get);
            specialCurve1GetCmd10.RequestData.Add(specialCurvePoints);
            specialCurve1GetCmd10.RequestData.Add(specialCurveSelect0);
            specialCurve1GetCmd10.ResponseData.Add(specialCurvePoints);
            specialCurve1GetCmd10.ResponseData.Add(specialCurveSelect0);
            specialCurve1GetCmd10.ResponseData.Add(specialCurveX5Setting);
            HartCommands.Add(specialCurve1GetCmd10);

            specialCurvePoints = new HartConstantCommandData<byte>(0, 8, HartCommandDataFormat.Unsigned, 1);
            specialCurveSelect0 = new HartConstantCommandData<byte>(8, 8, HartCommandDataFormat.Unsigned, 5);
            HartCommand specialCurve1GetCmd11 = new HartCommand(0x87, CommandType.Get);
            specialCurve1GetCmd11.RequestData.Add(specialCurvePoints);
            specialCurve1GetCmd11.RequestData.Add(specialCurveSelect0);
            specialCurve1GetCmd11.ResponseData.Add(specialCurvePoints);
            specialCurve1GetCmd11.ResponseData.Add(specialCurveSelect0);
            specialCurve1GetCmd11.ResponseData.Add(specialCurveY5Setting);
            HartCommands.Add(specialCurve1GetCmd11);

            specialCurvePoints = new HartConstantCommandData<byte>(0, 8, HartCommandDataFormat.Unsigned, 0);
            specialCurveSelect0 = new HartConstantCommandData<byte>(8, 8, HartCommandDataFormat.Unsigned, 6);
            HartCommand specialCurve1GetCmd12 = new HartCommand(0x87, CommandType.Get);
            specialCurve1GetCmd12.RequestData.Add(specialCurvePoints);
            specialCurve1GetCmd12.RequestData.Add(specialCurveSelect0);
            specialCurve1GetCmd12.ResponseData.Add(specialCurvePoints);
            specialCurve1GetCmd12.ResponseData.Add(specialCurveSelect0);
            specialCurve1GetCmd12.ResponseData.Add(specialCurveX6Setting);
            HartCommands.Add(specialCurve1GetCmd12);

            specialCurvePoints = new HartConstantCommandData<byte>(0, 8, HartCommandDataFormat.Unsigned, 1);
            specialCurveSelect0 = new HartConstantCommandData<byte>(8, 8, HartCommandDataFormat.Unsigned, 6);
            HartCommand specialCurve1GetCmd13 = new HartCommand(0x87, CommandType.Get);
            specialCurve1GetCmd13.RequestData.Add(specialCurvePoints);
            specialCurve1GetCmd13.RequestData.Add(specialCurveSelect0);
            specialCurve1GetCmd13.ResponseData.Add(specialCurvePoints);
            specialCurve1GetCmd13.ResponseData.Add(specialCurveSelect0);
            specialCurve1GetCmd13.ResponseData.Add(specialCurveY6Setting);
            HartCommands.Add(specialCurve1GetCmd13);

            specialCurvePoints = new HartConstantCommandData<byte>(0, 8, HartCommandDataFormat.Unsigned, 0);
            specialCurveSelect0 = new HartConstantCommandData<byte>(8, 8, HartCommandDataFormat.Unsigned, 7);
            // Index 7, X side, with bytes 0 and 7. It is the last X read before index 8, the only
            // index whose Get descriptors are rebuilt instead of reused.
            HartCommand specialCurve1GetCmd14 = new HartCommand(0x87, CommandType.Get);
            specialCurve1GetCmd14.RequestData.Add(specialCurvePoints);
            specialCurve1GetCmd14.RequestData.Add(specialCurveSelect0);
            specialCurve1GetCmd14.ResponseData.Add(specialCurvePoints);
            specialCurve1GetCmd14.ResponseData.Add(specialCurveSelect0);
            specialCurve1GetCmd14.ResponseData.Add(specialCurveX7Setting);
            HartCommands.Add(specialCurve1GetCmd14);

            specialCurvePoints = new HartConstantCommandData<byte>(0, 8, HartCommandDataFormat.Unsigned, 1);
            specialCurveSelect0 = new HartConstantCommandData<byte>(8, 8, HartCommandDataFormat.Unsigned, 7);
            HartCommand specialCurve1GetCmd15 = new HartCommand(0x87, CommandType.Get);
            specialCurve1GetCmd15.RequestData.Add(specialCurvePoints);
            specialCurve1GetCmd15.RequestData.Add(specialCurveSelect0);
            specialCurve1GetCmd15.ResponseData.Add(specialCurvePoints);
            specialCurve1GetCmd15.ResponseData.Add(specialCurveSelect0);
            specialCurve1GetCmd15.ResponseData.Add(specialCurveY7Setting);
            HartCommands.Add(specialCurve1GetCmd15);

            specialCurvePoints = new HartConstantCommandData<byte>(0, 8, HartCommandDataFormat.Unsigned, 0);
            specialCurveSelect0 = new HartConstantCommandData<byte>(8, 8, HartCommandDataFormat.Unsigned, 8);
            // Here the local specialCurveX8Setting is reassigned to a new descriptor before it is
            // added to the response. The new one has the same offset 16, width 32, Float format
            // and name SpecialCurve_X9. The 0x86 Set for index 8 keeps the object it was given, so
            // the two commands hold separate but identically described fields.
            specialCurveX8Setting = new HartParameterCommandData(16, 32, HartCommandDataFormat.Float, "SpecialCurve_X9");
            HartCommand specialCurve1GetCmd16 = new HartCommand(0x87, CommandType.Get);
            specialCurve1GetCmd16.RequestData.Add(specialCurvePoints);
            specialCurve1GetCmd16.RequestData.Add(specialCurveSelect0);
            specialCurve1GetCmd16.ResponseData.Add(specialCurvePoints);
            specialCurve1GetCmd16.ResponseData.Add(specialCurveSelect0);
            specialCurve1GetCmd16.ResponseData.Add(specialCurveX8Setting);
            HartCommands.Add(specialCurve1GetCmd16);

            specialCurvePoints = new HartConstantCommandData<byte>(0, 8, HartCommandDataFormat.Unsigned, 1);
            specialCurveSelect0 = new HartConstantCommandData<byte>(8, 8, HartCommandDataFormat.Unsigned, 8);
            // The Y side of index 8 likewise gets a new SpecialCurve_Y9 descriptor. From index 9
            // onward, the Gets again reuse the Set commands' objects.
            specialCurveY8Setting = new HartParameterCommandData(16, 32, HartCommandDataFormat.Float, "SpecialCurve_Y9");
            HartCommand specialCurve1GetCmd17 = new HartCommand(0x87, CommandType.Get);
            specialCurve1GetCmd17.RequestData.Add(specialCurvePoints);
            specialCurve1GetCmd17.RequestData.Add(specialCurveSelect0);
            specialCurve1GetCmd17.ResponseData.Add(specialCurvePoints);
            specialCurve1GetCmd17.ResponseData.Add(specialCurveSelect0);
            specialCurve1GetCmd17.ResponseData.Add(specialCurveY8Setting);
            HartCommands.Add(specialCurve1GetCmd17);

            specialCurvePoints = new HartConstantCommandData<byte>(0, 8, HartCommandDataFormat.Unsigned, 0);
            specialCurveSelect0 = new HartConstantCommandData<byte>(8, 8, HartCommandDataFormat.Unsigned, 9);
            // Index 9 reads SpecialCurve_X10 by reusing specialCurveX9Setting from the 0x86
            // section. The bytes 0 and 9 are new objects with the same values the write used.
            HartCommand specialCurve1GetCmd18 = new HartCommand(0x87, CommandType.Get);
            specialCurve1GetCmd18.RequestData.Add(specialCurvePoints);
            specialCurve1GetCmd18.RequestData.Add(specialCurveSelect0);
            specialCurve1GetCmd18.ResponseData.Add(specialCurvePoints);
            specialCurve1GetCmd18.ResponseData.Add(specialCurveSelect0);
            specialCurve1GetCmd18.ResponseData.Add(specialCurveX9Setting);
            HartCommands.Add(specialCurve1GetCmd18);

            specialCurvePoints = new HartConstantCommandData<byte>(0, 8, HartCommandDataFormat.Unsigned, 1);
            specialCurveSelect0 = new HartConstantCommandData<byte>(8, 8, HartCommandDataFormat.Unsigned, 9);
            HartCommand specialCurve1GetCmd19 = new HartCommand(0x87, CommandType.Get);
            specialCurve1GetCmd19.RequestData.Add(specialCurvePoints);
            specialCurve1GetCmd19.RequestData.Add(specialCurveSelect0);
            specialCurve1GetCmd19.ResponseData.Add(specialCurvePoints);
            specialCurve1GetCmd19.ResponseData.Add(specialCurveSelect0);
            specialCurve1GetCmd19.ResponseData.Add(specialCurveY9Setting);
            HartCommands.Add(specialCurve1GetCmd19);

            specialCurvePoints = new HartConstantCommandData<byte>(0, 8, HartCommandDataFormat.Unsigned, 0);
            specialCurveSelect0 = new HartConstantCommandData<byte>(8, 8, HartCommandDataFormat.Unsigned, 10);
            HartCommand specialCurve1GetCmd20 = new HartCommand(0x87, CommandType.Get);
            specialCurve1GetCmd20.RequestData.Add(specialCurvePoints);
            specialCurve1GetCmd20.RequestData.Add(specialCurveSelect0);
            specialCurve1GetCmd20.ResponseData.Add(specialCurvePoints);
            specialCurve1GetCmd20.ResponseData.Add(specialCurveSelect0);
            specialCurve1GetCmd20.ResponseData.Add(specialCurveX10Setting);
            HartCommands.Add(specialCurve1GetCmd20);

            specialCurvePoints = new HartConstantCommandData<byte>(0, 8, HartCommandDataFormat.Unsigned, 1);
            specialCurveSelect0 = new HartConstantCommandData<byte>(8, 8, HartCommandDataFormat.Unsigned, 10);
            // specialCurve1GetCmd21 has an odd suffix, so it reads the Y side of index 10: bytes 1
            // and 10, returning SpecialCurve_Y11.
            HartCommand specialCurve1GetCmd21 = new HartCommand(0x87, CommandType.Get);
            specialCurve1GetCmd21.RequestData.Add(specialCurvePoints);
            specialCurve1GetCmd21.RequestData.Add(specialCurveSelect0);
            specialCurve1GetCmd21.ResponseData.Add(specialCurvePoints);
            specialCurve1GetCmd21.ResponseData.Add(specialCurveSelect0);
            specialCurve1GetCmd21.ResponseData.Add(specialCurveY10Setting);
            HartCommands.Add(specialCurve1GetCmd21);

            specialCurvePoints = new HartConstantCommandData<byte>(0, 8, HartCommandDataFormat.Unsigned, 0);
            specialCurveSelect0 = new HartConstantCommandData<byte>(8, 8, HartCommandDataFormat.Unsigned, 11);
            HartCommand specialCurve1GetCmd22 = new HartCommand(0x87, CommandType.Get);
            specialCurve1GetCmd22.RequestData.Add(specialCurvePoints);
            specialCurve1GetCmd22.RequestData.Add(specialCurveSelect0);
            specialCurve1GetCmd22.ResponseData.Add(specialCurvePoints);
            specialCurve1GetCmd22.ResponseData.Add(specialCurveSelect0);
            specialCurve1GetCmd22.ResponseData.Add(specialCurveX11Setting);
            HartCommands.Add(specialCurve1GetCmd22);

            specialCurvePoints = new HartConstantCommandData<byte>(0, 8, HartCommandDataFormat.Unsigned, 1);
            specialCurveSelect0 = new HartConstantCommandData<byte>(8, 8, HartCommandDataFormat.Unsigned, 11);
            HartCommand specialCurve1GetCmd23 = new HartCommand(0x87, CommandType.Get);
            specialCurve1GetCmd23.RequestData.Add(specialCurvePoints);
            specialCurve1GetCmd23.RequestData.Add(specialCurveSelect0);
            specialCurve1GetCmd23.ResponseData.Add(specialCurvePoints);
            specialCurve1GetCmd23.ResponseData.Add(specialCurveSelect0);
            specialCurve1GetCmd23.ResponseData.Add(specialCurveY11Setting);
            HartCommands.Add(specialCurve1GetCmd23);

            specialCurvePoints = new HartConstantCommandData<byte>(0, 8, HartCommandDataFormat.Unsigned, 0);
            specialCurveSelect0 = new HartConstantCommandData<byte>(8, 8, HartCommandDataFormat.Unsigned, 12);
            HartCommand specialCurve1GetCmd24 = new HartCommand(0x87, CommandType.Get);
            specialCurve1GetCmd24.RequestData.Add(specialCurvePoints);
            specialCurve1GetCmd24.RequestData.Add(specialCurveSelect0);
            specialCurve1GetCmd24.ResponseData.Add(specialCurvePoints);
            specialCurve1GetCmd24.ResponseData.Add(specialCurveSelect0);
            specialCurve1GetCmd24.ResponseData.Add(specialCurveX12Setting);
            HartCommands.Add(specialCurve1GetCmd24);

            specialCurvePoints = new HartConstantCommandData<byte>(0, 8, HartCommandDataFormat.Unsigned, 1);
            specialCurveSelect0 = new HartConstantCommandData<byte>(8, 8, HartCommandDataFormat.Unsigned, 12);
            // Bytes 1 and 12 read SpecialCurve_Y13, the Y side of index 12, through
            // specialCurveY12Setting.
            HartCommand specialCurve1GetCmd25 = new HartCommand(0x87, CommandType.Get);
            specialCurve1GetCmd25.RequestData.Add(specialCurvePoints);
            specialCurve1GetCmd25.RequestData.Add(specialCurveSelect0);
            specialCurve1GetCmd25.ResponseData.Add(specialCurvePoints);
            specialCurve1GetCmd25.ResponseData.Add(specialCurveSelect0);
            specialCurve1GetCmd25.ResponseData.Add(specialCurveY12Setting);
            HartCommands.Add(specialCurve1GetCmd25);

            specialCurvePoints = new HartConstantCommandData<byte>(0, 8, HartCommandDataFormat.Unsigned, 0);
            specialCurveSelect0 = new HartConstantCommandData<byte>(8, 8, HartCommandDataFormat.Unsigned, 13);
            HartCommand specialCurve1GetCmd26 = new HartCommand(0x87, CommandType.Get);
            specialCurve1GetCmd26.RequestData.Add(specialCurvePoints);
            specialCurve1GetCmd26.RequestData.Add(specialCurveSelect0);
            specialCurve1GetCmd26.ResponseData.Add(specialCurvePoints);
            specialCurve1GetCmd26.ResponseData.Add(specialCurveSelect0);
            specialCurve1GetCmd26.ResponseData.Add(specialCurveX13Setting);
            HartCommands.Add(specialCurve1GetCmd26);

            specialCurvePoints = new HartConstantCommandData<byte>(0, 8, HartCommandDataFormat.Unsigned, 1);
            specialCurveSelect0 = new HartConstantCommandData<byte>(8, 8, HartCommandDataFormat.Unsigned, 13);
            HartCommand specialCurve1GetCmd27 = new HartCommand(0x87, CommandType.Get);
            specialCurve1GetCmd27.RequestData.Add(specialCurvePoints);
            specialCurve1GetCmd27.RequestData.Add(specialCurveSelect0);
            specialCurve1GetCmd27.ResponseData.Add(specialCurvePoints);
            specialCurve1GetCmd27.ResponseData.Add(specialCurveSelect0);
            specialCurve1GetCmd27.ResponseData.Add(specialCurveY13Setting);
            HartCommands.Add(specialCurve1GetCmd27);

            specialCurvePoints = new HartConstantCommandData<byte>(0, 8, HartCommandDataFormat.Unsigned, 0);
            specialCurveSelect0 = new HartConstantCommandData<byte>(8, 8, HartCommandDataFormat.Unsigned, 14);
            HartCommand specialCurve1GetCmd28 = new HartCommand(0x87, CommandType.Get);
            specialCurve1GetCmd28.RequestData.Add(specialCurvePoints);
            specialCurve1GetCmd28.RequestData.Add(specialCurveSelect0);
            specialCurve1GetCmd28.ResponseData.Add(specialCurvePoints);
            specialCurve1GetCmd28.ResponseData.Add(specialCurveSelect0);
            specialCurve1GetCmd28.ResponseData.Add(specialCurveX14Setting);
            HartCommands.Add(specialCurve1GetCmd28);

            specialCurvePoints = new HartConstantCommandData<byte>(0, 8, HartCommandDataFormat.Unsigned, 1);
            specialCurveSelect0 = new HartConstantCommandData<byte>(8, 8, HartCommandDataFormat.Unsigned, 14);
            HartCommand specialCurve1GetCmd29 = new HartCommand(0x87, CommandType.Get);
            specialCurve1GetCmd29.RequestData.Add(specialCurvePoints);
            specialCurve1GetCmd29.RequestData.Add(specialCurveSelect0);
            specialCurve1GetCmd29.ResponseData.Add(specialCurvePoints);
            specialCurve1GetCmd29.ResponseData.Add(specialCurveSelect0);
            specialCurve1GetCmd29.ResponseData.Add(specialCurveY14Setting);
            HartCommands.Add(specialCurve1GetCmd29);

            specialCurvePoints = new HartConstantCommandData<byte>(0, 8, HartCommandDataFormat.Unsigned, 0);
            specialCurveSelect0 = new HartConstantCommandData<byte>(8, 8, HartCommandDataFormat.Unsigned, 15);
            // Index 15, X side, is the last X read: bytes 0 and 15, with a response ending in
            // SpecialCurve_X16.
            HartCommand specialCurve1GetCmd30 = new HartCommand(0x87, CommandType.Get);
            specialCurve1GetCmd30.RequestData.Add(specialCurvePoints);
            specialCurve1GetCmd30.RequestData.Add(specialCurveSelect0);
            specialCurve1GetCmd30.ResponseData.Add(specialCurvePoints);
            specialCurve1GetCmd30.ResponseData.Add(specialCurveSelect0);
            specialCurve1GetCmd30.ResponseData.Add(specialCurveX15Setting);
            HartCommands.Add(specialCurve1GetCmd30);

            specialCurvePoints = new HartConstantCommandData<byte>(0, 8, HartCommandDataFormat.Unsigned, 1);
            specialCurveSelect0 = new HartConstantCommandData<byte>(8, 8, HartCommandDataFormat.Unsigned, 15);
            // The final Get of the curve section reads SpecialCurve_Y16 with bytes 1 and 15. The
            // 32 Set and 32 Get commands together cover each of the 16 point pairs once for
            // writing and once for reading.
            HartCommand specialCurve1GetCmd31 = new HartCommand(0x87, CommandType.Get);
            specialCurve1GetCmd31.RequestData.Add(specialCurvePoints);
            specialCurve1GetCmd31.RequestData.Add(specialCurveSelect0);
            specialCurve1GetCmd31.ResponseData.Add(specialCurvePoints);
            specialCurve1GetCmd31.ResponseData.Add(specialCurveSelect0);
            specialCurve1GetCmd31.ResponseData.Add(specialCurveY15Setting);
            HartCommands.Add(specialCurve1GetCmd31);

            // One Enum descriptor named SpecialCurveTotalPoints, 8 wide at offset 0, is shared by
            // three lists: the request and response of 0x88 (136) and the response of 0x89 (137).
            HartParameterCommandData specialCurvePointsRead = new HartParameterCommandData(0, 8, HartCommandDataFormat.Enum, "SpecialCurveTotalPoints");
            // 0x88 is built as CommandType.Set: the count goes out in the request and is described
            // again in the response.
            HartCommand specialCurvePointsGetCmd = new HartCommand(0x88, CommandType.Set);
            specialCurvePointsGetCmd.RequestData.Add(specialCurvePointsRead);
            specialCurvePointsGetCmd.ResponseData.Add(specialCurvePointsRead);
            HartCommands.Add(specialCurvePointsGetCmd);

            // 0x89 is the read counterpart, with an empty request and a response holding the same
            // count descriptor. The count written through 0x88 and the one read here share one
            // field object.
            HartCommand specialCurvePointsGetCmd1 = new HartCommand(0x89, CommandType.Get);
            specialCurvePointsGetCmd1.ResponseData.Add(specialCurvePointsRead);
            HartCommands.Add(specialCurvePointsGetCmd1);

            //CMD 138
            HartParameterCommandData sensorSaturationCurrentHigh = new HartParameterCommandData(0, 32, HartCommandDataFormat.Float, "High Saturation Current");
            // Four contiguous 32-wide Float fields: high saturation at 0, low saturation at 32,
            // high alarm at 64 and low alarm at 96, ending at 128. These four objects are reused
            // by both the Get and the Set below.
            HartParameterCommandData sensorSaturationCurrentLow = new HartParameterCommandData(32, 32, HartCommandDataFormat.Float, "Low Saturation Current");
            HartParameterCommandData sensorAlarmCurrentHigh = new HartParameterCommandData(64, 32, HartCommandDataFormat.Float, "High Alarm Current");
            HartParameterCommandData sensorAlarmCurrentLow = new HartParameterCommandData(96, 32, HartCommandDataFormat.Float, "Low Alarm Current");
            // Command 0x8A (138) reads all four currents at once with an empty request. The fields
            // are added in increasing offset order, matching their positions in the reply.
            HartCommand sensorSaturationCurrentGetCmd = new HartCommand(0x8A, CommandType.Get);
            sensorSaturationCurrentGetCmd.ResponseData.Add(sensorSaturationCurrentHigh);
            sensorSaturationCurrentGetCmd.ResponseData.Add(sensorSaturationCurrentLow);
            sensorSaturationCurrentGetCmd.ResponseData.Add(sensorAlarmCurrentHigh);
            sensorSaturationCurrentGetCmd.ResponseData.Add(sensorAlarmCurrentLow);
            HartCommands.Add(sensorSaturationCurrentGetCmd);
            

            // The write counterpart is 0x8C (140), not the next number 0x8B, which this table uses
            // for the process-data read. The same four objects appear in its request and its
            // response, so written and echoed values share offsets 0, 32, 64 and 96.
            HartCommand sensorSaturationCurrentSetCmd = new HartCommand(0x8C, CommandType.Set);
            sensorSaturationCurrentSetCmd.RequestData.Add(sensorSaturationCurrentHigh);
            sensorSaturationCurrentSetCmd.RequestData.Add(sensorSaturationCurrentLow);
            sensorSaturationCurrentSetCmd.RequestData.Add(sensorAlarmCurrentHigh);
            sensorSaturationCurrentSetCmd.RequestData.Add(sensorAlarmCurrentLow);
            sensorSaturationCurrentSetCmd.ResponseData.Add(sensorSaturationCurrentHigh);
            sensorSaturationCurrentSetCmd.ResponseData.Add(sensorSaturationCurrentLow);
            sensorSaturationCurrentSetCmd.ResponseData.Add(sensorAlarmCurrentHigh);
            sensorSaturationCurrentSetCmd.ResponseData.Add(sensorAlarmCurrentLow);
            HartCommands.Add(sensorSaturationCurrentSetCmd);


            //CMD 139
            HartParameterCommandData sensorProcessConnection = new HartParameterCommandData(0, 8, HartCommandDataFormat.Enum, "Process Connection");
            // Eleven one-byte Enum fields are packed back to back, starting at 0 and stepping by 8
            // up to 80, so the frame spans 88 bits, or 11 bytes. The field at position n, counting
            // from 0, starts at 8 × n; for example, the fill fluid at position 8 starts at 64.
            HartParameterCommandData sensorProcessConnMaterial= new HartParameterCommandData(8, 8, HartCommandDataFormat.Enum, "Process Connection Material");
            HartParameterCommandData sensorProcessOringMaterial = new HartParameterCommandData(16, 8, HartCommandDataFormat.Enum, "Process O-Ring Material");
            HartParameterCommandData sensorProcessDrainAndVentMat = new HartParameterCommandData(24, 8, HartCommandDataFormat.Enum, "Process Drain/Vent Material");
            HartParameterCommandData sensorProcessRsSealType = new HartParameterCommandData(32, 8, HartCommandDataFormat.Enum, "Process RS Seal Type");
            HartParameterCommandData sensorProcessRsFillFluid = new HartParameterCommandData(40, 8, HartCommandDataFormat.Enum, "Process RS Fill Fluid");
            HartParameterCommandData sensorProcessRsNrbofSeals = new HartParameterCommandData(48, 8, HartCommandDataFormat.Enum, "Process Nrb of Remote Seals");
            HartParameterCommandData sensorProcessRsIsolatorMat = new HartParameterCommandData(56, 8, HartCommandDataFormat.Enum, "Process RS Isolator Material");
            HartParameterCommandData sensorProcessFillFluid = new HartParameterCommandData(64, 8, HartCommandDataFormat.Enum, "Process Fill Fluid");
            HartParameterCommandData sensorProcessIsolatingDiaph = new HartParameterCommandData(72, 8, HartCommandDataFormat.Enum, "Process Isolating Diaphragm");
            HartParameterCommandData sensorProcessPressureType = new HartParameterCommandData(80, 8, HartCommandDataFormat.Enum, "Process Pressure Type");
            // Command 0x8B (139) is a Get with an empty request that returns all eleven process
            // fields in offset order. These Enum descriptors are reused as the request fields of
            // 0x8D below.
            HartCommand sensorProcessGetCmd = new HartCommand(0x8B, CommandType.Get);
            sensorProcessGetCmd.ResponseData.Add(sensorProcessConnection);
            sensorProcessGetCmd.ResponseData.Add(sensorProcessConnMaterial);
            sensorProcessGetCmd.ResponseData.Add(sensorProcessOringMaterial);
            sensorProcessGetCmd.ResponseData.Add(sensorProcessDrainAndVentMat);
            sensorProcessGetCmd.ResponseData.Add(sensorProcessRsSealType);
            sensorProcessGetCmd.ResponseData.Add(sensorProcessRsFillFluid);
            sensorProcessGetCmd.ResponseData.Add(sensorProcessRsNrbofSeals);
            sensorProcessGetCmd.ResponseData.Add(sensorProcessRsIsolatorMat);
            sensorProcessGetCmd.ResponseData.Add(sensorProcessFillFluid);
            sensorProcessGetCmd.ResponseData.Add(sensorProcessIsolatingDiaph);
            sensorProcessGetCmd.ResponseData.Add(sensorProcessPressureType);
            HartCommands.Add(sensorProcessGetCmd);


            //CMD 141
            HartParameterCommandData sensorProcessConnectionSet = new HartParameterCommandData(0, 8, HartCommandDataFormat.Unsigned, "Process Connection");
            // A second set of eleven descriptors has the same name strings, offsets and widths as
            // above, but Unsigned format. They are used only in the response of 0x8D, so the reply
            // to a write is parsed as unsigned bytes while the request uses the Enum variants.
            HartParameterCommandData sensorProcessConnMaterialSet = new HartParameterCommandData(8, 8, HartCommandDataFormat.Unsigned, "Process Connection Material");
            HartParameterCommandData sensorProcessOringMaterialSet = new HartParameterCommandData(16, 8, HartCommandDataFormat.Unsigned, "Process O-Ring Material");
            HartParameterCommandData sensorProcessDrainAndVentMatSet = new HartParameterCommandData(24, 8, HartCommandDataFormat.Unsigned, "Process Drain/Vent Material");
            HartParameterCommandData sensorProcessRsSealTypeSet = new HartParameterCommandData(32, 8, HartCommandDataFormat.Unsigned, "Process RS Seal Type");
            HartParameterCommandData sensorProcessRsFillFluidSet = new HartParameterCommandData(40, 8, HartCommandDataFormat.Unsigned, "Process RS Fill Fluid");
            HartParameterCommandData sensorProcessRsNrbofSealsSet = new HartParameterCommandData(48, 8, HartCommandDataFormat.Unsigned, "Process Nrb of Remote Seals");
            HartParameterCommandData sensorProcessRsIsolatorMatSet = new HartParameterCommandData(56, 8, HartCommandDataFormat.Unsigned, "Process RS Isolator Material");
            HartParameterCommandData sensorProcessFillFluidSet = new HartParameterCommandData(64, 8, HartCommandDataFormat.Unsigned, "Process Fill Fluid");
            HartParameterCommandData sensorProcessIsolatingDiaphSet = new HartParameterCommandData(72, 8, HartCommandDataFormat.Unsigned, "Process Isolating Diaphragm");
            HartParameterCommandData sensorProcessPressureTypeSet = new HartParameterCommandData(80, 8, HartCommandDataFormat.Unsigned, "Process Pressure Type");
            // Command 0x8D (141) writes all eleven fields in one frame. Both lists hold eleven
            // fields at the same offsets, 0 through 80, so request and reply share the 11-byte
            // shape; only the format differs between the two lists.
            HartCommand sensorProcessSetCmd = new HartCommand(0x8D, CommandType.Set);
            sensorProcessSetCmd.RequestData.Add(sensorProcessConnection);
            sensorProcessSetCmd.RequestData.Add(sensorProcessConnMaterial);
            sensorProcessSetCmd.RequestData.Add(sensorProcessOringMaterial);
            sensorProcessSetCmd.RequestData.Add(sensorProcessDrainAndVentMat);
            sensorProcessSetCmd.RequestData.Add(sensorProcessRsSealType);
            sensorProcessSetCmd.RequestData.Add(sensorProcessRsFillFluid);
            sensorProcessSetCmd.RequestData.Add(sensorProcessRsNrbofSeals);
            sensorProcessSetCmd.RequestData.Add(sensorProcessRsIsolatorMat);
            sensorProcessSetCmd.RequestData.Add(sensorProcessFillFluid);
            sensorProcessSetCmd.RequestData.Add(sensorProcessIsolatingDiaph);
            sensorProcessSetCmd.RequestData.Add(sensorProcessPressureType);
            sensorProcessSetCmd.ResponseData.Add(sensorProcessConnectionSet);
            sensorProcessSetCmd.ResponseData.Add(sensorProcessConnMaterialSet);
            sensorProcessSetCmd.ResponseData.Add(sensorProcessOringMaterialSet);
            sensorProcessSetCmd.ResponseData.Add(sensorProcessDrainAndVentMatSet);
            sensorProcessSetCmd.ResponseData.Add(sensorProcessRsSealTypeSet);
            sensorProcessSetCmd.ResponseData.Add(sensorProcessRsFillFluidSet);
            sensorProcessSetCmd.ResponseData.Add(sensorProcessRsNrbofSealsSet);
            sensorProcessSetCmd.ResponseData.Add(sensorProcessRsIsolatorMatSet);
            sensorProcessSetCmd.ResponseData.Add(sensorProcessFillFluidSet);
            sensorProcessSetCmd.ResponseData.Add(sensorProcessIsolatingDiaphSet);
            sensorProcessSetCmd.ResponseData.Add(sensorProcessPressureTypeSet);
            HartCommands.Add(sensorProcessSetCmd);


            //CMD 182
            HartParameterCommandData sensorTrimValCmdData = new HartParameterCommandData(0, 8, HartCommandDataFormat.Enum, "Index_182");
            // Index_182 appears twice at offset 0: the Enum variant is sent in the request and the
            // Unsigned variant parses the response. This is the same split used for the class and
            // code of 0x83.
            HartParameterCommandData sensorTrimValCmdDataGetSet = new HartParameterCommandData(0, 8, HartCommandDataFormat.Unsigned, "Index_182");
            // The TrimValue Float sits right after the index byte, from 8 through 39, and this one
            // object is shared by the request and the response.
            HartParameterCommandData sensorTrimValCmdData1 = new HartParameterCommandData(8, 32, HartCommandDataFormat.Float, "TrimValue");
            // Command 0xB6 (182) is built as a Set: the index byte and the trim value are both
            // sent, and the reply repeats them in the same 40-bit layout.
            HartCommand sensorTrimValGetCmd = new HartCommand(0xB6, CommandType.Set);
            sensorTrimValGetCmd.RequestData.Add(sensorTrimValCmdData);
            sensorTrimValGetCmd.RequestData.Add(sensorTrimValCmdData1);
            sensorTrimValGetCmd.ResponseData.Add(sensorTrimValCmdDataGetSet);
            sensorTrimValGetCmd.ResponseData.Add(sensorTrimValCmdData1);
            HartCommands.Add(sensorTrimValGetCmd);

            // Command 0xB7 (183) has an empty request, so no index is sent with it, and it returns
            // one Float at offset 0 named SensorPreValue.
            HartParameterCommandData sensorPreValCmdData = new HartParameterCommandData(0, 32, HartCommandDataFormat.Float, "SensorPreValue");
            HartCommand sensorTrimPreValCmd = new HartCommand(0xB7, CommandType.Get);
            sensorTrimPreValCmd.ResponseData.Add(sensorPreValCmdData);
            HartCommands.Add(sensorTrimPreValCmd);

            //CMD 188
            HartParameterCommandData sensorFuncCodeData = new HartParameterCommandData(0, 8, HartCommandDataFormat.Enum, "Processor function code");
            // Command 0xBC (188) sends one Enum byte at offset 0 and expects the same descriptor
            // back in the reply.
            HartCommand sensorFuncCodeCmd = new HartCommand(0xBC, CommandType.Set);
            sensorFuncCodeCmd.RequestData.Add(sensorFuncCodeData);
            sensorFuncCodeCmd.ResponseData.Add(sensorFuncCodeData);
            HartCommands.Add(sensorFuncCodeCmd);

            //CMD 191
            HartParameterCommandData sensorLcdDispSelData = new HartParameterCommandData(0, 8, HartCommandDataFormat.Enum, "LcdDisType");
            // Command 0xBF (191) writes LcdDisType at offset 0. The local sensorLcdDispSelData is
            // reassigned later for the 0xC9 read, but this command keeps the offset-0 object added
            // here.
            HartCommand sensorLcdDispSelCmd = new HartCommand(0xBF, CommandType.Set);
            sensorLcdDispSelCmd.RequestData.Add(sensorLcdDispSelData);
            sensorLcdDispSelCmd.ResponseData.Add(sensorLcdDispSelData);
            HartCommands.Add(sensorLcdDispSelCmd);

            //CMD 202
            HartParameterCommandData sensorLcdIdCodeData = new HartParameterCommandData(0, 8, HartCommandDataFormat.Enum, "LcdEnCode");
            // Command 0xCA (202) writes LcdEnCode at offset 0, with one shared descriptor in both
            // lists. As with LcdDisType, the later reassignment of sensorLcdIdCodeData does not
            // reach this command.
            HartCommand sensorLcdIdSelCmd = new HartCommand(0xCA, CommandType.Set);
            sensorLcdIdSelCmd.RequestData.Add(sensorLcdIdCodeData);
            sensorLcdIdSelCmd.ResponseData.Add(sensorLcdIdCodeData);
            HartCommands.Add(sensorLcdIdSelCmd);

            //CMD 199
            HartParameterCommandData lowCutValueCmdData = new HartParameterCommandData(0, 32, HartCommandDataFormat.Float, "LowCutValue");
            // Command 0xC7 (199) writes the LowCutValue Float, 32 wide at offset 0, with the same
            // descriptor in request and response. The 0xC9 read below reports this name at offset
            // 48 through a separate descriptor.
            HartCommand lowCutValueSetCmd = new HartCommand(0xC7, CommandType.Set);
            lowCutValueSetCmd.RequestData.Add(lowCutValueCmdData);
            lowCutValueSetCmd.ResponseData.Add(lowCutValueCmdData);
            HartCommands.Add(lowCutValueSetCmd);
            

            //CMD 201 
            HartConstantCommandData<byte> lcdSetType = new HartConstantCommandData<byte>(0, 8, HartCommandDataFormat.Unsigned, 17);
            // Reassigning the local here creates a new LcdDisType descriptor at offset 24 for the
            // 0xC9 response. The 0xBF command above still holds its offset-0 object, because its
            // list keeps the reference that was added, not the variable.
            sensorLcdDispSelData = new HartParameterCommandData(24, 8, HartCommandDataFormat.Enum, "LcdDisType");
            // LcdEnCode is read at 40 and the LowCutValue Float from 48 through 79. No descriptor
            // covers offsets 0 to 23 or 32 to 39, so those parts of the reply are not tied to any
            // name in this command.
            sensorLcdIdCodeData = new HartParameterCommandData(40, 8, HartCommandDataFormat.Enum, "LcdEnCode");
            HartParameterCommandData sensLowCutValue = new HartParameterCommandData(48, 32, HartCommandDataFormat.Float, "LowCutValue");
            // Command 0xC9 (201) is a Get whose request is the single constant byte from
            // lcdSetType. Its response gathers the display type, the LCD code and the low-cut
            // value into one read, using the name strings that 0xBF, 0xCA and 0xC7 write.
            HartCommand lowCutValueGetCmd = new HartCommand(0xC9, CommandType.Get);
            lowCutValueGetCmd.RequestData.Add(lcdSetType);
            lowCutValueGetCmd.ResponseData.Add(sensorLcdDispSelData);
            lowCutValueGetCmd.ResponseData.Add(sensorLcdIdCodeData);
            lowCutValueGetCmd.ResponseData.Add(sensLowCutValue);
            // This is the last entry added. After the call, HartCommands holds the 81 commands
            // built here in addition to whatever it held before.
            HartCommands.Add(lowCutValueGetCmd);
        }
    }
}
