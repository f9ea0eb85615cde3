/*
 * Keeps dependent parameters of the offline dataset in step when sensor types, cold-compensation
 * modes, units or the primary variable change: it narrows enumeration choices, switches
 * editability and recomputes range limits. SetupReferenceRule has to run first, because it
 * registers each dependency with the dataset inherited from RuleBaseOffline, pairing a referencing
 * parameter id, a target id and one of the private handlers. A handler reads the changed parameter
 * or scans the referencing parameters for current values. It then rebuilds the target's entry list
 * through UpdateEnumProperty, flips IsEditable through UpdateWriteProperty, or writes bounds
 * obtained from RangeReference. Handlers keep no state between calls; the single field only
 * supplies parameter ids.
 */
using System;
using System.Collections.Generic;
using SydaRio.DtmManager.Parameter.Types;
using SydaRio.DtmManager.Parameter.Interfaces.Base;
using SydaRio.DtmManager.Parameter.Rules;
using SydaRio.DtmManager.Globalization;
using DatatypesProperties = SydaRio.DtmManager.Parameter.Interfaces.Base;
using Dalsavio.NCS_TT306H.Dtm;
using Dalsavio.NCS_TT306H.Dtm.Shared;
using Dalsavio.NCS_TT306H.Dtm.Shared.Method;
using System.Reflection;
using Dalsavio.NCS_TT306H.Dtm.Shared.VariableID.StandardVariableID.UniversalCommandVariableID;
using Dalsavio.NCS_TT306H.Dtm.Device;
using Dalsavio.NCS_TT306H.Dtm.Device.Other;
using Dalsavio.NCS_TT306H.Dtm.Device.Rule;
using Dalsavio.NCS_TT306H.Dtm.Device.Rule.Offline;
namespace Dalsavio.NCS_TT306H.Dtm.Device.Rule.Offline
{
    /// <summary>
    /// Describe the rule of sensor type
    /// </summary>
    class SensorTypeRuleOffline : RuleBaseOffline
    {

        /// <summary>
        /// Supplies the ids of the unit, range unit and upper and lower range value parameters; the
        /// registrations and both UnitRef handlers read ids from this instance, while the four
        /// sensor range handlers each create their own PVID.
        /// </summary>
        private PVID pvID = new PVID();

        /// <summary>
        /// Offline Mode Sensor Type Rule Constructor
        /// </summary>
        /// <param name="offlineDataset">The offline dataset.</param>
        public SensorTypeRuleOffline(OfflineDataset offlineDataset)
            : base(offlineDataset) { }

