/*
 * Builds the table of HART commands that the transmitter answers and records, for each command,
 * which parameter ids its request and response bytes fill, and at which bit offset, width and
 * format. SetupBusMapping fills the inherited HartCommands list in three groups: universal
 * commands, common practice commands and the transmitter's own commands. Sensor commands come from
 * one helper that is called once for each sensor index. The private field ids are shared by every
 * command that names them, so several commands can fill the same parameter.
 * CreateHartCommandExecutor then gives a method's command executor a read-only view of the
 * finished list.
 */
using Dalsavio.MS0210.Dtm.Shared.VariableID.SpecialCommandVariableID;
using Dalsavio.MS0210.Dtm.Shared.VariableID.StandardVariableID.CommonCommandVariableID;
using Dalsavio.MS0210.Dtm.Shared.VariableID.StandardVariableID.UniversalCommandVariableID;
using System.Collections.Generic;
using Dalsavio.NCS_TT306H.Dtm.ParameterExposure.Methods;
using SydaRio.DtmManager.Communication.Hart;
using SydaRio.DtmManager.FdtIntegration;
using SydaRio.DtmManager.Parameter;

namespace Dalsavio.MS0210.Dtm.Communication
{
    /// <summary>
    /// Maps each HART command of the transmitter to the parameters its request and response bytes
    /// fill. Field layouts are given in bits from the start of the data field; a command that
    /// serves one of the two sensors is registered with its sensor's index, the first data byte.
    /// </summary>
    internal class BusMappingModel : HartBusMappingModel
    {
        /// <summary>
        /// One id holder for each dynamic variable, created once per model. Every command below
        /// that names, for example, pvID._Value maps to that same parameter id.
        /// </summary>
        private readonly PVID pvID = new PVID();
        private readonly SVID svID = new SVID();
        private readonly TVID tvID = new TVID();
        private readonly QVID qvID = new QVID();
        /// <summary>
        /// Id holders for the two sensors' device variables. SpecialCommand passes
        /// deviceVariable0ID with sensor index 0 and deviceVariable1ID with sensor index 1.
        /// </summary>
        private readonly DeviceVariable0ID deviceVariable0ID = new DeviceVariable0ID();
        private readonly DeviceVariable1ID deviceVariable1ID = new DeviceVariable1ID();

        /// <summary>
        /// Each group only appends to HartCommands, so the list holds the commands in call order.
        /// Calling this a second time would append every command again.
        /// </summary>
        public override void SetupBusMapping()
        {
            UniversalCommand();
            CommonPracticeCommand();
            SpecialCommand();
        }

