/*
 * Builds the device's offline parameter set by registering each parameter, with its default value,
 * label and help text, into one OfflineDataset instance passed in at construction. Four public
 * methods each fill one group: dynamic variable settings, six device variables, identity and
 * communication settings, and Modbus and actuator settings. Each registration follows the same
 * steps: fetch the entry list or literal default, call an Add method on the dataset, then set
 * Description and, where needed, formats and bounds on the returned parameter object. None of the
 * methods reads back what another wrote, so the shown code imposes no order among them.
 */
using System;
using System.Collections.Generic;
using SydaRio.DtmManager.Parameter.Types;
using Dalsavio.MC0310.Dtm.Device.Variable.CommonCommand.Help;
using Dalsavio.MC0310.Dtm.Device.Variable.CommonCommand.Label;
using Dalsavio.MC0310.Dtm.Device.Variable.UniversalCommand.Help;
using Dalsavio.MC0310.Dtm.Device.Variable.UniversalCommand.Label;
using Dalsavio.M0310_ACT.Dtm.Device.Variable.SpecialCommand.Help;
using Dalsavio.M0310_ACT.Dtm.Device.Variable.SpecialCommand.Label;
using Dalsavio.G0310.Dtm.Shared.VariableID.CommonCommandVariableID;
using Dalsavio.G0310.Dtm.Shared.VariableID.UniversalCommandVariableID;

namespace Dalsavio.M0310_ACT.Dtm.Device.Dataset.Offline
{
    /// <summary>
    /// Adds every offline parameter of the device to the wrapped dataset. Each Add method registers
    /// a parameter with an identifier, label, default value and help text. Each default is picked
    /// from its entry list by a fixed index, so a list shorter than that index throws
    /// ArgumentOutOfRangeException while the dataset is being built.
    /// </summary>
    internal class DeviceOfflineDataset : OfflineDatasetBase
    {
        /// <summary>
        /// The dataset passed in is kept by the base class as _offlineDataset. Every Add method
        /// below writes into that same instance.
        /// </summary>
        public DeviceOfflineDataset(OfflineDataset offlineDataset) : base(offlineDataset) { }

        #region 添加动态变量

        /// <summary>
        /// Registers the range, unit, alarm and classification settings of the four dynamic
        /// variables. PV carries the full set, while SV, TV and QV carry only unit and
        /// classification. A second call would register the same identifiers again.
        /// </summary>
        public void AddDynamicVariableParameters()
        {
            // PV 的单位、上限、下限、阻尼与 Device variable 0 对应
            PVID _pvID = new PVID();

            // 首要变量转换码
            List<EnumerationEntry> _pvTransferFunctionCodeEntries = UniversalCommandVariableHelp.PrimaryVariableTransferFunctionCodeEntries;
            // The default comes from an index published next to the entry list rather than a
            // literal, so the two must be kept in step. An index at or past the list count throws.
            int _pvTransferFunctionCodeDefaultValueIndex = UniversalCommandVariableHelp.PrimaryVariableTransferFunctionCodeDefaultValueIndex;
            // The cast to IEnumerable only selects the overload. The default entry passed in has
            // to be an element of that same list.
            EnumerationOfflineParameter _a1 = _offlineDataset.AddEnumParameter(_pvID._transfer_function, UniversalCommandVariableLabel.PrimaryVariableTransferFunctionCode_Label,
                (IEnumerable<EnumerationEntry>)_pvTransferFunctionCodeEntries, _pvTransferFunctionCodeEntries[(int)_pvTransferFunctionCodeDefaultValueIndex],
                (string)OfflineDatasetBase.C(string.Empty), false);
            // Description is set on the object that AddEnumParameter returned, after the call, so
            // the help text comes from the same static helper class as the entry list. Keep the
            // assignment next to its Add call when moving blocks, so each parameter is paired with
            // its own help string.
            _a1.Description = UniversalCommandVariableHelp.PrimaryVariableTransferFunctionCode_Help;

            // 首要变量单位
            List<EnumerationEntry> _pvUnit = UniversalCommandVariableHelp.PrimaryVariableUnitEntries;
            // Index 11 is a fixed position in PrimaryVariableUnitEntries. Reordering or shortening
            // that list silently changes this default or makes it throw.
            EnumerationOfflineParameter _a2 = _offlineDataset.AddEnumParameter(_pvID._Unit, UniversalCommandVariableLabel.PrimaryVariableUnit_Label, (IEnumerable<EnumerationEntry>)_pvUnit,
                _pvUnit[11], (string)OfflineDatasetBase.C(string.Empty), true);
            // In this method only the four unit parameters and damping pass true as the last
            // argument. Every other dynamic variable parameter passes false. Keep that split when
            // adding a parameter here.
            _a2.Description = UniversalCommandVariableHelp.PrimaryVariableUnit_Help;

            // 首要变量上限
            FloatOfflineParameter _url1 = _offlineDataset.AddFloatParameter(_pvID._upperRange_value, UniversalCommandVariableLabel.PrimaryVariableUpperRangeValue_Label, 200.000f, (string)OfflineDatasetBase.C(string.Empty), false);
            // Upper range 200.000 and lower range 0.000 give a default PV span of 200.000. This
            // matches the URV/LRV defaults of device variable 0 further down.
            _url1.Description = UniversalCommandVariableHelp.PrimaryVariableUpperRangeValue_Help;
            // "N3" shows three decimals with group separators, so 200 displays as "200.000" in an
            // invariant-style culture.
            _url1.DisplayFormat = "N3";

            // 首要变量下限
            FloatOfflineParameter _lrv1 = _offlineDataset.AddFloatParameter(_pvID._lowerRange_value, UniversalCommandVariableLabel.PrimaryVariableLowerRangeValue_Label, 0.000f, (string)OfflineDatasetBase.C(string.Empty), false);
            // The lower and upper range values are separate float parameters with their own
            // identifiers. Nothing in this method links them, so changing one default leaves the
            // other untouched. With the defaults, the span is 200.000 - 0.000 = 200.000.
            _lrv1.Description = UniversalCommandVariableHelp.PrimaryVariableLowerRangeValue_Help;
            // Same "N3" format as the upper range, so both ends of the range show three decimals,
            // for example 0 as "0.000".
            _lrv1.DisplayFormat = "N3";

            // 首要变量报警选择
            List<EnumerationEntry> _pvALarmCode = UniversalCommandVariableHelp.PrimaryVariableAlarmSelectionCodeEntries;
            // Same pattern as the transfer function: the default index lives with the entry list.
            int _pvALarmCodeDefaultValueIndex = UniversalCommandVariableHelp.PrimaryVariableAlarmSelectionCodeDefaultValueIndex;
            // As with the transfer function, the default is an element read from the list by
            // index. The choices and the default therefore come from the same list object.
            EnumerationOfflineParameter _a3 = _offlineDataset.AddEnumParameter(_pvID._loop_alarm_code, UniversalCommandVariableLabel.PrimaryVariableAlarmSelectionCode_Label, (IEnumerable<EnumerationEntry>)_pvALarmCode,
                _pvALarmCode[(int)_pvALarmCodeDefaultValueIndex], (string)OfflineDatasetBase.C(string.Empty), false);
            // The alarm selection help text is assigned after registration, like every other
            // parameter in this method.
            _a3.Description = UniversalCommandVariableHelp.PrimaryVariableAlarmSelectionCode_Help;

            //首要变量型式
            List<EnumerationEntry> _pvClassification = UniversalCommandVariableHelp.PrimaryVariableClassificationEntries;
            // The classification index is read into a local before it is used. The local only
            // names the value and is not read again after the Add call.
            int _pvClassificationDefaultValueIndex = UniversalCommandVariableHelp.PrimaryVariableClassificationDefaultValueIndex;
            // Unlike the other indexed defaults, this index is used without an int cast because it
            // is already int.
            EnumerationOfflineParameter _a4 = _offlineDataset.AddEnumParameter(_pvID._Classification, UniversalCommandVariableLabel.PrimaryVariableClassification_Label, (IEnumerable<EnumerationEntry>)_pvClassification,
                _pvClassification[_pvClassificationDefaultValueIndex], (string)OfflineDatasetBase.C(string.Empty), false);
            // Enumeration parameters get only a Description. Display formats and bounds are set
            // only on the numeric parameters in this method.
            _a4.Description = UniversalCommandVariableHelp.PrimaryVariableClassification_Help;

            // 首要变量传感器上限
            FloatOfflineParameter _USL = _offlineDataset.AddFloatParameter(_pvID._USL, UniversalCommandVariableLabel.PrimaryVariableUpperSensorLimit_Label, 0.000f, (string)OfflineDatasetBase.C(string.Empty), false);
            // The sensor limits and minimum span of PV default to 0.000 here, while device
            // variable 0 defaults to 200, -200 and 4. The two sets are registered under different
            // identifiers and are not linked by this code.
            _USL.Description = UniversalCommandVariableHelp.PrimaryVariableUpperSensorLimit_Help;
            // Sensor limits and minimum span all show three decimals, matching the range values,
            // so all PV limits display the same way.
            _USL.DisplayFormat = "N3";

            // 首要变量传感器下限
            FloatOfflineParameter _LSL = _offlineDataset.AddFloatParameter(_pvID._LSL, UniversalCommandVariableLabel.PrimaryVariableLowerSensorLimit_Label, 0.000f, (string)OfflineDatasetBase.C(string.Empty), false);
            // The lower sensor limit defaults to 0.000, the same as the upper sensor limit. With
            // these defaults the sensor window has zero width: 0.000 - 0.000 = 0.000.
            _LSL.Description = UniversalCommandVariableHelp.PrimaryVariableLowerSensorLimit_Help;
            // "N3" formatting, shared with the other PV limits.
            _LSL.DisplayFormat = "N3";

            //首要变量最小量程
            FloatOfflineParameter _MinimumSpan = _offlineDataset.AddFloatParameter(_pvID._MinimumSpan, UniversalCommandVariableLabel.PrimaryVariableMinimumSpan_Label, 0.000f, (string)OfflineDatasetBase.C(string.Empty), false);
            // The minimum span defaults to 0.000, so with these defaults a range of any width,
            // including the 200.000 default span, is at least the minimum.
            _MinimumSpan.Description = UniversalCommandVariableHelp.PrimaryVariableMinimumSpan_Help;
            _MinimumSpan.DisplayFormat = "N3";

            // 首要变量阻尼
            FloatOfflineParameter _pv_dampValue = _offlineDataset.AddFloatParameter(_pvID._DampingValue, UniversalCommandVariableLabel.PrimaryVariableDampingValue_Label, 0.000f, (string)OfflineDatasetBase.T("sec"), true);
            // Damping is the only parameter in the file whose fifth argument is built with T and a
            // literal instead of C(string.Empty).
            _pv_dampValue.Description = UniversalCommandVariableHelp.PrimaryVariableDampingValue_Help;
            // "N3" keeps three decimals, so the bounds below show as "0.000" and "32.000".
            _pv_dampValue.DisplayFormat = "N3";
            // Damping is bounded to 0..32. The default of 0 sits on the lower bound.
            _pv_dampValue.MinimumValue = 0;
            // The bounds are set after the parameter is registered with default 0. That default
            // already lies within 0..32, so setting the bounds later does not leave the default
            // outside them.
            _pv_dampValue.MaximumValue = 32;


            // SV 的单位、上限、下限、阻尼与 Device variable 1 对应
            SVID _svID = new SVID();
            // SV, TV and QV take the first unit entry as default, while PV takes index 11.
            List<EnumerationEntry> _svUnit = UniversalCommandVariableHelp.SecondaryVariableUnitEntries;
            // Index 0 requires only that the list is non-empty. An empty list throws here.
            EnumerationOfflineParameter _a5 = _offlineDataset.AddEnumParameter(_svID._Unit, UniversalCommandVariableLabel.SecondaryVariableUnit_Label, (IEnumerable<EnumerationEntry>)_svUnit,
                _svUnit[0], (string)OfflineDatasetBase.C(string.Empty), true);
            // SV unit help text, assigned after registration like the PV parameters.
            _a5.Description = UniversalCommandVariableHelp.SecondaryVariableUnit_Help;

            // SV classification uses its own entry list, separate from the PV classification list.
            List<EnumerationEntry> _svClassification = UniversalCommandVariableHelp.SecondaryVariableClassificationEntries;
            // The SV default index is published by the help class next to the list. An index at or
            // past the list count throws ArgumentOutOfRangeException at the indexing in the Add
            // call below.
            int _svClassificationDefaultValueIndex = UniversalCommandVariableHelp.SecondaryVariableClassificationDefaultValueIndex;
            // Classification defaults for SV, TV and QV follow the published index, like PV.
            EnumerationOfflineParameter _a6 = _offlineDataset.AddEnumParameter(_svID._Classification, UniversalCommandVariableLabel.SecondaryVariableClassification_Label, (IEnumerable<EnumerationEntry>)_svClassification,
                _svClassification[_svClassificationDefaultValueIndex], (string)OfflineDatasetBase.C(string.Empty), false);
            // SV registers only unit and classification in this method. Range, alarm and damping
            // parameters are added for PV alone.
            _a6.Description = UniversalCommandVariableHelp.SecondaryVariableClassification_Help;


            // tv 的单位、分类与 Device variable 2 对应
            TVID _tvID = new TVID();
            // TV unit list, read from its own helper property.
            List<EnumerationEntry> _tvUnit = UniversalCommandVariableHelp.TertiaryVariableUnitEntries;
            // Same layout as SV: unit from index 0, classification from its published index.
            EnumerationOfflineParameter _a7 = _offlineDataset.AddEnumParameter(_tvID._Unit, UniversalCommandVariableLabel.TertiaryVariableUnit_Label, (IEnumerable<EnumerationEntry>)_tvUnit,
                _tvUnit[0], (string)OfflineDatasetBase.C(string.Empty), true);
            // TV unit help text, paired with the TV unit parameter.
            _a7.Description = UniversalCommandVariableHelp.TertiaryVariableUnit_Help;

            // TV classification list. Its default comes from a published index, not a literal.
            List<EnumerationEntry> _tvClassification = UniversalCommandVariableHelp.TertiaryVariableClassificationEntries;
            // The index is read from the help class, so a change to that list must keep this index
            // in step.
            int _tvClassificationDefaultValueIndex = UniversalCommandVariableHelp.TertiaryVariableClassificationDefaultValueIndex;
            // Registers TV classification with false as the last argument, the same as the SV and
            // QV classification parameters.
            EnumerationOfflineParameter _a8 = _offlineDataset.AddEnumParameter(_tvID._Classification, UniversalCommandVariableLabel.TertiaryVariableClassification_Label, (IEnumerable<EnumerationEntry>)_tvClassification,
                _tvClassification[_tvClassificationDefaultValueIndex], (string)OfflineDatasetBase.C(string.Empty), false);
            // TV classification help text.
            _a8.Description = UniversalCommandVariableHelp.TertiaryVariableClassification_Help;

            // qv 的单位、分类与 Device variable 3 对应
            QVID _qvID = new QVID();
            // QV unit list. Like SV and TV, its default is the entry at index 0, so the list must
            // not be empty.
            List<EnumerationEntry> _qvUnit = UniversalCommandVariableHelp.QuaternaryVariableUnitEntries;
            // Same layout as SV and TV.
            EnumerationOfflineParameter _a9 = _offlineDataset.AddEnumParameter(_qvID._Unit, UniversalCommandVariableLabel.QuaternaryVariableUnit_Label, (IEnumerable<EnumerationEntry>)_qvUnit,
                _qvUnit[0], (string)OfflineDatasetBase.C(string.Empty), true);
            // QV unit help text.
            _a9.Description = UniversalCommandVariableHelp.QuaternaryVariableUnit_Help;

            // QV classification list, the last of the four classification lists read in this
            // method.
            List<EnumerationEntry> _qvClassification = UniversalCommandVariableHelp.QuaternaryVariableClassificationEntries;
            // QV default index, read from the help class like the other classification indices.
            int _qvClassificationDefaultValueIndex = UniversalCommandVariableHelp.QuaternaryVariableClassificationDefaultValueIndex;
            // Final registration of the method. After this, each of the four dynamic variables has
            // a unit and a classification parameter, and PV also has range, limit, alarm and
            // damping parameters.
            EnumerationOfflineParameter _a10 = _offlineDataset.AddEnumParameter(_qvID._Classification, UniversalCommandVariableLabel.QuaternaryVariableClassification_Label, (IEnumerable<EnumerationEntry>)_qvClassification,
                _qvClassification[_qvClassificationDefaultValueIndex], (string)OfflineDatasetBase.C(string.Empty), false);
            // QV classification help text closes the method. Nothing is returned; all results live
            // in the shared dataset.
            _a10.Description = UniversalCommandVariableHelp.QuaternaryVariableClassification_Help;
        }

