/*
 * Builds the online parameter set of one transmitter by making typed Add* calls on the dataset
 * model that the base class keeps as _onlineDataset. Four public methods each fill one group: the
 * primary to quaternary dynamic variables, six device variable blocks with their Modbus register
 * settings, identification, revision, tag and preamble settings, and the Modbus link with its
 * register test values and current limits. Each registration follows the same steps. It passes an
 * ID, a label, a default, a unit argument and five boolean flags, keeps the returned parameter
 * object, then sets its Description from a help class and, for some, display and edit formats and
 * bounds. None of the four methods reads a parameter created by another, so the shown code needs
 * no order among them. Calling one method twice would register its IDs a second time.
 */
using System;
using System.Collections.Generic;
using Fdt.Datatypes;
using Fdt.Dtm.CommonComponent;
using Dalsavio.MC0310.Dtm.Device.Variable.UniversalCommand.Label;
using Dalsavio.MC0310.Dtm.Device.Variable.UniversalCommand.Help;
using Dalsavio.G0310.Dtm.Shared.VariableID.UniversalCommandVariableID;
using UCOMVLabel = Dalsavio.MC0310.Dtm.Device.Variable.UniversalCommand.Label.UniversalCommandVariableLabel;
using UCOMVHelp = Dalsavio.MC0310.Dtm.Device.Variable.UniversalCommand.Help.UniversalCommandVariableHelp;
using CCOMVI = Dalsavio.G0310.Dtm.Shared.VariableID.CommonCommandVariableID;
using CCOMVL = Dalsavio.MC0310.Dtm.Device.Variable.CommonCommand.Label.CommonCommandVariableLabel;
using CCOMVH = Dalsavio.MC0310.Dtm.Device.Variable.CommonCommand.Help.CommonCommandVariableHelp;
using Dalsavio.MC0310.Dtm.Device.Variable.CommonCommand.Label;
using Dalsavio.MC0310.Dtm.Device.Variable.CommonCommand.Help;
using Dalsavio.MC0310.Dtm.Device.Variable.SpecialCommand.Label;
using Dalsavio.MC0310.Dtm.Device.Variable.SpecialCommand.Help;

namespace Dalsavio.MC0310.Dtm.Device.Dataset.Online
{
    /// <summary>
    /// Registers every online parameter the engineering tool shows for this transmitter. Each Add*
    /// method only adds parameters to the wrapped online dataset and reads nothing back from the
    /// device. Each parameter is keyed by its ID string, so the same ID must not be added twice
    /// across these methods.
    /// </summary>
    public class DeviceOnlineDataset : OnlineDatasetBase
    {
        /// <summary>
        /// Hands the model straight to the base class and does nothing else, so a new instance
        /// starts empty. A group of parameters appears only once its Add* method runs against the
        /// inherited _onlineDataset field, and a caller that skips a method gets none of that
        /// group's IDs.
        /// </summary>
        public DeviceOnlineDataset(SydaRio.DtmManager.Parameter.OnlineParameterModel onlineDataset) : base(onlineDataset) { }

