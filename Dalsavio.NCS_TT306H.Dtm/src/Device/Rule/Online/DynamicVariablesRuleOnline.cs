/*
 * Registers rules that react to a change in the unit enumeration of PV, SV, TV or QV by refreshing
 * the unit text on that variable's value, and for PV also on its upper and lower range values.
 * SetupReferenceRule adds six rules to the shared online dataset, and UpdateUnit handles all of
 * them. UpdateUnit translates the caption of the newly selected unit entry and writes it into
 * property 3 of the target. UpdateRangeUnit instead copies the selected enumeration code itself
 * into the target's EnumIndex.
 */
using SydaRio.DtmManager.Globalization;
using SydaRio.DtmManager.Parameter.Interfaces.Base;
using SydaRio.DtmManager.Parameter.Rules;
using SydaRio.DtmManager.Parameter.Types;
using Dalsavio.NCS_TT306H.Dtm.Shared.VariableID.StandardVariableID.UniversalCommandVariableID;
using Dalsavio.NCS_TT306H.Dtm.Device.Other;
using System.Linq;
using System.Collections.Generic;

namespace Dalsavio.NCS_TT306H.Dtm.Device.Rule.Online
{
    /// <summary>
    /// 此类实现Command3方法中动态变量PV/SV/TV/QV各自的单位的值改变时，更新对应变量值，以及PVURV,PVLRV等跟随PV单位一起更新的特定规则
    /// </summary>
    internal class DynamicVariablesRuleOnline : RuleBaseOnline
    {
        /// <summary>
        /// These identifier objects supply the unit, value and range parameter names used as rule
        /// sources and targets.
        /// </summary>
        private PVID pvID = new PVID();
        private SVID svID = new SVID();
        private TVID tvID = new TVID();
        private QVID qvID = new QVID();

        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="onlineDataset"></param>
        public DynamicVariablesRuleOnline(OnlineDataset onlineDataset)
            : base(onlineDataset)
        {
        }

        /// <summary>
        /// Shorthand for ResourceTokenUtil.C, which UpdateUnit uses to wrap text that is already
        /// translated; because it is protected static, derived classes can use it too.
        /// </summary>
        protected static ResourceToken C(string constant)
        {
            return ResourceTokenUtil.C(constant);
        }

        /// <summary>
        /// Shorthand for ResourceTokenUtil.T, which is also available to derived classes.
        /// </summary>
        protected static ResourceToken T(string token)
        {
            return ResourceTokenUtil.T(token);
        }

        /// <summary>
        /// 当PV等测量量的单位改变时，对应PV等需要刷新值，另外PVURV,PVLRV等需要跟着刷新的规则函数
        /// </summary>
        public override void SetupReferenceRule()
        {
            #region PV

            //PV单位改变后，UpdateUnit规则函数中,PV值刷新
            _onlineDataset.AddReferenceRule(pvID._Unit, PropertyIds.EnumIndex,
                pvID._Value, PropertyIds.Value, UpdateUnit, "UpdatePVValue");

            //PV单位改变后，UpdateUnit规则函数中,PVUpperRange值刷新
            _onlineDataset.AddReferenceRule(pvID._Unit, PropertyIds.EnumIndex,
                pvID._upperRange_value, 3, UpdateUnit, "UpdatePVURV");

            //PV单位改变后，UpdateUnit规则函数中,PVLowerRange值刷新
            _onlineDataset.AddReferenceRule(pvID._Unit, PropertyIds.EnumIndex,
                pvID._lowerRange_value, PropertyIds.Value, UpdateUnit, "UpdatePVLRV");

            #endregion PV

            #region SV

            //SV单位改变后，UpdateUnit规则函数中,SV值刷新
            _onlineDataset.AddReferenceRule(svID._Unit, PropertyIds.EnumIndex,
                svID._Value, PropertyIds.Value, UpdateUnit, "UpdateSVUnit");

            #endregion SV

            #region TV

            //TV单位改变后，UpdateUnit规则函数中,TV值刷新
            _onlineDataset.AddReferenceRule(tvID._Unit, PropertyIds.EnumIndex,
                tvID._Value, PropertyIds.Value, UpdateUnit, "UpdateTVUnit");

            #endregion TV

            #region QV

            //QV单位改变后，UpdateUnit规则函数中,QV值刷新
            _onlineDataset.AddReferenceRule(qvID._Unit, PropertyIds.EnumIndex,
                qvID._Value, PropertyIds.Value, UpdateUnit, "UpdateQVUnit");

            #endregion QV

        }

        /// <summary>
        /// 实现PV单位改变后跟着PVURV PVLRV需要刷新单位枚举值的规则函数
        /// </summary>
        /// <param name="propertyChangedInfo"></param>
        /// <param name="referencingParameters"></param>
        /// <param name="targetParameter"></param>
        /// <param name="targetPropertyId"></param>
        /// <param name="state"></param>
        private void UpdateRangeUnit(PropertyChangedInfo propertyChangedInfo, IEnumerable<IParameter> referencingParameters,
            IParameter targetParameter, ushort targetPropertyId, object state)
        {
            //改变的参数
            var paramEnum = (propertyChangedInfo.Parameter as IEnumerationProperties);
            // A source parameter without enumeration properties leaves the target unchanged.
            if (paramEnum != null)
            {
                var value = paramEnum.Value;
                // When no entry matches the current code, the target's EnumIndex is not touched.
                var enumEntry = paramEnum.Entries.FirstOrDefault<EnumerationEntry>(entry => entry.Value == value);
                if (enumEntry != null)
                {
                    string unitValueString = _onlineDataset._deviceModel.ResourceProvider.TranslateToken(enumEntry.Caption);
                    // Copies the numeric unit code rather than the caption, so the target
                    // enumeration must use the same codes as the source; for example, a source
                    // code of 5 sets the target's EnumIndex to 5.
                    targetParameter.SetProperty(PropertyIds.EnumIndex, value);
                }
            }
        }

        /// <summary>
        /// 实现测量量单位改变后，测量量的值会跟着刷新的规则函数
        /// </summary>
        /// <param name="propertyChangedInfo"></param>
        /// <param name="referencingParameters"></param>
        /// <param name="targetParameter"></param>
        /// <param name="targetPropertyId"></param>
        /// <param name="state"></param>
        private void UpdateUnit(PropertyChangedInfo propertyChangedInfo, IEnumerable<IParameter> referencingParameters,
            IParameter targetParameter, ushort targetPropertyId, object state)
        {
            //改变的参数
            var paramEnum = (propertyChangedInfo.Parameter as IEnumerationProperties);
            // Only enumeration sources are handled; any other changed parameter is ignored.
            if (paramEnum != null)
            {
                var value = paramEnum.Value;
                // Duplicate codes resolve to the first matching entry, and a code with no entry
                // leaves the target's unit text as it was.
                var enumEntry = paramEnum.Entries.FirstOrDefault<EnumerationEntry>(entry => entry.Value == value);
                if (enumEntry != null)
                {
                    // The caption is translated here, so PV, its range values and the other
                    // variables show the unit in the current language.
                    string unitValueString = _onlineDataset._deviceModel.ResourceProvider.TranslateToken(enumEntry.Caption);
                    // Property 3 is written whatever targetPropertyId the dataset passes, which
                    // for the rules registered above is either PropertyIds.Value or 3.
                    targetParameter.SetProperty<ResourceToken>(3, C(unitValueString));
                }
            }
        }
    }
}