        #endregion

        #region 添加设备变量

        // Device variable
        public void AddDeviceVariableParameters()
        {
            // Registers six device variables (0 to 5) with identical defaults except for their
            // register addresses. Each block needs its own ID, label and help instance, because
            // the identifiers and texts differ per variable.
            DeviceVariable0ID _dv0 = new DeviceVariable0ID();

            // Labels come from a per-variable instance rather than a static class, so device
            // variable 0 and the others each read from their own label object.
            DeviceVariable0ParamsLabel dv0_Label = new DeviceVariable0ParamsLabel();
            // The help instance supplies both the entry lists and the help strings for this
            // variable. Every list used in this block is read from it.
            DeviceVariable0ParamsHelp dv0_Help = new DeviceVariable0ParamsHelp();

            // The class list is read once into a local. Both the choices and the index-2 default
            // come from this single read.
            List<EnumerationEntry> _dv0_Class = dv0_Help.ClassEntries;
            // Index 2 of the class entries is the default for every device variable. Each
            // variable's ClassEntries list must have at least three entries.
            EnumerationOfflineParameter _dv0_Class1 = _offlineDataset.AddEnumParameter(_dv0._Classification, dv0_Label.Classification_Label, (IEnumerable<EnumerationEntry>)_dv0_Class, _dv0_Class[2], (string)OfflineDatasetBase.C(string.Empty), true);
            // Classification help for device variable 0.
            _dv0_Class1.Description = dv0_Help.Classification_Help;

            // The unit list local is used twice: here for the unit parameter and again for
            // default_unit. Both calls get the same list object.
            List<EnumerationEntry> _dv0_Unit = dv0_Help.UnitEntries;
            // Unit index 11 is reused for default_unit below. Both read from the same list
            // instance, so they start on the same entry.
            EnumerationOfflineParameter _dv0_Unit1 = _offlineDataset.AddEnumParameter(_dv0._Unit, dv0_Label.Unit_Label, _dv0_Unit, _dv0_Unit[11], (string)OfflineDatasetBase.C(string.Empty), true);
            // Unit help for device variable 0.
            _dv0_Unit1.Description = dv0_Help.Unit_Help;

            // The sensor limits default to +/-200.000 with a minimum span of 4.000, while the
            // range defaults to 0..200. The default range therefore sits inside the sensor limits,
            // and its span of 200 exceeds the minimum span of 4.
            FloatOfflineParameter _dv0_USL = _offlineDataset.AddFloatParameter(_dv0._USL, dv0_Label.USL_Label, 200.000f, (string)OfflineDatasetBase.C(string.Empty), true);
            // With these defaults the upper range value of 200.000 equals the upper sensor limit
            // of 200.000, so the range's top end sits exactly on the sensor limit.
            _dv0_USL.Description = dv0_Help.USL_Help;
            _dv0_USL.DisplayFormat = "N3";

            // The lower sensor limit is negative. With these defaults the sensor window is 200 -
            // (-200) = 400 wide, twice the default range span of 200.
            FloatOfflineParameter _dv0_LSL = _offlineDataset.AddFloatParameter(_dv0._LSL, dv0_Label.LSL_Label, -200.000f, (string)OfflineDatasetBase.C(string.Empty), true);
            // LSL help, assigned after registration.
            _dv0_LSL.Description = dv0_Help.LSL_Help;
            // "N3" format, shared by every sensor limit and range value of the device variables.
            _dv0_LSL.DisplayFormat = "N3";

            // A minimum span of 4.000 checked against the defaults: URV - LRV = 200.000 - 0.000 =
            // 200.000, which is 50 times the minimum span.
            FloatOfflineParameter _dv0_MinimumSpan = _offlineDataset.AddFloatParameter(_dv0._MinimumSpan, dv0_Label.MinimumSpan_Label, 4.000f, (string)OfflineDatasetBase.C(string.Empty), true);
            // Minimum span help text.
            _dv0_MinimumSpan.Description = dv0_Help.MinimumSpan_Help;
            // Three decimals, so the default shows as "4.000".
            _dv0_MinimumSpan.DisplayFormat = "N3";

            // Scaling factor defaults to 1 and is bounded to -10..10. "N6" is used for both
            // display and editing, so six decimals survive a round trip through the editor, for
            // example 1.000000 or -2.500000.
            FloatOfflineParameter _dv0_scaling_factor = _offlineDataset.AddFloatParameter(_dv0._scaling_factor, dv0_Label.scaling_factor_Label, 1.000000f, (string)OfflineDatasetBase.C(string.Empty), true);
            // Scaling factor help text.
            _dv0_scaling_factor.Description = dv0_Help.scaling_factor_Help;
            // "N6" keeps six decimals for display, more than the "N3" of the range parameters.
            _dv0_scaling_factor.DisplayFormat = "N6";
            // EditFormat is set only on the scaling factor parameters in this method. The other
            // float parameters here set only DisplayFormat.
            _dv0_scaling_factor.EditFormat = "N6";
            // The bounds are symmetric around zero, so negative factors such as -2.5 and zero are
            // accepted as well as positive ones.
            _dv0_scaling_factor.MinimumValue = -10;
            // Upper bound 10. The default of 1 lies inside -10..10.
            _dv0_scaling_factor.MaximumValue = 10;

            // The upper range default of 200.000 matches the PV upper range default set in
            // AddDynamicVariableParameters.
            FloatOfflineParameter _dv0_URV = _offlineDataset.AddFloatParameter(_dv0._URV, dv0_Label.URV_Label, 200.000f, (string)OfflineDatasetBase.C(string.Empty), true);
            // URV help text.
            _dv0_URV.Description = dv0_Help.URV_Help;
            // "N3", so 200 shows as "200.000".
            _dv0_URV.DisplayFormat = "N3";

            // The lower range default is 0.000, the same as the PV lower range default in
            // AddDynamicVariableParameters.
            FloatOfflineParameter _dv0_LRV = _offlineDataset.AddFloatParameter(_dv0._LRV, dv0_Label.LRV_Label, 0.000f, (string)OfflineDatasetBase.C(string.Empty), true);
            // LRV help text.
            _dv0_LRV.Description = dv0_Help.LRV_Help;
            // "N3" display for the lower range value.
            _dv0_LRV.DisplayFormat = "N3";

            // Register addresses per variable: the base block starts at 30000, the upper block at
            // 40000 and the lower block at 50000. Each variable steps 2 further, so variable 3
            // gets 30006, 40006 and 50006. All values stay well below the ushort limit of 65535.
            UShortOfflineParameter _dv0_register_address = _offlineDataset.AddUShortParameter(_dv0._register_address, dv0_Label.register_address_Label, 30000, (string)OfflineDatasetBase.C(string.Empty), true);
            // Register addresses are ushort parameters with no bounds set in this method. Their
            // defaults are literal numbers, not computed from the variable index.
            _dv0_register_address.Description = dv0_Help.register_address_Help;

            // Upper block start for variable 0. The upper address minus the base address is 40000
            // - 30000 = 10000 for every variable, for example 40006 - 30006 = 10000.
            UShortOfflineParameter _dv0_upper_register_address = _offlineDataset.AddUShortParameter(_dv0._upper_register_address, dv0_Label.upper_register_address_Label, 40000, (string)OfflineDatasetBase.C(string.Empty), true);
            // Upper register address help text.
            _dv0_upper_register_address.Description = dv0_Help.upper_register_address_Help;

            // Lower block start for variable 0: 50000, 10000 above the upper block.
            UShortOfflineParameter _dv0_lower_register_address = _offlineDataset.AddUShortParameter(_dv0._lower_register_address, dv0_Label.lower_register_address_Label, 50000, (string)OfflineDatasetBase.C(string.Empty), true);
            // Lower register address help text.
            _dv0_lower_register_address.Description = dv0_Help.lower_register_address_Help;

            // default_unit shares the entry list and index of the unit parameter above.
            EnumerationOfflineParameter _dv0_default_unit = _offlineDataset.AddEnumParameter(_dv0._default_unit, dv0_Label.default_unit_Label, _dv0_Unit, _dv0_Unit[11], (string)OfflineDatasetBase.C(string.Empty), true);
            // default_unit is registered under its own identifier, _dv0._default_unit, so the two
            // unit parameters can later hold different values even though they start on the same
            // entry.
            _dv0_default_unit.Description = dv0_Help.default_unit_Help;

            // Modbus function code entries come from the per-variable help instance, like the
            // other lists in this block.
            List<EnumerationEntry> _dv0_modbus_fun_code = dv0_Help.modbus_fun_code_Entries;
            // The function code defaults to the first entry.
            EnumerationOfflineParameter _dv0_modbus_fun_code1 = _offlineDataset.AddEnumParameter(_dv0._modbus_fun_code, dv0_Label.modbus_fun_code_Label, _dv0_modbus_fun_code, _dv0_modbus_fun_code[0], (string)OfflineDatasetBase.C(string.Empty), true);
            // Function code help text.
            _dv0_modbus_fun_code1.Description = dv0_Help.modbus_fun_code_Help;

            // Data type entries, read once into a local and used for both the choices and the
            // index-18 default.
            List<EnumerationEntry> _dv0_modbus_reg_data_type = dv0_Help.modbus_reg_data_type_Entries;
            // The register data type defaults to index 18, which needs at least 19 entries. The
            // same index is used for every device variable and for pv_range_reg_data_type.
            EnumerationOfflineParameter _dv0_modbus_reg_data_type1 = _offlineDataset.AddEnumParameter(_dv0._modbus_reg_data_type, dv0_Label.modbus_reg_data_type_Label, _dv0_modbus_reg_data_type, _dv0_modbus_reg_data_type[18], (string)OfflineDatasetBase.C(string.Empty), true);
            // Data type help closes the block for device variable 0. The same 14 parameters follow
            // for each of variables 1 to 5.
            _dv0_modbus_reg_data_type1.Description = dv0_Help.modbus_reg_data_type_Help;


            // Device variable 1 mirrors variable 0. Only its addresses move up by 2.
            DeviceVariable1ID _dv1 = new DeviceVariable1ID();

            // Variable 1 has its own label object, so its labels can differ from those of variable
            // 0.
            DeviceVariable1ParamsLabel dv1_Label = new DeviceVariable1ParamsLabel();
            // Variable 1 help instance. All entry lists below are read from it, not from dv0_Help.
            DeviceVariable1ParamsHelp dv1_Help = new DeviceVariable1ParamsHelp();

            // The class list of variable 1 must also have at least three entries, because index 2
            // is read below.
            List<EnumerationEntry> _dv1_Class = dv1_Help.ClassEntries;
            // Classification for variable 1, default at index 2.
            EnumerationOfflineParameter _dv1_Class1 = _offlineDataset.AddEnumParameter(_dv1._Classification, dv1_Label.Classification_Label, (IEnumerable<EnumerationEntry>)_dv1_Class, _dv1_Class[2], (string)OfflineDatasetBase.C(string.Empty), true);
            // Classification help for variable 1.
            _dv1_Class1.Description = dv1_Help.Classification_Help;

            // Unit list of variable 1. It is reused for default_unit further down.
            List<EnumerationEntry> _dv1_Unit = dv1_Help.UnitEntries;
            // Unit index 11 means this list needs at least 12 entries.
            EnumerationOfflineParameter _dv1_Unit1 = _offlineDataset.AddEnumParameter(_dv1._Unit, dv1_Label.Unit_Label, _dv1_Unit, _dv1_Unit[11], (string)OfflineDatasetBase.C(string.Empty), true);
            // Unit help for variable 1.
            _dv1_Unit1.Description = dv1_Help.Unit_Help;

            // Upper sensor limit 200.000, equal to the upper range value below.
            FloatOfflineParameter _dv1_USL = _offlineDataset.AddFloatParameter(_dv1._USL, dv1_Label.USL_Label, 200.000f, (string)OfflineDatasetBase.C(string.Empty), true);
            // USL help for variable 1.
            _dv1_USL.Description = dv1_Help.USL_Help;
            // "N3" display.
            _dv1_USL.DisplayFormat = "N3";

            // Lower sensor limit -200.000.
            FloatOfflineParameter _dv1_LSL = _offlineDataset.AddFloatParameter(_dv1._LSL, dv1_Label.LSL_Label, -200.000f, (string)OfflineDatasetBase.C(string.Empty), true);
            // LSL help for variable 1.
            _dv1_LSL.Description = dv1_Help.LSL_Help;
            // "N3" display.
            _dv1_LSL.DisplayFormat = "N3";

            // Minimum span 4.000.
            FloatOfflineParameter _dv1_MinimumSpan = _offlineDataset.AddFloatParameter(_dv1._MinimumSpan, dv1_Label.MinimumSpan_Label, 4.000f, (string)OfflineDatasetBase.C(string.Empty), true);
            // Minimum span help for variable 1.
            _dv1_MinimumSpan.Description = dv1_Help.MinimumSpan_Help;
            // "N3" display.
            _dv1_MinimumSpan.DisplayFormat = "N3";

            // Scaling factor default 1.000000.
            FloatOfflineParameter _dv1_scaling_factor = _offlineDataset.AddFloatParameter(_dv1._scaling_factor, dv1_Label.scaling_factor_Label, 1.000000f, (string)OfflineDatasetBase.C(string.Empty), true);
            // Scaling factor help for variable 1.
            _dv1_scaling_factor.Description = dv1_Help.scaling_factor_Help;
            // "N6" display, six decimals.
            _dv1_scaling_factor.DisplayFormat = "N6";
            // "N6" edit format as well.
            _dv1_scaling_factor.EditFormat = "N6";
            // Lower bound -10.
            _dv1_scaling_factor.MinimumValue = -10;
            // Upper bound 10.
            _dv1_scaling_factor.MaximumValue = 10;

            // Upper range value 200.000.
            FloatOfflineParameter _dv1_URV = _offlineDataset.AddFloatParameter(_dv1._URV, dv1_Label.URV_Label, 200.000f, (string)OfflineDatasetBase.C(string.Empty), true);
            // URV help for variable 1.
            _dv1_URV.Description = dv1_Help.URV_Help;
            // "N3" display.
            _dv1_URV.DisplayFormat = "N3";

            // Lower range value 0.000.
            FloatOfflineParameter _dv1_LRV = _offlineDataset.AddFloatParameter(_dv1._LRV, dv1_Label.LRV_Label, 0.000f, (string)OfflineDatasetBase.C(string.Empty), true);
            // LRV help for variable 1.
            _dv1_LRV.Description = dv1_Help.LRV_Help;
            // "N3" display.
            _dv1_LRV.DisplayFormat = "N3";

            // 30000 + 2 * 1 = 30002. The upper and lower addresses below follow the same step.
            UShortOfflineParameter _dv1_register_address = _offlineDataset.AddUShortParameter(_dv1._register_address, dv1_Label.register_address_Label, 30002, (string)OfflineDatasetBase.C(string.Empty), true);
            // Base address help for variable 1.
            _dv1_register_address.Description = dv1_Help.register_address_Help;

            // 40000 + 2 * 1 = 40002.
            UShortOfflineParameter _dv1_upper_register_address = _offlineDataset.AddUShortParameter(_dv1._upper_register_address, dv1_Label.upper_register_address_Label, 40002, (string)OfflineDatasetBase.C(string.Empty), true);
            // Upper address help for variable 1.
            _dv1_upper_register_address.Description = dv1_Help.upper_register_address_Help;

            // 50000 + 2 * 1 = 50002.
            UShortOfflineParameter _dv1_lower_register_address = _offlineDataset.AddUShortParameter(_dv1._lower_register_address, dv1_Label.lower_register_address_Label, 50002, (string)OfflineDatasetBase.C(string.Empty), true);
            // Lower address help for variable 1.
            _dv1_lower_register_address.Description = dv1_Help.lower_register_address_Help;

            // default_unit for variable 1 starts on the same index-11 entry as its unit parameter.
            EnumerationOfflineParameter _dv1_default_unit = _offlineDataset.AddEnumParameter(_dv1._default_unit, dv1_Label.default_unit_Label, _dv1_Unit, _dv1_Unit[11], (string)OfflineDatasetBase.C(string.Empty), true);
            // Default unit help for variable 1.
            _dv1_default_unit.Description = dv1_Help.default_unit_Help;

            // Function code list for variable 1. Its first entry is the default, so the list must
            // not be empty.
            List<EnumerationEntry> _dv1_modbus_fun_code = dv1_Help.modbus_fun_code_Entries;
            // Function code parameter for variable 1.
            EnumerationOfflineParameter _dv1_modbus_fun_code1 = _offlineDataset.AddEnumParameter(_dv1._modbus_fun_code, dv1_Label.modbus_fun_code_Label, _dv1_modbus_fun_code, _dv1_modbus_fun_code[0], (string)OfflineDatasetBase.C(string.Empty), true);
            // Function code help for variable 1.
            _dv1_modbus_fun_code1.Description = dv1_Help.modbus_fun_code_Help;

            // Data type list for variable 1, needing at least 19 entries for index 18.
            List<EnumerationEntry> _dv1_modbus_reg_data_type = dv1_Help.modbus_reg_data_type_Entries;
            // Data type parameter for variable 1.
            EnumerationOfflineParameter _dv1_modbus_reg_data_type1 = _offlineDataset.AddEnumParameter(_dv1._modbus_reg_data_type, dv1_Label.modbus_reg_data_type_Label, _dv1_modbus_reg_data_type, _dv1_modbus_reg_data_type[18], (string)OfflineDatasetBase.C(string.Empty), true);
            // Data type help for variable 1.
            _dv1_modbus_reg_data_type1.Description = dv1_Help.modbus_reg_data_type_Help;


            // Device variable 2 mirrors variable 0, with addresses offset by 4.
            DeviceVariable2ID _dv2 = new DeviceVariable2ID();

            // Label object for variable 2.
            DeviceVariable2ParamsLabel dv2_Label = new DeviceVariable2ParamsLabel();
            // Help object for variable 2, the source of every list in this block.
            DeviceVariable2ParamsHelp dv2_Help = new DeviceVariable2ParamsHelp();

            // Class list for variable 2. Index 2 needs at least three entries.
            List<EnumerationEntry> _dv2_Class = dv2_Help.ClassEntries;
            // Classification for variable 2.
            EnumerationOfflineParameter _dv2_Class1 = _offlineDataset.AddEnumParameter(_dv2._Classification, dv2_Label.Classification_Label, (IEnumerable<EnumerationEntry>)_dv2_Class, _dv2_Class[2], (string)OfflineDatasetBase.C(string.Empty), true);
            // Classification help for variable 2.
            _dv2_Class1.Description = dv2_Help.Classification_Help;

            // Unit list for variable 2, shared with its default_unit parameter.
            List<EnumerationEntry> _dv2_Unit = dv2_Help.UnitEntries;
            // Unit for variable 2, default at index 11.
            EnumerationOfflineParameter _dv2_Unit1 = _offlineDataset.AddEnumParameter(_dv2._Unit, dv2_Label.Unit_Label, _dv2_Unit, _dv2_Unit[11], (string)OfflineDatasetBase.C(string.Empty), true);
            // Unit help for variable 2.
            _dv2_Unit1.Description = dv2_Help.Unit_Help;

            // USL 200.000 for variable 2.
            FloatOfflineParameter _dv2_USL = _offlineDataset.AddFloatParameter(_dv2._USL, dv2_Label.USL_Label, 200.000f, (string)OfflineDatasetBase.C(string.Empty), true);
            // USL help for variable 2.
            _dv2_USL.Description = dv2_Help.USL_Help;
            // "N3" display.
            _dv2_USL.DisplayFormat = "N3";

            // LSL -200.000 for variable 2.
            FloatOfflineParameter _dv2_LSL = _offlineDataset.AddFloatParameter(_dv2._LSL, dv2_Label.LSL_Label, -200.000f, (string)OfflineDatasetBase.C(string.Empty), true);
            // LSL help for variable 2.
            _dv2_LSL.Description = dv2_Help.LSL_Help;
            // "N3" display.
            _dv2_LSL.DisplayFormat = "N3";

            // Minimum span 4.000 for variable 2.
            FloatOfflineParameter _dv2_MinimumSpan = _offlineDataset.AddFloatParameter(_dv2._MinimumSpan, dv2_Label.MinimumSpan_Label, 4.000f, (string)OfflineDatasetBase.C(string.Empty), true);
            // Minimum span help for variable 2.
            _dv2_MinimumSpan.Description = dv2_Help.MinimumSpan_Help;
            // "N3" display.
            _dv2_MinimumSpan.DisplayFormat = "N3";

            // Scaling factor 1.000000 for variable 2.
            FloatOfflineParameter _dv2_scaling_factor = _offlineDataset.AddFloatParameter(_dv2._scaling_factor, dv2_Label.scaling_factor_Label, 1.000000f, (string)OfflineDatasetBase.C(string.Empty), true);
            // Scaling factor help for variable 2.
            _dv2_scaling_factor.Description = dv2_Help.scaling_factor_Help;
            // "N6" display.
            _dv2_scaling_factor.DisplayFormat = "N6";
            // "N6" edit format.
            _dv2_scaling_factor.EditFormat = "N6";
            // Lower bound -10.
            _dv2_scaling_factor.MinimumValue = -10;
            // Upper bound 10.
            _dv2_scaling_factor.MaximumValue = 10;

            // URV 200.000 for variable 2.
            FloatOfflineParameter _dv2_URV = _offlineDataset.AddFloatParameter(_dv2._URV, dv2_Label.URV_Label, 200.000f, (string)OfflineDatasetBase.C(string.Empty), true);
            // URV help for variable 2.
            _dv2_URV.Description = dv2_Help.URV_Help;
            // "N3" display.
            _dv2_URV.DisplayFormat = "N3";

            // LRV 0.000 for variable 2.
            FloatOfflineParameter _dv2_LRV = _offlineDataset.AddFloatParameter(_dv2._LRV, dv2_Label.LRV_Label, 0.000f, (string)OfflineDatasetBase.C(string.Empty), true);
            // LRV help for variable 2.
            _dv2_LRV.Description = dv2_Help.LRV_Help;
            // "N3" display.
            _dv2_LRV.DisplayFormat = "N3";

            // 30000 + 2 * 2 = 30004. The other blocks use 40004 and 50004.
            UShortOfflineParameter _dv2_register_address = _offlineDataset.AddUShortParameter(_dv2._register_address, dv2_Label.register_address_Label, 30004, (string)OfflineDatasetBase.C(string.Empty), true);
            // Base address help for variable 2.
            _dv2_register_address.Description = dv2_Help.register_address_Help;

            // Upper address for variable 2.
            UShortOfflineParameter _dv2_upper_register_address = _offlineDataset.AddUShortParameter(_dv2._upper_register_address, dv2_Label.upper_register_address_Label, 40004, (string)OfflineDatasetBase.C(string.Empty), true);
            // Upper address help for variable 2.
            _dv2_upper_register_address.Description = dv2_Help.upper_register_address_Help;

            // Lower address for variable 2.
            UShortOfflineParameter _dv2_lower_register_address = _offlineDataset.AddUShortParameter(_dv2._lower_register_address, dv2_Label.lower_register_address_Label, 50004, (string)OfflineDatasetBase.C(string.Empty), true);
            // Lower address help for variable 2.
            _dv2_lower_register_address.Description = dv2_Help.lower_register_address_Help;

            // default_unit for variable 2, from the same list local as its unit parameter.
            EnumerationOfflineParameter _dv2_default_unit = _offlineDataset.AddEnumParameter(_dv2._default_unit, dv2_Label.default_unit_Label, _dv2_Unit, _dv2_Unit[11], (string)OfflineDatasetBase.C(string.Empty), true);
            // Default unit help for variable 2.
            _dv2_default_unit.Description = dv2_Help.default_unit_Help;

            // Function code list for variable 2.
            List<EnumerationEntry> _dv2_modbus_fun_code = dv2_Help.modbus_fun_code_Entries;
            // Function code parameter, default at index 0.
            EnumerationOfflineParameter _dv2_modbus_fun_code1 = _offlineDataset.AddEnumParameter(_dv2._modbus_fun_code, dv2_Label.modbus_fun_code_Label, _dv2_modbus_fun_code, _dv2_modbus_fun_code[0], (string)OfflineDatasetBase.C(string.Empty), true);
            // Function code help for variable 2.
            _dv2_modbus_fun_code1.Description = dv2_Help.modbus_fun_code_Help;

            // Data type list for variable 2.
            List<EnumerationEntry> _dv2_modbus_reg_data_type = dv2_Help.modbus_reg_data_type_Entries;
            // Data type parameter, default at index 18.
            EnumerationOfflineParameter _dv2_modbus_reg_data_type1 = _offlineDataset.AddEnumParameter(_dv2._modbus_reg_data_type, dv2_Label.modbus_reg_data_type_Label, _dv2_modbus_reg_data_type, _dv2_modbus_reg_data_type[18], (string)OfflineDatasetBase.C(string.Empty), true);
            // Data type help for variable 2.
            _dv2_modbus_reg_data_type1.Description = dv2_Help.modbus_reg_data_type_Help;


            // Device variable 3 mirrors variable 0, with addresses offset by 6.
            DeviceVariable3ID _dv3 = new DeviceVariable3ID();

            // Label object for variable 3.
            DeviceVariable3ParamsLabel dv3_Label = new DeviceVariable3ParamsLabel();
            // Help object for variable 3.
            DeviceVariable3ParamsHelp dv3_Help = new DeviceVariable3ParamsHelp();

            // Class list for variable 3.
            List<EnumerationEntry> _dv3_Class = dv3_Help.ClassEntries;
            // Classification for variable 3, default at index 2.
            EnumerationOfflineParameter _dv3_Class1 = _offlineDataset.AddEnumParameter(_dv3._Classification, dv3_Label.Classification_Label, (IEnumerable<EnumerationEntry>)_dv3_Class, _dv3_Class[2], (string)OfflineDatasetBase.C(string.Empty), true);
            // Classification help for variable 3.
            _dv3_Class1.Description = dv3_Help.Classification_Help;

            // Unit list for variable 3, reused for default_unit.
            List<EnumerationEntry> _dv3_Unit = dv3_Help.UnitEntries;
            // Unit for variable 3, default at index 11.
            EnumerationOfflineParameter _dv3_Unit1 = _offlineDataset.AddEnumParameter(_dv3._Unit, dv3_Label.Unit_Label, _dv3_Unit, _dv3_Unit[11], (string)OfflineDatasetBase.C(string.Empty), true);
            // Unit help for variable 3.
            _dv3_Unit1.Description = dv3_Help.Unit_Help;

            // USL 200.000 for variable 3.
            FloatOfflineParameter _dv3_USL = _offlineDataset.AddFloatParameter(_dv3._USL, dv3_Label.USL_Label, 200.000f, (string)OfflineDatasetBase.C(string.Empty), true);
            // USL help for variable 3.
            _dv3_USL.Description = dv3_Help.USL_Help;
            // "N3" display.
            _dv3_USL.DisplayFormat = "N3";

            // LSL -200.000 for variable 3.
            FloatOfflineParameter _dv3_LSL = _offlineDataset.AddFloatParameter(_dv3._LSL, dv3_Label.LSL_Label, -200.000f, (string)OfflineDatasetBase.C(string.Empty), true);
            // LSL help for variable 3.
            _dv3_LSL.Description = dv3_Help.LSL_Help;
            // "N3" display.
            _dv3_LSL.DisplayFormat = "N3";

            // Minimum span 4.000 for variable 3.
            FloatOfflineParameter _dv3_MinimumSpan = _offlineDataset.AddFloatParameter(_dv3._MinimumSpan, dv3_Label.MinimumSpan_Label, 4.000f, (string)OfflineDatasetBase.C(string.Empty), true);
            // Minimum span help for variable 3.
            _dv3_MinimumSpan.Description = dv3_Help.MinimumSpan_Help;
            // "N3" display.
            _dv3_MinimumSpan.DisplayFormat = "N3";

            // Scaling factor 1.000000 for variable 3.
            FloatOfflineParameter _dv3_scaling_factor = _offlineDataset.AddFloatParameter(_dv3._scaling_factor, dv3_Label.scaling_factor_Label, 1.000000f, (string)OfflineDatasetBase.C(string.Empty), true);
            // Scaling factor help for variable 3.
            _dv3_scaling_factor.Description = dv3_Help.scaling_factor_Help;
            // "N6" display.
            _dv3_scaling_factor.DisplayFormat = "N6";
            // "N6" edit format.
            _dv3_scaling_factor.EditFormat = "N6";
            // Lower bound -10.
            _dv3_scaling_factor.MinimumValue = -10;
            // Upper bound 10.
            _dv3_scaling_factor.MaximumValue = 10;

            // URV 200.000 for variable 3.
            FloatOfflineParameter _dv3_URV = _offlineDataset.AddFloatParameter(_dv3._URV, dv3_Label.URV_Label, 200.000f, (string)OfflineDatasetBase.C(string.Empty), true);
            // URV help for variable 3.
            _dv3_URV.Description = dv3_Help.URV_Help;
            // "N3" display.
            _dv3_URV.DisplayFormat = "N3";

            // LRV 0.000 for variable 3.
            FloatOfflineParameter _dv3_LRV = _offlineDataset.AddFloatParameter(_dv3._LRV, dv3_Label.LRV_Label, 0.000f, (string)OfflineDatasetBase.C(string.Empty), true);
            // LRV help for variable 3.
            _dv3_LRV.Description = dv3_Help.LRV_Help;
            // "N3" display.
            _dv3_LRV.DisplayFormat = "N3";

            // 30000 + 2 * 3 = 30006.
            UShortOfflineParameter _dv3_register_address = _offlineDataset.AddUShortParameter(_dv3._register_address, dv3_Label.register_address_Label, 30006, (string)OfflineDatasetBase.C(string.Empty), true);
            // Base address help for variable 3.
            _dv3_register_address.Description = dv3_Help.register_address_Help;

            // 40000 + 2 * 3 = 40006.
            UShortOfflineParameter _dv3_upper_register_address = _offlineDataset.AddUShortParameter(_dv3._upper_register_address, dv3_Label.upper_register_address_Label, 40006, (string)OfflineDatasetBase.C(string.Empty), true);
            // Upper address help for variable 3.
            _dv3_upper_register_address.Description = dv3_Help.upper_register_address_Help;

            // 50000 + 2 * 3 = 50006.
            UShortOfflineParameter _dv3_lower_register_address = _offlineDataset.AddUShortParameter(_dv3._lower_register_address, dv3_Label.lower_register_address_Label, 50006, (string)OfflineDatasetBase.C(string.Empty), true);
            // Lower address help for variable 3.
            _dv3_lower_register_address.Description = dv3_Help.lower_register_address_Help;

            // default_unit for variable 3, index 11 of its unit list.
            EnumerationOfflineParameter _dv3_default_unit = _offlineDataset.AddEnumParameter(_dv3._default_unit, dv3_Label.default_unit_Label, _dv3_Unit, _dv3_Unit[11], (string)OfflineDatasetBase.C(string.Empty), true);
            // Default unit help for variable 3.
            _dv3_default_unit.Description = dv3_Help.default_unit_Help;

            // Function code list for variable 3.
            List<EnumerationEntry> _dv3_modbus_fun_code = dv3_Help.modbus_fun_code_Entries;
            // Function code parameter, default at index 0.
            EnumerationOfflineParameter _dv3_modbus_fun_code1 = _offlineDataset.AddEnumParameter(_dv3._modbus_fun_code, dv3_Label.modbus_fun_code_Label, _dv3_modbus_fun_code, _dv3_modbus_fun_code[0], (string)OfflineDatasetBase.C(string.Empty), true);
            // Function code help for variable 3.
            _dv3_modbus_fun_code1.Description = dv3_Help.modbus_fun_code_Help;

            // Data type list for variable 3.
            List<EnumerationEntry> _dv3_modbus_reg_data_type = dv3_Help.modbus_reg_data_type_Entries;
            // Data type parameter, default at index 18.
            EnumerationOfflineParameter _dv3_modbus_reg_data_type1 = _offlineDataset.AddEnumParameter(_dv3._modbus_reg_data_type, dv3_Label.modbus_reg_data_type_Label, _dv3_modbus_reg_data_type, _dv3_modbus_reg_data_type[18], (string)OfflineDatasetBase.C(string.Empty), true);
            // Data type help for variable 3.
            _dv3_modbus_reg_data_type1.Description = dv3_Help.modbus_reg_data_type_Help;


            // Device variable 4 mirrors variable 0, with addresses offset by 8.
            DeviceVariable4ID _dv4 = new DeviceVariable4ID();

            // Label object for variable 4.
            DeviceVariable4ParamsLabel dv4_Label = new DeviceVariable4ParamsLabel();
            // Help object for variable 4.
            DeviceVariable4ParamsHelp dv4_Help = new DeviceVariable4ParamsHelp();

            // Class list for variable 4.
            List<EnumerationEntry> _dv4_Class = dv4_Help.ClassEntries;
            // Classification for variable 4, default at index 2.
            EnumerationOfflineParameter _dv4_Class1 = _offlineDataset.AddEnumParameter(_dv4._Classification, dv4_Label.Classification_Label, (IEnumerable<EnumerationEntry>)_dv4_Class, _dv4_Class[2], (string)OfflineDatasetBase.C(string.Empty), true);
            // Classification help for variable 4.
            _dv4_Class1.Description = dv4_Help.Classification_Help;

            // Unit list for variable 4, reused for default_unit.
            List<EnumerationEntry> _dv4_Unit = dv4_Help.UnitEntries;
            // Unit for variable 4, default at index 11.
            EnumerationOfflineParameter _dv4_Unit1 = _offlineDataset.AddEnumParameter(_dv4._Unit, dv4_Label.Unit_Label, _dv4_Unit, _dv4_Unit[11], (string)OfflineDatasetBase.C(string.Empty), true);
            // Unit help for variable 4.
            _dv4_Unit1.Description = dv4_Help.Unit_Help;

            // USL 200.000 for variable 4.
            FloatOfflineParameter _dv4_USL = _offlineDataset.AddFloatParameter(_dv4._USL, dv4_Label.USL_Label, 200.000f, (string)OfflineDatasetBase.C(string.Empty), true);
            // USL help for variable 4.
            _dv4_USL.Description = dv4_Help.USL_Help;
            // "N3" display.
            _dv4_USL.DisplayFormat = "N3";

            // LSL -200.000 for variable 4.
            FloatOfflineParameter _dv4_LSL = _offlineDataset.AddFloatParameter(_dv4._LSL, dv4_Label.LSL_Label, -200.000f, (string)OfflineDatasetBase.C(string.Empty), true);
            // LSL help for variable 4.
            _dv4_LSL.Description = dv4_Help.LSL_Help;
            // "N3" display.
            _dv4_LSL.DisplayFormat = "N3";

            // Minimum span 4.000 for variable 4.
            FloatOfflineParameter _dv4_MinimumSpan = _offlineDataset.AddFloatParameter(_dv4._MinimumSpan, dv4_Label.MinimumSpan_Label, 4.000f, (string)OfflineDatasetBase.C(string.Empty), true);
            // Minimum span help for variable 4.
            _dv4_MinimumSpan.Description = dv4_Help.MinimumSpan_Help;
            // "N3" display.
            _dv4_MinimumSpan.DisplayFormat = "N3";

            // Scaling factor 1.000000 for variable 4.
            FloatOfflineParameter _dv4_scaling_factor = _offlineDataset.AddFloatParameter(_dv4._scaling_factor, dv4_Label.scaling_factor_Label, 1.000000f, (string)OfflineDatasetBase.C(string.Empty), true);
            // Scaling factor help for variable 4.
            _dv4_scaling_factor.Description = dv4_Help.scaling_factor_Help;
            // "N6" display.
            _dv4_scaling_factor.DisplayFormat = "N6";
            // "N6" edit format.
            _dv4_scaling_factor.EditFormat = "N6";
            // Lower bound -10.
            _dv4_scaling_factor.MinimumValue = -10;
            // Upper bound 10.
            _dv4_scaling_factor.MaximumValue = 10;

            // URV 200.000 for variable 4.
            FloatOfflineParameter _dv4_URV = _offlineDataset.AddFloatParameter(_dv4._URV, dv4_Label.URV_Label, 200.000f, (string)OfflineDatasetBase.C(string.Empty), true);
            // URV help for variable 4.
            _dv4_URV.Description = dv4_Help.URV_Help;
            // "N3" display.
            _dv4_URV.DisplayFormat = "N3";

            // LRV 0.000 for variable 4.
            FloatOfflineParameter _dv4_LRV = _offlineDataset.AddFloatParameter(_dv4._LRV, dv4_Label.LRV_Label, 0.000f, (string)OfflineDatasetBase.C(string.Empty), true);
            // LRV help for variable 4.
            _dv4_LRV.Description = dv4_Help.LRV_Help;
            // "N3" display.
            _dv4_LRV.DisplayFormat = "N3";

            // 30000 + 2 * 4 = 30008.
            UShortOfflineParameter _dv4_register_address = _offlineDataset.AddUShortParameter(_dv4._register_address, dv4_Label.register_address_Label, 30008, (string)OfflineDatasetBase.C(string.Empty), true);
            // Base address help for variable 4. Tracing back from the base address gives the
            // variable number: (30008 - 30000) / 2 = 4.
            _dv4_register_address.Description = dv4_Help.register_address_Help;

            // 40000 + 2 * 4 = 40008.
            UShortOfflineParameter _dv4_upper_register_address = _offlineDataset.AddUShortParameter(_dv4._upper_register_address, dv4_Label.upper_register_address_Label, 40008, (string)OfflineDatasetBase.C(string.Empty), true);
            // Upper address help for variable 4.
            _dv4_upper_register_address.Description = dv4_Help.upper_register_address_Help;

            // 50000 + 2 * 4 = 50008.
            UShortOfflineParameter _dv4_lower_register_address = _offlineDataset.AddUShortParameter(_dv4._lower_register_address, dv4_Label.lower_register_address_Label, 50008, (string)OfflineDatasetBase.C(string.Empty), true);
            // Lower address help for variable 4.
            _dv4_lower_register_address.Description = dv4_Help.lower_register_address_Help;

            // default_unit for variable 4.
            EnumerationOfflineParameter _dv4_default_unit = _offlineDataset.AddEnumParameter(_dv4._default_unit, dv4_Label.default_unit_Label, _dv4_Unit, _dv4_Unit[11], (string)OfflineDatasetBase.C(string.Empty), true);
            // Default unit help for variable 4.
            _dv4_default_unit.Description = dv4_Help.default_unit_Help;

            // Function code list for variable 4.
            List<EnumerationEntry> _dv4_modbus_fun_code = dv4_Help.modbus_fun_code_Entries;
            // Function code parameter, default at index 0.
            EnumerationOfflineParameter _dv4_modbus_fun_code1 = _offlineDataset.AddEnumParameter(_dv4._modbus_fun_code, dv4_Label.modbus_fun_code_Label, _dv4_modbus_fun_code, _dv4_modbus_fun_code[0], (string)OfflineDatasetBase.C(string.Empty), true);
            // Function code help for variable 4.
            _dv4_modbus_fun_code1.Description = dv4_Help.modbus_fun_code_Help;

            // Data type list for variable 4.
            List<EnumerationEntry> _dv4_modbus_reg_data_type = dv4_Help.modbus_reg_data_type_Entries;
            // Data type parameter, default at index 18.
            EnumerationOfflineParameter _dv4_modbus_reg_data_type1 = _offlineDataset.AddEnumParameter(_dv4._modbus_reg_data_type, dv4_Label.modbus_reg_data_type_Label, _dv4_modbus_reg_data_type, _dv4_modbus_reg_data_type[18], (string)OfflineDatasetBase.C(string.Empty), true);
            // Data type help for variable 4.
            _dv4_modbus_reg_data_type1.Description = dv4_Help.modbus_reg_data_type_Help;


            // Device variable 5 mirrors variable 0, with addresses offset by 10.
            DeviceVariable5ID _dv5 = new DeviceVariable5ID();

            // Label object for variable 5, the last device variable registered.
            DeviceVariable5ParamsLabel dv5_Label = new DeviceVariable5ParamsLabel();
            // Help object for variable 5.
            DeviceVariable5ParamsHelp dv5_Help = new DeviceVariable5ParamsHelp();

            // Class list for variable 5.
            List<EnumerationEntry> _dv5_Class = dv5_Help.ClassEntries;
            // Classification for variable 5, default at index 2.
            EnumerationOfflineParameter _dv5_Class1 = _offlineDataset.AddEnumParameter(_dv5._Classification, dv5_Label.Classification_Label, (IEnumerable<EnumerationEntry>)_dv5_Class, _dv5_Class[2], (string)OfflineDatasetBase.C(string.Empty), true);
            // Classification help for variable 5.
            _dv5_Class1.Description = dv5_Help.Classification_Help;

            // Unit list for variable 5, reused for default_unit.
            List<EnumerationEntry> _dv5_Unit = dv5_Help.UnitEntries;
            // Unit for variable 5, default at index 11.
            EnumerationOfflineParameter _dv5_Unit1 = _offlineDataset.AddEnumParameter(_dv5._Unit, dv5_Label.Unit_Label, _dv5_Unit, _dv5_Unit[11], (string)OfflineDatasetBase.C(string.Empty), true);
            // Unit help for variable 5.
            _dv5_Unit1.Description = dv5_Help.Unit_Help;

            // USL 200.000 for variable 5.
            FloatOfflineParameter _dv5_USL = _offlineDataset.AddFloatParameter(_dv5._USL, dv5_Label.USL_Label, 200.000f, (string)OfflineDatasetBase.C(string.Empty), true);
            // USL help for variable 5.
            _dv5_USL.Description = dv5_Help.USL_Help;
            // "N3" display.
            _dv5_USL.DisplayFormat = "N3";

            // LSL -200.000 for variable 5.
            FloatOfflineParameter _dv5_LSL = _offlineDataset.AddFloatParameter(_dv5._LSL, dv5_Label.LSL_Label, -200.000f, (string)OfflineDatasetBase.C(string.Empty), true);
            // LSL help for variable 5.
            _dv5_LSL.Description = dv5_Help.LSL_Help;
            // "N3" display.
            _dv5_LSL.DisplayFormat = "N3";

            // Minimum span 4.000 for variable 5.
            FloatOfflineParameter _dv5_MinimumSpan = _offlineDataset.AddFloatParameter(_dv5._MinimumSpan, dv5_Label.MinimumSpan_Label, 4.000f, (string)OfflineDatasetBase.C(string.Empty), true);
            // Minimum span help for variable 5.
            _dv5_MinimumSpan.Description = dv5_Help.MinimumSpan_Help;
            // "N3" display.
            _dv5_MinimumSpan.DisplayFormat = "N3";

            // Scaling factor 1.000000 for variable 5.
            FloatOfflineParameter _dv5_scaling_factor = _offlineDataset.AddFloatParameter(_dv5._scaling_factor, dv5_Label.scaling_factor_Label, 1.000000f, (string)OfflineDatasetBase.C(string.Empty), true);
            // Scaling factor help for variable 5.
            _dv5_scaling_factor.Description = dv5_Help.scaling_factor_Help;
            // "N6" display.
            _dv5_scaling_factor.DisplayFormat = "N6";
            // "N6" edit format.
            _dv5_scaling_factor.EditFormat = "N6";
            // Lower bound -10.
            _dv5_scaling_factor.MinimumValue = -10;
            // Upper bound 10.
            _dv5_scaling_factor.MaximumValue = 10;

            // URV 200.000 for variable 5.
            FloatOfflineParameter _dv5_URV = _offlineDataset.AddFloatParameter(_dv5._URV, dv5_Label.URV_Label, 200.000f, (string)OfflineDatasetBase.C(string.Empty), true);
            // URV help for variable 5.
            _dv5_URV.Description = dv5_Help.URV_Help;
            // "N3" display.
            _dv5_URV.DisplayFormat = "N3";

            // LRV 0.000 for variable 5.
            FloatOfflineParameter _dv5_LRV = _offlineDataset.AddFloatParameter(_dv5._LRV, dv5_Label.LRV_Label, 0.000f, (string)OfflineDatasetBase.C(string.Empty), true);
            // LRV help for variable 5.
            _dv5_LRV.Description = dv5_Help.LRV_Help;
            // "N3" display.
            _dv5_LRV.DisplayFormat = "N3";

            // 30000 + 2 * 5 = 30010, the last base address assigned here.
            UShortOfflineParameter _dv5_register_address = _offlineDataset.AddUShortParameter(_dv5._register_address, dv5_Label.register_address_Label, 30010, (string)OfflineDatasetBase.C(string.Empty), true);
            // Base address help for variable 5.
            _dv5_register_address.Description = dv5_Help.register_address_Help;

            // 40000 + 2 * 5 = 40010, the highest upper address assigned here.
            UShortOfflineParameter _dv5_upper_register_address = _offlineDataset.AddUShortParameter(_dv5._upper_register_address, dv5_Label.upper_register_address_Label, 40010, (string)OfflineDatasetBase.C(string.Empty), true);
            // Upper address help for variable 5.
            _dv5_upper_register_address.Description = dv5_Help.upper_register_address_Help;

            // 50000 + 2 * 5 = 50010, the highest address of all three blocks. It is still below
            // the ushort maximum of 65535.
            UShortOfflineParameter _dv5_lower_register_address = _offlineDataset.AddUShortParameter(_dv5._lower_register_address, dv5_Label.lower_register_address_Label, 50010, (string)OfflineDatasetBase.C(string.Empty), true);
            // Lower address help for variable 5.
            _dv5_lower_register_address.Description = dv5_Help.lower_register_address_Help;

            // default_unit for variable 5.
            EnumerationOfflineParameter _dv5_default_unit = _offlineDataset.AddEnumParameter(_dv5._default_unit, dv5_Label.default_unit_Label, _dv5_Unit, _dv5_Unit[11], (string)OfflineDatasetBase.C(string.Empty), true);
            // Default unit help for variable 5.
            _dv5_default_unit.Description = dv5_Help.default_unit_Help;

            // Function code list for variable 5.
            List<EnumerationEntry> _dv5_modbus_fun_code = dv5_Help.modbus_fun_code_Entries;
            // Function code parameter, default at index 0.
            EnumerationOfflineParameter _dv5_modbus_fun_code1 = _offlineDataset.AddEnumParameter(_dv5._modbus_fun_code, dv5_Label.modbus_fun_code_Label, _dv5_modbus_fun_code, _dv5_modbus_fun_code[0], (string)OfflineDatasetBase.C(string.Empty), true);
            // Function code help for variable 5.
            _dv5_modbus_fun_code1.Description = dv5_Help.modbus_fun_code_Help;

            // Data type list for variable 5.
            List<EnumerationEntry> _dv5_modbus_reg_data_type = dv5_Help.modbus_reg_data_type_Entries;
            // Data type parameter, default at index 18, the last registration in this method.
            EnumerationOfflineParameter _dv5_modbus_reg_data_type1 = _offlineDataset.AddEnumParameter(_dv5._modbus_reg_data_type, dv5_Label.modbus_reg_data_type_Label, _dv5_modbus_reg_data_type, _dv5_modbus_reg_data_type[18], (string)OfflineDatasetBase.C(string.Empty), true);
            // Data type help for variable 5. After this, 6 variables × 14 parameters = 84
            // registrations have been made by this method.
            _dv5_modbus_reg_data_type1.Description = dv5_Help.modbus_reg_data_type_Help;
        }

