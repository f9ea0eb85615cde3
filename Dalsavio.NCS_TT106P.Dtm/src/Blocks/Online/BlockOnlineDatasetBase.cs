/*
 * Builds the online parameter set for one function block and writes it into the OnlineDataset
 * passed to the constructor, which is the only state the class holds. AddBlockParameters is the
 * single public entry. It first adds the shared standard records (block object, simple standard,
 * mode, alarm summary, and batch for one block object value), then calls the two subclass hooks,
 * and finally sets up the subclass's reference rules. Each standard record gets its parameter IDs
 * and help texts from its own pair of abstract getters, while this class fixes the parameter
 * types, defaults and access flags. The protected AddDs helpers add the common alarm, measured,
 * discrete, scaling and simulation records from IDs and help that the caller passes in.
 */
using System;
using System.Collections.Generic;

using Dalsavio.NCS_TT106P.Dtm.Shared.PaParameterIds;

using Dalsavio.NCS_TT106P.Dtm.Blocks.ParameterHelp;
using Dalsavio.NCS_TT106P.Dtm.Blocks.Online.Rules;
using Dalsavio.NCS_TT106P.Dtm.Blocks.Utility;

using SydaRio.DtmManager.Globalization;
using SydaRio.DtmManager.Parameter.Types;

namespace Dalsavio.NCS_TT106P.Dtm.Blocks.Online
{
    /// <summary>
    /// Base for the online dataset of a single function block. It adds the standard records every
    /// block shares to the OnlineDataset it was given. Subclasses supply the parameter IDs, the
    /// help texts (labels, descriptions, enumeration entries), the reference rules and the block's
    /// own parameters.
    /// </summary>
    internal abstract class BlockOnlineDatasetBase
    {
        /// <summary>
        /// Set once in the constructor and never reassigned. Every Add call in this class,
        /// including the helpers that subclasses call, writes into this same instance, so
        /// parameters build up in the dataset rather than being returned to the caller.
        /// </summary>
        protected readonly OnlineDataset _onlineDataset;

        /// <summary>
        /// The dataset is stored as given and used by every Add method, so all parameters of one
        /// block go into this one dataset.
        /// </summary>
        protected BlockOnlineDatasetBase(OnlineDataset onlineDataset)
        {
            // Nothing checks for null here. A null dataset fails only later, with a
            // NullReferenceException at the first Add call made by AddBlockParameters.
            _onlineDataset = onlineDataset;
        }

        #region AddBlockParameters, abstract methods
        /// <summary>
        /// Builds the full online parameter set for one block in a fixed order: standard records
        /// first, then the subclass's additional and block-specific parameters, and reference rules
        /// last. The rules are set up only after every parameter exists, so moving
        /// SetReferenceRules earlier would leave rules pointing at parameters that have not been
        /// added yet.
        /// </summary>
        public void AddBlockParameters(byte blockObject)
        {
            // Within the standard records, the calls run in this order: block object, simple
            // standard, mode, alarm summary, then the optional batch record. So for every block,
            // the standard parameter IDs go into the dataset before any subclass parameter.
            AddBlockStandardParameters(blockObject);

            // A subclass can call the protected AddDs helpers from this hook or the next one.
            // Anything added here is already in the dataset when the block-specific step and the
            // reference rules run.
            AddBlockAdditionalParameters();

            // This is the last step that adds parameters, so its parameters are the final ones
            // present before the rules object is fetched and set up.
            AddBlockSpecificParameters();

            // There is no try/catch anywhere in the sequence. An exception in an earlier step,
            // such as an out-of-range default index, skips this call and leaves the dataset
            // holding only the parameters added before the failure.
            SetReferenceRules();
        }

        /// <summary>
        /// Runs right after the standard records and before AddBlockSpecificParameters. Both hooks
        /// write to the same dataset, so the split between them only sets the order in which the
        /// subclass's parameters are added.
        /// </summary>
        protected abstract void AddBlockAdditionalParameters();
        /// <summary>
        /// Runs after AddBlockAdditionalParameters. Its parameters are in the dataset by the time
        /// GetReferenceRules is called.
        /// </summary>
        protected abstract void AddBlockSpecificParameters();
        #endregion AddBlockParameters, abstract methods

        #region AddBlockStandardParameters
        /// <summary>
        /// Block Object, Simple Standard, Mode_BLK and Alarm_Sum are always added. The Batch record
        /// is added only when blockObject is 2.
        /// </summary>
        protected void AddBlockStandardParameters(byte blockObject)
        {
            // Each record method calls its own getters when it runs, so the subclass getters are
            // invoked again on every AddBlockParameters call and nothing is cached between calls.
            AddBlockObject();
            AddSimpleStandardParameters();
            // Mode_BLK is added after Simple Standard, so the writable Target mode goes into the
            // dataset ahead of the three shown-only modes.
            AddModeBlk();
            AddAlarmSum();
            // Any other blockObject value, including 0, leaves out the Batch parameters
            // completely, so their IDs never appear in the dataset for that block.
            if (blockObject == Shared.Constants.BlockObjectFunctionBlock)
            {
                // Batch is the only standard record that depends on the argument. When this branch
                // is skipped, GetDs67ParameterIds and GetDs67ParametersHelp are not called at all.
                AddBatch();
            }
        }

