/*
 * Registers the layouts of HART command 137 with the bus mapping model, building one HartCommand
 * for each operation-mode value inside a single method. Each entry pairs a constant byte that
 * holds the mode with one parameter binding. The same two items make up both the request and the
 * response lists, so both directions share one layout. Bindings come either from literal parameter
 * names or from fields of the first six DvID items, grouped in blocks of six modes per field.
 * Every entry is added to the inherited HartCommands collection in the order the method builds it.
 */
using SydaRio.DtmManager.Communication.Hart;
using System;
using Dalsavio.G0310.Dtm.Shared;
using Dalsavio.G0310.Dtm.Shared.VariableID.CommonCommandVariableID;

namespace Dalsavio.MC0310.Dtm.Communication
{
    public partial class BusMappingModel : HartBusMappingModel
    {

        /// <summary>
        /// Builds 41 entries in all: mode 26 first, then modes 0 to 25, 28 to 31, 33 to 35 and 40
        /// to 46. Values 27, 32 and 36 to 39 get no entry here. It reads DvID[0] through DvID[5],
        /// so DvID must hold at least six items when this runs. Modes 12 to 23 and 40 to 45 also
        /// need those items to be DeviceVariableWithModbusIDBase, or the cast throws. Because the
        /// method is virtual, an override that skips the base call registers none of these entries.
        /// </summary>
        protected virtual void Command137()
        {
            // operation_mode carries the mode number for the block being built. It is used both as
            // the HartCommand's second constructor argument and as the value of the leading
            // constant, which keeps the two equal in every entry.
            byte operation_mode = 0;
            HartConstantCommandData<byte> requestPreamble = new HartConstantCommandData<byte>(0, 8, HartCommandDataFormat.Uint, operation_mode);
            // The first entry registered uses mode 26 and binds the parameter named
            // operation_mode, ahead of the mode 0 entry. Anything that depends on the order of
            // HartCommands sees this entry first.
            operation_mode = 26;
            requestPreamble = new HartConstantCommandData<byte>(0, 8, HartCommandDataFormat.Uint, operation_mode);
            // A HartParameterCommandData is given the name of the value it carries. Here the name
            // is the literal operation_mode and the format is String, as for most entries in this
            // method.
            HartParameterCommandData parameter = new HartParameterCommandData(8, 8, HartCommandDataFormat.String, "operation_mode");
            // Number 137 is the same for every entry, so operation_mode is the only constructor
            // argument that tells entries apart. Every entry is built with CommandType.Both.
            HartCommand command137 = new HartCommand(137, operation_mode, CommandType.Both);
            // Request data is added constant first and parameter second, and the response lists
            // receive the same two variables in the same order. Swapping the Add calls would
            // reverse the order of the two items in each list.
            command137.RequestData.Add(requestPreamble);
            command137.RequestData.Add(parameter);
            command137.ResponseData.Add(requestPreamble);
            command137.ResponseData.Add(parameter);
            // Adds the finished entry. Later blocks assign a new object to command137, so the
            // instance added here stays in HartCommands unchanged.
            HartCommands.Add(command137);

            // Giving operation_mode a new value does not alter constants already built, because a
            // byte is passed to the constructor by value. That is why each block creates a fresh
            // constant and a fresh command.
            operation_mode = 0;
            requestPreamble = new HartConstantCommandData<byte>(0, 8, HartCommandDataFormat.Uint, operation_mode);
            // Modes 0 to 5 bind the _Classification value of DvID[0] to DvID[5] in index order, so
            // the index equals the mode. For example, mode 3 below uses DvID[3]._Classification.
            HartParameterCommandData parameterPV = new HartParameterCommandData(8, 8, HartCommandDataFormat.String, DvID[0]._Classification);
            command137 = new HartCommand(137, operation_mode, CommandType.Both);
            command137.RequestData.Add(requestPreamble);
            command137.RequestData.Add(parameterPV);
            command137.ResponseData.Add(requestPreamble);
            command137.ResponseData.Add(parameterPV);
            HartCommands.Add(command137);

            // Mode 1 reads DvID[1]._Classification. Each block in this run repeats the same five
            // steps, with only the mode and the index changed.
            operation_mode = 1;
            requestPreamble = new HartConstantCommandData<byte>(0, 8, HartCommandDataFormat.Uint, operation_mode);
            HartParameterCommandData parameterSV = new HartParameterCommandData(8, 8, HartCommandDataFormat.String, DvID[1]._Classification);
            command137 = new HartCommand(137, operation_mode, CommandType.Both);
            command137.RequestData.Add(requestPreamble);
            command137.RequestData.Add(parameterSV);
            command137.ResponseData.Add(requestPreamble);
            command137.ResponseData.Add(parameterSV);
            HartCommands.Add(command137);

            // Mode 2 reads DvID[2]. The local name parameterTV is only a label; the index alone
            // decides which item is bound.
            operation_mode = 2;
            requestPreamble = new HartConstantCommandData<byte>(0, 8, HartCommandDataFormat.Uint, operation_mode);
            HartParameterCommandData parameterTV = new HartParameterCommandData(8, 8, HartCommandDataFormat.String, DvID[2]._Classification);
            command137 = new HartCommand(137, operation_mode, CommandType.Both);
            command137.RequestData.Add(requestPreamble);
            command137.RequestData.Add(parameterTV);
            command137.ResponseData.Add(requestPreamble);
            command137.ResponseData.Add(parameterTV);
            HartCommands.Add(command137);

            // Mode 3 maps to DvID[3], and the index stays equal to the mode throughout this block.
            operation_mode = 3;
            requestPreamble = new HartConstantCommandData<byte>(0, 8, HartCommandDataFormat.Uint, operation_mode);
            HartParameterCommandData parameterQV = new HartParameterCommandData(8, 8, HartCommandDataFormat.String, DvID[3]._Classification);
            command137 = new HartCommand(137, operation_mode, CommandType.Both);
            command137.RequestData.Add(requestPreamble);
            command137.RequestData.Add(parameterQV);
            command137.ResponseData.Add(requestPreamble);
            command137.ResponseData.Add(parameterQV);
            HartCommands.Add(command137);

            // Mode 4 reads DvID[4]._Classification.
            operation_mode = 4;
            requestPreamble = new HartConstantCommandData<byte>(0, 8, HartCommandDataFormat.Uint, operation_mode);
            HartParameterCommandData parameterOutputRange = new HartParameterCommandData(8, 8, HartCommandDataFormat.String, DvID[4]._Classification);
            command137 = new HartCommand(137, operation_mode, CommandType.Both);
            command137.RequestData.Add(requestPreamble);
            command137.RequestData.Add(parameterOutputRange);
            command137.ResponseData.Add(requestPreamble);
            command137.ResponseData.Add(parameterOutputRange);
            HartCommands.Add(command137);

            // Mode 5 closes the classification block at DvID[5], the highest index this method
            // reads. If DvID has five or fewer items, the method throws here or earlier.
            operation_mode = 5;
            requestPreamble = new HartConstantCommandData<byte>(0, 8, HartCommandDataFormat.Uint, operation_mode);
            HartParameterCommandData parameterCrossSectionalArea = new HartParameterCommandData(8, 8, HartCommandDataFormat.String, DvID[5]._Classification);
            command137 = new HartCommand(137, operation_mode, CommandType.Both);
            command137.RequestData.Add(requestPreamble);
            command137.RequestData.Add(parameterCrossSectionalArea);
            command137.ResponseData.Add(requestPreamble);
            command137.ResponseData.Add(parameterCrossSectionalArea);
            HartCommands.Add(command137);

            // Modes 6 to 11 bind _Unit of DvID[mode minus 6]. Mode 6 maps to DvID[0] and mode 11
            // to DvID[5].
            operation_mode = 6;
            requestPreamble = new HartConstantCommandData<byte>(0, 8, HartCommandDataFormat.Uint, operation_mode);
            // The binding now comes from _Unit instead of _Classification. The constant, the
            // format and the command number stay the same as in the earlier blocks.
            HartParameterCommandData parameterPVunit = new HartParameterCommandData(8, 8, HartCommandDataFormat.String, DvID[0]._Unit);
            command137 = new HartCommand(137, operation_mode, CommandType.Both);
            command137.RequestData.Add(requestPreamble);
            command137.RequestData.Add(parameterPVunit);
            command137.ResponseData.Add(requestPreamble);
            command137.ResponseData.Add(parameterPVunit);
            HartCommands.Add(command137);

            operation_mode = 7;
            requestPreamble = new HartConstantCommandData<byte>(0, 8, HartCommandDataFormat.Uint, operation_mode);
            HartParameterCommandData parameterSVunit = new HartParameterCommandData(8, 8, HartCommandDataFormat.String, DvID[1]._Unit);
            command137 = new HartCommand(137, operation_mode, CommandType.Both);
            command137.RequestData.Add(requestPreamble);
            command137.RequestData.Add(parameterSVunit);
            command137.ResponseData.Add(requestPreamble);
            command137.ResponseData.Add(parameterSVunit);
            HartCommands.Add(command137);

            operation_mode = 8;
            requestPreamble = new HartConstantCommandData<byte>(0, 8, HartCommandDataFormat.Uint, operation_mode);
            HartParameterCommandData parameterTVunit = new HartParameterCommandData(8, 8, HartCommandDataFormat.String, DvID[2]._Unit);
            command137 = new HartCommand(137, operation_mode, CommandType.Both);
            command137.RequestData.Add(requestPreamble);
            command137.RequestData.Add(parameterTVunit);
            command137.ResponseData.Add(requestPreamble);
            command137.ResponseData.Add(parameterTVunit);
            HartCommands.Add(command137);

            // Mode 9 minus 6 gives index 3, so this entry binds DvID[3]._Unit.
            operation_mode = 9;
            requestPreamble = new HartConstantCommandData<byte>(0, 8, HartCommandDataFormat.Uint, operation_mode);
            HartParameterCommandData parameterQVunit = new HartParameterCommandData(8, 8, HartCommandDataFormat.String, DvID[3]._Unit);
            command137 = new HartCommand(137, operation_mode, CommandType.Both);
            command137.RequestData.Add(requestPreamble);
            command137.RequestData.Add(parameterQVunit);
            command137.ResponseData.Add(requestPreamble);
            command137.ResponseData.Add(parameterQVunit);
            HartCommands.Add(command137);

            operation_mode = 10;
            requestPreamble = new HartConstantCommandData<byte>(0, 8, HartCommandDataFormat.Uint, operation_mode);
            HartParameterCommandData parameterOutputRangeunit = new HartParameterCommandData(8, 8, HartCommandDataFormat.String, DvID[4]._Unit);
            command137 = new HartCommand(137, operation_mode, CommandType.Both);
            command137.RequestData.Add(requestPreamble);
            command137.RequestData.Add(parameterOutputRangeunit);
            command137.ResponseData.Add(requestPreamble);
            command137.ResponseData.Add(parameterOutputRangeunit);
            HartCommands.Add(command137);

            operation_mode = 11;
            requestPreamble = new HartConstantCommandData<byte>(0, 8, HartCommandDataFormat.Uint, operation_mode);
            HartParameterCommandData parameterCrossSectionalAreaunit = new HartParameterCommandData(8, 8, HartCommandDataFormat.String, DvID[5]._Unit);
            command137 = new HartCommand(137, operation_mode, CommandType.Both);
            command137.RequestData.Add(requestPreamble);
            command137.RequestData.Add(parameterCrossSectionalAreaunit);
            command137.ResponseData.Add(requestPreamble);
            command137.ResponseData.Add(parameterCrossSectionalAreaunit);
            HartCommands.Add(command137);

            // Modes 12 to 17 bind _default_unit of DvID[mode minus 12], a field that is reached
            // only through the DeviceVariableWithModbusIDBase cast. For example, mode 14 reads
            // DvID[2].
            operation_mode = 12;
            requestPreamble = new HartConstantCommandData<byte>(0, 8, HartCommandDataFormat.Uint, operation_mode);
            // The explicit cast throws InvalidCastException if DvID[0] is not a
            // DeviceVariableWithModbusIDBase. If the element is null, the cast yields null and
            // reading _default_unit throws NullReferenceException. No check comes before the cast.
            HartParameterCommandData parameterPVunitdefault = new HartParameterCommandData(8, 8, HartCommandDataFormat.String, ((DeviceVariableWithModbusIDBase)DvID[0])._default_unit);
            command137 = new HartCommand(137, operation_mode, CommandType.Both);
            command137.RequestData.Add(requestPreamble);
            command137.RequestData.Add(parameterPVunitdefault);
            command137.ResponseData.Add(requestPreamble);
            command137.ResponseData.Add(parameterPVunitdefault);
            HartCommands.Add(command137);

            operation_mode = 13;
            requestPreamble = new HartConstantCommandData<byte>(0, 8, HartCommandDataFormat.Uint, operation_mode);
            HartParameterCommandData parameterSVunitdefault = new HartParameterCommandData(8, 8, HartCommandDataFormat.String, ((DeviceVariableWithModbusIDBase)DvID[1])._default_unit);
            command137 = new HartCommand(137, operation_mode, CommandType.Both);
            command137.RequestData.Add(requestPreamble);
            command137.RequestData.Add(parameterSVunitdefault);
            command137.ResponseData.Add(requestPreamble);
            command137.ResponseData.Add(parameterSVunitdefault);
            HartCommands.Add(command137);

            operation_mode = 14;
            requestPreamble = new HartConstantCommandData<byte>(0, 8, HartCommandDataFormat.Uint, operation_mode);
            HartParameterCommandData parameterTVunitdefault = new HartParameterCommandData(8, 8, HartCommandDataFormat.String, ((DeviceVariableWithModbusIDBase)DvID[2])._default_unit);
            command137 = new HartCommand(137, operation_mode, CommandType.Both);
            command137.RequestData.Add(requestPreamble);
            command137.RequestData.Add(parameterTVunitdefault);
            command137.ResponseData.Add(requestPreamble);
            command137.ResponseData.Add(parameterTVunitdefault);
            HartCommands.Add(command137);

            // Mode 15 minus 12 gives index 3, the same item that the classification entry for mode
            // 3 reads.
            operation_mode = 15;
            requestPreamble = new HartConstantCommandData<byte>(0, 8, HartCommandDataFormat.Uint, operation_mode);
            HartParameterCommandData parameterQVunitdefault = new HartParameterCommandData(8, 8, HartCommandDataFormat.String, ((DeviceVariableWithModbusIDBase)DvID[3])._default_unit);
            command137 = new HartCommand(137, operation_mode, CommandType.Both);
            command137.RequestData.Add(requestPreamble);
            command137.RequestData.Add(parameterQVunitdefault);
            command137.ResponseData.Add(requestPreamble);
            command137.ResponseData.Add(parameterQVunitdefault);
            HartCommands.Add(command137);

            operation_mode = 16;
            requestPreamble = new HartConstantCommandData<byte>(0, 8, HartCommandDataFormat.Uint, operation_mode);
            HartParameterCommandData parameterOutputRangeunitdefault = new HartParameterCommandData(8, 8, HartCommandDataFormat.String, ((DeviceVariableWithModbusIDBase)DvID[4])._default_unit);
            command137 = new HartCommand(137, operation_mode, CommandType.Both);
            command137.RequestData.Add(requestPreamble);
            command137.RequestData.Add(parameterOutputRangeunitdefault);
            command137.ResponseData.Add(requestPreamble);
            command137.ResponseData.Add(parameterOutputRangeunitdefault);
            HartCommands.Add(command137);

            operation_mode = 17;
            requestPreamble = new HartConstantCommandData<byte>(0, 8, HartCommandDataFormat.Uint, operation_mode);
            HartParameterCommandData parameterCrossSectionalAreaunitdefault = new HartParameterCommandData(8, 8, HartCommandDataFormat.String, ((DeviceVariableWithModbusIDBase)DvID[5])._default_unit);
            command137 = new HartCommand(137, operation_mode, CommandType.Both);
            command137.RequestData.Add(requestPreamble);
            command137.RequestData.Add(parameterCrossSectionalAreaunitdefault);
            command137.ResponseData.Add(requestPreamble);
            command137.ResponseData.Add(parameterCrossSectionalAreaunitdefault);
            HartCommands.Add(command137);

            // Modes 18 to 23 bind _modbus_reg_data_type of DvID[mode minus 18]. Mode 18 reads
            // DvID[0] and mode 23 reads DvID[5].
            operation_mode = 18;
            requestPreamble = new HartConstantCommandData<byte>(0, 8, HartCommandDataFormat.Uint, operation_mode);
            // The field read is _modbus_reg_data_type, again through the cast, so DvID[0] must be
            // a DeviceVariableWithModbusIDBase for this block as well.
            HartParameterCommandData parameterPVModbusData = new HartParameterCommandData(8, 8, HartCommandDataFormat.String, ((DeviceVariableWithModbusIDBase)DvID[0])._modbus_reg_data_type);
            command137 = new HartCommand(137, operation_mode, CommandType.Both);
            command137.RequestData.Add(requestPreamble);
            command137.RequestData.Add(parameterPVModbusData);
            command137.ResponseData.Add(requestPreamble);
            command137.ResponseData.Add(parameterPVModbusData);
            HartCommands.Add(command137);

            operation_mode = 19;
            requestPreamble = new HartConstantCommandData<byte>(0, 8, HartCommandDataFormat.Uint, operation_mode);
            HartParameterCommandData parameterSVModbusData = new HartParameterCommandData(8, 8, HartCommandDataFormat.String, ((DeviceVariableWithModbusIDBase)DvID[1])._modbus_reg_data_type);
            command137 = new HartCommand(137, operation_mode, CommandType.Both);
            command137.RequestData.Add(requestPreamble);
            command137.RequestData.Add(parameterSVModbusData);
            command137.ResponseData.Add(requestPreamble);
            command137.ResponseData.Add(parameterSVModbusData);
            HartCommands.Add(command137);

            operation_mode = 20;
            requestPreamble = new HartConstantCommandData<byte>(0, 8, HartCommandDataFormat.Uint, operation_mode);
            HartParameterCommandData parameterTVModbusData = new HartParameterCommandData(8, 8, HartCommandDataFormat.String, ((DeviceVariableWithModbusIDBase)DvID[2])._modbus_reg_data_type);
            command137 = new HartCommand(137, operation_mode, CommandType.Both);
            command137.RequestData.Add(requestPreamble);
            command137.RequestData.Add(parameterTVModbusData);
            command137.ResponseData.Add(requestPreamble);
            command137.ResponseData.Add(parameterTVModbusData);
            HartCommands.Add(command137);

            // Mode 21 minus 18 gives index 3, so this entry reads DvID[3]._modbus_reg_data_type.
            operation_mode = 21;
            requestPreamble = new HartConstantCommandData<byte>(0, 8, HartCommandDataFormat.Uint, operation_mode);
            HartParameterCommandData parameterQVModbusData = new HartParameterCommandData(8, 8, HartCommandDataFormat.String, ((DeviceVariableWithModbusIDBase)DvID[3])._modbus_reg_data_type);
            command137 = new HartCommand(137, operation_mode, CommandType.Both);
            command137.RequestData.Add(requestPreamble);
            command137.RequestData.Add(parameterQVModbusData);
            command137.ResponseData.Add(requestPreamble);
            command137.ResponseData.Add(parameterQVModbusData);
            HartCommands.Add(command137);

            operation_mode = 22;
            requestPreamble = new HartConstantCommandData<byte>(0, 8, HartCommandDataFormat.Uint, operation_mode);
            HartParameterCommandData parameterOutputRangeModbusData = new HartParameterCommandData(8, 8, HartCommandDataFormat.String, ((DeviceVariableWithModbusIDBase)DvID[4])._modbus_reg_data_type);
            command137 = new HartCommand(137, operation_mode, CommandType.Both);
            command137.RequestData.Add(requestPreamble);
            command137.RequestData.Add(parameterOutputRangeModbusData);
            command137.ResponseData.Add(requestPreamble);
            command137.ResponseData.Add(parameterOutputRangeModbusData);
            HartCommands.Add(command137);

            operation_mode = 23;
            requestPreamble = new HartConstantCommandData<byte>(0, 8, HartCommandDataFormat.Uint, operation_mode);
            HartParameterCommandData parameterCrossSectionalAreaModbusData = new HartParameterCommandData(8, 8, HartCommandDataFormat.String, ((DeviceVariableWithModbusIDBase)DvID[5])._modbus_reg_data_type);
            command137 = new HartCommand(137, operation_mode, CommandType.Both);
            command137.RequestData.Add(requestPreamble);
            command137.RequestData.Add(parameterCrossSectionalAreaModbusData);
            command137.ResponseData.Add(requestPreamble);
            command137.ResponseData.Add(parameterCrossSectionalAreaModbusData);
            HartCommands.Add(command137);

            // Modes 24 and 25 bind fixed literal names instead of fields of DvID items, so their
            // bindings do not change with what DvID holds.
            operation_mode = 24;
            requestPreamble = new HartConstantCommandData<byte>(0, 8, HartCommandDataFormat.Uint, operation_mode);
            HartParameterCommandData parameterMSSource = new HartParameterCommandData(8, 8, HartCommandDataFormat.String, "pv_range_source");
            command137 = new HartCommand(137, operation_mode, CommandType.Both);
            command137.RequestData.Add(requestPreamble);
            command137.RequestData.Add(parameterMSSource);
            command137.ResponseData.Add(requestPreamble);
            command137.ResponseData.Add(parameterMSSource);
            HartCommands.Add(command137);

            // Mode 25 follows 24 directly. The next value in sequence, 26, was already registered
            // at the top of the method.
            operation_mode = 25;
            requestPreamble = new HartConstantCommandData<byte>(0, 8, HartCommandDataFormat.Uint, operation_mode);
            HartParameterCommandData parameterRangeOption = new HartParameterCommandData(8, 8, HartCommandDataFormat.String, "pv_range_opt");
            command137 = new HartCommand(137, operation_mode, CommandType.Both);
            command137.RequestData.Add(requestPreamble);
            command137.RequestData.Add(parameterRangeOption);
            command137.ResponseData.Add(requestPreamble);
            command137.ResponseData.Add(parameterRangeOption);
            HartCommands.Add(command137);

            // Mode 26 already exists from the first block and 27 is skipped, so the literal-name
            // entries resume at 28.
            operation_mode = 28;
            requestPreamble = new HartConstantCommandData<byte>(0, 8, HartCommandDataFormat.Uint, operation_mode);
            // This is the only parameter built with HartCommandDataFormat.Uint; every other
            // parameter in the method uses String. A change to this value's format therefore
            // touches this line alone.
            HartParameterCommandData parameter_modbusAddress = new HartParameterCommandData(8, 8, HartCommandDataFormat.Uint, "modbus_Address");
            command137 = new HartCommand(137, operation_mode, CommandType.Both);
            command137.RequestData.Add(requestPreamble);
            command137.RequestData.Add(parameter_modbusAddress);
            command137.ResponseData.Add(requestPreamble);
            command137.ResponseData.Add(parameter_modbusAddress);
            HartCommands.Add(command137);

            // Mode 29 binds the literal name modbus_Baud_Rate with String format, unlike the Uint
            // address entry just before it.
            operation_mode = 29;
            requestPreamble = new HartConstantCommandData<byte>(0, 8, HartCommandDataFormat.Uint, operation_mode);
            HartParameterCommandData parameter_modbusBaudRate = new HartParameterCommandData(8, 8, HartCommandDataFormat.String, "modbus_Baud_Rate");
            command137 = new HartCommand(137, operation_mode, CommandType.Both);
            command137.RequestData.Add(requestPreamble);
            command137.RequestData.Add(parameter_modbusBaudRate);
            command137.ResponseData.Add(requestPreamble);
            command137.ResponseData.Add(parameter_modbusBaudRate);
            HartCommands.Add(command137);

            operation_mode = 30;
            requestPreamble = new HartConstantCommandData<byte>(0, 8, HartCommandDataFormat.Uint, operation_mode);
            HartParameterCommandData parameter_modbusDataBits = new HartParameterCommandData(8, 8, HartCommandDataFormat.String, "modbus_Data_Bits");
            command137 = new HartCommand(137, operation_mode, CommandType.Both);
            command137.RequestData.Add(requestPreamble);
            command137.RequestData.Add(parameter_modbusDataBits);
            command137.ResponseData.Add(requestPreamble);
            command137.ResponseData.Add(parameter_modbusDataBits);
            HartCommands.Add(command137);

            // Modes 29, 30 and 31 run consecutively. Value 32 is then left without an entry before
            // mode 33.
            operation_mode = 31;
            requestPreamble = new HartConstantCommandData<byte>(0, 8, HartCommandDataFormat.Uint, operation_mode);
            HartParameterCommandData parameter_modbusParity = new HartParameterCommandData(8, 8, HartCommandDataFormat.String, "modbus_Parity");
            command137 = new HartCommand(137, operation_mode, CommandType.Both);
            command137.RequestData.Add(requestPreamble);
            command137.RequestData.Add(parameter_modbusParity);
            command137.ResponseData.Add(requestPreamble);
            command137.ResponseData.Add(parameter_modbusParity);
            HartCommands.Add(command137);

            // Mode 33 resumes after the gap at 32. Its binding name is a literal, like every mode
            // from 28 to 35.
            operation_mode = 33;
            requestPreamble = new HartConstantCommandData<byte>(0, 8, HartCommandDataFormat.Uint, operation_mode);
            HartParameterCommandData parameter_modbusStopBits = new HartParameterCommandData(8, 8, HartCommandDataFormat.String, "modbus_Stop_Bits");
            command137 = new HartCommand(137, operation_mode, CommandType.Both);
            command137.RequestData.Add(requestPreamble);
            command137.RequestData.Add(parameter_modbusStopBits);
            command137.ResponseData.Add(requestPreamble);
            command137.ResponseData.Add(parameter_modbusStopBits);
            HartCommands.Add(command137);

            // Mode 34 binds the literal name modbus_CRC_Order with the same constant and format
            // pattern as its neighbours.
            operation_mode = 34;
            requestPreamble = new HartConstantCommandData<byte>(0, 8, HartCommandDataFormat.Uint, operation_mode);
            HartParameterCommandData parameter_modbusCRCOrder = new HartParameterCommandData(8, 8, HartCommandDataFormat.String, "modbus_CRC_Order");
            command137 = new HartCommand(137, operation_mode, CommandType.Both);
            command137.RequestData.Add(requestPreamble);
            command137.RequestData.Add(parameter_modbusCRCOrder);
            command137.ResponseData.Add(requestPreamble);
            command137.ResponseData.Add(parameter_modbusCRCOrder);
            HartCommands.Add(command137);

            // Mode 35 is the last literal-name entry before the gap from 36 to 39.
            operation_mode = 35;
            requestPreamble = new HartConstantCommandData<byte>(0, 8, HartCommandDataFormat.Uint, operation_mode);
            HartParameterCommandData parameter_modbusFrameIdleTime = new HartParameterCommandData(8, 8, HartCommandDataFormat.String, "modbus_Frame_Idle_Time");
            command137 = new HartCommand(137, operation_mode, CommandType.Both);
            command137.RequestData.Add(requestPreamble);
            command137.RequestData.Add(parameter_modbusFrameIdleTime);
            command137.ResponseData.Add(requestPreamble);
            command137.ResponseData.Add(parameter_modbusFrameIdleTime);
            HartCommands.Add(command137);

            // Modes 40 to 45 bind _modbus_fun_code of DvID[mode minus 40] through the same cast as
            // modes 12 to 23, so they carry the same DeviceVariableWithModbusIDBase requirement.
            operation_mode = 40;
            requestPreamble = new HartConstantCommandData<byte>(0, 8, HartCommandDataFormat.Uint, operation_mode);
            // This block uses the same cast, with the same failure cases, as the _default_unit
            // block, but reads _modbus_fun_code of DvID[0].
            HartParameterCommandData parameterPVmodbusfuncode = new HartParameterCommandData(8, 8, HartCommandDataFormat.String, ((DeviceVariableWithModbusIDBase)DvID[0])._modbus_fun_code);
            command137 = new HartCommand(137, operation_mode, CommandType.Both);
            command137.RequestData.Add(requestPreamble);
            command137.RequestData.Add(parameterPVmodbusfuncode);
            command137.ResponseData.Add(requestPreamble);
            command137.ResponseData.Add(parameterPVmodbusfuncode);
            HartCommands.Add(command137);

            operation_mode = 41;
            requestPreamble = new HartConstantCommandData<byte>(0, 8, HartCommandDataFormat.Uint, operation_mode);
            HartParameterCommandData parameterSVmodbusfuncode = new HartParameterCommandData(8, 8, HartCommandDataFormat.String, ((DeviceVariableWithModbusIDBase)DvID[1])._modbus_fun_code);
            command137 = new HartCommand(137, operation_mode, CommandType.Both);
            command137.RequestData.Add(requestPreamble);
            command137.RequestData.Add(parameterSVmodbusfuncode);
            command137.ResponseData.Add(requestPreamble);
            command137.ResponseData.Add(parameterSVmodbusfuncode);
            HartCommands.Add(command137);

            operation_mode = 42;
            requestPreamble = new HartConstantCommandData<byte>(0, 8, HartCommandDataFormat.Uint, operation_mode);
            HartParameterCommandData parameterTVmodbusfuncode = new HartParameterCommandData(8, 8, HartCommandDataFormat.String, ((DeviceVariableWithModbusIDBase)DvID[2])._modbus_fun_code);
            command137 = new HartCommand(137, operation_mode, CommandType.Both);
            command137.RequestData.Add(requestPreamble);
            command137.RequestData.Add(parameterTVmodbusfuncode);
            command137.ResponseData.Add(requestPreamble);
            command137.ResponseData.Add(parameterTVmodbusfuncode);
            HartCommands.Add(command137);

            // Mode 43 minus 40 gives index 3, so this entry reads DvID[3]._modbus_fun_code.
            operation_mode = 43;
            requestPreamble = new HartConstantCommandData<byte>(0, 8, HartCommandDataFormat.Uint, operation_mode);
            HartParameterCommandData parameterQVmodbusfuncode = new HartParameterCommandData(8, 8, HartCommandDataFormat.String, ((DeviceVariableWithModbusIDBase)DvID[3])._modbus_fun_code);
            command137 = new HartCommand(137, operation_mode, CommandType.Both);
            command137.RequestData.Add(requestPreamble);
            command137.RequestData.Add(parameterQVmodbusfuncode);
            command137.ResponseData.Add(requestPreamble);
            command137.ResponseData.Add(parameterQVmodbusfuncode);
            HartCommands.Add(command137);

            operation_mode = 44;
            requestPreamble = new HartConstantCommandData<byte>(0, 8, HartCommandDataFormat.Uint, operation_mode);
            HartParameterCommandData parameterOutputRangemodbusfuncode = new HartParameterCommandData(8, 8, HartCommandDataFormat.String, ((DeviceVariableWithModbusIDBase)DvID[4])._modbus_fun_code);
            command137 = new HartCommand(137, operation_mode, CommandType.Both);
            command137.RequestData.Add(requestPreamble);
            command137.RequestData.Add(parameterOutputRangemodbusfuncode);
            command137.ResponseData.Add(requestPreamble);
            command137.ResponseData.Add(parameterOutputRangemodbusfuncode);
            HartCommands.Add(command137);

            // Mode 45 reads DvID[5], the last DvID-based binding in the method.
            operation_mode = 45;
            requestPreamble = new HartConstantCommandData<byte>(0, 8, HartCommandDataFormat.Uint, operation_mode);
            HartParameterCommandData parameterCrossSectionalAreamodbusfuncode = new HartParameterCommandData(8, 8, HartCommandDataFormat.String, ((DeviceVariableWithModbusIDBase)DvID[5])._modbus_fun_code);
            command137 = new HartCommand(137, operation_mode, CommandType.Both);
            command137.RequestData.Add(requestPreamble);
            command137.RequestData.Add(parameterCrossSectionalAreamodbusfuncode);
            command137.ResponseData.Add(requestPreamble);
            command137.ResponseData.Add(parameterCrossSectionalAreamodbusfuncode);
            HartCommands.Add(command137);

            // Mode 46 is the highest value registered. It binds a literal name, so it does not
            // depend on DvID.
            operation_mode = 46;
            requestPreamble = new HartConstantCommandData<byte>(0, 8, HartCommandDataFormat.Uint, operation_mode);
            // pv_range_reg_data_type is passed as a literal with String format. This differs from
            // the DvID-derived _modbus_reg_data_type bindings of modes 18 to 23.
            HartParameterCommandData parameterPVDataInterface = new HartParameterCommandData(8, 8, HartCommandDataFormat.String, "pv_range_reg_data_type");
            command137 = new HartCommand(137, operation_mode, CommandType.Both);
            command137.RequestData.Add(requestPreamble);
            command137.RequestData.Add(parameterPVDataInterface);
            command137.ResponseData.Add(requestPreamble);
            command137.ResponseData.Add(parameterPVDataInterface);
            // After this Add, the method has registered all 41 entries in build order and returns.
            HartCommands.Add(command137);
        }
    }
}