        #endregion

        #region 添加其他参数

        /// <summary>
        /// Registers identity, revision, tag and communication settings, plus the mapping of
        /// dynamic to device variables. These identifiers are plain string literals, so code that
        /// looks them up must use exactly the same text, including case ("LongTag", "Date",
        /// "Descriptor").
        /// </summary>
        public void AddOtherParameters()
        {
            // 专用分销商编码
            List<EnumerationEntry> _privateLabelDistributorEntries = UniversalCommandVariableHelp.PrivateLabelDistributorEntries;
            // Unlike the dynamic and device variable parameters, which take identifiers from ID
            // objects, this method passes literal identifiers. The default is the first
            // distributor entry, so an empty list throws here.
            EnumerationOfflineParameter _PrivateLabelDistributor = _offlineDataset.AddEnumParameter("private_label_distributor", UniversalCommandVariableLabel.private_label_distributor_label,
                (IEnumerable<EnumerationEntry>)_privateLabelDistributorEntries, _privateLabelDistributorEntries[0], (string)OfflineDatasetBase.C(string.Empty), false);
            // Distributor help text.
            _PrivateLabelDistributor.Description = UniversalCommandVariableHelp.private_label_distributor_help;

            // 设备类型
            List<EnumerationEntry> _deviceTypeEntries = UniversalCommandVariableHelp.ExpandedDeviceTypeEntries;
            // The device type defaults to index 22 of the expanded device type list, which needs
            // at least 23 entries.
            EnumerationOfflineParameter _DeviceType = _offlineDataset.AddEnumParameter("device_type", UniversalCommandVariableLabel.device_type_label,
                (IEnumerable<EnumerationEntry>)_deviceTypeEntries, _deviceTypeEntries[22], (string)OfflineDatasetBase.C(string.Empty), false);
            // The help text comes from expanded_device_type_help, while the label is
            // device_type_label. Both belong to the same parameter.
            _DeviceType.Description = UniversalCommandVariableHelp.expanded_device_type_help;

            //设备ID
            UIntOfflineParameter _Device_Id = _offlineDataset.AddUIntParameter("device_id", UniversalCommandVariableLabel.device_id_label, 16777215u, (string)OfflineDatasetBase.C(string.Empty), false);
            // The default 16777215 is 0xFFFFFF, the largest value that fits in six hex digits.
            _Device_Id.Description = UniversalCommandVariableHelp.device_id_help;
            // "X6" formats as at least six uppercase hex digits, so the default shows as "FFFFFF"
            // and 255 as "0000FF". No MaximumValue is set, so a larger uint shows with more
            // digits.
            _Device_Id.DisplayFormat = "X6";

            // 设备变量个数上限
            ByteOfflineParameter _max_num_device_variables = _offlineDataset.AddByteParameter("max_num_device_variables", UniversalCommandVariableLabel.max_num_device_variables_label, 0, (string)OfflineDatasetBase.C(string.Empty), false);
            // The default is the literal 0. It is not computed from the six device variables
            // registered by AddDeviceVariableParameters.
            _max_num_device_variables.Description = UniversalCommandVariableHelp.max_num_device_variables_help;

            // 配置变更次数
            UShortOfflineParameter _config_change_counter = _offlineDataset.AddUShortParameter("config_change_counter", UniversalCommandVariableLabel.config_change_counter_label, 0, (string)OfflineDatasetBase.C(string.Empty), false);
            // The counter defaults to 0. No bounds are set, so only the ushort range of 0..65535
            // limits it here.
            _config_change_counter.Description = UniversalCommandVariableHelp.config_change_counter_help;

            //仪表位号
            StringOfflineParameter _Tag = _offlineDataset.AddStringParameter("tag", UniversalCommandVariableLabel.tag_label, "??????", (string)OfflineDatasetBase.C(string.Empty), true);
            // Tag help text.
            _Tag.Description = UniversalCommandVariableHelp.tag_help;
            // The six-character default fits within the 8-character limit.
            _Tag.MaximumLength = 8U;

            //长仪表位号
            StringOfflineParameter _LongTag = _offlineDataset.AddStringParameter("LongTag", UniversalCommandVariableLabel.longTag_label, "???????", (string)OfflineDatasetBase.C(string.Empty), true);
            // LongTag help text.
            _LongTag.Description = UniversalCommandVariableHelp.longTag_help;
            // The seven-character default fits within the 32-character limit.
            _LongTag.MaximumLength = 32U;

            //日期
            DateTimeOfflineParameter _Date = _offlineDataset.AddDateTimeParameter("Date", UniversalCommandVariableLabel.Date_label, new DateTime(1900, 1, 1), (string)OfflineDatasetBase.C(string.Empty), true);
            // The default is a fixed DateTime built from constants, not the current time, so it is
            // the same on every run.
            _Date.Description = UniversalCommandVariableHelp.Date_help;

            //写保护
            List<EnumerationEntry> _writeProtect = UniversalCommandVariableHelp.WriteProtectEntries;
            // Write protect defaults to the first entry of its list and passes false as the last
            // argument.
            EnumerationOfflineParameter _WriteProtect = _offlineDataset.AddEnumParameter("write_protect", UniversalCommandVariableLabel.WriteProtect_label, (IEnumerable<EnumerationEntry>)_writeProtect,
                _writeProtect[0], (string)OfflineDatasetBase.C(string.Empty), false);
            // Write protect help text.
            _WriteProtect.Description = UniversalCommandVariableHelp.WriteProtect_help;

            // 描述符
            StringOfflineParameter _Descriptor = _offlineDataset.AddStringParameter("Descriptor", UniversalCommandVariableLabel.Descriptor_label, "??????", (string)OfflineDatasetBase.C(string.Empty), true);
            // Descriptor help text.
            _Descriptor.Description = UniversalCommandVariableHelp.Descriptor_help;
            // A limit of 16 characters. The six-character default fits within it.
            _Descriptor.MaximumLength = 16U;

            // 信息
            StringOfflineParameter _MessageString = _offlineDataset.AddStringParameter("MessageString", UniversalCommandVariableLabel.MessageString_label, "??????", (string)OfflineDatasetBase.C(string.Empty), true);
            // Message help text.
            _MessageString.Description = UniversalCommandVariableHelp.MessageString_help;
            // A limit of 32 characters, the same as LongTag.
            _MessageString.MaximumLength = 32U;

            // 图片序列号
            UIntOfflineParameter _FinalAssemblyNumber = _offlineDataset.AddUIntParameter("FinalAssemblyNumber", UniversalCommandVariableLabel.FinalAssemblyNumber_label, 0u, (string)OfflineDatasetBase.C(string.Empty), true);
            // Description is set before the bounds and formats below. The default of 0u already
            // equals the lower bound.
            _FinalAssemblyNumber.Description = UniversalCommandVariableHelp.FinalAssemblyNumber_help;
            // Bounded to 0..16777215, the 24-bit range. "D8" pads to eight decimal digits, so 0
            // shows as "00000000" and the maximum as "16777215".
            _FinalAssemblyNumber.MaximumValue = 16777215u;
            // 0u is also the smallest uint, so this bound changes nothing in range. It only states
            // the bound on the parameter.
            _FinalAssemblyNumber.MinimumValue = 0u;
            // The edit format matches the display format, so a value keeps its eight-digit zero
            // padding while being edited.
            _FinalAssemblyNumber.EditFormat = "D8";
            // Display format "D8": 42 shows as "00000042".
            _FinalAssemblyNumber.DisplayFormat = "D8";

            // 通用命令修订号
            ByteOfflineParameter _universal_revision = _offlineDataset.AddByteParameter("universal_revision", UniversalCommandVariableLabel.universal_revision_label, 7, (string)OfflineDatasetBase.C(string.Empty), false);
            // Universal revision defaults to 7. It is a byte parameter with no bounds set.
            _universal_revision.Description = UniversalCommandVariableHelp.universal_revision_help;

            // 仪表修订号
            ByteOfflineParameter _transmitter_revision = _offlineDataset.AddByteParameter("transmitter_revision", UniversalCommandVariableLabel.transmitter_revision_label, 1, (string)OfflineDatasetBase.C(string.Empty), false);
            // Transmitter revision defaults to 1.
            _transmitter_revision.Description = UniversalCommandVariableHelp.transmitter_revision_help;

            // 软件修订号
            ByteOfflineParameter _software_revision = _offlineDataset.AddByteParameter("software_revision", UniversalCommandVariableLabel.software_revision_label, 1, (string)OfflineDatasetBase.C(string.Empty), false);
            // Software revision defaults to 1.
            _software_revision.Description = UniversalCommandVariableHelp.software_revision_help;

            // 硬件修订号
            ByteOfflineParameter _hardware_revision = _offlineDataset.AddByteParameter("hardware_revision", UniversalCommandVariableLabel.hardware_revision_label, 1, (string)OfflineDatasetBase.C(string.Empty), false);
            // Hardware revision defaults to 1, the same as the transmitter and software revisions.
            _hardware_revision.Description = UniversalCommandVariableHelp.hardware_revision_help;

            //轮询地址
            List<EnumerationEntry> _PollingAddress = UniversalCommandVariableHelp.PollingAddressEntries;
            // Polling address defaults to the first entry, so the list must not be empty.
            EnumerationOfflineParameter _polling_address = _offlineDataset.AddEnumParameter("polling_address", UniversalCommandVariableLabel.polling_address_label, (IEnumerable<EnumerationEntry>)_PollingAddress,
                _PollingAddress[0], (string)OfflineDatasetBase.C(string.Empty), false);
            // Polling address help text.
            _polling_address.Description = UniversalCommandVariableHelp.polling_address_help;

            // 输出模式
            List<EnumerationEntry> _LoopCurrentMode = UniversalCommandVariableHelp.LoopCuerrentModeEntrties;
            // Loop current mode defaults to the first entry of LoopCuerrentModeEntrties.
            EnumerationOfflineParameter _loop_current_mode = _offlineDataset.AddEnumParameter("loop_current_mode", UniversalCommandVariableLabel.loop_current_mode_label, (IEnumerable<EnumerationEntry>)_LoopCurrentMode,
                _LoopCurrentMode[0], (string)OfflineDatasetBase.C(string.Empty), false);
            // Loop current mode help text.
            _loop_current_mode.Description = UniversalCommandVariableHelp.loop_current_mode_help;

            //前导码个数
            ByteOfflineParameter _request_preambles = _offlineDataset.AddByteParameter("request_preambles", UniversalCommandVariableLabel.request_preambles_label, 5, (string)OfflineDatasetBase.C(string.Empty), false);
            // Request preambles default to 5 and have no bounds. Response preambles, below, are
            // bounded.
            _request_preambles.Description = UniversalCommandVariableHelp.request_preambles_help;

            //响应消息前导码
            ByteOfflineParameter _response_preamble = _offlineDataset.AddByteParameter("response_preambles", UniversalCommandVariableLabel.response_preambles_label, 5, (string)OfflineDatasetBase.C(string.Empty), true);
            // Response preambles pass true as the last argument, while request preambles pass
            // false.
            _response_preamble.Description = UniversalCommandVariableHelp.response_preambles_help;
            // The default of 5 sits on this lower bound.
            _response_preamble.MinimumValue = 5;
            // Upper bound 20, so valid values are 5..20, sixteen values in all.
            _response_preamble.MaximumValue = 20;

            // 首要变量代码
            List<EnumerationEntry> deviceVariableCodeEntries = CommonCommandVariableHelp.DeviceVariableCodeEntries;
            // One list serves all four variable code parameters. Their defaults are indices 0, 1,
            // 2 and 3 in order, so the list needs at least four entries, and each dynamic variable
            // starts on a different entry.
            EnumerationOfflineParameter _primaryVariableCode = _offlineDataset.AddEnumParameter("primary_variable_code", CommonCommandVariableLabel.primary_variable_code_label, (IEnumerable<EnumerationEntry>)deviceVariableCodeEntries,
                deviceVariableCodeEntries[0], (string)OfflineDatasetBase.C(string.Empty), true);
            // Primary code help text.
            _primaryVariableCode.Description = CommonCommandVariableHelp.primary_variable_code_help;

            // 次要变量代码
            EnumerationOfflineParameter _secondaryVariableCode = _offlineDataset.AddEnumParameter("secondary_variable_code", CommonCommandVariableLabel.secondary_variable_code_label, (IEnumerable<EnumerationEntry>)deviceVariableCodeEntries,
                deviceVariableCodeEntries[1], (string)OfflineDatasetBase.C(string.Empty), true);
            // The secondary code defaults to entry 1, one after the primary code's entry 0.
            _secondaryVariableCode.Description = CommonCommandVariableHelp.secondary_variable_code_help;

            // 第三变量代码
            EnumerationOfflineParameter _tertiaryVariableCode = _offlineDataset.AddEnumParameter("tertiary_variable_code", CommonCommandVariableLabel.tertiary_variable_code_label, (IEnumerable<EnumerationEntry>)deviceVariableCodeEntries,
                deviceVariableCodeEntries[2], (string)OfflineDatasetBase.C(string.Empty), true);
            // The tertiary code defaults to entry 2.
            _tertiaryVariableCode.Description = CommonCommandVariableHelp.tertiary_variable_code_help;

            // 第四变量代码
            EnumerationOfflineParameter _quaternaryVariableCode = _offlineDataset.AddEnumParameter("quaternary_variable_code", CommonCommandVariableLabel.quaternary_variable_code_label, (IEnumerable<EnumerationEntry>)deviceVariableCodeEntries,
                deviceVariableCodeEntries[3], (string)OfflineDatasetBase.C(string.Empty), true);
            // The quaternary code defaults to entry 3, the highest index read from the shared
            // list.
            _quaternaryVariableCode.Description = CommonCommandVariableHelp.quaternary_variable_code_help;
        }

