/*
 * Links the unit selection of device variables 0 and 1 to the labels of that variable's value,
 * LSL, USL and minimum span parameters in the offline dataset. SetupReferenceRule registers eight
 * rules, four per variable. Each rule takes the unit parameter's enumeration entries as its
 * source, a target parameter's default value as its target, and UpdateDVUnit as its handler. The
 * handler reads the unit parameter from the change info, finds the caption of its selected entry,
 * translates it through the device model's resource provider, and writes the result as the
 * target's label.
 */
using System.Collections.Generic;
using System.Linq;
using Dalsavio.MS0210.Dtm.Device.Others;
using Dalsavio.MS0210.Dtm.Shared.VariableID.StandardVariableID.CommonCommandVariableID;
using SydaRio.DtmManager.Parameter.Interfaces.Base;
using SydaRio.DtmManager.Parameter.Rules;
using SydaRio.DtmManager.Parameter.Types;

namespace Dalsavio.MS0210.Dtm.Device.Rule.Offline
{
    /// <summary>
    /// 设备变量和单位参数关联关系
    /// </summary>
    class DeviceVariablesRuleOffline : RuleBaseOffline
    {
        /// <summary>
        /// Each instance supplies the parameter names of one device variable through its _Unit,
        /// _Value, _LSL, _USL and _MinimumSpan members.
        /// </summary>
        private DeviceVariable0ID DV0 = new DeviceVariable0ID();
        private DeviceVariable1ID DV1 = new DeviceVariable1ID();
        private DeviceVariable2ID DV2 = new DeviceVariable2ID();
        private DeviceVariable3ID DV3 = new DeviceVariable3ID();

        public DeviceVariablesRuleOffline(OfflineDataset offlineDataset) : base(offlineDataset) { }

        public override void SetupReferenceRule()
        {
            // All eight registrations share UpdateDVUnit, so the handler receives the target
            // parameter as an argument and does not need to know which of the four parameters it
            // is updating; the trailing string differs per registration.
            _offlineDataset.AddReferenceRule(
                DV0._Unit, PropertyID.EnumerationEntries, DV0._Value, PropertyID.DefaultValue,
                UpdateDVUnit, "UpdateDV0Value"
            );

            _offlineDataset.AddReferenceRule(
                DV0._Unit, PropertyID.EnumerationEntries, DV0._LSL, PropertyID.DefaultValue,
                UpdateDVUnit, "UpdateDV0LSL"
            );

            _offlineDataset.AddReferenceRule(
                DV0._Unit, PropertyID.EnumerationEntries, DV0._USL, PropertyID.DefaultValue,
                UpdateDVUnit, "UpdateDV0USL"
            );

            _offlineDataset.AddReferenceRule(
                DV0._Unit, PropertyID.EnumerationEntries, DV0._MinimumSpan, PropertyID.DefaultValue,
                UpdateDVUnit, "UpdateDV0MinSoan"
            );

            _offlineDataset.AddReferenceRule(
                DV1._Unit, PropertyID.EnumerationEntries, DV1._Value, PropertyID.DefaultValue,
                UpdateDVUnit, "UpdateDV1Value"
            );

            _offlineDataset.AddReferenceRule(
                DV1._Unit, PropertyID.EnumerationEntries, DV1._LSL, PropertyID.DefaultValue,
                UpdateDVUnit, "UpdateDV1LSL"
            );

            _offlineDataset.AddReferenceRule(
                DV1._Unit, PropertyID.EnumerationEntries, DV1._USL, PropertyID.DefaultValue,
                UpdateDVUnit, "UpdateDV1USL"
            );

            _offlineDataset.AddReferenceRule(
                DV1._Unit, PropertyID.EnumerationEntries, DV1._MinimumSpan, PropertyID.DefaultValue,
                UpdateDVUnit, "UpdateDV1MinSoan"
            );


        }


        /// <summary>
        /// The source parameter must expose enumeration properties; if it does not, the handler
        /// does nothing and the target keeps its label.
        /// </summary>
        private void UpdateDVUnit(PropertyChangedInfo propertyChangedInfo,
            IEnumerable<global::SydaRio.DtmManager.Parameter.Types.IParameter> referencingParameters,
            global::SydaRio.DtmManager.Parameter.Types.IParameter targetParameter, ushort targetPropertyId, object state)
        {
            //根据选择的值查找对应的显示，且当前语言为中文时，将温度显示为℃，当前语言位英语时，将温度显示为Degrees Celsius
            var sourceParam = propertyChangedInfo.Parameter as global::SydaRio.DtmManager.Parameter.Interfaces.Base.IEnumerationProperties;
            if (sourceParam != null)
            {
                var enumValue = sourceParam.Value;
                // Matches the entry by its numeric value, not by its position. If no entry has the
                // current value, FirstOrDefault returns null and the label is left as it was.
                var entry = sourceParam.Entries.FirstOrDefault(x => x.Value == enumValue);
                if (entry != null)
                {
                    // The selected entry's caption goes through the device model's resource
                    // provider, and the translated string, not the raw caption, is what goes to
                    // ResourceTokenUtil.C for the label.
                    var translation = _offlineDataset._deviceModel.ResourceProvider.TranslateToken(entry.Caption);
                    targetParameter.SetProperty<global::SydaRio.DtmManager.Globalization.ResourceToken>(
                       PropertyID.Label, ResourceTokenUtil.C(translation));
                }
            }
        }


    }


}
