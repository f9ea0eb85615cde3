/*
 * Defines the online parameters of the physical block by filling the online dataset that the base
 * class holds in _onlineDataset. AddBlockAdditionalParameters does most of the work. It gets the
 * block's parameter ids from the shared ids factory, then adds string, enum and bool parameters in
 * a fixed sequence, pairing each id with a label, a default and a description from
 * PhysAdditionalParamsHelp. The other overrides are hooks the base class declares. Each returns
 * one half of an ids/help pair for a record group (Ds32, SimpleStandard, Ds37, Ds42, Ds67), or the
 * reference rules bound to the same dataset.
 */
using System.Collections.Generic;
using Dalsavio.NCS_TT106P.Dtm.Blocks.Online.Rules;
using Dalsavio.NCS_TT106P.Dtm.Blocks.ParameterHelp;
using Dalsavio.NCS_TT106P.Dtm.Blocks.ParameterHelp.PhysicalBlock;
using Dalsavio.NCS_TT106P.Dtm.Shared.PaParameterIds.PhysicalBlock;
using SydaRio.DtmManager.Parameter.Types;

namespace Dalsavio.NCS_TT106P.Dtm.Blocks.Online.PhysicalBlock
{
    /// <summary>
    /// Holds no state of its own. Every parameter goes into the OnlineDataset passed to the
    /// constructor, which the base class keeps as _onlineDataset.
    /// </summary>
    internal class PhysOnlineDataset : BlockOnlineDatasetBase
    {

        /// <summary>
        /// Constructor
        /// </summary>
        public PhysOnlineDataset(OnlineDataset onlineDataset)
            : base(onlineDataset)
        {
        }

