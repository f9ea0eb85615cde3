/*
 * Builds the offline (no device connected) parameter set for the physical block. Its identity,
 * diagnosis, diagnosis-mask, locking and protection parameters go into the shared offline dataset.
 * The base class BlockOfflineDatasetBase gets the id sets and help objects for the DS-32, simple
 * standard, DS-37 and DS-42 groups. Each added parameter takes its id from ParameterIdsFactory and
 * its label and usually its default from PhysAdditionalParamsHelp, and then gets its description.
 * The DS-67 hooks return null, and reference checking uses the plain ReferenceRulesBase over the
 * same dataset.
 */
using SydaRio.DtmManager.Parameter.Types;
using Dalsavio.NCS_TT106P.Dtm.Blocks.ParameterHelp;
using Dalsavio.NCS_TT106P.Dtm.Blocks.ParameterHelp.PhysicalBlock;
using Dalsavio.NCS_TT106P.Dtm.Shared.PaParameterIds;
using Dalsavio.NCS_TT106P.Dtm.Shared.PaParameterIds.PhysicalBlock;
using Dalsavio.NCS_TT106P.Dtm.Blocks.Offline.Rules;

namespace Dalsavio.NCS_TT106P.Dtm.Blocks.Offline.PhysicalBlock
{
    /// <summary>
    /// Holds no state of its own: every override either writes into the inherited _offlineDataset
    /// or returns objects built from the factory and help classes.
    /// </summary>
    internal class PhysOfflineDataset : BlockOfflineDatasetBase
    {
        /// <summary>
        /// Only forwards the dataset to the base; the Add calls below reach it through the
        /// inherited _offlineDataset field.
        /// </summary>
        public PhysOfflineDataset(OfflineDataset offlineDataset)
            : base(offlineDataset)
        {
        }

