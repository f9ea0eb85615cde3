/*
 * Keeps the online temperature transducer block parameters consistent with each other by
 * registering reference rules on the online dataset. When Tt1LinType, Tt1InputRange, Tt1RjType or
 * Tt1PrimaryValueUnit change, the registered handler recomputes one target parameter. Each handler
 * reads the current source values from the referencingParameters it receives. It then changes the
 * target's caption, its enumeration entries and selected value, its editable and writable flags,
 * or its numeric value. Sensor limit defaults are chosen from Tt1LinType (and from Tt1InputRange
 * when the type is 0) and then converted to the selected primary value unit. Shared helpers at the
 * end toggle writability and replace enumeration lists, falling back to a chosen entry when the
 * current value is no longer offered.
 */
using Dalsavio.NCS_TT106P.Dtm.Shared.PaParameterIds;
using Dalsavio.NCS_TT106P.Dtm.Shared.PaParameterIds.TransducerBlock;
using SydaRio.DtmManager.Globalization;
using SydaRio.DtmManager.Parameter;
using SydaRio.DtmManager.Parameter.Interfaces.Base;
using SydaRio.DtmManager.Parameter.ParameterAccess;
using SydaRio.DtmManager.Parameter.Rules;
using SydaRio.DtmManager.Parameter.Types;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using Dalsavio.NCS_TT106P.Dtm.Blocks.Utility;

namespace Dalsavio.NCS_TT106P.Dtm.Blocks.Online.Rules
{
    /// <summary>
    /// The class holds no state of its own; every handler works through _onlineDataset, which comes
    /// from ReferenceRulesBase, and through the parameters handed to it.
    /// </summary>
    class TransBlockRules : ReferenceRulesBase
    {
        /// <summary>
        /// The dataset is passed to the base class, and _onlineDataset is used both for rule
        /// registration and for parameter lookup by id.
        /// </summary>
        public TransBlockRules(OnlineDataset onlineDataset) : base(onlineDataset)
        {
        }

