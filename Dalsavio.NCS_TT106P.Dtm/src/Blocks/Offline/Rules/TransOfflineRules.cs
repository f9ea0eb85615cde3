/*
 * Sets up the offline reference rules for the first temperature channel, and the callbacks that
 * keep its dependent parameters consistent. SetupReferenceRules pairs source parameters, each on
 * property 0x11, with a target parameter and property id and one of the callbacks below. The
 * sources are linearization type, input range, reference-junction type and primary value unit. The
 * unit-text callback reads the changed parameter from propertyChangedInfo. Every other callback
 * looks up its source values by id in referencingParameters, then rewrites the target's allowed
 * unit entries, its editable and writeable flags, or its default sensor limit. The limit callbacks
 * first write a base value for the linearization type and range, then read it back and convert it
 * by the unit code.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using SydaRio.DtmManager.Globalization;
using SydaRio.DtmManager.Parameter.Interfaces.Base;
using SydaRio.DtmManager.Parameter.ParameterAccess;
using SydaRio.DtmManager.Parameter.Rules;
using SydaRio.DtmManager.Parameter.Types;
using Dalsavio.NCS_TT106P.Dtm.Blocks.Utility;
using Dalsavio.NCS_TT106P.Dtm.Shared.PaParameterIds;
using Dalsavio.NCS_TT106P.Dtm.Shared.PaParameterIds.TransducerBlock;

namespace Dalsavio.NCS_TT106P.Dtm.Blocks.Offline.Rules
{
    /// <summary>
    /// 温度模块通道参数规则(离线)
    /// </summary>
    internal class TransOfflineRules : ReferenceRulesBase
    {
        /// <summary>
        /// 温度模块通道参数规则(离线)
        /// </summary>
        /// <param name="offlineDataset">离线用DeviceModel</param>
        public TransOfflineRules(OfflineDataset offlineDataset) : base(offlineDataset) { }

        /// <summary>
        /// 设置规则
        /// </summary>
        public override void SetupReferenceRules()
        {
            // Each callback below builds its own id set through the same factory call, so these
            // ids are only used here to register the rules.
            TransTemperatureParamIds transAdditionalParamIds = ParameterIdsFactory.CreateTransducerBlockTemperatureParamIds();

            // These seven rules share one source, PrimaryValueUnit, and target property 3 of the
            // primary value, the secondary value, the bias, both sensor limits, the
            // reference-junction temperature and the sensor value. Each one runs UpdateUnit with
            // the target parameter. A new target that needs the unit text needs its own line here.
            _offlineDataset.AddReferenceRule(transAdditionalParamIds.Tt1PrimaryValueUnit, 0x11, transAdditionalParamIds.Tt1PrimaryValue.Value, 3, new ReferenceAction(this.UpdateUnit), "UpdateUnit");
            _offlineDataset.AddReferenceRule(transAdditionalParamIds.Tt1PrimaryValueUnit, 0x11, transAdditionalParamIds.Tt1SecondaryValue1.Value, 3, new ReferenceAction(this.UpdateUnit), "UpdateUnit");
            _offlineDataset.AddReferenceRule(transAdditionalParamIds.Tt1PrimaryValueUnit, 0x11, transAdditionalParamIds.Tt1Bias1, 3, new ReferenceAction(this.UpdateUnit), "UpdateUnit");
            _offlineDataset.AddReferenceRule(transAdditionalParamIds.Tt1PrimaryValueUnit, 0x11, transAdditionalParamIds.Tt1UpperSensorLimit, 3, new ReferenceAction(this.UpdateUnit), "UpdateUnit");
            _offlineDataset.AddReferenceRule(transAdditionalParamIds.Tt1PrimaryValueUnit, 0x11, transAdditionalParamIds.Tt1LowerSensorLimit, 3, new ReferenceAction(this.UpdateUnit), "UpdateUnit");
            _offlineDataset.AddReferenceRule(transAdditionalParamIds.Tt1PrimaryValueUnit, 0x11, transAdditionalParamIds.Tt1RjTemp, 3, new ReferenceAction(this.UpdateUnit), "UpdateUnit");
            _offlineDataset.AddReferenceRule(transAdditionalParamIds.Tt1PrimaryValueUnit, 0x11, transAdditionalParamIds.Tt1SensorValue1, 3, new ReferenceAction(this.UpdateUnit), "UpdateUnit");

            //温感测量类型(温度或者温度+电阻)，联动顺时单位
            _offlineDataset.AddReferenceRule(
                transAdditionalParamIds.Tt1InputRange, 0x11,
                transAdditionalParamIds.Tt1PrimaryValueUnit, 0, new ReferenceAction(this.UpdatePrimaryValueUnit), "UpdatePrimaryValueUnit");
            //根据所选线性类型（温度热电阻），联动顺时温度单位
            _offlineDataset.AddReferenceRule(
                transAdditionalParamIds.Tt1LinType, 0x11,
                transAdditionalParamIds.Tt1PrimaryValueUnit, 0, new ReferenceAction(this.UpdatePrimaryValueUnit), "UpdatePrimaryValueUnit");
            // Input range editability depends only on the linearization type, so this rule names
            // LinType alone as its source.
            _offlineDataset.AddReferenceRule(
                transAdditionalParamIds.Tt1LinType, 0x11,
                transAdditionalParamIds.Tt1InputRange, 0, new ReferenceAction(this.UpdateInputRangeWriteProperty), "UpdateInputRangeWriteProperty");
            //根据线性
            _offlineDataset.AddReferenceRule(
               transAdditionalParamIds.Tt1LinType, 0x11,
               transAdditionalParamIds.Tt1RjType, 0, new ReferenceAction(this.UpdateRjTypeWriteProperty), "UpdateRjTypeWriteProperty");
            // ExternalRjValue is registered twice, from RjType and from LinType, because its
            // callback reads both values with Single. Each value must be present in
            // referencingParameters when the callback runs.
            _offlineDataset.AddReferenceRule(
                transAdditionalParamIds.Tt1RjType, 0x11,
                transAdditionalParamIds.Tt1ExternalRjValue, 0, new ReferenceAction(this.UpdateExternalRjValueWriteProperty), "UpdateExternalRjValueWriteProperty");
            _offlineDataset.AddReferenceRule(
               transAdditionalParamIds.Tt1LinType, 0x11,
               transAdditionalParamIds.Tt1ExternalRjValue, 0, new ReferenceAction(this.UpdateExternalRjValueWriteProperty), "UpdateExternalRjValueWriteProperty");
            // SensorConnection is registered from both InputRange and LinType, and its callback
            // needs both values.
            _offlineDataset.AddReferenceRule(
                transAdditionalParamIds.Tt1InputRange, 0x11,
                transAdditionalParamIds.Tt1SensorConnection, 0, new ReferenceAction(this.UpdateSensorConnectionWriteProperty), "UpdateSensorConnectionWriteProperty");
            _offlineDataset.AddReferenceRule(
                transAdditionalParamIds.Tt1LinType, 0x11,
                transAdditionalParamIds.Tt1SensorConnection, 0, new ReferenceAction(this.UpdateSensorConnectionWriteProperty), "UpdateSensorConnectionWriteProperty");

            //根据线性类型更改默认值
            _offlineDataset.AddReferenceRule(
               transAdditionalParamIds.Tt1LinType, 0x11,
               transAdditionalParamIds.Tt1UpperSensorLimit, 0, new ReferenceAction(this.UpdateUpperLimitDefaultValue), "UpdateUpperLimitDefaultValue");
            // The upper limit default is registered from LinType, InputRange and PrimaryValueUnit,
            // because UpdateUpperLimitDefaultValue reads all three through Single.
            _offlineDataset.AddReferenceRule(
               transAdditionalParamIds.Tt1InputRange, 0x11,
               transAdditionalParamIds.Tt1UpperSensorLimit, 0, new ReferenceAction(this.UpdateUpperLimitDefaultValue), "UpdateUpperLimitDefaultValue");
            _offlineDataset.AddReferenceRule(
               transAdditionalParamIds.Tt1PrimaryValueUnit, 0x11,
               transAdditionalParamIds.Tt1UpperSensorLimit, 0, new ReferenceAction(this.UpdateUpperLimitDefaultValue), "UpdateUpperLimitDefaultValue");
            // The lower limit uses the same three sources as the upper limit, which are LinType,
            // InputRange and PrimaryValueUnit.
            _offlineDataset.AddReferenceRule(
               transAdditionalParamIds.Tt1LinType, 0x11,
               transAdditionalParamIds.Tt1LowerSensorLimit, 0, new ReferenceAction(this.UpdateLowerLimitDefaultValue), "UpdateLowerLimitDefaultValue");
            _offlineDataset.AddReferenceRule(
               transAdditionalParamIds.Tt1InputRange, 0x11,
               transAdditionalParamIds.Tt1LowerSensorLimit, 0, new ReferenceAction(this.UpdateLowerLimitDefaultValue), "UpdateLowerLimitDefaultValue");
            _offlineDataset.AddReferenceRule(
               transAdditionalParamIds.Tt1PrimaryValueUnit, 0x11,
               transAdditionalParamIds.Tt1LowerSensorLimit, 0, new ReferenceAction(this.UpdateLowerLimitDefaultValue), "UpdateLowerLimitDefaultValue");
        }

        /// <summary>
        /// Forwards to ResourceTokenUtil.C and adds nothing else.
        /// </summary>
        protected static ResourceToken C(string constant)
        {
            return ResourceTokenUtil.C(constant);
        }

        /// <summary>
        /// Forwards to ResourceTokenUtil.T. It is used to build the captions of the unit entries in
        /// UpdatePrimaryValueUnit.
        /// </summary>
        protected static ResourceToken T(string token)
        {
            return ResourceTokenUtil.T(token);
        }

        #region 更新单位
        /// <summary>
        /// 更新单位
        /// </summary>
        /// <param name="propertyChangedInfo">属性改变信息</param>
        /// <param name="referencingParameters">引用参数对象</param>
        /// <param name="targetParameter">目标参数对象</param>
        /// <param name="targetPropertyId">目标属性ID</param>
        /// <param name="state">状态</param>
        private void UpdateUnit(PropertyChangedInfo propertyChangedInfo, IEnumerable<IParameter> referencingParameters, IParameter targetParameter, ushort targetPropertyId, object state)
        {
            // When the changed parameter is not an enumeration, the cast gives null and the
            // target's property 3 stays as it was.
            IEnumerationProperties changedParameter = propertyChangedInfo.Parameter as IEnumerationProperties;
            if (changedParameter != null)
            {
                int enumValue = changedParameter.Value;
                // This matches the current enum value against the entry list. If the value has no
                // entry, FirstOrDefault returns null and nothing is written.
                EnumerationEntry entry = changedParameter.Entries.FirstOrDefault(e => e.Value == enumValue);

                if (entry != null)
                {
                    // The caption is translated through the device model's resource provider. The
                    // resulting text goes through ResourceTokenUtil.C and is then stored as
                    // property 3 of the target.
                    var unit = _offlineDataset.DeviceModel.ResourceProvider.TranslateToken(entry.Caption);
                    targetParameter.SetProperty(3, ResourceTokenUtil.C(unit));
                }
            }
        }

        #endregion
        #region 根据入口更新顺时单位

        /// <summary>
        /// 根据入口更新顺时单位
        /// </summary>
        /// <param name="propertyChangedInfo">属性改变信息</param>
        /// <param name="referencingParameters">引用参数对象</param>
        /// <param name="targetParameter">目标参数对象</param>
        /// <param name="targetPropertyId">目标属性ID</param>
        /// <param name="state">状态</param>
        private void UpdatePrimaryValueUnit(PropertyChangedInfo propertyChangedInfo, IEnumerable<IParameter> referencingParameters, IParameter targetParameter, ushort targetPropertyId, object state)
        {
            TransTemperatureParamIds transAdditionalParamIds = ParameterIdsFactory.CreateTransducerBlockTemperatureParamIds();
            // Single throws unless exactly one referencing parameter has this id. This callback is
            // registered from InputRange and from LinType, and both values must be available
            // whichever one triggered it.
            IParameter typeParameter = referencingParameters.Single(parameter => parameter.Id == transAdditionalParamIds.Tt1LinType);
            IParameter reangeParameter = referencingParameters.Single(parameter => parameter.Id == transAdditionalParamIds.Tt1InputRange);
            // The type and the range are both read from property 0x11 as bytes and compared with
            // the LinearizationType and Un_InputRange enum values cast to byte.
            byte channelType = typeParameter.GetProperty<byte>(0x11);
            byte reangeValue = reangeParameter.GetProperty<byte>(0x11);
            if (channelType == (byte)LinearizationType.Temperature)
            {
                // This looks up InputRange by id, not through targetParameter, because the target
                // here is the unit parameter. This branch only ever sets the flag to true.
                // UpdateInputRangeWriteProperty also clears it for other types.
                UpdateWriteProperty(true, transAdditionalParamIds.Tt1InputRange);
                // A Temperature type with Range2 or Range3 gets a single allowed unit, 1281.
                // Range1 gets 1243 instead. Any other range leaves the unit entries unchanged.
                if (reangeValue == (byte)Un_InputRange.Range2 || reangeValue == (byte)Un_InputRange.Range3)
                {
                    List<EnumerationEntry> list = new List<EnumerationEntry>
                    {
                        new EnumerationEntry(1281,T("unit_1281"))
                    };
                    // Index 0 is the only entry, so a current unit outside the list is replaced by
                    // 1281.
                    UpdateEnumProperty(list, targetParameter, 0);
                }
                else if (reangeValue == (byte)Un_InputRange.Range1)
                {
                    List<EnumerationEntry> list = new List<EnumerationEntry>
                    {
                        new EnumerationEntry(1243,T("unit_1243"))
                    };
                    // As above, index 0 forces 1243 when the current unit is not already 1243.
                    UpdateEnumProperty(list, targetParameter, 0);
                }
            }
            else if (channelType > (byte)LinearizationType.Temperature)
            {
                // Any type whose byte value is greater than Temperature gets the four codes 1000
                // to 1003. Types below Temperature fall through both branches and leave the
                // entries unchanged. This relies on the numeric order of LinearizationType.
                List<EnumerationEntry> list = new List<EnumerationEntry>
                {
                    new EnumerationEntry(1000,T("unit_1000")),
                    new EnumerationEntry(1001,T("unit_1001")),
                    new EnumerationEntry(1002,T("unit_1002")),
                    new EnumerationEntry(1003,T("unit_1003"))
                };
                // The fallback index 1 picks 1001. For example, a current unit of 1243 becomes
                // 1001, while a current 1002 is kept because it is in the list.
                UpdateEnumProperty(list, targetParameter, 1);
            }
        }
        #endregion
        #region 根据线性类型使输入范围可编辑
        /// <summary>
        /// 根据线性类型使输入范围可编辑
        /// </summary>
        /// <param name="propertyChangedInfo">属性改变信息</param>
        /// <param name="referencingParameters">引用参数对象</param>
        /// <param name="targetParameter">目标参数对象</param>
        /// <param name="targetPropertyId">目标属性ID</param>
        /// <param name="state">状态</param>
        private void UpdateInputRangeWriteProperty(PropertyChangedInfo propertyChangedInfo, IEnumerable<IParameter> referencingParameters, IParameter targetParameter, ushort targetPropertyId, object state)
        {
            // InputRange is editable and writeable only when the linearization type equals
            // Temperature. Every other type, including unlisted values, clears both flags.
            TransTemperatureParamIds transAdditionalParamIds = ParameterIdsFactory.CreateTransducerBlockTemperatureParamIds();
            //线性类型
            IParameter typeParam = referencingParameters.Single(parameter => parameter.Id == transAdditionalParamIds.Tt1LinType);

            // Unlike UpdatePrimaryValueUnit, this writes the flag in both directions, so switching
            // away from Temperature locks the input range again.
            byte typeValue = typeParam.GetProperty<byte>(0x11);
            if (typeValue == (byte)LinearizationType.Temperature)
            {
                UpdateTargetParamWriteProperty(true, targetParameter);
            }
            else
            {
                UpdateTargetParamWriteProperty(false, targetParameter);
            }
        }
        #endregion
        #region 根据线性类型更改rjType的writeProperty
        /// <summary>
        /// 根据线性类型更改rjType的writeProperty
        /// </summary>
        /// <param name="propertyChangedInfo">属性改变信息</param>
        /// <param name="referencingParameters">引用参数对象</param>
        /// <param name="targetParameter">目标参数对象</param>
        /// <param name="targetPropertyId">目标属性ID</param>
        /// <param name="state">状态</param>
        private void UpdateRjTypeWriteProperty(PropertyChangedInfo propertyChangedInfo, IEnumerable<IParameter> referencingParameters, IParameter targetParameter, ushort targetPropertyId, object state)
        {
            // RjType is locked for C, J, CTwo, U, BCD_Two and Temperature, and editable for every
            // other value, including any type not named in the condition.
            TransTemperatureParamIds transAdditionalParamIds = ParameterIdsFactory.CreateTransducerBlockTemperatureParamIds();
            //线性类型
            IParameter typeParam = referencingParameters.Single(parameter => parameter.Id == transAdditionalParamIds.Tt1LinType);

            byte typeValue = typeParam.GetProperty<byte>(0x11);
            if (typeValue == (byte)LinearizationType.C || typeValue == (byte)LinearizationType.J || typeValue == (byte)LinearizationType.CTwo
                || typeValue == (byte)LinearizationType.U || typeValue == (byte)LinearizationType.BCD_Two
                || typeValue == (byte)LinearizationType.Temperature)
            {
                UpdateTargetParamWriteProperty(false, targetParameter);
            }
            else
            {
                UpdateTargetParamWriteProperty(true, targetParameter);
            }
        }
        #endregion
        #region 根据线性类型更改externalrjType的writeProperty
        /// <summary>
        /// 根据线性类型更改externalrjType的writeProperty
        /// </summary>
        /// <param name="propertyChangedInfo">属性改变信息</param>
        /// <param name="referencingParameters">引用参数对象</param>
        /// <param name="targetParameter">目标参数对象</param>
        /// <param name="targetPropertyId">目标属性ID</param>
        /// <param name="state">状态</param>
        private void UpdateExternalRjValueWriteProperty(PropertyChangedInfo propertyChangedInfo, IEnumerable<IParameter> referencingParameters, IParameter targetParameter, ushort targetPropertyId, object state)
        {
            // ExternalRjValue becomes editable only when both conditions hold. The first is that
            // the type lies in the inclusive byte range B to S, or equals NCD_Two. The second is
            // that RjType is External. Any other combination clears the flags.
            TransTemperatureParamIds transAdditionalParamIds = ParameterIdsFactory.CreateTransducerBlockTemperatureParamIds();
            //输入的rjtype
            IParameter rjTypeParameter = referencingParameters.Single(parameter => parameter.Id == transAdditionalParamIds.Tt1RjType);
            IParameter typeParameter = referencingParameters.Single(parameter => parameter.Id == transAdditionalParamIds.Tt1LinType);
            byte rjTypeValue = rjTypeParameter.GetProperty<byte>(0x11);
            byte typeValue = typeParameter.GetProperty<byte>(0x11);
            // && binds tighter than ||, so the inner group reads as (B <= type <= S) || type ==
            // NCD_Two before the RjType test is applied. The range test depends on the numeric
            // order of LinearizationType between B and S.
            if (((typeValue>=(byte)LinearizationType.B)&& (typeValue<=(byte)LinearizationType.S)|| typeValue == (byte)LinearizationType.NCD_Two)&& rjTypeValue == (byte)Un_RjType.External)
            {
                UpdateTargetParamWriteProperty(true, targetParameter);
            }
            else
            {
                UpdateTargetParamWriteProperty(false, targetParameter);
            }
        }
        #endregion
        #region 根据线性类型更改SensorConnection的writeProperty
        /// <summary>
        /// 根据线性类型更改SensorConnection的writeProperty
        /// </summary>
        /// <param name="propertyChangedInfo">属性改变信息</param>
        /// <param name="referencingParameters">引用参数对象</param>
        /// <param name="targetParameter">目标参数对象</param>
        /// <param name="targetPropertyId">目标属性ID</param>
        /// <param name="state">状态</param>
        private void UpdateSensorConnectionWriteProperty(PropertyChangedInfo propertyChangedInfo, IEnumerable<IParameter> referencingParameters, IParameter targetParameter, ushort targetPropertyId, object state)
        {
            // SensorConnection is editable for C, J, CTwo, U and BCD_Two. It is also editable for
            // Temperature, but only with Range2 or Range3. Temperature with Range1 or any other
            // range, and all remaining types, lock it.
            TransTemperatureParamIds transAdditionalParamIds = ParameterIdsFactory.CreateTransducerBlockTemperatureParamIds();
            //输入范围
            IParameter reangParaeter = referencingParameters.Single(parameter => parameter.Id == transAdditionalParamIds.Tt1InputRange);
            IParameter typeParameter = referencingParameters.Single(parameter => parameter.Id == transAdditionalParamIds.Tt1LinType);
            byte reangeValue = reangParaeter.GetProperty<byte>(0x11);
            byte typeValue = typeParameter.GetProperty<byte>(0x11);
            // For non-Temperature types the range value is ignored. It only matters inside the
            // Temperature clause.
            if (typeValue == (byte)LinearizationType.C || typeValue == (byte)LinearizationType.J || typeValue == (byte)LinearizationType.CTwo
                || typeValue == (byte)LinearizationType.U || typeValue == (byte)LinearizationType.BCD_Two
                || (typeValue == (byte)LinearizationType.Temperature && (reangeValue == (byte)Un_InputRange.Range2|| reangeValue == (byte)Un_InputRange.Range3)))
            {
                UpdateTargetParamWriteProperty(true, targetParameter);
            }
            else
            {
                UpdateTargetParamWriteProperty(false, targetParameter);
            }
        }

        #endregion
        #region 根据LinearizationType进行上限默认值修改

        /// <summary>
        /// 根据LinearizationType进行上限默认值修改
        /// </summary>
        /// <param name="propertyChangedInfo">属性改变信息</param>
        /// <param name="referencingParameters">引用参数对象</param>
        /// <param name="targetParameter">目标参数对象</param>
        /// <param name="targetPropertyId">目标属性ID</param>
        /// <param name="state">状态</param>
        private void UpdateUpperLimitDefaultValue(PropertyChangedInfo propertyChangedInfo, IEnumerable<IParameter> referencingParameters, IParameter targetParameter, ushort targetPropertyId, object state)
        {
            // The unit code is read as a ushort from property 0x11 of PrimaryValueUnit. This
            // matches the enumeration codes, such as 1000 to 1003, 1243 and 1281, written by
            // UpdatePrimaryValueUnit.
            TransTemperatureParamIds transAdditionalParamIds = ParameterIdsFactory.CreateTransducerBlockTemperatureParamIds();
            IParameter typeParameter = referencingParameters.Single(parameter => parameter.Id == transAdditionalParamIds.Tt1LinType);
            IParameter reangeParameter = referencingParameters.Single(parameter => parameter.Id == transAdditionalParamIds.Tt1InputRange);
            IParameter unitParameter = referencingParameters.Single(parameter => parameter.Id == transAdditionalParamIds.Tt1PrimaryValueUnit);
            byte typeValue = typeParameter.GetProperty<byte>(0x11);
            byte reangeValue = reangeParameter.GetProperty<byte>(0x11);
            ushort unitValue = unitParameter.GetProperty<ushort>(0x11);
            // Sets the base default for the chosen linearization type. A type with no case here,
            // or a Temperature type whose range is not Range1 to Range3, leaves the current value
            // in place and skips the unit conversion below.
            switch (typeValue)
            {
                // The Temperature base depends on the range: Range1 gives 100, Range2 gives 500
                // and Range3 gives 4000. Each is written as a float to property 0x11.
                case (byte)LinearizationType.Temperature:
                    if (reangeValue == (byte)Un_InputRange.Range1)
                    {
                        targetParameter.SetProperty(0x11, (float)100);
                    }
                    else if (reangeValue == (byte)Un_InputRange.Range2)
                    {
                        targetParameter.SetProperty(0x11, (float)500);
                    }
                    else if (reangeValue == (byte)Un_InputRange.Range3)
                    {
                        targetParameter.SetProperty(0x11, (float)4000);
                    }
                    else
                    {
                        // This return leaves the method before the unit conversion, so the target
                        // keeps its existing value untouched.
                        return;
                    }
                    break;
                // C and J share a base of 850, and BCD_Two below repeats the same value.
                case (byte)LinearizationType.C:
                case (byte)LinearizationType.J:
                    targetParameter.SetProperty(0x11, (float)850);
                    break;
                // U and CTwo share a base of 150.
                case (byte)LinearizationType.U:
                case (byte)LinearizationType.CTwo:
                    targetParameter.SetProperty(0x11, (float)150);
                    break;
                case (byte)LinearizationType.B:
                    targetParameter.SetProperty(0x11, (float)1820);
                    break;
                case (byte)LinearizationType.D:
                    targetParameter.SetProperty(0x11, (float)1000);
                    break;
                case (byte)LinearizationType.G:
                    targetParameter.SetProperty(0x11, (float)1200);
                    break;
                case (byte)LinearizationType.K:
                    targetParameter.SetProperty(0x11, (float)1372);
                    break;
                case (byte)LinearizationType.L:
                    targetParameter.SetProperty(0x11, (float)1300);
                    break;
                // N and R share a base of 1768, and NCD_Two below uses the same number.
                case (byte)LinearizationType.N:
                case (byte)LinearizationType.R:
                    targetParameter.SetProperty(0x11, (float)1768);
                    break;
                case (byte)LinearizationType.S:
                    targetParameter.SetProperty(0x11, (float)400);
                    break;
                case (byte)LinearizationType.BCD_Two:
                    targetParameter.SetProperty(0x11, (float)850);
                    break;
                case (byte)LinearizationType.NCD_Two:
                    targetParameter.SetProperty(0x11, (float)1768);
                    break;
                // An unlisted type returns before conversion, so neither the base nor the
                // converted value is written.
                default:
                    return;

            }
            // Reads back the value just written as the base for unit conversion.
            float defaultValue = targetParameter.GetProperty<float>(0x11);
            // The conversion always starts from the base just written, so repeated unit changes do
            // not stack. For example, K gives 1372. Code 1000 adds 273.15 to give 1645.15. Code
            // 1002 gives 1372 × 9/5 + 32 = 2501.6. Code 1003 adds 459.67 to that, giving 2961.27.
            switch (unitValue)
            {
                case 1000:
                    targetParameter.SetProperty(0x11, defaultValue + 273.15F);
                    break;
                // Codes 1001, 1243 and 1281 keep the base as written. Any code with no case also
                // keeps the unconverted base through the default branch.
                case 1001:
                case 1243:
                case 1281:
                    break;
                case 1002:
                    targetParameter.SetProperty(0x11, defaultValue * 9F / 5F + 32F);
                    break;
                case 1003:
                    targetParameter.SetProperty(0x11, defaultValue * 9F / 5F + 32F + 459.67F);
                    break;
                // Code 1284 multiplies by 1000. For example, the Range3 base of 4000 becomes
                // 4,000,000.
                case 1284:
                    targetParameter.SetProperty(0x11, defaultValue * 1000);
                    break;
                default:
                    break;
            }
        }

        #endregion
        #region 根据LinearizationType进行下限默认值修改

        /// <summary>
        /// 根据LinearizationType进行下限默认值修改
        /// </summary>
        /// <param name="propertyChangedInfo">属性改变信息</param>
        /// <param name="referencingParameters">引用参数对象</param>
        /// <param name="targetParameter">目标参数对象</param>
        /// <param name="targetPropertyId">目标属性ID</param>
        /// <param name="state">状态</param>
        private void UpdateLowerLimitDefaultValue(PropertyChangedInfo propertyChangedInfo, IEnumerable<IParameter> referencingParameters, IParameter targetParameter, ushort targetPropertyId, object state)
        {
            // This reads the same three sources as the upper-limit callback, and Single needs
            // exactly one match for each id.
            TransTemperatureParamIds transAdditionalParamIds = ParameterIdsFactory.CreateTransducerBlockTemperatureParamIds();
            IParameter typeParameter = referencingParameters.Single(parameter => parameter.Id == transAdditionalParamIds.Tt1LinType);
            IParameter reangeParameter = referencingParameters.Single(parameter => parameter.Id == transAdditionalParamIds.Tt1InputRange);
            IParameter unitParameter = referencingParameters.Single(parameter => parameter.Id == transAdditionalParamIds.Tt1PrimaryValueUnit);
            byte typeValue = typeParameter.GetProperty<byte>(0x11);
            byte reangeValue = reangeParameter.GetProperty<byte>(0x11);
            ushort unitValue = unitParameter.GetProperty<ushort>(0x11);
            // This mirrors the upper-limit table with lower bounds. Types or ranges with no match
            // keep the current value, which is not converted again.
            switch (typeValue)
            {
                // The Temperature lower bases are -100 for Range1 and 0 for both Range2 and
                // Range3. Any other range returns before conversion.
                case (byte)LinearizationType.Temperature:
                    if (reangeValue == (byte)Un_InputRange.Range1)
                    {
                        targetParameter.SetProperty(0x11, (float)-100);
                    }
                    else if (reangeValue == (byte)Un_InputRange.Range2)
                    {
                        targetParameter.SetProperty(0x11, (float)0);
                    }
                    else if (reangeValue == (byte)Un_InputRange.Range3)
                    {
                        targetParameter.SetProperty(0x11, (float)0);
                    }
                    else
                    {
                        return;
                    }
                    break;
                // C, J and BCD_Two share -200. U, CTwo, N, R and NCD_Two share -50. D, K, L and S
                // share -270.
                case (byte)LinearizationType.C:
                case (byte)LinearizationType.J:
                    targetParameter.SetProperty(0x11, (float)-200);
                    break;
                case (byte)LinearizationType.U:
                case (byte)LinearizationType.CTwo:
                    targetParameter.SetProperty(0x11, (float)-50);
                    break;
                // B has a lower base of 0. After conversion with code 1000 this becomes 273.15,
                // and with code 1002 it becomes 32.
                case (byte)LinearizationType.B:
                    targetParameter.SetProperty(0x11, (float)0);
                    break;
                case (byte)LinearizationType.D:
                    targetParameter.SetProperty(0x11, (float)-270);
                    break;
                case (byte)LinearizationType.G:
                    targetParameter.SetProperty(0x11, (float)-210);
                    break;
                case (byte)LinearizationType.K:
                    targetParameter.SetProperty(0x11, (float)-270);
                    break;
                case (byte)LinearizationType.L:
                    targetParameter.SetProperty(0x11, (float)-270);
                    break;
                case (byte)LinearizationType.N:
                case (byte)LinearizationType.R:
                    targetParameter.SetProperty(0x11, (float)-50);
                    break;
                case (byte)LinearizationType.S:
                    targetParameter.SetProperty(0x11, (float)-270);
                    break;
                case (byte)LinearizationType.BCD_Two:
                    targetParameter.SetProperty(0x11, (float)-200);
                    break;
                case (byte)LinearizationType.NCD_Two:
                    targetParameter.SetProperty(0x11, (float)-50);
                    break;
                default:
                    return;

            }
            // Reads back the lower default before converting it by unit.
            // For example, -200 with code 1002 becomes -328, and with code 1000 it becomes 73.15.
            float defaultValue = targetParameter.GetProperty<float>(0x11);
            // For example, D at -270 becomes 3.15 with code 1000 and -454 with code 1002. With
            // code 1003 it becomes 5.67, and with code 1284 it becomes -270000.
            switch (unitValue)
            {
                case 1000:
                    targetParameter.SetProperty(0x11, defaultValue + 273.15F);
                    break;
                case 1001:
                case 1243:
                case 1281:
                    break;
                case 1002:
                    targetParameter.SetProperty(0x11, defaultValue * 9F / 5F + 32F);
                    break;
                case 1003:
                    targetParameter.SetProperty(0x11, defaultValue * 9F / 5F + 32F + 459.67F);
                    break;
                case 1284:
                    targetParameter.SetProperty(0x11, defaultValue * 1000);
                    break;
                default:
                    break;
            }
        }

        #endregion
        #region 根据类型使单位可编辑
        /// <summary>
        /// 使targetParamId可编辑
        /// </summary>
        /// <param name="writable">是否可编辑的标志</param>
        /// <param name="targetParamId">需要改变的targetParamId</param>
        private void UpdateWriteProperty(bool writable, string targetParamId)
        {
            // This resolves the parameter by its id string through ParameterAccess, for callers
            // that lack an IParameter reference. When the lookup yields null or an object with
            // neither interface, both casts give null and nothing changes.
            IParameter primaryValUnit = _offlineDataset.ParameterAccess.GetParameter(targetParamId);
            IBaseProperties tBaseProp = primaryValUnit as IBaseProperties;
            if (tBaseProp != null)
            {
                // IsEditable and IsWriteable are set independently. A parameter that implements
                // only one of the interfaces gets only that flag.
                tBaseProp.IsEditable = writable;
            }
            IOnlineProperties tOnlineProp = primaryValUnit as IOnlineProperties;
            if (tOnlineProp != null)
            {
                tOnlineProp.IsWriteable = writable;
            }
        }

        /// <summary>
        /// This is the same flag update as UpdateWriteProperty, applied to a parameter the caller
        /// already holds. It is used by every write-property callback in this class.
        /// </summary>
        private void UpdateTargetParamWriteProperty(bool writable, IParameter targetParam)
        {
            IBaseProperties tBaseProp = targetParam as IBaseProperties;
            if (tBaseProp != null)
            {
                tBaseProp.IsEditable = writable;
            }
            IOnlineProperties tOnlineProp = targetParam as IOnlineProperties;
            if (tOnlineProp != null)
            {
                tOnlineProp.IsWriteable = writable;
            }
        }


        /// <summary>
        /// This replaces the allowed entries of an enumeration target with the given list. The
        /// current value is kept when it appears in that list, and otherwise list[num] is used. num
        /// must be below list.Count, or indexing throws. A target that is not an enumeration is
        /// left unchanged.
        /// </summary>
        private void UpdateEnumProperty(List<EnumerationEntry> list, IParameter targetParameter, ushort num)
        {
            bool isPar = false;
            int i = 0;

            IEnumerationProperties tEnumProp = targetParameter as IEnumerationProperties;
            if (tEnumProp != null)
            {
                // The entries are assigned before the membership check, so the check compares the
                // current value against the new list.
                tEnumProp.Entries = list;
                for (i = 0; i < list.Count; i++)
                {
                    //现在显示的单位在范围内则不删除
                    if (list[i].Value == tEnumProp.Value)
                    {
                        // When a match is found the loop stops early and the current unit is left
                        // as it is.
                        isPar = true;
                        break;
                    }
                }
                if (!isPar)
                {
                    //当单位不在范围内则将范围内的给顺时单位
                    tEnumProp.Value = list[num].Value;
                }
            }
        }
        #endregion
    }
}
