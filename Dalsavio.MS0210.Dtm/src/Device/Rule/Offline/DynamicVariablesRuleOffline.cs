/*
 * Keeps the range parameters of pvID in step with pvID._Unit in the offline dataset.
 * SetupReferenceRule registers three rules, each watching property 17 of the unit. Two of them
 * send the lower and upper range values through UpdatePVUnit, and one sends the range unit through
 * UpdateRangeUnit. Both handlers look up the enumeration entry that matches the unit's current
 * value, and they write to the target only when such an entry exists.
 */
using SydaRio.DtmManager.Globalization;
using SydaRio.DtmManager.Parameter.Interfaces.Base;
using SydaRio.DtmManager.Parameter.Rules;
using SydaRio.DtmManager.Parameter.Types;
using Dalsavio.MS0210.Dtm.Device.Others;
using Dalsavio.MS0210.Dtm.Shared;
using Dalsavio.MS0210.Dtm.Shared.VariableID.StandardVariableID.UniversalCommandVariableID;
using System.Collections.Generic;
using System.Linq;

namespace Dalsavio.MS0210.Dtm.Device.Rule.Offline
{
    class DynamicVariablesRuleOffline : RuleBaseOffline
    {
        PVID pvID = new PVID();
        SVID svID = new SVID();
        TVID tvID = new TVID();
        QVID qvID = new QVID();
        public DynamicVariablesRuleOffline(OfflineDataset offlineDataset) : base(offlineDataset)
        {

        }
        public override void SetupReferenceRule()
        {
            // The lower and upper range values share one handler, UpdatePVUnit, so a unit change
            // writes the same caption to both targets under separate rule names.
            _offlineDataset.AddReferenceRule(pvID._Unit, 17, pvID._lowerRange_value, 0, UpdatePVUnit, "UpdatePVLRV");
            _offlineDataset.AddReferenceRule(pvID._Unit, 17, pvID._upperRange_value, 0, UpdatePVUnit, "UpdatePVURV");
            _offlineDataset.AddReferenceRule(pvID._Unit, 17, pvID._RangeUnit, 0, UpdateRangeUnit, "UpdateRangeUnit");
        }

        /// <summary>
        /// Copies the unit's raw enumeration value into property 17 of the range unit target. The
        /// copy happens only if one of the unit's own entries has that value: with a unit value of
        /// 32 and an entry 32, the target gets 32; with no such entry, nothing changes. Sources
        /// that are not enumerations are ignored.
        /// </summary>
        private void UpdateRangeUnit(PropertyChangedInfo propertyChangedInfo, IEnumerable<IParameter> referencingParameters, IParameter targetParameter, ushort targetPropertyId, object state)
        {
            //获取当前枚举参数
            var enumSource = propertyChangedInfo.Parameter as IEnumerationProperties;
            if (enumSource != null)
            {
                //获取当前value值
                var value = enumSource.Value;
                //根据当前value值找到枚举集下的相同value
                var currentEntry = enumSource.Entries.FirstOrDefault(entry => entry.Value == value);
                if (currentEntry != null)
                {
                    string newCaption = _offlineDataset._deviceModel.ResourceProvider.TranslateToken(currentEntry.Caption);
                    //设置另一个参数的值
                    targetParameter.SetProperty(17, value);
                }
            }
        }

        /// <summary>
        /// Writes the translated caption of the unit's current entry into property 3 of the range
        /// value target. A unit that is not an enumeration, or whose value has no matching entry,
        /// leaves the target unchanged.
        /// </summary>
        private void UpdatePVUnit(PropertyChangedInfo propertyChangedInfo, IEnumerable<IParameter> referencingParameters, IParameter targetParameter, ushort targetPropertyId, object state)
        {
            //获取当前枚举参数
            var enumSource = propertyChangedInfo.Parameter as IEnumerationProperties;
            if (enumSource != null)
            {
                //获取当前value值
                var value = enumSource.Value;
                //根据当前value值找到枚举集下的相同value
                var currentEntry = enumSource.Entries.FirstOrDefault(entry => entry.Value == value);
                if (currentEntry != null)
                {
                    // The caption is translated here and then wrapped with ResourceTokenUtil.C,
                    // the one-argument form, rather than passed as a token through T.
                    string newCaption = _offlineDataset._deviceModel.ResourceProvider.TranslateToken(currentEntry.Caption);
                    //设置另一个参数的值
                    targetParameter.SetProperty(3, ResourceTokenUtil.C(newCaption));
                }
            }
        }
    }
}