        /// <summary>The universal commands, and command 48 (device status).</summary>
        public void UniversalCommand()
        {
            // Command 0: the identity (22 bytes) that the device type check compares with the Shared constants.
            HartCommand command_0 = new HartCommand(0, CommandType.Read);
            // Offsets and widths are in bits. For example, (8, 16) covers bytes 1 and 2, so byte 0
            // of the response is left unmapped.
            command_0.ResponseData.Add(new HartParameterCommandData(8, 16, HartCommandDataFormat.UnsignedInteger, UniversalCommandVariableID.device_type));
            command_0.ResponseData.Add(new HartParameterCommandData(24, 8, HartCommandDataFormat.UnsignedInteger, UniversalCommandVariableID.request_preambles));
            command_0.ResponseData.Add(new HartParameterCommandData(32, 8, HartCommandDataFormat.UnsignedInteger, UniversalCommandVariableID.universal_revision));
            command_0.ResponseData.Add(new HartParameterCommandData(40, 8, HartCommandDataFormat.UnsignedInteger, UniversalCommandVariableID.transmitter_revision));
            command_0.ResponseData.Add(new HartParameterCommandData(48, 8, HartCommandDataFormat.UnsignedInteger, UniversalCommandVariableID.software_revision));
            // The hardware revision (5 bits from bit 56) and the physical signaling code (3 bits
            // from bit 61) share byte 7 between them.
            command_0.ResponseData.Add(new HartParameterCommandData(56, 5, HartCommandDataFormat.UnsignedInteger, UniversalCommandVariableID.hardware_revision));
            command_0.ResponseData.Add(new HartParameterCommandData(61, 3, HartCommandDataFormat.UnsignedInteger, UniversalCommandVariableID.physical_signaling));
            command_0.ResponseData.Add(new HartParameterCommandData(64, 8, HartCommandDataFormat.UnsignedInteger, UniversalCommandVariableID.device_flags));
            command_0.ResponseData.Add(new HartParameterCommandData(72, 24, HartCommandDataFormat.UnsignedInteger, UniversalCommandVariableID.device_id));
            command_0.ResponseData.Add(new HartParameterCommandData(96, 8, HartCommandDataFormat.UnsignedInteger, UniversalCommandVariableID.response_preambles));
            command_0.ResponseData.Add(new HartParameterCommandData(104, 8, HartCommandDataFormat.UnsignedInteger, UniversalCommandVariableID.max_num_device_variables));
            command_0.ResponseData.Add(new HartParameterCommandData(112, 16, HartCommandDataFormat.UnsignedInteger, UniversalCommandVariableID.config_change_counter));
            command_0.ResponseData.Add(new HartParameterCommandData(128, 8, HartCommandDataFormat.UnsignedInteger, UniversalCommandVariableID.extended_fld_device_status));
            command_0.ResponseData.Add(new HartParameterCommandData(136, 16, HartCommandDataFormat.UnsignedInteger, UniversalCommandVariableID.manufacturer_id));
            // The last field ends at 168 + 8 = 176 bits, which is 22 bytes. The private label
            // distributor is the only field here read as an enumeration.
            command_0.ResponseData.Add(new HartParameterCommandData(152, 16, HartCommandDataFormat.Enumeration, UniversalCommandVariableID.private_label_distributor));
            command_0.ResponseData.Add(new HartParameterCommandData(168, 8, HartCommandDataFormat.UnsignedInteger, UniversalCommandVariableID.device_profile));
            base.HartCommands.Add(command_0);

            // Command 1 maps the PV unit and value to the same ids that command 3 fills, at
            // different offsets.
            HartCommand command_1 = new HartCommand(1, CommandType.Read);
            command_1.ResponseData.Add(new HartParameterCommandData(0, 8, HartCommandDataFormat.Enumeration, pvID._Unit));
            command_1.ResponseData.Add(new HartParameterCommandData(8, 32, HartCommandDataFormat.IEEEFloat, pvID._Value));
            base.HartCommands.Add(command_1);

            HartCommand command_2 = new HartCommand(2, CommandType.Read);
            // Command 2 reads the loop current into the same id that command 3 fills at bit 0, and
            // the percent of range from bytes 4 to 7.
            command_2.ResponseData.Add(new HartParameterCommandData(0, 32, HartCommandDataFormat.IEEEFloat, pvID._loopCurrent));
            command_2.ResponseData.Add(new HartParameterCommandData(32, 32, HartCommandDataFormat.IEEEFloat, pvID._percentRange));
            base.HartCommands.Add(command_2);

            // Command 3: the loop current and the four dynamic variables with their units.
            HartCommand command_3 = new HartCommand(3, CommandType.Read);
            // The layout is a 4-byte current followed by four pairs of a 1-byte unit and a 4-byte
            // value. PV is at bytes 4 and 5 to 8, SV at 9 and 10 to 13, TV at 14 and 15 to 18, and
            // QV at 19 and 20 to 23.
            command_3.ResponseData.Add(new HartParameterCommandData(0, 32, HartCommandDataFormat.IEEEFloat, pvID._loopCurrent));
            command_3.ResponseData.Add(new HartParameterCommandData(32, 8, HartCommandDataFormat.Enumeration, pvID._Unit));
            command_3.ResponseData.Add(new HartParameterCommandData(40, 32, HartCommandDataFormat.IEEEFloat, pvID._Value));
            command_3.ResponseData.Add(new HartParameterCommandData(72, 8, HartCommandDataFormat.Enumeration, svID._Unit));
            command_3.ResponseData.Add(new HartParameterCommandData(80, 32, HartCommandDataFormat.IEEEFloat, svID._Value));
            command_3.ResponseData.Add(new HartParameterCommandData(112, 8, HartCommandDataFormat.Enumeration, tvID._Unit));
            command_3.ResponseData.Add(new HartParameterCommandData(120, 32, HartCommandDataFormat.IEEEFloat, tvID._Value));
            command_3.ResponseData.Add(new HartParameterCommandData(152, 8, HartCommandDataFormat.Enumeration, qvID._Unit));
            command_3.ResponseData.Add(new HartParameterCommandData(160, 32, HartCommandDataFormat.IEEEFloat, qvID._Value));
            base.HartCommands.Add(command_3);

            // Command 9 for device variables 0 and 1 (the two sensors): per slot the code, the
            // classification, the unit, the value and the status, 8 bytes after the status byte.
            HartCommand command_9 = new HartCommand(9, CommandType.Read);
            // The request is two constant bytes, the device variable numbers 0 and 1, so it always
            // asks for exactly the two sensor slots.
            command_9.RequestData.Add(new HartConstantCommandData<byte>(0, 8, HartCommandDataFormat.UnsignedInteger, 0));
            command_9.RequestData.Add(new HartConstantCommandData<byte>(8, 8, HartCommandDataFormat.UnsignedInteger, 1));
            // Slot 0's unit is at bit 24 and slot 1's unit is at bit 88. The difference of 64 bits
            // is the 8-byte stride, so the values sit at bytes 4 and 12.
            command_9.ResponseData.Add(new HartParameterCommandData(24, 8, HartCommandDataFormat.Enumeration, deviceVariable0ID._Unit));
            command_9.ResponseData.Add(new HartParameterCommandData(32, 32, HartCommandDataFormat.IEEEFloat, deviceVariable0ID._Value));
            command_9.ResponseData.Add(new HartParameterCommandData(88, 8, HartCommandDataFormat.Enumeration, deviceVariable1ID._Unit));
            command_9.ResponseData.Add(new HartParameterCommandData(96, 32, HartCommandDataFormat.IEEEFloat, deviceVariable1ID._Value));
            base.HartCommands.Add(command_9);

            // These two field objects are reused in the request and response of command 6 and in
            // command 7's response, so all three map the same bytes to the same ids.
            HartParameterCommandData bit_polling_address = new HartParameterCommandData(0, 8, HartCommandDataFormat.Enumeration, UniversalCommandVariableID.polling_address);
            HartParameterCommandData bit_loop_current_mode = new HartParameterCommandData(8, 8, HartCommandDataFormat.Enumeration, UniversalCommandVariableID.loop_current_mode);
            // Command 6 writes the polling address and loop current mode; its response maps them
            // back to the same ids.
            HartCommand command_6 = new HartCommand(6, CommandType.ReadAndWrite);
            command_6.RequestData.Add(bit_polling_address);
            command_6.RequestData.Add(bit_loop_current_mode);
            command_6.ResponseData.Add(bit_polling_address);
            command_6.ResponseData.Add(bit_loop_current_mode);
            base.HartCommands.Add(command_6);
            // Command 7 is the read-only counterpart, with the same layout as command 6's
            // response.
            HartCommand command_7 = new HartCommand(7, CommandType.Read);
            command_7.ResponseData.Add(bit_polling_address);
            command_7.ResponseData.Add(bit_loop_current_mode);
            base.HartCommands.Add(command_7);

            // 192 bits is 24 bytes. In packed ASCII each 3 bytes hold 4 six-bit characters, so the
            // message has 32 characters.
            HartParameterCommandData ascii_message = new HartParameterCommandData(0, 192, HartCommandDataFormat.Packed_ASCII, UniversalCommandVariableID.MessageString);
            HartCommand command_12 = new HartCommand(12, CommandType.Read);
            command_12.ResponseData.Add(ascii_message);
            base.HartCommands.Add(command_12);
            // Command 17 writes the message that command 12 reads, using the same field object for
            // request and response.
            HartCommand command_17 = new HartCommand(17, CommandType.ReadAndWrite);
            command_17.RequestData.Add(ascii_message);
            command_17.ResponseData.Add(ascii_message);
            base.HartCommands.Add(command_17);

            // Tag (8 packed characters), descriptor (16) and date (day, month, year - 1900).
            HartParameterCommandData ascii_tag = new HartParameterCommandData(0, 48, HartCommandDataFormat.Packed_ASCII, UniversalCommandVariableID.tag);
            // The descriptor starts at byte 6, right after the 6-byte tag. Its 12 bytes hold 16
            // packed characters.
            HartParameterCommandData ascii_descriptor = new HartParameterCommandData(48, 96, HartCommandDataFormat.Packed_ASCII, UniversalCommandVariableID.Descriptor);
            // The date fills bytes 18 to 20, one byte each for day, month and year.
            HartParameterCommandData bit_date = new HartParameterCommandData(144, 24, HartCommandDataFormat.PackedBinary, UniversalCommandVariableID.Date);
            HartCommand command_13 = new HartCommand(13, CommandType.Read);
            command_13.ResponseData.Add(ascii_tag);
            command_13.ResponseData.Add(ascii_descriptor);
            command_13.ResponseData.Add(bit_date);
            base.HartCommands.Add(command_13);
            // Command 18 writes the tag, descriptor and date with the same three field objects
            // that command 13 reads.
            HartCommand command_18 = new HartCommand(18, CommandType.ReadAndWrite);
            command_18.RequestData.Add(ascii_tag);
            command_18.RequestData.Add(ascii_descriptor);
            command_18.RequestData.Add(bit_date);
            command_18.ResponseData.Add(ascii_tag);
            command_18.ResponseData.Add(ascii_descriptor);
            command_18.ResponseData.Add(bit_date);
            base.HartCommands.Add(command_18);

            // Command 14: the PV sensor's limits and minimum span (the serial number and the
            // limits' unit, bytes 0 to 3, are left unmapped).
            HartCommand command_14 = new HartCommand(14, CommandType.Read);
            // The limits are bytes 4 to 7 (USL) and 8 to 11 (LSL), and the minimum span is bytes
            // 12 to 15, each a 4-byte float.
            command_14.ResponseData.Add(new HartParameterCommandData(32, 32, HartCommandDataFormat.IEEEFloat, pvID._USL));
            command_14.ResponseData.Add(new HartParameterCommandData(64, 32, HartCommandDataFormat.IEEEFloat, pvID._LSL));
            command_14.ResponseData.Add(new HartParameterCommandData(96, 32, HartCommandDataFormat.IEEEFloat, pvID._MinimumSpan));
            base.HartCommands.Add(command_14);

            // Command 15: the PV's output information.
            HartCommand command_15 = new HartCommand(15, CommandType.Read);
            // Bytes 0 to 2 are the alarm code, transfer function and range unit. Bytes 3 to 14
            // hold three floats: upper range, lower range and damping. Write protect is byte 15.
            command_15.ResponseData.Add(new HartParameterCommandData(0, 8, HartCommandDataFormat.Enumeration, pvID._loop_alarm_code));
            command_15.ResponseData.Add(new HartParameterCommandData(8, 8, HartCommandDataFormat.Enumeration, pvID._transfer_function));
            command_15.ResponseData.Add(new HartParameterCommandData(16, 8, HartCommandDataFormat.Enumeration, pvID._RangeUnit));
            command_15.ResponseData.Add(new HartParameterCommandData(24, 32, HartCommandDataFormat.IEEEFloat, pvID._upperRange_value));
            command_15.ResponseData.Add(new HartParameterCommandData(56, 32, HartCommandDataFormat.IEEEFloat, pvID._lowerRange_value));
            command_15.ResponseData.Add(new HartParameterCommandData(88, 32, HartCommandDataFormat.IEEEFloat, pvID._DampingValue));
            command_15.ResponseData.Add(new HartParameterCommandData(120, 8, HartCommandDataFormat.Enumeration, UniversalCommandVariableID.WriteProtect));
            // The loop flags are read from byte 17 (bit 136), so byte 16 fills no parameter.
            command_15.ResponseData.Add(new HartParameterCommandData(136, 8, HartCommandDataFormat.BitField, pvID._loop_flags));
            base.HartCommands.Add(command_15);

            // 24 bits is a 3-byte unsigned number, shared by command 16 (read) and command 19
            // (write).
            HartParameterCommandData bit_final_assembly_number = new HartParameterCommandData(0, 24, HartCommandDataFormat.UnsignedInteger, UniversalCommandVariableID.FinalAssemblyNumber);
            HartCommand command_16 = new HartCommand(16, CommandType.Read);
            command_16.ResponseData.Add(bit_final_assembly_number);
            base.HartCommands.Add(command_16);
            HartCommand command_19 = new HartCommand(19, CommandType.ReadAndWrite);
            command_19.RequestData.Add(bit_final_assembly_number);
            command_19.ResponseData.Add(bit_final_assembly_number);
            base.HartCommands.Add(command_19);

            // The long tag: 32 ISO Latin-1 characters.
            HartParameterCommandData aline_long_tag = new HartParameterCommandData(0, 256, HartCommandDataFormat.ASCII, UniversalCommandVariableID.longTag);
            // 256 bits is 32 bytes, one character per byte. Command 20 reads it and command 22
            // writes it through the same field.
            HartCommand command_20 = new HartCommand(20, CommandType.Read);
            command_20.ResponseData.Add(aline_long_tag);
            base.HartCommands.Add(command_20);
            HartCommand command_22 = new HartCommand(22, CommandType.ReadAndWrite);
            command_22.RequestData.Add(aline_long_tag);
            command_22.ResponseData.Add(aline_long_tag);
            base.HartCommands.Add(command_22);

            HartCommand command_48 = new HartCommand(48, CommandType.Read);
            // Only the first status byte of the response is mapped; any later bytes fill nothing.
            command_48.ResponseData.Add(new HartParameterCommandData(0, 8, HartCommandDataFormat.UnsignedInteger, UniversalCommandVariableID.device_specific_status_0));
            base.HartCommands.Add(command_48);
        }

