/*
 * Registers offline reference rules so that when the unit enumeration of DV0 or DV1 changes, the
 * translated caption of the chosen unit becomes the text suffix on that group's value, lower and
 * upper limits and minimum span. SetupReferenceRule must run once to register the rules. After
 * that, the dataset calls UpdateDVUnit for each target whenever the unit parameter's Value
 * property changes.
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
    internal class DeviceVariablesRuleOffline : RuleBaseOffline
    {
        /// <summary>
        /// The _Unit member of each object below is the rule source, and its _Value, _LSL, _USL and
        /// _MinimumSpan members are the targets.
        /// </summary>
        DeviceVariable0ID DV0 = new DeviceVariable0ID();
        DeviceVariable1ID DV1 = new DeviceVariable1ID();
        DeviceVariable2ID DV2 = new DeviceVariable2ID();
        DeviceVariable3ID DV3 = new DeviceVariable3ID();

        public DeviceVariablesRuleOffline(OfflineDataset offlineDataset) : base(offlineDataset)
        {
        }

        public override void SetupReferenceRule()
        {
            // The 0 is the target property argument, which UpdateDVUnit never reads, because it
            // writes the string suffix directly.
            _offlineDataset.AddReferenceRule(DV0._Unit, (ushort)ParameterPropertyId.Value, DV0._Value, 
                0, this.UpdateDVUnit, "UpdateDV0Value");
            _offlineDataset.AddReferenceRule(DV0._Unit, (ushort)ParameterPropertyId.Value, DV0._LSL,
                0, this.UpdateDVUnit, "UpdateDV0LSL");
            _offlineDataset.AddReferenceRule(DV0._Unit, (ushort)ParameterPropertyId.Value, DV0._USL,
                0, this.UpdateDVUnit, "UpdateDV0USL");
            _offlineDataset.AddReferenceRule(DV0._Unit, (ushort)ParameterPropertyId.Value, DV0._MinimumSpan,
                0, this.UpdateDVUnit, "UpdateDV0MinSoan");


            _offlineDataset.AddReferenceRule(DV1._Unit, (ushort)ParameterPropertyId.Value, DV1._Value,
                0, this.UpdateDVUnit, "UpdateDV1Value");
            _offlineDataset.AddReferenceRule(DV1._Unit, (ushort)ParameterPropertyId.Value, DV1._LSL,
                0, this.UpdateDVUnit, "UpdateDV1LSL");
            _offlineDataset.AddReferenceRule(DV1._Unit, (ushort)ParameterPropertyId.Value, DV1._USL,
                0, this.UpdateDVUnit, "UpdateDV1USL");
            _offlineDataset.AddReferenceRule(DV1._Unit, (ushort)ParameterPropertyId.Value, DV1._MinimumSpan,
                0, this.UpdateDVUnit, "UpdateDV1MinSoan");

        }

        /// <summary>
        /// Reads the selected unit from the changed enumeration parameter, looks up the matching
        /// entry, translates its caption through the device model's resource provider and stores it
        /// as the target's suffix. For example, selection 3 with an entry of Value 3 puts that
        /// entry's translated caption after the target's number. If the source is not an
        /// enumeration, or no entry matches, the suffix is left unchanged.
        /// </summary>
        private void UpdateDVUnit(PropertyChangedInfo propertyChangedInfo, IEnumerable<IParameter> referencingParameters,
    IParameter targetParameter, ushort targetPropertyId, object state)
        {
            IEnumerationProperties enums = propertyChangedInfo.Parameter as IEnumerationProperties;
            if (enums != null)
            {
                var enumValue = enums.Value;
                // Returns null when no entry has the current value; if several entries share the
                // value, the first one wins.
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