        /// <summary>
        /// Each AddReferenceRule call pairs a source parameter's Value property with a target
        /// parameter and property, and supplies a handler delegate with a name string. One source
        /// can drive many targets, and one target can be fed by several sources;
        /// Tt1UpperSensorLimit, for example, is fed by Tt1InputRange, Tt1LinType and
        /// Tt1PrimaryValueUnit.
        /// </summary>
        public override void SetupReferenceRules()
        {
            // Only the ids are needed here. Each handler builds its own ids object again through
            // the same factory rather than sharing this local.
            TransTemperatureParamIds TransTemperatureParamIds = ParameterIdsFactory.CreateTransducerBlockTemperatureParamIds();

            #region 温度传感器块
            // These seven rules copy the text of the selected Tt1PrimaryValueUnit entry into the
            // Caption of the value, bias, limit and sensor parameters. Their shown unit then
            // follows the unit choice.
            _onlineDataset.AddReferenceRule(TransTemperatureParamIds.Tt1PrimaryValueUnit, (ushort)EntityProperty.Value, TransTemperatureParamIds.Tt1PrimaryValue.Value, (ushort)EntityProperty.Caption, UpdateUnit, "UpdateUnit");
            _onlineDataset.AddReferenceRule(TransTemperatureParamIds.Tt1PrimaryValueUnit, (ushort)EntityProperty.Value, TransTemperatureParamIds.Tt1SecondaryValue1.Value, (ushort)EntityProperty.Caption, UpdateUnit, "UpdateUnit");
            _onlineDataset.AddReferenceRule(TransTemperatureParamIds.Tt1PrimaryValueUnit, (ushort)EntityProperty.Value, TransTemperatureParamIds.Tt1Bias1, (ushort)EntityProperty.Caption, UpdateUnit, "UpdateUnit");
            _onlineDataset.AddReferenceRule(TransTemperatureParamIds.Tt1PrimaryValueUnit, (ushort)EntityProperty.Value, TransTemperatureParamIds.Tt1UpperSensorLimit, (ushort)EntityProperty.Caption, UpdateUnit, "UpdateUnit");
            _onlineDataset.AddReferenceRule(TransTemperatureParamIds.Tt1PrimaryValueUnit, (ushort)EntityProperty.Value, TransTemperatureParamIds.Tt1LowerSensorLimit, (ushort)EntityProperty.Caption, UpdateUnit, "UpdateUnit");
            _onlineDataset.AddReferenceRule(TransTemperatureParamIds.Tt1PrimaryValueUnit, (ushort)EntityProperty.Value, TransTemperatureParamIds.Tt1RjTemp, (ushort)EntityProperty.Caption, UpdateUnit, "UpdateUnit");
            _onlineDataset.AddReferenceRule(TransTemperatureParamIds.Tt1PrimaryValueUnit, (ushort)EntityProperty.Value, TransTemperatureParamIds.Tt1SensorValue1, (ushort)EntityProperty.Caption, UpdateUnit, "UpdateUnit");

            // Both Tt1InputRange and Tt1LinType feed Tt1PrimaryValueUnit. The handler looks up
            // each of them with Single, which throws unless exactly one of each is present in
            // referencingParameters.
            _onlineDataset.AddReferenceRule(TransTemperatureParamIds.Tt1InputRange, (ushort)EntityProperty.Value, TransTemperatureParamIds.Tt1PrimaryValueUnit, (ushort)EntityProperty.Symbol, UpdatePrimaryValueUnit, "UpdatePrimaryValueUnit");
            _onlineDataset.AddReferenceRule(TransTemperatureParamIds.Tt1LinType, (ushort)EntityProperty.Value, TransTemperatureParamIds.Tt1PrimaryValueUnit, (ushort)EntityProperty.Symbol, UpdatePrimaryValueUnit, "UpdatePrimaryValueUnit");

            // Tt1InputRange is writable only while Tt1LinType is 0.
            _onlineDataset.AddReferenceRule(TransTemperatureParamIds.Tt1LinType, (ushort)EntityProperty.Value, TransTemperatureParamIds.Tt1InputRange, (ushort)EntityProperty.Symbol, UpdateInputRangeWriteProperty, "UpdateInputRangeWriteProperty");

            _onlineDataset.AddReferenceRule(TransTemperatureParamIds.Tt1LinType, (ushort)EntityProperty.Value, TransTemperatureParamIds.Tt1RjType, (ushort)EntityProperty.Symbol, UpdateRjTypeWriteProperty, "UpdateRjTypeWriteProperty");

            // Tt1ExternalRjValue depends on both Tt1RjType and Tt1LinType, so it is registered
            // against each of them with the same handler.
            _onlineDataset.AddReferenceRule(TransTemperatureParamIds.Tt1RjType, (ushort)EntityProperty.Value, TransTemperatureParamIds.Tt1ExternalRjValue, (ushort)EntityProperty.Symbol, UpdateExternalRjValueWriteProperty, "UpdateExternalRjValueWriteProperty");
            _onlineDataset.AddReferenceRule(TransTemperatureParamIds.Tt1LinType, (ushort)EntityProperty.Value, TransTemperatureParamIds.Tt1ExternalRjValue, (ushort)EntityProperty.Symbol, UpdateExternalRjValueWriteProperty, "UpdateExternalRjValueWriteProperty");

            // Tt1SensorConnection writability needs both Tt1InputRange and Tt1LinType, which the
            // handler reads together.
            _onlineDataset.AddReferenceRule(TransTemperatureParamIds.Tt1InputRange, (ushort)EntityProperty.Value, TransTemperatureParamIds.Tt1SensorConnection, (ushort)EntityProperty.Symbol, UpdateSensorConnectionWriteProperty, "UpdateSensorConnectionWriteProperty");
            _onlineDataset.AddReferenceRule(TransTemperatureParamIds.Tt1LinType, (ushort)EntityProperty.Value, TransTemperatureParamIds.Tt1SensorConnection, (ushort)EntityProperty.Symbol, UpdateSensorConnectionWriteProperty, "UpdateSensorConnectionWriteProperty");

            // A change of range, type or unit rewrites Tt1UpperSensorLimit with a fresh default
            // whenever a default exists for the new combination. Any value entered earlier is
            // replaced at that point.
            _onlineDataset.AddReferenceRule(TransTemperatureParamIds.Tt1InputRange, (ushort)EntityProperty.Value, TransTemperatureParamIds.Tt1UpperSensorLimit, (ushort)EntityProperty.Symbol, UpdateUpperLimitDefaultValue, "UpdateUpperLimitDefaultValue");
            _onlineDataset.AddReferenceRule(TransTemperatureParamIds.Tt1LinType, (ushort)EntityProperty.Value, TransTemperatureParamIds.Tt1UpperSensorLimit, (ushort)EntityProperty.Symbol, UpdateUpperLimitDefaultValue, "UpdateUpperLimitDefaultValue");
            _onlineDataset.AddReferenceRule(TransTemperatureParamIds.Tt1PrimaryValueUnit, (ushort)EntityProperty.Value, TransTemperatureParamIds.Tt1UpperSensorLimit, (ushort)EntityProperty.Symbol, UpdateUpperLimitDefaultValue, "UpdateUpperLimitDefaultValue");

            // Same three sources as the upper limit, handled by the lower-limit default handler.
            _onlineDataset.AddReferenceRule(TransTemperatureParamIds.Tt1InputRange, (ushort)EntityProperty.Value, TransTemperatureParamIds.Tt1LowerSensorLimit, (ushort)EntityProperty.Symbol, UpdateLowerLimitDefaultValue, "UpdateLowerLimitDefaultValue");
            _onlineDataset.AddReferenceRule(TransTemperatureParamIds.Tt1LinType, (ushort)EntityProperty.Value, TransTemperatureParamIds.Tt1LowerSensorLimit, (ushort)EntityProperty.Symbol, UpdateLowerLimitDefaultValue, "UpdateLowerLimitDefaultValue");
            _onlineDataset.AddReferenceRule(TransTemperatureParamIds.Tt1PrimaryValueUnit, (ushort)EntityProperty.Value, TransTemperatureParamIds.Tt1LowerSensorLimit, (ushort)EntityProperty.Symbol, UpdateLowerLimitDefaultValue, "UpdateLowerLimitDefaultValue");

            // Tt1CalUnit is narrowed to a single unit entry that is derived from
            // Tt1PrimaryValueUnit.
            _onlineDataset.AddReferenceRule(TransTemperatureParamIds.Tt1PrimaryValueUnit, (ushort)EntityProperty.Value, TransTemperatureParamIds.Tt1CalUnit, (ushort)EntityProperty.Symbol, UpdateCalUnit, "UpdateCalUnit");
            #endregion
        }

