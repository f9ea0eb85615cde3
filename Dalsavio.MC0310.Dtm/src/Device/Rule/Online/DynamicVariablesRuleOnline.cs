/*
 * Keeps the unit captions and scaled values of a device's dynamic variables in step with its unit
 * settings in the online parameter model. SetupReferenceRule registers reference rules on the
 * dataset held by RuleBaseOnline, and each rule names one of two callbacks that receive the
 * changed parameter, the referencing parameters and the target. UpdateDynamicVariableUnit copies
 * the caption of the selected unit entry onto the Value parameter of PV, SV, TV and QV.
 * UpdateDynamicVariableUnitAndValue does the same for PV range and limit values. It also converts
 * their numbers from the old unit to the new one through DevUnitChange.DevUnitChangeMethod.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Dalsavio.G0310.Dtm.Shared.VariableID.CommonCommandVariableID;
using Dalsavio.G0310.Dtm.Shared.VariableID.UniversalCommandVariableID;
using SydaRio.DtmManager.Globalization;
using SydaRio.DtmManager.Parameter.Interfaces.Base;
using SydaRio.DtmManager.Parameter.Rules;
using SydaRio.DtmManager.Parameter.Types;

namespace Dalsavio.MC0310.Dtm.Device.Rule.Online
{
    public class DynamicVariablesRuleOnline : RuleBaseOnline
    {
        #region Member

        /// <summary>
        /// ID sets for the four dynamic variables; each supplies the parameter IDs that the rules
        /// link, such as a variable's unit and value and, for PV, its classification and range and
        /// limit values.
        /// </summary>
        private PVID pvID = new PVID();
        private SVID svID = new SVID();
        private TVID tvID = new TVID();
        private QVID qvID = new QVID();

        #endregion

        #region Construct

        /// <summary>
        /// Passes the dataset to the base class; no rules exist until SetupReferenceRule is called.
        /// </summary>
        public DynamicVariablesRuleOnline(SydaRio.DtmManager.Parameter.OnlineParameterModel onlineDataset) : base(onlineDataset)
        {

        }

        #endregion

        #region Function

        /// <summary>
        /// SV, TV and QV get only the unit-caption rule, so only the PV range and limit values have
        /// their numbers converted when the unit changes.
        /// </summary>
        public override void SetupReferenceRule()
        {
            #region PV

            //PV信息参考规则
            _onlineDataset.AddReferenceRule(pvID._Unit, (ushort)PropertiesEnum.ParaPropertyValue, pvID._Value, (ushort)ValuePropertyCollection.Unit, UpdateDynamicVariableUnit, "UpdatePVUnit");
            
            // Each PV range or limit value is registered twice under one rule name, once with the
            // classification and once with the unit as source. Together the two rules cover both
            // of the parameters that the handler later looks up by ID in referencingParameters.
            _onlineDataset.AddReferenceRule(pvID._Classification, (ushort)PropertiesEnum.ParaPropertyValue, pvID._lowerRange_value, (ushort)UniversalCommandPropertiesEnum.Value, UpdateDynamicVariableUnitAndValue, "UpdatePV_lowerRange_valueUnitAndValue");   //PV量程 下限值
            _onlineDataset.AddReferenceRule(pvID._Unit, (ushort)PropertiesEnum.ParaPropertyValue, pvID._lowerRange_value, (ushort)UniversalCommandPropertiesEnum.Value, UpdateDynamicVariableUnitAndValue, "UpdatePV_lowerRange_valueUnitAndValue");   //PV量程 下限值

            _onlineDataset.AddReferenceRule(pvID._Classification, (ushort)PropertiesEnum.ParaPropertyValue, pvID._upperRange_value, (ushort)UniversalCommandPropertiesEnum.Value, UpdateDynamicVariableUnitAndValue, "UpdatePV_upperRange_valueUnitAndValue");   //PV量程 上限值
            _onlineDataset.AddReferenceRule(pvID._Unit, (ushort)PropertiesEnum.ParaPropertyValue, pvID._upperRange_value, (ushort)UniversalCommandPropertiesEnum.Value, UpdateDynamicVariableUnitAndValue, "UpdatePV_upperRange_valueUnitAndValue");   //PV量程 上限值

            _onlineDataset.AddReferenceRule(pvID._Classification, (ushort)PropertiesEnum.ParaPropertyValue, pvID._LSL, (ushort)UniversalCommandPropertiesEnum.Value, UpdateDynamicVariableUnitAndValue, "UpdatePV_LSLUnitAndValue");   //PV传感器限                     下限
            _onlineDataset.AddReferenceRule(pvID._Unit, (ushort)PropertiesEnum.ParaPropertyValue, pvID._LSL, (ushort)UniversalCommandPropertiesEnum.Value, UpdateDynamicVariableUnitAndValue, "UpdatePV_LSLUnitAndValue");   //PV传感器限                     下限

            _onlineDataset.AddReferenceRule(pvID._Classification, (ushort)PropertiesEnum.ParaPropertyValue, pvID._USL, (ushort)UniversalCommandPropertiesEnum.Value, UpdateDynamicVariableUnitAndValue, "UpdatePV_USLUnitAndValue");   //PV传感器限                   上限
            _onlineDataset.AddReferenceRule(pvID._Unit, (ushort)PropertiesEnum.ParaPropertyValue, pvID._USL, (ushort)UniversalCommandPropertiesEnum.Value, UpdateDynamicVariableUnitAndValue, "UpdatePV_USLUnitAndValue");   //PV传感器限                   上限

            _onlineDataset.AddReferenceRule(pvID._Classification, (ushort)PropertiesEnum.ParaPropertyValue, pvID._MinimumSpan, (ushort)UniversalCommandPropertiesEnum.Value, UpdateDynamicVariableUnitAndValue, "UpdatePV_MinimumSpanUnitAndValue");
            _onlineDataset.AddReferenceRule(pvID._Unit, (ushort)PropertiesEnum.ParaPropertyValue, pvID._MinimumSpan, (ushort)UniversalCommandPropertiesEnum.Value, UpdateDynamicVariableUnitAndValue, "UpdatePV_MinimumSpanUnitAndValue");

            #endregion

            #region SV

            //SV单位规则
            _onlineDataset.AddReferenceRule(svID._Unit, (ushort)PropertiesEnum.ParaPropertyValue, svID._Value, (ushort)ValuePropertyCollection.Unit, UpdateDynamicVariableUnit, "UpdateSVUnit");

            #endregion
            #region TV

            //TV单位规则
            _onlineDataset.AddReferenceRule(tvID._Unit, (ushort)PropertiesEnum.ParaPropertyValue, tvID._Value, (ushort)ValuePropertyCollection.Unit, UpdateDynamicVariableUnit, "UpdateTVUnit");

            #endregion
            #region QV

            //QV单位规则
            _onlineDataset.AddReferenceRule(qvID._Unit, (ushort)PropertiesEnum.ParaPropertyValue, qvID._Value, (ushort)ValuePropertyCollection.Unit, UpdateDynamicVariableUnit, "UpdateQVUnit");

            #endregion
        }

        #endregion

        #region 动态变量规则处理

 

        private void UpdateDynamicVariableUnit(PropertyChangedInfo propertyChangedInfo, IEnumerable<IParameter> referencingParameters, IParameter targetParameter, ushort targetPropertyId, object state)
        {
            // The changed parameter is the unit selector; if it is not an enumeration, or its
            // value matches no entry, the target's unit stays as it is.
            var unit = propertyChangedInfo.Parameter as IEnumerationProperties;
            if (unit != null)
            {
                var newEnumValue = unit.Value;
                var newEnumEntry = unit.Entries.FirstOrDefault(entry => entry.Value == newEnumValue);
                if (newEnumEntry != null)
                {
                    targetParameter.SetProperty((ushort)ValuePropertyCollection.Unit, newEnumEntry.Caption);
                }
            }
        }

        private void UpdateDynamicVariableUnitAndValue(PropertyChangedInfo propertyChangedInfo, IEnumerable<IParameter> referencingParameters, IParameter targetParameter, ushort targetPropertyId, object state)
        {
            // The old unit must be read before the SetProperty below overwrites it, because the
            // conversion needs to know which unit the stored number is in.
            var srcUnitToken = targetParameter.GetProperty<ResourceToken>((ushort) ValuePropertyCollection.Unit);

            // Single throws unless exactly one referencing parameter has the PV unit ID, so this
            // handler fits only rules whose references include the PV unit parameter.
            var unit = referencingParameters.Single(parameter => parameter.Id == pvID._Unit) as IEnumerationProperties;
            if (unit != null)
            {
                var newEnumValue = (ushort)unit.Value;
                var newEnumEntry = unit.Entries.FirstOrDefault(entry => entry.Value == newEnumValue);
                if (newEnumEntry != null)
                {
                    targetParameter.SetProperty((ushort)ValuePropertyCollection.Unit, newEnumEntry.Caption);
                }

                // When the old caption matches no unit entry, only the caption changes and the
                // number stays as it was. Example: with entries 1 and 2, suppose the old caption
                // is that of entry 1 and the new unit value is 2. Then srcEnumValue is 1 and
                // targetEnumValue is 2, and both go to DevUnitChangeMethod together with the
                // classification byte and the current float value. Its result replaces the value.
                if (unit.Entries.Any(entry => entry.Caption.Equals(srcUnitToken)))   //触发新的规则
                {
                    var srcEnumEntry = unit.Entries.FirstOrDefault(entry => entry.Caption.Equals(srcUnitToken));
                    var srcEnumValue = srcEnumEntry.Value;   //旧值
                    var targetEnumValue = newEnumEntry.Value;    //需要的值
                    var classificationParameter = referencingParameters.Single(parameter => parameter.Id == pvID._Classification);
                    if (classificationParameter != null)
                    {
                        // The classification byte is passed along with the two unit values so that
                        // DevUnitChangeMethod receives the unit classification as well as both
                        // units.
                        var devUnitClassificationValue =
                            classificationParameter.GetProperty<byte>((ushort)PropertiesEnum.ParaPropertyValue);
                        var targetAdValue =
                            targetParameter.GetProperty<float>((ushort)ValuePropertyCollection.Value);
                        var targetUnitChangeValue =
                            DevUnitChange.DevUnitChangeMethod(devUnitClassificationValue, srcEnumValue, targetAdValue,
                                targetEnumValue);
                        targetParameter.SetProperty((ushort)ValuePropertyCollection.Value, targetUnitChangeValue);
                    }
                }
            }
        }
        #endregion
    }

    /// <summary>
    /// Base for online rule sets: it holds the dataset that rules are registered on, and its
    /// SetupReferenceRule does nothing unless a subclass overrides it.
    /// </summary>
    public class RuleBaseOnline
    {
        protected readonly SydaRio.DtmManager.Parameter.OnlineParameterModel _onlineDataset;

        public RuleBaseOnline(SydaRio.DtmManager.Parameter.OnlineParameterModel onlineDataset)
        {
            _onlineDataset = onlineDataset;
        }

        public virtual void SetupReferenceRule()
        {

        }
    }
}