        /// <summary>
        /// The set of rule functions for offline
        /// </summary>
        public override void SetupReferenceRule()
        {
            // Each call passes the referencing parameter id, the target parameter id and the
            // handler, with 17 and 0 beside the two ids and the handler's name repeated as a
            // string. A sensor's preset value depends on both its type and its cold-compensation
            // mode, so the same handler is registered under each of the two, and it reads both
            // values itself.
            _offlineDataset.AddReferenceRule("sensor_1_type", 17, "sensor_1_rj_preset_value", 0, new ReferenceAction(Sensor1AndPresetValueRWProperties), "Sensor1AndPresetValueRWProperties");
            _offlineDataset.AddReferenceRule("sensor_1_cold_compensate", 17, "sensor_1_rj_preset_value", 0, new ReferenceAction(Sensor1AndPresetValueRWProperties), "Sensor1AndPresetValueRWProperties");
            // Sensor 2 gets the same pair of registrations, aimed at its own preset value and
            // handled by the sensor 2 variant.
            _offlineDataset.AddReferenceRule("sensor_2_type", 17, "sensor_2_rj_preset_value", 0, new ReferenceAction(Sensor2AndPresetValueRWProperties), "Sensor2AndPresetValueRWProperties");
            _offlineDataset.AddReferenceRule("sensor_2_cold_compensate", 17, "sensor_2_rj_preset_value", 0, new ReferenceAction(Sensor2AndPresetValueRWProperties), "Sensor2AndPresetValueRWProperties");

            // Only sensor_1_type decides whether sensor_1_cold_compensate can be edited; the
            // handler returns early for any other changed parameter.
            _offlineDataset.AddReferenceRule("sensor_1_type", 17, "sensor_1_cold_compensate", 0, new ReferenceAction(Sensor1TypeReferenceColdCompensateReadWrite), "Sensor1TypeReferenceColdCompensateReadWrite");
            // A change of sensor_2_type rebuilds the option list of sensor_1_cold_compensate; the
            // handler adds option 3 only for second-sensor codes 3–12 and 25–28.
            _offlineDataset.AddReferenceRule("sensor_2_type", 17, "sensor_1_cold_compensate", 0, new ReferenceAction(ReferenceSensor2TypeAndcoldcompensate), "ReferenceSensor2TypeAndcoldcompensate");
            // The editability of sensor_2_cold_compensate follows sensor_2_type through the same
            // code ranges used for sensor 1.
            _offlineDataset.AddReferenceRule("sensor_2_type", 17, "sensor_2_cold_compensate", 0, new ReferenceAction(Sensor2TypeReferenceColdCompensateReadWrite), "Sensor2TypeReferenceColdCompensateReadWrite");

            // Each sensor's type narrows its own wire connection choices; sensor 2 never offers
            // four wires.
            _offlineDataset.AddReferenceRule("sensor_1_type", 17, "sensor_1_wire_connection", 0, new ReferenceAction(ReferenceSensor1TypeAndWireConnect), "ReferenceSensor1TypeAndWireConnect");
            _offlineDataset.AddReferenceRule("sensor_2_type", 17, "sensor_2_wire_connection", 0, new ReferenceAction(ReferenceSensor2TypeAndWireConnect), "ReferenceSensor2TypeAndWireConnect");

           
            // A change of the unit parameter replaces the selectable type codes of both sensors;
            // unit values above 37 leave both lists untouched.
            _offlineDataset.AddReferenceRule(pvID._Unit, 17, "sensor_1_type", 0, new ReferenceAction(ReferenceUnitAndSensor1Type), "ReferenceUnitAndSensor1Type");
            _offlineDataset.AddReferenceRule(pvID._Unit, 17, "sensor_2_type", 0, new ReferenceAction(ReferenceUnitAndSensor2Type), "ReferenceUnitAndSensor2Type");
           
            // The four dynamic variable codes share one rule body; when sensor_2_type is 0, which
            // the sensor 2 type list labels No Sensor, only options 0 and 2 remain.
            _offlineDataset.AddReferenceRule("sensor_2_type", 17, "primary_variable_code", 0, new ReferenceAction(ReferenceSensor2TypeAndDynamicVariablesPrimary), "ReferenceSensor2TypeAndDynamicVariablesPrimary");
            _offlineDataset.AddReferenceRule("sensor_2_type", 17, "secondary_variable_code", 0, new ReferenceAction(ReferenceSensor2TypeAndDynamicVariablesSecondary), "ReferenceSensor2TypeAndDynamicVariablesSecondary");
            _offlineDataset.AddReferenceRule("sensor_2_type", 17, "tertiary_variable_code", 0, new ReferenceAction(ReferenceSensor2TypeAndDynamicVariablesTertiary), "ReferenceSensor2TypeAndDynamicVariablesTertiary");
            _offlineDataset.AddReferenceRule("sensor_2_type", 17, "quaternary_variable_code", 0, new ReferenceAction(ReferenceSensor2TypeAndDynamicVariablesQuaternary), "ReferenceSensor2TypeAndDynamicVariablesQuaternary");

            
            // The range rules for a sensor are registered under the primary variable and range
            // unit as well, so a change to any of the three recomputes the range.
            _offlineDataset.AddReferenceRule("sensor_1_type", 17, pvID._upperRange_value, 0, new ReferenceAction(Sensor1TypeReferenceUpperRange), "Sensor1TypeReferenceUpperRange");
            // Registering under primary_variable_code too means that switching the primary
            // variable between sensor 1 and sensor 2 recomputes the range from the newly selected
            // sensor.
            _offlineDataset.AddReferenceRule("primary_variable_code", 17, pvID._upperRange_value, 0, new ReferenceAction(Sensor1TypeReferenceUpperRange), "Sensor1TypeReferenceUpperRange");
            _offlineDataset.AddReferenceRule(pvID._RangeUnit, 17, pvID._upperRange_value, 0, new ReferenceAction(Sensor1TypeReferenceUpperRange), "Sensor1TypeReferenceUpperRange");
            _offlineDataset.AddReferenceRule("sensor_1_type", 17, pvID._lowerRange_value, 0, new ReferenceAction(Sensor1TypeReferenceLowerRange), "Sensor1TypeReferenceLowerRange");
            _offlineDataset.AddReferenceRule("primary_variable_code", 17, pvID._lowerRange_value, 0, new ReferenceAction(Sensor1TypeReferenceLowerRange), "Sensor1TypeReferenceLowerRange");
            _offlineDataset.AddReferenceRule(pvID._RangeUnit, 17, pvID._lowerRange_value, 0, new ReferenceAction(Sensor1TypeReferenceLowerRange), "Sensor1TypeReferenceLowerRange");
            // The sensor 2 range handlers write the same targets as the sensor 1 handlers; which
            // of them acts depends on primary_variable_code being 1 rather than 0.
            _offlineDataset.AddReferenceRule("sensor_2_type", 17, pvID._upperRange_value, 0, new ReferenceAction(Sensor2TypeReferenceUpperRange), "Sensor2TypeReferenceUpperRange");
            _offlineDataset.AddReferenceRule("primary_variable_code", 17, pvID._upperRange_value, 0, new ReferenceAction(Sensor2TypeReferenceUpperRange), "Sensor2TypeReferenceUpperRange");
            _offlineDataset.AddReferenceRule(pvID._RangeUnit, 17, pvID._upperRange_value, 0, new ReferenceAction(Sensor2TypeReferenceUpperRange), "Sensor2TypeReferenceUpperRange");
            _offlineDataset.AddReferenceRule("sensor_2_type", 17, pvID._lowerRange_value, 0, new ReferenceAction(Sensor2TypeReferenceLowerRange), "Sensor2TypeReferenceLowerRange");
            _offlineDataset.AddReferenceRule("primary_variable_code", 17, pvID._lowerRange_value, 0, new ReferenceAction(Sensor2TypeReferenceLowerRange), "Sensor2TypeReferenceLowerRange");
            _offlineDataset.AddReferenceRule(pvID._RangeUnit, 17, pvID._lowerRange_value, 0, new ReferenceAction(Sensor2TypeReferenceLowerRange), "Sensor2TypeReferenceLowerRange");

            // UnitRefUpperRange is registered under four sources but acts only when the unit
            // parameter itself changed; changes of primary_variable_code or a sensor type return
            // early there and are covered by the sensor handlers above.
            _offlineDataset.AddReferenceRule(pvID._Unit, 17, pvID._upperRange_value, 0, new ReferenceAction(UnitRefUpperRange), "UnitRefUpperRange");
            _offlineDataset.AddReferenceRule("primary_variable_code", 17, pvID._upperRange_value, 0, new ReferenceAction(UnitRefUpperRange), "UnitRefUpperRange");
            _offlineDataset.AddReferenceRule("sensor_1_type", 17, pvID._upperRange_value, 0, new ReferenceAction(UnitRefUpperRange), "UnitRefUpperRange");
            _offlineDataset.AddReferenceRule("sensor_2_type", 17, pvID._upperRange_value, 0, new ReferenceAction(UnitRefUpperRange), "UnitRefUpperRange");

            // The lower range value gets the same four registrations, with UnitRefLowerRange as
            // handler.
            _offlineDataset.AddReferenceRule(pvID._Unit, 17, pvID._lowerRange_value, 0, new ReferenceAction(UnitRefLowerRange), "UnitRefLowerRange");
            _offlineDataset.AddReferenceRule("primary_variable_code", 17, pvID._lowerRange_value, 0, new ReferenceAction(UnitRefLowerRange), "UnitRefLowerRange");
            _offlineDataset.AddReferenceRule("sensor_1_type", 17, pvID._lowerRange_value, 0, new ReferenceAction(UnitRefLowerRange), "UnitRefLowerRange");
            _offlineDataset.AddReferenceRule("sensor_2_type", 17, pvID._lowerRange_value, 0, new ReferenceAction(UnitRefLowerRange), "UnitRefLowerRange");
           

        }

