/*
 * Registers a fixed set of HART command layouts on the bus mapping model. Each private CommandNN
 * method builds one HartCommand with its number and CommandType, describes its payload as
 * HartParameterCommandData entries, and appends it to the inherited HartCommands collection. Each
 * entry is given as a bit offset, a bit width, a data format and a name, and the fields of a
 * payload are laid end to end, so each offset equals the previous offset plus its width. Request
 * and response lists mostly hold the very same entry objects, so a reply is decoded with the
 * layout used to send. Fields tied to the primary variable take their names from pvID members
 * rather than literal strings, and no method depends on another having run.
 */
using System.Text;
using SydaRio.DtmManager.Communication.Hart;
using Dalsavio.G0310.Dtm.Shared.VariableID.CommonCommandVariableID;
using Dalsavio.G0310.Dtm.Shared.VariableID.UniversalCommandVariableID;
namespace Dalsavio.MC0310.Dtm.Communication
{
    /// <summary>
    /// 定义从站变量、参数等映射数据
    /// </summary>
    public partial class BusMappingModel : HartBusMappingModel
    {
        /// <summary>
        /// Describes command 18 as a write of three fields: a 48-bit packed ASCII tag at bit 0, a
        /// 96-bit packed ASCII descriptor at bit 48 and a 24-bit date at bit 144. That is 168 bits,
        /// or 21 bytes. At six bits per packed character, the tag holds 8 characters and the
        /// descriptor holds 16.
        /// </summary>
        private void Command18()
        {
            HartParameterCommandData d0 = new HartParameterCommandData(0, 48, HartCommandDataFormat.PackedAscii, "tag");
            HartParameterCommandData d1 = new HartParameterCommandData(48, 96, HartCommandDataFormat.PackedAscii, "Descriptor");
            // Offset 144 is 48 + 96, the end of the descriptor, so changing either string width
            // means shifting this offset too.
            HartParameterCommandData d2 = new HartParameterCommandData(144, 24, HartCommandDataFormat.Date, "Date");
            HartCommand command18 = new HartCommand(18, CommandType.Write);
            command18.RequestData.Add(d0);
            command18.RequestData.Add(d1);
            command18.RequestData.Add(d2);

            // Because d0 to d2 are reused here, any edit to one of them changes the request and
            // the response together.
            command18.ResponseData.Add(d0);
            command18.ResponseData.Add(d1);
            command18.ResponseData.Add(d2);
            // The command is appended only after both lists are complete, and every method in this
            // class follows that build-then-add order.
            HartCommands.Add(command18);

        }
        /// <summary>
        /// Command 16 has no request fields and answers with one 24-bit unsigned integer at bit 0,
        /// so the value fits in 3 bytes and ranges from 0 to 16,777,215.
        /// </summary>
        private void Command16()
        {
            HartParameterCommandData d0 = new HartParameterCommandData(0, 24, HartCommandDataFormat.UnsignedInteger, "FinalAssemblyNumber");
            HartCommand command16 = new HartCommand(16, CommandType.Configuration);
            command16.ResponseData.Add(d0);
            HartCommands.Add(command16);
        }
        /// <summary>
        /// Write counterpart of command 16 with the same 24-bit layout. It builds its own entry, so
        /// changing the width here does not change command 16.
        /// </summary>
        private void Command19()
        {
            HartParameterCommandData d0 = new HartParameterCommandData(0, 24, HartCommandDataFormat.UnsignedInteger, "FinalAssemblyNumber");
            HartCommand command19 = new HartCommand(19, CommandType.Write);
            command19.RequestData.Add(d0);
            command19.ResponseData.Add(d0);
            HartCommands.Add(command19);
        }
        /// <summary>
        /// Reads the long tag: the command has no request fields and one response entry.
        /// </summary>
        private void Command20()
        {
            // This is 256 bits, or 32 bytes, at offset 0 in ISO Latin-1. Command22 writes the
            // same LongTag layout and must keep the same width.
            HartParameterCommandData d0 = new HartParameterCommandData(0, 256, HartCommandDataFormat.ASCII, "LongTag");
            // Typed Configuration with response data only, so the long tag is read here but never
            // sent.
            HartCommand command20 = new HartCommand(20, CommandType.Configuration);
            command20.ResponseData.Add(d0);
            HartCommands.Add(command20);
        }
        /// <summary>
        /// Write form of the long tag, with one 256-bit ASCII entry used both for the request and
        /// for the echoed response.
        /// </summary>
        private void Command22()
        {
            HartParameterCommandData d0 = new HartParameterCommandData(0, 256, HartCommandDataFormat.ASCII, "LongTag");
            HartCommand command22 = new HartCommand(22, CommandType.Write);
            command22.RequestData.Add(d0);
            command22.ResponseData.Add(d0);
            HartCommands.Add(command22);
        }
        /// <summary>
        /// Registers command 38 as ProcessControl with a 16-bit unsigned counter in both
        /// directions, so values run from 0 to 65,535. The reply reuses the request entry.
        /// </summary>
        private void Command38()
        {
            HartParameterCommandData d0 = new HartParameterCommandData(0, 16, HartCommandDataFormat.UnsignedInteger, "config_change_counter");
            HartCommand command38 = new HartCommand(38, CommandType.ProcessControl);
            command38.RequestData.Add(d0);
            command38.ResponseData.Add(d0);
            HartCommands.Add(command38);
        }
        /// <summary>
        /// Response-only layout of 25 one-byte fields, 200 bits in all. The field dn sits at offset
        /// n × 8, so d24 is at 24 × 8 = 192. Every field is an unsigned integer except d7, which is
        /// decoded as a bit enumeration.
        /// </summary>
        private void Command48()
        {

            HartParameterCommandData d0 = new HartParameterCommandData(0, 8, HartCommandDataFormat.UnsignedInteger, "device_specific_status_0");
            HartParameterCommandData d1 = new HartParameterCommandData(8, 8, HartCommandDataFormat.UnsignedInteger, "device_specific_status_1");
            HartParameterCommandData d2 = new HartParameterCommandData(16, 8, HartCommandDataFormat.UnsignedInteger, "device_specific_status_2");
            HartParameterCommandData d3 = new HartParameterCommandData(24, 8, HartCommandDataFormat.UnsignedInteger, "device_specific_status_3");
            HartParameterCommandData d4 = new HartParameterCommandData(32, 8, HartCommandDataFormat.UnsignedInteger, "device_specific_status_4");
            HartParameterCommandData d5 = new HartParameterCommandData(40, 8, HartCommandDataFormat.UnsignedInteger, "device_specific_status_5");
            HartParameterCommandData d6 = new HartParameterCommandData(48, 8, HartCommandDataFormat.UnsignedInteger, "extended_fld_device_status");
            HartParameterCommandData d7 = new HartParameterCommandData(56, 8, HartCommandDataFormat.BitEnum, "device_operating_mode");
            HartParameterCommandData d8 = new HartParameterCommandData(64, 8, HartCommandDataFormat.UnsignedInteger, "standardized_status_0");
            HartParameterCommandData d9 = new HartParameterCommandData(72, 8, HartCommandDataFormat.UnsignedInteger, "standardized_status_1");
            HartParameterCommandData d10 = new HartParameterCommandData(80, 8, HartCommandDataFormat.UnsignedInteger, "analog_channel_saturated1");
            HartParameterCommandData d11 = new HartParameterCommandData(88, 8, HartCommandDataFormat.UnsignedInteger, "standardized_status_2");
            HartParameterCommandData d12 = new HartParameterCommandData(96, 8, HartCommandDataFormat.UnsignedInteger, "standardized_status_3");
            HartParameterCommandData d13 = new HartParameterCommandData(104, 8, HartCommandDataFormat.UnsignedInteger, "analog_channel_fixed1");
            HartParameterCommandData d14 = new HartParameterCommandData(112, 8, HartCommandDataFormat.UnsignedInteger, "device_specific_status_14");
            HartParameterCommandData d15 = new HartParameterCommandData(120, 8, HartCommandDataFormat.UnsignedInteger, "device_specific_status_15");
            HartParameterCommandData d16 = new HartParameterCommandData(128, 8, HartCommandDataFormat.UnsignedInteger, "device_specific_status_16");
            HartParameterCommandData d17 = new HartParameterCommandData(136, 8, HartCommandDataFormat.UnsignedInteger, "device_specific_status_17");
            HartParameterCommandData d18 = new HartParameterCommandData(144, 8, HartCommandDataFormat.UnsignedInteger, "device_specific_status_18");
            HartParameterCommandData d19 = new HartParameterCommandData(152, 8, HartCommandDataFormat.UnsignedInteger, "device_specific_status_19");
            HartParameterCommandData d20 = new HartParameterCommandData(160, 8, HartCommandDataFormat.UnsignedInteger, "device_specific_status_20");
            HartParameterCommandData d21 = new HartParameterCommandData(168, 8, HartCommandDataFormat.UnsignedInteger, "device_specific_status_21");
            HartParameterCommandData d22 = new HartParameterCommandData(176, 8, HartCommandDataFormat.UnsignedInteger, "device_specific_status_22");
            HartParameterCommandData d23 = new HartParameterCommandData(184, 8, HartCommandDataFormat.UnsignedInteger, "device_specific_status_23");
            HartParameterCommandData d24 = new HartParameterCommandData(192, 8, HartCommandDataFormat.UnsignedInteger, "device_specific_status_24");
            // Fields are appended from d0 through d24, which is ascending bit offset order.
            HartCommand command48 = new HartCommand(48, CommandType.Configuration);
            command48.ResponseData.Add(d0);
            command48.ResponseData.Add(d1);
            command48.ResponseData.Add(d2);
            command48.ResponseData.Add(d3);
            command48.ResponseData.Add(d4);
            command48.ResponseData.Add(d5);
            command48.ResponseData.Add(d6);
            command48.ResponseData.Add(d7);
            command48.ResponseData.Add(d8);
            command48.ResponseData.Add(d9);
            command48.ResponseData.Add(d10);
            command48.ResponseData.Add(d11);
            command48.ResponseData.Add(d12);
            command48.ResponseData.Add(d13);
            command48.ResponseData.Add(d14);
            command48.ResponseData.Add(d15);
            command48.ResponseData.Add(d16);
            command48.ResponseData.Add(d17);
            command48.ResponseData.Add(d18);
            command48.ResponseData.Add(d19);
            command48.ResponseData.Add(d20);
            command48.ResponseData.Add(d21);
            command48.ResponseData.Add(d22);
            command48.ResponseData.Add(d23);
            command48.ResponseData.Add(d24);
            HartCommands.Add(command48);
        }
        /// <summary>
        /// Write of a single 8-bit unsigned value, 0 to 255, which is echoed back through the same
        /// entry.
        /// </summary>
        private void Command59()
        {
            HartParameterCommandData d0 = new HartParameterCommandData(0, 8, HartCommandDataFormat.UnsignedInteger, "response_preambles");
            HartCommand command59 = new HartCommand(59, CommandType.Write);
            command59.RequestData.Add(d0);
            command59.ResponseData.Add(d0);
            HartCommands.Add(command59);
        }

