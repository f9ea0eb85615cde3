/*
 * Builds the set of HART command 136 read requests that this device model's communication layer
 * uses, one HartCommand per selector byte. Command136 overrides a hook of the base BusMappingModel
 * and appends each entry to the inherited HartCommands list. Every entry sends one constant
 * selector byte and expects the response to echo that byte, followed by one 8-bit value bound to a
 * named parameter. The selector numbers form groups: 0–5 classification, 6–11 unit, 12–17 default
 * unit, 18–23 register data type and 40–45 function code for DvID[0] to DvID[5]; the other numbers
 * carry pv range, bus and actuator settings. One byte variable and one HartCommand variable are
 * reused from entry to entry, so each block must set the selector before it builds its objects.
 */
using System;
using SydaRio.DtmManager.Communication.Hart;
using Dalsavio.G0310.Dtm.Shared.VariableID;
using Dalsavio.G0310.Dtm.Shared.VariableID.CommonCommandVariableID;

namespace Dalsavio.M0310_ACT.Dtm.Communication
{
    partial class BusMappingModel : MC0310.Dtm.Communication.BusMappingModel
    {
        #region Command Mapping
        /// <summary>
        /// Appends 48 read definitions to HartCommands, all with command number 136 and returns
        /// nothing. Selector 26 is added first, then the selectors from 0 to 54 in ascending order.
        /// Selectors 27, 32, 36–39 and 47 get no entry here. DvID must hold at least six elements.
        /// Elements 0–5 must cast to DeviceVariableIDBase, and from selector 12 on also to
        /// DeviceVariableWithModbusIDBase. Otherwise the direct casts throw InvalidCastException,
        /// which ends the method early; the entries already appended stay in the list.
        /// </summary>
        protected override void Command136()
        {
            // Reused holder that every block overwrites. HartCommands keeps its own reference
            // after each Add, so assigning a new command here later leaves the entries already
            // appended unchanged.
            HartCommand hartCommand = null;
            #region std

            #region param mapping
            byte constantData = (byte)0;
            var ConstantZero = new HartConstantCommandData<byte>(0, 8, HartCommandDataFormat.Boolean, constantData);
            // constantData stays 26 from here until the dv section. That value goes both into
            // ConstantData26 and into the HartCommand constructor below, so operation_mode is read
            // with selector 26. The dv section has no block for 26, so this number is bound only
            // once.
            constantData = (byte)26;
            var ConstantData26 = new HartConstantCommandData<byte>(0, 8, HartCommandDataFormat.Boolean, constantData);
            // operation_mode is decoded as an unsigned 8-bit value. It is built with the argument
            // pair (8, 8), the same pair every parameter entry in this method uses. Every selector
            // constant uses (0, 8) instead.
            var RquestVariableHartVariableOpr = new HartParameterCommandData(8, 8, HartCommandDataFormat.Unsigned, "operation_mode");



            #endregion
            // The second argument is the current value of constantData, 26. Because byte is a
            // value type, this constructor and ConstantData26 each receive their own copy. Later
            // reassignments of constantData therefore do not change this command.
            hartCommand = new HartCommand(136, constantData, CommandType.Read);
            // The request carries only the selector byte. The response lists the echoed selector
            // first and the mapped value second. Every entry in this method repeats this shape,
            // with the same constant object added to both lists.
            hartCommand.RequestData.Add(ConstantData26);
            hartCommand.ResponseData.Add(ConstantData26);
            hartCommand.ResponseData.Add(RquestVariableHartVariableOpr);

            // Because this Add runs before the dv section, the selector 26 entry comes first in
            // HartCommands, ahead of selector 0.
            HartCommands.Add(hartCommand);



            #endregion
            #region dv

            #region param mapping
            // Each dv block repeats the same steps in the same order. It sets constantData to the
            // selector, builds the echoed constant from it, builds the parameter, creates the
            // command with the same selector, fills the request and response, and appends. If the
            // selector is set after the constant or the command is built, those objects receive
            // the previous block's number.
            constantData = (byte)0;
            var constantData0 = new HartConstantCommandData<byte>(0, 8, HartCommandDataFormat.Boolean, constantData);
            // For selectors 0–5 the parameter name is the _Classification of DvID at the same
            // index. For example, selector 3 reads DvID[3]._Classification. The cast to
            // DeviceVariableIDBase throws InvalidCastException if the element is of an unrelated
            // type.
            var hart_cmd136_data0 = new HartParameterCommandData(8, 8, HartCommandDataFormat.Unsigned, ((DeviceVariableIDBase)DvID[0])._Classification);
            hartCommand = new HartCommand(136, constantData, CommandType.Read);
            // The same constantData0 object goes into both the request and the response. The
            // echoed selector is therefore described identically on both sides.
            hartCommand.RequestData.Add(constantData0);
            hartCommand.ResponseData.Add(constantData0);
            hartCommand.ResponseData.Add(hart_cmd136_data0);
            HartCommands.Add(hartCommand);


            // Selector 1 follows the classification pattern: the constant and the command both get
            // 1, and the value is bound to DvID[1]._Classification.
            constantData = (byte)1;
            var constantData1 = new HartConstantCommandData<byte>(0, 8, HartCommandDataFormat.Boolean, constantData);
            var hart_cmd136_data1 = new HartParameterCommandData(8, 8, HartCommandDataFormat.Unsigned, ((DeviceVariableIDBase)DvID[1])._Classification);
            hartCommand = new HartCommand(136, constantData, CommandType.Read);
            hartCommand.RequestData.Add(constantData1);
            hartCommand.ResponseData.Add(constantData1);
            hartCommand.ResponseData.Add(hart_cmd136_data1);
            HartCommands.Add(hartCommand);

            constantData = (byte)2;
            var constantData2 = new HartConstantCommandData<byte>(0, 8, HartCommandDataFormat.Boolean, constantData);
            var hart_cmd136_data2 = new HartParameterCommandData(8, 8, HartCommandDataFormat.Unsigned, ((DeviceVariableIDBase)DvID[2])._Classification);
            hartCommand = new HartCommand(136, constantData, CommandType.Read);
            hartCommand.RequestData.Add(constantData2);
            hartCommand.ResponseData.Add(constantData2);
            hartCommand.ResponseData.Add(hart_cmd136_data2);
            HartCommands.Add(hartCommand);

            constantData = (byte)3;
            var constantData3 = new HartConstantCommandData<byte>(0, 8, HartCommandDataFormat.Boolean, constantData);
            var hart_cmd136_data3 = new HartParameterCommandData(8, 8, HartCommandDataFormat.Unsigned, ((DeviceVariableIDBase)DvID[3])._Classification);
            hartCommand = new HartCommand(136, constantData, CommandType.Read);
            hartCommand.RequestData.Add(constantData3);
            hartCommand.ResponseData.Add(constantData3);
            hartCommand.ResponseData.Add(hart_cmd136_data3);
            HartCommands.Add(hartCommand);

            // Selector 4 reads the classification of DvID[4]. Element 4 must exist in DvID by this
            // point; the earlier blocks have already indexed 0 to 3.
            constantData = (byte)4;
            var constantData4 = new HartConstantCommandData<byte>(0, 8, HartCommandDataFormat.Boolean, constantData);
            var hart_cmd136_data4 = new HartParameterCommandData(8, 8, HartCommandDataFormat.Unsigned, ((DeviceVariableIDBase)DvID[4])._Classification);
            hartCommand = new HartCommand(136, constantData, CommandType.Read);
            hartCommand.RequestData.Add(constantData4);
            hartCommand.ResponseData.Add(constantData4);
            hartCommand.ResponseData.Add(hart_cmd136_data4);
            HartCommands.Add(hartCommand);

            // Selector 5 is the last classification entry. It is the highest DvID index used
            // anywhere in this method, which is why DvID needs six elements.
            constantData = (byte)5;
            var constantData5 = new HartConstantCommandData<byte>(0, 8, HartCommandDataFormat.Boolean, constantData);
            var hart_cmd136_data5 = new HartParameterCommandData(8, 8, HartCommandDataFormat.Unsigned, ((DeviceVariableIDBase)DvID[5])._Classification);
            hartCommand = new HartCommand(136, constantData, CommandType.Read);
            hartCommand.RequestData.Add(constantData5);
            hartCommand.ResponseData.Add(constantData5);
            hartCommand.ResponseData.Add(hart_cmd136_data5);
            HartCommands.Add(hartCommand);


            // Selectors 6–11 bind the _Unit of DvID[selector − 6]. For example, selector 6 gives
            // DvID[0], and selector 8 below gives 8 − 6 = 2, so it reads DvID[2]._Unit.
            constantData = (byte)6;
            var constantData6 = new HartConstantCommandData<byte>(0, 8, HartCommandDataFormat.Boolean, constantData);
            var hart_cmd136_data6 = new HartParameterCommandData(8, 8, HartCommandDataFormat.Unsigned, ((DeviceVariableIDBase)DvID[0])._Unit);
            hartCommand = new HartCommand(136, constantData, CommandType.Read);
            hartCommand.RequestData.Add(constantData6);
            hartCommand.ResponseData.Add(constantData6);
            hartCommand.ResponseData.Add(hart_cmd136_data6);
            HartCommands.Add(hartCommand);


            // Selector 7 maps to 7 − 6 = 1, so DvID[1]._Unit.
            constantData = (byte)7;
            var constantData7 = new HartConstantCommandData<byte>(0, 8, HartCommandDataFormat.Boolean, constantData);
            var hart_cmd136_data7 = new HartParameterCommandData(8, 8, HartCommandDataFormat.Unsigned, ((DeviceVariableIDBase)DvID[1])._Unit);
            hartCommand = new HartCommand(136, constantData, CommandType.Read);
            hartCommand.RequestData.Add(constantData7);
            hartCommand.ResponseData.Add(constantData7);
            hartCommand.ResponseData.Add(hart_cmd136_data7);
            HartCommands.Add(hartCommand);

            constantData = (byte)8;
            var constantData8 = new HartConstantCommandData<byte>(0, 8, HartCommandDataFormat.Boolean, constantData);
            var hart_cmd136_data8 = new HartParameterCommandData(8, 8, HartCommandDataFormat.Unsigned, ((DeviceVariableIDBase)DvID[2])._Unit);
            hartCommand = new HartCommand(136, constantData, CommandType.Read);
            hartCommand.RequestData.Add(constantData8);
            hartCommand.ResponseData.Add(constantData8);
            hartCommand.ResponseData.Add(hart_cmd136_data8);
            HartCommands.Add(hartCommand);

            // Selector 9 maps to 9 − 6 = 3, so DvID[3]._Unit.
            constantData = (byte)9;
            var constantData9 = new HartConstantCommandData<byte>(0, 8, HartCommandDataFormat.Boolean, constantData);
            var hart_cmd136_data9 = new HartParameterCommandData(8, 8, HartCommandDataFormat.Unsigned, ((DeviceVariableIDBase)DvID[3])._Unit);
            hartCommand = new HartCommand(136, constantData, CommandType.Read);
            hartCommand.RequestData.Add(constantData9);
            hartCommand.ResponseData.Add(constantData9);
            hartCommand.ResponseData.Add(hart_cmd136_data9);
            HartCommands.Add(hartCommand);

            constantData = (byte)10;
            var constantData10 = new HartConstantCommandData<byte>(0, 8, HartCommandDataFormat.Boolean, constantData);
            var hart_cmd136_data10 = new HartParameterCommandData(8, 8, HartCommandDataFormat.Unsigned, ((DeviceVariableIDBase)DvID[4])._Unit);
            hartCommand = new HartCommand(136, constantData, CommandType.Read);
            hartCommand.RequestData.Add(constantData10);
            hartCommand.ResponseData.Add(constantData10);
            hartCommand.ResponseData.Add(hart_cmd136_data10);
            HartCommands.Add(hartCommand);

            // Selector 11 closes the unit group with 11 − 6 = 5, so DvID[5]._Unit.
            constantData = (byte)11;
            var constantData11 = new HartConstantCommandData<byte>(0, 8, HartCommandDataFormat.Boolean, constantData);
            var hart_cmd136_data11 = new HartParameterCommandData(8, 8, HartCommandDataFormat.Unsigned, ((DeviceVariableIDBase)DvID[5])._Unit);
            hartCommand = new HartCommand(136, constantData, CommandType.Read);
            hartCommand.RequestData.Add(constantData11);
            hartCommand.ResponseData.Add(constantData11);
            hartCommand.ResponseData.Add(hart_cmd136_data11);
            HartCommands.Add(hartCommand);


            // Selectors 12–17 bind _default_unit of DvID[selector − 12]. The cast now goes to
            // DeviceVariableWithModbusIDBase, so the same six elements must also be of that type
            // for this and all later per-variable entries.
            constantData = (byte)12;
            var constantData12 = new HartConstantCommandData<byte>(0, 8, HartCommandDataFormat.Boolean, constantData);
            var hart_cmd136_data12 = new HartParameterCommandData(8, 8, HartCommandDataFormat.Unsigned, ((DeviceVariableWithModbusIDBase)DvID[0])._default_unit);
            hartCommand = new HartCommand(136, constantData, CommandType.Read);
            hartCommand.RequestData.Add(constantData12);
            hartCommand.ResponseData.Add(constantData12);
            hartCommand.ResponseData.Add(hart_cmd136_data12);
            HartCommands.Add(hartCommand);

            constantData = (byte)13;
            var constantData13 = new HartConstantCommandData<byte>(0, 8, HartCommandDataFormat.Boolean, constantData);
            var hart_cmd136_data13 = new HartParameterCommandData(8, 8, HartCommandDataFormat.Unsigned, ((DeviceVariableWithModbusIDBase)DvID[1])._default_unit);
            hartCommand = new HartCommand(136, constantData, CommandType.Read);
            hartCommand.RequestData.Add(constantData13);
            hartCommand.ResponseData.Add(constantData13);
            hartCommand.ResponseData.Add(hart_cmd136_data13);
            HartCommands.Add(hartCommand);

            // Selector 14 maps to 14 − 12 = 2, so DvID[2]._default_unit.
            constantData = (byte)14;
            var constantData14 = new HartConstantCommandData<byte>(0, 8, HartCommandDataFormat.Boolean, constantData);
            var hart_cmd136_data14 = new HartParameterCommandData(8, 8, HartCommandDataFormat.Unsigned, ((DeviceVariableWithModbusIDBase)DvID[2])._default_unit);
            hartCommand = new HartCommand(136, constantData, CommandType.Read);
            hartCommand.RequestData.Add(constantData14);
            hartCommand.ResponseData.Add(constantData14);
            hartCommand.ResponseData.Add(hart_cmd136_data14);
            HartCommands.Add(hartCommand);

            constantData = (byte)15;
            var constantData15 = new HartConstantCommandData<byte>(0, 8, HartCommandDataFormat.Boolean, constantData);
            var hart_cmd136_data15 = new HartParameterCommandData(8, 8, HartCommandDataFormat.Unsigned, ((DeviceVariableWithModbusIDBase)DvID[3])._default_unit);
            hartCommand = new HartCommand(136, constantData, CommandType.Read);
            hartCommand.RequestData.Add(constantData15);
            hartCommand.ResponseData.Add(constantData15);
            hartCommand.ResponseData.Add(hart_cmd136_data15);
            HartCommands.Add(hartCommand);

            constantData = (byte)16;
            var constantData16 = new HartConstantCommandData<byte>(0, 8, HartCommandDataFormat.Boolean, constantData);
            var hart_cmd136_data16 = new HartParameterCommandData(8, 8, HartCommandDataFormat.Unsigned, ((DeviceVariableWithModbusIDBase)DvID[4])._default_unit);
            hartCommand = new HartCommand(136, constantData, CommandType.Read);
            hartCommand.RequestData.Add(constantData16);
            hartCommand.ResponseData.Add(constantData16);
            hartCommand.ResponseData.Add(hart_cmd136_data16);
            HartCommands.Add(hartCommand);

            // Selector 17 maps to 17 − 12 = 5, the last default-unit entry.
            constantData = (byte)17;
            var constantData17 = new HartConstantCommandData<byte>(0, 8, HartCommandDataFormat.Boolean, constantData);
            var hart_cmd136_data17 = new HartParameterCommandData(8, 8, HartCommandDataFormat.Unsigned, ((DeviceVariableWithModbusIDBase)DvID[5])._default_unit);
            hartCommand = new HartCommand(136, constantData, CommandType.Read);
            hartCommand.RequestData.Add(constantData17);
            hartCommand.ResponseData.Add(constantData17);
            hartCommand.ResponseData.Add(hart_cmd136_data17);
            HartCommands.Add(hartCommand);

            // Selectors 18–23 bind _modbus_reg_data_type of DvID[selector − 18]. For example,
            // selector 21 below gives 21 − 18 = 3, so it reads DvID[3].
            constantData = (byte)18;
            var constantData18 = new HartConstantCommandData<byte>(0, 8, HartCommandDataFormat.Boolean, constantData);
            var hart_cmd136_data18 = new HartParameterCommandData(8, 8, HartCommandDataFormat.Unsigned, ((DeviceVariableWithModbusIDBase)DvID[0])._modbus_reg_data_type);
            hartCommand = new HartCommand(136, constantData, CommandType.Read);
            hartCommand.RequestData.Add(constantData18);
            hartCommand.ResponseData.Add(constantData18);
            hartCommand.ResponseData.Add(hart_cmd136_data18);
            HartCommands.Add(hartCommand);

            constantData = (byte)19;
            var constantData19 = new HartConstantCommandData<byte>(0, 8, HartCommandDataFormat.Boolean, constantData);
            var hart_cmd136_data19 = new HartParameterCommandData(8, 8, HartCommandDataFormat.Unsigned, ((DeviceVariableWithModbusIDBase)DvID[1])._modbus_reg_data_type);
            hartCommand = new HartCommand(136, constantData, CommandType.Read);
            hartCommand.RequestData.Add(constantData19);
            hartCommand.ResponseData.Add(constantData19);
            hartCommand.ResponseData.Add(hart_cmd136_data19);
            HartCommands.Add(hartCommand);

            constantData = (byte)20;
            var constantData20 = new HartConstantCommandData<byte>(0, 8, HartCommandDataFormat.Boolean, constantData);
            var hart_cmd136_data20 = new HartParameterCommandData(8, 8, HartCommandDataFormat.Unsigned, ((DeviceVariableWithModbusIDBase)DvID[2])._modbus_reg_data_type);
            hartCommand = new HartCommand(136, constantData, CommandType.Read);
            hartCommand.RequestData.Add(constantData20);
            hartCommand.ResponseData.Add(constantData20);
            hartCommand.ResponseData.Add(hart_cmd136_data20);
            HartCommands.Add(hartCommand);

            // Selector 21 maps to 21 − 18 = 3, so DvID[3]._modbus_reg_data_type.
            constantData = (byte)21;
            var constantData21 = new HartConstantCommandData<byte>(0, 8, HartCommandDataFormat.Boolean, constantData);
            var hart_cmd136_data21 = new HartParameterCommandData(8, 8, HartCommandDataFormat.Unsigned, ((DeviceVariableWithModbusIDBase)DvID[3])._modbus_reg_data_type);
            hartCommand = new HartCommand(136, constantData, CommandType.Read);
            hartCommand.RequestData.Add(constantData21);
            hartCommand.ResponseData.Add(constantData21);
            hartCommand.ResponseData.Add(hart_cmd136_data21);
            HartCommands.Add(hartCommand);

            constantData = (byte)22;
            var constantData22 = new HartConstantCommandData<byte>(0, 8, HartCommandDataFormat.Boolean, constantData);
            var hart_cmd136_data22 = new HartParameterCommandData(8, 8, HartCommandDataFormat.Unsigned, ((DeviceVariableWithModbusIDBase)DvID[4])._modbus_reg_data_type);
            hartCommand = new HartCommand(136, constantData, CommandType.Read);
            hartCommand.RequestData.Add(constantData22);
            hartCommand.ResponseData.Add(constantData22);
            hartCommand.ResponseData.Add(hart_cmd136_data22);
            HartCommands.Add(hartCommand);

            // Selector 23 closes the register data type group with 23 − 18 = 5.
            constantData = (byte)23;
            var constantData23 = new HartConstantCommandData<byte>(0, 8, HartCommandDataFormat.Boolean, constantData);
            var hart_cmd136_data23 = new HartParameterCommandData(8, 8, HartCommandDataFormat.Unsigned, ((DeviceVariableWithModbusIDBase)DvID[5])._modbus_reg_data_type);
            hartCommand = new HartCommand(136, constantData, CommandType.Read);
            hartCommand.RequestData.Add(constantData23);
            hartCommand.ResponseData.Add(constantData23);
            hartCommand.ResponseData.Add(hart_cmd136_data23);
            HartCommands.Add(hartCommand);


            // From selector 24 on, some entries bind fixed parameter names instead of DvID
            // members. These names do not depend on DvID, so they cannot fail on a cast.
            constantData = (byte)24;
            var constantData24 = new HartConstantCommandData<byte>(0, 8, HartCommandDataFormat.Boolean, constantData);
            var hart_cmd136_data24 = new HartParameterCommandData(8, 8, HartCommandDataFormat.Unsigned, "pv_range_source");
            hartCommand = new HartCommand(136, constantData, CommandType.Read);
            hartCommand.RequestData.Add(constantData24);
            hartCommand.ResponseData.Add(constantData24);
            hartCommand.ResponseData.Add(hart_cmd136_data24);
            HartCommands.Add(hartCommand);

            // Selector 25 binds pv_range_opt. The next number, 26, is the operation_mode entry
            // that was appended at the start of the method.
            constantData = (byte)25;
            var constantData25 = new HartConstantCommandData<byte>(0, 8, HartCommandDataFormat.Boolean, constantData);
            var hart_cmd136_data25 = new HartParameterCommandData(8, 8, HartCommandDataFormat.Unsigned, "pv_range_opt");
            hartCommand = new HartCommand(136, constantData, CommandType.Read);
            hartCommand.RequestData.Add(constantData25);
            hartCommand.ResponseData.Add(constantData25);
            hartCommand.ResponseData.Add(hart_cmd136_data25);
            HartCommands.Add(hartCommand);


            // Selector 28 binds modbus_Address. Unlike its unsigned neighbours, this parameter is
            // built with HartCommandDataFormat.Boolean. Selector 27 has no entry.
            constantData = (byte)28;
            var constantData28 = new HartConstantCommandData<byte>(0, 8, HartCommandDataFormat.Boolean, constantData);
            var hart_cmd136_data28 = new HartParameterCommandData(8, 8, HartCommandDataFormat.Boolean, "modbus_Address");
            hartCommand = new HartCommand(136, constantData, CommandType.Read);
            hartCommand.RequestData.Add(constantData28);
            hartCommand.ResponseData.Add(constantData28);
            hartCommand.ResponseData.Add(hart_cmd136_data28);
            HartCommands.Add(hartCommand);

            // Selectors 29, 30 and 31 bind the baud rate, data bits and parity names, each as an
            // unsigned 8-bit value.
            constantData = (byte)29;
            var constantData29 = new HartConstantCommandData<byte>(0, 8, HartCommandDataFormat.Boolean, constantData);
            var hart_cmd136_data29 = new HartParameterCommandData(8, 8, HartCommandDataFormat.Unsigned, "modbus_Baud_Rate");
            hartCommand = new HartCommand(136, constantData, CommandType.Read);
            hartCommand.RequestData.Add(constantData29);
            hartCommand.ResponseData.Add(constantData29);
            hartCommand.ResponseData.Add(hart_cmd136_data29);
            HartCommands.Add(hartCommand);

            constantData = (byte)30;
            var constantData30 = new HartConstantCommandData<byte>(0, 8, HartCommandDataFormat.Boolean, constantData);
            var hart_cmd136_data30 = new HartParameterCommandData(8, 8, HartCommandDataFormat.Unsigned, "modbus_Data_Bits");
            hartCommand = new HartCommand(136, constantData, CommandType.Read);
            hartCommand.RequestData.Add(constantData30);
            hartCommand.ResponseData.Add(constantData30);
            hartCommand.ResponseData.Add(hart_cmd136_data30);
            HartCommands.Add(hartCommand);

            constantData = (byte)31;
            var constantData31 = new HartConstantCommandData<byte>(0, 8, HartCommandDataFormat.Boolean, constantData);
            var hart_cmd136_data31 = new HartParameterCommandData(8, 8, HartCommandDataFormat.Unsigned, "modbus_Parity");
            hartCommand = new HartCommand(136, constantData, CommandType.Read);
            hartCommand.RequestData.Add(constantData31);
            hartCommand.ResponseData.Add(constantData31);
            hartCommand.ResponseData.Add(hart_cmd136_data31);
            HartCommands.Add(hartCommand);

            // Selector 33 binds modbus_Stop_Bits. The numbering jumps from 31 to 33, so selector
            // 32 has no entry.
            constantData = (byte)33;
            var constantData33 = new HartConstantCommandData<byte>(0, 8, HartCommandDataFormat.Boolean, constantData);
            var hart_cmd136_data33 = new HartParameterCommandData(8, 8, HartCommandDataFormat.Unsigned, "modbus_Stop_Bits");
            hartCommand = new HartCommand(136, constantData, CommandType.Read);
            hartCommand.RequestData.Add(constantData33);
            hartCommand.ResponseData.Add(constantData33);
            hartCommand.ResponseData.Add(hart_cmd136_data33);
            HartCommands.Add(hartCommand);

            // Selectors 34 and 35 complete the fixed-name bus settings. Selectors 36 to 39 have no
            // entry before the function-code group.
            constantData = (byte)34;
            var constantData34 = new HartConstantCommandData<byte>(0, 8, HartCommandDataFormat.Boolean, constantData);
            var hart_cmd136_data34 = new HartParameterCommandData(8, 8, HartCommandDataFormat.Unsigned, "modbus_CRC_Order");
            hartCommand = new HartCommand(136, constantData, CommandType.Read);
            hartCommand.RequestData.Add(constantData34);
            hartCommand.ResponseData.Add(constantData34);
            hartCommand.ResponseData.Add(hart_cmd136_data34);
            HartCommands.Add(hartCommand);

            constantData = (byte)35;
            var constantData35 = new HartConstantCommandData<byte>(0, 8, HartCommandDataFormat.Boolean, constantData);
            var hart_cmd136_data35 = new HartParameterCommandData(8, 8, HartCommandDataFormat.Unsigned, "modbus_Frame_Idle_Time");
            hartCommand = new HartCommand(136, constantData, CommandType.Read);
            hartCommand.RequestData.Add(constantData35);
            hartCommand.ResponseData.Add(constantData35);
            hartCommand.ResponseData.Add(hart_cmd136_data35);
            HartCommands.Add(hartCommand);

            // Selectors 40–45 bind _modbus_fun_code of DvID[selector − 40]. For example, selector
            // 44 below gives 44 − 40 = 4, so it reads DvID[4]. These entries use the same
            // DeviceVariableWithModbusIDBase cast as the default-unit group.
            constantData = (byte)40;
            var constantData40 = new HartConstantCommandData<byte>(0, 8, HartCommandDataFormat.Boolean, constantData);
            var hart_cmd136_data40 = new HartParameterCommandData(8, 8, HartCommandDataFormat.Unsigned, ((DeviceVariableWithModbusIDBase)DvID[0])._modbus_fun_code);
            hartCommand = new HartCommand(136, constantData, CommandType.Read);
            hartCommand.RequestData.Add(constantData40);
            hartCommand.ResponseData.Add(constantData40);
            hartCommand.ResponseData.Add(hart_cmd136_data40);
            HartCommands.Add(hartCommand);

            constantData = (byte)41;
            var constantData41 = new HartConstantCommandData<byte>(0, 8, HartCommandDataFormat.Boolean, constantData);
            var hart_cmd136_data41 = new HartParameterCommandData(8, 8, HartCommandDataFormat.Unsigned, ((DeviceVariableWithModbusIDBase)DvID[1])._modbus_fun_code);
            hartCommand = new HartCommand(136, constantData, CommandType.Read);
            hartCommand.RequestData.Add(constantData41);
            hartCommand.ResponseData.Add(constantData41);
            hartCommand.ResponseData.Add(hart_cmd136_data41);
            HartCommands.Add(hartCommand);

            // Selector 42 maps to 42 − 40 = 2, so DvID[2]._modbus_fun_code.
            constantData = (byte)42;
            var constantData42 = new HartConstantCommandData<byte>(0, 8, HartCommandDataFormat.Boolean, constantData);
            var hart_cmd136_data42 = new HartParameterCommandData(8, 8, HartCommandDataFormat.Unsigned, ((DeviceVariableWithModbusIDBase)DvID[2])._modbus_fun_code);
            hartCommand = new HartCommand(136, constantData, CommandType.Read);
            hartCommand.RequestData.Add(constantData42);
            hartCommand.ResponseData.Add(constantData42);
            hartCommand.ResponseData.Add(hart_cmd136_data42);
            HartCommands.Add(hartCommand);

            constantData = (byte)43;
            var constantData43 = new HartConstantCommandData<byte>(0, 8, HartCommandDataFormat.Boolean, constantData);
            var hart_cmd136_data43 = new HartParameterCommandData(8, 8, HartCommandDataFormat.Unsigned, ((DeviceVariableWithModbusIDBase)DvID[3])._modbus_fun_code);
            hartCommand = new HartCommand(136, constantData, CommandType.Read);
            hartCommand.RequestData.Add(constantData43);
            hartCommand.ResponseData.Add(constantData43);
            hartCommand.ResponseData.Add(hart_cmd136_data43);
            HartCommands.Add(hartCommand);

            constantData = (byte)44;
            var constantData44 = new HartConstantCommandData<byte>(0, 8, HartCommandDataFormat.Boolean, constantData);
            var hart_cmd136_data44 = new HartParameterCommandData(8, 8, HartCommandDataFormat.Unsigned, ((DeviceVariableWithModbusIDBase)DvID[4])._modbus_fun_code);
            hartCommand = new HartCommand(136, constantData, CommandType.Read);
            hartCommand.RequestData.Add(constantData44);
            hartCommand.ResponseData.Add(constantData44);
            hartCommand.ResponseData.Add(hart_cmd136_data44);
            HartCommands.Add(hartCommand);

            // Selector 45 maps to 45 − 40 = 5, the last per-variable entry in the method.
            constantData = (byte)45;
            var constantData45 = new HartConstantCommandData<byte>(0, 8, HartCommandDataFormat.Boolean, constantData);
            var hart_cmd136_data45 = new HartParameterCommandData(8, 8, HartCommandDataFormat.Unsigned, ((DeviceVariableWithModbusIDBase)DvID[5])._modbus_fun_code);
            hartCommand = new HartCommand(136, constantData, CommandType.Read);
            hartCommand.RequestData.Add(constantData45);
            hartCommand.ResponseData.Add(constantData45);
            hartCommand.ResponseData.Add(hart_cmd136_data45);
            HartCommands.Add(hartCommand);

            // Selector 46 binds the fixed name pv_range_reg_data_type. Selector 47 has no entry.
            constantData = (byte)46;
            var constantData46 = new HartConstantCommandData<byte>(0, 8, HartCommandDataFormat.Boolean, constantData);
            var hart_cmd136_data46 = new HartParameterCommandData(8, 8, HartCommandDataFormat.Unsigned, "pv_range_reg_data_type");
            hartCommand = new HartCommand(136, constantData, CommandType.Read);
            hartCommand.RequestData.Add(constantData46);
            hartCommand.ResponseData.Add(constantData46);
            hartCommand.ResponseData.Add(hart_cmd136_data46);
            HartCommands.Add(hartCommand);


            // Selectors 48 and 49 bind Act_Register_Data_Type and Actuator_Type as unsigned 8-bit
            // values.
            constantData = (byte)48;
            var constantData48 = new HartConstantCommandData<byte>(0, 8, HartCommandDataFormat.Boolean, constantData);
            var hart_cmd136_data48 = new HartParameterCommandData(8, 8, HartCommandDataFormat.Unsigned, "Act_Register_Data_Type");
            hartCommand = new HartCommand(136, constantData, CommandType.Read);
            hartCommand.RequestData.Add(constantData48);
            hartCommand.ResponseData.Add(constantData48);
            hartCommand.ResponseData.Add(hart_cmd136_data48);
            HartCommands.Add(hartCommand);

            constantData = (byte)49;
            var constantData49 = new HartConstantCommandData<byte>(0, 8, HartCommandDataFormat.Boolean, constantData);
            var hart_cmd136_data49 = new HartParameterCommandData(8, 8, HartCommandDataFormat.Unsigned, "Actuator_Type");
            hartCommand = new HartCommand(136, constantData, CommandType.Read);
            hartCommand.RequestData.Add(constantData49);
            hartCommand.ResponseData.Add(constantData49);
            hartCommand.ResponseData.Add(hart_cmd136_data49);
            HartCommands.Add(hartCommand);

            // Selectors 50 to 53 bind the open, close, stop and ESD command value names. Their
            // parameters are built with HartCommandDataFormat.Boolean rather than Unsigned.
            constantData = (byte)50;
            var constantData50 = new HartConstantCommandData<byte>(0, 8, HartCommandDataFormat.Boolean, constantData);
            var hart_cmd136_data50 = new HartParameterCommandData(8, 8, HartCommandDataFormat.Boolean, "Open_Command_Value");
            hartCommand = new HartCommand(136, constantData, CommandType.Read);
            hartCommand.RequestData.Add(constantData50);
            hartCommand.ResponseData.Add(constantData50);
            hartCommand.ResponseData.Add(hart_cmd136_data50);
            HartCommands.Add(hartCommand);

            constantData = (byte)51;
            var constantData51 = new HartConstantCommandData<byte>(0, 8, HartCommandDataFormat.Boolean, constantData);
            var hart_cmd136_data51 = new HartParameterCommandData(8, 8, HartCommandDataFormat.Boolean, "Close_Command_Value");
            hartCommand = new HartCommand(136, constantData, CommandType.Read);
            hartCommand.RequestData.Add(constantData51);
            hartCommand.ResponseData.Add(constantData51);
            hartCommand.ResponseData.Add(hart_cmd136_data51);
            HartCommands.Add(hartCommand);

            // Selector 52 binds Stop_Command_Value with the same Boolean parameter format as 50
            // and 51.
            constantData = (byte)52;
            var constantData52 = new HartConstantCommandData<byte>(0, 8, HartCommandDataFormat.Boolean, constantData);
            var hart_cmd136_data52 = new HartParameterCommandData(8, 8, HartCommandDataFormat.Boolean, "Stop_Command_Value");
            hartCommand = new HartCommand(136, constantData, CommandType.Read);
            hartCommand.RequestData.Add(constantData52);
            hartCommand.ResponseData.Add(constantData52);
            hartCommand.ResponseData.Add(hart_cmd136_data52);
            HartCommands.Add(hartCommand);

            // Selector 53 is the last of the Boolean-format command value entries.
            constantData = (byte)53;
            var constantData53 = new HartConstantCommandData<byte>(0, 8, HartCommandDataFormat.Boolean, constantData);
            var hart_cmd136_data53 = new HartParameterCommandData(8, 8, HartCommandDataFormat.Boolean, "ESD_Command_Value");
            hartCommand = new HartCommand(136, constantData, CommandType.Read);
            hartCommand.RequestData.Add(constantData53);
            hartCommand.ResponseData.Add(constantData53);
            hartCommand.ResponseData.Add(hart_cmd136_data53);
            HartCommands.Add(hartCommand);

            // Selector 54 binds Setpoint_Initial_Value as an unsigned 8-bit value. It is the last
            // Add, so it ends HartCommands as far as this method is concerned.
            constantData = (byte)54;
            var constantData54 = new HartConstantCommandData<byte>(0, 8, HartCommandDataFormat.Boolean, constantData);
            var hart_cmd136_data54 = new HartParameterCommandData(8, 8, HartCommandDataFormat.Unsigned, "Setpoint_Initial_Value");
            hartCommand = new HartCommand(136, constantData, CommandType.Read);
            hartCommand.RequestData.Add(constantData54);
            hartCommand.ResponseData.Add(constantData54);
            hartCommand.ResponseData.Add(hart_cmd136_data54);
            HartCommands.Add(hartCommand);


            #endregion
            #endregion


        }
        #endregion

    }
}
