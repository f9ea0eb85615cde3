/*
 * Offline rules that tie the sensor setup parameters to one another and to pvID._Unit.
 * SetupReferenceRule registers seven rules, each watching property 17 of a source parameter. The
 * unit decides which sensor types are offered, and each sensor type decides its wire connection
 * choices and whether its preset value can be edited; sensor 2's type also decides the cold
 * compensation choices for sensor 1. Every handler reads its source as an enumeration and does
 * nothing otherwise. It then either toggles editability through UpdateWriteProperty or replaces
 * the target's entry list through UpdateEnumProperty, which moves the target's value to a fallback
 * entry when the old value is no longer offered.
 */
using SydaRio.DtmManager.Globalization;
using SydaRio.DtmManager.Parameter.Interfaces.Base;
using SydaRio.DtmManager.Parameter.Rules;
using SydaRio.DtmManager.Parameter.Types;
using Dalsavio.MS0210.Dtm.Device.Others;
using Dalsavio.MS0210.Dtm.Shared;
using Dalsavio.MS0210.Dtm.Shared.VariableID.StandardVariableID.UniversalCommandVariableID;
using System.Collections.Generic;


namespace Dalsavio.MS0210.Dtm.Device.Rule.Offline
{
    class SensorTypeRuleOffline : RuleBaseOffline
    {
        PVID pvID = new PVID();
        public SensorTypeRuleOffline(OfflineDataset offlineDataset) : base(offlineDataset)
        {

        }
        /// <summary>
        /// Each call names a source parameter with property id 17, a target with property id 0, a
        /// handler and a rule name. The handlers never read targetPropertyId; they change the
        /// target's entries, value or editability directly.
        /// </summary>
        public override void SetupReferenceRule()
        {
            _offlineDataset.AddReferenceRule(
                "sensor_1_type", 17,
                "sensor_1_rj_preset_value", 0,
                UpdateSensor1ReadWriteProperties, "UpdateReadWrite");
            // The preset rules for both sensors share the rule name UpdateReadWrite, but each one
            // gets its own handler.
            _offlineDataset.AddReferenceRule(
                "sensor_2_type", 17,
                "sensor_2_rj_preset_value", 0,
                UpdateSensor2ReadWriteProperties, "UpdateReadWrite");

            // Unit changes rebuild the type lists of both sensors, and each sensor has its own
            // handler because sensor 2's lists add a No Sensor entry.
            _offlineDataset.AddReferenceRule(
                pvID._Unit, 17,
                "sensor_1_type", 0,
                ReferenceUnitAndSensor1Type, "ReferenceUnitAndSensor1Type");
            _offlineDataset.AddReferenceRule(
                pvID._Unit, 17,
                "sensor_2_type", 0,
                ReferenceUnitAndSensor2Type, "ReferenceUnitAndSensor2Type");

            // Each sensor's type sets its own wire connection choices; the handler for sensor 2
            // offers one wire option fewer than sensor 1's.
            _offlineDataset.AddReferenceRule(
                "sensor_1_type", 17,
                "sensor_1_wire_connection", 0,
                ReferenceSensor1TypeAndWireConnect, "ReferenceSensor1TypeAndWireConnect");
            _offlineDataset.AddReferenceRule(
                "sensor_2_type", 17,
                "sensor_2_wire_connection", 0,
                ReferenceSensor2TypeAndWireConnect, "ReferenceSensor2TypeAndWireConnect");

            // Sensor 2's type, not sensor 1's, drives the cold compensation choices of sensor 1,
            // so only a change to sensor_2_type refreshes that list.
            _offlineDataset.AddReferenceRule(
                "sensor_2_type", 17,
                "sensor_1_cold_compensate", 0,
                ReferenceSensor2TypeAndcoldcompensate, "ReferenceSensor1TypeAndcoldcompensate");
        }

        /// <summary>
        /// C and T forward to ResourceTokenUtil so the entry lists below stay short. C wraps the
        /// literal sensor type names, and T wraps the MC_ wire and compensation tokens.
        /// </summary>
        protected static ResourceToken C(string constant)
        {
            return ResourceTokenUtil.C(constant);
        }

        protected static ResourceToken T(string token)
        {
            return ResourceTokenUtil.T(token);
        }

