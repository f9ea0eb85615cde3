/*
 * Fills one OfflineDataset with the common parameter set of a block: typed entries (byte, ushort,
 * uint, float, bool, string, enum and date-time), each keyed by an id from an ids object and
 * labelled and described from a matching help object. AddBlockParameters is the entry point and
 * runs a fixed sequence: object header, simple standard parameters, mode, alarm summary and, for
 * the function-block object only, batch data. It then calls two subclass hooks and finally sets up
 * reference rules. Subclasses supply every ids/help pair through the abstract getters and can
 * reuse the protected AddDsXX helpers from their hooks. The only shared state is the dataset
 * reference set in the constructor.
 */
using System;

using Dalsavio.NCS_TT106P.Dtm.Blocks.ParameterHelp;
using Dalsavio.NCS_TT106P.Dtm.Blocks.Offline.Rules;
using Dalsavio.NCS_TT106P.Dtm.Blocks.Utility;
using Dalsavio.NCS_TT106P.Dtm.Shared.PaParameterIds;

using SydaRio.DtmManager.Globalization;
using SydaRio.DtmManager.Parameter.Types;

namespace Dalsavio.NCS_TT106P.Dtm.Blocks.Offline
{
  /// <summary>
  /// Template base for per-block dataset builders: the base fixes the order in which parameters are
  /// added, and each subclass decides which ids, help texts, extra parameters and reference rules
  /// apply.
  /// </summary>
  internal abstract class BlockOfflineDatasetBase
  {
    #region Properties

    /// <summary>
    /// The dataset that every Add call in this class and its subclasses writes into; assigned once
    /// in the constructor and never replaced, so all builders working through one instance share
    /// the same target.
    /// </summary>
    protected readonly OfflineDataset _offlineDataset;

    #endregion

    #region Constructors

    /// <summary>
    /// Stores the given dataset without checking it; a null reference only shows up as a
    /// NullReferenceException at the first Add call inside AddBlockParameters.
    /// </summary>
    protected BlockOfflineDatasetBase(OfflineDataset offlineDataset)
    {
      _offlineDataset = offlineDataset;
    }

    #endregion

    #region Methods

    /// <summary>
    /// Add block specific parameters to the offline dataset
    /// </summary>
    public void AddBlockParameters(byte blockObject)
    {
      // Standard parameters go in first, so the subclass hooks below run against a dataset that
      // already holds the header, mode and alarm-summary entries.
      AddBlockStandardParameters(blockObject);
      // Subclass hook, called before AddBlockSpecificParameters; the split lets a subclass add
      // shared record groups (for example through the AddDsXX helpers) apart from its own
      // parameters.
      AddBlockAdditionalParameters();
      AddBlockSpecificParameters();
      // Runs last, after both hooks, so the rules object set up here is created only when every
      // parameter of the block has been added.
      SetReferenceRules();
    }

    #region Standard Parameters

    /// <summary>
    /// Add common block parameters to the offline dataset
    /// </summary>
    protected void AddBlockStandardParameters(byte blockObject)
    {
      // The calls run in a fixed order: object header, simple standard parameters, mode, then
      // alarm summary; the batch group may follow.
      AddBlockObject();
      AddSimpleStandardParameters();
      AddModeBlk();
      AddAlarmSum();
      // Compares the passed object byte with the function-block constant. On a match, four batch
      // parameters are appended after the alarm summary; any other value skips the batch group
      // entirely, and GetDs67ParameterIds/GetDs67ParametersHelp are then never called.
      if (blockObject.Equals(Shared.Constants.BlockObjectFunctionBlock))
      {
        AddBatch();
      }
    }
    