        /// <summary>
        /// Write of a unit plus upper and lower range values: an 8-bit bit-enum unit at bit 0, then
        /// two 32-bit floats at bits 8 and 40. The request is 72 bits, or 9 bytes.
        /// </summary>
        private void Command35()
        {
            // Names come from pvID members, so this unit entry shares its name with the unit
            // entries of command 44.
            HartParameterCommandData d3 = new HartParameterCommandData(0, 8, HartCommandDataFormat.BitEnum, this.pvID._Unit);
            HartParameterCommandData d4 = new HartParameterCommandData(8, 32, HartCommandDataFormat.Float, this.pvID._upperRange_value);
            HartParameterCommandData d5 = new HartParameterCommandData(40, 32, HartCommandDataFormat.Float, this.pvID._lowerRange_value);
            HartCommand command35 = new HartCommand(35, CommandType.Write);
            command35.RequestData.Add(d3);
            command35.RequestData.Add(d4);
            command35.RequestData.Add(d5);
            // The response list holds only d4 and d5, which keep their offsets of 8 and 40 because
            // they are the same objects. d3 is not added to it.
            command35.ResponseData.Add(d4);
            command35.ResponseData.Add(d5);





            HartCommands.Add(command35);


        }
        /// <summary>
        /// Registered with no request or response fields, only its number and the ProcessControl
        /// type.
        /// </summary>
        private void Command36()
        {
            HartCommand command36 = new HartCommand(36, CommandType.ProcessControl);
            HartCommands.Add(command36);
        }