        #region DS-32: Block Object
        /// <summary>
        /// This method will add the DS32_Block_Object structure from
        /// PROFIBUS_PA_Profile_for_Process_Control_Devices_version_3.02_20190107.pdf
        /// section 4.1.9
        /// </summary>
        private void AddBlockObject()
        {
            // IDs and help come from the subclass. Each enumeration list taken from help must be
            // non-empty, because the first entry, or the entry at the given default index, is read
            // as the default value and an empty list throws when it is indexed.
            Ds32ParamIds ids = GetDs32ParameterIds();
            // Both objects are fetched once and then read for every Block Object field below.
            // Label and description come from help, and the ID from ids.
            Ds32ParamsHelp help = GetDs32ParametersHelp();

            #region Logic parameters
            // Every Block Object field is created as visible but neither writable nor readable, so
            // this record is shown only and is never set from the UI.
            ByteOnlineParameter reserved = _onlineDataset.AddByteParameter(
                   parameterID: ids.Reserved,
                   label: help.ReserveLabel,
                   defaultValue: 0,
                   isConstant: C(string.Empty),
                   writable: false, visible: true, readable: false, simulated: false, isExternal: false
               );
            // The description is set on the returned parameter object after creation, because the
            // Add call itself takes only the label.
            reserved.Description = help.ReserveDescription;

            List<EnumerationEntry> ObjectEntries = help.ObjectEntries;
            // The positional flags follow the named order used above: isConstant, writable,
            // visible, readable, simulated, isExternal. So false, true, false, false, false marks
            // the field as shown only, matching the named fields.
            EnumerationOnlineParameter BlockObject = _onlineDataset.AddEnumParameter(ids.Block_Object,
                help.ObjectLabel, ObjectEntries, ObjectEntries[0], C(string.Empty),
                false, true, false, false, false);
            BlockObject.Description = help.ObjectDescription;

            List<EnumerationEntry> ParentClassEntries = help.ParentClassEntries;
            // Parent class defaults to entry 0 of its own list, which is read separately from the
            // object list, so the two can differ in length and content.
            EnumerationOnlineParameter ParentClass = _onlineDataset.AddEnumParameter(ids.Parent_Class,
                help.ParentClassLabel, ParentClassEntries, ParentClassEntries[0], C(string.Empty),
                false, true, false, false, false);
            ParentClass.Description = help.ParentClassDescription;

            List<EnumerationEntry> ClassEntries = help.ClassEntries;
            // Same pattern as the parent class: the default is entry 0 of ClassEntries, so this
            // list also has to hold at least one entry.
            EnumerationOnlineParameter SourceClass = _onlineDataset.AddEnumParameter(ids.Class,
                help.ClassLabel, ClassEntries, ClassEntries[0], C(string.Empty),
                false, true, false, false, false);
            SourceClass.Description = help.ClassDescription;

            // Dev_Rev, Dev_Rev_Comp and DD_Revision start at 1. The other numeric identity fields
            // start at 0.
            UShortOnlineParameter Dev_Rev = _onlineDataset.AddUShortParameter(ids.Dev_Rev,
                   help.DevRevLabel, 1, C(string.Empty),
                   false, true, false, false, false);
            Dev_Rev.Description = help.DevRevDescription;

            UShortOnlineParameter Dev_Rev_Comp = _onlineDataset.AddUShortParameter(ids.Dev_Rev_Comp,
                   help.DevRevCompLabel, 1, C(string.Empty),
                   false, true, false, false, false);
            Dev_Rev_Comp.Description = help.DevRevCompDescription;

            UShortOnlineParameter DD_Revision = _onlineDataset.AddUShortParameter(ids.DD_Revision,
                   help.DdRevLabel, 1, C(string.Empty),
                   false, true, false, false, false);
            DD_Revision.Description = help.DdRevDescription;

            List<EnumerationEntry> ProfileEntries = help.ProfileEntries;
            // ProfileDefaultValueIndex must be a valid index into ProfileEntries, or the lookup
            // throws while the dataset is being built. The same rule holds for
            // ProfileRevDefaultValueIndex below.
            int ProfileDefaultValueIndex = help.ProfileDefaultValueIndex;
            // Worked example: if ProfileEntries holds three entries and ProfileDefaultValueIndex
            // is 2, the third entry becomes the default. An index of 3 or a negative index makes
            // the List indexer throw ArgumentOutOfRangeException.
            EnumerationOnlineParameter Profile = _onlineDataset.AddEnumParameter(ids.Profile,
                help.ProfileLabel, ProfileEntries, ProfileEntries[ProfileDefaultValueIndex], C(string.Empty),
                false, true, false, false, false);
            Profile.Description = help.ProfileDescription;

            List<EnumerationEntry> ProfileRevEntries = help.ProfileRevEntries;
            int ProfileRevDefaultValueIndex = help.ProfileRevDefaultValueIndex;
            // Profile revision takes its default the same way as Profile, through its own separate
            // index. A valid Profile index therefore says nothing about whether this one is in
            // range.
            EnumerationOnlineParameter Profile_Revision = _onlineDataset.AddEnumParameter(ids.Profile_Revision,
                help.ProfileRevLabel, ProfileRevEntries, ProfileRevEntries[ProfileRevDefaultValueIndex], C(string.Empty),
                false, true, false, false, false);
            Profile_Revision.Description = help.ProfileRevDescription;

            // Execution time is a byte parameter, so its range is 0 to 255. Number_of_Parameters
            // and Address_of_View_1 below are ushort parameters, with a range of 0 to 65535.
            ByteOnlineParameter Execution_time = _onlineDataset.AddByteParameter(parameterID: ids.Execution_Time,
                label: help.ExecutionTimeLabel,
                defaultValue: 0, isConstant: C(string.Empty),
                writable: false, visible: true, readable: false, simulated: false, isExternal: false);
            Execution_time.Description = help.ExecutionTimeDescription;

            UShortOnlineParameter Number_of_parameters =
                 _onlineDataset.AddUShortParameter(parameterID: ids.Number_of_Parameters,
                    label: help.NumParametersLabel,
                    defaultValue: 0, isConstant: C(string.Empty),
                    writable: false, visible: true, readable: false, simulated: false, isExternal: false);
            Number_of_parameters.Description = help.NumParametersDescription;

            UShortOnlineParameter Address_of_view_1 = _onlineDataset.AddUShortParameter(parameterID: ids.Address_of_View_1,
                  label: help.IndexView1Label,
                  defaultValue: 0, isConstant: C(string.Empty),
                  writable: false, visible: true, readable: false, simulated: false, isExternal: false);
            Address_of_view_1.Description = help.IndexView1Description;

            // The number of views is again a byte parameter with a default of 0, which ends the
            // Block Object record. None of these thirteen fields depends on the value of another.
            ByteOnlineParameter Number_of_view = _onlineDataset.AddByteParameter(parameterID: ids.Number_of_Views,
                label: help.NumViewListsLabel,
                defaultValue: 0, isConstant: C(string.Empty),
                writable: false, visible: true, readable: false, simulated: false, isExternal: false);
            Number_of_view.Description = help.NumViewListsDescription;
            #endregion Logic parameters
        }
        #endregion DS-32: Block Object

