/*
 * Registers online dependency rules that lock or unlock device parameters according to the
 * operation mode, and keep the alarm and saturation currents ordered against each other.
 * SetupReferenceRule pairs source parameters with target parameters and a callback for each of six
 * device variables, a group of Modbus and range settings, and four current limits. The callbacks
 * share two helpers that set the editable, writeable and dynamic flags. The range callback maps a
 * target id back to its device-variable index through the DvID array built in the constructor, and
 * that index is compared with the primary variable code.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Dalsavio.G0310.Dtm.Shared.VariableID.CommonCommandVariableID;
using Dalsavio.G0310.Dtm.Shared.VariableID.SpecialCommandVariableID;
using SydaRio.DtmManager.Parameter.Interfaces.Base;
using SydaRio.DtmManager.Parameter.Rules;
using SydaRio.DtmManager.Parameter.Types;

namespace Dalsavio.MC0310.Dtm.Device.Rule.Online
{
    /// <summary>
    /// Rule set for the online dataset, whose rules are registered once through SetupReferenceRule
    /// and then applied by the callbacks below, each receiving the changed parameter, the
    /// referencing parameters and the target.
    /// </summary>
    class SpecialVariablesRuleOnline : RuleBaseOnline
    {
        /// <summary>
        /// One entry per device variable, where the array index is the device-variable number; the
        /// constructor, SetupReferenceRule and GetDeviceVariableCode each loop over a literal 6, so
        /// a size change must be made in all of them.
        /// </summary>
        readonly DeviceVariableID[] DvID = new DeviceVariableID[6];

        public SpecialVariablesRuleOnline(OnlineDataset onlineDataset) : base(onlineDataset)
        {
            for (int i = 0; i < 6; i++)
            {
                // The index passed here is the one GetDeviceVariableCode later returns for this
                // entry's register-address ids, so slot i must stay built with i.
                DvID[i] = new DeviceVariableID(i);
            }
        }

        /// <summary>
        /// Registers every dependency, and must run before any rule callback, since the callbacks
        /// only act on targets wired here; most rules use operation_mode's VariableValue as their
        /// source.
        /// </summary>
        public override void SetupReferenceRule()
        {
            #region DeviceVariableID

            for (int i = 0; i < 6; i++)
            {
                // Each descriptive setting of device variable i becomes editable only while
                // operation_mode is 0, through UpdateTargetParamWritePropertyRule.
                _onlineDataset.AddReferenceRule(SpecialCommandVariableID.operation_mode, PropertyIds.VariableValue, DvID[i]._Classification,
                  0, UpdateTargetParamWritePropertyRule, $"UpdateTargetParamWriteProperty");

                _onlineDataset.AddReferenceRule(SpecialCommandVariableID.operation_mode, PropertyIds.VariableValue, DvID[i]._Unit,
                  0, UpdateTargetParamWritePropertyRule, $"UpdateTargetParamWriteProperty");

                _onlineDataset.AddReferenceRule(SpecialCommandVariableID.operation_mode, PropertyIds.VariableValue, DvID[i]._USL,
                  0, UpdateTargetParamWritePropertyRule, $"UpdateTargetParamWriteProperty");

                _onlineDataset.AddReferenceRule(SpecialCommandVariableID.operation_mode, PropertyIds.VariableValue, DvID[i]._LSL,
                  0, UpdateTargetParamWritePropertyRule, $"UpdateTargetParamWriteProperty");

                // Same callback as its neighbours; only the label passed as the last argument
                // differs, carrying the device-variable index.
                _onlineDataset.AddReferenceRule(SpecialCommandVariableID.operation_mode, PropertyIds.VariableValue, DvID[i]._MinimumSpan,
                  0, UpdateTargetParamWritePropertyRule, $"UpdateDV{i}MinimumSpanProperty");

                // URV and LRV also toggle the dynamic flag, so when they are locked by a non-zero
                // mode they are marked dynamic instead.
                _onlineDataset.AddReferenceRule(SpecialCommandVariableID.operation_mode, PropertyIds.VariableValue, DvID[i]._URV,
                  0, UpdateTargetParamWriteDynamicPropertyRule, $"UpdateTargetParamWriteProperty");

                _onlineDataset.AddReferenceRule(SpecialCommandVariableID.operation_mode, PropertyIds.VariableValue, DvID[i]._LRV,
                  0, UpdateTargetParamWriteDynamicPropertyRule, $"UpdateTargetParamWriteProperty");

                _onlineDataset.AddReferenceRule(SpecialCommandVariableID.operation_mode, PropertyIds.VariableValue, DvID[i]._default_unit,
                  0, UpdateTargetParamWritePropertyRule, $"UpdateTargetParamWriteProperty");

                _onlineDataset.AddReferenceRule(SpecialCommandVariableID.operation_mode, PropertyIds.VariableValue, DvID[i]._modbus_fun_code,
                    0, UpdateTargetParamWritePropertyRule, $"UpdateTargetParamWriteProperty");

                _onlineDataset.AddReferenceRule(SpecialCommandVariableID.operation_mode, PropertyIds.VariableValue, DvID[i]._register_address,
                    0, UpdateTargetParamWritePropertyRule, $"UpdateTargetParamWriteProperty");

                _onlineDataset.AddReferenceRule(SpecialCommandVariableID.operation_mode, PropertyIds.VariableValue, DvID[i]._modbus_reg_data_type,
                    0, UpdateTargetParamWritePropertyRule, $"UpdateTargetParamWriteProperty");

                _onlineDataset.AddReferenceRule(SpecialCommandVariableID.operation_mode, PropertyIds.VariableValue, DvID[i]._scaling_factor,
                    0, UpdateTargetParamWritePropertyRule, $"UpdateTargetParamWriteProperty");
                #region Range Rule generic
                // The lower and upper register addresses each get three sources, so the range
                // callback always finds primary_variable_code, operation_mode and pv_range_source
                // among its referencing parameters, which its Single lookups require.
                _onlineDataset.AddReferenceRule(SpecialCommandVariableID.operation_mode, PropertyIds.VariableValue, DvID[i]._lower_register_address,
                    0, UpdateDVRangeWritePropertyRule, $"UpdateDV{i}RangeWritePropertyRule");
                _onlineDataset.AddReferenceRule(CommonCommandVariableID.primary_variable_code, PropertyIds.VariableValue, DvID[i]._lower_register_address,
                    0, UpdateDVRangeWritePropertyRule, $"UpdateDV{i}RangeWritePropertyRule");
                _onlineDataset.AddReferenceRule(SpecialCommandVariableID.pv_range_source, PropertyIds.VariableValue, DvID[i]._lower_register_address,
                    0, UpdateDVRangeWritePropertyRule, $"UpdateDV{i}RangeWritePropertyRule");

                _onlineDataset.AddReferenceRule(SpecialCommandVariableID.operation_mode, PropertyIds.VariableValue, DvID[i]._upper_register_address,
                    0, UpdateDVRangeWritePropertyRule, $"UpdateDV{i}RangeWritePropertyRule");
                _onlineDataset.AddReferenceRule(CommonCommandVariableID.primary_variable_code, PropertyIds.VariableValue, DvID[i]._upper_register_address,
                    0, UpdateDVRangeWritePropertyRule, $"UpdateDV{i}RangeWritePropertyRule");
                _onlineDataset.AddReferenceRule(SpecialCommandVariableID.pv_range_source, PropertyIds.VariableValue, DvID[i]._upper_register_address,
                    0, UpdateDVRangeWritePropertyRule, $"UpdateDV{i}RangeWritePropertyRule");
                #endregion
            }

            #endregion
            // ModbusFunctionRef
            _onlineDataset.AddReferenceRule(SpecialCommandVariableID.operation_mode, PropertyIds.VariableValue, SpecialCommandVariableID.modbus_Address,
                0, UpdateTargetParamWritePropertyRule, $"UpdateTargetParamWriteProperty");
            // The serial-link and status-register settings follow the same rule as the
            // device-variable settings: they can be written only in mode 0.
            _onlineDataset.AddReferenceRule(SpecialCommandVariableID.operation_mode, PropertyIds.VariableValue, SpecialCommandVariableID.modbus_Baud_Rate,
                0, UpdateTargetParamWritePropertyRule, $"UpdateTargetParamWriteProperty");
            _onlineDataset.AddReferenceRule(SpecialCommandVariableID.operation_mode, PropertyIds.VariableValue, SpecialCommandVariableID.modbus_Data_Bits,
                0, UpdateTargetParamWritePropertyRule, $"UpdateTargetParamWriteProperty");
            _onlineDataset.AddReferenceRule(SpecialCommandVariableID.operation_mode, PropertyIds.VariableValue, SpecialCommandVariableID.modbus_Parity,
                0, UpdateTargetParamWritePropertyRule, $"UpdateTargetParamWriteProperty");
            _onlineDataset.AddReferenceRule(SpecialCommandVariableID.operation_mode, PropertyIds.VariableValue, SpecialCommandVariableID.modbus_Stop_Bits,
                0, UpdateTargetParamWritePropertyRule, $"UpdateTargetParamWriteProperty");
            _onlineDataset.AddReferenceRule(SpecialCommandVariableID.operation_mode, PropertyIds.VariableValue, SpecialCommandVariableID.modbus_CRC_Order,
                0, UpdateTargetParamWritePropertyRule, $"UpdateTargetParamWriteProperty");
            _onlineDataset.AddReferenceRule(SpecialCommandVariableID.operation_mode, PropertyIds.VariableValue, SpecialCommandVariableID.modbus_Frame_Idle_Time,
                0, UpdateTargetParamWritePropertyRule, $"UpdateTargetParamWriteProperty");
            _onlineDataset.AddReferenceRule(SpecialCommandVariableID.operation_mode, PropertyIds.VariableValue, SpecialCommandVariableID.device_status_register_address,
                0, UpdateTargetParamWritePropertyRule, $"UpdateTargetParamWriteProperty");
            _onlineDataset.AddReferenceRule(SpecialCommandVariableID.operation_mode, PropertyIds.VariableValue, SpecialCommandVariableID.device_status_bit_pattern,
                0, UpdateTargetParamWritePropertyRule, $"UpdateTargetParamWriteProperty");
            // pv_range_source is itself locked by the mode here while also feeding the range rule
            // above, so changing the mode can affect both it and the register addresses.
            _onlineDataset.AddReferenceRule(SpecialCommandVariableID.operation_mode, PropertyIds.VariableValue, SpecialCommandVariableID.pv_range_source,
                0, UpdateTargetParamWritePropertyRule, $"UpdateTargetParamWriteProperty");
            _onlineDataset.AddReferenceRule(SpecialCommandVariableID.operation_mode, PropertyIds.VariableValue, SpecialCommandVariableID.pv_range_opt,
                0, UpdateTargetParamWritePropertyRule, $"UpdateTargetParamWriteProperty");
            _onlineDataset.AddReferenceRule(SpecialCommandVariableID.operation_mode, PropertyIds.VariableValue, SpecialCommandVariableID.pv_range_reg_data_type,
                0, UpdateTargetParamWritePropertyRule, $"UpdateTargetParamWriteProperty");

            //LowAlarmCurrent
            _onlineDataset.AddReferenceRule(SpecialCommandVariableID.LowAlarmCurrent, PropertyIds.VariableValue, SpecialCommandVariableID.LowSaturationCurrent,
                0, UpdateLowSaturationCurrenteRule, $"UpdateTargetParamMinimumValueRule");

            //HighAlarmCurrent
            _onlineDataset.AddReferenceRule(SpecialCommandVariableID.HighAlarmCurrent, PropertyIds.VariableValue, SpecialCommandVariableID.HighSaturationCurrent,
                0, UpdateHighSaturationCurrentRule, $"UpdateTargetParamMaximumValueRule");

            //LowSaturationCurrent
            _onlineDataset.AddReferenceRule(SpecialCommandVariableID.LowSaturationCurrent, PropertyIds.VariableValue, SpecialCommandVariableID.LowAlarmCurrent,
                0, UpdateLowAlarmCurrentRule, $"UpdateTargetParamMaximumValueRule");

            //HighSaturationCurrent
            _onlineDataset.AddReferenceRule(SpecialCommandVariableID.HighSaturationCurrent, PropertyIds.VariableValue, SpecialCommandVariableID.HighAlarmCurrent,
                0, UpdateHighAlarmCurrentRule, $"UpdateTargetParamMinimumValueRule");
        }

        /// <summary>
        /// Bounds HighAlarmCurrent from the current HighSaturationCurrent value, keeping alarm
        /// above saturation; for example, saturation 21.5 gives an alarm range of 21.501 to 22.999.
        /// </summary>
        private void UpdateHighAlarmCurrentRule(PropertyChangedInfo propertyChangedInfo, IEnumerable<IParameter> referencingParameters,
               IParameter targetParameter, ushort targetPropertyId, object state)
        {
            // Single throws unless exactly one referencing parameter has this id, which holds
            // because the rule is registered with HighSaturationCurrent as its only source.
            IParameter parameter = referencingParameters.Single(p => p.Id == SpecialCommandVariableID.HighSaturationCurrent);
            float value = parameter.GetProperty<float>(PropertyIds.VariableValue);
            if (targetParameter is IBaseProperties)
            {
                // The 0.001 offset keeps the alarm strictly above saturation; the limits are set
                // only when the target exposes IBaseProperties.
                targetParameter.SetProperty(PropertyIds.VariableMin, value + 0.001F);
                targetParameter.SetProperty(PropertyIds.VariableMax, 22.999F);
            }
        }

        /// <summary>
        /// Bounds LowAlarmCurrent below LowSaturationCurrent; for example, saturation 3.9 gives an
        /// alarm range of 3.201 to 3.899.
        /// </summary>
        private void UpdateLowAlarmCurrentRule(PropertyChangedInfo propertyChangedInfo, IEnumerable<IParameter> referencingParameters,
                IParameter targetParameter, ushort targetPropertyId, object state)
        {
            IParameter parameter = referencingParameters.Single(p => p.Id == SpecialCommandVariableID.LowSaturationCurrent);
            float value = parameter.GetProperty<float>(PropertyIds.VariableValue);
            if (targetParameter is IBaseProperties)
            {
                // Fixed floor with a ceiling just under the saturation value, so together with
                // UpdateLowSaturationCurrenteRule the order is 3.201 ≤ LowAlarm < LowSaturation ≤
                // 3.999.
                targetParameter.SetProperty(PropertyIds.VariableMin, 3.201F);
                targetParameter.SetProperty(PropertyIds.VariableMax, value - 0.001F);
            }
        }

        /// <summary>
        /// Bounds HighSaturationCurrent between a fixed 20.001 and just below HighAlarmCurrent; for
        /// example, alarm 22.5 gives 20.001 to 22.499.
        /// </summary>
        private void UpdateHighSaturationCurrentRule(PropertyChangedInfo propertyChangedInfo, IEnumerable<IParameter> referencingParameters,
                IParameter targetParameter, ushort targetPropertyId, object state)
        {
            IParameter parameter = referencingParameters.Single(p => p.Id == SpecialCommandVariableID.HighAlarmCurrent);
            float value = parameter.GetProperty<float>(PropertyIds.VariableValue);
            if (targetParameter is IBaseProperties)
            {
                // Together with UpdateHighAlarmCurrentRule this keeps 20.001 ≤ HighSaturation <
                // HighAlarm ≤ 22.999.
                targetParameter.SetProperty(PropertyIds.VariableMin, 20.001F);
                targetParameter.SetProperty(PropertyIds.VariableMax, value - 0.001F);
            }
        }

        /// <summary>
        /// Bounds LowSaturationCurrent between just above LowAlarmCurrent and a fixed 3.999; for
        /// example, alarm 3.5 gives 3.501 to 3.999.
        /// </summary>
        private void UpdateLowSaturationCurrenteRule(PropertyChangedInfo propertyChangedInfo, IEnumerable<IParameter> referencingParameters,
                IParameter targetParameter, ushort targetPropertyId, object state)
        {
            IParameter parameter = referencingParameters.Single(p => p.Id == SpecialCommandVariableID.LowAlarmCurrent);
            float value = parameter.GetProperty<float>(PropertyIds.VariableValue);
            if (targetParameter is IBaseProperties)
            {
                // If the alarm value read is 3.999 or more, the minimum set here is not below the
                // fixed maximum.
                targetParameter.SetProperty(PropertyIds.VariableMin, value + 0.001F);
                targetParameter.SetProperty(PropertyIds.VariableMax, 3.999F);
            }
        }

        /// <summary>
        /// Used for URV and LRV; it works like UpdateTargetParamWritePropertyRule but also sets the
        /// dynamic flag to the opposite of writability.
        /// </summary>
        private void UpdateTargetParamWriteDynamicPropertyRule(PropertyChangedInfo propertyChangedInfo, IEnumerable<IParameter> referencingParameters,
            IParameter targetParameter, ushort targetPropertyId, object state)
        {
            // Only an enumeration source is handled; any other changed parameter leaves the target
            // untouched.
            if (propertyChangedInfo.Parameter is IEnumerationProperties referencingObject)
            {
                int value = referencingObject.Value;
                // Mode 0 gives writable and not dynamic, and any other value gives read-only and
                // dynamic, so the two flags are never both set by this rule.
                if (value == 0)
                {
                    UpdateTargetParamWriteProperty(true, targetParameter);
                    UpdateTargetParamDynamicProperty(false, targetParameter);
                }
                else
                {
                    UpdateTargetParamWriteProperty(false, targetParameter);
                    UpdateTargetParamDynamicProperty(true, targetParameter);
                }
            }
        }

        /// <summary>
        /// Decides whether a device variable's register address can be written, using the
        /// combination of mode, range source and primary variable code rather than only the
        /// parameter that changed.
        /// </summary>
        private void UpdateDVRangeWritePropertyRule(PropertyChangedInfo propertyChangedInfo, IEnumerable<IParameter> referencingParameters,
            IParameter targetParameter, ushort targetPropertyId, object state)
        {
            // Each of the three lookups throws if its id is missing or appears twice, so this rule
            // relies on the three-source registration in SetupReferenceRule.
            IParameter primaryVariableCode = referencingParameters.Single(parameter => parameter.Id == CommonCommandVariableID.primary_variable_code);
            byte pvCode = primaryVariableCode.GetProperty<byte>(PropertyIds.VariableValue);

            IParameter mode = referencingParameters.Single(parameter => parameter.Id == SpecialCommandVariableID.operation_mode);
            byte modValue = mode.GetProperty<byte>(PropertyIds.VariableValue);

            IParameter rangeSource = referencingParameters.Single(parameter => parameter.Id == SpecialCommandVariableID.pv_range_source);
            byte pvValue = rangeSource.GetProperty<byte>(PropertyIds.VariableValue);

            // Only mode 1 takes this branch; every other mode value, not only 0, goes to the
            // custom branch.
            if (modValue == 1) //Vendor-Defined(Standard)
            {
                UpdateTargetParamWriteProperty(false, targetParameter);
                // The dynamic flag is cleared only here; the custom branch changes writability
                // alone and leaves the dynamic flag as it was.
                UpdateTargetParamDynamicProperty(false, targetParameter);
            }
            else     //User-Defined(Custom)
            {
                if (pvValue == 0) //Non-selected Types
                {
                    UpdateTargetParamWriteProperty(false, targetParameter);
                }
                else if (pvValue == 1) //Process Variable Types
                {
                    // For example, with primary variable code 2, only DvID[2]'s lower and upper
                    // register addresses are writable; the other five variables' addresses are
                    // locked.
                    if (pvCode == GetDeviceVariableCode(targetParameter.Id))
                    {
                        UpdateTargetParamWriteProperty(true, targetParameter);
                    }
                    else
                    {
                        UpdateTargetParamWriteProperty(false, targetParameter);
                    }
                }
                else    //User-assigned  Types
                {
                    UpdateTargetParamWriteProperty(true, targetParameter);
                }
            }
        }

        /// <summary>
        /// Sets IsDynamic only on targets that implement IOnlineProperties; other targets are
        /// ignored.
        /// </summary>
        private void UpdateTargetParamDynamicProperty(bool property, IParameter targetParam)
        {
            if (targetParam is IOnlineProperties bp)
            {
                bp.IsDynamic = property;
            }
        }

        /// <summary>
        /// Generic mode lock: an enumeration source value of 0 makes the target writable, and any
        /// other value makes it read-only; a source that is not an enumeration changes nothing.
        /// </summary>
        private void UpdateTargetParamWritePropertyRule(PropertyChangedInfo propertyChangedInfo, IEnumerable<IParameter> referencingParameters,
            IParameter targetParameter, ushort targetPropertyId, object state)
        {
            if (propertyChangedInfo.Parameter is IEnumerationProperties referencingObject)
            {
                int value = referencingObject.Value;
                if (value == 0)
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
        /// Writes both flags, because IsEditable and IsWriteable sit on separate interfaces; a
        /// target implementing only one of them gets only that flag, and one implementing neither
        /// is left alone.
        /// </summary>
        private void UpdateTargetParamWriteProperty(bool writable, IParameter targetParam)
        {
            if (targetParam is IBaseProperties p)
            {
                p.IsEditable = writable;
            }
            // Not an else branch: a target that implements both interfaces must get both flags
            // set.
            if (targetParam is IOnlineProperties op)
            {
                op.IsWriteable = writable;
            }
        }

        /// <summary>
        /// Returns the device-variable index whose lower or upper register-address id equals the
        /// given id; ids of other device-variable settings are not searched.
        /// </summary>
        private int GetDeviceVariableCode(string unitParamId)
        {
            if (unitParamId == null)
            {
                throw new ArgumentNullException(nameof(unitParamId), "Input parameter cannot be null.");
            }
            // Scans in index order and returns the first match, so the result is the DvID slot
            // number from 0 to 5.
            for (int i = 0; i < 6; i++)
            {
                string[] targetId = {
                         DvID[i]._lower_register_address,
                         DvID[i]._upper_register_address,
                     };
                foreach (var curId in targetId)
                {
                    if (curId.Equals(unitParamId))
                    {
                        return i;
                    }
                }
            }

            // Reached for any id that is not a register address of the six device variables, so
            // the range rule must only be attached to those targets.
            throw new ArgumentException("Invalid argument id: " + unitParamId);
        }

        /// <summary>
        /// Replaces the target's enumeration entries and keeps its current value if that value is
        /// still among them; otherwise it falls back to the entry at position num.
        /// </summary>
        private void UpdateEnumProperty(List<EnumerationEntry> list, IParameter targetParameter, ushort num)
        {
            if (targetParameter is IEnumerationProperties op)
            {
                op.Entries = list;
                // The result is true when the current value appears among the new entries, and in
                // that case the value is kept unchanged.
                bool excluded = list.Any(entry => entry.Value.Equals(op.Value));
                if (!excluded)
                {
                    // For example, entries with values 0, 1, 2, a current value of 5 and num 1
                    // give a new value of 1; an empty list always fails here.
                    if (num < list.Count)
                    {
                        op.Value = list[num].Value;
                    }
                    else
                    {
                        // When this throws, the entries have already been replaced, so the target
                        // keeps the new list with its old, unlisted value.
                        throw new ArgumentException($"Index {num} is out of the valid range of the list.");
                    }
                }
            }
        }
    }
}
