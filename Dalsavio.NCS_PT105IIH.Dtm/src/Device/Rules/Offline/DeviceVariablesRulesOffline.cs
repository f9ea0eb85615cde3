/*
 * Keeps the labels of three device-variable parameters in step with a unit enumeration in offline
 * mode. SetupReferenceRules registers one reference rule per target. Each rule watches property
 * 0x0011 of the dv0 unit parameter and calls UpdateDVUnit, which copies the caption of the
 * selected unit entry into the target's label.
 */
using System.Collections.Generic;
using System.Linq;
using SydaRio.DtmManager.Globalization;
using SydaRio.DtmManager.Parameter;
using SydaRio.DtmManager.Parameter.Interfaces.Base;
using SydaRio.DtmManager.Parameter.Rules;
using SydaRio.DtmManager.Parameter.Types;
using Dalsavio.NCS_PT105IIH.Dtm.Shared.VariablesID.CommonCommandVariableID;


namespace Dalsavio.NCS_PT105IIH.Dtm.Device.Rules.Offline
{
    /// <inheritdoc />
    internal class DeviceVariablesRulesOffline : RulesBaseOffline
    {
        private DeviceVariable0ID dv0ID = new DeviceVariable0ID();
        private DeviceVariable1ID dv1ID = new DeviceVariable1ID();

        public DeviceVariablesRulesOffline(OfflineDataset offlineDataset) 
            : base(offlineDataset)
        {
        }

        public override void SetupReferenceRules()
        {
            // Each call pairs the unit parameter and property 0x0011 with a target parameter and
            // property 0x0000, then gives the callback and a unique rule name. All three rules
            // share one callback.
            _offlineDataset.AddReferenceRule(dv0ID._Unit, 0x0011, dv0ID._LSL, 0x0000, UpdateDVUnit, "UpdateDV0LSL");
            _offlineDataset.AddReferenceRule(dv0ID._Unit, 0x0011, dv0ID._USL, 0x0000, UpdateDVUnit, "UpdateDV0USL");
            _offlineDataset.AddReferenceRule(dv0ID._Unit, 0x0011, dv0ID._MinimumSpan, 0x0000, UpdateDVUnit, "UpdateDV0MiniSpan");
        }

        private void UpdateDVUnit(PropertyChangedInfo propertyChangedInfo, IEnumerable<IParameter> referencingParameters, IParameter targetParameter, ushort targetPropertyId, object state)
        {
            // If the changed parameter is not an enumeration, or no entry matches its current
            // value, the target label is left as it was.
            var udv = propertyChangedInfo.Parameter as IEnumerationProperties;

            if (udv != null)
            {
                var unitEnumValue = udv.Value;

                var unitEntry = udv.Entries.FirstOrDefault(entry => entry.Value == unitEnumValue);

                if (unitEntry != null)
                {
                    targetParameter.SetProperty<ResourceToken>(StandardProperties.Xml.Label, unitEntry.Caption);
                }
            }
        }

    }
}