        /// <summary>
        /// Adds the HART dynamic variables. These are the primary variable with its range, unit,
        /// loop current, limits and damping, and then the value, unit and classification of the
        /// secondary, tertiary and quaternary variables.
        /// </summary>
        public void AddDynamicVariableParameters()
        {
            // PVID supplies the ID strings for the primary variable group, and its fields, such as
            // _percentRange, _Unit and _Value, go in as the first argument of each call below. The
            // flags split this block in two. Unit, both range values, loop current, alarm
            // selection and damping pass true as the first and third flags. Percent of range,
            // transfer function, value, classification, both sensor limits, minimum span and
            // serial number pass false there.
            PVID pvid = new PVID();

            // The fifth flag is true only for values that change while the device runs. These are
            // percent of range, loop current, the variable values, some units and the status
            // bytes. The flag is false for configuration values.
            SydaRio.DtmManager.Parameter.Types.FloatOnlineParameter PrimaryVariablePercentOfRange =
                _onlineDataset.AddFloatParameter(pvid._percentRange, UCOMVLabel.percentRange_Label, 0F,
                T("Percent"),
                false, true, false, false, true);
            
            // The label is fixed at creation, and the help text is attached afterwards through
            // Description. Nearly every parameter in the class repeats these two steps, so a new
            // parameter added without the second step has no Description set by this code.
            PrimaryVariablePercentOfRange.Description = UCOMVHelp.percentRange_Help;

            // Read as a .NET numeric format string, N3 gives group separators and exactly three
            // decimals. The default 0 therefore shows as 0.000, and a percent of 45.5 shows as
            // 45.500.
            PrimaryVariablePercentOfRange.DisplayFormat = "N3";

            // Both the entry list and the default index come from the help class, so reordering
            // that list without updating the index moves the default to another entry. The index
            // must lie between 0 and Count - 1. Otherwise the list lookup in the next call throws
            // ArgumentOutOfRangeException and the parameter is never added.
            List<SydaRio.DtmManager.Parameter.Types.EnumerationEntry> PVTransferFunctionCodeEntries = UCOMVHelp.PrimaryVariableTransferFunctionCodeEntries;
            // This names in full the class that the UCOMVHelp alias refers to, so it reads the
            // same value the alias would.
            int PVTransferFunctionCodeDefaultValueIndex = Variable.UniversalCommand.Help.UniversalCommandVariableHelp.PrimaryVariableTransferFunctionCodeDefaultValueIndex;
            // The default handed to AddEnumParameter is taken from the same list that is passed as
            // the choices. This keeps the starting value among the entries offered instead of
            // introducing one that the list does not contain.
            SydaRio.DtmManager.Parameter.Types.EnumerationOnlineParameter PrimaryVariableTransferFunctionCode =
                _onlineDataset.AddEnumParameter(pvid._transfer_function, UCOMVLabel.PrimaryVariableTransferFunctionCode_Label,
                PVTransferFunctionCodeEntries, PVTransferFunctionCodeEntries[PVTransferFunctionCodeDefaultValueIndex], C(string.Empty),
                false, true, false, false, false);
            
            PrimaryVariableTransferFunctionCode.Description = UCOMVHelp.PrimaryVariableTransferFunctionCode_Help;

            // The primary unit default uses the fixed index 11 rather than an index supplied by
            // the help class, so PrimaryVariableUnitEntries must hold at least 12 entries. The
            // same fixed index appears for the secondary, tertiary and quaternary units. Moving
            // the default unit to another position therefore means editing each of those lines,
            // not the help class.
            List<SydaRio.DtmManager.Parameter.Types.EnumerationEntry> usEntries = UCOMVHelp.PrimaryVariableUnitEntries;
            SydaRio.DtmManager.Parameter.Types.EnumerationOnlineParameter PrimaryVariableUnit =
                _onlineDataset.AddEnumParameter(pvid._Unit, UCOMVLabel.PrimaryVariableUnit_Label,
                usEntries, usEntries[11], C(string.Empty),
                true, true, true, false, false);
            
            PrimaryVariableUnit.Description = UCOMVHelp.PrimaryVariableUnit_Help;

            // The default range is 0 to 200, taken from this value and the lower range value
            // below. Percent of range starts at 0 until the device reports it.
            SydaRio.DtmManager.Parameter.Types.FloatOnlineParameter PrimaryVariableUpperRangeValue =
                _onlineDataset.AddFloatParameter(pvid._upperRange_value, UCOMVLabel.PrimaryVariableUpperRangeValue_Label, 200F, C(string.Empty),
                true, true, true, false, false);
            
            // Neither range value gets a MinimumValue or MaximumValue here, unlike damping further
            // down, so this method sets no bound that ties the two range values to each other.
            // With the defaults, the span works out as 200 - 0 = 200.
            PrimaryVariableUpperRangeValue.Description = UCOMVHelp.PrimaryVariableUpperRangeValue_Help;
            // Every range, limit, span and measured value in the class uses three decimals, so 200
            // shows as 200.000. Loop current is the exception with N2, and the scaling factors use
            // N6.
            PrimaryVariableUpperRangeValue.DisplayFormat = "N3";

            SydaRio.DtmManager.Parameter.Types.FloatOnlineParameter PrimaryVariableLowerRangeValue =
                _onlineDataset.AddFloatParameter(pvid._lowerRange_value, UCOMVLabel.PrimaryVariableLowerRangeValue_Label, 0F, C(string.Empty),
                true, true, true, false, false);
            
            PrimaryVariableLowerRangeValue.Description = UCOMVHelp.PrimaryVariableLowerRangeValue_Help;
            PrimaryVariableLowerRangeValue.DisplayFormat = "N3";

            // Loop current and the secondary variable unit are the only two parameters in this
            // method created with the flags true, true, true, false, true. They combine the
            // first-three-flag pattern of the settings with the fifth flag of the live values.
            // Loop current gets its unit argument from T with "milliamperes", as do the four alarm
            // and saturation currents at the end of the class.
            SydaRio.DtmManager.Parameter.Types.FloatOnlineParameter PrimaryVariableLoopCurrent =
                _onlineDataset.AddFloatParameter(pvid._loopCurrent, UCOMVLabel.loopCurrent_Label, 0F,
                T("milliamperes"),
                true, true, true, false, true);
            
            PrimaryVariableLoopCurrent.Description = UCOMVHelp.loopCurrent_Help;
            // N2 keeps two decimals, so a loop current of 4 shows as 4.00 and 20 shows as 20.00.
            // This is the only place in the class that uses N2.
            PrimaryVariableLoopCurrent.DisplayFormat = "N2";

            // Like the transfer function code, the alarm selection takes its default index from
            // the help class rather than from a number written here. Both the list and the index
            // must change together.
            List<SydaRio.DtmManager.Parameter.Types.EnumerationEntry> PVAlarmSelectionCodeEntries = UCOMVHelp.PrimaryVariableAlarmSelectionCodeEntries;
            int PVAlarmSelectionCodeDefaultValueIndex = UCOMVHelp.PrimaryVariableAlarmSelectionCodeDefaultValueIndex;
            SydaRio.DtmManager.Parameter.Types.EnumerationOnlineParameter PrimaryVariableAlarmSelectionCode =
                _onlineDataset.AddEnumParameter(pvid._loop_alarm_code, UCOMVLabel.PrimaryVariableAlarmSelectionCode_Label,
                PVAlarmSelectionCodeEntries, PVAlarmSelectionCodeEntries[PVAlarmSelectionCodeDefaultValueIndex], C(string.Empty),
                true, true, true, false, false);
            
            PrimaryVariableAlarmSelectionCode.Description = UCOMVHelp.PrimaryVariableAlarmSelectionCode_Help;

            // The primary variable value is created with false as its first and third flags, like
            // the other measured values. The range values above pass true for those flags.
            SydaRio.DtmManager.Parameter.Types.FloatOnlineParameter PrimaryVariable =
                _onlineDataset.AddFloatParameter(pvid._Value, UCOMVLabel.PrimaryVariable_Label, 0F, C(string.Empty),
                false, true, false, false, true);
            
            PrimaryVariable.Description = UCOMVHelp.PrimaryVariable_Help;
            PrimaryVariable.DisplayFormat = "N3";

            // Each of the four classification parameters in this method uses its own entry list
            // and default index from the help class. Each also uses the flags false, true, false,
            // false, false, the same pattern as the transfer function code.
            List<SydaRio.DtmManager.Parameter.Types.EnumerationEntry> PrimaryVariableClassificationEntries = UCOMVHelp.PrimaryVariableClassificationEntries;
            int PrimaryVariableClassificationDefaultValueIndex =  UCOMVHelp.PrimaryVariableClassificationDefaultValueIndex;
            SydaRio.DtmManager.Parameter.Types.EnumerationOnlineParameter PrimaryVariableClassification =
                _onlineDataset.AddEnumParameter(pvid._Classification, UCOMVLabel.PrimaryVariableClassification_Label,
                PrimaryVariableClassificationEntries,
                PrimaryVariableClassificationEntries[PrimaryVariableClassificationDefaultValueIndex],
                C(string.Empty), false, true, false, false, false);
            
            PrimaryVariableClassification.Description = UCOMVHelp.PrimaryVariableClassification_Help;

            // Both sensor limits and the minimum span start at 0 here, so the default sensor span
            // is 0 - 0 = 0. The device variable blocks below start the same three values at 200,
            // -200 and 4 instead.
            SydaRio.DtmManager.Parameter.Types.FloatOnlineParameter PrimaryVariableUpperSensorLimit =
                _onlineDataset.AddFloatParameter(pvid._USL, UCOMVLabel.PrimaryVariableUpperSensorLimit_Label, 0F, C(string.Empty),
                false, true, false, false, false);
            
            PrimaryVariableUpperSensorLimit.Description = UCOMVHelp.PrimaryVariableUpperSensorLimit_Help;
            PrimaryVariableUpperSensorLimit.DisplayFormat = "N3";

            SydaRio.DtmManager.Parameter.Types.FloatOnlineParameter PrimaryVariableLowerSensorLimit =
                _onlineDataset.AddFloatParameter(pvid._LSL, UCOMVLabel.PrimaryVariableLowerSensorLimit_Label, 0F, C(string.Empty),
                false, true, false, false, false);
            
            PrimaryVariableLowerSensorLimit.Description = UCOMVHelp.PrimaryVariableLowerSensorLimit_Help;
            PrimaryVariableLowerSensorLimit.DisplayFormat = "N3";

            // The local name spells Minium, but only the ID pvid._MinimumSpan and the label reach
            // the dataset. The local is used just for the two assignments that follow.
            SydaRio.DtmManager.Parameter.Types.FloatOnlineParameter PrimaryVariableMiniumSpan =
                _onlineDataset.AddFloatParameter(pvid._MinimumSpan, UCOMVLabel.PrimaryVariableMinimumSpan_Label, 0F, C(string.Empty),
                false, true, false, false, false);
            
            PrimaryVariableMiniumSpan.Description = UCOMVHelp.PrimaryVariableMinimumSpan_Help;
            PrimaryVariableMiniumSpan.DisplayFormat = "N3";

            // Damping is one of three parameters in this method given a T unit argument, along
            // with percent of range and loop current. Every other call in the method passes
            // C(string.Empty) in that position.
            SydaRio.DtmManager.Parameter.Types.FloatOnlineParameter PrimaryVariableDampingValue =
                _onlineDataset.AddFloatParameter(pvid._DampingValue, UCOMVLabel.PrimaryVariableDampingValue_Label, 0F,
                T("sec"),
                true, true, true, false, false);
            
            PrimaryVariableDampingValue.Description = UCOMVHelp.PrimaryVariableDampingValue_Help;
            PrimaryVariableDampingValue.DisplayFormat = "N3";
            // This limits damping to the range 0 to 32 seconds. Values outside it are bounded by
            // the parameter, not by this code.
            PrimaryVariableDampingValue.MinimumValue = 0.0f;
            PrimaryVariableDampingValue.MaximumValue = 32.0f;

            // The serial number is the only unsigned integer in this method, and it starts at 0.
            // No DisplayFormat or bounds are set for it here, unlike the float parameters around
            // it.
            SydaRio.DtmManager.Parameter.Types.UIntOnlineParameter PrimaryVariableTransducerSerialNumber =
                _onlineDataset.AddUIntParameter(pvid._SerialNumber, UCOMVLabel.PrimaryVariableTransducerSerialNumber_Label, 0, C(string.Empty),
                false, true, false, false, false);
            
            PrimaryVariableTransducerSerialNumber.Description = UCOMVHelp.PrimaryVariableTransducerSerialNumber_Help;

            // Each dynamic variable gets its own ID object. The secondary, tertiary and quaternary
            // blocks follow the same pattern but register no limits or damping.
            SVID sVID = new SVID();
            // The secondary, tertiary and quaternary blocks each register three parameters in the
            // order value, unit, classification. The primary block registers its unit before its
            // value and puts range, loop current and alarm selection between them. Each value uses
            // the same flags and N3 format as the primary value.
            SydaRio.DtmManager.Parameter.Types.FloatOnlineParameter SecondaryVariable =
                _onlineDataset.AddFloatParameter(sVID._Value, UCOMVLabel.SecondaryVariable_Label, 0F, C(string.Empty),
                false, true, false, false, true);
            SecondaryVariable.Description = UCOMVHelp.SecondaryVariable_Help;
            SecondaryVariable.DisplayFormat = "N3";

            // The secondary unit list is read from its own help property, apart from the primary
            // unit list. It must also hold at least 12 entries for the fixed index 11 on the next
            // call.
            List<SydaRio.DtmManager.Parameter.Types.EnumerationEntry> SecondaryVariableUnitEntries = UCOMVHelp.SecondaryVariableUnitEntries;
            // The secondary unit passes true as its fifth flag, while the tertiary and quaternary
            // units pass false. Each call carries its flags literally, so changing one unit's
            // flags leaves the others as they are.
            SydaRio.DtmManager.Parameter.Types.EnumerationOnlineParameter SecondaryVariableUnit =
                _onlineDataset.AddEnumParameter(sVID._Unit, UCOMVLabel.SecondaryVariableUnit_Label,
                SecondaryVariableUnitEntries, SecondaryVariableUnitEntries[11], C(string.Empty),
                true, true, true, false, true);
            
            SecondaryVariableUnit.Description = UCOMVHelp.SecondaryVariableUnit_Help;

            // The classification default index comes from the help class, as it does for the
            // primary classification. A list shorter than that index makes the lookup throw before
            // the parameter exists.
            List<SydaRio.DtmManager.Parameter.Types.EnumerationEntry> SecondaryVariableClassificationEntries = UCOMVHelp.SecondaryVariableClassificationEntries;
            int SecondaryVariableClassificationDefaultValueIndex = UCOMVHelp.SecondaryVariableClassificationDefaultValueIndex;
            SydaRio.DtmManager.Parameter.Types.EnumerationOnlineParameter SecondaryVariableClassification =
                _onlineDataset.AddEnumParameter(sVID._Classification, UCOMVLabel.SecondaryVariableClassification_Label,
                SecondaryVariableClassificationEntries,
                SecondaryVariableClassificationEntries[SecondaryVariableClassificationDefaultValueIndex],
                C(string.Empty), false, true, false, false, false);
            
            SecondaryVariableClassification.Description = UCOMVHelp.SecondaryVariableClassification_Help;

            // TVID supplies the tertiary IDs. As with sVID and qVID, the object is created just
            // before the calls that use it and is referenced by no field, so nothing keeps it once
            // the method returns.
            TVID tVID = new TVID();
            SydaRio.DtmManager.Parameter.Types.FloatOnlineParameter TertiaryVariable =
                _onlineDataset.AddFloatParameter(tVID._Value, UCOMVLabel.TertiaryVariable_Label, 0F, C(string.Empty),
                false, true, false, false, true);            
            TertiaryVariable.Description = UCOMVHelp.TertiaryVariable_Help;
            TertiaryVariable.DisplayFormat = "N3";

            // The tertiary unit list needs at least 12 entries for the literal index 11. Its
            // default position is set by that index, not by the help class.
            List<SydaRio.DtmManager.Parameter.Types.EnumerationEntry> TertiaryVariableUnitEntries = UCOMVHelp.TertiaryVariableUnitEntries;
            SydaRio.DtmManager.Parameter.Types.EnumerationOnlineParameter TertiaryVariableUnit =
                _onlineDataset.AddEnumParameter(tVID._Unit, UCOMVLabel.TertiaryVariableUnit_Label,
                TertiaryVariableUnitEntries, TertiaryVariableUnitEntries[11], C(string.Empty),
                true, true, true, false, false);
            
            TertiaryVariableUnit.Description = UCOMVHelp.TertiaryVariableUnit_Help;

            List<SydaRio.DtmManager.Parameter.Types.EnumerationEntry> TertiaryVariableClassificationEntries = UCOMVHelp.TertiaryVariableClassificationEntries;
            int TertiaryVariableClassificationDefaultValueIndex = UCOMVHelp.TertiaryVariableClassificationDefaultValueIndex;
            SydaRio.DtmManager.Parameter.Types.EnumerationOnlineParameter TertiaryVariableClassification =
                _onlineDataset.AddEnumParameter(tVID._Classification, UCOMVLabel.TertiaryVariableClassification_Label,
                TertiaryVariableClassificationEntries,
                TertiaryVariableClassificationEntries[TertiaryVariableClassificationDefaultValueIndex],
                C(string.Empty), false, true, false, false, false);
            
            TertiaryVariableClassification.Description = UCOMVHelp.TertiaryVariableClassification_Help;

            // QVID supplies the last group of IDs used by this method. Its three parameters use
            // the same flags, format and index rules as the tertiary block above.
            QVID qVID = new QVID();
            SydaRio.DtmManager.Parameter.Types.FloatOnlineParameter QuaternaryVariable =
                _onlineDataset.AddFloatParameter(qVID._Value, UCOMVLabel.QuaternaryVariable_Label, 0F, C(string.Empty),
                false, true, false, false, true);
            
            QuaternaryVariable.Description = UCOMVHelp.QuaternaryVariable_Help;
            QuaternaryVariable.DisplayFormat = "N3";

            // Index 11 again picks the quaternary unit default, so this list has the same minimum
            // length of 12 entries as the other three unit lists.
            List<SydaRio.DtmManager.Parameter.Types.EnumerationEntry> QuaternaryVariableUnitEntries = UCOMVHelp.QuaternaryVariableUnitEntries;
            SydaRio.DtmManager.Parameter.Types.EnumerationOnlineParameter QuaternaryVariableUnit =
                _onlineDataset.AddEnumParameter(qVID._Unit, UCOMVLabel.QuaternaryVariableUnit_Label,
                QuaternaryVariableUnitEntries, QuaternaryVariableUnitEntries[11], C(string.Empty),
                true, true, true, false, false);
            
            QuaternaryVariableUnit.Description = UCOMVHelp.QuaternaryVariableUnit_Help;

            List<SydaRio.DtmManager.Parameter.Types.EnumerationEntry> QuaternaryVariableClassificationEntries = UCOMVHelp.QuaternaryVariableClassificationEntries;
            int QuaternaryVariableClassificationDefaultValueIndex = UCOMVHelp.QuaternaryVariableClassificationDefaultValueIndex;
            SydaRio.DtmManager.Parameter.Types.EnumerationOnlineParameter QuaternaryVariableClassification = 
                _onlineDataset.AddEnumParameter(qVID._Classification, UCOMVLabel.QuaternaryVariableClassification_Label,
                QuaternaryVariableClassificationEntries,
                QuaternaryVariableClassificationEntries[QuaternaryVariableClassificationDefaultValueIndex],
                C(string.Empty), false, true, false, false, false);
            
            QuaternaryVariableClassification.Description = UCOMVHelp.QuaternaryVariableClassification_Help;
        }
        /// <summary>
        /// Adds six device variables, 0 to 5, each with the same parameter set. That set covers
        /// classification, unit, value, sensor limits, minimum span, scaling factor, range, three
        /// Modbus register addresses, default unit, function code and register data type. Only the
        /// IDs, labels, help objects and register address defaults differ between blocks.
        /// </summary>
        public void AddDeviceVariableParameters()
        {
            // Each of the six blocks builds three local objects of its own. The ID object gives
            // the ID strings, the label object gives the display names, and the help object gives
            // the entry lists and help texts. The UCOMVLabel and UCOMVHelp members above are
            // reached through the class name, but these are reached through instances, so each
            // block constructs its own three objects.
            CCOMVI.DeviceVariable0ID dv0 = new CCOMVI.DeviceVariable0ID();
            DeviceVariable0ParamsLabel dv0l = new DeviceVariable0ParamsLabel();
            DeviceVariable0ParamsHelp dv0h = new DeviceVariable0ParamsHelp();

            // ClassEntries[2] makes the third entry the default classification in each of the six
            // blocks. Every help object's ClassEntries must therefore hold at least three entries,
            // or the lookup throws ArgumentOutOfRangeException before the parameter is added.
            List<SydaRio.DtmManager.Parameter.Types.EnumerationEntry> DeviceVariable0ClassificationEntries = dv0h.ClassEntries;
            SydaRio.DtmManager.Parameter.Types.EnumerationOnlineParameter _DeviceVariable0Classification =
                _onlineDataset.AddEnumParameter(dv0._Classification, dv0l.Classification_Label,
                DeviceVariable0ClassificationEntries, DeviceVariable0ClassificationEntries[2], C(string.Empty),
                true, true, true, false, false);
            
            _DeviceVariable0Classification.Description = dv0h.Classification_Help;

            // The unit list is kept in a local because it is used twice: once for the unit
            // parameter and again for the default unit further down in the same block.
            List<SydaRio.DtmManager.Parameter.Types.EnumerationEntry> DeviceVariable0UnitEntries = dv0h.UnitEntries;
            SydaRio.DtmManager.Parameter.Types.EnumerationOnlineParameter _DeviceVariable0Unit =
                _onlineDataset.AddEnumParameter(dv0._Unit, dv0l.Unit_Label,
                DeviceVariable0UnitEntries, DeviceVariable0UnitEntries[11], C(string.Empty),
                true, true, true, false, false);
            
            _DeviceVariable0Unit.Description = dv0h.Unit_Help;

            // In each block, the value is the only parameter with false as its first and third
            // flags and true as its fifth. Every other parameter in the six blocks uses true,
            // true, true, false, false.
            SydaRio.DtmManager.Parameter.Types.FloatOnlineParameter _DeviceVariable0Value =
                _onlineDataset.AddFloatParameter(dv0._Value, dv0l.Value_Label, 0F, C(string.Empty),
                false, true, false, false, true);
            
            _DeviceVariable0Value.Description = dv0h.Value_Help;
            _DeviceVariable0Value.DisplayFormat = "N3";

            // Each device variable defaults to sensor limits of -200 to 200, a minimum span of 4
            // and a range of 0 to 200. The default range therefore lies inside the sensor limits
            // and is wider than the minimum span.
            SydaRio.DtmManager.Parameter.Types.FloatOnlineParameter _DeviceVariable0USL =
                _onlineDataset.AddFloatParameter(dv0._USL, dv0l.USL_Label, 200F, C(string.Empty),
                true, true, true, false, false);
            
            _DeviceVariable0USL.Description = dv0h.USL_Help;
            _DeviceVariable0USL.DisplayFormat = "N3";

            // With the lower sensor limit at -200, the default sensor span is 200 - (-200) = 400.
            // That is one hundred times the default minimum span of 4 set next.
            SydaRio.DtmManager.Parameter.Types.FloatOnlineParameter _DeviceVariable0LSL =
                _onlineDataset.AddFloatParameter(dv0._LSL, dv0l.LSL_Label, -200F, C(string.Empty),
                true, true, true, false, false);
            _DeviceVariable0LSL.Description = dv0h.LSL_Help;
            _DeviceVariable0LSL.DisplayFormat = "N3";

            SydaRio.DtmManager.Parameter.Types.FloatOnlineParameter _DeviceVariable0MinimumSpan =
                _onlineDataset.AddFloatParameter(dv0._MinimumSpan, dv0l.MinimumSpan_Label, 4F, C(string.Empty),
                true, true, true, false, false);
            
            _DeviceVariable0MinimumSpan.Description = dv0h.MinimumSpan_Help;
            _DeviceVariable0MinimumSpan.DisplayFormat = "N3";

            // The scaling factor defaults to 1, which lies inside the -10 to +10 bounds attached a
            // few lines below. Those bounds are set only after creation, so this default is the
            // one value that exists before any bound does.
            SydaRio.DtmManager.Parameter.Types.FloatOnlineParameter _RemotePVscalingfactor =
                _onlineDataset.AddFloatParameter(dv0._scaling_factor, dv0l.scaling_factor_Label, 1f, C(string.Empty),
                true, true, true, false, false);
            
            _RemotePVscalingfactor.Description = dv0h.scaling_factor_Help;
            // Display and edit formats are set together to the same N6 here. The current
            // parameters at the end of the class instead display with N3 and edit with N6.
            _RemotePVscalingfactor.DisplayFormat = "N6";
            _RemotePVscalingfactor.EditFormat = "N6";
            // This limits the scaling factor to the range -10 to +10. N6 for both display and edit
            // keeps six decimals, so a factor such as 0.000125 is not rounded away when shown or
            // typed.
            _RemotePVscalingfactor.MinimumValue = -1.0E+1F;
            _RemotePVscalingfactor.MaximumValue = +1.0E+1F;

            // The upper range default of 200 equals the upper sensor limit default, so the default
            // range ends exactly on that limit. The lower range default of 0 sits 200 above the
            // lower sensor limit of -200.
            SydaRio.DtmManager.Parameter.Types.FloatOnlineParameter _DeviceVariable0URV =
                _onlineDataset.AddFloatParameter(dv0._URV, dv0l.URV_Label, 200F, C(string.Empty),
                true, true, true, false, false);
            
            _DeviceVariable0URV.Description = dv0h.URV_Help;
            _DeviceVariable0URV.DisplayFormat = "N3";
            SydaRio.DtmManager.Parameter.Types.FloatOnlineParameter _DeviceVariable0LRV =
                _onlineDataset.AddFloatParameter(dv0._LRV, dv0l.LRV_Label, 0F, C(string.Empty),
                true, true, true, false, false);
            
            _DeviceVariable0LRV.Description = dv0h.LRV_Help;
            _DeviceVariable0LRV.DisplayFormat = "N3";

            // The register addresses for device variables step by 2 from one variable to the next:
            // 30000, 30002, up to 30010. The upper block runs 40000 to 40010 and the lower block
            // runs 50000 to 50010. When adding or moving a variable, keep the same stride in all
            // three blocks so the defaults do not overlap. All of these defaults fit within the
            // ushort limit of 65535.
            SydaRio.DtmManager.Parameter.Types.UShortOnlineParameter _DeviceVariable0_register_address =
                _onlineDataset.AddUShortParameter(dv0._register_address, dv0l.register_address_Label, 30000, C(string.Empty), true, true, true, false, false);
            
            _DeviceVariable0_register_address.Description = dv0h.register_address_Help;

            // The default is the base register address plus 10000. Device variables 1 to 5 keep
            // the same offset.
            SydaRio.DtmManager.Parameter.Types.UShortOnlineParameter _DeviceVariable0upper_register_address =
                _onlineDataset.AddUShortParameter(dv0._upper_register_address, dv0l.upper_register_address_Label, 40000, C(string.Empty),
                true, true, true, false, false);
            
            _DeviceVariable0upper_register_address.Description = dv0h.upper_register_address_Help;

            // The default is the base register address plus 20000. Device variables 1 to 5 keep
            // the same offset.
            SydaRio.DtmManager.Parameter.Types.UShortOnlineParameter _DeviceVariable0lower_register_address =
                _onlineDataset.AddUShortParameter(dv0._lower_register_address, dv0l.lower_register_address_Label, 50000, C(string.Empty),
                true, true, true, false, false);
            
            _DeviceVariable0lower_register_address.Description = dv0h.lower_register_address_Help;

            // This reuses the device variable's unit entry list and the same index 11 as the unit
            // parameter. As a result, the unit and the default unit start on the same entry.
            SydaRio.DtmManager.Parameter.Types.EnumerationOnlineParameter _default_unit =
                _onlineDataset.AddEnumParameter(dv0._default_unit, dv0l.default_unit_Label, DeviceVariable0UnitEntries, DeviceVariable0UnitEntries[11], C(string.Empty),
                true, true, true, false, false);
            
            _default_unit.Description = dv0h.default_unit_Help;

            // The function code default is the first entry of this block's list, so the lookup
            // needs only one entry to succeed. Which code that is depends on the order in the help
            // object.
            List<SydaRio.DtmManager.Parameter.Types.EnumerationEntry> DeviceVariable0modbus_fun_codeEntries = dv0h.modbus_fun_code_Entries;
            SydaRio.DtmManager.Parameter.Types.EnumerationOnlineParameter _DeviceVariable0modbus_fun_code =
                _onlineDataset.AddEnumParameter(dv0._modbus_fun_code, dv0l.modbus_fun_code_Label,
                DeviceVariable0modbus_fun_codeEntries, DeviceVariable0modbus_fun_codeEntries[0], C(string.Empty),
                true, true, true, false, false);
            
            _DeviceVariable0modbus_fun_code.Description = dv0h.modbus_fun_code_Help;

            // Index 18 needs at least 19 entries in modbus_reg_data_type_Entries. The same index
            // is used in all six blocks and for pv_range_reg_data_type in
            // AddSpecialCommandParameters, so moving the default data type means updating seven
            // lines.
            List<SydaRio.DtmManager.Parameter.Types.EnumerationEntry> DeviceVariable0modbus_reg_data_typeEntries = dv0h.modbus_reg_data_type_Entries;
            SydaRio.DtmManager.Parameter.Types.EnumerationOnlineParameter _DeviceVariable0modbus_reg_data_type =
                _onlineDataset.AddEnumParameter(dv0._modbus_reg_data_type, dv0l.modbus_reg_data_type_Label,
                DeviceVariable0modbus_reg_data_typeEntries, DeviceVariable0modbus_reg_data_typeEntries[18], C(string.Empty),
                true, true, true, false, false);
            
            _DeviceVariable0modbus_reg_data_type.Description = dv0h.modbus_reg_data_type_Help;

            // This block is the same as device variable 0 except that the register addresses are 2
            // higher.
            CCOMVI.DeviceVariable1ID dv1 = new CCOMVI.DeviceVariable1ID();
            // Block 1 takes its labels and help from classes of its own,
            // DeviceVariable1ParamsLabel and DeviceVariable1ParamsHelp. The texts and entry lists
            // can therefore differ from block 0 even though the code around them is the same.
            DeviceVariable1ParamsLabel dv1l = new DeviceVariable1ParamsLabel();
            DeviceVariable1ParamsHelp dv1h = new DeviceVariable1ParamsHelp();

            // The lookups in this block use the same indexes as block 0: 2 for classification, 11
            // for unit and default unit, 0 for function code and 18 for data type. Each index
            // applies to this block's own lists, and each list needs enough entries for it.
            List<SydaRio.DtmManager.Parameter.Types.EnumerationEntry> DeviceVariable1ClassificationEntries = dv1h.ClassEntries;
            SydaRio.DtmManager.Parameter.Types.EnumerationOnlineParameter _DeviceVariable1Classification =
                _onlineDataset.AddEnumParameter(dv1._Classification, dv1l.Classification_Label,
                DeviceVariable1ClassificationEntries, DeviceVariable1ClassificationEntries[2], C(string.Empty),
                true, true, true, false, false);
            
            _DeviceVariable1Classification.Description = dv1h.Classification_Help;

            List<SydaRio.DtmManager.Parameter.Types.EnumerationEntry> DeviceVariable1UnitEntries = dv1h.UnitEntries;
            SydaRio.DtmManager.Parameter.Types.EnumerationOnlineParameter _DeviceVariable1Unit =
                _onlineDataset.AddEnumParameter(dv1._Unit, dv1l.Unit_Label,
                DeviceVariable1UnitEntries, DeviceVariable1UnitEntries[11], C(string.Empty),
                true, true, true, false, false);
            
            _DeviceVariable1Unit.Description = dv1h.Unit_Help;

            // As in block 0, the value alone uses false as its first and third flags and true as
            // its fifth, with a default of 0 shown as 0.000.
            SydaRio.DtmManager.Parameter.Types.FloatOnlineParameter _DeviceVariable1Value =
                _onlineDataset.AddFloatParameter(dv1._Value, dv1l.Value_Label, 0F, C(string.Empty),
                false, true, false, false, true);
            
            _DeviceVariable1Value.Description = dv1h.Value_Help;
            _DeviceVariable1Value.DisplayFormat = "N3";

            SydaRio.DtmManager.Parameter.Types.FloatOnlineParameter _DeviceVariable1USL =
                _onlineDataset.AddFloatParameter(dv1._USL, dv1l.USL_Label, 200F, C(string.Empty),
                true, true, true, false, false);
            
            _DeviceVariable1USL.Description = dv1h.USL_Help;
            _DeviceVariable1USL.DisplayFormat = "N3";

            SydaRio.DtmManager.Parameter.Types.FloatOnlineParameter _DeviceVariable1LSL =
                _onlineDataset.AddFloatParameter(dv1._LSL, dv1l.LSL_Label, -200F, C(string.Empty),
                true, true, true, false, false);
            
            _DeviceVariable1LSL.Description = dv1h.LSL_Help;
            _DeviceVariable1LSL.DisplayFormat = "N3";

            SydaRio.DtmManager.Parameter.Types.FloatOnlineParameter _DeviceVariable1MinimumSpan =
                _onlineDataset.AddFloatParameter(dv1._MinimumSpan, dv1l.MinimumSpan_Label, 4F, C(string.Empty),
                true, true, true, false, false);
            
            _DeviceVariable1MinimumSpan.Description = dv1h.MinimumSpan_Help;
            _DeviceVariable1MinimumSpan.DisplayFormat = "N3";

            // The -10 to +10 bounds and the N6 formats are written out again in each block rather
            // than shared. A new limit therefore has to be entered in all six blocks to keep them
            // alike.
            SydaRio.DtmManager.Parameter.Types.FloatOnlineParameter _DeviceVariable1scaling_factor =
                _onlineDataset.AddFloatParameter(dv1._scaling_factor, dv1l.scaling_factor_Label, 1f, C(string.Empty),
                true, true, true, false, false);
            
            _DeviceVariable1scaling_factor.Description = dv1h.scaling_factor_Help;
            _DeviceVariable1scaling_factor.DisplayFormat = "N6";
            _DeviceVariable1scaling_factor.EditFormat = "N6";
            _DeviceVariable1scaling_factor.MinimumValue = -1.0E+1F;
            _DeviceVariable1scaling_factor.MaximumValue = +1.0E+1F;

            SydaRio.DtmManager.Parameter.Types.FloatOnlineParameter _DeviceVariable1URV =
                _onlineDataset.AddFloatParameter(dv1._URV, dv1l.URV_Label, 200F, C(string.Empty),
                true, true, true, false, false);
            
            _DeviceVariable1URV.Description = dv1h.URV_Help;
            _DeviceVariable1URV.DisplayFormat = "N3";

            SydaRio.DtmManager.Parameter.Types.FloatOnlineParameter _DeviceVariable1LRV =
                _onlineDataset.AddFloatParameter(dv1._LRV, dv1l.LRV_Label, 0F, C(string.Empty),
                true, true, true, false, false);
            
            _DeviceVariable1LRV.Description = dv1h.LRV_Help;
            _DeviceVariable1LRV.DisplayFormat = "N3";

            // Worked from block 0, the base address is 30000 + 1 × 2 = 30002. The upper and lower
            // defaults below add 10000 and 20000 to it, which gives 40002 and 50002.
            SydaRio.DtmManager.Parameter.Types.UShortOnlineParameter _DeviceVariable1register_address =
                _onlineDataset.AddUShortParameter(dv1._register_address, dv1l.register_address_Label, 30002, C(string.Empty), true, true, true, false, false);
            
            _DeviceVariable1register_address.Description = dv1h.register_address_Help;

            SydaRio.DtmManager.Parameter.Types.UShortOnlineParameter _DeviceVariable1upper_register_address =
                _onlineDataset.AddUShortParameter(dv1._upper_register_address, dv1l.upper_register_address_Label, 40002, C(string.Empty), true, true, true, false, false);
            
            _DeviceVariable1upper_register_address.Description = dv1h.upper_register_address_Help;

            SydaRio.DtmManager.Parameter.Types.UShortOnlineParameter _DeviceVariable1lower_register_address =
                _onlineDataset.AddUShortParameter(dv1._lower_register_address, dv1l.lower_register_address_Label, 50002, C(string.Empty), true, true, true, false, false);
            
            _DeviceVariable1lower_register_address.Description = dv1h.lower_register_address_Help;

            // Passing DeviceVariable1UnitEntries rather than block 0's list ties the default unit
            // to this block's own unit choices.
            SydaRio.DtmManager.Parameter.Types.EnumerationOnlineParameter _default_unit1 =
                _onlineDataset.AddEnumParameter(dv1._default_unit, dv1l.default_unit_Label, DeviceVariable1UnitEntries, DeviceVariable1UnitEntries[11], C(string.Empty),
                true, true, true, false, false);            
            _default_unit1.Description = dv1h.default_unit_Help;

            List<SydaRio.DtmManager.Parameter.Types.EnumerationEntry> DeviceVariable1modbus_fun_codeEntries = dv1h.modbus_fun_code_Entries;
            SydaRio.DtmManager.Parameter.Types.EnumerationOnlineParameter _DeviceVariable1modbus_fun_code =
                _onlineDataset.AddEnumParameter(dv1._modbus_fun_code, dv1l.modbus_fun_code_Label,
                DeviceVariable1modbus_fun_codeEntries, DeviceVariable1modbus_fun_codeEntries[0], C(string.Empty),
                true, true, true, false, false);
            
            _DeviceVariable1modbus_fun_code.Description = dv1h.modbus_fun_code_Help;

            // Index 18 is looked up in this block's own data type list, which must therefore also
            // reach at least 19 entries.
            List<SydaRio.DtmManager.Parameter.Types.EnumerationEntry> DeviceVariable1modbus_reg_data_typeEntries = dv1h.modbus_reg_data_type_Entries;
            SydaRio.DtmManager.Parameter.Types.EnumerationOnlineParameter _DeviceVariable1modbus_reg_data_type =
                _onlineDataset.AddEnumParameter(dv1._modbus_reg_data_type, dv1l.modbus_reg_data_type_Label,
                DeviceVariable1modbus_reg_data_typeEntries, DeviceVariable1modbus_reg_data_typeEntries[18], C(string.Empty),
                true, true, true, false, false);
            
            _DeviceVariable1modbus_reg_data_type.Description = dv1h.modbus_reg_data_type_Help;


            // This block is the same as device variable 0 except that the register addresses are 4
            // higher.
            CCOMVI.DeviceVariable2ID dv2 = new CCOMVI.DeviceVariable2ID();
            // dv2l and dv2h are used only inside this block. The next block creates new objects
            // from the DeviceVariable3 classes instead of reusing these.
            DeviceVariable2ParamsLabel dv2l = new DeviceVariable2ParamsLabel();
            DeviceVariable2ParamsHelp dv2h = new DeviceVariable2ParamsHelp();

            // Block 2 keeps index 2 for its default classification, so this help object's
            // ClassEntries also needs at least three entries.
            List<SydaRio.DtmManager.Parameter.Types.EnumerationEntry> DeviceVariable2ClassificationEntries = dv2h.ClassEntries;
            SydaRio.DtmManager.Parameter.Types.EnumerationOnlineParameter _DeviceVariable2Classification =
                _onlineDataset.AddEnumParameter(dv2._Classification, dv2l.Classification_Label,
                DeviceVariable2ClassificationEntries, DeviceVariable2ClassificationEntries[2], C(string.Empty),
                true, true, true, false, false);
            
            _DeviceVariable2Classification.Description = dv2h.Classification_Help;

            List<SydaRio.DtmManager.Parameter.Types.EnumerationEntry> DeviceVariable2UnitEntries = dv2h.UnitEntries;
            SydaRio.DtmManager.Parameter.Types.EnumerationOnlineParameter _DeviceVariable2Unit =
                _onlineDataset.AddEnumParameter(dv2._Unit, dv2l.Unit_Label,
                DeviceVariable2UnitEntries, DeviceVariable2UnitEntries[11], C(string.Empty),
                true, true, true, false, false);
            
            _DeviceVariable2Unit.Description = dv2h.Unit_Help;

            // As for every device variable value, the default is 0 with N3 display, so it shows as
            // 0.000. The flags false, true, false, false, true again set it apart from the
            // settings around it.
            SydaRio.DtmManager.Parameter.Types.FloatOnlineParameter _DeviceVariable2Value =
                _onlineDataset.AddFloatParameter(dv2._Value, dv2l.Value_Label, 0F, C(string.Empty),
                false, true, false, false, true);
            
            _DeviceVariable2Value.Description = dv2h.Value_Help;
            _DeviceVariable2Value.DisplayFormat = "N3";

            SydaRio.DtmManager.Parameter.Types.FloatOnlineParameter _DeviceVariable2USL =
                _onlineDataset.AddFloatParameter(dv2._USL, dv2l.USL_Label, 200F, C(string.Empty),
                true, true, true, false, false);
            
            _DeviceVariable2USL.Description = dv2h.USL_Help;
            _DeviceVariable2USL.DisplayFormat = "N3";

            SydaRio.DtmManager.Parameter.Types.FloatOnlineParameter _DeviceVariable2LSL =
                _onlineDataset.AddFloatParameter(dv2._LSL, dv2l.LSL_Label, -200F, C(string.Empty),
                true, true, true, false, false);
            
            _DeviceVariable2LSL.Description = dv2h.LSL_Help;
            _DeviceVariable2LSL.DisplayFormat = "N3";

            SydaRio.DtmManager.Parameter.Types.FloatOnlineParameter _DeviceVariable2MinimumSpan =
                _onlineDataset.AddFloatParameter(dv2._MinimumSpan, dv2l.MinimumSpan_Label, 4F, C(string.Empty),
                true, true, true, false, false);
            
            _DeviceVariable2MinimumSpan.Description = dv2h.MinimumSpan_Help;
            _DeviceVariable2MinimumSpan.DisplayFormat = "N3";

            // With N6, the default of 1 shows as 1.000000, and the bounds set below show as
            // -10.000000 and 10.000000.
            SydaRio.DtmManager.Parameter.Types.FloatOnlineParameter _DeviceVariable2scaling_factor =
                _onlineDataset.AddFloatParameter(dv2._scaling_factor, dv2l.scaling_factor_Label, 1f, C(string.Empty),
                true, true, true, false, false);
            
            _DeviceVariable2scaling_factor.Description = dv2h.scaling_factor_Help;
            _DeviceVariable2scaling_factor.DisplayFormat = "N6";
            _DeviceVariable2scaling_factor.EditFormat = "N6";
            _DeviceVariable2scaling_factor.MinimumValue = -1.0E+1F;
            _DeviceVariable2scaling_factor.MaximumValue = +1.0E+1F;

            SydaRio.DtmManager.Parameter.Types.FloatOnlineParameter _DeviceVariable2URV =
                _onlineDataset.AddFloatParameter(dv2._URV, dv2l.URV_Label, 200F, C(string.Empty),
                true, true, true, false, false);
            
            _DeviceVariable2URV.Description = dv2h.URV_Help;
            _DeviceVariable2URV.DisplayFormat = "N3";

            SydaRio.DtmManager.Parameter.Types.FloatOnlineParameter _DeviceVariable2LRV =
                _onlineDataset.AddFloatParameter(dv2._LRV, dv2l.LRV_Label, 0F, C(string.Empty),
                true, true, true, false, false);
            
            _DeviceVariable2LRV.Description = dv2h.LRV_Help;
            _DeviceVariable2LRV.DisplayFormat = "N3";

            // 30004 comes from 30000 + 2 × 2. The upper default 40004 and the lower default 50004
            // keep the offsets of 10000 and 20000 from it.
            SydaRio.DtmManager.Parameter.Types.UShortOnlineParameter _DeviceVariable2register_address =
                _onlineDataset.AddUShortParameter(dv2._register_address, dv2l.register_address_Label, 30004, C(string.Empty), true, true, true, false, false);
            
            _DeviceVariable2register_address.Description = dv2h.register_address_Help;

            SydaRio.DtmManager.Parameter.Types.UShortOnlineParameter _DeviceVariable2upper_register_address =
                _onlineDataset.AddUShortParameter(dv2._upper_register_address, dv2l.upper_register_address_Label, 40004, C(string.Empty), true, true, true, false, false);
            
            _DeviceVariable2upper_register_address.Description = dv2h.upper_register_address_Help;

            SydaRio.DtmManager.Parameter.Types.UShortOnlineParameter _DeviceVariable2lower_register_address =
                _onlineDataset.AddUShortParameter(dv2._lower_register_address, dv2l.lower_register_address_Label, 50004, C(string.Empty), true, true, true, false, false);
            
            _DeviceVariable2lower_register_address.Description = dv2h.lower_register_address_Help;

            // All locals in this method share one scope, so each block's locals carry the block
            // number, as _default_unit2 does. A block copied without renaming its locals will not
            // compile, because C# forbids two locals with the same name in one method.
            SydaRio.DtmManager.Parameter.Types.EnumerationOnlineParameter _default_unit2 =
                _onlineDataset.AddEnumParameter(dv2._default_unit, dv2l.default_unit_Label, DeviceVariable2UnitEntries, DeviceVariable2UnitEntries[11], C(string.Empty),
                true, true, true, false, false);
            _default_unit2.Description = dv2h.default_unit_Help;

            List<SydaRio.DtmManager.Parameter.Types.EnumerationEntry> DeviceVariable2modbus_fun_codeEntries = dv2h.modbus_fun_code_Entries;
            SydaRio.DtmManager.Parameter.Types.EnumerationOnlineParameter _DeviceVariable2modbus_fun_code =
                _onlineDataset.AddEnumParameter(dv2._modbus_fun_code, dv2l.modbus_fun_code_Label,
                DeviceVariable2modbus_fun_codeEntries, DeviceVariable2modbus_fun_codeEntries[0], C(string.Empty),
                true, true, true, false, false);
            
            _DeviceVariable2modbus_fun_code.Description = dv2h.modbus_fun_code_Help;

            // The data type list of block 2 is looked up at index 18, the same position as in the
            // other five blocks and in the PV range data type.
            List<SydaRio.DtmManager.Parameter.Types.EnumerationEntry> DeviceVariable2modbus_reg_data_typeEntries = dv2h.modbus_reg_data_type_Entries;
            SydaRio.DtmManager.Parameter.Types.EnumerationOnlineParameter _DeviceVariable2modbus_reg_data_type =
                _onlineDataset.AddEnumParameter(dv2._modbus_reg_data_type, dv2l.modbus_reg_data_type_Label,
                DeviceVariable2modbus_reg_data_typeEntries, DeviceVariable2modbus_reg_data_typeEntries[18], C(string.Empty),
                true, true, true, false, false);
            
            _DeviceVariable2modbus_reg_data_type.Description = dv2h.modbus_reg_data_type_Help;


            // This block is the same as device variable 0 except that the register addresses are 6
            // higher.
            CCOMVI.DeviceVariable3ID dv3 = new CCOMVI.DeviceVariable3ID();
            // Block 3 takes its label and help objects from the DeviceVariable3 classes, so its
            // texts and lists come from there while the code stays the same as block 0.
            DeviceVariable3ParamsLabel dv3l = new DeviceVariable3ParamsLabel();
            DeviceVariable3ParamsHelp dv3h = new DeviceVariable3ParamsHelp();

            // Classification index 2 again needs at least three entries in this block's
            // ClassEntries, or the block stops at this lookup with an exception.
            List<SydaRio.DtmManager.Parameter.Types.EnumerationEntry> DeviceVariable3ClassificationEntries = dv3h.ClassEntries;
            SydaRio.DtmManager.Parameter.Types.EnumerationOnlineParameter _DeviceVariable3Classification =
                _onlineDataset.AddEnumParameter(dv3._Classification, dv3l.Classification_Label,
                DeviceVariable3ClassificationEntries, DeviceVariable3ClassificationEntries[2], C(string.Empty),
                true, true, true, false, false);
            
            _DeviceVariable3Classification.Description = dv3h.Classification_Help;

            List<SydaRio.DtmManager.Parameter.Types.EnumerationEntry> DeviceVariable3UnitEntries = dv3h.UnitEntries;
            SydaRio.DtmManager.Parameter.Types.EnumerationOnlineParameter _DeviceVariable3Unit =
                _onlineDataset.AddEnumParameter(dv3._Unit, dv3l.Unit_Label,
                DeviceVariable3UnitEntries, DeviceVariable3UnitEntries[11], C(string.Empty),
                true, true, true, false, false);
            
            _DeviceVariable3Unit.Description = dv3h.Unit_Help;

            // The value keeps the live-value flags and the N3 format used by every device variable
            // value.
            SydaRio.DtmManager.Parameter.Types.FloatOnlineParameter _DeviceVariable3Value =
                _onlineDataset.AddFloatParameter(dv3._Value, dv3l.Value_Label, 0F, C(string.Empty),
                false, true, false, false, true);
            
            _DeviceVariable3Value.Description = dv3h.Value_Help;
            _DeviceVariable3Value.DisplayFormat = "N3";

            SydaRio.DtmManager.Parameter.Types.FloatOnlineParameter _DeviceVariable3USL =
                _onlineDataset.AddFloatParameter(dv3._USL, dv3l.USL_Label, 200F, C(string.Empty),
                true, true, true, false, false);
            
            _DeviceVariable3USL.Description = dv3h.USL_Help;
            _DeviceVariable3USL.DisplayFormat = "N3";

            SydaRio.DtmManager.Parameter.Types.FloatOnlineParameter _DeviceVariable3LSL =
                _onlineDataset.AddFloatParameter(dv3._LSL, dv3l.LSL_Label, -200F, C(string.Empty),
                true, true, true, false, false);
            
            _DeviceVariable3LSL.Description = dv3h.LSL_Help;
            _DeviceVariable3LSL.DisplayFormat = "N3";

            SydaRio.DtmManager.Parameter.Types.FloatOnlineParameter _DeviceVariable3MinimumSpan =
                _onlineDataset.AddFloatParameter(dv3._MinimumSpan, dv3l.MinimumSpan_Label, 4F, C(string.Empty),
                true, true, true, false, false);
            
            _DeviceVariable3MinimumSpan.Description = dv3h.MinimumSpan_Help;
            _DeviceVariable3MinimumSpan.DisplayFormat = "N3";

            // The scaling factor again starts at 1 within bounds of -10 to +10, and its display
            // and edit formats are both N6.
            SydaRio.DtmManager.Parameter.Types.FloatOnlineParameter _DeviceVariable3scaling_factor =
                _onlineDataset.AddFloatParameter(dv3._scaling_factor, dv3l.scaling_factor_Label, 1f, C(string.Empty),
                true, true, true, false, false);
            
            _DeviceVariable3scaling_factor.Description = dv3h.scaling_factor_Help;
            _DeviceVariable3scaling_factor.DisplayFormat = "N6";
            _DeviceVariable3scaling_factor.EditFormat = "N6";
            _DeviceVariable3scaling_factor.MinimumValue = -1.0E+1F;
            _DeviceVariable3scaling_factor.MaximumValue = +1.0E+1F;

            SydaRio.DtmManager.Parameter.Types.FloatOnlineParameter _DeviceVariable3URV =
                _onlineDataset.AddFloatParameter(dv3._URV, dv3l.URV_Label, 200F, C(string.Empty),
                true, true, true, false, false);
            
            _DeviceVariable3URV.Description = dv3h.URV_Help;
            _DeviceVariable3URV.DisplayFormat = "N3";

            SydaRio.DtmManager.Parameter.Types.FloatOnlineParameter _DeviceVariable3LRV =
                _onlineDataset.AddFloatParameter(dv3._LRV, dv3l.LRV_Label, 0F, C(string.Empty),
                true, true, true, false, false);
            
            _DeviceVariable3LRV.Description = dv3h.LRV_Help;
            _DeviceVariable3LRV.DisplayFormat = "N3";

            // 30006 is 30000 + 3 × 2. The upper default 40006 and the lower default 50006 keep the
            // offsets of 10000 and 20000 from it.
            SydaRio.DtmManager.Parameter.Types.UShortOnlineParameter _DeviceVariable3register_address =
                _onlineDataset.AddUShortParameter(dv3._register_address, dv3l.register_address_Label, 30006, C(string.Empty), true, true, true, false, false);
            
            _DeviceVariable3register_address.Description = dv3h.register_address_Help;

            SydaRio.DtmManager.Parameter.Types.UShortOnlineParameter _DeviceVariable3upper_register_address =
                _onlineDataset.AddUShortParameter(dv3._upper_register_address, dv3l.upper_register_address_Label, 40006, C(string.Empty), true, true, true, false, false);
            
            _DeviceVariable3upper_register_address.Description = dv3h.upper_register_address_Help;

            SydaRio.DtmManager.Parameter.Types.UShortOnlineParameter _DeviceVariable3lower_register_address =
                _onlineDataset.AddUShortParameter(dv3._lower_register_address, dv3l.lower_register_address_Label, 50006, C(string.Empty), true, true, true, false, false);
            
            _DeviceVariable3lower_register_address.Description = dv3h.lower_register_address_Help;

            // The default unit reads DeviceVariable3UnitEntries at index 11, the same list and
            // index as this block's unit parameter.
            SydaRio.DtmManager.Parameter.Types.EnumerationOnlineParameter _default_unit3 =
                _onlineDataset.AddEnumParameter(dv3._default_unit, dv3l.default_unit_Label, DeviceVariable3UnitEntries, DeviceVariable3UnitEntries[11], C(string.Empty),
                true, true, true, false, false);
            
            _default_unit3.Description = dv3h.default_unit_Help;

            List<SydaRio.DtmManager.Parameter.Types.EnumerationEntry> DeviceVariable3modbus_fun_codeEntries = dv3h.modbus_fun_code_Entries;
            SydaRio.DtmManager.Parameter.Types.EnumerationOnlineParameter _DeviceVariable3modbus_fun_code =
                _onlineDataset.AddEnumParameter(dv3._modbus_fun_code, dv3l.modbus_fun_code_Label,
                DeviceVariable3modbus_fun_codeEntries, DeviceVariable3modbus_fun_codeEntries[0], C(string.Empty),
                true, true, true, false, false);
            
            _DeviceVariable3modbus_fun_code.Description = dv3h.modbus_fun_code_Help;

            // This block's data type list must also reach index 18, so it needs at least 19
            // entries.
            List<SydaRio.DtmManager.Parameter.Types.EnumerationEntry> DeviceVariable3modbus_reg_data_typeEntries = dv3h.modbus_reg_data_type_Entries;
            SydaRio.DtmManager.Parameter.Types.EnumerationOnlineParameter _DeviceVariable3modbus_reg_data_type =
                _onlineDataset.AddEnumParameter(dv3._modbus_reg_data_type, dv3l.modbus_reg_data_type_Label,
                DeviceVariable3modbus_reg_data_typeEntries, DeviceVariable3modbus_reg_data_typeEntries[18], C(string.Empty),
                true, true, true, false, false);
            
            _DeviceVariable3modbus_reg_data_type.Description = dv3h.modbus_reg_data_type_Help;


            // This block is the same as device variable 0 except that the register addresses are 8
            // higher.
            CCOMVI.DeviceVariable4ID dv4 = new CCOMVI.DeviceVariable4ID();
            // Block 4 follows the same order of thirteen registrations as the blocks before it,
            // with IDs, labels and help taken from the DeviceVariable4 classes.
            DeviceVariable4ParamsLabel dv4l = new DeviceVariable4ParamsLabel();
            DeviceVariable4ParamsHelp dv4h = new DeviceVariable4ParamsHelp();

            // Classification index 2 applies to this block's own ClassEntries list.
            List<SydaRio.DtmManager.Parameter.Types.EnumerationEntry> DeviceVariable4ClassificationEntries = dv4h.ClassEntries;
            SydaRio.DtmManager.Parameter.Types.EnumerationOnlineParameter _DeviceVariable4Classification =
                _onlineDataset.AddEnumParameter(dv4._Classification, dv4l.Classification_Label,
                DeviceVariable4ClassificationEntries, DeviceVariable4ClassificationEntries[2], C(string.Empty),
                true, true, true, false, false);
            
            _DeviceVariable4Classification.Description = dv4h.Classification_Help;

            List<SydaRio.DtmManager.Parameter.Types.EnumerationEntry> DeviceVariable4UnitEntries = dv4h.UnitEntries;
            SydaRio.DtmManager.Parameter.Types.EnumerationOnlineParameter _DeviceVariable4Unit =
                _onlineDataset.AddEnumParameter(dv4._Unit, dv4l.Unit_Label,
                DeviceVariable4UnitEntries, DeviceVariable4UnitEntries[11], C(string.Empty),
                true, true, true, false, false);
            
            _DeviceVariable4Unit.Description = dv4h.Unit_Help;

            // The value keeps the live-value flags and the N3 format used by every device variable
            // value.
            SydaRio.DtmManager.Parameter.Types.FloatOnlineParameter _DeviceVariable4Value =
                _onlineDataset.AddFloatParameter(dv4._Value, dv4l.Value_Label, 0F, C(string.Empty),
                false, true, false, false, true);
            
            _DeviceVariable4Value.Description = dv4h.Value_Help;
            _DeviceVariable4Value.DisplayFormat = "N3";

            SydaRio.DtmManager.Parameter.Types.FloatOnlineParameter _DeviceVariable4USL =
                _onlineDataset.AddFloatParameter(dv4._USL, dv4l.USL_Label, 200F, C(string.Empty),
                true, true, true, false, false);
            
            _DeviceVariable4USL.Description = dv4h.USL_Help;
            _DeviceVariable4USL.DisplayFormat = "N3";

            SydaRio.DtmManager.Parameter.Types.FloatOnlineParameter _DeviceVariable4LSL =
                _onlineDataset.AddFloatParameter(dv4._LSL, dv4l.LSL_Label, -200F, C(string.Empty),
                true, true, true, false, false);
            
            _DeviceVariable4LSL.Description = dv4h.LSL_Help;
            _DeviceVariable4LSL.DisplayFormat = "N3";

            SydaRio.DtmManager.Parameter.Types.FloatOnlineParameter _DeviceVariable4MinimumSpan =
                _onlineDataset.AddFloatParameter(dv4._MinimumSpan, dv4l.MinimumSpan_Label, 4F, C(string.Empty),
                true, true, true, false, false);
            
            _DeviceVariable4MinimumSpan.Description = dv4h.MinimumSpan_Help;
            _DeviceVariable4MinimumSpan.DisplayFormat = "N3";

            // The scaling factor again starts at 1 within bounds of -10 to +10, and its display
            // and edit formats are both N6.
            SydaRio.DtmManager.Parameter.Types.FloatOnlineParameter _DeviceVariable4scaling_factor =
                _onlineDataset.AddFloatParameter(dv4._scaling_factor, dv4l.scaling_factor_Label, 1f, C(string.Empty),
                true, true, true, false, false);
            
            _DeviceVariable4scaling_factor.Description = dv4h.scaling_factor_Help;
            _DeviceVariable4scaling_factor.DisplayFormat = "N6";
            _DeviceVariable4scaling_factor.EditFormat = "N6";
            _DeviceVariable4scaling_factor.MinimumValue = -1.0E+1F;
            _DeviceVariable4scaling_factor.MaximumValue = +1.0E+1F;

            SydaRio.DtmManager.Parameter.Types.FloatOnlineParameter _DeviceVariable4URV =
                _onlineDataset.AddFloatParameter(dv4._URV, dv4l.URV_Label, 200F, C(string.Empty),
                true, true, true, false, false);
            
            _DeviceVariable4URV.Description = dv4h.URV_Help;
            _DeviceVariable4URV.DisplayFormat = "N3";

            SydaRio.DtmManager.Parameter.Types.FloatOnlineParameter _DeviceVariable4LRV =
                _onlineDataset.AddFloatParameter(dv4._LRV, dv4l.LRV_Label, 0F, C(string.Empty),
                true, true, true, false, false);
            
            _DeviceVariable4LRV.Description = dv4h.LRV_Help;
            _DeviceVariable4LRV.DisplayFormat = "N3";

            // 30008 is 30000 + 4 × 2. The upper default 40008 and the lower default 50008 keep the
            // offsets of 10000 and 20000 from it.
            SydaRio.DtmManager.Parameter.Types.UShortOnlineParameter _DeviceVariable4register_address =
                _onlineDataset.AddUShortParameter(dv4._register_address, dv4l.register_address_Label, 30008, C(string.Empty), true, true, true, false, false);
            
            _DeviceVariable4register_address.Description = dv4h.register_address_Help;

            SydaRio.DtmManager.Parameter.Types.UShortOnlineParameter _DeviceVariable4upper_register_address =
                _onlineDataset.AddUShortParameter(dv4._upper_register_address, dv4l.upper_register_address_Label, 40008, C(string.Empty), true, true, true, false, false);
            
            _DeviceVariable4upper_register_address.Description = dv4h.upper_register_address_Help;

            SydaRio.DtmManager.Parameter.Types.UShortOnlineParameter _DeviceVariable4lower_register_address =
                _onlineDataset.AddUShortParameter(dv4._lower_register_address, dv4l.lower_register_address_Label, 50008, C(string.Empty), true, true, true, false, false);
            
            _DeviceVariable4lower_register_address.Description = dv4h.lower_register_address_Help;

            // _default_unit4 carries the block number for the same reason as the other default
            // unit locals: a repeated local name would not compile in this one method.
            SydaRio.DtmManager.Parameter.Types.EnumerationOnlineParameter _default_unit4 =
                _onlineDataset.AddEnumParameter(dv4._default_unit, dv4l.default_unit_Label, DeviceVariable4UnitEntries, DeviceVariable4UnitEntries[11], C(string.Empty),
                true, true, true, false, false);
            
            _default_unit4.Description = dv4h.default_unit_Help;

            List<SydaRio.DtmManager.Parameter.Types.EnumerationEntry> DeviceVariable4modbus_fun_codeEntries = dv4h.modbus_fun_code_Entries;
            SydaRio.DtmManager.Parameter.Types.EnumerationOnlineParameter _DeviceVariable4modbus_fun_code =
                _onlineDataset.AddEnumParameter(dv4._modbus_fun_code, dv4l.modbus_fun_code_Label,
                DeviceVariable4modbus_fun_codeEntries, DeviceVariable4modbus_fun_codeEntries[0], C(string.Empty),
                true, true, true, false, false);
            _DeviceVariable4modbus_fun_code.Description = dv4h.modbus_fun_code_Help;

            // Index 18 is looked up in this block's own data type list.
            List<SydaRio.DtmManager.Parameter.Types.EnumerationEntry> DeviceVariable4modbus_reg_data_typeEntries = dv4h.modbus_reg_data_type_Entries;
            SydaRio.DtmManager.Parameter.Types.EnumerationOnlineParameter _DeviceVariable4modbus_reg_data_type =
                _onlineDataset.AddEnumParameter(dv4._modbus_reg_data_type, dv4l.modbus_reg_data_type_Label,
                DeviceVariable4modbus_reg_data_typeEntries, DeviceVariable4modbus_reg_data_typeEntries[18], C(string.Empty),
                true, true, true, false, false);
            
            _DeviceVariable4modbus_reg_data_type.Description = dv4h.modbus_reg_data_type_Help;


            // This block is the same as device variable 0 except that the register addresses are
            // 10 higher.
            CCOMVI.DeviceVariable5ID dv5 = new CCOMVI.DeviceVariable5ID();
            // Block 5 is the last block. It takes its IDs, labels and help from the
            // DeviceVariable5 classes, with the same code as block 0.
            DeviceVariable5ParamsLabel dv5l = new DeviceVariable5ParamsLabel();
            DeviceVariable5ParamsHelp dv5h = new DeviceVariable5ParamsHelp();

            // Index 2 again picks the default classification from this block's list.
            List<SydaRio.DtmManager.Parameter.Types.EnumerationEntry> DeviceVariable5ClassificationEntries = dv5h.ClassEntries;
            SydaRio.DtmManager.Parameter.Types.EnumerationOnlineParameter _DeviceVariable5Classification =
                _onlineDataset.AddEnumParameter(dv5._Classification, dv5l.Classification_Label,
                DeviceVariable5ClassificationEntries, DeviceVariable5ClassificationEntries[2], C(string.Empty),
                true, true, true, false, false);
            
            _DeviceVariable5Classification.Description = dv5h.Classification_Help;

            List<SydaRio.DtmManager.Parameter.Types.EnumerationEntry> DeviceVariable5UnitEntries = dv5h.UnitEntries;
            SydaRio.DtmManager.Parameter.Types.EnumerationOnlineParameter _DeviceVariable5Unit =
                _onlineDataset.AddEnumParameter(dv5._Unit, dv5l.Unit_Label,
                DeviceVariable5UnitEntries, DeviceVariable5UnitEntries[11], C(string.Empty),
                true, true, true, false, false);
            
            _DeviceVariable5Unit.Description = dv5h.Unit_Help;

            // The value keeps the live-value flags and the N3 format used by every device variable
            // value.
            SydaRio.DtmManager.Parameter.Types.FloatOnlineParameter _DeviceVariable5Value =
                _onlineDataset.AddFloatParameter(dv5._Value, dv5l.Value_Label, 0F, C(string.Empty),
                false, true, false, false, true);
            
            _DeviceVariable5Value.Description = dv5h.Value_Help;
            _DeviceVariable5Value.DisplayFormat = "N3";

            SydaRio.DtmManager.Parameter.Types.FloatOnlineParameter _DeviceVariable5USL =
                _onlineDataset.AddFloatParameter(dv5._USL, dv5l.USL_Label, 200F, C(string.Empty),
                true, true, true, false, false);
            
            _DeviceVariable5USL.Description = dv5h.USL_Help;
            _DeviceVariable5USL.DisplayFormat = "N3";

            SydaRio.DtmManager.Parameter.Types.FloatOnlineParameter _DeviceVariable5LSL =
                _onlineDataset.AddFloatParameter(dv5._LSL, dv5l.LSL_Label, -200F, C(string.Empty),
                true, true, true, false, false);
            
            _DeviceVariable5LSL.Description = dv5h.LSL_Help;
            _DeviceVariable5LSL.DisplayFormat = "N3";

            SydaRio.DtmManager.Parameter.Types.FloatOnlineParameter _DeviceVariable5MinimumSpan =
                _onlineDataset.AddFloatParameter(dv5._MinimumSpan, dv5l.MinimumSpan_Label, 4F, C(string.Empty),
                true, true, true, false, false);
            
            _DeviceVariable5MinimumSpan.Description = dv5h.MinimumSpan_Help;
            _DeviceVariable5MinimumSpan.DisplayFormat = "N3";

            // The scaling factor again starts at 1 within bounds of -10 to +10, and its display
            // and edit formats are both N6.
            SydaRio.DtmManager.Parameter.Types.FloatOnlineParameter _DeviceVariable5scaling_factor =
                _onlineDataset.AddFloatParameter(dv5._scaling_factor, dv5l.scaling_factor_Label, 1f, C(string.Empty),
                true, true, true, false, false);
            
            _DeviceVariable5scaling_factor.Description = dv5h.scaling_factor_Help;
            _DeviceVariable5scaling_factor.DisplayFormat = "N6";
            _DeviceVariable5scaling_factor.EditFormat = "N6";
            _DeviceVariable5scaling_factor.MinimumValue = -1.0E+1F;
            _DeviceVariable5scaling_factor.MaximumValue = +1.0E+1F;

            SydaRio.DtmManager.Parameter.Types.FloatOnlineParameter _DeviceVariable5URV =
                _onlineDataset.AddFloatParameter(dv5._URV, dv5l.URV_Label, 200F, C(string.Empty),
                true, true, true, false, false);
            
            _DeviceVariable5URV.Description = dv5h.URV_Help;
            _DeviceVariable5URV.DisplayFormat = "N3";

            SydaRio.DtmManager.Parameter.Types.FloatOnlineParameter _DeviceVariable5LRV =
                _onlineDataset.AddFloatParameter(dv5._LRV, dv5l.LRV_Label, 0F, C(string.Empty),
                true, true, true, false, false);
            
            _DeviceVariable5LRV.Description = dv5h.LRV_Help;
            _DeviceVariable5LRV.DisplayFormat = "N3";

            // 30010 is 30000 + 5 × 2, the highest base default in the method. A seventh block at
            // the same stride would take 30012, 40012 and 50012.
            SydaRio.DtmManager.Parameter.Types.UShortOnlineParameter _DeviceVariable5register_address =
                _onlineDataset.AddUShortParameter(dv5._register_address, dv5l.register_address_Label, 30010, C(string.Empty), true, true, true, false, false);
            _DeviceVariable5register_address.Description = dv5h.register_address_Help;

            SydaRio.DtmManager.Parameter.Types.UShortOnlineParameter _DeviceVariable5upper_register_address =
                _onlineDataset.AddUShortParameter(dv5._upper_register_address, dv5l.upper_register_address_Label, 40010, C(string.Empty), true, true, true, false, false);
            _DeviceVariable5upper_register_address.Description = dv5h.upper_register_address_Help;

            SydaRio.DtmManager.Parameter.Types.UShortOnlineParameter _DeviceVariable5lower_register_address =
                _onlineDataset.AddUShortParameter(dv5._lower_register_address, dv5l.lower_register_address_Label, 50010, C(string.Empty), true, true, true, false, false);
            _DeviceVariable5lower_register_address.Description = dv5h.lower_register_address_Help;

            // The default unit reuses DeviceVariable5UnitEntries at index 11, so it starts on the
            // same entry as this block's unit.
            SydaRio.DtmManager.Parameter.Types.EnumerationOnlineParameter _default_unit5 =
                _onlineDataset.AddEnumParameter(dv5._default_unit, dv5l.default_unit_Label, DeviceVariable5UnitEntries, DeviceVariable5UnitEntries[11], C(string.Empty),
                true, true, true, false, false);
            _default_unit5.Description = dv5h.default_unit_Help;

            List<SydaRio.DtmManager.Parameter.Types.EnumerationEntry> DeviceVariable5modbus_fun_codeEntries = dv5h.modbus_fun_code_Entries;
            SydaRio.DtmManager.Parameter.Types.EnumerationOnlineParameter _DeviceVariable5modbus_fun_code =
                _onlineDataset.AddEnumParameter(dv5._modbus_fun_code, dv5l.modbus_fun_code_Label,
                DeviceVariable5modbus_fun_codeEntries, DeviceVariable5modbus_fun_codeEntries[0], C(string.Empty),
                true, true, true, false, false);
            _DeviceVariable5modbus_fun_code.Description = dv5h.modbus_fun_code_Help;

            // The last data type lookup in this method also uses index 18, so this list needs at
            // least 19 entries as well.
            List<SydaRio.DtmManager.Parameter.Types.EnumerationEntry> DeviceVariable5modbus_reg_data_typeEntries = dv5h.modbus_reg_data_type_Entries;
            SydaRio.DtmManager.Parameter.Types.EnumerationOnlineParameter _DeviceVariable5modbus_reg_data_type =
                _onlineDataset.AddEnumParameter(dv5._modbus_reg_data_type, dv5l.modbus_reg_data_type_Label,
                DeviceVariable5modbus_reg_data_typeEntries, DeviceVariable5modbus_reg_data_typeEntries[18], C(string.Empty), true, true, true, false, false);
            _DeviceVariable5modbus_reg_data_type.Description = dv5h.modbus_reg_data_type_Help;
        }

