/*
 * Keeps the unit suffixes of the dynamic variables in step with their unit enumerations while
 * offline. The PV unit drives the suffix of the PV value and its lower and upper range values. The
 * SV, TV and QV units each drive only their own value's suffix. SetupReferenceRule registers these
 * links with the offline dataset, which calls UpdateUnit when a unit's Value property changes.
 */
using Dalsavio.NCS_TT306H.Dtm.Device.Other;
using Dalsavio.NCS_TT306H.Dtm.Shared;
using Dalsavio.NCS_TT306H.Dtm.Shared.VariableID.StandardVariableID.CommonCommandVariableID;
using Dalsavio.NCS_TT306H.Dtm.Shared.VariableID.StandardVariableID.UniversalCommandVariableID;
using SydaRio.DtmManager.Globalization;
using SydaRio.DtmManager.Parameter;
using SydaRio.DtmManager.Parameter.Interfaces;
using SydaRio.DtmManager.Parameter.Interfaces.Base;
using SydaRio.DtmManager.Parameter.Properties;
using SydaRio.DtmManager.Parameter.Rules;
using SydaRio.DtmManager.Parameter.Types;
using System.Collections.Generic;
using System.Linq;

namespace Dalsavio.NCS_TT306H.Dtm.Device.Rule.Offline
{
    internal class DynamicVariablesRuleOffline : RuleBaseOffline
    {

        /// <summary>
        /// Each ID object supplies the parameter names used below: _Unit as the rule source and
        /// _Value or the range values as targets.
        /// </summary>
        PVID pvID = new PVID();
        SVID svID = new SVID();
        TVID tvID = new TVID();
        QVID qvID = new QVID();


        public DynamicVariablesRuleOffline(OfflineDataset offlineDataset) : base(offlineDataset)
        {
        }

        public override void SetupReferenceRule()
        {
            _offlineDataset.AddReferenceRule(pvID._Unit, (ushort)ParameterPropertyId.Value, pvID._Value, 
                0, this.UpdateUnit, "UpdatePVValue");

            _offlineDataset.AddReferenceRule(pvID._Unit, (ushort)ParameterPropertyId.Value, pvID._lowerRange_value,
                0, this.UpdateUnit, "UpdatePVLRV");

            _offlineDataset.AddReferenceRule(pvID._Unit, (ushort)ParameterPropertyId.Value, pvID._upperRange_value,
                0, this.UpdateUnit, "UpdatePVURV");


            // These rules pass EnumerationPropertyId.Suffix instead of 0 as the target property.
            // UpdateUnit does not read that argument, so it sets the string suffix either way.
            _offlineDataset.AddReferenceRule(svID._Unit, (ushort)ParameterPropertyId.Value, svID._Value,
                (ushort)EnumerationPropertyId.Suffix, this.UpdateUnit, "UpdateSVUnit");

            _offlineDataset.AddReferenceRule(tvID._Unit, (ushort)ParameterPropertyId.Value, tvID._Value,
                (ushort)EnumerationPropertyId.Suffix, this.UpdateUnit, "UpdateTVUnit");

            _offlineDataset.AddReferenceRule(qvID._Unit, (ushort)ParameterPropertyId.Value, qvID._Value,
                (ushort)EnumerationPropertyId.Suffix, this.UpdateUnit, "UpdateQVUnit");
        }

        private void UpdateRangeUnit(PropertyChangedInfo propertyChangedInfo, IEnumerable<IParameter> referencingParameters,
            IParameter targetParameter, ushort targetPropertyId, object state)
        {
            IEnumerationProperties enums = propertyChangedInfo.Parameter as IEnumerationProperties;
            if (enums != null)
            {
                var enumValue = enums.Value;
                EnumerationEntry enumEntry = enums.Entries.FirstOrDefault(entry => entry.Value == enumValue);
                if (enumEntry != null)
                {
                    var unitStr = _offlineDataset._deviceModel.ResourceProvider.TranslateToken(enumEntry.Caption);

                    targetParameter.SetProperty((ushort)ParameterPropertyId.Value, enumValue);
                }
            }
        }

        /// <summary>
        /// Finds the enumeration entry whose value equals the current unit selection and translates
        /// its caption. It then writes the result as the target's string suffix. For example, if
        /// the PV unit changes to selection 5, each PV target gets the translated caption of the
        /// entry whose Value is 5.
        /// </summary>
        private void UpdateUnit(PropertyChangedInfo propertyChangedInfo, IEnumerable<IParameter> referencingParameters,
            IParameter targetParameter, ushort targetPropertyId, object state)
        {
            IEnumerationProperties enums = propertyChangedInfo.Parameter as IEnumerationProperties;
            if (enums != null)
            {
                var enumValue = enums.Value;
                // A selection with no matching entry gives null, and the suffix is not changed.
                EnumerationEntry enumEntry = enums.Entries.FirstOrDefault(entry => entry.Value == enumValue);
                if (enumEntry != null)
                {
                    var unitStr = _offlineDataset._deviceModel.ResourceProvider.TranslateToken(enumEntry.Caption);
                    targetParameter.SetProperty((ushort)StringPropertyId.Suffix, ResourceTokenUtil.C(unitStr));
                }
            }
        }
    }
}