    /// <summary>
    /// Add block object parameters to the offline dataset
    /// </summary>
    private void AddBlockObject()
    {
      // Each group fetches its ids and help from the subclass getters at the moment it is built;
      // nothing is cached, so a getter is invoked once per AddBlockParameters run.
      var blockIds = GetDs32ParameterIds();
      var blockHelp = GetDs32ParametersHelp();
      // The reserved byte defaults to 0. Every parameter in this class passes the same token built
      // by C from String.Empty as its fourth argument.
      var reserveParameter = _offlineDataset.AddByteParameter(blockIds.Reserved, blockHelp.ReserveLabel, 0, C(String.Empty));
      reserveParameter.Description = blockHelp.ReserveDescription;

      // Add block object
      var objectEntries = blockHelp.ObjectEntries;
      // Enum parameters here default to the first entry of their list, so ObjectEntries must hold
      // at least one element or the index throws before the parameter is added.
      var objectParameter = _offlineDataset.AddEnumParameter(blockIds.Block_Object, blockHelp.ObjectLabel, objectEntries, objectEntries[0], C(String.Empty));
      objectParameter.Description = blockHelp.ObjectDescription;

      // Add parent class
      var parentClassEntries = blockHelp.ParentClassEntries;
      // The parent class and class enums follow the same rule: the first entry is the default, and
      // the list must be non-empty.
      var parentClassParameter = _offlineDataset.AddEnumParameter(blockIds.Parent_Class, blockHelp.ParentClassLabel, parentClassEntries, parentClassEntries[0], C(String.Empty));
      parentClassParameter.Description = blockHelp.ParentClassDescription;

      // Add class
      var classEntries = blockHelp.ClassEntries;
      var classParameter = _offlineDataset.AddEnumParameter(blockIds.Class, blockHelp.ClassLabel, classEntries, classEntries[0], C(String.Empty));
      classParameter.Description = blockHelp.ClassDescription;

      // Add device revision
      var devRevParameter = _offlineDataset.AddUShortParameter(blockIds.Dev_Rev, blockHelp.DevRevLabel, 1, C(String.Empty));
      devRevParameter.Description = blockHelp.DevRevDescription;

      // Add device revision compatibility
      var devRevCompParameter = _offlineDataset.AddUShortParameter(blockIds.Dev_Rev_Comp, blockHelp.DevRevCompLabel, 1, C(String.Empty));
      devRevCompParameter.Description = blockHelp.DevRevCompDescription;

      // Add device description (DD) revision
      var ddRevParameter = _offlineDataset.AddUShortParameter(blockIds.DD_Revision, blockHelp.DdRevLabel, 1, C(String.Empty));
      ddRevParameter.Description = blockHelp.DdRevDescription;

      // Add profile
      var profileEntries = blockHelp.ProfileEntries;
      // Unlike the object and class enums, the profile default is chosen by an index from the help
      // object; for example, an index of 2 picks the third entry. The index must lie inside
      // ProfileEntries or the lookup throws.
      var profileParameter = _offlineDataset.AddEnumParameter(blockIds.Profile, blockHelp.ProfileLabel, profileEntries, profileEntries[blockHelp.ProfileDefaultValueIndex], C(String.Empty));
      profileParameter.Description = blockHelp.ProfileDescription;

      // Add profile revision
      var profileRevEntries = blockHelp.ProfileRevEntries;
      // The profile revision default is likewise index-driven through ProfileRevDefaultValueIndex,
      // with the same bounds requirement.
      var profileRevParameter = _offlineDataset.AddEnumParameter(blockIds.Profile_Revision, blockHelp.ProfileRevLabel, profileRevEntries, profileRevEntries[blockHelp.ProfileRevDefaultValueIndex], C(String.Empty));
      profileRevParameter.Description = blockHelp.ProfileRevDescription;
      
      // Add execution time
      var executionTimeParameter = _offlineDataset.AddByteParameter(blockIds.Execution_Time, blockHelp.ExecutionTimeLabel, 0, C(String.Empty));
      executionTimeParameter.Description = blockHelp.ExecutionTimeDescription;

      // Add number of parameters
      var numParametersParameter = _offlineDataset.AddUShortParameter(blockIds.Number_of_Parameters, blockHelp.NumParametersLabel, 0, C(String.Empty));
      numParametersParameter.Description = blockHelp.NumParametersDescription;

      // Add address of view_1
      var indexView1Parameter = _offlineDataset.AddUShortParameter(blockIds.Address_of_View_1, blockHelp.IndexView1Label, 0, C(String.Empty));
      indexView1Parameter.Description = blockHelp.IndexView1Description;
      
      // Add number of view lists
      var numViewListsParameter = _offlineDataset.AddByteParameter(blockIds.Number_of_Views, blockHelp.NumViewListsLabel, 0, C(String.Empty));
      numViewListsParameter.Description = blockHelp.NumViewListsDescription;
    }