        /// <summary>
        /// Offline Mode Sensor Type and Cold Junction Preset Value Readable and Writable Method
        /// </summary>
        /// <param name="propertyChangedInfo"></param>
        /// <param name="referencingParameters"></param>
        /// <param name="targetParameter"></param>
        /// <param name="targetPropertyId"></param>
        /// <param name="state"></param>
        private void Sensor1AndPresetValueRWProperties(SydaRio.DtmManager.Parameter.Rules.PropertyChangedInfo propertyChangedInfo, IEnumerable<SydaRio.DtmManager.Parameter.Types.IParameter> referencingParameters, SydaRio.DtmManager.Parameter.Types.IParameter targetParameter, ushort targetPropertyId, object state)
        {
            // -1 marks a value not found among the referencing parameters. If either is missing
            // the handler returns and editability stays as it was; a stored value of -1 is treated
            // as missing too.
            int sensor1Type = -1;
            int sensor1ColdCompensate = -1;
            // All referencing parameters are scanned instead of using only the changed one, since
            // both type and mode are needed whichever of the two changed.
            foreach (var param in referencingParameters)
            {
                if (param.Id == "sensor_1_cold_compensate")
                {
                    sensor1ColdCompensate = param.GetProperty<int>(17);
                }
                if (param.Id == "sensor_1_type")
                {
                    sensor1Type = param.GetProperty<int>(17);
                }
            }
            if (sensor1ColdCompensate == -1 || sensor1Type == -1)
                return;

            // Codes 14–22 and 29–33 are the ones listed with _TC tokens in the type lists below.
            // Example: type 17 with mode 2 makes the preset editable; type 17 with mode 1, or type
            // 8 with mode 2, makes it read-only.
            if (((sensor1Type >= 14 && sensor1Type <= 22) || (sensor1Type >= 29 && sensor1Type <= 33)) && 2 == sensor1ColdCompensate)
            {
                UpdateWriteProperty(true, targetParameter);
            }
            else
            {
                UpdateWriteProperty(false, targetParameter);
            }
        }
        /// <summary>
        /// Offline Mode Sensor2 Type and Cold Junction Preset Value Readable and Writable Method
        /// </summary>
        /// <param name="propertyChangedInfo"></param>
        /// <param name="referencingParameters"></param>
        /// <param name="targetParameter"></param>
        /// <param name="targetPropertyId"></param>
        /// <param name="state"></param>
        private void Sensor2AndPresetValueRWProperties(SydaRio.DtmManager.Parameter.Rules.PropertyChangedInfo propertyChangedInfo, IEnumerable<SydaRio.DtmManager.Parameter.Types.IParameter> referencingParameters, SydaRio.DtmManager.Parameter.Types.IParameter targetParameter, ushort targetPropertyId, object state)
        {
            // Same logic as the sensor 1 handler, reading the sensor 2 type and mode instead.
            int sensor2ColdCompensate = -1;
            int sensor2Type = -1;
            foreach (var param in referencingParameters)
            {
                if (param.Id == "sensor_2_cold_compensate")
                {
                    sensor2ColdCompensate = param.GetProperty<int>(17);
                }
                if (param.Id == "sensor_2_type")
                {
                    sensor2Type = param.GetProperty<int>(17);
                }
            }
            if (sensor2ColdCompensate == -1 || sensor2Type == -1)
                return;

            // The exclusive bounds > 13 && < 23 and > 28 && < 34 select the same integers as 14–22
            // and 29–33 in the sensor 1 handler; for example 22 passes and 23 does not.
            if (((sensor2Type > 13 && sensor2Type < 23) || (sensor2Type > 28 && sensor2Type < 34)) &&

            2 == sensor2ColdCompensate)
            {
                UpdateWriteProperty(true, targetParameter);
            }
            else
            {
                UpdateWriteProperty(false, targetParameter);
            }
        }

        /// <summary>
        /// Offline Mode Sensor1 Type And ColdCompensate Readable And Writable Method
        /// </summary>
        /// <param name="propertyChangedInfo"></param>
        /// <param name="referencingParameters"></param>
        /// <param name="targetParameter"></param>
        /// <param name="targetPropertyId"></param>
        /// <param name="state"></param>
        private void Sensor1TypeReferenceColdCompensateReadWrite(SydaRio.DtmManager.Parameter.Rules.PropertyChangedInfo propertyChangedInfo, IEnumerable<SydaRio.DtmManager.Parameter.Types.IParameter> referencingParameters, SydaRio.DtmManager.Parameter.Types.IParameter targetParameter, ushort targetPropertyId, object state)
        {
            // The cast yields null when the changed parameter is not an enumeration; in that case
            // nothing is updated.
            IEnumerationProperties changeParam = propertyChangedInfo.Parameter as IEnumerationProperties;
            // Only a change of sensor_1_type is acted on. The Id is read before the null check on
            // the cast, so Parameter itself has to be non-null here.
            if (propertyChangedInfo.Parameter.Id != "sensor_1_type")
                return;
            if (changeParam != null)
            {
                int type = changeParam.Value;
                // Unlike the preset value rule, the mode plays no part: codes 14–22 and 29–33 make
                // the mode editable, and every other code, including the R and Cu, Pt and NI
                // entries, makes it read-only.
                if ((type >= 14 && type <= 22) || (type >= 29 && type <= 33))
                {
                    UpdateWriteProperty(true, targetParameter);
                }
                else
                {
                    UpdateWriteProperty(false, targetParameter);
                }

            }
        }

        /// <summary>
        /// Offline Mode Sensor2 Type And ColdCompensate Enum Method
        /// </summary>
        /// <param name="propertyChangedInfo"></param>
        /// <param name="referencingParameters"></param>
        /// <param name="targetParameter"></param>
        /// <param name="targetPropertyId"></param>
        /// <param name="state"></param>
        private void ReferenceSensor2TypeAndcoldcompensate(SydaRio.DtmManager.Parameter.Rules.PropertyChangedInfo propertyChangedInfo, IEnumerable<SydaRio.DtmManager.Parameter.Types.IParameter> referencingParameters, SydaRio.DtmManager.Parameter.Types.IParameter targetParameter, ushort targetPropertyId, object state)
        {
            IEnumerationProperties changeParam = propertyChangedInfo.Parameter as IEnumerationProperties;
            // Acts only when sensor_2_type changed, mirroring the check in the sensor 1
            // editability handler.
            if (propertyChangedInfo.Parameter.Id != "sensor_2_type") return;
            if (changeParam != null)
            {
                int type = changeParam.Value;
                // Codes 3–12 and 25–28, the Cu, Pt and NI entries of the type lists, add option 3
                // to the list; every other code, such as 0, 13 or 17, leaves options 0–2 only.
                if ((type > 2 && type < 13) || (type > 24 && type < 29))
                {
                    List<EnumerationEntry> list = new List<EnumerationEntry>()
                            {
                                 new EnumerationEntry(0, T("MC_NO_Compensaion")),
                                new EnumerationEntry(1, T("MC_Internal_measurement")),
                                new EnumerationEntry(2, T("MC_Fixex_Value")),
                                new EnumerationEntry(3, T("MC_Sensor_2_Value"))
                            };
                    // Index 1 is value 1 in both lists. A current value still present is kept, so
                    // moving from type 8 to 17 while option 3 is chosen forces it to 1, while
                    // option 2 survives.
                    UpdateEnumProperty(list, targetParameter, 1);
                }
                else
                {
                    List<EnumerationEntry> list =  new List<EnumerationEntry>()
                            {
                                 new EnumerationEntry(0, T("MC_NO_Compensaion")),
                                new EnumerationEntry(1, T("MC_Internal_measurement")),
                                new EnumerationEntry(2, T("MC_Fixex_Value"))
                            };
                    UpdateEnumProperty(list, targetParameter, 1);
                }

            }
        }

