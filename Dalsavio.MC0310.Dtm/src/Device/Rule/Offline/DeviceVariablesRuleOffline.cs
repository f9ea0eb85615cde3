/*
 * Keeps six device-variable slots and four mapped variables (primary, secondary, tertiary and
 * quaternary) consistent with each other in an offline dataset. When a classification changes, the
 * dependent unit lists and classifications are rebuilt from class-specific tables. When a unit or
 * classification changes, limit, range and minimum-span values are converted into the newly
 * selected unit. When LSL or USL changes, the bounds of the range values and the minimum span
 * follow it. SetupReferenceRule wires each source parameter and property to a target and a
 * callback, and GetDeviceVariableCode maps a changed id back to its slot. Each target's
 * SelectedEnumerationCaption records the unit its value was last expressed in; the conversion
 * callbacks read it before they overwrite it.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Dalsavio.MC0310.Dtm.Device.Variable.Table;
using Dalsavio.G0310.Dtm.Shared.VariableID.CommonCommandVariableID;
using SydaRio.DtmManager.Parameter;
using SydaRio.DtmManager.Parameter.Interfaces.Base;
using SydaRio.DtmManager.Parameter.Types;
using SydaRio.DtmManager.Parameter.Rules;
using Dalsavio.G0310.Dtm.Shared.VariableID.UniversalCommandVariableID;
using SydaRio.DtmManager.Globalization;
using SydaRio.DtmManager.Parameter.Interfaces.Base;

namespace Dalsavio.MC0310.Dtm.Device.Rule.Offline
{
    /// <summary>
    /// Holds no parameter data of its own; all of its work happens in the callbacks that
    /// SetupReferenceRule hands to AddReferenceRule on the base class's _offlineDataset.
    /// </summary>
    class DeviceVariablesRuleOffline : RuleBaseOffline
    {
        #region Fields
        /// <summary>
        /// Id sets for device-variable slots 0 to 5. The slot index also serves as the variable
        /// code that the mapped-variable callbacks read, so a code of 2 means DvID[2], and codes of
        /// 6 or more have no slot.
        /// </summary>
        private readonly DeviceVariableID[] DvID = new DeviceVariableID[6];

        /// <summary>
        /// Ids of the four mapped variables; only their _Unit and _Classification are used, and
        /// only as rule targets.
        /// </summary>
        private readonly PVID pvID = new PVID();
        private readonly SVID svID = new SVID();
        private readonly TVID tvID = new TVID();
        private readonly QVID qvID = new QVID();
        #endregion

        public DeviceVariablesRuleOffline(OfflineDataset offlineDataset)
            : base(offlineDataset)
        {
            // Each slot is built with its own index, so DvID[j] holds the ids for variable j,
            // which is the mapping that GetDeviceVariableCode returns and that the Code < 6
            // lookups index by.
            for (int j = 0; j < 6; j++)
            {
                DvID[j] = new DeviceVariableID(j);
            }
        }

        #region Methods Overrides
        public override void SetupReferenceRule()
        {
            // A change of property 17 on a mapped variable's code parameter refreshes that
            // variable's unit list from the classification of the slot the code now points at.
            // Property 17 is read throughout this class as the parameter's value.
            _offlineDataset.AddReferenceRule("primary_variable_code", 17, pvID._Unit, 0, UpdatePVUnitList, "UpdatePVUnitList");
            _offlineDataset.AddReferenceRule("secondary_variable_code", 17, svID._Unit, 0, UpdateSVUnitList, "UpdateSVUnitList");
            _offlineDataset.AddReferenceRule("tertiary_variable_code", 17, tvID._Unit, 0, UpdateTVUnitList, "UpdateTVUnitList");
            _offlineDataset.AddReferenceRule("quaternary_variable_code", 17, qvID._Unit, 0, UpdateQVUnitList, "UpdateQVUnitList");
            // The same code change also copies the classification byte of the chosen slot onto the
            // mapped variable's classification.
            _offlineDataset.AddReferenceRule("primary_variable_code", 17, pvID._Classification, 0, UpdatePVClassification, "UpdatePVClassification");
            _offlineDataset.AddReferenceRule("secondary_variable_code", 17, svID._Classification, 0, UpdateSVClassification, "UpdateSVClassification");
            _offlineDataset.AddReferenceRule("tertiary_variable_code", 17, tvID._Classification, 0, UpdateTVClassification, "UpdateTVClassification");
            _offlineDataset.AddReferenceRule("quaternary_variable_code", 17, qvID._Classification, 0, UpdateQVClassification, "UpdateQVClassification");

            // A slot's classification change re-runs all eight mapped-variable updates, because
            // any mapped variable may point at this slot. Each callback looks up which slot its
            // variable maps to and recomputes from that slot.
            for (int i = 0; i < 6; i++)
            {
                _offlineDataset.AddReferenceRule(DvID[i]._Classification, 17, pvID._Unit, 0, UpdatePVUnitList, "UpdatePVUnitList");
                _offlineDataset.AddReferenceRule(DvID[i]._Classification, 17, svID._Unit, 0, UpdateSVUnitList, "UpdateSVUnitList");
                _offlineDataset.AddReferenceRule(DvID[i]._Classification, 17, tvID._Unit, 0, UpdateTVUnitList, "UpdateTVUnitList");
                _offlineDataset.AddReferenceRule(DvID[i]._Classification, 17, qvID._Unit, 0, UpdateQVUnitList, "UpdateQVUnitList");
                _offlineDataset.AddReferenceRule(DvID[i]._Classification, 17, pvID._Classification, 0, UpdatePVClassification, "UpdatePVClassification");
                _offlineDataset.AddReferenceRule(DvID[i]._Classification, 17, svID._Classification, 0, UpdateSVClassification, "UpdateSVClassification");
                _offlineDataset.AddReferenceRule(DvID[i]._Classification, 17, tvID._Classification, 0, UpdateTVClassification, "UpdateTVClassification");
                _offlineDataset.AddReferenceRule(DvID[i]._Classification, 17, qvID._Classification, 0, UpdateQVClassification, "UpdateQVClassification");

                // The slot's own unit list and default-unit list are rebuilt from the new
                // classification value carried by the changed parameter.
                _offlineDataset.AddReferenceRule(DvID[i]._Classification, 17, DvID[i]._Unit, 0, UpdateDVUnitList, $"UpdateDV{i}UnitList");
                _offlineDataset.AddReferenceRule(DvID[i]._Classification, 17, DvID[i]._default_unit, 0, UpdateDVUnitList, $"UpdateDV{i}DefaultUnitList");

                //List of PVLSL, PVUSL, PVMinimumSpan, PVURV, PVLRV does update for parameter change cascading to update entire list of variable
                _offlineDataset.AddReferenceRule(DvID[i]._Unit, 17, DvID[i]._LSL, 0, UpdateByUnitChange, $"UpdateByUnitChange{i}LSL");
                // Classification changes also reach the limits and range values, because a new
                // class replaces the unit list and can therefore change the selected unit.
                _offlineDataset.AddReferenceRule(DvID[i]._Classification, 17, DvID[i]._LSL, 0, UpdateByUnitChange, $"UpdateByUnitChange{i}LSL");
                _offlineDataset.AddReferenceRule(DvID[i]._Unit, 17, DvID[i]._USL, 0, UpdateByUnitChange, $"UpdateByUnitChange{i}USL");
                _offlineDataset.AddReferenceRule(DvID[i]._Classification, 17, DvID[i]._USL, 0, UpdateByUnitChange, $"UpdateByUnitChange{i}USL");
                _offlineDataset.AddReferenceRule(DvID[i]._Unit, 17, DvID[i]._LRV, 0, UpdateByUnitChange, $"UpdateByUnitChange{i}LRV");
                _offlineDataset.AddReferenceRule(DvID[i]._Classification, 17, DvID[i]._LRV, 0, UpdateByUnitChange, $"UpdateByUnitChange{i}LRV");
                _offlineDataset.AddReferenceRule(DvID[i]._Unit, 17, DvID[i]._URV, 0, UpdateByUnitChange, $"UpdateByUnitChange{i}URV");
                _offlineDataset.AddReferenceRule(DvID[i]._Classification, 17, DvID[i]._URV, 0, UpdateByUnitChange, $"UpdateByUnitChange{i}URV");
                // A change to LSL or USL recomputes the minimum span's bounds from their
                // difference.
                _offlineDataset.AddReferenceRule(DvID[i]._LSL, 17, DvID[i]._MinimumSpan, 0, UpdateMinimumSpanValue, $"UpdateMinimumSpanValue{i}MinimumSpan");
                _offlineDataset.AddReferenceRule(DvID[i]._USL, 17, DvID[i]._MinimumSpan, 0, UpdateMinimumSpanValue, $"UpdateMinimumSpanValue{i}MinimumSpan");

                // The bounds are also rerun when a limit's unit caption is restamped. This way
                // they are recomputed once both limits carry the same unit after a unit change,
                // since UpdateMinimumSpanValue waits while the two captions differ.
                _offlineDataset.AddReferenceRule(DvID[i]._LSL, (ushort)ParameterPropertyId.SelectedEnumerationCaption, DvID[i]._MinimumSpan, 0, UpdateMinimumSpanValue, $"UpdateMinimumSpanValue{i}MinimumSpan");
                _offlineDataset.AddReferenceRule(DvID[i]._USL, (ushort)ParameterPropertyId.SelectedEnumerationCaption, DvID[i]._MinimumSpan, 0, UpdateMinimumSpanValue, $"UpdateMinimumSpanValue{i}MinimumSpan");

                // The minimum span goes through UpdateByUnitChange1 so that it is converted on
                // unit or class changes and also re-clamped when its own bounds move.
                _offlineDataset.AddReferenceRule(DvID[i]._Unit, 17, DvID[i]._MinimumSpan, 0, UpdateByUnitChange1, $"UpdateByUnitChange{i}MinimumSpan1");
                _offlineDataset.AddReferenceRule(DvID[i]._Classification, 17, DvID[i]._MinimumSpan, 0, UpdateByUnitChange1, $"UpdateByUnitChange{i}MinimumSpan1");
                // Here the span watches its own ValueMin and ValueMax, so the bound changes made
                // by UpdateMinimumSpanValue pull the span's value back inside them.
                _offlineDataset.AddReferenceRule(DvID[i]._MinimumSpan, (ushort)ParameterPropertyId.ValueMin, DvID[i]._MinimumSpan, 0, UpdateByUnitChange1, $"UpdateByUnitChange{i}MinimumSpan1");
                _offlineDataset.AddReferenceRule(DvID[i]._MinimumSpan, (ushort)ParameterPropertyId.ValueMax, DvID[i]._MinimumSpan, 0, UpdateByUnitChange1, $"UpdateByUnitChange{i}MinimumSpan1");

                // The values of USL and LSL become the upper and lower bounds of both URV and LRV
                // of the same slot.
                _offlineDataset.AddReferenceRule(DvID[i]._USL, 17, DvID[i]._URV, 0, UpdateURVLRVMaxMinValueByLSLUSL, $"UpdateURVLRVMaxMinValueByLSLUSL{i}URV");
                _offlineDataset.AddReferenceRule(DvID[i]._LSL, 17, DvID[i]._URV, 0, UpdateURVLRVMaxMinValueByLSLUSL, $"UpdateURVLRVMaxMinValueByLSLUSL{i}URV");
                _offlineDataset.AddReferenceRule(DvID[i]._USL, 17, DvID[i]._LRV, 0, UpdateURVLRVMaxMinValueByLSLUSL, $"UpdateURVLRVMaxMinValueByLSLUSL{i}URV");
                _offlineDataset.AddReferenceRule(DvID[i]._LSL, 17, DvID[i]._LRV, 0, UpdateURVLRVMaxMinValueByLSLUSL, $"UpdateURVLRVMaxMinValueByLSLUSL{i}URV");
            }            
        }
        #endregion

        #region Methods

        /// <summary>
        /// Copies the changed limit's value onto the target as a bound. A USL change writes
        /// property 18, which the span checks below read as the upper bound; an LSL change writes
        /// 19, the lower bound. Example: setting USL of slot 1 to 250 gives URV and LRV of slot 1 a
        /// property 18 of 250, while their own values are left as they were.
        /// </summary>
        private void UpdateURVLRVMaxMinValueByLSLUSL(PropertyChangedInfo propertyChangedInfo, IEnumerable<IParameter> referencingParameters, IParameter targetParameter, ushort targetPropertyId, object state)
        {
            // The slot is needed only to tell whether the source is that slot's USL or its LSL;
            // GetDeviceVariableCode throws for an id outside the six slots.
            int code = GetDeviceVariableCode(propertyChangedInfo.Parameter.Id);
            float iValue = ((IPropertyAccessor)propertyChangedInfo.Parameter).GetProperty<float>(17);
            if (propertyChangedInfo.Parameter.Id == DvID[code]._USL)
                ((IPropertyAccessor)targetParameter).SetProperty<float>(18, iValue);
            if (propertyChangedInfo.Parameter.Id == DvID[code]._LSL)
                ((IPropertyAccessor)targetParameter).SetProperty<float>(19, iValue);
        }

        /// <summary>
        /// Converts a limit or range value from the unit it was last shown in to the unit now
        /// selected for its slot. The target's SelectedEnumerationCaption holds that old unit, so
        /// it is read first and then overwritten with the new unit's caption before any conversion,
        /// which leaves the caption current on every later exit.
        /// </summary>
        private void UpdateByUnitChange(PropertyChangedInfo propertyChangedInfo, IEnumerable<IParameter> referencingParameters, IParameter targetParameter, ushort targetPropertyId, object state)
        {
            ResourceToken originalUnitResourceToken = ((IPropertyAccessor)targetParameter).GetProperty<ResourceToken>((ushort)ParameterPropertyId.SelectedEnumerationCaption);
            int dvIndex = GetDeviceVariableCode(propertyChangedInfo.Parameter.Id);
            // Single requires exactly one referencing parameter with the slot's unit id and throws
            // otherwise. The selected entry is the one whose Value matches the unit parameter's
            // current Value; if there is none, the target is left wholly unchanged.
            var unitParam = referencingParameters.Single(p => p.Id.Equals(DvID[dvIndex]._Unit));
            var enumUnitParameter = unitParam as IEnumerationProperties;
            var selectedUnitEntry = enumUnitParameter.Entries.FirstOrDefault(entry => entry.Value == enumUnitParameter.Value);
            if (selectedUnitEntry == null)
                return;
            ((IPropertyAccessor)targetParameter).SetProperty<ResourceToken>((ushort)ParameterPropertyId.SelectedEnumerationCaption, selectedUnitEntry.Caption);

            // An empty old caption means the target has never been stamped with a unit. The value
            // is then taken as already being in the new unit, and only the caption is set.
            if (string.IsNullOrEmpty(originalUnitResourceToken.Token))
                return;
            var variableClassParam = referencingParameters.Single(p => p.Id.Equals(DvID[dvIndex]._Classification));
            byte variableClassValue = ((IPropertyAccessor)variableClassParam).GetProperty<byte>(17);
            // The old unit is looked up by its caption in the current entry list. After a
            // classification change has replaced that list, the old caption may be absent, and the
            // value then stays unconverted under the new caption.
            var originalEnumEntry = enumUnitParameter.Entries.FirstOrDefault(entry => entry.Caption.Equals(originalUnitResourceToken));
            if (originalEnumEntry == null)
                return;
            float sourceValue = ((IPropertyAccessor)targetParameter).GetProperty<float>(17);
            // DevUnitChangeMethod receives the slot's class byte, the old unit's value, the number
            // being converted and the new unit's value; its result overwrites property 17.
            float destValue = DevUnitChange.DevUnitChangeMethod(variableClassValue, originalEnumEntry.Value, sourceValue, enumUnitParameter.Value);
            // A minimum span converted outside its bounds (19 as lower, 18 as upper) falls back to
            // the lower bound. Example: with bounds 0.01 to 100, a converted value of 250 becomes
            // 0.01.
            if (targetParameter.Id == DvID[dvIndex]._MinimumSpan)
            {
                float minSpan = ((IPropertyAccessor)targetParameter).GetProperty<float>(19);
                float maxSpan = ((IPropertyAccessor)targetParameter).GetProperty<float>(18);
                if (destValue < minSpan || destValue > maxSpan)
                    destValue = minSpan;
            }
            ((IPropertyAccessor)targetParameter).SetProperty<float>(17, destValue);
        }

        /// <summary>
        /// Performs the same conversion as UpdateByUnitChange, but is registered only for
        /// minimum-span targets and clamps differently depending on which property change fired the
        /// rule. When it fires from the span's own ValueMin or ValueMax change,
        /// GetDeviceVariableCode resolves the span's id to its slot. The old and new captions then
        /// match unless the unit moved since the last stamp.
        /// </summary>
        private void UpdateByUnitChange1(PropertyChangedInfo propertyChangedInfo, IEnumerable<IParameter> referencingParameters, IParameter targetParameter, ushort targetPropertyId, object state)
        {
            ResourceToken originalUnitResourceToken = ((IPropertyAccessor)targetParameter).GetProperty<ResourceToken>((ushort)ParameterPropertyId.SelectedEnumerationCaption);
            int dvIndex = GetDeviceVariableCode(propertyChangedInfo.Parameter.Id);
            var unitParam = referencingParameters.Single(p => p.Id.Equals(DvID[dvIndex]._Unit));
            var enumUnitParameter = unitParam as IEnumerationProperties;
            var selectedUnitEntry = enumUnitParameter.Entries.FirstOrDefault(entry => entry.Value == enumUnitParameter.Value);
            if (selectedUnitEntry == null)
                return;
            ((IPropertyAccessor)targetParameter).SetProperty<ResourceToken>((ushort)ParameterPropertyId.SelectedEnumerationCaption, selectedUnitEntry.Caption);

            // As in UpdateByUnitChange, a span that was never stamped only receives the caption
            // and keeps its value unclamped.
            if (string.IsNullOrEmpty(originalUnitResourceToken.Token))
                return;
            var variableClassParam = referencingParameters.Single(p => p.Id.Equals(DvID[dvIndex]._Classification));
            byte variableClassValue = ((IPropertyAccessor)variableClassParam).GetProperty<byte>(17);
            var originalEnumEntry = enumUnitParameter.Entries.FirstOrDefault(entry => entry.Caption.Equals(originalUnitResourceToken));
            if (originalEnumEntry == null)
                return;
            float sourceValue = ((IPropertyAccessor)targetParameter).GetProperty<float>(17);
            float destValue = DevUnitChange.DevUnitChangeMethod(variableClassValue, originalEnumEntry.Value, sourceValue, enumUnitParameter.Value);
            if (targetParameter.Id == DvID[dvIndex]._MinimumSpan)
            {
                float minSpan = ((IPropertyAccessor)targetParameter).GetProperty<float>(19);
                float maxSpan = ((IPropertyAccessor)targetParameter).GetProperty<float>(18);
                // When the rule fired because the span's ValueMin changed and the converted
                // value is below the new minimum, the value is pinned to the minimum (likewise
                // for ValueMax and the maximum); otherwise an out-of-range value is left as
                // converted in this branch.
                if (propertyChangedInfo.PropertyId == (ushort)ParameterPropertyId.ValueMin && destValue < minSpan) 
                { 
                    // Example: LSL 0 and USL 10000 make ValueMin 1 (10000 times 0.0001), so a span
                    // of 0.5 becomes 1.
                    destValue = minSpan;
                }
                else if (propertyChangedInfo.PropertyId == (ushort)ParameterPropertyId.ValueMax && destValue > maxSpan)
                {
                    // Example: lowering USL so that ValueMax drops to 20 turns a span of 50 into
                    // 20.
                    destValue = maxSpan; 
                }
                else if ((destValue < minSpan || destValue > maxSpan) 
                    && propertyChangedInfo.PropertyId!= (ushort)ParameterPropertyId.ValueMax
                    && propertyChangedInfo.PropertyId != (ushort)ParameterPropertyId.ValueMin)
                {
                    // A unit or class change that lands outside the bounds resets the span to the
                    // lower bound, as UpdateByUnitChange does.
                    destValue = minSpan;
                }
            }
            ((IPropertyAccessor)targetParameter).SetProperty<float>(17, destValue);
        }

        /// <summary>
        /// Sets the minimum span's bounds from the slot's limits: property 18 gets USL minus LSL
        /// and property 19 gets one ten-thousandth of that. Example: LSL -50 and USL 150 give 200
        /// and 0.02. Nothing is written unless both limits are among the referencing parameters,
        /// both carry a non-empty unit caption and the two tokens match, so limits caught
        /// mid-conversion in different units never produce a mixed difference.
        /// </summary>
        private void UpdateMinimumSpanValue(PropertyChangedInfo propertyChangedInfo, IEnumerable<IParameter> referencingParameters, IParameter targetParameter, ushort targetPropertyId, object state)
        {
            int dvIndex = GetDeviceVariableCode(propertyChangedInfo.Parameter.Id);
            if (dvIndex < 0 || dvIndex > 6)
                return;

            IParameter lslParam = GetParameterById(referencingParameters, DvID[dvIndex]._LSL);
            if (lslParam == null || !HasValidUnit(lslParam))
                return;
            ResourceToken lslUnit = ((IPropertyAccessor)lslParam).GetProperty<ResourceToken>((ushort)ParameterPropertyId.SelectedEnumerationCaption);
            IParameter uslParam = GetParameterById(referencingParameters, DvID[dvIndex]._USL);
            if (uslParam == null || !HasValidUnit(uslParam))
                return;
            ResourceToken uslUnit = ((IPropertyAccessor)uslParam).GetProperty<ResourceToken>((ushort)ParameterPropertyId.SelectedEnumerationCaption);

            if (!lslUnit.Token.Equals(uslUnit.Token))
                return;

            float lslValue = ((IPropertyAccessor)lslParam).GetProperty<float>(17);
            float uslValue = ((IPropertyAccessor)uslParam).GetProperty<float>(17);
            ((IPropertyAccessor)targetParameter).SetProperty<float>(18, (uslValue - lslValue));
            ((IPropertyAccessor)targetParameter).SetProperty<float>(19, (uslValue - lslValue) * 0.0001f);
        }

        /// <summary>
        /// Returns null when no parameter has the id, and callers treat that as nothing to do.
        /// </summary>
        private IParameter GetParameterById(IEnumerable<IParameter> parameters, object id)
        {
            return parameters.FirstOrDefault(p => p.Id.Equals(id));
        }

        /// <summary>
        /// A limit counts as having a unit once its SelectedEnumerationCaption token is non-empty,
        /// which UpdateByUnitChange sets on its first run.
        /// </summary>
        private bool HasValidUnit(IParameter parameter)
        {
            var resourceToken = ((IPropertyAccessor)parameter).GetProperty<ResourceToken>((ushort)ParameterPropertyId.SelectedEnumerationCaption);
            return !string.IsNullOrEmpty(resourceToken.Token);
        }

        /// <summary>
        /// Maps any of a slot's seven ids (unit, classification, LSL, USL, minimum span, LRV, URV)
        /// to its slot index 0 to 5 by linear search, and the first match wins. A null id throws
        /// ArgumentNullException, and an id belonging to no slot, such as a mapped variable's code,
        /// throws ArgumentException. Callers using it must therefore be registered only with slot
        /// ids as sources.
        /// </summary>
        private int GetDeviceVariableCode(string unitParamId)
        {
            if (unitParamId == null)
            {
                throw new ArgumentNullException("unitParamId", "Input parameter cannot be null.");
            }
            for (int i = 0; i < 6; i++)
            {
                string[] idList = { DvID[i]._Unit, DvID[i]._Classification, DvID[i]._LSL, DvID[i]._USL , DvID[i]._MinimumSpan, DvID[i]._LRV, DvID[i]._URV };
                foreach (string id in idList)
                {
                    if (id.Equals(unitParamId))
                    {
                        return i;
                    }
                }
            }

            throw new ArgumentException($"Invalid argument id: {unitParamId}");
        }

        /// <summary>
        /// Uses the changed classification's enumeration Value as the class code and rebuilds the
        /// target's unit list; a changed parameter that is not an enumeration is ignored. Example:
        /// if the class becomes 0x45, the target gets units_code_length_Entries, and if its current
        /// unit is not in that list it takes the entry at index 1.
        /// </summary>
        void UpdateDVUnitList(PropertyChangedInfo propertyChangedInfo, IEnumerable<IParameter> referencingParameters, IParameter targetParameter, ushort targetPropertyId, object state)
        {
            var p = propertyChangedInfo.Parameter as IEnumerationProperties;
            if (null != p)
            {
                int iVariableCode = p.Value;
                UpdateUnitListByClass(iVariableCode, targetParameter);
            }
        }

        /// <summary>
        /// These four wrappers differ only in which mapped variable's code parameter they read; the
        /// classification wrappers below follow the same shape.
        /// </summary>
        private void UpdatePVUnitList(PropertyChangedInfo propertyChangedInfo, IEnumerable<IParameter> referencingParameters, IParameter targetParameter, ushort targetPropertyId, object state)
        {           
            UpdateUnitListInternal(referencingParameters, targetParameter, "primary_variable_code");
        }

        private void UpdateSVUnitList(PropertyChangedInfo propertyChangedInfo, IEnumerable<IParameter> referencingParameters, IParameter targetParameter, ushort targetPropertyId, object state)
        {
            UpdateUnitListInternal(referencingParameters, targetParameter, "secondary_variable_code");
        }

        private void UpdateTVUnitList(PropertyChangedInfo propertyChangedInfo, IEnumerable<IParameter> referencingParameters, IParameter targetParameter, ushort targetPropertyId, object state)
        {
            UpdateUnitListInternal(referencingParameters, targetParameter, "tertiary_variable_code");
        }

        private void UpdateQVUnitList(PropertyChangedInfo propertyChangedInfo, IEnumerable<IParameter> referencingParameters, IParameter targetParameter, ushort targetPropertyId, object state)
        {
            UpdateUnitListInternal(referencingParameters, targetParameter, "quaternary_variable_code");
        }

        /// <summary>
        /// Follows a mapped variable's code (property 17, read as a byte) to the slot it names and
        /// rebuilds the target's unit list from that slot's class. Example: code 3 with DvID[3]
        /// classed 0x41 gives the pressure entries, falling back to index 0x0B (the twelfth entry)
        /// if the current unit is absent. Codes of 6 and above leave the list alone.
        /// </summary>
        private void UpdateUnitListInternal(IEnumerable<IParameter> referencingParameters, IParameter targetParameter, object variableCodeId)
        {
            try
            {
                // First throws InvalidOperationException when the code parameter or the slot's
                // classification is not among the referencing parameters; the catch below then
                // skips the update silently.
                var variableCodeParam = referencingParameters.First(parameter => parameter.Id.Equals(variableCodeId));
                byte Code = ((IPropertyAccessor)variableCodeParam).GetProperty<byte>(17);
                if (Code < 6)
                {
                    var variableClassParam = referencingParameters.First(parameter => parameter.Id.Equals(DvID[Code]._Classification));

                    byte Class = ((IPropertyAccessor)variableClassParam).GetProperty<byte>(17);
                    UpdateUnitListByClass(Class, targetParameter);
                }
            }
            catch(System.InvalidOperationException ex) { }
        }

        private void UpdatePVClassification(PropertyChangedInfo propertyChangedInfo, IEnumerable<IParameter> referencingParameters, IParameter targetParameter, ushort targetPropertyId, object state)
        {
            UpdateClassificationInternal(referencingParameters, targetParameter, "primary_variable_code");
        }

        private void UpdateSVClassification(PropertyChangedInfo propertyChangedInfo, IEnumerable<IParameter> referencingParameters, IParameter targetParameter, ushort targetPropertyId, object state)
        {
            UpdateClassificationInternal(referencingParameters, targetParameter, "secondary_variable_code");
        }

        private void UpdateTVClassification(PropertyChangedInfo propertyChangedInfo, IEnumerable<IParameter> referencingParameters, IParameter targetParameter, ushort targetPropertyId, object state)
        {
            UpdateClassificationInternal(referencingParameters, targetParameter, "tertiary_variable_code");
        }

        private void UpdateQVClassification(PropertyChangedInfo propertyChangedInfo, IEnumerable<IParameter> referencingParameters, IParameter targetParameter, ushort targetPropertyId, object state)
        {
            UpdateClassificationInternal(referencingParameters, targetParameter, "quaternary_variable_code");
        }

        /// <summary>
        /// Uses the same lookup as UpdateUnitListInternal, but copies the slot's class byte onto
        /// the target's property 17 instead of rebuilding a list. Codes of 6 or more, and missing
        /// parameters, leave the target unchanged.
        /// </summary>
        private void UpdateClassificationInternal(IEnumerable<IParameter> referencingParameters, IParameter targetParameter, string variableCodeId)
        {
            try
            {
                var variableCodeParam = referencingParameters.First(parameter => parameter.Id.Equals(variableCodeId));
                byte Code = ((IPropertyAccessor)variableCodeParam).GetProperty<byte>(17);
                if (Code < 6)
                {
                    var sourceClassParam = referencingParameters.First(parameter => parameter.Id.Equals(DvID[Code]._Classification));

                    byte Class = ((IPropertyAccessor)sourceClassParam).GetProperty<byte>(17);
                    ((IPropertyAccessor)targetParameter).SetProperty<byte>(17, Class);
                }
            }
            catch(System.InvalidOperationException ex) { }
        }

        /// <summary>
        /// Replaces the target's entries with the given list and keeps its current value if any
        /// entry holds it. Otherwise num is an index into the list, not a unit value, and the value
        /// becomes list[num].Value. A list of 4 with num 5 throws ArgumentException after Entries
        /// has already been replaced, and this is not the exception type the wrappers above catch.
        /// Targets that are not enumerations are left untouched.
        /// </summary>
        private void UpdateEnumProperty(List<EnumerationEntry> list, IParameter targetParameter, ushort num)
        {
            if (targetParameter is IEnumerationProperties baseProperties)
            {
                baseProperties.Entries = list;
                bool containsValue = list.Any(entry => entry.Value.Equals(baseProperties.Value));
                if (!containsValue)
                {
                    if (num < list.Count) 
                        baseProperties.Value = list[num].Value;
                    else
                        throw new ArgumentException($"Index {num} is out of the valid range of the list.");
                }
            }
        }

        /// <summary>
        /// Picks the unit table for a class code together with the fallback index used when the
        /// target's unit is not in that table. Codes with no case, for example 0x4C, 0x5B to 0x5F,
        /// or 0x62, leave the target's entries and value as they were.
        /// </summary>
        private void UpdateUnitListByClass(int Class, IParameter targetParameter)
        {
            switch (Class)
            {
                case 0x00:
                    // Class 0x00 takes the general units_code_Entries table rather than a
                    // class-specific one.
                    UpdateEnumProperty(Table25Help.units_code_Entries, targetParameter, 0x00);
                    break;
                case 0x40:
                    UpdateEnumProperty(Table25Help.units_code_temperature_Entries, targetParameter, 0x00);
                    break;
                case 0x41:
                    // Each fallback index must be below its table's length, or UpdateEnumProperty
                    // throws; 0x0B here needs at least twelve entries.
                    UpdateEnumProperty(Table25Help.units_code_pressure_Entries, targetParameter, 0x0B);
                    break;
                case 0x42:
                    UpdateEnumProperty(Table25Help.units_code_volumetric_flow_Entries, targetParameter, 0x0B);
                    break;
                case 0x43:
                    UpdateEnumProperty(Table25Help.units_code_velocity_Entries, targetParameter, 0x01);
                    break;
                case 0x44:
                    UpdateEnumProperty(Table25Help.units_code_volume_Entries, targetParameter, 0x03);
                    break;
                case 0x45:
                    UpdateEnumProperty(Table25Help.units_code_length_Entries, targetParameter, 0x01);
                    break;
                case 0x46:
                    UpdateEnumProperty(Table25Help.units_code_time_Entries, targetParameter, 0x01);
                    break;
                case 0x47:
                    UpdateEnumProperty(Table25Help.units_code_mass_Entries, targetParameter, 0x01);
                    break;
                case 0x48:
                    UpdateEnumProperty(Table25Help.units_code_mass_flow_Entries, targetParameter, 0x05);
                    break;
                case 0x49:
                    UpdateEnumProperty(Table25Help.units_code_mass_per_volume_Entries, targetParameter, 0x02);
                    break;
                case 0x4a:
                    UpdateEnumProperty(Table25Help.units_code_viscosity_Entries, targetParameter, 0x01);
                    break;
                case 0x4b:
                    UpdateEnumProperty(Table25Help.units_code_angular_velocity_Entries, targetParameter, 0x00);
                    break;
                case 0x4d:
                    UpdateEnumProperty(Table25Help.units_code_energy_Entries, targetParameter, 0x00);
                    break;
                case 0x4e:
                    UpdateEnumProperty(Table25Help.units_code_force_Entries, targetParameter, 0x00);
                    break;
                case 0x4f:
                    UpdateEnumProperty(Table25Help.units_code_power_Entries, targetParameter, 0x05);
                    break;
                case 0x50:
                    UpdateEnumProperty(Table25Help.units_code_frequency_Entries, targetParameter, 0x00);
                    break;
                case 0x51:
                    UpdateEnumProperty(Table25Help.units_code_analytical_Entries, targetParameter, 0x00);
                    break;
                case 0x52:
                    UpdateEnumProperty(Table25Help.units_code_capacitance_Entries, targetParameter, 0x00);
                    break;
                case 0x53:
                    UpdateEnumProperty(Table25Help.units_code_emf_Entries, targetParameter, 0x00);
                    break;
                case 0x54:
                    UpdateEnumProperty(Table25Help.units_code_current_Entries, targetParameter, 0x00);
                    break;
                case 0x55:
                    UpdateEnumProperty(Table25Help.units_code_resistance_Entries, targetParameter, 0x00);
                    break;
                case 0x56:
                    UpdateEnumProperty(Table25Help.units_code_angle_Entries, targetParameter, 0x01);
                    break;
                case 0x57:
                    UpdateEnumProperty(Table25Help.units_code_conductance_Entries, targetParameter, 0x00);
                    break;
                case 0x58:
                    UpdateEnumProperty(Table25Help.units_code_volume_per_volume_Entries, targetParameter, 0x00);
                    break;
                case 0x59:
                    UpdateEnumProperty(Table25Help.units_code_volume_per_mass_Entries, targetParameter, 0x00);
                    break;
                case 0x5a:
                    UpdateEnumProperty(Table25Help.units_code_concentration_Entries, targetParameter, 0x00);
                    break;
                case 0x60:
                    UpdateEnumProperty(Table25Help.units_code_acceleration_Entries, targetParameter, 0x02);
                    break;
                case 0x61:
                    UpdateEnumProperty(Table25Help.units_code_turbidity_Entries, targetParameter, 0x00);
                    break;
                case 0x63:
                    UpdateEnumProperty(Table25Help.units_code_volumetric_gas_per_second_Entries, targetParameter, 0x04);
                    break;
                case 0x64:
                    UpdateEnumProperty(Table25Help.units_code_volumetric_gas_per_minute_Entries, targetParameter, 0x04);
                    break;
                case 0x65:
                    UpdateEnumProperty(Table25Help.units_code_volumetric_gas_per_hour_Entries, targetParameter, 0x04);
                    break;
                case 0x66:
                    UpdateEnumProperty(Table25Help.units_code_volumetric_gas_per_day_Entries, targetParameter, 0x04);
                    break;
                case 0x67:
                    UpdateEnumProperty(Table25Help.units_code_volumetric_liquid_flow_per_second_Entries, targetParameter, 0x03);
                    break;
                case 0x68:
                    UpdateEnumProperty(Table25Help.units_code_volumetric_liquid_flow_per_minute_Entries, targetParameter, 0x03);
                    break;
                case 0x69:
                    UpdateEnumProperty(Table25Help.units_code_volumetric_liquid_flow_per_hour_Entries, targetParameter, 0x03);
                    break;
                case 0x6A:
                    UpdateEnumProperty(Table25Help.units_code_volumetric_liquid_flow_per_day_Entries, targetParameter, 0x03);
                    break;
                case 0x6B:
                    UpdateEnumProperty(Table25Help.units_code_thermal_expansion_Entries, targetParameter, 0x01);
                    break;
                case 0x6C:
                    UpdateEnumProperty(Table25Help.units_code_volumetric_energy_density_Entries, targetParameter, 0x00);
                    break;
                case 0x6D:
                    UpdateEnumProperty(Table25Help.units_code_mass_energy_density_Entries, targetParameter, 0x00);
                    break;
                case 0x6E:
                    UpdateEnumProperty(Table25Help.units_code_torque_Entries, targetParameter, 0x00);
                    break;
                case 0x6F:
                    UpdateEnumProperty(Table25Help.units_code_miscellaneous_Entries, targetParameter, 0x00);
                    break;
                case 0x70:
                    UpdateEnumProperty(Table25Help.units_code_torsional_stiffness_Entries, targetParameter, 0x01);
                    break;
                case 0x71:
                    UpdateEnumProperty(Table25Help.units_code_linear_stiffness_Entries, targetParameter, 0x01);
                    break;
            }

        }
        #endregion
    }
}
