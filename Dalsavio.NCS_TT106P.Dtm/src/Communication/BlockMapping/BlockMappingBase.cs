/*
 * Builds the table that ties a device block's parameters to PROFIBUS PA slot/index records. Each
 * record is a ProfibusIndexMapping whose ProfibusParameterData lists parameters by identifier, bit
 * offset, bit width and converters. SetBusMapping drives the work: it appends the standard block
 * records at relative indexes 0 to 7 (and 8 for function blocks), then calls two abstract hooks so
 * a derived block can add its own records, for example through the SetDs...Mapping helpers. The
 * abstract Get...ParamIds methods supply the parameter identifiers, so the derived class decides
 * which identifiers fill each fixed layout. Every record is appended, in call order, to the one
 * list passed in at construction.
 */
using System.Collections.Generic;
using SydaRio.DtmManager.Communication.Profibus.ParameterMapping;
using SydaRio.DtmManager.Communication.Profibus.Util;
using Dalsavio.NCS_TT106P.Dtm.Shared.PaParameterIds;

namespace Dalsavio.NCS_TT106P.Dtm.Communication.BlockMapping {
    /// <summary>
    /// Derived classes must supply the five identifier sets and the two hook methods. The base
    /// class fixes the bit layout of each record, so the same layouts are reused by every class
    /// deriving from it.
    /// </summary>
    internal abstract class BlockMappingBase {
        /// <summary>
        /// Holds the list given to the constructor itself, so every record added here lands in the
        /// caller's list. Nothing here clears or reorders it, and calling SetBusMapping twice
        /// appends the standard records a second time.
        /// </summary>
        protected readonly IList<ProfibusIndexMapping> IndexMappings;
        /// <summary>
        /// Slot is the PA slot of every record this object creates. StartIndex is the absolute
        /// index of relative index 0, so the same block-local numbers work for blocks placed at
        /// different index bases.
        /// </summary>
        protected readonly byte Slot, StartIndex;

        /// <summary>
        /// startIndex defaults to 0, in which case relative and absolute indexes are equal. The
        /// list is not checked for null; a null list only fails when the first record is added to
        /// it.
        /// </summary>
        protected BlockMappingBase(IList<ProfibusIndexMapping> indexMappings, byte slot, byte startIndex = 0) {
            this.IndexMappings = indexMappings;
            this.Slot = slot;
            this.StartIndex = startIndex;
        }

        /// <summary>
        /// Creates a fresh record for one index but does not add it to IndexMappings. Each caller
        /// fills ProfibusParameterData and then adds the record itself, so a record that is built
        /// but never added is simply dropped.
        /// </summary>
        protected ProfibusIndexMapping GetProfibusPaIndexMapping(byte relativeIndex) {
            // The sum is computed as int and cast to byte, so in an unchecked context it wraps:
            // StartIndex 250 with relative index 8 gives 258, which is stored as 2. With
            // StartIndex 16, relative 7 gives absolute index 23.
            return new ProfibusIndexMapping(this.Slot, (byte)(this.StartIndex + relativeIndex));
        }

        /// <summary>
        /// Order matters for the list: standard records come first, then additional ones, then
        /// specific ones. blockObject only decides whether the batch record is built and is not
        /// stored. An override that skips the base call must build the standard records itself
        /// through SetBlockStandardParametersMapping.
        /// </summary>
        public virtual void SetBusMapping(byte blockObject) {
            SetBlockStandardParametersMapping(blockObject);
            this.SetBlockAdditionalParametersMapping();
            this.SetBlockSpecificParametersMapping();
        }
        /// <summary>
        /// Both hooks run after the standard records, in this order. A derived class adds its
        /// further records here, using relative indexes the standard set leaves free: 0 to 7 are
        /// always taken, and 8 is taken for function blocks.
        /// </summary>
        protected abstract void SetBlockAdditionalParametersMapping();
        protected abstract void SetBlockSpecificParametersMapping();

        /// <summary>
        /// Appends the records for relative indexes 0 through 7 in ascending order. Index 8 is
        /// added last, and only when blockObject equals Shared.Constants.BlockObjectFunctionBlock,
        /// so for other block kinds relative 8 stays free.
        /// </summary>
        protected void SetBlockStandardParametersMapping(byte blockObject) {
            SetBlockObjectMapping();
            SetSimpleStandardParametersMapping();
            SetModeBlkMapping();
            SetAlarmSumMapping();
            if (blockObject == Shared.Constants.BlockObjectFunctionBlock) {
                SetBatchMapping();
            }
        }

