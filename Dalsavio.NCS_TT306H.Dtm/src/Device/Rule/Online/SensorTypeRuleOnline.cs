/*
 * Keeps the sensor configuration parameters of an online dataset in step with each other, so that
 * changing one parameter's value reshapes others. SetupReferenceRule registers every pairing of a
 * source id, a target id and a handler on the dataset passed to the constructor; the handlers
 * exist only through those registrations. Each handler reads the changed parameter or the
 * collected referencing parameters and then does one of three things: toggles the target's
 * editable and writable flags, swaps its enumeration entries through UpdateEnumProperty, or
 * recomputes range limits via RangeReference. Several targets receive rules from more than one
 * source, so many handlers check which parameter changed and return early when any value they need
 * is missing.
 */
using SydaRio.DtmManager.Globalization;
using SydaRio.DtmManager.Parameter.Interfaces.Base;
using SydaRio.DtmManager.Parameter.Rules;
using SydaRio.DtmManager.Parameter.Types;
using Dalsavio.NCS_TT306H.Dtm.Shared.Method;
using Dalsavio.NCS_TT306H.Dtm.Shared.VariableID.StandardVariableID.UniversalCommandVariableID;
using System.Collections.Generic;

using Dalsavio.NCS_TT306H.Dtm.Device.Other;

namespace Dalsavio.NCS_TT306H.Dtm.Device.Rule.Online
{
    /// <summary>
    /// Rule set built on RuleBaseOnline; the _onlineDataset used throughout is the dataset handed
    /// to the constructor and passed on to the base class.
    /// </summary>
    internal class SensorTypeRuleOnline : RuleBaseOnline
    {
        /// <summary>
        /// Property id used three ways: as the property whose change triggers each registered rule,
        /// as the one read with GetProperty&lt;int&gt; to fetch current values, and as the one
        /// written when a range handler also resets a parameter's value.
        /// </summary>
        private const ushort ValuePropertyId = 17;
        /// <summary>
        /// Property id that the range handlers write the computed upper limit into; the sensor
        /// range handlers write it on both the upper and the lower range targets.
        /// </summary>
        private const ushort UpperRangePropertyId = 18;
        /// <summary>
        /// Property id for the computed lower limit, written alongside the upper one by the sensor
        /// range handlers and alone by UnitRefLowerRange.
        /// </summary>
        private const ushort LowerRangePropertyId = 19;