        /// <summary>The common practice commands: range, damping, unit, transfer function, variable mapping, and the trims the methods send.</summary>
        public void CommonPracticeCommand()
        {
            // The damping field maps to the same id that command 15 fills at bit 88, so either
            // command updates the same parameter.
            HartParameterCommandData float_damping_value = new HartParameterCommandData(0, 32, HartCommandDataFormat.IEEEFloat, pvID._DampingValue);
            HartCommand command_34 = new HartCommand(34, CommandType.ReadAndWrite);
            command_34.RequestData.Add(float_damping_value);
            command_34.ResponseData.Add(float_damping_value);
            base.HartCommands.Add(command_34);

            // Command 35's layout is the unit in byte 0, the upper range in bytes 1 to 4 and the
            // lower range in bytes 5 to 8. These are the same ids command 15 fills, at other
            // offsets.
            HartParameterCommandData bit_range_units = new HartParameterCommandData(0, 8, HartCommandDataFormat.Enumeration, pvID._RangeUnit);
            HartParameterCommandData float_upper_range_value = new HartParameterCommandData(8, 32, HartCommandDataFormat.IEEEFloat, pvID._upperRange_value);
            HartParameterCommandData float_lower_range_value = new HartParameterCommandData(40, 32, HartCommandDataFormat.IEEEFloat, pvID._lowerRange_value);
            HartCommand command_35 = new HartCommand(35, CommandType.ReadAndWrite);
            command_35.RequestData.Add(bit_range_units);
            command_35.RequestData.Add(float_upper_range_value);
            command_35.RequestData.Add(float_lower_range_value);
            command_35.ResponseData.Add(bit_range_units);
            command_35.ResponseData.Add(float_upper_range_value);
            command_35.ResponseData.Add(float_lower_range_value);
            base.HartCommands.Add(command_35);

            // Commands 36 and 37 (the applied rerange) take the applied input as the upper or lower range value; they carry no data.
            base.HartCommands.Add(new HartCommand(36, CommandType.Write));
            base.HartCommands.Add(new HartCommand(37, CommandType.Write));

            // Command 40 fixes the loop current (0 leaves the fixed current mode); 45 and 46 trim it at 4 and 20 mA to the current measured.
            HartParameterCommandData float_loop_current = new HartParameterCommandData(0, 32, HartCommandDataFormat.IEEEFloat, pvID._loopCurrent);
            // Each number gets its own Write command, but all three share one loop-current field.
            // A written value therefore comes from, and is read back into, pvID._loopCurrent.
            foreach (byte commandNumber in new byte[] { 40, 45, 46 })
            {
                HartCommand command = new HartCommand(commandNumber, CommandType.Write);
                command.RequestData.Add(float_loop_current);
                command.ResponseData.Add(float_loop_current);
                base.HartCommands.Add(command);
            }

            // The PV unit written by 44 uses the same id as the unit read by commands 1 and 3.
            HartParameterCommandData bit_pv_unit = new HartParameterCommandData(0, 8, HartCommandDataFormat.Enumeration, pvID._Unit);
            HartCommand command_44 = new HartCommand(44, CommandType.ReadAndWrite);
            command_44.RequestData.Add(bit_pv_unit);
            command_44.ResponseData.Add(bit_pv_unit);
            base.HartCommands.Add(command_44);

            // The transfer function written by 47 uses the id that command 15 fills at byte 1.
            HartParameterCommandData bit_transfer_function = new HartParameterCommandData(0, 8, HartCommandDataFormat.Enumeration, pvID._transfer_function);
            HartCommand command_47 = new HartCommand(47, CommandType.ReadAndWrite);
            command_47.RequestData.Add(bit_transfer_function);
            command_47.ResponseData.Add(bit_transfer_function);
            base.HartCommands.Add(command_47);

            // The four variable codes sit in bytes 0 to 3 in the order PV, SV, TV, QV. Command 50
            // reads them and command 51 writes them through the same four fields.
            HartParameterCommandData variable_0_code = new HartParameterCommandData(0, 8, HartCommandDataFormat.Enumeration, CommonCommandVariableID.primary_variable_code);
            HartParameterCommandData variable_1_code = new HartParameterCommandData(8, 8, HartCommandDataFormat.Enumeration, CommonCommandVariableID.secondary_variable_code);
            HartParameterCommandData variable_2_code = new HartParameterCommandData(16, 8, HartCommandDataFormat.Enumeration, CommonCommandVariableID.tertiary_variable_code);
            HartParameterCommandData variable_3_code = new HartParameterCommandData(24, 8, HartCommandDataFormat.Enumeration, CommonCommandVariableID.quaternary_variable_code);
            HartCommand command_50 = new HartCommand(50, CommandType.Read);
            command_50.ResponseData.Add(variable_0_code);
            command_50.ResponseData.Add(variable_1_code);
            command_50.ResponseData.Add(variable_2_code);
            command_50.ResponseData.Add(variable_3_code);
            base.HartCommands.Add(command_50);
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
        }