        #region DS-34: Simple Standard
        /// <summary>
        /// This method will add the DS34_Simple_Standard structure from
        /// PROFIBUS_PA_Profile_for_Process_Control_Devices_version_3.02_20190107.pdf
        /// section 4.1.11
        /// </summary>
        private void AddSimpleStandardParameters()
        {
            // Only the last four fields of this record are writable and readable. StRev is shown
            // but cannot be changed.
            SimpleStandardParamIds ids = GetSimpleStandardParameterIds();
            SimpleStandardParamsHelp help = GetSimpleStandardParametersHelp();
            #region Logic parameters
            // The field order here matches the record's own order: revision, tag, strategy, alert
            // key, then target mode.
            UShortOnlineParameter StRev = _onlineDataset.AddUShortParameter(parameterID: ids.StRev, 
                label: help.StRevLabel, defaultValue: 0, isConstant: C(string.Empty),
                writable: false, visible: true, readable: false, simulated: false, isExternal: false);
            StRev.Description = help.StRevDescription;

            // TagDesc is the only string parameter built in this class. Its default is an empty
            // string, so a freshly built dataset shows a blank tag until a value is read or
            // entered.
            StringOnlineParameter TagDesc = _onlineDataset.AddStringParameter(parameterID: ids.TagDesc,
                label: help.TagDescLabel, defaultValue: "", isConstant: C(string.Empty),
                writable: true, visible: true, readable: true, simulated: false, isExternal: false);
            TagDesc.Description = help.TagDescDescription;

            // Strategy is a ushort parameter, so values from 0 to 65535 fit. Like the next two
            // fields, it is writable and readable, unlike StRev.
            UShortOnlineParameter Strategy = _onlineDataset.AddUShortParameter(parameterID: ids.Strategy,
                label: help.StrategyLabel, defaultValue: 0, isConstant: C(string.Empty),
                writable: true, visible: true, readable: true, simulated: false, isExternal: false);
            Strategy.Description = help.StrategyDescription;

            // AlertKey is a byte parameter, so entered values are limited to 0 to 255.
            ByteOnlineParameter AlertKey = _onlineDataset.AddByteParameter(parameterID: ids.AlertKey,
                label: help.AlertKeyLabel, defaultValue: 0, isConstant: C(string.Empty),
                writable: true, visible: true, readable: true, simulated: false, isExternal: false);
            AlertKey.Description = help.AlertKeyDescription;

            List<EnumerationEntry> TargetModeEntries = help.TargetModeEntries;
            // Target mode is writable and readable, unlike the Actual, Permitted and Normal modes
            // in Mode_BLK, which are shown only.
            EnumerationOnlineParameter TargetMode = _onlineDataset.AddEnumParameter(ids.TargetMode,
                   help.TargetModeLabel, TargetModeEntries, TargetModeEntries[0], C(string.Empty),
                   true, true, true, false, false);
            TargetMode.Description = help.TargetModeDescription;            
            #endregion Logic parameters
        }
        #endregion DS-34: Simple Standard

        #region DS-37: Mode_BLK
        /// <summary>
        /// This method will add the DS37_Mode_BLK structure from
        /// PROFIBUS_PA_Profile_for_Process_Control_Devices_version_3.02_20190107.pdf
        /// section 4.1.16
        /// </summary>
        private void AddModeBlk()
        {
            Ds37ParamIds ids = GetDs37ParameterIds();
            // Mode_BLK uses its own Ds37 getter pair, fetched once for the three mode fields
            // below.
            Ds37ParamsHelp help = GetDs37ParametersHelp();

            #region Logic parameters
            // All three modes default to the first entry of their own list. The lists are read
            // separately, so Actual, Permitted and Normal can offer different entries, but each
            // list has to be non-empty.
            List<EnumerationEntry> ActualModeEntries = help.ActualModeEntries;
            EnumerationOnlineParameter Actual = _onlineDataset.AddEnumParameter(ids.Actual,
                   help.ActualModeLabel, ActualModeEntries, ActualModeEntries[0], C(string.Empty),
                   false, true, false, false, false);
            Actual.Description = help.ActualModeDescription;

            List < EnumerationEntry > PermittedModeEntries = help.PermittedModeEntries;
            EnumerationOnlineParameter Permitted = _onlineDataset.AddEnumParameter(ids.Permitted,
                   help.PermittedModeLabel, PermittedModeEntries, PermittedModeEntries[0], C(string.Empty),
                   false, true, false, false, false);
            Permitted.Description = help.PermittedModeDescription;

            List<EnumerationEntry> NormalModeEntries = help.NormalModeEntries;
            EnumerationOnlineParameter Normal = _onlineDataset.AddEnumParameter(ids.Normal,
                   help.NormalModeLabel, NormalModeEntries, NormalModeEntries[0], C(string.Empty),
                   false, true, false, false, false);
            Normal.Description = help.NormalModeDescription;
            #endregion Logic parameters
        }
        #endregion DS-37: Mode_BLK

