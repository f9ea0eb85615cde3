/*
 * Builds the converter's offline parameter set by calling the dataset's add methods and then
 * setting help text, formats and limits on each returned parameter. Four public methods each cover
 * one group: the dynamic variables PV to QV, six device variables with Modbus register settings,
 * the identity and HART header fields, and the Modbus link and loop current settings. Keys come
 * either from the shared id classes, which also supply the ids of ProcessDataProvider's signals,
 * or from literal strings. Many defaults are picked by a fixed index into an entry list, so each
 * list must be long enough for its index.
 */
using Dalsavio.MC0310.Dtm.Device.Variable.CommonCommand.Label;
using Dalsavio.MC0310.Dtm.Device.Variable.CommonCommand.Help;
using Dalsavio.G0310.Dtm.Shared.VariableID.CommonCommandVariableID;
using SydaRio.DtmManager.Parameter.Types;
using System;

using Dalsavio.MC0310.Dtm.Device.Variable.UniversalCommand.Help;
using Dalsavio.MC0310.Dtm.Device.Variable.UniversalCommand.Label;
using Dalsavio.G0310.Dtm.Shared.VariableID.UniversalCommandVariableID;

using Dalsavio.MC0310.Dtm.Device.Variable.SpecialCommand.Help;
using Dalsavio.MC0310.Dtm.Device.Variable.SpecialCommand.Label;