        /// <summary>
        /// Offline Mode Sensor2 Type And ColdCompensate Readable And Writable Method
        /// </summary>
        /// <param name="propertyChangedInfo"></param>
        /// <param name="referencingParameters"></param>
        /// <param name="targetParameter"></param>
        /// <param name="targetPropertyId"></param>
        /// <param name="state"></param>
        private void Sensor2TypeReferenceColdCompensateReadWrite(SydaRio.DtmManager.Parameter.Rules.PropertyChangedInfo propertyChangedInfo, IEnumerable<SydaRio.DtmManager.Parameter.Types.IParameter> referencingParameters, SydaRio.DtmManager.Parameter.Types.IParameter targetParameter, ushort targetPropertyId, object state)
        {
            // Unlike the sensor 1 variant there is no Id check, so any enumeration reported as
            // changed drives the decision; this handler is registered only under sensor_2_type.
            IEnumerationProperties changeParam = propertyChangedInfo.Parameter as IEnumerationProperties;
            if (changeParam != null)
            {
                int type = changeParam.Value;
                // Same editable ranges as for sensor 1: 14–22 and 29–33.
                if ((type >= 14 && type <= 22) || (type >= 29 && type <= 33))
                {
                    UpdateWriteProperty(true, targetParameter);
                }
                else
                {
                    UpdateWriteProperty(false, targetParameter);
                }

            }
        }

        /// <summary>
        /// Offline Mode Sensor1 Type And Wire Connect Enum Method
        /// </summary>
        /// <param name="propertyChangedInfo"></param>
        /// <param name="referencingParameters"></param>
        /// <param name="targetParameter"></param>
        /// <param name="targetPropertyId"></param>
        /// <param name="state"></param>
        private void ReferenceSensor1TypeAndWireConnect(SydaRio.DtmManager.Parameter.Rules.PropertyChangedInfo propertyChangedInfo, IEnumerable<SydaRio.DtmManager.Parameter.Types.IParameter> referencingParameters, SydaRio.DtmManager.Parameter.Types.IParameter targetParameter, ushort targetPropertyId, object state)
        {
            // Rebuilds the wire connection options of sensor 1 from the new type code carried by
            // the changed enumeration.
            IEnumerationProperties changeParam = propertyChangedInfo.Parameter as IEnumerationProperties;
            if (changeParam != null)
            {
                int type = changeParam.Value;
                // Codes 1–12 and 23–28 cover the entries whose tokens end in R (1, 2, 23, 24) and
                // the Cu, Pt and NI entries; code 13, 0, 14–22 and 29–33 fall to the else branch.
                if ((type > 0 && type < 13) || (type > 22 && type < 29))
                {
                    List<EnumerationEntry> entryList = new List<EnumerationEntry>() {
                            new EnumerationEntry(2, T("MC_Two_Wires")),
                            new EnumerationEntry(3, T("MC_Three_Wires")),
                            new EnumerationEntry(4, T("MC_Four_Wires")),
                        };
                    // Fallback index 1 means an unlisted current value becomes 3, while a value of
                    // 2, 3 or 4 already set is kept.
                    UpdateEnumProperty(entryList, targetParameter, 1);
                }
                else
                {
                    List<EnumerationEntry> entryList = new List<EnumerationEntry>() {
                            new EnumerationEntry(2, T("MC_Two_Wires"))
                        };
                    // A single two-wire entry with index 0, so any other current value is forced
                    // to 2.
                    UpdateEnumProperty(entryList, targetParameter, 0);
                }

            }
        }

        /// <summary>
        /// Sensor2 Type And Wire Connect References
        /// </summary>
        /// <param name="propertyChangedInfo"></param>
        /// <param name="referencingParameters"></param>
        /// <param name="targetParameter"></param>
        /// <param name="targetPropertyId"></param>
        /// <param name="state"></param>
        private void ReferenceSensor2TypeAndWireConnect(SydaRio.DtmManager.Parameter.Rules.PropertyChangedInfo propertyChangedInfo, IEnumerable<SydaRio.DtmManager.Parameter.Types.IParameter> referencingParameters, SydaRio.DtmManager.Parameter.Types.IParameter targetParameter, ushort targetPropertyId, object state)
        {
            IEnumerationProperties changeParam = propertyChangedInfo.Parameter as IEnumerationProperties;
            if (changeParam != null)
            {
                int type = changeParam.Value;
                // Same code ranges as for sensor 1, but only options 2 and 3 are offered.
                if ((type > 0 && type < 13) || (type > 22 && type < 29))
                {
                    List<EnumerationEntry> entryList = new List<EnumerationEntry>() {
                            new EnumerationEntry(2, T("MC_Two_Wires")),
                            new EnumerationEntry(3, T("MC_Three_Wires"))
                        };
                    // With no four-wire entry, a sensor 2 value of 4 is not found and falls back
                    // to index 1, value 3.
                    UpdateEnumProperty(entryList, targetParameter, 1);
                }
                else
                {
                    List<EnumerationEntry> entryList = new List<EnumerationEntry>() {
                            new EnumerationEntry(2, T("MC_Two_Wires"))
                        };
                    UpdateEnumProperty(entryList, targetParameter, 0);
                }

            }
        }

        /// <summary>
        /// Offline Mode Sensor1 Type And Unit Reference Unit Method
        /// </summary>
        /// <param name="propertyChangedInfo"></param>
        /// <param name="referencingParameters"></param>
        /// <param name="targetParameter"></param>
        /// <param name="targetPropertyId"></param>
        /// <param name="state"></param>
        private void ReferenceUnitAndSensor1Type(SydaRio.DtmManager.Parameter.Rules.PropertyChangedInfo propertyChangedInfo, IEnumerable<SydaRio.DtmManager.Parameter.Types.IParameter> referencingParameters, SydaRio.DtmManager.Parameter.Types.IParameter targetParameter, ushort targetPropertyId, object state)
        {
            // The changed parameter here is the unit; its value picks which type codes sensor 1
            // may take.
            IEnumerationProperties changeParam = propertyChangedInfo.Parameter as IEnumerationProperties;
            if (changeParam != null)
            {
                int unit = changeParam.Value;
                // The branches test three cases: below 36, exactly 36 and exactly 37. A unit above
                // 37 matches none and leaves list and value as they are; negative values fall into
                // the first branch.
                if (unit < 36)
                {
                    List<EnumerationEntry> entryList = new List<EnumerationEntry>()
                            {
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
                            new EnumerationEntry(33, C("CUAUFE_TC")),
                        };
                    // Index 5 is code 8, counting 3, 4, 5, 6, 7, 8 from the front, so an unlisted
                    // current code such as 13 or 1 becomes 8.
                    UpdateEnumProperty(entryList, targetParameter, 5);
                }
                else if (36 == unit)
                {
                    List<EnumerationEntry> entryList = new List<EnumerationEntry>()
                    {
                        new EnumerationEntry(13, C("100mV"))
                    };
                    // A one-entry list with index 0, so code 13 is forced whatever was set.
                    UpdateEnumProperty(entryList, targetParameter, 0);
                }
                else if (unit == 37)
                {
                    List<EnumerationEntry> entryList = new List<EnumerationEntry>()
                    {
                       new EnumerationEntry(1, C("0_500R")),
                        new EnumerationEntry(23, C("0_2000R")),
                        new EnumerationEntry(2, C("0-4000R")),
                        new EnumerationEntry(24, C("0_8000R"))
                    };
                    // Index 0 is code 1; a current code of 23, 2 or 24 is kept and any other
                    // becomes 1.
                    UpdateEnumProperty(entryList, targetParameter, 0);
                }
            }
        }

