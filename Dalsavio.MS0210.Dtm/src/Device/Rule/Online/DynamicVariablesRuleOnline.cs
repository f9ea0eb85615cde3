/*
 * Keeps parameters of the PV, SV, TV and QV dynamic variables in step with each variable's unit
 * parameter. SetupReferenceRule registers reference rules with the online dataset. For PV the unit
 * drives the value, both range values, both sensor limits, the minimum span and the range unit,
 * while for SV, TV and QV it drives only the value. UpdateUnit translates the caption of the
 * selected unit entry and writes that text to the target. UpdateRangeUnit instead copies the
 * selected numeric unit value into property 17 of the range unit parameter.
 */
using Dalsavio.MS0210.Dtm.Device.Others;
using Dalsavio.MS0210.Dtm.Shared.VariableID.StandardVariableID.UniversalCommandVariableID;
using SydaRio.DtmManager.Globalization;
using SydaRio.DtmManager.Parameter.Interfaces.Base;
using SydaRio.DtmManager.Parameter.Rules;
using SydaRio.DtmManager.Parameter.Types;
using System.Linq;

namespace Dalsavio.MS0210.Dtm.Device.Rule.Online
{
    /// <summary>
    /// 动态变量的规则
    /// </summary>
    internal class DynamicVariablesRuleOnline : RuleBaseOnline
    {
        /// <summary>
        /// Identifier sets that supply the source unit and the target parameters for each rule.
        /// </summary>
        PVID pvID = new PVID();
        SVID svID = new SVID();
        TVID tvID = new TVID();
        QVID qvID = new QVID();

        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="onlineDataset"></param>
        public DynamicVariablesRuleOnline(OnlineDataset onlineDataset) : base(onlineDataset)
        {

        }

        /// <summary>
        /// Shorthands that build constant and token resource tokens through ResourceTokenUtil.
        /// </summary>
        protected static SydaRio.DtmManager.Globalization.ResourceToken C(string constant) => ResourceTokenUtil.C(constant);
        protected static SydaRio.DtmManager.Globalization.ResourceToken T(string token) => ResourceTokenUtil.T(token);

        public override void SetupReferenceRule()
        {
            // PV规则
            _onlineDataset.AddReferenceRule(pvID._Unit, 17, pvID._Value, 0, UpdateUnit, "UpdatePVValue");
            _onlineDataset.AddReferenceRule(pvID._Unit, 17, pvID._upperRange_value, 3, UpdateUnit, "UpdatePVURV");
            _onlineDataset.AddReferenceRule(pvID._Unit, 17, pvID._lowerRange_value, 0, UpdateUnit, "UpdatePVLRV");
            _onlineDataset.AddReferenceRule(pvID._Unit, 17, pvID._LSL, 0, UpdateUnit, "UpdatePVLSL");
            _onlineDataset.AddReferenceRule(pvID._Unit, 17, pvID._USL, 0, UpdateUnit, "UpdatePVUSL");
            _onlineDataset.AddReferenceRule(pvID._Unit, 17, pvID._MinimumSpan, 0, UpdateUnit, "UpdatePVMinSpan");
            // The range unit has its own callback, which copies the numeric unit code rather than
            // a caption.
            _onlineDataset.AddReferenceRule(pvID._Unit, 17, pvID._RangeUnit, 0, UpdateRangeUnit, "UpdateRangeUnit");
            // SV规则
            _onlineDataset.AddReferenceRule(svID._Unit, 17, svID._Value, 0, UpdateUnit, "UpdateSVUnit");
            // TV规则
            _onlineDataset.AddReferenceRule(tvID._Unit, 17, tvID._Value, 0, UpdateUnit, "UpdateTVUnit");
            // QV规则
            _onlineDataset.AddReferenceRule(qvID._Unit, 17, qvID._Value, 0, UpdateUnit, "UpdateQVUnit");
        }

        private void UpdateRangeUnit(PropertyChangedInfo propertyChangedInfo, System.Collections.Generic.IEnumerable<IParameter> referencingParameters, IParameter targetParameter, ushort targetPropertyId, object state)
        {
            if (propertyChangedInfo.Parameter is IEnumerationProperties enumerationProperties)
            {
                var enumValue = enumerationProperties.Value;
                // Matches the current value against the entries, and without a match the range
                // unit is left as it was.
                EnumerationEntry entry = enumerationProperties.Entries.FirstOrDefault(e => e.Value == enumValue);
                if (entry != null)
                {
                    var unit = _onlineDataset._deviceModel.ResourceProvider.TranslateToken(entry.Caption);
                    // Writes the raw enumeration value, so a unit selection of 12 sets the range
                    // unit's property 17 to 12 as well.
                    targetParameter.SetProperty<int>((ushort)17, enumValue);
                }
            }
        }




        /// <summary>
        /// 解析动态变量获得具体的动态变量单位
        /// </summary>
        /// <param name="propertyChangedInfo"></param>
        /// <param name="referencingParameters"></param>
        /// <param name="targetParameter"></param>
        /// <param name="targetPropertyId"></param>
        /// <param name="state"></param>
        private void UpdateUnit(PropertyChangedInfo propertyChangedInfo, System.Collections.Generic.IEnumerable<IParameter> referencingParameters, IParameter targetParameter, ushort targetPropertyId, object state)
        {
            // Sources that are not enumerations are ignored, so the target keeps its previous unit
            // text.
            if (propertyChangedInfo.Parameter is IEnumerationProperties enumerationProperties)
            {
                var enumValue = enumerationProperties.Value;
                EnumerationEntry entry = enumerationProperties.Entries.FirstOrDefault(e => e.Value == enumValue);
                if (entry != null)
                {
                    var unit = _onlineDataset._deviceModel.ResourceProvider.TranslateToken(entry.Caption);
                    // The caption is translated before it is wrapped with C, so the target
                    // receives finished display text rather than a token to resolve later, and the
                    // text goes to property 3 whatever targetPropertyId is.
                    targetParameter.SetProperty((ushort)3, ResourceTokenUtil.C(unit));
                }
            }
        }
    }
}