        /// <summary>
        /// Adds each parameter the same way: create it on the dataset with id, label, default, the
        /// C(string.Empty) argument and a read-only flag, then set its Description on the returned
        /// object. The description must be set after the Add call, because only the returned
        /// parameter can hold it.
        /// </summary>
        protected override void AddBlockAdditionalParameters()
        {
            // One id set serves every parameter below. Each pap property must name a distinct
            // parameter of this block, because the same pap object supplies the ids for all the
            // Add calls.
            var pap = ParameterIdsFactory.CreatePhysicalBlockAdditionalParamIds();

            #region SoftwareRev

            // Editable string whose starting value comes from the help class rather than a
            // literal, so changing the default does not touch this method.
            var softwareRevParam = _offlineDataset.AddStringParameter(pap.SoftwareRev, PhysAdditionalParamsHelp.SoftwareRevLabel,
                                               PhysAdditionalParamsHelp.SoftwareRevDefaultValue, C(string.Empty),  readOnly: false);
            softwareRevParam.Description = PhysAdditionalParamsHelp.SoftwareRevDescription;


            #endregion

            #region HardwareRev

            var hardwareRevParam = _offlineDataset.AddStringParameter(pap.HardwareRev, PhysAdditionalParamsHelp.HardwareRevLabel,
                                               PhysAdditionalParamsHelp.HardwareRevDefaultValue, C(string.Empty),  readOnly: false);
            hardwareRevParam.Description = PhysAdditionalParamsHelp.HardwareRevDescription;

            #endregion

            #region DeviceManufactory

            // Read once into a local so the same entries list gives both the allowed values and
            // the default.
            var deviceManIdEntries = PhysAdditionalParamsHelp.DeviceManIdEntries;
            // The default is the first entry, so DeviceManIdEntries must hold at least one element
            // or the indexer fails before the parameter is created. For example, with entries [A,
            // B] the offline default is A. The parameter stays editable, unlike most of the
            // enumerations below.
            EnumerationOfflineParameter deviceManIdParam = _offlineDataset.AddEnumParameter(pap.DeviceManId, PhysAdditionalParamsHelp.DeviceManIdLabel,
                deviceManIdEntries, deviceManIdEntries[0], C(string.Empty), readOnly: false);
            deviceManIdParam.Description = PhysAdditionalParamsHelp.DeviceManIdDescription;

            #endregion

            #region DeviceId

            // Editable string whose starting value comes from
            // PhysAdditionalParamsHelp.DeviceIdDefaultValue.
            var deviceIdParam = _offlineDataset.AddStringParameter(pap.DeviceId, PhysAdditionalParamsHelp.DeviceIdLabel,
                PhysAdditionalParamsHelp.DeviceIdDefaultValue, C(string.Empty), readOnly: false);
            deviceIdParam.Description = PhysAdditionalParamsHelp.DeviceIdDescription;

            #endregion

            #region DeviceSerNum

            // Unlike the other string parameters, the starting value here is the literal "SN:" and
            // not a value from PhysAdditionalParamsHelp. Only the label and description come from
            // the help class.
            var deviceSerNumParam = _offlineDataset.AddStringParameter(pap.DeviceSerNum, PhysAdditionalParamsHelp.DeviceSerNumLabel,
                                                        "SN:", C(string.Empty), readOnly: false);
            deviceSerNumParam.Description = PhysAdditionalParamsHelp.DeviceSerNumDescription;

            #endregion

            #region DiagnosisBit11

            // Diagnosis flags are added for bits 11, 12, 13, 15, 16, 17, 18, 19 and 31, nine in
            // all. Each is a separate editable boolean that starts false, so a fresh dataset shows
            // no bit set.
            BoolOfflineParameter diagnosisBit11Param = _offlineDataset.AddBoolParameter(pap.DiagnosisBit11, PhysAdditionalParamsHelp.DiagnosisBit11Label,
                false, C(string.Empty), readOnly: false);
            diagnosisBit11Param.Description = PhysAdditionalParamsHelp.DiagnosisBit11Description;

            #endregion

            #region DiagnosisBit12

            BoolOfflineParameter diagnosisBit12Param = _offlineDataset.AddBoolParameter(pap.DiagnosisBit12, PhysAdditionalParamsHelp.DiagnosisBit12Label,
                false, C(string.Empty), readOnly: false);
            diagnosisBit12Param.Description = PhysAdditionalParamsHelp.DiagnosisBit12Description;

            #endregion

            #region DiagnosisBit13

            BoolOfflineParameter diagnosisBit13Param = _offlineDataset.AddBoolParameter(pap.DiagnosisBit13, PhysAdditionalParamsHelp.DiagnosisBit13Label,
                false, C(string.Empty), readOnly: false);
            diagnosisBit13Param.Description = PhysAdditionalParamsHelp.DiagnosisBit13Description;

            #endregion

            #region DiagnosisBit15

            BoolOfflineParameter diagnosisBit15Param = _offlineDataset.AddBoolParameter(pap.DiagnosisBit15, PhysAdditionalParamsHelp.DiagnosisBit15Label,
                false, C(string.Empty), readOnly: false);
            diagnosisBit15Param.Description = PhysAdditionalParamsHelp.DiagnosisBit15Description;

            #endregion

            #region DiagnosisBit16

            BoolOfflineParameter diagnosisBit16Param = _offlineDataset.AddBoolParameter(pap.DiagnosisBit16, PhysAdditionalParamsHelp.DiagnosisBit16Label,
                false, C(string.Empty), readOnly: false);
            diagnosisBit16Param.Description = PhysAdditionalParamsHelp.DiagnosisBit16Description;

            #endregion

            #region DiagnosisBit17

            BoolOfflineParameter diagnosisBit17Param = _offlineDataset.AddBoolParameter(pap.DiagnosisBit17, PhysAdditionalParamsHelp.DiagnosisBit17Label,
                false, C(string.Empty), readOnly: false);
            diagnosisBit17Param.Description = PhysAdditionalParamsHelp.DiagnosisBit17Description;

            #endregion

            #region DiagnosisBit18

            BoolOfflineParameter diagnosisBit18Param = _offlineDataset.AddBoolParameter(pap.DiagnosisBit18, PhysAdditionalParamsHelp.DiagnosisBit18Label,
                false, C(string.Empty), readOnly: false);
            diagnosisBit18Param.Description = PhysAdditionalParamsHelp.DiagnosisBit18Description;
            #endregion

            #region DiagnosisBit19

            BoolOfflineParameter diagnosisBit19Param = _offlineDataset.AddBoolParameter(pap.DiagnosisBit19, PhysAdditionalParamsHelp.DiagnosisBit19Label,
                false, C(string.Empty), readOnly: false);
            diagnosisBit19Param.Description = PhysAdditionalParamsHelp.DiagnosisBit19Description;

            #endregion

            #region DiagnosisBit31

            BoolOfflineParameter diagnosisBit31Param = _offlineDataset.AddBoolParameter(pap.DiagnosisBit31, PhysAdditionalParamsHelp.DiagnosisBit31Label,
                false, C(string.Empty), readOnly: false);
            diagnosisBit31Param.Description = PhysAdditionalParamsHelp.DiagnosisBit31Description;

            #endregion

            #region DiagnosisExtension

            // Read-only with an empty starting value. Unlike the flags above, it cannot be edited
            // offline and holds no text until something else writes it.
            var diagnosisExtensionParam = _offlineDataset.AddStringParameter(pap.DiagnosisExtension, PhysAdditionalParamsHelp.DiagnosisExtensionLabel,
                "", C(string.Empty),  readOnly: true);
            diagnosisExtensionParam.Description = PhysAdditionalParamsHelp.DiagnosisExtensionDescription;

            #endregion

            #region DiagnosisMaskBit11

            // Mask flags are added for the same nine bits as the diagnosis flags (11, 12, 13, 15
            // to 19 and 31). Each starts false and is editable. If a bit is added or removed on
            // one side, the other side should keep the same set.
            BoolOfflineParameter diagnosisMaskBit11Param = _offlineDataset.AddBoolParameter(pap.DiagnosisMaskBit11, PhysAdditionalParamsHelp.DiagnosisMaskBit11Label,
                false, C(string.Empty), readOnly: false);
            diagnosisMaskBit11Param.Description = PhysAdditionalParamsHelp.DiagnosisMaskBit11Description;

            #endregion

            #region DiagnosisMaskBit12

            BoolOfflineParameter diagnosisMaskBit12Param = _offlineDataset.AddBoolParameter(pap.DiagnosisMaskBit12, PhysAdditionalParamsHelp.DiagnosisMaskBit12Label,
                false, C(string.Empty), readOnly: false);
            diagnosisMaskBit12Param.Description = PhysAdditionalParamsHelp.DiagnosisMaskBit12Description;

            #endregion

            #region DiagnosisMaskBit13

            BoolOfflineParameter diagnosisMaskBit13Param = _offlineDataset.AddBoolParameter(pap.DiagnosisMaskBit13, PhysAdditionalParamsHelp.DiagnosisMaskBit13Label,
                false, C(string.Empty), readOnly: false);
            diagnosisMaskBit13Param.Description = PhysAdditionalParamsHelp.DiagnosisMaskBit13Description;

            #endregion

            #region DiagnosisMaskBit15

            BoolOfflineParameter diagnosisMaskBit15Param = _offlineDataset.AddBoolParameter(pap.DiagnosisMaskBit15, PhysAdditionalParamsHelp.DiagnosisMaskBit15Label,
                false, C(string.Empty), readOnly: false);
            diagnosisMaskBit15Param.Description = PhysAdditionalParamsHelp.DiagnosisMaskBit15Description;

            #endregion

            #region DiagnosisMaskBit16

            BoolOfflineParameter diagnosisMaskBit16Param = _offlineDataset.AddBoolParameter(pap.DiagnosisMaskBit16, PhysAdditionalParamsHelp.DiagnosisMaskBit16Label,
                false, C(string.Empty), readOnly: false);
            diagnosisMaskBit16Param.Description = PhysAdditionalParamsHelp.DiagnosisMaskBit16Description;

            #endregion

            #region DiagnosisMaskBit17

            BoolOfflineParameter diagnosisMaskBit17Param = _offlineDataset.AddBoolParameter(pap.DiagnosisMaskBit17, PhysAdditionalParamsHelp.DiagnosisMaskBit17Label,
                false, C(string.Empty), readOnly: false);
            diagnosisMaskBit17Param.Description = PhysAdditionalParamsHelp.DiagnosisMaskBit17Description;

            #endregion

            #region DiagnosisMaskBit18

            BoolOfflineParameter diagnosisMaskBit18Param = _offlineDataset.AddBoolParameter(pap.DiagnosisMaskBit18, PhysAdditionalParamsHelp.DiagnosisMaskBit18Label,
                false, C(string.Empty), readOnly: false);
            diagnosisMaskBit18Param.Description = PhysAdditionalParamsHelp.DiagnosisMaskBit18Description;
            #endregion

            #region DiagnosisMaskBit19

            BoolOfflineParameter diagnosisMaskBit19Param = _offlineDataset.AddBoolParameter(pap.DiagnosisMaskBit19, PhysAdditionalParamsHelp.DiagnosisMaskBit19Label,
                false, C(string.Empty), readOnly: false);
            diagnosisMaskBit19Param.Description = PhysAdditionalParamsHelp.DiagnosisMaskBit19Description;

            #endregion

            #region DiagnosisMaskBit31

            BoolOfflineParameter diagnosisMaskBit31Param = _offlineDataset.AddBoolParameter(pap.DiagnosisMaskBit31, PhysAdditionalParamsHelp.DiagnosisMaskBit31Label,
                false, C(string.Empty), readOnly: false);
            diagnosisMaskBit31Param.Description = PhysAdditionalParamsHelp.DiagnosisMaskBit31Description;

            #endregion

            #region DiagnosisMaskExtension

            // Read-only and empty at start, paired with the diagnosis extension above.
            var diagnosisMaskExtensionParam = _offlineDataset.AddStringParameter(pap.DiagnosisMaskExtension, PhysAdditionalParamsHelp.DiagnosisMaskExtensionLabel,
                "", C(string.Empty),  readOnly: true);
            diagnosisMaskExtensionParam.Description = PhysAdditionalParamsHelp.DiagnosisMaskExtensionDescription;

            #endregion

            #region DeviceCertification

            // Editable string defaulting to
            // PhysAdditionalParamsHelp.DeviceCertificationDefaultValue.
            var deviceCertificationParam = _offlineDataset.AddStringParameter(pap.DeviceCertification, PhysAdditionalParamsHelp.DeviceCertificationLabel,
                PhysAdditionalParamsHelp.DeviceCertificationDefaultValue, C(string.Empty), readOnly: false);
            deviceCertificationParam.Description = PhysAdditionalParamsHelp.DeviceCertificationDescription;

            #endregion

            #region WriteLocking

            // The default comes from an index into the entries instead of a fixed first element.
            // WriteLockingDefaultValueIndex must lie within the entries' range. For example, with
            // three entries, index 2 selects the third and index 3 is out of range.
            var writeLockingEntries = PhysAdditionalParamsHelp.WriteLockingEntries;
            int writeLockingDefaultValueIndex = PhysAdditionalParamsHelp.WriteLockingDefaultValueIndex;
            // Read-only, so the offline user sees the default entry but cannot pick another.
            EnumerationOfflineParameter writeLockingParam = _offlineDataset.AddEnumParameter(pap.WriteLocking, PhysAdditionalParamsHelp.WriteLockingLabel,
                writeLockingEntries, writeLockingEntries[writeLockingDefaultValueIndex],  C(string.Empty), readOnly: true);
            writeLockingParam.Description = PhysAdditionalParamsHelp.WriteLockingDescription;

            #endregion

            #region FactoryReset

            // Same entries-plus-index pattern as write locking: the index picks the default, and
            // the parameter is read-only.
            var factoryResetEntries = PhysAdditionalParamsHelp.FactoryResetEntries;
            int factoryResetDefaultValueIndex = PhysAdditionalParamsHelp.FactoryResetDefaultValueIndex;
            EnumerationOfflineParameter factoryResetParam = _offlineDataset.AddEnumParameter(pap.FactoryReset, PhysAdditionalParamsHelp.FactoryResetLabel,
                factoryResetEntries, factoryResetEntries[factoryResetDefaultValueIndex], C(string.Empty), readOnly: true);
            factoryResetParam.Description = PhysAdditionalParamsHelp.FactoryResetDescription;

            #endregion

            #region Descriptor

            // Descriptor, device message and install date are all read-only strings starting
            // empty, so offline they only display what is stored.
            var descriptorParam = _offlineDataset.AddStringParameter(pap.Descriptor, PhysAdditionalParamsHelp.DescriptorLabel,
                "", C(string.Empty), readOnly: true);
            descriptorParam.Description = PhysAdditionalParamsHelp.DescriptorDescription;

            #endregion

            #region DeviceMessage

            var deviceMessageParam = _offlineDataset.AddStringParameter(pap.DeviceMessage, PhysAdditionalParamsHelp.DeviceMessageLabel,
                "", C(string.Empty), readOnly: true);
            deviceMessageParam.Description = PhysAdditionalParamsHelp.DeviceMessageDescription;

            #endregion

            #region DeviceInstallDate

            var deviceInstallDateParam = _offlineDataset.AddStringParameter(pap.DeviceInstallDate, PhysAdditionalParamsHelp.DeviceInstallDateLabel,
                "", C(string.Empty), readOnly: true);
            deviceInstallDateParam.Description = PhysAdditionalParamsHelp.DeviceInstallDateDescription;

            #endregion

            #region LocalOpEna

            // Local operation enable follows the index pattern: FactoryReset, LocalOpEna and
            // IdentNumberSelector are all read-only enumerations whose default index must fall
            // within their own entries.
            var localOpEnaEntries = PhysAdditionalParamsHelp.LocalOpEnaEntries;
            int localOpEnaDefaultValueIndex = PhysAdditionalParamsHelp.LocalOpEnaDefaultValueIndex;
            EnumerationOfflineParameter localOpEnaParam = _offlineDataset.AddEnumParameter(pap.LocalOpEna, PhysAdditionalParamsHelp.LocalOpEnaLabel,
                localOpEnaEntries, localOpEnaEntries[localOpEnaDefaultValueIndex], C(string.Empty), readOnly: true);
            localOpEnaParam.Description = PhysAdditionalParamsHelp.LocalOpEnaDescription;

            #endregion

            #region IdentNumberSelector

            // Ident number selector: read-only enumeration, default picked by
            // IdentNumberSelectorDefaultValueIndex.
            var identNumberSelectorEntries = PhysAdditionalParamsHelp.IdentNumberSelectorEntries;
            int identNumberSelectorDefaultValueIndex = PhysAdditionalParamsHelp.IdentNumberSelectorDefaultValueIndex;
            EnumerationOfflineParameter identNumberSelectorParam = _offlineDataset.AddEnumParameter(pap.IdentNumberSelector, PhysAdditionalParamsHelp.IdentNumberSelectorLabel,
                identNumberSelectorEntries, identNumberSelectorEntries[identNumberSelectorDefaultValueIndex], C(string.Empty), readOnly: true);
            identNumberSelectorParam.Description = PhysAdditionalParamsHelp.IdentNumberSelectorDescription;

            #endregion

            #region HwWriteProtection

            // Hardware write protection uses the index pattern too, but it is created editable
            // (readOnly: false), unlike the other indexed enumerations in this method.
            var hwWriteProtectionEntries = PhysAdditionalParamsHelp.HwWriteProtectionEntries;
            int hwWriteProtectionDefaultValueIndex = PhysAdditionalParamsHelp.HwWriteProtectionDefaultValueIndex;
            EnumerationOfflineParameter hwWriteProtectionParam = _offlineDataset.AddEnumParameter(pap.HwWriteProtection, PhysAdditionalParamsHelp.HwWriteProtectionLabel,
                hwWriteProtectionEntries, hwWriteProtectionEntries[hwWriteProtectionDefaultValueIndex],  C(string.Empty), readOnly: false);
            hwWriteProtectionParam.Description = PhysAdditionalParamsHelp.HwWriteProtectionDescription;

            #endregion

        }

