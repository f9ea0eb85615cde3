/*
 * Describes, for each HART command listed here, which bits of its request and response data fields
 * carry which named parameter, and stores the result in the inherited HartCommands list.
 * SetupBusMapping builds that list by calling three builder methods in a fixed order. Each builder
 * creates field descriptors, each with a bit offset, a bit length, a data format and a parameter
 * name, and attaches them to HartCommand entries. When commands share one descriptor, a write and
 * its read-back land on the same parameter; when a parameter sits at a different offset, the code
 * creates a new descriptor. Per-sensor and per-display-line commands start with a constant
 * selector byte, and each selector gets its own entry under the same command number with a
 * matching index. CreateHartCommandExecutor then passes a read-only view of the finished list,
 * together with a device model and a working copy, to a new executor.
 */
using System.Collections.Generic;
using SydaRio.DtmManager.Parameter;
using SydaRio.DtmManager.Communication.Hart;
using SydaRio.DtmManager.FdtIntegration;
using SydaRio.DtmManager;
using Dalsavio.NCS_TT306H.Dtm.ParameterExposure.Methods;

using Dalsavio.NCS_TT306H.Dtm.Shared.VariableID.StandardVariableID.CommonCommandVariableID;
using Dalsavio.NCS_TT306H.Dtm.Shared.VariableID.StandardVariableID.UniversalCommandVariableID;

