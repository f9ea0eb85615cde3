/*
 * Registers, for the device variables DV0 and DV1, rules that refresh the unit text on each
 * variable's value, lower limit, upper limit and minimum span when that variable's unit
 * enumeration changes its EnumIndex. SetupReferenceRule must be called so the rules exist in the
 * shared online dataset. The dataset then calls UpdateDVUnit for each of the eight source and
 * target pairs. UpdateDVUnit finds the caption of the selected unit entry, translates it through
 * the device model's resource provider, and writes the text into property 3 of the target
 * parameter.
 */
using SydaRio.DtmManager.Globalization;
using SydaRio.DtmManager.Parameter.Interfaces.Base;
using SydaRio.DtmManager.Parameter.Rules;
using SydaRio.DtmManager.Parameter.Types;
using Dalsavio.NCS_TT306H.Dtm.Device.Other;
using System.Collections.Generic;
using System.Linq;

namespace Dalsavio.NCS_TT306H.Dtm.Device.Rule.Online
{
    /// <summary>
    /// 此类实现设备变量DV0/DV1各自的单位的值改变时,更新对应变量值，以及各自上下限中的单位刷新的特定规则
    /// </summary>
    internal class DeviceVariablesRuleOnline : RuleBaseOnline
    {
        /// <summary>
        /// Supplies the DV0 parameter names (_Unit, _Value, _LSL, _USL, _MinimumSpan) that
        /// SetupReferenceRule uses as rule sources and targets.
        /// </summary>
        private Shared.VariableID.StandardVariableID.CommonCommandVariableID.DeviceVariable0ID DV0
            = new Shared.VariableID.StandardVariableID.CommonCommandVariableID.DeviceVariable0ID();
        /// <summary>
        /// Supplies the DV1 parameter names in the same way as DV0; the DV1 rules are built exactly
        /// like the DV0 rules.
        /// </summary>
        private Shared.VariableID.StandardVariableID.CommonCommandVariableID.DeviceVariable1ID DV1
            = new Shared.VariableID.StandardVariableID.CommonCommandVariableID.DeviceVariable1ID();
        private Shared.VariableID.StandardVariableID.CommonCommandVariableID.DeviceVariable2ID DV2
            = new Shared.VariableID.StandardVariableID.CommonCommandVariableID.DeviceVariable2ID();
        private Shared.VariableID.StandardVariableID.CommonCommandVariableID.DeviceVariable3ID DV3
            = new Shared.VariableID.StandardVariableID.CommonCommandVariableID.DeviceVariable3ID();

        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="onlineDataset"></param>
        public DeviceVariablesRuleOnline(OnlineDataset onlineDataset)
            : base(onlineDataset)
        {
        }

        /// <summary>
        /// 当DV中，单位值改变时，值和粒度都需要跟着刷新的规则
        /// </summary>
        public override void SetupReferenceRule()
        {
            #region DV0

            //值 跟随 DV0_Unit
            _onlineDataset.AddReferenceRule(DV0._Unit, PropertyIds.EnumIndex, DV0._Value, PropertyIds.Value, UpdateDVUnit, "UpdateDV0Value");

            //LSL 跟随 DV0_Unit
            _onlineDataset.AddReferenceRule(DV0._Unit, PropertyIds.EnumIndex, DV0._LSL, PropertyIds.Value, UpdateDVUnit, "UpdateDV0LSL");

            //USL 跟随 DV0_Unit
            _onlineDataset.AddReferenceRule(DV0._Unit, PropertyIds.EnumIndex, DV0._USL, PropertyIds.Value, UpdateDVUnit, "UpdateDV0USL");

            //MinSpan 跟随 DV0_Unit
            _onlineDataset.AddReferenceRule(DV0._Unit, PropertyIds.EnumIndex, DV0._MinimumSpan, PropertyIds.Value, UpdateDVUnit, "UpdateDV0MinSpan");

            #endregion

            #region DV1

            //值 跟随 DV1_Unit
            _onlineDataset.AddReferenceRule(DV1._Unit, PropertyIds.EnumIndex, DV1._Value, PropertyIds.Value, UpdateDVUnit, "UpdateDV1Value");

            //LSL 跟随 DV1_Unit
            _onlineDataset.AddReferenceRule(DV1._Unit, PropertyIds.EnumIndex, DV1._LSL, PropertyIds.Value, UpdateDVUnit, "UpdateDV1LSL");

            //USL 跟随 DV1_Unit
            _onlineDataset.AddReferenceRule(DV1._Unit, PropertyIds.EnumIndex, DV1._USL, PropertyIds.Value, UpdateDVUnit, "UpdateDV1USL");

            //MinSpan 跟随 DV1_Unit
            _onlineDataset.AddReferenceRule(DV1._Unit, PropertyIds.EnumIndex, DV1._MinimumSpan, PropertyIds.Value, UpdateDVUnit, "UpdateDV1MinSpan");

            #endregion
        }

        /// <summary>
        /// 实现DV单位改变时,值和粒度刷新的规则函数
        /// </summary>
        /// <param name="propertyChangedInfo"></param>
        /// <param name="referencingParameters"></param>
        /// <param name="targetParameter"></param>
        /// <param name="targetPropertyId"></param>
        /// <param name="state"></param>
        private void UpdateDVUnit(PropertyChangedInfo propertyChangedInfo, IEnumerable<IParameter> referencingParameters,
            IParameter targetParameter, ushort targetPropertyId, object state)
        {
            //改变的参数
            var paramEnum = (propertyChangedInfo.Parameter as IEnumerationProperties);
            // The rule acts only when the changed source parameter exposes enumeration properties;
            // any other parameter type leaves the target untouched.
            if (paramEnum != null)
            {
                // Value is the numeric code of the selected unit, and the matching entry carries
                // the caption that is displayed for it.
                var value = paramEnum.Value;
                // FirstOrDefault returns null when no entry carries this code, for example when
                // the device reports an unlisted unit code, and the update is then skipped; if
                // codes are duplicated, the first entry wins.
                var enumEntry = paramEnum.Entries.FirstOrDefault<EnumerationEntry>(entry => entry.Value == value);
                if (enumEntry != null)
                {
                    // The caption is a resource token that is translated here into display text,
                    // so all four targets of one unit receive the same text.
                    string unitValueString = _onlineDataset._deviceModel.ResourceProvider.TranslateToken(enumEntry.Caption);
                    // The text is wrapped with ResourceTokenUtil.C and always stored in property
                    // 3, whatever targetPropertyId the dataset passes in.
                    targetParameter.SetProperty<ResourceToken>(3, ResourceTokenUtil.C(unitValueString));
                }
            }
        }
    }
}