    /// <summary>
    /// Add simple standard parameters to the offline dataset
    /// </summary>
    private void AddSimpleStandardParameters()
    {
      // The simple standard group uses its own ids/help pair, separate from the DS32 pair used by
      // AddBlockObject.
      var blockIds = GetSimpleStandardParameterIds();
      var blockHelp = GetSimpleStandardParametersHelp();
      // StRev is added without the trailing boolean argument; the four parameters after it (tag
      // description, strategy, alert key, target mode) all pass true as an extra final argument.
      var stRevParameter = _offlineDataset.AddUShortParameter(blockIds.StRev, blockHelp.StRevLabel, 0, C(String.Empty));
      stRevParameter.Description = blockHelp.StRevDescription;
      
      // Add tag description
      var tagDescParameter = _offlineDataset.AddStringParameter(blockIds.TagDesc, blockHelp.TagDescLabel, String.Empty, C(String.Empty), true);
      tagDescParameter.Description = blockHelp.TagDescDescription;

      // Add strategy
      var strategyParameter = _offlineDataset.AddUShortParameter(blockIds.Strategy, blockHelp.StrategyLabel, 0, C(String.Empty), true);
      strategyParameter.Description = blockHelp.StrategyDescription;
      
      // Add alert key
      var alertKeyParameter = _offlineDataset.AddByteParameter(blockIds.AlertKey, blockHelp.AlertKeyLabel, 0, C(String.Empty), true);
      alertKeyParameter.Description = blockHelp.AlertKeyDescription;

      // Add target mode
      var targetModeEntries = blockHelp.TargetModeEntries;
      // The target mode defaults to the first entry of TargetModeEntries, which therefore must not
      // be empty.
      var targetModeParameter = _offlineDataset.AddEnumParameter(blockIds.TargetMode, blockHelp.TargetModeLabel, targetModeEntries, targetModeEntries[0], C(String.Empty), true);
      targetModeParameter.Description = blockHelp.TargetModeDescription;
    }
    
    /// <summary>
    /// Add mode block parameters to the offline dataset
    /// </summary>
    private void AddModeBlk()
    {
      // The mode group adds three enums (actual, permitted, normal) in that order. Each defaults
      // to the first entry of its own list.
      var blockIds = GetDs37ParameterIds();
      var blockHelp = GetDs37ParametersHelp();
      
      // Add actual mode
      var actualModeEntries = blockHelp.ActualModeEntries;
      var actualModeParameter = _offlineDataset.AddEnumParameter(blockIds.Actual, blockHelp.ActualModeLabel, actualModeEntries, actualModeEntries[0], C(String.Empty));
      actualModeParameter.Description = blockHelp.ActualModeDescription;

      // Add permitted mode
      var permittedModeEntries = blockHelp.PermittedModeEntries;
      var permittedModeParameter = _offlineDataset.AddEnumParameter(blockIds.Permitted, blockHelp.PermittedModeLabel, permittedModeEntries, permittedModeEntries[0], C(String.Empty));
      permittedModeParameter.Description = blockHelp.PermittedModeDescription;

      // Add normal mode
      var normalModeEntries = blockHelp.NormalModeEntries;
      var normalModeParameter = _offlineDataset.AddEnumParameter(blockIds.Normal, blockHelp.NormalModeLabel, normalModeEntries, normalModeEntries[0], C(String.Empty));
      normalModeParameter.Description = blockHelp.NormalModeDescription;
    }