        /// <summary>
        /// Left empty, so the physical block adds nothing at this step. All of its own extra
        /// parameters come from AddBlockAdditionalParameters.
        /// </summary>
        protected override void AddBlockSpecificParameters()
        {
        }

        /// <summary>
        /// The DS-32 ids and the help object returned by GetDs32ParametersHelp are supplied as a
        /// pair. Both come from physical-block variants, so the ids and texts refer to the same
        /// block.
        /// </summary>
        protected override Ds32ParamIds GetDs32ParameterIds()
        {
            return ParameterIdsFactory.CreatePhysicalBlockDs32ParamIds();
        }

        /// <summary>
        /// Returns a new help object on every call; no instance is cached or shared between calls.
        /// </summary>
        protected override Ds32ParamsHelp GetDs32ParametersHelp()
        {
            return new PhysDs32ParamsHelp();
        }

        /// <summary>
        /// Simple standard parameter ids for the physical block, paired with
        /// PhysSimpleStandardParamsHelp below.
        /// </summary>
        protected override SimpleStandardParamIds GetSimpleStandardParameterIds()
        {
            return ParameterIdsFactory.CreatePhysicalBlockSimpleParamIds();
        }

        protected override SimpleStandardParamsHelp GetSimpleStandardParametersHelp()
        {
            return new PhysSimpleStandardParamsHelp();
        }