        /// <summary>
        /// The same empty ProcessControl form as command 36, under number 37.
        /// </summary>
        private void Command37()
        {
            HartCommand command37 = new HartCommand(37, CommandType.ProcessControl);
            HartCommands.Add(command37);
        }
        /// <summary>
        /// One 32-bit float at bit 0, named by pvID._loopCurrent, is both sent and read back
        /// through a single entry.
        /// </summary>
        private void Command40()
        {


            HartParameterCommandData d16 = new HartParameterCommandData(0, 32, HartCommandDataFormat.Float, this.pvID._loopCurrent);
            HartCommand command40 = new HartCommand(40, CommandType.ProcessControl);
            command40.RequestData.Add(d16);
            command40.ResponseData.Add(d16);
            HartCommands.Add(command40);
        }



        /// <summary>
        /// The same single-float layout and name as command 40, under number 45. Each method builds
        /// its own entry object, so the two layouts are edited separately.
        /// </summary>
        private void Command45()
        {


            HartParameterCommandData d16 = new HartParameterCommandData(0, 32, HartCommandDataFormat.Float, this.pvID._loopCurrent);
            HartCommand command45 = new HartCommand(45, CommandType.ProcessControl);
            command45.RequestData.Add(d16);
            command45.ResponseData.Add(d16);
            HartCommands.Add(command45);
        }