        /// <summary>
        /// C and T both forward to ResourceTokenUtil. T is used below with resource keys for the
        /// unit captions, while UpdateUnit calls ResourceTokenUtil.C directly with text that was
        /// already translated.
        /// </summary>
        protected static ResourceToken C(string constant)
        {
            return ResourceTokenUtil.C(constant);
        }

        protected static ResourceToken T(string token)
        {
            return ResourceTokenUtil.T(token);
        }

        #region 单位改变时，互相改变单位显示
        /// <summary>
        /// Runs when Tt1PrimaryValueUnit changes. propertyChangedInfo.Parameter is that source, and
        /// targetParameter is one of the seven parameters registered against it.
        /// </summary>
        private void UpdateUnit(PropertyChangedInfo propertyChangedInfo, IEnumerable<IParameter> referencingParameters,
             IParameter targetParameter, ushort targetPropertyId, Object state)
        {
            // If the source is not an enumeration, or its current value matches none of its
            // entries, the target caption is left as it was.
            var enumParameter = propertyChangedInfo.Parameter as IEnumerationProperties;
            if (enumParameter != null)
            {
                var enumValue = enumParameter.Value;
                var enumEntry = enumParameter.Entries.FirstOrDefault(entry => entry.Value == enumValue);
                if (enumEntry != null)
                {
                    // The entry caption is a token. It is first translated to text through the
                    // device model's resource provider, then wrapped again with
                    // ResourceTokenUtil.C for the target's Caption.
                    var caption = _onlineDataset.DeviceModel.ResourceProvider.TranslateToken(enumEntry.Caption);
                    //修改dynamic变量的单位显示
                    targetParameter.SetProperty<ResourceToken>((ushort)EntityProperty.Caption, ResourceTokenUtil.C(caption));
                }
            }
        }
        #endregion