        /// <summary>
        /// Supplies the identifiers for the fields of the record at relative index 0; the base
        /// class decides only their offsets and widths.
        /// </summary>
        protected abstract Ds32ParamIds GetDs32ParameterIds();

        /// <summary>
        /// Lays out the record at relative index 0 as thirteen packed fields covering 160 bits (20
        /// bytes). Each field starts where the previous one ends: for example, Dev_Rev sits at 32
        /// for 16 bits, so Dev_Rev_Comp starts at 48.
        /// </summary>
        private void SetBlockObjectMapping() {
            var blockObjectIds = GetDs32ParameterIds();
            var index = GetProfibusPaIndexMapping(0);
            // Only a to-value converter is given for the fields of this record. The two-way
            // entries further down also pass a ConvertFrom... converter.
            index.ProfibusParameterData.Add(new ProfibusParameterMapping<byte>(blockObjectIds.Reserved, 0, 8, ProfibusBusMappingConverters.ConvertToByte));
            index.ProfibusParameterData.Add(new ProfibusParameterMapping<byte>(blockObjectIds.Block_Object, 8, 8, ProfibusBusMappingConverters.ConvertToByte));
            index.ProfibusParameterData.Add(new ProfibusParameterMapping<byte>(blockObjectIds.Parent_Class, 16, 8, ProfibusBusMappingConverters.ConvertToByte));
            index.ProfibusParameterData.Add(new ProfibusParameterMapping<byte>(blockObjectIds.Class, 24, 8, ProfibusBusMappingConverters.ConvertToByte));
            index.ProfibusParameterData.Add(new ProfibusParameterMapping<ushort>(blockObjectIds.Dev_Rev, 32, 16, ProfibusBusMappingConverters.ConvertToUInt16));
            index.ProfibusParameterData.Add(new ProfibusParameterMapping<ushort>(blockObjectIds.Dev_Rev_Comp, 48, 16, ProfibusBusMappingConverters.ConvertToUInt16));
            index.ProfibusParameterData.Add(new ProfibusParameterMapping<ushort>(blockObjectIds.DD_Revision, 64, 16, ProfibusBusMappingConverters.ConvertToUInt16));
            index.ProfibusParameterData.Add(new ProfibusParameterMapping<ushort>(blockObjectIds.Profile, 80, 16, ProfibusBusMappingConverters.ConvertToUInt16));
            index.ProfibusParameterData.Add(new ProfibusParameterMapping<ushort>(blockObjectIds.Profile_Revision, 96, 16, ProfibusBusMappingConverters.ConvertToUInt16));
            // Execution_Time is a single byte at 112, which is why Number_of_Parameters starts at
            // 120 and not on a multiple of 16.
            index.ProfibusParameterData.Add(new ProfibusParameterMapping<byte>(blockObjectIds.Execution_Time, 112, 8, ProfibusBusMappingConverters.ConvertToByte));
            index.ProfibusParameterData.Add(new ProfibusParameterMapping<ushort>(blockObjectIds.Number_of_Parameters, 120, 16, ProfibusBusMappingConverters.ConvertToUInt16));
            index.ProfibusParameterData.Add(new ProfibusParameterMapping<ushort>(blockObjectIds.Address_of_View_1, 136, 16, ProfibusBusMappingConverters.ConvertToUInt16));
            // Number_of_Views ends the record at bit 160.
            index.ProfibusParameterData.Add(new ProfibusParameterMapping<byte>(blockObjectIds.Number_of_Views, 152, 8, ProfibusBusMappingConverters.ConvertToByte));
            IndexMappings.Add(index);
        }