        /// <summary>
        /// A third copy of the loop-current layout, registered as command 46 with its own entry.
        /// </summary>
        private void Command46()
        {


            HartParameterCommandData d16 = new HartParameterCommandData(0, 32, HartCommandDataFormat.Float, this.pvID._loopCurrent);
            HartCommand command46 = new HartCommand(46, CommandType.ProcessControl);
            command46.RequestData.Add(d16);
            command46.ResponseData.Add(d16);
            HartCommands.Add(command46);
        }

        /// <summary>
        /// Commands 41, 42 and 43 are registered without payload fields, so only their numbers and
        /// the ProcessControl type are described.
        /// </summary>
        private void Command41()
        {

            HartCommand command41 = new HartCommand(41, CommandType.ProcessControl);

            HartCommands.Add(command41);
        }
        /// <summary>
        /// Has no fields, like command 41.
        /// </summary>
        private void Command42()
        {

            HartCommand command42 = new HartCommand(42, CommandType.ProcessControl);

            HartCommands.Add(command42);
        }

        /// <summary>
        /// An 8-bit lock_code, decoded as a bit enumeration, is sent and echoed back through the
        /// same entry.
        /// </summary>
        private void Command71()
        {
            HartParameterCommandData d6 = new HartParameterCommandData(0, 8, HartCommandDataFormat.BitEnum, "lock_code");
            HartCommand command71 = new HartCommand(71, CommandType.ProcessControl);
            command71.RequestData.Add(d6);
            command71.ResponseData.Add(d6);
            HartCommands.Add(command71);
        }
        /// <summary>
        /// Response-only: reads an 8-bit lock_status decoded as a bit enumeration and sends no
        /// request fields.
        /// </summary>
        private void Command76()
        {

            HartParameterCommandData d6 = new HartParameterCommandData(0, 8, HartCommandDataFormat.BitEnum, "lock_status");
            HartCommand command76 = new HartCommand(76, CommandType.ProcessControl);
            command76.ResponseData.Add(d6);
            HartCommands.Add(command76);


        }
        /// <summary>
        /// Reads four one-byte variable codes at bits 0, 8, 16 and 24, 32 bits in total, with no
        /// request payload.
        /// </summary>
        private void Command50()
        {

            HartParameterCommandData d0 = new HartParameterCommandData(0, 8, HartCommandDataFormat.BitEnum, "primary_variable_code");
            HartParameterCommandData d1 = new HartParameterCommandData(8, 8, HartCommandDataFormat.BitEnum, "secondary_variable_code");
            HartParameterCommandData d2 = new HartParameterCommandData(16, 8, HartCommandDataFormat.BitEnum, "tertiary_variable_code");
            HartParameterCommandData d3 = new HartParameterCommandData(24, 8, HartCommandDataFormat.BitEnum, "quaternary_variable_code");

            HartCommand command50 = new HartCommand(50, CommandType.Configuration);

            command50.ResponseData.Add(d0);
            command50.ResponseData.Add(d1);
            command50.ResponseData.Add(d2);
            command50.ResponseData.Add(d3);
            HartCommands.Add(command50);
        }
        /// <summary>
        /// Write form of the same four codes. It builds its own four entries, so a layout change
        /// here does not reach command 50.
        /// </summary>
        private void Command51()
        {

            HartParameterCommandData d0 = new HartParameterCommandData(0, 8, HartCommandDataFormat.BitEnum, "primary_variable_code");
            HartParameterCommandData d1 = new HartParameterCommandData(8, 8, HartCommandDataFormat.BitEnum, "secondary_variable_code");
            HartParameterCommandData d2 = new HartParameterCommandData(16, 8, HartCommandDataFormat.BitEnum, "tertiary_variable_code");
            HartParameterCommandData d3 = new HartParameterCommandData(24, 8, HartCommandDataFormat.BitEnum, "quaternary_variable_code");

            HartCommand command51 = new HartCommand(51, CommandType.Write);

            // The request and the response list the same four objects, in ascending offset order.
            command51.RequestData.Add(d0);
            command51.RequestData.Add(d1);
            command51.RequestData.Add(d2);
            command51.RequestData.Add(d3);
            command51.ResponseData.Add(d0);
            command51.ResponseData.Add(d1);
            command51.ResponseData.Add(d2);
            command51.ResponseData.Add(d3);
            HartCommands.Add(command51);
        }
        /// <summary>
        /// Write of one 32-bit float at bit 0, named by pvID._DampingValue, which is echoed back
        /// through the same entry.
        /// </summary>
        private void Command34()
        {


            HartParameterCommandData d1 = new HartParameterCommandData(0, 32, HartCommandDataFormat.Float, this.pvID._DampingValue);
            HartCommand command34 = new HartCommand(34, CommandType.Write);

            command34.RequestData.Add(d1);
            command34.ResponseData.Add(d1);
            HartCommands.Add(command34);
        }
        /// <summary>
        /// Has no fields. It is registered by number and ProcessControl type only.
        /// </summary>
        private void Command43()
        {

            HartCommand command43 = new HartCommand(43, CommandType.ProcessControl);

            HartCommands.Add(command43);
        }

