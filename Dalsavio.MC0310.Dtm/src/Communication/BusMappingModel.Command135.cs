/*
 * Registers twenty HART command definitions in the inherited HartCommands collection, all with
 * command number 135 and a second number running from 0 to 19. Each definition has two fields: a
 * leading unsigned byte constant equal to that second number, then one unsigned parameter field.
 * The same two field objects describe both the request and the response layout. Numbers 0–17 take
 * their parameter from the first six DvID entries, using the register, upper register and lower
 * register addresses in turn. Numbers 18 and 19 use fixed names for a device status address and a
 * status bit pattern.
 */
namespace Dalsavio.MC0310.Dtm.Communication;

using SydaRio.DtmManager.Communication.Hart;
using Dalsavio.G0310.Dtm.Shared.VariableID.CommonCommandVariableID;
public partial class BusMappingModel : HartBusMappingModel
{
    /// <summary>
    /// DvID must hold at least six entries, and each must be a DeviceVariableWithModbusIDBase, or
    /// an index or cast fails partway through. Such a failure leaves the commands from earlier
    /// blocks in HartCommands, because each block adds its command as soon as the command is built
    /// and nothing is undone.
    /// </summary>
    private void Command135()
    {
        #region Command 135
        // CommandNumber is passed to HartCommand as its second argument, while the first argument
        // is always 135. Each block reassigns CommandNumber so that every definition carries a
        // distinct number, 0 through 19.
        byte CommandNumber = 0; // byte
        // A byte is passed by value, so this constant keeps the value CommandNumber had at
        // construction. That is why every block builds a new constant instead of relying on later
        // changes to CommandNumber.
        var com135_Constant_PropertyValueModelKind = new HartConstantCommandData<byte>(0, 8, HartCommandDataFormat.Unsigned, CommandNumber);
        // The parameter refers to the first DvID entry's _register_address. Its position arguments
        // 8 and 16 pick up where the constant's 0 and 8 leave off. The cast throws
        // InvalidCastException if the entry is of another type.
        var com135_Command_DeviceVariable_1 = new HartParameterCommandData(8, 16, HartCommandDataFormat.Unsigned, ((DeviceVariableWithModbusIDBase)DvID[0])._register_address);
        // The command type is always CommandType.Command. Only the second argument distinguishes
        // the twenty definitions.
        var com135_Command = new HartCommand((byte)135, CommandNumber, CommandType.Command);
        // The request lists the constant first and then the parameter, matching the order of their
        // position arguments.
        com135_Command.RequestData.Add(com135_Constant_PropertyValueModelKind);
        com135_Command.RequestData.Add(com135_Command_DeviceVariable_1);
        // The response reuses the same two instances rather than copies, so request and response
        // share one field definition per position. A change to either object affects both layouts.
        com135_Command.ResponseData.Add(com135_Constant_PropertyValueModelKind);
        com135_Command.ResponseData.Add(com135_Command_DeviceVariable_1);
        // Later blocks assign new objects to these locals. Reassigning a local does not touch this
        // command or the fields it already holds.
        HartCommands.Add(com135_Command);

        // Numbers 0–5 step through DvID[0] to DvID[5] and read _register_address each time. For
        // example, number 1 here reads DvID[1].
        CommandNumber = 1; // byte
        com135_Constant_PropertyValueModelKind = new HartConstantCommandData<byte>(0, 8, HartCommandDataFormat.Unsigned, CommandNumber);
        com135_Command_DeviceVariable_1 = new HartParameterCommandData(8, 16, HartCommandDataFormat.Unsigned, ((DeviceVariableWithModbusIDBase)DvID[1])._register_address);
        com135_Command = new HartCommand((byte)135, CommandNumber, CommandType.Command);
        com135_Command.RequestData.Add(com135_Constant_PropertyValueModelKind);
        com135_Command.RequestData.Add(com135_Command_DeviceVariable_1);
        com135_Command.ResponseData.Add(com135_Constant_PropertyValueModelKind);
        com135_Command.ResponseData.Add(com135_Command_DeviceVariable_1);
        HartCommands.Add(com135_Command);

        CommandNumber = 2; // byte
        com135_Constant_PropertyValueModelKind = new HartConstantCommandData<byte>(0, 8, HartCommandDataFormat.Unsigned, CommandNumber);
        com135_Command_DeviceVariable_1 = new HartParameterCommandData(8, 16, HartCommandDataFormat.Unsigned, ((DeviceVariableWithModbusIDBase)DvID[2])._register_address);
        com135_Command = new HartCommand((byte)135, CommandNumber, CommandType.Command);
        com135_Command.RequestData.Add(com135_Constant_PropertyValueModelKind);
        com135_Command.RequestData.Add(com135_Command_DeviceVariable_1);
        com135_Command.ResponseData.Add(com135_Constant_PropertyValueModelKind);
        com135_Command.ResponseData.Add(com135_Command_DeviceVariable_1);
        HartCommands.Add(com135_Command);

        // Number 3 reads DvID[3]. In this first group the command's second number equals the DvID
        // index.
        CommandNumber = 3; // byte
        com135_Constant_PropertyValueModelKind = new HartConstantCommandData<byte>(0, 8, HartCommandDataFormat.Unsigned, CommandNumber);
        com135_Command_DeviceVariable_1 = new HartParameterCommandData(8, 16, HartCommandDataFormat.Unsigned, ((DeviceVariableWithModbusIDBase)DvID[3])._register_address);
        com135_Command = new HartCommand((byte)135, CommandNumber, CommandType.Command);
        com135_Command.RequestData.Add(com135_Constant_PropertyValueModelKind);
        com135_Command.RequestData.Add(com135_Command_DeviceVariable_1);
        com135_Command.ResponseData.Add(com135_Constant_PropertyValueModelKind);
        com135_Command.ResponseData.Add(com135_Command_DeviceVariable_1);
        HartCommands.Add(com135_Command);

        CommandNumber = 4; // byte
        com135_Constant_PropertyValueModelKind = new HartConstantCommandData<byte>(0, 8, HartCommandDataFormat.Unsigned, CommandNumber);
        com135_Command_DeviceVariable_1 = new HartParameterCommandData(8, 16, HartCommandDataFormat.Unsigned, ((DeviceVariableWithModbusIDBase)DvID[4])._register_address);
        com135_Command = new HartCommand((byte)135, CommandNumber, CommandType.Command);
        com135_Command.RequestData.Add(com135_Constant_PropertyValueModelKind);
        com135_Command.RequestData.Add(com135_Command_DeviceVariable_1);
        com135_Command.ResponseData.Add(com135_Constant_PropertyValueModelKind);
        com135_Command.ResponseData.Add(com135_Command_DeviceVariable_1);
        HartCommands.Add(com135_Command);

        // Number 5 is the last entry of the first group. It is also the highest DvID index this
        // method reads, which is why DvID needs at least six entries.
        CommandNumber = 5; // byte
        com135_Constant_PropertyValueModelKind = new HartConstantCommandData<byte>(0, 8, HartCommandDataFormat.Unsigned, CommandNumber);
        com135_Command_DeviceVariable_1 = new HartParameterCommandData(8, 16, HartCommandDataFormat.Unsigned, ((DeviceVariableWithModbusIDBase)DvID[5])._register_address);
        com135_Command = new HartCommand((byte)135, CommandNumber, CommandType.Command);
        com135_Command.RequestData.Add(com135_Constant_PropertyValueModelKind);
        com135_Command.RequestData.Add(com135_Command_DeviceVariable_1);
        com135_Command.ResponseData.Add(com135_Constant_PropertyValueModelKind);
        com135_Command.ResponseData.Add(com135_Command_DeviceVariable_1);
        HartCommands.Add(com135_Command);


        // A second group starts here and covers numbers 6–11, which read _upper_register_address
        // instead. Up to 17 the group is number / 6 and the DvID index is number % 6. For example,
        // 9 / 6 = 1 selects the upper address, and 9 % 6 = 3 selects DvID[3].
        CommandNumber = 6; // byte
        com135_Constant_PropertyValueModelKind = new HartConstantCommandData<byte>(0, 8, HartCommandDataFormat.Unsigned, CommandNumber);
        // This new local serves the whole upper-address group. Its position arguments and format
        // match the first group's parameter; only the address read differs.
        var com135_Command_DeviceVariable_2 = new HartParameterCommandData(8, 16, HartCommandDataFormat.Unsigned, ((DeviceVariableWithModbusIDBase)DvID[0])._upper_register_address);
        com135_Command = new HartCommand((byte)135, CommandNumber, CommandType.Command);
        com135_Command.RequestData.Add(com135_Constant_PropertyValueModelKind);
        com135_Command.RequestData.Add(com135_Command_DeviceVariable_2);
        com135_Command.ResponseData.Add(com135_Constant_PropertyValueModelKind);
        com135_Command.ResponseData.Add(com135_Command_DeviceVariable_2);
        HartCommands.Add(com135_Command);

        CommandNumber = 7; // byte
        com135_Constant_PropertyValueModelKind = new HartConstantCommandData<byte>(0, 8, HartCommandDataFormat.Unsigned, CommandNumber);
        com135_Command_DeviceVariable_2 = new HartParameterCommandData(8, 16, HartCommandDataFormat.Unsigned, ((DeviceVariableWithModbusIDBase)DvID[1])._upper_register_address);
        com135_Command = new HartCommand((byte)135, CommandNumber, CommandType.Command);
        com135_Command.RequestData.Add(com135_Constant_PropertyValueModelKind);
        com135_Command.RequestData.Add(com135_Command_DeviceVariable_2);
        com135_Command.ResponseData.Add(com135_Constant_PropertyValueModelKind);
        com135_Command.ResponseData.Add(com135_Command_DeviceVariable_2);
        HartCommands.Add(com135_Command);

        // Number 8 gives 8 % 6 = 2, so it reads DvID[2]._upper_register_address.
        CommandNumber = 8; // byte
        com135_Constant_PropertyValueModelKind = new HartConstantCommandData<byte>(0, 8, HartCommandDataFormat.Unsigned, CommandNumber);
        com135_Command_DeviceVariable_2 = new HartParameterCommandData(8, 16, HartCommandDataFormat.Unsigned, ((DeviceVariableWithModbusIDBase)DvID[2])._upper_register_address);
        com135_Command = new HartCommand((byte)135, CommandNumber, CommandType.Command);
        com135_Command.RequestData.Add(com135_Constant_PropertyValueModelKind);
        com135_Command.RequestData.Add(com135_Command_DeviceVariable_2);
        com135_Command.ResponseData.Add(com135_Constant_PropertyValueModelKind);
        com135_Command.ResponseData.Add(com135_Command_DeviceVariable_2);
        HartCommands.Add(com135_Command);

        CommandNumber = 9; // byte
        com135_Constant_PropertyValueModelKind = new HartConstantCommandData<byte>(0, 8, HartCommandDataFormat.Unsigned, CommandNumber);
        com135_Command_DeviceVariable_2 = new HartParameterCommandData(8, 16, HartCommandDataFormat.Unsigned, ((DeviceVariableWithModbusIDBase)DvID[3])._upper_register_address);
        com135_Command = new HartCommand((byte)135, CommandNumber, CommandType.Command);
        com135_Command.RequestData.Add(com135_Constant_PropertyValueModelKind);
        com135_Command.RequestData.Add(com135_Command_DeviceVariable_2);
        com135_Command.ResponseData.Add(com135_Constant_PropertyValueModelKind);
        com135_Command.ResponseData.Add(com135_Command_DeviceVariable_2);
        HartCommands.Add(com135_Command);

        // Number 10 gives 10 % 6 = 4, so it reads DvID[4]._upper_register_address.
        CommandNumber = 10; // byte
        com135_Constant_PropertyValueModelKind = new HartConstantCommandData<byte>(0, 8, HartCommandDataFormat.Unsigned, CommandNumber);
        com135_Command_DeviceVariable_2 = new HartParameterCommandData(8, 16, HartCommandDataFormat.Unsigned, ((DeviceVariableWithModbusIDBase)DvID[4])._upper_register_address);
        com135_Command = new HartCommand((byte)135, CommandNumber, CommandType.Command);
        com135_Command.RequestData.Add(com135_Constant_PropertyValueModelKind);
        com135_Command.RequestData.Add(com135_Command_DeviceVariable_2);
        com135_Command.ResponseData.Add(com135_Constant_PropertyValueModelKind);
        com135_Command.ResponseData.Add(com135_Command_DeviceVariable_2);
        HartCommands.Add(com135_Command);

        // Number 11 closes the upper group with DvID[5].
        CommandNumber = 11; // byte
        com135_Constant_PropertyValueModelKind = new HartConstantCommandData<byte>(0, 8, HartCommandDataFormat.Unsigned, CommandNumber);
        com135_Command_DeviceVariable_2 = new HartParameterCommandData(8, 16, HartCommandDataFormat.Unsigned, ((DeviceVariableWithModbusIDBase)DvID[5])._upper_register_address);
        com135_Command = new HartCommand((byte)135, CommandNumber, CommandType.Command);
        com135_Command.RequestData.Add(com135_Constant_PropertyValueModelKind);
        com135_Command.RequestData.Add(com135_Command_DeviceVariable_2);
        com135_Command.ResponseData.Add(com135_Constant_PropertyValueModelKind);
        com135_Command.ResponseData.Add(com135_Command_DeviceVariable_2);
        HartCommands.Add(com135_Command);


        // A third group starts here and covers numbers 12–17 using _lower_register_address. For
        // example, 14 / 6 = 2 selects the lower address, and 14 % 6 = 2 selects DvID[2].
        CommandNumber = 12; // byte
        com135_Constant_PropertyValueModelKind = new HartConstantCommandData<byte>(0, 8, HartCommandDataFormat.Unsigned, CommandNumber);
        // This parameter is laid out like the other two groups' parameters, so the three address
        // kinds differ only in which member of the DvID entry they read.
        var com135_Command_DeviceVariable_3 = new HartParameterCommandData(8, 16, HartCommandDataFormat.Unsigned, ((DeviceVariableWithModbusIDBase)DvID[0])._lower_register_address);
        com135_Command = new HartCommand((byte)135, CommandNumber, CommandType.Command);
        com135_Command.RequestData.Add(com135_Constant_PropertyValueModelKind);
        com135_Command.RequestData.Add(com135_Command_DeviceVariable_3);
        com135_Command.ResponseData.Add(com135_Constant_PropertyValueModelKind);
        com135_Command.ResponseData.Add(com135_Command_DeviceVariable_3);
        HartCommands.Add(com135_Command);

        CommandNumber = 13; // byte
        com135_Constant_PropertyValueModelKind = new HartConstantCommandData<byte>(0, 8, HartCommandDataFormat.Unsigned, CommandNumber);
        com135_Command_DeviceVariable_3 = new HartParameterCommandData(8, 16, HartCommandDataFormat.Unsigned, ((DeviceVariableWithModbusIDBase)DvID[1])._lower_register_address);
        com135_Command = new HartCommand((byte)135, CommandNumber, CommandType.Command);
        com135_Command.RequestData.Add(com135_Constant_PropertyValueModelKind);
        com135_Command.RequestData.Add(com135_Command_DeviceVariable_3);
        com135_Command.ResponseData.Add(com135_Constant_PropertyValueModelKind);
        com135_Command.ResponseData.Add(com135_Command_DeviceVariable_3);
        HartCommands.Add(com135_Command);

        // Number 14 matches the worked example above: DvID[2]._lower_register_address.
        CommandNumber = 14; // byte
        com135_Constant_PropertyValueModelKind = new HartConstantCommandData<byte>(0, 8, HartCommandDataFormat.Unsigned, CommandNumber);
        com135_Command_DeviceVariable_3 = new HartParameterCommandData(8, 16, HartCommandDataFormat.Unsigned, ((DeviceVariableWithModbusIDBase)DvID[2])._lower_register_address);
        com135_Command = new HartCommand((byte)135, CommandNumber, CommandType.Command);
        com135_Command.RequestData.Add(com135_Constant_PropertyValueModelKind);
        com135_Command.RequestData.Add(com135_Command_DeviceVariable_3);
        com135_Command.ResponseData.Add(com135_Constant_PropertyValueModelKind);
        com135_Command.ResponseData.Add(com135_Command_DeviceVariable_3);
        HartCommands.Add(com135_Command);

        CommandNumber = 15; // byte
        com135_Constant_PropertyValueModelKind = new HartConstantCommandData<byte>(0, 8, HartCommandDataFormat.Unsigned, CommandNumber);
        com135_Command_DeviceVariable_3 = new HartParameterCommandData(8, 16, HartCommandDataFormat.Unsigned, ((DeviceVariableWithModbusIDBase)DvID[3])._lower_register_address);
        com135_Command = new HartCommand((byte)135, CommandNumber, CommandType.Command);
        com135_Command.RequestData.Add(com135_Constant_PropertyValueModelKind);
        com135_Command.RequestData.Add(com135_Command_DeviceVariable_3);
        com135_Command.ResponseData.Add(com135_Constant_PropertyValueModelKind);
        com135_Command.ResponseData.Add(com135_Command_DeviceVariable_3);
        HartCommands.Add(com135_Command);

        // Number 16 gives 16 % 6 = 4, so it reads DvID[4]._lower_register_address.
        CommandNumber = 16; // byte
        com135_Constant_PropertyValueModelKind = new HartConstantCommandData<byte>(0, 8, HartCommandDataFormat.Unsigned, CommandNumber);
        com135_Command_DeviceVariable_3 = new HartParameterCommandData(8, 16, HartCommandDataFormat.Unsigned, ((DeviceVariableWithModbusIDBase)DvID[4])._lower_register_address);
        com135_Command = new HartCommand((byte)135, CommandNumber, CommandType.Command);
        com135_Command.RequestData.Add(com135_Constant_PropertyValueModelKind);
        com135_Command.RequestData.Add(com135_Command_DeviceVariable_3);
        com135_Command.ResponseData.Add(com135_Constant_PropertyValueModelKind);
        com135_Command.ResponseData.Add(com135_Command_DeviceVariable_3);
        HartCommands.Add(com135_Command);

        // Number 17 is the last address taken from DvID. Numbers 18 and 19 do not index DvID at
        // all.
        CommandNumber = 17; // byte
        com135_Constant_PropertyValueModelKind = new HartConstantCommandData<byte>(0, 8, HartCommandDataFormat.Unsigned, CommandNumber);
        com135_Command_DeviceVariable_3 = new HartParameterCommandData(8, 16, HartCommandDataFormat.Unsigned, ((DeviceVariableWithModbusIDBase)DvID[5])._lower_register_address);
        com135_Command = new HartCommand((byte)135, CommandNumber, CommandType.Command);
        com135_Command.RequestData.Add(com135_Constant_PropertyValueModelKind);
        com135_Command.RequestData.Add(com135_Command_DeviceVariable_3);
        com135_Command.ResponseData.Add(com135_Constant_PropertyValueModelKind);
        com135_Command.ResponseData.Add(com135_Command_DeviceVariable_3);
        HartCommands.Add(com135_Command);

        // From number 18 on, the number / 6 and number % 6 mapping no longer applies. This
        // definition is still built in the same shape: constant first, then one parameter in both
        // request and response.
        CommandNumber = 18; // byte
        com135_Constant_PropertyValueModelKind = new HartConstantCommandData<byte>(0, 8, HartCommandDataFormat.Unsigned, CommandNumber);
        // This parameter is identified by a fixed string instead of a DvID member, so it does not
        // depend on DvID's contents. It keeps the same position arguments and unsigned format as
        // the address parameters.
        var Device_Status_Register_Address = new HartParameterCommandData(8, 16, HartCommandDataFormat.Unsigned, "device_status_register_address");
        com135_Command = new HartCommand((byte)135, CommandNumber, CommandType.Command);
        com135_Command.RequestData.Add(com135_Constant_PropertyValueModelKind);
        com135_Command.RequestData.Add(Device_Status_Register_Address);
        com135_Command.ResponseData.Add(com135_Constant_PropertyValueModelKind);
        com135_Command.ResponseData.Add(Device_Status_Register_Address);
        HartCommands.Add(com135_Command);

        // Number 19 is the only definition in this method whose parameter does not use
        // HartCommandDataFormat.Unsigned.
        CommandNumber = 19; // byte
        com135_Constant_PropertyValueModelKind = new HartConstantCommandData<byte>(0, 8, HartCommandDataFormat.Unsigned, CommandNumber);
        // HartCommandDataFormat.Hexidecimal is spelled as the enum member is named. The position
        // arguments 8 and 16 are the same as every other parameter here. The field is identified
        // by the fixed string shown.
        var Device_Status_Pattern = new HartParameterCommandData(8, 16, HartCommandDataFormat.Hexidecimal, "device_status_bit_pattern");
        com135_Command = new HartCommand((byte)135, CommandNumber, CommandType.Command);
        com135_Command.RequestData.Add(com135_Constant_PropertyValueModelKind);
        com135_Command.RequestData.Add(Device_Status_Pattern);
        // As in every block, the response repeats the request's constant and parameter instances
        // instead of defining separate response fields.
        com135_Command.ResponseData.Add(com135_Constant_PropertyValueModelKind);
        com135_Command.ResponseData.Add(Device_Status_Pattern);
        // This add is the twentieth. The second numbers run 0 through 19 with no gaps or repeats,
        // and the commands are added to HartCommands in ascending order.
        HartCommands.Add(com135_Command);

        #endregion Command 135
    }
}