namespace Dalsavio.NCS_TT306H.Dtm.Communication
{
    /// <summary>
    /// Maps each HART command of this transmitter to the parameters its request and response bytes
    /// fill. Field layouts are given in bits from the start of the data field.
    /// </summary>
    class BusMappingModel:HartBusMappingModel
    {
        /// <summary>
        /// Builds the whole command table in three passes. Every command number, or number and
        /// index pair, is registered once across the three methods.
        /// </summary>
        public override void SetupBusMapping()
        {
            // HartCommands is not cleared before the builders run, so each call of SetupBusMapping
            // appends a further full set of entries. The order of the three calls below also fixes
            // the order in which entries sit in the list: universal commands first, then
            // common-practice commands, then device-specific ones.
            UniversalCommand();
            // Each builder works only with its own local variables. None of the field objects
            // created in the universal pass is reused here, even where the common-practice
            // commands map the very same pvID parameters at other offsets.
            CommonPracticeCommand();
            // The device-specific pass comes last. It is the only pass that registers the same
            // command number more than once, and those entries differ only by their index, for
            // example 131 with index 0 and 131 with index 1.
            SpecialCommand();    
        }
        /// <summary>
        /// Universal commands plus command 48. Field objects are shared between commands where the
        /// offset is the same; a variable is reassigned to a new object only where a later command
        /// needs another offset.
        /// </summary>
        public void UniversalCommand()
        {
            // The first two arguments are the bit offset and bit length within the data field.
            // Command 0 fills 176 bits, 22 bytes; the device ID, for example, spans bits 72 to 95,
            // which is bytes 9 to 11.
            HartParameterCommandData bit_ext_dev_status1 = new HartParameterCommandData(0, 8, HartCommandDataFormat.UnsignedInteger, "fe");
            // This is a 16-bit unsigned field at bits 8 to 23, bytes 1 and 2 of the reply, stored
            // under the parameter name device_type. Another 16-bit field further on, at bits 136
            // to 151, goes to manufacturer_id.
            HartParameterCommandData bit_manufacturer_id = new HartParameterCommandData(8, 16, HartCommandDataFormat.UnsignedInteger, "device_type");
            // Bytes 3 to 6 hold four one-byte values at bits 24, 32, 40 and 48. Each offset is the
            // previous one plus 8, so inserting a field here would shift every later offset in
            // this layout and in the layouts that reuse these objects.
            HartParameterCommandData bit_num_req_preams = new HartParameterCommandData(24, 8, HartCommandDataFormat.UnsignedInteger, "request_preambles");
            HartParameterCommandData bit_uhartv = new HartParameterCommandData(32, 8, HartCommandDataFormat.UnsignedInteger, "universal_revision");
            HartParameterCommandData bit_tf_rev = new HartParameterCommandData(40, 8, HartCommandDataFormat.UnsignedInteger, "transmitter_revision");
            HartParameterCommandData bit_sw_rev = new HartParameterCommandData(48, 8, HartCommandDataFormat.UnsignedInteger, "software_revision");
            // Hardware revision and physical signaling share one byte: 5 bits at 56 and 3 bits at
            // 61, together reaching bit 64 where the flags byte starts.
            HartParameterCommandData bit_hw_rev = new HartParameterCommandData(56, 5, HartCommandDataFormat.UnsignedInteger, "hardware_revision");
            // Unlike its neighbours, this 3-bit field uses BitEnumeration, so its value is decoded
            // as an enumeration over just these three bits rather than as a plain unsigned number.
            HartParameterCommandData bit_dev_phy_sig = new HartParameterCommandData(61, 3, HartCommandDataFormat.BitEnumeration, "physical_signaling");
            // The flags byte starts at bit 64, exactly where the 5-bit and 3-bit fields of byte 7
            // end: 56 + 5 = 61 and 61 + 3 = 64.
            HartParameterCommandData bit_dev_flags = new HartParameterCommandData(64, 8, HartCommandDataFormat.UnsignedInteger, "device_flags");
            // The device ID is three bytes read as one unsigned integer, so its value runs from 0
            // to 16,777,215 (2^24 − 1).
            HartParameterCommandData bit_dev_id = new HartParameterCommandData(72, 24, HartCommandDataFormat.UnsignedInteger, "device_id");
            // After the 24-bit device ID ends at bit 95, byte-sized fields resume: response
            // preambles at 96 and the maximum number of device variables at 104.
            HartParameterCommandData bit_num_resp_preams = new HartParameterCommandData(96, 8, HartCommandDataFormat.UnsignedInteger, "response_preambles");
            HartParameterCommandData bit_max_num_dev_vars = new HartParameterCommandData(104, 8, HartCommandDataFormat.UnsignedInteger, "max_num_device_variables");
            // The configuration change counter takes 16 bits, bits 112 to 127, so it holds 0 to
            // 65,535 before it would wrap.
            HartParameterCommandData bit_config_change_cnt = new HartParameterCommandData(112, 16, HartCommandDataFormat.UnsignedInteger, "config_change_counter");
            HartParameterCommandData bit_ext_dev_status = new HartParameterCommandData(128, 8, HartCommandDataFormat.UnsignedInteger, "extended_fld_device_status");
            // This 16-bit field at bits 136 to 151 is decoded as UnsignedInteger and fills
            // manufacturer_id. The 16-bit field after it uses Enumeration instead.
            HartParameterCommandData bit_manf_id = new HartParameterCommandData(136, 16, HartCommandDataFormat.UnsignedInteger, "manufacturer_id");
            // The private label field uses Enumeration, so the 16 bits from 152 to 167 are decoded
            // as an enumeration code rather than a count.
            HartParameterCommandData bit_priv_label_distrib_code = new HartParameterCommandData(152, 16, HartCommandDataFormat.Enumeration, "private_label_distributor");
            // The last field is 8 bits at offset 168, ending at bit 176. That is where the 22-byte
            // total for command 0 comes from: 176 / 8 = 22.
            HartParameterCommandData bit_dev_prfl_code = new HartParameterCommandData(168, 8, HartCommandDataFormat.UnsignedInteger, "device_profile");

            // Command 0 sends no request data. Its response layout is the one commands 11 and 21
            // reuse for their replies.
            HartCommand command_0 = new HartCommand(0, CommandType.Read);
            // The 17 fields added below cover bits 0 to 175 with no gap and no overlap. Each
            // offset equals the previous offset plus the previous length. For example, 8 + 16 =
            // 24, 56 + 5 = 61, 72 + 24 = 96 and 152 + 16 = 168.
            command_0.ResponseData.Add(bit_ext_dev_status1);
            command_0.ResponseData.Add(bit_manufacturer_id);
            command_0.ResponseData.Add(bit_num_req_preams);
            command_0.ResponseData.Add(bit_uhartv);
            command_0.ResponseData.Add(bit_tf_rev);
            command_0.ResponseData.Add(bit_sw_rev);
            command_0.ResponseData.Add(bit_hw_rev);
            command_0.ResponseData.Add(bit_dev_phy_sig);
            command_0.ResponseData.Add(bit_dev_flags);
            command_0.ResponseData.Add(bit_dev_id);
            command_0.ResponseData.Add(bit_num_resp_preams);
            command_0.ResponseData.Add(bit_max_num_dev_vars);
            command_0.ResponseData.Add(bit_config_change_cnt);
            command_0.ResponseData.Add(bit_ext_dev_status);
            command_0.ResponseData.Add(bit_manf_id);
            command_0.ResponseData.Add(bit_priv_label_distrib_code);
            command_0.ResponseData.Add(bit_dev_prfl_code);
            base.HartCommands.Add(command_0);

            // Packed ASCII stores six bits per character, so 48 bits hold an 8-character tag.
            HartParameterCommandData ascii_tag = new HartParameterCommandData(0, 48, HartCommandDataFormat.Packed_ASCII, "tag");
            // The request is built from the current value of the tag parameter through this
            // object. Later the local variable is pointed at new objects for commands 13 and 18,
            // but command 11 keeps this first one.
            HartCommand command_11 = new HartCommand(11, CommandType.Read);
            command_11.RequestData.Add(ascii_tag);
            // The response reuses the command 0 field objects with their absolute offsets. Byte 0
            // of this reply is therefore left unmapped, and the remaining fields land on the same
            // parameters as command 0.
            command_11.ResponseData.Add(bit_manufacturer_id);
            // Only bit_ext_dev_status1 from command 0 is left out. The 16 fields added here still
            // carry their command 0 offsets, 8 through 175.
            command_11.ResponseData.Add(bit_num_req_preams);
            command_11.ResponseData.Add(bit_uhartv);
            command_11.ResponseData.Add(bit_tf_rev);
            command_11.ResponseData.Add(bit_sw_rev);
            command_11.ResponseData.Add(bit_hw_rev);
            command_11.ResponseData.Add(bit_dev_phy_sig);
            command_11.ResponseData.Add(bit_dev_flags);
            command_11.ResponseData.Add(bit_dev_id);
            command_11.ResponseData.Add(bit_num_resp_preams);
            command_11.ResponseData.Add(bit_max_num_dev_vars);
            command_11.ResponseData.Add(bit_config_change_cnt);
            command_11.ResponseData.Add(bit_ext_dev_status);
            command_11.ResponseData.Add(bit_manf_id);
            command_11.ResponseData.Add(bit_priv_label_distrib_code);
            command_11.ResponseData.Add(bit_dev_prfl_code);
            // Commands 0 and 11 hold the same field objects, so a reply to either one updates the
            // 16 parameters they share. Changing one of the constructor calls above changes both
            // layouts at once.
            base.HartCommands.Add(command_11);

            // 256 bits is a 32-byte long tag in 8-bit ASCII. The same object is reused by commands
            // 20 and 22, so all three map the long tag at offset 0.
            HartParameterCommandData aline_long_tag = new HartParameterCommandData(0, 256, HartCommandDataFormat.ASCII, "LongTag");
            // Command 21 differs from command 11 only in its request, which carries the 32-byte
            // long tag instead of the 6-byte packed tag. Its reply is mapped through the same
            // identity fields.
            HartCommand command_21 = new HartCommand(21, CommandType.Read);
            command_21.RequestData.Add(aline_long_tag);
            command_21.ResponseData.Add(bit_manufacturer_id);
            command_21.ResponseData.Add(bit_num_req_preams);
            command_21.ResponseData.Add(bit_uhartv);
            command_21.ResponseData.Add(bit_tf_rev);
            command_21.ResponseData.Add(bit_sw_rev);
            command_21.ResponseData.Add(bit_hw_rev);
            command_21.ResponseData.Add(bit_dev_phy_sig);
            command_21.ResponseData.Add(bit_dev_flags);
            command_21.ResponseData.Add(bit_dev_id);
            command_21.ResponseData.Add(bit_num_resp_preams);
            command_21.ResponseData.Add(bit_max_num_dev_vars);
            command_21.ResponseData.Add(bit_config_change_cnt);
            command_21.ResponseData.Add(bit_ext_dev_status);
            command_21.ResponseData.Add(bit_manf_id);
            command_21.ResponseData.Add(bit_priv_label_distrib_code);
            command_21.ResponseData.Add(bit_dev_prfl_code);
            // From here on, commands 0, 11 and 21 all reference the identity field objects created
            // above. Any edit to one of those constructor calls changes the layout of all three
            // commands at once.
            base.HartCommands.Add(command_21);

            // Command 1 returns one unit byte followed by a 32-bit float, 5 bytes in all.
            HartParameterCommandData bit_pv_unit = new HartParameterCommandData(0, 8, HartCommandDataFormat.UnsignedInteger, pvID._Unit);
            // The float starts right where the unit byte ends: 8 + 32 = 40 bits, the 5 bytes of
            // the command 1 reply.
            HartParameterCommandData float_pv = new HartParameterCommandData(8, 32, HartCommandDataFormat.IEEEFloat, pvID._Value);
            // Command 1 has no request fields. Its reply sets pvID._Unit and pvID._Value.
            HartCommand command_1 = new HartCommand(1, CommandType.Read);
            command_1.ResponseData.Add(bit_pv_unit);
            command_1.ResponseData.Add(float_pv);
            base.HartCommands.Add(command_1);

            // Loop current and percent of range are two consecutive floats, at bits 0 to 31 and 32
            // to 63.
            HartParameterCommandData loop_current = new HartParameterCommandData(0, 32, HartCommandDataFormat.IEEEFloat, pvID._loopCurrent);
            // Percent of range starts at bit 32, right where the 32-bit loop current ends, so the
            // reply is 64 bits, 8 bytes.
            HartParameterCommandData percent_range = new HartParameterCommandData(32, 32, HartCommandDataFormat.IEEEFloat, pvID._percentRange);
            // Command 2 has no request fields. Its reply fills the same pvID._loopCurrent
            // parameter that command 3 reads at offset 0.
            HartCommand command_2 = new HartCommand(2, CommandType.Read);
            command_2.ResponseData.Add(loop_current);
            command_2.ResponseData.Add(percent_range);
            base.HartCommands.Add(command_2);

            // Command 3 places the PV unit and value after the loop current, at bits 32 and 40, so
            // new field objects are needed. The objects already added to command 1 keep offsets 0
            // and 8.
            loop_current = new HartParameterCommandData(0, 32, HartCommandDataFormat.IEEEFloat, pvID._loopCurrent);
            // The PV unit byte covers bits 32 to 39 and the PV value covers bits 40 to 71. This
            // starts the repeating pattern of a unit byte followed by a float, 40 bits per dynamic
            // variable.
            bit_pv_unit = new HartParameterCommandData(32, 8, HartCommandDataFormat.Enumeration, pvID._Unit);
            float_pv = new HartParameterCommandData(40, 32, HartCommandDataFormat.IEEEFloat, pvID._Value);
            // Each dynamic variable takes 40 bits, a unit byte and a float: SV at 72, TV at 112
            // and QV at 152. The response ends at 192 bits, 24 bytes including the 32-bit loop
            // current.
            HartParameterCommandData bit_sv_unit = new HartParameterCommandData(72, 8, HartCommandDataFormat.Enumeration, svID._Unit);
            // The SV float covers bits 80 to 111, after its unit byte at 72 to 79. The TV unit
            // then starts at 112, which is 72 + 40.
            HartParameterCommandData float_sv = new HartParameterCommandData(80, 32, HartCommandDataFormat.IEEEFloat, svID._Value);
            HartParameterCommandData bit_tv_unit = new HartParameterCommandData(112, 8, HartCommandDataFormat.Enumeration, tvID._Unit);
            HartParameterCommandData float_tv = new HartParameterCommandData(120, 32, HartCommandDataFormat.IEEEFloat, tvID._Value);
            HartParameterCommandData bit_qv_unit = new HartParameterCommandData(152, 8, HartCommandDataFormat.Enumeration, qvID._Unit);
            // The QV float covers bits 160 to 191, so bit 191 is the last bit of the command 3
            // reply.
            HartParameterCommandData float_qv = new HartParameterCommandData(160, 32, HartCommandDataFormat.IEEEFloat, qvID._Value);

            // Command 3 is a read with nine response fields and no request fields.
            HartCommand command_3 = new HartCommand(3, CommandType.Read);
            // The fields are added in offset order: loop current first, then PV, SV, TV and QV,
            // each with its unit before its value.
            command_3.ResponseData.Add(loop_current);
            command_3.ResponseData.Add(bit_pv_unit);
            command_3.ResponseData.Add(float_pv);
            command_3.ResponseData.Add(bit_sv_unit);
            command_3.ResponseData.Add(float_sv);
            command_3.ResponseData.Add(bit_tv_unit);
            command_3.ResponseData.Add(float_tv);
            command_3.ResponseData.Add(bit_qv_unit);
            command_3.ResponseData.Add(float_qv);
            base.HartCommands.Add(command_3);


            // This new object sits at offset 0 for command 9. Commands 0, 11 and 21 keep the
            // earlier field at offset 128, because reassigning the variable does not change what
            // was already added to them; command 48 has its own field at byte 6.
            bit_ext_dev_status = new HartParameterCommandData(0, 8, HartCommandDataFormat.UnsignedInteger, "extended_fld_device_status");
            // Each slot in the command 9 response is 64 bits: code, classification, unit, a 32-bit
            // value and a status byte. Slot n starts at 8 + 64·n, so slot 3 starts at 200 and its
            // status byte sits at 256.
            HartParameterCommandData bit_dev_var_code_1 = new HartParameterCommandData(8, 8, HartCommandDataFormat.UnsignedInteger, "device_variable_code_1");
            // Within slot k, counting from 0, the offsets are: code at 8 + 64k, classification at
            // +8, unit at +16, value at +24 to +55, and status at +56. For slot 0 that gives 8,
            // 16, 24, 32 and 64.
            HartParameterCommandData bit_classfication1 = new HartParameterCommandData(16, 8, HartCommandDataFormat.Enumeration, deviceVariable0ID._Classification);
            HartParameterCommandData bit_unit1 = new HartParameterCommandData(24, 8, HartCommandDataFormat.Enumeration, deviceVariable0ID._Unit);
            HartParameterCommandData float_value1 = new HartParameterCommandData(32, 32, HartCommandDataFormat.IEEEFloat, deviceVariable0ID._Value);
            // The status field of slot 0 is named bit_dev_stat_2, so the status variable numbers
            // run one ahead of the slot numbers. It still maps to deviceVariable0ID._Status, the
            // same holder as the four fields before it.
            HartParameterCommandData bit_dev_stat_2 = new HartParameterCommandData(64, 8, HartCommandDataFormat.Enumeration, deviceVariable0ID._Status);
            // The second slot, on deviceVariable1ID, has its code at 72 = 8 + 64, classification
            // at 80, unit at 88, value at 96 to 127 and status at 128.
            HartParameterCommandData bit_dev_var_code_2 = new HartParameterCommandData(72, 8, HartCommandDataFormat.UnsignedInteger, "device_variable_code_2");
            HartParameterCommandData bit_classfication2 = new HartParameterCommandData(80, 8, HartCommandDataFormat.Enumeration, deviceVariable1ID._Classification);
            HartParameterCommandData bit_unit2 = new HartParameterCommandData(88, 8, HartCommandDataFormat.Enumeration, deviceVariable1ID._Unit);
            HartParameterCommandData float_value2 = new HartParameterCommandData(96, 32, HartCommandDataFormat.IEEEFloat, deviceVariable1ID._Value); ;
            HartParameterCommandData bit_dev_stat_3 = new HartParameterCommandData(128, 8, HartCommandDataFormat.Enumeration, deviceVariable1ID._Status);
            // The third slot, on deviceVariable2ID, has its code at 136 = 8 + 128, classification
            // at 144, unit at 152, value at 160 to 191 and status at 192.
            HartParameterCommandData bit_dev_var_code_3 = new HartParameterCommandData(136, 8, HartCommandDataFormat.UnsignedInteger, "device_variable_code_3");
            HartParameterCommandData bit_classfication3 = new HartParameterCommandData(144, 8, HartCommandDataFormat.Enumeration, deviceVariable2ID._Classification);
            HartParameterCommandData bit_unit3 = new HartParameterCommandData(152, 8, HartCommandDataFormat.Enumeration, deviceVariable2ID._Unit);
            HartParameterCommandData float_value3 = new HartParameterCommandData(160, 32, HartCommandDataFormat.IEEEFloat, deviceVariable2ID._Value); ;
            HartParameterCommandData bit_dev_stat_4 = new HartParameterCommandData(192, 8, HartCommandDataFormat.Enumeration, deviceVariable2ID._Status);
            // The fourth slot, on deviceVariable3ID, has its code at 200, classification at 208,
            // unit at 216 and value at 224 to 255, with its status byte at 256.
            HartParameterCommandData bit_dev_var_code_4 = new HartParameterCommandData(200, 8, HartCommandDataFormat.UnsignedInteger, "device_variable_code_4");
            HartParameterCommandData bit_classfication4 = new HartParameterCommandData(208, 8, HartCommandDataFormat.Enumeration, deviceVariable3ID._Classification);
            HartParameterCommandData bit_unit4 = new HartParameterCommandData(216, 8, HartCommandDataFormat.Enumeration, deviceVariable3ID._Unit);
            HartParameterCommandData float_value4 = new HartParameterCommandData(224, 32, HartCommandDataFormat.IEEEFloat, deviceVariable3ID._Value); ;
            HartParameterCommandData bit_dev_stat_5 = new HartParameterCommandData(256, 8, HartCommandDataFormat.Enumeration, deviceVariable3ID._Status);

            // The fifth slot, on deviceVariable4ID, has its code at 264 = 8 + 64·4, classification
            // at 272, unit at 280, value at 288 to 319 and status at 320.
            HartParameterCommandData bit_dev_var_code_5 = new HartParameterCommandData(264, 8, HartCommandDataFormat.UnsignedInteger, "device_variable_code_5");
            HartParameterCommandData bit_classfication5 = new HartParameterCommandData(272, 8, HartCommandDataFormat.Enumeration, deviceVariable4ID._Classification);
            HartParameterCommandData bit_unit5 = new HartParameterCommandData(280, 8, HartCommandDataFormat.Enumeration, deviceVariable4ID._Unit);
            HartParameterCommandData float_value5 = new HartParameterCommandData(288, 32, HartCommandDataFormat.IEEEFloat, deviceVariable4ID._Value); ;
            HartParameterCommandData bit_dev_stat_6 = new HartParameterCommandData(320, 8, HartCommandDataFormat.Enumeration, deviceVariable4ID._Status);

            // The sixth slot, on deviceVariable5ID, has its code at 328 = 8 + 64·5, value at 352
            // to 383 and status at 384.
            HartParameterCommandData bit_dev_var_code_6 = new HartParameterCommandData(328, 8, HartCommandDataFormat.UnsignedInteger, "device_variable_code_6");
            HartParameterCommandData bit_classfication6 = new HartParameterCommandData(336, 8, HartCommandDataFormat.Enumeration, deviceVariable5ID._Classification);
            HartParameterCommandData bit_unit6 = new HartParameterCommandData(344, 8, HartCommandDataFormat.Enumeration, deviceVariable5ID._Unit);
            HartParameterCommandData float_value6 = new HartParameterCommandData(352, 32, HartCommandDataFormat.IEEEFloat, deviceVariable5ID._Value); ;
            HartParameterCommandData bit_dev_stat_7 = new HartParameterCommandData(384, 8, HartCommandDataFormat.Enumeration, deviceVariable5ID._Status);

            // The seventh slot, on deviceVariable6ID, has its code at 392 = 8 + 64·6, value at 416
            // to 447 and status at 448.
            HartParameterCommandData bit_dev_var_code_7 = new HartParameterCommandData(392, 8, HartCommandDataFormat.UnsignedInteger, "device_variable_code_7");
            HartParameterCommandData bit_classfication7 = new HartParameterCommandData(400, 8, HartCommandDataFormat.Enumeration, deviceVariable6ID._Classification);
            HartParameterCommandData bit_unit7 = new HartParameterCommandData(408, 8, HartCommandDataFormat.Enumeration, deviceVariable6ID._Unit);
            HartParameterCommandData float_value7 = new HartParameterCommandData(416, 32, HartCommandDataFormat.IEEEFloat, deviceVariable6ID._Value); ;
            HartParameterCommandData bit_dev_stat_8 = new HartParameterCommandData(448, 8, HartCommandDataFormat.Enumeration, deviceVariable6ID._Status);

            // The eighth and last slot, on deviceVariable7ID, has its code at 456 = 8 + 64·7,
            // value at 480 to 511 and status at 512. The slots therefore end at bit 519.
            HartParameterCommandData bit_dev_var_code_8 = new HartParameterCommandData(456, 8, HartCommandDataFormat.UnsignedInteger, "device_variable_code_8");
            HartParameterCommandData bit_classfication8 = new HartParameterCommandData(464, 8, HartCommandDataFormat.Enumeration, deviceVariable7ID._Classification);
            HartParameterCommandData bit_unit8 = new HartParameterCommandData(472, 8, HartCommandDataFormat.Enumeration, deviceVariable7ID._Unit);
            HartParameterCommandData float_value8 = new HartParameterCommandData(480, 32, HartCommandDataFormat.IEEEFloat, deviceVariable7ID._Value); ;
            HartParameterCommandData bit_dev_stat_9 = new HartParameterCommandData(512, 8, HartCommandDataFormat.Enumeration, deviceVariable7ID._Status);

            // The slot time comes after the eight slots. 8 status bits plus 8 slots of 64 bits
            // gives 8 + 512 = 520, and its 32 bits end the response at 552 bits, 69 bytes.
            HartParameterCommandData bit_slot_time = new HartParameterCommandData(520, 32, HartCommandDataFormat.Time, deviceVariable0ID._SlotTime);

            // The request asks for slots 0 to 7 with one constant byte per slot, and the response
            // slots come back in this request order. Changing a constant here means the
            // deviceVariable ID used in the matching response slot must change with it.
            HartConstantCommandData<byte> constant_mask_0 = new HartConstantCommandData<byte>(0, 8, HartCommandDataFormat.UnsignedInteger, 0);
            // Mask byte n sits at bit 8·n and carries the value n: byte 1 at bit 8 holds 1, and
            // byte 7 at bit 56 holds 7. The whole request is 64 bits, 8 bytes.
            HartConstantCommandData<byte> constant_mask_1 = new HartConstantCommandData<byte>(8, 8, HartCommandDataFormat.UnsignedInteger, 1);
            HartConstantCommandData<byte> constant_mask_2 = new HartConstantCommandData<byte>(16, 8, HartCommandDataFormat.UnsignedInteger, 2);
            HartConstantCommandData<byte> constant_mask_3 = new HartConstantCommandData<byte>(24, 8, HartCommandDataFormat.UnsignedInteger, 3);
            HartConstantCommandData<byte> constant_mask_4 = new HartConstantCommandData<byte>(32, 8, HartCommandDataFormat.UnsignedInteger, 4);
            HartConstantCommandData<byte> constant_mask_5 = new HartConstantCommandData<byte>(40, 8, HartCommandDataFormat.UnsignedInteger, 5);
            HartConstantCommandData<byte> constant_mask_6 = new HartConstantCommandData<byte>(48, 8, HartCommandDataFormat.UnsignedInteger, 6);
            HartConstantCommandData<byte> constant_mask_7 = new HartConstantCommandData<byte>(56, 8, HartCommandDataFormat.UnsignedInteger, 7);
            // Command 9 has 8 request fields and 42 response fields: the leading status byte, five
            // fields for each of the eight slots (40), and the slot time.
            HartCommand command_9 = new HartCommand(9, CommandType.Read);
            // All request fields are constants, so the command 9 request never depends on any
            // parameter value.
            command_9.RequestData.Add(constant_mask_0);
            command_9.RequestData.Add(constant_mask_1);
            command_9.RequestData.Add(constant_mask_2);
            command_9.RequestData.Add(constant_mask_3);
            command_9.RequestData.Add(constant_mask_4);
            command_9.RequestData.Add(constant_mask_5);
            command_9.RequestData.Add(constant_mask_6);
            command_9.RequestData.Add(constant_mask_7);

            // This is the object reassigned to offset 0, not the one at offset 128 that commands
            // 0, 11 and 21 hold.
            command_9.ResponseData.Add(bit_ext_dev_status);
            command_9.ResponseData.Add(bit_dev_var_code_1);
            command_9.ResponseData.Add(bit_classfication1);
            command_9.ResponseData.Add(bit_unit1);
            command_9.ResponseData.Add(float_value1);
            command_9.ResponseData.Add(bit_dev_stat_2);
            command_9.ResponseData.Add(bit_dev_var_code_2);
            command_9.ResponseData.Add(bit_classfication2);
            command_9.ResponseData.Add(bit_unit2);
            command_9.ResponseData.Add(float_value2);
            command_9.ResponseData.Add(bit_dev_stat_3);
            command_9.ResponseData.Add(bit_dev_var_code_3);
            command_9.ResponseData.Add(bit_classfication3);
            command_9.ResponseData.Add(bit_unit3);
            command_9.ResponseData.Add(float_value3);
            command_9.ResponseData.Add(bit_dev_stat_4);
            command_9.ResponseData.Add(bit_dev_var_code_4);
            command_9.ResponseData.Add(bit_classfication4);
            command_9.ResponseData.Add(bit_unit4);
            command_9.ResponseData.Add(float_value4);
            command_9.ResponseData.Add(bit_dev_stat_5);
            command_9.ResponseData.Add(bit_dev_var_code_5);
            command_9.ResponseData.Add(bit_classfication5);
            command_9.ResponseData.Add(bit_unit5);
            command_9.ResponseData.Add(float_value5);
            command_9.ResponseData.Add(bit_dev_stat_6);
            command_9.ResponseData.Add(bit_dev_var_code_6);
            command_9.ResponseData.Add(bit_classfication6);
            command_9.ResponseData.Add(bit_unit6);
            command_9.ResponseData.Add(float_value6);
            command_9.ResponseData.Add(bit_dev_stat_7);
            command_9.ResponseData.Add(bit_dev_var_code_7);
            command_9.ResponseData.Add(bit_classfication7);
            command_9.ResponseData.Add(bit_unit7);
            command_9.ResponseData.Add(float_value7);
            command_9.ResponseData.Add(bit_dev_stat_8);
            command_9.ResponseData.Add(bit_dev_var_code_8);
            command_9.ResponseData.Add(bit_classfication8);
            command_9.ResponseData.Add(bit_unit8);
            command_9.ResponseData.Add(float_value8);
            command_9.ResponseData.Add(bit_dev_stat_9);
            // The slot time uses the Time format and goes only to deviceVariable0ID._SlotTime. It
            // is not copied into the other seven slot holders.
            command_9.ResponseData.Add(bit_slot_time);
            base.HartCommands.Add(command_9);

            // Command 6 writes and command 7 reads the same two bytes. Both use these objects, so
            // a write and a later read update the same parameters at the same offsets.
            HartParameterCommandData bit_add_1 = new HartParameterCommandData(0, 8, HartCommandDataFormat.Enumeration, "polling_address");
            // The loop current mode is the second byte, bits 8 to 15, right after the polling
            // address. Both use the Enumeration format.
            HartParameterCommandData bit_loop_curr_mode = new HartParameterCommandData(8, 8, HartCommandDataFormat.Enumeration, "loop_current_mode");
            // Command 6 is ReadAndWrite. Its request carries both bytes from the current parameter
            // values, and the reply is mapped back onto the same parameters through the same
            // objects.
            HartCommand command_6 = new HartCommand(6, CommandType.ReadAndWrite);
            command_6.RequestData.Add(bit_add_1);
            command_6.RequestData.Add(bit_loop_curr_mode);
            command_6.ResponseData.Add(bit_add_1);
            command_6.ResponseData.Add(bit_loop_curr_mode);
            base.HartCommands.Add(command_6);



            // Command 7 has no request fields and reads the two bytes that command 6 writes.
            HartCommand command_7 = new HartCommand(7, CommandType.Read);
            command_7.ResponseData.Add(bit_add_1);
            command_7.ResponseData.Add(bit_loop_curr_mode);
            base.HartCommands.Add(command_7);

            // One classification byte per dynamic variable, PV to QV in order, 4 bytes in all.
            HartParameterCommandData bit_pv_class = new HartParameterCommandData(0, 8, HartCommandDataFormat.Enumeration, pvID._Classification);
            // The offsets step by 8: SV at 8, TV at 16 and QV at 24, ending at 32 bits.
            HartParameterCommandData bit_sv_class = new HartParameterCommandData(8, 8, HartCommandDataFormat.Enumeration, svID._Classification);
            HartParameterCommandData bit_tv_class = new HartParameterCommandData(16, 8, HartCommandDataFormat.Enumeration, tvID._Classification);
            HartParameterCommandData bit_qv_class = new HartParameterCommandData(24, 8, HartCommandDataFormat.Enumeration, qvID._Classification);

            // Command 8 sends no request data and fills the four _Classification parameters of the
            // dynamic variable holders.
            HartCommand command_8 = new HartCommand(8, CommandType.Read);
            command_8.ResponseData.Add(bit_pv_class);
            command_8.ResponseData.Add(bit_sv_class);
            command_8.ResponseData.Add(bit_tv_class);
            command_8.ResponseData.Add(bit_qv_class);

            base.HartCommands.Add(command_8);

            // The serial number is a 24-bit unsigned value, and the whole layout totals 128 bits,
            // 16 bytes. The unit here goes to its own sensorUnitTemp parameter, not the PV unit.
            HartParameterCommandData aline_sensor_serail_num = new HartParameterCommandData(0, 24, HartCommandDataFormat.UnsignedInteger, pvID._SerialNumber);
            // The temperature unit is byte 3, bits 24 to 31, directly after the 3-byte serial
            // number.
            HartParameterCommandData bit_temperature_unit = new HartParameterCommandData(24, 8, HartCommandDataFormat.Enumeration, "sensorUnitTemp");
            // Upper limit at 32 to 63, lower limit at 64 to 95 and minimum span at 96 to 127:
            // three floats in a row with no gap between them.
            HartParameterCommandData float_top_limit = new HartParameterCommandData(32, 32, HartCommandDataFormat.IEEEFloat, pvID._USL);
            HartParameterCommandData float_low_limit = new HartParameterCommandData(64, 32, HartCommandDataFormat.IEEEFloat, pvID._LSL);
            HartParameterCommandData float_min_range_span = new HartParameterCommandData(96, 32, HartCommandDataFormat.IEEEFloat, pvID._MinimumSpan);

            // Command 14 is read-only. Command 49 in the common-practice pass writes the same
            // pvID._SerialNumber parameter with its own field object.
            HartCommand command_14 = new HartCommand(14, CommandType.Read);
            command_14.ResponseData.Add(aline_sensor_serail_num);
            command_14.ResponseData.Add(bit_temperature_unit);
            command_14.ResponseData.Add(float_top_limit);
            command_14.ResponseData.Add(float_low_limit);
            command_14.ResponseData.Add(float_min_range_span);
            base.HartCommands.Add(command_14);


            // Alarm code, transfer function and range unit take one byte each. URV is at 24, LRV
            // at 56 and damping at 88, each 32 bits. Write protect and a reserved byte follow and
            // end the reply at bit 136.
            HartParameterCommandData bit_loop_alarm_code = new HartParameterCommandData(0, 8, HartCommandDataFormat.Enumeration, pvID._loop_alarm_code);
            // The transfer function byte covers bits 8 to 15, between the alarm code byte at 0 and
            // the range unit byte at 16.
            HartParameterCommandData bit_trans_func = new HartParameterCommandData(8, 8, HartCommandDataFormat.Enumeration, pvID._transfer_function);
            HartParameterCommandData bit_range_units = new HartParameterCommandData(16, 8, HartCommandDataFormat.Enumeration, pvID._RangeUnit);
            // Each float follows the previous one by 32 bits: URV covers 24 to 55, LRV 56 to 87
            // and damping 88 to 119, and 88 + 32 = 120 is where write protect begins.
            HartParameterCommandData float_upper_range_value = new HartParameterCommandData(24, 32, HartCommandDataFormat.IEEEFloat, pvID._upperRange_value);
            HartParameterCommandData float_lower_range_value = new HartParameterCommandData(56, 32, HartCommandDataFormat.IEEEFloat, pvID._lowerRange_value);
            HartParameterCommandData float_damping_value = new HartParameterCommandData(88, 32, HartCommandDataFormat.IEEEFloat, pvID._DampingValue);
            // Write protect is byte 15, bits 120 to 127. The reserved byte after it is byte 16,
            // bits 128 to 135, stored under the name Resverd.
            HartParameterCommandData bit_writ_protect = new HartParameterCommandData(120, 8, HartCommandDataFormat.Enumeration, "WriteProtect");
            HartParameterCommandData bit_resv1 = new HartParameterCommandData(128, 8, HartCommandDataFormat.Enumeration, "Resverd");
            HartParameterCommandData bit_loop_f = new HartParameterCommandData(136, 8, HartCommandDataFormat.BitField, pvID._loop_flags);

            // Command 15 is a read with eight response fields covering bits 0 to 135, 17 bytes,
            // and no request fields.
            HartCommand command_15 = new HartCommand(15, CommandType.Read);
            command_15.ResponseData.Add(bit_loop_alarm_code);
            command_15.ResponseData.Add(bit_trans_func);
            command_15.ResponseData.Add(bit_range_units);
            command_15.ResponseData.Add(float_upper_range_value);
            command_15.ResponseData.Add(float_lower_range_value);
            command_15.ResponseData.Add(float_damping_value);
            command_15.ResponseData.Add(bit_writ_protect);
            command_15.ResponseData.Add(bit_resv1);
            base.HartCommands.Add(command_15);

            // 192 bits of Packed ASCII is a 32-character message. Commands 12 and 17 share this
            // object, so the value written and the value echoed back map to the same parameter.
            HartParameterCommandData ascii_message = new HartParameterCommandData(0, 192, HartCommandDataFormat.Packed_ASCII, "MessageString");
            // Command 12 reads the message with no request fields, into the same MessageString
            // parameter that command 17 writes.
            HartCommand command_12 = new HartCommand(12, CommandType.Read);
            command_12.ResponseData.Add(ascii_message);
            base.HartCommands.Add(command_12);
            // Command 17 sends the current MessageString value in its 24-byte request and maps the
            // echoed message back onto it.
            HartCommand command_17 = new HartCommand(17, CommandType.ReadAndWrite);
            command_17.RequestData.Add(ascii_message);
            command_17.ResponseData.Add(ascii_message);
            base.HartCommands.Add(command_17);

            // Tag, descriptor and date end at 168 bits, 21 bytes: 8 and 16 Packed ASCII characters
            // followed by a 3-byte date.
            ascii_tag = new HartParameterCommandData(0, 48, HartCommandDataFormat.Packed_ASCII, "tag");
            // Sixteen characters at six bits each make 96 bits, so the descriptor runs from bit 48
            // to bit 143.
            HartParameterCommandData ascii_description = new HartParameterCommandData(48, 96, HartCommandDataFormat.Packed_ASCII, "Descriptor");
            // The date is three PackedBinary bytes at 144 to 167. The total is 48 + 96 + 24 = 168
            // bits.
            HartParameterCommandData bit_date = new HartParameterCommandData(144, 24, HartCommandDataFormat.PackedBinary, "Date");
            // The tag object used here is new, but it maps the same 48 bits to the same tag
            // parameter as the one command 11 holds.
            HartCommand command_13 = new HartCommand(13, CommandType.Read);
            command_13.ResponseData.Add(ascii_tag);
            command_13.ResponseData.Add(ascii_description);
            command_13.ResponseData.Add(bit_date);
            base.HartCommands.Add(command_13);

            // Command 18 gets its own objects at the same offsets as command 13, so the read and
            // write layouts can be changed separately.
            ascii_tag = new HartParameterCommandData(0, 48, HartCommandDataFormat.Packed_ASCII, "tag");
            ascii_description = new HartParameterCommandData(48, 96, HartCommandDataFormat.Packed_ASCII, "Descriptor");
            bit_date = new HartParameterCommandData(144, 24, HartCommandDataFormat.PackedBinary, "Date");
            // Command 18 sends tag, descriptor and date together. A change to one of them is sent
            // along with the current values of the other two.
            HartCommand command_18 = new HartCommand(18, CommandType.ReadAndWrite);
            command_18.RequestData.Add(ascii_tag);
            command_18.RequestData.Add(ascii_description);
            command_18.RequestData.Add(bit_date);
            command_18.ResponseData.Add(ascii_tag);
            command_18.ResponseData.Add(ascii_description);
            command_18.ResponseData.Add(bit_date);
            base.HartCommands.Add(command_18);


            // A 24-bit unsigned number, shared by read command 16 and write command 19.
            HartParameterCommandData bit_fin_asse_num = new HartParameterCommandData(0, 24, HartCommandDataFormat.UnsignedInteger, "FinalAssemblyNumber");
            // Command 16 has no request fields. Its reply fills FinalAssemblyNumber through the
            // object that command 19 also uses.
            HartCommand command_16 = new HartCommand(16, CommandType.Read);
            command_16.ResponseData.Add(bit_fin_asse_num);
            base.HartCommands.Add(command_16);
            // Command 19 sends the current FinalAssemblyNumber. Its 24 bits hold values from 0 to
            // 16,777,215.
            HartCommand command_19 = new HartCommand(19, CommandType.ReadAndWrite);
            command_19.RequestData.Add(bit_fin_asse_num);
            command_19.ResponseData.Add(bit_fin_asse_num);
            base.HartCommands.Add(command_19);

            // Command 20 reads the long tag into the same parameter that command 22 writes.
            HartCommand command_20_rw = new HartCommand(20, CommandType.Read);
            // The aline_long_tag object is now held by commands 21, 20 and 22: as request data in
            // 21 and 22, and as response data in 20 and 22.
            command_20_rw.ResponseData.Add(aline_long_tag);
            base.HartCommands.Add(command_20_rw);
            HartCommand command_22 = new HartCommand(22, CommandType.ReadAndWrite);
            command_22.RequestData.Add(aline_long_tag);
            command_22.ResponseData.Add(aline_long_tag);
            base.HartCommands.Add(command_22);

            // Each command 48 status field sits at the bit offset of its byte in the response.
            HartParameterCommandData bit_device_status = new HartParameterCommandData(64, 8, HartCommandDataFormat.UnsignedInteger, "standardized_status_0");
            // The status fields take bytes 8 to 13 of the reply, at bits 64, 72, 80, 88, 96 and
            // 104, with 8 bits each.
            HartParameterCommandData bit_device_status1 = new HartParameterCommandData(72, 8, HartCommandDataFormat.UnsignedInteger, "standardized_status_1");
            HartParameterCommandData bit_device_status2 = new HartParameterCommandData(80, 8, HartCommandDataFormat.UnsignedInteger, "analog_channel_saturated1");
            HartParameterCommandData bit_device_status3 = new HartParameterCommandData(88, 8, HartCommandDataFormat.UnsignedInteger, "standardized_status_2");
            HartParameterCommandData bit_device_status4 = new HartParameterCommandData(96, 8, HartCommandDataFormat.UnsignedInteger, "standardized_status_3");
            HartParameterCommandData bit_device_status5 = new HartParameterCommandData(104, 8, HartCommandDataFormat.UnsignedInteger, "analog_channel_fixed1");
            // device_specific_status_0 is byte 0 of the reply, offset 0.
            HartParameterCommandData bit_device_status6 = new HartParameterCommandData(0, 8, HartCommandDataFormat.UnsignedInteger, "device_specific_status_0");
            // This is a third object for extended_fld_device_status, at bit 48, which is byte 6.
            // The universal reply of command 0 holds that parameter at 128, and command 9 holds it
            // at 0.
            HartParameterCommandData bit_ext_dev_status_48 = new HartParameterCommandData(48, 8, HartCommandDataFormat.UnsignedInteger, "extended_fld_device_status");

            HartConstantCommandData<byte> constant_0 = new HartConstantCommandData<byte>(0, 8, HartCommandDataFormat.UnsignedInteger, 0);
            // Unlike the other universal commands, command 48 uses the three-argument constructor
            // and is registered with index 0.
            HartCommand command_48 = new HartCommand(48, 0, CommandType.Read);
            command_48.ResponseData.Add(bit_device_status6);
            command_48.ResponseData.Add(constant_0);
            command_48.ResponseData.Add(constant_0);
            command_48.ResponseData.Add(constant_0);
            command_48.ResponseData.Add(constant_0);
            command_48.ResponseData.Add(constant_0);
            command_48.ResponseData.Add(bit_ext_dev_status_48);
            command_48.ResponseData.Add(constant_0);
            command_48.ResponseData.Add(bit_device_status);
            command_48.ResponseData.Add(bit_device_status1);
            command_48.ResponseData.Add(bit_device_status2);
            command_48.ResponseData.Add(bit_device_status3);
            command_48.ResponseData.Add(bit_device_status4);
            command_48.ResponseData.Add(bit_device_status5);
            command_48.ResponseData.Add(constant_0);
            command_48.ResponseData.Add(constant_0);
            command_48.ResponseData.Add(constant_0);
            command_48.ResponseData.Add(constant_0);
            command_48.ResponseData.Add(constant_0);
            command_48.ResponseData.Add(constant_0);
            command_48.ResponseData.Add(constant_0);
            command_48.ResponseData.Add(constant_0);
            command_48.ResponseData.Add(constant_0);
            command_48.ResponseData.Add(constant_0);
            command_48.ResponseData.Add(constant_0);
            base.HartCommands.Add(command_48);
        }
        /// <summary>
        /// Common-practice commands. The range, damping, unit and transfer-function writes map onto
        /// the same pvID parameters the universal reads fill, so a successful write shows up in the
        /// read-back values.
        /// </summary>
        public void CommonPracticeCommand()
        {
            // Range unit, upper and lower range value: 8 + 32 + 32 = 72 bits, 9 bytes. These are
            // the same parameters that command 15 reports at bits 16, 24 and 56.
            HartParameterCommandData bit_range_units = new HartParameterCommandData(0, 8, HartCommandDataFormat.Enumeration, pvID._RangeUnit);
            // The lower range value starts at 40 because 8 + 32 = 40. It begins exactly where the
            // upper range float ends, so the two floats sit back to back after the unit byte.
            HartParameterCommandData float_upper_range_value = new HartParameterCommandData(8, 32, HartCommandDataFormat.IEEEFloat, pvID._upperRange_value);
            HartParameterCommandData float_lower_range_value = new HartParameterCommandData(40, 32, HartCommandDataFormat.IEEEFloat, pvID._lowerRange_value);
            // Unit and both range values go out in one request. Changing one range end also sends
            // the current values of the other two fields.
            HartCommand command_35 = new HartCommand(35, CommandType.ReadAndWrite);
            command_35.RequestData.Add(bit_range_units);
            command_35.RequestData.Add(float_upper_range_value);
            command_35.RequestData.Add(float_lower_range_value);
            command_35.ResponseData.Add(bit_range_units);
            command_35.ResponseData.Add(float_upper_range_value);
            command_35.ResponseData.Add(float_lower_range_value);
            base.HartCommands.Add(command_35);

            // These commands are registered without request or response fields, so replies to them
            // update no parameter through this table.
            HartCommand command_36 = new HartCommand(36, CommandType.Write);
            base.HartCommands.Add(command_36);
            HartCommand command_37 = new HartCommand(37, CommandType.Write);
            base.HartCommands.Add(command_37);

            // Commands 40, 45 and 46 share this one field. The current sent and the current echoed
            // in each reply all go to pvID._loopCurrent, the same parameter commands 2 and 3 read.
            HartParameterCommandData loop_current = new HartParameterCommandData(0, 32, HartCommandDataFormat.IEEEFloat, pvID._loopCurrent);
            // Commands 40, 45 and 46 are registered as Write, while most writes in this pass use
            // ReadAndWrite. Each of them still has both request and response fields.
            HartCommand command_40 = new HartCommand(40, CommandType.Write);
            command_40.RequestData.Add(loop_current);
            command_40.ResponseData.Add(loop_current);
            base.HartCommands.Add(command_40);
            HartCommand command_45 = new HartCommand(45, CommandType.Write);
            command_45.RequestData.Add(loop_current);
            command_45.ResponseData.Add(loop_current);
            base.HartCommands.Add(command_45);
            HartCommand command_46 = new HartCommand(46, CommandType.Write);
            command_46.RequestData.Add(loop_current);
            command_46.ResponseData.Add(loop_current);
            base.HartCommands.Add(command_46);
            // Commands 41 and 42, like 36 and 37, have no request or response fields.
            HartCommand command_41 = new HartCommand(41, CommandType.Write);
            base.HartCommands.Add(command_41);
            HartCommand command_42 = new HartCommand(42, CommandType.Write);
            base.HartCommands.Add(command_42);

            // Four bytes, one device variable code per dynamic variable. Command 51 writes the
            // same layout using its own objects.
            HartParameterCommandData variable_0_code = new HartParameterCommandData(0, 8, HartCommandDataFormat.Enumeration, "primary_variable_code");
            // The codes take bytes 0 to 3 in the order primary, secondary, tertiary, quaternary,
            // all with the Enumeration format.
            HartParameterCommandData variable_1_code = new HartParameterCommandData(8, 8, HartCommandDataFormat.Enumeration, "secondary_variable_code");
            HartParameterCommandData variable_2_code = new HartParameterCommandData(16, 8, HartCommandDataFormat.Enumeration, "tertiary_variable_code");
            HartParameterCommandData variable_3_code = new HartParameterCommandData(24, 8, HartCommandDataFormat.Enumeration, "quaternary_variable_code");
            // Command 50 reads the four codes and has no request fields.
            HartCommand command_50 = new HartCommand(50, CommandType.Read);
            command_50.ResponseData.Add(variable_0_code);
            command_50.ResponseData.Add(variable_1_code);
            command_50.ResponseData.Add(variable_2_code);
            command_50.ResponseData.Add(variable_3_code);
            base.HartCommands.Add(command_50);
            // These new objects repeat the command 50 offsets and names. Commands 50 and 51
            // therefore map the same four parameters while holding separate objects.
            variable_0_code = new HartParameterCommandData(0, 8, HartCommandDataFormat.Enumeration, "primary_variable_code");
            variable_1_code = new HartParameterCommandData(8, 8, HartCommandDataFormat.Enumeration, "secondary_variable_code");
            variable_2_code = new HartParameterCommandData(16, 8, HartCommandDataFormat.Enumeration, "tertiary_variable_code");
            variable_3_code = new HartParameterCommandData(24, 8, HartCommandDataFormat.Enumeration, "quaternary_variable_code");
            // Command 51 sends all four codes at once. Changing one assignment also sends the
            // current values of the other three.
            HartCommand command_51 = new HartCommand(51, CommandType.ReadAndWrite);
            command_51.RequestData.Add(variable_0_code);
            command_51.RequestData.Add(variable_1_code);
            command_51.RequestData.Add(variable_2_code);
            command_51.RequestData.Add(variable_3_code);
            command_51.ResponseData.Add(variable_0_code);
            command_51.ResponseData.Add(variable_1_code);
            command_51.ResponseData.Add(variable_2_code);
            command_51.ResponseData.Add(variable_3_code);
            base.HartCommands.Add(command_51);

            // Damping is one 32-bit float, the same parameter command 15 reports at bit 88.
            HartParameterCommandData float_damping_value = new HartParameterCommandData(0, 32, HartCommandDataFormat.IEEEFloat, pvID._DampingValue);
            // Command 34 sends the current damping value and maps the echo back onto
            // pvID._DampingValue.
            HartCommand command_34 = new HartCommand(34, CommandType.ReadAndWrite);
            command_34.RequestData.Add(float_damping_value);
            command_34.ResponseData.Add(float_damping_value);
            base.HartCommands.Add(command_34);

            // Command 43 is registered as Write with no fields, so its reply updates no parameter
            // through this table.
            HartCommand command_43 = new HartCommand(43, CommandType.Write);
            base.HartCommands.Add(command_43);

            // The PV unit is written as one enumeration byte, and the echo maps back to the same
            // parameter.
            HartParameterCommandData bit_pv_unit = new HartParameterCommandData(0, 8, HartCommandDataFormat.Enumeration, pvID._Unit);
            // Command 44 writes the same pvID._Unit parameter that commands 1 and 3 read, here as
            // a single Enumeration byte at offset 0.
            HartCommand command_44 = new HartCommand(44, CommandType.ReadAndWrite);
            command_44.RequestData.Add(bit_pv_unit);
            command_44.ResponseData.Add(bit_pv_unit);
            base.HartCommands.Add(command_44);

            // Transfer function as one byte, the same parameter command 15 reports at bit 8.
            HartParameterCommandData bit_trans_func = new HartParameterCommandData(0, 8, HartCommandDataFormat.Enumeration, pvID._transfer_function);
            // Request and reply each carry only this one byte. The echoed value lands on
            // pvID._transfer_function.
            HartCommand command_47 = new HartCommand(47, CommandType.ReadAndWrite);
            command_47.RequestData.Add(bit_trans_func);
            command_47.ResponseData.Add(bit_trans_func);
            base.HartCommands.Add(command_47);

            HartParameterCommandData aline_sensor_serail_num = new HartParameterCommandData(0, 8, HartCommandDataFormat.Enumeration, pvID._SerialNumber);
            // Command 49 sends and echoes pvID._SerialNumber, the parameter that command 14 reads.
            HartCommand command_49 = new HartCommand(49, CommandType.ReadAndWrite);
            command_49.RequestData.Add(aline_sensor_serail_num);
            command_49.ResponseData.Add(aline_sensor_serail_num);
            base.HartCommands.Add(command_49);

            // Commands 103 to 109 are registered without request or response fields, so their
            // replies update no parameter here.
            HartCommand command_103 = new HartCommand(103, CommandType.ReadAndWrite);
            // Only command 105 in this group is registered as Read. The others are ReadAndWrite,
            // and none of them has fields.
            base.HartCommands.Add(command_103);
            HartCommand command_104 = new HartCommand(104, CommandType.ReadAndWrite);
            base.HartCommands.Add(command_104);
            HartCommand command_105 = new HartCommand(105, CommandType.Read);
            base.HartCommands.Add(command_105);
            HartCommand command_107 = new HartCommand(107, CommandType.ReadAndWrite);
            base.HartCommands.Add(command_107);
            HartCommand command_108 = new HartCommand(108, CommandType.ReadAndWrite);
            base.HartCommands.Add(command_108);
            HartCommand command_109 = new HartCommand(109, CommandType.ReadAndWrite);
            base.HartCommands.Add(command_109);
        }
        /// <summary>
        /// Device-specific commands. Per-sensor commands begin with a constant selector byte, 0 for
        /// sensor 1 and 1 for sensor 2. Each is registered twice under the same number, with that
        /// value as index.
        /// </summary>
        public void SpecialCommand()
        {
            // A single read-only float for the cold-junction temperature.
            HartParameterCommandData float_cold_junction = new HartParameterCommandData(0, 32, HartCommandDataFormat.IEEEFloat, "sensor_cold_temperature_value");
            // Command 130 has no request fields. The four bytes of its reply go to
            // sensor_cold_temperature_value.
            HartCommand command_130 = new HartCommand(130, CommandType.Read);
            command_130.ResponseData.Add(float_cold_junction);
            base.HartCommands.Add(command_130);

            // The selector is a constant, not a parameter, so selector 0 always addresses sensor 1
            // and selector 1 sensor 2. It is echoed at offset 0 of the response, so the response
            // fields also start at bit 8.
            HartConstantCommandData<byte> bit_mask_0 = new HartConstantCommandData<byte>(0, 8, HartCommandDataFormat.UnsignedInteger, 0);
            // The sensor 1 preset float covers bits 8 to 39, so request and reply are each 40
            // bits, 5 bytes.
            HartParameterCommandData float_SC1_pre_val = new HartParameterCommandData(8, 32, HartCommandDataFormat.IEEEFloat, "sensor_1_rj_preset_value");
            // The second argument matches the constant selector byte. That keeps the sensor 1 and
            // sensor 2 entries for command 131 apart under the same command number. The same
            // pairing of index and selector holds for every indexed command below.
            HartCommand command_131_0 = new HartCommand(131, 0, CommandType.ReadAndWrite);
            // The selector object appears in both the request and the response lists. In the
            // request its value is 0 no matter what any parameter holds.
            command_131_0.RequestData.Add(bit_mask_0);
            command_131_0.RequestData.Add(float_SC1_pre_val);
            command_131_0.ResponseData.Add(bit_mask_0);
            command_131_0.ResponseData.Add(float_SC1_pre_val);
            base.HartCommands.Add(command_131_0);
            // A separate constant object with value 1 supplies the selector for the sensor 2
            // entry.
            HartConstantCommandData<byte> bit_mask_1 = new HartConstantCommandData<byte>(0, 8, HartCommandDataFormat.UnsignedInteger, 1);
            HartParameterCommandData float_SC2_pre_val = new HartParameterCommandData(8, 32, HartCommandDataFormat.IEEEFloat, "sensor_2_rj_preset_value");
            // Index 1 matches the value 1 carried by bit_mask_1, which keeps this entry apart from
            // index 0 under command number 131.
            HartCommand command_131_1 = new HartCommand(131, 1, CommandType.ReadAndWrite);
            command_131_1.RequestData.Add(bit_mask_1);
            command_131_1.RequestData.Add(float_SC2_pre_val);
            command_131_1.ResponseData.Add(bit_mask_1);
            command_131_1.ResponseData.Add(float_SC2_pre_val);
            base.HartCommands.Add(command_131_1);


            // The command 132 response per sensor is the selector, four enumeration bytes, a
            // 32-bit unsigned ADC reading, four floats and a unit byte, ending at 240 bits, 30
            // bytes. Limits and unit go to deviceVariable0ID for sensor 1 and to deviceVariable1ID
            // for sensor 2.
            bit_mask_0 = new HartConstantCommandData<byte>(0, 8, HartCommandDataFormat.UnsignedInteger, 0);
            // Type, wire connection, cold compensation and channel status fill bytes 1 to 4 at
            // bits 8, 16, 24 and 32, one Enumeration byte each.
            HartParameterCommandData bit_sensor1_type = new HartParameterCommandData(8, 8, HartCommandDataFormat.Enumeration, "sensor_1_type");
            HartParameterCommandData bit_sensor1_wire = new HartParameterCommandData(16, 8, HartCommandDataFormat.Enumeration, "sensor_1_wire_connection");
            HartParameterCommandData bit_coldcompensation_0 = new HartParameterCommandData(24, 8, HartCommandDataFormat.Enumeration, "sensor_1_cold_compensate");
            HartParameterCommandData bit_sensor1_status = new HartParameterCommandData(32, 8, HartCommandDataFormat.Enumeration, "sensor_1_channel_status");
            // The ADC value covers bits 40 to 71 and is decoded with the UnsignedInteger format,
            // not IEEEFloat.
            HartParameterCommandData float_sensor1_ADC = new HartParameterCommandData(40, 32, HartCommandDataFormat.UnsignedInteger, "sensor_1_ADC_value");
            // The preset value moves from bit 8 in command 131 to bit 72 here, so a new object is
            // needed; command 131 keeps its own.
            float_SC1_pre_val = new HartParameterCommandData(72, 32, HartCommandDataFormat.IEEEFloat, "sensor_1_rj_preset_value");
            // R0 covers 104 to 135. The upper limit follows at 136, the lower limit at 168 and the
            // minimum span at 200, each offset 32 past the one before.
            HartParameterCommandData float_SC1_R0_val = new HartParameterCommandData(104, 32, HartCommandDataFormat.IEEEFloat, "sensor_1_R0_value");
            HartParameterCommandData float_SC1_UL = new HartParameterCommandData(136, 32, HartCommandDataFormat.IEEEFloat, deviceVariable0ID._USL);
            HartParameterCommandData float_SC1_LL = new HartParameterCommandData(168, 32, HartCommandDataFormat.IEEEFloat, deviceVariable0ID._LSL);
            HartParameterCommandData float_SC1_MR = new HartParameterCommandData(200, 32, HartCommandDataFormat.IEEEFloat, deviceVariable0ID._MinimumSpan);
            // The unit byte covers bits 232 to 239 and ends the reply at 240 bits.
            HartParameterCommandData bit_SC1_unit = new HartParameterCommandData(232, 8, HartCommandDataFormat.Enumeration, deviceVariable0ID._Unit);
            // Command 132 sends only the selector byte, 8 bits, and the rest of the per-sensor
            // data comes back in the reply.
            HartCommand command_132_0 = new HartCommand(132, 0, CommandType.Read);
            command_132_0.RequestData.Add(bit_mask_0);
            command_132_0.ResponseData.Add(bit_mask_0);
            command_132_0.ResponseData.Add(bit_sensor1_type);
            command_132_0.ResponseData.Add(bit_sensor1_wire);
            command_132_0.ResponseData.Add(bit_coldcompensation_0);
            command_132_0.ResponseData.Add(bit_sensor1_status);
            command_132_0.ResponseData.Add(float_sensor1_ADC);
            command_132_0.ResponseData.Add(float_SC1_pre_val);
            command_132_0.ResponseData.Add(float_SC1_R0_val);
            command_132_0.ResponseData.Add(float_SC1_UL);
            command_132_0.ResponseData.Add(float_SC1_LL);
            command_132_0.ResponseData.Add(float_SC1_MR);
            command_132_0.ResponseData.Add(bit_SC1_unit);
            base.HartCommands.Add(command_132_0);

            // The sensor 2 layout repeats the sensor 1 offsets exactly. Only the selector value,
            // the parameter names and the deviceVariable1ID holder differ.
            bit_mask_1 = new HartConstantCommandData<byte>(0, 8, HartCommandDataFormat.UnsignedInteger, 1);
            HartParameterCommandData bit_sensor2_type = new HartParameterCommandData(8, 8, HartCommandDataFormat.Enumeration, "sensor_2_type");
            HartParameterCommandData bit_sensor2_wire = new HartParameterCommandData(16, 8, HartCommandDataFormat.Enumeration, "sensor_2_wire_connection");
            HartParameterCommandData bit_coldcompensation_1 = new HartParameterCommandData(24, 8, HartCommandDataFormat.Enumeration, "sensor_2_cold_compensate");
            HartParameterCommandData bit_sensor2_status = new HartParameterCommandData(32, 8, HartCommandDataFormat.Enumeration, "sensor_2_channel_status");
            HartParameterCommandData float_sensor2_ADC = new HartParameterCommandData(40, 32, HartCommandDataFormat.UnsignedInteger, "sensor_2_ADC_value");
            float_SC2_pre_val = new HartParameterCommandData(72, 32, HartCommandDataFormat.IEEEFloat, "sensor_2_rj_preset_value");
            HartParameterCommandData float_SC2_R0_val = new HartParameterCommandData(104, 32, HartCommandDataFormat.IEEEFloat, "sensor_2_R0_value");
            HartParameterCommandData float_SC2_UL = new HartParameterCommandData(136, 32, HartCommandDataFormat.IEEEFloat, deviceVariable1ID._USL);
            HartParameterCommandData float_SC2_LL = new HartParameterCommandData(168, 32, HartCommandDataFormat.IEEEFloat, deviceVariable1ID._LSL);
            HartParameterCommandData float_SC2_MR = new HartParameterCommandData(200, 32, HartCommandDataFormat.IEEEFloat, deviceVariable1ID._MinimumSpan);
            HartParameterCommandData bit_SC2_unit = new HartParameterCommandData(232, 8, HartCommandDataFormat.Enumeration, deviceVariable1ID._Unit);
            HartCommand command_132_1 = new HartCommand(132, 1, CommandType.Read);
            command_132_1.RequestData.Add(bit_mask_1);
            command_132_1.ResponseData.Add(bit_mask_1);
            command_132_1.ResponseData.Add(bit_sensor2_type);
            command_132_1.ResponseData.Add(bit_sensor2_wire);
            command_132_1.ResponseData.Add(bit_coldcompensation_1);
            command_132_1.ResponseData.Add(bit_sensor2_status);
            command_132_1.ResponseData.Add(float_sensor2_ADC);
            command_132_1.ResponseData.Add(float_SC2_pre_val);
            command_132_1.ResponseData.Add(float_SC2_R0_val);
            command_132_1.ResponseData.Add(float_SC2_UL);
            command_132_1.ResponseData.Add(float_SC2_LL);
            command_132_1.ResponseData.Add(float_SC2_MR);
            command_132_1.ResponseData.Add(bit_SC2_unit);
            base.HartCommands.Add(command_132_1);

            // Type and wire keep offsets 8 and 16 as in command 132. They get their own objects so
            // the write and read layouts stay independent.
            bit_mask_0 = new HartConstantCommandData<byte>(0, 8, HartCommandDataFormat.UnsignedInteger, 0);
            bit_sensor1_type = new HartParameterCommandData(8, 8, HartCommandDataFormat.Enumeration, "sensor_1_type");
            bit_sensor1_wire = new HartParameterCommandData(16, 8, HartCommandDataFormat.Enumeration, "sensor_1_wire_connection");
            // Command 133 sends type and wire together, so changing one of them also sends the
            // current value of the other for that sensor.
            HartCommand command_133_0 = new HartCommand(133, 0, CommandType.ReadAndWrite);
            command_133_0.RequestData.Add(bit_mask_0);
            command_133_0.RequestData.Add(bit_sensor1_type);
            command_133_0.RequestData.Add(bit_sensor1_wire);
            command_133_0.ResponseData.Add(bit_mask_0);
            command_133_0.ResponseData.Add(bit_sensor1_type);
            command_133_0.ResponseData.Add(bit_sensor1_wire);
            base.HartCommands.Add(command_133_0);

            bit_mask_1 = new HartConstantCommandData<byte>(0, 8, HartCommandDataFormat.UnsignedInteger, 1);
            bit_sensor2_type = new HartParameterCommandData(8, 8, HartCommandDataFormat.Enumeration, "sensor_2_type");
            bit_sensor2_wire = new HartParameterCommandData(16, 8, HartCommandDataFormat.Enumeration, "sensor_2_wire_connection");
            HartCommand command_133_1 = new HartCommand(133, 1, CommandType.ReadAndWrite);
            command_133_1.RequestData.Add(bit_mask_1);
            command_133_1.RequestData.Add(bit_sensor2_type);
            command_133_1.RequestData.Add(bit_sensor2_wire);
            command_133_1.ResponseData.Add(bit_mask_1);
            command_133_1.ResponseData.Add(bit_sensor2_type);
            command_133_1.ResponseData.Add(bit_sensor2_wire);
            base.HartCommands.Add(command_133_1);

            // Cold compensation moves to bit 8 here, from bit 24 in command 132.
            bit_mask_0 = new HartConstantCommandData<byte>(0, 8, HartCommandDataFormat.UnsignedInteger, 0);
            // The request is 16 bits: the selector byte, then the cold compensation byte.
            bit_coldcompensation_0 = new HartParameterCommandData(8, 8, HartCommandDataFormat.Enumeration, "sensor_1_cold_compensate");
            HartCommand command_134_0 = new HartCommand(134, 0, CommandType.ReadAndWrite);
            command_134_0.RequestData.Add(bit_mask_0);
            command_134_0.RequestData.Add(bit_coldcompensation_0);
            command_134_0.ResponseData.Add(bit_mask_0);
            command_134_0.ResponseData.Add(bit_coldcompensation_0);
            base.HartCommands.Add(command_134_0);

            bit_mask_1 = new HartConstantCommandData<byte>(0, 8, HartCommandDataFormat.UnsignedInteger, 1);
            bit_coldcompensation_1 = new HartParameterCommandData(8, 8, HartCommandDataFormat.Enumeration, "sensor_2_cold_compensate");
            HartCommand command_134_1 = new HartCommand(134, 1, CommandType.ReadAndWrite);
            command_134_1.RequestData.Add(bit_mask_1);
            command_134_1.RequestData.Add(bit_coldcompensation_1);
            command_134_1.ResponseData.Add(bit_mask_1);
            command_134_1.ResponseData.Add(bit_coldcompensation_1);
            base.HartCommands.Add(command_134_1);

            // R0 moves to bit 8 here, from bit 104 in command 132.
            bit_mask_0 = new HartConstantCommandData<byte>(0, 8, HartCommandDataFormat.UnsignedInteger, 0);
            // The request is 40 bits: the selector byte, then the 32-bit R0 value at bits 8 to 39.
            float_SC1_R0_val = new HartParameterCommandData(8, 32, HartCommandDataFormat.IEEEFloat, "sensor_1_R0_value");
            HartCommand command_135_0 = new HartCommand(135, 0, CommandType.ReadAndWrite);
            command_135_0.RequestData.Add(bit_mask_0);
            command_135_0.RequestData.Add(float_SC1_R0_val);
            command_135_0.ResponseData.Add(bit_mask_0);
            command_135_0.ResponseData.Add(float_SC1_R0_val);
            base.HartCommands.Add(command_135_0);

            bit_mask_1 = new HartConstantCommandData<byte>(0, 8, HartCommandDataFormat.UnsignedInteger, 1);
            float_SC2_R0_val = new HartParameterCommandData(8, 32, HartCommandDataFormat.IEEEFloat, "sensor_2_R0_value");
            HartCommand command_135_1 = new HartCommand(135, 1, CommandType.ReadAndWrite);
            command_135_1.RequestData.Add(bit_mask_1);
            command_135_1.RequestData.Add(float_SC2_R0_val);
            command_135_1.ResponseData.Add(bit_mask_1);
            command_135_1.ResponseData.Add(float_SC2_R0_val);
            base.HartCommands.Add(command_135_1);

            // Commands 136 and 137 each carry one enumeration byte after the selector, echoed back
            // at the same offset.
            bit_mask_0 = new HartConstantCommandData<byte>(0, 8, HartCommandDataFormat.UnsignedInteger, 0);
            HartParameterCommandData bit_2wire_cali_val_0 = new HartParameterCommandData(8, 8, HartCommandDataFormat.Enumeration, "sensor_1_two_wire_calibrate");
            // Index 0 pairs with selector 0 for sensor 1. The layout has the same shape as command
            // 134: selector plus one Enumeration byte, 16 bits in all.
            HartCommand command_136_0 = new HartCommand(136, 0, CommandType.ReadAndWrite);
            command_136_0.RequestData.Add(bit_mask_0);
            command_136_0.RequestData.Add(bit_2wire_cali_val_0);
            command_136_0.ResponseData.Add(bit_mask_0);
            command_136_0.ResponseData.Add(bit_2wire_cali_val_0);
            base.HartCommands.Add(command_136_0);

            bit_mask_1 = new HartConstantCommandData<byte>(0, 8, HartCommandDataFormat.UnsignedInteger, 1);
            HartParameterCommandData bit_2wire_cali_val_1 = new HartParameterCommandData(8, 8, HartCommandDataFormat.Enumeration, "sensor_2_two_wire_calibrate");
            HartCommand command_136_1 = new HartCommand(136, 1, CommandType.ReadAndWrite);
            command_136_1.RequestData.Add(bit_mask_1);
            command_136_1.RequestData.Add(bit_2wire_cali_val_1);
            command_136_1.ResponseData.Add(bit_mask_1);
            command_136_1.ResponseData.Add(bit_2wire_cali_val_1);
            base.HartCommands.Add(command_136_1);

            bit_mask_0 = new HartConstantCommandData<byte>(0, 8, HartCommandDataFormat.UnsignedInteger, 0);
            HartParameterCommandData bit_SC1_cal_val = new HartParameterCommandData(8, 8, HartCommandDataFormat.Enumeration, "sensor_1_calibrate");
            HartCommand command_137_0 = new HartCommand(137, 0, CommandType.ReadAndWrite);
            command_137_0.RequestData.Add(bit_mask_0);
            command_137_0.RequestData.Add(bit_SC1_cal_val);
            command_137_0.ResponseData.Add(bit_mask_0);
            command_137_0.ResponseData.Add(bit_SC1_cal_val);
            base.HartCommands.Add(command_137_0);

            bit_mask_1 = new HartConstantCommandData<byte>(0, 8, HartCommandDataFormat.UnsignedInteger, 1);
            HartParameterCommandData bit_SC2_cal_val = new HartParameterCommandData(8, 8, HartCommandDataFormat.Enumeration, "sensor_2_calibrate");
            HartCommand command_137_1 = new HartCommand(137, 1, CommandType.ReadAndWrite);
            command_137_1.RequestData.Add(bit_mask_1);
            command_137_1.RequestData.Add(bit_SC2_cal_val);
            command_137_1.ResponseData.Add(bit_mask_1);
            command_137_1.ResponseData.Add(bit_SC2_cal_val);
            base.HartCommands.Add(command_137_1);

            // Command 138 is registered for selectors 0 to 5. Each one fills its own result-code
            // parameter, named with the selector as suffix; selector 2, for example, fills
            // sensor_calibrate_result_code2.
            HartConstantCommandData<byte> bit_SC_mask_0 = new HartConstantCommandData<byte>(0, 8, HartCommandDataFormat.UnsignedInteger, 0);
            // Every selector gets a new result-code object. All six entries place their result at
            // bit 8, right after the echoed selector.
            HartParameterCommandData bit_cal_result = new HartParameterCommandData(8, 8, HartCommandDataFormat.UnsignedInteger, "sensor_calibrate_result_code0");
            // Each command 138 entry sends only the selector, and its reply is 16 bits: the
            // selector echo plus one unsigned result byte.
            HartCommand command_138_0 = new HartCommand(138, 0, CommandType.Read);
            command_138_0.RequestData.Add(bit_SC_mask_0);
            command_138_0.ResponseData.Add(bit_SC_mask_0);
            command_138_0.ResponseData.Add(bit_cal_result);
            base.HartCommands.Add(command_138_0);
            HartConstantCommandData<byte> bit_SC_mask_1 = new HartConstantCommandData<byte>(0, 8, HartCommandDataFormat.UnsignedInteger, 1);
            bit_cal_result = new HartParameterCommandData(8, 8, HartCommandDataFormat.UnsignedInteger, "sensor_calibrate_result_code1");
            HartCommand command_138_1 = new HartCommand(138, 1, CommandType.Read);
            command_138_1.RequestData.Add(bit_SC_mask_1);
            command_138_1.ResponseData.Add(bit_SC_mask_1);
            command_138_1.ResponseData.Add(bit_cal_result);
            base.HartCommands.Add(command_138_1);
            HartConstantCommandData<byte> bit_SC_mask_2 = new HartConstantCommandData<byte>(0, 8, HartCommandDataFormat.UnsignedInteger, 2);
            bit_cal_result = new HartParameterCommandData(8, 8, HartCommandDataFormat.UnsignedInteger, "sensor_calibrate_result_code2");
            HartCommand command_138_2 = new HartCommand(138, 2, CommandType.Read);
            command_138_2.RequestData.Add(bit_SC_mask_2);
            command_138_2.ResponseData.Add(bit_SC_mask_2);
            command_138_2.ResponseData.Add(bit_cal_result);
            base.HartCommands.Add(command_138_2);
            HartConstantCommandData<byte> bit_SC_mask_3 = new HartConstantCommandData<byte>(0, 8, HartCommandDataFormat.UnsignedInteger, 3);
            bit_cal_result = new HartParameterCommandData(8, 8, HartCommandDataFormat.UnsignedInteger, "sensor_calibrate_result_code3");
            HartCommand command_138_3 = new HartCommand(138, 3, CommandType.Read);
            command_138_3.RequestData.Add(bit_SC_mask_3);
            command_138_3.ResponseData.Add(bit_SC_mask_3);
            command_138_3.ResponseData.Add(bit_cal_result);
            base.HartCommands.Add(command_138_3);
            HartConstantCommandData<byte> bit_SC_mask_4 = new HartConstantCommandData<byte>(0, 8, HartCommandDataFormat.UnsignedInteger, 4);
            bit_cal_result = new HartParameterCommandData(8, 8, HartCommandDataFormat.UnsignedInteger, "sensor_calibrate_result_code4");
            HartCommand command_138_4 = new HartCommand(138, 4, CommandType.Read);
            command_138_4.RequestData.Add(bit_SC_mask_4);
            command_138_4.ResponseData.Add(bit_SC_mask_4);
            command_138_4.ResponseData.Add(bit_cal_result);
            base.HartCommands.Add(command_138_4);
            // Selector 5 is the last one, so six entries in all share command number 138, with
            // indices 0 to 5.
            HartConstantCommandData<byte> bit_SC_mask_5 = new HartConstantCommandData<byte>(0, 8, HartCommandDataFormat.UnsignedInteger, 5);
            bit_cal_result = new HartParameterCommandData(8, 8, HartCommandDataFormat.UnsignedInteger, "sensor_calibrate_result_code5");
            HartCommand command_138_5 = new HartCommand(138, 5, CommandType.Read);
            command_138_5.RequestData.Add(bit_SC_mask_5);
            command_138_5.ResponseData.Add(bit_SC_mask_5);
            command_138_5.ResponseData.Add(bit_cal_result);
            base.HartCommands.Add(command_138_5);

            // Command 139 reads and command 140 writes the same one-byte parameter, each with its
            // own field object at offset 0. The same read/write pairing repeats for 141/142,
            // 146/147, 148/149, 150/151, 185/186, 213/214, 217/218 and 219/220.
            HartParameterCommandData bit_current_flag = new HartParameterCommandData(0, 8, HartCommandDataFormat.Enumeration, "current_reversal_flag");
            HartCommand command_139 = new HartCommand(139, CommandType.Read);
            command_139.ResponseData.Add(bit_current_flag);
            base.HartCommands.Add(command_139);
            // The replacement object has the same offset and name, so commands 139 and 140 still
            // map a single parameter.
            bit_current_flag = new HartParameterCommandData(0, 8, HartCommandDataFormat.Enumeration, "current_reversal_flag");
            // Command 140 sends the current current_reversal_flag value and maps the echo back
            // onto it.
            HartCommand command_140 = new HartCommand(140, CommandType.ReadAndWrite);
            command_140.RequestData.Add(bit_current_flag);
            command_140.ResponseData.Add(bit_current_flag);
            base.HartCommands.Add(command_140);

            // Two floats: the low range value at bits 0 to 31, the high range value at 32 to 63.
            HartParameterCommandData float_pre_LR = new HartParameterCommandData(0, 32, HartCommandDataFormat.IEEEFloat, "sensor_1_rj_preset_value_lowrange");
            // The high-range float starts at 32, right after the 32-bit low-range one, so the data
            // is 64 bits, 8 bytes, in all.
            HartParameterCommandData float_pre_HR = new HartParameterCommandData(32, 32, HartCommandDataFormat.IEEEFloat, "sensor_1_rj_preset_value_highrange");
            HartCommand command_141 = new HartCommand(141, CommandType.Read);
            command_141.ResponseData.Add(float_pre_LR);
            command_141.ResponseData.Add(float_pre_HR);
            base.HartCommands.Add(command_141);
            float_pre_LR = new HartParameterCommandData(0, 32, HartCommandDataFormat.IEEEFloat, "sensor_1_rj_preset_value_lowrange");
            float_pre_HR = new HartParameterCommandData(32, 32, HartCommandDataFormat.IEEEFloat, "sensor_1_rj_preset_value_highrange");
            HartCommand command_142 = new HartCommand(142, CommandType.ReadAndWrite);
            command_142.RequestData.Add(float_pre_LR);
            command_142.RequestData.Add(float_pre_HR);
            command_142.ResponseData.Add(float_pre_LR);
            command_142.ResponseData.Add(float_pre_HR);
            base.HartCommands.Add(command_142);

            HartParameterCommandData bit_drift_mode = new HartParameterCommandData(0, 8, HartCommandDataFormat.Enumeration, "drift_mode");
            HartCommand command_146 = new HartCommand(146, CommandType.Read);
            command_146.ResponseData.Add(bit_drift_mode);
            base.HartCommands.Add(command_146);
            bit_drift_mode = new HartParameterCommandData(0, 8, HartCommandDataFormat.Enumeration, "drift_mode");
            HartCommand command_147 = new HartCommand(147, CommandType.ReadAndWrite);
            command_147.RequestData.Add(bit_drift_mode);
            command_147.ResponseData.Add(bit_drift_mode);
            base.HartCommands.Add(command_147);

            HartParameterCommandData bit_drift_alram_cat = new HartParameterCommandData(0, 8, HartCommandDataFormat.Enumeration, "drift_alarm_category");
            HartCommand command_148 = new HartCommand(148, CommandType.Read);
            command_148.ResponseData.Add(bit_drift_alram_cat);
            base.HartCommands.Add(command_148);
            bit_drift_alram_cat = new HartParameterCommandData(0, 8, HartCommandDataFormat.Enumeration, "drift_alarm_category");
            HartCommand command_149 = new HartCommand(149, CommandType.ReadAndWrite);
            command_149.RequestData.Add(bit_drift_alram_cat);
            command_149.ResponseData.Add(bit_drift_alram_cat);
            base.HartCommands.Add(command_149);

            // The drift set point is a 32-bit float, unlike the one-byte drift mode and alarm
            // category pairs just above.
            HartParameterCommandData float_drift_set_point = new HartParameterCommandData(0, 32, HartCommandDataFormat.IEEEFloat, "drift_set_point");
            HartCommand command_150 = new HartCommand(150, CommandType.Read);
            command_150.ResponseData.Add(float_drift_set_point);
            base.HartCommands.Add(command_150);
            float_drift_set_point = new HartParameterCommandData(0, 32, HartCommandDataFormat.IEEEFloat, "drift_set_point");
            HartCommand command_151 = new HartCommand(151, CommandType.ReadAndWrite);
            command_151.RequestData.Add(float_drift_set_point);
            command_151.ResponseData.Add(float_drift_set_point);
            base.HartCommands.Add(command_151);

            // The drift diagnostic is read only; no command in this table writes it.
            HartParameterCommandData bit_drift_diag = new HartParameterCommandData(0, 8, HartCommandDataFormat.Enumeration, "drift_diagnostic");
            HartCommand command_152 = new HartCommand(152, CommandType.Read);
            command_152.ResponseData.Add(bit_drift_diag);
            base.HartCommands.Add(command_152);


            // hotbackmode is a one-byte Enumeration at offset 0. It is read by command 185 and
            // written by command 186, in the same pairing as commands 139 and 140.
            HartParameterCommandData hotbackmode = new HartParameterCommandData(0, 8, HartCommandDataFormat.Enumeration, "hotbackmode");
            HartCommand hotbackmodeRead = new HartCommand(185, CommandType.Read);
            hotbackmodeRead.ResponseData.Add(hotbackmode);
            base.HartCommands.Add(hotbackmodeRead);
            hotbackmode = new HartParameterCommandData(0, 8, HartCommandDataFormat.Enumeration, "hotbackmode");
            HartCommand hotbackmodeWrite = new HartCommand(186, CommandType.ReadAndWrite);
            hotbackmodeWrite.RequestData.Add(hotbackmode);
            hotbackmodeWrite.ResponseData.Add(hotbackmode);
            base.HartCommands.Add(hotbackmodeWrite);


            // The reset code goes out in the request, and the echoed byte maps back to the same
            // parameter.
            HartParameterCommandData bit_device_reset = new HartParameterCommandData(0, 8, HartCommandDataFormat.Enumeration, "device_reset_code");
            // No read-only entry for device_reset_code appears in this table. The parameter takes
            // its value from the byte echoed in this reply.
            HartCommand command_188 = new HartCommand(188, CommandType.ReadAndWrite);
            command_188.RequestData.Add(bit_device_reset);
            command_188.ResponseData.Add(bit_device_reset);
            base.HartCommands.Add(command_188);

            // Low then high saturation current, two floats, 64 bits in all.
            HartParameterCommandData float_current_sat_val = new HartParameterCommandData(0, 32, HartCommandDataFormat.IEEEFloat, "low_current_sat_value");
            // The high saturation current covers bits 32 to 63, directly after the 32-bit low
            // value.
            HartParameterCommandData float_current_sat_val1 = new HartParameterCommandData(32, 32, HartCommandDataFormat.IEEEFloat, "high_current_sat_value");
            HartCommand command_213 = new HartCommand(213, CommandType.Read);
            command_213.ResponseData.Add(float_current_sat_val);
            command_213.ResponseData.Add(float_current_sat_val1);
            base.HartCommands.Add(command_213);
            float_current_sat_val = new HartParameterCommandData(0, 32, HartCommandDataFormat.IEEEFloat, "low_current_sat_value");
            float_current_sat_val1 = new HartParameterCommandData(32, 32, HartCommandDataFormat.IEEEFloat, "high_current_sat_value");
            HartCommand command_214 = new HartCommand(214, CommandType.ReadAndWrite);
            command_214.RequestData.Add(float_current_sat_val);
            command_214.RequestData.Add(float_current_sat_val1);
            command_214.ResponseData.Add(float_current_sat_val);
            command_214.ResponseData.Add(float_current_sat_val1);
            base.HartCommands.Add(command_214);

            HartParameterCommandData bit_alarm_code = new HartParameterCommandData(0, 8, HartCommandDataFormat.Enumeration, "alarm_code");
            HartCommand command_217 = new HartCommand(217, CommandType.Read);
            command_217.ResponseData.Add(bit_alarm_code);
            base.HartCommands.Add(command_217);
            bit_alarm_code = new HartParameterCommandData(0, 8, HartCommandDataFormat.Enumeration, "alarm_code");
            HartCommand command_218 = new HartCommand(218, CommandType.ReadAndWrite);
            command_218.RequestData.Add(bit_alarm_code);
            command_218.ResponseData.Add(bit_alarm_code);
            base.HartCommands.Add(command_218);


            // Low then high alarm current, in the same two-float layout as command 213.
            HartParameterCommandData float_alarm_val = new HartParameterCommandData(0, 32, HartCommandDataFormat.IEEEFloat, "low_current_alarm_value");
            HartParameterCommandData float_alarm_val1 = new HartParameterCommandData(32, 32, HartCommandDataFormat.IEEEFloat, "high_current_alarm_value");
            HartCommand command_219 = new HartCommand(219, CommandType.Read);
            command_219.ResponseData.Add(float_alarm_val);
            command_219.ResponseData.Add(float_alarm_val1);
            base.HartCommands.Add(command_219);
            float_alarm_val = new HartParameterCommandData(0, 32, HartCommandDataFormat.IEEEFloat, "low_current_alarm_value");
            float_alarm_val1 = new HartParameterCommandData(32, 32, HartCommandDataFormat.IEEEFloat, "high_current_alarm_value");
            HartCommand command_220 = new HartCommand(220, CommandType.ReadAndWrite);
            command_220.RequestData.Add(float_alarm_val);
            command_220.RequestData.Add(float_alarm_val1);
            command_220.ResponseData.Add(float_alarm_val);
            command_220.ResponseData.Add(float_alarm_val1);
            base.HartCommands.Add(command_220);

            // Five reference values per sensor follow the selector: 8 + 5·32 = 168 bits, 21 bytes.
            // The 100 mV value sits at bit 104.
            bit_mask_0 = new HartConstantCommandData<byte>(0, 8, HartCommandDataFormat.UnsignedInteger, 0);
            // After the selector the offsets step by 32: 8, 40, 72, 104 and 136, with the last
            // float ending at bit 167.
            HartParameterCommandData float_SC1_500R_val = new HartParameterCommandData(8, 32, HartCommandDataFormat.IEEEFloat, "sensor_1_standard_500R_value");
            HartParameterCommandData float_SC1_2000R_val = new HartParameterCommandData(40, 32, HartCommandDataFormat.IEEEFloat, "sensor_1_standard_2000R_value");
            HartParameterCommandData float_SC1_4000R_val = new HartParameterCommandData(72, 32, HartCommandDataFormat.IEEEFloat, "sensor_1_standard_4000R_value");
            HartParameterCommandData float_SC1_100mVDC_val = new HartParameterCommandData(104, 32, HartCommandDataFormat.IEEEFloat, "sensor_1_standard_100mv_value");
            // The order is 500R, 2000R, 4000R, then 100 mV, then 8000R at 136. The parameter names
            // decide which value each offset fills.
            HartParameterCommandData float_SC1_8000R_val = new HartParameterCommandData(136, 32, HartCommandDataFormat.IEEEFloat, "sensor_1_standard_8000R_value");
            // Command 223 sends only the selector, and all five reference values come back in the
            // reply.
            HartCommand command_223_0 = new HartCommand(223, 0, CommandType.Read);
            command_223_0.RequestData.Add(bit_mask_0);
            command_223_0.ResponseData.Add(bit_mask_0);
            command_223_0.ResponseData.Add(float_SC1_500R_val);
            command_223_0.ResponseData.Add(float_SC1_2000R_val);
            command_223_0.ResponseData.Add(float_SC1_4000R_val);
            command_223_0.ResponseData.Add(float_SC1_100mVDC_val);
            command_223_0.ResponseData.Add(float_SC1_8000R_val);
            base.HartCommands.Add(command_223_0);

            bit_mask_1 = new HartConstantCommandData<byte>(0, 8, HartCommandDataFormat.UnsignedInteger, 1);
            HartParameterCommandData float_SC2_500R_val = new HartParameterCommandData(8, 32, HartCommandDataFormat.IEEEFloat, "sensor_2_standard_500R_value");
            HartParameterCommandData float_SC2_2000R_val = new HartParameterCommandData(40, 32, HartCommandDataFormat.IEEEFloat, "sensor_2_standard_2000R_value");
            HartParameterCommandData float_SC2_4000R_val = new HartParameterCommandData(72, 32, HartCommandDataFormat.IEEEFloat, "sensor_2_standard_4000R_value");
            HartParameterCommandData float_SC2_100mVDC_val = new HartParameterCommandData(104, 32, HartCommandDataFormat.IEEEFloat, "sensor_2_standard_100mv_value");
            HartParameterCommandData float_SC2_8000R_val = new HartParameterCommandData(136, 32, HartCommandDataFormat.IEEEFloat, "sensor_2_standard_8000R_value");
            HartCommand command_223_1 = new HartCommand(223, 1, CommandType.Read);
            command_223_1.RequestData.Add(bit_mask_1);
            command_223_1.ResponseData.Add(bit_mask_1);
            command_223_1.ResponseData.Add(float_SC2_500R_val);
            command_223_1.ResponseData.Add(float_SC2_2000R_val);
            command_223_1.ResponseData.Add(float_SC2_4000R_val);
            command_223_1.ResponseData.Add(float_SC2_100mVDC_val);
            command_223_1.ResponseData.Add(float_SC2_8000R_val);
            base.HartCommands.Add(command_223_1);

            // Command 224 writes the same five values. Request and response share objects, so the
            // echo maps back onto the written parameters.
            bit_mask_0 = new HartConstantCommandData<byte>(0, 8, HartCommandDataFormat.UnsignedInteger, 0);
            // These new objects use the command 223 offsets and names. Commands 223 and 224
            // therefore fill the same five parameters for each sensor through separate objects.
            float_SC1_500R_val = new HartParameterCommandData(8, 32, HartCommandDataFormat.IEEEFloat, "sensor_1_standard_500R_value");
            float_SC1_2000R_val = new HartParameterCommandData(40, 32, HartCommandDataFormat.IEEEFloat, "sensor_1_standard_2000R_value");
            float_SC1_4000R_val = new HartParameterCommandData(72, 32, HartCommandDataFormat.IEEEFloat, "sensor_1_standard_4000R_value");
            float_SC1_100mVDC_val = new HartParameterCommandData(104, 32, HartCommandDataFormat.IEEEFloat, "sensor_1_standard_100mv_value");
            float_SC1_8000R_val = new HartParameterCommandData(136, 32, HartCommandDataFormat.IEEEFloat, "sensor_1_standard_8000R_value");
            // The request is the full 168 bits, so all five values are sent together. Changing one
            // of them also sends the current values of the other four.
            HartCommand command_224_0 = new HartCommand(224, 0, CommandType.ReadAndWrite);
            command_224_0.RequestData.Add(bit_mask_0);
            command_224_0.RequestData.Add(float_SC1_500R_val);
            command_224_0.RequestData.Add(float_SC1_2000R_val);
            command_224_0.RequestData.Add(float_SC1_4000R_val);
            command_224_0.RequestData.Add(float_SC1_100mVDC_val);
            command_224_0.RequestData.Add(float_SC1_8000R_val);
            command_224_0.ResponseData.Add(bit_mask_0);
            command_224_0.ResponseData.Add(float_SC1_500R_val);
            command_224_0.ResponseData.Add(float_SC1_2000R_val);
            command_224_0.ResponseData.Add(float_SC1_4000R_val);
            command_224_0.ResponseData.Add(float_SC1_100mVDC_val);
            command_224_0.ResponseData.Add(float_SC1_8000R_val);
            base.HartCommands.Add(command_224_0);

            bit_mask_1 = new HartConstantCommandData<byte>(0, 8, HartCommandDataFormat.UnsignedInteger, 1);
            float_SC2_500R_val = new HartParameterCommandData(8, 32, HartCommandDataFormat.IEEEFloat, "sensor_2_standard_500R_value");
            float_SC2_2000R_val = new HartParameterCommandData(40, 32, HartCommandDataFormat.IEEEFloat, "sensor_2_standard_2000R_value");
            float_SC2_4000R_val = new HartParameterCommandData(72, 32, HartCommandDataFormat.IEEEFloat, "sensor_2_standard_4000R_value");
            float_SC2_100mVDC_val = new HartParameterCommandData(104, 32, HartCommandDataFormat.IEEEFloat, "sensor_2_standard_100mv_value");
            float_SC2_8000R_val = new HartParameterCommandData(136, 32, HartCommandDataFormat.IEEEFloat, "sensor_2_standard_8000R_value");
            HartCommand command_224_1 = new HartCommand(224, 1, CommandType.ReadAndWrite);
            command_224_1.RequestData.Add(bit_mask_1);
            command_224_1.RequestData.Add(float_SC2_500R_val);
            command_224_1.RequestData.Add(float_SC2_2000R_val);
            command_224_1.RequestData.Add(float_SC2_4000R_val);
            command_224_1.RequestData.Add(float_SC2_100mVDC_val);
            command_224_1.RequestData.Add(float_SC2_8000R_val);
            command_224_1.ResponseData.Add(bit_mask_1);
            command_224_1.ResponseData.Add(float_SC2_500R_val);
            command_224_1.ResponseData.Add(float_SC2_2000R_val);
            command_224_1.ResponseData.Add(float_SC2_4000R_val);
            command_224_1.ResponseData.Add(float_SC2_100mVDC_val);
            command_224_1.ResponseData.Add(float_SC2_8000R_val);
            base.HartCommands.Add(command_224_1);

            bit_mask_1 = new HartConstantCommandData<byte>(0, 8, HartCommandDataFormat.UnsignedInteger, 1);
            // lcd_time is a 32-bit unsigned value at offset 0; command 228 writes it back at the
            // same offset.
            HartParameterCommandData bit_lcd_Time = new HartParameterCommandData(0, 32, HartCommandDataFormat.UnsignedInteger, "lcd_time");
            // The request of command 227 carries bit_mask_1, the constant with value 1 at offset
            // 0. The reply maps lcd_time from offset 0.
            HartCommand command_227 = new HartCommand(227, CommandType.Read);
            command_227.RequestData.Add(bit_mask_1);
            command_227.ResponseData.Add(bit_lcd_Time);
            base.HartCommands.Add(command_227);
            bit_lcd_Time = new HartParameterCommandData(0, 32, HartCommandDataFormat.UnsignedInteger, "lcd_time");
            // Command 228 sends lcd_time as 32 unsigned bits, so its value runs from 0 to
            // 4,294,967,295.
            HartCommand command_228 = new HartCommand(228, CommandType.ReadAndWrite);
            command_228.RequestData.Add(bit_lcd_Time);
            command_228.ResponseData.Add(bit_lcd_Time);
            base.HartCommands.Add(command_228);

            // Command 229 reads the display line settings. UI numbers 0 to 3 address
            // lcd_source_ui1 to ui4 and lcd_format_ui1 to ui4, one number higher in the names.
            HartConstantCommandData<byte> bit_uiNumber_0 = new HartConstantCommandData<byte>(0, 8, HartCommandDataFormat.UnsignedInteger, 0);
            // Source at bit 8 and format at bit 16 follow the echoed UI number, so each reply is
            // 24 bits, 3 bytes.
            HartParameterCommandData bit_lcd_source_1 = new HartParameterCommandData(8, 8, HartCommandDataFormat.Enumeration, "lcd_source_ui1");
            HartParameterCommandData bit_lcd_format_1 = new HartParameterCommandData(16, 8, HartCommandDataFormat.Enumeration, "lcd_format_ui1");
            // Index 0 pairs with UI number 0, the same way the per-sensor commands pair their
            // index with the selector.
            HartCommand command_229_0 = new HartCommand(229, 0, CommandType.Read);
            command_229_0.RequestData.Add(bit_uiNumber_0);
            command_229_0.ResponseData.Add(bit_uiNumber_0);
            command_229_0.ResponseData.Add(bit_lcd_source_1);
            command_229_0.ResponseData.Add(bit_lcd_format_1);
            base.HartCommands.Add(command_229_0);

            HartConstantCommandData<byte> bit_uiNumber_1 = new HartConstantCommandData<byte>(0, 8, HartCommandDataFormat.UnsignedInteger, 1);
            HartParameterCommandData bit_lcd_source_2 = new HartParameterCommandData(8, 8, HartCommandDataFormat.Enumeration, "lcd_source_ui2");
            HartParameterCommandData bit_lcd_format_2 = new HartParameterCommandData(16, 8, HartCommandDataFormat.Enumeration, "lcd_format_ui2");
            HartCommand command_229_1 = new HartCommand(229, 1, CommandType.Read);
            command_229_1.RequestData.Add(bit_uiNumber_1);
            command_229_1.ResponseData.Add(bit_uiNumber_1);
            command_229_1.ResponseData.Add(bit_lcd_source_2);
            command_229_1.ResponseData.Add(bit_lcd_format_2);
            base.HartCommands.Add(command_229_1);

            HartConstantCommandData<byte> bit_uiNumber_2 = new HartConstantCommandData<byte>(0, 8, HartCommandDataFormat.UnsignedInteger, 2);
            HartParameterCommandData bit_lcd_source_3 = new HartParameterCommandData(8, 8, HartCommandDataFormat.Enumeration, "lcd_source_ui3");
            HartParameterCommandData bit_lcd_format_3 = new HartParameterCommandData(16, 8, HartCommandDataFormat.Enumeration, "lcd_format_ui3");
            HartCommand command_229_2 = new HartCommand(229, 2, CommandType.Read);
            command_229_2.RequestData.Add(bit_uiNumber_2);
            command_229_2.ResponseData.Add(bit_uiNumber_2);
            command_229_2.ResponseData.Add(bit_lcd_source_3);
            command_229_2.ResponseData.Add(bit_lcd_format_3);
            base.HartCommands.Add(command_229_2);


            // UI number 3 is the highest used here, so command 229 has four entries, indices 0 to
            // 3.
            HartConstantCommandData<byte> bit_uiNumber_3 = new HartConstantCommandData<byte>(0, 8, HartCommandDataFormat.UnsignedInteger, 3);
            HartParameterCommandData bit_lcd_source_4 = new HartParameterCommandData(8, 8, HartCommandDataFormat.Enumeration, "lcd_source_ui4");
            HartParameterCommandData bit_lcd_format_4 = new HartParameterCommandData(16, 8, HartCommandDataFormat.Enumeration, "lcd_format_ui4");
            HartCommand command_229_3 = new HartCommand(229, 3, CommandType.Read);
            command_229_3.RequestData.Add(bit_uiNumber_3);
            command_229_3.ResponseData.Add(bit_uiNumber_3);
            command_229_3.ResponseData.Add(bit_lcd_source_4);
            command_229_3.ResponseData.Add(bit_lcd_format_4);
            base.HartCommands.Add(command_229_3);


            // Command 230 reuses the command 229 objects for each UI number, so read and write
            // share offsets and parameters on every display line.
            HartCommand command_230_0 = new HartCommand(230, 0, CommandType.ReadAndWrite);
            // The constant UI-number object is the same one that command 229 uses. For a given
            // index, both commands therefore send the same selector value.
            command_230_0.RequestData.Add(bit_uiNumber_0);
            command_230_0.RequestData.Add(bit_lcd_source_1);
            command_230_0.RequestData.Add(bit_lcd_format_1);
            command_230_0.ResponseData.Add(bit_uiNumber_0);
            command_230_0.ResponseData.Add(bit_lcd_source_1);
            command_230_0.ResponseData.Add(bit_lcd_format_1);
            base.HartCommands.Add(command_230_0);
            HartCommand command_230_1 = new HartCommand(230, 1, CommandType.ReadAndWrite);
            command_230_1.RequestData.Add(bit_uiNumber_1);
            command_230_1.RequestData.Add(bit_lcd_source_2);
            command_230_1.RequestData.Add(bit_lcd_format_2);
            command_230_1.ResponseData.Add(bit_uiNumber_1);
            command_230_1.ResponseData.Add(bit_lcd_source_2);
            command_230_1.ResponseData.Add(bit_lcd_format_2);
            base.HartCommands.Add(command_230_1);
            HartCommand command_230_2 = new HartCommand(230, 2, CommandType.ReadAndWrite);
            command_230_2.RequestData.Add(bit_uiNumber_2);
            command_230_2.RequestData.Add(bit_lcd_source_3);
            command_230_2.RequestData.Add(bit_lcd_format_3);
            command_230_2.ResponseData.Add(bit_uiNumber_2);
            command_230_2.ResponseData.Add(bit_lcd_source_3);
            command_230_2.ResponseData.Add(bit_lcd_format_3);
            base.HartCommands.Add(command_230_2);
            HartCommand command_230_3 = new HartCommand(230, 3, CommandType.ReadAndWrite);
            command_230_3.RequestData.Add(bit_uiNumber_3);
            command_230_3.RequestData.Add(bit_lcd_source_4);
            command_230_3.RequestData.Add(bit_lcd_format_4);
            command_230_3.ResponseData.Add(bit_uiNumber_3);
            command_230_3.ResponseData.Add(bit_lcd_source_4);
            command_230_3.ResponseData.Add(bit_lcd_format_4);
            base.HartCommands.Add(command_230_3);


            // Command 231 is read-only, with one inversion flag byte at offset 0 in its reply.
            HartCommand command_231 = new HartCommand(231, CommandType.Read);
            HartParameterCommandData bit_dspInversionFlag = new HartParameterCommandData(0, 8, HartCommandDataFormat.Enumeration, "lcd_dsp_inversion_flag");
            command_231.ResponseData.Add(bit_dspInversionFlag);
            base.HartCommands.Add(command_231);
            HartCommand command_232 = new HartCommand(232, CommandType.ReadAndWrite);
            // Command 232 builds its request from this separate object but adds the command 231
            // object to its response. The echo is therefore mapped through the read command's
            // field; both name lcd_dsp_inversion_flag at offset 0.
            HartParameterCommandData bit_WdspInversionFlag = new HartParameterCommandData(0, 8, HartCommandDataFormat.Enumeration, "lcd_dsp_inversion_flag");
            command_232.RequestData.Add(bit_WdspInversionFlag);
            command_232.ResponseData.Add(bit_dspInversionFlag);
            base.HartCommands.Add(command_232);

            // The request names the device variable. The response echoes that number at offset 0,
            // and the value follows as a float at bit 8.
            HartParameterCommandData bit_device_variable_number = new HartParameterCommandData(0, 8, HartCommandDataFormat.UnsignedInteger, "device_variable_number");
            // The variable value float covers bits 8 to 39, so the request is 8 bits and the reply
            // 40 bits.
            HartParameterCommandData float_device_varaible_value = new HartParameterCommandData(8, 32, HartCommandDataFormat.IEEEFloat, "device_variable_value");
            // Command 233 is registered as Read but still has a request field. The variable number
            // is sent from the current device_variable_number parameter.
            HartCommand command_233 = new HartCommand(233, CommandType.Read);
            command_233.RequestData.Add(bit_device_variable_number);
            command_233.ResponseData.Add(bit_device_variable_number);
            command_233.ResponseData.Add(float_device_varaible_value);
            base.HartCommands.Add(command_233);

            // Three bytes: options, sensor number and the total number of calibration points.
            HartParameterCommandData bit_options = new HartParameterCommandData(0, 8, HartCommandDataFormat.Enumeration, "operation_options");
            HartParameterCommandData bit_SC_number = new HartParameterCommandData(8, 8, HartCommandDataFormat.Enumeration, "sensor_num");
            HartParameterCommandData bit_sum_cal_point = new HartParameterCommandData(16, 8, HartCommandDataFormat.UnsignedInteger, "cali_Total_points");
            // Command 234 sends all three bytes and maps the echo back onto the same three
            // parameters.
            HartCommand command_234 = new HartCommand(234, CommandType.ReadAndWrite);
            command_234.RequestData.Add(bit_options);
            command_234.RequestData.Add(bit_SC_number);
            command_234.RequestData.Add(bit_sum_cal_point);
            command_234.ResponseData.Add(bit_options);
            command_234.ResponseData.Add(bit_SC_number);
            command_234.ResponseData.Add(bit_sum_cal_point);
            base.HartCommands.Add(command_234);

            // These new objects use the command 234 offsets, so commands 234 and 235 fill
            // operation_options and sensor_num through separate objects.
            bit_options = new HartParameterCommandData(0, 8, HartCommandDataFormat.Enumeration, "operation_options");
            bit_SC_number = new HartParameterCommandData(8, 8, HartCommandDataFormat.Enumeration, "sensor_num");
            // cali_points at bit 16 is a different parameter from cali_Total_points, which command
            // 234 maps at the same offset.
            HartParameterCommandData bit_cal_point = new HartParameterCommandData(16, 8, HartCommandDataFormat.UnsignedInteger, "cali_points");
            // The standard value float covers bits 24 to 55, directly after the three one-byte
            // fields.
            HartParameterCommandData float_standard_val = new HartParameterCommandData(24, 32, HartCommandDataFormat.IEEEFloat, "standard_value");
            HartParameterCommandData float_measured_val = new HartParameterCommandData(80, 32, HartCommandDataFormat.IEEEFloat, "measured_value");
            HartCommand command_235 = new HartCommand(235, CommandType.ReadAndWrite);
            command_235.RequestData.Add(bit_options);
            command_235.RequestData.Add(bit_SC_number);
            command_235.RequestData.Add(bit_cal_point);
            command_235.RequestData.Add(float_standard_val);
            command_235.RequestData.Add(float_measured_val);
            command_235.ResponseData.Add(bit_options);
            command_235.ResponseData.Add(bit_SC_number);
            command_235.ResponseData.Add(bit_cal_point);
            command_235.ResponseData.Add(bit_SC_number);
            command_235.ResponseData.Add(float_measured_val);

            // Same layout as command 233 but mapped to the original_ parameters, so both readings
            // can be held side by side.
            bit_device_variable_number = new HartParameterCommandData(0, 8, HartCommandDataFormat.UnsignedInteger, "original_device_variable_number");
            // original_device_variable_value covers bits 8 to 39, the same place where command 233
            // maps device_variable_value.
            float_device_varaible_value = new HartParameterCommandData(8, 32, HartCommandDataFormat.IEEEFloat, "original_device_variable_value");
            // Command 236, like command 233, sends the device variable number in its request and
            // reads the value back, here into the original_ parameters.
            HartCommand command_236 = new HartCommand(236, CommandType.Read);
            command_236.RequestData.Add(bit_device_variable_number);
            command_236.ResponseData.Add(bit_device_variable_number);
            command_236.ResponseData.Add(float_device_varaible_value);
            base.HartCommands.Add(command_236);
        }

