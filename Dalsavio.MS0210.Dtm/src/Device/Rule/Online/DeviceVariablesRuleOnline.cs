/*
 * Keeps the value, lower and upper sensor limit and minimum span parameters of two device
 * variables labelled with their variable's chosen unit. SetupReferenceRule registers one reference
 * rule with the online dataset for each unit-to-target pair, and each rule carries its own rule
 * name and names UpdateDVUnit as its callback. When a unit changes, UpdateDVUnit finds the
 * enumeration entry for the selected unit value. It translates that entry's caption through the
 * device model's resource provider and stores the text on the target parameter.
 */
using Dalsavio.MS0210.Dtm.Device.Others;
using Dalsavio.MS0210.Dtm.Shared.VariableID.StandardVariableID.CommonCommandVariableID;
using SydaRio.DtmManager.Globalization;
using SydaRio.DtmManager.Parameter.Rules;
using SydaRio.DtmManager.Parameter.Types;
using System.Linq;

namespace Dalsavio.MS0210.Dtm.Device.Rule.Online
{
    /// <summary>
    /// 设备变量的规则
    /// </summary>
    internal class DeviceVariablesRuleOnline : RuleBaseOnline
    {
        /// <summary>
        /// Identifier sets whose unit, value, limit and span members serve as rule sources and
        /// targets.
        /// </summary>
        DeviceVariable0ID DV0 = new DeviceVariable0ID();
        DeviceVariable1ID DV1 = new DeviceVariable1ID();
        DeviceVariable2ID DV2 = new DeviceVariable2ID();
        DeviceVariable3ID DV3 = new DeviceVariable3ID();

        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="onlineDataset"></param>
        public DeviceVariablesRuleOnline(OnlineDataset onlineDataset) : base(onlineDataset)
        {

        }

        /// <summary>
        /// Property 17 of each unit parameter is the watched source, and each of the eight calls
        /// gives its rule a separate name.
        /// </summary>
        public override void SetupReferenceRule()
        {
            // 根据变量单位修改变量单位
            _onlineDataset.AddReferenceRule(DV0._Unit, 17, DV0._Value, 0, UpdateDVUnit, "UpdateDV0Value");
            // 根据变量单位修改变量单位
            _onlineDataset.AddReferenceRule(DV0._Unit, 17, DV0._LSL, 0, UpdateDVUnit, "UpdateDV0LSL");
            // 根据变量单位修改变量单位
            _onlineDataset.AddReferenceRule(DV0._Unit, 17, DV0._USL, 0, UpdateDVUnit, "UpdateDV0USL");
            // 根据变量单位修改变量单位
            _onlineDataset.AddReferenceRule(DV0._Unit, 17, DV0._MinimumSpan, 0, UpdateDVUnit, "UpdateDV0MinSpan");

            // 根据变量单位修改变量单位
            _onlineDataset.AddReferenceRule(DV1._Unit, 17, DV1._Value, 0, UpdateDVUnit, "UpdateDV1Value");
            // 根据变量单位修改变量单位
            _onlineDataset.AddReferenceRule(DV1._Unit, 17, DV1._LSL, 0, UpdateDVUnit, "UpdateDV1LSL");
            // 根据变量单位修改变量单位
            _onlineDataset.AddReferenceRule(DV1._Unit, 17, DV1._USL, 0, UpdateDVUnit, "UpdateDV1USL");
            // 根据变量单位修改变量单位
            _onlineDataset.AddReferenceRule(DV1._Unit, 17, DV1._MinimumSpan, 0, UpdateDVUnit, "UpdateDV1MinSpan");
        }


        /// <summary>
        /// 解析动态变量获得具体的动态变量单位
        /// </summary>
        /// <param name="propertyChangedInfo"></param>
        /// <param name="referencingParameters"></param>
        /// <param name="targetParameter"></param>
        /// <param name="targetPropertyId"></param>
        /// <param name="state"></param>
        private void UpdateDVUnit(PropertyChangedInfo propertyChangedInfo, System.Collections.Generic.IEnumerable<IParameter> referencingParameters, IParameter targetParameter, ushort targetPropertyId, object state)
        {
            // Only enumeration-typed sources are handled, so any other parameter type leaves the
            // target unchanged.
            if (propertyChangedInfo.Parameter is SydaRio.DtmManager.Parameter.Interfaces.Base.IEnumerationProperties enumerationProperties)
            {
                var enumValue = enumerationProperties.Value;
                // Picks the entry whose Value equals the current selection; for example, selection
                // 5 matches the entry with Value 5, and with no match entry is null and nothing is
                // written.
                EnumerationEntry entry = enumerationProperties.Entries.FirstOrDefault(e => e.Value == enumValue);
                if (entry != null)
                {
                    var unit = _onlineDataset._deviceModel.ResourceProvider.TranslateToken(entry.Caption);
                    // The translated caption is wrapped as a constant token and written to
                    // property 3 of the target, whatever targetPropertyId was passed in.
                    targetParameter.SetProperty((ushort)3, ResourceTokenUtil.C(unit));
                }
            }
        }
    }
}