        /// <summary>
        /// Supplies the unit, range unit and range value ids used in SetupReferenceRule and in the
        /// two unit range handlers; the sensor range handlers build their own PVID locally instead.
        /// </summary>
        PVID pvID = new PVID();
        /// <summary>
        /// Only passes the dataset to the base class; no rule is active until SetupReferenceRule
        /// has run.
        /// </summary>
        public SensorTypeRuleOnline(OnlineDataset onlineDataset)
            : base(onlineDataset)
        {
        }
        /// <summary>
        /// Every call passes a source id, the value property id, a target id, a constant 0, the
        /// handler and a name string. The same target often appears with several sources. For
        /// example, the upper range value receives rules from the sensor types, the primary
        /// variable code, the range unit and the unit. Its handlers therefore filter on which
        /// parameter changed.
        /// </summary>
        public override void SetupReferenceRule()
        {
            //  sensor_1_type & sensor_1_cold_compensate & sensor_1_rj_preset_value

            _onlineDataset.AddReferenceRule("sensor_1_type", ValuePropertyId, "sensor_1_rj_preset_value", 0, Sensor1AndPresetValueRWProperties, "Sensor1AndPresetValueRWProperties");
            // Both sensor_1_type and sensor_1_cold_compensate feed the same handler for the preset
            // value. The handler needs both values, so a change to either one re-evaluates whether
            // the preset value may be edited.
            _onlineDataset.AddReferenceRule("sensor_1_cold_compensate", ValuePropertyId, "sensor_1_rj_preset_value", 0, Sensor1AndPresetValueRWProperties, "Sensor1ColdCompenSensor1AndPresetValueRWPropertiessateAndRJPresetValueRWProperties");
            //  sensor_2_type & sensor_2_cold_compensate & sensor_2_rj_preset_value
            _onlineDataset.AddReferenceRule("sensor_2_type", ValuePropertyId, "sensor_2_rj_preset_value", 0, Sensor2AndPresetValueRWProperties, "Sensor2AndPresetValueRWProperties");
            // The sensor 2 counterpart of the pair above, using the handler that reads the
            // sensor_2 ids.
            _onlineDataset.AddReferenceRule("sensor_2_cold_compensate", ValuePropertyId, "sensor_2_rj_preset_value", 0, Sensor2AndPresetValueRWProperties, "Sensor2AndPresetValueRWProperties");

            // sensor_1_type & sensor_1_cold_compensate & sensor_1_rj_preset_value
            //sensor_1_type Reference cold compensate enum value
            _onlineDataset.AddReferenceRule("sensor_1_type", ValuePropertyId, "sensor_1_cold_compensate", 0, Sensor1TypeReferenceColdCompensateReadWrite, "Sensor1TypeReferenceColdCompensateReadWrite");
            // sensor_1_cold_compensate receives two rules. One comes from sensor_1_type and
            // decides whether it is editable. This one comes from sensor_2_type and decides
            // whether entry 3, labelled as the sensor 2 value, is offered at all.
            _onlineDataset.AddReferenceRule("sensor_2_type", ValuePropertyId, "sensor_1_cold_compensate", 0, ReferenceSensor2TypeAndcoldcompensate, "ReferenceSensor2TypeAndcoldcompensate");
            //  sensor_2_type & sensor_2_cold_compensate & sensor_2_rj_preset_value
            //sensor_2_type Reference cold compensate enum value
            _onlineDataset.AddReferenceRule("sensor_2_type", ValuePropertyId, "sensor_2_cold_compensate", 0, Sensor2TypeReferenceColdCompensateReadWrite, "Sensor2TypeReferenceColdCompensateReadWrite");

            // sensor_1_type & sensor_1_wire_connection
            //  sensor_2_type & sensor_2_wire_connection
            // sensor_1_type Reference/WireConnection
            //  sensor_2_type Reference/WireConnection
            _onlineDataset.AddReferenceRule("sensor_1_type", ValuePropertyId, "sensor_1_wire_connection", 0, ReferenceSensor1TypeAndWireConnect, "ReferenceSensor1TypeAndWireConnect");
            // Each sensor's wire connection list depends only on its own type. Sensor 1 may get up
            // to four wires and sensor 2 at most three.
            _onlineDataset.AddReferenceRule("sensor_2_type", ValuePropertyId, "sensor_2_wire_connection", 0, ReferenceSensor2TypeAndWireConnect, "ReferenceSensor2TypeAndWireConnect");
            // unit&sensor_type
            _onlineDataset.AddReferenceRule(pvID._Unit, ValuePropertyId, "sensor_1_type", 0, ReferenceUnitAndSensor1Type, "ReferenceUnitAndSensor1Type");
            // The unit decides which sensor type entries are offered; the sensor 2 list also keeps
            // a "No Sensor" entry with value 0.
            _onlineDataset.AddReferenceRule(pvID._Unit, ValuePropertyId, "sensor_2_type", 0, ReferenceUnitAndSensor2Type, "ReferenceUnitAndSensor2Type");

            // sensor_2_type & primary_variable_code
            _onlineDataset.AddReferenceRule("sensor_2_type", ValuePropertyId, "primary_variable_code", 0, ReferenceSensor2TypeAndDynamicVariablesPrimary, "ReferenceSensor2TypeAndDynamicVariablesPrimary");
            // sensor_2_type & secondary_variable_code
            _onlineDataset.AddReferenceRule("sensor_2_type", ValuePropertyId, "secondary_variable_code", 0, ReferenceSensor2TypeAndDynamicVariablesSecondary, "ReferenceSensor2TypeAndDynamicVariablesSecondary");
            // sensor_2_type & tertiary_variable_code
            _onlineDataset.AddReferenceRule("sensor_2_type", ValuePropertyId, "tertiary_variable_code", 0, ReferenceSensor2TypeAndDynamicVariablesTertiary, "ReferenceSensor2TypeAndDynamicVariablesTertiary");
            // sensor_2_type & quaternary_variable_code
            _onlineDataset.AddReferenceRule("sensor_2_type", ValuePropertyId, "quaternary_variable_code", 0, ReferenceSensor2TypeAndDynamicVariablesQuaternary, "ReferenceSensor2TypeAndDynamicVariablesQuaternary");
       
            // sensor_1_type/upper_range_value
            _onlineDataset.AddReferenceRule("sensor_1_type", ValuePropertyId, pvID._upperRange_value, 0, Sensor1TypeReferenceUpperRange, "Sensor1TypeReferenceUpperRange");
            // Each of the three sources goes to the same handler. The handler reads all three
            // values, so a change to any of them recomputes the limits for sensor 1.
            _onlineDataset.AddReferenceRule("primary_variable_code", ValuePropertyId, pvID._upperRange_value, 0, Sensor1TypeReferenceUpperRange, "Sensor1TypeReferenceUpperRange");
            // The range unit is the second argument these handlers pass to RangeReference, so
            // changing it alone also recomputes both limits.
            _onlineDataset.AddReferenceRule(pvID._RangeUnit, ValuePropertyId, pvID._upperRange_value, 0, Sensor1TypeReferenceUpperRange, "Sensor1TypeReferenceUpperRange");
            // sensor_1_type/lower_range_value
            _onlineDataset.AddReferenceRule("sensor_1_type", ValuePropertyId, pvID._lowerRange_value, 0, Sensor1TypeReferenceLowerRange, "Sensor1TypeReferenceLowerRange");
            // Mirrors the upper range registrations for the lower range target with the same three
            // sources.
            _onlineDataset.AddReferenceRule("primary_variable_code", ValuePropertyId, pvID._lowerRange_value, 0, Sensor1TypeReferenceLowerRange, "Sensor1TypeReferenceLowerRange");
            // As above: a change of range unit recomputes the lower range for sensor 1 when it is
            // the primary variable.
            _onlineDataset.AddReferenceRule(pvID._RangeUnit, ValuePropertyId, pvID._lowerRange_value, 0, Sensor1TypeReferenceLowerRange, "Sensor1TypeReferenceLowerRange");
            // sensor_2_type/upper_range_value
            _onlineDataset.AddReferenceRule("sensor_2_type", ValuePropertyId, pvID._upperRange_value, 0, Sensor2TypeReferenceUpperRange, "Sensor2TypeReferenceUpperRange");
            // Sensor 1 and sensor 2 handlers sit on the same target. Sensor 1's acts only when
            // primary_variable_code is 0 and sensor 2's only when it is 1, so at most one of them
            // writes limits for a given change.
            _onlineDataset.AddReferenceRule("primary_variable_code", ValuePropertyId, pvID._upperRange_value, 0, Sensor2TypeReferenceUpperRange, "Sensor2TypeReferenceUpperRange");
            // Range unit changes reach the sensor 2 handler as well; it discards them unless the
            // primary code is 1.
            _onlineDataset.AddReferenceRule(pvID._RangeUnit, ValuePropertyId, pvID._upperRange_value, 0, Sensor2TypeReferenceUpperRange, "Sensor2TypeReferenceUpperRange");
            // sensor_2_type/lower_range_value
            _onlineDataset.AddReferenceRule("sensor_2_type", ValuePropertyId, pvID._lowerRange_value, 0, Sensor2TypeReferenceLowerRange, "Sensor2TypeReferenceLowerRange");
            // Same pairing for the lower range target, handled by the sensor 2 lower range
            // handler.
            _onlineDataset.AddReferenceRule("primary_variable_code", ValuePropertyId, pvID._lowerRange_value, 0, Sensor2TypeReferenceLowerRange, "Sensor2TypeReferenceLowerRange");
            // Range unit registration for the sensor 2 lower range handler.
            _onlineDataset.AddReferenceRule(pvID._RangeUnit, ValuePropertyId, pvID._lowerRange_value, 0, Sensor2TypeReferenceLowerRange, "Sensor2TypeReferenceLowerRange");

            // unit/upper_range_value
            _onlineDataset.AddReferenceRule(pvID._Unit, ValuePropertyId, pvID._upperRange_value, 0, UnitRefUpperRange, "UnitRefUpperRange");
            // UnitRefUpperRange returns unless the changed parameter is the unit. Of these four
            // registrations, only a unit change leads to a new upper limit; the others still place
            // the primary code and sensor types among the values the handler reads.
            _onlineDataset.AddReferenceRule("primary_variable_code", ValuePropertyId, pvID._upperRange_value, 0, UnitRefUpperRange, "UnitRefUpperRange");
            // Registers sensor_1_type for the unit upper range handler, which reads it when the
            // primary code is 0.
            _onlineDataset.AddReferenceRule("sensor_1_type", ValuePropertyId, pvID._upperRange_value, 0, UnitRefUpperRange, "UnitRefUpperRange");
            // Registers sensor_2_type for the unit upper range handler, which reads it when the
            // primary code is 1.
            _onlineDataset.AddReferenceRule("sensor_2_type", ValuePropertyId, pvID._upperRange_value, 0, UnitRefUpperRange, "UnitRefUpperRange");
            // unit/lower_range_value
            _onlineDataset.AddReferenceRule(pvID._Unit, ValuePropertyId, pvID._lowerRange_value, 0, UnitRefLowerRange, "UnitRefLowerRange");
            // Same four sources for the lower range target; UnitRefLowerRange filters to unit
            // changes the same way.
            _onlineDataset.AddReferenceRule("primary_variable_code", ValuePropertyId, pvID._lowerRange_value, 0, UnitRefLowerRange, "UnitRefLowerRange");
            // Registers sensor_1_type for the unit lower range handler, read when the primary code
            // is 0.
            _onlineDataset.AddReferenceRule("sensor_1_type", ValuePropertyId, pvID._lowerRange_value, 0, UnitRefLowerRange, "UnitRefLowerRange");
            // Registers sensor_2_type for the unit lower range handler, read when the primary code
            // is 1.
            _onlineDataset.AddReferenceRule("sensor_2_type", ValuePropertyId, pvID._lowerRange_value, 0, UnitRefLowerRange, "UnitRefLowerRange");

        }
        #region sensor_1_type & sensor_1_cold_compensate & sensor_1_rj_preset_value
        /// <summary>
        /// Sets whether sensor_1_rj_preset_value may be edited and written. Both sensor_1 values
        /// are taken from referencingParameters rather than from the changed parameter, so the rule
        /// always combines the new value of one with the current value of the other.
        /// </summary>
        private void Sensor1AndPresetValueRWProperties(PropertyChangedInfo propertyChangedInfo, IEnumerable<IParameter> referencingParameters, IParameter targetParameter, ushort targetPropertyId, object state)
        {
            //enum_cold_compensate_external:2,enum_cold_compensate_internal:1;

            int valColdCompensate = -1;
            // -1 marks "not found"; a real value read from a referencing parameter replaces it.
            int valSensorType = -1;
            // The loop does not stop at the first match. If an id appeared twice, the last
            // occurrence would win.
            foreach (var para in referencingParameters)
            {
                if (para.Id == "sensor_1_cold_compensate")
                {
                    valColdCompensate = para.GetProperty<int>(ValuePropertyId);
                }
                if (para.Id == "sensor_1_type")
                {
                    valSensorType = para.GetProperty<int>(ValuePropertyId);
                }
            }
            // If either value was not among the referencing parameters, the target's flags are
            // left exactly as they were.
            if (valColdCompensate == -1 || valSensorType == -1) return;
            // Types 14–22 and 29–33 are the values the unit lists label with _TC. For example,
            // type 17 with cold compensate 2 makes the preset value writable, and type 17 with
            // cold compensate 1 locks it. Type 8 locks it whatever the compensation.
            if (((valSensorType >= 14 && valSensorType <= 22) || (valSensorType >= 29 && valSensorType <= 33)) && 2 == valColdCompensate)
            {
                // Sets both the editable and the writable flag, as far as the target supports
                // them.
                UpdateTargetParamWriteProperty(true, targetParameter);
            }
            else
            {
                UpdateTargetParamWriteProperty(false, targetParameter);
            }
        }
        /// <summary>
        /// Same decision for sensor_2_rj_preset_value, reading the sensor_2 ids from the
        /// referencing parameters.
        /// </summary>
        private void Sensor2AndPresetValueRWProperties(PropertyChangedInfo propertyChangedInfo, IEnumerable<IParameter> referencingParameters, IParameter targetParameter, ushort targetPropertyId, object state)
        {
            //enum_cold_compensate_external:2,enum_cold_compensate_internal:1;

            int valColdCompensate = -1;
            // -1 again stands for a value not found among the referencing parameters.
            int valSensorType = -1;
            foreach (var para in referencingParameters)
            {
                if (para.Id == "sensor_2_cold_compensate")
                {
                    valColdCompensate = para.GetProperty<int>(ValuePropertyId);
                }
                if (para.Id == "sensor_2_type")
                {
                    valSensorType = para.GetProperty<int>(ValuePropertyId);
                }
            }
            // Returns without touching the target unless both sensor 2 values were found.
            if (valColdCompensate == -1 || valSensorType == -1) return;
            // The exclusive bounds cover the same values as the sensor 1 rule: 14 to 22 and 29 to
            // 33.
            if (((valSensorType > 13 && valSensorType < 23) || (valSensorType > 28 && valSensorType < 34)) && 2 == valColdCompensate)
            {
                // Writable only for those sensor types combined with cold compensate 2.
                UpdateTargetParamWriteProperty(true, targetParameter);
            }
            else
            {
                // Any other combination, including type 0, locks the preset value.
                UpdateTargetParamWriteProperty(false, targetParameter);
            }
        }
        #endregion



