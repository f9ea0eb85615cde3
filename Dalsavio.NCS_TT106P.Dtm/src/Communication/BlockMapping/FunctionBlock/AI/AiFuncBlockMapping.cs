/*
 * Builds the Profibus PA index mappings for one AI function block instance, which is identified by
 * the block number given at construction. SetBusMapping runs the standard, additional and specific
 * mapping steps in that order, and these steps add entries to the shared IndexMappings list. For
 * each index, the code fetches a mapping with GetProfibusPaIndexMapping, gives it one or more
 * parameter entries with a bit offset, a bit length and a pair of converters, and then appends it
 * to IndexMappings. All parameter IDs come from ParameterIdsFactory using the "AI" prefix and the
 * block number, and the Get...Ids overrides hand the base class the AI function block ID sets.
 */
using SydaRio.DtmManager.Communication.Profibus.ParameterMapping;
using SydaRio.DtmManager.Communication.Profibus.Util;
using Dalsavio.NCS_TT106P.Dtm.Shared.PaParameterIds.FunctionBlock.AI;
using Dalsavio.NCS_TT106P.Dtm.Shared.PaParameterIds;
using System;
using System.Collections.Generic;

namespace Dalsavio.NCS_TT106P.Dtm.Communication.BlockMapping.FunctionBlock.AI