        /// <summary>
        /// The transmitter's own commands: the two sensors (131 to 138, with the sensor's index in
        /// the first byte), hot backup, the alarm current, the calibration standards and the display.
        /// </summary>
        public void SpecialCommand()
        {
            // The cold junction temperature is not per sensor, so command 130 carries no index
            // byte.
            HartCommand command_130 = new HartCommand(130, CommandType.Read);
            command_130.ResponseData.Add(new HartParameterCommandData(0, 32, HartCommandDataFormat.IEEEFloat, SpecialCommandVariableID.sensor_cold_temperature_value));
            base.HartCommands.Add(command_130);

            // Sensor index 0 gets the sensor_1 ids and deviceVariable0ID. The index becomes the
            // constant first data byte of every command that SensorCommands registers.
            SensorCommands(0, SpecialCommandVariableID.sensor_1_rj_preset_value, SpecialCommandVariableID.sensor_1_type, SpecialCommandVariableID.sensor_1_wire_connection,
                SpecialCommandVariableID.sensor_1_cold_compensate, SpecialCommandVariableID.sensor_1_channel_status, SpecialCommandVariableID.sensor_1_ADC_value,
                SpecialCommandVariableID.sensor_1_R0_value, deviceVariable0ID, SpecialCommandVariableID.sensor_1_two_wire_calibrate, SpecialCommandVariableID.sensor_1_calibrate,
                SpecialCommandVariableID.sensor_1_standard_500R_value, SpecialCommandVariableID.sensor_1_standard_2000R_value, SpecialCommandVariableID.sensor_1_standard_4000R_value,
                SpecialCommandVariableID.sensor_1_standard_100mv_value);
            // Sensor index 1 uses the same command numbers as index 0. The two are told apart only
            // by the index passed to each HartCommand and by the constant first byte.
            SensorCommands(1, SpecialCommandVariableID.sensor_2_rj_preset_value, SpecialCommandVariableID.sensor_2_type, SpecialCommandVariableID.sensor_2_wire_connection,
                SpecialCommandVariableID.sensor_2_cold_compensate, SpecialCommandVariableID.sensor_2_channel_status, SpecialCommandVariableID.sensor_2_ADC_value,
                SpecialCommandVariableID.sensor_2_R0_value, deviceVariable1ID, SpecialCommandVariableID.sensor_2_two_wire_calibrate, SpecialCommandVariableID.sensor_2_calibrate,
                SpecialCommandVariableID.sensor_2_standard_500R_value, SpecialCommandVariableID.sensor_2_standard_2000R_value, SpecialCommandVariableID.sensor_2_standard_4000R_value,
                SpecialCommandVariableID.sensor_2_standard_100mv_value);

            // Command 138: the result of calibration n (0, 1: two-wire; 2, 3: thermocouple; 4, 5: RTD, of sensor 1 and 2).
            string[] resultCodes =
            {
                SpecialCommandVariableID.sensor_calibrate_result_code0, SpecialCommandVariableID.sensor_calibrate_result_code1, SpecialCommandVariableID.sensor_calibrate_result_code2,
                SpecialCommandVariableID.sensor_calibrate_result_code3, SpecialCommandVariableID.sensor_calibrate_result_code4, SpecialCommandVariableID.sensor_calibrate_result_code5
            };
            // For example, index 3 registers a command 138 entry whose request byte is 3 and whose
            // response byte 1 fills sensor_calibrate_result_code3. Six entries share number 138.
            for (byte index = 0; index < resultCodes.Length; index++)
            {
                // A constant, not a parameter. The request always sends index, and the same
                // constant is placed on the response's byte 0.
                HartConstantCommandData<byte> bit_mask = new HartConstantCommandData<byte>(0, 8, HartCommandDataFormat.UnsignedInteger, index);
                // The second argument separates the six entries that share the number 138, in the
                // same way that SensorCommands separates its two sensors.
                HartCommand command_138 = new HartCommand(138, index, CommandType.Read);
                command_138.RequestData.Add(bit_mask);
                command_138.ResponseData.Add(bit_mask);
                command_138.ResponseData.Add(new HartParameterCommandData(8, 8, HartCommandDataFormat.UnsignedInteger, resultCodes[index]));
                base.HartCommands.Add(command_138);
            }

            // Command 188: save, restore or default the factory settings (the reset code).
            HartParameterCommandData bit_device_reset = new HartParameterCommandData(0, 8, HartCommandDataFormat.Enumeration, SpecialCommandVariableID.device_reset_code);
            HartCommand command_188 = new HartCommand(188, CommandType.ReadAndWrite);
            command_188.RequestData.Add(bit_device_reset);
            command_188.ResponseData.Add(bit_device_reset);
            base.HartCommands.Add(command_188);

            // Each pair is a read command with response data only and a ReadAndWrite command with
            // the same fields in request and response.
            AddReadWrite(185, 186, new HartParameterCommandData(0, 8, HartCommandDataFormat.Enumeration, SpecialCommandVariableID.hotbackmode));
            AddReadWrite(217, 218, new HartParameterCommandData(0, 8, HartCommandDataFormat.Enumeration, SpecialCommandVariableID.alarm_code));
            // Two floats: the low alarm current in bytes 0 to 3 and the high alarm current in
            // bytes 4 to 7.
            AddReadWrite(219, 220, new HartParameterCommandData(0, 32, HartCommandDataFormat.IEEEFloat, SpecialCommandVariableID.low_current_alarm_value),
                new HartParameterCommandData(32, 32, HartCommandDataFormat.IEEEFloat, SpecialCommandVariableID.high_current_alarm_value));
            // The display time is a 4-byte unsigned number, not a float.
            AddReadWrite(227, 228, new HartParameterCommandData(0, 32, HartCommandDataFormat.UnsignedInteger, SpecialCommandVariableID.lcd_time));

            // Commands 229 and 230: the source and the format of display page n (0 to 3).
            string[] sources = { SpecialCommandVariableID.lcd_source_ui1, SpecialCommandVariableID.lcd_source_ui2, SpecialCommandVariableID.lcd_source_ui3, SpecialCommandVariableID.lcd_source_ui4 };
            string[] formats = { SpecialCommandVariableID.lcd_format_ui1, SpecialCommandVariableID.lcd_format_ui2, SpecialCommandVariableID.lcd_format_ui3, SpecialCommandVariableID.lcd_format_ui4 };
            // The limit of 4 matches the four entries of sources and formats. Each array is
            // indexed by page, so both must keep at least four entries.
            for (byte page = 0; page < 4; page++)
            {
                // Page is the constant first byte, so page 2, for example, registers entries of
                // 229 and 230 that send 2 and fill lcd_source_ui3 and lcd_format_ui3.
                HartConstantCommandData<byte> bit_ui_number = new HartConstantCommandData<byte>(0, 8, HartCommandDataFormat.UnsignedInteger, page);
                HartParameterCommandData bit_lcd_source = new HartParameterCommandData(8, 8, HartCommandDataFormat.Enumeration, sources[page]);
                HartParameterCommandData bit_lcd_format = new HartParameterCommandData(16, 8, HartCommandDataFormat.Enumeration, formats[page]);
                // Each page's 229 (read) and 230 (write) share that page's three field objects, so
                // a read and a write of one page use the same ids.
                HartCommand command_229 = new HartCommand(229, page, CommandType.Read);
                command_229.RequestData.Add(bit_ui_number);
                command_229.ResponseData.Add(bit_ui_number);
                command_229.ResponseData.Add(bit_lcd_source);
                command_229.ResponseData.Add(bit_lcd_format);
                base.HartCommands.Add(command_229);
                HartCommand command_230 = new HartCommand(230, page, CommandType.ReadAndWrite);
                command_230.RequestData.Add(bit_ui_number);
                command_230.RequestData.Add(bit_lcd_source);
                command_230.RequestData.Add(bit_lcd_format);
                command_230.ResponseData.Add(bit_ui_number);
                command_230.ResponseData.Add(bit_lcd_source);
                command_230.ResponseData.Add(bit_lcd_format);
                base.HartCommands.Add(command_230);
            }
        }

