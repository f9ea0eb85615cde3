/*
 * Keeps the PV range and limit values in step with the selected PV unit during offline editing.
 * SetupReferenceRule registers one handler on the lower range, upper range, LSL, USL and minimum
 * span. A change to the Value of either the unit or the classification parameter reruns the
 * handler for each of these targets. The handler rewrites the target's unit caption to match the
 * new selection and converts its float value through DevUnitChange.
 */
using SydaRio.DtmManager.Globalization;
using SydaRio.DtmManager.Parameter;
using SydaRio.DtmManager.Parameter.Interfaces.Base;
using SydaRio.DtmManager.Parameter.Rules;
using SydaRio.DtmManager.Parameter.Types;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Dalsavio.MC0310.Dtm.Device.Rule.Offline
{
    internal class DynamicVariablesRuleOffline : RuleBaseOffline
    {
        #region Fields

        /// <summary>
        /// Ids shared by the registrations and the handler's lookups, so both refer to the same
        /// unit and classification parameters.
        /// </summary>
        private Dalsavio.G0310.Dtm.Shared.VariableID.UniversalCommandVariableID.PVID pvID =
        new Dalsavio.G0310.Dtm.Shared.VariableID.UniversalCommandVariableID.PVID();

        #endregion

        #region Constructors

        public DynamicVariablesRuleOffline(OfflineDataset offlineDataset) : base(offlineDataset)
        {
        }

        #endregion

        #region Methods

        /// <summary>
        /// Each target is registered twice, once per trigger parameter, with the same handler and a
        /// per-target name, so that either edit reaches it.
        /// </summary>
        public override void SetupReferenceRule()
        {
            // PV   

            //单位
            _offlineDataset.AddReferenceRule(pvID._Unit, ParameterMetadata.PropertyIds.Value, pvID._lowerRange_value, 0, UpdateDynamicVariableUnitAndValue, "UpdatePV_lowerRange_valueUnitAndValue");
            _offlineDataset.AddReferenceRule(pvID._Classification, ParameterMetadata.PropertyIds.Value, pvID._lowerRange_value, 0, UpdateDynamicVariableUnitAndValue, "UpdatePV_lowerRange_valueUnitAndValue");
            _offlineDataset.AddReferenceRule(pvID._Unit, ParameterMetadata.PropertyIds.Value, pvID._upperRange_value, 0, UpdateDynamicVariableUnitAndValue, "UpdatePV_upperRange_valueUnitAndValue");
            _offlineDataset.AddReferenceRule(pvID._Classification, ParameterMetadata.PropertyIds.Value, pvID._upperRange_value, 0, UpdateDynamicVariableUnitAndValue, "UpdatePV_upperRange_valueUnitAndValue");

            _offlineDataset.AddReferenceRule(pvID._Unit, ParameterMetadata.PropertyIds.Value, pvID._LSL, 0, UpdateDynamicVariableUnitAndValue, "UpdatePV_LSLUnitAndValue");
            _offlineDataset.AddReferenceRule(pvID._Classification, ParameterMetadata.PropertyIds.Value, pvID._LSL, 0, UpdateDynamicVariableUnitAndValue, "UpdatePV_LSLUnitAndValue");
            _offlineDataset.AddReferenceRule(pvID._Unit, ParameterMetadata.PropertyIds.Value, pvID._USL, 0, UpdateDynamicVariableUnitAndValue, "UpdatePV_USLUnitAndValue");
            _offlineDataset.AddReferenceRule(pvID._Classification, ParameterMetadata.PropertyIds.Value, pvID._USL, 0, UpdateDynamicVariableUnitAndValue, "UpdatePV_USLUnitAndValue");

            _offlineDataset.AddReferenceRule(pvID._Unit, ParameterMetadata.PropertyIds.Value, pvID._MinimumSpan, 0, UpdateDynamicVariableUnitAndValue, "UpdatePV_MinimumSpanUnitAndValue");
            _offlineDataset.AddReferenceRule(pvID._Classification, ParameterMetadata.PropertyIds.Value, pvID._MinimumSpan, 0, UpdateDynamicVariableUnitAndValue, "UpdatePV_MinimumSpanUnitAndValue");
        }

        private void UpdateDynamicVariableUnitAndValue(PropertyChangedInfo propertyChangedInfo, IEnumerable<IParameter> referencingParameters, IParameter targetParameter, UInt16 targetPropertyId, object state)
        {
            // SelEnumeration holds the caption of the unit the value is currently in. It is read
            // here, before being overwritten below, so the conversion still knows the old unit.
            var srcUnitToken = targetParameter.GetProperty<ResourceToken>(ParameterMetadata.PropertyIds.SelEnumeration);
            // Single throws unless exactly one referencing parameter has the unit id, so the unit
            // parameter must be among them.
            var tempParam = referencingParameters.Single(parameter => parameter.Id == pvID._Unit);
            if (tempParam is IEnumerationProperties unitEnum)
            {
                var tarUnit = (UInt16)unitEnum.Value;
                var privateUnit = unitEnum.Entries.FirstOrDefault(entry => entry.Value == tarUnit);
                if (privateUnit != null) targetParameter.SetProperty(ParameterMetadata.PropertyIds.SelEnumeration, privateUnit.Caption);


                // The value is converted only when both the new unit and the previously stored
                // caption match entries of this enumeration. Otherwise, for example when the
                // stored caption names no entry, only the caption changes.
                if (privateUnit != null && unitEnum.Entries.Any(entry => entry.Caption.Equals(srcUnitToken)))
                {
                    var srcUnit = unitEnum.Entries.FirstOrDefault(entry => entry.Caption.Equals(srcUnitToken));
                    var srcUnitValue = srcUnit.Value;
                    var tarUnitValue = privateUnit.Value;

                    var tempParamClassification = referencingParameters.Single(parameter => parameter.Id == pvID._Classification);
                    if (tempParamClassification != null)
                    {
                        var cls = tempParamClassification.GetProperty<byte>(ParameterMetadata.PropertyIds.Value);                       
                        float value = targetParameter.GetProperty<float>(ParameterMetadata.PropertyIds.Value);
                        // For example, with old entry value a and new entry value b, the value
                        // held in unit a is passed with the classification byte, and the result in
                        // unit b becomes the target's Value.
                        float tarValue = DevUnitChange.DevUnitChangeMethod(cls, srcUnitValue, value, tarUnitValue);
                        targetParameter.SetProperty(ParameterMetadata.PropertyIds.Value, tarValue);
                    }
                }
            }
        }

        #endregion
    }
}
