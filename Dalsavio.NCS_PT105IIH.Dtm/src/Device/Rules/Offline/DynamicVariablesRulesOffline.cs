/*
 * Keeps the PV lower and upper range values and the range unit in step with the PV unit
 * enumeration in offline mode. SetupReferenceRules registers three reference rules on property
 * 0x0011 of the PV unit parameter. For the two range values, the callback relabels the target with
 * the new unit's caption and rescales its float value from the old unit to the new one through
 * DevUnitChange. For the range unit, the enumeration value is copied directly.
 */
using System.Collections.Generic;
using System.Linq;
using Dalsavio.NCS_PT105IIH.Dtm.Shared.VariablesID.CommonCommandVariableID;
using Dalsavio.NCS_PT105IIH.Dtm.Shared.VariablesID.UniversalCommandVariableID;
using SydaRio.DtmManager.Globalization;
using SydaRio.DtmManager.Parameter;
using SydaRio.DtmManager.Parameter.Interfaces.Base;
using SydaRio.DtmManager.Parameter.Rules;
using SydaRio.DtmManager.Parameter.Types;

namespace Dalsavio.NCS_PT105IIH.Dtm.Device.Rules.Offline
{
    /// <inheritdoc />
    internal class DynamicVariablesRulesOffline : RulesBaseOffline
    {
        private PVID pvID = new PVID();
        private SVID svID = new SVID();

        public DynamicVariablesRulesOffline(OfflineDataset offlineDataset) 
            : base(offlineDataset)
        {
        }

        /// <summary>
        /// 在这里设置静态DTM离线模式下的引用规则
        /// </summary>
        public override void SetupReferenceRules()
        {
            #region PV Unit
            // 创建一个影响规则，当unit切换时，引用的参数也会随动
            _offlineDataset.AddReferenceRule(pvID._Unit, 0x0011, pvID._lowerRange_value, 0x0000, UpdateDynamicVariableUnitAndValue, "UpdatelowerRangeValueUnitAndValue" );
            _offlineDataset.AddReferenceRule(pvID._Unit, 0x0011, pvID._upperRange_value, 0x0000, UpdateDynamicVariableUnitAndValue, "UpdateUpperRangeValueUnitAndValue" );
            _offlineDataset.AddReferenceRule(pvID._Unit, 0x0011, pvID._RangeUnit, 0x0000, UpdateRangeUnit, "UpdateRangeUnit" );
            #endregion
        }

        #region USER

        /// <summary>
        /// Copies the raw enumeration value of the PV unit into the target's value property without
        /// looking at entries or captions. Sources that are not enumerations are ignored.
        /// </summary>
        private void UpdateRangeUnit(PropertyChangedInfo propertyChangedInfo, IEnumerable<IParameter> referencingParameters, IParameter targetParameter, ushort targetPropertyId, object state)
        {
            var pvUnit = propertyChangedInfo.Parameter as IEnumerationProperties;

            if (pvUnit != null)
            {
                var pvUnitEnumValue = pvUnit.Value;

                targetParameter.SetProperty(StandardProperties.Xml.Value, pvUnitEnumValue);
            }
        }

        private void UpdateDynamicVariableUnitAndValue(PropertyChangedInfo propertyChangedInfo, IEnumerable<IParameter> referencingParameters, IParameter targetParameter, ushort targetPropertyId, object state)
        {
            //update new unit
            var oldUnitToken = targetParameter.GetProperty<ResourceToken>(StandardProperties.Xml.Label);
            // The old label has to be read before it is overwritten below, because it is the only
            // record of which unit the stored value is in. The old entry is later found by
            // matching captions against it.
            var pvUnit = propertyChangedInfo.Parameter as IEnumerationProperties;

            if (pvUnit != null)
            {
                var pvUnitEnumValue = (ushort)pvUnit.Value;
                // The value is narrowed to ushort before matching, so entries are compared against
                // the same code that is later passed to DevUnitChange.
                var unitEntry = pvUnit.Entries.FirstOrDefault(entry => entry.Value == pvUnitEnumValue);

                if (unitEntry != null)
                {
                    targetParameter.SetProperty<ResourceToken>(StandardProperties.Xml.Label, unitEntry.Caption);
                }

                //update value
                if (pvUnit.Entries.Any(entry => entry.Caption.Equals(oldUnitToken)))
                {
                    // If no entry's caption equals the old label, the value is left untouched and
                    // only the label changes.
                    var unitOldEntry = pvUnit.Entries.FirstOrDefault(entry => entry.Caption.Equals(oldUnitToken));

                    // Example: old entry code 7, value 2.5 and new code 11 give 2.5 × 100 = 250 in
                    // the shared scale, then 250 × 1000 = 250000.
                    var valueOldset = targetParameter.GetProperty<float>(StandardProperties.Xml.Value);
                    var valueNewSet = DevUnitChange((ushort)unitOldEntry.Value, valueOldset, pvUnitEnumValue);
                    targetParameter.SetProperty<float>(StandardProperties.Xml.Value, valueNewSet);
                }
            }

        }