        #region DS-42: Alarm_Sum
        /// <summary>
        /// This method will add the DS42_Alarm_Sum structure from
        /// PROFIBUS_PA_Profile_for_Process_Control_Devices_version_3.02_20190107.pdf
        /// section 4.1.21
        /// </summary>
        private void AddAlarmSum()
        {
            // Alarm_Sum is split into four groups of eight bool parameters each: Current,
            // Unacknowledged, Unreported and Disabled, bits 0 to 7. Every bit is shown only and
            // defaults to false. The IDs and help texts have to provide all 32 entries.
            Ds42ParamIds ids = GetDs42ParameterIds();
            Ds42ParamsHelp help = GetDs42ParametersHelp();

            #region Logic parameters
            // Each alarm bit is its own bool parameter with its own ID, rather than one packed
            // byte. This gives eight IDs and eight label and description pairs per group, and 32
            // in all.
            BoolOnlineParameter CurrentBit0 = _onlineDataset.AddBoolParameter(ids.CurrentBit0,
                   help.CurrentStateAlarmSumBit0Label, false, C(string.Empty),
                   false, true, false, false, false);
            CurrentBit0.Description = help.CurrentStateAlarmSumBit0Description;

            BoolOnlineParameter CurrentBit1 = _onlineDataset.AddBoolParameter(ids.CurrentBit1,
                   help.CurrentStateAlarmSumBit1Label, false, C(string.Empty),
                   false, true, false, false, false);
            CurrentBit1.Description = help.CurrentStateAlarmSumBit1Description;

            BoolOnlineParameter CurrentBit2 = _onlineDataset.AddBoolParameter(ids.CurrentBit2,
                   help.CurrentStateAlarmSumBit2Label, false, C(string.Empty),
                   false, true, false, false, false);
            CurrentBit2.Description = help.CurrentStateAlarmSumBit2Description;

            BoolOnlineParameter CurrentBit3 = _onlineDataset.AddBoolParameter(ids.CurrentBit3,
                   help.CurrentStateAlarmSumBit3Label, false, C(string.Empty),
                   false, true, false, false, false);
            CurrentBit3.Description = help.CurrentStateAlarmSumBit3Description;

            BoolOnlineParameter CurrentBit4 = _onlineDataset.AddBoolParameter(ids.CurrentBit4,
                   help.CurrentStateAlarmSumBit4Label, false, C(string.Empty),
                   false, true, false, false, false);
            CurrentBit4.Description= help.CurrentStateAlarmSumBit4Description;

            BoolOnlineParameter CurrentBit5 = _onlineDataset.AddBoolParameter(ids.CurrentBit5,
                   help.CurrentStateAlarmSumBit5Label, false, C(string.Empty),
                   false, true, false, false, false);
            CurrentBit5.Description= help.CurrentStateAlarmSumBit5Description;

            BoolOnlineParameter CurrentBit6 = _onlineDataset.AddBoolParameter(ids.CurrentBit6,
                   help.CurrentStateAlarmSumBit6Label, false, C(string.Empty),
                   false, true, false, false, false);
            CurrentBit6.Description= help.CurrentStateAlarmSumBit6Description;

            BoolOnlineParameter CurrentBit7 = _onlineDataset.AddBoolParameter(ids.CurrentBit7,
                   help.CurrentStateAlarmSumBit7Label, false, C(string.Empty),
                   false, true, false, false, false);
            CurrentBit7.Description = help.CurrentStateAlarmSumBit7Description;


            // The Unacknowledged group starts here. It has the same shape as the Current group:
            // eight bits, each defaulting to false and shown only.
            BoolOnlineParameter UnackBit0 = _onlineDataset.AddBoolParameter(ids.UnacknowledgedBit0,
                   help.UnacknowledgedStateAlarmSumBit0Label, false, C(string.Empty),
                   false, true, false, false, false);
            UnackBit0.Description= help.UnacknowledgedStateAlarmSumBit0Description;

            BoolOnlineParameter UnackBit1 = _onlineDataset.AddBoolParameter(ids.UnacknowledgedBit1,
                   help.UnacknowledgedStateAlarmSumBit1Label, false, C(string.Empty),
                   false, true, false, false, false);
            UnackBit1.Description= help.UnacknowledgedStateAlarmSumBit1Description;

            BoolOnlineParameter UnackBit2 = _onlineDataset.AddBoolParameter(ids.UnacknowledgedBit2,
                   help.UnacknowledgedStateAlarmSumBit2Label, false, C(string.Empty),
                   false, true, false, false, false);
            UnackBit2.Description= help.UnacknowledgedStateAlarmSumBit2Description;

            BoolOnlineParameter UnackBit3 = _onlineDataset.AddBoolParameter(ids.UnacknowledgedBit3,
                   help.UnacknowledgedStateAlarmSumBit3Label, false, C(string.Empty),
                   false, true, false, false, false);
            UnackBit3.Description= help.UnacknowledgedStateAlarmSumBit3Description;

            BoolOnlineParameter UnackBit4 = _onlineDataset.AddBoolParameter(ids.UnacknowledgedBit4,
                   help.UnacknowledgedStateAlarmSumBit4Label, false, C(string.Empty),
                   false, true, false, false, false);
            UnackBit4.Description= help.UnacknowledgedStateAlarmSumBit4Description;

            BoolOnlineParameter UnackBit5 = _onlineDataset.AddBoolParameter(ids.UnacknowledgedBit5,
                   help.UnacknowledgedStateAlarmSumBit5Label, false, C(string.Empty),
                   false, true, false, false, false);
            UnackBit5.Description= help.UnacknowledgedStateAlarmSumBit5Description;

            BoolOnlineParameter UnackBit6 = _onlineDataset.AddBoolParameter(ids.UnacknowledgedBit6,
                   help.UnacknowledgedStateAlarmSumBit6Label, false, C(string.Empty),
                   false, true, false, false, false);
            UnackBit6.Description= help.UnacknowledgedStateAlarmSumBit6Description;

            BoolOnlineParameter UnackBit7 = _onlineDataset.AddBoolParameter(ids.UnacknowledgedBit7,
                   help.UnacknowledgedStateAlarmSumBit7Label, false, C(string.Empty),
                   false, true, false, false, false);
            UnackBit7.Description= help.UnacknowledgedStateAlarmSumBit7Description;


            // The Unreported group repeats the same layout. Only the IDs and help members change
            // from group to group.
            BoolOnlineParameter UnreportedBit0 = _onlineDataset.AddBoolParameter(ids.UnreportedBit0,
                   help.UnreportedStateAlarmSumBit0Label, false, C(string.Empty),
                   false, true, false, false, false);
            UnreportedBit0.Description= help.UnreportedStateAlarmSumBit0Description;

            BoolOnlineParameter UnreportedBit1 = _onlineDataset.AddBoolParameter(ids.UnreportedBit1,
                   help.UnreportedStateAlarmSumBit1Label, false, C(string.Empty),
                   false, true, false, false, false);
            UnreportedBit1.Description= help.UnreportedStateAlarmSumBit1Description;

            BoolOnlineParameter UnreportedBit2 = _onlineDataset.AddBoolParameter(ids.UnreportedBit2,
                   help.UnreportedStateAlarmSumBit2Label, false, C(string.Empty),
                   false, true, false, false, false);
            UnreportedBit2.Description= help.UnreportedStateAlarmSumBit2Description;

            BoolOnlineParameter UnreportedBit3 = _onlineDataset.AddBoolParameter(ids.UnreportedBit3,
                   help.UnreportedStateAlarmSumBit3Label, false, C(string.Empty),
                   false, true, false, false, false);
            UnreportedBit3.Description= help.UnreportedStateAlarmSumBit3Description;

            BoolOnlineParameter UnreportedBit4 = _onlineDataset.AddBoolParameter(ids.UnreportedBit4,
                   help.UnreportedStateAlarmSumBit4Label, false, C(string.Empty),
                   false, true, false, false, false);
            UnreportedBit4.Description= help.UnreportedStateAlarmSumBit4Description;

            BoolOnlineParameter UnreportedBit5 = _onlineDataset.AddBoolParameter(ids.UnreportedBit5,
                   help.UnreportedStateAlarmSumBit5Label, false, C(string.Empty),
                   false, true, false, false, false);
            UnreportedBit5.Description= help.UnreportedStateAlarmSumBit5Description;

            BoolOnlineParameter UnreportedBit6 = _onlineDataset.AddBoolParameter(ids.UnreportedBit6,
                   help.UnreportedStateAlarmSumBit6Label, false, C(string.Empty),
                   false, true, false, false, false);
            UnreportedBit6.Description= help.UnreportedStateAlarmSumBit6Description;

            BoolOnlineParameter UnreportedBit7 = _onlineDataset.AddBoolParameter(ids.UnreportedBit7,
                   help.UnreportedStateAlarmSumBit7Label, false, C(string.Empty),
                   false, true, false, false, false);
            UnreportedBit7.Description= help.UnreportedStateAlarmSumBit7Description;


            // The Disabled group is the last of the four. A missing or shared ID in any group is
            // not detected here, because each Add call is made on its own.
            BoolOnlineParameter DisabledBit0 = _onlineDataset.AddBoolParameter(ids.DisabledBit0,
                   help.DisabledStateAlarmSumBit0Label, false, C(string.Empty),
                   false, true, false, false, false);
            DisabledBit0.Description= help.DisabledStateAlarmSumBit0Description;

            BoolOnlineParameter DisabledBit1 = _onlineDataset.AddBoolParameter(ids.DisabledBit1,
                   help.DisabledStateAlarmSumBit1Label, false, C(string.Empty),
                   false, true, false, false, false);
            DisabledBit1.Description= help.DisabledStateAlarmSumBit1Description;

            BoolOnlineParameter DisabledBit2 = _onlineDataset.AddBoolParameter(ids.DisabledBit2,
                   help.DisabledStateAlarmSumBit2Label, false, C(string.Empty),
                   false, true, false, false, false);
            DisabledBit2.Description= help.DisabledStateAlarmSumBit2Description;

            BoolOnlineParameter DisabledBit3 = _onlineDataset.AddBoolParameter(ids.DisabledBit3,
                   help.DisabledStateAlarmSumBit3Label, false, C(string.Empty),
                   false, true, false, false, false);
            DisabledBit3.Description= help.DisabledStateAlarmSumBit3Description;

            BoolOnlineParameter DisabledBit4 = _onlineDataset.AddBoolParameter(ids.DisabledBit4,
                   help.DisabledStateAlarmSumBit4Label, false, C(string.Empty),
                   false, true, false, false, false);
            DisabledBit4.Description= help.DisabledStateAlarmSumBit4Description;

            BoolOnlineParameter DisabledBit5 = _onlineDataset.AddBoolParameter(ids.DisabledBit5,
                   help.DisabledStateAlarmSumBit5Label, false, C(string.Empty),
                   false, true, false, false, false);
            DisabledBit5.Description= help.DisabledStateAlarmSumBit5Description;

            BoolOnlineParameter DisabledBit6 = _onlineDataset.AddBoolParameter(ids.DisabledBit6,
                   help.DisabledStateAlarmSumBit6Label, false, C(string.Empty),
                   false, true, false, false, false);
            DisabledBit6.Description= help.DisabledStateAlarmSumBit6Description;

            BoolOnlineParameter DisabledBit7 = _onlineDataset.AddBoolParameter(ids.DisabledBit7,
                   help.DisabledStateAlarmSumBit7Label, false, C(string.Empty),
                   false, true, false, false, false);
            DisabledBit7.Description= help.DisabledStateAlarmSumBit7Description;
            #endregion Logic parameters
        }
        #endregion DS-42: Alarm_Sum