        #region cold_compensate
        //cold_compensate
        private void Sensor1TypeReferenceColdCompensateReadWrite(PropertyChangedInfo propertyChangedInfo, IEnumerable<IParameter> referencingParameters, IParameter targetParameter, ushort targetPropertyId, object state)
        {
            // Acts only on a change of sensor_1_type itself; any other triggering parameter leaves
            // the cold compensate flags unchanged.
            if (propertyChangedInfo.Parameter.Id != "sensor_1_type")
            {
                return;
            }
            // The new sensor type is read from the changed parameter. If that parameter does not
            // expose enumeration properties, nothing happens.
            var enumProperties = propertyChangedInfo.Parameter as IEnumerationProperties;
            if (enumProperties != null)
            {
                var sensorType1Val = enumProperties.Value;
                // Cold compensation is editable only for the _TC types. For example, 22 enables it
                // and 23 locks it.
                if ((sensorType1Val >= 14 && sensorType1Val <= 22) || (sensorType1Val >= 29 && sensorType1Val <= 33))
                {
                    UpdateTargetParamWriteProperty(true, targetParameter);
                }
                else
                {
                    // Locking only changes the flags; the current cold compensate value stays as
                    // it is.
                    UpdateTargetParamWriteProperty(false, targetParameter);
                }
            }
        }
        /// <summary>
        /// Rebuilds sensor_1_cold_compensate's entry list from sensor 2's type, adding entry 3,
        /// labelled as the sensor 2 value, only for certain sensor 2 types.
        /// </summary>
        private void ReferenceSensor2TypeAndcoldcompensate(PropertyChangedInfo propertyChangedInfo, IEnumerable<IParameter> referencingParameters, IParameter targetParameter, ushort targetPropertyId, object state)
        {
            // Ignores any trigger other than sensor_2_type.
            if (propertyChangedInfo.Parameter.Id != "sensor_2_type")
            {
                return;
            }
            var enumProperties = propertyChangedInfo.Parameter as IEnumerationProperties;
            if (enumProperties != null)
            {
                // Sensor 2's new type is taken from the changed parameter.
                var sensorType2value = enumProperties.Value;
                var param = targetParameter as EnumerationOnlineParameter;
                // 3–12 and 25–28 are the values the unit lists label Cu, Pt and NI. For example,
                // sensor 2 type 8 offers entries 0–3, while type 17 or 0 offers only 0–2.
                if ((sensorType2value > 2 && sensorType2value < 13) || sensorType2value > 24 && sensorType2value < 29)
                {
                    var list = new List<EnumerationEntry>() { new EnumerationEntry(0, T("MC_NO_Compensaion")), new EnumerationEntry(1, T("MC_Internal_measurement")), new EnumerationEntry(2, T("MC_Fixex_Value")), new EnumerationEntry(3, T("MC_Sensor_2_Value")) };
                    // If the current value is still in the list it is kept; otherwise it becomes
                    // list[1], value 1.
                    UpdateEnumProperty(list, targetParameter, 1);
                }
                else
                {
                    var list = new List<EnumerationEntry>() { new EnumerationEntry(0, T("MC_NO_Compensaion")), new EnumerationEntry(1, T("MC_Internal_measurement")), new EnumerationEntry(2, T("MC_Fixex_Value")) };
                    // Example: sensor 1 compensation at 3 while sensor 2 switches to type 17.
                    // Since 3 is no longer listed, the value falls back to 1.
                    UpdateEnumProperty(list, targetParameter, 1);
                }
            }
        }
        /// <summary>
        /// Unlike the sensor 1 rule, there is no id check here. It relies on being registered only
        /// with sensor_2_type as its source.
        /// </summary>
        private void Sensor2TypeReferenceColdCompensateReadWrite(PropertyChangedInfo propertyChangedInfo, IEnumerable<IParameter> referencingParameters, IParameter targetParameter, ushort targetPropertyId, object state)
        {
            {
                var enumProperties = propertyChangedInfo.Parameter as IEnumerationProperties;
                if (enumProperties != null)
                {
                    // The value comes from whatever parameter changed, which is sensor_2_type
                    // under the shown registration.
                    var sensorType2Val = enumProperties.Value;
                    // Same _TC ranges as for sensor 1. Sensor 2's cold compensation is editable
                    // only for types 14–22 and 29–33.
                    if ((sensorType2Val >= 14 && sensorType2Val <= 22) || (sensorType2Val >= 29 && sensorType2Val <= 33))
                    {
                        UpdateTargetParamWriteProperty(true, targetParameter);
                    }
                    else
                    {
                        UpdateTargetParamWriteProperty(false, targetParameter);
                    }
                }
            }
        }
        #endregion
        #region wire connect
        /// <summary>
        /// Limits sensor_1_wire_connection to the wire counts allowed for sensor 1's new type.
        /// </summary>
        private void ReferenceSensor1TypeAndWireConnect(PropertyChangedInfo propertyChangedInfo, IEnumerable<IParameter> referencingParameters, IParameter targetParameter, ushort targetPropertyId, object state)
        {
            var enumProperties = propertyChangedInfo.Parameter as IEnumerationProperties;
            if (enumProperties != null)
            {
                // The new sensor 1 type is read from the changed parameter.
                var valsensorType1 = enumProperties.Value;
                var param = targetParameter as EnumerationOnlineParameter;
                // Types 1–12 and 23–28 get two to four wires; every other value, for example 13,
                // 17 or 0, gets two wires only.
                if ((valsensorType1 > 0 && valsensorType1 < 13) ||
                    (valsensorType1 > 22 && valsensorType1 < 29))
                {
                    var list = new List<EnumerationEntry>() { 
                    new EnumerationEntry(2, T("MC_Two_Wires")),
                    new EnumerationEntry(3, T("MC_Three_Wires")),
                    new EnumerationEntry(4, T("MC_Four_Wires")),
                    };
                    // A current value of 2, 3 or 4 survives; anything else falls back to list[1],
                    // three wires.
                    UpdateEnumProperty(list, targetParameter, 1);
                }
                else
                {
                    var list = new List<EnumerationEntry>() { 
                    new EnumerationEntry(2, T("MC_Two_Wires")),
                    };
                    // With a single entry the value is forced to 2 whenever it was anything else.
                    // For example, switching type 8 with four wires to type 17 yields 2.
                    UpdateEnumProperty(list, targetParameter, 0);
                }
            }
        }
        /// <summary>
        /// Sensor 2 counterpart, which never offers four wires.
        /// </summary>
        private void ReferenceSensor2TypeAndWireConnect(PropertyChangedInfo propertyChangedInfo, IEnumerable<IParameter> referencingParameters, IParameter targetParameter, ushort targetPropertyId, object state)
        {
            var enumProperties = propertyChangedInfo.Parameter as IEnumerationProperties;
            if (enumProperties != null)
            {
                var valsensorType2 = enumProperties.Value;
                var param = targetParameter as EnumerationOnlineParameter;
                // Same type ranges as sensor 1 decide between the longer and the two-wire list.
                if ((valsensorType2 > 0 && valsensorType2 < 13) ||
                    (valsensorType2 > 22 && valsensorType2 < 29))
                {
                    var list = new List<EnumerationEntry>() { 
                    new EnumerationEntry(2, T("MC_Two_Wires")),
                    new EnumerationEntry(3, T("MC_Three_Wires")),
                    };
                    // A current value of 4 is not in this list, so it is reset to list[1], three
                    // wires.
                    UpdateEnumProperty(list, targetParameter, 1);
                }
                else
                {
                    var list = new List<EnumerationEntry>() { 
                    new EnumerationEntry(2, T("MC_Two_Wires")),
                    };
                    // Every type outside the ranges above leaves only value 2.
                    UpdateEnumProperty(list, targetParameter, 0);
                }
            }
        }
        #endregion
        #region unit sensor_1_type sensor_2_type
        /// <summary>
        /// Replaces sensor_1_type's entry list according to the unit. The value tested is the
        /// changed parameter's, which under the registration is the unit, whatever the local's name
        /// says.
        /// </summary>
        private void ReferenceUnitAndSensor1Type(PropertyChangedInfo propertyChangedInfo, IEnumerable<IParameter> referencingParameters, IParameter targetParameter, ushort targetPropertyId, object state)
        {
            var enumProperties = propertyChangedInfo.Parameter as IEnumerationProperties;
            if (enumProperties != null)
            {
                var valsensorType1 = enumProperties.Value;
                var param = targetParameter as EnumerationOnlineParameter;
                // Any unit value below 36 offers the full Cu/Pt/NI and _TC set. 36 offers only 13,
                // 37 offers the resistance ranges, and higher values change nothing.
                if (valsensorType1 < 36)
                {
                    var list = new List<EnumerationEntry>() { 
                    new EnumerationEntry(3, C("Cu50")),
                    new EnumerationEntry(4, C("Cu50_GOST")),
                    new EnumerationEntry(5, C("Cu100")),
                    new EnumerationEntry(6, C("Cu100_GOST")),
                    new EnumerationEntry(7, C("Pt50_GOST")),
                    new EnumerationEntry(8, C("Pt100")),
                    new EnumerationEntry(9, C("Pt100_GOST")),
                    new EnumerationEntry(10, C("Pt200")),
                    new EnumerationEntry(11, C("Pt500")),
                    new EnumerationEntry(12, C("Pt1000")),
                    new EnumerationEntry(25, C("NI50")),
                    new EnumerationEntry(26, C("NI100")),
                    new EnumerationEntry(27, C("NI120")),
                    new EnumerationEntry(28, C("NI1000")),

                    new EnumerationEntry(14, C("B_TC")),
                    new EnumerationEntry(15, C("E_TC")),
                    new EnumerationEntry(16, C("J_TC")),
                    new EnumerationEntry(17, C("K_TC")),
                    new EnumerationEntry(18, C("N_TC")),
                    new EnumerationEntry(19, C("R_TC")),
                    new EnumerationEntry(20, C("S_TC")),
                    new EnumerationEntry(21, C("T_TC")),
                    new EnumerationEntry(22, C("L_GOST_TC")),
                    new EnumerationEntry(29, C("A_TC")),
                    new EnumerationEntry(30, C("C_TC")),
                    new EnumerationEntry(31, C("D_TC")),
                    new EnumerationEntry(32, C("NICRAUFE_TC")),
                    new EnumerationEntry(33, C("CUAUFE_TC"))
                    };
                    // Index 5 of this list is value 8. A sensor type not in the list, such as 13
                    // after leaving unit 36, becomes 8.
                    UpdateEnumProperty(list, targetParameter, 5);
                }
                else if (36 == valsensorType1)
                {
                    var list = new List<EnumerationEntry>() { 
                        new EnumerationEntry(13, C("100mV"))
                    };
                    // Only one entry, so the sensor type is forced to 13 unless it already is 13.
                    UpdateEnumProperty(list, targetParameter, 0);
                }
                else if (37 == valsensorType1)
                {
                    var list = new List<EnumerationEntry>() { 
                        new EnumerationEntry(1, C("0_500R")),
                        new EnumerationEntry(23, C("0_2000R")),
                        new EnumerationEntry(2, C("0-4000R")),
                        new EnumerationEntry(24, C("0_8000R")),
                    };
                    // Values 1, 23, 2 and 24 are kept; anything else becomes 1, the first entry.
                    UpdateEnumProperty(list, targetParameter, 0);
                }
                else
                {
                    // no sersor no connect
                }
            }
        }
        /// <summary>
        /// Same mapping for sensor_2_type, except that every list starts with value 0, labelled "No
        /// Sensor".
        /// </summary>
        private void ReferenceUnitAndSensor2Type(PropertyChangedInfo propertyChangedInfo, IEnumerable<IParameter> referencingParameters, IParameter targetParameter, ushort targetPropertyId, object state)
        {
            var enumProperties = propertyChangedInfo.Parameter as IEnumerationProperties;
            if (enumProperties != null)
            {
                var valsensorType1 = enumProperties.Value;
                var param = targetParameter as EnumerationOnlineParameter;
                // The unit thresholds are the same as for sensor 1: below 36, exactly 36, exactly
                // 37.
                if (valsensorType1 < 36)
                {
                    var list = new List<EnumerationEntry>() { 
                    new EnumerationEntry(0, C("No Sensor")),
                    new EnumerationEntry(3, C("Cu50")),
                    new EnumerationEntry(4, C("Cu50_GOST")),
                    new EnumerationEntry(5, C("Cu100")),
                    new EnumerationEntry(6, C("Cu100_GOST")),
                    new EnumerationEntry(7, C("Pt50_GOST")),
                    new EnumerationEntry(8, C("Pt100")),
                    new EnumerationEntry(9, C("Pt100_GOST")),
                    new EnumerationEntry(10, C("Pt200")),
                    new EnumerationEntry(11, C("Pt500")),
                    new EnumerationEntry(12, C("Pt1000")),
                    new EnumerationEntry(25, C("NI50")),
                    new EnumerationEntry(26, C("NI100")),
                    new EnumerationEntry(27, C("NI120")),
                    new EnumerationEntry(28, C("NI1000")),

                    new EnumerationEntry(14, C("B_TC")),
                    new EnumerationEntry(15, C("E_TC")),
                    new EnumerationEntry(16, C("J_TC")),
                    new EnumerationEntry(17, C("K_TC")),
                    new EnumerationEntry(18, C("N_TC")),
                    new EnumerationEntry(19, C("R_TC")),
                    new EnumerationEntry(20, C("S_TC")),
                    new EnumerationEntry(21, C("T_TC")),
                    new EnumerationEntry(22, C("L_GOST_TC")),
                    new EnumerationEntry(29, C("A_TC")),
                    new EnumerationEntry(30, C("C_TC")),
                    new EnumerationEntry(31, C("D_TC")),
                    new EnumerationEntry(32, C("NICRAUFE_TC")),
                    new EnumerationEntry(33, C("CUAUFE_TC"))
                    };
                    // The extra leading entry shifts the fallback index to 6, which still lands on
                    // value 8.
                    UpdateEnumProperty(list, targetParameter, 6);
                }
                else if (36 == valsensorType1)
                {
                    var list = new List<EnumerationEntry>() { 
                        new EnumerationEntry(0,C("No Sensor")),
                        new EnumerationEntry(13, C("100mV"))
                    };
                    // Here the fallback is index 0, so an unlisted sensor 2 type becomes 0 rather
                    // than 13.
                    UpdateEnumProperty(list, targetParameter, 0);
                }
                else if (37 == valsensorType1)
                {
                    var list = new List<EnumerationEntry>() { 
                        new EnumerationEntry(0, C("No Sensor")),
                        new EnumerationEntry(1, C("0_500R")),
                        new EnumerationEntry(23, C("0_2000R")),
                        new EnumerationEntry(2, C("0-4000R")),
                        new EnumerationEntry(24, C("0-8000R")),
                    };
                    // Values 0, 1, 23, 2 and 24 survive; any other sensor 2 type falls back to 0.
                    UpdateEnumProperty(list, targetParameter, 0);
                }
                else
                {
                    // no sersor no connect
                }
            }
        }
        #endregion
        #region dynamic_veriable
        /// <summary>
        /// Narrows primary_variable_code's choices when sensor 2 is set to 0. In that case only
        /// entries 0 and 2 remain; otherwise entries 0–5 are offered.
        /// </summary>
        private void ReferenceSensor2TypeAndDynamicVariablesPrimary(PropertyChangedInfo propertyChangedInfo, IEnumerable<IParameter> referencingParameters, IParameter targetParameter, ushort targetPropertyId, object state)
        {
            var enumProperties = propertyChangedInfo.Parameter as IEnumerationProperties;
            if (enumProperties != null)
            {
                var valsensorType2 = enumProperties.Value;
                // Value 0 is the entry labelled "No Sensor" in the sensor 2 type lists.
                if (valsensorType2 == 0)
                {
                    var list = new List<EnumerationEntry>() { 
                    new EnumerationEntry(0, T("MC_DeviceVariable_Sensor1")),
                    new EnumerationEntry(2, T("MC_DeviceVariable_Device_Temperature"))
                    };
                    // Example: primary code 1, with sensor 2 type then set to 0. Since 1 is not in
                    // {0, 2}, the code falls back to list[1], value 2.
                    UpdateEnumProperty(list, targetParameter, 1);
                }
                else
                {
                    var list = new List<EnumerationEntry>() { 
                    new EnumerationEntry(0, T("MC_DeviceVariable_Sensor1")),
                    new EnumerationEntry(1, T("MC_DeviceVariable_Sensor2")),
                    new EnumerationEntry(2, T("MC_DeviceVariable_Device_Temperature")),
                    new EnumerationEntry(3, T("MC_DeviceVariable_Average")),
                    new EnumerationEntry(4, T("MC_DeviceVariable_Difference")),
                    new EnumerationEntry(5, T("MC_DeviceVariable_Sum")),

                    };
                    // With a sensor 2 present, a code outside 0–5 falls back to list[1], value 1;
                    // codes already in range are kept.
                    UpdateEnumProperty(list, targetParameter, 1);
                }
            }
        }
        /// <summary>
        /// Same rule applied to secondary_variable_code.
        /// </summary>
        private void ReferenceSensor2TypeAndDynamicVariablesSecondary(PropertyChangedInfo propertyChangedInfo, IEnumerable<IParameter> referencingParameters, IParameter targetParameter, ushort targetPropertyId, object state)
        {
            var enumProperties = propertyChangedInfo.Parameter as IEnumerationProperties;
            if (enumProperties != null)
            {
                var valsensorType2 = enumProperties.Value;
                // Type 0 for sensor 2 removes every entry that needs a second sensor.
                if (valsensorType2 == 0)
                {
                    var list = new List<EnumerationEntry>() { 
                    new EnumerationEntry(0, T("MC_DeviceVariable_Sensor1")),
                    new EnumerationEntry(2, T("MC_DeviceVariable_Device_Temperature"))
                    };
                    // Fallback value 2 when the current code is not 0 or 2.
                    UpdateEnumProperty(list, targetParameter, 1);
                }
                else
                {
                    var list = new List<EnumerationEntry>() { 
                    new EnumerationEntry(0, T("MC_DeviceVariable_Sensor1")),
                    new EnumerationEntry(1, T("MC_DeviceVariable_Sensor2")),
                    new EnumerationEntry(2, T("MC_DeviceVariable_Device_Temperature")),
                     new EnumerationEntry(3, T("MC_DeviceVariable_Average")),
                     new EnumerationEntry(4, T("MC_DeviceVariable_Difference")),
                     new EnumerationEntry(5, T("MC_DeviceVariable_Sum")),
                    };
                    // Fallback value 1 when the current code is outside 0–5.
                    UpdateEnumProperty(list, targetParameter, 1);
                }
            }
        }
        /// <summary>
        /// Same rule applied to tertiary_variable_code.
        /// </summary>
        private void ReferenceSensor2TypeAndDynamicVariablesTertiary(PropertyChangedInfo propertyChangedInfo, IEnumerable<IParameter> referencingParameters, IParameter targetParameter, ushort targetPropertyId, object state)
        {
            var enumProperties = propertyChangedInfo.Parameter as IEnumerationProperties;
            if (enumProperties != null)
            {
                var valsensorType2 = enumProperties.Value;
                if (valsensorType2 == 0)
                {
                    var list = new List<EnumerationEntry>() { 
                    new EnumerationEntry(0, T("MC_DeviceVariable_Sensor1")),
                    new EnumerationEntry(2, T("MC_DeviceVariable_Device_Temperature"))
                    };
                    // Fallback value 2 when the current code is not 0 or 2.
                    UpdateEnumProperty(list, targetParameter, 1);
                }
                else
                {
                    var list = new List<EnumerationEntry>() { 
                    new EnumerationEntry(0, T("MC_DeviceVariable_Sensor1")),
                    new EnumerationEntry(1, T("MC_DeviceVariable_Sensor2")),
                    new EnumerationEntry(2, T("MC_DeviceVariable_Device_Temperature")),
                    new EnumerationEntry(3, T("MC_DeviceVariable_Average")),
                    new EnumerationEntry(4, T("MC_DeviceVariable_Difference")),
                    new EnumerationEntry(5, T("MC_DeviceVariable_Sum")),
                    };
                    // Fallback value 1 when the current code is outside 0–5.
                    UpdateEnumProperty(list, targetParameter, 1);
                }
            }
        }
        /// <summary>
        /// Same rule applied to quaternary_variable_code.
        /// </summary>
        private void ReferenceSensor2TypeAndDynamicVariablesQuaternary(PropertyChangedInfo propertyChangedInfo, IEnumerable<IParameter> referencingParameters, IParameter targetParameter, ushort targetPropertyId, object state)
        {
            var enumProperties = propertyChangedInfo.Parameter as IEnumerationProperties;
            if (enumProperties != null)
            {
                var valsensorType2 = enumProperties.Value;
                if (valsensorType2 == 0)
                {
                    var list = new List<EnumerationEntry>() { 
                    new EnumerationEntry(0, T("MC_DeviceVariable_Sensor1")),
                    new EnumerationEntry(2, T("MC_DeviceVariable_Device_Temperature"))
                    };
                    // Fallback value 2 when the current code is not 0 or 2.
                    UpdateEnumProperty(list, targetParameter, 1);
                }
                else
                {
                    var list = new List<EnumerationEntry>() { 
                    new EnumerationEntry(0, T("MC_DeviceVariable_Sensor1")),
                    new EnumerationEntry(1, T("MC_DeviceVariable_Sensor2")),
                    new EnumerationEntry(2, T("MC_DeviceVariable_Device_Temperature")),
                    new EnumerationEntry(3, T("MC_DeviceVariable_Average")),
                    new EnumerationEntry(4, T("MC_DeviceVariable_Difference")),
                    new EnumerationEntry(5, T("MC_DeviceVariable_Sum")),
                    };
                    // Fallback value 1 when the current code is outside 0–5.
                    UpdateEnumProperty(list, targetParameter, 1);
                }
            }
        }
        #endregion
        #region 上下限值
        /// <summary>
        /// Recomputes both limits of the upper range target from sensor 1's type and the range
        /// unit, then sets its value to the new upper limit.
        /// </summary>
        private void Sensor1TypeReferenceUpperRange(PropertyChangedInfo propertyChangedInfo, IEnumerable<IParameter> referencingParameters, IParameter targetParameter, ushort targetPropertyId, object state)
        {
            // The range unit id is taken from this local PVID rather than from the pvID field.
            PVID pv = new PVID();
            var enumProperties = propertyChangedInfo.Parameter as IEnumerationProperties;
            // The changed parameter must expose enumeration properties, or nothing is recomputed.
            if (enumProperties != null)
            {
                // Only these three sources may trigger a recomputation; others return at once.
                if (propertyChangedInfo.Parameter.Id != "sensor_1_type" && propertyChangedInfo.Parameter.Id != "primary_variable_code" && propertyChangedInfo.Parameter.Id != pv._RangeUnit)
                    return;

                int valDynamicVariablePrimary = -1;
                int valRangeUnit = -1;
                int valSensorType1 = -1;
                // All three inputs are read from the referencing parameters, so each recomputation
                // uses the latest value of every input.
                foreach (var p in referencingParameters)
                {
                    if (p.Id == "sensor_1_type")
                    {
                        valSensorType1 = p.GetProperty<int>(ValuePropertyId);
                    }
                    if (p.Id == "primary_variable_code")
                    {
                        valDynamicVariablePrimary = p.GetProperty<int>(ValuePropertyId);
                    }
                    if (p.Id == pv._RangeUnit)
                    {
                        valRangeUnit = p.GetProperty<int>(ValuePropertyId);
                    }

                }
                // If any of the three was not found, the target keeps its old limits and value.
                if (valDynamicVariablePrimary == -1 || valRangeUnit == -1 || valSensorType1 == -1) return;
                // Only primary code 0, labelled Sensor1 in the variable lists, is handled here.
                // Code 1 is left to the sensor 2 handler, and codes 2–5 make neither handler write
                // limits.
                if (valDynamicVariablePrimary != 0) return;
                // Example: sensor type 17 and range unit u give lower = GetLowerRanger(17, u) and
                // upper = GetUpperRanger(17, u), both stored on the target.
                float res_lowerRangeValue = RangeReference.GetLowerRanger(valSensorType1, valRangeUnit);
                targetParameter.SetProperty(LowerRangePropertyId, res_lowerRangeValue);

                float res_upperRangeValue = RangeReference.GetUpperRanger(valSensorType1, valRangeUnit);
                targetParameter.SetProperty(UpperRangePropertyId, res_upperRangeValue);
                // After both limits are written, the value is set to the upper limit.
                targetParameter.SetProperty(ValuePropertyId, res_upperRangeValue);
            }

        }
        /// <summary>
        /// Same inputs and checks as the upper handler, but the target's value ends up as the lower
        /// limit.
        /// </summary>
        private void Sensor1TypeReferenceLowerRange(PropertyChangedInfo propertyChangedInfo, IEnumerable<IParameter> referencingParameters, IParameter targetParameter, ushort targetPropertyId, object state)
        {
            PVID pv = new PVID();
            var enumProperties = propertyChangedInfo.Parameter as IEnumerationProperties;
            if (enumProperties != null)
            {
                if (propertyChangedInfo.Parameter.Id != "sensor_1_type" && propertyChangedInfo.Parameter.Id != "primary_variable_code" && propertyChangedInfo.Parameter.Id != pv._RangeUnit)
                    return;

                int valDynamicVariablePrimary = -1;
                int valRangeUnit = -1;
                int valSensorType1 = -1;
                foreach (var p in referencingParameters)
                {
                    if (p.Id == "sensor_1_type")
                    {
                        valSensorType1 = p.GetProperty<int>(ValuePropertyId);
                    }
                    if (p.Id == "primary_variable_code")
                    {
                        valDynamicVariablePrimary = p.GetProperty<int>(ValuePropertyId);
                    }
                    if (p.Id == pv._RangeUnit)
                    {
                        valRangeUnit = p.GetProperty<int>(ValuePropertyId);
                    }

                }
                // Any missing input leaves the lower range target untouched.
                if (valDynamicVariablePrimary == -1 || valRangeUnit == -1 || valSensorType1 == -1) return;
                // Only primary code 0 leads to a recomputation for sensor 1.
                if (valDynamicVariablePrimary != 0) return;
                // Both limit properties are written here too, upper first.
                float res_upperRangeValue = RangeReference.GetUpperRanger(valSensorType1, valRangeUnit);
                targetParameter.SetProperty(UpperRangePropertyId, res_upperRangeValue);
                float res_lowerRangeValue = RangeReference.GetLowerRanger(valSensorType1, valRangeUnit);
                targetParameter.SetProperty(LowerRangePropertyId, res_lowerRangeValue);
                // The value follows the lower limit that was just written.
                targetParameter.SetProperty(ValuePropertyId, res_lowerRangeValue);
            }

        }
        /// <summary>
        /// Sensor 2 version of the upper range rule. It uses sensor_2_type and acts only when the
        /// primary code is 1.
        /// </summary>
        private void Sensor2TypeReferenceUpperRange(PropertyChangedInfo propertyChangedInfo, IEnumerable<IParameter> referencingParameters, IParameter targetParameter, ushort targetPropertyId, object state)
        {
            PVID pv = new PVID();
            var enumProperties = propertyChangedInfo.Parameter as IEnumerationProperties;
            if (enumProperties != null)
            {
                // Returns unless the trigger is sensor_2_type, the primary code or the range unit.
                if (propertyChangedInfo.Parameter.Id != "sensor_2_type" && propertyChangedInfo.Parameter.Id != "primary_variable_code" && propertyChangedInfo.Parameter.Id != pv._RangeUnit)
                    return;

                int valDynamicVariablePrimary = -1;
                int valRangeUnit = -1;
                int valSensorType2 = -1;
                foreach (var p in referencingParameters)
                {
                    if (p.Id == "sensor_2_type")
                    {
                        valSensorType2 = p.GetProperty<int>(ValuePropertyId);
                    }
                    if (p.Id == "primary_variable_code")
                    {
                        valDynamicVariablePrimary = p.GetProperty<int>(ValuePropertyId);
                    }
                    if (p.Id == pv._RangeUnit)
                    {
                        valRangeUnit = p.GetProperty<int>(ValuePropertyId);
                    }

                }
                // Returns when any of the three inputs is missing.
                if (valDynamicVariablePrimary == -1 || valRangeUnit == -1 || valSensorType2 == -1) return;
                // Code 1 is the entry labelled Sensor2; any other primary code leaves this target
                // to the other handlers.
                if (valDynamicVariablePrimary != 1) return;
                // Example: sensor 2 type 8 and range unit u give limits GetLowerRanger(8, u) and
                // GetUpperRanger(8, u).
                float res_lowerRangeValue = RangeReference.GetLowerRanger(valSensorType2, valRangeUnit);
                targetParameter.SetProperty(LowerRangePropertyId, res_lowerRangeValue);

                float res_upperRangeValue = RangeReference.GetUpperRanger(valSensorType2, valRangeUnit);
                targetParameter.SetProperty(UpperRangePropertyId, res_upperRangeValue);
                // The value is set to the new upper limit.
                targetParameter.SetProperty(ValuePropertyId, res_upperRangeValue);
            }
        }
        /// <summary>
        /// Sensor 2 version of the lower range rule, with the same gate on primary code 1.
        /// </summary>
        private void Sensor2TypeReferenceLowerRange(PropertyChangedInfo propertyChangedInfo, IEnumerable<IParameter> referencingParameters, IParameter targetParameter, ushort targetPropertyId, object state)
        {
            PVID pv = new PVID();
            var enumProperties = propertyChangedInfo.Parameter as IEnumerationProperties;
            if (enumProperties != null)
            {
                if (propertyChangedInfo.Parameter.Id != "sensor_2_type" && propertyChangedInfo.Parameter.Id != "primary_variable_code" && propertyChangedInfo.Parameter.Id != pv._RangeUnit)
                    return;

                int valDynamicVariablePrimary = -1;
                int valRangeUnit = -1;
                int valSensorType2 = -1;
                foreach (var p in referencingParameters)
                {
                    if (p.Id == "sensor_2_type")
                    {
                        valSensorType2 = p.GetProperty<int>(ValuePropertyId);
                    }
                    if (p.Id == "primary_variable_code")
                    {
                        valDynamicVariablePrimary = p.GetProperty<int>(ValuePropertyId);
                    }
                    if (p.Id == pv._RangeUnit)
                    {
                        valRangeUnit = p.GetProperty<int>(ValuePropertyId);
                    }

                }
                // Returns if any input is missing.
                if (valDynamicVariablePrimary == -1 || valRangeUnit == -1 || valSensorType2 == -1) return;
                // Other primary codes leave the lower range to the sensor 1 handler or unchanged.
                if (valDynamicVariablePrimary != 1) return;

                float res_upperRangeValue = RangeReference.GetUpperRanger(valSensorType2, valRangeUnit);
                targetParameter.SetProperty(UpperRangePropertyId, res_upperRangeValue);
                float res_lowerRangeValue = RangeReference.GetLowerRanger(valSensorType2, valRangeUnit);
                targetParameter.SetProperty(LowerRangePropertyId, res_lowerRangeValue);
                // The value is set to the new lower limit.
                targetParameter.SetProperty(ValuePropertyId, res_lowerRangeValue);
            }
        }

