/*
 * Keeps the sensor settings of the online dataset consistent by registering reference rules whose
 * handlers rewrite a target parameter's enumeration entries or its editability. The PV unit
 * selection decides which sensor types sensor 1 and sensor 2 may pick. Each sensor's type decides
 * whether its rj preset value is writable and which wire connections are offered. The sensor 2
 * type decides whether sensor 1 cold compensation offers the entry with value 3. The
 * list-rewriting handlers build a fresh entry list and pass it to UpdateEnumProperty, which
 * installs the list and moves the selection to a default index only when the current value is no
 * longer offered.
 */
using System.Collections.Generic;
using Dalsavio.MS0210.Dtm.Device.Others;
using Dalsavio.MS0210.Dtm.Shared.VariableID.StandardVariableID.UniversalCommandVariableID;
using SydaRio.DtmManager.Globalization;
using SydaRio.DtmManager.Parameter.Interfaces.Base;
using SydaRio.DtmManager.Parameter.Rules;
using SydaRio.DtmManager.Parameter.Types;

namespace Dalsavio.MS0210.Dtm.Device.Rule.Online
{
    /// <summary>
    /// 主变量与单位有关规则
    /// 传感器类型与变量类型关联关系
    /// 传感器1类型与传感器1可编辑关联关系
    /// 传感器2类型与传感器2可编辑关联关系
    /// </summary>
    class SensorTypeRuleOnline : RuleBaseOnline
    {
        /// <summary>
        /// Supplies the PV unit parameter name through _Unit; it is the source of the first two
        /// rules.
        /// </summary>
        private PVID pvID = new PVID(); // 主变量PV 测量单位

        public SensorTypeRuleOnline(OnlineDataset onlineDataset) : base(onlineDataset) { }

        /// <summary>
        /// Registers seven rules: two with the PV unit as source and five with a sensor type as
        /// source. Each rule names its source by the enumeration entries property and its target by
        /// the default value property, and the target parameter reaches the handler as an argument.
        /// </summary>
        public override void SetupReferenceRule()
        {
            // 单位（PV）和 传感器1类型 
            _onlineDataset.AddReferenceRule(
                pvID._Unit, PropertyID.EnumerationEntries, "sensor_1_type", PropertyID.DefaultValue,
                ReferenceUnitAndSensor1Type, "ReferenceUnitAndSensor1Type"
            );

            // 单位（PV）和 传感器2类型 
            _onlineDataset.AddReferenceRule(
                pvID._Unit, PropertyID.EnumerationEntries, "sensor_2_type", PropertyID.DefaultValue,
                ReferenceUnitAndSensor2Type, "ReferenceUnitAndSensor2Type"
            );

            //传感器1类型 和 传感器1可编辑
            _onlineDataset.AddReferenceRule(
                "sensor_1_type", PropertyID.EnumerationEntries, "sensor_1_rj_preset_value", PropertyID.DefaultValue,
                UpdateSensor1ReadWriteProperties, "UpdateReadWrite"
            );

            //传感器2类型 和 传感器2可编辑
            _onlineDataset.AddReferenceRule(
                "sensor_2_type", PropertyID.EnumerationEntries, "sensor_2_rj_preset_value", PropertyID.DefaultValue,
                UpdateSensor2ReadWriteProperties, "UpdateReadWrite"
            );

            //传感器1类型和传感器1 接线方式与传感器类型一样，2线或4线     
            _onlineDataset.AddReferenceRule(
                "sensor_1_type", PropertyID.EnumerationEntries, "sensor_1_wire_connection", PropertyID.DefaultValue,
                ReferenceSensor1TypeAndWireConnect, "ReferenceSensor1TypeAndWireConnect"
            );

            //传感器2类型和传感器2 接线方式与传感器类型一样，2线或4线   
            _onlineDataset.AddReferenceRule(
                "sensor_2_type", PropertyID.EnumerationEntries, "sensor_2_wire_connection", PropertyID.DefaultValue,
                ReferenceSensor2TypeAndWireConnect, "ReferenceSensor2TypeAndWireConnect"
            );

            //传感器2类型和冷端补偿，当传感器2类型是电阻时不让选‘sensor2’
            _onlineDataset.AddReferenceRule(
                "sensor_2_type", PropertyID.EnumerationEntries, "sensor_1_cold_compensate", PropertyID.DefaultValue,
                ReferenceSensor2TypeAndcoldcompensate, "ReferenceSensor1TypeAndcoldcompensate"
            );

        }