        #region 输入量程显示
        /// <summary>
        /// Rebuilds the unit choices offered by Tt1PrimaryValueUnit from Tt1LinType and
        /// Tt1InputRange. For example, LinType 0 with InputRange 128 leaves only the Degc entry and
        /// forces it. LinType 133 offers DegK, DegC, DegF and DegR and keeps the current unit if it
        /// is one of them.
        /// </summary>
        private void UpdatePrimaryValueUnit(PropertyChangedInfo propertyChangedInfo,
            IEnumerable<IParameter> referencingParameters, IParameter targetParameter, ushort targetPropertyId,
            Object state)
        {
            TransTemperatureParamIds transAdditionalParamIds = ParameterIdsFactory.CreateTransducerBlockTemperatureParamIds();

            // Single throws if either id is missing from referencingParameters or appears more
            // than once. The same holds for every handler below that uses Single.
            var linTypeDevPara = referencingParameters.Single(parameter => parameter.Id == transAdditionalParamIds.Tt1LinType);
            var inputRangeDevPara = referencingParameters.Single(parameter => parameter.Id == transAdditionalParamIds.Tt1InputRange);

            var linTypeValue = linTypeDevPara.GetProperty<byte>((ushort)EntityProperty.Value);
            var inputRangeValue = inputRangeDevPara.GetProperty<byte>((ushort)EntityProperty.Value);

            // With LinType 0, Tt1InputRange is also made writable here, through a lookup by id
            // rather than through the target. InputRange values other than 0, 128 and 129 leave
            // the unit list unchanged.
            if (linTypeValue == 0)
            {
                UpdateWriteProperty(true, transAdditionalParamIds.Tt1InputRange);
                if (inputRangeValue == 128 || inputRangeValue == 129)
                {
                    var enumList = new List<EnumerationEntry>
                    {
                        new EnumerationEntry((ushort) TempEngUnit.Degc, T("unit_1281")),
                    };
                    // Index 0 is the only entry, so the unit is forced to it unless it already
                    // matches.
                    UpdateEnumProperty(enumList, targetParameter, 0);
                }
                else if (inputRangeValue == 0)
                {
                    var enumList = new List<EnumerationEntry>
                    {
                        new EnumerationEntry((ushort) TempEngUnit.Ohm, T("unit_1243")),
                    };
                    UpdateEnumProperty(enumList, targetParameter, 0);
                }
            }
            // 当 linTypeValue 为 0 时，InputRange 可设置；大于 0 时，设置为温度单位选项
            else if (linTypeValue > 0)
            {
                // Because the value is a byte, this branch covers every nonzero LinType. Index 1
                // passed below is the DegC entry, which is selected only when the current unit is
                // not among these four.
                var enumList = new List<EnumerationEntry>
                {

                    new EnumerationEntry((ushort) TempEngUnit.DegK, T("unit_1000")),
                    new EnumerationEntry((ushort) TempEngUnit.DegC, T("unit_1001")),
                    new EnumerationEntry((ushort) TempEngUnit.DegF, T("unit_1002")),
                    new EnumerationEntry((ushort) TempEngUnit.DegR, T("unit_1003")),
                };
                UpdateEnumProperty(enumList, targetParameter, 1);
            }
        }
        #endregion

        #region 输入量程可写性控制
        /// <summary>
        /// Tt1InputRange is writable and editable exactly when Tt1LinType is 0. Every other value
        /// makes it read-only.
        /// </summary>
        private void UpdateInputRangeWriteProperty(PropertyChangedInfo propertyChangedInfo,
            IEnumerable<IParameter> referencingParameters, IParameter targetParameter, ushort targetPropertyId,
            Object state)
        {
            TransTemperatureParamIds transAdditionalParamIds = ParameterIdsFactory.CreateTransducerBlockTemperatureParamIds();

            var linTypeDevPara = referencingParameters.Single(parameter => parameter.Id == transAdditionalParamIds.Tt1LinType);
            var linTypeValue = linTypeDevPara.GetProperty<byte>((ushort)EntityProperty.Value);

            if (linTypeValue == 0)
            {
                UpdateTargetParamWriteProperty(true, targetParameter);
            }
            else
            {
                UpdateTargetParamWriteProperty(false, targetParameter);
            }
        }
        #endregion

        #region 冷端类型可写性控制
        /// <summary>
        /// Tt1RjType is read-only for LinType 0, 102, 105, 127, 240 and 241. It is writable for
        /// every other value, including values such as 129 that have no limit defaults below.
        /// </summary>
        private void UpdateRjTypeWriteProperty(PropertyChangedInfo propertyChangedInfo,
            IEnumerable<IParameter> referencingParameters, IParameter targetParameter, ushort targetPropertyId,
            Object state)
        {
            TransTemperatureParamIds transAdditionalParamIds = ParameterIdsFactory.CreateTransducerBlockTemperatureParamIds();

            var linTypeDevPara = referencingParameters.Single(parameter => parameter.Id == transAdditionalParamIds.Tt1LinType);
            var linTypeValue = linTypeDevPara.GetProperty<byte>((ushort)EntityProperty.Value);
            //(线性化类型值：102 | 105 | 240 | 127 | 241) || （线性化类型值：0）
            if (linTypeValue == 102 || linTypeValue == 105 || linTypeValue == 240 || linTypeValue == 127 || linTypeValue == 241 || linTypeValue == 0)
            {
                UpdateTargetParamWriteProperty(false, targetParameter);
            }
            else
            {
                UpdateTargetParamWriteProperty(true, targetParameter);
            }
        }
        #endregion