        /// <summary>
        /// Adds the identification, revision, tag, date, write protect, polling and loop current
        /// parameters. It also adds the preamble counts, the four variable code selections and the
        /// three device-specific status bytes.
        /// </summary>
        public void AddOtherParameters()
        {
            // From here on, the IDs are string literals written inline rather than fields of an ID
            // object. A misspelled ID therefore still compiles and simply registers under a
            // different key. The distributor default is the first entry of the help class list.
            List<SydaRio.DtmManager.Parameter.Types.EnumerationEntry> externalLabelEntries = UCOMVHelp.PrivateLabelDistributorEntries;
            // This parameter and the other identification values below pass false as their first
            // and third flags. Tag, descriptor, message, date and similar parameters pass true for
            // those flags.
            SydaRio.DtmManager.Parameter.Types.EnumerationOnlineParameter pExternalLabel = _onlineDataset.AddEnumParameter(
                "private_label_distributor", UCOMVLabel.private_label_distributor_label,
                externalLabelEntries, externalLabelEntries[0], C(string.Empty),
                false, true, false, false, false
            );
            pExternalLabel.Description = UCOMVHelp.private_label_distributor_help;

            List<SydaRio.DtmManager.Parameter.Types.EnumerationEntry> expandedDevTypeEntries = UCOMVHelp.ExpandedDeviceTypeEntries;
            // The device type default uses the literal index 21, so ExpandedDeviceTypeEntries must
            // hold at least 22 entries or this lookup throws ArgumentOutOfRangeException before
            // the parameter is added.
            SydaRio.DtmManager.Parameter.Types.EnumerationOnlineParameter pExpandedDevType = _onlineDataset.AddEnumParameter(
                "device_type", UCOMVLabel.device_type_label,
                expandedDevTypeEntries, expandedDevTypeEntries[21], C(string.Empty),
                false, true, false, false, false
            );
            pExpandedDevType.Description = UCOMVHelp.expanded_device_type_help;

            // UInt32.MaxValue / 256 is 4294967295 / 256. Integer division gives 16777215, which is
            // 0xFFFFFF, the largest value that fits in 24 bits. That is why the display format
            // below is six hex digits.
            SydaRio.DtmManager.Parameter.Types.UIntOnlineParameter pDeviceUid = _onlineDataset.AddUIntParameter(
                "device_id", UCOMVLabel.device_id_label,
                UInt32.MaxValue / 256, C(string.Empty),
                false, true, false, false, false
            );
            pDeviceUid.Description = UCOMVHelp.device_id_help;
            // X6 shows the ID as six uppercase hex digits, so the default appears as FFFFFF. A
            // value wider than 24 bits would print with more digits.
            pDeviceUid.DisplayFormat = "X6";

            // byte.MinValue is 0, so the count starts at 0. It uses the same flags as the other
            // identification values in this method.
            SydaRio.DtmManager.Parameter.Types.ByteOnlineParameter pMaxNoOfDeviceVariables = _onlineDataset.AddByteParameter(
                "max_num_device_variables", UCOMVLabel.max_num_device_variables_label,
                byte.MinValue, C(string.Empty),
                false, true, false, false, false
            );
            pMaxNoOfDeviceVariables.Description = UCOMVHelp.max_num_device_variables_help;

            // ushort.MinValue is 0, so the counter starts at its lowest possible value of 0. No
            // bounds are set beyond those the ushort type itself allows.
            SydaRio.DtmManager.Parameter.Types.UShortOnlineParameter pConfigurationChangeCounter = _onlineDataset.AddUShortParameter(
                "config_change_counter", UCOMVLabel.config_change_counter_label,
                ushort.MinValue, C(string.Empty),
                false, true, false, false, false
            );
            pConfigurationChangeCounter.Description = UCOMVHelp.config_change_counter_help;

            // The tag, long tag, descriptor and message all start from strings made only of
            // question marks. Each one receives its own MaximumLength after creation.
            SydaRio.DtmManager.Parameter.Types.StringOnlineParameter pTag = _onlineDataset.AddStringParameter(
                "tag", UCOMVLabel.tag_label,
                "??????", C(string.Empty),
                true, true, true, false, false
            );
            pTag.Description = UCOMVHelp.tag_help;
            // This caps the tag at 8 characters. The six-character default fits within the cap.
            pTag.MaximumLength = 8U;

            SydaRio.DtmManager.Parameter.Types.StringOnlineParameter pLongTag = _onlineDataset.AddStringParameter(
                "LongTag", UCOMVLabel.longTag_label,
                "???????", C(string.Empty),
                true, true, true, false, false
            );
            pLongTag.Description = UCOMVHelp.longTag_help;
            // This caps the long tag at 32 characters. The seven-character default fits within the
            // cap.
            pLongTag.MaximumLength = 32U;



            // The default DateTime is built from year, month and day only, so its time part is
            // midnight and its Kind is DateTimeKind.Unspecified.
            SydaRio.DtmManager.Parameter.Types.DateTimeOnlineParameter pDate = _onlineDataset.AddDateTimeParameter(
                "Date", UCOMVLabel.Date_label,
                new DateTime(1900, 1, 1), C(string.Empty),
                true, true, true, false, false
            );
            pDate.Description = UCOMVHelp.Date_help;

            // Write protect starts on the first entry of its list and uses the setting flags true,
            // true, true, false, false, like the tag and descriptor.
            List<SydaRio.DtmManager.Parameter.Types.EnumerationEntry> writeProtectEntries = UCOMVHelp.WriteProtectEntries;
            SydaRio.DtmManager.Parameter.Types.EnumerationOnlineParameter pWriteProtect = _onlineDataset.AddEnumParameter(
                "write_protect", UCOMVLabel.WriteProtect_label,
                writeProtectEntries, writeProtectEntries[0], C(string.Empty),
                true, true, true, false, false
            );
            pWriteProtect.Description = UCOMVHelp.WriteProtect_help;

            SydaRio.DtmManager.Parameter.Types.StringOnlineParameter pDescriptor = _onlineDataset.AddStringParameter(
                "Descriptor", UCOMVLabel.Descriptor_label,
                "??????", C(string.Empty),
                true, true, true, false, false
            );
            pDescriptor.Description = UCOMVHelp.Descriptor_help;
            // This caps the descriptor at 16 characters.
            pDescriptor.MaximumLength = 16U;

            // Message and long tag share the 32-character cap. That is twice the descriptor's 16
            // characters and four times the tag's 8.
            SydaRio.DtmManager.Parameter.Types.StringOnlineParameter pMessageString = _onlineDataset.AddStringParameter(
                "MessageString", UCOMVLabel.MessageString_label,
                "??????", C(string.Empty),
                true, true, true, false, false
            );
            pMessageString.Description = UCOMVHelp.MessageString_help;
            // This caps the message at 32 characters.
            pMessageString.MaximumLength = 32U;


            // The final assembly number starts at 0u, which is exactly the minimum bound set a few
            // lines below, so the default lies on the lower edge of its range.
            SydaRio.DtmManager.Parameter.Types.UIntOnlineParameter pFinalAssemblyNumber = _onlineDataset.AddUIntParameter(
                "FinalAssemblyNumber", UCOMVLabel.FinalAssemblyNumber_label,
                0u, C(string.Empty),
                true, true, true, false, false
            );
            pFinalAssemblyNumber.Description = UCOMVHelp.FinalAssemblyNumber_help;
            // The same 24-bit cap as the device ID, 16777215, applies here. D8 pads it to eight
            // decimal digits, so the cap shows as 16777215 and zero shows as 00000000.
            pFinalAssemblyNumber.MaximumValue = UInt32.MaxValue / 256;
            pFinalAssemblyNumber.MinimumValue = 0u;
            pFinalAssemblyNumber.EditFormat = "D8";
            pFinalAssemblyNumber.DisplayFormat = "D8";

            // The universal revision starts at 7, and the transmitter, software and hardware
            // revisions below start at 1. All four use the identification flags false, true,
            // false, false, false, and none gets bounds beyond the byte range of 0 to 255.
            SydaRio.DtmManager.Parameter.Types.ByteOnlineParameter pUniversalCommandSpecificationRevision = _onlineDataset.AddByteParameter(
                "universal_revision", UCOMVLabel.universal_revision_label,
                7, C(string.Empty),
                false, true, false, false, false
            );
            pUniversalCommandSpecificationRevision.Description = UCOMVHelp.universal_revision_help;

            SydaRio.DtmManager.Parameter.Types.ByteOnlineParameter pDeviceRevision = _onlineDataset.AddByteParameter(
                "transmitter_revision", UCOMVLabel.transmitter_revision_label,
                1, C(string.Empty),
                false, true, false, false, false
            );
            pDeviceRevision.Description = UCOMVHelp.transmitter_revision_help;
            SydaRio.DtmManager.Parameter.Types.ByteOnlineParameter pDeviceSoftwareRevision = _onlineDataset.AddByteParameter(
                "software_revision", UCOMVLabel.software_revision_label,
                1, C(string.Empty),
                false, true, false, false, false
            );
            pDeviceSoftwareRevision.Description = UCOMVHelp.software_revision_help;
            SydaRio.DtmManager.Parameter.Types.ByteOnlineParameter pDeviceHardwareRevision = _onlineDataset.AddByteParameter(
                "hardware_revision", UCOMVLabel.hardware_revision_label,
                1, C(string.Empty),
                false, true, false, false, false
            );
            pDeviceHardwareRevision.Description = UCOMVHelp.hardware_revision_help;

            // The polling address starts on the first entry of its list and uses the
            // identification flags, unlike write protect and the tags.
            List<SydaRio.DtmManager.Parameter.Types.EnumerationEntry> pollingAddressEntries = UCOMVHelp.PollingAddressEntries;
            SydaRio.DtmManager.Parameter.Types.EnumerationOnlineParameter pPollingAddress = _onlineDataset.AddEnumParameter(
                "polling_address", UCOMVLabel.polling_address_label,
                pollingAddressEntries, pollingAddressEntries[0], C(string.Empty),
                false, true, false, false, false
            );
            pPollingAddress.Description = UCOMVHelp.polling_address_help;


            // The list comes from the help property exactly as it is named there. The mode starts
            // on its first entry.
            List<SydaRio.DtmManager.Parameter.Types.EnumerationEntry> loopCurrentModeEntries = UCOMVHelp.LoopCuerrentModeEntrties;
            // This passes true as its third flag while its first flag is false. That combination
            // is not used by any other parameter here.
            SydaRio.DtmManager.Parameter.Types.EnumerationOnlineParameter pLoopCurrentMode = _onlineDataset.AddEnumParameter(
                "loop_current_mode", UCOMVLabel.loop_current_mode_label,
                loopCurrentModeEntries, loopCurrentModeEntries[0], C(string.Empty),
                false, true, true, false, false
            );
            pLoopCurrentMode.Description = UCOMVHelp.loop_current_mode_help;

            // Request preambles default to 5 and use the identification flags. Response preambles,
            // next, use the setting flags with the same default of 5.
            SydaRio.DtmManager.Parameter.Types.ByteOnlineParameter pNumberOfRequestPreambles = _onlineDataset.AddByteParameter(
                "request_preambles", UCOMVLabel.request_preambles_label,
                5, C(string.Empty),
                false, true, false, false, false
            );
            pNumberOfRequestPreambles.Description = UCOMVHelp.request_preambles_help;

            SydaRio.DtmManager.Parameter.Types.ByteOnlineParameter pNumberOfResponsePreambles = _onlineDataset.AddByteParameter(
                "response_preambles", UCOMVLabel.response_preambles_label,
                5, C(string.Empty),
                true, true, true, false, false
            );
            pNumberOfResponsePreambles.Description = UCOMVHelp.response_preambles_help;
            // Response preambles are kept within the range 5 to 20, and the default of 5 sits at
            // the lower end. Request preambles are created in the same way but with no bounds set.
            pNumberOfResponsePreambles.MinimumValue = 5;  //最小响应前导符
            pNumberOfResponsePreambles.MaximumValue = 20; //最大响应前导符

            // One list serves all four variable code parameters, with defaults at indexes 0, 1, 2
            // and 3. The four therefore start on four different entries, and the list needs at
            // least four entries. Changing this list changes the choices of all four parameters at
            // once.
            List<SydaRio.DtmManager.Parameter.Types.EnumerationEntry> primaryVariableCodeEntries = CCOMVH.DeviceVariableCodeEntries;
            SydaRio.DtmManager.Parameter.Types.EnumerationOnlineParameter pPrimaryVariableCode = _onlineDataset.AddEnumParameter(
                "primary_variable_code", CCOMVL.primary_variable_code_label,
                primaryVariableCodeEntries, primaryVariableCodeEntries[0], C(string.Empty),
                true, true, true, false, false
            );
            pPrimaryVariableCode.Description = CCOMVH.primary_variable_code_help;

            SydaRio.DtmManager.Parameter.Types.EnumerationOnlineParameter pSecondaryVariableCode = _onlineDataset.AddEnumParameter(
                "secondary_variable_code", CCOMVL.secondary_variable_code_label,
                primaryVariableCodeEntries, primaryVariableCodeEntries[1], C(string.Empty),
                true, true, true, false, false
            );
            pSecondaryVariableCode.Description = CCOMVH.secondary_variable_code_help;

            SydaRio.DtmManager.Parameter.Types.EnumerationOnlineParameter pTertiaryVariableCode = _onlineDataset.AddEnumParameter(
                "tertiary_variable_code", CCOMVL.tertiary_variable_code_label,
                primaryVariableCodeEntries, primaryVariableCodeEntries[2], C(string.Empty),
                true, true, true, false, false
            );
            pTertiaryVariableCode.Description = CCOMVH.tertiary_variable_code_help;

            // Index 3 is the highest of the four code defaults, so it is the one that sets the
            // minimum list length of four.
            SydaRio.DtmManager.Parameter.Types.EnumerationOnlineParameter pQuaternaryVariableCode = _onlineDataset.AddEnumParameter(
                "quaternary_variable_code", CCOMVL.quaternary_variable_code_label,
                primaryVariableCodeEntries, primaryVariableCodeEntries[3], C(string.Empty),
                true, true, true, false, false
            );
            pQuaternaryVariableCode.Description = CCOMVH.quaternary_variable_code_help;

            // The three status bytes are live values, like the measured variables, with true as
            // their fifth flag.
            SydaRio.DtmManager.Parameter.Types.ByteOnlineParameter pExtendedDeviceStatus0 = _onlineDataset.AddByteParameter(
                "device_specific_status_0", UCOMVLabel.device_specific_status_0_label,
                0, C(string.Empty),
                false, true, false, false, true
            );
            // Status bytes 1 and 2 repeat the setup of status byte 0: a default of 0 and the flags
            // false, true, false, false, true.
            SydaRio.DtmManager.Parameter.Types.ByteOnlineParameter pExtendedDeviceStatus1 = _onlineDataset.AddByteParameter(
                "device_specific_status_1", UCOMVLabel.device_specific_status_1_label,
                0, C(string.Empty),
                false, true, false, false, true
            );
            SydaRio.DtmManager.Parameter.Types.ByteOnlineParameter pExtendedDeviceStatus2 = _onlineDataset.AddByteParameter(
                "device_specific_status_2", UCOMVLabel.device_specific_status_2_label,
                0, C(string.Empty),
                false, true, false, false, true
            );
        }