        /// <summary>
        /// Recomputes the upper limit when the unit changes. The sensor type is chosen by the
        /// primary code, and the unit, not the range unit, is passed to RangeReference.
        /// </summary>
        private void UnitRefUpperRange(PropertyChangedInfo propertyChangedInfo, IEnumerable<IParameter> referencingParameters, IParameter targetParameter, ushort targetPropertyId, object state)
        {
            var enumProperties = propertyChangedInfo.Parameter as IEnumerationProperties;
            if (enumProperties != null)
            {

                // Only a unit change gets past this point, even though the handler is also
                // registered for the primary code and both sensor types.
                if (pvID._Unit != propertyChangedInfo.Parameter.Id) return;

                int valDynamicVariablePrimary = -1;
                int valSensorType1 = -1;
                int valSensorType2 = -1;
                int valUnitVal = -1;
                // Collects the unit, primary code and both sensor types; all four must be present.
                foreach (var p in referencingParameters)
                {
                    if (propertyChangedInfo.Parameter.Id != "sensor_1_type" && propertyChangedInfo.Parameter.Id != "primary_variable_code" && propertyChangedInfo.Parameter.Id != "sensor_2_type" && propertyChangedInfo.Parameter.Id != pvID._Unit) return;

                    if (p.Id == pvID._Unit)
                    {
                        valUnitVal = p.GetProperty<int>(ValuePropertyId);
                    }
                    if (p.Id == "primary_variable_code")
                    {
                        valDynamicVariablePrimary = p.GetProperty<int>(ValuePropertyId);
                    }
                    if (p.Id == "sensor_1_type")
                    {
                        valSensorType1 = p.GetProperty<int>(ValuePropertyId);
                    }
                    if (p.Id == "sensor_2_type")
                    {
                        valSensorType2 = p.GetProperty<int>(ValuePropertyId);
                    }

                }
                // All four values are required, including the sensor type that the primary code
                // will not use.
                if (valDynamicVariablePrimary == -1 || valSensorType1 == -1 || valSensorType2 == -1 || valUnitVal == -1) return;
                // Primary codes 2–5 do not map to a sensor, so no limit is computed for them.
                if (valDynamicVariablePrimary != 0 && valDynamicVariablePrimary != 1) return;
                // Code 0 selects sensor 1's type and code 1 selects sensor 2's.
                int sensorTypedynamicVariablePrimary = (valDynamicVariablePrimary == 0) ? valSensorType1 : valSensorType2;
                #region
                // Units 36 and 37 are the ones for which the unit lists offer only type 13, or
                // only the resistance ranges starting with 1. The type is forced to match before
                // the lookup.
                if (valUnitVal == 36)
                {
                    // Example: unit 36 with sensor type 17 still leads to GetUpperRanger(13, 36).
                    sensorTypedynamicVariablePrimary = 13;
                }
                if (valUnitVal == 37)
                {
                    // Example: unit 37 with sensor type 24 leads to GetUpperRanger(1, 37).
                    sensorTypedynamicVariablePrimary = 1;
                }
                #endregion
                // Only the upper limit and the value are written here; the lower limit is the
                // concern of UnitRefLowerRange.
                float res_upperRangeValue = RangeReference.GetUpperRanger(sensorTypedynamicVariablePrimary, valUnitVal);
                targetParameter.SetProperty(UpperRangePropertyId, res_upperRangeValue);
                // The value is set to the computed upper limit.
                targetParameter.SetProperty(ValuePropertyId, res_upperRangeValue);
            }

        }
        /// <summary>
        /// Lower limit counterpart of UnitRefUpperRange, with the same unit-only trigger and the
        /// same sensor type selection.
        /// </summary>
        private void UnitRefLowerRange(PropertyChangedInfo propertyChangedInfo, IEnumerable<IParameter> referencingParameters, IParameter targetParameter, ushort targetPropertyId, object state)
        {
            var enumProperties = propertyChangedInfo.Parameter as IEnumerationProperties;
            if (enumProperties != null)
            {

                // Returns unless the unit itself changed.
                if (pvID._Unit != propertyChangedInfo.Parameter.Id) return;
                if (propertyChangedInfo.Parameter.Id != "sensor_1_type" && propertyChangedInfo.Parameter.Id != "primary_variable_code" && propertyChangedInfo.Parameter.Id != "sensor_2_type" && propertyChangedInfo.Parameter.Id != pvID._Unit) return;

                int valDynamicVariablePrimary = -1;
                int valSensorType1 = -1;
                int valSensorType2 = -1;
                int valUnitVal = -1;
                foreach (var p in referencingParameters)
                {
                    if (p.Id == pvID._Unit)
                    {
                        valUnitVal = p.GetProperty<int>(ValuePropertyId);
                    }
                    if (p.Id == "primary_variable_code")
                    {
                        valDynamicVariablePrimary = p.GetProperty<int>(ValuePropertyId);
                    }
                    if (p.Id == "sensor_1_type")
                    {
                        valSensorType1 = p.GetProperty<int>(ValuePropertyId);
                    }
                    if (p.Id == "sensor_2_type")
                    {
                        valSensorType2 = p.GetProperty<int>(ValuePropertyId);
                    }

                }
                // Returns if any of the four inputs is missing.
                if (valDynamicVariablePrimary == -1 || valSensorType1 == -1 || valSensorType2 == -1 || valUnitVal == -1) return;
                // Only primary codes 0 and 1 lead to a lower limit.
                if (valDynamicVariablePrimary != 0 && valDynamicVariablePrimary != 1) return;

                // Sensor 1's type for code 0, sensor 2's for code 1.
                int sensorTypedynamicVariablePrimary = (valDynamicVariablePrimary == 0) ? valSensorType1 : valSensorType2;
                #region
                // Unit 36 forces type 13 for the lookup.
                if (valUnitVal == 36)
                {
                    sensorTypedynamicVariablePrimary = 13;
                }
                // Unit 37 forces type 1 for the lookup.
                if (valUnitVal == 37)
                {
                    sensorTypedynamicVariablePrimary = 1;
                }
                #endregion
                // Example: primary code 1, sensor 2 type 8 and unit 5 give GetLowerRanger(8, 5).
                float res_lowerRangeValue = RangeReference.GetLowerRanger(sensorTypedynamicVariablePrimary, valUnitVal);
                targetParameter.SetProperty(LowerRangePropertyId, res_lowerRangeValue);
                // The value is set to the computed lower limit.
                targetParameter.SetProperty(ValuePropertyId, res_lowerRangeValue);
            }

        }