        /// <summary>
        /// Converts in two steps. The first switch maps the value from the source code into the
        /// scale of code 12, which has factor 1. The second switch applies the destination's factor
        /// inversely. Identical codes return the value at once.
        /// </summary>
        private float DevUnitChange(ushort ucSrcUnit, float fValue, ushort ucDestUnit)
        {
            float deltaP = fValue;

            if (ucSrcUnit == ucDestUnit)
            {
                return deltaP;
            }

            // Only source codes 1–14 and 237–239 are converted. Any other source returns the value
            // as given, without consulting the destination.
            if (ucSrcUnit >= 1 && ucSrcUnit <= 14 || ucSrcUnit >= 237 && ucSrcUnit <= 239)
            {
                switch (ucSrcUnit)
                {
                    case 12:
                        break;
                    case 11:
                        deltaP /= 1000f;
                        break;
                        case 6:
                        deltaP *= 6.8946f;
                        break;
                    case 7:
                        deltaP *= 100f;
                        break;
                    case 8:
                        deltaP /= 10f;
                        break;
                    case 14:
                        deltaP *= 101.3333f;
                        break;
                        // Codes that share a case label, such as 5 and 13 or 4 and 239, use the
                        // same factor.
                        case 5:
                    case 13:
                        deltaP *= 0.1333333f;
                        break;
                    case 2:
                        deltaP *= 3.3843954f;
                        break;
                    case 4:
                    case 239:
                        deltaP *= 0.0098f;
                        break;
                    case 1:
                    case 238:
                        deltaP *= 0.24885261f;
                        break;
                    case 3:
                        deltaP *= 2.9848526f;
                        break;
                    case 9:
                        deltaP *= 0.098f;
                        break;
                    case 10:
                        deltaP *= 98f;
                        break;
                    case 237:
                        deltaP *= 1000f;
                        break;
                    }


                // Mirrors the first switch with the inverse operations. A destination code with no
                // case leaves the value in the code-12 scale. Example: source 1 with value 10
                // gives 2.4885261, and destination 8 multiplies that by 10 to give about 24.885.
                switch (ucDestUnit)
                {
                    case 12:
                        break;
                    case 11:
                        deltaP *= 1000f;
                        break;
                    case 6:
                        deltaP /= 6.8946f;
                        break;
                    case 7:
                        deltaP /= 100f;
                        break;
                    case 8:
                        deltaP *= 10f;
                        break;
                    case 14:
                        deltaP /= 101.3333f;
                        break;
                        case 5:
                    case 13:
                        deltaP /= 0.1333333f;
                        break;
                    case 2:
                        deltaP /= 3.3843954f;
                        break;
                    case 4:
                    case 239:
                        deltaP /= 0.0098f;
                        break;
                    case 1:
                    case 238:
                        deltaP /= 0.24885261f;
                        break;
                    case 3:
                        deltaP /= 2.9848526f;
                        break;
                    case 9:
                        deltaP /= 0.098f;
                        break;
                    case 10:
                        deltaP /= 98f;
                        break;
                    case 237:
                        deltaP /= 1000f;
                        break;
                }
            }

            return deltaP;
        }
        #endregion
    }
}
