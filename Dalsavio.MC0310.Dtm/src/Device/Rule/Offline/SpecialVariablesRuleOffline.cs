/*
 * Keeps offline parameters' editability and float limits in step with other parameters by
 * registering reference rules on the offline dataset. For six device variables, each Id taken from
 * DeviceVariableID(i) is tied to operation_mode, and the lower and upper register address Ids are
 * also tied to primary_variable_code and pv_range_source. Device-wide modbus and status parameters
 * follow operation_mode, while the four alarm and saturation currents bound each other in pairs.
 * Each callback reads its inputs and then writes either IsEditable or FloatMinimumValue and
 * FloatMaximumValue on the target. DvID is filled in the constructor and shared by
 * SetupReferenceRule and GetDeviceVariableCode.
 */
using Dalsavio.G0310.Dtm.Shared.VariableID.CommonCommandVariableID;
using SydaRio.DtmManager.Parameter;
using SydaRio.DtmManager.Parameter.Interfaces.Base;
using SydaRio.DtmManager.Parameter.Rules;
using SydaRio.DtmManager.Parameter.Types;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Dalsavio.MC0310.Dtm.Device.Rule.Offline
{
    internal class SpecialVariablesRuleOffline : RuleBaseOffline
    {
        /// <summary>
        /// Holds one DeviceVariableID per device variable, indexed 0 to 5. The loops in the
        /// constructor, SetupReferenceRule and GetDeviceVariableCode each hard-code 6, so changing
        /// the number of variables means changing all of them together.
        /// </summary>
        private readonly DeviceVariableID[] DvID = new DeviceVariableID[6];
        public SpecialVariablesRuleOffline(OfflineDataset offlineDataset) : base(offlineDataset)
        {
            // Every slot is filled here, before any rule setup reads DvID. Its members are used as
            // the parameter Id strings for variable i.
            for (var i = 0; i < 6; i++)
            {
                DvID[i] = new DeviceVariableID(i);
            }
        }

        /// <summary>
        /// Each call names a source parameter and property, a target parameter and property, a
        /// callback and a rule name. The rule names for MinimumSpan and for the register address
        /// rules include the variable index; the other rule names are shared.
        /// </summary>
        public override void SetupReferenceRule()
        {
            for (var i = 0; i < 6; i++)
            {
                _offlineDataset.AddReferenceRule("operation_mode", Properties.EnumerationIndex, DvID[i]._Classification, Properties.KnownELProperty, UpdateTargetParamWritePropertyRule, "UpdateTargetParamWriteProperty");
                _offlineDataset.AddReferenceRule("operation_mode", Properties.EnumerationIndex, DvID[i]._Unit, Properties.KnownELProperty, UpdateTargetParamWritePropertyRule, "UpdateTargetParamWriteProperty");
                _offlineDataset.AddReferenceRule("operation_mode", Properties.EnumerationIndex, DvID[i]._USL, Properties.KnownELProperty, UpdateTargetParamWritePropertyRule, "UpdateTargetParamWriteProperty");
                _offlineDataset.AddReferenceRule("operation_mode", Properties.EnumerationIndex, DvID[i]._LSL, Properties.KnownELProperty, UpdateTargetParamWritePropertyRule, "UpdateTargetParamWriteProperty");
                // Uses the same callback as its neighbours, so MinimumSpan editability follows
                // operation_mode like the rest. Only the rule name carries the index.
                _offlineDataset.AddReferenceRule("operation_mode", Properties.EnumerationIndex, DvID[i]._MinimumSpan, Properties.KnownELProperty, UpdateTargetParamWritePropertyRule, $"UpdateDV{i}MinimumSpanProperty");
                _offlineDataset.AddReferenceRule("operation_mode", Properties.EnumerationIndex, DvID[i]._URV, Properties.KnownELProperty, UpdateTargetParamWritePropertyRule, "UpdateTargetParamWriteProperty");
                _offlineDataset.AddReferenceRule("operation_mode", Properties.EnumerationIndex, DvID[i]._LRV, Properties.KnownELProperty, UpdateTargetParamWritePropertyRule, "UpdateTargetParamWriteProperty");
                _offlineDataset.AddReferenceRule("operation_mode", Properties.EnumerationIndex, DvID[i]._default_unit, Properties.KnownELProperty, UpdateTargetParamWritePropertyRule, "UpdateTargetParamWriteProperty");
                _offlineDataset.AddReferenceRule("operation_mode", Properties.EnumerationIndex, DvID[i]._modbus_fun_code, Properties.KnownELProperty, UpdateTargetParamWritePropertyRule, "UpdateTargetParamWriteProperty");
                _offlineDataset.AddReferenceRule("operation_mode", Properties.EnumerationIndex, DvID[i]._register_address, Properties.KnownELProperty, UpdateTargetParamWritePropertyRule, "UpdateTargetParamWriteProperty");
                _offlineDataset.AddReferenceRule("operation_mode", Properties.EnumerationIndex, DvID[i]._modbus_reg_data_type, Properties.KnownELProperty, UpdateTargetParamWritePropertyRule, "UpdateTargetParamWriteProperty");
                _offlineDataset.AddReferenceRule("operation_mode", Properties.EnumerationIndex, DvID[i]._scaling_factor, Properties.KnownELProperty, UpdateTargetParamWritePropertyRule, "UpdateTargetParamWriteProperty");
                // Each register address Id is registered against three sources: operation_mode,
                // primary_variable_code and pv_range_source. UpdateDVRangeWritePropertyRule looks
                // up all three with Single, which throws if any of them is absent from
                // referencingParameters or appears twice.
                _offlineDataset.AddReferenceRule("operation_mode", Properties.EnumerationIndex, DvID[i]._lower_register_address, Properties.KnownELProperty, UpdateDVRangeWritePropertyRule, $"UpdateDV{i}RangeWritePropertyRule");
                _offlineDataset.AddReferenceRule("primary_variable_code", Properties.EnumerationIndex, DvID[i]._lower_register_address, Properties.KnownELProperty, UpdateDVRangeWritePropertyRule, $"UpdateDV{i}RangeWritePropertyRule");
                _offlineDataset.AddReferenceRule("pv_range_source", Properties.EnumerationIndex, DvID[i]._lower_register_address, Properties.KnownELProperty, UpdateDVRangeWritePropertyRule, $"UpdateDV{i}RangeWritePropertyRule");
                _offlineDataset.AddReferenceRule("operation_mode", Properties.EnumerationIndex, DvID[i]._upper_register_address, Properties.KnownELProperty, UpdateDVRangeWritePropertyRule, $"UpdateDV{i}RangeWritePropertyRule");
                _offlineDataset.AddReferenceRule("primary_variable_code", Properties.EnumerationIndex, DvID[i]._upper_register_address, Properties.KnownELProperty, UpdateDVRangeWritePropertyRule, $"UpdateDV{i}RangeWritePropertyRule");
                _offlineDataset.AddReferenceRule("pv_range_source", Properties.EnumerationIndex, DvID[i]._upper_register_address, Properties.KnownELProperty, UpdateDVRangeWritePropertyRule, $"UpdateDV{i}RangeWritePropertyRule");
            }
            // These device-wide communication and status parameters depend on operation_mode
            // alone. They use the same enum-value-zero-means-editable callback as the per-variable
            // parameters.
            _offlineDataset.AddReferenceRule("operation_mode", Properties.EnumerationIndex, "modbus_Address", Properties.KnownELProperty, UpdateTargetParamWritePropertyRule, "UpdateTargetParamWriteProperty");
            _offlineDataset.AddReferenceRule("operation_mode", Properties.EnumerationIndex, "modbus_Baud_Rate", Properties.KnownELProperty, UpdateTargetParamWritePropertyRule, "UpdateTargetParamWriteProperty");
            _offlineDataset.AddReferenceRule("operation_mode", Properties.EnumerationIndex, "modbus_Data_Bits", Properties.KnownELProperty, UpdateTargetParamWritePropertyRule, "UpdateTargetParamWriteProperty");
            _offlineDataset.AddReferenceRule("operation_mode", Properties.EnumerationIndex, "modbus_Parity", Properties.KnownELProperty, UpdateTargetParamWritePropertyRule, "UpdateTargetParamWriteProperty");
            _offlineDataset.AddReferenceRule("operation_mode", Properties.EnumerationIndex, "modbus_Stop_Bits", Properties.KnownELProperty, UpdateTargetParamWritePropertyRule, "UpdateTargetParamWriteProperty");
            _offlineDataset.AddReferenceRule("operation_mode", Properties.EnumerationIndex, "modbus_CRC_Order", Properties.KnownELProperty, UpdateTargetParamWritePropertyRule, "UpdateTargetParamWriteProperty");
            _offlineDataset.AddReferenceRule("operation_mode", Properties.EnumerationIndex, "modbus_Frame_Idle_Time", Properties.KnownELProperty, UpdateTargetParamWritePropertyRule, "UpdateTargetParamWriteProperty");
            _offlineDataset.AddReferenceRule("operation_mode", Properties.EnumerationIndex, "device_status_register_address", Properties.KnownELProperty, UpdateTargetParamWritePropertyRule, "UpdateTargetParamWriteProperty");
            _offlineDataset.AddReferenceRule("operation_mode", Properties.EnumerationIndex, "device_status_bit_pattern", Properties.KnownELProperty, UpdateTargetParamWritePropertyRule, "UpdateTargetParamWriteProperty");
            _offlineDataset.AddReferenceRule("operation_mode", Properties.EnumerationIndex, "pv_range_source", Properties.KnownELProperty, UpdateTargetParamWritePropertyRule, "UpdateTargetParamWriteProperty");
            _offlineDataset.AddReferenceRule("operation_mode", Properties.EnumerationIndex, "pv_range_opt", Properties.KnownELProperty, UpdateTargetParamWritePropertyRule, "UpdateTargetParamWriteProperty");
            // The four current rules pair each alarm current with its saturation current in both
            // directions, so each of the four parameters gets its limits from its partner's
            // FloatValue. Each callback sets both the minimum and the maximum.
            _offlineDataset.AddReferenceRule("LowAlarmCurrent", Properties.FloatValue, "LowSaturationCurrent", Properties.KnownELProperty, UpdateLowSaturationCurrenteRule, "UpdateTargetParamMinimumValueRule");
            _offlineDataset.AddReferenceRule("HighAlarmCurrent", Properties.FloatValue, "HighSaturationCurrent", Properties.KnownELProperty, UpdateHighSaturationCurrentRule, "UpdateTargetParamMaximumValueRule");
            _offlineDataset.AddReferenceRule("LowSaturationCurrent", Properties.FloatValue, "LowAlarmCurrent", Properties.KnownELProperty, UpdateLowAlarmCurrentRule, "UpdateTargetParamMaximumValueRule");
            _offlineDataset.AddReferenceRule("HighSaturationCurrent", Properties.FloatValue, "HighAlarmCurrent", Properties.KnownELProperty, UpdateHighAlarmCurrentRule, "UpdateTargetParamMinimumValueRule");
        }

        /// <summary>
        /// Bounds HighAlarmCurrent from just above HighSaturationCurrent up to a fixed 22.999. For
        /// example, a high saturation current of 20.8 gives a range of about 20.801 to 22.999.
        /// Single throws unless HighSaturationCurrent appears exactly once among the referencing
        /// parameters.
        /// </summary>
        private void UpdateHighAlarmCurrentRule(PropertyChangedInfo propertyChangedInfo,
            IEnumerable<IParameter> referencingParameters, IParameter targetParameter, ushort targetPropertyId,
            object state)
        {
            var availableHighSaturationCurrent =
                referencingParameters.Single(parameter => parameter.Id == "HighSaturationCurrent");
            var HighSaturationCurrent = availableHighSaturationCurrent.GetProperty<float>(Properties.FloatValue);
            // The IBaseProperties check only gates the writes. SetProperty is still called on
            // targetParameter itself, and a target that lacks the interface is left unchanged.
            var baseProperties = targetParameter as IBaseProperties;
            if (baseProperties != null)
            {
                targetParameter.SetProperty(Properties.FloatMinimumValue, HighSaturationCurrent + 0.001f);
                targetParameter.SetProperty(Properties.FloatMaximumValue, 22.999f);
            }
        }

        /// <summary>
        /// Bounds LowAlarmCurrent from a fixed 3.201 up to just below LowSaturationCurrent. For
        /// example, a low saturation current of 3.9 gives a range of 3.201 to about 3.899.
        /// </summary>
        private void UpdateLowAlarmCurrentRule(PropertyChangedInfo propertyChangedInfo,
            IEnumerable<IParameter> referencingParameters, IParameter targetParameter, ushort targetPropertyId,
            object state)
        {
            var availableLowSaturationCurrent =
                referencingParameters.Single(parameter => parameter.Id == "LowSaturationCurrent");
            var LowSaturationCurrent = availableLowSaturationCurrent.GetProperty<float>(Properties.FloatValue);
            var baseProperties = targetParameter as IBaseProperties;
            if (baseProperties != null)
            {
                targetParameter.SetProperty(Properties.FloatMinimumValue, 3.201f);
                targetParameter.SetProperty(Properties.FloatMaximumValue, LowSaturationCurrent - 0.001f);
            }
        }

        /// <summary>
        /// Bounds HighSaturationCurrent from a fixed 20.001 up to just below HighAlarmCurrent. For
        /// example, a high alarm current of 21.0 gives 20.001 to about 20.999. Together with
        /// UpdateHighAlarmCurrentRule, this keeps at least 0.001 between the two values.
        /// </summary>
        private void UpdateHighSaturationCurrentRule(PropertyChangedInfo propertyChangedInfo,
            IEnumerable<IParameter> referencingParameters, IParameter targetParameter, ushort targetPropertyId,
            object state)
        {
            var availableHighAlarmCurrent =
                referencingParameters.Single(parameter => parameter.Id == "HighAlarmCurrent");
            var HighAlarmCurrent = availableHighAlarmCurrent.GetProperty<float>(Properties.FloatValue);
            var baseProperties = targetParameter as IBaseProperties;
            if (baseProperties != null)
            {
                targetParameter.SetProperty(Properties.FloatMinimumValue, 20.001f);
                targetParameter.SetProperty(Properties.FloatMaximumValue, HighAlarmCurrent - 0.001f);
            }
        }


        /// <summary>
        /// Bounds LowSaturationCurrent from just above LowAlarmCurrent up to a fixed 3.999. For
        /// example, a low alarm current of 3.6 gives about 3.601 to 3.999. This mirrors
        /// UpdateLowAlarmCurrentRule, so the alarm current stays below the saturation current.
        /// </summary>
        private void UpdateLowSaturationCurrenteRule(PropertyChangedInfo propertyChangedInfo,
            IEnumerable<IParameter> referencingParameters, IParameter targetParameter, ushort targetPropertyId,
            object state)
        {
            var availableLowAlarmCurrent =
                referencingParameters.Single(parameter => parameter.Id == "LowAlarmCurrent");
            var LowAlarmCurrent = availableLowAlarmCurrent.GetProperty<float>(Properties.FloatValue);
            var baseProperties = targetParameter as IBaseProperties;
            if (baseProperties != null)
            {
                targetParameter.SetProperty(Properties.FloatMinimumValue, LowAlarmCurrent + 0.001f);
                targetParameter.SetProperty(Properties.FloatMaximumValue, 3.999f);
            }
        }

        /// <summary>
        /// Decides whether a device variable's register address parameter is editable. Operation
        /// mode 1 locks it. Otherwise, pv_range_source 0 locks it; 1 unlocks it only when
        /// primary_variable_code equals the index of the variable that owns the target; any other
        /// value unlocks it. For example, mode 0, source 1, code 2 and target
        /// DvID[2]._upper_register_address make the target editable.
        /// </summary>
        private void UpdateDVRangeWritePropertyRule(PropertyChangedInfo propertyChangedInfo,
            IEnumerable<IParameter> referencingParameters, IParameter targetParameter, ushort targetPropertyId,
            object state)
        {
            // All three lookups run before any branch. Each Single therefore throws if its Id is
            // missing, even in cases where that value would not be used.
            var availablePrimaryVariableCodeParam =
                referencingParameters.Single(parameter => parameter.Id == "primary_variable_code");
            // This is read as a byte and compared below with the int index returned by
            // GetDeviceVariableCode.
            var primaryVariableCode =
                availablePrimaryVariableCodeParam.GetProperty<byte>(Properties.EnumerationIndex);

            var availableOperationModeParam = referencingParameters.Single(parameter => parameter.Id == "operation_mode");
            var operationMode = availableOperationModeParam.GetProperty<byte>(Properties.EnumerationIndex);

            var availablePvRangeSourceParam = referencingParameters.Single(parameter => parameter.Id == "pv_range_source");
            var pvRangeSource = availablePvRangeSourceParam.GetProperty<byte>(Properties.EnumerationIndex);
            if (operationMode == 1)
            {
                UpdateTargetParamWriteProperty(false, targetParameter);
            }
            else
            {
                if (pvRangeSource == 0)
                {
                    UpdateTargetParamWriteProperty(false, targetParameter);
                }
                else if (pvRangeSource == 1)
                {

                    // GetDeviceVariableCode maps the target's Id back to its index from 0 to 5. It
                    // throws ArgumentException if the target is not one of the lower or upper
                    // register address parameters.
                    if (primaryVariableCode == GetDeviceVariableCode(targetParameter.Id))
                    {
                        UpdateTargetParamWriteProperty(true, targetParameter);
                    }
                    else
                    {
                        UpdateTargetParamWriteProperty(false, targetParameter);
                    }
                }
                else
                {
                    UpdateTargetParamWriteProperty(true, targetParameter);
                }
            }
        }

        /// <summary>
        /// Reads the parameter whose property changed rather than referencingParameters. An
        /// enumeration value of 0 makes the target editable, and any other value makes it
        /// read-only. For example, operation_mode 1 locks the target, matching the mode-1 lock in
        /// UpdateDVRangeWritePropertyRule. If the changed parameter is not an enumeration, the
        /// target is left as it is.
        /// </summary>
        private void UpdateTargetParamWritePropertyRule(PropertyChangedInfo propertyChangedInfo,
       IEnumerable<IParameter> referencingParameters, IParameter targetParameter, ushort targetPropertyId,
       object state)
        {
            if (propertyChangedInfo.Parameter is IEnumerationProperties availableEnumProperties)
            {
                var enumSource = availableEnumProperties.Value;
                if (enumSource == 0)
                {
                    UpdateTargetParamWriteProperty(true, targetParameter);
                }
                else
                {
                    UpdateTargetParamWriteProperty(false, targetParameter);
                }
            }
        }

        /// <summary>
        /// Every editability decision in this class passes through here. Targets that do not
        /// implement IBaseProperties are skipped without error.
        /// </summary>
        private void UpdateTargetParamWriteProperty(bool property, IParameter targetParam)
        {
            if (targetParam is IBaseProperties baseProperties)
            {
                baseProperties.IsEditable = property;
            }
        }

        /// <summary>
        /// Performs a linear scan over the six variables, checking the lower address Id before the
        /// upper one, and returns the first index with a match. string.Equals here is an ordinal,
        /// case-sensitive comparison.
        /// </summary>
        private int GetDeviceVariableCode(string unitParamId)
        {
            // A null Id gets its own exception type here, separate from the ArgumentException
            // thrown for an Id that matches no variable.
            if (unitParamId == null)
                throw new ArgumentNullException("unitParamId", "Input parameter cannot be null.");

            for (var index = 0; index < 6; ++index)
            {
                var strArray = new string[2]
                {
                    DvID[index]._lower_register_address,
                    DvID[index]._upper_register_address
                };
                foreach (var str in strArray)
                {
                    if (str.Equals(unitParamId))
                        return index;
                }
            }

            // Reached only after all twelve address Ids have failed to match.
            throw new ArgumentException("Invalid argument id: " + unitParamId);
        }

        /// <summary>
        /// Replaces the target's enumeration entries and keeps the current value if any new entry
        /// has an equal Value. Otherwise it falls back to the entry at position num. For example,
        /// entries with values 0, 1 and 2, a current value of 5 and num 0 set the value to 0.
        /// </summary>
        private void UpdateEnumProperty(List<EnumerationEntry> list, IParameter targetParameter, ushort num)
        {
            if (targetParameter is IEnumerationProperties baseProperties)
            {
                baseProperties.Entries = list;
                // Uses Equals rather than ==, so the comparison follows the runtime type of the
                // entry values.
                var flag = list.Any(entry => entry.Value.Equals(baseProperties.Value));
                if (!flag)
                {
                    // With an empty list, no entry matches and no num passes this check, so the
                    // method always throws in that case. The entries have already been replaced
                    // before the throw.
                    if (num < list.Count)
                    {
                        baseProperties.Value = list[num].Value;
                    }
                    else
                    {
                        throw new System.ArgumentException($"Index {num} is out of the valid range of the list.");
                    }
                }
            }

        }
    }
}