    /// <summary>
    /// Add alarm sum parameters to the offline dataset
    /// </summary>
    private void AddAlarmSum()
    {
      // The alarm summary is added as 32 separate bool parameters: four groups (current,
      // unacknowledged, unreported, disabled) of eight bits each, bit 0 through bit 7, all
      // defaulting to false. The ids and help members are matched by name, so the CurrentBit3 id
      // is paired with the CurrentStateAlarmSumBit3 label and description.
      var blockIds = GetDs42ParameterIds();
      var blockHelp = GetDs42ParametersHelp();
      
      // Add current bits
      var currentBit0Parameter = _offlineDataset.AddBoolParameter(blockIds.CurrentBit0, blockHelp.CurrentStateAlarmSumBit0Label, false, C(String.Empty));
      currentBit0Parameter.Description = blockHelp.CurrentStateAlarmSumBit0Description;
      var currentBit1Parameter = _offlineDataset.AddBoolParameter(blockIds.CurrentBit1, blockHelp.CurrentStateAlarmSumBit1Label, false, C(String.Empty));
      currentBit1Parameter.Description = blockHelp.CurrentStateAlarmSumBit1Description;
      var currentBit2Parameter = _offlineDataset.AddBoolParameter(blockIds.CurrentBit2, blockHelp.CurrentStateAlarmSumBit2Label, false, C(String.Empty));
      currentBit2Parameter.Description = blockHelp.CurrentStateAlarmSumBit2Description;
      var currentBit3Parameter = _offlineDataset.AddBoolParameter(blockIds.CurrentBit3, blockHelp.CurrentStateAlarmSumBit3Label, false, C(String.Empty));
      currentBit3Parameter.Description = blockHelp.CurrentStateAlarmSumBit3Description;
      var currentBit4Parameter = _offlineDataset.AddBoolParameter(blockIds.CurrentBit4, blockHelp.CurrentStateAlarmSumBit4Label, false, C(String.Empty));
      currentBit4Parameter.Description = blockHelp.CurrentStateAlarmSumBit4Description;
      var currentBit5Parameter = _offlineDataset.AddBoolParameter(blockIds.CurrentBit5, blockHelp.CurrentStateAlarmSumBit5Label, false, C(String.Empty));
      currentBit5Parameter.Description = blockHelp.CurrentStateAlarmSumBit5Description;
      var currentBit6Parameter = _offlineDataset.AddBoolParameter(blockIds.CurrentBit6, blockHelp.CurrentStateAlarmSumBit6Label, false, C(String.Empty));
      currentBit6Parameter.Description = blockHelp.CurrentStateAlarmSumBit6Description;
      var currentBit7Parameter = _offlineDataset.AddBoolParameter(blockIds.CurrentBit7, blockHelp.CurrentStateAlarmSumBit7Label, false, C(String.Empty));
      currentBit7Parameter.Description = blockHelp.CurrentStateAlarmSumBit7Description;

      // Add unacknowledged bits
      var unacknowledgedBit0Parameter = _offlineDataset.AddBoolParameter(blockIds.UnacknowledgedBit0, blockHelp.UnacknowledgedStateAlarmSumBit0Label, false, C(String.Empty));
      unacknowledgedBit0Parameter.Description = blockHelp.UnacknowledgedStateAlarmSumBit0Description;
      var unacknowledgedBit1Parameter = _offlineDataset.AddBoolParameter(blockIds.UnacknowledgedBit1, blockHelp.UnacknowledgedStateAlarmSumBit1Label, false, C(String.Empty));
      unacknowledgedBit1Parameter.Description = blockHelp.UnacknowledgedStateAlarmSumBit1Description;
      var unacknowledgedBit2Parameter = _offlineDataset.AddBoolParameter(blockIds.UnacknowledgedBit2, blockHelp.UnacknowledgedStateAlarmSumBit2Label, false, C(String.Empty));
      unacknowledgedBit2Parameter.Description = blockHelp.UnacknowledgedStateAlarmSumBit2Description;
      var unacknowledgedBit3Parameter = _offlineDataset.AddBoolParameter(blockIds.UnacknowledgedBit3, blockHelp.UnacknowledgedStateAlarmSumBit3Label, false, C(String.Empty));
      unacknowledgedBit3Parameter.Description = blockHelp.UnacknowledgedStateAlarmSumBit3Description;
      var unacknowledgedBit4Parameter = _offlineDataset.AddBoolParameter(blockIds.UnacknowledgedBit4, blockHelp.UnacknowledgedStateAlarmSumBit4Label, false, C(String.Empty));
      unacknowledgedBit4Parameter.Description = blockHelp.UnacknowledgedStateAlarmSumBit4Description;
      var unacknowledgedBit5Parameter = _offlineDataset.AddBoolParameter(blockIds.UnacknowledgedBit5, blockHelp.UnacknowledgedStateAlarmSumBit5Label, false, C(String.Empty));
      unacknowledgedBit5Parameter.Description = blockHelp.UnacknowledgedStateAlarmSumBit5Description;
      var unacknowledgedBit6Parameter = _offlineDataset.AddBoolParameter(blockIds.UnacknowledgedBit6, blockHelp.UnacknowledgedStateAlarmSumBit6Label, false, C(String.Empty));
      unacknowledgedBit6Parameter.Description = blockHelp.UnacknowledgedStateAlarmSumBit6Description;
      var unacknowledgedBit7Parameter = _offlineDataset.AddBoolParameter(blockIds.UnacknowledgedBit7, blockHelp.UnacknowledgedStateAlarmSumBit7Label, false, C(String.Empty));
      unacknowledgedBit7Parameter.Description = blockHelp.UnacknowledgedStateAlarmSumBit7Description;

      // Add unreported bits
      var unreportedBit0Parameter = _offlineDataset.AddBoolParameter(blockIds.UnreportedBit0, blockHelp.UnreportedStateAlarmSumBit0Label, false, C(String.Empty));
      unreportedBit0Parameter.Description = blockHelp.UnreportedStateAlarmSumBit0Description;
      var unreportedBit1Parameter = _offlineDataset.AddBoolParameter(blockIds.UnreportedBit1, blockHelp.UnreportedStateAlarmSumBit1Label, false, C(String.Empty));
      unreportedBit1Parameter.Description = blockHelp.UnreportedStateAlarmSumBit1Description;
      var unreportedBit2Parameter = _offlineDataset.AddBoolParameter(blockIds.UnreportedBit2, blockHelp.UnreportedStateAlarmSumBit2Label, false, C(String.Empty));
      unreportedBit2Parameter.Description = blockHelp.UnreportedStateAlarmSumBit2Description;
      var unreportedBit3Parameter = _offlineDataset.AddBoolParameter(blockIds.UnreportedBit3, blockHelp.UnreportedStateAlarmSumBit3Label, false, C(String.Empty));
      unreportedBit3Parameter.Description = blockHelp.UnreportedStateAlarmSumBit3Description;
      var unreportedBit4Parameter = _offlineDataset.AddBoolParameter(blockIds.UnreportedBit4, blockHelp.UnreportedStateAlarmSumBit4Label, false, C(String.Empty));
      unreportedBit4Parameter.Description = blockHelp.UnreportedStateAlarmSumBit4Description;
      var unreportedBit5Parameter = _offlineDataset.AddBoolParameter(blockIds.UnreportedBit5, blockHelp.UnreportedStateAlarmSumBit5Label, false, C(String.Empty));
      unreportedBit5Parameter.Description = blockHelp.UnreportedStateAlarmSumBit5Description;
      var unreportedBit6Parameter = _offlineDataset.AddBoolParameter(blockIds.UnreportedBit6, blockHelp.UnreportedStateAlarmSumBit6Label, false, C(String.Empty));
      unreportedBit6Parameter.Description = blockHelp.UnreportedStateAlarmSumBit6Description;
      var unreportedBit7Parameter = _offlineDataset.AddBoolParameter(blockIds.UnreportedBit7, blockHelp.UnreportedStateAlarmSumBit7Label, false, C(String.Empty));
      unreportedBit7Parameter.Description = blockHelp.UnreportedStateAlarmSumBit7Description;

      // Add disabled bits
      var disabledBit0Parameter = _offlineDataset.AddBoolParameter(blockIds.DisabledBit0, blockHelp.DisabledStateAlarmSumBit0Label, false, C(String.Empty));
      disabledBit0Parameter.Description = blockHelp.DisabledStateAlarmSumBit0Description;
      var disabledBit1Parameter = _offlineDataset.AddBoolParameter(blockIds.DisabledBit1, blockHelp.DisabledStateAlarmSumBit1Label, false, C(String.Empty));
      disabledBit1Parameter.Description = blockHelp.DisabledStateAlarmSumBit1Description;
      var disabledBit2Parameter = _offlineDataset.AddBoolParameter(blockIds.DisabledBit2, blockHelp.DisabledStateAlarmSumBit2Label, false, C(String.Empty));
      disabledBit2Parameter.Description = blockHelp.DisabledStateAlarmSumBit2Description;
      var disabledBit3Parameter = _offlineDataset.AddBoolParameter(blockIds.DisabledBit3, blockHelp.DisabledStateAlarmSumBit3Label, false, C(String.Empty));
      disabledBit3Parameter.Description = blockHelp.DisabledStateAlarmSumBit3Description;
      var disabledBit4Parameter = _offlineDataset.AddBoolParameter(blockIds.DisabledBit4, blockHelp.DisabledStateAlarmSumBit4Label, false, C(String.Empty));
      disabledBit4Parameter.Description = blockHelp.DisabledStateAlarmSumBit4Description;
      var disabledBit5Parameter = _offlineDataset.AddBoolParameter(blockIds.DisabledBit5, blockHelp.DisabledStateAlarmSumBit5Label, false, C(String.Empty));
      disabledBit5Parameter.Description = blockHelp.DisabledStateAlarmSumBit5Description;
      var disabledBit6Parameter = _offlineDataset.AddBoolParameter(blockIds.DisabledBit6, blockHelp.DisabledStateAlarmSumBit6Label, false, C(String.Empty));
      disabledBit6Parameter.Description = blockHelp.DisabledStateAlarmSumBit6Description;
      var disabledBit7Parameter = _offlineDataset.AddBoolParameter(blockIds.DisabledBit7, blockHelp.DisabledStateAlarmSumBit7Label, false, C(String.Empty));
      disabledBit7Parameter.Description = blockHelp.DisabledStateAlarmSumBit7Description;
    }

