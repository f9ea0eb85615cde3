/*
 * Builds the PROFIBUS PA parameter mapping table for a transducer block. Each device parameter id
 * is tied to a block index, a bit position, a bit width and value converters. SetBusMapping drives
 * the work in a fixed order: first the inherited standard-parameter step, then the additional
 * parameters at indexes 8 to 36, then the block-specific parameters at indexes 62 to 72.
 * Hand-built entries are appended to the inherited IndexMappings list. Parameter ids come from
 * ParameterIdsFactory, which also supplies the Ds32, Ds37, Ds42 and simple-parameter id sets
 * returned by the overrides at the end; the Ds67 override returns null.
 */
namespace Dalsavio.NCS_TT106P.Dtm.Communication.BlockMapping.TransducerBlock
{
    #region Namespaces

    using SydaRio.DtmManager.Communication.Profibus;
    using SydaRio.DtmManager.Communication.Profibus.ParameterMapping;
    using SydaRio.DtmManager.Communication.Profibus.Util;
    using Dalsavio.NCS_TT106P.Dtm.Shared.PaParameterIds;
    using Dalsavio.NCS_TT106P.Dtm.Shared.PaParameterIds.TransducerBlock;
    using System;
    using System.Collections.Generic;

    #endregion

    /// <summary>
    /// Class that maps parameters used access at bus and/or device level.
    /// </summary>
    internal class TransBlockMapping : BlockMappingBase
    {
        /// <summary>
        /// Passes the mapping list, slot and start index to BlockMappingBase unchanged. The class
        /// declares no fields of its own, so every entry it builds by hand goes into the inherited
        /// IndexMappings.
        /// </summary>
        public TransBlockMapping(IList<ProfibusIndexMapping> indexMappings, byte Slot, byte startIndex)
            : base(indexMappings, Slot, startIndex)
        {
        }

        /// <summary>
        /// 設置PA Bus Mapping對應
        /// </summary>
        /// <param name="blockObject">Block物件</param>
        public override void SetBusMapping(byte blockObject)
        {
            // The order matters for the layout of IndexMappings: each step appends, so standard
            // entries come first, then additional ones, then specific ones. Only the standard step
            // receives blockObject; the other two pass the same fixed index numbers whatever its
            // value.
            this.SetBlockStandardParametersMapping(blockObject);
            this.SetBlockAdditionalParametersMapping();
            this.SetBlockSpecificParametersMapping();
        }