        protected abstract SimpleStandardParamIds GetSimpleStandardParameterIds();
        /// <summary>
        /// Unlike the other standard records, these five parameters each get their own index
        /// (relative 1 to 5), each with one field starting at bit 0.
        /// </summary>
        private void SetSimpleStandardParametersMapping() {

            var standardParameterIds = this.GetSimpleStandardParameterIds();
            
            var indexStRev = GetProfibusPaIndexMapping(1);
            // StRev gets only a to-value converter. The next entries also pass a ConvertFrom...
            // converter, which gives them a path back to raw data.
            indexStRev.ProfibusParameterData.Add(new ProfibusParameterMapping<ushort>(standardParameterIds.StRev, 0, 16, ProfibusBusMappingConverters.ConvertToUInt16));
            IndexMappings.Add(indexStRev);

            var indexTagDesc = GetProfibusPaIndexMapping(2);
            // 256 bits is 32 bytes of text, handled by the string converters in both directions.
            indexTagDesc.ProfibusParameterData.Add(new ProfibusParameterMapping<string>(standardParameterIds.TagDesc, 0, 256,
                ProfibusBusMappingConverters.ConvertToString,
                ProfibusBusMappingConverters.ConvertFromString));
            IndexMappings.Add(indexTagDesc);

            var indexStrategy = GetProfibusPaIndexMapping(3);
            indexStrategy.ProfibusParameterData.Add(
                new ProfibusParameterMapping<ushort>(standardParameterIds.Strategy, 0, 16,
                ProfibusBusMappingConverters.ConvertToUInt16, ProfibusBusMappingConverters.ConvertFromUInt16)
                );
            IndexMappings.Add(indexStrategy);

            var indexAlertKey = GetProfibusPaIndexMapping(4);
            indexAlertKey.ProfibusParameterData.Add(
                new ProfibusParameterMapping<byte>(standardParameterIds.AlertKey, 0, 8,
                ProfibusBusMappingConverters.ConvertToByte, ProfibusBusMappingConverters.ConvertFromByte)
                );
            IndexMappings.Add(indexAlertKey);

            var indexTargetMode = GetProfibusPaIndexMapping(5);
            indexTargetMode.ProfibusParameterData.Add(
                new ProfibusParameterMapping<byte>(standardParameterIds.TargetMode, 0, 8,
                ProfibusBusMappingConverters.ConvertToByte, ProfibusBusMappingConverters.ConvertFromByte)
                );
            IndexMappings.Add(indexTargetMode);
        }

        protected abstract Ds37ParamIds GetDs37ParamIds();
        /// <summary>
        /// Relative index 6 holds three consecutive bytes, 24 bits in all. Each is read with
        /// ConvertToByte, and none is given a converter back.
        /// </summary>
        private void SetModeBlkMapping() {
            var modeBlkParamIds = GetDs37ParamIds();
            var index = GetProfibusPaIndexMapping(6);
            index.ProfibusParameterData.Add(new ProfibusParameterMapping<byte>(modeBlkParamIds.Actual, 0, 8, ProfibusBusMappingConverters.ConvertToByte));
            index.ProfibusParameterData.Add(new ProfibusParameterMapping<byte>(modeBlkParamIds.Permitted, 8, 8, ProfibusBusMappingConverters.ConvertToByte));
            index.ProfibusParameterData.Add(new ProfibusParameterMapping<byte>(modeBlkParamIds.Normal, 16, 8, ProfibusBusMappingConverters.ConvertToByte));
            IndexMappings.Add(index);
        }

