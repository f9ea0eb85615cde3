/*
 * Defines, inside this HartBusMappingModel subclass, thirty entries of HART command 130, one for
 * each selector byte from 0 to 29. Each entry's request is that selector byte alone. Its response
 * layout echoes the byte, then a unit code, then an IEEE 754 float bound to a field of one of the
 * first six DvID entries. The entry is the selector modulo 6, and the selector's block of six
 * picks the field: 0–5 _USL, 6–11 _LSL, 12–17 _MinimumSpan, 18–23 _URV and 24–29 _LRV. The entries
 * are appended to HartCommands in selector order.
 */
namespace Dalsavio.MC0310.Dtm.Communication
{
    using SydaRio.DtmManager.Communication.Hart;
    using Dalsavio.G0310.Dtm.Shared.VariableID.CommonCommandVariableID;

    public partial class BusMappingModel : HartBusMappingModel
    {
        /// <summary>
        /// Builds the thirty entries with one copied block per selector rather than a loop. Each
        /// block creates new data objects and a new HartCommand, so no object is shared between two
        /// entries. Indices 0 to 5 of DvID must all resolve when this runs. The explicit casts need
        /// each of those entries to be a DeviceVariableIDBase.
        /// </summary>
        private void Command130()
        {
            // selcet dv
            byte loop = 0;
            // The request carries only the selector: position 0, width 8, unsigned. In this first
            // block the selector is 0.
            HartConstantCommandData<byte> request130 = new HartConstantCommandData<byte>(0, 8, HartCommandDataFormat.Unsigned, loop);
            // Unit code of DvID[0] at position 8, width 8, right after the echoed selector. Every
            // block takes its unit from the same entry as its float, so each value is paired with
            // its own variable's unit.
            HartParameterCommandData response130_a = new HartParameterCommandData(8, 8, HartCommandDataFormat.UniversalUnit, ((DeviceVariableIDBase)this.DvID[0])._Unit);
            // Float at position 16, width 32, bound to _USL of entry 0. The fields at positions 0,
            // 8 and 16 with widths 8, 8 and 32 follow one another with no gap or overlap, and
            // every block keeps this layout.
            HartParameterCommandData response130_b = new HartParameterCommandData(16, 32, HartCommandDataFormat.FloatIEEE754,
                ((DeviceVariableIDBase)this.DvID[0])._USL);
            // The selector is also given to the HartCommand constructor. All thirty entries share
            // number 130 and CommandType.Common, and differ only by this value and their bound
            // fields.
            HartCommand cmd130 = new HartCommand(130, loop, CommandType.Common);
            cmd130.RequestData.Add(request130);
            // The same request130 object goes into RequestData and ResponseData, so the first
            // response field is described by the object that defines the selector sent.
            cmd130.ResponseData.Add(request130);
            cmd130.ResponseData.Add(response130_a);
            cmd130.ResponseData.Add(response130_b);
            // Appending here sets the order in HartCommands: selector 0 first, selector 29 last.
            this.HartCommands.Add(cmd130);

            // Reassigning loop and the data variables creates new objects. The entry appended
            // above keeps its own objects, so its selector stays 0.
            loop = 1;
            request130 = new HartConstantCommandData<byte>(0, 8, HartCommandDataFormat.Unsigned, loop);
            // Selector 1 gives 1 mod 6 = 1 in block 0, so the unit and the _USL value below both
            // come from DvID[1].
            response130_a = new HartParameterCommandData(8, 8, HartCommandDataFormat.UniversalUnit, ((DeviceVariableIDBase)this.DvID[1])._Unit);
            response130_b = new HartParameterCommandData(16, 32, HartCommandDataFormat.FloatIEEE754,
                ((DeviceVariableIDBase)this.DvID[1])._USL);
            cmd130 = new HartCommand(130, loop, CommandType.Common);
            cmd130.RequestData.Add(request130);
            cmd130.ResponseData.Add(request130);
            cmd130.ResponseData.Add(response130_a);
            cmd130.ResponseData.Add(response130_b);
            this.HartCommands.Add(cmd130);

            // Selector 2 gives 2 mod 6 = 2 in block 0, so this entry maps DvID[2]._USL.
            loop = 2;
            request130 = new HartConstantCommandData<byte>(0, 8, HartCommandDataFormat.Unsigned, loop);
            response130_a = new HartParameterCommandData(8, 8, HartCommandDataFormat.UniversalUnit, ((DeviceVariableIDBase)this.DvID[2])._Unit);
            response130_b = new HartParameterCommandData(16, 32, HartCommandDataFormat.FloatIEEE754,
                ((DeviceVariableIDBase)this.DvID[2])._USL);
            cmd130 = new HartCommand(130, loop, CommandType.Common);
            cmd130.RequestData.Add(request130);
            cmd130.ResponseData.Add(request130);
            cmd130.ResponseData.Add(response130_a);
            cmd130.ResponseData.Add(response130_b);
            this.HartCommands.Add(cmd130);

            // Selector 3 maps DvID[3] with _USL.
            loop = 3;
            request130 = new HartConstantCommandData<byte>(0, 8, HartCommandDataFormat.Unsigned, loop);
            response130_a = new HartParameterCommandData(8, 8, HartCommandDataFormat.UniversalUnit, ((DeviceVariableIDBase)this.DvID[3])._Unit);
            response130_b = new HartParameterCommandData(16, 32, HartCommandDataFormat.FloatIEEE754,
                ((DeviceVariableIDBase)this.DvID[3])._USL);
            cmd130 = new HartCommand(130, loop, CommandType.Common);
            cmd130.RequestData.Add(request130);
            cmd130.ResponseData.Add(request130);
            cmd130.ResponseData.Add(response130_a);
            cmd130.ResponseData.Add(response130_b);
            this.HartCommands.Add(cmd130);

            // Selector 4 maps DvID[4] with _USL.
            loop = 4;
            request130 = new HartConstantCommandData<byte>(0, 8, HartCommandDataFormat.Unsigned, loop);
            response130_a = new HartParameterCommandData(8, 8, HartCommandDataFormat.UniversalUnit, ((DeviceVariableIDBase)this.DvID[4])._Unit);
            response130_b = new HartParameterCommandData(16, 32, HartCommandDataFormat.FloatIEEE754,
                ((DeviceVariableIDBase)this.DvID[4])._USL);
            cmd130 = new HartCommand(130, loop, CommandType.Common);
            cmd130.RequestData.Add(request130);
            cmd130.ResponseData.Add(request130);
            cmd130.ResponseData.Add(response130_a);
            cmd130.ResponseData.Add(response130_b);
            this.HartCommands.Add(cmd130);

            // Selector 5 maps DvID[5] with _USL and ends the _USL block. DvID[5] is the highest
            // index this method reads.
            loop = 5;
            request130 = new HartConstantCommandData<byte>(0, 8, HartCommandDataFormat.Unsigned, loop);
            response130_a = new HartParameterCommandData(8, 8, HartCommandDataFormat.UniversalUnit, ((DeviceVariableIDBase)this.DvID[5])._Unit);
            response130_b = new HartParameterCommandData(16, 32, HartCommandDataFormat.FloatIEEE754,
                ((DeviceVariableIDBase)this.DvID[5])._USL);
            cmd130 = new HartCommand(130, loop, CommandType.Common);
            cmd130.RequestData.Add(request130);
            cmd130.ResponseData.Add(request130);
            cmd130.ResponseData.Add(response130_a);
            cmd130.ResponseData.Add(response130_b);
            this.HartCommands.Add(cmd130);

            // Selector 6 starts the second block of six: 6 mod 6 = 0, so DvID[0] again, now bound
            // to _LSL instead of _USL.
            loop = 6;
            request130 = new HartConstantCommandData<byte>(0, 8, HartCommandDataFormat.Unsigned, loop);
            response130_a = new HartParameterCommandData(8, 8, HartCommandDataFormat.UniversalUnit, ((DeviceVariableIDBase)this.DvID[0])._Unit);
            // response130_c is a new variable for the _LSL blocks. Its position 16 and width 32
            // match the _USL entries, so only the bound field differs.
            HartParameterCommandData response130_c = new HartParameterCommandData(16, 32, HartCommandDataFormat.FloatIEEE754,
                ((DeviceVariableIDBase)this.DvID[0])._LSL);
            cmd130 = new HartCommand(130, loop, CommandType.Common);
            cmd130.RequestData.Add(request130);
            cmd130.ResponseData.Add(request130);
            cmd130.ResponseData.Add(response130_a);
            // The _LSL float, not response130_b, is the third response field of this entry.
            cmd130.ResponseData.Add(response130_c);
            this.HartCommands.Add(cmd130);

            // Selector 7 gives 7 mod 6 = 1, so this entry maps DvID[1]._LSL.
            loop = 7;
            request130 = new HartConstantCommandData<byte>(0, 8, HartCommandDataFormat.Unsigned, loop);
            response130_a = new HartParameterCommandData(8, 8, HartCommandDataFormat.UniversalUnit, ((DeviceVariableIDBase)this.DvID[1])._Unit);
            response130_c = new HartParameterCommandData(16, 32, HartCommandDataFormat.FloatIEEE754,
                ((DeviceVariableIDBase)this.DvID[1])._LSL);
            cmd130 = new HartCommand(130, loop, CommandType.Common);
            cmd130.RequestData.Add(request130);
            cmd130.ResponseData.Add(request130);
            cmd130.ResponseData.Add(response130_a);
            cmd130.ResponseData.Add(response130_c);
            this.HartCommands.Add(cmd130);

            // Selector 8 gives 8 mod 6 = 2, so this entry maps DvID[2]._LSL.
            loop = 8;
            request130 = new HartConstantCommandData<byte>(0, 8, HartCommandDataFormat.Unsigned, loop);
            response130_a = new HartParameterCommandData(8, 8, HartCommandDataFormat.UniversalUnit, ((DeviceVariableIDBase)this.DvID[2])._Unit);
            response130_c = new HartParameterCommandData(16, 32, HartCommandDataFormat.FloatIEEE754,
                ((DeviceVariableIDBase)this.DvID[2])._LSL);
            cmd130 = new HartCommand(130, loop, CommandType.Common);
            cmd130.RequestData.Add(request130);
            cmd130.ResponseData.Add(request130);
            cmd130.ResponseData.Add(response130_a);
            cmd130.ResponseData.Add(response130_c);
            this.HartCommands.Add(cmd130);

            // Selector 9 gives 9 mod 6 = 3, so this entry maps DvID[3]._LSL.
            loop = 9;
            request130 = new HartConstantCommandData<byte>(0, 8, HartCommandDataFormat.Unsigned, loop);
            response130_a = new HartParameterCommandData(8, 8, HartCommandDataFormat.UniversalUnit, ((DeviceVariableIDBase)this.DvID[3])._Unit);
            response130_c = new HartParameterCommandData(16, 32, HartCommandDataFormat.FloatIEEE754,
                ((DeviceVariableIDBase)this.DvID[3])._LSL);
            cmd130 = new HartCommand(130, loop, CommandType.Common);
            cmd130.RequestData.Add(request130);
            cmd130.ResponseData.Add(request130);
            cmd130.ResponseData.Add(response130_a);
            cmd130.ResponseData.Add(response130_c);
            this.HartCommands.Add(cmd130);

            // Selector 10 gives 10 mod 6 = 4, so this entry maps DvID[4]._LSL.
            loop = 10;
            request130 = new HartConstantCommandData<byte>(0, 8, HartCommandDataFormat.Unsigned, loop);
            response130_a = new HartParameterCommandData(8, 8, HartCommandDataFormat.UniversalUnit, ((DeviceVariableIDBase)this.DvID[4])._Unit);
            response130_c = new HartParameterCommandData(16, 32, HartCommandDataFormat.FloatIEEE754,
                ((DeviceVariableIDBase)this.DvID[4])._LSL);
            cmd130 = new HartCommand(130, loop, CommandType.Common);
            cmd130.RequestData.Add(request130);
            cmd130.ResponseData.Add(request130);
            cmd130.ResponseData.Add(response130_a);
            cmd130.ResponseData.Add(response130_c);
            this.HartCommands.Add(cmd130);

            // Selector 11 gives 11 mod 6 = 5, so this entry maps DvID[5]._LSL and ends the _LSL
            // block.
            loop = 11;
            request130 = new HartConstantCommandData<byte>(0, 8, HartCommandDataFormat.Unsigned, loop);
            response130_a = new HartParameterCommandData(8, 8, HartCommandDataFormat.UniversalUnit, ((DeviceVariableIDBase)this.DvID[5])._Unit);
            response130_c = new HartParameterCommandData(16, 32, HartCommandDataFormat.FloatIEEE754,
                ((DeviceVariableIDBase)this.DvID[5])._LSL);
            cmd130 = new HartCommand(130, loop, CommandType.Common);
            cmd130.RequestData.Add(request130);
            cmd130.ResponseData.Add(request130);
            cmd130.ResponseData.Add(response130_a);
            cmd130.ResponseData.Add(response130_c);
            this.HartCommands.Add(cmd130);

            // Selector 12 starts the third block: 12 mod 6 = 0, so DvID[0], now bound to
            // _MinimumSpan.
            loop = 12;
            request130 = new HartConstantCommandData<byte>(0, 8, HartCommandDataFormat.Unsigned, loop);
            response130_a = new HartParameterCommandData(8, 8, HartCommandDataFormat.UniversalUnit, ((DeviceVariableIDBase)this.DvID[0])._Unit);
            // response130_d holds the _MinimumSpan binding. Like the others, it sits at position
            // 16 with width 32, after the unit byte.
            HartParameterCommandData response130_d = new HartParameterCommandData(16, 32, HartCommandDataFormat.FloatIEEE754,
                ((DeviceVariableIDBase)this.DvID[0])._MinimumSpan);
            cmd130 = new HartCommand(130, loop, CommandType.Common);
            cmd130.RequestData.Add(request130);
            cmd130.ResponseData.Add(request130);
            cmd130.ResponseData.Add(response130_a);
            cmd130.ResponseData.Add(response130_d);
            this.HartCommands.Add(cmd130);

            // Selector 13 gives 13 mod 6 = 1, so this entry maps DvID[1]._MinimumSpan.
            loop = 13;
            request130 = new HartConstantCommandData<byte>(0, 8, HartCommandDataFormat.Unsigned, loop);
            response130_a = new HartParameterCommandData(8, 8, HartCommandDataFormat.UniversalUnit, ((DeviceVariableIDBase)this.DvID[1])._Unit);
            response130_d = new HartParameterCommandData(16, 32, HartCommandDataFormat.FloatIEEE754,
                ((DeviceVariableIDBase)this.DvID[1])._MinimumSpan);
            cmd130 = new HartCommand(130, loop, CommandType.Common);
            cmd130.RequestData.Add(request130);
            cmd130.ResponseData.Add(request130);
            cmd130.ResponseData.Add(response130_a);
            cmd130.ResponseData.Add(response130_d);
            this.HartCommands.Add(cmd130);

            // Selector 14 gives 14 = 12 + 2, so this entry maps DvID[2]._MinimumSpan.
            loop = 14;
            request130 = new HartConstantCommandData<byte>(0, 8, HartCommandDataFormat.Unsigned, loop);
            response130_a = new HartParameterCommandData(8, 8, HartCommandDataFormat.UniversalUnit, ((DeviceVariableIDBase)this.DvID[2])._Unit);
            response130_d = new HartParameterCommandData(16, 32, HartCommandDataFormat.FloatIEEE754,
                ((DeviceVariableIDBase)this.DvID[2])._MinimumSpan);
            cmd130 = new HartCommand(130, loop, CommandType.Common);
            cmd130.RequestData.Add(request130);
            cmd130.ResponseData.Add(request130);
            cmd130.ResponseData.Add(response130_a);
            cmd130.ResponseData.Add(response130_d);
            this.HartCommands.Add(cmd130);

            // Selector 15 gives 15 mod 6 = 3, so this entry maps DvID[3]._MinimumSpan.
            loop = 15;
            request130 = new HartConstantCommandData<byte>(0, 8, HartCommandDataFormat.Unsigned, loop);
            response130_a = new HartParameterCommandData(8, 8, HartCommandDataFormat.UniversalUnit, ((DeviceVariableIDBase)this.DvID[3])._Unit);
            response130_d = new HartParameterCommandData(16, 32, HartCommandDataFormat.FloatIEEE754,
                ((DeviceVariableIDBase)this.DvID[3])._MinimumSpan);
            cmd130 = new HartCommand(130, loop, CommandType.Common);
            cmd130.RequestData.Add(request130);
            cmd130.ResponseData.Add(request130);
            cmd130.ResponseData.Add(response130_a);
            cmd130.ResponseData.Add(response130_d);
            this.HartCommands.Add(cmd130);

            // Selector 16 gives 16 mod 6 = 4, so this entry maps DvID[4]._MinimumSpan.
            loop = 16;
            request130 = new HartConstantCommandData<byte>(0, 8, HartCommandDataFormat.Unsigned, loop);
            response130_a = new HartParameterCommandData(8, 8, HartCommandDataFormat.UniversalUnit, ((DeviceVariableIDBase)this.DvID[4])._Unit);
            response130_d = new HartParameterCommandData(16, 32, HartCommandDataFormat.FloatIEEE754,
                ((DeviceVariableIDBase)this.DvID[4])._MinimumSpan);
            cmd130 = new HartCommand(130, loop, CommandType.Common);
            cmd130.RequestData.Add(request130);
            cmd130.ResponseData.Add(request130);
            cmd130.ResponseData.Add(response130_a);
            cmd130.ResponseData.Add(response130_d);
            this.HartCommands.Add(cmd130);

            // Selector 17 gives 17 mod 6 = 5, so this entry maps DvID[5]._MinimumSpan and ends the
            // third block.
            loop = 17;
            request130 = new HartConstantCommandData<byte>(0, 8, HartCommandDataFormat.Unsigned, loop);
            response130_a = new HartParameterCommandData(8, 8, HartCommandDataFormat.UniversalUnit, ((DeviceVariableIDBase)this.DvID[5])._Unit);
            response130_d = new HartParameterCommandData(16, 32, HartCommandDataFormat.FloatIEEE754,
                ((DeviceVariableIDBase)this.DvID[5])._MinimumSpan);
            cmd130 = new HartCommand(130, loop, CommandType.Common);
            cmd130.RequestData.Add(request130);
            cmd130.ResponseData.Add(request130);
            cmd130.ResponseData.Add(response130_a);
            cmd130.ResponseData.Add(response130_d);
            this.HartCommands.Add(cmd130);

            // Selector 18 starts the fourth block: 18 mod 6 = 0, so DvID[0], now bound to _URV.
            loop = 18;
            request130 = new HartConstantCommandData<byte>(0, 8, HartCommandDataFormat.Unsigned, loop);
            response130_a = new HartParameterCommandData(8, 8, HartCommandDataFormat.UniversalUnit, ((DeviceVariableIDBase)this.DvID[0])._Unit);
            // _URV is read from DvID[0] with no cast, so it is reachable on DvID's element type.
            // The unit above still goes through the DeviceVariableIDBase cast.
            HartParameterCommandData response130_e = new HartParameterCommandData(16, 32, HartCommandDataFormat.FloatIEEE754,
                this.DvID[0]._URV);
            cmd130 = new HartCommand(130, loop, CommandType.Common);
            cmd130.RequestData.Add(request130);
            cmd130.ResponseData.Add(request130);
            cmd130.ResponseData.Add(response130_a);
            cmd130.ResponseData.Add(response130_e);
            this.HartCommands.Add(cmd130);

            // Selector 19 gives 19 mod 6 = 1, so this entry maps DvID[1]._URV.
            loop = 19;
            request130 = new HartConstantCommandData<byte>(0, 8, HartCommandDataFormat.Unsigned, loop);
            response130_a = new HartParameterCommandData(8, 8, HartCommandDataFormat.UniversalUnit, ((DeviceVariableIDBase)this.DvID[1])._Unit);
            response130_e = new HartParameterCommandData(16, 32, HartCommandDataFormat.FloatIEEE754,
                this.DvID[1]._URV);
            cmd130 = new HartCommand(130, loop, CommandType.Common);
            cmd130.RequestData.Add(request130);
            cmd130.ResponseData.Add(request130);
            cmd130.ResponseData.Add(response130_a);
            cmd130.ResponseData.Add(response130_e);
            this.HartCommands.Add(cmd130);

            // Selector 20 gives 20 mod 6 = 2, so this entry maps DvID[2]._URV.
            loop = 20;
            request130 = new HartConstantCommandData<byte>(0, 8, HartCommandDataFormat.Unsigned, loop);
            response130_a = new HartParameterCommandData(8, 8, HartCommandDataFormat.UniversalUnit, ((DeviceVariableIDBase)this.DvID[2])._Unit);
            response130_e = new HartParameterCommandData(16, 32, HartCommandDataFormat.FloatIEEE754,
                this.DvID[2]._URV);
            cmd130 = new HartCommand(130, loop, CommandType.Common);
            cmd130.RequestData.Add(request130);
            cmd130.ResponseData.Add(request130);
            cmd130.ResponseData.Add(response130_a);
            cmd130.ResponseData.Add(response130_e);
            this.HartCommands.Add(cmd130);

            // Selector 21 gives 21 mod 6 = 3, so this entry maps DvID[3]._URV.
            loop = 21;
            request130 = new HartConstantCommandData<byte>(0, 8, HartCommandDataFormat.Unsigned, loop);
            response130_a = new HartParameterCommandData(8, 8, HartCommandDataFormat.UniversalUnit, ((DeviceVariableIDBase)this.DvID[3])._Unit);
            response130_e = new HartParameterCommandData(16, 32, HartCommandDataFormat.FloatIEEE754,
                this.DvID[3]._URV);
            cmd130 = new HartCommand(130, loop, CommandType.Common);
            cmd130.RequestData.Add(request130);
            cmd130.ResponseData.Add(request130);
            cmd130.ResponseData.Add(response130_a);
            cmd130.ResponseData.Add(response130_e);
            this.HartCommands.Add(cmd130);

            // Selector 22 gives 22 mod 6 = 4, so this entry maps DvID[4]._URV.
            loop = 22;
            request130 = new HartConstantCommandData<byte>(0, 8, HartCommandDataFormat.Unsigned, loop);
            response130_a = new HartParameterCommandData(8, 8, HartCommandDataFormat.UniversalUnit, ((DeviceVariableIDBase)this.DvID[4])._Unit);
            response130_e = new HartParameterCommandData(16, 32, HartCommandDataFormat.FloatIEEE754,
                this.DvID[4]._URV);
            cmd130 = new HartCommand(130, loop, CommandType.Common);
            cmd130.RequestData.Add(request130);
            cmd130.ResponseData.Add(request130);
            cmd130.ResponseData.Add(response130_a);
            cmd130.ResponseData.Add(response130_e);
            this.HartCommands.Add(cmd130);

            // Selector 23 gives 23 mod 6 = 5, so this entry maps DvID[5]._URV and ends the fourth
            // block.
            loop = 23;
            request130 = new HartConstantCommandData<byte>(0, 8, HartCommandDataFormat.Unsigned, loop);
            response130_a = new HartParameterCommandData(8, 8, HartCommandDataFormat.UniversalUnit, ((DeviceVariableIDBase)this.DvID[5])._Unit);
            response130_e = new HartParameterCommandData(16, 32, HartCommandDataFormat.FloatIEEE754,
                this.DvID[5]._URV);
            cmd130 = new HartCommand(130, loop, CommandType.Common);
            cmd130.RequestData.Add(request130);
            cmd130.ResponseData.Add(request130);
            cmd130.ResponseData.Add(response130_a);
            cmd130.ResponseData.Add(response130_e);
            this.HartCommands.Add(cmd130);

            // Selector 24 starts the fifth and last block: 24 mod 6 = 0, so DvID[0], now bound to
            // _LRV.
            loop = 24;
            request130 = new HartConstantCommandData<byte>(0, 8, HartCommandDataFormat.Unsigned, loop);
            response130_a = new HartParameterCommandData(8, 8, HartCommandDataFormat.UniversalUnit, ((DeviceVariableIDBase)this.DvID[0])._Unit);
            // Like _URV, _LRV is read without the cast, while the unit keeps the cast.
            HartParameterCommandData response130_f = new HartParameterCommandData(16, 32, HartCommandDataFormat.FloatIEEE754,
                this.DvID[0]._LRV);
            cmd130 = new HartCommand(130, loop, CommandType.Common);
            cmd130.RequestData.Add(request130);
            cmd130.ResponseData.Add(request130);
            cmd130.ResponseData.Add(response130_a);
            cmd130.ResponseData.Add(response130_f);
            this.HartCommands.Add(cmd130);

            // Selector 25 gives 25 mod 6 = 1, so this entry maps DvID[1]._LRV.
            loop = 25;
            request130 = new HartConstantCommandData<byte>(0, 8, HartCommandDataFormat.Unsigned, loop);
            response130_a = new HartParameterCommandData(8, 8, HartCommandDataFormat.UniversalUnit, ((DeviceVariableIDBase)this.DvID[1])._Unit);
            response130_f = new HartParameterCommandData(16, 32, HartCommandDataFormat.FloatIEEE754,
                this.DvID[1]._LRV);
            cmd130 = new HartCommand(130, loop, CommandType.Common);
            cmd130.RequestData.Add(request130);
            cmd130.ResponseData.Add(request130);
            cmd130.ResponseData.Add(response130_a);
            cmd130.ResponseData.Add(response130_f);
            this.HartCommands.Add(cmd130);

            // Selector 26 gives 26 mod 6 = 2, so this entry maps DvID[2]._LRV.
            loop = 26;
            request130 = new HartConstantCommandData<byte>(0, 8, HartCommandDataFormat.Unsigned, loop);
            response130_a = new HartParameterCommandData(8, 8, HartCommandDataFormat.UniversalUnit, ((DeviceVariableIDBase)this.DvID[2])._Unit);
            response130_f = new HartParameterCommandData(16, 32, HartCommandDataFormat.FloatIEEE754,
                this.DvID[2]._LRV);
            cmd130 = new HartCommand(130, loop, CommandType.Common);
            cmd130.RequestData.Add(request130);
            cmd130.ResponseData.Add(request130);
            cmd130.ResponseData.Add(response130_a);
            cmd130.ResponseData.Add(response130_f);
            this.HartCommands.Add(cmd130);

            // Selector 27 gives 27 mod 6 = 3, so this entry maps DvID[3]._LRV.
            loop = 27;
            request130 = new HartConstantCommandData<byte>(0, 8, HartCommandDataFormat.Unsigned, loop);
            response130_a = new HartParameterCommandData(8, 8, HartCommandDataFormat.UniversalUnit, ((DeviceVariableIDBase)this.DvID[3])._Unit);
            response130_f = new HartParameterCommandData(16, 32, HartCommandDataFormat.FloatIEEE754,
                this.DvID[3]._LRV);
            cmd130 = new HartCommand(130, loop, CommandType.Common);
            cmd130.RequestData.Add(request130);
            cmd130.ResponseData.Add(request130);
            cmd130.ResponseData.Add(response130_a);
            cmd130.ResponseData.Add(response130_f);
            this.HartCommands.Add(cmd130);

            // Selector 28 gives 28 mod 6 = 4, so this entry maps DvID[4]._LRV.
            loop = 28;
            request130 = new HartConstantCommandData<byte>(0, 8, HartCommandDataFormat.Unsigned, loop);
            response130_a = new HartParameterCommandData(8, 8, HartCommandDataFormat.UniversalUnit, ((DeviceVariableIDBase)this.DvID[4])._Unit);
            response130_f = new HartParameterCommandData(16, 32, HartCommandDataFormat.FloatIEEE754,
                this.DvID[4]._LRV);
            cmd130 = new HartCommand(130, loop, CommandType.Common);
            cmd130.RequestData.Add(request130);
            cmd130.ResponseData.Add(request130);
            cmd130.ResponseData.Add(response130_a);
            cmd130.ResponseData.Add(response130_f);
            this.HartCommands.Add(cmd130);

            // Selector 29 gives 29 = 24 + 5, so this entry maps DvID[5]._LRV. It is the highest
            // selector defined, and each of the five fields is mapped for all six entries.
            loop = 29;
            request130 = new HartConstantCommandData<byte>(0, 8, HartCommandDataFormat.Unsigned, loop);
            response130_a = new HartParameterCommandData(8, 8, HartCommandDataFormat.UniversalUnit, ((DeviceVariableIDBase)this.DvID[5])._Unit);
            response130_f = new HartParameterCommandData(16, 32, HartCommandDataFormat.FloatIEEE754,
                this.DvID[5]._LRV);
            cmd130 = new HartCommand(130, loop, CommandType.Common);
            cmd130.RequestData.Add(request130);
            cmd130.ResponseData.Add(request130);
            cmd130.ResponseData.Add(response130_a);
            cmd130.ResponseData.Add(response130_f);
            // The thirtieth and last entry is appended here. HartCommands then holds thirty
            // command-130 entries from this method, one per selector from 0 to 29.
            this.HartCommands.Add(cmd130);
        }
    }
}