        #region DS-67: Batch
        /// <summary>
        /// Added only for block object 2. All four batch fields are writable and readable and
        /// default to 0.
        /// </summary>
        private void AddBatch()
        {
            // The Ds67 pair is fetched only on this path, so for blocks without batch these
            // getters are never called during a build.
            Ds67ParamIds ids = GetDs67ParameterIds();
            Ds67ParamsHelp help = GetDs67ParametersHelp();

            #region Logic parameters
            // Batch_ID is the only uint parameter in this class, with a range of 0 to 4294967295.
            // The other three batch fields are ushort.
            UIntOnlineParameter Batch_ID = _onlineDataset.AddUIntParameter(ids.Batch_ID,
                   help.BatchIdLabel, 0, C(string.Empty),
                   true, true, true, false, false);
            Batch_ID.Description= help.BatchIdDescription;

            // Rup uses BatchUnitLabel and BatchUnitDescription for its text. Operation and Phase
            // below follow the same ushort, default-0, writable pattern.
            UShortOnlineParameter Rup = _onlineDataset.AddUShortParameter(ids.Rup,
                   help.BatchUnitLabel, 0, C(string.Empty),
                   true, true, true, false, false);
            Rup.Description= help.BatchUnitDescription;

            UShortOnlineParameter Operation = _onlineDataset.AddUShortParameter(ids.Operation,
                   help.BatchOperationLabel, 0, C(string.Empty),
                   true, true, true, false, false);
            Operation.Description= help.BatchOperationDescription;

            UShortOnlineParameter Phase = _onlineDataset.AddUShortParameter(ids.Phase,
                   help.BatchPhaseLabel, 0, C(string.Empty),
                   true, true, true, false, false);
            Phase.Description= help.BatchPhaseDescription;
            #endregion Logic parameters
        }
        #endregion DS-67: Batch
        #endregion AddBlockStandardParameters

