/*
 * Builds the table of HART command layouts for this device and appends each one to HartCommands.
 * Every command gets a number and a read or write type, and may get request and response lists of
 * entries. Each entry pairs a start position, a width and a data format with a parameter id, taken
 * from pvID or dv0ID or given as a string literal. Some commands get no entries at all. Some entry
 * objects are shared by several commands or by both lists of one command.
 */
using SydaRio.DtmManager.Communication.Hart;

namespace Dalsavio.NCS_PT105IIH.Dtm.Communication
{
    partial class BusMappingModel
    {
        /// <summary>
        /// Only appends to HartCommands. It clears nothing first and talks to no device; it just
        /// declares the layouts.
        /// </summary>
        public void CommonPracticeCommand()
        {
            // The fields sit back to back. The unit takes 8 from 0, the upper range takes 32 from
            // 8, and the lower range starts at 40 because 8 + 32 = 40.
            HartParameterCommandData Command35ResponseData0 = new HartParameterCommandData(0, 8, HartCommandDataFormat.Enumerated, pvID._RangeUnit);
            HartParameterCommandData Command35ResponseData1 = new HartParameterCommandData(8, 32, HartCommandDataFormat.Float, pvID._upperRange_value);
            HartParameterCommandData Command35ResponseData2 = new HartParameterCommandData(40, 32, HartCommandDataFormat.Float, pvID._lowerRange_value);
            // Same unit slot as the enumerated entry above, but typed as an unsigned integer (unit
            // codes go up to 239); the response list uses this one and the request list uses the
            // enumerated one.
            HartParameterCommandData Command35RequestData0 = new HartParameterCommandData(0, 8, HartCommandDataFormat.UnsignedInteger, pvID._RangeUnit);
            // 0x23 is 35 in decimal. The file mixes hex and decimal command numbers, so 36 and 37
            // below are decimal.
            HartCommand Command35 = new HartCommand(0x23, CommandType.WriteCommand);
            Command35.RequestData.Add(Command35ResponseData0);
            Command35.RequestData.Add(Command35ResponseData1);
            Command35.RequestData.Add(Command35ResponseData2);
            Command35.ResponseData.Add(Command35RequestData0);
            Command35.ResponseData.Add(Command35ResponseData1);
            Command35.ResponseData.Add(Command35ResponseData2);
            HartCommands.Add(Command35);

            // Command35 is reused as the holder for every later command, so each one must be added
            // before the next assignment replaces it. Commands 36 and 37 carry only a number and a
            // type, with empty lists.
            Command35 = new HartCommand(36, CommandType.WriteCommand);
            HartCommands.Add(Command35);

            Command35 = new HartCommand(37, CommandType.WriteCommand);
            HartCommands.Add(Command35);



            // This single entry object goes into both lists of commands 0x28 (40), 0x2d (45) and
            // 0x2e (46). Editing it changes all three commands at once.
            HartParameterCommandData Command40ResponseData0 = new HartParameterCommandData(0, 32, HartCommandDataFormat.Float, pvID._loopCurrent);
            Command35 = new HartCommand(0x28, CommandType.WriteCommand);
            Command35.RequestData.Add(Command40ResponseData0);
            Command35.ResponseData.Add(Command40ResponseData0);
            HartCommands.Add(Command35);

            Command35 = new HartCommand(0x2d, CommandType.WriteCommand);
            Command35.RequestData.Add(Command40ResponseData0);
            Command35.ResponseData.Add(Command40ResponseData0);
            HartCommands.Add(Command35);

            Command35 = new HartCommand(0x2e, CommandType.WriteCommand);
            Command35.RequestData.Add(Command40ResponseData0);
            Command35.ResponseData.Add(Command40ResponseData0);
            HartCommands.Add(Command35);

            // 0x29 (41) and 42 are registered without any data entries.
            Command35 = new HartCommand(0x29, CommandType.WriteCommand);
            HartCommands.Add(Command35);

            Command35 = new HartCommand(42, CommandType.WriteCommand);
            HartCommands.Add(Command35);


            // These four entries name their parameters by string literal rather than by pvID
            // member. Each is 8 wide, at offsets 0, 8, 16 and 24.
            HartParameterCommandData Command50ResponseData0 = new HartParameterCommandData(0, 8, HartCommandDataFormat.Enumerated, "primary_variable_code");
            HartParameterCommandData Command50ResponseData1 = new HartParameterCommandData(8, 8, HartCommandDataFormat.Enumerated, "secondary_variable_code");
            HartParameterCommandData Command50ResponseData2 = new HartParameterCommandData(16, 8, HartCommandDataFormat.Enumerated, "tertiary_variable_code");
            HartParameterCommandData Command50ResponseData3 = new HartParameterCommandData(24, 8, HartCommandDataFormat.Enumerated, "quaternary_variable_code");
            // 0x32 (50) is a read, so only its response list is filled and its request list stays
            // empty.
            Command35 = new HartCommand(0x32, CommandType.ReadCommand);
            Command35.ResponseData.Add(Command50ResponseData0);
            Command35.ResponseData.Add(Command50ResponseData1);
            Command35.ResponseData.Add(Command50ResponseData2);
            Command35.ResponseData.Add(Command50ResponseData3);
            HartCommands.Add(Command35);


            // Command number 0x22 (34) is registered twice: here as a write on pvID._DampingValue,
            // and just below as a read on dv0ID._DampingValue.
            HartParameterCommandData Command34ResponseData0 = new HartParameterCommandData(0, 32, HartCommandDataFormat.Float, pvID._DampingValue);
            Command35 = new HartCommand(0x22, CommandType.WriteCommand);
            Command35.RequestData.Add(Command34ResponseData0);
            Command35.ResponseData.Add(Command34ResponseData0);
            HartCommands.Add(Command35);

            HartParameterCommandData Command43ResponseData0 = new HartParameterCommandData(0, 32, HartCommandDataFormat.Float, dv0ID._DampingValue);
            Command35 = new HartCommand(0x22, CommandType.ReadCommand);
            Command35.RequestData.Add(Command43ResponseData0);
            Command35.ResponseData.Add(Command43ResponseData0);
            HartCommands.Add(Command35);

            // 0x2b (43) has no data entries.
            Command35 = new HartCommand(0x2b, CommandType.WriteCommand);
            HartCommands.Add(Command35);

            // Both entries point at pvID._Unit at offset 0; the request uses the enumerated form
            // and the response the unsigned integer form.
            HartParameterCommandData Command44ResponseData0 = new HartParameterCommandData(0, 8, HartCommandDataFormat.Enumerated, pvID._Unit);
            HartParameterCommandData Command44ResponseData1 = new HartParameterCommandData(0, 8, HartCommandDataFormat.UnsignedInteger, pvID._Unit);
            // 0x2c is 44.
            Command35 = new HartCommand(0x2c, CommandType.WriteCommand);
            Command35.RequestData.Add(Command44ResponseData0);
            Command35.ResponseData.Add(Command44ResponseData1);
            HartCommands.Add(Command35);


            // 0x2f (47) uses one 8-wide enumerated entry at offset 0, shared by request and
            // response.
            HartParameterCommandData Command47ResponseData0 = new HartParameterCommandData(0, 8, HartCommandDataFormat.Enumerated, pvID._transfer_function);
            Command35 = new HartCommand(0x2f, CommandType.WriteCommand);
            Command35.RequestData.Add(Command47ResponseData0);
            Command35.ResponseData.Add(Command47ResponseData0);
            HartCommands.Add(Command35);


            // 0x31 (49) follows the same one-entry pattern, with the serial number read as an
            // 8-wide enumerated field.
            HartParameterCommandData Command49ResponseData0 = new HartParameterCommandData(0, 8, HartCommandDataFormat.Enumerated, pvID._SerialNumber);
            Command35 = new HartCommand(0x31, CommandType.WriteCommand);
            Command35.RequestData.Add(Command49ResponseData0);
            Command35.ResponseData.Add(Command49ResponseData0);
            HartCommands.Add(Command35);
        }
    }
}