    /// <summary>
    /// Adds the batch group, which is reached only for the function-block object. It holds one uint
    /// (the batch id) and three ushorts, all defaulting to 0 and all passing the trailing true
    /// argument.
    /// </summary>
    private void AddBatch()
    {
      var blockIds = GetDs67ParameterIds();
      var blockHelp = GetDs67ParametersHelp();
      var batchIdParameter = _offlineDataset.AddUIntParameter(blockIds.Batch_ID, blockHelp.BatchIdLabel, 0, C(String.Empty), true);
      batchIdParameter.Description = blockHelp.BatchIdDescription;
      
      // The unit is added under the Rup id but with the BatchUnit label and description.
      var batchUnitParameter = _offlineDataset.AddUShortParameter(blockIds.Rup, blockHelp.BatchUnitLabel, 0, C(String.Empty), true);
      batchUnitParameter.Description = blockHelp.BatchUnitDescription;
      var batchOperationParameter = _offlineDataset.AddUShortParameter(blockIds.Operation, blockHelp.BatchOperationLabel, 0, C(String.Empty), true);
      batchOperationParameter.Description = blockHelp.BatchOperationDescription;
      var batchPhaseParameter = _offlineDataset.AddUShortParameter(blockIds.Phase, blockHelp.BatchPhaseLabel, 0, C(String.Empty), true);
      batchPhaseParameter.Description = blockHelp.BatchPhaseDescription;
    }