        /// <summary>
        /// Offline Mode Sensor2 Type And Unit Refrence Unit Method
        /// </summary>
        /// <param name="propertyChangedInfo"></param>
        /// <param name="referencingParameters"></param>
        /// <param name="targetParameter"></param>
        /// <param name="targetPropertyId"></param>
        /// <param name="state"></param>
        private void ReferenceUnitAndSensor2Type(SydaRio.DtmManager.Parameter.Rules.PropertyChangedInfo propertyChangedInfo, IEnumerable<SydaRio.DtmManager.Parameter.Types.IParameter> referencingParameters, SydaRio.DtmManager.Parameter.Types.IParameter targetParameter, ushort targetPropertyId, object state)
        {
            IEnumerationProperties changeParam = propertyChangedInfo.Parameter as IEnumerationProperties;
            if (changeParam != null)
            {
                int unit = changeParam.Value;

                // Same three unit cases as for sensor 1, with lists that always include code 0.
                if (unit < 36)
                {
                    // The sensor 1 codes with 0 added at the front, so a sensor 2 code of 0
                    // survives every unit change.
                    List<EnumerationEntry> entryList = new List<EnumerationEntry>()
                            {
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
                            new EnumerationEntry(33, C("CUAUFE_TC")),
                            };
                    // Index 6 instead of 5 accounts for the extra leading entry, so the fallback
                    // is still code 8.
                    UpdateEnumProperty(entryList, targetParameter, 6);
                }
                else if (36 == unit)
                {
                    List<EnumerationEntry> entryList = new List<EnumerationEntry>()
                    {
                        new EnumerationEntry(0, C("No Sensor")),
                        new EnumerationEntry(13, C("100mV"))
                    };
                    // Index 0 here is code 0, so a sensor 2 code other than 13 becomes 0, not 13
                    // as it would for sensor 1.
                    UpdateEnumProperty(entryList, targetParameter, 0);
                }
                else if (unit == 37)
                {
                    List<EnumerationEntry> entryList = new List<EnumerationEntry>()
                    {
                        new EnumerationEntry(0, C("No Sensor")),
                       new EnumerationEntry(1, C("0_500R")),
                        new EnumerationEntry(23, C("0_2000R")),
                        new EnumerationEntry(2, C("0-4000R")),
                        new EnumerationEntry(24, C("0-8000R"))
                    };
                    // Likewise the fallback is code 0; a current code of 1, 23, 2 or 24 is kept.
                    UpdateEnumProperty(entryList, targetParameter, 0);
                }
            }
        }

        /// <summary>
        /// Offline Mode Sensor2 Type And PrimaryVariable Method
        /// </summary>
        /// <param name="propertyChangedInfo"></param>
        /// <param name="referencingParameters"></param>
        /// <param name="targetParameter"></param>
        /// <param name="targetPropertyId"></param>
        /// <param name="state"></param>
        private void ReferenceSensor2TypeAndDynamicVariablesPrimary(SydaRio.DtmManager.Parameter.Rules.PropertyChangedInfo propertyChangedInfo, IEnumerable<SydaRio.DtmManager.Parameter.Types.IParameter> referencingParameters, SydaRio.DtmManager.Parameter.Types.IParameter targetParameter, ushort targetPropertyId, object state)
        {
            // The changed parameter is sensor_2_type; its value decides how many dynamic variable
            // options remain for the target.
            IEnumerationProperties changeParam = propertyChangedInfo.Parameter as IEnumerationProperties;
            if (changeParam != null)
            {
                int type = changeParam.Value;
                // Code 0 leaves only options 0 and 2; any other code, including values outside the
                // type lists, offers 0 through 5.
                if (type == 0)
                {
                    List<EnumerationEntry> entryList = new List<EnumerationEntry>() {
                            new EnumerationEntry(0, T("MC_DeviceVariable_Sensor1")),
                            new EnumerationEntry(2, T("MC_DeviceVariable_Device_Temperature"))
                        };
                    // Index 1 is option 2 here; for example a current code of 3 is not listed and
                    // becomes 2.
                    UpdateEnumProperty(entryList, targetParameter, 1);
                }
                else
                {
                    List<EnumerationEntry> entryList = new List<EnumerationEntry>() {
                            new EnumerationEntry(0, T("MC_DeviceVariable_Sensor1")),
                                        new EnumerationEntry(1, T("MC_DeviceVariable_Sensor2")),
                                        new EnumerationEntry(2, T("MC_DeviceVariable_Device_Temperature")),
                                        new EnumerationEntry(3, T("MC_DeviceVariable_Average")),
                                        new EnumerationEntry(4, T("MC_DeviceVariable_Difference")),
                                        new EnumerationEntry(5, T("MC_DeviceVariable_Sum"))
                        };
                    // Index 1 is option 1 here, used only when the current value lies outside 0–5.
                    UpdateEnumProperty(entryList, targetParameter, 1);
                }

            }
        }

        /// <summary>
        /// Offline Mode Sensor2 Type And SecondaryVariable Method
        /// </summary>
        /// <param name="propertyChangedInfo"></param>
        /// <param name="referencingParameters"></param>
        /// <param name="targetParameter"></param>
        /// <param name="targetPropertyId"></param>
        /// <param name="state"></param>
        private void ReferenceSensor2TypeAndDynamicVariablesSecondary(SydaRio.DtmManager.Parameter.Rules.PropertyChangedInfo propertyChangedInfo, IEnumerable<SydaRio.DtmManager.Parameter.Types.IParameter> referencingParameters, SydaRio.DtmManager.Parameter.Types.IParameter targetParameter, ushort targetPropertyId, object state)
        {
            // Same body as the primary handler; only the registered target,
            // secondary_variable_code, differs.
            IEnumerationProperties changeParam = propertyChangedInfo.Parameter as IEnumerationProperties;
            if (changeParam != null)
            {
                int type = changeParam.Value;
                if (type == 0)
                {
                    List<EnumerationEntry> entryList = new List<EnumerationEntry>() {
                            new EnumerationEntry(0, T("MC_DeviceVariable_Sensor1")),
                            new EnumerationEntry(2, T("MC_DeviceVariable_Device_Temperature"))
                        };
                    UpdateEnumProperty(entryList, targetParameter, 1);
                }
                else
                {
                    List<EnumerationEntry> entryList = new List<EnumerationEntry>() {
                            new EnumerationEntry(0, T("MC_DeviceVariable_Sensor1")),
                                        new EnumerationEntry(1, T("MC_DeviceVariable_Sensor2")),
                                        new EnumerationEntry(2, T("MC_DeviceVariable_Device_Temperature")),
                                        new EnumerationEntry(3, T("MC_DeviceVariable_Average")),
                                        new EnumerationEntry(4, T("MC_DeviceVariable_Difference")),
                                        new EnumerationEntry(5, T("MC_DeviceVariable_Sum"))
                        };
                    UpdateEnumProperty(entryList, targetParameter, 1);
                }

            }
        }