        /// <summary>
        /// Adds the Modbus-side settings: operation mode, slave address, serial framing, CRC order,
        /// frame idle time, status register and the PV range source. It also adds the coil and
        /// register test values, the restore selection, and the alarm and saturation currents with
        /// the bounds that tie them together. The current bounds at the end depend on all four
        /// current parameters already existing.
        /// </summary>
        public void AddSpecialCommandParameters()
        {
            // Every parameter in this method reaches its label and help through the fully
            // qualified Variable.SpecialCommand classes, and every ID is a string literal.
            // Operation mode starts on the first entry of its list.
            SydaRio.DtmManager.Parameter.Types.EnumerationOnlineParameter _Operation_mode =
                _onlineDataset.AddEnumParameter("operation_mode", Variable.SpecialCommand.Label.SpecialCommandVariableLabel.Operation_mode_Label, Variable.SpecialCommand.Help.SpecialCommandVariableHelp.Operation_mode_Entries, Variable.SpecialCommand.Help.SpecialCommandVariableHelp.Operation_mode_Entries[0], C(string.Empty), true, true, true, false, false);
            
            _Operation_mode.Description = Variable.SpecialCommand.Help.SpecialCommandVariableHelp.Operation_mode_Help;

            SydaRio.DtmManager.Parameter.Types.UShortOnlineParameter _Modbus_Address =
                _onlineDataset.AddUShortParameter("modbus_Address", Variable.SpecialCommand.Label.SpecialCommandVariableLabel.Modbus_Address_Label, 1, C(string.Empty), true, true, true, false, false);
            
            _Modbus_Address.Description = Variable.SpecialCommand.Help.SpecialCommandVariableHelp.Modbus_Address_Help;
            // The Modbus slave address is kept within the range 1 to 247, and the default is 1.
            _Modbus_Address.MinimumValue = 1;  //本机地址最小值
            _Modbus_Address.MaximumValue = 247; //本机地址最大值

            // The baud rate default uses index 3, so Modbus_Baud_Rate_Entries must hold at least
            // four entries for this lookup to succeed.
            SydaRio.DtmManager.Parameter.Types.EnumerationOnlineParameter _Modbus_Baud_Rate =
                _onlineDataset.AddEnumParameter("modbus_Baud_Rate", Variable.SpecialCommand.Label.SpecialCommandVariableLabel.Modbus_Baud_Rate_Label, Variable.SpecialCommand.Help.SpecialCommandVariableHelp.Modbus_Baud_Rate_Entries, Variable.SpecialCommand.Help.SpecialCommandVariableHelp.Modbus_Baud_Rate_Entries[3], C(string.Empty), true, true, true, false, false);
            
            _Modbus_Baud_Rate.Description = Variable.SpecialCommand.Help.SpecialCommandVariableHelp.Modbus_Baud_Rate_Help;

            // The data bits default uses index 1, so that list needs at least two entries.
            SydaRio.DtmManager.Parameter.Types.EnumerationOnlineParameter _Modbus_Data_Bits =
                _onlineDataset.AddEnumParameter("modbus_Data_Bits", Variable.SpecialCommand.Label.SpecialCommandVariableLabel.Modbus_Data_Bits_Label, Variable.SpecialCommand.Help.SpecialCommandVariableHelp.Modbus_Data_Bits_Entries, Variable.SpecialCommand.Help.SpecialCommandVariableHelp.Modbus_Data_Bits_Entries[1], C(string.Empty), true, true, true, false, false);
            
            _Modbus_Data_Bits.Description = Variable.SpecialCommand.Help.SpecialCommandVariableHelp.Modbus_Data_Bits_Help;

            // Parity, stop bits, CRC order and frame idle time all start on the first entry of
            // their lists, and all use the setting flags true, true, true, false, false.
            SydaRio.DtmManager.Parameter.Types.EnumerationOnlineParameter _Modbus_Parity =
                _onlineDataset.AddEnumParameter("modbus_Parity", Variable.SpecialCommand.Label.SpecialCommandVariableLabel.Modbus_Parity_Label, Variable.SpecialCommand.Help.SpecialCommandVariableHelp.Modbus_Parity_Entries, Variable.SpecialCommand.Help.SpecialCommandVariableHelp.Modbus_Parity_Entries[0], C(string.Empty), true, true, true, false, false);
            
            _Modbus_Parity.Description = Variable.SpecialCommand.Help.SpecialCommandVariableHelp.Modbus_Parity_Help;

            SydaRio.DtmManager.Parameter.Types.EnumerationOnlineParameter _Modbus_Stop_Bits =
                _onlineDataset.AddEnumParameter("modbus_Stop_Bits", Variable.SpecialCommand.Label.SpecialCommandVariableLabel.Modbus_Stop_Bits_Label, Variable.SpecialCommand.Help.SpecialCommandVariableHelp.Modbus_Stop_Bits_Entries, Variable.SpecialCommand.Help.SpecialCommandVariableHelp.Modbus_Stop_Bits_Entries[0], C(string.Empty), true, true, true, false, false);
            
            _Modbus_Stop_Bits.Description = Variable.SpecialCommand.Help.SpecialCommandVariableHelp.Modbus_Stop_Bits_Help;

            SydaRio.DtmManager.Parameter.Types.EnumerationOnlineParameter _Modbus_CRC_Order =
                _onlineDataset.AddEnumParameter("modbus_CRC_Order", Variable.SpecialCommand.Label.SpecialCommandVariableLabel.Modbus_CRC_Order_Label, Variable.SpecialCommand.Help.SpecialCommandVariableHelp.Modbus_CRC_Order_Entries, Variable.SpecialCommand.Help.SpecialCommandVariableHelp.Modbus_CRC_Order_Entries[0], C(string.Empty), true, true, true, false, false);
                        
            _Modbus_CRC_Order.Description = Variable.SpecialCommand.Help.SpecialCommandVariableHelp.Modbus_CRC_Order_Help;

            SydaRio.DtmManager.Parameter.Types.EnumerationOnlineParameter _Modbus_Frame_Idle_Time =
                _onlineDataset.AddEnumParameter("modbus_Frame_Idle_Time", Variable.SpecialCommand.Label.SpecialCommandVariableLabel.Modbus_Frame_Idle_Time_Label, Variable.SpecialCommand.Help.SpecialCommandVariableHelp.Modbus_Frame_Idle_Time_Entries, Variable.SpecialCommand.Help.SpecialCommandVariableHelp.Modbus_Frame_Idle_Time_Entries[0], C(string.Empty), true, true, true, false, false);
            
            _Modbus_Frame_Idle_Time.Description = Variable.SpecialCommand.Help.SpecialCommandVariableHelp.Modbus_Frame_Idle_Time_Help;

            // The status register defaults to 10000, below the 30000 range used by the device
            // variable registers.
            SydaRio.DtmManager.Parameter.Types.UShortOnlineParameter _Device_status_register_address =
                _onlineDataset.AddUShortParameter("device_status_register_address", Variable.SpecialCommand.Label.SpecialCommandVariableLabel.Device_status_register_address_Label, 10000, C(string.Empty), true, true, true, false, false);
            
            _Device_status_register_address.Description = Variable.SpecialCommand.Help.SpecialCommandVariableHelp.Device_status_register_address_Help;

            // The bit pattern starts on the first entry of its list and has no link to the status
            // register address above other than sitting next to it.
            SydaRio.DtmManager.Parameter.Types.EnumerationOnlineParameter _Device_status_bit_pattern =
                _onlineDataset.AddEnumParameter("device_status_bit_pattern", Variable.SpecialCommand.Label.SpecialCommandVariableLabel.Device_status_bit_pattern_Label, Variable.SpecialCommand.Help.SpecialCommandVariableHelp.Device_status_bit_pattern_Entries, Variable.SpecialCommand.Help.SpecialCommandVariableHelp.Device_status_bit_pattern_Entries[0], C(string.Empty), true, true, true, false, false);
            
            _Device_status_bit_pattern.Description = Variable.SpecialCommand.Help.SpecialCommandVariableHelp.Device_status_bit_pattern_Help;

            // The range source and the range option each start on their first entry.
            SydaRio.DtmManager.Parameter.Types.EnumerationOnlineParameter _Pv_range_source =
                _onlineDataset.AddEnumParameter("pv_range_source", Variable.SpecialCommand.Label.SpecialCommandVariableLabel.Pv_range_source_Label, Variable.SpecialCommand.Help.SpecialCommandVariableHelp.Pv_range_source_Entries, Variable.SpecialCommand.Help.SpecialCommandVariableHelp.Pv_range_source_Entries[0], C(string.Empty), true, true, true, false, false);
                        
            _Pv_range_source.Description = Variable.SpecialCommand.Help.SpecialCommandVariableHelp.Pv_range_source_Help;

            SydaRio.DtmManager.Parameter.Types.EnumerationOnlineParameter _Pv_range_opt =
                _onlineDataset.AddEnumParameter("pv_range_opt", Variable.SpecialCommand.Label.SpecialCommandVariableLabel.Pv_range_opt_Label, Variable.SpecialCommand.Help.SpecialCommandVariableHelp.Pv_range_opt_Entries, Variable.SpecialCommand.Help.SpecialCommandVariableHelp.Pv_range_opt_Entries[0], C(string.Empty), true, true, true, false, false);
            
            _Pv_range_opt.Description = Variable.SpecialCommand.Help.SpecialCommandVariableHelp.Pv_range_opt_Help;

            // Index 18 matches the default data type of the six device variable registers, so this
            // list also needs at least 19 entries.
            SydaRio.DtmManager.Parameter.Types.EnumerationOnlineParameter _Pv_range_reg_data_type =
                _onlineDataset.AddEnumParameter("pv_range_reg_data_type", Variable.SpecialCommand.Label.SpecialCommandVariableLabel.Pv_range_reg_data_type_Label, Variable.SpecialCommand.Help.SpecialCommandVariableHelp.Pv_range_reg_data_type_Entries, Variable.SpecialCommand.Help.SpecialCommandVariableHelp.Pv_range_reg_data_type_Entries[18], C(string.Empty), true, true, true, false, false);
                        
            _Pv_range_reg_data_type.Description = Variable.SpecialCommand.Help.SpecialCommandVariableHelp.Pv_range_reg_data_type_Help;

            // The coil address is the first of five parameters in the class whose second flag is
            // false: coil address, coil length, coils write, registers type option and registers
            // address. Every other parameter passes true there, including the coil and register
            // values.
            SydaRio.DtmManager.Parameter.Types.UShortOnlineParameter _Coil_address =
                _onlineDataset.AddUShortParameter("coil_address", Variable.SpecialCommand.Label.SpecialCommandVariableLabel.Coil_address_Label, 0, C(string.Empty), true, false, true, false, false);
            
            _Coil_address.Description = Variable.SpecialCommand.Help.SpecialCommandVariableHelp.Coil_address_Help;
            
            SydaRio.DtmManager.Parameter.Types.UShortOnlineParameter _Coil_length =
                _onlineDataset.AddUShortParameter("coil_length", Variable.SpecialCommand.Label.SpecialCommandVariableLabel.Coil_length_Label, 1, C(string.Empty), true, false, true, false, false);
            
            _Coil_length.Description = Variable.SpecialCommand.Help.SpecialCommandVariableHelp.Coil_length_Help;
            // The coil count is kept within the range 1 to 32, and the default is 1.
            _Coil_length.MinimumValue = 1;  //线圈数量最小值
            _Coil_length.MaximumValue = 32; //线圈数量最大值

            // The four coil value parameters widen in type: byte, ushort, uint, uint. The byte
            // parameter covers up to 8 bits and the uint parameters cover up to 32 bits. The 32
            // bits match the coil length maximum.
            SydaRio.DtmManager.Parameter.Types.ByteOnlineParameter _Coil_value_1 =
                _onlineDataset.AddByteParameter("coil_value_1", Variable.SpecialCommand.Label.SpecialCommandVariableLabel.Coil_value_1_Label, 0, C(string.Empty), true, true, true, false, false);
            
            _Coil_value_1.Description = Variable.SpecialCommand.Help.SpecialCommandVariableHelp.Coil_value_1_Help;

            // A ushort holds 16 bits, twice the 8 bits of the byte used for the first coil value.
            SydaRio.DtmManager.Parameter.Types.UShortOnlineParameter _Coil_value_2 =
                _onlineDataset.AddUShortParameter("coil_value_2", Variable.SpecialCommand.Label.SpecialCommandVariableLabel.Coil_value_2_Label, 0, C(string.Empty), true, true, true, false, false);
            
            _Coil_value_2.Description = Variable.SpecialCommand.Help.SpecialCommandVariableHelp.Coil_value_2_Help;

            // coil_value_3 and coil_value_4 are both uint, so each holds up to 32 bits. Both start
            // at 0.
            SydaRio.DtmManager.Parameter.Types.UIntOnlineParameter _Coil_value_3 =
                _onlineDataset.AddUIntParameter("coil_value_3", Variable.SpecialCommand.Label.SpecialCommandVariableLabel.Coil_value_3_Label, 0, C(string.Empty), true, true, true, false, false);
            
            _Coil_value_3.Description = Variable.SpecialCommand.Help.SpecialCommandVariableHelp.Coil_value_3_Help;

            SydaRio.DtmManager.Parameter.Types.UIntOnlineParameter _Coil_value_4 =
                _onlineDataset.AddUIntParameter("coil_value_4", Variable.SpecialCommand.Label.SpecialCommandVariableLabel.Coil_value_4_Label, 0, C(string.Empty), true, true, true, false, false);
            
            _Coil_value_4.Description = Variable.SpecialCommand.Help.SpecialCommandVariableHelp.Coil_value_4_Help;

            // The coils write selection starts on the first entry of its list and has its second
            // flag false, like the coil address and length.
            List<SydaRio.DtmManager.Parameter.Types.EnumerationEntry> coilsWriteEntries = Variable.SpecialCommand.Help.SpecialCommandVariableHelp.Coils_write_Entries;
            SydaRio.DtmManager.Parameter.Types.EnumerationOnlineParameter _Coils_write =
                _onlineDataset.AddEnumParameter("coils_write", Variable.SpecialCommand.Label.SpecialCommandVariableLabel.Coils_write_Label, coilsWriteEntries, coilsWriteEntries[0], C(string.Empty), true, false, true, false, false);
            
            _Coils_write.Description = Variable.SpecialCommand.Help.SpecialCommandVariableHelp.Coils_write_Help;

            // The register type option starts on its first entry and has its second flag false,
            // like the other coil and register addressing parameters.
            List<SydaRio.DtmManager.Parameter.Types.EnumerationEntry> registersTypeOptionEntries = Variable.SpecialCommand.Help.SpecialCommandVariableHelp.Registers_type_option_Entries;
            SydaRio.DtmManager.Parameter.Types.EnumerationOnlineParameter _Registers_type_option =
                _onlineDataset.AddEnumParameter("registers_type_option", Variable.SpecialCommand.Label.SpecialCommandVariableLabel.Registers_type_option_Label, registersTypeOptionEntries, registersTypeOptionEntries[0], C(string.Empty), true, false, true, false, false);
            
            _Registers_type_option.Description = Variable.SpecialCommand.Help.SpecialCommandVariableHelp.Registers_type_option_Help;

            // The register address starts at 0 with no bounds set here, unlike the coil length.
            SydaRio.DtmManager.Parameter.Types.UShortOnlineParameter _Registers_address =
                _onlineDataset.AddUShortParameter("registers_address", Variable.SpecialCommand.Label.SpecialCommandVariableLabel.Registers_address_Label, 0, C(string.Empty), true, false, true, false, false);
            
            _Registers_address.Description = Variable.SpecialCommand.Help.SpecialCommandVariableHelp.Registers_address_Help;

            // Each register test value has its own parameter typed to match the register data
            // type. There is one each for signed and unsigned char, short, long, and float. The
            // char values are held in 16-bit short and ushort parameters.
            SydaRio.DtmManager.Parameter.Types.ShortOnlineParameter _Registers_char_value =
                _onlineDataset.AddShortParameter("registers_char_value", Variable.SpecialCommand.Label.SpecialCommandVariableLabel.Registers_char_value_Label, 0, C(string.Empty), true, true, true, false, false);
            
            _Registers_char_value.Description = Variable.SpecialCommand.Help.SpecialCommandVariableHelp.Registers_char_value_Help;

            SydaRio.DtmManager.Parameter.Types.UShortOnlineParameter _Registers_unsigned_char_value =
                _onlineDataset.AddUShortParameter("registers_unsigned_char_value", Variable.SpecialCommand.Label.SpecialCommandVariableLabel.Registers_unsigned_char_value_Label, 0, C(string.Empty), true, true, true, false, false);
            
            _Registers_unsigned_char_value.Description = Variable.SpecialCommand.Help.SpecialCommandVariableHelp.Registers_unsigned_char_value_Help;

            // The C# short type spans -32768 to 32767, and the ushort used for the unsigned values
            // spans 0 to 65535. These are the largest ranges these two test values can take.
            SydaRio.DtmManager.Parameter.Types.ShortOnlineParameter _Registers_short_value =
                _onlineDataset.AddShortParameter("registers_short_value", Variable.SpecialCommand.Label.SpecialCommandVariableLabel.Registers_short_value_Label, 0, C(string.Empty), true, true, true, false, false);
                        
            _Registers_short_value.Description = Variable.SpecialCommand.Help.SpecialCommandVariableHelp.Registers_short_value_Help;

            SydaRio.DtmManager.Parameter.Types.UShortOnlineParameter _Registers_unsigned_short_value =
                _onlineDataset.AddUShortParameter("registers_unsigned_short_value", Variable.SpecialCommand.Label.SpecialCommandVariableLabel.Registers_unsigned_short_value_Label, 0, C(string.Empty), true, true, true, false, false);
                        
            _Registers_unsigned_short_value.Description = Variable.SpecialCommand.Help.SpecialCommandVariableHelp.Registers_unsigned_short_value_Help;

            // The long and unsigned long register values use the dataset's Long and ULong
            // parameter types. Their width comes from that library, not from this code.
            SydaRio.DtmManager.Parameter.Types.LongOnlineParameter _Registers_long_value =
                _onlineDataset.AddLongParameter("registers_long_value", Variable.SpecialCommand.Label.SpecialCommandVariableLabel.Registers_long_value_Label, 0, C(string.Empty), true, true, true, false, false);
            
            _Registers_long_value.Description = Variable.SpecialCommand.Help.SpecialCommandVariableHelp.Registers_long_value_Help;

            SydaRio.DtmManager.Parameter.Types.ULongOnlineParameter _Registers_unsigned_long_value =
                _onlineDataset.AddULongParameter("registers_unsigned_long_value", Variable.SpecialCommand.Label.SpecialCommandVariableLabel.Registers_unsigned_long_value_Label, 0, C(string.Empty), true, true, true, false, false);
                        
            _Registers_unsigned_long_value.Description = Variable.SpecialCommand.Help.SpecialCommandVariableHelp.Registers_unsigned_long_value_Help;



            // The float test value is added only after the integer test values.
            SydaRio.DtmManager.Parameter.Types.FloatOnlineParameter _Registers_float_value =
                _onlineDataset.AddFloatParameter("registers_float_value", Variable.SpecialCommand.Label.SpecialCommandVariableLabel.Registers_float_value_Label, 0.0F, C(string.Empty), true, true, true, false, false);
            
            _Registers_float_value.Description = Variable.SpecialCommand.Help.SpecialCommandVariableHelp.Registers_float_value_Help;

            // The restore selection starts on the first entry of its list and uses the setting
            // flags.
            SydaRio.DtmManager.Parameter.Types.EnumerationOnlineParameter _RestoreIndex =
                _onlineDataset.AddEnumParameter("RestoreIndex", Variable.SpecialCommand.Label.SpecialCommandVariableLabel.RestoreIndex_Label, Variable.SpecialCommand.Help.SpecialCommandVariableHelp.RestoreIndexEntries, Variable.SpecialCommand.Help.SpecialCommandVariableHelp.RestoreIndexEntries[0], C(string.Empty), true, true, true, false, false);
            
            _RestoreIndex.Description = Variable.SpecialCommand.Help.SpecialCommandVariableHelp.RestoreIndex_Help;

            // The four current parameters are created first and bounded only at the end of this
            // method. Their bounds refer to each other's defaults.
            SydaRio.DtmManager.Parameter.Types.FloatOnlineParameter _LowCurrentAlm =
                _onlineDataset.AddFloatParameter("LowAlarmCurrent", Variable.SpecialCommand.Label.SpecialCommandVariableLabel.LowCurrentAlm_Label, 3.75F,
                T("milliamperes"),
                true, true, true, false, false);
            
            _LowCurrentAlm.Description = Variable.SpecialCommand.Help.SpecialCommandVariableHelp.LowCurrentAlm_Help;
            // This sets DefaultValue again to the same 3.75 that was passed at creation. The bound
            // lines at the end of this method read DefaultValue, so it must stay equal to the
            // intended default.
            _LowCurrentAlm.DefaultValue = 3.75F;

            SydaRio.DtmManager.Parameter.Types.FloatOnlineParameter _HighCurrentAlm =
                _onlineDataset.AddFloatParameter("HighAlarmCurrent", Variable.SpecialCommand.Label.SpecialCommandVariableLabel.HighCurrentAlm_Label, 21.75F,
                T("milliamperes"),
                true, true, true, false, false);
            
            _HighCurrentAlm.Description = Variable.SpecialCommand.Help.SpecialCommandVariableHelp.HighCurrentAlm_Help;
            // The high alarm minimum of high saturation is derived from this default. The value
            // 21.75 also caps high saturation at 21.749.
            _HighCurrentAlm.DefaultValue = 21.75F;

            SydaRio.DtmManager.Parameter.Types.FloatOnlineParameter _LowCurrentSat =
                _onlineDataset.AddFloatParameter("LowSaturationCurrent", Variable.SpecialCommand.Label.SpecialCommandVariableLabel.LowCurrentSat_Label, 3.8F,
                T("milliamperes"),
                true, true, true, false, false);
            
            _LowCurrentSat.Description = Variable.SpecialCommand.Help.SpecialCommandVariableHelp.LowCurrentSat_Help;
            // The low alarm maximum of 3.799 is derived from this 3.8 default.
            _LowCurrentSat.DefaultValue = 3.8F;

            SydaRio.DtmManager.Parameter.Types.FloatOnlineParameter _HighCurrentSat =
                _onlineDataset.AddFloatParameter("HighSaturationCurrent", Variable.SpecialCommand.Label.SpecialCommandVariableLabel.HighCurrentSat_Label, 20.8F,
                T("milliamperes"),
                true, true, true, false, false);
            
            _HighCurrentSat.Description = Variable.SpecialCommand.Help.SpecialCommandVariableHelp.HighCurrentSat_Help;
            // The high alarm minimum of 20.801 is derived from this 20.8 default.
            _HighCurrentSat.DefaultValue = 20.8F;


            // These bounds are built from the other parameters' DefaultValue, not from values read
            // from the device. That is why all four current parameters are created and their
            // defaults set before any bound is set. Moving these lines above the DefaultValue
            // assignments would leave the bounds built on whatever default the dataset held then.
            // The 0.001 offsets keep each limit strictly apart from its neighbour. From the
            // defaults, low alarm may range 3.201 to 3.799 mA, since the maximum is 3.8 - 0.001.
            _LowCurrentAlm.MinimumValue = +3.200F + 0.001F;
            // This bound is tied to the low saturation default. Raising that default above 3.8
            // widens the alarm range, and lowering it narrows the range. Because this is float
            // arithmetic, the result is only close to 3.799, not exactly 3.799.
            _LowCurrentAlm.MaximumValue = _LowCurrentSat.DefaultValue - 0.001F;
            // The display shows three decimals while editing keeps six. The default 3.75 therefore
            // shows as 3.750 and edits as 3.750000, and a value such as 3.7505 keeps its fourth
            // decimal while it is edited.
            _LowCurrentAlm.DisplayFormat = "N3";
            _LowCurrentAlm.EditFormat = "N6";

            // High alarm must sit above high saturation. From the defaults the range is 20.801 to
            // 22.999 mA. The upper end is fixed at 23.00 - 0.001.
            _HighCurrentAlm.MinimumValue = _HighCurrentSat.DefaultValue + 0.001F;
            _HighCurrentAlm.MaximumValue = +23.00F - 0.001F;
            // With the defaults, high alarm has 22.999 - 20.801 = 2.198 mA of room.
            _HighCurrentAlm.DisplayFormat = "N3";
            _HighCurrentAlm.EditFormat = "N6";

            // Low saturation must sit above low alarm and stay below 4 mA. From the defaults the
            // range is 3.751 to 3.999 mA. The low alarm bounds on the other side still use 3.8 as
            // the saturation point. A saturation value the user enters is not fed back into those
            // alarm bounds here.
            _LowCurrentSat.MinimumValue = _LowCurrentAlm.DefaultValue + 0.001F;
            _LowCurrentSat.MaximumValue = +04.00F - 0.001F;
            // With the defaults, the low saturation window is 3.999 - 3.751 = 0.248 mA, the
            // narrowest of the four current ranges.
            _LowCurrentSat.DisplayFormat = "N3";
            _LowCurrentSat.EditFormat = "N6";

            // High saturation must sit above 20 mA and below high alarm. From the defaults the
            // range is 20.001 to 21.749 mA, where 21.749 is 21.75 - 0.001. Together, these four
            // bounds keep the default order of alarm low < saturation low < 4 mA and 20 mA <
            // saturation high < alarm high.
            _HighCurrentSat.MinimumValue = +20.00F + 0.001F;
            _HighCurrentSat.MaximumValue = _HighCurrentAlm.DefaultValue - 0.001F;
            // With the defaults, the high saturation window is 21.749 - 20.001 = 1.748 mA. Like
            // the other currents, it displays with N3 and edits with N6.
            _HighCurrentSat.DisplayFormat = "N3";
            _HighCurrentSat.EditFormat = "N6";
        }
    }
}