    #endregion

    /// <summary>
    /// Set the reference rules for the block parameters
    /// </summary>
    private void SetReferenceRules()
    {
      // The subclass returns the rules object, and its setup is invoked at once; the object is not
      // stored in a field, so nothing in this class keeps a reference to it after the call.
      var referenceRules = GetReferenceRules();
      referenceRules.SetupReferenceRules();
    }
    
    #endregion
    
    #region Additional Dataset Functions

    /// <summary>
    /// Add parameters for alarms reporting to the offline dataset
    /// </summary>
    protected void AddDs39Record(Ds39ParamIds ds39ParamIds, Ds39ParamsHelp ds39ParamsHelp)
    {
      // Adds one alarm record of five parameters: unacknowledged byte, state enum (first entry as
      // default), time stamp, subcode and float value. Callers pass the ids/help pair, so the
      // helper can be reused for several alarm records of one block.
      var unackParameter = _offlineDataset.AddByteParameter(ds39ParamIds.Unacknowledged, ds39ParamsHelp.UnacknowledgedLabel, 0, C(String.Empty));
      unackParameter.Description = ds39ParamsHelp.UnacknowledgedDescription;
      
      var alarmStateEntries = ds39ParamsHelp.StateEntries;
      var alarmStateParameter = _offlineDataset.AddEnumParameter(ds39ParamIds.Alarm_State, ds39ParamsHelp.StateLabel, alarmStateEntries, alarmStateEntries[0], C(String.Empty));
      alarmStateParameter.Description = ds39ParamsHelp.StateDescription;
      
      // The time stamp default is DateTime.Now, read at the moment this helper runs. Two datasets
      // built at different times therefore start with different time stamps, and the value is
      // local time, not UTC.
      var timeStampParameter = _offlineDataset.AddDateTimeParameter(ds39ParamIds.Time_Stamp, ds39ParamsHelp.TimeStampLabel, DateTime.Now, C(String.Empty));
      timeStampParameter.Description = ds39ParamsHelp.StateDescription;
      
      var subcodeParameter = _offlineDataset.AddUShortParameter(ds39ParamIds.Subcode, ds39ParamsHelp.StateLabel, 0, C(String.Empty));
      subcodeParameter.Description = ds39ParamsHelp.SubcodeDescription;
      
      // The alarm value is a float defaulting to 0.
      var alarmValueParameter = _offlineDataset.AddFloatParameter(ds39ParamIds.Value, ds39ParamsHelp.ValueLabel, 0, C(String.Empty));
      alarmValueParameter.Description = ds39ParamsHelp.ValueDescription;
    }

    /// <summary>
    /// Add DS101 parameters to the offline dataset
    /// </summary>
    protected void AddDs101Parameters(Ds101ParamIds ds101ParamIds, Ds101ParamsHelp ds101ParamsHelp)
    {
      //value
      var valueParameter = _offlineDataset.AddFloatParameter(ds101ParamIds.Value, ds101ParamsHelp.ValueLabel, 0, C(String.Empty));
      // A float value with default 0, followed by quality and limit enums that default to the
      // first entry of their lists.
      valueParameter.Description = ds101ParamsHelp.ValueDescription;
      // "N5" is the standard .NET numeric format: group separators and five decimal places. For
      // example, 1234.5 is displayed as 1,234.50000, with the separators taken from the current
      // culture.
      valueParameter.DisplayFormat = "N5";

    
      // The status quality and status limit are split into two enum parameters rather than stored
      // as one status value; both lists must be non-empty.
      var statusQualityEntries = ds101ParamsHelp.StatusQualityEntries;
      var statusQualityParameter = _offlineDataset.AddEnumParameter(ds101ParamIds.StatusQuality, ds101ParamsHelp.StatusQualityLabel, statusQualityEntries, statusQualityEntries[0], C(String.Empty));
  
      var statusLimitEntries = ds101ParamsHelp.StatusLimitEntries;
      var statusLimitParameter = _offlineDataset.AddEnumParameter(ds101ParamIds.StatusLimit, ds101ParamsHelp.StatusLimitLabel, statusLimitEntries, statusLimitEntries[0], C(String.Empty));
    }
    