        #region 外部冷端补偿值可写性控制
        /// <summary>
        /// Example: LinType 133 with RjType 2 makes Tt1ExternalRjValue writable. LinType 133 with
        /// RjType 1, or LinType 102 with RjType 2, makes it read-only.
        /// </summary>
        private void UpdateExternalRjValueWriteProperty(PropertyChangedInfo propertyChangedInfo,
            IEnumerable<IParameter> referencingParameters, IParameter targetParameter, ushort targetPropertyId,
            Object state)
        {
            TransTemperatureParamIds transAdditionalParamIds = ParameterIdsFactory.CreateTransducerBlockTemperatureParamIds();

            var rjTypeDevPara = referencingParameters.Single(parameter => parameter.Id == transAdditionalParamIds.Tt1RjType);
            var linTypeDevPara = referencingParameters.Single(parameter => parameter.Id == transAdditionalParamIds.Tt1LinType);
            var rjTypeValue = rjTypeDevPara.GetProperty<byte>((ushort)EntityProperty.Value);
            var linTypeValue = linTypeDevPara.GetProperty<byte>((ushort)EntityProperty.Value);

            // 当 linTypeValue 在 128 到 138 之间或等于 242，且 rjTypeValue 等于 2 时，TargetParamWriteProperty 可写
            if (((linTypeValue >= 128) && (linTypeValue <= 138) || linTypeValue == 242) && (rjTypeValue == 2))
            {
                UpdateTargetParamWriteProperty(true, targetParameter);
            }
            else
            {
                UpdateTargetParamWriteProperty(false, targetParameter);
            }
        }
        #endregion

        #region 传感器连接数可写性控制
        /// <summary>
        /// Example: LinType 0 with InputRange 128 makes Tt1SensorConnection writable, and LinType 0
        /// with InputRange 0 does not. LinType 133 does not, whatever the range.
        /// </summary>
        private void UpdateSensorConnectionWriteProperty(PropertyChangedInfo propertyChangedInfo,
            IEnumerable<IParameter> referencingParameters, IParameter targetParameter, ushort targetPropertyId,
            Object state)
        {
            TransTemperatureParamIds transAdditionalParamIds = ParameterIdsFactory.CreateTransducerBlockTemperatureParamIds();

            var inputRangeDevPara = referencingParameters.Single(parameter => parameter.Id == transAdditionalParamIds.Tt1InputRange);
            var linTypeDevPara = referencingParameters.Single(parameter => parameter.Id == transAdditionalParamIds.Tt1LinType);
            var inputRangeValue = inputRangeDevPara.GetProperty<byte>((ushort)EntityProperty.Value);
            var linTypeValue = linTypeDevPara.GetProperty<byte>((ushort)EntityProperty.Value);

            //（线性化类型值：102 | 105 | 240 | 127 | 241) || （线性化类型值：0 && 输入量程值：128 || 129）
            if (linTypeValue == 102 || linTypeValue == 105 || linTypeValue == 240 || linTypeValue == 127 || linTypeValue == 241 || (linTypeValue == 0 && (inputRangeValue == 128 || inputRangeValue == 129)))
            {
                UpdateTargetParamWriteProperty(true, targetParameter);
            }
            else
            {
                UpdateTargetParamWriteProperty(false, targetParameter);
            }
        }
        #endregion