        #region Abstract Methods
        /// <summary>
        /// Each getter below is called at most once per AddBlockParameters call, at the moment its
        /// record is built. The Ds67 pair is called only when Batch is added.
        /// </summary>
        protected abstract Ds32ParamIds GetDs32ParameterIds();
        protected abstract Ds32ParamsHelp GetDs32ParametersHelp();
        protected abstract SimpleStandardParamIds GetSimpleStandardParameterIds();
        protected abstract SimpleStandardParamsHelp GetSimpleStandardParametersHelp();
        protected abstract Ds37ParamIds GetDs37ParameterIds();
        protected abstract Ds37ParamsHelp GetDs37ParametersHelp();
        protected abstract Ds42ParamIds GetDs42ParameterIds();
        protected abstract Ds42ParamsHelp GetDs42ParametersHelp();
        protected abstract Ds67ParamIds GetDs67ParameterIds();
        protected abstract Ds67ParamsHelp GetDs67ParametersHelp();
        /// <summary>
        /// Called once per build, after every parameter-adding step, and the result is used
        /// directly.
        /// </summary>
        protected abstract ReferenceRulesBase GetReferenceRules();
        #endregion Abstract Methods

        #region SetReferenceRules
        private void SetReferenceRules()
        {
            // Rules come from the subclass. GetReferenceRules must not return null, because
            // SetupReferenceRules is called on the result with no check.
            ReferenceRulesBase rules = GetReferenceRules();
            // The rules object is set up only after the dataset holds all of this block's
            // parameters. What the setup does with them depends on the ReferenceRulesBase
            // implementation the subclass returns.
            rules.SetupReferenceRules();
        }
        #endregion SetReferenceRules

        #region AddCommon Records, Paramters
        /// <summary>
        /// Adds one alarm record using the caller's IDs and help. Every field is shown only. It can
        /// be called several times with different ID sets to add several alarm records.
        /// </summary>
        protected void AddDs39Record(Ds39ParamIds ds39ParamIds, Ds39ParamsHelp ds39ParamsHelp)
        {
            // Each call adds five parameters with the IDs from ds39ParamIds. Calling it twice with
            // the same ID set would pass the same IDs to the dataset twice.
            ByteOnlineParameter unack = _onlineDataset.AddByteParameter(parameterID: ds39ParamIds.Unacknowledged,
                label: ds39ParamsHelp.UnacknowledgedLabel, defaultValue: 0,
                isConstant: C(string.Empty), writable: false, visible: true, readable: false,
                simulated: false, isExternal: false);
            unack.Description = ds39ParamsHelp.UnacknowledgedDescription;

            List<EnumerationEntry> stateEntries = ds39ParamsHelp.StateEntries;
            // The alarm state defaults to entry 0 of StateEntries, so this list has to be
            // non-empty for every ID set the helper is called with.
            EnumerationOnlineParameter state = _onlineDataset.AddEnumParameter(parameterID: ds39ParamIds.Alarm_State, 
                label: ds39ParamsHelp.StateLabel, entries: stateEntries, defaultValue: stateEntries[0], 
                isConstant: C(string.Empty), writable: false, visible: true, readable: false,
                simulated: false, isExternal: false);
            state.Description = ds39ParamsHelp.StateDescription;

            // The timestamp default is the local time at the moment the dataset is built, not a
            // fixed value, so two builds give different defaults.
            DateTimeOnlineParameter timestamp = _onlineDataset.AddDateTimeParameter(ds39ParamIds.Time_Stamp,
                ds39ParamsHelp.TimeStampLabel, DateTime.Now, C(string.Empty), false, true, false, false, false);
            timestamp.Description = ds39ParamsHelp.StateDescription;

            UShortOnlineParameter subcode = _onlineDataset.AddUShortParameter(parameterID: ds39ParamIds.Subcode,
                label: ds39ParamsHelp.StateLabel, defaultValue: 0, isConstant: C(string.Empty),
                writable: false, visible: true, readable: false, simulated: false, isExternal: false);
            subcode.Description = ds39ParamsHelp.SubcodeDescription;

            // The alarm value is a float parameter that defaults to 0 and is shown only, like the
            // other four fields of this record.
            FloatOnlineParameter value = _onlineDataset.AddFloatParameter(ds39ParamIds.Value,
                ds39ParamsHelp.ValueLabel, 0f, C(string.Empty), false, true, false, false, false);
            value.Description = ds39ParamsHelp.ValueDescription;
        }
        #endregion AddCommon Records, Paramters