namespace Dalsavio.MC0310.Dtm.Device.Dataset.Offline
{
  /// <summary>
  /// Registers the offline parameter set of the converter into the shared offline dataset held by
  /// the base class. Each Add method creates parameters keyed by an ID, so every method should run
  /// once per dataset; running one twice would try to add the same keys again.
  /// </summary>
  class DeviceOfflineDataset : OfflineDatasetBase
  {
    /// <summary>
    /// Hands the dataset to the base class and adds nothing itself. The set contains none of this
    /// class's parameters until the Add methods run.
    /// </summary>
    public DeviceOfflineDataset(OfflineDataset offlineDataset)
      : base(offlineDataset)
    {

    }
    /// <summary>
    /// Adds the process variable parameters. Only the PV gets ranges, sensor limits and damping
    /// here; SV, TV and QV get just a unit and a classification.
    /// </summary>
    public void AddDynamicVariableParameters()
    {
      // universal command~
      // PV
      var ID_PV = new PVID();
      // Both the transfer function entries and their default index come from the help class, so
      // the default follows that class rather than a literal. The index must still fall inside the
      // list, or the indexer in the next call throws.
      var enumEntries_TransferFunctionCode = UniversalCommandVariableHelp.PrimaryVariableTransferFunctionCodeEntries;
      var defIndex_TransferFunctionCode = UniversalCommandVariableHelp.PrimaryVariableTransferFunctionCodeDefaultValueIndex;
      // The default passed is an entry object taken from the same list given as the choices, so it
      // is always one of the allowed entries. The key is the PV id's transfer function field.
      var paraPV_Transfer = _offlineDataset.AddEnumParameter(ID_PV._transfer_function, UniversalCommandVariableLabel.PrimaryVariableTransferFunctionCode_Label, 
        enumEntries_TransferFunctionCode, enumEntries_TransferFunctionCode[defIndex_TransferFunctionCode], C(string.Empty), false);
      // Help text is attached to the returned parameter after creation. Every parameter in this
      // class follows the same create-then-configure pattern.
      paraPV_Transfer.Description = UniversalCommandVariableHelp.PrimaryVariableTransferFunctionCode_Help;
      // The PV unit list is held in a local so that the fixed index below can be applied to it.
      var enumEntries_PV_Unit = UniversalCommandVariableHelp.PrimaryVariableUnitEntries;
      // The default unit is entry 11 of the unit list, so the list must hold at least twelve
      // entries or this indexer throws. The same index is used for every device variable unit and
      // default unit below.
      var para_Unit = _offlineDataset.AddEnumParameter(ID_PV._Unit, UniversalCommandVariableLabel.PrimaryVariableUnit_Label,
        enumEntries_PV_Unit, enumEntries_PV_Unit[11], C(string.Empty), true);
      para_Unit.Description = UniversalCommandVariableHelp.PrimaryVariableUnit_Help;
      // Upper range value defaults to 200 and lower range value to 0, giving a default span of
      // 200. No limits are set, so nothing here keeps the upper value above the lower one.
      var para_UpperRV = _offlineDataset.AddFloatParameter(ID_PV._upperRange_value, UniversalCommandVariableLabel.PrimaryVariableUpperRangeValue_Label, 200, C(string.Empty), false);
      // The PV range values get a DisplayFormat but no EditFormat, unlike the device variable
      // scaling factors, so only their display is fixed to three decimals.
      para_UpperRV.Description = UniversalCommandVariableHelp.PrimaryVariableUpperRangeValue_Help;
      // N3 is the standard numeric format with three decimals and group separators. The default
      // 200 shows as 200.000, and 1234.5 shows as 1,234.500 under a culture that groups digits
      // with commas.
      para_UpperRV.DisplayFormat = "N3";
      // The lower range value starts at 0, so the default span is upper minus lower: 200 - 0 =
      // 200.
      var para_LowerRV = _offlineDataset.AddFloatParameter(ID_PV._lowerRange_value, UniversalCommandVariableLabel.PrimaryVariableLowerRangeValue_Label, 0, C(string.Empty), false);
      para_LowerRV.Description = UniversalCommandVariableHelp.PrimaryVariableLowerRangeValue_Help;
      // The lower range value uses the same three-decimal display as the upper value, so both ends
      // of the span display alike.
      para_LowerRV.DisplayFormat = "N3";
      // Like the transfer function, the alarm selection code takes its default index from the help
      // class, and that index must be valid for the entry list.
      var enumEntries_PV_LoopAlarmCode = UniversalCommandVariableHelp.PrimaryVariableAlarmSelectionCodeEntries;
      var defIndex_PV_LoopAlarmCode = UniversalCommandVariableHelp.PrimaryVariableAlarmSelectionCodeDefaultValueIndex;
      // The default is again drawn from the same entry list that is passed as the choices.
      var paraPV_AlarmCode = _offlineDataset.AddEnumParameter(ID_PV._loop_alarm_code, UniversalCommandVariableLabel.PrimaryVariableAlarmSelectionCode_Label,
        enumEntries_PV_LoopAlarmCode, enumEntries_PV_LoopAlarmCode[defIndex_PV_LoopAlarmCode], C(string.Empty), true);
      paraPV_AlarmCode.Description = UniversalCommandVariableHelp.PrimaryVariableAlarmSelectionCode_Help;
      // Classification for PV, SV, TV and QV takes its default from help-class indices. The unit
      // defaults in this method use the literal indices 11 and 0 instead.
      var enumEntries_PV_Classification = UniversalCommandVariableHelp.PrimaryVariableClassificationEntries;
      var defIndex_PV_Classification = UniversalCommandVariableHelp.PrimaryVariableClassificationDefaultValueIndex;
      // The PV classification key comes from the same PVID instance used for every other PV
      // parameter in this method.
      var para_Classification = _offlineDataset.AddEnumParameter(ID_PV._Classification, UniversalCommandVariableLabel.PrimaryVariableClassification_Label,
        enumEntries_PV_Classification, enumEntries_PV_Classification[defIndex_PV_Classification], C(string.Empty), false);
      // Each Description set in this method is read from the static UniversalCommandVariableHelp
      // class rather than from a per-variable instance.
      para_Classification.Description = UniversalCommandVariableHelp.PrimaryVariableClassification_Help;
      // Sensor limits and minimum span default to 0 and are not editable here; they are filled
      // from the device variable side rather than typed in.
      var para_USL = _offlineDataset.AddFloatParameter(ID_PV._USL, UniversalCommandVariableLabel.PrimaryVariableUpperSensorLimit_Label, 0, C(string.Empty), false);
      // With all three values at 0, the upper and lower sensor limits start equal, and so does the
      // minimum span.
      para_USL.Description = UniversalCommandVariableHelp.PrimaryVariableUpperSensorLimit_Help;
      para_USL.DisplayFormat = "N3";
      // The lower sensor limit gets no bounds here, the same as the upper limit.
      var para_LSL = _offlineDataset.AddFloatParameter(ID_PV._LSL, UniversalCommandVariableLabel.PrimaryVariableLowerSensorLimit_Label, 0, C(string.Empty), false);
      para_LSL.Description = UniversalCommandVariableHelp.PrimaryVariableLowerSensorLimit_Help;
      // The three-decimal format shows the default 0 as 0.000.
      para_LSL.DisplayFormat = "N3";
      // The minimum span default is the int 0 converted to float, the same as the two sensor
      // limits.
      var para_MinimunSpan = _offlineDataset.AddFloatParameter(ID_PV._MinimumSpan, UniversalCommandVariableLabel.PrimaryVariableMinimumSpan_Label, 0, C(string.Empty), false);
      para_MinimunSpan.Description = UniversalCommandVariableHelp.PrimaryVariableMinimumSpan_Help;
      // Every float parameter in this method uses N3 for display.
      para_MinimunSpan.DisplayFormat = "N3";
      // Damping is in seconds and limited to 0 to 32, the only PV value with both a unit and a
      // range.
      var para_DampingValue = _offlineDataset.AddFloatParameter(ID_PV._DampingValue, UniversalCommandVariableLabel.PrimaryVariableDampingValue_Label, 0.0f, T("sec"), true);
      // The damping parameter is created with its unit argument and default 0.0f before its bounds
      // are set.
      para_DampingValue.Description = UniversalCommandVariableHelp.PrimaryVariableDampingValue_Help;
      // The minimum and maximum are assigned after creation, so these lines do not check the
      // default 0.0 against them. The default equals the lower bound and so lies in range.
      para_DampingValue.DisplayFormat = "N3"; para_DampingValue.MinimumValue = 0.0f; para_DampingValue.MaximumValue = 32.0f;
      
      // SV
      var ID_SV = new SVID();
      // SV, TV and QV each read their own unit list from the help class. With a default index of
      // 0, each list only needs to be non-empty.
      var enumEntries_SV_Unit = UniversalCommandVariableHelp.SecondaryVariableUnitEntries;
      // SV, TV and QV units default to the first entry of their own lists, unlike the PV which
      // defaults to entry 11.
      var SV_Unit = _offlineDataset.AddEnumParameter(ID_SV._Unit, UniversalCommandVariableLabel.SecondaryVariableUnit_Label, enumEntries_SV_Unit, enumEntries_SV_Unit[0], C(string.Empty), true);
      // SV's help texts come from the same static help class as PV's.
      SV_Unit.Description = UniversalCommandVariableHelp.SecondaryVariableUnit_Help;
      // SV classification takes its default from the help-class index, the same way PV's does.
      var enumEntries_SV_Classification = UniversalCommandVariableHelp.SecondaryVariableClassificationEntries;
      var defIndex_SV_Classification = UniversalCommandVariableHelp.SecondaryVariableClassificationDefaultValueIndex;
      // The key is SVID's classification field. It must differ from PVID's, or the dataset
      // receives the same key twice.
      var SV_Classification = _offlineDataset.AddEnumParameter(ID_SV._Classification, UniversalCommandVariableLabel.SecondaryVariableClassification_Label,
        enumEntries_SV_Classification, enumEntries_SV_Classification[defIndex_SV_Classification], C(string.Empty), false);
      SV_Classification.Description = UniversalCommandVariableHelp.SecondaryVariableClassification_Help;

      // TV
      var ID_TV = new TVID();
      // The TV block repeats the SV block with the TV id, labels and lists. Its keys differ from
      // SV's only as far as TVID's field values differ from SVID's.
      var enumEntries_TV_Unit = UniversalCommandVariableHelp.TertiaryVariableUnitEntries;
      // The TV unit default is entry 0 of the TV list, independent of SV's choice.
      var TV_Unit = _offlineDataset.AddEnumParameter(ID_TV._Unit, UniversalCommandVariableLabel.TertiaryVariableUnit_Label,
        enumEntries_TV_Unit, enumEntries_TV_Unit[0], C(string.Empty), true);
      TV_Unit.Description = UniversalCommandVariableHelp.TertiaryVariableUnit_Help;
      // The TV classification default index is read from the help class, like SV's.
      var enumEntries_TV_Classification = UniversalCommandVariableHelp.TertiaryVariableClassificationEntries;
      var defIndex_TV_Classification = UniversalCommandVariableHelp.TertiaryVariableClassificationDefaultValueIndex;
      // The key is TVID's classification field.
      var TV_Classification = _offlineDataset.AddEnumParameter(ID_TV._Classification, UniversalCommandVariableLabel.TertiaryVariableClassification_Label,
        enumEntries_TV_Classification, enumEntries_TV_Classification[defIndex_TV_Classification], C(string.Empty), false);
      TV_Classification.Description = UniversalCommandVariableHelp.TertiaryVariableClassification_Help;
      // QV
      var ID_QV = new QVID();
      // QV mirrors SV and TV: its unit list must be non-empty, and its classification index must
      // fall inside its list.
      var enumEntries_QV_Unit = UniversalCommandVariableHelp.QuaternaryVariableUnitEntries;
      // The QV unit starts on the first entry of the QV unit list.
      var QV_Unit = _offlineDataset.AddEnumParameter(ID_QV._Unit, UniversalCommandVariableLabel.QuaternaryVariableUnit_Label,
        enumEntries_QV_Unit, enumEntries_QV_Unit[0], C(string.Empty), true);
      QV_Unit.Description = UniversalCommandVariableHelp.QuaternaryVariableUnit_Help;
      // The QV classification default index comes from the help class.
      var enumEntries_QV_Classification = UniversalCommandVariableHelp.QuaternaryVariableClassificationEntries;
      var defIndex_QV_Classification = UniversalCommandVariableHelp.QuaternaryVariableClassificationDefaultValueIndex;
      // The key is QVID's classification field. This is the last parameter this method adds.
      var QV_Classification = _offlineDataset.AddEnumParameter(ID_QV._Classification, UniversalCommandVariableLabel.QuaternaryVariableClassification_Label, 
        enumEntries_QV_Classification, enumEntries_QV_Classification[defIndex_QV_Classification], C(string.Empty), false);
      // SV, TV and QV get only a unit and a classification here, with no range, sensor limits or
      // damping.
      QV_Classification.Description = UniversalCommandVariableHelp.QuaternaryVariableClassification_Help;
    }
    /// <summary>
    /// Adds six device variables, 0 to 5, each with the same block of parameters and the same
    /// defaults. Only the register addresses differ, stepping by 2 per variable, so variable n uses
    /// 30000 + 2n, 40000 + 2n and 50000 + 2n; for example variable 3 reads 30006, 40006 and 50006.
    /// A step of 2 leaves room for a value spread over two 16-bit registers. A new variable must
    /// continue this step or its registers overlap a neighbour.
    /// </summary>
    public void AddDeviceVariableParameters()
    {
      // Device Variable 0
      var ID0 = new DeviceVariable0ID();
      // Labels and help for each device variable come from an instance of that variable's own
      // class, not from the static classes used by the other methods, so each variable can carry
      // its own entry lists.
      var label0 = new DeviceVariable0ParamsLabel();
      // The help instance supplies both the entry lists and the Description texts used throughout
      // this block.
      var help0 = new DeviceVariable0ParamsHelp();
      #region com cmd  48

      // classification
      var enmEntries_Class0 = help0.ClassEntries;
      // Classification defaults to entry 2 of the class list, so the list needs at least three
      // entries.
      var para_Class0 = _offlineDataset.AddEnumParameter(ID0._Classification, label0.Classification_Label, 
        enmEntries_Class0, enmEntries_Class0[2], C(string.Empty), true);
      // Keys come from the DeviceVariable0ID fields, and each of the six blocks uses its own id
      // class. A block copied without changing its id class would add the same keys again.
      para_Class0.Description = help0.Classification_Help;

      // unit
      var enmEntries_Unit0 = help0.UnitEntries;
      // The unit list is held in a local because the default unit further down reuses the same
      // list object.
      var para_Unit0 = _offlineDataset.AddEnumParameter(ID0._Unit, label0.Unit_Label, 
        enmEntries_Unit0, enmEntries_Unit0[11], C(string.Empty), true);
      // The unit default is entry 11 of this variable's own unit list.
      para_Unit0.Description = help0.Unit_Help;

      // USL
      var para_USL0 = _offlineDataset.AddFloatParameter(ID0._USL, label0.USL_Label, 200.0f, C(string.Empty), true);
      // The sensor limits default to 200 and -200, a sensor span of 200 - (-200) = 400. That is
      // 100 times the minimum span default of 4.
      para_USL0.Description = help0.USL_Help;
      para_USL0.DisplayFormat = "N3";

      // LSL
      var para_LSL0 = _offlineDataset.AddFloatParameter(ID0._LSL, label0.LSL_Label, -200.0f, C(string.Empty), true);
      // Only defaults are given for USL and LSL; no minimum or maximum is assigned to either.
      para_LSL0.Description = help0.LSL_Help;
      para_LSL0.DisplayFormat = "N3";

      // Minimun span
      var para_MinimumSpan0 = _offlineDataset.AddFloatParameter(ID0._MinimumSpan, label0.MinimumSpan_Label, 4, C(string.Empty), true);
      // The literal 4 is an int that converts implicitly to the float default.
      para_MinimumSpan0.Description = help0.MinimumSpan_Help;
      // As with the other float values in this block, N3 shows the default 4 as 4.000.
      para_MinimumSpan0.DisplayFormat = "N3";
      #endregion

      #region mod2com  49

      // scaling factor
      var para_scaling_factor0 = _offlineDataset.AddFloatParameter(ID0._scaling_factor,
        label0.scaling_factor_Label, 1.0f, C(string.Empty), true);
      // The scaling factor default of 1.0 lies inside the -10 to 10 bounds set two lines below.
      para_scaling_factor0.Description = help0.scaling_factor_Help;
      // N6 shows six decimals, so the default reads 1.000000 and 0.1234567 reads 0.123457.
      para_scaling_factor0.DisplayFormat = "N6";
      para_scaling_factor0.EditFormat = "N6";
      // The bounds are set after creation, and a negative factor down to -10 is allowed. Every
      // device variable gets the same -10 to 10 bounds.
      para_scaling_factor0.MinimumValue = -10.0f; para_scaling_factor0.MaximumValue = 10.0f;
      
      // URV
      var para_URV0 = _offlineDataset.AddFloatParameter(ID0._URV, label0.URV_Label, 200.0f, C(string.Empty), true);
      // URV and LRV default to 200 and 0. That range of 200 lies within the default sensor limits
      // of -200 to 200 and exceeds the minimum span of 4.
      para_URV0.Description = help0.URV_Help;
      para_URV0.DisplayFormat = "N3";

      // LRV
      var para_LRV0 = _offlineDataset.AddFloatParameter(ID0._LRV, label0.LRV_Label, 0.0f, C(string.Empty), true);
      // The LRV of 0 sits midway between the default sensor limits of -200 and 200.
      para_LRV0.Description = help0.LRV_Help;
      para_LRV0.DisplayFormat = "N3";
      #endregion

      #region modbus 7000~12000
      // register addr
      var para_register_address0 = _offlineDataset.AddUShortParameter(ID0._register_address, label0.register_address_Label, 30000, C(string.Empty), true);
      // A ushort parameter holds 0 to 65535, so every address this method sets fits, the largest
      // being 50010 for variable 5. No bounds are assigned to the address parameters.
      para_register_address0.Description = help0.register_address_Help;

      // upper_register_address
      var para_upper_register_address0 = _offlineDataset.AddUShortParameter(ID0._upper_register_address, label0.upper_register_address_Label, 40000, C(string.Empty), true);
      // The three address series start 10000 apart. With six variables each series spans only
      // 30000 to 30010, 40000 to 40010 and 50000 to 50010, so the series cannot reach one another.
      para_upper_register_address0.Description = help0.upper_register_address_Help;

      // lower_register_address
      var para_lower_register_address0 = _offlineDataset.AddUShortParameter(ID0._lower_register_address, label0.lower_register_address_Label, 50000, C(string.Empty), true);
      // The lower register address is the third of the three per-variable address parameters and
      // follows the same step as the other two.
      para_lower_register_address0.Description = help0.lower_register_address_Help;

      // default unit
      var para_default_unit0 = _offlineDataset.AddEnumParameter(ID0._default_unit, label0.default_unit_Label, enmEntries_Unit0, enmEntries_Unit0[11], C(string.Empty), true);
      // The default unit uses the same list object and the same index 11 as the unit above, so
      // both start on the same entry. Changing only one of the two indices makes them start on
      // different entries.
      para_default_unit0.Description = help0.default_unit_Help;

      // modbus fun code
      var enmEntries_modbus_fun_code0 = help0.modbus_fun_code_Entries;
      // The function code defaults to the first entry of its list.
      var para_modbus_fun_code0 = _offlineDataset.AddEnumParameter(ID0._modbus_fun_code, label0.modbus_fun_code_Label, enmEntries_modbus_fun_code0, enmEntries_modbus_fun_code0[0], C(string.Empty), true);
      // The function code list must be non-empty for the index 0 default.
      para_modbus_fun_code0.Description = help0.modbus_fun_code_Help;

      // modbus reg data type
      var enmEntries_modbus_reg_data_type0 = help0.modbus_reg_data_type_Entries;
      // The register data type defaults to entry 18, so the data type list must hold at least
      // nineteen entries. The PV range data type further down uses the same index.
      var para_modbus_reg_data_type0 = _offlineDataset.AddEnumParameter(ID0._modbus_reg_data_type, label0.modbus_reg_data_type_Label, enmEntries_modbus_reg_data_type0, enmEntries_modbus_reg_data_type0[18], C(string.Empty), true);
      // The data type list comes from this variable's own help instance, so each of the six
      // variables' lists must meet the nineteen-entry minimum on its own.
      para_modbus_reg_data_type0.Description = help0.modbus_reg_data_type_Help;
      #endregion

      // Device Variable 1
      var ID1 = new DeviceVariable1ID();
      // Variable 1 repeats variable 0's block with its own id, label and help classes. Every
      // default except the register addresses is the same.
      var label1 = new DeviceVariable1ParamsLabel();
      var help1 = new DeviceVariable1ParamsHelp();
      #region modbus 7050~12050
      // classification
      var enmEntries_Class1 = help1.ClassEntries;
      // Like variable 0's, variable 1's class list needs at least three entries for the index 2
      // default.
      var para_Class1 = _offlineDataset.AddEnumParameter(ID1._Classification, label1.Classification_Label,
        enmEntries_Class1, enmEntries_Class1[2], C(string.Empty), true);
      para_Class1.Description = help1.Classification_Help;

      // unit
      var enmEntries_Unit1 = help1.UnitEntries;
      // The unit index 11 requires at least twelve entries in variable 1's own unit list.
      var para_Unit1 = _offlineDataset.AddEnumParameter(ID1._Unit, label1.Unit_Label,
        enmEntries_Unit1, enmEntries_Unit1[11], C(string.Empty), true);
      para_Unit1.Description = help1.Unit_Help;
      // USL
      var para_USL1 = _offlineDataset.AddFloatParameter(ID1._USL, label1.USL_Label, 200.0f, C(string.Empty), true);
      // Variable 1's sensor limits again default to 200 and -200, with no bounds assigned.
      para_USL1.Description = help1.USL_Help;
      para_USL1.DisplayFormat = "N3";

      // LSL
      var para_LSL1 = _offlineDataset.AddFloatParameter(ID1._LSL, label1.LSL_Label, -200.0f, C(string.Empty), true);
      para_LSL1.Description = help1.LSL_Help;
      para_LSL1.DisplayFormat = "N3";

      // Minimun span
      var para_MinimumSpan1 = _offlineDataset.AddFloatParameter(ID1._MinimumSpan, label1.MinimumSpan_Label, 4, C(string.Empty), true);
      // The minimum span default of 4 is again well inside the 400 sensor span.
      para_MinimumSpan1.Description = help1.MinimumSpan_Help;
      para_MinimumSpan1.DisplayFormat = "N3";
      #endregion

      #region modbus 7051~12051

      // scaling factor
      var para_scaling_factor1 = _offlineDataset.AddFloatParameter(ID1._scaling_factor, 
        label1.scaling_factor_Label, 1.0f, C(string.Empty), true);
      // Variable 1's scaling factor has the same 1.0 default, six-decimal display and edit
      // formats, and -10 to 10 bounds as variable 0's.
      para_scaling_factor1.Description = help1.scaling_factor_Help;
      para_scaling_factor1.DisplayFormat = "N6";
      para_scaling_factor1.EditFormat = "N6";
      // The default 1.0 lies inside these bounds.
      para_scaling_factor1.MinimumValue = -10.0f; para_scaling_factor1.MaximumValue = 10.0f;

      // URV
      var para_URV1 = _offlineDataset.AddFloatParameter(ID1._URV, label1.URV_Label, 200.0f, C(string.Empty), true);
      // The URV of 200 and LRV of 0 give variable 1 the same default range of 200.
      para_URV1.Description = help1.URV_Help;
      para_URV1.DisplayFormat = "N3";

      // LRV
      var para_LRV1 = _offlineDataset.AddFloatParameter(ID1._LRV, label1.LRV_Label, 0.0f, C(string.Empty), true);
      para_LRV1.Description = help1.LRV_Help;
      para_LRV1.DisplayFormat = "N3";
      #endregion
      #region 7002~12002
      // register addr
      var para_register_address1 = _offlineDataset.AddUShortParameter(ID1._register_address, label1.register_address_Label,
        30002, C(string.Empty), true);
      // Variable 1's addresses 30002, 40002 and 50002 follow variable 0's by the step of 2.
      para_register_address1.Description = help1.register_address_Help;

      // upper_register_address
      var para_upper_register_address1 = _offlineDataset.AddUShortParameter(ID1._upper_register_address,
        label1.upper_register_address_Label, 40002, C(string.Empty), true);
      // The upper address 40002 is 10000 above the register address 30002.
      para_upper_register_address1.Description = help1.upper_register_address_Help;

      // lower_register_address
      var para_lower_register_address1 = _offlineDataset.AddUShortParameter(ID1._lower_register_address,
        label1.lower_register_address_Label, 50002, C(string.Empty), true);
      // The lower address 50002 completes variable 1's three-address set.
      para_lower_register_address1.Description = help1.lower_register_address_Help;

      // default unit
      var para_default_unit1 = _offlineDataset.AddEnumParameter(ID1._default_unit, 
        label1.default_unit_Label, enmEntries_Unit1, enmEntries_Unit1[11], C(string.Empty), true);
      // Variable 1's default unit again shares its unit list and index 11 with the unit parameter.
      para_default_unit1.Description = help1.default_unit_Help;

      // modbus fun code
      var enmEntries_modbus_fun_code1 = help1.modbus_fun_code_Entries;
      var para_modbus_fun_code1 = _offlineDataset.AddEnumParameter(ID1._modbus_fun_code,
        label1.modbus_fun_code_Label, enmEntries_modbus_fun_code1, enmEntries_modbus_fun_code1[0], C(string.Empty), true);
      para_modbus_fun_code1.Description = help1.modbus_fun_code_Help;

      // modbus reg data type
      var enmEntries_modbus_reg_data_type1 = help1.modbus_reg_data_type_Entries;
      // The data type index 18 needs nineteen entries in variable 1's own list.
      var para_modbus_reg_data_type1 = _offlineDataset.AddEnumParameter(ID1._modbus_reg_data_type,
        label1.modbus_reg_data_type_Label, enmEntries_modbus_reg_data_type1, 
        enmEntries_modbus_reg_data_type1[18], C(string.Empty), true);
      para_modbus_reg_data_type1.Description = help1.modbus_reg_data_type_Help;
      #endregion

      // Device Variable 2
      var ID2 = new DeviceVariable2ID();
      // Variable 2 continues the pattern with DeviceVariable2 id, label and help instances.
      var label2 = new DeviceVariable2ParamsLabel();
      var help2 = new DeviceVariable2ParamsHelp();
      #region modbus 7050~12050
      // classification
      var enmEntries_Class2 = help2.ClassEntries;
      // Variable 2's classification starts on entry 2 of its own class list.
      var para_Class2 = _offlineDataset.AddEnumParameter(ID2._Classification, label2.Classification_Label, 
        enmEntries_Class2, enmEntries_Class2[2], C(string.Empty), true);
      para_Class2.Description = help2.Classification_Help;

      // unit
      var enmEntries_Unit2 = help2.UnitEntries;
      var para_Unit2 = _offlineDataset.AddEnumParameter(ID2._Unit, label2.Unit_Label,
        enmEntries_Unit2, enmEntries_Unit2[11], C(string.Empty), true);
      para_Unit2.Description = help2.Unit_Help;
      // USL
      var para_USL2 = _offlineDataset.AddFloatParameter(ID2._USL, label2.USL_Label, 200.0f, C(string.Empty), true);
      // Variable 2's sensor limits are again 200 and -200.
      para_USL2.Description = help2.USL_Help;
      para_USL2.DisplayFormat = "N3";

      // LSL
      var para_LSL2 = _offlineDataset.AddFloatParameter(ID2._LSL, label2.LSL_Label, -200.0f, C(string.Empty), true);
      para_LSL2.Description = help2.LSL_Help;
      para_LSL2.DisplayFormat = "N3";

      // Minimun span
      var para_MinimumSpan2 = _offlineDataset.AddFloatParameter(ID2._MinimumSpan, label2.MinimumSpan_Label, 4, C(string.Empty), true);
      para_MinimumSpan2.Description = help2.MinimumSpan_Help;
      para_MinimumSpan2.DisplayFormat = "N3";
      #endregion
      #region modbus 7051~12051

      // scaling factor
      var para_scaling_factor2 = _offlineDataset.AddFloatParameter(ID2._scaling_factor,
        label2.scaling_factor_Label, 1.0f, C(string.Empty), true);
      // Variable 2's scaling factor repeats the 1.0 default, N6 formats and -10 to 10 bounds.
      para_scaling_factor2.Description = help2.scaling_factor_Help;
      para_scaling_factor2.DisplayFormat = "N6";
      para_scaling_factor2.EditFormat = "N6";
      para_scaling_factor2.MinimumValue = -10.0f; para_scaling_factor2.MaximumValue = 10.0f;

      // URV
      var para_URV2 = _offlineDataset.AddFloatParameter(ID2._URV, label2.URV_Label, 200.0f, C(string.Empty), true);
      // Variable 2's URV defaults to 200, and its LRV further down defaults to 0.
      para_URV2.Description = help2.URV_Help;
      para_URV2.DisplayFormat = "N3";

      // LRV
      var para_LRV2 = _offlineDataset.AddFloatParameter(ID2._LRV, label2.LRV_Label, 0.0f, C(string.Empty), true);
      para_LRV2.Description = help2.LRV_Help;
      para_LRV2.DisplayFormat = "N3";
      #endregion
      #region 7004~12004
      // register addr
      var para_register_address2 = _offlineDataset.AddUShortParameter(ID2._register_address, label2.register_address_Label,
        30004, C(string.Empty), true);
      // Variable 2 sits at offset 4 in each series, giving 30004, 40004 and 50004.
      para_register_address2.Description = help2.register_address_Help;

      // upper_register_address
      var para_upper_register_address2 = _offlineDataset.AddUShortParameter(ID2._upper_register_address,
        label2.upper_register_address_Label, 40004, C(string.Empty), true);
      para_upper_register_address2.Description = help2.upper_register_address_Help;

      // lower_register_address
      var para_lower_register_address2 = _offlineDataset.AddUShortParameter(ID2._lower_register_address,
        label2.lower_register_address_Label, 50004, C(string.Empty), true);
      para_lower_register_address2.Description = help2.lower_register_address_Help;

      // default unit
      var para_default_unit2 = _offlineDataset.AddEnumParameter(ID2._default_unit,
        label2.default_unit_Label, enmEntries_Unit2, enmEntries_Unit2[11], C(string.Empty), true);
      // The default unit again matches the unit parameter's starting entry because both use index
      // 11 of enmEntries_Unit2.
      para_default_unit2.Description = help2.default_unit_Help;

      // modbus fun code
      var enmEntries_modbus_fun_code2 = help2.modbus_fun_code_Entries;
      var para_modbus_fun_code2 = _offlineDataset.AddEnumParameter(ID2._modbus_fun_code,
        label2.modbus_fun_code_Label, enmEntries_modbus_fun_code2, enmEntries_modbus_fun_code2[0], C(string.Empty), true);
      para_modbus_fun_code2.Description = help2.modbus_fun_code_Help;

      // modbus reg data type
      var enmEntries_modbus_reg_data_type2 = help2.modbus_reg_data_type_Entries;
      // The data type default is entry 18 of variable 2's own list.
      var para_modbus_reg_data_type2 = _offlineDataset.AddEnumParameter(ID2._modbus_reg_data_type,
        label2.modbus_reg_data_type_Label, enmEntries_modbus_reg_data_type2,
        enmEntries_modbus_reg_data_type2[18], C(string.Empty), true);
      para_modbus_reg_data_type2.Description = help2.modbus_reg_data_type_Help;
      #endregion

      // Device Variable 3
      var ID3 = new DeviceVariable3ID();
      // Variable 3 uses DeviceVariable3 id, label and help instances and the same defaults as the
      // blocks before it.
      var label3 = new DeviceVariable3ParamsLabel();
      var help3 = new DeviceVariable3ParamsHelp();
      #region modbus 7050~12050
      // classification
      var enmEntries_Class3 = help3.ClassEntries;
      // Variable 3's classification starts on entry 2, so its class list needs at least three
      // entries.
      var para_Class3 = _offlineDataset.AddEnumParameter(ID3._Classification, label3.Classification_Label,
        enmEntries_Class3, enmEntries_Class3[2], C(string.Empty), true);
      para_Class3.Description = help3.Classification_Help;

      // unit
      var enmEntries_Unit3 = help3.UnitEntries;
      var para_Unit3 = _offlineDataset.AddEnumParameter(ID3._Unit, label3.Unit_Label,
        enmEntries_Unit3, enmEntries_Unit3[11], C(string.Empty), true);
      para_Unit3.Description = help3.Unit_Help;
      // USL
      var para_USL3 = _offlineDataset.AddFloatParameter(ID3._USL, label3.USL_Label, 200.0f, C(string.Empty), true);
      para_USL3.Description = help3.USL_Help;
      para_USL3.DisplayFormat = "N3";

      // LSL
      var para_LSL3 = _offlineDataset.AddFloatParameter(ID3._LSL, label3.LSL_Label, -200.0f, C(string.Empty), true);
      para_LSL3.Description = help3.LSL_Help;
      para_LSL3.DisplayFormat = "N3";

      // Minimun span
      var para_MinimumSpan3 = _offlineDataset.AddFloatParameter(ID3._MinimumSpan, label3.MinimumSpan_Label, 4, C(string.Empty), true);
      // Variable 3's minimum span of 4 and sensor limits of -200 to 200 match the other variables.
      para_MinimumSpan3.Description = help3.MinimumSpan_Help;
      para_MinimumSpan3.DisplayFormat = "N3";
      #endregion
      #region modbus 7051~12051

      // scaling factor
      var para_scaling_factor3 = _offlineDataset.AddFloatParameter(ID3._scaling_factor,
        label3.scaling_factor_Label, 1.0f, C(string.Empty), true);
      para_scaling_factor3.Description = help3.scaling_factor_Help;
      para_scaling_factor3.DisplayFormat = "N6";
      para_scaling_factor3.EditFormat = "N6";
      // Variable 3's scaling factor bounds are -10 to 10, with the default 1.0 inside.
      para_scaling_factor3.MinimumValue = -10.0f; para_scaling_factor3.MaximumValue = 10.0f;

      // URV
      var para_URV3 = _offlineDataset.AddFloatParameter(ID3._URV, label3.URV_Label, 200.0f, C(string.Empty), true);
      para_URV3.Description = help3.URV_Help;
      para_URV3.DisplayFormat = "N3";

      // LRV
      var para_LRV3 = _offlineDataset.AddFloatParameter(ID3._LRV, label3.LRV_Label, 0.0f, C(string.Empty), true);
      para_LRV3.Description = help3.LRV_Help;
      para_LRV3.DisplayFormat = "N3";
      #endregion
      #region 7004~12004
      // register addr
      var para_register_address3 = _offlineDataset.AddUShortParameter(ID3._register_address, label3.register_address_Label,
        30006, C(string.Empty), true);
      // Variable 3 sits at offset 6 = 2 × 3 in each series.
      para_register_address3.Description = help3.register_address_Help;

      // upper_register_address
      var para_upper_register_address3 = _offlineDataset.AddUShortParameter(ID3._upper_register_address,
        label3.upper_register_address_Label, 40006, C(string.Empty), true);
      para_upper_register_address3.Description = help3.upper_register_address_Help;

      // lower_register_address
      var para_lower_register_address3 = _offlineDataset.AddUShortParameter(ID3._lower_register_address,
        label3.lower_register_address_Label, 50006, C(string.Empty), true);
      para_lower_register_address3.Description = help3.lower_register_address_Help;

      // default unit
      var para_default_unit3 = _offlineDataset.AddEnumParameter(ID3._default_unit,
        label3.default_unit_Label, enmEntries_Unit3, enmEntries_Unit3[11], C(string.Empty), true);
      // The default unit shares enmEntries_Unit3 and index 11 with the unit parameter above.
      para_default_unit3.Description = help3.default_unit_Help;

      // modbus fun code
      var enmEntries_modbus_fun_code3 = help3.modbus_fun_code_Entries;
      var para_modbus_fun_code3 = _offlineDataset.AddEnumParameter(ID3._modbus_fun_code,
        label3.modbus_fun_code_Label, enmEntries_modbus_fun_code3, enmEntries_modbus_fun_code3[0], C(string.Empty), true);
      para_modbus_fun_code3.Description = help3.modbus_fun_code_Help;

      // modbus reg data type
      var enmEntries_modbus_reg_data_type3 = help3.modbus_reg_data_type_Entries;
      var para_modbus_reg_data_type3 = _offlineDataset.AddEnumParameter(ID3._modbus_reg_data_type,
        label3.modbus_reg_data_type_Label, enmEntries_modbus_reg_data_type3,
        enmEntries_modbus_reg_data_type3[18], C(string.Empty), true);
      para_modbus_reg_data_type3.Description = help3.modbus_reg_data_type_Help;
      #endregion

      // Device Variable 4
      var ID4 = new DeviceVariable4ID();
      // Variable 4 repeats the block with DeviceVariable4 id, label and help instances.
      var label4 = new DeviceVariable4ParamsLabel();
      var help4 = new DeviceVariable4ParamsHelp();
      #region modbus 7050~12050
      // classification
      var enmEntries_Class4 = help4.ClassEntries;
      var para_Class4 = _offlineDataset.AddEnumParameter(ID4._Classification, label4.Classification_Label,
        enmEntries_Class4, enmEntries_Class4[2], C(string.Empty), true);
      para_Class4.Description = help4.Classification_Help;

      // unit
      var enmEntries_Unit4 = help4.UnitEntries;
      var para_Unit4 = _offlineDataset.AddEnumParameter(ID4._Unit, label4.Unit_Label,
        enmEntries_Unit4, enmEntries_Unit4[11], C(string.Empty), true);
      para_Unit4.Description = help4.Unit_Help;
      // USL
      var para_USL4 = _offlineDataset.AddFloatParameter(ID4._USL, label4.USL_Label, 200.0f, C(string.Empty), true);
      // Variable 4's USL defaults to 200, and its LSL just below defaults to -200.
      para_USL4.Description = help4.USL_Help;
      para_USL4.DisplayFormat = "N3";

      // LSL
      var para_LSL4 = _offlineDataset.AddFloatParameter(ID4._LSL, label4.LSL_Label, -200.0f, C(string.Empty), true);
      para_LSL4.Description = help4.LSL_Help;
      para_LSL4.DisplayFormat = "N3";

      // Minimun span
      var para_MinimumSpan4 = _offlineDataset.AddFloatParameter(ID4._MinimumSpan, label4.MinimumSpan_Label, 4, C(string.Empty), true);
      para_MinimumSpan4.Description = help4.MinimumSpan_Help;
      para_MinimumSpan4.DisplayFormat = "N3";
      #endregion
      #region modbus 7051~12051

      // scaling factor
      var para_scaling_factor4 = _offlineDataset.AddFloatParameter(ID4._scaling_factor,
        label4.scaling_factor_Label, 1.0f, C(string.Empty), true);
      para_scaling_factor4.Description = help4.scaling_factor_Help;
      para_scaling_factor4.DisplayFormat = "N6";
      para_scaling_factor4.EditFormat = "N6";
      // Variable 4's scaling factor gets the same -10 to 10 bounds as every other device variable.
      para_scaling_factor4.MinimumValue = -10.0f; para_scaling_factor4.MaximumValue = 10.0f;

      // URV
      var para_URV4 = _offlineDataset.AddFloatParameter(ID4._URV, label4.URV_Label, 200.0f, C(string.Empty), true);
      para_URV4.Description = help4.URV_Help;
      para_URV4.DisplayFormat = "N3";

      // LRV
      var para_LRV4 = _offlineDataset.AddFloatParameter(ID4._LRV, label4.LRV_Label, 0.0f, C(string.Empty), true);
      para_LRV4.Description = help4.LRV_Help;
      para_LRV4.DisplayFormat = "N3";
      #endregion
      #region 7004~12004
      // register addr
      var para_register_address4 = _offlineDataset.AddUShortParameter(ID4._register_address, label4.register_address_Label,
        30008, C(string.Empty), true);
      // Variable 4's addresses are 30008, 40008 and 50008, an offset of 2 × 4 = 8.
      para_register_address4.Description = help4.register_address_Help;

      // upper_register_address
      var para_upper_register_address4 = _offlineDataset.AddUShortParameter(ID4._upper_register_address,
        label4.upper_register_address_Label, 40008, C(string.Empty), true);
      para_upper_register_address4.Description = help4.upper_register_address_Help;

      // lower_register_address
      var para_lower_register_address4 = _offlineDataset.AddUShortParameter(ID4._lower_register_address,
        label4.lower_register_address_Label, 50008, C(string.Empty), true);
      para_lower_register_address4.Description = help4.lower_register_address_Help;

      // default unit
      var para_default_unit4 = _offlineDataset.AddEnumParameter(ID4._default_unit,
        label4.default_unit_Label, enmEntries_Unit4, enmEntries_Unit4[11], C(string.Empty), true);
      // The default unit again starts on entry 11 of the shared unit list.
      para_default_unit4.Description = help4.default_unit_Help;

      // modbus fun code
      var enmEntries_modbus_fun_code4 = help4.modbus_fun_code_Entries;
      var para_modbus_fun_code4 = _offlineDataset.AddEnumParameter(ID4._modbus_fun_code,
        label4.modbus_fun_code_Label, enmEntries_modbus_fun_code4, enmEntries_modbus_fun_code4[0], C(string.Empty), true);
      para_modbus_fun_code4.Description = help4.modbus_fun_code_Help;

      // modbus reg data type
      var enmEntries_modbus_reg_data_type4 = help4.modbus_reg_data_type_Entries;
      var para_modbus_reg_data_type4 = _offlineDataset.AddEnumParameter(ID4._modbus_reg_data_type,
        label4.modbus_reg_data_type_Label, enmEntries_modbus_reg_data_type4,
        enmEntries_modbus_reg_data_type4[18], C(string.Empty), true);
      para_modbus_reg_data_type4.Description = help4.modbus_reg_data_type_Help;
      #endregion

      // Device Variable 5
      var ID5 = new DeviceVariable5ID();
      // Variable 5 is the last block. Its keys come from DeviceVariable5ID, and its lists and
      // texts come from DeviceVariable5ParamsHelp and DeviceVariable5ParamsLabel.
      var label5 = new DeviceVariable5ParamsLabel();
      var help5 = new DeviceVariable5ParamsHelp();
      #region modbus 7050~12050
      // classification
      var enmEntries_Class5 = help5.ClassEntries;
      var para_Class5 = _offlineDataset.AddEnumParameter(ID5._Classification, label5.Classification_Label,
        enmEntries_Class5, enmEntries_Class5[2], C(string.Empty), true);
      para_Class5.Description = help5.Classification_Help;

      // unit
      var enmEntries_Unit5 = help5.UnitEntries;
      var para_Unit5 = _offlineDataset.AddEnumParameter(ID5._Unit, label5.Unit_Label,
        enmEntries_Unit5, enmEntries_Unit5[11], C(string.Empty), true);
      para_Unit5.Description = help5.Unit_Help;
      // USL
      var para_USL5 = _offlineDataset.AddFloatParameter(ID5._USL, label5.USL_Label, 200.0f, C(string.Empty), true);
      // Variable 5's sensor limits are again 200 and -200.
      para_USL5.Description = help5.USL_Help;
      para_USL5.DisplayFormat = "N3";

      // LSL
      var para_LSL5 = _offlineDataset.AddFloatParameter(ID5._LSL, label5.LSL_Label, -200.0f, C(string.Empty), true);
      para_LSL5.Description = help5.LSL_Help;
      para_LSL5.DisplayFormat = "N3";

      // Minimun span
      var para_MinimumSpan5 = _offlineDataset.AddFloatParameter(ID5._MinimumSpan, label5.MinimumSpan_Label, 4, C(string.Empty), true);
      para_MinimumSpan5.Description = help5.MinimumSpan_Help;
      para_MinimumSpan5.DisplayFormat = "N3";
      #endregion
      #region modbus 7051~12051

      // scaling factor
      var para_scaling_factor5 = _offlineDataset.AddFloatParameter(ID5._scaling_factor,
        label5.scaling_factor_Label, 1.0f, C(string.Empty), true);
      para_scaling_factor5.Description = help5.scaling_factor_Help;
      para_scaling_factor5.DisplayFormat = "N6";
      para_scaling_factor5.EditFormat = "N6";
      // Variable 5's scaling factor bounds match those of the other five variables.
      para_scaling_factor5.MinimumValue = -10.0f; para_scaling_factor5.MaximumValue = 10.0f;

      // URV
      var para_URV5 = _offlineDataset.AddFloatParameter(ID5._URV, label5.URV_Label, 200.0f, C(string.Empty), true);
      para_URV5.Description = help5.URV_Help;
      para_URV5.DisplayFormat = "N3";

      // LRV
      var para_LRV5 = _offlineDataset.AddFloatParameter(ID5._LRV, label5.LRV_Label, 0.0f, C(string.Empty), true);
      para_LRV5.Description = help5.LRV_Help;
      para_LRV5.DisplayFormat = "N3";
      #endregion
      #region 7004~12004
      // register addr
      var para_register_address5 = _offlineDataset.AddUShortParameter(ID5._register_address, label5.register_address_Label,
        30010, C(string.Empty), true);
      // Variable 5's 30010, 40010 and 50010 are the highest addresses this method sets. A seventh
      // variable on the same step would start at 30012.
      para_register_address5.Description = help5.register_address_Help;

      // upper_register_address
      var para_upper_register_address5 = _offlineDataset.AddUShortParameter(ID5._upper_register_address,
        label5.upper_register_address_Label, 40010, C(string.Empty), true);
      para_upper_register_address5.Description = help5.upper_register_address_Help;

      // lower_register_address
      var para_lower_register_address5 = _offlineDataset.AddUShortParameter(ID5._lower_register_address,
        label5.lower_register_address_Label, 50010, C(string.Empty), true);
      para_lower_register_address5.Description = help5.lower_register_address_Help;

      // default unit
      var para_default_unit5 = _offlineDataset.AddEnumParameter(ID5._default_unit,
        label5.default_unit_Label, enmEntries_Unit5, enmEntries_Unit5[11], C(string.Empty), true);
      // The default unit again starts on entry 11 of variable 5's unit list.
      para_default_unit5.Description = help5.default_unit_Help;

      // modbus fun code
      var enmEntries_modbus_fun_code5 = help5.modbus_fun_code_Entries;
      var para_modbus_fun_code5 = _offlineDataset.AddEnumParameter(ID5._modbus_fun_code,
        label5.modbus_fun_code_Label, enmEntries_modbus_fun_code5, enmEntries_modbus_fun_code5[0], C(string.Empty), true);
      para_modbus_fun_code5.Description = help5.modbus_fun_code_Help;

      // modbus reg data type
      var enmEntries_modbus_reg_data_type5 = help5.modbus_reg_data_type_Entries;
      // The data type default is entry 18 of variable 5's list, the last index lookup in this
      // method.
      var para_modbus_reg_data_type5 = _offlineDataset.AddEnumParameter(ID5._modbus_reg_data_type,
        label5.modbus_reg_data_type_Label, enmEntries_modbus_reg_data_type5,
        enmEntries_modbus_reg_data_type5[18], C(string.Empty), true);
      // Each of the six blocks sets the same fourteen parameters: class, unit, USL, LSL, minimum
      // span, scaling factor, URV, LRV, three register addresses, default unit, function code and
      // data type.
      para_modbus_reg_data_type5.Description = help5.modbus_reg_data_type_Help;
      #endregion
    }
    /// <summary>
    /// Adds device identity, the HART header fields and the mapping of the dynamic variables.
    /// Parameters passed false are not edited by the user offline, while the ones passed true are.
    /// </summary>
    public void AddOtherParameters()
    {
      // private label distributor
      var enmEntries_private_label_distributor = UniversalCommandVariableHelp.PrivateLabelDistributorEntries;
      // Unlike the variable parameters, these use literal string keys, so the keys must match
      // those used wherever the values are read back.
      var para_private_label_distributor = _offlineDataset.AddEnumParameter("private_label_distributor", 
        UniversalCommandVariableLabel.private_label_distributor_label, 
        enmEntries_private_label_distributor, enmEntries_private_label_distributor[0], C(string.Empty), false);
      // The distributor list only needs one entry for the index 0 default.
      para_private_label_distributor.Description = UniversalCommandVariableHelp.private_label_distributor_help;

      // device type
      var enmEntries_device_type = UniversalCommandVariableHelp.ExpandedDeviceTypeEntries;
      // The device type defaults to entry 21 of the expanded device type list, which must
      // therefore hold at least twenty-two entries.
      var para_device_type = _offlineDataset.AddEnumParameter("device_type", 
        UniversalCommandVariableLabel.device_type_label, enmEntries_device_type, enmEntries_device_type[21], C(string.Empty), false);
      // The device type's entry list and its help text both come from the expanded device type
      // members of the help class.
      para_device_type.Description = UniversalCommandVariableHelp.expanded_device_type_help;

      // device id 
      var para_device_id = _offlineDataset.AddUIntParameter("device_id",
        UniversalCommandVariableLabel.device_id_label, 0xffffff, C(string.Empty), false);
      // The default 0xffffff is 16777215, the largest value that fits in six hexadecimal digits.
      para_device_id.Description = UniversalCommandVariableHelp.device_id_help;
      // X6 formats as upper-case hexadecimal padded to six digits, so the default shows as FFFFFF
      // and 26 shows as 00001A.
      para_device_id.DisplayFormat = "X6";

      // max_num_device_variables 
      var para_max_num_device_variables =  _offlineDataset.AddByteParameter("max_num_device_variables", 
        UniversalCommandVariableLabel.max_num_device_variables_label, 0, C(string.Empty), false);
      // The device variable count starts at 0 and, as a byte parameter, can only hold values from
      // 0 to 255.
      para_max_num_device_variables.Description = UniversalCommandVariableHelp.max_num_device_variables_help;

      // config_change_counter 
      var para_config_change_counter = _offlineDataset.AddUShortParameter("config_change_counter", 
        UniversalCommandVariableLabel.config_change_counter_label, 0, C(string.Empty), false);
      // The configuration change counter is a ushort that starts at 0.
      para_config_change_counter.Description = UniversalCommandVariableHelp.config_change_counter_help;

      // tag
      var para_tag = _offlineDataset.AddStringParameter("tag", 
        UniversalCommandVariableLabel.tag_label, "??????", C(string.Empty), true);
      // The six-character tag default fits the limit of 8 set on the next line. The limit is
      // assigned after creation, so this code does not check the default against it.
      para_tag.Description = UniversalCommandVariableHelp.tag_help;
      // Descriptor and MessageString below also get their limits only after creation.
      para_tag.MaximumLength = 8;

      // longTag 
      var para_longTag = _offlineDataset.AddStringParameter("LongTag", 
        UniversalCommandVariableLabel.longTag_label, "???????", C(string.Empty), true);
      // Keys mix styles, such as LongTag beside device_id, so any lookup has to use the exact
      // spelling. The seven-character default fits the limit of 32.
      para_longTag.Description = UniversalCommandVariableHelp.longTag_help;
      // LongTag allows 32 characters against tag's 8.
      para_longTag.MaximumLength = 32;

      // date 
      var para_date = _offlineDataset.AddDateTimeParameter("Date", 
        UniversalCommandVariableLabel.Date_label, new DateTime(1900, 1, 1), C(string.Empty), true);
      // The date default is built from fixed year, month and day values, so it does not depend on
      // the clock when the set is created.
      para_date.Description = UniversalCommandVariableHelp.Date_help;

      // writeProtect
      var enmEntries_write_protect = UniversalCommandVariableHelp.WriteProtectEntries;
      var para_write_protect = _offlineDataset.AddEnumParameter("write_protect", 
        UniversalCommandVariableLabel.WriteProtect_label, enmEntries_write_protect, enmEntries_write_protect[0], C(string.Empty), true);
      // Write protect starts on the first entry of its list.
      para_write_protect.Description = UniversalCommandVariableHelp.WriteProtect_help;

      // Descriptor 
      var para_Descriptor = _offlineDataset.AddStringParameter("Descriptor",
        UniversalCommandVariableLabel.Descriptor_label, "??????", C(string.Empty), true);
      para_Descriptor.Description = UniversalCommandVariableHelp.Descriptor_help;
      // Descriptor allows 16 characters, between tag's 8 and LongTag's 32.
      para_Descriptor.MaximumLength = 16;

      // MessageString 
      var para_message_string = _offlineDataset.AddStringParameter("MessageString", 
        UniversalCommandVariableLabel.MessageString_label, "??????", C(string.Empty), true);
      para_message_string.Description = UniversalCommandVariableHelp.MessageString_help;
      // The message string limit of 32 matches LongTag's.
      para_message_string.MaximumLength = 32;

      // FinalAssemblyNumber 
      var para_FinalAssemblyNumber = _offlineDataset.AddUIntParameter("FinalAssemblyNumber", UniversalCommandVariableLabel.FinalAssemblyNumber_label, 
        0, C(string.Empty), true);
      para_FinalAssemblyNumber.Description = UniversalCommandVariableHelp.FinalAssemblyNumber_help;
      // The final assembly number is limited to 0 to 16777215, the 24-bit range, and shown as
      // eight digits with leading zeros because that maximum has eight digits.
      para_FinalAssemblyNumber.MaximumValue = 16777215; para_FinalAssemblyNumber.MinimumValue = 0;
      // Setting EditFormat as well as DisplayFormat keeps the leading zeros while editing. For
      // example, 4660 shows as 00004660 in both.
      para_FinalAssemblyNumber.EditFormat = "D8"; para_FinalAssemblyNumber.DisplayFormat = "D8";

      // universal_revision 
      var para_universal_revision = _offlineDataset.AddByteParameter("universal_revision", 
        UniversalCommandVariableLabel.universal_revision_label, 7, C(string.Empty), false);
      // The four revision fields are bytes with fixed defaults of 7, 1, 1 and 1, all passed false.
      para_universal_revision.Description = UniversalCommandVariableHelp.universal_revision_help;

      // transmitter_revision 
      var para_transmitter_revision = _offlineDataset.AddByteParameter("transmitter_revision", 
        UniversalCommandVariableLabel.transmitter_revision_label, 1, C(string.Empty), false);
      para_transmitter_revision.Description = UniversalCommandVariableHelp.transmitter_revision_help;

      // software_revision
      var para_software_revision = _offlineDataset.AddByteParameter("software_revision", UniversalCommandVariableLabel.software_revision_label, 1, C(string.Empty), false);
      para_software_revision.Description = UniversalCommandVariableHelp.software_revision_help;

      // hardware_revision 
      var para_hardware_revision = _offlineDataset.AddByteParameter("hardware_revision", UniversalCommandVariableLabel.hardware_revision_label, 1, C(string.Empty), false);
      // The hardware revision is the last of the four byte revision fields.
      para_hardware_revision.Description = UniversalCommandVariableHelp.hardware_revision_help;

      // polling_address
      var enmEntries_polling_address = UniversalCommandVariableHelp.PollingAddressEntries;
      // The polling address starts on the first entry of its list.
      var para_polling_address = _offlineDataset.AddEnumParameter("polling_address", UniversalCommandVariableLabel.polling_address_label, 
        enmEntries_polling_address, enmEntries_polling_address[0], C(string.Empty), false);
      para_polling_address.Description = UniversalCommandVariableHelp.polling_address_help;

      // loop_current_mode 
      var enmEntries_loop_current_mode = UniversalCommandVariableHelp.LoopCuerrentModeEntrties;
      // Loop current mode also starts on its first entry. Its entry list comes from the help
      // member named LoopCuerrentModeEntrties.
      var para_loop_current_mode = _offlineDataset.AddEnumParameter("loop_current_mode", UniversalCommandVariableLabel.loop_current_mode_label, 
        enmEntries_loop_current_mode, enmEntries_loop_current_mode[0], C(string.Empty), false);
      para_loop_current_mode.Description = UniversalCommandVariableHelp.loop_current_mode_help;

      // request_preambles 
      var para_request_preambles = _offlineDataset.AddByteParameter("request_preambles", UniversalCommandVariableLabel.request_preambles_label, 5, C(string.Empty), false);
      // Request preambles defaults to 5 and gets no bounds, while response preambles below gets 5
      // to 20.
      para_request_preambles.Description = UniversalCommandVariableHelp.request_preambles_help;

      // response_preambles 
      var para_response_preambles = _offlineDataset.AddByteParameter("response_preambles", UniversalCommandVariableLabel.response_preambles_label, 5, C(string.Empty), true);
      para_response_preambles.Description = UniversalCommandVariableHelp.response_preambles_help;
      // The default 5 equals the lower bound, so the parameter starts at the smallest allowed
      // count.
      para_response_preambles.MinimumValue = 5; para_response_preambles.MaximumValue = 20;

      // primary variable
      var enmEntries_DeviceVariableCode = CommonCommandVariableHelp.DeviceVariableCodeEntries;
      // The four mapping parameters share one entry list and start on entries 0, 1, 2 and 3. The
      // list therefore needs at least four entries, and the four mappings begin on different
      // entries.
      var para_DV_C0 = _offlineDataset.AddEnumParameter("primary_variable_code", 
        CommonCommandVariableLabel.primary_variable_code_label, enmEntries_DeviceVariableCode, enmEntries_DeviceVariableCode[0], C(string.Empty), true);
      para_DV_C0.Description = CommonCommandVariableHelp.primary_variable_code_help;

      // secondary variable
      var para_DV_C1 = _offlineDataset.AddEnumParameter("secondary_variable_code", 
        CommonCommandVariableLabel.secondary_variable_code_label, enmEntries_DeviceVariableCode, enmEntries_DeviceVariableCode[1], C(string.Empty), true);
      // Each mapping's default index is one above the previous mapping's.
      para_DV_C1.Description = CommonCommandVariableHelp.secondary_variable_code_help;

      // Tertiary variable
      var para_DV_C2 = _offlineDataset.AddEnumParameter("tertiary_variable_code",
        CommonCommandVariableLabel.tertiary_variable_code_label, enmEntries_DeviceVariableCode, enmEntries_DeviceVariableCode[2], C(string.Empty), true);
      // The tertiary mapping takes entry 2 of the shared list.
      para_DV_C2.Description = CommonCommandVariableHelp.tertiary_variable_code_help;

      // Quaternary variable
      var para_DV_C3 = _offlineDataset.AddEnumParameter("quaternary_variable_code", 
        CommonCommandVariableLabel.quaternary_variable_code_label, enmEntries_DeviceVariableCode, enmEntries_DeviceVariableCode[3], C(string.Empty), true);
      // The quaternary mapping takes entry 3, the highest index into the shared list.
      para_DV_C3.Description = CommonCommandVariableHelp.quaternary_variable_code_help;
}
    /// <summary>
    /// Adds the Modbus link and loop current settings. The current limits at the end depend on all
    /// four current values being created first.
    /// </summary>
    public void AddSpecialCommandParameters()
    {
      // Op Mode
      var para_Op_mode = _offlineDataset.AddEnumParameter("operation_mode", SpecialCommandVariableLabel.Operation_mode_Label, 
        SpecialCommandVariableHelp.Operation_mode_Entries, SpecialCommandVariableHelp.Operation_mode_Entries[0], C(string.Empty), true);
      // Operation mode starts on the first entry of its list.
      para_Op_mode.Description = SpecialCommandVariableHelp.Operation_mode_Help;

      // RTU/ASCII:Modbus_Address
      var para_modbus_addr = _offlineDataset.AddUShortParameter("modbus_Address", SpecialCommandVariableLabel.Modbus_Address_Label, 1, C(string.Empty), true);
      // The Modbus address is stored as a ushort, but its bounds below limit it to 1 to 247.
      para_modbus_addr.Description = SpecialCommandVariableHelp.Modbus_Address_Help;
      // The default 1 is the lowest allowed address.
      para_modbus_addr.MinimumValue = 1; para_modbus_addr.MaximumValue = 247;

      // RTU/ASCII:Modbus_Baud_Rate
      var para_modbus_Baud_Rate = _offlineDataset.AddEnumParameter("modbus_Baud_Rate", SpecialCommandVariableLabel.Modbus_Baud_Rate_Label,
        SpecialCommandVariableHelp.Modbus_Baud_Rate_Entries, SpecialCommandVariableHelp.Modbus_Baud_Rate_Entries[3], C(string.Empty), true);
      // The baud rate default is entry 3, so that list must hold at least four entries.
      para_modbus_Baud_Rate.Description = SpecialCommandVariableHelp.Modbus_Baud_Rate_Help;

      // RTU/ASCII:Modbus_Data_Bits
      var para_modbus_Data_Bits = _offlineDataset.AddEnumParameter("modbus_Data_Bits", SpecialCommandVariableLabel.Modbus_Data_Bits_Label,
        SpecialCommandVariableHelp.Modbus_Data_Bits_Entries, SpecialCommandVariableHelp.Modbus_Data_Bits_Entries[1], C(string.Empty), true);
      // Data bits default to entry 1, so that list needs at least two entries.
      para_modbus_Data_Bits.Description = SpecialCommandVariableHelp.Modbus_Data_Bits_Help;

      // RTU/ASCII:Modbus_Parity
      var para_modbus_Parity = _offlineDataset.AddEnumParameter("modbus_Parity", SpecialCommandVariableLabel.Modbus_Parity_Label,
        SpecialCommandVariableHelp.Modbus_Parity_Entries, SpecialCommandVariableHelp.Modbus_Parity_Entries[0], C(string.Empty), true);
      // Parity, stop bits, CRC order and frame idle time all start on the first entry of their
      // lists, so each list only needs to be non-empty.
      para_modbus_Parity.Description = SpecialCommandVariableHelp.Modbus_Parity_Help;

      // RTU/ASCII:Modbus_Stop_Bits
      var para_modbus_Stop_Bits = _offlineDataset.AddEnumParameter("modbus_Stop_Bits", SpecialCommandVariableLabel.Modbus_Stop_Bits_Label,
        SpecialCommandVariableHelp.Modbus_Stop_Bits_Entries, SpecialCommandVariableHelp.Modbus_Stop_Bits_Entries[0], C(string.Empty), true);
      para_modbus_Stop_Bits.Description = SpecialCommandVariableHelp.Modbus_Stop_Bits_Help;

      // RTU/ASCII:Modbus_CRC_Order
      var para_modbus_CRC_Order = _offlineDataset.AddEnumParameter("modbus_CRC_Order", SpecialCommandVariableLabel.Modbus_CRC_Order_Label,
        SpecialCommandVariableHelp.Modbus_CRC_Order_Entries, SpecialCommandVariableHelp.Modbus_CRC_Order_Entries[0], C(string.Empty), true);
      para_modbus_CRC_Order.Description = SpecialCommandVariableHelp.Modbus_CRC_Order_Help;

      // RTU/ASCII:Modbus_Frame_Idle_Time
      var para_modbus_Frame_Idle_Time = _offlineDataset.AddEnumParameter("modbus_Frame_Idle_Time", SpecialCommandVariableLabel.Modbus_Frame_Idle_Time_Label,
        SpecialCommandVariableHelp.Modbus_Frame_Idle_Time_Entries, SpecialCommandVariableHelp.Modbus_Frame_Idle_Time_Entries[0], C(string.Empty), true);
      para_modbus_Frame_Idle_Time.Description = SpecialCommandVariableHelp.Modbus_Frame_Idle_Time_Help;

      // device_status_register_address
      var para_device_status_register_address = _offlineDataset.AddUShortParameter("device_status_register_address", SpecialCommandVariableLabel.Device_status_register_address_Label, 10000, C(string.Empty), true);
      // The status register address defaults to 10000 and has no bounds here, so any ushort can be
      // set. By default it lies below the 30000 to 50010 device variable addresses.
      para_device_status_register_address.Description = SpecialCommandVariableHelp.Device_status_register_address_Help;

      // Device_status_bit_pattern
      var para_device_status_bit_pattern = _offlineDataset.AddEnumParameter("device_status_bit_pattern", SpecialCommandVariableLabel.Device_status_bit_pattern_Label,
        SpecialCommandVariableHelp.Device_status_bit_pattern_Entries, SpecialCommandVariableHelp.Device_status_bit_pattern_Entries[0], C(string.Empty), true);
      // The bit pattern starts on the first entry of its list.
      para_device_status_bit_pattern.Description = SpecialCommandVariableHelp.Device_status_bit_pattern_Help;

      //  pv_range_source
      var para_pv_range_source = _offlineDataset.AddEnumParameter("pv_range_source", SpecialCommandVariableLabel.Pv_range_source_Label,
        SpecialCommandVariableHelp.Pv_range_source_Entries, SpecialCommandVariableHelp.Pv_range_source_Entries[0], C(string.Empty), true);
      // The PV range source, and the range option after it, start on entry 0 of their lists.
      para_pv_range_source.Description = SpecialCommandVariableHelp.Pv_range_source_Help;

      // pv_range_opt
      var para_pv_range_opt = _offlineDataset.AddEnumParameter("pv_range_opt", SpecialCommandVariableLabel.Pv_range_opt_Label,
        SpecialCommandVariableHelp.Pv_range_opt_Entries, SpecialCommandVariableHelp.Pv_range_opt_Entries[0], C(string.Empty), true);
      // The range option's entry list and help text both come from SpecialCommandVariableHelp.
      para_pv_range_opt.Description = SpecialCommandVariableHelp.Pv_range_opt_Help;

      // pv_range_reg_data_type
      var para_pv_range_reg_data_type = _offlineDataset.AddEnumParameter("pv_range_reg_data_type", SpecialCommandVariableLabel.Pv_range_reg_data_type_Label,
        SpecialCommandVariableHelp.Pv_range_reg_data_type_Entries, SpecialCommandVariableHelp.Pv_range_reg_data_type_Entries[18], C(string.Empty), true);
      // This data type list comes from the special command help class rather than from the
      // per-variable help instances, so it needs its own nineteen entries for index 18.
      para_pv_range_reg_data_type.Description = SpecialCommandVariableHelp.Pv_range_reg_data_type_Help;

      // Low Alarm Current
      var para_LowCurrentAlm = _offlineDataset.AddFloatParameter("LowAlarmCurrent", SpecialCommandVariableLabel.LowCurrentAlm_Label, 
        3.75f, T("milliamperes"), true);
      // The current defaults run 3.75 (low alarm) < 3.8 (low saturation) < 20.8 (high saturation)
      // < 21.75 (high alarm), and the bounds below keep that order.
      para_LowCurrentAlm.Description = SpecialCommandVariableHelp.LowCurrentAlm_Help;

      // High Alarm Current 
      var para_HighCurrentAlm = _offlineDataset.AddFloatParameter("HighAlarmCurrent", SpecialCommandVariableLabel.HighCurrentAlm_Label, 
        21.75f, T("milliamperes"), true);
      // The high alarm default of 21.75 lies above the high saturation default of 20.8 created
      // next.
      para_HighCurrentAlm.Description = SpecialCommandVariableHelp.HighCurrentAlm_Help;

      // Low Saturation Current 
      var para_LowCurrentSat = _offlineDataset.AddFloatParameter("LowSaturationCurrent", SpecialCommandVariableLabel.LowCurrentSat_Label, 
        3.8f, T("milliamperes"), true);
      // The low saturation default of 3.8 lies above the low alarm default of 3.75.
      para_LowCurrentSat.Description = SpecialCommandVariableHelp.LowCurrentSat_Help;

      // High Saturation Current 
      var para_HighCurrentSat = _offlineDataset.AddFloatParameter("HighSaturationCurrent", SpecialCommandVariableLabel.HighCurrentSat_Label,
        20.8f, T("milliamperes"), true);
      // The high saturation default of 20.8 lies below the high alarm default of 21.75.
      para_HighCurrentSat.Description = SpecialCommandVariableHelp.HighCurrentSat_Help;

      // settings
      para_LowCurrentAlm.MinimumValue = 3.201f; para_LowCurrentAlm.MaximumValue = para_LowCurrentSat.Value - 0.001f; 
      // The low alarm bounds set on the line above are 3.201 and 3.8 - 0.001 = 3.799, so the
      // default 3.75 lies inside them and below low saturation. The subtraction is done in float,
      // so the upper bound is close to 3.799 but not exact.
      para_LowCurrentAlm.DisplayFormat = "N3";
      // The high alarm minimum is 20.8 + 0.001 = 20.801 and its maximum is 22.999, so the default
      // 21.75 lies inside and stays above high saturation.
      para_HighCurrentAlm.MinimumValue = para_HighCurrentSat.Value + 0.001f; para_HighCurrentAlm.MaximumValue = 22.999f; 
      para_HighCurrentAlm.DisplayFormat = "N3";
      // The low saturation minimum is 3.75 + 0.001 = 3.751 and its maximum is 3.999, which keeps
      // the default 3.8 inside and above the low alarm.
      para_LowCurrentSat.MinimumValue = para_LowCurrentAlm.Value + 0.001f; para_LowCurrentSat.MaximumValue = 3.999f; 
      // Like the other three currents, low saturation displays three decimals, so the default
      // shows as 3.800.
      para_LowCurrentSat.DisplayFormat = "N3";
      // The high saturation range is 20.001 to 21.75 - 0.001 = 21.749, so the default 20.8 lies
      // inside and below the high alarm.
      para_HighCurrentSat.MinimumValue = 20.001f; para_HighCurrentSat.MaximumValue =  para_HighCurrentAlm.Value - 0.001f; 
      // Each bound is a float evaluated once from the values at this point. A later change to one
      // current does not move the other currents' bounds within this method.
      para_HighCurrentSat.DisplayFormat = "N3";
    }
  }
}