        protected abstract Ds42ParamIds GetDs42ParamIds();
        /// <summary>
        /// Relative index 7 is 64 bits split into four 16-bit groups: Current at 0, Unacknowledged
        /// at 16, Unreported at 32 and Disabled at 48. In each group the first eight bits become
        /// separate bool fields and the following byte becomes one string field. For example, the
        /// Unreported group uses bits 32 to 39 as flags and bits 40 to 47 as UnreportedBit8_15.
        /// </summary>
        private void SetAlarmSumMapping() {
            var alarmSumParamIds = this.GetDs42ParamIds();
            var index = GetProfibusPaIndexMapping(7);
            index.ProfibusParameterData.Add(new ProfibusParameterMapping<bool>(alarmSumParamIds.CurrentBit0, 0, 1, ProfibusBusMappingConverters.ConvertToBool));
            index.ProfibusParameterData.Add(new ProfibusParameterMapping<bool>(alarmSumParamIds.CurrentBit1, 1, 1, ProfibusBusMappingConverters.ConvertToBool));
            index.ProfibusParameterData.Add(new ProfibusParameterMapping<bool>(alarmSumParamIds.CurrentBit2, 2, 1, ProfibusBusMappingConverters.ConvertToBool));
            index.ProfibusParameterData.Add(new ProfibusParameterMapping<bool>(alarmSumParamIds.CurrentBit3, 3, 1, ProfibusBusMappingConverters.ConvertToBool));
            index.ProfibusParameterData.Add(new ProfibusParameterMapping<bool>(alarmSumParamIds.CurrentBit4, 4, 1, ProfibusBusMappingConverters.ConvertToBool));
            index.ProfibusParameterData.Add(new ProfibusParameterMapping<bool>(alarmSumParamIds.CurrentBit5, 5, 1, ProfibusBusMappingConverters.ConvertToBool));
            index.ProfibusParameterData.Add(new ProfibusParameterMapping<bool>(alarmSumParamIds.CurrentBit6, 6, 1, ProfibusBusMappingConverters.ConvertToBool));
            index.ProfibusParameterData.Add(new ProfibusParameterMapping<bool>(alarmSumParamIds.CurrentBit7, 7, 1, ProfibusBusMappingConverters.ConvertToBool));
            // Bits 8 to 15 of the group are not split into flags; the whole byte goes to
            // ConvertToString as one 8-bit field.
            index.ProfibusParameterData.Add(new ProfibusParameterMapping<string>(alarmSumParamIds.CurrentBit8_15, 8, 8, ProfibusBusMappingConverters.ConvertToString));
            // Same pattern as the Current group shifted by 16, so bit n of this group sits at
            // offset 16 + n.
            index.ProfibusParameterData.Add(new ProfibusParameterMapping<bool>(alarmSumParamIds.UnacknowledgedBit0, 16, 1, ProfibusBusMappingConverters.ConvertToBool));
            index.ProfibusParameterData.Add(new ProfibusParameterMapping<bool>(alarmSumParamIds.UnacknowledgedBit1, 17, 1, ProfibusBusMappingConverters.ConvertToBool));
            index.ProfibusParameterData.Add(new ProfibusParameterMapping<bool>(alarmSumParamIds.UnacknowledgedBit2, 18, 1, ProfibusBusMappingConverters.ConvertToBool));
            index.ProfibusParameterData.Add(new ProfibusParameterMapping<bool>(alarmSumParamIds.UnacknowledgedBit3, 19, 1, ProfibusBusMappingConverters.ConvertToBool));
            index.ProfibusParameterData.Add(new ProfibusParameterMapping<bool>(alarmSumParamIds.UnacknowledgedBit4, 20, 1, ProfibusBusMappingConverters.ConvertToBool));
            index.ProfibusParameterData.Add(new ProfibusParameterMapping<bool>(alarmSumParamIds.UnacknowledgedBit5, 21, 1, ProfibusBusMappingConverters.ConvertToBool));
            index.ProfibusParameterData.Add(new ProfibusParameterMapping<bool>(alarmSumParamIds.UnacknowledgedBit6, 22, 1, ProfibusBusMappingConverters.ConvertToBool));
            index.ProfibusParameterData.Add(new ProfibusParameterMapping<bool>(alarmSumParamIds.UnacknowledgedBit7, 23, 1, ProfibusBusMappingConverters.ConvertToBool));
            index.ProfibusParameterData.Add(new ProfibusParameterMapping<string>(alarmSumParamIds.UnacknowledgedBit8_15, 24, 8, ProfibusBusMappingConverters.ConvertToString));
            // Shifted by 32: bit n of this group sits at offset 32 + n.
            index.ProfibusParameterData.Add(new ProfibusParameterMapping<bool>(alarmSumParamIds.UnreportedBit0, 32, 1, ProfibusBusMappingConverters.ConvertToBool));
            index.ProfibusParameterData.Add(new ProfibusParameterMapping<bool>(alarmSumParamIds.UnreportedBit1, 33, 1, ProfibusBusMappingConverters.ConvertToBool));
            index.ProfibusParameterData.Add(new ProfibusParameterMapping<bool>(alarmSumParamIds.UnreportedBit2, 34, 1, ProfibusBusMappingConverters.ConvertToBool));
            index.ProfibusParameterData.Add(new ProfibusParameterMapping<bool>(alarmSumParamIds.UnreportedBit3, 35, 1, ProfibusBusMappingConverters.ConvertToBool));
            index.ProfibusParameterData.Add(new ProfibusParameterMapping<bool>(alarmSumParamIds.UnreportedBit4, 36, 1, ProfibusBusMappingConverters.ConvertToBool));
            index.ProfibusParameterData.Add(new ProfibusParameterMapping<bool>(alarmSumParamIds.UnreportedBit5, 37, 1, ProfibusBusMappingConverters.ConvertToBool));
            index.ProfibusParameterData.Add(new ProfibusParameterMapping<bool>(alarmSumParamIds.UnreportedBit6, 38, 1, ProfibusBusMappingConverters.ConvertToBool));
            index.ProfibusParameterData.Add(new ProfibusParameterMapping<bool>(alarmSumParamIds.UnreportedBit7, 39, 1, ProfibusBusMappingConverters.ConvertToBool));
            index.ProfibusParameterData.Add(new ProfibusParameterMapping<string>(alarmSumParamIds.UnreportedBit8_15, 40, 8, ProfibusBusMappingConverters.ConvertToString));
            // Shifted by 48, so this last group ends the record at bit 64.
            index.ProfibusParameterData.Add(new ProfibusParameterMapping<bool>(alarmSumParamIds.DisabledBit0, 48, 1, ProfibusBusMappingConverters.ConvertToBool));
            index.ProfibusParameterData.Add(new ProfibusParameterMapping<bool>(alarmSumParamIds.DisabledBit1, 49, 1, ProfibusBusMappingConverters.ConvertToBool));
            index.ProfibusParameterData.Add(new ProfibusParameterMapping<bool>(alarmSumParamIds.DisabledBit2, 50, 1, ProfibusBusMappingConverters.ConvertToBool));
            index.ProfibusParameterData.Add(new ProfibusParameterMapping<bool>(alarmSumParamIds.DisabledBit3, 51, 1, ProfibusBusMappingConverters.ConvertToBool));
            index.ProfibusParameterData.Add(new ProfibusParameterMapping<bool>(alarmSumParamIds.DisabledBit4, 52, 1, ProfibusBusMappingConverters.ConvertToBool));
            index.ProfibusParameterData.Add(new ProfibusParameterMapping<bool>(alarmSumParamIds.DisabledBit5, 53, 1, ProfibusBusMappingConverters.ConvertToBool));
            index.ProfibusParameterData.Add(new ProfibusParameterMapping<bool>(alarmSumParamIds.DisabledBit6, 54, 1, ProfibusBusMappingConverters.ConvertToBool));
            index.ProfibusParameterData.Add(new ProfibusParameterMapping<bool>(alarmSumParamIds.DisabledBit7, 55, 1, ProfibusBusMappingConverters.ConvertToBool));
            index.ProfibusParameterData.Add(new ProfibusParameterMapping<string>(alarmSumParamIds.DisabledBit8_15, 56, 8, ProfibusBusMappingConverters.ConvertToString));
            // All 36 fields share this one record, which is added only after its last field.
            IndexMappings.Add(index);
        }