        /// <summary>
        /// Rebuilds the sensor 1 type list from the unit's enumeration value. A value below 36,
        /// negatives included, gives fourteen entries (3 to 8 and 10 to 17); 36 gives only 9; 37
        /// gives 1 and 2; any other value leaves the target untouched. The last argument to
        /// UpdateEnumProperty is the index of the fallback entry, so a type that is no longer
        /// offered becomes 7 in the first case (index 4), 9 in the second and 1 in the third.
        /// </summary>
        private void ReferenceUnitAndSensor1Type(PropertyChangedInfo propertyChangedInfo, IEnumerable<IParameter> referencingParameters, IParameter targetParameter, ushort targetPropertyId, object state)
        {
            var enumSource = propertyChangedInfo.Parameter as IEnumerationProperties;
            if (enumSource != null)
            {
                var value = enumSource.Value;
                EnumerationOnlineParameter param = targetParameter as EnumerationOnlineParameter;
                // Example: with unit value 20 and sensor 1 type 9, no 9 appears among the fourteen
                // entries, so the type is reset to 7.
                if (value < 36)
                {
                    var entries = new List<EnumerationEntry>
                    {
                        new EnumerationEntry(3, C("Cu50")),
                        new EnumerationEntry(4, C("Cu100")),
                        new EnumerationEntry(5, C("Pt100")),
                        new EnumerationEntry(6, C("Pt200")),
                        new EnumerationEntry(7, C("Pt500")),
                        new EnumerationEntry(8, C("Pt1000")),
                        new EnumerationEntry(10, C("B_TC")),
                        new EnumerationEntry(11, C("E_TC")),
                        new EnumerationEntry(12, C("J_TC")),
                        new EnumerationEntry(13, C("K_TC")),
                        new EnumerationEntry(14, C("N_TC")),
                        new EnumerationEntry(15, C("R_TC")),
                        new EnumerationEntry(16, C("S_TC")),
                        new EnumerationEntry(17, C("T_TC")),
                    };
                    UpdateEnumProperty(entries, targetParameter, 4);
                }
                else if (36 == value)
                {
                    var entries = new List<EnumerationEntry>
                    {
                        new EnumerationEntry(9, C("100mV")),
                    };
                    UpdateEnumProperty(entries, targetParameter, 0);
                }
                else if (37 == value)
                {
                    var entries = new List<EnumerationEntry>
                    {
                        new EnumerationEntry(1, C("0_500R")),
                        new EnumerationEntry(2, C("0_4000R")),
                    };
                    UpdateEnumProperty(entries, targetParameter, 0);
                }
                else
                {
                    //do nothing
                }
            }
        }
        /// <summary>
        /// Uses the same branching as the sensor 1 handler, but every list also starts with 0 (No
        /// Sensor), which shifts the fallbacks. Index 4 of the first list is 6, and index 0 of the
        /// other two lists is 0, so for unit values 36 and 37 a type that is no longer offered
        /// becomes No Sensor. A sensor 2 type of 0 survives every branch.
        /// </summary>
        private void ReferenceUnitAndSensor2Type(PropertyChangedInfo propertyChangedInfo, IEnumerable<IParameter> referencingParameters, IParameter targetParameter, ushort targetPropertyId, object state)
        {
            var enumSource = propertyChangedInfo.Parameter as IEnumerationProperties;
            if (enumSource != null)
            {
                var value = enumSource.Value;
                EnumerationOnlineParameter param = targetParameter as EnumerationOnlineParameter;
                if (value < 36)
                {
                    var entries = new List<EnumerationEntry>
                    {
                        new EnumerationEntry(0, C("No Sensor")),
                        new EnumerationEntry(3, C("Cu50")),
                        new EnumerationEntry(4, C("Cu100")),
                        new EnumerationEntry(5, C("Pt100")),
                        new EnumerationEntry(6, C("Pt200")),
                        new EnumerationEntry(7, C("Pt500")),
                        new EnumerationEntry(8, C("Pt1000")),
                        new EnumerationEntry(10, C("B_TC")),
                        new EnumerationEntry(11, C("E_TC")),
                        new EnumerationEntry(12, C("J_TC")),
                        new EnumerationEntry(13, C("K_TC")),
                        new EnumerationEntry(14, C("N_TC")),
                        new EnumerationEntry(15, C("R_TC")),
                        new EnumerationEntry(16, C("S_TC")),
                        new EnumerationEntry(17, C("T_TC")),
                    };
                    UpdateEnumProperty(entries, targetParameter, 4);
                }
                else if (36 == value)
                {
                    var entries = new List<EnumerationEntry>
                    {
                        new EnumerationEntry(0, C("No Sensor")),
                        new EnumerationEntry(9, C("100mV")),
                    };
                    UpdateEnumProperty(entries, targetParameter, 0);
                }
                else if (37 == value)
                {
                    var entries = new List<EnumerationEntry>
                    {
                        new EnumerationEntry(0, C("No Sensor")),
                        new EnumerationEntry(1, C("0_500R")),
                        new EnumerationEntry(2, C("0_4000R")),
                    };
                    UpdateEnumProperty(entries, targetParameter, 0);
                }
                else
                {
                    //do nothing
                }
            }
        }
        /// <summary>
        /// Makes sensor 1's preset value editable and writeable only for type values 10 through 17,
        /// the entries the type lists label B_TC to T_TC. Every other value, 9 and 18 included,
        /// locks the preset value.
        /// </summary>
        private void UpdateSensor1ReadWriteProperties(PropertyChangedInfo propertyChangedInfo, IEnumerable<IParameter> referencingParameters, IParameter targetParameter, ushort targetPropertyId, object state)
        {
            var enumSource = propertyChangedInfo.Parameter as IEnumerationProperties;
            if (enumSource != null)
            {
                var value = enumSource.Value;
                if (value > 9 && value < 18)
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
        /// Uses the same 10 to 17 test as the sensor 1 handler, applied to sensor 2's preset value,
        /// so the two sensors follow one rule.
        /// </summary>
        private void UpdateSensor2ReadWriteProperties(PropertyChangedInfo propertyChangedInfo, IEnumerable<IParameter> referencingParameters, IParameter targetParameter, ushort targetPropertyId, object state)
        {
            var enumSource = propertyChangedInfo.Parameter as IEnumerationProperties;
            if (enumSource != null)
            {
                var value = enumSource.Value;
                if (value > 9 && value < 18)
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
        /// Type values 1 to 8 offer two, three and four wires with fallback index 1, so a wire
        /// value that is no longer offered becomes 3. Any other type, including 0 and 9 and above,
        /// offers two wires only and forces the value to 2 unless it already is 2.
        /// </summary>
        private void ReferenceSensor1TypeAndWireConnect(PropertyChangedInfo propertyChangedInfo, IEnumerable<IParameter> referencingParameters, IParameter targetParameter, ushort targetPropertyId, object state)
        {
            //获取当前枚举参数
            var enumSource = propertyChangedInfo.Parameter as IEnumerationProperties;
            if (enumSource != null)
            {
                //获取当前value值
                var value = enumSource.Value;
                //判断需要参考的sensor类型是不是热电阻
                EnumerationOnlineParameter param = targetParameter as EnumerationOnlineParameter;
                // Types 1 to 8 get the wire choices, which includes the 0_500R and 0_4000R
                // ranges and the RTD types.
                if (value > 0 && value < 9)
                {
                    var entries = new List<EnumerationEntry>
                    {
                        new EnumerationEntry(2, T("MC_Two_Wires")),
                        new EnumerationEntry(3, T("MC_Three_Wires")),
                        new EnumerationEntry(4, T("MC_Four_Wires"))
                    };

                    UpdateEnumProperty(entries, targetParameter, 1);
                }
                else   //当不是热电阻时，wire能选择项只有一项，且每次都要更新
                {

                    var entries = new List<EnumerationEntry>
                    {
                        new EnumerationEntry(2, T("MC_Two_Wires"))
                    };

                    UpdateEnumProperty(entries, targetParameter, 0);
                }
            }

        }
        /// <summary>
        /// Sensor 2 gets only two and three wires for types 1 to 8, and fallback index 1 turns a
        /// stored 4 into 3. Every other type forces the value to 2, as for sensor 1.
        /// </summary>
        private void ReferenceSensor2TypeAndWireConnect(PropertyChangedInfo propertyChangedInfo, IEnumerable<IParameter> referencingParameters, IParameter targetParameter, ushort targetPropertyId, object state)
        {
            //获取当前枚举参数
            var enumSource = propertyChangedInfo.Parameter as IEnumerationProperties;
            if (enumSource != null)
            {
                //获取当前value值
                var value = enumSource.Value;
                //判断需要参考的sensor类型是不是热电阻
                EnumerationOnlineParameter param = targetParameter as EnumerationOnlineParameter;
                // The bounds match the sensor 1 wire handler, so both sensors switch between their
                // lists at the same type values.
                if (value > 0 && value < 9)
                {
                    var entries = new List<EnumerationEntry>
                    {
                        new EnumerationEntry(2, T("MC_Two_Wires")),
                        new EnumerationEntry(3, T("MC_Three_Wires"))
                    };

                    UpdateEnumProperty(entries, targetParameter,1);
                }
                else  //当不是热电阻时，wire能选择项只有一项，且每次都要更新
                {

                    var entries = new List<EnumerationEntry>
                    {
                        new EnumerationEntry(2, T("MC_Two_Wires"))
                    };

                   UpdateEnumProperty(entries, targetParameter, 0);
                }
            }
        }
        /// <summary>
        /// Offers the four compensation entries 0 to 3 when sensor 2's type is 3 to 12, and drops
        /// entry 3 otherwise. In both branches fallback index 1 turns a value that is no longer
        /// offered into 1. Example: sensor 2 type 14 with compensation 3 selected removes entry 3,
        /// so the compensation becomes 1.
        /// </summary>
        private void ReferenceSensor2TypeAndcoldcompensate(PropertyChangedInfo propertyChangedInfo, IEnumerable<IParameter> referencingParameters, IParameter targetParameter, ushort targetPropertyId, object state)
        {
            //获取当前枚举参数
            var enumSource = propertyChangedInfo.Parameter as IEnumerationProperties;
            if (enumSource != null)
            {
                //获取当前value值
                var value = enumSource.Value;
                //判断需要参考的sensor类型是不是热电偶
                EnumerationOnlineParameter param = targetParameter as EnumerationOnlineParameter;
                if (value > 2 && value < 13)
                {
                    var entries = new List<EnumerationEntry>
                    {
                        new EnumerationEntry(0, T("MC_NO_Compensaion")),
                        new EnumerationEntry(1,T("MC_Internal_measurement")),
                        new EnumerationEntry(2, T("MC_Fixex_Value")),
                        new EnumerationEntry(3,T("MC_Sensor_2_Value"))
                    };

                    UpdateEnumProperty(entries, targetParameter, 1);
                }
                else  //当不是热电偶时，
                {

                    // Values 0 to 2 stay valid in either branch, so only a selected 3 is ever
                    // reset by this handler.
                    var entries = new List<EnumerationEntry>
                    {
                        new EnumerationEntry(0, T("MC_NO_Compensaion")),
                        new EnumerationEntry(1,T("MC_Internal_measurement")),
                        new EnumerationEntry(2, T("MC_Fixex_Value"))
                    };

                    UpdateEnumProperty(entries, targetParameter, 1);
                }
            }
        }
        /// <summary>
        /// Replaces the target's entries with list, then keeps the current value if some entry
        /// carries it and otherwise sets it to the value at index num. num must be less than
        /// list.Count, or the indexer throws ArgumentOutOfRangeException, though only when a reset
        /// is needed. Targets that are not enumerations are left unchanged.
        /// </summary>
        private void UpdateEnumProperty(List<EnumerationEntry> list, IParameter targetParameter, ushort num)
        {
            bool flag = false;
            int i = 0;
            var param = targetParameter as IEnumerationProperties;
            if (param != null)
            {
                // Entries are replaced before the search, so the current value is checked against
                // the new list; a value that was valid before can now be missing.
                param.Entries = list;
                // The loop stops at the first matching entry, so duplicate values in list do not
                // change the outcome.
                for (i = 0; i < list.Count; i++)
                {
                    if (list[i].Value == param.Value)
                    {
                        flag = true;
                        break;
                    }
                }
                if (flag)
                {
                    //do nothing
                }
                else
                {
                    // Example: for list {2, 3} with num 1 and current value 4, no entry matches,
                    // so the value becomes 3.
                    param.Value = list[num].Value;
                }
            }
        }
        /// <summary>
        /// Sets IsEditable and IsWriteable to the same flag. A target may implement both
        /// interfaces, one or neither; each cast is tested on its own, so a target with only one
        /// interface still gets that property set.
        /// </summary>
        private void UpdateWriteProperty(bool writable, IParameter targetParam)
        {
            var commonProperties = targetParam as IBaseProperties;
            if (commonProperties != null)
            {
                commonProperties.IsEditable = writable;
            }
            var onlineProperties = targetParam as IOnlineProperties;
            if (onlineProperties != null)
            {
                onlineProperties.IsWriteable = writable;
            }
        }
    }
}
