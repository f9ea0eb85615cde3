/*
 * Registers 41 command-136 entries with the HART bus mapping, appending each to the inherited
 * HartCommands list. Each entry's request holds only a one-byte selector constant. Its response
 * expects that same selector echoed back, followed by one value field bound to a parameter name.
 * The names are either fixed strings for device-wide settings or fields read from the first six
 * elements of DvID, cast to DeviceVariableIDBase or DeviceVariableWithModbusIDBase. DvID therefore
 * has to be filled with suitable elements before Command136 runs.
 */
using SydaRio.DtmManager.Communication.Hart;
using System.Text;
using System.Xml.XPath;
using SydaRio.DtmManager.Communication;

using Dalsavio.G0310.Dtm.Shared.VariableID.CommonCommandVariableID;
using Dalsavio.G0310.Dtm.Shared.VariableID;



namespace Dalsavio.MC0310.Dtm.Communication
{
    public partial class BusMappingModel : HartBusMappingModel
    {
        /// <summary>
        /// Builds the entries in this order: selector 26, then 0 through 25, 28 to 31, 33 to 35,
        /// and 40 to 46, for 1 + 26 + 4 + 3 + 7 = 41 entries. Selectors 0 to 23 and 40 to 45 come
        /// in runs of six, one per DvID element 0 to 5, so each run reads DvID[0] up to DvID[5]. A
        /// DvID with fewer than six elements throws at the index, and an element of the wrong type
        /// fails at its cast.
        /// </summary>
        protected virtual void Command136()
        {
            // req holds the selector that every block assigns before building its entry. All
            // values used here lie between 0 and 46, which fit a byte constant. A literal above
            // 255 would not compile into this byte variable.
            byte req = 0;
            HartConstantCommandData<byte> hartConstantCommandData = new HartConstantCommandData<byte>(0, 8, HartCommandDataFormat.UnsignedInteger, req);
            // req becomes 26 before any HartCommand is constructed, so the first entry added to
            // HartCommands uses selector 26 for operation_mode. It comes ahead of the ascending
            // run that starts at selector 0.
            req = 26;
            hartConstantCommandData = new HartConstantCommandData<byte>(0, 8, HartCommandDataFormat.UnsignedInteger, req);
            // The value field is placed at 8 with width 8, directly after the selector's 0 and 8.
            // This 8/8 layout is repeated in every later entry. All use Ascii format except
            // selector 28.
            HartParameterCommandData hartParameterCommandData = new HartParameterCommandData(8, 8, HartCommandDataFormat.Ascii, "operation_mode");
            // The constructor and the request constant both read req. Assigning req once at the
            // top of each block therefore keeps the two selectors equal, and a changed selector
            // only needs the req line edited.
            HartCommand hartCommand = new HartCommand(136, req, CommandType.Custom);
            // The same constant object is added to both RequestData and ResponseData. The response
            // thus begins with the selector echo at position 0, and any change to that object
            // would show in both lists.
            hartCommand.RequestData.Add(hartConstantCommandData);
            hartCommand.ResponseData.Add(hartConstantCommandData);
            // The value field is added after the echoed selector, so the response order is
            // selector then value. The request carries the selector alone.
            hartCommand.ResponseData.Add(hartParameterCommandData);
            // Entries are appended, so their order in HartCommands follows the order of the blocks
            // in this method.
            base.HartCommands.Add(hartCommand);
            // Selectors 0 to 5 bind _Classification of DvID[0] to DvID[5] in turn, so in this run
            // the DvID index equals the selector.
            req = 0;
            // Every block creates a fresh constant, parameter and command. Reassigning these local
            // variables therefore never alters entries already appended to HartCommands.
            hartConstantCommandData = new HartConstantCommandData<byte>(0, 8, HartCommandDataFormat.UnsignedInteger, req);
            // The explicit cast fails if DvID[0] is not a DeviceVariableIDBase. A null element
            // passes the cast but throws once _Classification is read on it.
            hartParameterCommandData = new HartParameterCommandData(8, 8, HartCommandDataFormat.Ascii, ((DeviceVariableIDBase)DvID[0])._Classification);
            hartCommand = new HartCommand(136, req, CommandType.Custom);
            hartCommand.RequestData.Add(hartConstantCommandData);
            hartCommand.ResponseData.Add(hartConstantCommandData);
            hartCommand.ResponseData.Add(hartParameterCommandData);
            base.HartCommands.Add(hartCommand);
            req = 1;
            hartConstantCommandData = new HartConstantCommandData<byte>(0, 8, HartCommandDataFormat.UnsignedInteger, req);
            hartParameterCommandData = new HartParameterCommandData(8, 8, HartCommandDataFormat.Ascii, ((DeviceVariableIDBase)DvID[1])._Classification);
            hartCommand = new HartCommand(136, req, CommandType.Custom);
            hartCommand.RequestData.Add(hartConstantCommandData);
            hartCommand.ResponseData.Add(hartConstantCommandData);
            hartCommand.ResponseData.Add(hartParameterCommandData);
            base.HartCommands.Add(hartCommand);
            req = 2;
            hartConstantCommandData = new HartConstantCommandData<byte>(0, 8, HartCommandDataFormat.UnsignedInteger, req);
            hartParameterCommandData = new HartParameterCommandData(8, 8, HartCommandDataFormat.Ascii, ((DeviceVariableIDBase)DvID[2])._Classification);
            hartCommand = new HartCommand(136, req, CommandType.Custom);
            hartCommand.RequestData.Add(hartConstantCommandData);
            hartCommand.ResponseData.Add(hartConstantCommandData);
            hartCommand.ResponseData.Add(hartParameterCommandData);
            base.HartCommands.Add(hartCommand);
            // Selector 3 reads DvID[3]; the block shape is identical for every index from 1 to 5,
            // with only req and the DvID index changing.
            req = 3;
            hartConstantCommandData = new HartConstantCommandData<byte>(0, 8, HartCommandDataFormat.UnsignedInteger, req);
            hartParameterCommandData = new HartParameterCommandData(8, 8, HartCommandDataFormat.Ascii, ((DeviceVariableIDBase)DvID[3])._Classification);
            hartCommand = new HartCommand(136, req, CommandType.Custom);
            hartCommand.RequestData.Add(hartConstantCommandData);
            hartCommand.ResponseData.Add(hartConstantCommandData);
            hartCommand.ResponseData.Add(hartParameterCommandData);
            base.HartCommands.Add(hartCommand);
            req = 4;
            hartConstantCommandData = new HartConstantCommandData<byte>(0, 8, HartCommandDataFormat.UnsignedInteger, req);
            hartParameterCommandData = new HartParameterCommandData(8, 8, HartCommandDataFormat.Ascii, ((DeviceVariableIDBase)DvID[4])._Classification);
            hartCommand = new HartCommand(136, req, CommandType.Custom);
            hartCommand.RequestData.Add(hartConstantCommandData);
            hartCommand.ResponseData.Add(hartConstantCommandData);
            hartCommand.ResponseData.Add(hartParameterCommandData);
            base.HartCommands.Add(hartCommand);
            // Selector 5 closes the classification run with DvID[5]. Adding a seventh variable
            // would need both DvID[6] and a free selector, because 6 is taken by the next run.
            req = 5;
            hartConstantCommandData = new HartConstantCommandData<byte>(0, 8, HartCommandDataFormat.UnsignedInteger, req);
            hartParameterCommandData = new HartParameterCommandData(8, 8, HartCommandDataFormat.Ascii, ((DeviceVariableIDBase)DvID[5])._Classification);
            hartCommand = new HartCommand(136, req, CommandType.Custom);
            hartCommand.RequestData.Add(hartConstantCommandData);
            hartCommand.ResponseData.Add(hartConstantCommandData);
            hartCommand.ResponseData.Add(hartParameterCommandData);
            base.HartCommands.Add(hartCommand);
            // Selectors 6 to 11 bind _Unit of DvID[0] to DvID[5], so here the DvID index is the
            // selector minus 6.
            req = 6;
            hartConstantCommandData = new HartConstantCommandData<byte>(0, 8, HartCommandDataFormat.UnsignedInteger, req);
            // unitCmd replaces hartParameterCommandData as the value field for this run. The
            // layout stays at 8 with width 8, in Ascii format.
            HartParameterCommandData unitCmd = new HartParameterCommandData(8, 8, HartCommandDataFormat.Ascii, ((DeviceVariableIDBase)DvID[0])._Unit);
            hartCommand = new HartCommand(136, req, CommandType.Custom);
            hartCommand.RequestData.Add(hartConstantCommandData);
            hartCommand.ResponseData.Add(hartConstantCommandData);
            hartCommand.ResponseData.Add(unitCmd);
            base.HartCommands.Add(hartCommand);
            req = 7;
            hartConstantCommandData = new HartConstantCommandData<byte>(0, 8, HartCommandDataFormat.UnsignedInteger, req);
            unitCmd = new HartParameterCommandData(8, 8, HartCommandDataFormat.Ascii, ((DeviceVariableIDBase)DvID[1])._Unit);
            hartCommand = new HartCommand(136, req, CommandType.Custom);
            hartCommand.RequestData.Add(hartConstantCommandData);
            hartCommand.ResponseData.Add(hartConstantCommandData);
            hartCommand.ResponseData.Add(unitCmd);
            base.HartCommands.Add(hartCommand);
            req = 8;
            hartConstantCommandData = new HartConstantCommandData<byte>(0, 8, HartCommandDataFormat.UnsignedInteger, req);
            unitCmd = new HartParameterCommandData(8, 8, HartCommandDataFormat.Ascii, ((DeviceVariableIDBase)DvID[2])._Unit);
            hartCommand = new HartCommand(136, req, CommandType.Custom);
            hartCommand.RequestData.Add(hartConstantCommandData);
            hartCommand.ResponseData.Add(hartConstantCommandData);
            hartCommand.ResponseData.Add(unitCmd);
            base.HartCommands.Add(hartCommand);
            // Worked example: selector 9 minus 6 gives 3, and the next lines bind DvID[3]._Unit.
            req = 9;
            hartConstantCommandData = new HartConstantCommandData<byte>(0, 8, HartCommandDataFormat.UnsignedInteger, req);
            unitCmd = new HartParameterCommandData(8, 8, HartCommandDataFormat.Ascii, ((DeviceVariableIDBase)DvID[3])._Unit);
            hartCommand = new HartCommand(136, req, CommandType.Custom);
            hartCommand.RequestData.Add(hartConstantCommandData);
            hartCommand.ResponseData.Add(hartConstantCommandData);
            hartCommand.ResponseData.Add(unitCmd);
            base.HartCommands.Add(hartCommand);
            req = 10;
            hartConstantCommandData = new HartConstantCommandData<byte>(0, 8, HartCommandDataFormat.UnsignedInteger, req);
            unitCmd = new HartParameterCommandData(8, 8, HartCommandDataFormat.Ascii, ((DeviceVariableIDBase)DvID[4])._Unit);
            hartCommand = new HartCommand(136, req, CommandType.Custom);
            hartCommand.RequestData.Add(hartConstantCommandData);
            hartCommand.ResponseData.Add(hartConstantCommandData);
            hartCommand.ResponseData.Add(unitCmd);
            base.HartCommands.Add(hartCommand);
            // Selector 11 minus 6 gives 5, ending the unit run at the last of the six elements.
            req = 11;
            hartConstantCommandData = new HartConstantCommandData<byte>(0, 8, HartCommandDataFormat.UnsignedInteger, req);
            unitCmd = new HartParameterCommandData(8, 8, HartCommandDataFormat.Ascii, ((DeviceVariableIDBase)DvID[5])._Unit);
            hartCommand = new HartCommand(136, req, CommandType.Custom);
            hartCommand.RequestData.Add(hartConstantCommandData);
            hartCommand.ResponseData.Add(hartConstantCommandData);
            hartCommand.ResponseData.Add(unitCmd);
            base.HartCommands.Add(hartCommand);
            // Selectors 12 to 17 bind _default_unit of DvID[0] to DvID[5], with index = selector
            // minus 12. From this run on, elements are cast to DeviceVariableWithModbusIDBase. For
            // 12 to 23 and 40 to 45, each of the six elements must be of that type, not merely a
            // DeviceVariableIDBase.
            req = 12;
            hartConstantCommandData = new HartConstantCommandData<byte>(0, 8, HartCommandDataFormat.UnsignedInteger, req);
            HartParameterCommandData modbusUnitCmd = new HartParameterCommandData(8, 8, HartCommandDataFormat.Ascii, ((DeviceVariableWithModbusIDBase)DvID[0])._default_unit);
            hartCommand = new HartCommand(136, req, CommandType.Custom);
            hartCommand.RequestData.Add(hartConstantCommandData);
            hartCommand.ResponseData.Add(hartConstantCommandData);
            hartCommand.ResponseData.Add(modbusUnitCmd);
            base.HartCommands.Add(hartCommand);
            req = 13;
            hartConstantCommandData = new HartConstantCommandData<byte>(0, 8, HartCommandDataFormat.UnsignedInteger, req);
            modbusUnitCmd = new HartParameterCommandData(8, 8, HartCommandDataFormat.Ascii, ((DeviceVariableWithModbusIDBase)DvID[1])._default_unit);
            hartCommand = new HartCommand(136, req, CommandType.Custom);
            hartCommand.RequestData.Add(hartConstantCommandData);
            hartCommand.ResponseData.Add(hartConstantCommandData);
            hartCommand.ResponseData.Add(modbusUnitCmd);
            base.HartCommands.Add(hartCommand);
            req = 14;
            hartConstantCommandData = new HartConstantCommandData<byte>(0, 8, HartCommandDataFormat.UnsignedInteger, req);
            modbusUnitCmd = new HartParameterCommandData(8, 8, HartCommandDataFormat.Ascii, ((DeviceVariableWithModbusIDBase)DvID[2])._default_unit);
            hartCommand = new HartCommand(136, req, CommandType.Custom);
            hartCommand.RequestData.Add(hartConstantCommandData);
            hartCommand.ResponseData.Add(hartConstantCommandData);
            hartCommand.ResponseData.Add(modbusUnitCmd);
            base.HartCommands.Add(hartCommand);
            // Selector 15 minus 12 gives 3, matching the DvID[3] read two lines below.
            req = 15;
            hartConstantCommandData = new HartConstantCommandData<byte>(0, 8, HartCommandDataFormat.UnsignedInteger, req);
            modbusUnitCmd = new HartParameterCommandData(8, 8, HartCommandDataFormat.Ascii, ((DeviceVariableWithModbusIDBase)DvID[3])._default_unit);
            hartCommand = new HartCommand(136, req, CommandType.Custom);
            hartCommand.RequestData.Add(hartConstantCommandData);
            hartCommand.ResponseData.Add(hartConstantCommandData);
            hartCommand.ResponseData.Add(modbusUnitCmd);
            base.HartCommands.Add(hartCommand);
            req = 16;
            hartConstantCommandData = new HartConstantCommandData<byte>(0, 8, HartCommandDataFormat.UnsignedInteger, req);
            modbusUnitCmd = new HartParameterCommandData(8, 8, HartCommandDataFormat.Ascii, ((DeviceVariableWithModbusIDBase)DvID[4])._default_unit);
            hartCommand = new HartCommand(136, req, CommandType.Custom);
            hartCommand.RequestData.Add(hartConstantCommandData);
            hartCommand.ResponseData.Add(hartConstantCommandData);
            hartCommand.ResponseData.Add(modbusUnitCmd);
            base.HartCommands.Add(hartCommand);
            // Selector 17 minus 12 gives 5, closing the default-unit run.
            req = 17;
            hartConstantCommandData = new HartConstantCommandData<byte>(0, 8, HartCommandDataFormat.UnsignedInteger, req);
            modbusUnitCmd = new HartParameterCommandData(8, 8, HartCommandDataFormat.Ascii, ((DeviceVariableWithModbusIDBase)DvID[5])._default_unit);
            hartCommand = new HartCommand(136, req, CommandType.Custom);
            hartCommand.RequestData.Add(hartConstantCommandData);
            hartCommand.ResponseData.Add(hartConstantCommandData);
            hartCommand.ResponseData.Add(modbusUnitCmd);
            base.HartCommands.Add(hartCommand);
            // Selectors 18 to 23 bind _modbus_reg_data_type of DvID[0] to DvID[5], with index =
            // selector minus 18.
            req = 18;
            hartConstantCommandData = new HartConstantCommandData<byte>(0, 8, HartCommandDataFormat.UnsignedInteger, req);
            HartParameterCommandData modbusRegDataTypeCmd = new HartParameterCommandData(8, 8, HartCommandDataFormat.Ascii, ((DeviceVariableWithModbusIDBase)DvID[0])._modbus_reg_data_type);
            hartCommand = new HartCommand(136, req, CommandType.Custom);
            hartCommand.RequestData.Add(hartConstantCommandData);
            hartCommand.ResponseData.Add(hartConstantCommandData);
            hartCommand.ResponseData.Add(modbusRegDataTypeCmd);
            base.HartCommands.Add(hartCommand);
            req = 19;
            hartConstantCommandData = new HartConstantCommandData<byte>(0, 8, HartCommandDataFormat.UnsignedInteger, req);
            modbusRegDataTypeCmd = new HartParameterCommandData(8, 8, HartCommandDataFormat.Ascii, ((DeviceVariableWithModbusIDBase)DvID[1])._modbus_reg_data_type);
            hartCommand = new HartCommand(136, req, CommandType.Custom);
            hartCommand.RequestData.Add(hartConstantCommandData);
            hartCommand.ResponseData.Add(hartConstantCommandData);
            hartCommand.ResponseData.Add(modbusRegDataTypeCmd);
            base.HartCommands.Add(hartCommand);
            req = 20;
            hartConstantCommandData = new HartConstantCommandData<byte>(0, 8, HartCommandDataFormat.UnsignedInteger, req);
            modbusRegDataTypeCmd = new HartParameterCommandData(8, 8, HartCommandDataFormat.Ascii, ((DeviceVariableWithModbusIDBase)DvID[2])._modbus_reg_data_type);
            hartCommand = new HartCommand(136, req, CommandType.Custom);
            hartCommand.RequestData.Add(hartConstantCommandData);
            hartCommand.ResponseData.Add(hartConstantCommandData);
            hartCommand.ResponseData.Add(modbusRegDataTypeCmd);
            base.HartCommands.Add(hartCommand);
            req = 21;
            hartConstantCommandData = new HartConstantCommandData<byte>(0, 8, HartCommandDataFormat.UnsignedInteger, req);
            modbusRegDataTypeCmd = new HartParameterCommandData(8, 8, HartCommandDataFormat.Ascii, ((DeviceVariableWithModbusIDBase)DvID[3])._modbus_reg_data_type);
            hartCommand = new HartCommand(136, req, CommandType.Custom);
            hartCommand.RequestData.Add(hartConstantCommandData);
            hartCommand.ResponseData.Add(hartConstantCommandData);
            hartCommand.ResponseData.Add(modbusRegDataTypeCmd);
            base.HartCommands.Add(hartCommand);
            req = 22;
            hartConstantCommandData = new HartConstantCommandData<byte>(0, 8, HartCommandDataFormat.UnsignedInteger, req);
            modbusRegDataTypeCmd = new HartParameterCommandData(8, 8, HartCommandDataFormat.Ascii, ((DeviceVariableWithModbusIDBase)DvID[4])._modbus_reg_data_type);
            hartCommand = new HartCommand(136, req, CommandType.Custom);
            hartCommand.RequestData.Add(hartConstantCommandData);
            hartCommand.ResponseData.Add(hartConstantCommandData);
            hartCommand.ResponseData.Add(modbusRegDataTypeCmd);
            base.HartCommands.Add(hartCommand);
            // Selector 23 minus 18 gives 5, the last DvID element used by this run.
            req = 23;
            hartConstantCommandData = new HartConstantCommandData<byte>(0, 8, HartCommandDataFormat.UnsignedInteger, req);
            modbusRegDataTypeCmd = new HartParameterCommandData(8, 8, HartCommandDataFormat.Ascii, ((DeviceVariableWithModbusIDBase)DvID[5])._modbus_reg_data_type);
            hartCommand = new HartCommand(136, req, CommandType.Custom);
            hartCommand.RequestData.Add(hartConstantCommandData);
            hartCommand.ResponseData.Add(hartConstantCommandData);
            hartCommand.ResponseData.Add(modbusRegDataTypeCmd);
            base.HartCommands.Add(hartCommand);
            // Selectors 24 and 25 bind fixed parameter names rather than DvID fields, so these
            // entries do not depend on the contents of DvID.
            req = 24;
            hartConstantCommandData = new HartConstantCommandData<byte>(0, 8, HartCommandDataFormat.UnsignedInteger, req);
            HartParameterCommandData rangeSourceCmd = new HartParameterCommandData(8, 8, HartCommandDataFormat.Ascii, "pv_range_source");
            hartCommand = new HartCommand(136, req, CommandType.Custom);
            hartCommand.RequestData.Add(hartConstantCommandData);
            hartCommand.ResponseData.Add(hartConstantCommandData);
            hartCommand.ResponseData.Add(rangeSourceCmd);
            base.HartCommands.Add(hartCommand);
            // Selector 25 follows the same 0/8 selector and 8/8 Ascii value layout, bound to
            // pv_range_opt.
            req = 25;
            hartConstantCommandData = new HartConstantCommandData<byte>(0, 8, HartCommandDataFormat.UnsignedInteger, req);
            HartParameterCommandData rangeOptCmd = new HartParameterCommandData(8, 8, HartCommandDataFormat.Ascii, "pv_range_opt");
            hartCommand = new HartCommand(136, req, CommandType.Custom);
            hartCommand.RequestData.Add(hartConstantCommandData);
            hartCommand.ResponseData.Add(hartConstantCommandData);
            hartCommand.ResponseData.Add(rangeOptCmd);
            base.HartCommands.Add(hartCommand);
            // The selectors jump from 25 to 28. This method registers nothing for 27, and 26 was
            // already added as the first entry.
            req = 28;
            hartConstantCommandData = new HartConstantCommandData<byte>(0, 8, HartCommandDataFormat.UnsignedInteger, req);
            // This is the only value field declared UnsignedInteger rather than Ascii; its
            // position and width stay 8 and 8 like the others.
            HartParameterCommandData modbusAddressCmd = new HartParameterCommandData(8, 8, HartCommandDataFormat.UnsignedInteger, "modbus_Address");
            hartCommand = new HartCommand(136, req, CommandType.Custom);
            hartCommand.RequestData.Add(hartConstantCommandData);
            hartCommand.ResponseData.Add(hartConstantCommandData);
            hartCommand.ResponseData.Add(modbusAddressCmd);
            base.HartCommands.Add(hartCommand);
            // Selectors 29, 30 and 31 bind fixed Modbus serial-setting names for baud rate, data
            // bits and parity, each as an 8-wide Ascii field.
            req = 29;
            hartConstantCommandData = new HartConstantCommandData<byte>(0, 8, HartCommandDataFormat.UnsignedInteger, req);
            HartParameterCommandData baudRateCmd = new HartParameterCommandData(8, 8, HartCommandDataFormat.Ascii, "modbus_Baud_Rate");
            hartCommand = new HartCommand(136, req, CommandType.Custom);
            hartCommand.RequestData.Add(hartConstantCommandData);
            hartCommand.ResponseData.Add(hartConstantCommandData);
            hartCommand.ResponseData.Add(baudRateCmd);
            base.HartCommands.Add(hartCommand);
            req = 30;
            hartConstantCommandData = new HartConstantCommandData<byte>(0, 8, HartCommandDataFormat.UnsignedInteger, req);
            HartParameterCommandData dataBitsCmd = new HartParameterCommandData(8, 8, HartCommandDataFormat.Ascii, "modbus_Data_Bits");
            hartCommand = new HartCommand(136, req, CommandType.Custom);
            hartCommand.RequestData.Add(hartConstantCommandData);
            hartCommand.ResponseData.Add(hartConstantCommandData);
            hartCommand.ResponseData.Add(dataBitsCmd);
            base.HartCommands.Add(hartCommand);
            req = 31;
            hartConstantCommandData = new HartConstantCommandData<byte>(0, 8, HartCommandDataFormat.UnsignedInteger, req);
            HartParameterCommandData parityCmd = new HartParameterCommandData(8, 8, HartCommandDataFormat.Ascii, "modbus_Parity");
            hartCommand = new HartCommand(136, req, CommandType.Custom);
            hartCommand.RequestData.Add(hartConstantCommandData);
            hartCommand.ResponseData.Add(hartConstantCommandData);
            hartCommand.ResponseData.Add(parityCmd);
            base.HartCommands.Add(hartCommand);
            // No entry is built for selector 32. Selectors 33 to 35 continue with fixed names for
            // stop bits, CRC order and frame idle time.
            req = 33;
            hartConstantCommandData = new HartConstantCommandData<byte>(0, 8, HartCommandDataFormat.UnsignedInteger, req);
            HartParameterCommandData stopBitsCmd = new HartParameterCommandData(8, 8, HartCommandDataFormat.Ascii, "modbus_Stop_Bits");
            hartCommand = new HartCommand(136, req, CommandType.Custom);
            hartCommand.RequestData.Add(hartConstantCommandData);
            hartCommand.ResponseData.Add(hartConstantCommandData);
            hartCommand.ResponseData.Add(stopBitsCmd);
            base.HartCommands.Add(hartCommand);
            req = 34;
            hartConstantCommandData = new HartConstantCommandData<byte>(0, 8, HartCommandDataFormat.UnsignedInteger, req);
            HartParameterCommandData crcOrderCmd = new HartParameterCommandData(8, 8, HartCommandDataFormat.Ascii, "modbus_CRC_Order");
            hartCommand = new HartCommand(136, req, CommandType.Custom);
            hartCommand.RequestData.Add(hartConstantCommandData);
            hartCommand.ResponseData.Add(hartConstantCommandData);
            hartCommand.ResponseData.Add(crcOrderCmd);
            base.HartCommands.Add(hartCommand);
            // Selector 35 is the last of the fixed serial settings before the next run of
            // DvID-bound entries.
            req = 35;
            hartConstantCommandData = new HartConstantCommandData<byte>(0, 8, HartCommandDataFormat.UnsignedInteger, req);
            HartParameterCommandData frameIdleTimeCmd = new HartParameterCommandData(8, 8, HartCommandDataFormat.Ascii, "modbus_Frame_Idle_Time");
            hartCommand = new HartCommand(136, req, CommandType.Custom);
            hartCommand.RequestData.Add(hartConstantCommandData);
            hartCommand.ResponseData.Add(hartConstantCommandData);
            hartCommand.ResponseData.Add(frameIdleTimeCmd);
            base.HartCommands.Add(hartCommand);
            // No entries exist here for 36 to 39. Selectors 40 to 45 bind _modbus_fun_code of
            // DvID[0] to DvID[5], so the index is the selector minus 40.
            req = 40;
            hartConstantCommandData = new HartConstantCommandData<byte>(0, 8, HartCommandDataFormat.UnsignedInteger, req);
            HartParameterCommandData modbusCmd = new HartParameterCommandData(8, 8, HartCommandDataFormat.Ascii, ((DeviceVariableWithModbusIDBase)DvID[0])._modbus_fun_code);
            hartCommand = new HartCommand(136, req, CommandType.Custom);
            hartCommand.RequestData.Add(hartConstantCommandData);
            hartCommand.ResponseData.Add(hartConstantCommandData);
            hartCommand.ResponseData.Add(modbusCmd);
            base.HartCommands.Add(hartCommand);
            req = 41;
            hartConstantCommandData = new HartConstantCommandData<byte>(0, 8, HartCommandDataFormat.UnsignedInteger, req);
            modbusCmd = new HartParameterCommandData(8, 8, HartCommandDataFormat.Ascii, ((DeviceVariableWithModbusIDBase)DvID[1])._modbus_fun_code);
            hartCommand = new HartCommand(136, req, CommandType.Custom);
            hartCommand.RequestData.Add(hartConstantCommandData);
            hartCommand.ResponseData.Add(hartConstantCommandData);
            hartCommand.ResponseData.Add(modbusCmd);
            base.HartCommands.Add(hartCommand);
            // Worked example: selector 42 minus 40 gives 2, so this block binds
            // DvID[2]._modbus_fun_code.
            req = 42;
            hartConstantCommandData = new HartConstantCommandData<byte>(0, 8, HartCommandDataFormat.UnsignedInteger, req);
            modbusCmd = new HartParameterCommandData(8, 8, HartCommandDataFormat.Ascii, ((DeviceVariableWithModbusIDBase)DvID[2])._modbus_fun_code);
            hartCommand = new HartCommand(136, req, CommandType.Custom);
            hartCommand.RequestData.Add(hartConstantCommandData);
            hartCommand.ResponseData.Add(hartConstantCommandData);
            hartCommand.ResponseData.Add(modbusCmd);
            base.HartCommands.Add(hartCommand);
            req = 43;
            hartConstantCommandData = new HartConstantCommandData<byte>(0, 8, HartCommandDataFormat.UnsignedInteger, req);
            modbusCmd = new HartParameterCommandData(8, 8, HartCommandDataFormat.Ascii, ((DeviceVariableWithModbusIDBase)DvID[3])._modbus_fun_code);
            hartCommand = new HartCommand(136, req, CommandType.Custom);
            hartCommand.RequestData.Add(hartConstantCommandData);
            hartCommand.ResponseData.Add(hartConstantCommandData);
            hartCommand.ResponseData.Add(modbusCmd);
            base.HartCommands.Add(hartCommand);
            req = 44;
            hartConstantCommandData = new HartConstantCommandData<byte>(0, 8, HartCommandDataFormat.UnsignedInteger, req);
            modbusCmd = new HartParameterCommandData(8, 8, HartCommandDataFormat.Ascii, ((DeviceVariableWithModbusIDBase)DvID[4])._modbus_fun_code);
            hartCommand = new HartCommand(136, req, CommandType.Custom);
            hartCommand.RequestData.Add(hartConstantCommandData);
            hartCommand.ResponseData.Add(hartConstantCommandData);
            hartCommand.ResponseData.Add(modbusCmd);
            base.HartCommands.Add(hartCommand);
            // Selector 45 minus 40 gives 5, ending the function-code run with DvID[5].
            req = 45;
            hartConstantCommandData = new HartConstantCommandData<byte>(0, 8, HartCommandDataFormat.UnsignedInteger, req);
            modbusCmd = new HartParameterCommandData(8, 8, HartCommandDataFormat.Ascii, ((DeviceVariableWithModbusIDBase)DvID[5])._modbus_fun_code);
            hartCommand = new HartCommand(136, req, CommandType.Custom);
            hartCommand.RequestData.Add(hartConstantCommandData);
            hartCommand.ResponseData.Add(hartConstantCommandData);
            hartCommand.ResponseData.Add(modbusCmd);
            base.HartCommands.Add(hartCommand);
            // Selector 46 is the final entry and binds a fixed name. After it, HartCommands holds
            // the 41 command-136 entries appended by this method.
            req = 46;
            hartConstantCommandData = new HartConstantCommandData<byte>(0, 8, HartCommandDataFormat.UnsignedInteger, req);
            HartParameterCommandData rangeRegDataTypeCmd = new HartParameterCommandData(8, 8, HartCommandDataFormat.Ascii, "pv_range_reg_data_type");
            hartCommand = new HartCommand(136, req, CommandType.Custom);
            hartCommand.RequestData.Add(hartConstantCommandData);
            hartCommand.ResponseData.Add(hartConstantCommandData);
            hartCommand.ResponseData.Add(rangeRegDataTypeCmd);
            base.HartCommands.Add(hartCommand);
        }
    }
}