        /// <summary>
        /// Within this class it is called only from SetBatchMapping, so for a block that is not a
        /// function block its identifiers are never requested here.
        /// </summary>
        protected abstract Ds67ParamIds GetDs67ParamIds();
        /// <summary>
        /// Relative index 8 takes 80 bits: a 32-bit Batch_ID, then three 16-bit fields at 32, 48
        /// and 64. All four get converters in both directions, unlike the records at relative
        /// indexes 0, 6 and 7.
        /// </summary>
        private void SetBatchMapping() {
            var batchParamIds = this.GetDs67ParamIds();
            var index = GetProfibusPaIndexMapping(8);
            index.ProfibusParameterData.Add(new ProfibusParameterMapping<uint>(batchParamIds.Batch_ID, 0, 32, ProfibusBusMappingConverters.ConvertToUInt32, ProfibusBusMappingConverters.ConvertFromUInt32));
            index.ProfibusParameterData.Add(new ProfibusParameterMapping<ushort>(batchParamIds.Rup, 32, 16, ProfibusBusMappingConverters.ConvertToUInt16, ProfibusBusMappingConverters.ConvertFromUInt16));
            index.ProfibusParameterData.Add(new ProfibusParameterMapping<ushort>(batchParamIds.Operation, 48, 16, ProfibusBusMappingConverters.ConvertToUInt16, ProfibusBusMappingConverters.ConvertFromUInt16));
            index.ProfibusParameterData.Add(new ProfibusParameterMapping<ushort>(batchParamIds.Phase, 64, 16, ProfibusBusMappingConverters.ConvertToUInt16, ProfibusBusMappingConverters.ConvertFromUInt16));
            IndexMappings.Add(index);
        }
        /// <summary>
        /// The helpers from here on take the relative index from the caller, so one derived class
        /// can place several records of the same layout at different indexes. No check is made
        /// against indexes already used. This one builds a 128-bit record with to-value converters
        /// only: two bytes, a 64-bit time stamp at 16, a ushort at 80 and a float at 96.
        /// </summary>
        protected void SetDs39Mapping(Ds39ParamIds ds39ParamIds, byte index) {
            var indexMapping = this.GetProfibusPaIndexMapping(index);
            indexMapping.ProfibusParameterData.Add(new ProfibusParameterMapping<byte>(ds39ParamIds.Unacknowledged, 0, 8, ProfibusBusMappingConverters.ConvertToByte));
            indexMapping.ProfibusParameterData.Add(new ProfibusParameterMapping<byte>(ds39ParamIds.Alarm_State, 8, 8, ProfibusBusMappingConverters.ConvertToByte));
            // The time stamp spans bits 16 to 79, and ConvertToDateTime converts all eight bytes
            // as one value.
            indexMapping.ProfibusParameterData.Add(new ProfibusParameterMapping<System.DateTime>(ds39ParamIds.Time_Stamp, 16, 64, ProfibusBusMappingConverters.ConvertToDateTime));
            indexMapping.ProfibusParameterData.Add(new ProfibusParameterMapping<ushort>(ds39ParamIds.Subcode, 80, 16, ProfibusBusMappingConverters.ConvertToUInt16));
            indexMapping.ProfibusParameterData.Add(new ProfibusParameterMapping<float>(ds39ParamIds.Value, 96, 32, ProfibusBusMappingConverters.ConvertToSingle));
            this.IndexMappings.Add(indexMapping);

        }

