/*
 * Builds the HART command entries for command numbers 138 through 143. For each command number and
 * variant, it lists the data fields that make up the request and the response, then appends the
 * finished HartCommand to the HartCommands collection. Each field is a HartParameterCommandData
 * built from two leading numbers, a data format and a parameter name, and one field object is
 * often added to both lists. Commands 138 and 139 have four variants that differ only in the width
 * of the returned coil value, and 140 has a single form. Commands 141 and 143 send a type option
 * plus an address and get back only a value, while 142 sends and echoes all three fields. The
 * methods share no state except HartCommands, to which each appends its variants in ascending
 * order of the second constructor number.
 */
namespace Dalsavio.MC0310.Dtm.Communication
{
    #region Namespace
    using SydaRio.DtmManager.Communication.Hart;
    #endregion Namespace

    public partial class BusMappingModel : HartBusMappingModel
    {
        #region Methods
        /// <summary>
        /// Adds four Write variants of command 138. Every request is coil_address then coil_length,
        /// and every response is coil_address then one coil value whose second number grows by 8
        /// per variant: 8, 16, 24 and 32.
        /// </summary>
        private void Command138()
        {
            //Command 138 - 0
            HartParameterCommandData HartParameterCommandData_138_0_0 = new HartParameterCommandData(0, 16, HartCommandDataFormat.UnsignedInteger, "coil_address");
            // Read as a start and a width, coil_length begins at 16, where coil_address (0 plus
            // 16) ends, so the request is two consecutive 16-wide fields.
            HartParameterCommandData HartParameterCommandData_138_0_1 = new HartParameterCommandData(16, 16, HartCommandDataFormat.UnsignedInteger, "coil_length");
            // The value also starts at 16 because in the response it follows coil_address and
            // takes the place that coil_length holds in the request; the two never sit in the same
            // list.
            HartParameterCommandData HartParameterCommandData_138_0_2 = new HartParameterCommandData(16, 8, HartCommandDataFormat.UnsignedInteger, "coil_value_1");

            // The constructor takes the command number, a second number that separates the
            // variants of one command, and the direction; each variant in these methods is
            // registered as Write.
            HartCommand HartCommand_138_0 = new HartCommand(138, 0, CommandType.Write);
            HartCommand_138_0.RequestData.Add(HartParameterCommandData_138_0_0);
            HartCommand_138_0.RequestData.Add(HartParameterCommandData_138_0_1);
            // The response starts with the same coil_address object as the request, but it drops
            // coil_length and carries the value in its place.
            HartCommand_138_0.ResponseData.Add(HartParameterCommandData_138_0_0);
            HartCommand_138_0.ResponseData.Add(HartParameterCommandData_138_0_2);

            // Each variant is a separate entry, so HartCommands gains four entries for 138, added
            // in the order 0 to 3.
            HartCommands.Add(HartCommand_138_0);

            //Command 138 - 1
            HartCommandData
            HartParameterCommandData_138_1_0 = new HartParameterCommandData(0, 16, HartCommandDataFormat.UnsignedInteger, "coil_address"),
            HartParameterCommandData_138_1_1 = new HartParameterCommandData(16, 16, HartCommandDataFormat.UnsignedInteger, "coil_length"),
            HartParameterCommandData_138_1_2 = new HartParameterCommandData(16, 16, HartCommandDataFormat.UnsignedInteger, "coil_value_2");

            HartCommand HartCommand_138_1 = new HartCommand(138, 1, CommandType.Write);
            HartCommand_138_1.RequestData.Add(HartParameterCommandData_138_1_0);
            HartCommand_138_1.RequestData.Add(HartParameterCommandData_138_1_1);
            HartCommand_138_1.ResponseData.Add(HartParameterCommandData_138_1_0);
            HartCommand_138_1.ResponseData.Add(HartParameterCommandData_138_1_2);

            HartCommands.Add(HartCommand_138_1);

            //Command 138 - 2
            HartCommandData
            HartParameterCommandData_138_2_0 = new HartParameterCommandData(0, 16, HartCommandDataFormat.UnsignedInteger, "coil_address"),
            HartParameterCommandData_138_2_1 = new HartParameterCommandData(16, 16, HartCommandDataFormat.UnsignedInteger, "coil_length"),
            HartParameterCommandData_138_2_2 = new HartParameterCommandData(16, 24, HartCommandDataFormat.UnsignedInteger, "coil_value_3");

            // Variant 2 differs from variant 1 only in the value width, 24 instead of 16; read as
            // start and width, its response spans 0 to 16 + 24 = 40.
            HartCommand HartCommand_138_2 = new HartCommand(138, 2, CommandType.Write);
            HartCommand_138_2.RequestData.Add(HartParameterCommandData_138_2_0);
            HartCommand_138_2.RequestData.Add(HartParameterCommandData_138_2_1);
            HartCommand_138_2.ResponseData.Add(HartParameterCommandData_138_2_0);
            HartCommand_138_2.ResponseData.Add(HartParameterCommandData_138_2_2);

            HartCommands.Add(HartCommand_138_2);

            //Command 138 - 3
            HartCommandData
            HartParameterCommandData_138_3_0 = new HartParameterCommandData(0, 16, HartCommandDataFormat.UnsignedInteger, "coil_address"),
            HartParameterCommandData_138_3_1 = new HartParameterCommandData(16, 16, HartCommandDataFormat.UnsignedInteger, "coil_length"),
            HartParameterCommandData_138_3_2 = new HartParameterCommandData(16, 32, HartCommandDataFormat.UnsignedInteger, "coil_value_4");

            // With a width of 32, the response covers 16 + 32 = 48 in total, the widest of the
            // four 138 forms.
            HartCommand HartCommand_138_3 = new HartCommand(138, 3, CommandType.Write);
            HartCommand_138_3.RequestData.Add(HartParameterCommandData_138_3_0);
            HartCommand_138_3.RequestData.Add(HartParameterCommandData_138_3_1);
            HartCommand_138_3.ResponseData.Add(HartParameterCommandData_138_3_0);
            HartCommand_138_3.ResponseData.Add(HartParameterCommandData_138_3_2);

            HartCommands.Add(HartCommand_138_3);

        }
        /// <summary>
        /// Repeats the layout of Command138 under number 139, with the same four variants, field
        /// names, numbers and formats, each built from new field objects rather than those of 138.
        /// </summary>
        private void Command139()
        {
            //Command 139 - 0
            HartCommandData
            HartParameterCommandData_139_0_0 = new HartParameterCommandData(0, 16, HartCommandDataFormat.UnsignedInteger, "coil_address"),
            HartParameterCommandData_139_0_1 = new HartParameterCommandData(16, 16, HartCommandDataFormat.UnsignedInteger, "coil_length"),
            HartParameterCommandData_139_0_2 = new HartParameterCommandData(16, 8, HartCommandDataFormat.UnsignedInteger, "coil_value_1");

            // Only the command number sets these apart from the 138 entries; the request and
            // response lists match them one for one.
            HartCommand HartCommand_139_0 = new HartCommand(139, 0, CommandType.Write);
            HartCommand_139_0.RequestData.Add(HartParameterCommandData_139_0_0);
            HartCommand_139_0.RequestData.Add(HartParameterCommandData_139_0_1);
            HartCommand_139_0.ResponseData.Add(HartParameterCommandData_139_0_0);
            HartCommand_139_0.ResponseData.Add(HartParameterCommandData_139_0_2);

            HartCommands.Add(HartCommand_139_0);

            //Command 139 - 1
            HartCommandData
            HartParameterCommandData_139_1_0 = new HartParameterCommandData(0, 16, HartCommandDataFormat.UnsignedInteger, "coil_address"),
            HartParameterCommandData_139_1_1 = new HartParameterCommandData(16, 16, HartCommandDataFormat.UnsignedInteger, "coil_length"),
            HartParameterCommandData_139_1_2 = new HartParameterCommandData(16, 16, HartCommandDataFormat.UnsignedInteger, "coil_value_2");

            HartCommand HartCommand_139_1 = new HartCommand(139, 1, CommandType.Write);
            HartCommand_139_1.RequestData.Add(HartParameterCommandData_139_1_0);
            HartCommand_139_1.RequestData.Add(HartParameterCommandData_139_1_1);
            HartCommand_139_1.ResponseData.Add(HartParameterCommandData_139_1_0);
            HartCommand_139_1.ResponseData.Add(HartParameterCommandData_139_1_2);

            HartCommands.Add(HartCommand_139_1);

            //Command 139 - 2
            HartCommandData
            HartParameterCommandData_139_2_0 = new HartParameterCommandData(0, 16, HartCommandDataFormat.UnsignedInteger, "coil_address"),
            HartParameterCommandData_139_2_1 = new HartParameterCommandData(16, 16, HartCommandDataFormat.UnsignedInteger, "coil_length"),
            HartParameterCommandData_139_2_2 = new HartParameterCommandData(16, 24, HartCommandDataFormat.UnsignedInteger, "coil_value_3");


            // Variant 2 returns a 24-wide coil_value_3 after the address, as in 138 variant 2.
            HartCommand HartCommand_139_2 = new HartCommand(139, 2, CommandType.Write);
            HartCommand_139_2.RequestData.Add(HartParameterCommandData_139_2_0);
            HartCommand_139_2.RequestData.Add(HartParameterCommandData_139_2_1);
            HartCommand_139_2.ResponseData.Add(HartParameterCommandData_139_2_0);
            HartCommand_139_2.ResponseData.Add(HartParameterCommandData_139_2_2);

            HartCommands.Add(HartCommand_139_2);

            //Command 139 - 3
            HartCommandData
            HartParameterCommandData_139_3_0 = new HartParameterCommandData(0, 16, HartCommandDataFormat.UnsignedInteger, "coil_address"),
            HartParameterCommandData_139_3_1 = new HartParameterCommandData(16, 16, HartCommandDataFormat.UnsignedInteger, "coil_length"),
            HartParameterCommandData_139_3_2 = new HartParameterCommandData(16, 32, HartCommandDataFormat.UnsignedInteger, "coil_value_4");

            // The last 139 variant, with a 32-wide value, completes the four entries for this
            // number.
            HartCommand HartCommand_139_3 = new HartCommand(139, 3, CommandType.Write);
            HartCommand_139_3.RequestData.Add(HartParameterCommandData_139_3_0);
            HartCommand_139_3.RequestData.Add(HartParameterCommandData_139_3_1);
            HartCommand_139_3.ResponseData.Add(HartParameterCommandData_139_3_0);
            HartCommand_139_3.ResponseData.Add(HartParameterCommandData_139_3_2);

            HartCommands.Add(HartCommand_139_3);

        }
        /// <summary>
        /// Defines command 140 as one Write command whose request and response both hold
        /// coil_address followed by coils_write in BitEnumerated format, so the reply carries back
        /// the same two fields that were sent.
        /// </summary>
        private void Command140()
        {
            //Command 140 - 0
            HartCommandData
            HartParameterCommandData_140_0 = new HartParameterCommandData(0, 16, HartCommandDataFormat.UnsignedInteger, "coil_address"),
            HartParameterCommandData_140_1 = new HartParameterCommandData(16, 16, HartCommandDataFormat.BitEnumerated, "coils_write");

            // This call uses the overload without a second number, unlike the other commands in
            // these methods, which matches 140 having only one form.
            HartCommand HartCommand_140_0 = new HartCommand(140, CommandType.Write);
            HartCommand_140_0.RequestData.Add(HartParameterCommandData_140_0);
            HartCommand_140_0.RequestData.Add(HartParameterCommandData_140_1);
            // ResponseData receives both request objects in the same order, so the response layout
            // equals the request: read as start and width, 16 plus 16 = 32 in total.
            HartCommand_140_0.ResponseData.Add(HartParameterCommandData_140_0);
            HartCommand_140_0.ResponseData.Add(HartParameterCommandData_140_1);

            HartCommands.Add(HartCommand_140_0);
        }
        /// <summary>
        /// Adds three variants of command 141 that share one request, a BitEnumerated
        /// registers_type_option followed by registers_address. They differ only in the format of
        /// the returned 32-wide value: floating point in variant 0, signed in variant 1 and
        /// unsigned in variant 2.
        /// </summary>
        private void Command141()
        {
            //Command 141 - 0
            HartCommandData
            HartParameterCommandData_141_0 = new HartParameterCommandData(0, 8, HartCommandDataFormat.BitEnumerated, "registers_type_option"),
            HartParameterCommandData_141_1 = new HartParameterCommandData(8, 16, HartCommandDataFormat.UnsignedInteger, "registers_address"),
            HartParameterCommandData_141_2 = new HartParameterCommandData(0, 32, HartCommandDataFormat.IEEE32Bit754FloatingPoint, "registers_float_value");

            // Read as start and width, the request fills 0 to 8 for the type option and 8 to 24
            // for the address.
            HartCommand HartCommand_141_0 = new HartCommand(141, 0, CommandType.Write);
            HartCommand_141_0.RequestData.Add(HartParameterCommandData_141_0);
            HartCommand_141_0.RequestData.Add(HartParameterCommandData_141_1);
            // The response holds only the value, starting at 0, with no echo of the type option or
            // the address.
            HartCommand_141_0.ResponseData.Add(HartParameterCommandData_141_2);

            HartCommands.Add(HartCommand_141_0);

            //Command 141 - 1
            HartCommandData HartParameterCommandData_141_3 = new HartParameterCommandData(0, 32, HartCommandDataFormat.SignedInteger, "registers_long_value");

            // The type-option and address objects created for variant 0 are added again here and
            // in variant 2; only the value field is new.
            HartCommand HartCommand_141_1 = new HartCommand(141, 1, CommandType.Write);
            HartCommand_141_1.RequestData.Add(HartParameterCommandData_141_0);
            HartCommand_141_1.RequestData.Add(HartParameterCommandData_141_1);
            HartCommand_141_1.ResponseData.Add(HartParameterCommandData_141_3);

            HartCommands.Add(HartCommand_141_1);

            //Command 141 - 2
            HartCommandData HartParameterCommandData_141_4 = new HartParameterCommandData(0, 32, HartCommandDataFormat.UnsignedInteger, "registers_unsigned_long_value");

            // Variant 2 covers the same 0-to-32 span as variants 0 and 1 but reads it as
            // UnsignedInteger.
            HartCommand HartCommand_141_2 = new HartCommand(141, 2, CommandType.Write);
            HartCommand_141_2.RequestData.Add(HartParameterCommandData_141_0);
            HartCommand_141_2.RequestData.Add(HartParameterCommandData_141_1);
            HartCommand_141_2.ResponseData.Add(HartParameterCommandData_141_4);

            HartCommands.Add(HartCommand_141_2);

        }