        /// <summary>
        /// Offline Mode Sensor2 Type And TertiaryVariable Method
        /// </summary>
        /// <param name="propertyChangedInfo"></param>
        /// <param name="referencingParameters"></param>
        /// <param name="targetParameter"></param>
        /// <param name="targetPropertyId"></param>
        /// <param name="state"></param>
        private void ReferenceSensor2TypeAndDynamicVariablesTertiary(SydaRio.DtmManager.Parameter.Rules.PropertyChangedInfo propertyChangedInfo, IEnumerable<SydaRio.DtmManager.Parameter.Types.IParameter> referencingParameters, SydaRio.DtmManager.Parameter.Types.IParameter targetParameter, ushort targetPropertyId, object state)
        {
            // Same body as the primary handler, registered for tertiary_variable_code.
            IEnumerationProperties changeParam = propertyChangedInfo.Parameter as IEnumerationProperties;
            if (changeParam != null)
            {
                int type = changeParam.Value;

                if (type == 0)
                {
                    List<EnumerationEntry> entryList = new List<EnumerationEntry>() {
                            new EnumerationEntry(0, T("MC_DeviceVariable_Sensor1")),
                            new EnumerationEntry(2, T("MC_DeviceVariable_Device_Temperature"))
                        };
                    UpdateEnumProperty(entryList, targetParameter, 1);
                }
                else
                {
                    List<EnumerationEntry> entryList = new List<EnumerationEntry>() {
                            new EnumerationEntry(0, T("MC_DeviceVariable_Sensor1")),
                                        new EnumerationEntry(1, T("MC_DeviceVariable_Sensor2")),
                                        new EnumerationEntry(2, T("MC_DeviceVariable_Device_Temperature")),
                                        new EnumerationEntry(3, T("MC_DeviceVariable_Average")),
                                        new EnumerationEntry(4, T("MC_DeviceVariable_Difference")),
                                        new EnumerationEntry(5, T("MC_DeviceVariable_Sum"))
                        };
                    UpdateEnumProperty(entryList, targetParameter, 1);
                }

            }
        }

        /// <summary>
        /// Offline Mode Sensor2 Type And QuaternaryVariable Method
        /// </summary>
        /// <param name="propertyChangedInfo"></param>
        /// <param name="referencingParameters"></param>
        /// <param name="targetParameter"></param>
        /// <param name="targetPropertyId"></param>
        /// <param name="state"></param>
        private void ReferenceSensor2TypeAndDynamicVariablesQuaternary(SydaRio.DtmManager.Parameter.Rules.PropertyChangedInfo propertyChangedInfo, IEnumerable<SydaRio.DtmManager.Parameter.Types.IParameter> referencingParameters, SydaRio.DtmManager.Parameter.Types.IParameter targetParameter, ushort targetPropertyId, object state)
        {
            // Same body as the primary handler, registered for quaternary_variable_code.
            IEnumerationProperties changeParam = propertyChangedInfo.Parameter as IEnumerationProperties;
            if (changeParam != null)
            {
                int type = changeParam.Value;
                if (type == 0)
                {
                    List<EnumerationEntry> entryList = new List<EnumerationEntry>() {
                            new EnumerationEntry(0, T("MC_DeviceVariable_Sensor1")),
                            new EnumerationEntry(2, T("MC_DeviceVariable_Device_Temperature"))
                        };
                    UpdateEnumProperty(entryList, targetParameter, 1);
                }
                else
                {
                    List<EnumerationEntry> entryList = new List<EnumerationEntry>() {
                            new EnumerationEntry(0, T("MC_DeviceVariable_Sensor1")),
                                        new EnumerationEntry(1, T("MC_DeviceVariable_Sensor2")),
                                        new EnumerationEntry(2, T("MC_DeviceVariable_Device_Temperature")),
                                        new EnumerationEntry(3, T("MC_DeviceVariable_Average")),
                                        new EnumerationEntry(4, T("MC_DeviceVariable_Difference")),
                                        new EnumerationEntry(5, T("MC_DeviceVariable_Sum"))
                        };
                    UpdateEnumProperty(entryList, targetParameter, 1);
                }

            }
        }
        /// <summary>
        /// Offline Mode Sensor1 Type And Upper Range Value Method
        /// </summary>
        /// <param name="propertyChangedInfo"></param>
        /// <param name="referencingParameters"></param>
        /// <param name="targetParameter"></param>
        /// <param name="targetPropertyId"></param>
        /// <param name="state"></param>
        private void Sensor1TypeReferenceUpperRange(SydaRio.DtmManager.Parameter.Rules.PropertyChangedInfo propertyChangedInfo, IEnumerable<SydaRio.DtmManager.Parameter.Types.IParameter> referencingParameters, SydaRio.DtmManager.Parameter.Types.IParameter targetParameter, ushort targetPropertyId, object state)
        {
            // A new PVID supplies the range unit id for the scan below.
            PVID pv = new PVID();
            IEnumerationProperties changeParam = propertyChangedInfo.Parameter as IEnumerationProperties;
            // Changes to non-enumeration parameters are ignored; sensor_1_type,
            // primary_variable_code and the range unit reach the scan only when they are
            // enumerations.
            if (changeParam != null)
            {
                int primary = -1;
                int range = -1;
                int sensor1Type = -1;
                foreach (var param in referencingParameters)
                {
                    if (param.Id == "sensor_1_type")
                    {
                        sensor1Type = param.GetProperty<int>(17);
                    }
                    if (param.Id == "primary_variable_code")
                    {
                        primary = param.GetProperty<int>(17);
                    }
                    if (param.Id == pv._RangeUnit)
                    {
                        range = param.GetProperty<int>(17);
                    }
                }
                // All three values must be found among the referencing parameters, otherwise
                // nothing is written.
                if (primary == -1 || range == -1 || sensor1Type == -1)
                    return;

                // Sensor 1 drives the range only while primary_variable_code is 0; code 1 is left
                // to the sensor 2 handler, and other codes leave the range as it is.
                if (primary != 0) return;
                // Both bounds come from RangeReference, taking the sensor code and the range unit;
                // property 19 gets the lower bound and 18 the upper.
                float lower = (float)RangeReference.GetLowerRanger(sensor1Type, range);
                targetParameter.SetProperty(19, lower);

                float upper = (float)RangeReference.GetUpperRanger(sensor1Type, range);
                targetParameter.SetProperty(18, upper);
                // Property 17 is written after both bounds and takes the upper bound, because this
                // handler is registered for the upper range value target.
                targetParameter.SetProperty(17, upper);
            }
        }
        /// <summary>
        /// Offline Mode Sensor1 Type And Lower Range Value Method
        /// </summary>
        /// <param name="propertyChangedInfo"></param>
        /// <param name="referencingParameters"></param>
        /// <param name="targetParameter"></param>
        /// <param name="targetPropertyId"></param>
        /// <param name="state"></param>
        private void Sensor1TypeReferenceLowerRange(SydaRio.DtmManager.Parameter.Rules.PropertyChangedInfo propertyChangedInfo, IEnumerable<SydaRio.DtmManager.Parameter.Types.IParameter> referencingParameters, SydaRio.DtmManager.Parameter.Types.IParameter targetParameter, ushort targetPropertyId, object state)
        {
            // Mirror of the upper range handler for the lower range value target, using the same
            // three referencing parameters.
            PVID pv = new PVID();
            IEnumerationProperties changeParam = propertyChangedInfo.Parameter as IEnumerationProperties;
            if (changeParam != null)
            {
                int primary = -1;
                int range = -1;
                int sensor1Type = -1;
                foreach (var param in referencingParameters)
                {
                    if (param.Id == "sensor_1_type")
                    {
                        sensor1Type = param.GetProperty<int>(17);
                    }
                    if (param.Id == "primary_variable_code")
                    {
                        primary = param.GetProperty<int>(17);
                    }
                    if (param.Id == pv._RangeUnit)
                    {
                        range = param.GetProperty<int>(17);
                    }
                }
                if (primary == -1 || range == -1 || sensor1Type == -1)
                    return;

                // Same gate: only primary code 0 lets sensor 1 drive the range.
                if (primary != 0) return;
                // The bounds are the same as in the upper handler, but the upper bound is written
                // first here.
                float upper = (float)RangeReference.GetUpperRanger(sensor1Type, range);
                targetParameter.SetProperty(18, upper);

                float lower = (float)RangeReference.GetLowerRanger(sensor1Type, range);
                targetParameter.SetProperty(19, lower);
                // Property 17 receives the lower bound, after 18 and 19 are set.
                targetParameter.SetProperty(17, lower);
            }
        }