        /// <summary>
        /// Builds a 40-bit record: a float value followed by one status byte split into a 2-bit
        /// limit at 32 and a 6-bit quality at 34. Every field is given converters in both
        /// directions.
        /// </summary>
        protected void SetDs101Mapping(Ds101ParamIds ds101ParamIds, byte index) {
            var indexMapping = this.GetProfibusPaIndexMapping(index);
            // The record is written too: the AI block's OUT is set in manual mode (the AI rules make it writable then).
            indexMapping.ProfibusParameterData.Add(new ProfibusParameterMapping<float>(ds101ParamIds.Value, 0, 32, ProfibusBusMappingConverters.ConvertToSingle, ProfibusBusMappingConverters.ConvertFromSingle));
            // Limit and quality together make up the byte at bits 32 to 39, since 2 + 6 = 8 bits.
            indexMapping.ProfibusParameterData.Add(new ProfibusParameterMapping<byte>(ds101ParamIds.StatusLimit, 32, 2, ProfibusBusMappingConverters.ConvertToByte, ProfibusBusMappingConverters.ConvertFromByte));
            indexMapping.ProfibusParameterData.Add(new ProfibusParameterMapping<byte>(ds101ParamIds.StatusQuality, 34, 6, ProfibusBusMappingConverters.ConvertToByte, ProfibusBusMappingConverters.ConvertFromByte));
            this.IndexMappings.Add(indexMapping);

        }

        /// <summary>
        /// Uses the same status split as SetDs101Mapping, but after an 8-bit value instead of a
        /// float. The record is therefore 16 bits, and its fields get to-value converters only.
        /// </summary>
        protected void SetDs102Mapping(Ds102ParamIds ds102ParamIds, byte index) {
            var indexMapping = this.GetProfibusPaIndexMapping(index);
            indexMapping.ProfibusParameterData.Add(new ProfibusParameterMapping<byte>(ds102ParamIds.Value, 0, 8, ProfibusBusMappingConverters.ConvertToByte));
            // The status byte spans bits 8 to 15: the limit at 8 for 2 bits and the quality at 10
            // for 6 bits.
            indexMapping.ProfibusParameterData.Add(new ProfibusParameterMapping<byte>(ds102ParamIds.StatusLimit, 8, 2, ProfibusBusMappingConverters.ConvertToByte));
            indexMapping.ProfibusParameterData.Add(new ProfibusParameterMapping<byte>(ds102ParamIds.StatusQuality, 10, 6, ProfibusBusMappingConverters.ConvertToByte));
            this.IndexMappings.Add(indexMapping);

        }