        /// <summary>
        /// Adds three variants of command 142 whose request and response both carry the type
        /// option, the address and a 32-wide register value. As in Command141, the variants differ
        /// only in the format of the value.
        /// </summary>
        private void Command142()
        {
            //Command 142 - 0
            HartCommandData
            HartParameterCommandData_142_0 = new HartParameterCommandData(0, 8, HartCommandDataFormat.BitEnumerated, "registers_type_option"),
            HartParameterCommandData_142_1 = new HartParameterCommandData(8, 16, HartCommandDataFormat.UnsignedInteger, "registers_address"),
            HartParameterCommandData_142_2 = new HartParameterCommandData(24, 32, HartCommandDataFormat.IEEE32Bit754FloatingPoint, "registers_float_value");

            // Unlike 141, the value is part of the request, at 24, directly after the address (8
            // plus 16), so it is sent and not only returned.
            HartCommand HartCommand_142_0 = new HartCommand(142, 0, CommandType.Write);
            HartCommand_142_0.RequestData.Add(HartParameterCommandData_142_0);
            HartCommand_142_0.RequestData.Add(HartParameterCommandData_142_1);
            HartCommand_142_0.RequestData.Add(HartParameterCommandData_142_2);
            // The response repeats all three request objects in the same order, so the reply
            // layout mirrors the request.
            HartCommand_142_0.ResponseData.Add(HartParameterCommandData_142_0);
            HartCommand_142_0.ResponseData.Add(HartParameterCommandData_142_1);
            HartCommand_142_0.ResponseData.Add(HartParameterCommandData_142_2);

            HartCommands.Add(HartCommand_142_0);

            //Command 142 - 1
            HartCommandData HartParameterCommandData_142_3 = new HartParameterCommandData(24, 32, HartCommandDataFormat.SignedInteger, "registers_long_value");

            // The type-option and address objects of variant 0 are added again; only the value
            // field is new, now SignedInteger.
            HartCommand HartCommand_142_1 = new HartCommand(142, 1, CommandType.Write);
            HartCommand_142_1.RequestData.Add(HartParameterCommandData_142_0);
            HartCommand_142_1.RequestData.Add(HartParameterCommandData_142_1);
            HartCommand_142_1.RequestData.Add(HartParameterCommandData_142_3);
            HartCommand_142_1.ResponseData.Add(HartParameterCommandData_142_0);
            HartCommand_142_1.ResponseData.Add(HartParameterCommandData_142_1);
            HartCommand_142_1.ResponseData.Add(HartParameterCommandData_142_3);

            HartCommands.Add(HartCommand_142_1);

            //Command 142 - 2
            HartCommandData HartParameterCommandData_142_4 = new HartParameterCommandData(24, 32, HartCommandDataFormat.UnsignedInteger, "registers_unsigned_long_value");

            // Variant 2 sends and returns the value as UnsignedInteger, still starting at 24 with
            // width 32.
            HartCommand HartCommand_142_2 = new HartCommand(142, 2, CommandType.Write);
            HartCommand_142_2.RequestData.Add(HartParameterCommandData_142_0);
            HartCommand_142_2.RequestData.Add(HartParameterCommandData_142_1);
            HartCommand_142_2.RequestData.Add(HartParameterCommandData_142_4);
            HartCommand_142_2.ResponseData.Add(HartParameterCommandData_142_0);
            HartCommand_142_2.ResponseData.Add(HartParameterCommandData_142_1);
            HartCommand_142_2.ResponseData.Add(HartParameterCommandData_142_4);

            HartCommands.Add(HartCommand_142_2);
        }