        /// <summary>
        /// 設置附加Mapping
        /// </summary>
        protected override void SetBlockAdditionalParametersMapping()
        {
            // The id set is fetched from the factory here and again in
            // SetBlockSpecificParametersMapping, so neither method depends on the other having
            // run.
            TransTemperatureParamIds paIds = ParameterIdsFactory.CreateTransducerBlockTemperatureParamIds();
            /*---------------Primary Value---------------*/
            this.SetDs101Mapping(paIds.Tt1PrimaryValue, 8);
            /*---------------Primary Value Unit---------------*/
            ProfibusIndexMapping indexMap = this.GetProfibusPaIndexMapping(9);
            // The two numbers after the id read as start bit and bit width, as the one-bit flags
            // at positions 0 to 7 further down show. Here the unit takes 16 bits from position 0,
            // which matches the ushort type and the UInt16 converter pair.
            indexMap.ProfibusParameterData.Add(
                new ProfibusParameterMapping<ushort>(
                    paIds.Tt1PrimaryValueUnit,
                    0,
                    16,
                    ProfibusBusMappingConverters.ConvertToUInt16,
                    ProfibusBusMappingConverters.ConvertFromUInt16));
            // An index entry is appended only after all its parameters are attached. indexMap is
            // then reassigned for the next index, and this pattern repeats for every index below.
            this.IndexMappings.Add(indexMap);
            /*---------------Secondary Value 1---------------*/
            this.SetDs101Mapping(paIds.Tt1SecondaryValue1, 10);
            /*---------------Input Range---------------*/
            indexMap = this.GetProfibusPaIndexMapping(13);
            // The input range is a single byte: 8 bits from position 0 with both byte converters.
            // The lin type, sensor wire check, Rj type, sensor connection and two-wire
            // compensation entries use the same layout.
            indexMap.ProfibusParameterData.Add(
                new ProfibusParameterMapping<byte>(
                    paIds.Tt1InputRange,
                    0,
                    8,
                    ProfibusBusMappingConverters.ConvertToByte,
                    ProfibusBusMappingConverters.ConvertFromByte));
            this.IndexMappings.Add(indexMap);
            /*---------------Lin Type---------------*/
            indexMap = this.GetProfibusPaIndexMapping(14);
            indexMap.ProfibusParameterData.Add(
                new ProfibusParameterMapping<byte>(
                    paIds.Tt1LinType,
                    0,
                    8,
                    ProfibusBusMappingConverters.ConvertToByte,
                    ProfibusBusMappingConverters.ConvertFromByte));
            this.IndexMappings.Add(indexMap);
            /*---------------Bias---------------*/
            indexMap = this.GetProfibusPaIndexMapping(19);
            // The bias is a 32-bit float from position 0 and gets both ConvertToSingle and
            // ConvertFromSingle.
            indexMap.ProfibusParameterData.Add(
                new ProfibusParameterMapping<float>(
                    paIds.Tt1Bias1,
                    0,
                    32,
                    ProfibusBusMappingConverters.ConvertToSingle,
                    ProfibusBusMappingConverters.ConvertFromSingle));
            this.IndexMappings.Add(indexMap);
            /*---------------Upper Sensor Limit---------------*/
            indexMap = this.GetProfibusPaIndexMapping(21);
            // The upper sensor limit is given only ConvertToSingle, with no from-converter, unlike
            // the bias at index 19. The lower limit, the Rj temperature at 33, sensor value 1 at
            // 67 and every bit flag below take the same one-converter form.
            indexMap.ProfibusParameterData.Add(
                new ProfibusParameterMapping<float>(
                    paIds.Tt1UpperSensorLimit,
                    0,
                    32,
                    ProfibusBusMappingConverters.ConvertToSingle));
            this.IndexMappings.Add(indexMap);
            /*---------------Lower Sensor Limit---------------*/
            indexMap = this.GetProfibusPaIndexMapping(22);
            indexMap.ProfibusParameterData.Add(
                new ProfibusParameterMapping<float>(
                    paIds.Tt1LowerSensorLimit,
                    0,
                    32,
                    ProfibusBusMappingConverters.ConvertToSingle));
            this.IndexMappings.Add(indexMap);
            /*---------------Input Fault Generation---------------*/
            indexMap = this.GetProfibusPaIndexMapping(24);
            // Index 24 carries eight boolean ids in one entry. Each id is a 1-bit field at its own
            // position from 0 through 7, so together they span 8 bits. Each flag gets only
            // ConvertToBool.
            indexMap.ProfibusParameterData.Add(
                new ProfibusParameterMapping<bool>(
                    paIds.Tt1InputFaultGen_Bit0,
                    0,
                    1,
                    ProfibusBusMappingConverters.ConvertToBool));
            indexMap.ProfibusParameterData.Add(
                new ProfibusParameterMapping<bool>(
                    paIds.Tt1InputFaultGen_Bit1,
                    1,
                    1,
                    ProfibusBusMappingConverters.ConvertToBool));
            indexMap.ProfibusParameterData.Add(
                new ProfibusParameterMapping<bool>(
                    paIds.Tt1InputFaultGen_Bit2,
                    2,
                    1,
                    ProfibusBusMappingConverters.ConvertToBool));
            indexMap.ProfibusParameterData.Add(
                new ProfibusParameterMapping<bool>(
                    paIds.Tt1InputFaultGen_Bit3,
                    3,
                    1,
                    ProfibusBusMappingConverters.ConvertToBool));
            indexMap.ProfibusParameterData.Add(
                new ProfibusParameterMapping<bool>(
                    paIds.Tt1InputFaultGen_Bit4,
                    4,
                    1,
                    ProfibusBusMappingConverters.ConvertToBool));
            indexMap.ProfibusParameterData.Add(
                new ProfibusParameterMapping<bool>(
                    paIds.Tt1InputFaultGen_Bit5,
                    5,
                    1,
                    ProfibusBusMappingConverters.ConvertToBool));
            indexMap.ProfibusParameterData.Add(
                new ProfibusParameterMapping<bool>(
                    paIds.Tt1InputFaultGen_Bit6,
                    6,
                    1,
                    ProfibusBusMappingConverters.ConvertToBool));
            indexMap.ProfibusParameterData.Add(
                new ProfibusParameterMapping<bool>(
                    paIds.Tt1InputFaultGen_Bit7,
                    7,
                    1,
                    ProfibusBusMappingConverters.ConvertToBool));
            // All eight flags share one ProfibusIndexMapping, so index 24 is added once, after its
            // last bit has been attached.
            this.IndexMappings.Add(indexMap);
            /*---------------Input Fault1---------------*/
            indexMap = this.GetProfibusPaIndexMapping(25);
            // Index 25 repeats the eight-flag layout of index 24, with the Tt1InputFault1 ids at
            // bit positions 0 through 7.
            indexMap.ProfibusParameterData.Add(
                new ProfibusParameterMapping<bool>(
                    paIds.Tt1InputFault1_Bit0,
                    0,
                    1,
                    ProfibusBusMappingConverters.ConvertToBool));
            indexMap.ProfibusParameterData.Add(
                new ProfibusParameterMapping<bool>(
                    paIds.Tt1InputFault1_Bit1,
                    1,
                    1,
                    ProfibusBusMappingConverters.ConvertToBool));
            indexMap.ProfibusParameterData.Add(
                new ProfibusParameterMapping<bool>(
                    paIds.Tt1InputFault1_Bit2,
                    2,
                    1,
                    ProfibusBusMappingConverters.ConvertToBool));
            indexMap.ProfibusParameterData.Add(
                new ProfibusParameterMapping<bool>(
                    paIds.Tt1InputFault1_Bit3,
                    3,
                    1,
                    ProfibusBusMappingConverters.ConvertToBool));
            indexMap.ProfibusParameterData.Add(
                new ProfibusParameterMapping<bool>(
                    paIds.Tt1InputFault1_Bit4,
                    4,
                    1,
                    ProfibusBusMappingConverters.ConvertToBool));
            indexMap.ProfibusParameterData.Add(
                new ProfibusParameterMapping<bool>(
                    paIds.Tt1InputFault1_Bit5,
                    5,
                    1,
                    ProfibusBusMappingConverters.ConvertToBool));
            indexMap.ProfibusParameterData.Add(
                new ProfibusParameterMapping<bool>(
                    paIds.Tt1InputFault1_Bit6,
                    6,
                    1,
                    ProfibusBusMappingConverters.ConvertToBool));
            indexMap.ProfibusParameterData.Add(
                new ProfibusParameterMapping<bool>(
                    paIds.Tt1InputFault1_Bit7,
                    7,
                    1,
                    ProfibusBusMappingConverters.ConvertToBool));
            this.IndexMappings.Add(indexMap);
            /*---------------Sensor Wire Check 1---------------*/
            indexMap = this.GetProfibusPaIndexMapping(27);
            // The sensor wire check at index 27 is a one-byte field with both byte converters.
            // Indexes 26 and 28 to 32 are not mapped here.
            indexMap.ProfibusParameterData.Add(
                new ProfibusParameterMapping<byte>(
                    paIds.Tt1SensorWireCheck1,
                    0,
                    8,
                    ProfibusBusMappingConverters.ConvertToByte,
                    ProfibusBusMappingConverters.ConvertFromByte));
            this.IndexMappings.Add(indexMap);
            /*---------------EnvRtd Temp---------------*/
            indexMap = this.GetProfibusPaIndexMapping(33);
            // The Rj temperature reading gets only the to-converter, while the external Rj value
            // at index 35 gets both Single converters.
            indexMap.ProfibusParameterData.Add(
                new ProfibusParameterMapping<float>(
                    paIds.Tt1RjTemp,
                    0,
                    32,
                    ProfibusBusMappingConverters.ConvertToSingle));
            this.IndexMappings.Add(indexMap);
            /*---------------EnvRtd Temp Type---------------*/
            indexMap = this.GetProfibusPaIndexMapping(34);
            indexMap.ProfibusParameterData.Add(
                new ProfibusParameterMapping<byte>(
                    paIds.Tt1RjType,
                    0,
                    8,
                    ProfibusBusMappingConverters.ConvertToByte,
                    ProfibusBusMappingConverters.ConvertFromByte));
            this.IndexMappings.Add(indexMap);
            /*--------------External RjValue---------------*/
            indexMap = this.GetProfibusPaIndexMapping(35);
            indexMap.ProfibusParameterData.Add(
                new ProfibusParameterMapping<float>(
                    paIds.Tt1ExternalRjValue,
                    0,
                    32,
                    ProfibusBusMappingConverters.ConvertToSingle,
                    ProfibusBusMappingConverters.ConvertFromSingle));
            this.IndexMappings.Add(indexMap);
            /*--------------Sensor Connection---------------*/
            indexMap = this.GetProfibusPaIndexMapping(36);
            indexMap.ProfibusParameterData.Add(
                new ProfibusParameterMapping<byte>(
                    paIds.Tt1SensorConnection,
                    0,
                    8,
                    ProfibusBusMappingConverters.ConvertToByte,
                    ProfibusBusMappingConverters.ConvertFromByte));
            // Additional mapping ends at index 36. Nothing between 36 and 62 is mapped by this
            // class.
            this.IndexMappings.Add(indexMap);
        }