        /// <summary>
        /// Adds physical block additional parameters.
        /// </summary>
        protected override void AddBlockAdditionalParameters()
        {
            // All ids used below come from this one object, so each parameter's id and its help
            // entries refer to the same physical-block parameter. Labels, defaults and
            // descriptions come from PhysAdditionalParamsHelp.
            PhysAdditionalParamIds physAdditionalParamIds = Shared.PaParameterIds.ParameterIdsFactory.CreatePhysicalBlockAdditionalParamIds();

            // The add calls here take no description argument, so each parameter's Description is
            // set on the returned object right after it is created. Software revision, hardware
            // revision, manufacturer id, device id, serial number, mask extension and
            // certification all share the flag set false, true, false, false, false.
            var softwareRev = _onlineDataset.AddStringParameter(physAdditionalParamIds.SoftwareRev,
                                                                PhysAdditionalParamsHelp.SoftwareRevLabel, PhysAdditionalParamsHelp.SoftwareRevDefaultValue,
                                                                C(string.Empty), false, true, false, false, false);
            // Leaving out this assignment leaves the parameter without its help text. The same
            // add-then-describe pattern repeats for every parameter below.
            softwareRev.Description = PhysAdditionalParamsHelp.SoftwareRevDescription;

            var hardwareRev = _onlineDataset.AddStringParameter(physAdditionalParamIds.HardwareRev,
                                                                PhysAdditionalParamsHelp.HardwareRevLabel, PhysAdditionalParamsHelp.HardwareRevDefaultValue,
                                                                C(string.Empty), false, true, false, false, false);
            hardwareRev.Description = PhysAdditionalParamsHelp.HardwareRevDescription;

            // The entry list is read once into a local so the same list both defines the choices
            // and supplies the default. Index 0 is the default, so an empty list throws
            // ArgumentOutOfRangeException before the parameter is added.
            List<EnumerationEntry> deviceManIdEntries = PhysAdditionalParamsHelp.DeviceManIdEntries;
            // Unlike the later enums, the default here is fixed at the first entry rather than
            // taken from a help-supplied index.
            var deviceManId = _onlineDataset.AddEnumParameter(physAdditionalParamIds.DeviceManId,
                                                              PhysAdditionalParamsHelp.DeviceManIdLabel, deviceManIdEntries, deviceManIdEntries[0],
                                                              C(string.Empty), false, true, false, false, false);
            deviceManId.Description = PhysAdditionalParamsHelp.DeviceManIdDescription;

            // Device id follows the same pattern as the two revision strings: a default from the
            // help class and the identity flag set.
            var deviceId = _onlineDataset.AddStringParameter(physAdditionalParamIds.DeviceId,
                                                                PhysAdditionalParamsHelp.DeviceIdLabel, PhysAdditionalParamsHelp.DeviceIdDefaultValue,
                                                                C(string.Empty), false, true, false, false, false);
            deviceId.Description = PhysAdditionalParamsHelp.DeviceIdDescription;
            // The serial number default is the literal "SN:" and not a help constant. Changing the
            // shown default means editing this line, not PhysAdditionalParamsHelp.
            var deviceSerNum = _onlineDataset.AddStringParameter(physAdditionalParamIds.DeviceSerNum,
                                                                PhysAdditionalParamsHelp.DeviceSerNumLabel, "SN:",
                                                                C(string.Empty), false, true, false, false, false);
            deviceSerNum.Description = PhysAdditionalParamsHelp.DeviceSerNumDescription;

            // Each diagnosis bit is a separate bool defaulting to false. Bits 11, 12, 13, 15, 16,
            // 17, 18, 19 and 31 are listed, with no parameter for 14. They share the flag set
            // false, true, false, false, true, whose last flag differs from the identity
            // parameters above.
            var diagnosisBit11 = _onlineDataset.AddBoolParameter(physAdditionalParamIds.DiagnosisBit11,
                                                                 PhysAdditionalParamsHelp.DiagnosisBit11Label, false,
                                                                 C(string.Empty), false, true, false, false, true);
            diagnosisBit11.Description = PhysAdditionalParamsHelp.DiagnosisBit11Description;

            // Same shape as bit 11. Only the id, label and description members change, so adding
            // another bit means copying this block with that bit's three members.
            var diagnosisBit12 = _onlineDataset.AddBoolParameter(physAdditionalParamIds.DiagnosisBit12,
                                                                 PhysAdditionalParamsHelp.DiagnosisBit12Label, false,
                                                                 C(string.Empty), false, true, false, false, true);
            diagnosisBit12.Description = PhysAdditionalParamsHelp.DiagnosisBit12Description;

            // Bit 13 follows the same pattern. Its default of false is a literal here, not a value
            // from the help class.
            var diagnosisBit13 = _onlineDataset.AddBoolParameter(physAdditionalParamIds.DiagnosisBit13,
                                                                 PhysAdditionalParamsHelp.DiagnosisBit13Label, false,
                                                                 C(string.Empty), false, true, false, false, true);
            diagnosisBit13.Description = PhysAdditionalParamsHelp.DiagnosisBit13Description;

            // The sequence jumps from bit 13 to bit 15. No id for bit 14 is used anywhere in this
            // method.
            var diagnosisBit15 = _onlineDataset.AddBoolParameter(physAdditionalParamIds.DiagnosisBit15,
                                                                 PhysAdditionalParamsHelp.DiagnosisBit15Label, false,
                                                                 C(string.Empty), false, true, false, false, true);
            diagnosisBit15.Description = PhysAdditionalParamsHelp.DiagnosisBit15Description;

            // Bits 16 through 19 repeat the pattern unchanged.
            var diagnosisBit16 = _onlineDataset.AddBoolParameter(physAdditionalParamIds.DiagnosisBit16,
                                                                 PhysAdditionalParamsHelp.DiagnosisBit16Label, false,
                                                                 C(string.Empty), false, true, false, false, true);
            diagnosisBit16.Description = PhysAdditionalParamsHelp.DiagnosisBit16Description;

            var diagnosisBit17 = _onlineDataset.AddBoolParameter(physAdditionalParamIds.DiagnosisBit17,
                                                                 PhysAdditionalParamsHelp.DiagnosisBit17Label, false,
                                                                 C(string.Empty), false, true, false, false, true);
            diagnosisBit17.Description = PhysAdditionalParamsHelp.DiagnosisBit17Description;

            var diagnosisBit18 = _onlineDataset.AddBoolParameter(physAdditionalParamIds.DiagnosisBit18,
                                                                 PhysAdditionalParamsHelp.DiagnosisBit18Label, false,
                                                                 C(string.Empty), false, true, false, false, true);
            diagnosisBit18.Description = PhysAdditionalParamsHelp.DiagnosisBit18Description;

            var diagnosisBit19 = _onlineDataset.AddBoolParameter(physAdditionalParamIds.DiagnosisBit19,
                                                                 PhysAdditionalParamsHelp.DiagnosisBit19Label, false,
                                                                 C(string.Empty), false, true, false, false, true);
            diagnosisBit19.Description = PhysAdditionalParamsHelp.DiagnosisBit19Description;

            // Bit 31 is the last single bit added before the extension string.
            var diagnosisBit31= _onlineDataset.AddBoolParameter(physAdditionalParamIds.DiagnosisBit31,
                                                 PhysAdditionalParamsHelp.DiagnosisBit31Label, false,
                                                 C(string.Empty), false, true, false, false, true);
            diagnosisBit31.Description = PhysAdditionalParamsHelp.DiagnosisBit31Description;


            // Like the single bits, the extension string is read from the device only (the bus
            // mapping has no write for it), and its default is an empty string. Nothing here derives
            // the bits from the extension or the reverse. Each is its own parameter.
            var diagnosisExtension = _onlineDataset.AddStringParameter(physAdditionalParamIds.DiagnosisExtension,
                                                                PhysAdditionalParamsHelp.DiagnosisExtensionLabel, "",
                                                                C(string.Empty), false, true, false, false, true);
            // The extension's description comes from the help class like the others, although its
            // default is a literal empty string.
            diagnosisExtension.Description = PhysAdditionalParamsHelp.DiagnosisExtensionDescription;

            List<EnumerationEntry> diagnosisMaskBit11Entries = PhysAdditionalParamsHelp.DiagnosisMaskBit11Entries;
            // The mask bits mirror the diagnosis bits one for one (11, 12, 13, 15, 16, 17, 18, 19,
            // 31). Each is a bool defaulting to false, with the same flag set as the diagnosis
            // bits.
            var diagnosisMaskBit11 = _onlineDataset.AddBoolParameter(physAdditionalParamIds.DiagnosisMaskBit11,
                                                              PhysAdditionalParamsHelp.DiagnosisMaskBit11Label,false,
                                                              C(string.Empty), false, true, false, false, true);
            diagnosisMaskBit11.Description = PhysAdditionalParamsHelp.DiagnosisMaskBit11Description;

            List<EnumerationEntry> diagnosisMaskBit12Entries = PhysAdditionalParamsHelp.DiagnosisMaskBit12Entries;
            // Mask bit 12 follows bit 11. Only the id, label and description members differ.
            var diagnosisMaskBit12 = _onlineDataset.AddBoolParameter(physAdditionalParamIds.DiagnosisMaskBit12,
                                                              PhysAdditionalParamsHelp.DiagnosisMaskBit12Label, false,
                                                              C(string.Empty), false, true, false, false, true);
            diagnosisMaskBit12.Description = PhysAdditionalParamsHelp.DiagnosisMaskBit12Description;

            List<EnumerationEntry> diagnosisMaskBit13Entries = PhysAdditionalParamsHelp.DiagnosisMaskBit13Entries;
            var diagnosisMaskBit13 = _onlineDataset.AddBoolParameter(physAdditionalParamIds.DiagnosisMaskBit13,
                                                              PhysAdditionalParamsHelp.DiagnosisMaskBit13Label, false,
                                                              C(string.Empty), false, true, false, false, true);
            diagnosisMaskBit13.Description = PhysAdditionalParamsHelp.DiagnosisMaskBit13Description;

            List<EnumerationEntry> diagnosisMaskBit15Entries = PhysAdditionalParamsHelp.DiagnosisMaskBit15Entries;
            // As with the diagnosis bits, there is no mask bit 14, so the numbering goes from 13
            // to 15.
            var diagnosisMaskBit15 = _onlineDataset.AddBoolParameter(physAdditionalParamIds.DiagnosisMaskBit15,
                                                              PhysAdditionalParamsHelp.DiagnosisMaskBit15Label, false,
                                                              C(string.Empty), false, true, false, false, true);
            diagnosisMaskBit15.Description = PhysAdditionalParamsHelp.DiagnosisMaskBit15Description;

            List<EnumerationEntry> diagnosisMaskBit16Entries = PhysAdditionalParamsHelp.DiagnosisMaskBit16Entries;
            var diagnosisMaskBit16 = _onlineDataset.AddBoolParameter(physAdditionalParamIds.DiagnosisMaskBit16,
                                                              PhysAdditionalParamsHelp.DiagnosisMaskBit16Label, false,
                                                              C(string.Empty), false, true, false, false, true);
            diagnosisMaskBit16.Description = PhysAdditionalParamsHelp.DiagnosisMaskBit16Description;

            List<EnumerationEntry> diagnosisMaskBit17Entries = PhysAdditionalParamsHelp.DiagnosisMaskBit17Entries;
            // Mask bits 17 to 31 are indented differently but pass exactly the same arguments as
            // the earlier mask bits.
            var diagnosisMaskBit17 = _onlineDataset.AddBoolParameter(physAdditionalParamIds.DiagnosisMaskBit17,
                                                                     PhysAdditionalParamsHelp.DiagnosisMaskBit17Label, false,
                                                                     C(string.Empty), false, true, false, false, true);
            diagnosisMaskBit17.Description = PhysAdditionalParamsHelp.DiagnosisMaskBit17Description;

            List<EnumerationEntry> diagnosisMaskBit18Entries = PhysAdditionalParamsHelp.DiagnosisMaskBit18Entries;
            var diagnosisMaskBit18 = _onlineDataset.AddBoolParameter(physAdditionalParamIds.DiagnosisMaskBit18,
                                                                     PhysAdditionalParamsHelp.DiagnosisMaskBit18Label, false,
                                                                     C(string.Empty), false, true, false, false, true);
            diagnosisMaskBit18.Description = PhysAdditionalParamsHelp.DiagnosisMaskBit18Description;

            List<EnumerationEntry> diagnosisMaskBit19Entries = PhysAdditionalParamsHelp.DiagnosisMaskBit19Entries;
            var diagnosisMaskBit19 = _onlineDataset.AddBoolParameter(physAdditionalParamIds.DiagnosisMaskBit19,
                                                                     PhysAdditionalParamsHelp.DiagnosisMaskBit19Label, false,
                                                                     C(string.Empty), false, true, false, false, true);
            diagnosisMaskBit19.Description = PhysAdditionalParamsHelp.DiagnosisMaskBit19Description;

            List<EnumerationEntry> diagnosisMaskBit31Entries = PhysAdditionalParamsHelp.DiagnosisMaskBit31Entries;
            // Mask bit 31 closes the per-bit mask parameters.
            var diagnosisMaskBit31 = _onlineDataset.AddBoolParameter(physAdditionalParamIds.DiagnosisMaskBit31,
                                                                     PhysAdditionalParamsHelp.DiagnosisMaskBit31Label, false,
                                                                     C(string.Empty), false, true, false, false, true);
            diagnosisMaskBit31.Description = PhysAdditionalParamsHelp.DiagnosisMaskBit31Description;


            // The mask extension uses an empty literal default. Its flag set matches the identity
            // strings (last flag false), not the mask bits just above it.
            var diagnosisMaskExtension = _onlineDataset.AddStringParameter(physAdditionalParamIds.DiagnosisMaskExtension,
                                                                PhysAdditionalParamsHelp.DiagnosisMaskExtensionLabel, "",
                                                                C(string.Empty), false, true, false, false, false);
            diagnosisMaskExtension.Description = PhysAdditionalParamsHelp.DiagnosisMaskExtensionDescription;

            // Certification takes its default from the help class and uses the identity flag set.
            var deviceCertification = _onlineDataset.AddStringParameter(physAdditionalParamIds.DeviceCertification,
                                                                PhysAdditionalParamsHelp.DeviceCertificationLabel, PhysAdditionalParamsHelp.DeviceCertificationDefaultValue,
                                                                C(string.Empty), false, true, false, false, false);
            deviceCertification.Description = PhysAdditionalParamsHelp.DeviceCertificationDescription;


            // From here the parameters use the flag set true, true, true, false, false, except
            // hardware write protection at the end. The defaults of these enums are chosen by an
            // index from the help class.
            List<EnumerationEntry> writeLockingEntries = PhysAdditionalParamsHelp.WriteLockingEntries;
            // The index must lie in 0..Count-1 of writeLockingEntries. For example, with three
            // entries and an index of 1, the default is the second entry. An index of 3 or -1
            // makes the list indexer on the next line throw ArgumentOutOfRangeException.
            int writeLockingDefaultValueIndex = PhysAdditionalParamsHelp.WriteLockingDefaultValueIndex;
            // The default passed is the entry object taken from the same list that defines the
            // choices, so it is always one of the offered entries when the index is in range.
            var writeLocking = _onlineDataset.AddEnumParameter(physAdditionalParamIds.WriteLocking,
                                                              PhysAdditionalParamsHelp.WriteLockingLabel, writeLockingEntries, writeLockingEntries[writeLockingDefaultValueIndex],
                                                              C(string.Empty), true, true, true, false, false);
            writeLocking.Description = PhysAdditionalParamsHelp.WriteLockingDescription;

            // Factory reset uses the same list-plus-index scheme as write locking, with the same
            // range rule on FactoryResetDefaultValueIndex.
            List<EnumerationEntry> factoryResetEntries = PhysAdditionalParamsHelp.FactoryResetEntries;
            int factoryResetDefaultValueIndex = PhysAdditionalParamsHelp.FactoryResetDefaultValueIndex;
            var factoryReset = _onlineDataset.AddEnumParameter(physAdditionalParamIds.FactoryReset,
                                                              PhysAdditionalParamsHelp.FactoryResetLabel, factoryResetEntries, factoryResetEntries[factoryResetDefaultValueIndex],
                                                              C(string.Empty), true, true, true, false, false);
            factoryReset.Description = PhysAdditionalParamsHelp.FactoryResetDescription;


            // Descriptor, device message and install date are strings with empty literal defaults.
            // They share the flag set of write locking and factory reset, not the identity
            // strings' set.
            var descriptor = _onlineDataset.AddStringParameter(physAdditionalParamIds.Descriptor,
                                                             PhysAdditionalParamsHelp.DescriptorLabel, "",
                                                             C(string.Empty), true, true, true, false, false);
            descriptor.Description = PhysAdditionalParamsHelp.DescriptorDescription;

            // Device message differs from descriptor only in its id, label and description
            // members.
            var deviceMessage = _onlineDataset.AddStringParameter(physAdditionalParamIds.DeviceMessage,
                                                             PhysAdditionalParamsHelp.DeviceMessageLabel, "",
                                                             C(string.Empty), true, true, true, false, false);
            deviceMessage.Description = PhysAdditionalParamsHelp.DeviceMessageDescription;

            // The install date is held as a string parameter, not a date type, so its default is
            // an empty string rather than a date value.
            var deviceInstallDate = _onlineDataset.AddStringParameter(physAdditionalParamIds.DeviceInstallDate,
                                                                 PhysAdditionalParamsHelp.DeviceInstallDateLabel, "",
                                                                 C(string.Empty), true, true, true, false, false);
            deviceInstallDate.Description = PhysAdditionalParamsHelp.DeviceInstallDateDescription;

            // Local operation enable is an enum whose default is picked by index, under the same
            // range rule as write locking.
            List<EnumerationEntry> localOpEnaEntries = PhysAdditionalParamsHelp.LocalOpEnaEntries;
            int localOpEnaDefaultValueIndex = PhysAdditionalParamsHelp.LocalOpEnaDefaultValueIndex;
            var localOpEna = _onlineDataset.AddEnumParameter(physAdditionalParamIds.LocalOpEna,
                                                               PhysAdditionalParamsHelp.LocalOpEnaLabel, localOpEnaEntries, localOpEnaEntries[localOpEnaDefaultValueIndex],
                                                               C(string.Empty), true, true, true, false, false);
            localOpEna.Description = PhysAdditionalParamsHelp.LocalOpEnaDescription;

            // The ident number selector follows the same index-chosen default scheme. Its entries
            // and default index both come from the help class, so they must be changed together.
            List<EnumerationEntry> identNumberSelectorEntries = PhysAdditionalParamsHelp.IdentNumberSelectorEntries;
            int identNumberSelectorDefaultValueIndex = PhysAdditionalParamsHelp.IdentNumberSelectorDefaultValueIndex;
            var identNumberSelector = _onlineDataset.AddEnumParameter(physAdditionalParamIds.IdentNumberSelector,
                                                             PhysAdditionalParamsHelp.IdentNumberSelectorLabel, identNumberSelectorEntries, identNumberSelectorEntries[identNumberSelectorDefaultValueIndex],
                                                             C(string.Empty), true, true, true, false, false);
            identNumberSelector.Description = PhysAdditionalParamsHelp.IdentNumberSelectorDescription;

            // Hardware write protection is the last parameter. Its default index must also be
            // valid for HwWriteProtectionEntries.
            List<EnumerationEntry> hwWriteProtectionEntries = PhysAdditionalParamsHelp.HwWriteProtectionEntries;
            int hwWriteProtectionDefaultValueIndex = PhysAdditionalParamsHelp.HwWriteProtectionDefaultValueIndex;
            // This enum goes back to the flag set false, true, false, false, true used by the
            // diagnosis bits, unlike the preceding enums.
            var hwWriteProtection = _onlineDataset.AddEnumParameter(physAdditionalParamIds.HwWriteProtection,
                                                               PhysAdditionalParamsHelp.HwWriteProtectionLabel, hwWriteProtectionEntries, hwWriteProtectionEntries[hwWriteProtectionDefaultValueIndex],
                                                               C(string.Empty), false, true, false, false, true);
            hwWriteProtection.Description = PhysAdditionalParamsHelp.HwWriteProtectionDescription;
        }

