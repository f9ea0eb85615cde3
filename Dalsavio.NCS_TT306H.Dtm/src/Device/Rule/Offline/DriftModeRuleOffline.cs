/*
 * Makes the drift alarm category and drift set point editable only while drift_mode holds a value
 * above zero. SetupReferenceRule registers one rule per target on drift_mode's Value property. The
 * callback turns the selection into a single flag and applies it to both the editable and
 * writeable settings of the target.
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

namespace Dalsavio.NCS_TT306H.Dtm.Device.Rule.Offline
{
    internal class DriftModeRuleOffline : RuleBaseOffline
    {
        public DriftModeRuleOffline(OfflineDataset offlineDataset) : base(offlineDataset)
        {
        }

        public override void SetupReferenceRule()
        {
            // Both targets share one callback and one rule name; they differ only in the target
            // parameter.
            _offlineDataset.AddReferenceRule("drift_mode", (ushort)ParameterPropertyId.Value, "drift_alarm_category",
                0, this.UpdateReadWriteProperties, "UpdateReadWriteProperties");
            _offlineDataset.AddReferenceRule("drift_mode", (ushort)ParameterPropertyId.Value, "drift_set_point",
                0, this.UpdateReadWriteProperties, "UpdateReadWriteProperties");
        }

        private void UpdateReadWriteProperties(PropertyChangedInfo propertyChangedInfo, IEnumerable<IParameter> referencingParameters,
            IParameter targetParameter, ushort targetPropertyId, object state)
        {
            // A source that is not an enumeration leaves the target's access flags as they were.
            IEnumerationProperties enums = propertyChangedInfo.Parameter as IEnumerationProperties;
            if (enums != null)
            {
                var enumValue = enums.Value;
                // Selection 0 locks the target, while selection 1 or higher unlocks it.
                if (enumValue > 0)
                    this.UpdateTargetParamWriteProperty(true, targetParameter);
                else
                    this.UpdateTargetParamWriteProperty(false, targetParameter);
            }
        }

        /// <summary>
        /// Sets both the offline editable flag and the online writeable flag so the two views
        /// agree; a target implementing neither interface is left untouched.
        /// </summary>
        private void UpdateTargetParamWriteProperty(bool writable, IParameter targetParam)
        {
            var param = targetParam as IBaseProperties;
            if (param != null) param.IsEditable = writable;

            var paramOnline = targetParam as IOnlineProperties;
            if (paramOnline != null) paramOnline.IsWriteable = writable;
        }
    }
}
