/*
 * Builds the Profibus PA bus mapping for a physical block on top of BlockMappingBase.
 * SetBusMapping fills the inherited IndexMappings list in three passes: standard, additional, then
 * manufacturer-specific parameters. The additional pass makes one ProfibusIndexMapping for each
 * index from 8 to 25 through GetProfibusPaIndexMapping, attaches one or more
 * ProfibusParameterMapping entries that give a parameter id, a start offset, a width and
 * converters, and appends it. The Get…ParamIds overrides give the base class the physical-block
 * variant of each parameter-id set from ParameterIdsFactory, and null for the DS-67 set.
 */
using System.Collections.Generic;
using SydaRio.DtmManager.Communication.Profibus.ParameterMapping;
using SydaRio.DtmManager.Communication.Profibus.Util;
using Dalsavio.NCS_TT106P.Dtm.Shared.PaParameterIds;
using Dalsavio.NCS_TT106P.Dtm.Shared.PaParameterIds.PhysicalBlock;


namespace Dalsavio.NCS_TT106P.Dtm.Communication.BlockMapping.PhysicalBlock
{
  /// <summary>
  /// Physical-block mapping. It adds its own mappings for indices 8 to 25 to the shared
  /// IndexMappings list and otherwise relies on the base class's standard mapping.
  /// </summary>
  internal class PhysBlockMapping : BlockMappingBase
  {
    /// <summary>
    /// Passes the target list, slot and start index to the base constructor unchanged. This class
    /// holds no state of its own.
    /// </summary>
    public PhysBlockMapping(IList<ProfibusIndexMapping> indexMappings, byte slot, byte startIndex)
    : base(indexMappings, slot, startIndex)
    {
    }

    /// <summary>
    /// Every pass adds to the same IndexMappings list, so the call order sets the order of entries
    /// in that list.
    /// </summary>
    public override void SetBusMapping(byte blockObject)
    {
      SetBlockStandardParametersMapping(blockObject);
      // Runs after the standard pass, so the additional index mappings go after whatever
      // SetBlockStandardParametersMapping added.
      SetBlockAdditionalParametersMapping();
      SetBlockSpecificParametersMapping();
    }