        /// <summary>
        /// Adds specific parameters.
        /// </summary>
        protected override void AddBlockSpecificParameters()
        {
            // No parameter is added to the dataset in this override, so the physical block adds
            // only the additional parameters above plus whatever the base class adds.
            PhysManufacturerSpecificParamIds physManufacturerSpecificParamIds = Shared.PaParameterIds.ParameterIdsFactory.CreatePhysicalBlockSpecificParamIds();

        }

        /// <summary>
        /// Gets the Ds32 parameter ids.
        /// </summary>
        /// <returns>Ds32 parameter ids.</returns>
        protected override Shared.PaParameterIds.Ds32ParamIds GetDs32ParameterIds()
        {
            // The Ds32 ids come from the physical-block factory method. They must stay paired with
            // PhysDs32ParamsHelp in GetDs32ParametersHelp so ids and help texts describe the same
            // block.
            return Shared.PaParameterIds.ParameterIdsFactory.CreatePhysicalBlockDs32ParamIds();
        }

        /// <summary>
        /// Gets the Ds32 parameter helps.
        /// </summary>
        /// <returns>Ds32 parameter helps.</returns>
        protected override Ds32ParamsHelp GetDs32ParametersHelp()
        {
            // Returns a new help object on each call. It is the counterpart of the ids returned by
            // GetDs32ParameterIds.
            return new PhysDs32ParamsHelp();
        }