{
    internal class AiFuncBlockMapping : BlockMappingBase
    {
        /// <summary>
        /// Every ParameterIdsFactory call in this class combines this number with the "AI" prefix,
        /// so all IDs produced here belong to the same block instance.
        /// </summary>
        private readonly Int32 _blockNumber;
        /// <summary>
        /// Slot, start index and the mapping list go to the base class; only the block number is
        /// stored here.
        /// </summary>
        public AiFuncBlockMapping(IList<ProfibusIndexMapping> indexMappings, byte slot, byte startIndex, Int32 blockNumber)
                    : base(indexMappings, slot, startIndex)
        {
            _blockNumber = blockNumber;
        }
        /// <summary>
        /// Only the standard step receives blockObject. Because the additional step appends to
        /// IndexMappings, its entries follow whatever the standard step adds, and the empty
        /// specific step adds nothing after them.
        /// </summary>
        public override void SetBusMapping(byte blockObject)
        {
            SetBlockStandardParametersMapping(blockObject);
            SetBlockAdditionalParametersMapping();
            SetBlockSpecificParametersMapping();
        }
        /// <summary>
        /// Packs both PV_SCALE bounds into one index as two 32-bit floats: the upper value occupies
        /// bits 0 to 31 and the lower value bits 32 to 63, so the index holds 64 bits in total. The
        /// mapping is appended to IndexMappings only after both entries are added.
        /// </summary>
        protected void SetPvScaleMapping(AiPvScaleParamIds pvScaleParamIds, byte index)
        {
            var profibusIndexMapping = GetProfibusPaIndexMapping(index);
            profibusIndexMapping.ProfibusParameterData.Add(
                            new ProfibusParameterMapping<Single>(pvScaleParamIds.UpperValue, 0, 32,
                                ProfibusBusMappingConverters.ConvertToSingle, ProfibusBusMappingConverters.ConvertFromSingle));
            profibusIndexMapping.ProfibusParameterData.Add(
                            new ProfibusParameterMapping<Single>(pvScaleParamIds.LowerValue, 32, 32,
                                ProfibusBusMappingConverters.ConvertToSingle, ProfibusBusMappingConverters.ConvertFromSingle));
            IndexMappings.Add(profibusIndexMapping);
        }
        protected override void SetBlockAdditionalParametersMapping()
        {

            // A fresh ID set is created on each call, and its members supply the IDs for every
            // index mapped below.
            var aiAdditionalParamIds = ParameterIdsFactory.CreateAiAdditionalParamIds("AI", _blockNumber);
            //Out
            SetDs101Mapping(aiAdditionalParamIds.Out, 10);
            //PV_SCALE
            SetPvScaleMapping(aiAdditionalParamIds.PvScale, 11);
            //OUT_SCALE
            SetDs36Mapping(aiAdditionalParamIds.OutScale, 12);
            //LIN_TYPE
            var profibusIndexMapping = GetProfibusPaIndexMapping(13);
            // LIN_TYPE is a single byte at bit offset 0 of index 13, converted with the byte
            // converters in both directions.
            profibusIndexMapping.ProfibusParameterData.Add(
                new ProfibusParameterMapping<byte>(aiAdditionalParamIds.LineType, 0, 8,
                    ProfibusBusMappingConverters.ConvertToByte, ProfibusBusMappingConverters.ConvertFromByte));
            IndexMappings.Add(profibusIndexMapping);
            //CHANNEL
            profibusIndexMapping = GetProfibusPaIndexMapping(14);
            // CHANNEL spans 16 bits at offset 0 and is read and written as an unsigned 16-bit
            // value.
            profibusIndexMapping.ProfibusParameterData.Add(
                new ProfibusParameterMapping<UInt16>(aiAdditionalParamIds.Channel, 0, 16,
                    ProfibusBusMappingConverters.ConvertToUInt16, ProfibusBusMappingConverters.ConvertFromUInt16));
            IndexMappings.Add(profibusIndexMapping);
            //PV_TIME
            profibusIndexMapping = GetProfibusPaIndexMapping(16);
            // PV_TIME, like the other scalar floats here (FSAFE_VALUE, ALARM_HYS and the four
            // limits), occupies 32 bits at offset 0 of its own index.
            profibusIndexMapping.ProfibusParameterData.Add(
                new ProfibusParameterMapping<Single>(aiAdditionalParamIds.PvTime, 0, 32,
                    ProfibusBusMappingConverters.ConvertToSingle, ProfibusBusMappingConverters.ConvertFromSingle));
            IndexMappings.Add(profibusIndexMapping);
            //FSAFE_TYPE
            profibusIndexMapping = GetProfibusPaIndexMapping(17);
            profibusIndexMapping.ProfibusParameterData.Add(
                new ProfibusParameterMapping<byte>(aiAdditionalParamIds.FSafeType, 0, 8,
                    ProfibusBusMappingConverters.ConvertToByte, ProfibusBusMappingConverters.ConvertFromByte));
            IndexMappings.Add(profibusIndexMapping);
            //FSAFE_VALUE
            profibusIndexMapping = GetProfibusPaIndexMapping(18);
            profibusIndexMapping.ProfibusParameterData.Add(
                new ProfibusParameterMapping<Single>(aiAdditionalParamIds.FSafeValue, 0, 32,
                    ProfibusBusMappingConverters.ConvertToSingle, ProfibusBusMappingConverters.ConvertFromSingle));
            IndexMappings.Add(profibusIndexMapping);
            //ALARM_HYS
            profibusIndexMapping = GetProfibusPaIndexMapping(19);
            profibusIndexMapping.ProfibusParameterData.Add(
                new ProfibusParameterMapping<Single>(aiAdditionalParamIds.AlarmHys, 0, 32,
                    ProfibusBusMappingConverters.ConvertToSingle, ProfibusBusMappingConverters.ConvertFromSingle));
            IndexMappings.Add(profibusIndexMapping);
            //HI_HI_LIM
            profibusIndexMapping = GetProfibusPaIndexMapping(21);
            // The four limit parameters sit on the odd indices 21, 23, 25 and 27, each holding one
            // 32-bit float.
            profibusIndexMapping.ProfibusParameterData.Add(
                new ProfibusParameterMapping<Single>(aiAdditionalParamIds.HiHiLim, 0, 32,
                    ProfibusBusMappingConverters.ConvertToSingle, ProfibusBusMappingConverters.ConvertFromSingle));
            IndexMappings.Add(profibusIndexMapping);
            //HI_LIM
            profibusIndexMapping = GetProfibusPaIndexMapping(23);
            profibusIndexMapping.ProfibusParameterData.Add(
                new ProfibusParameterMapping<Single>(aiAdditionalParamIds.HiLim, 0, 32,
                    ProfibusBusMappingConverters.ConvertToSingle, ProfibusBusMappingConverters.ConvertFromSingle));
            IndexMappings.Add(profibusIndexMapping);
            //LO_LIM
            profibusIndexMapping = GetProfibusPaIndexMapping(25);
            profibusIndexMapping.ProfibusParameterData.Add(
                new ProfibusParameterMapping<Single>(aiAdditionalParamIds.LoLim, 0, 32,
                    ProfibusBusMappingConverters.ConvertToSingle, ProfibusBusMappingConverters.ConvertFromSingle));
            IndexMappings.Add(profibusIndexMapping);
            //LO_LO_LIM
            profibusIndexMapping = GetProfibusPaIndexMapping(27);
            profibusIndexMapping.ProfibusParameterData.Add(
                new ProfibusParameterMapping<Single>(aiAdditionalParamIds.LoLoLim, 0, 32,
                    ProfibusBusMappingConverters.ConvertToSingle, ProfibusBusMappingConverters.ConvertFromSingle));
            IndexMappings.Add(profibusIndexMapping);
            //HI_HI_ALM
            SetDs39Mapping(aiAdditionalParamIds.HiHiAlm, 30);
            //HI_ALM
            SetDs39Mapping(aiAdditionalParamIds.HiAlm, 31);
            //LO_ALM
            SetDs39Mapping(aiAdditionalParamIds.LoAlm, 32);
            //LO_LO_ALM
            SetDs39Mapping(aiAdditionalParamIds.LoLoAlm, 33);
            //SIMULATE
            SetDs50Mapping(aiAdditionalParamIds.Simulate, 34);
            //OUT_UNIT_TEXT
            profibusIndexMapping = GetProfibusPaIndexMapping(35);
            // OUT_UNIT_TEXT is mapped as a 128-bit field, that is 16 bytes, starting at offset 0
            // and converted through the string converters.
            profibusIndexMapping.ProfibusParameterData.Add(
                new ProfibusParameterMapping<String>(aiAdditionalParamIds.OutUnitText, 0, 128,
                    ProfibusBusMappingConverters.ConvertToString, ProfibusBusMappingConverters.ConvertFromString));
            IndexMappings.Add(profibusIndexMapping);
        }
        /// <summary>
        /// Adds nothing, so the third step of SetBusMapping leaves IndexMappings unchanged for AI
        /// blocks.
        /// </summary>
        protected override void SetBlockSpecificParametersMapping()
        {
            //Specific AI Function Block parameters are empty
        }
        /// <summary>
        /// Each of these overrides returns a function-block ID set built from the same "AI" prefix
        /// and block number as the additional parameters.
        /// </summary>
        protected override Ds32ParamIds GetDs32ParameterIds()
        {
            return ParameterIdsFactory.CreateFunctionBlockDs32ParamIds("AI", _blockNumber);
        }
        protected override SimpleStandardParamIds GetSimpleStandardParameterIds()
        {
            return ParameterIdsFactory.CreateFunctionBlockSimpleParamIds("AI", _blockNumber);
        }
        protected override Ds37ParamIds GetDs37ParamIds()
        {
            return ParameterIdsFactory.CreateFunctionBlockDs37ParamIds("AI", _blockNumber);
        }
        protected override Ds42ParamIds GetDs42ParamIds()
        {
            return ParameterIdsFactory.CreateFunctionBlockDs42ParamIds("AI", _blockNumber);
        }
        protected override Ds67ParamIds GetDs67ParamIds()
        {
            return ParameterIdsFactory.CreateFunctionBlockDs67ParamIds("AI", _blockNumber);
        }

    }
}