        /// <summary>
        /// 設置屬性Mapping
        /// </summary>
        protected override void SetBlockSpecificParametersMapping()
        {
            TransTemperatureParamIds paIds = ParameterIdsFactory.CreateTransducerBlockTemperatureParamIds();
            // Declared without a value because each use below first assigns the result of
            // GetProfibusPaIndexMapping.
            ProfibusIndexMapping indexMap;
            /*---------------Calibration Hi---------------*/
            indexMap = this.GetProfibusPaIndexMapping(62);
            // The calibration high point, the low point and the minimum span are 32-bit floats at
            // the consecutive indexes 62, 63 and 64, each with both Single converters.
            indexMap.ProfibusParameterData.Add(
                new ProfibusParameterMapping<float>(
                    paIds.Tt1CalPointHi,
                    0,
                    32,
                    ProfibusBusMappingConverters.ConvertToSingle,
                    ProfibusBusMappingConverters.ConvertFromSingle));
            this.IndexMappings.Add(indexMap);
            /*---------------Calibration Lo---------------*/
            indexMap = this.GetProfibusPaIndexMapping(63);
            indexMap.ProfibusParameterData.Add(
                new ProfibusParameterMapping<float>(
                    paIds.Tt1CalPointLo,
                    0,
                    32,
                    ProfibusBusMappingConverters.ConvertToSingle,
                    ProfibusBusMappingConverters.ConvertFromSingle));
            this.IndexMappings.Add(indexMap);
            /*---------------Calibration Minimum Span---------------*/
            indexMap = this.GetProfibusPaIndexMapping(64);
            indexMap.ProfibusParameterData.Add(
                new ProfibusParameterMapping<float>(
                    paIds.Tt1CalMinSpan,
                    0,
                    32,
                    ProfibusBusMappingConverters.ConvertToSingle,
                    ProfibusBusMappingConverters.ConvertFromSingle));
            this.IndexMappings.Add(indexMap);
            /*---------------Calibration Unit---------------*/
            indexMap = this.GetProfibusPaIndexMapping(65);
            // The calibration unit uses the same 16-bit layout and UInt16 converters as the
            // primary value unit at index 9.
            indexMap.ProfibusParameterData.Add(
                new ProfibusParameterMapping<ushort>(
                    paIds.Tt1CalUnit,
                    0,
                    16,
                    ProfibusBusMappingConverters.ConvertToUInt16,
                    ProfibusBusMappingConverters.ConvertFromUInt16));
            this.IndexMappings.Add(indexMap);
            /*---------------Sensor Value 1---------------*/
            indexMap = this.GetProfibusPaIndexMapping(67);
            // Index 66 is skipped between the calibration unit and sensor value 1. Sensor value 1
            // gets only ConvertToSingle, unlike the sensor modification entry at 68, which gets
            // both.
            indexMap.ProfibusParameterData.Add(
                new ProfibusParameterMapping<float>(
                    paIds.Tt1SensorValue1,
                    0,
                    32,
                    ProfibusBusMappingConverters.ConvertToSingle));
            this.IndexMappings.Add(indexMap);
            /*---------------Sensor Modification---------------*/
            indexMap = this.GetProfibusPaIndexMapping(68);
            indexMap.ProfibusParameterData.Add(
                new ProfibusParameterMapping<float>(
                    paIds.Tt1SensorModify,
                    0,
                    32,
                    ProfibusBusMappingConverters.ConvertToSingle,
                    ProfibusBusMappingConverters.ConvertFromSingle));
            this.IndexMappings.Add(indexMap);
            /*---------------Two Wires Comp---------------*/
            indexMap = this.GetProfibusPaIndexMapping(69);
            // The two-wire compensation entry at index 69 is a single byte, placed between the
            // float entries at 68 and 70.
            indexMap.ProfibusParameterData.Add(
                new ProfibusParameterMapping<byte>(
                    paIds.Tt1TwoWiresComp,
                    0,
                    8,
                    ProfibusBusMappingConverters.ConvertToByte,
                    ProfibusBusMappingConverters.ConvertFromByte));
            this.IndexMappings.Add(indexMap);
            /*---------------Rtd500r---------------*/
            indexMap = this.GetProfibusPaIndexMapping(70);
            // Indexes 70, 71 and 72 are the last three float parameters, each with both Single
            // converters and starting at position 0.
            indexMap.ProfibusParameterData.Add(
                new ProfibusParameterMapping<float>(
                    paIds.Tt1Rtd500r,
                    0,
                    32,
                    ProfibusBusMappingConverters.ConvertToSingle,
                    ProfibusBusMappingConverters.ConvertFromSingle));
            this.IndexMappings.Add(indexMap);
            /*---------------Rtd4000r---------------*/
            indexMap = this.GetProfibusPaIndexMapping(71);
            indexMap.ProfibusParameterData.Add(
                new ProfibusParameterMapping<float>(
                    paIds.Tt1Rtd4000r,
                    0,
                    32,
                    ProfibusBusMappingConverters.ConvertToSingle,
                    ProfibusBusMappingConverters.ConvertFromSingle));
            this.IndexMappings.Add(indexMap);
            /*---------------Curve100mv---------------*/
            indexMap = this.GetProfibusPaIndexMapping(72);
            indexMap.ProfibusParameterData.Add(
                new ProfibusParameterMapping<float>(
                    paIds.Tt1Tc100mv,
                    0,
                    32,
                    ProfibusBusMappingConverters.ConvertToSingle,
                    ProfibusBusMappingConverters.ConvertFromSingle));
            // Index 72 is the last entry this class appends. It ends up after all the additional
            // entries because SetBusMapping runs this step last.
            this.IndexMappings.Add(indexMap);
        }