        /// <summary>The commands of one sensor, each registered with the sensor's index (the first data byte).</summary>
        private void SensorCommands(byte sensor, string rjPreset, string type, string wireConnection, string coldCompensate, string channelStatus, string adcValue,
            string r0Value, Shared.DeviceVariableIDBase deviceVariable, string twoWireCalibrate, string calibrate,
            string standard500R, string standard2000R, string standard4000R, string standard100mV)
        {
            // One constant index byte for this sensor, reused as byte 0 of every request and
            // response this method registers.
            HartConstantCommandData<byte> bit_mask = new HartConstantCommandData<byte>(0, 8, HartCommandDataFormat.UnsignedInteger, sensor);

            // Command 131 sets the reference-junction preset as a float in bytes 1 to 4. Command
            // 132 reads the same id from bytes 9 to 12.
            AddIndexed(131, sensor, bit_mask, CommandType.ReadAndWrite, new HartParameterCommandData(8, 32, HartCommandDataFormat.IEEEFloat, rjPreset));

            // Command 132: everything about the sensor.
            HartCommand command_132 = new HartCommand(132, sensor, CommandType.Read);
            command_132.RequestData.Add(bit_mask);
            command_132.ResponseData.Add(bit_mask);
            command_132.ResponseData.Add(new HartParameterCommandData(8, 8, HartCommandDataFormat.Enumeration, type));
            command_132.ResponseData.Add(new HartParameterCommandData(16, 8, HartCommandDataFormat.Enumeration, wireConnection));
            command_132.ResponseData.Add(new HartParameterCommandData(24, 8, HartCommandDataFormat.Enumeration, coldCompensate));
            command_132.ResponseData.Add(new HartParameterCommandData(32, 8, HartCommandDataFormat.Enumeration, channelStatus));
            // The ADC reading is a 4-byte unsigned integer in bytes 5 to 8, unlike the float
            // fields around it.
            command_132.ResponseData.Add(new HartParameterCommandData(40, 32, HartCommandDataFormat.UnsignedInteger, adcValue));
            command_132.ResponseData.Add(new HartParameterCommandData(72, 32, HartCommandDataFormat.IEEEFloat, rjPreset));
            command_132.ResponseData.Add(new HartParameterCommandData(104, 32, HartCommandDataFormat.IEEEFloat, r0Value));
            // The limits, minimum span and unit go to the sensor's device variable ids (bytes 17
            // to 29). Command 9 fills the same unit id at another offset.
            command_132.ResponseData.Add(new HartParameterCommandData(136, 32, HartCommandDataFormat.IEEEFloat, deviceVariable._USL));
            command_132.ResponseData.Add(new HartParameterCommandData(168, 32, HartCommandDataFormat.IEEEFloat, deviceVariable._LSL));
            command_132.ResponseData.Add(new HartParameterCommandData(200, 32, HartCommandDataFormat.IEEEFloat, deviceVariable._MinimumSpan));
            command_132.ResponseData.Add(new HartParameterCommandData(232, 8, HartCommandDataFormat.Enumeration, deviceVariable._Unit));
            base.HartCommands.Add(command_132);

            // Command 133 writes the sensor type (byte 1) and wire connection (byte 2), the same
            // ids command 132 reads from bytes 1 and 2.
            AddIndexed(133, sensor, bit_mask, CommandType.ReadAndWrite, new HartParameterCommandData(8, 8, HartCommandDataFormat.Enumeration, type),
                new HartParameterCommandData(16, 8, HartCommandDataFormat.Enumeration, wireConnection));
            AddIndexed(134, sensor, bit_mask, CommandType.ReadAndWrite, new HartParameterCommandData(8, 8, HartCommandDataFormat.Enumeration, coldCompensate));
            // The R0 value is a float in bytes 1 to 4 here, and bytes 13 to 16 in command 132.
            AddIndexed(135, sensor, bit_mask, CommandType.ReadAndWrite, new HartParameterCommandData(8, 32, HartCommandDataFormat.IEEEFloat, r0Value));
            // 136 starts the two-wire zero calibration, 137 the thermocouple (1) or RTD (2) calibration.
            AddIndexed(136, sensor, bit_mask, CommandType.ReadAndWrite, new HartParameterCommandData(8, 8, HartCommandDataFormat.Enumeration, twoWireCalibrate));
            AddIndexed(137, sensor, bit_mask, CommandType.ReadAndWrite, new HartParameterCommandData(8, 8, HartCommandDataFormat.Enumeration, calibrate));

            // Commands 223 and 224: the reference values of the sensor calibration.
            HartParameterCommandData[] standards =
            {
                new HartParameterCommandData(8, 32, HartCommandDataFormat.IEEEFloat, standard500R),
                new HartParameterCommandData(40, 32, HartCommandDataFormat.IEEEFloat, standard2000R),
                new HartParameterCommandData(72, 32, HartCommandDataFormat.IEEEFloat, standard4000R),
                new HartParameterCommandData(104, 32, HartCommandDataFormat.IEEEFloat, standard100mV)
            };
            // Command 223 reads the four reference values, each a float, from bytes 1 to 16 after
            // the index byte.
            HartCommand command_223 = new HartCommand(223, sensor, CommandType.Read);
            command_223.RequestData.Add(bit_mask);
            command_223.ResponseData.Add(bit_mask);
            foreach (HartParameterCommandData standard in standards)
            {
                command_223.ResponseData.Add(standard);
            }
            base.HartCommands.Add(command_223);
            // The standards array is passed as the params argument, so 224 uses the same four
            // field objects in its request and response that 223 reads.
            AddIndexed(224, sensor, bit_mask, CommandType.ReadAndWrite, standards);
        }