        #region 量程上限默认值
        /// <summary>
        /// Writes a default upper limit chosen by Tt1LinType, and by Tt1InputRange when the type is
        /// 0, then converts it in place to Tt1PrimaryValueUnit. For example, LinType 128 gives
        /// 1820, which becomes 1820 * 9 / 5 + 32 = 3308 for DegF, 2093.15 for DegK and 3767.67 for
        /// DegR.
        /// </summary>
        private void UpdateUpperLimitDefaultValue(PropertyChangedInfo propertyChangedInfo,
            IEnumerable<IParameter> referencingParameters, IParameter targetParameter, ushort targetPropertyId,
            Object state)
        {
            TransTemperatureParamIds transAdditionalParamIds = ParameterIdsFactory.CreateTransducerBlockTemperatureParamIds();

            var linTypeDevPara = referencingParameters.Single(parameter => parameter.Id == transAdditionalParamIds.Tt1LinType);
            var inputRangeDevPara = referencingParameters.Single(parameter => parameter.Id == transAdditionalParamIds.Tt1InputRange);
            var primaryValueUnitParam = referencingParameters.Single(parameter => parameter.Id == transAdditionalParamIds.Tt1PrimaryValueUnit);

            var linTypeValue = linTypeDevPara.GetProperty<byte>((ushort)EntityProperty.Value);
            var inputRangeValue = inputRangeDevPara.GetProperty<byte>((ushort)EntityProperty.Value);

            // The unit is read as ushort so it can be compared with the TempEngUnit casts below,
            // while LinType and InputRange are read as byte.
            var primaryValueUnitValue = primaryValueUnitParam.GetProperty<ushort>((ushort)EntityProperty.Value);

            // A linearisation type with no case, and an input range other than 0, 128 or 129 when
            // the type is 0, writes nothing here. The parameter then keeps its earlier value
            // and the unit step is skipped.
            switch (linTypeValue)
            {
                case 0:
                    // Under LinType 0, only InputRange 0, 128 and 129 have upper defaults: 100,
                    // 500 and 4000. The lower method pairs these with -100, 0 and 0.
                    switch (inputRangeValue)
                    {
                        case 0:
                            targetParameter.SetProperty<float>((ushort)EntityProperty.Value, 100);
                            break;
                        case 128:
                            targetParameter.SetProperty<float>((ushort)EntityProperty.Value, 500);
                            break;
                        case 129:
                            targetParameter.SetProperty<float>((ushort)EntityProperty.Value, 4000);
                            break;
                        default:
                            return;
                    }
                    break;
                // Case labels that fall through share a default: 102 and 105 give 850, 127 and 240
                // give 150, and 136 and 137 give 1768. The separate cases 241 and 242 repeat 850
                // and 1768.
                case 102:
                case 105:
                    targetParameter.SetProperty<float>((ushort)EntityProperty.Value, 850);
                    break;
                case 127:
                case 240:
                    targetParameter.SetProperty<float>((ushort)EntityProperty.Value, 150);
                    break;
                case 128:
                    targetParameter.SetProperty<float>((ushort)EntityProperty.Value, 1820);
                    break;
                case 131:
                    targetParameter.SetProperty<float>((ushort)EntityProperty.Value, 1000);
                    break;
                case 133:
                    targetParameter.SetProperty<float>((ushort)EntityProperty.Value, 1200);
                    break;
                case 134:
                    targetParameter.SetProperty<float>((ushort)EntityProperty.Value, 1372);
                    break;
                case 135:
                    targetParameter.SetProperty<float>((ushort)EntityProperty.Value, 1300);
                    break;
                case 136:
                case 137:
                    targetParameter.SetProperty<float>((ushort)EntityProperty.Value, 1768);
                    break;
                case 138:
                    targetParameter.SetProperty<float>((ushort)EntityProperty.Value, 400);
                    break;
                case 241:
                    targetParameter.SetProperty<float>((ushort)EntityProperty.Value, 850);
                    break;
                case 242:
                    targetParameter.SetProperty<float>((ushort)EntityProperty.Value, 1768);
                    break;
                default:
                    return;
            }

            // The value read back is the default just written by the switch above, in the base
            // unit. If the switch matched no case, the method has already returned, so a held
            // value is not converted again.
            var upperLimitValueChange = targetParameter.GetProperty<float>((ushort)EntityProperty.Value);

            // This switch has no default case. DegC, Ohm and Degc keep the value as written, and
            // any unit code not listed also leaves it unconverted. Uohm multiplies by 1000, so the
            // LinType 0, InputRange 0 default of 100 becomes 100000.
            switch (primaryValueUnitValue)
            {
                case (ushort)TempEngUnit.DegK:
                    targetParameter.SetProperty<float>((ushort)EntityProperty.Value, upperLimitValueChange + 273.15f);
                    break;
                case (ushort)TempEngUnit.DegC:
                case (ushort)TempEngUnit.Ohm:
                case (ushort)TempEngUnit.Degc:
                    break;
                case (ushort)TempEngUnit.DegF:
                    // The arithmetic is done in float. For example, the LinType 138 default of 400
                    // becomes 400 * 9 / 5 + 32 = 752.
                    targetParameter.SetProperty<float>((ushort)EntityProperty.Value, upperLimitValueChange * 9 / 5 + 32);
                    break;
                case (ushort)TempEngUnit.DegR:
                    // DegR adds 459.67 to the Fahrenheit result, so 400 becomes 752 + 459.67 =
                    // 1211.67.
                    targetParameter.SetProperty<float>((ushort)EntityProperty.Value, upperLimitValueChange * 9 / 5 + 32 + 459.67f);
                    break;
                case (ushort)TempEngUnit.Uohm:
                    targetParameter.SetProperty<float>((ushort)EntityProperty.Value, upperLimitValueChange * 1000);
                    break;
            }
        }
        #endregion