        #endregion

        #region 添加特殊命令参数

        /// <summary>
        /// Registers the Modbus link settings, the device status register and PV range sourcing,
        /// plus the actuator command settings. Defaults come from fixed indices into
        /// SpecialCommandVariableHelp lists, which must stay long enough for them.
        /// </summary>
        public void AddSpecialCommandParameters()
        {
            // 操作模式
            EnumerationOfflineParameter operation_mode = _offlineDataset.AddEnumParameter("operation_mode", SpecialCommandVariableLabel.Operation_mode_Label, (IEnumerable<EnumerationEntry>)SpecialCommandVariableHelp.Operation_mode_Entries, (SpecialCommandVariableHelp.Operation_mode_Entries[0]), (string)OfflineDatasetBase.C(string.Empty), true);
            // The entry list is read from the helper property twice, once for the choices and once
            // for the index-0 default, instead of through a local.
            operation_mode.Description = SpecialCommandVariableHelp.Operation_mode_Help;

            // MODBUS地址
            UShortOfflineParameter modbus_Address = _offlineDataset.AddUShortParameter("modbus_Address", SpecialCommandVariableLabel.Modbus_Address_Label, 1, (string)OfflineDatasetBase.C(string.Empty), true);
            // Modbus address help text.
            modbus_Address.Description = SpecialCommandVariableHelp.Modbus_Address_Help;
            // Bounded to 1..247, the Modbus serial slave address range. The default of 1 sits on
            // the lower bound.
            modbus_Address.MinimumValue = 1;
            // Upper bound 247. Values 1..247 give 247 settable addresses.
            modbus_Address.MaximumValue = 247;

            // MODBUS波特率
            EnumerationOfflineParameter modbus_Baud_Rate = _offlineDataset.AddEnumParameter("modbus_Baud_Rate", SpecialCommandVariableLabel.Modbus_Baud_Rate_Label, (IEnumerable<EnumerationEntry>)SpecialCommandVariableHelp.Modbus_Baud_Rate_Entries, (SpecialCommandVariableHelp.Modbus_Baud_Rate_Entries[3]), (string)OfflineDatasetBase.C(string.Empty), true);
            // The baud rate default is index 3, so Modbus_Baud_Rate_Entries needs at least four
            // entries.
            modbus_Baud_Rate.Description = SpecialCommandVariableHelp.Modbus_Baud_Rate_Help;

            // MODBUS数据位数
            EnumerationOfflineParameter modbus_Data_Bits = _offlineDataset.AddEnumParameter("modbus_Data_Bits", SpecialCommandVariableLabel.Modbus_Data_Bits_Label, (IEnumerable<EnumerationEntry>)SpecialCommandVariableHelp.Modbus_Data_Bits_Entries, (SpecialCommandVariableHelp.Modbus_Data_Bits_Entries[1]), (string)OfflineDatasetBase.C(string.Empty), true);
            // The data bits default is index 1, so the list needs at least two entries.
            modbus_Data_Bits.Description = SpecialCommandVariableHelp.Modbus_Data_Bits_Help;

            // MODBUS奇偶校验
            EnumerationOfflineParameter modbus_Parity = _offlineDataset.AddEnumParameter("modbus_Parity", SpecialCommandVariableLabel.Modbus_Parity_Label, (IEnumerable<EnumerationEntry>)SpecialCommandVariableHelp.Modbus_Parity_Entries, (SpecialCommandVariableHelp.Modbus_Parity_Entries[0]), (string)OfflineDatasetBase.C(string.Empty), true);
            // Parity defaults to the first entry.
            modbus_Parity.Description = SpecialCommandVariableHelp.Modbus_Parity_Help;

            // MODBUS停止位数
            EnumerationOfflineParameter modbus_Stop_Bits = _offlineDataset.AddEnumParameter("modbus_Stop_Bits", SpecialCommandVariableLabel.Modbus_Stop_Bits_Label, (IEnumerable<EnumerationEntry>)SpecialCommandVariableHelp.Modbus_Stop_Bits_Entries, (SpecialCommandVariableHelp.Modbus_Stop_Bits_Entries[0]), (string)OfflineDatasetBase.C(string.Empty), true);
            // Stop bits default to the first entry.
            modbus_Stop_Bits.Description = SpecialCommandVariableHelp.Modbus_Stop_Bits_Help;

            // MODBUS CRC High, Low
            EnumerationOfflineParameter modbus_CRC_Order = _offlineDataset.AddEnumParameter("modbus_CRC_Order", SpecialCommandVariableLabel.Modbus_CRC_Order_Label, (IEnumerable<EnumerationEntry>)SpecialCommandVariableHelp.Modbus_CRC_Order_Entries, (SpecialCommandVariableHelp.Modbus_CRC_Order_Entries[0]), (string)OfflineDatasetBase.C(string.Empty), true);
            // CRC order defaults to the first entry.
            modbus_CRC_Order.Description = SpecialCommandVariableHelp.Modbus_CRC_Order_Help;

            // MODBUS MODBUS帧空闲时间
            EnumerationOfflineParameter modbus_Frame_Idle_Time = _offlineDataset.AddEnumParameter("modbus_Frame_Idle_Time", SpecialCommandVariableLabel.Modbus_Frame_Idle_Time_Label, (IEnumerable<EnumerationEntry>)SpecialCommandVariableHelp.Modbus_Frame_Idle_Time_Entries, (SpecialCommandVariableHelp.Modbus_Frame_Idle_Time_Entries[0]), (string)OfflineDatasetBase.C(string.Empty), true);
            // Frame idle time defaults to the first entry.
            modbus_Frame_Idle_Time.Description = SpecialCommandVariableHelp.Modbus_Frame_Idle_Time_Help;

            // 设备状态寄存器地址
            UShortOfflineParameter device_status_register_address = _offlineDataset.AddUShortParameter("device_status_register_address", SpecialCommandVariableLabel.Device_status_register_address_Label, 10000, (string)OfflineDatasetBase.C(string.Empty), true);
            // The status register address defaults to 10000, below the 30000 start of the device
            // variable address blocks. No bounds are set.
            device_status_register_address.Description = SpecialCommandVariableHelp.Device_status_register_address_Help;

            // 设备状态响应的BYTE样式
            EnumerationOfflineParameter device_status_bit_pattern = _offlineDataset.AddEnumParameter("device_status_bit_pattern", SpecialCommandVariableLabel.Device_status_bit_pattern_Label, (IEnumerable<EnumerationEntry>)SpecialCommandVariableHelp.Device_status_bit_pattern_Entries, (SpecialCommandVariableHelp.Device_status_bit_pattern_Entries[0]), (string)OfflineDatasetBase.C(string.Empty), true);
            // Bit pattern defaults to the first entry.
            device_status_bit_pattern.Description = SpecialCommandVariableHelp.Device_status_bit_pattern_Help;

            // PV量程来源
            EnumerationOfflineParameter pv_range_source = _offlineDataset.AddEnumParameter("pv_range_source", SpecialCommandVariableLabel.Pv_range_source_Label, (IEnumerable<EnumerationEntry>)SpecialCommandVariableHelp.Pv_range_source_Entries, (SpecialCommandVariableHelp.Pv_range_source_Entries[0]), (string)OfflineDatasetBase.C(string.Empty), true);
            // PV range source defaults to the first entry.
            pv_range_source.Description = SpecialCommandVariableHelp.Pv_range_source_Help;

            // PV的选项
            EnumerationOfflineParameter pv_range_opt = _offlineDataset.AddEnumParameter("pv_range_opt", SpecialCommandVariableLabel.Pv_range_opt_Label, (IEnumerable<EnumerationEntry>)SpecialCommandVariableHelp.Pv_range_opt_Entries, (SpecialCommandVariableHelp.Pv_range_opt_Entries[0]), (string)OfflineDatasetBase.C(string.Empty), true);
            // PV range option defaults to the first entry.
            pv_range_opt.Description = SpecialCommandVariableHelp.Pv_range_opt_Help;

            // PV范围寄存器的数据类型
            EnumerationOfflineParameter pv_range_reg_data_type = _offlineDataset.AddEnumParameter("pv_range_reg_data_type", SpecialCommandVariableLabel.Pv_range_reg_data_type_Label, (IEnumerable<EnumerationEntry>)SpecialCommandVariableHelp.Pv_range_reg_data_type_Entries, (SpecialCommandVariableHelp.Pv_range_reg_data_type_Entries[18]), (string)OfflineDatasetBase.C(string.Empty), true);
            // Index 18 is the same index used for the device variables' modbus_reg_data_type, but
            // it is read from SpecialCommandVariableHelp.Pv_range_reg_data_type_Entries. The two
            // defaults point to the same kind of choice only while both lists keep the same order.
            pv_range_reg_data_type.Description = SpecialCommandVariableHelp.Pv_range_reg_data_type_Help;

            // 执行机构类型选择
            EnumerationOfflineParameter Actuator_Type = _offlineDataset.AddEnumParameter("Actuator_Type", SpecialCommandVariableLabel.Actuator_Type_Label, (IEnumerable<EnumerationEntry>)SpecialCommandVariableHelp.Actuator_Type_Entries, (SpecialCommandVariableHelp.Actuator_Type_Entries[0]), (string)OfflineDatasetBase.C(string.Empty), true);
            // Actuator type defaults to the first entry.
            Actuator_Type.Description = SpecialCommandVariableHelp.Actuator_Type_Help;

            //执行机构寄存器地址
            UShortOfflineParameter Act_Register_Address = _offlineDataset.AddUShortParameter("Act_Register_Address", SpecialCommandVariableLabel.Act_Register_Address_Label, 0, (string)OfflineDatasetBase.C(string.Empty), true);
            // The actuator register address defaults to 0, unlike the status register's 10000. No
            // bounds are set.
            Act_Register_Address.Description = SpecialCommandVariableHelp.Act_Register_Address_Help;

            //寄存器的数据类型
            EnumerationOfflineParameter Act_Register_Data_Type = _offlineDataset.AddEnumParameter("Act_Register_Data_Type", SpecialCommandVariableLabel.Act_Register_Data_Type_Label, (IEnumerable<EnumerationEntry>)SpecialCommandVariableHelp.Act_Register_Data_Type_Entries, (SpecialCommandVariableHelp.Act_Register_Data_Type_Entries[7]), (string)OfflineDatasetBase.C(string.Empty), true);
            // Index 7 requires Act_Register_Data_Type_Entries to have at least eight entries. This
            // list is separate from the index-18 data type lists.
            Act_Register_Data_Type.Description = SpecialCommandVariableHelp.Act_Register_Data_Type_Help;

            //打开控制命令
            ByteOfflineParameter Open_Command_Value = _offlineDataset.AddByteParameter("Open_Command_Value", SpecialCommandVariableLabel.Open_Command_Value_Label, 1, (string)OfflineDatasetBase.C(string.Empty), true);
            // The four command values default to 1, 2, 3 and 4, one apart. Each is a separate byte
            // parameter with no bounds set.
            Open_Command_Value.Description = SpecialCommandVariableHelp.Open_Command_Value_Help;


            //关闭控制命令
            ByteOfflineParameter Close_Command_Value = _offlineDataset.AddByteParameter("Close_Command_Value", SpecialCommandVariableLabel.Close_Command_Value_Label, 2, (string)OfflineDatasetBase.C(string.Empty), true);
            // Close command defaults to 2.
            Close_Command_Value.Description = SpecialCommandVariableHelp.Close_Command_Value_Help;

            //停止控制命令
            ByteOfflineParameter Stop_Command_Value = _offlineDataset.AddByteParameter("Stop_Command_Value", SpecialCommandVariableLabel.Stop_Command_Value_Label, 3, (string)OfflineDatasetBase.C(string.Empty), true);
            // Stop command defaults to 3.
            Stop_Command_Value.Description = SpecialCommandVariableHelp.Stop_Command_Value_Help;


            //ESD控制命令
            ByteOfflineParameter ESD_Command_Value = _offlineDataset.AddByteParameter("ESD_Command_Value", SpecialCommandVariableLabel.ESD_Command_Value_Label, 4, (string)OfflineDatasetBase.C(string.Empty), true);
            // ESD command defaults to 4, the highest of the four command values.
            ESD_Command_Value.Description = SpecialCommandVariableHelp.ESD_Command_Value_Help;

            // 写入设定点初始值
            EnumerationOfflineParameter Setpoint_Initial_Value = _offlineDataset.AddEnumParameter("Setpoint_Initial_Value", SpecialCommandVariableLabel.Setpoint_Initial_Value_Label, (IEnumerable<EnumerationEntry>)SpecialCommandVariableHelp.Setpoint_Initial_Value_Entries, (SpecialCommandVariableHelp.Setpoint_Initial_Value_Entries[1]), (string)OfflineDatasetBase.C(string.Empty), true);
            // The setpoint initial value defaults to index 1, so the list needs at least two
            // entries.
            Setpoint_Initial_Value.Description = SpecialCommandVariableHelp.Setpoint_Initial_Value_Help;

            //Fixed_Value
            FloatOfflineParameter Fixed_Value = _offlineDataset.AddFloatParameter("Fixed_Value", SpecialCommandVariableLabel.Fixed_Value_Label, 0.000f, (string)OfflineDatasetBase.C(string.Empty), true);
            // Fixed_Value defaults to 0.000, with no bounds set.
            Fixed_Value.Description = SpecialCommandVariableHelp.Fixed_Value_Help;

            // 控制命令
            EnumerationOfflineParameter Command = _offlineDataset.AddEnumParameter("Command", SpecialCommandVariableLabel.Command_Label, (IEnumerable<EnumerationEntry>)SpecialCommandVariableHelp.Command_Entries, (SpecialCommandVariableHelp.Command_Entries[2]), (string)OfflineDatasetBase.C(string.Empty), true);
            // The command default is index 2, so Command_Entries needs at least three entries.
            Command.Description = SpecialCommandVariableHelp.Command_Help;

            // 设定点
            FloatOfflineParameter Setpoint = _offlineDataset.AddFloatParameter("Setpoint", SpecialCommandVariableLabel.Setpoint_Label, 0.000f, (string)OfflineDatasetBase.C(string.Empty), true);
            // Setpoint defaults to 0.000, with no bounds set.
            Setpoint.Description = SpecialCommandVariableHelp.Setpoint_Help;
            // Only the setpoint gets "N3". Fixed_Value above is left with the default display
            // format.
            Setpoint.DisplayFormat = "N3";
        }

        #endregion
    }
}
