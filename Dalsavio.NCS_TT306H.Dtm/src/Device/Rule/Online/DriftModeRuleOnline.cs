/*
 * Makes the drift set point and the drift alarm category editable and writable while the
 * drift_mode enumeration holds a value above 0, and read-only otherwise. SetupReferenceRule
 * registers one rule for each target on the shared online dataset. Both rules are routed to
 * UpdateReadWriteProperties, which turns the mode value into a flag and passes it to
 * UpdateTargetParamWriteProperty.
 */
using SydaRio.DtmManager.Parameter.Interfaces.Base;
using SydaRio.DtmManager.Parameter.Rules;
using SydaRio.DtmManager.Parameter.Types;
using System.Collections.Generic;

namespace Dalsavio.NCS_TT306H.Dtm.Device.Rule.Online
{
    /// <summary>
    /// 此类实现偏差模式选择后对应的触发值Drift Set Point和报警类型Drift Alarm Category可读可写，关闭偏差模式时均不可写的特定规则
    /// </summary>
    internal class DriftModeRuleOnline : RuleBaseOnline
    {
        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="onlineDataset"></param>
        public DriftModeRuleOnline(OnlineDataset onlineDataset)
            : base(onlineDataset)
        {
        }

        /// <summary>
        /// 当drift_mode的enum值大于0时，Drift Set Point和Drift Alarm Category可写和可编辑，否则不可写也不可编辑的规则
        /// </summary>
        public override void SetupReferenceRule()
        {
            // Parameters are named by literal strings here, so these names must match the
            // dataset's parameter names exactly for the rules to apply.
            _onlineDataset.AddReferenceRule("drift_mode", PropertyIds.EnumIndex,
               "drift_alarm_category", PropertyIds.Value, UpdateReadWriteProperties, "UpdateReadWriteProperties");

            _onlineDataset.AddReferenceRule("drift_mode", PropertyIds.EnumIndex,
              "drift_set_point", PropertyIds.Value, UpdateReadWriteProperties, "UpdateReadWriteProperties");
        }

        private void UpdateReadWriteProperties(PropertyChangedInfo propertyChangedInfo, IEnumerable<IParameter> referencingParameters,
            IParameter targetParameter, ushort targetPropertyId, object state)
        {
            var paramEnum = (propertyChangedInfo.Parameter as IEnumerationProperties);
            if (paramEnum != null)
            {
                int value = paramEnum.Value;
                // Any code above 0 counts as a selected drift mode; a value of 0, or a negative
                // one, turns editing and writing off for both targets.
                if (value > 0)
                {
                    UpdateTargetParamWriteProperty(true, targetParameter);
                }
                else
                {
                    UpdateTargetParamWriteProperty(false, targetParameter);
                }
            }
        }

        private void UpdateTargetParamWriteProperty(bool writable, IParameter targetParam)
        {
            // The two flags are set independently: a target that implements only one of the
            // interfaces still gets that flag, and a target that implements neither is left
            // unchanged.
            var param = targetParam as IBaseProperties;
            if (param != null)
            {
                param.IsEditable = writable;
            }

            var paramOnline = targetParam as IOnlineProperties;
            if (paramOnline != null)
            {
                paramOnline.IsWriteable = writable;
            }
        }
    }
}