    protected override void SetBlockAdditionalParametersMapping()
    {
      // Supplies the id for every non-reserved parameter mapped below.
      PhysAdditionalParamIds param = ParameterIdsFactory.CreatePhysicalBlockAdditionalParamIds();

      // Each block follows the same steps: get the mapping for one index, add its parameter
      // entries, then append it to IndexMappings. A mapping that is never appended is not part of
      // the result.
      ProfibusIndexMapping profibusIndexMapping = GetProfibusPaIndexMapping(8);
      // The width argument matches the bit size of the value type throughout: 16 for ushort, 8 for
      // byte and 1 for bool. The 128 given here for strings fits that pattern as 16 bytes.
      profibusIndexMapping.ProfibusParameterData.Add(new ProfibusParameterMapping<string>(param.SoftwareRev, 0, 128, ProfibusBusMappingConverters.ConvertToString));
      IndexMappings.Add(profibusIndexMapping);

      profibusIndexMapping = GetProfibusPaIndexMapping(9);
      profibusIndexMapping.ProfibusParameterData.Add(new ProfibusParameterMapping<string>(param.HardwareRev, 0, 128, ProfibusBusMappingConverters.ConvertToString));
      IndexMappings.Add(profibusIndexMapping);

      profibusIndexMapping = GetProfibusPaIndexMapping(10);
      profibusIndexMapping.ProfibusParameterData.Add(new ProfibusParameterMapping<ushort>(param.DeviceManId, 0, 16, ProfibusBusMappingConverters.ConvertToUInt16));
      IndexMappings.Add(profibusIndexMapping);

      profibusIndexMapping = GetProfibusPaIndexMapping(11);
      profibusIndexMapping.ProfibusParameterData.Add(new ProfibusParameterMapping<string>(param.DeviceId, 0, 128, ProfibusBusMappingConverters.ConvertToString));
      IndexMappings.Add(profibusIndexMapping);

      profibusIndexMapping = GetProfibusPaIndexMapping(12);
      profibusIndexMapping.ProfibusParameterData.Add(new ProfibusParameterMapping<string>(param.DeviceSerNum, 0, 128, ProfibusBusMappingConverters.ConvertToString));
      IndexMappings.Add(profibusIndexMapping);

      profibusIndexMapping = GetProfibusPaIndexMapping(13);
      // Index 13 is split into 32 one-word slices that fill bits 0 to 31 with no gaps. For
      // example: bits 0–10 are reserved (11 bits), bits 11–13 are flags, bit 14 is reserved, bits
      // 15–19 are flags, bits 20–30 are reserved (11 bits) and bit 31 is a flag. That gives 11 + 3
      // + 1 + 5 + 11 + 1 = 32.
      profibusIndexMapping.ProfibusParameterData.Add(new ProfibusParameterMapping<string>("DIAGNOSIS_Reserved1", 0, 11, ProfibusBusMappingConverters.ConvertToString));
      profibusIndexMapping.ProfibusParameterData.Add(new ProfibusParameterMapping<bool>(param.DiagnosisBit11, 11, 1, ProfibusBusMappingConverters.ConvertToBool));
      profibusIndexMapping.ProfibusParameterData.Add(new ProfibusParameterMapping<bool>(param.DiagnosisBit12, 12, 1, ProfibusBusMappingConverters.ConvertToBool));
      profibusIndexMapping.ProfibusParameterData.Add(new ProfibusParameterMapping<bool>(param.DiagnosisBit13, 13, 1, ProfibusBusMappingConverters.ConvertToBool));
      // Reserved slices use a literal name in place of an id from param. The single reserved bit
      // is still typed bool, like its neighbours.
      profibusIndexMapping.ProfibusParameterData.Add(new ProfibusParameterMapping<bool>("DIAGNOSIS_Reserved2", 14, 1, ProfibusBusMappingConverters.ConvertToBool));
      profibusIndexMapping.ProfibusParameterData.Add(new ProfibusParameterMapping<bool>(param.DiagnosisBit15, 15, 1, ProfibusBusMappingConverters.ConvertToBool));
      profibusIndexMapping.ProfibusParameterData.Add(new ProfibusParameterMapping<bool>(param.DiagnosisBit16, 16, 1, ProfibusBusMappingConverters.ConvertToBool));
      profibusIndexMapping.ProfibusParameterData.Add(new ProfibusParameterMapping<bool>(param.DiagnosisBit17, 17, 1, ProfibusBusMappingConverters.ConvertToBool));
      profibusIndexMapping.ProfibusParameterData.Add(new ProfibusParameterMapping<bool>(param.DiagnosisBit18, 18, 1, ProfibusBusMappingConverters.ConvertToBool));
      profibusIndexMapping.ProfibusParameterData.Add(new ProfibusParameterMapping<bool>(param.DiagnosisBit19, 19, 1, ProfibusBusMappingConverters.ConvertToBool));
      // Each slice starts at the previous slice's offset plus its width. Bit 20 follows the flag
      // at bit 19, and the 11 bits end at bit 30, just before DiagnosisBit31.
      profibusIndexMapping.ProfibusParameterData.Add(new ProfibusParameterMapping<string>("DIAGNOSIS_Reserved3", 20, 11, ProfibusBusMappingConverters.ConvertToString));
      profibusIndexMapping.ProfibusParameterData.Add(new ProfibusParameterMapping<bool>(param.DiagnosisBit31, 31, 1, ProfibusBusMappingConverters.ConvertToBool));
      IndexMappings.Add(profibusIndexMapping);

      profibusIndexMapping = GetProfibusPaIndexMapping(14);
      // The extension is one 48-bit (6-byte) string and is not split into flags.
      profibusIndexMapping.ProfibusParameterData.Add(new ProfibusParameterMapping<string>(param.DiagnosisExtension, 0, 48, ProfibusBusMappingConverters.ConvertToString));
      IndexMappings.Add(profibusIndexMapping);

      profibusIndexMapping = GetProfibusPaIndexMapping(15);
      // Index 15 uses the same 32-bit layout as index 13, with the mask ids in place of the
      // diagnosis ids. A change to one layout must be mirrored in the other.
      profibusIndexMapping.ProfibusParameterData.Add(new ProfibusParameterMapping<string>("DIAGNOSIS_MASK_Reserved1", 0, 11, ProfibusBusMappingConverters.ConvertToString));
      profibusIndexMapping.ProfibusParameterData.Add(new ProfibusParameterMapping<bool>(param.DiagnosisMaskBit11, 11, 1, ProfibusBusMappingConverters.ConvertToBool));
      profibusIndexMapping.ProfibusParameterData.Add(new ProfibusParameterMapping<bool>(param.DiagnosisMaskBit12, 12, 1, ProfibusBusMappingConverters.ConvertToBool));
      profibusIndexMapping.ProfibusParameterData.Add(new ProfibusParameterMapping<bool>(param.DiagnosisMaskBit13, 13, 1, ProfibusBusMappingConverters.ConvertToBool));
      profibusIndexMapping.ProfibusParameterData.Add(new ProfibusParameterMapping<bool>("DIAGNOSIS_MASK_Reserved2", 14, 1, ProfibusBusMappingConverters.ConvertToBool));
      profibusIndexMapping.ProfibusParameterData.Add(new ProfibusParameterMapping<bool>(param.DiagnosisMaskBit15, 15, 1, ProfibusBusMappingConverters.ConvertToBool));
      profibusIndexMapping.ProfibusParameterData.Add(new ProfibusParameterMapping<bool>(param.DiagnosisMaskBit16, 16, 1, ProfibusBusMappingConverters.ConvertToBool));
      profibusIndexMapping.ProfibusParameterData.Add(new ProfibusParameterMapping<bool>(param.DiagnosisMaskBit17, 17, 1, ProfibusBusMappingConverters.ConvertToBool));
      profibusIndexMapping.ProfibusParameterData.Add(new ProfibusParameterMapping<bool>(param.DiagnosisMaskBit18, 18, 1, ProfibusBusMappingConverters.ConvertToBool));
      profibusIndexMapping.ProfibusParameterData.Add(new ProfibusParameterMapping<bool>(param.DiagnosisMaskBit19, 19, 1, ProfibusBusMappingConverters.ConvertToBool));
      profibusIndexMapping.ProfibusParameterData.Add(new ProfibusParameterMapping<string>("DIAGNOSIS_MASK_Reserved3", 20, 11, ProfibusBusMappingConverters.ConvertToString));
      profibusIndexMapping.ProfibusParameterData.Add(new ProfibusParameterMapping<bool>(param.DiagnosisMaskBit31, 31, 1, ProfibusBusMappingConverters.ConvertToBool));
      IndexMappings.Add(profibusIndexMapping);

      profibusIndexMapping = GetProfibusPaIndexMapping(16);
      profibusIndexMapping.ProfibusParameterData.Add(new ProfibusParameterMapping<string>(param.DiagnosisMaskExtension, 0, 48, ProfibusBusMappingConverters.ConvertToString));
      IndexMappings.Add(profibusIndexMapping);

      profibusIndexMapping = GetProfibusPaIndexMapping(17);
      // The certification and the two text fields below (Descriptor, DeviceMessage) use 256, twice
      // the width of the other strings.
      profibusIndexMapping.ProfibusParameterData.Add(new ProfibusParameterMapping<string>(param.DeviceCertification, 0, 256, ProfibusBusMappingConverters.ConvertToString));
      IndexMappings.Add(profibusIndexMapping);

      profibusIndexMapping = GetProfibusPaIndexMapping(18);
      // From here on most entries get a second converter, ConvertFrom…, as well as ConvertTo….
      // Entries without one, such as those above, have only the ConvertTo direction.
      profibusIndexMapping.ProfibusParameterData.Add(new ProfibusParameterMapping<ushort>(param.WriteLocking, 0, 16, ProfibusBusMappingConverters.ConvertToUInt16, ProfibusBusMappingConverters.ConvertFromUInt16));
      IndexMappings.Add(profibusIndexMapping);

      profibusIndexMapping = GetProfibusPaIndexMapping(19);
      profibusIndexMapping.ProfibusParameterData.Add(new ProfibusParameterMapping<ushort>(param.FactoryReset, 0, 16, ProfibusBusMappingConverters.ConvertToUInt16, ProfibusBusMappingConverters.ConvertFromUInt16));
      IndexMappings.Add(profibusIndexMapping);

      profibusIndexMapping = GetProfibusPaIndexMapping(20);
      profibusIndexMapping.ProfibusParameterData.Add(new ProfibusParameterMapping<string>(param.Descriptor, 0, 256, ProfibusBusMappingConverters.ConvertToString, ProfibusBusMappingConverters.ConvertFromString));
      IndexMappings.Add(profibusIndexMapping);

      profibusIndexMapping = GetProfibusPaIndexMapping(21);
      profibusIndexMapping.ProfibusParameterData.Add(new ProfibusParameterMapping<string>(param.DeviceMessage, 0, 256, ProfibusBusMappingConverters.ConvertToString, ProfibusBusMappingConverters.ConvertFromString));
      IndexMappings.Add(profibusIndexMapping);

      profibusIndexMapping = GetProfibusPaIndexMapping(22);
      // The install date is mapped as a 128-bit string, not as a date type, so no date parsing
      // happens here.
      profibusIndexMapping.ProfibusParameterData.Add(new ProfibusParameterMapping<string>(param.DeviceInstallDate, 0, 128, ProfibusBusMappingConverters.ConvertToString, ProfibusBusMappingConverters.ConvertFromString));
      IndexMappings.Add(profibusIndexMapping);

      profibusIndexMapping = GetProfibusPaIndexMapping(23);
      // For a byte parameter, the offset is 0 and the width 8, so it covers the whole byte.
      profibusIndexMapping.ProfibusParameterData.Add(new ProfibusParameterMapping<byte>(param.LocalOpEna, 0, 8, ProfibusBusMappingConverters.ConvertToByte, ProfibusBusMappingConverters.ConvertFromByte));
      IndexMappings.Add(profibusIndexMapping);

      profibusIndexMapping = GetProfibusPaIndexMapping(24);
      profibusIndexMapping.ProfibusParameterData.Add(new ProfibusParameterMapping<byte>(param.IdentNumberSelector, 0, 8, ProfibusBusMappingConverters.ConvertToByte, ProfibusBusMappingConverters.ConvertFromByte));
      IndexMappings.Add(profibusIndexMapping);

      profibusIndexMapping = GetProfibusPaIndexMapping(25);
      // HwWriteProtection has only a ConvertTo converter, unlike the two byte parameters before
      // it.
      profibusIndexMapping.ProfibusParameterData.Add(new ProfibusParameterMapping<byte>(param.HwWriteProtection, 0, 8, ProfibusBusMappingConverters.ConvertToByte));
      IndexMappings.Add(profibusIndexMapping);


    }