        /// <summary>
        /// These forward to ResourceTokenUtil so the entry lists stay short; the sensor type lists
        /// wrap their captions with C, and the wiring and compensation lists use T.
        /// </summary>
        protected static ResourceToken C(string constant) { return ResourceTokenUtil.C(constant); }
        protected static ResourceToken T(string token) { return ResourceTokenUtil.T(token); }

        /// <summary>
        /// Sets the sensor 1 type choices from the PV unit value. A value below 36 gives fourteen
        /// entries (values 3 to 8 and 10 to 17), 36 gives only value 9, and 37 gives values 1 and
        /// 2. Any higher unit value leaves the target untouched.
        /// </summary>
        private void ReferenceUnitAndSensor1Type(PropertyChangedInfo propertyChangedInfo,
            IEnumerable<IParameter> referencingParameters, IParameter targetParameter, ushort targetPropertyId, object state
        )
        {
            {
                IEnumerationProperties sourceParam = propertyChangedInfo.Parameter as IEnumerationProperties;
                if (sourceParam != null)
                {
                    int enumValue = sourceParam.Value;
                    EnumerationOnlineParameter targetParam = targetParameter as EnumerationOnlineParameter;
                    if (enumValue < 36)
                    {
                        List<EnumerationEntry> entries = new List<EnumerationEntry>()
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
                            new EnumerationEntry(17, C("T_TC"))
                        };

                        // Index 4 of this list is the entry with value 7 (Pt500), so a sensor 1
                        // type that is not among the fourteen values becomes 7, while a type
                        // already listed, such as 13, is kept.
                        UpdateEnumProperty(entries, targetParameter, 4);
                    }
                    else if (36 == enumValue)
                    {

                        List<EnumerationEntry> entries = new List<EnumerationEntry>()
                        {
                            new EnumerationEntry(9, C("100mV"))
                        };

                        // With a single entry, index 0 is value 9, so any other current type is
                        // replaced by 9.
                        UpdateEnumProperty(entries, targetParameter, 0);
                    }
                    else if (enumValue == 37)
                    {
                        List<EnumerationEntry> entries = new List<EnumerationEntry>()
                        {
                            new EnumerationEntry(1, C("0_500R")),
                            new EnumerationEntry(2, C("0_4000R"))
                        };

                        // Index 0 is value 1, so a current type of 2 stays, while for example 5 is
                        // replaced by 1.
                        UpdateEnumProperty(entries, targetParameter, 0);
                    }
                }
            }
        }