        #endregion

        #region other
        // UpdateEnumProperty
        private void UpdateEnumProperty(List<EnumerationEntry> list, IParameter targetParameter, ushort num)
        {
            // Replaces the target's entries with list, keeping the current value if the new list
            // still contains it, otherwise falling back to list[num]. When a fallback happens, num
            // must be below list.Count; every call in this class passes an index inside its list.
            bool findVal = false;
            int index = 0;

            // A target without enumeration properties is left completely unchanged.
            var param = targetParameter as IEnumerationProperties;
            if (param != null)
            {
                // The entries are replaced first, so the search below is made against the new
                // list.
                param.Entries = list;
                for (index = 0; index < list.Count; index++)
                {
                    // Compares entry values, not positions. For example, value 8 sits at index 5
                    // in one unit list and at index 6 in the other, and is kept in both.
                    if (list[index].Value == param.Value)
                    {
                        findVal = true;
                        break;
                    }
                }
                if (!findVal)
                {
                    // The fallback happens only when the current value disappeared; otherwise the
                    // user's choice stays.
                    param.Value = list[(int)num].Value;
                }
            }
        }
        // UpdateTargetParamWriteProperty
        private void UpdateTargetParamWriteProperty(bool writable, IParameter targetParam)
        {
            // Sets the editable flag and the writable flag independently. A target supporting only
            // one interface gets only that flag, and one supporting neither is left as it is.
            var enumPropertyTarget = targetParam as IBaseProperties;
            if (enumPropertyTarget != null)
            {
                // The editable flag comes from IBaseProperties.
                enumPropertyTarget.IsEditable = writable;
            }
            var enumOnlinePropertyTarget = targetParam as IOnlineProperties;
            if (enumOnlinePropertyTarget != null)
            {
                // The writable flag comes from IOnlineProperties and receives the same value.
                enumOnlinePropertyTarget.IsWriteable = writable;
            }
        }


        #endregion

        #region 多语言

        /// <summary>
        /// Short wrapper so the entry lists can call C directly; it is used for the sensor type and
        /// resistance range labels.
        /// </summary>
        protected static ResourceToken C(string constant)
        {
            return ResourceTokenUtil.C(constant);
        }
        /// <summary>
        /// Short wrapper for ResourceTokenUtil.T; it is used for the MC_ keys in the cold
        /// compensation, wire and variable lists.
        /// </summary>
        protected static ResourceToken T(string token)
        {
            return ResourceTokenUtil.T(token);
        }

        #endregion
    }
}
