/*
 * Keeps the PV and SV parameters in the online dataset consistent with their unit drop-downs.
 * SetupReferenceRules binds the PV unit to three handlers. UpdateDynamicVariableUnit relabels the
 * PV value. UpdateDynamicVariableUnitAndValue relabels the lower and upper range, LSL, USL and
 * minimum-span parameters and rescales their numbers from the old unit to the new one through
 * DevUnitChange. UpdateRangeUnit copies the raw unit code into the range-unit parameter, while the
 * SV unit only relabels the SV value. Each handler reads the changed unit parameter from
 * PropertyChangedInfo and writes only to its rule's target parameter, and the rescaling needs the
 * target's label to still hold the previous unit's caption when the handler starts.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using SydaRio.DtmManager.Globalization;
using SydaRio.DtmManager.Parameter.Rules;
using SydaRio.DtmManager.Parameter.Types;

using Dalsavio.NCS_PT105IIH.Dtm.Device.Others;
using Dalsavio.NCS_PT105IIH.Dtm.Device.Varlabes;
using SydaRio.DtmManager.Parameter.Interfaces.Base;
using Dalsavio.NCS_PT105IIH.Dtm.Shared.Units;
using Dalsavio.NCS_PT105IIH.Dtm.Shared.VariablesID.UniversalCommandVariableID;

namespace Dalsavio.NCS_PT105IIH.Dtm.Device.Rules.Online
{
    class DynamicVariablesRulesOnline : RulesBaseOnline
    {
        /// <summary>
        /// Id holders that give the PV and SV parameter ids used as rule sources and targets.
        /// </summary>
        private PVID pvID = new PVID();
        private SVID svID = new SVID();

        public DynamicVariablesRulesOnline(OnlineDataset onlineDataset)
              : base(onlineDataset)
        {

        }
        /// <summary>
        /// 设置动态变量PV的引用规则：
        /// 设置参数引用规则 -> 参数 动态变量PV的单位下拉框被修改时执行事件 -> 调用函数 UpdateDynamicVariableUnit
        /// </summary>
        public override void SetupReferenceRules()
        {
            //PV
            _onlineDataset.AddReferenceRule(pvID._Unit,
                                            Parameter.Message.Notification.ControlPropertyChanged,
                                            pvID._Value,
                                            Parameter.Tags.Label,
                                            new ReferenceAction(UpdateDynamicVariableUnit),
                                            "UpdatePVUnit");

            // The numeric targets pass 0 as the target property id.
            // UpdateDynamicVariableUnitAndValue never reads that argument and sets both Label and
            // Value itself.
            _onlineDataset.AddReferenceRule(pvID._Unit,
                                            Parameter.Message.Notification.ControlPropertyChanged,
                                            pvID._lowerRange_value,
                                            0,
                                            new ReferenceAction(UpdateDynamicVariableUnitAndValue),
                                            "UpdatePV_lowerRange_valueUnitAndValue");
            _onlineDataset.AddReferenceRule(pvID._Unit,
                                            Parameter.Message.Notification.ControlPropertyChanged,
                                            pvID._upperRange_value,
                                            0,
                                            new ReferenceAction(UpdateDynamicVariableUnitAndValue),
                                            "UpdatePV_upperRange_valueUnitAndValue");
            _onlineDataset.AddReferenceRule(pvID._Unit,
                                            Parameter.Message.Notification.ControlPropertyChanged,
                                            pvID._LSL,
                                            0,
                                            new ReferenceAction(UpdateDynamicVariableUnitAndValue),
                                            "UpdatePV_LSLUnitAndValue");
            _onlineDataset.AddReferenceRule(pvID._Unit,
                                            Parameter.Message.Notification.ControlPropertyChanged,
                                            pvID._USL,
                                            0,
                                            new ReferenceAction(UpdateDynamicVariableUnitAndValue),
                                            "UpdatePV_USLUnitAndValue");
            _onlineDataset.AddReferenceRule(pvID._Unit,
                                            Parameter.Message.Notification.ControlPropertyChanged,
                                            pvID._MinimumSpan,
                                            0,
                                            new ReferenceAction(UpdateDynamicVariableUnitAndValue),
                                            "UpdatePV_MinimumSpanUnitAndValue");
            //设置RangeUnit
            _onlineDataset.AddReferenceRule(pvID._Unit,
                                            Parameter.Message.Notification.ControlPropertyChanged,
                                            pvID._RangeUnit,
                                            0,
                                            new ReferenceAction(UpdateRangeUnit),
                                            "UpdateRangeUnit");
            //SV
            _onlineDataset.AddReferenceRule(svID._Unit,
                                            Parameter.Message.Notification.ControlPropertyChanged,
                                            svID._Value,
                                            Parameter.Tags.Label,
                                            new ReferenceAction(UpdateDynamicVariableUnit),
                                            "UpdateSVUnit");
        }

        /// <summary>
        /// Mirrors the selected unit as a number rather than a caption: the target's Value becomes
        /// the enumeration value itself, so selecting the entry with Value 12 stores 12.
        /// </summary>
        private void UpdateRangeUnit(PropertyChangedInfo propertyChangedInfo, 
                                    IEnumerable<IParameter> referencingParameters,
                                    IParameter targetParameter, 
                                    ushort targetPropertyId,
                                    object state)
        {
            IEnumerationProperties enumerationProperties = propertyChangedInfo.Parameter as IEnumerationProperties;
            // If the source is not an enumeration, nothing is written.
            if (enumerationProperties != null)
            {
                int enumValue = enumerationProperties.Value;

                targetParameter.SetProperty(Parameter.Tags.Value, enumValue);
            }
        }
        /// <summary>
        ///  动态变量PV 的Unit下拉框值改变 -> 设置 动态变量PV 的Unit标题
        /// </summary>
        private void UpdateDynamicVariableUnit(PropertyChangedInfo propertyChangedInfo, IEnumerable<IParameter> referencingParameters, IParameter targetParameter, ushort targetPropertyId, object state)
        {
            //更新单位标题
            IEnumerationProperties enumerationProperties = propertyChangedInfo.Parameter as IEnumerationProperties;
            if (enumerationProperties != null)
            {
                int enumValue = enumerationProperties.Value;
                EnumerationEntry unitEntry = enumerationProperties.Entries.FirstOrDefault(entry => entry.Value == enumValue);
                if (unitEntry != null)
                {
                    targetParameter.SetProperty(Parameter.Tags.Label, unitEntry.Caption);
                }
            }
        }

        /// <summary>
        /// 动态变量PV 的Unit下拉框值改变 -> 设置 
        /// minRange maxRange LSL USL MiniSpan的Unit标题和值
        /// </summary>
        private void UpdateDynamicVariableUnitAndValue(PropertyChangedInfo propertyChangedInfo, IEnumerable<IParameter> referencingParameters, IParameter targetParameter, ushort targetPropertyId, object state)
        {
            // The old caption must be read before the label is overwritten below. Read afterwards,
            // it would match the new unit, so DevUnitChange would get equal codes and return the
            // value unchanged.
            ResourceToken oldUnitToken = targetParameter.GetProperty<ResourceToken>(Parameter.Tags.Label);
            //更新单位标题
            IEnumerationProperties enumerationProperties = propertyChangedInfo.Parameter as IEnumerationProperties;
            if (enumerationProperties != null)
            {
                // The value is narrowed to ushort to fit DevUnitChange's parameters, and the entry
                // lookup on the next line compares entries against this narrowed value.
                ushort enumValue = (ushort)enumerationProperties.Value;
                EnumerationEntry unitEntry = enumerationProperties.Entries.FirstOrDefault(entry => entry.Value == enumValue);
                // If no entry matches the new value, the label keeps its old caption, but the
                // value conversion below still runs.
                if (unitEntry != null)
                {
                    targetParameter.SetProperty(Parameter.Tags.Label, unitEntry.Caption);
                }

                //关联修改值
                if (enumerationProperties.Entries.Any(entry => entry.Caption.Equals(oldUnitToken)))
                {
                    // The previous unit is found by matching captions, so conversion happens only
                    // when the old label equals some entry's Caption; otherwise the value is left
                    // alone. If two entries share that caption, the first one supplies the source
                    // code.
                    EnumerationEntry oldEntry = enumerationProperties.Entries.FirstOrDefault(entry => entry.Caption.Equals(oldUnitToken));

                    // The stored value is read as a float, converted, and written back into the
                    // same parameter's Value.
                    float oldValue = targetParameter.GetProperty<float>(Parameter.Tags.Value);

                    // With the codes for Bar and KPa inside the accepted ranges, an old unit of
                    // Bar, a new unit of KPa and a value of 2.5 become 2.5 × 100 = 250 in the
                    // first switch and stay 250 in the second, so 250 replaces the target's Value.
                    float newValue = DevUnitChange(((ushort)oldEntry.Value), oldValue, enumValue);
                    targetParameter.SetProperty(Parameter.Tags.Value, newValue);
                }
            }
        }
        /// <param name="ucSrcUnit">原先单位数字</param>
        /// <param name="fValue">转换前的值</param>
        /// <param name="ucDestUnit">转换后的单位</param>
        private float DevUnitChange(ushort ucSrcUnit, float fValue, ushort ucDestUnit)
        {
            // Converts in two hops through kPa. The first switch turns the source unit into kPa
            // with one factor per unit, and the second applies the inverse of that same factor for
            // the destination, so each unit needs only one constant. Equal codes return at once,
            // which also avoids the float rounding of a multiply followed by a divide.
            if (ucSrcUnit == ucDestUnit)
            {
                return fValue;
            }
            //原先单位转换成 kPa 千帕
            if ((ucSrcUnit >= 1 && ucSrcUnit <= 14) || (ucSrcUnit >= 237 && ucSrcUnit <= 239))
            {
                // Reached only for source codes 1–14 and 237–239. Any other source code returns
                // the input value as it came, whatever the destination.
                switch ((InfraredVarUnit)ucSrcUnit)
                {
                    // KPa is the base unit, so its value passes through unchanged.
                    case InfraredVarUnit.KPa:
                        break;
                    case InfraredVarUnit.MPa:
                        fValue /= 1000;
                        break;
                    case InfraredVarUnit.CmHg:
                        fValue *= 6.8946f;
                        break;
                    case InfraredVarUnit.Bar:
                        fValue *= 100;
                        break;
                    case InfraredVarUnit.KgF_Cm2:
                        fValue /= 10;
                        break;
                    case InfraredVarUnit.Atm:
                        fValue *= 101.3333f;
                        break;
                    case InfraredVarUnit.mmHg:
                    // Labels that share one case share one factor; for example, mmHg and Torr both
                    // multiply by 0.1333333.
                    case InfraredVarUnit.Torr:
                        fValue *= 0.1333333f;
                        break;
                    case InfraredVarUnit.inHg:
                        fValue *= 3.3843954f;
                        break;
                    case InfraredVarUnit.cmWater:
                    case (InfraredVarUnit.cmWater1):
                        fValue *= 0.0098f;
                        break;
                    case InfraredVarUnit.inWater:
                    case InfraredVarUnit.Millibar1:
                        fValue *= 0.24885261f;
                        break;
                    case InfraredVarUnit.mWater:
                        fValue *= 2.9848526f;
                        break;
                    case InfraredVarUnit.mmWater:
                        fValue *= 0.098f;
                        break;
                    case InfraredVarUnit.cmHg1:
                        fValue *= 98;
                        break;
                    case InfraredVarUnit.Millibar:
                        fValue *= 1000f;
                        break;
                }

                // The destination code is not range-checked. A code with no case here returns the
                // kPa value produced by the first switch.
                switch ((InfraredVarUnit)ucDestUnit)
                {
                    // Trace from KPa 250 to Bar: the first switch leaves 250, then the Bar case
                    // divides by 100, giving 2.5.
                    case InfraredVarUnit.KPa:
                        break;
                    case InfraredVarUnit.MPa:
                        // Each case here reverses what its unit did in the first switch: MPa was
                        // divided by 1000 there and is multiplied by 1000 here, so a round trip
                        // through the same unit gets back the starting number, apart from float
                        // rounding.
                        fValue *= 1000f;
                        break;
                    case InfraredVarUnit.CmHg:
                        fValue /= 6.8946f;
                        break;
                    case InfraredVarUnit.Bar:
                        fValue /= 100f;
                        break;
                    case InfraredVarUnit.KgF_Cm2:
                        fValue *= 10f;
                        break;
                    case InfraredVarUnit.Atm:
                        fValue /= 101.3333f;
                        break;
                    case InfraredVarUnit.mmHg:
                    case (InfraredVarUnit.Torr):
                        fValue /= 0.1333333f;
                        break;
                    case InfraredVarUnit.inHg:
                        fValue /= 3.3843954f;
                        break;
                    case InfraredVarUnit.cmWater:
                    case (InfraredVarUnit.cmWater1):
                        fValue /= 0.0098f;
                        break;
                    case InfraredVarUnit.inWater:
                    case (InfraredVarUnit.Millibar1):
                        fValue /= 0.24885261f;
                        break;
                    case InfraredVarUnit.mWater:
                        fValue /= 2.9848526f;
                        break;
                    case InfraredVarUnit.mmWater:
                        fValue /= 0.098f;
                        break;
                    case InfraredVarUnit.cmHg1:
                        fValue /= 98f;
                        break;
                    case InfraredVarUnit.Millibar:
                        fValue /= 1000f;
                        break;
                }
            }
            // Sources outside the accepted ranges arrive here with their value untouched.
            return fValue;
        }
    }
}