        /// <summary>
        /// These ID holders are set by field initializers. In C# those run before any base
        /// constructor body, so they are already assigned even if SetupBusMapping is called while
        /// the base class is being built.
        /// </summary>
        private PVID pvID = new PVID();
        /// <summary>
        /// These holders supply the ids for SV, TV and QV units, values and classifications, which
        /// commands 3 and 8 read. The PV holder is used across both the universal and the
        /// common-practice passes.
        /// </summary>
        private SVID svID = new SVID();
        private TVID tvID = new TVID();
        private QVID qvID = new QVID();

        /// <summary>
        /// One ID holder per device variable slot, 0 to 7, matching the eight slots of command 9.
        /// deviceVariable0ID and deviceVariable1ID also receive the sensor 1 and sensor 2 limits
        /// from command 132.
        /// </summary>
        private DeviceVariable0ID deviceVariable0ID = new DeviceVariable0ID();
        /// <summary>
        /// deviceVariable1ID also receives the sensor 2 limits, span and unit from command 132 with
        /// index 1, in addition to slot 1 of command 9.
        /// </summary>
        private DeviceVariable1ID deviceVariable1ID = new DeviceVariable1ID();
        private DeviceVariable2ID deviceVariable2ID = new DeviceVariable2ID();
        private DeviceVariable3ID deviceVariable3ID = new DeviceVariable3ID();
        private DeviceVariable4ID deviceVariable4ID = new DeviceVariable4ID();
        private DeviceVariable5ID deviceVariable5ID = new DeviceVariable5ID();
        private DeviceVariable6ID deviceVariable6ID = new DeviceVariable6ID();
        private DeviceVariable7ID deviceVariable7ID = new DeviceVariable7ID();

        /// <summary>
        /// Each call builds a new executor over the same command list held by this mapping.
        /// </summary>
        public HartCommandExecutor CreateHartCommandExecutor(DeviceModelBase deviceModel, IWorkingCopy workingCopy)
        {
            // The cast assumes HartCommands is backed by a List<HartCommand>; any other collection
            // type throws InvalidCastException here. AsReadOnly wraps the list without copying it.
            // Commands appended later are still visible to the executor, but the executor cannot
            // add or remove entries through this view.
            HartCommandExecutor hartCommandExecutor = new HartCommandExecutor(deviceModel, workingCopy, ((List<HartCommand>)HartCommands).AsReadOnly(), null);
            // Every call returns a new executor, and the fourth constructor argument is always
            // passed as null.
            return hartCommandExecutor;
        }
    }
}