        /// <summary>
        /// Builds an 88-bit scaling record with every field two-way. EU_at_100percent comes first
        /// at 0 and EU_at_0percent second at 32, followed by a 16-bit Units_Index at 64 and an
        /// 8-bit Decimal_Point at 80.
        /// </summary>
        protected void SetDs36Mapping(Ds36ParamIds ds36ParamIds, byte index) {
            var indexMapping = this.GetProfibusPaIndexMapping(index);
            indexMapping.ProfibusParameterData.Add(new ProfibusParameterMapping<float>(ds36ParamIds.EU_at_100percent, 0, 32, ProfibusBusMappingConverters.ConvertToSingle, ProfibusBusMappingConverters.ConvertFromSingle));
            indexMapping.ProfibusParameterData.Add(new ProfibusParameterMapping<float>(ds36ParamIds.EU_at_0percent, 32, 32, ProfibusBusMappingConverters.ConvertToSingle, ProfibusBusMappingConverters.ConvertFromSingle));
            indexMapping.ProfibusParameterData.Add(new ProfibusParameterMapping<ushort>(ds36ParamIds.Units_Index, 64, 16, ProfibusBusMappingConverters.ConvertToUInt16, ProfibusBusMappingConverters.ConvertFromUInt16));
            indexMapping.ProfibusParameterData.Add(new ProfibusParameterMapping<byte>(ds36ParamIds.Decimal_Point, 80, 8, ProfibusBusMappingConverters.ConvertToByte, ProfibusBusMappingConverters.ConvertFromByte));
            this.IndexMappings.Add(indexMapping);

        }

        /// <summary>
        /// Here the status comes first: the limit at 0 (2 bits) and the quality at 2 (6 bits). Then
        /// come a 32-bit float value at 8 and Simulate_Enabled as a byte at 40, 48 bits in all,
        /// with every field two-way.
        /// </summary>
        protected void SetDs50Mapping(Ds50ParamIds ds50ParamIds, byte index) {
            var indexMapping = this.GetProfibusPaIndexMapping(index);
            indexMapping.ProfibusParameterData.Add(new ProfibusParameterMapping<byte>(ds50ParamIds.Simulate_StatusLimit, 0, 2, ProfibusBusMappingConverters.ConvertToByte, ProfibusBusMappingConverters.ConvertFromByte));
            indexMapping.ProfibusParameterData.Add(new ProfibusParameterMapping<byte>(ds50ParamIds.Simulate_StatusQuality, 2, 6, ProfibusBusMappingConverters.ConvertToByte, ProfibusBusMappingConverters.ConvertFromByte));
            indexMapping.ProfibusParameterData.Add(new ProfibusParameterMapping<float>(ds50ParamIds.Simulate_Value, 8, 32, ProfibusBusMappingConverters.ConvertToSingle, ProfibusBusMappingConverters.ConvertFromSingle));
            indexMapping.ProfibusParameterData.Add(new ProfibusParameterMapping<byte>(ds50ParamIds.Simulate_Enabled, 40, 8, ProfibusBusMappingConverters.ConvertToByte, ProfibusBusMappingConverters.ConvertFromByte));
            this.IndexMappings.Add(indexMapping);

        }

        /// <summary>
        /// Starts the same way as SetDs50Mapping, but the value is one byte at 8, so
        /// Simulate_Enabled moves to 16 and the record is 24 bits.
        /// </summary>
        protected void SetDs51Mapping(Ds51ParamIds ds51ParamIds, byte index) {
            var indexMapping = this.GetProfibusPaIndexMapping(index);
            indexMapping.ProfibusParameterData.Add(new ProfibusParameterMapping<byte>(ds51ParamIds.Simulate_StatusLimit, 0, 2, ProfibusBusMappingConverters.ConvertToByte, ProfibusBusMappingConverters.ConvertFromByte));
            indexMapping.ProfibusParameterData.Add(new ProfibusParameterMapping<byte>(ds51ParamIds.Simulate_StatusQuality, 2, 6, ProfibusBusMappingConverters.ConvertToByte, ProfibusBusMappingConverters.ConvertFromByte));
            indexMapping.ProfibusParameterData.Add(new ProfibusParameterMapping<byte>(ds51ParamIds.Simulate_Value, 8, 8, ProfibusBusMappingConverters.ConvertToByte, ProfibusBusMappingConverters.ConvertFromByte));
            indexMapping.ProfibusParameterData.Add(new ProfibusParameterMapping<byte>(ds51ParamIds.Simulate_Enabled, 16, 8, ProfibusBusMappingConverters.ConvertToByte, ProfibusBusMappingConverters.ConvertFromByte));
            this.IndexMappings.Add(indexMapping);

        }
    }
}