        #region 量程下限默认值
        /// <summary>
        /// Mirrors the upper-limit method, using lower defaults and the same unit conversion. Both
        /// switches list the same LinType and InputRange cases, so any combination that skips one
        /// limit also skips the other.
        /// </summary>
        private void UpdateLowerLimitDefaultValue(PropertyChangedInfo propertyChangedInfo,
             IEnumerable<IParameter> referencingParameters, IParameter targetParameter, ushort targetPropertyId,
             Object state)
        {
            TransTemperatureParamIds transAdditionalParamIds = ParameterIdsFactory.CreateTransducerBlockTemperatureParamIds();

            var linTypeDevPara = referencingParameters.Single(parameter => parameter.Id == transAdditionalParamIds.Tt1LinType);
            var inputRangeDevPara = referencingParameters.Single(parameter => parameter.Id == transAdditionalParamIds.Tt1InputRange);
            var primaryValueUnitParam = referencingParameters.Single(parameter => parameter.Id == transAdditionalParamIds.Tt1PrimaryValueUnit);

            var linTypeValue = linTypeDevPara.GetProperty<byte>((ushort)EntityProperty.Value);
            var inputRangeValue = inputRangeDevPara.GetProperty<byte>((ushort)EntityProperty.Value);

            var primaryValueUnitValue = primaryValueUnitParam.GetProperty<ushort>((ushort)EntityProperty.Value);

            switch (linTypeValue)
            {
                case 0:
                    switch (inputRangeValue)
                    {
                        case 0:
                            targetParameter.SetProperty<float>((ushort)EntityProperty.Value, -100);
                            break;
                        case 128:
                            targetParameter.SetProperty<float>((ushort)EntityProperty.Value, 0);
                            break;
                        case 129:
                            targetParameter.SetProperty<float>((ushort)EntityProperty.Value, 0);
                            break;
                        default:
                            return;
                    }
                    break;
                case 102:
                case 105:
                    // As in the upper-limit method, case labels that fall through share a value:
                    // 102 and 105 give -200, 127 and 240 give -50, and 136 and 137 give -50.
                    targetParameter.SetProperty<float>((ushort)EntityProperty.Value, -200f);
                    break;
                case 127:
                case 240:
                    targetParameter.SetProperty<float>((ushort)EntityProperty.Value, -50f);
                    break;
                case 128:
                    targetParameter.SetProperty<float>((ushort)EntityProperty.Value, 0);
                    break;
                case 131:
                    targetParameter.SetProperty<float>((ushort)EntityProperty.Value, -270);
                    break;
                case 133:
                    targetParameter.SetProperty<float>((ushort)EntityProperty.Value, -210);
                    break;
                case 134:
                    targetParameter.SetProperty<float>((ushort)EntityProperty.Value, -270);
                    break;
                case 135:
                    targetParameter.SetProperty<float>((ushort)EntityProperty.Value, -270f);
                    break;
                case 136:
                case 137:
                    targetParameter.SetProperty<float>((ushort)EntityProperty.Value, -50f);
                    break;
                case 138:
                    targetParameter.SetProperty<float>((ushort)EntityProperty.Value, -270);
                    break;
                case 241:
                    targetParameter.SetProperty<float>((ushort)EntityProperty.Value, -200);
                    break;
                case 242:
                    targetParameter.SetProperty<float>((ushort)EntityProperty.Value, -50);
                    break;
                default:
                    return;
            }

            // The value read back is the default just written by the switch above. If no case
            // matched, the method has already returned and the previous value is kept.
            var lowerLimitValueChange = targetParameter.GetProperty<float>((ushort)EntityProperty.Value);

            // Example: LinType 131 gives -270. DegK turns this into 3.15, DegF into -270 * 9 / 5 +
            // 32 = -454, and DegR into -454 + 459.67 = 5.67.
            switch (primaryValueUnitValue)
            {
                case (ushort)TempEngUnit.DegK:
                    targetParameter.SetProperty<float>((ushort)EntityProperty.Value, lowerLimitValueChange + 273.15f);
                    break;
                case (ushort)TempEngUnit.DegC:
                case (ushort)TempEngUnit.Ohm:
                case (ushort)TempEngUnit.Degc:
                    break;
                case (ushort)TempEngUnit.DegF:
                    targetParameter.SetProperty<float>((ushort)EntityProperty.Value, lowerLimitValueChange * 9 / 5 + 32);
                    break;
                case (ushort)TempEngUnit.DegR:
                    targetParameter.SetProperty<float>((ushort)EntityProperty.Value, lowerLimitValueChange * 9 / 5 + 32 + 459.67f);
                    break;
                case (ushort)TempEngUnit.Uohm:
                    // Uohm scales by 1000 here too, so the InputRange 0 lower default of -100
                    // becomes -100000.
                    targetParameter.SetProperty<float>((ushort)EntityProperty.Value, lowerLimitValueChange * 1000);
                    break;
            }
        }
        #endregion

