/*
 * Builds the command 137 entries of the bus mapping model by adding one HartCommand per selector
 * value to the shared HartCommands collection. Every entry has the same two-field layout: a
 * constant byte at 0 that holds the selector, then a parameter binding at 8 that is either a fixed
 * parameter name or an identifier read from one of the first six DvID entries. The request and
 * response of each entry receive the same two objects. Selectors 0 to 23 and 40 to 45 take
 * identifiers from DvID, so DvID must be filled before Command137 runs. The other selectors bind
 * names directly.
 */
using Dalsavio.G0310.Dtm.Shared.VariableID.CommonCommandVariableID;
using SydaRio.DtmManager.Communication.Hart;
using System;

namespace Dalsavio.M0310_ACT.Dtm.Communication
{
    /// <summary>
    /// Implements a specific bus mapping model according to the FDT specification.
    /// </summary>
    internal partial class BusMappingModel : MC0310.Dtm.Communication.BusMappingModel
    {
        /// <summary>
        /// Registers the variants of command 137 that write the device configuration and read it back.
        /// </summary>
        protected override void Command137()
        {
            byte DVIndex = 0;
            HartConstantCommandData<byte> EmbeddedByte36 = new(0, 8, HartCommandDataFormat.Hex, DVIndex);
            // The first entry registered uses selector 26 and binds operation_mode. It comes ahead
            // of the selector 0 group only because of the order of the Add calls. Its constant is
            // rebuilt here so that the selector written into the frame matches the 26 passed to
            // the HartCommand below.
            DVIndex = 26;
            EmbeddedByte36 = new(0, 8, HartCommandDataFormat.Hex, DVIndex);
            // Read as position and width, the parameter field starts at 8 with width 8, right
            // where the (0, 8) selector ends, so each frame carries the selector byte followed by
            // one value. If either width changes, the other field's position must move with it, or
            // the two fields overlap or leave a gap.
            HartParameterCommandData modbusFunctionCode = new(8, 8, HartCommandDataFormat.Decimal, "operation_mode");
            // The second constructor argument is always the same DVIndex value that the constant
            // field carries. Every block keeps the two in step, so a new entry must pass the same
            // number to both, or the key for the entry will differ from the byte actually sent.
            HartCommand cmd36 = new(137, DVIndex, CommandType.Both);
            // The request order is selector first, parameter second, which matches the 0 and 8
            // positions given to the two fields.
            cmd36.RequestData.Add(EmbeddedByte36);
            cmd36.RequestData.Add(modbusFunctionCode);
            // The response list gets the very same two objects as the request, not copies. The
            // response layout therefore stays identical to the request layout, and any change to
            // one field object affects both directions of this entry.
            cmd36.ResponseData.Add(EmbeddedByte36);
            cmd36.ResponseData.Add(modbusFunctionCode);
            // Adding to HartCommands is what makes the entry exist. A block that builds a command
            // but skips this call registers nothing. Each block uses new instances, so no data
            // object is shared between two entries even though the local variables are reused.
            HartCommands.Add(cmd36);

            //CLASSIFICATION
            DVIndex = 0;
            // Selectors 0 to 5 form the classification group, and each one reads the entry of DvID
            // with the same number as the selector.
            EmbeddedByte36 = new(0, 8, HartCommandDataFormat.Hex, DVIndex);
            // The explicit cast requires DvID[DVIndex] to be a DeviceVariableIDBase. An entry of
            // any other type makes the cast fail while the command table is being built. The
            // _Classification value of that entry becomes the parameter bound at position 8.
            modbusFunctionCode = new(8, 8, HartCommandDataFormat.Decimal, ((DeviceVariableIDBase)DvID[DVIndex])._Classification);
            cmd36 = new(137, DVIndex, CommandType.Both);
            cmd36.RequestData.Add(EmbeddedByte36);
            cmd36.RequestData.Add(modbusFunctionCode);
            cmd36.ResponseData.Add(EmbeddedByte36);
            cmd36.ResponseData.Add(modbusFunctionCode);
            HartCommands.Add(cmd36);

            DVIndex = 1;
            // Selector 1 reads DvID[1]; the selector and the DvID index coincide only in this
            // first group.
            EmbeddedByte36 = new(0, 8, HartCommandDataFormat.Hex, DVIndex);
            modbusFunctionCode = new(8, 8, HartCommandDataFormat.Decimal, ((DeviceVariableIDBase)DvID[DVIndex])._Classification);
            cmd36 = new(137, DVIndex, CommandType.Both);
            cmd36.RequestData.Add(EmbeddedByte36);
            cmd36.RequestData.Add(modbusFunctionCode);
            cmd36.ResponseData.Add(EmbeddedByte36);
            cmd36.ResponseData.Add(modbusFunctionCode);
            HartCommands.Add(cmd36);

            DVIndex = 2;
            EmbeddedByte36 = new(0, 8, HartCommandDataFormat.Hex, DVIndex);
            modbusFunctionCode = new(8, 8, HartCommandDataFormat.Decimal, ((DeviceVariableIDBase)DvID[DVIndex])._Classification);
            cmd36 = new(137, DVIndex, CommandType.Both);
            cmd36.RequestData.Add(EmbeddedByte36);
            cmd36.RequestData.Add(modbusFunctionCode);
            cmd36.ResponseData.Add(EmbeddedByte36);
            cmd36.ResponseData.Add(modbusFunctionCode);
            HartCommands.Add(cmd36);

            DVIndex = 3;
            // Selector 3 reads DvID[3]._Classification; the layout is unchanged from selector 0.
            EmbeddedByte36 = new(0, 8, HartCommandDataFormat.Hex, DVIndex);
            modbusFunctionCode = new(8, 8, HartCommandDataFormat.Decimal, ((DeviceVariableIDBase)DvID[DVIndex])._Classification);
            cmd36 = new(137, DVIndex, CommandType.Both);
            cmd36.RequestData.Add(EmbeddedByte36);
            cmd36.RequestData.Add(modbusFunctionCode);
            cmd36.ResponseData.Add(EmbeddedByte36);
            cmd36.ResponseData.Add(modbusFunctionCode);
            HartCommands.Add(cmd36);

            DVIndex = 4;
            EmbeddedByte36 = new(0, 8, HartCommandDataFormat.Hex, DVIndex);
            modbusFunctionCode = new(8, 8, HartCommandDataFormat.Decimal, ((DeviceVariableIDBase)DvID[DVIndex])._Classification);
            cmd36 = new(137, DVIndex, CommandType.Both);
            cmd36.RequestData.Add(EmbeddedByte36);
            cmd36.RequestData.Add(modbusFunctionCode);
            cmd36.ResponseData.Add(EmbeddedByte36);
            cmd36.ResponseData.Add(modbusFunctionCode);
            HartCommands.Add(cmd36);

            // Selector 5 is the last classification entry, so this group reaches up to DvID[5].
            // DvID must hold at least six device variables for the classification, unit, default
            // unit, register data type and function code groups.
            DVIndex = 5;
            EmbeddedByte36 = new(0, 8, HartCommandDataFormat.Hex, DVIndex);
            modbusFunctionCode = new(8, 8, HartCommandDataFormat.Decimal, ((DeviceVariableIDBase)DvID[DVIndex])._Classification);
            cmd36 = new(137, DVIndex, CommandType.Both);
            cmd36.RequestData.Add(EmbeddedByte36);
            cmd36.RequestData.Add(modbusFunctionCode);
            cmd36.ResponseData.Add(EmbeddedByte36);
            cmd36.ResponseData.Add(modbusFunctionCode);
            HartCommands.Add(cmd36);

            //UNITS
            DVIndex = 6;
            // From the unit group onward, the DvID index is written as a literal rather than taken
            // from DVIndex. Units use selectors 6 to 11 and read DvID[selector − 6].
            EmbeddedByte36 = new(0, 8, HartCommandDataFormat.Hex, DVIndex);
            // The identifier bound here is the _Unit of DvID[0], still read through a
            // DeviceVariableIDBase cast like the classification group.
            modbusFunctionCode = new(8, 8, HartCommandDataFormat.Decimal, ((DeviceVariableIDBase)DvID[0])._Unit);
            cmd36 = new(137, DVIndex, CommandType.Both);
            cmd36.RequestData.Add(EmbeddedByte36);
            cmd36.RequestData.Add(modbusFunctionCode);
            cmd36.ResponseData.Add(EmbeddedByte36);
            cmd36.ResponseData.Add(modbusFunctionCode);
            HartCommands.Add(cmd36);

            DVIndex = 7;
            EmbeddedByte36 = new(0, 8, HartCommandDataFormat.Hex, DVIndex);
            // Selector 7 reads DvID[1]._Unit: 7 − 6 = 1.
            modbusFunctionCode = new(8, 8, HartCommandDataFormat.Decimal, ((DeviceVariableIDBase)DvID[1])._Unit);
            cmd36 = new(137, DVIndex, CommandType.Both);
            cmd36.RequestData.Add(EmbeddedByte36);
            cmd36.RequestData.Add(modbusFunctionCode);
            cmd36.ResponseData.Add(EmbeddedByte36);
            cmd36.ResponseData.Add(modbusFunctionCode);
            HartCommands.Add(cmd36);

            DVIndex = 8;
            EmbeddedByte36 = new(0, 8, HartCommandDataFormat.Hex, DVIndex);
            modbusFunctionCode = new(8, 8, HartCommandDataFormat.Decimal, ((DeviceVariableIDBase)DvID[2])._Unit);
            cmd36 = new(137, DVIndex, CommandType.Both);
            cmd36.RequestData.Add(EmbeddedByte36);
            cmd36.RequestData.Add(modbusFunctionCode);
            cmd36.ResponseData.Add(EmbeddedByte36);
            cmd36.ResponseData.Add(modbusFunctionCode);
            HartCommands.Add(cmd36);

            DVIndex = 9;
            EmbeddedByte36 = new(0, 8, HartCommandDataFormat.Hex, DVIndex);
            // Worked case: selector 9 gives 9 − 6 = 3, so the entry binds DvID[3]._Unit. When
            // editing a unit entry, the selector and the literal index must move together to keep
            // this offset of 6.
            modbusFunctionCode = new(8, 8, HartCommandDataFormat.Decimal, ((DeviceVariableIDBase)DvID[3])._Unit);
            cmd36 = new(137, DVIndex, CommandType.Both);
            cmd36.RequestData.Add(EmbeddedByte36);
            cmd36.RequestData.Add(modbusFunctionCode);
            cmd36.ResponseData.Add(EmbeddedByte36);
            cmd36.ResponseData.Add(modbusFunctionCode);
            HartCommands.Add(cmd36);

            DVIndex = 10;
            EmbeddedByte36 = new(0, 8, HartCommandDataFormat.Hex, DVIndex);
            modbusFunctionCode = new(8, 8, HartCommandDataFormat.Decimal, ((DeviceVariableIDBase)DvID[4])._Unit);
            cmd36 = new(137, DVIndex, CommandType.Both);
            cmd36.RequestData.Add(EmbeddedByte36);
            cmd36.RequestData.Add(modbusFunctionCode);
            cmd36.ResponseData.Add(EmbeddedByte36);
            cmd36.ResponseData.Add(modbusFunctionCode);
            HartCommands.Add(cmd36);

            DVIndex = 11;
            EmbeddedByte36 = new(0, 8, HartCommandDataFormat.Hex, DVIndex);
            // Selector 11 closes the unit group with DvID[5]: 11 − 6 = 5.
            modbusFunctionCode = new(8, 8, HartCommandDataFormat.Decimal, ((DeviceVariableIDBase)DvID[5])._Unit);
            cmd36 = new(137, DVIndex, CommandType.Both);
            cmd36.RequestData.Add(EmbeddedByte36);
            cmd36.RequestData.Add(modbusFunctionCode);
            cmd36.ResponseData.Add(EmbeddedByte36);
            cmd36.ResponseData.Add(modbusFunctionCode);
            HartCommands.Add(cmd36);

            //Default Units
            DVIndex = 12;
            // Default units use selectors 12 to 17 and read DvID[selector − 12]. Selector 12 maps
            // to DvID[0].
            EmbeddedByte36 = new(0, 8, HartCommandDataFormat.Hex, DVIndex);
            // This group casts to DeviceVariableWithModbusIDBase instead of DeviceVariableIDBase,
            // because _default_unit is read through that type. The first six DvID entries must
            // therefore be of that type for this cast to succeed.
            modbusFunctionCode = new(8, 8, HartCommandDataFormat.Decimal, ((DeviceVariableWithModbusIDBase)DvID[0])._default_unit);
            cmd36 = new(137, DVIndex, CommandType.Both);
            cmd36.RequestData.Add(EmbeddedByte36);
            cmd36.RequestData.Add(modbusFunctionCode);
            cmd36.ResponseData.Add(EmbeddedByte36);
            cmd36.ResponseData.Add(modbusFunctionCode);
            HartCommands.Add(cmd36);

            DVIndex = 13;
            EmbeddedByte36 = new(0, 8, HartCommandDataFormat.Hex, DVIndex);
            modbusFunctionCode = new(8, 8, HartCommandDataFormat.Decimal, ((DeviceVariableWithModbusIDBase)DvID[1])._default_unit);
            cmd36 = new(137, DVIndex, CommandType.Both);
            cmd36.RequestData.Add(EmbeddedByte36);
            cmd36.RequestData.Add(modbusFunctionCode);
            cmd36.ResponseData.Add(EmbeddedByte36);
            cmd36.ResponseData.Add(modbusFunctionCode);
            HartCommands.Add(cmd36);

            DVIndex = 14;
            EmbeddedByte36 = new(0, 8, HartCommandDataFormat.Hex, DVIndex);
            modbusFunctionCode = new(8, 8, HartCommandDataFormat.Decimal, ((DeviceVariableWithModbusIDBase)DvID[2])._default_unit);
            cmd36 = new(137, DVIndex, CommandType.Both);
            cmd36.RequestData.Add(EmbeddedByte36);
            cmd36.RequestData.Add(modbusFunctionCode);
            cmd36.ResponseData.Add(EmbeddedByte36);
            cmd36.ResponseData.Add(modbusFunctionCode);
            HartCommands.Add(cmd36);

            DVIndex = 15;
            EmbeddedByte36 = new(0, 8, HartCommandDataFormat.Hex, DVIndex);
            // Worked case: selector 15 gives 15 − 12 = 3, so the entry binds
            // DvID[3]._default_unit.
            modbusFunctionCode = new(8, 8, HartCommandDataFormat.Decimal, ((DeviceVariableWithModbusIDBase)DvID[3])._default_unit);
            cmd36 = new(137, DVIndex, CommandType.Both);
            cmd36.RequestData.Add(EmbeddedByte36);
            cmd36.RequestData.Add(modbusFunctionCode);
            cmd36.ResponseData.Add(EmbeddedByte36);
            cmd36.ResponseData.Add(modbusFunctionCode);
            HartCommands.Add(cmd36);

            DVIndex = 16;
            EmbeddedByte36 = new(0, 8, HartCommandDataFormat.Hex, DVIndex);
            modbusFunctionCode = new(8, 8, HartCommandDataFormat.Decimal, ((DeviceVariableWithModbusIDBase)DvID[4])._default_unit);
            cmd36 = new(137, DVIndex, CommandType.Both);
            cmd36.RequestData.Add(EmbeddedByte36);
            cmd36.RequestData.Add(modbusFunctionCode);
            cmd36.ResponseData.Add(EmbeddedByte36);
            cmd36.ResponseData.Add(modbusFunctionCode);
            HartCommands.Add(cmd36);

            DVIndex = 17;
            EmbeddedByte36 = new(0, 8, HartCommandDataFormat.Hex, DVIndex);
            // Selector 17 ends the default unit group with DvID[5]: 17 − 12 = 5.
            modbusFunctionCode = new(8, 8, HartCommandDataFormat.Decimal, ((DeviceVariableWithModbusIDBase)DvID[5])._default_unit);
            cmd36 = new(137, DVIndex, CommandType.Both);
            cmd36.RequestData.Add(EmbeddedByte36);
            cmd36.RequestData.Add(modbusFunctionCode);
            cmd36.ResponseData.Add(EmbeddedByte36);
            cmd36.ResponseData.Add(modbusFunctionCode);
            HartCommands.Add(cmd36);

            //Modbus register data types
            DVIndex = 18;
            // Register data types use selectors 18 to 23 and read DvID[selector − 18]. They use
            // the same DeviceVariableWithModbusIDBase cast as the default units.
            EmbeddedByte36 = new(0, 8, HartCommandDataFormat.Hex, DVIndex);
            modbusFunctionCode = new(8, 8, HartCommandDataFormat.Decimal, ((DeviceVariableWithModbusIDBase)DvID[0])._modbus_reg_data_type);
            cmd36 = new(137, DVIndex, CommandType.Both);
            cmd36.RequestData.Add(EmbeddedByte36);
            cmd36.RequestData.Add(modbusFunctionCode);
            cmd36.ResponseData.Add(EmbeddedByte36);
            cmd36.ResponseData.Add(modbusFunctionCode);
            HartCommands.Add(cmd36);

            DVIndex = 19;
            EmbeddedByte36 = new(0, 8, HartCommandDataFormat.Hex, DVIndex);
            modbusFunctionCode = new(8, 8, HartCommandDataFormat.Decimal, ((DeviceVariableWithModbusIDBase)DvID[1])._modbus_reg_data_type);
            cmd36 = new(137, DVIndex, CommandType.Both);
            cmd36.RequestData.Add(EmbeddedByte36);
            cmd36.RequestData.Add(modbusFunctionCode);
            cmd36.ResponseData.Add(EmbeddedByte36);
            cmd36.ResponseData.Add(modbusFunctionCode);
            HartCommands.Add(cmd36);

            DVIndex = 20;
            EmbeddedByte36 = new(0, 8, HartCommandDataFormat.Hex, DVIndex);
            // Worked case: selector 20 gives 20 − 18 = 2, so DvID[2]._modbus_reg_data_type is
            // bound.
            modbusFunctionCode = new(8, 8, HartCommandDataFormat.Decimal, ((DeviceVariableWithModbusIDBase)DvID[2])._modbus_reg_data_type);
            cmd36 = new(137, DVIndex, CommandType.Both);
            cmd36.RequestData.Add(EmbeddedByte36);
            cmd36.RequestData.Add(modbusFunctionCode);
            cmd36.ResponseData.Add(EmbeddedByte36);
            cmd36.ResponseData.Add(modbusFunctionCode);
            HartCommands.Add(cmd36);

            DVIndex = 21;
            EmbeddedByte36 = new(0, 8, HartCommandDataFormat.Hex, DVIndex);
            modbusFunctionCode = new(8, 8, HartCommandDataFormat.Decimal, ((DeviceVariableWithModbusIDBase)DvID[3])._modbus_reg_data_type);
            cmd36 = new(137, DVIndex, CommandType.Both);
            cmd36.RequestData.Add(EmbeddedByte36);
            cmd36.RequestData.Add(modbusFunctionCode);
            cmd36.ResponseData.Add(EmbeddedByte36);
            cmd36.ResponseData.Add(modbusFunctionCode);
            HartCommands.Add(cmd36);

            DVIndex = 22;
            EmbeddedByte36 = new(0, 8, HartCommandDataFormat.Hex, DVIndex);
            modbusFunctionCode = new(8, 8, HartCommandDataFormat.Decimal, ((DeviceVariableWithModbusIDBase)DvID[4])._modbus_reg_data_type);
            cmd36 = new(137, DVIndex, CommandType.Both);
            cmd36.RequestData.Add(EmbeddedByte36);
            cmd36.RequestData.Add(modbusFunctionCode);
            cmd36.ResponseData.Add(EmbeddedByte36);
            cmd36.ResponseData.Add(modbusFunctionCode);
            HartCommands.Add(cmd36);

            DVIndex = 23;
            EmbeddedByte36 = new(0, 8, HartCommandDataFormat.Hex, DVIndex);
            // Selector 23 maps to DvID[5]. After this, DvID is not read again until the function
            // code group at selector 40.
            modbusFunctionCode = new(8, 8, HartCommandDataFormat.Decimal, ((DeviceVariableWithModbusIDBase)DvID[5])._modbus_reg_data_type);
            cmd36 = new(137, DVIndex, CommandType.Both);
            cmd36.RequestData.Add(EmbeddedByte36);
            cmd36.RequestData.Add(modbusFunctionCode);
            cmd36.ResponseData.Add(EmbeddedByte36);
            cmd36.ResponseData.Add(modbusFunctionCode);
            HartCommands.Add(cmd36);

            //PV Range
            DVIndex = 24;
            // Selectors 24 and 25 bind fixed parameter names instead of DvID fields, so they do
            // not depend on the contents of DvID.
            EmbeddedByte36 = new(0, 8, HartCommandDataFormat.Hex, DVIndex);
            modbusFunctionCode = new(8, 8, HartCommandDataFormat.Decimal, "pv_range_source");
            cmd36 = new(137, DVIndex, CommandType.Both);
            cmd36.RequestData.Add(EmbeddedByte36);
            cmd36.RequestData.Add(modbusFunctionCode);
            cmd36.ResponseData.Add(EmbeddedByte36);
            cmd36.ResponseData.Add(modbusFunctionCode);
            HartCommands.Add(cmd36);

            DVIndex = 25;
            EmbeddedByte36 = new(0, 8, HartCommandDataFormat.Hex, DVIndex);
            // Selector 25 binds pv_range_opt. Selector 26 was registered at the top of the method,
            // and 27 has no entry.
            modbusFunctionCode = new(8, 8, HartCommandDataFormat.Decimal, "pv_range_opt");
            cmd36 = new(137, DVIndex, CommandType.Both);
            cmd36.RequestData.Add(EmbeddedByte36);
            cmd36.RequestData.Add(modbusFunctionCode);
            cmd36.ResponseData.Add(EmbeddedByte36);
            cmd36.ResponseData.Add(modbusFunctionCode);
            HartCommands.Add(cmd36);

            //modbus Config
            DVIndex = 28;
            // The Modbus settings use selectors 28 to 35. There is no entry for 32, so a request
            // for that selector has no mapping from this method.
            EmbeddedByte36 = new(0, 8, HartCommandDataFormat.Hex, DVIndex);
            // The address parameter is marked Hex, while the other Modbus settings in this group
            // are marked Decimal. Only this field's format differs; its position and width are the
            // same.
            modbusFunctionCode = new(8, 8, HartCommandDataFormat.Hex, "modbus_Address");
            cmd36 = new(137, DVIndex, CommandType.Both);
            cmd36.RequestData.Add(EmbeddedByte36);
            cmd36.RequestData.Add(modbusFunctionCode);
            cmd36.ResponseData.Add(EmbeddedByte36);
            cmd36.ResponseData.Add(modbusFunctionCode);
            HartCommands.Add(cmd36);

            DVIndex = 29;
            EmbeddedByte36 = new(0, 8, HartCommandDataFormat.Hex, DVIndex);
            // The baud rate is bound as a Decimal field 8 wide, like the other settings here.
            modbusFunctionCode = new(8, 8, HartCommandDataFormat.Decimal, "modbus_Baud_Rate");
            cmd36 = new(137, DVIndex, CommandType.Both);
            cmd36.RequestData.Add(EmbeddedByte36);
            cmd36.RequestData.Add(modbusFunctionCode);
            cmd36.ResponseData.Add(EmbeddedByte36);
            cmd36.ResponseData.Add(modbusFunctionCode);
            HartCommands.Add(cmd36);

            DVIndex = 30;
            EmbeddedByte36 = new(0, 8, HartCommandDataFormat.Hex, DVIndex);
            modbusFunctionCode = new(8, 8, HartCommandDataFormat.Decimal, "modbus_Data_Bits");
            cmd36 = new(137, DVIndex, CommandType.Both);
            cmd36.RequestData.Add(EmbeddedByte36);
            cmd36.RequestData.Add(modbusFunctionCode);
            cmd36.ResponseData.Add(EmbeddedByte36);
            cmd36.ResponseData.Add(modbusFunctionCode);
            HartCommands.Add(cmd36);

            DVIndex = 31;
            EmbeddedByte36 = new(0, 8, HartCommandDataFormat.Hex, DVIndex);
            modbusFunctionCode = new(8, 8, HartCommandDataFormat.Decimal, "modbus_Parity");
            cmd36 = new(137, DVIndex, CommandType.Both);
            cmd36.RequestData.Add(EmbeddedByte36);
            cmd36.RequestData.Add(modbusFunctionCode);
            cmd36.ResponseData.Add(EmbeddedByte36);
            cmd36.ResponseData.Add(modbusFunctionCode);
            HartCommands.Add(cmd36);

            // Selector 33 follows 31 directly in this list. Any entry added for 32 only needs its
            // own block, because nothing derives one selector from another.
            DVIndex = 33;
            EmbeddedByte36 = new(0, 8, HartCommandDataFormat.Hex, DVIndex);
            modbusFunctionCode = new(8, 8, HartCommandDataFormat.Decimal, "modbus_Stop_Bits");
            cmd36 = new(137, DVIndex, CommandType.Both);
            cmd36.RequestData.Add(EmbeddedByte36);
            cmd36.RequestData.Add(modbusFunctionCode);
            cmd36.ResponseData.Add(EmbeddedByte36);
            cmd36.ResponseData.Add(modbusFunctionCode);
            HartCommands.Add(cmd36);

            DVIndex = 34;
            EmbeddedByte36 = new(0, 8, HartCommandDataFormat.Hex, DVIndex);
            // Selector 34 binds modbus_CRC_Order as a Decimal field.
            modbusFunctionCode = new(8, 8, HartCommandDataFormat.Decimal, "modbus_CRC_Order");
            cmd36 = new(137, DVIndex, CommandType.Both);
            cmd36.RequestData.Add(EmbeddedByte36);
            cmd36.RequestData.Add(modbusFunctionCode);
            cmd36.ResponseData.Add(EmbeddedByte36);
            cmd36.ResponseData.Add(modbusFunctionCode);
            HartCommands.Add(cmd36);

            DVIndex = 35;
            EmbeddedByte36 = new(0, 8, HartCommandDataFormat.Hex, DVIndex);
            // Selector 35 is the last Modbus setting. Selectors 36 to 39 have no entry in this
            // method.
            modbusFunctionCode = new(8, 8, HartCommandDataFormat.Decimal, "modbus_Frame_Idle_Time");
            cmd36 = new(137, DVIndex, CommandType.Both);
            cmd36.RequestData.Add(EmbeddedByte36);
            cmd36.RequestData.Add(modbusFunctionCode);
            cmd36.ResponseData.Add(EmbeddedByte36);
            cmd36.ResponseData.Add(modbusFunctionCode);
            HartCommands.Add(cmd36);

            //MODBUS FUNCTION CODE
            DVIndex = 40;
            // Function codes use selectors 40 to 45 and read DvID[selector − 40]. Selector 40 maps
            // to DvID[0].
            EmbeddedByte36 = new(0, 8, HartCommandDataFormat.Hex, DVIndex);
            // The value is taken from _modbus_fun_code through the DeviceVariableWithModbusIDBase
            // cast, the same cast used for default units and register data types.
            modbusFunctionCode = new(8, 8, HartCommandDataFormat.Decimal, ((DeviceVariableWithModbusIDBase)DvID[0])._modbus_fun_code);
            cmd36 = new(137, DVIndex, CommandType.Both);
            cmd36.RequestData.Add(EmbeddedByte36);
            cmd36.RequestData.Add(modbusFunctionCode);
            cmd36.ResponseData.Add(EmbeddedByte36);
            cmd36.ResponseData.Add(modbusFunctionCode);
            HartCommands.Add(cmd36);

            DVIndex = 41;
            EmbeddedByte36 = new(0, 8, HartCommandDataFormat.Hex, DVIndex);
            modbusFunctionCode = new(8, 8, HartCommandDataFormat.Decimal, ((DeviceVariableWithModbusIDBase)DvID[1])._modbus_fun_code);
            cmd36 = new(137, DVIndex, CommandType.Both);
            cmd36.RequestData.Add(EmbeddedByte36);
            cmd36.RequestData.Add(modbusFunctionCode);
            cmd36.ResponseData.Add(EmbeddedByte36);
            cmd36.ResponseData.Add(modbusFunctionCode);
            HartCommands.Add(cmd36);

            DVIndex = 42;
            EmbeddedByte36 = new(0, 8, HartCommandDataFormat.Hex, DVIndex);
            modbusFunctionCode = new(8, 8, HartCommandDataFormat.Decimal, ((DeviceVariableWithModbusIDBase)DvID[2])._modbus_fun_code);
            cmd36 = new(137, DVIndex, CommandType.Both);
            cmd36.RequestData.Add(EmbeddedByte36);
            cmd36.RequestData.Add(modbusFunctionCode);
            cmd36.ResponseData.Add(EmbeddedByte36);
            cmd36.ResponseData.Add(modbusFunctionCode);
            HartCommands.Add(cmd36);

            DVIndex = 43;
            EmbeddedByte36 = new(0, 8, HartCommandDataFormat.Hex, DVIndex);
            // Worked case: selector 43 gives 43 − 40 = 3, so DvID[3]._modbus_fun_code is bound.
            modbusFunctionCode = new(8, 8, HartCommandDataFormat.Decimal, ((DeviceVariableWithModbusIDBase)DvID[3])._modbus_fun_code);
            cmd36 = new(137, DVIndex, CommandType.Both);
            cmd36.RequestData.Add(EmbeddedByte36);
            cmd36.RequestData.Add(modbusFunctionCode);
            cmd36.ResponseData.Add(EmbeddedByte36);
            cmd36.ResponseData.Add(modbusFunctionCode);
            HartCommands.Add(cmd36);

            DVIndex = 44;
            EmbeddedByte36 = new(0, 8, HartCommandDataFormat.Hex, DVIndex);
            modbusFunctionCode = new(8, 8, HartCommandDataFormat.Decimal, ((DeviceVariableWithModbusIDBase)DvID[4])._modbus_fun_code);
            cmd36 = new(137, DVIndex, CommandType.Both);
            cmd36.RequestData.Add(EmbeddedByte36);
            cmd36.RequestData.Add(modbusFunctionCode);
            cmd36.ResponseData.Add(EmbeddedByte36);
            cmd36.ResponseData.Add(modbusFunctionCode);
            HartCommands.Add(cmd36);

            DVIndex = 45;
            EmbeddedByte36 = new(0, 8, HartCommandDataFormat.Hex, DVIndex);
            // Selector 45 maps to DvID[5] and is the last entry that reads DvID.
            modbusFunctionCode = new(8, 8, HartCommandDataFormat.Decimal, ((DeviceVariableWithModbusIDBase)DvID[5])._modbus_fun_code);
            cmd36 = new(137, DVIndex, CommandType.Both);
            cmd36.RequestData.Add(EmbeddedByte36);
            cmd36.RequestData.Add(modbusFunctionCode);
            cmd36.ResponseData.Add(EmbeddedByte36);
            cmd36.ResponseData.Add(modbusFunctionCode);
            HartCommands.Add(cmd36);

            //PV Register Data Type
            DVIndex = 46;
            // Selector 46 binds pv_range_reg_data_type by name. Selector 47 has no entry, and the
            // list continues at 48.
            EmbeddedByte36 = new(0, 8, HartCommandDataFormat.Hex, DVIndex);
            modbusFunctionCode = new(8, 8, HartCommandDataFormat.Decimal, "pv_range_reg_data_type");
            cmd36 = new(137, DVIndex, CommandType.Both);
            cmd36.RequestData.Add(EmbeddedByte36);
            cmd36.RequestData.Add(modbusFunctionCode);
            cmd36.ResponseData.Add(EmbeddedByte36);
            cmd36.ResponseData.Add(modbusFunctionCode);
            HartCommands.Add(cmd36);

            DVIndex = 48;
            EmbeddedByte36 = new(0, 8, HartCommandDataFormat.Hex, DVIndex);
            // Selector 48 binds Act_Register_Data_Type as a Decimal field.
            modbusFunctionCode = new(8, 8, HartCommandDataFormat.Decimal, "Act_Register_Data_Type");
            cmd36 = new(137, DVIndex, CommandType.Both);
            cmd36.RequestData.Add(EmbeddedByte36);
            cmd36.RequestData.Add(modbusFunctionCode);
            cmd36.ResponseData.Add(EmbeddedByte36);
            cmd36.ResponseData.Add(modbusFunctionCode);
            HartCommands.Add(cmd36);

            DVIndex = 49;
            EmbeddedByte36 = new(0, 8, HartCommandDataFormat.Hex, DVIndex);
            // Selector 49 binds Actuator_Type as a Decimal field.
            modbusFunctionCode = new(8, 8, HartCommandDataFormat.Decimal, "Actuator_Type");
            cmd36 = new(137, DVIndex, CommandType.Both);
            cmd36.RequestData.Add(EmbeddedByte36);
            cmd36.RequestData.Add(modbusFunctionCode);
            cmd36.ResponseData.Add(EmbeddedByte36);
            cmd36.ResponseData.Add(modbusFunctionCode);
            HartCommands.Add(cmd36);

            DVIndex = 50;
            EmbeddedByte36 = new(0, 8, HartCommandDataFormat.Hex, DVIndex);
            // Selectors 50 to 53 bind the open, close, stop and ESD command values, and all four
            // are marked Hex. Only the format marks them apart from the Decimal entries around
            // them.
            modbusFunctionCode = new(8, 8, HartCommandDataFormat.Hex, "Open_Command_Value");
            cmd36 = new(137, DVIndex, CommandType.Both);
            cmd36.RequestData.Add(EmbeddedByte36);
            cmd36.RequestData.Add(modbusFunctionCode);
            cmd36.ResponseData.Add(EmbeddedByte36);
            cmd36.ResponseData.Add(modbusFunctionCode);
            HartCommands.Add(cmd36);

            DVIndex = 51;
            EmbeddedByte36 = new(0, 8, HartCommandDataFormat.Hex, DVIndex);
            modbusFunctionCode = new(8, 8, HartCommandDataFormat.Hex, "Close_Command_Value");
            cmd36 = new(137, DVIndex, CommandType.Both);
            cmd36.RequestData.Add(EmbeddedByte36);
            cmd36.RequestData.Add(modbusFunctionCode);
            cmd36.ResponseData.Add(EmbeddedByte36);
            cmd36.ResponseData.Add(modbusFunctionCode);
            HartCommands.Add(cmd36);

            DVIndex = 52;
            EmbeddedByte36 = new(0, 8, HartCommandDataFormat.Hex, DVIndex);
            // Selector 52 binds Stop_Command_Value, also marked Hex.
            modbusFunctionCode = new(8, 8, HartCommandDataFormat.Hex, "Stop_Command_Value");
            cmd36 = new(137, DVIndex, CommandType.Both);
            cmd36.RequestData.Add(EmbeddedByte36);
            cmd36.RequestData.Add(modbusFunctionCode);
            cmd36.ResponseData.Add(EmbeddedByte36);
            cmd36.ResponseData.Add(modbusFunctionCode);
            HartCommands.Add(cmd36);

            DVIndex = 53;
            EmbeddedByte36 = new(0, 8, HartCommandDataFormat.Hex, DVIndex);
            // Selector 53 binds ESD_Command_Value, the last Hex entry in the group.
            modbusFunctionCode = new(8, 8, HartCommandDataFormat.Hex, "ESD_Command_Value");
            cmd36 = new(137, DVIndex, CommandType.Both);
            cmd36.RequestData.Add(EmbeddedByte36);
            cmd36.RequestData.Add(modbusFunctionCode);
            cmd36.ResponseData.Add(EmbeddedByte36);
            cmd36.ResponseData.Add(modbusFunctionCode);
            HartCommands.Add(cmd36);

            DVIndex = 54;
            EmbeddedByte36 = new(0, 8, HartCommandDataFormat.Hex, DVIndex);
            // Selector 54 is the highest selector registered. It binds Setpoint_Initial_Value as
            // Decimal. DVIndex is a byte, so any selector added later must stay within 0 to 255.
            modbusFunctionCode = new(8, 8, HartCommandDataFormat.Decimal, "Setpoint_Initial_Value");
            cmd36 = new(137, DVIndex, CommandType.Both);
            cmd36.RequestData.Add(EmbeddedByte36);
            cmd36.RequestData.Add(modbusFunctionCode);
            cmd36.ResponseData.Add(EmbeddedByte36);
            cmd36.ResponseData.Add(modbusFunctionCode);
            HartCommands.Add(cmd36);
        }
    }
}