        /// <summary>
        /// Adds six variants of command 143, each with the 141-style request of type option and
        /// address and a response of one value. Variants 0 and 1 return a 16-wide signed or
        /// unsigned value, and variants 2 to 5 return 8-wide signed and unsigned values.
        /// </summary>
        private void Command143()
        {
            //Command 143 - 0
            HartCommandData
            HartParameterCommandData_143_0 = new HartParameterCommandData(0, 8, HartCommandDataFormat.BitEnumerated, "registers_type_option"),
            HartParameterCommandData_143_1 = new HartParameterCommandData(8, 16, HartCommandDataFormat.UnsignedInteger, "registers_address"),
            HartParameterCommandData_143_2 = new HartParameterCommandData(0, 16, HartCommandDataFormat.SignedInteger, "registers_short_value");

            // Read as start and width, the request again spans 0 to 8 + 16 = 24.
            HartCommand HartCommand_143_0 = new HartCommand(143, 0, CommandType.Write);
            HartCommand_143_0.RequestData.Add(HartParameterCommandData_143_0);
            HartCommand_143_0.RequestData.Add(HartParameterCommandData_143_1);
            // Variant 0 returns a 16-wide SignedInteger starting at 0; variant 1 below returns the
            // same span as UnsignedInteger.
            HartCommand_143_0.ResponseData.Add(HartParameterCommandData_143_2);

            HartCommands.Add(HartCommand_143_0);

            //Command 143 - 1
            HartCommandData HartParameterCommandData_143_3 = new HartParameterCommandData(0, 16, HartCommandDataFormat.UnsignedInteger, "registers_unsigned_short_value");

            HartCommand HartCommand_143_1 = new HartCommand(143, 1, CommandType.Write);
            HartCommand_143_1.RequestData.Add(HartParameterCommandData_143_0);
            HartCommand_143_1.RequestData.Add(HartParameterCommandData_143_1);
            HartCommand_143_1.ResponseData.Add(HartParameterCommandData_143_3);

            HartCommands.Add(HartCommand_143_1);

            //Command 143 - 2
            HartCommandData HartParameterCommandData_143_4 = new HartParameterCommandData(8, 8, HartCommandDataFormat.SignedInteger, "registers_char_value");

            // The 8-wide variants come in pairs that share a name and format but differ in the
            // first number. For registers_char_value, variant 2 uses 8 and variant 3 uses 0, and
            // variants 4 and 5 do the same for registers_unsigned_char_value.
            HartCommand HartCommand_143_2 = new HartCommand(143, 2, CommandType.Write);
            HartCommand_143_2.RequestData.Add(HartParameterCommandData_143_0);
            HartCommand_143_2.RequestData.Add(HartParameterCommandData_143_1);
            HartCommand_143_2.ResponseData.Add(HartParameterCommandData_143_4);

            HartCommands.Add(HartCommand_143_2);

            //Command 143 - 3
            HartCommandData HartParameterCommandData_143_5 = new HartParameterCommandData(0, 8, HartCommandDataFormat.SignedInteger, "registers_char_value");

            // Same name and format as variant 2, but starting at 0 instead of 8.
            HartCommand HartCommand_143_3 = new HartCommand(143, 3, CommandType.Write);
            HartCommand_143_3.RequestData.Add(HartParameterCommandData_143_0);
            HartCommand_143_3.RequestData.Add(HartParameterCommandData_143_1);
            HartCommand_143_3.ResponseData.Add(HartParameterCommandData_143_5);

            HartCommands.Add(HartCommand_143_3);

            //Command 143 - 4
            HartCommandData HartParameterCommandData_143_6 = new HartParameterCommandData(8, 8, HartCommandDataFormat.UnsignedInteger, "registers_unsigned_char_value");

            // The UnsignedInteger counterpart of variant 2, starting at 8 with width 8.
            HartCommand HartCommand_143_4 = new HartCommand(143, 4, CommandType.Write);
            HartCommand_143_4.RequestData.Add(HartParameterCommandData_143_0);
            HartCommand_143_4.RequestData.Add(HartParameterCommandData_143_1);
            HartCommand_143_4.ResponseData.Add(HartParameterCommandData_143_6);

            HartCommands.Add(HartCommand_143_4);

            //Command 143 - 5
            HartCommandData HartParameterCommandData_143_7 = new HartParameterCommandData(0, 8, HartCommandDataFormat.UnsignedInteger, "registers_unsigned_char_value");

            // The UnsignedInteger counterpart of variant 3, starting at 0 with width 8.
            HartCommand HartCommand_143_5 = new HartCommand(143, 5, CommandType.Write);
            HartCommand_143_5.RequestData.Add(HartParameterCommandData_143_0);
            HartCommand_143_5.RequestData.Add(HartParameterCommandData_143_1);
            HartCommand_143_5.ResponseData.Add(HartParameterCommandData_143_7);

            // This last Add leaves HartCommands with six 143 entries, appended in the order 0 to
            // 5.
            HartCommands.Add(HartCommand_143_5);
        }

        #endregion Methods
    }
}