        /// <summary>
        /// Gets the SimpleStandard parameter ids.
        /// </summary>
        /// <returns>SimpleStandard parameter ids.</returns>
        protected override Shared.PaParameterIds.SimpleStandardParamIds GetSimpleStandardParameterIds()
        {
            // SimpleStandard ids for the physical block, paired with PhysSimpleStandardParamsHelp
            // below.
            return Shared.PaParameterIds.ParameterIdsFactory.CreatePhysicalBlockSimpleParamIds();
        }

        /// <summary>
        /// Gets the SimpleStandard parameter helps.
        /// </summary>
        /// <returns>SimpleStandard parameter helps.</returns>
        protected override SimpleStandardParamsHelp GetSimpleStandardParametersHelp()
        {
            // A new instance per call. Pairing it with the ids of another block would mismatch
            // labels and ids.
            return new PhysSimpleStandardParamsHelp();
        }

        /// <summary>
        /// Gets the Ds37 parameter ids.
        /// </summary>
        /// <returns>Ds37 parameter ids.</returns>
        protected override Shared.PaParameterIds.Ds37ParamIds GetDs37ParameterIds()
        {
            // Ds37 ids from the physical-block factory method, paired with PhysDs37ParamsHelp.
            return Shared.PaParameterIds.ParameterIdsFactory.CreatePhysicalBlockDs37ParamIds();
        }