        #region AddCommon Measured or Calculated Variable Parameters
        /// <summary>
        /// This method will add the DS101 Measured_Value.
        /// </summary>
        protected void AddDs101Parameters(Ds101ParamIds ds101ParamIds, Ds101ParamsHelp ds101ParamsHelp)
        {
            // All three DS101 parameters pass isExternal true, unlike the standard records, which
            // pass false. Each is also shown only: not writable and not readable.
            FloatOnlineParameter value = _onlineDataset.AddFloatParameter(ds101ParamIds.Value,
                ds101ParamsHelp.ValueLabel, 0f, C(string.Empty), false, true, false, false, true);
            value.Description = ds101ParamsHelp.ValueDescription;
            // "N2" is the .NET numeric format with group separators and two decimals, so 1234.5 is
            // shown as "1,234.50" under an en-US culture.
            value.DisplayFormat = "N2";

            // Status quality defaults to the first entry of its own list. Unlike the value
            // parameter, it gets no Description set here.
            List<EnumerationEntry> statusQualityEntries = ds101ParamsHelp.StatusQualityEntries;
            EnumerationOnlineParameter switchStatusQuality = _onlineDataset.AddEnumParameter(ds101ParamIds.StatusQuality,
                ds101ParamsHelp.StatusQualityLabel, statusQualityEntries, statusQualityEntries[0],
                C(string.Empty), false, true, false, false, true);

            List<EnumerationEntry> statusLimitEntries = ds101ParamsHelp.StatusLimitEntries;
            // Status limit follows the same pattern as status quality. It is external, defaults to
            // entry 0, and has no description set.
            EnumerationOnlineParameter switchStatusLimit = _onlineDataset.AddEnumParameter(ds101ParamIds.StatusLimit,
                ds101ParamsHelp.StatusLimitLabel, statusLimitEntries, statusLimitEntries[0], C(string.Empty),
                false, true, false, false, true);
        }
        #endregion AddCommon Measured or Calculated Variable Parameters

        #region AddCommon Discrete Input or Output Parameters
        /// <summary>
        /// Same layout as DS101, but the value is an enumeration chosen from ValueEntries instead
        /// of a float. All three parameters are external and shown only.
        /// </summary>
        protected void AddDs102Parameters(Ds102ParamIds ds102ParamIds, Ds102ParamsHelp ds102ParamsHelp)
        {
            List<EnumerationEntry> valueEntries = ds102ParamsHelp.ValueEntries;
            // The discrete value defaults to entry 0 of ValueEntries. So with an entry list in the
            // order off, on, the initial value would be off.
            EnumerationOnlineParameter value = _onlineDataset.AddEnumParameter(ds102ParamIds.Value,
                ds102ParamsHelp.ValueLabel, valueEntries, valueEntries[0],
                C(string.Empty), false, true, false, false, true);
            value.Description = ds102ParamsHelp.ValueDescription;

            List<EnumerationEntry> statusQualityEntries = ds102ParamsHelp.StatusQualityEntries;
            // These status parameters use the same layout and flags as in AddDs101Parameters, but
            // take their entries from the DS102 help object.
            EnumerationOnlineParameter switchStatusQuality = _onlineDataset.AddEnumParameter(ds102ParamIds.StatusQuality,
                ds102ParamsHelp.StatusQualityLabel, statusQualityEntries, statusQualityEntries[0],
                C(string.Empty), false, true, false, false, true);

            List<EnumerationEntry> statusLimitEntries = ds102ParamsHelp.StatusLimitEntries;
            EnumerationOnlineParameter switchStatusLimit = _onlineDataset.AddEnumParameter(ds102ParamIds.StatusLimit,
                ds102ParamsHelp.StatusLimitLabel, statusLimitEntries, statusLimitEntries[0],
                C(string.Empty), false, true, false, false, true);
        }
        #endregion AddCommon Discrete Input or Output Parameters

        #region AddCommon Analog Input or Output Parameters
        /// <summary>
        /// Scaling defaults to 0 to 100 in engineering units. Upper, lower, unit and decimal point
        /// are all writable and readable. UnitsDefaultValueIndex and DecimalPointDefaultValueIndex
        /// must lie inside their entry lists.
        /// </summary>
        protected void AddDs36Parameters(Ds36ParamIds ds36ParamIds, Ds36ParamsHelp ds36ParamsHelp)
        {
            // Scaling defaults to a span of 0 to 100. Upper and lower are separate parameters, and
            // this method places no constraint between them.
            FloatOnlineParameter euToAlarmUpper = _onlineDataset.AddFloatParameter(ds36ParamIds.EU_at_100percent,
                   ds36ParamsHelp.ScaleUpperValueLabel, 100f, C(string.Empty),
                   true, true, true, false, false);
            euToAlarmUpper.Description = ds36ParamsHelp.ScaleUpperValueDescription;

            FloatOnlineParameter euToAlarmLower = _onlineDataset.AddFloatParameter(ds36ParamIds.EU_at_0percent,
                   ds36ParamsHelp.ScaleLowerValueLabel, 0f, C(string.Empty),
                   true, true, true, false, false);
            euToAlarmLower.Description = ds36ParamsHelp.ScaleLowerValueDescription;

            List<EnumerationEntry> unitsEntries = ds36ParamsHelp.UnitsEntries;
            int unitsDefaultValueIndex = ds36ParamsHelp.UnitsDefaultValueIndex;
            // Worked example: with UnitsEntries holding 10 entries and UnitsDefaultValueIndex set
            // to 4, the fifth unit becomes the default. An index of 10 throws
            // ArgumentOutOfRangeException.
            EnumerationOnlineParameter EngUnit = _onlineDataset.AddEnumParameter(ds36ParamIds.Units_Index,
                ds36ParamsHelp.UnitsLabel, unitsEntries, unitsEntries[unitsDefaultValueIndex],
                C(string.Empty), true, true, true, false, false);
            EngUnit.Description = ds36ParamsHelp.UnitsDescription;

            List<EnumerationEntry> decimalPointEntries = ds36ParamsHelp.DecimalPointEntries;
            int decimalPointDefaultValueIndex = ds36ParamsHelp.DecimalPointDefaultValueIndex;
            // The decimal point takes its default through its own index, in the same way and with
            // the same range rule as the unit.
            EnumerationOnlineParameter DecimalPoint = _onlineDataset.AddEnumParameter(ds36ParamIds.Decimal_Point,
                ds36ParamsHelp.DecimalPointLabel, decimalPointEntries, decimalPointEntries[decimalPointDefaultValueIndex],
                C(string.Empty), true, true, true, false, false);
            DecimalPoint.Description = ds36ParamsHelp.DecimalPointDescription;
        }
        #endregion AddCommon Analog Input or Output Parameters