        #region 输出单位联动
        /// <summary>
        /// Tt1CalUnit always ends with exactly one entry: Degc when the primary unit is Degc, Ohm
        /// when it is Ohm, and DegC for any other unit, including DegK, DegF and DegR. With a
        /// single entry at index 0, the value moves to that entry unless it already holds it.
        /// </summary>
        private void UpdateCalUnit(PropertyChangedInfo propertyChangedInfo,
            IEnumerable<IParameter> referencingParameters, IParameter targetParameter, ushort targetPropertyId,
            Object state)
        {
            TransTemperatureParamIds transAdditionalParamIds = ParameterIdsFactory.CreateTransducerBlockTemperatureParamIds();

            var primaryValueUnitParam = referencingParameters.Single(parameter => parameter.Id == transAdditionalParamIds.Tt1PrimaryValueUnit);

            var primaryValueUnitValue = primaryValueUnitParam.GetProperty<ushort>((ushort)EntityProperty.Value);
            if (primaryValueUnitValue == (ushort)TempEngUnit.Degc)
            {
                var enumList = new List<EnumerationEntry>
                {
                    new EnumerationEntry((ushort) TempEngUnit.Degc, T("unit_1281"))
                };

                UpdateEnumProperty(enumList, targetParameter, 0);
            }
            else if (primaryValueUnitValue == (ushort)TempEngUnit.Ohm)
            {
                var enumList = new List<EnumerationEntry>
                {
                    new EnumerationEntry((ushort) TempEngUnit.Ohm, T("unit_1243"))
                };

                UpdateEnumProperty(enumList, targetParameter, 0);
            }
            else
            {
                var enumList = new List<EnumerationEntry>
                {
                    new EnumerationEntry((ushort) TempEngUnit.DegC, T("unit_1001"))
                };

                UpdateEnumProperty(enumList, targetParameter, 0);
            }
        }
        #endregion

        #region Update Parameter Writable Property
        /// <summary>
        /// Looks the parameter up by id through ParameterAccess and sets both flags. If the lookup
        /// yields null, or a parameter that implements neither interface, the as casts give null
        /// and nothing changes.
        /// </summary>
        private void UpdateWriteProperty(bool writable, string targetParamId)
        {
            var targetParam = _onlineDataset.ParameterAccess.GetParameter(targetParamId);

            var editable = targetParam as IBaseProperties;
            if (editable != null)
            {
                editable.IsEditable = writable;/*IsEditable为展示屏幕是否可编辑*/
            }

            var iwriteable = targetParam as IOnlineProperties;
            if (iwriteable != null)
            {
                iwriteable.IsWriteable = writable;/*iswriteable参数可写性*/
            }
        }
        //指定目标变量
        private void UpdateTargetParamWriteProperty(bool writable, IParameter targetParam)
        {
            // Sets the same two flags as UpdateWriteProperty, but on the target passed in by the
            // rule. IsEditable and IsWriteable are set independently, so a parameter that
            // implements only one of the interfaces gets only that flag.
            var editable = targetParam as IBaseProperties;
            if (editable != null)
            {
                editable.IsEditable = writable;
            }

            var iwriteable = targetParam as IOnlineProperties;
            if (iwriteable != null)
            {
                iwriteable.IsWriteable = writable;
            }
        }
        #endregion

        #region update limit value
        /// <summary>
        /// 更新枚举参数的选项列表，当前值不在列表中时选中指定的选项
        /// </summary>
        /// <param name="list">新的选项列表</param>
        /// <param name="targetParameter">目标参数</param>
        /// <param name="num">默认选中项的索引</param>
        private void UpdateEnumProperty(List<EnumerationEntry> list, IParameter targetParameter, ushort num)
        {
            // flag records whether the current value is still among the new entries.
            var flag = false;

            // A target that is not an enumeration parameter is left unchanged, including its
            // entries.
            var enumParameter = targetParameter as IEnumerationProperties;
            if (enumParameter != null)
            {
                // The entries are replaced before the search, so the current value is compared
                // against the new list.
                enumParameter.Entries = list;
                // The list must hold an entry at index num. Otherwise list[num] below throws
                // ArgumentOutOfRangeException whenever the current value is not found, and an
                // empty list always throws there.
                for (int i = 0; i < list.Count; i++)
                {
                    if (list[i].Value == enumParameter.Value)
                    {
                        flag = true;
                        break;
                    }
                }

                if (!flag)
                {
                    // The fallback value is written both through the enumeration interface and as
                    // the int Value property. When the current value is already offered, neither
                    // write happens.
                    enumParameter.Value = list[num].Value;
                    targetParameter.SetProperty<int>((ushort)EntityProperty.Value, enumParameter.Value);
                }
            }
        }
        #endregion
    }
}