    /// <summary>
    /// Add DS102 parameters to the offline dataset
    /// </summary>
    protected void AddDs102Parameters(Ds102ParamIds ds102ParamIds, Ds102ParamsHelp ds102ParamsHelp)
    {
      // The DS102 helper mirrors the DS101 helper, but the value is an enum chosen from
      // ValueEntries (first entry as default) instead of a float.
      var valueEntries = ds102ParamsHelp.ValueEntries;
      var valueParameter = _offlineDataset.AddEnumParameter(ds102ParamIds.Value, ds102ParamsHelp.ValueLabel, valueEntries, valueEntries[0], C(String.Empty));
      valueParameter.Description = ds102ParamsHelp.ValueDescription;
      
      // The quality and limit enums are built exactly as in the DS101 helper.
      var statusQualityEntries = ds102ParamsHelp.StatusQualityEntries;
      var statusQualityParameter = _offlineDataset.AddEnumParameter(ds102ParamIds.StatusQuality, ds102ParamsHelp.StatusQualityLabel, statusQualityEntries, statusQualityEntries[0], C(String.Empty));
  
      var statusLimitEntries = ds102ParamsHelp.StatusLimitEntries;
      var statusLimitParameter = _offlineDataset.AddEnumParameter(ds102ParamIds.StatusLimit, ds102ParamsHelp.StatusLimitLabel, statusLimitEntries, statusLimitEntries[0], C(String.Empty));
    }
    
    /// <summary>
    /// Add DS36 parameters to the offline dataset
    /// </summary>
    protected void AddDs36Parameters(Ds36ParamIds ds36ParamIds, Ds36ParamsHelp ds36ParamsHelp)
    {
      // The scale defaults to an upper value of 100.0 and a lower value of 0.0, so a freshly added
      // range spans 0 to 100. All four DS36 parameters pass the trailing true argument.
      var euAt100PercentParameter = _offlineDataset.AddFloatParameter(ds36ParamIds.EU_at_100percent, ds36ParamsHelp.ScaleUpperValueLabel, 100.0f, C(String.Empty), true);
      euAt100PercentParameter.Description = ds36ParamsHelp.ScaleUpperValueDescription;
      
      var euAt0PercentParameter = _offlineDataset.AddFloatParameter(ds36ParamIds.EU_at_0percent, ds36ParamsHelp.ScaleLowerValueLabel, 0.0f, C(String.Empty), true);
      euAt0PercentParameter.Description = ds36ParamsHelp.ScaleLowerValueDescription;

      var unitsEntries = ds36ParamsHelp.UnitsEntries;
      // The units and decimal-point defaults are chosen by indices supplied by the help object;
      // each index must lie inside its entries list or the lookup throws.
      var unitsParameter = _offlineDataset.AddEnumParameter(ds36ParamIds.Units_Index, ds36ParamsHelp.UnitsLabel, unitsEntries, unitsEntries[ds36ParamsHelp.UnitsDefaultValueIndex], C(String.Empty), true);
      unitsParameter.Description = ds36ParamsHelp.UnitsDescription;

      var decimalPointEntries = ds36ParamsHelp.DecimalPointEntries;
      var decimalPointParameter = _offlineDataset.AddEnumParameter(ds36ParamIds.Decimal_Point, ds36ParamsHelp.DecimalPointLabel, decimalPointEntries, decimalPointEntries[ds36ParamsHelp.DecimalPointDefaultValueIndex], C(String.Empty), true);
      decimalPointParameter.Description = ds36ParamsHelp.DecimalPointDescription;
    }

    /// <summary>
    /// Add DS50 parameters to the offline dataset
    /// </summary>
    protected void AddDs50Parameters(Ds50ParamIds ds50ParamIds, Ds50ParamsHelp ds50ParamsHelp)
    {
      // The DS50 simulation group adds, in order: quality, limit, a float simulated value
      // defaulting to 0, and the enabled enum. Each passes the trailing true argument, and each
      // enum defaults to its first entry.
      var simulateStatusQualityEntries = ds50ParamsHelp.StatusQualityEntries;
      var simulateStatusQualityParameter = _offlineDataset.AddEnumParameter(ds50ParamIds.Simulate_StatusQuality, ds50ParamsHelp.StatusQualityLabel, simulateStatusQualityEntries, simulateStatusQualityEntries[0], C(String.Empty), true);
      
      var simulateStatusLimitEntries = ds50ParamsHelp.StatusLimitEntries;
      var simulateStatusLimitParameter = _offlineDataset.AddEnumParameter(ds50ParamIds.Simulate_StatusLimit, ds50ParamsHelp.StatusLimitLabel, simulateStatusLimitEntries, simulateStatusLimitEntries[0], C(String.Empty), true);
      
      var simulateValueParameter = _offlineDataset.AddFloatParameter(ds50ParamIds.Simulate_Value, ds50ParamsHelp.ValueLabel, 0, C(String.Empty), true);
      simulateValueParameter.Description = ds50ParamsHelp.ValueDescription;
      
      var simulateEnabledEntries = ds50ParamsHelp.EnabledEntries;
      var simulateEnabledParameter = _offlineDataset.AddEnumParameter(ds50ParamIds.Simulate_Enabled, ds50ParamsHelp.EnabledLabel, simulateEnabledEntries, simulateEnabledEntries[0], C(String.Empty), true);
      simulateEnabledParameter.Description = ds50ParamsHelp.EnabledDescription;
    }
    