        #region AddCommon Discrete Input Simulate Parameters
        /// <summary>
        /// Simulation record for a discrete input. The simulated value is a float defaulting to 0,
        /// and every field is writable and readable. Enabled defaults to the first entry of
        /// EnabledEntries.
        /// </summary>
        protected void AddDs50Parameters(Ds50ParamIds ds50ParamIds, Ds50ParamsHelp ds50ParamsHelp)
        {
            List<EnumerationEntry> statusQualityEntries = ds50ParamsHelp.StatusQualityEntries;
            // Unlike the DS101 and DS102 status parameters, the simulation status fields are
            // writable and readable and are not external.
            EnumerationOnlineParameter simulateSwitchStatusQuality = _onlineDataset.AddEnumParameter(ds50ParamIds.Simulate_StatusQuality,
                ds50ParamsHelp.StatusQualityLabel, statusQualityEntries, statusQualityEntries[0],
                C(string.Empty), true, true, true, false, false);

            List<EnumerationEntry> statusLimitEntries = ds50ParamsHelp.StatusLimitEntries;
            EnumerationOnlineParameter simulateSwitchStatusLimit = _onlineDataset.AddEnumParameter(ds50ParamIds.Simulate_StatusLimit,
                ds50ParamsHelp.StatusLimitLabel, statusLimitEntries, statusLimitEntries[0],
                C(string.Empty), true, true, true, false, false);

            // The simulated value is a float that defaults to 0 and has writable and readable set,
            // so it can be entered and read back.
            FloatOnlineParameter simulateSwitchValue = _onlineDataset.AddFloatParameter(ds50ParamIds.Simulate_Value,
                ds50ParamsHelp.ValueLabel, 0f, C(string.Empty),
                true, true, true, false, false);
            simulateSwitchValue.Description = ds50ParamsHelp.ValueDescription;

            List<EnumerationEntry> enabledEntries = ds50ParamsHelp.EnabledEntries;
            // Enabled defaults to entry 0 of EnabledEntries, so the order of that list decides the
            // initial state of simulation.
            EnumerationOnlineParameter simulateSwitchEnabled = _onlineDataset.AddEnumParameter(ds50ParamIds.Simulate_Enabled,
                ds50ParamsHelp.EnabledLabel, enabledEntries, enabledEntries[0],
                C(string.Empty), true, true, true, false, false);
            simulateSwitchEnabled.Description = ds50ParamsHelp.EnabledDescription;
        }
        #endregion AddCommon Discrete Input Simulate Parameters

        #region AddCommon Discrete Output Simulate parameters
        /// <summary>
        /// Simulation record for a discrete output. It differs from DS50 only in that the simulated
        /// value is an enumeration from ValueEntries instead of a float.
        /// </summary>
        protected void AddDs51Parameters(Ds51ParamIds ds51ParamIds, Ds51ParamsHelp ds51ParamsHelp)
        {
            List<EnumerationEntry> statusQualityEntries = ds51ParamsHelp.StatusQualityEntries;
            // The status fields use the same flags and entry-0 defaults as in AddDs50Parameters.
            EnumerationOnlineParameter simulateSwitchStatusQuality = _onlineDataset.AddEnumParameter(ds51ParamIds.Simulate_StatusQuality,
                ds51ParamsHelp.StatusQualityLabel, statusQualityEntries, statusQualityEntries[0],
                C(string.Empty), true, true, true, false, false);

            List<EnumerationEntry> statusLimitEntries = ds51ParamsHelp.StatusLimitEntries;
            EnumerationOnlineParameter simulateSwitchStatusLimit = _onlineDataset.AddEnumParameter(ds51ParamIds.Simulate_StatusLimit,
                ds51ParamsHelp.StatusLimitLabel, statusLimitEntries, statusLimitEntries[0], C(string.Empty),
                true, true, true, false, false);

            List<EnumerationEntry>  valueEntries = ds51ParamsHelp.ValueEntries;
            // The simulated value defaults to entry 0 of ValueEntries, so this list needs at least
            // one entry, just like the status and enabled lists.
            EnumerationOnlineParameter simulateSwitchValue = _onlineDataset.AddEnumParameter(ds51ParamIds.Simulate_Value,
                ds51ParamsHelp.ValueLabel, valueEntries, valueEntries[0],
                C(string.Empty), true, true, true, false, false);
            simulateSwitchValue.Description = ds51ParamsHelp.ValueDescription;

            List<EnumerationEntry> enabledEntries = ds51ParamsHelp.EnabledEntries;
            // Enabled comes last here, as in AddDs50Parameters, so both simulation records add
            // their four fields in the same order.
            EnumerationOnlineParameter simulateSwitchEnabled = _onlineDataset.AddEnumParameter(ds51ParamIds.Simulate_Enabled,
                ds51ParamsHelp.EnabledLabel, enabledEntries, enabledEntries[0],
                C(string.Empty), true, true, true, false, false);
            simulateSwitchEnabled.Description = ds51ParamsHelp.EnabledDescription;
        }
        #endregion AddCommon Discrete Output Simulate parameters

        #region Utilities
        /// <summary>
        /// Shorthands for ResourceTokenUtil. C wraps a constant string and T a resource token.
        /// Every parameter in this class passes C(string.Empty) as its isConstant argument.
        /// </summary>
        protected static ResourceToken C(string constant) => ResourceTokenUtil.C(constant);
        /// <summary>
        /// T is protected and static like C, so subclasses can build text from resource tokens in
        /// the same shorthand form.
        /// </summary>
        protected static ResourceToken T(string token) => ResourceTokenUtil.T(token);
        #endregion Utilities
    }
}