        /// <summary>
        /// Uses the same unit thresholds as the sensor 1 rule, but every list starts with value 0,
        /// captioned No Sensor, so a current sensor 2 type of 0 survives each switch.
        /// </summary>
        private void ReferenceUnitAndSensor2Type(PropertyChangedInfo propertyChangedInfo,
            IEnumerable<IParameter> referencingParameters, IParameter targetParameter, ushort targetPropertyId, object state)
        {
            IEnumerationProperties sourceParam = propertyChangedInfo.Parameter as IEnumerationProperties;
            if (sourceParam != null)
            {
                int enumValue = sourceParam.Value;
                EnumerationOnlineParameter targetParam = targetParameter as EnumerationOnlineParameter;
                if (enumValue < 36)
                {
                    List<EnumerationEntry> entries = new List<EnumerationEntry>()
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
                            new EnumerationEntry(17, C("T_TC"))
                        };

                    // The leading value 0 shifts positions by one, so index 4 here is value 6
                    // (Pt200), not 7 as in the sensor 1 list.
                    UpdateEnumProperty(entries, targetParameter, 4);
                }
                else if (36 == enumValue)
                {

                    List<EnumerationEntry> entries = new List<EnumerationEntry>()
                        {
                            new EnumerationEntry(0, C("No Sensor")),
                            new EnumerationEntry(9, C("100mV"))
                        };

                    // Index 0 is value 0, so a sensor 2 type other than 0 or 9 falls back to 0.
                    UpdateEnumProperty(entries, targetParameter, 0);
                }
                else if (enumValue == 37)
                {
                    List<EnumerationEntry> entries = new List<EnumerationEntry>()
                        {
                            new EnumerationEntry(0, C("No Sensor")),
                            new EnumerationEntry(1, C("0_500R")),
                            new EnumerationEntry(2, C("0_4000R"))
                        };

                    // A sensor 2 type other than 0, 1 or 2 falls back to 0, the value at index 0.
                    UpdateEnumProperty(entries, targetParameter, 0);
                }
            }
        }

        /// <summary>
        /// Makes sensor_1_rj_preset_value editable and writable only while the sensor 1 type lies
        /// in 10 to 17; every other type turns both flags off.
        /// </summary>
        private void UpdateSensor1ReadWriteProperties(PropertyChangedInfo propertyChangedInfo,
            IEnumerable<IParameter> referencingParameters, IParameter targetParameter, ushort targetPropertyId, object state
        )
        {
            IEnumerationProperties sourceParam = propertyChangedInfo.Parameter as IEnumerationProperties;
            if (sourceParam != null)
            {
                int value = sourceParam.Value;
                // Both bounds are exclusive: 9 and 18 disable, and 10 and 17 enable.
                if (9 < value && value < 18)
                {
                    UpdateTargetParamWriteProperty(true, targetParameter);
                }
                else
                {
                    UpdateTargetParamWriteProperty(false, targetParameter);
                }
            }
        }

        /// <summary>
        /// Applies the same rule to sensor_2_rj_preset_value: for example, type 12 enables it and
        /// type 5 disables it.
        /// </summary>
        private void UpdateSensor2ReadWriteProperties(PropertyChangedInfo propertyChangedInfo,
            IEnumerable<IParameter> referencingParameters, IParameter targetParameter, ushort targetPropertyId, object state
        )
        {
            IEnumerationProperties sourceParam = propertyChangedInfo.Parameter as IEnumerationProperties;
            if (sourceParam != null)
            {
                int value = sourceParam.Value;

                if (9 < value && value < 18)
                {
                    UpdateTargetParamWriteProperty(true, targetParameter);
                }
                else
                {
                    UpdateTargetParamWriteProperty(false, targetParameter);
                }
            }
        }

        /// <summary>
        /// Rewrites the sensor 1 wire connection choices from the sensor 1 type, and leaves the
        /// target untouched when the source does not expose enumeration properties.
        /// </summary>
        private void ReferenceSensor1TypeAndWireConnect(PropertyChangedInfo propertyChangedInfo,
            IEnumerable<IParameter> referencingParameters, IParameter targetParameter, ushort targetPropertyId, object state
        )
        {
            IEnumerationProperties sourceParam = propertyChangedInfo.Parameter as IEnumerationProperties;
            if (sourceParam != null)
            {
                int value = sourceParam.Value;
                EnumerationOnlineParameter targetParam = targetParameter as EnumerationOnlineParameter;
                // Type values 1 to 8 (the resistance ranges and the RTDs) offer more than
                // two-wire wiring; 0, the 100mV input (9) and the thermocouples (10 to 17) allow
                // two-wire only.
                if (0 < value && value < 9)
                {
                    List<EnumerationEntry> entries = new List<EnumerationEntry>()
                    {
                        new EnumerationEntry(2, T("MC_Two_Wires")),
                        new EnumerationEntry(3, T("MC_Three_Wires")),
                        new EnumerationEntry(4, T("MC_Four_Wires"))
                    };

                    // Index 1 is value 3, so switching to a type from 1 to 8 turns an unlisted
                    // wiring value into 3, while a current 2 or 4 is kept.
                    UpdateEnumProperty(entries, targetParameter, 1);

                }
                else
                {
                    List<EnumerationEntry> entries = new List<EnumerationEntry>()
                    {
                        new EnumerationEntry(2, T("MC_Two_Wires")),
                    };

                    // With a single entry, any current wiring other than 2 becomes 2; for example,
                    // a type change from 5 to 13 turns a wiring of 4 into 2.
                    UpdateEnumProperty(entries, targetParameter, 0);
                }
            }
        }

        /// <summary>
        /// Mirrors the sensor 1 wiring rule for sensor 2, except that types 1 to 8 offer only
        /// values 2 and 3.
        /// </summary>
        private void ReferenceSensor2TypeAndWireConnect(PropertyChangedInfo propertyChangedInfo,
            IEnumerable<IParameter> referencingParameters, IParameter targetParameter, ushort targetPropertyId, object state
        )
        {
            IEnumerationProperties sourceParam = propertyChangedInfo.Parameter as IEnumerationProperties;
            if (sourceParam != null)
            {
                int value = sourceParam.Value;
                EnumerationOnlineParameter targetParam = targetParameter as EnumerationOnlineParameter;
                if (0 < value && value < 9)
                {
                    List<EnumerationEntry> entries = new List<EnumerationEntry>()
                    {
                        new EnumerationEntry(2, T("MC_Two_Wires")),
                        new EnumerationEntry(3, T("MC_Three_Wires")),
                    };

                    // Index 1 is value 3 here too, so a sensor 2 wiring of 4 left over from an
                    // earlier list becomes 3.
                    UpdateEnumProperty(entries, targetParameter, 1);
                }
                else
                {
                    List<EnumerationEntry> entries = new List<EnumerationEntry>()
                    {
                        new EnumerationEntry(2, T("MC_Two_Wires")),
                    };

                    UpdateEnumProperty(entries, targetParameter, 0);
                }
            }
        }
        /// <summary>
        /// Driven by the sensor 2 type but rewrites sensor_1_cold_compensate: value 3
        /// (MC_Sensor_2_Value) is offered only while the sensor 2 type lies in 3 to 12.
        /// </summary>
        private void ReferenceSensor2TypeAndcoldcompensate(PropertyChangedInfo propertyChangedInfo,
          IEnumerable<IParameter> referencingParameters, IParameter targetParameter, ushort targetPropertyId, object state
        )
        {
            IEnumerationProperties sourceParam = propertyChangedInfo.Parameter as IEnumerationProperties;
            if (sourceParam != null)
            {
                int value = sourceParam.Value;
                EnumerationOnlineParameter targetParam = targetParameter as EnumerationOnlineParameter;
                if (2 < value && value < 13)
                {
                    List<EnumerationEntry> entries = new List<EnumerationEntry>()
                    {
                        new EnumerationEntry(0, T("MC_NO_Compensaion")),
                        new EnumerationEntry(1, T("MC_Internal_measurement")),
                        new EnumerationEntry(2, T("MC_Fixex_Value")),
                        new EnumerationEntry(3, T("MC_Sensor_2_Value"))
                    };

                    // Index 1 is value 1, and a current value from 0 to 3 is kept.
                    UpdateEnumProperty(entries, targetParameter, 1);

                }
                else
                {
                    List<EnumerationEntry> entries = new List<EnumerationEntry>()
                    {
                        new EnumerationEntry(0, T("MC_NO_Compensaion")),
                        new EnumerationEntry(1, T("MC_Internal_measurement")),
                        new EnumerationEntry(2, T("MC_Fixex_Value")),
                    };

                    // If the sensor 2 type changes from 5 to 0 while compensation is 3, this list
                    // lacks 3, so the value drops to 1 at index 1; a current 0, 1 or 2 is kept.
                    UpdateEnumProperty(entries, targetParameter, 1);
                }
            }
        }

        /// <summary>
        /// Installs list as the target's entries and keeps the current value when it matches an
        /// entry's Value; otherwise it selects list[num].Value. num is a position in list, not an
        /// enumeration value, so it must be below list.Count. A target without enumeration
        /// properties is left alone.
        /// </summary>
        private void UpdateEnumProperty(List<EnumerationEntry> list, IParameter targetParameter, ushort num)
        {
            bool bTargetOk = false;
            int i = 0;
            IEnumerationProperties targetParam = targetParameter as IEnumerationProperties;
            if (targetParam != null)
            {
                targetParam.Entries = list;
                // Linear search by value that stops at the first match; when the loop finds no
                // match, bTargetOk stays false.
                for (i = 0; i < list.Count; i++)
                {
                    if (list[i].Value == targetParam.Value)
                    {
                        bTargetOk = true;
                        break;
                    }
                }

                if (!bTargetOk)
                {
                    // Reached only when no entry matched; for example, value 4 against the list
                    // {2} with num 0 gives 2.
                    targetParam.Value = list[num].Value;
                }
            }
        }

        /// <summary>
        /// Sets editability and writability together from one flag. Each interface is checked
        /// separately, so a parameter that implements only one of them gets only that flag.
        /// </summary>
        private void UpdateTargetParamWriteProperty(bool writable, IParameter targetParam)
        {
            IBaseProperties bp = targetParam as IBaseProperties;
            if (bp != null)
            {
                bp.IsEditable = writable;
            }

            IOnlineProperties op = targetParam as IOnlineProperties;
            if (op != null)
            {
                op.IsWriteable = writable;
            }
        }
    }
}