    /// <summary>
    /// Add DS51 parameters to the offline dataset
    /// </summary>
    protected void AddDs51Parameters(Ds51ParamIds ds51ParamIds, Ds51ParamsHelp ds51ParamsHelp)
    {
      // The DS51 group has the same shape as the DS50 group, except that the simulated value is an
      // enum taken from ValueEntries rather than a float.
      var simulateStatusQualityEntries = ds51ParamsHelp.StatusQualityEntries;
      var simulateStatusQualityParameter = _offlineDataset.AddEnumParameter(ds51ParamIds.Simulate_StatusQuality, ds51ParamsHelp.StatusQualityLabel, simulateStatusQualityEntries, simulateStatusQualityEntries[0], C(String.Empty), true);
      
      var simulateStatusLimitEntries = ds51ParamsHelp.StatusLimitEntries;
      var simulateStatusLimitParameter = _offlineDataset.AddEnumParameter(ds51ParamIds.Simulate_StatusLimit, ds51ParamsHelp.StatusLimitLabel, simulateStatusLimitEntries, simulateStatusLimitEntries[0], C(String.Empty), true);
      
      var simulateValueEntries = ds51ParamsHelp.ValueEntries;
      var simulateValueParameter = _offlineDataset.AddEnumParameter(ds51ParamIds.Simulate_Value, ds51ParamsHelp.ValueLabel, simulateValueEntries, simulateValueEntries[0], C(String.Empty), true);
      simulateValueParameter.Description = ds51ParamsHelp.ValueDescription;
      
      var simulateEnabledEntries = ds51ParamsHelp.EnabledEntries;
      var simulateEnabledParameter = _offlineDataset.AddEnumParameter(ds51ParamIds.Simulate_Enabled, ds51ParamsHelp.EnabledLabel, simulateEnabledEntries, simulateEnabledEntries[0], C(String.Empty), true);
      simulateEnabledParameter.Description = ds51ParamsHelp.EnabledDescription;
    }
    
    #endregion
    
    #region Abstract Members

    /// <summary>
    /// Both hooks run after every standard parameter and before the reference rules, additional
    /// first and specific second; neither is called anywhere else in this class.
    /// </summary>
    protected abstract void AddBlockAdditionalParameters();
    protected abstract void AddBlockSpecificParameters();
    
    /// <summary>
    /// Each ids/help pair must describe the same parameter group, because the builders combine an
    /// id from one object with the label and description of the matching member in the other.
    /// </summary>
    protected abstract Ds32ParamIds GetDs32ParameterIds();
    protected abstract Ds32ParamsHelp GetDs32ParametersHelp();
    protected abstract SimpleStandardParamIds GetSimpleStandardParameterIds();
    protected abstract SimpleStandardParamsHelp GetSimpleStandardParametersHelp();
    protected abstract Ds37ParamIds GetDs37ParameterIds();
    protected abstract Ds37ParamsHelp GetDs37ParametersHelp();
    protected abstract Ds42ParamIds GetDs42ParameterIds();
    protected abstract Ds42ParamsHelp GetDs42ParametersHelp();
    /// <summary>
    /// The DS67 getters are only reached through AddBatch, that is, only when the function-block
    /// object byte is passed to AddBlockParameters.
    /// </summary>
    protected abstract Ds67ParamIds GetDs67ParameterIds();
    protected abstract Ds67ParamsHelp GetDs67ParametersHelp();

    /// <summary>
    /// Called once per AddBlockParameters run, at the very end, from SetReferenceRules.
    /// </summary>
    protected abstract ReferenceRulesBase GetReferenceRules();
    #endregion

    #region Helper Methods

    /// <summary>
    /// Forwards the string to ResourceTokenUtil.C and returns the resulting token. Every parameter
    /// added in this class passes C(String.Empty) as its token argument.
    /// </summary>
    protected static ResourceToken C(string constant)
    {
      return ResourceTokenUtil.C(constant);
    }

    /// <summary>
    /// Forwards the string to ResourceTokenUtil.T and returns the resulting token; it is protected
    /// so subclasses can call it.
    /// </summary>
    protected static ResourceToken T(string token)
    {
      return ResourceTokenUtil.T(token);
    }

    #endregion
  }
}