        /// <summary>
        /// Gets the Ds37 parameter helps.
        /// </summary>
        /// <returns>Ds37 parameter helps.</returns>
        protected override Ds37ParamsHelp GetDs37ParametersHelp()
        {
            // A new Ds37 help object per call, matching GetDs37ParameterIds.
            return new PhysDs37ParamsHelp();
        }

        /// <summary>
        /// Gets the Ds42 parameter ids.
        /// </summary>
        /// <returns>Ds42 parameter ids.</returns>
        protected override Shared.PaParameterIds.Ds42ParamIds GetDs42ParameterIds()
        {
            // Ds42 ids from the physical-block factory method, paired with PhysDs42ParamsHelp.
            return Shared.PaParameterIds.ParameterIdsFactory.CreatePhysicalBlockDs42ParamIds();
        }

        /// <summary>
        /// Gets the Ds42 parameter helps.
        /// </summary>
        /// <returns>Ds42 parameter helps.</returns>
        protected override Ds42ParamsHelp GetDs42ParametersHelp()
        {
            // A new Ds42 help object per call, matching GetDs42ParameterIds.
            return new PhysDs42ParamsHelp();
        }

        /// <summary>
        /// The physical block has no batch record: AddBlockParameters asks for it only for function
        /// blocks (2).
        /// </summary>
        protected override Shared.PaParameterIds.Ds67ParamIds GetDs67ParameterIds()
        {
            // Null stands for "no such record" here. Any code that calls this hook and uses the
            // result has to handle null.
            return null;
        }

        /// <summary>
        /// Mirrors GetDs67ParameterIds: both halves of the Ds67 pair are null, so ids and help stay
        /// consistent with each other.
        /// </summary>
        protected override Ds67ParamsHelp GetDs67ParametersHelp()
        {
            return null;
        }

        /// <summary>
        /// Gets the reference rules.
        /// </summary>
        /// <returns>The reference rules.</returns>
        protected override ReferenceRulesBase GetReferenceRules()
        {
            // Uses the general rules type itself rather than a block-specific one, built over the
            // same dataset the parameters above were added to.
            return new ReferenceRulesBase(_onlineDataset);
        }
    }
}