        /// <summary>
        /// DS-37 ids and help follow the same pairing as DS-32: factory ids here, a new
        /// PhysDs37ParamsHelp in the next override.
        /// </summary>
        protected override Ds37ParamIds GetDs37ParameterIds()
        {
            return ParameterIdsFactory.CreatePhysicalBlockDs37ParamIds();
        }

        protected override Ds37ParamsHelp GetDs37ParametersHelp()
        {
            return new PhysDs37ParamsHelp();
        }

        /// <summary>
        /// DS-42 ids and help are paired the same way, both built for the physical block.
        /// </summary>
        protected override Ds42ParamIds GetDs42ParameterIds()
        {
            return ParameterIdsFactory.CreatePhysicalBlockDs42ParamIds();
        }

        protected override Ds42ParamsHelp GetDs42ParametersHelp()
        {
            return new PhysDs42ParamsHelp();
        }

        /// <summary>
        /// The physical block has no batch record: AddBlockParameters asks for it only for function
        /// blocks (2).
        /// </summary>
        protected override Ds67ParamIds GetDs67ParameterIds()
        {
            return null;
        }

        protected override Ds67ParamsHelp GetDs67ParametersHelp()
        {
            // Null to match GetDs67ParameterIds, so the batch-record ids and their help are absent
            // together.
            return null;
        }

        /// <summary>
        /// No block-specific rules: the plain ReferenceRulesBase is built over the same offline
        /// dataset that the parameters above were added to.
        /// </summary>
        protected override ReferenceRulesBase GetReferenceRules()
        {
            return new ReferenceRulesBase(_offlineDataset);
        }
    }
}