        /// <summary>
        /// This override and the Ds37, Ds42 and simple-parameter overrides below each return a
        /// transducer-block id set from ParameterIdsFactory. None of them adds to IndexMappings.
        /// </summary>
        protected override Ds32ParamIds GetDs32ParameterIds()
        {
            return ParameterIdsFactory.CreateTransducerBlockDs32ParamIds();
        }

        protected override Ds37ParamIds GetDs37ParamIds()
        {
            return ParameterIdsFactory.CreateTransducerBlockDs37ParamIds();
        }

        protected override Ds42ParamIds GetDs42ParamIds()
        {
            return ParameterIdsFactory.CreateTransducerBlockDs42ParamIds();
        }

        /// <summary>
        /// The transducer block has no batch record: SetBusMapping maps it only for function blocks
        /// (2).
        /// </summary>
        protected override Ds67ParamIds GetDs67ParamIds()
        {
            return null;
        }

        /// <summary>
        /// Returns the factory's transducer-block simple-parameter id set, alongside the Ds32, Ds37
        /// and Ds42 sets returned above.
        /// </summary>
        protected override SimpleStandardParamIds GetSimpleStandardParameterIds()
        {
            return ParameterIdsFactory.CreateTransducerBlockSimpleParamIds();
        }
    }
}