        /// <summary>
        /// Offline Mode Sensor2 Type And Upper Range Value Method
        /// </summary>
        /// <param name="propertyChangedInfo"></param>
        /// <param name="referencingParameters"></param>
        /// <param name="targetParameter"></param>
        /// <param name="targetPropertyId"></param>
        /// <param name="state"></param>
        private void Sensor2TypeReferenceUpperRange(SydaRio.DtmManager.Parameter.Rules.PropertyChangedInfo propertyChangedInfo, IEnumerable<SydaRio.DtmManager.Parameter.Types.IParameter> referencingParameters, SydaRio.DtmManager.Parameter.Types.IParameter targetParameter, ushort targetPropertyId, object state)
        {
            // Sensor 2 counterpart of the upper range handler; it scans sensor_2_type instead of
            // sensor_1_type.
            PVID pv = new PVID();
            IEnumerationProperties changeParam = propertyChangedInfo.Parameter as IEnumerationProperties;
            if (changeParam != null)
            {
                int primary = -1;
                int range = -1;
                int sensor2Type = -1;
                foreach (var param in referencingParameters)
                {
                    if (param.Id == "sensor_2_type")
                    {
                        sensor2Type = param.GetProperty<int>(17);
                    }
                    if (param.Id == "primary_variable_code")
                    {
                        primary = param.GetProperty<int>(17);
                    }
                    if (param.Id == pv._RangeUnit)
                    {
                        range = param.GetProperty<int>(17);
                    }
                }
                if (primary == -1 || range == -1 || sensor2Type == -1)
                    return;

                // Sensor 2 drives the range only while primary_variable_code is 1.
                if (primary != 1) return;
                float lower = (float)RangeReference.GetLowerRanger(sensor2Type, range);
                targetParameter.SetProperty(19, lower);

                float upper = (float)RangeReference.GetUpperRanger(sensor2Type, range);
                targetParameter.SetProperty(18, upper);
                // As for sensor 1, property 17 takes the upper bound after both bounds are
                // written.
                targetParameter.SetProperty(17, upper);
            }
        }
        /// <summary>
        /// Offline Mode Sensor2 Type And Lower Range Value Method
        /// </summary>
        /// <param name="propertyChangedInfo"></param>
        /// <param name="referencingParameters"></param>
        /// <param name="targetParameter"></param>
        /// <param name="targetPropertyId"></param>
        /// <param name="state"></param>
        private void Sensor2TypeReferenceLowerRange(SydaRio.DtmManager.Parameter.Rules.PropertyChangedInfo propertyChangedInfo, IEnumerable<SydaRio.DtmManager.Parameter.Types.IParameter> referencingParameters, SydaRio.DtmManager.Parameter.Types.IParameter targetParameter, ushort targetPropertyId, object state)
        {
            // Sensor 2 counterpart of the lower range handler.
            PVID pv = new PVID();
            IEnumerationProperties changeParam = propertyChangedInfo.Parameter as IEnumerationProperties;
            if (changeParam != null)
            {
                int primary = -1;
                int range = -1;
                int sensor2Type = -1;
                foreach (var param in referencingParameters)
                {
                    if (param.Id == "sensor_2_type")
                    {
                        sensor2Type = param.GetProperty<int>(17);
                    }
                    if (param.Id == "primary_variable_code")
                    {
                        primary = param.GetProperty<int>(17);
                    }
                    if (param.Id == pv._RangeUnit)
                    {
                        range = param.GetProperty<int>(17);
                    }
                }
                if (primary == -1 || range == -1 || sensor2Type == -1)
                    return;

                // Acts only for primary code 1.
                if (primary != 1) return;
                float upper = (float)RangeReference.GetUpperRanger(sensor2Type, range);
                targetParameter.SetProperty(18, upper);

                float lower = (float)RangeReference.GetLowerRanger(sensor2Type, range);
                targetParameter.SetProperty(19, lower);
                // Property 17 receives the lower bound after 18 and 19.
                targetParameter.SetProperty(17, lower);
            }
        }