    /// <summary>
    /// Last pass called by SetBusMapping. As written, it gets the manufacturer-specific ids but
    /// appends no mappings, so IndexMappings ends with index 25.
    /// </summary>
    protected override void SetBlockSpecificParametersMapping()
    {
      PhysManufacturerSpecificParamIds param = ParameterIdsFactory.CreatePhysicalBlockSpecificParamIds();
    }

    /// <summary>
    /// The DS-32, DS-37, DS-42 and simple-standard getters are overrides, so base-class code that
    /// calls them receives the physical-block sets from ParameterIdsFactory.
    /// </summary>
    protected override Ds32ParamIds GetDs32ParameterIds()
    {
      return ParameterIdsFactory.CreatePhysicalBlockDs32ParamIds();
    }

    protected override Ds37ParamIds GetDs37ParamIds()
    {
      return ParameterIdsFactory.CreatePhysicalBlockDs37ParamIds();
    }

    protected override Ds42ParamIds GetDs42ParamIds()
    {
      return ParameterIdsFactory.CreatePhysicalBlockDs42ParamIds();
    }

    /// <summary>
    /// The physical block has no batch record: SetBusMapping maps it only for function blocks (2).
    /// </summary>
    protected override Ds67ParamIds GetDs67ParamIds()
    {
      return null;
    }

    /// <summary>
    /// Gives the physical-block variant of the simple standard parameter ids, chosen by the same
    /// override mechanism as the getters above.
    /// </summary>
    protected override SimpleStandardParamIds GetSimpleStandardParameterIds()
    {
      return ParameterIdsFactory.CreatePhysicalBlockSimpleParamIds();
    }

  }
}