        /// <summary>A command of one sensor whose request and response both carry the index and the fields.</summary>
        private void AddIndexed(byte commandNumber, byte sensor, HartConstantCommandData<byte> bit_mask, CommandType commandType, params HartParameterCommandData[] fields)
        {
            // The command is keyed by number and sensor index, like every other indexed entry in
            // this class.
            HartCommand command = new HartCommand(commandNumber, sensor, commandType);
            command.RequestData.Add(bit_mask);
            command.ResponseData.Add(bit_mask);
            // Fields are added after the index byte and in the order given, to both request and
            // response. A call with no fields gives a command that carries only the index.
            foreach (HartParameterCommandData field in fields)
            {
                command.RequestData.Add(field);
                command.ResponseData.Add(field);
            }
            base.HartCommands.Add(command);
        }

        /// <summary>A read command and its write command with the same fields.</summary>
        private void AddReadWrite(byte readCommand, byte writeCommand, params HartParameterCommandData[] fields)
        {
            // The read command carries no request data; only its response fills the fields.
            HartCommand read = new HartCommand(readCommand, CommandType.Read);
            HartCommand write = new HartCommand(writeCommand, CommandType.ReadAndWrite);
            // The same field objects go into the read's response and into both lists of the write,
            // so both commands fill the same ids at the same offsets.
            foreach (HartParameterCommandData field in fields)
            {
                read.ResponseData.Add(field);
                write.RequestData.Add(field);
                write.ResponseData.Add(field);
            }
            base.HartCommands.Add(read);
            base.HartCommands.Add(write);
        }

        /// <summary>The executor of the commands a method sends, mapping them to and from the method's working copy.</summary>
        public HartCommandExecutor CreateHartCommandExecutor(DeviceModelBase deviceModel, IWorkingCopy workingCopy)
        {
            // The cast requires HartCommands to be a List<HartCommand> at runtime. AsReadOnly
            // wraps that list without copying it, so the executor sees every command
            // SetupBusMapping added.
            return new HartCommandExecutor(deviceModel, workingCopy, ((List<HartCommand>)HartCommands).AsReadOnly(), null);
        }
    }
}