        /// <summary>
        /// The request and the response each hold a different entry, both at bit 0 with width 8 and
        /// the pvID._Unit name. The request encodes the value as a bit enumeration, and the
        /// response decodes it as an unsigned integer.
        /// </summary>
        private void Command44()
        {
            HartParameterCommandData d1 = new HartParameterCommandData(0, 8, HartCommandDataFormat.BitEnum, this.pvID._Unit);
            HartParameterCommandData d2 = new HartParameterCommandData(0, 8, HartCommandDataFormat.UnsignedInteger, this.pvID._Unit);
            HartCommand command44 = new HartCommand(44, CommandType.Write);
            command44.RequestData.Add(d1);
            command44.ResponseData.Add(d2);
            HartCommands.Add(command44);
        }
        /// <summary>
        /// Write of one 8-bit bit-enum field at bit 0, named by pvID._transfer_function, which is
        /// echoed back through the same entry.
        /// </summary>
        private void Command47()
        {

            HartParameterCommandData d1 = new HartParameterCommandData(0, 8, HartCommandDataFormat.BitEnum, this.pvID._transfer_function);
            HartCommand command47 = new HartCommand(47, CommandType.Write);
            command47.RequestData.Add(d1);
            command47.ResponseData.Add(d1);
            HartCommands.Add(command47);



        }

        /// <summary>
        /// Write of one 8-bit field at bit 0, named by pvID._SerialNumber and encoded as a bit
        /// enumeration, which is echoed back through the same entry.
        /// </summary>
        private void Command49()
        {

            HartParameterCommandData d1 = new HartParameterCommandData(0, 8, HartCommandDataFormat.BitEnum, this.pvID._SerialNumber);
            HartCommand command49 = new HartCommand(49, CommandType.Write);
            command49.RequestData.Add(d1);
            command49.ResponseData.Add(d1);
            HartCommands.Add(command49);
        }



    }
}