        /// <summary>
        /// Offline Mode Unit And Upper Range Value Method
        /// </summary>
        /// <param name="propertyChangedInfo"></param>
        /// <param name="referencingParameters"></param>
        /// <param name="targetParameter"></param>
        /// <param name="targetPropertyId"></param>
        /// <param name="state"></param>
        private void UnitRefUpperRange(SydaRio.DtmManager.Parameter.Rules.PropertyChangedInfo propertyChangedInfo, IEnumerable<SydaRio.DtmManager.Parameter.Types.IParameter> referencingParameters, SydaRio.DtmManager.Parameter.Types.IParameter targetParameter, ushort targetPropertyId, object state)
        {
            IEnumerationProperties changeParam = propertyChangedInfo.Parameter as IEnumerationProperties;

            // Like the other range handlers, a non-enumeration change is ignored.
            if (changeParam != null)
            {
                // Acts only when the unit parameter itself changed; the registrations under
                // primary_variable_code and the sensor types return here.
                if (pvID._Unit != propertyChangedInfo.Parameter.Id) return;
                int primary = -1;
                int sensor1Type = -1;
                int sensor2Type = -1;
                int unit = -1;
                foreach (var param in referencingParameters)
                {
                    if (param.Id == pvID._Unit)
                    {
                        unit = param.GetProperty<int>(17);
                    }
                    if (param.Id == "primary_variable_code")
                    {
                        primary = param.GetProperty<int>(17);
                    }
                    if (param.Id == "sensor_1_type")
                    {
                        sensor1Type = param.GetProperty<int>(17);
                    }
                    if (param.Id == "sensor_2_type")
                    {
                        sensor2Type = param.GetProperty<int>(17);
                    }
                }
                // All four values are required, including the type of the sensor that is not
                // selected.
                if (primary == -1 || sensor1Type == -1 || sensor2Type == -1 || unit == -1)
                    return;

                // Primary codes other than 0 and 1 leave the range unchanged.
                if (primary != 0 && primary != 1) return;
                // Selects the sensor code from the primary variable, then replaces it with 13 for
                // unit 36 and 1 for unit 37, the codes those units force in the sensor type lists.
                // Example: primary 1, sensor_2_type 17 and unit 37 call GetUpperRanger(1, 37).
                int senorType = primary == 0 ? sensor1Type : sensor2Type;
                if (36 == unit)
                {
                    senorType = 13;
                }
                if (unit == 37)
                {
                    senorType = 1;
                }
                // Unlike the sensor handlers, the second argument is the unit value rather than
                // the range unit; only 18 and 17 are written, so property 19 keeps its value.
                float upper = (float)RangeReference.GetUpperRanger(senorType, unit);
                targetParameter.SetProperty(18, upper);
                targetParameter.SetProperty(17, upper);
            }
        }

        /// <summary>
        /// Offline Mode Unit And Lower Range Value Method
        /// </summary>
        /// <param name="propertyChangedInfo"></param>
        /// <param name="referencingParameters"></param>
        /// <param name="targetParameter"></param>
        /// <param name="targetPropertyId"></param>
        /// <param name="state"></param>
        private void UnitRefLowerRange(SydaRio.DtmManager.Parameter.Rules.PropertyChangedInfo propertyChangedInfo, IEnumerable<SydaRio.DtmManager.Parameter.Types.IParameter> referencingParameters, SydaRio.DtmManager.Parameter.Types.IParameter targetParameter, ushort targetPropertyId, object state)
        {
            // Lower-bound counterpart of UnitRefUpperRange with the same gates and the same sensor
            // code override.
            IEnumerationProperties changeParam = propertyChangedInfo.Parameter as IEnumerationProperties;

            if (changeParam != null)
            {
                // Only a change of the unit parameter itself continues past this point.
                if (pvID._Unit != propertyChangedInfo.Parameter.Id) return;
                int primary = -1;
                int sensor1Type = -1;
                int sensor2Type = -1;
                int unit = -1;
                foreach (var param in referencingParameters)
                {
                    if (param.Id == pvID._Unit)
                    {
                        unit = param.GetProperty<int>(17);
                    }
                    if (param.Id == "primary_variable_code")
                    {
                        primary = param.GetProperty<int>(17);
                    }
                    if (param.Id == "sensor_1_type")
                    {
                        sensor1Type = param.GetProperty<int>(17);
                    }
                    if (param.Id == "sensor_2_type")
                    {
                        sensor2Type = param.GetProperty<int>(17);
                    }
                }
                if (primary == -1 || sensor1Type == -1 || sensor2Type == -1 || unit == -1)
                    return;

                if (primary != 0 && primary != 1) return;
                // Same choice as in the upper handler: sensor 1 for primary 0, sensor 2 for
                // primary 1, then overridden by units 36 and 37.
                int senorType = primary == 0 ? sensor1Type : sensor2Type;
                if (36 == unit)
                {
                    senorType = 13;
                }
                if (unit == 37)
                {
                    senorType = 1;
                }
                // Only 19 and 17 are written; property 18 is left as it was.
                float lower = (float)RangeReference.GetLowerRanger(senorType, unit);
                targetParameter.SetProperty(19, lower);
                targetParameter.SetProperty(17, lower);
            }
        }
        /// <summary>
        /// Resource Token Util
        /// </summary>
        /// <param name="constant"></param>
        /// <returns></returns>
        protected static ResourceToken C(string constant)
        {
            // Delegates to ResourceTokenUtil.C; the sensor type lists pass it sensor names.
            return ResourceTokenUtil.C(constant);
        }

        /// <summary>
        /// Resource Token Util
        /// </summary>
        /// <param name="token"></param>
        /// <returns></returns>
        protected static ResourceToken T(string token)
        {
            // Delegates to ResourceTokenUtil.T; the option lists pass it keys beginning with MC_.
            return ResourceTokenUtil.T(token);
        }

        /// <summary>
        /// Enum Update Settings
        /// </summary>
        /// <param name="list"></param>
        /// <param name="targetParameter"></param>
        /// <param name="num"></param>
        private void UpdateEnumProperty(List<EnumerationEntry> list, SydaRio.DtmManager.Parameter.Types.IParameter targetParameter, ushort num)
        {
            // Replaces the target's entries, then keeps the current value if it equals any new
            // entry's value, and otherwise moves it to the entry at index num.
            bool flag1 = false;
            int i = 0;
            IEnumerationProperties values2 = targetParameter as IEnumerationProperties;
            // A target that is not an enumeration is left untouched.
            if (values2 != null)
            {
                // The entries are replaced before the value is checked, so a fallback value always
                // belongs to the new list.
                values2.Entries = list;
                // Matches by entry value, not by position; the lists in this class hold at most 29
                // entries.
                for (i = 0; i < list.Count; i++)
                {
                    if (list[i].Value == values2.Value)
                    {
                        flag1 = true;
                        break;
                    }
                }
                if (!flag1)
                {
                    // num must be below list.Count or the List indexer throws
                    // ArgumentOutOfRangeException; the one-entry lists here pass 0. Example: list
                    // {2, 3}, current value 4 and num 1 give value 3.
                    values2.Value = list[num].Value;
                }
            }
        }
        /// <summary>
        /// Sets IsEditable on the target when it implements IBaseProperties and does nothing
        /// otherwise; the target's value and entries stay unchanged.
        /// </summary>
        private void UpdateWriteProperty(bool writable, SydaRio.DtmManager.Parameter.Types.IParameter targetParam)
        {
            IBaseProperties baseProperties = targetParam as IBaseProperties;
            if (baseProperties != null)
            {
                baseProperties.IsEditable = writable;
            }
        }
    }
}
