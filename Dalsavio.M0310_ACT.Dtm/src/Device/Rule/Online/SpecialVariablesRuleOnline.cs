/*
 * Decides which online parameters of the device can be edited and written, and which are marked
 * dynamic, by registering reference rules with the online dataset and answering them with
 * callbacks. SetupReferenceRule links each target parameter id to the source parameters it depends
 * on (operation_mode, Actuator_Type, primary_variable_code, pv_range_source,
 * Setpoint_Initial_Value or Command) and to the callback that handles it. Each callback reads
 * current source values, picks a case and sets the target's IsEditable and IsWriteable together
 * through UpdateTargetParamWriteProperty, in some cases also IsDynamic or the enumeration entries.
 * The six DvID entries built in the constructor are shared by the registrations and by
 * GetDeviceVariableCode, which maps a range register id back to its index.
 */
using Dalsavio.G0310.Dtm.Shared.VariableID.CommonCommandVariableID;
using SydaRio.DtmManager.Parameter.Interfaces.Base;
using SydaRio.DtmManager.Parameter.Rules;
using SydaRio.DtmManager.Parameter.Types;
using System;
using System.Collections.Generic;
using System.Linq;
using Dalsavio.M0310_ACT.Dtm.Device.Variable.SpecialCommand.Help;

namespace Dalsavio.M0310_ACT.Dtm.Device.Rule.Online
{
    /// <summary>
    /// The callbacks all share the dataset's rule signature but never read targetPropertyId or
    /// state; only the two operation_mode-only rules read propertyChangedInfo, while the others
    /// look their sources up in referencingParameters.
    /// </summary>
    internal class SpecialVariablesRuleOnline:RuleBaseOnline
    {
        /// <summary>
        /// Holds one DeviceVariableID per index 0 to 5; the loops in the constructor,
        /// SetupReferenceRule and GetDeviceVariableCode all hard-code 6, so the array length and
        /// those bounds must change together.
        /// </summary>
        readonly DeviceVariableID[] DvID = new DeviceVariableID[6];
        /// <summary>
        /// Fills every DvID slot before any rule is registered, so SetupReferenceRule and
        /// GetDeviceVariableCode never meet a null entry.
        /// </summary>
        public SpecialVariablesRuleOnline(OnlineDataset onlineDataset) : base(onlineDataset)
        {
            // Index i is passed to DeviceVariableID, so DvID[i] supplies the parameter ids for
            // device variable i.
            for (int i = 0; i < 6; i++)
            {
                DvID[i]=new DeviceVariableID(i);
            }
        }

        /// <summary>
        /// Every registration reads the Value property of its source and pairs one source id with
        /// one target id, so a target that depends on several sources appears once per source with
        /// the same callback.
        /// </summary>
        public override void SetupReferenceRule()
        {
            // Registers 18 targets for each of the six device variables, 108 registrations in
            // total, all keyed on ids taken from DvID[i].
            for (int i = 0; i < 6; i++)
            {
                _onlineDataset.AddReferenceRule("operation_mode", PropertyAccess.Value, DvID[i]._Classification, 0,
                UpdateTargetParamWritePropertyRule, "UpdateTargetParamWriteProperty");
                _onlineDataset.AddReferenceRule("operation_mode", PropertyAccess.Value, DvID[i]._Unit, 0,
                UpdateTargetParamWritePropertyRule, "UpdateTargetParamWriteProperty");
                _onlineDataset.AddReferenceRule("operation_mode", PropertyAccess.Value, DvID[i]._USL, 0,
                UpdateTargetParamWritePropertyRule, "UpdateTargetParamWriteProperty");
                _onlineDataset.AddReferenceRule("operation_mode", PropertyAccess.Value, DvID[i]._LSL, 0,
                UpdateTargetParamWritePropertyRule, "UpdateTargetParamWriteProperty");
                // Uses the same callback as its neighbours but builds a per-index name, for
                // example "UpdateDV2MinimumSpanProperty" when i is 2.
                _onlineDataset.AddReferenceRule("operation_mode", PropertyAccess.Value, DvID[i]._MinimumSpan, 0,
                UpdateTargetParamWritePropertyRule, "UpdateDV"+i+"MinimumSpanProperty");
                // URV and LRV use the dynamic variant, which also toggles IsDynamic, unlike the
                // other per-variable settings.
                _onlineDataset.AddReferenceRule("operation_mode", PropertyAccess.Value, DvID[i]._URV, 0,
                UpdateTargetParamWriteDynamicPropertyRule, "UpdateTargetParamWriteProperty");
                _onlineDataset.AddReferenceRule("operation_mode", PropertyAccess.Value, DvID[i]._LRV, 0,
                UpdateTargetParamWriteDynamicPropertyRule, "UpdateTargetParamWriteProperty");
                _onlineDataset.AddReferenceRule("operation_mode", PropertyAccess.Value, DvID[i]._default_unit, 0,
                UpdateTargetParamWritePropertyRule, "UpdateTargetParamWriteProperty");
                _onlineDataset.AddReferenceRule("operation_mode", PropertyAccess.Value, DvID[i]._modbus_fun_code, 0,
                UpdateTargetParamWritePropertyRule, "UpdateTargetParamWriteProperty");
                _onlineDataset.AddReferenceRule("operation_mode", PropertyAccess.Value, DvID[i]._register_address, 0,
                UpdateTargetParamWritePropertyRule, "UpdateTargetParamWriteProperty");
                _onlineDataset.AddReferenceRule("operation_mode", PropertyAccess.Value, DvID[i]._modbus_reg_data_type, 0,
                UpdateTargetParamWritePropertyRule, "UpdateTargetParamWriteProperty");
                _onlineDataset.AddReferenceRule("operation_mode", PropertyAccess.Value, DvID[i]._scaling_factor, 0,
                UpdateTargetParamWritePropertyRule, "UpdateTargetParamWriteProperty");
                // The lower and upper register addresses are each registered under operation_mode,
                // primary_variable_code and pv_range_source because UpdateDVRangeWritePropertyRule
                // reads all three with Single, which throws if any is absent from
                // referencingParameters.
                _onlineDataset.AddReferenceRule("operation_mode", PropertyAccess.Value, DvID[i]._lower_register_address, 0,
                UpdateDVRangeWritePropertyRule, "UpdateDV"+i+"RangeWritePropertyRule");
                _onlineDataset.AddReferenceRule("primary_variable_code", PropertyAccess.Value, DvID[i]._lower_register_address, 0,
                UpdateDVRangeWritePropertyRule, "UpdateDV" + i + "RangeWritePropertyRule");
                _onlineDataset.AddReferenceRule("pv_range_source", PropertyAccess.Value, DvID[i]._lower_register_address, 0,
                UpdateDVRangeWritePropertyRule, "UpdateDV" + i + "RangeWritePropertyRule");
                _onlineDataset.AddReferenceRule("operation_mode", PropertyAccess.Value, DvID[i]._upper_register_address, 0,
                UpdateDVRangeWritePropertyRule, "UpdateDV" + i + "RangeWritePropertyRule");
                _onlineDataset.AddReferenceRule("primary_variable_code", PropertyAccess.Value, DvID[i]._upper_register_address, 0,
                UpdateDVRangeWritePropertyRule, "UpdateDV" + i + "RangeWritePropertyRule");
                _onlineDataset.AddReferenceRule("pv_range_source", PropertyAccess.Value, DvID[i]._upper_register_address, 0,
                UpdateDVRangeWritePropertyRule, "UpdateDV" + i + "RangeWritePropertyRule");
            }
            // These device-wide parameters are registered once, outside the loop, and follow
            // operation_mode alone through the plain write rule.
            _onlineDataset.AddReferenceRule("operation_mode", PropertyAccess.Value, "modbus_Address", 0,
                UpdateTargetParamWritePropertyRule, "UpdateTargetParamWriteProperty");
            _onlineDataset.AddReferenceRule("operation_mode", PropertyAccess.Value, "modbus_Baud_Rate", 0,
                UpdateTargetParamWritePropertyRule, "UpdateTargetParamWriteProperty");
            _onlineDataset.AddReferenceRule("operation_mode", PropertyAccess.Value, "modbus_Data_Bits", 0,
                UpdateTargetParamWritePropertyRule, "UpdateTargetParamWriteProperty");
            _onlineDataset.AddReferenceRule("operation_mode", PropertyAccess.Value, "modbus_Parity", 0,
                UpdateTargetParamWritePropertyRule, "UpdateTargetParamWriteProperty");
            _onlineDataset.AddReferenceRule("operation_mode", PropertyAccess.Value, "modbus_Stop_Bits", 0,
                UpdateTargetParamWritePropertyRule, "UpdateTargetParamWriteProperty");
            _onlineDataset.AddReferenceRule("operation_mode", PropertyAccess.Value, "modbus_CRC_Order", 0,
                UpdateTargetParamWritePropertyRule, "UpdateTargetParamWriteProperty");
            _onlineDataset.AddReferenceRule("operation_mode", PropertyAccess.Value, "modbus_Frame_Idle_Time", 0,
                UpdateTargetParamWritePropertyRule, "UpdateTargetParamWriteProperty");
            _onlineDataset.AddReferenceRule("operation_mode", PropertyAccess.Value, "device_status_register_address", 0,
                UpdateTargetParamWritePropertyRule, "UpdateTargetParamWriteProperty");
            _onlineDataset.AddReferenceRule("operation_mode", PropertyAccess.Value, "device_status_bit_pattern", 0,
                UpdateTargetParamWritePropertyRule, "UpdateTargetParamWriteProperty");
            _onlineDataset.AddReferenceRule("operation_mode", PropertyAccess.Value, "pv_range_source", 0,
                UpdateTargetParamWritePropertyRule, "UpdateTargetParamWriteProperty");
            _onlineDataset.AddReferenceRule("operation_mode", PropertyAccess.Value, "pv_range_opt", 0,
                UpdateTargetParamWritePropertyRule, "UpdateTargetParamWriteProperty");
            _onlineDataset.AddReferenceRule("operation_mode", PropertyAccess.Value, "pv_range_reg_data_type", 0,
                UpdateTargetParamWritePropertyRule, "UpdateTargetParamWriteProperty");

            // Actuator_Type itself is gated only by operation_mode, while the actuator parameters
            // below are gated by both it and operation_mode.
            _onlineDataset.AddReferenceRule("operation_mode", PropertyAccess.Value, "Actuator_Type", 0,
                UpdateTargetParamWritePropertyRule, "UpdateTargetParamWritePropertyRule");

            // Each actuator parameter is registered under both operation_mode and Actuator_Type,
            // matching the two Single lookups in UpdateActParamWritePropertyRule.
            _onlineDataset.AddReferenceRule("operation_mode", PropertyAccess.Value, "Act_Register_Address", 0,
                UpdateActParamWritePropertyRule, "UpdateActParamWritePropertyRule");
            _onlineDataset.AddReferenceRule("Actuator_Type", PropertyAccess.Value, "Act_Register_Address", 0,
                UpdateActParamWritePropertyRule, "UpdateActParamWritePropertyRule");

            _onlineDataset.AddReferenceRule("operation_mode", PropertyAccess.Value, "Act_Register_Data_Type", 0,
                UpdateActParamWritePropertyRule, "UpdateActParamWritePropertyRule");
            _onlineDataset.AddReferenceRule("Actuator_Type", PropertyAccess.Value, "Act_Register_Data_Type", 0,
                UpdateActParamWritePropertyRule, "UpdateActParamWritePropertyRule");

            _onlineDataset.AddReferenceRule("operation_mode", PropertyAccess.Value, "Open_Command_Value", 0,
                UpdateActParamWritePropertyRule, "UpdateActParamWritePropertyRule");
            _onlineDataset.AddReferenceRule("Actuator_Type", PropertyAccess.Value, "Open_Command_Value", 0,
                UpdateActParamWritePropertyRule, "UpdateActParamWritePropertyRule");

            _onlineDataset.AddReferenceRule("operation_mode", PropertyAccess.Value, "Close_Command_Value", 0,
                UpdateActParamWritePropertyRule, "UpdateActParamWritePropertyRule");
            _onlineDataset.AddReferenceRule("Actuator_Type", PropertyAccess.Value, "Close_Command_Value", 0,
                UpdateActParamWritePropertyRule, "UpdateActParamWritePropertyRule");

            _onlineDataset.AddReferenceRule("operation_mode", PropertyAccess.Value, "Stop_Command_Value", 0,
                UpdateActParamWritePropertyRule, "UpdateActParamWritePropertyRule");
            _onlineDataset.AddReferenceRule("Actuator_Type", PropertyAccess.Value, "Stop_Command_Value", 0,
                UpdateActParamWritePropertyRule, "UpdateActParamWritePropertyRule");

            _onlineDataset.AddReferenceRule("operation_mode", PropertyAccess.Value, "ESD_Command_Value", 0,
                UpdateActParamWritePropertyRule, "UpdateActParamWritePropertyRule");
            _onlineDataset.AddReferenceRule("Actuator_Type", PropertyAccess.Value, "ESD_Command_Value", 0,
                UpdateActParamWritePropertyRule, "UpdateActParamWritePropertyRule");
            
            _onlineDataset.AddReferenceRule("operation_mode", PropertyAccess.Value, "Setpoint_Initial_Value", 0,
                UpdateActParamWritePropertyRule, "UpdateActParamWritePropertyRule");
            _onlineDataset.AddReferenceRule("Actuator_Type", PropertyAccess.Value, "Setpoint_Initial_Value", 0,
                UpdateActParamWritePropertyRule, "UpdateActParamWritePropertyRule");

            // Fixed_Value has a third source, Setpoint_Initial_Value, because
            // UpdateFixedValueWritePropertyRule also reads that value.
            _onlineDataset.AddReferenceRule("operation_mode", PropertyAccess.Value, "Fixed_Value", 0,
                UpdateFixedValueWritePropertyRule, "UpdateActParamWritePropertyRule");
            _onlineDataset.AddReferenceRule("Actuator_Type", PropertyAccess.Value, "Fixed_Value", 0,
                UpdateFixedValueWritePropertyRule, "UpdateActParamWritePropertyRule");
            _onlineDataset.AddReferenceRule("Setpoint_Initial_Value", PropertyAccess.Value, "Fixed_Value", 0,
                UpdateFixedValueWritePropertyRule, "UpdateActParamWritePropertyRule");

            _onlineDataset.AddReferenceRule("operation_mode", PropertyAccess.Value, "Command", 0,
                UpdateActParamWritePropertyRule, "UpdateActParamWritePropertyRule");
            _onlineDataset.AddReferenceRule("Actuator_Type", PropertyAccess.Value, "Command", 0,
                UpdateActParamWritePropertyRule, "UpdateActParamWritePropertyRule");

            _onlineDataset.AddReferenceRule("operation_mode", PropertyAccess.Value, "Setpoint", 0,
                UpdateActParamWritePropertyRule, "UpdateActParamWritePropertyRule");
            _onlineDataset.AddReferenceRule("Actuator_Type", PropertyAccess.Value, "Setpoint", 0,
                UpdateActParamWritePropertyRule, "UpdateActParamWritePropertyRule");
            // Setpoint is a target of two callbacks; both write the same flags, so whichever runs
            // last decides its final editable and writeable state.
            _onlineDataset.AddReferenceRule("Command", PropertyAccess.Value, "Setpoint", 0,
                UpdateCommandToSetpointWritePropertyRule, "UpdateCommandToSetpointWritePropertyRule");
        }

        /// <summary>
        /// When the changed parameter is an enumeration, mode 0 makes the target writable and not
        /// dynamic, and any other mode makes it read-only and dynamic; for a non-enumeration source
        /// nothing changes.
        /// </summary>
        private void UpdateTargetParamWriteDynamicPropertyRule(PropertyChangedInfo propertyChangedInfo, IEnumerable<IParameter> referencingParameters, IParameter targetParameter, UInt16 targetPropertyId, object state)
        {
            if (propertyChangedInfo.Parameter is IEnumerationProperties)//Operating Mode to determine the setpoint
            {
                // Reads the mode through IValueProperties<int> on the changed parameter itself,
                // not from referencingParameters.
                var targetOperatingStatus = ((IValueProperties<int>)(propertyChangedInfo.Parameter as IEnumerationProperties)).Value;
                if (targetOperatingStatus == 0)//Immediately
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
        /// Gates one device variable's lower or upper range register by operating mode, range
        /// source and which device variable is primary.
        /// </summary>
        private void UpdateDVRangeWritePropertyRule(PropertyChangedInfo propertyChangedInfo, IEnumerable<IParameter> referencingParameters, IParameter targetParameter, UInt16 targetPropertyId, object state)
        {
            var targetPVCode = referencingParameters.Single(parameter => parameter.Id == "primary_variable_code").GetProperty<Byte>(PropertyAccess.Value);
            var targetOperatingStatus = referencingParameters.Single(parameter => parameter.Id == "operation_mode")
                .GetProperty<Byte>(PropertyAccess.Value);//Operating Mode to determine the setpoint
            var pv_range_source = referencingParameters.Single(parameter => parameter.Id == "pv_range_source")
                .GetProperty<Byte>(PropertyAccess.Value);

            // Mode 1 alone forces the register read-only and not dynamic; every other mode, for
            // example 2, falls through to the range-source checks, which leave IsDynamic as it
            // was.
            if (targetOperatingStatus == 1)
            {
                UpdateTargetParamWriteProperty(false, targetParameter);
                UpdateTargetParamDynamicProperty(false, targetParameter);
                
            }
            else
            {
                // Source 0 makes it read-only, source 1 makes it writable only for the primary
                // device variable, and any other source value makes it writable.
                if (pv_range_source == 0)
                {
                    UpdateTargetParamWriteProperty(false, targetParameter);
                }
                else if (pv_range_source == 1)
                {
                    // Example: for DvID[2]._lower_register_address with mode 0, source 1 and
                    // primary_variable_code 2, GetDeviceVariableCode returns 2, so the register is
                    // writable; with code 4 it is read-only.
                    if (targetPVCode == GetDeviceVariableCode(targetParameter.Id))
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
        /// Changes IsDynamic only on parameters that implement IOnlineProperties; any other
        /// parameter is left as it is.
        /// </summary>
        private void UpdateTargetParamDynamicProperty(Boolean property, IParameter targetParam)
        {
            if (targetParam is IOnlineProperties)
            {
                ((IOnlineProperties)targetParam).IsDynamic = property;
            }
        }

        /// <summary>
        /// Same mode test as the dynamic variant but touches only the editable and writeable flags,
        /// so IsDynamic keeps whatever value it had.
        /// </summary>
        private void UpdateTargetParamWritePropertyRule(PropertyChangedInfo propertyChangedInfo,
        IEnumerable<IParameter> referencingParameters, IParameter targetParameter, UInt16 targetPropertyId,
        object state)
        {
            if (propertyChangedInfo.Parameter is IEnumerationProperties)
            {
                var targetOperatingStatus = ((IValueProperties<int>)(propertyChangedInfo.Parameter as IEnumerationProperties)).Value;
                if (targetOperatingStatus == 0)//Immediately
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
        /// Setpoint is writable only while Command holds 5; for example Command 2 makes it
        /// read-only.
        /// </summary>
        private void UpdateCommandToSetpointWritePropertyRule(PropertyChangedInfo propertyChangedInfo,
    IEnumerable<IParameter> referencingParameters, IParameter targetParameter, UInt16 targetPropertyId,
    object state)
        {
            var Command_Target = referencingParameters.Single(parameter => parameter.Id == "Command").GetProperty<Byte>(PropertyAccess.Value);
            UpdateTargetParamWriteProperty(Command_Target==5, targetParameter);
        }

        /// <summary>
        /// Handles the actuator parameters, reading operation_mode and Actuator_Type from
        /// referencingParameters on every call rather than from the changed parameter.
        /// </summary>
        private void UpdateActParamWritePropertyRule(PropertyChangedInfo propertyChangedInfo,
            IEnumerable<IParameter> referencingParameters, IParameter targetParameter, UInt16 targetPropertyId,
            object state)
        {
            var operatingStatusTarget = referencingParameters.Single(parameter => parameter.Id == "operation_mode").GetProperty<Byte>(PropertyAccess.Value);//Operating Mode to determine the setpoint
            var actuator_type = referencingParameters.Single(parameter => parameter.Id == "Actuator_Type").GetProperty<Byte>(PropertyAccess.Value);
            // Three branches: in mode 0 every target except Command and Setpoint is handled by
            // actuator type; Command and Setpoint are always handled by the second branch,
            // whatever the mode; in any nonzero mode every other target becomes read-only.
            if (operatingStatusTarget == 0 && !targetParameter.Id.Equals("Command")&& !targetParameter.Id.Equals("Setpoint"))
            {
                // Type 0 locks every target here; an actuator type above 2 matches no case and
                // leaves the flags unchanged.
                if (actuator_type == 0)
                {
                    UpdateTargetParamWriteProperty(false, targetParameter);
                }
                else if (actuator_type == 1)//ON/OFF
                {
                    UpdateTargetParamWriteProperty(true, targetParameter);
                }
                else if (actuator_type == 2)//1-way Positioner
                {
                    // For type 2 the four command values become writable and the two setpoint
                    // values read-only; other targets such as Act_Register_Address keep their
                    // previous flags.
                    if (targetParameter.Id == "Open_Command_Value" || targetParameter.Id == "Close_Command_Value"
                        || targetParameter.Id == "Stop_Command_Value" || targetParameter.Id == "ESD_Command_Value")
                    {
                        UpdateTargetParamWriteProperty(true, targetParameter);
                    }
                    else if(targetParameter.Id == "Setpoint_Initial_Value" || targetParameter.Id == "Fixed_Value")
                    {
                        UpdateTargetParamWriteProperty(false, targetParameter);
                    }
                }
            }
            else if(targetParameter.Id.Equals("Command") || targetParameter.Id.Equals("Setpoint"))
            {
                // Type 0 locks Command and Setpoint; a type above 2 leaves them unchanged.
                if (actuator_type == 0)
                {
                    UpdateTargetParamWriteProperty(false, targetParameter);
                }
                else if (actuator_type == 1)//ON/OFF
                {
                    if (targetParameter.Id == "Command")
                    {
                        // Setting the value to 5 first means UpdateEnumProperty keeps 5 if
                        // Command_Entries contains an entry with value 5; otherwise it falls back
                        // to entry index 5, and throws if the list has fewer than six entries.
                        targetParameter.SetProperty(PropertyAccess.Value, 5);
                        UpdateEnumProperty(SpecialCommandVariableHelp.Command_Entries, targetParameter, 5);
                        UpdateTargetParamWriteProperty(true, targetParameter);
                    }
                    else
                    {
                        UpdateTargetParamWriteProperty(true, targetParameter);
                    }
                }
                else if (actuator_type == 2)//1-way Positioner
                {
                    if (targetParameter.Id == "Command")
                    {
                        // No value is set here, so the current Command value is kept if
                        // ONOFF_Command_Entries contains it; otherwise the value of entry index 2
                        // is used.
                        UpdateEnumProperty(SpecialCommandVariableHelp.ONOFF_Command_Entries, targetParameter, 2);
                        UpdateTargetParamWriteProperty(true, targetParameter);
                    }
                    else if(targetParameter.Id == "Setpoint"){
                        UpdateTargetParamWriteProperty(false, targetParameter);
                    }
                }
            }
            else
            {
                // Reached only in a nonzero mode for targets other than Command and Setpoint.
                UpdateTargetParamWriteProperty(false, targetParameter);
            }
        }

        /// <summary>
        /// Fixed_Value is writable only when the mode is 0, the actuator type is 1 and
        /// Setpoint_Initial_Value is 0; every other known combination locks it.
        /// </summary>
        private void UpdateFixedValueWritePropertyRule(PropertyChangedInfo propertyChangedInfo,
            IEnumerable<IParameter> referencingParameters, IParameter targetParameter, UInt16 targetPropertyId,
            object state)
        {
            var operatingStatusTarget = referencingParameters.Single(parameter => parameter.Id == "operation_mode").GetProperty<Byte>(PropertyAccess.Value);//Operating Mode to determine the setpoint
            var actuator_type = referencingParameters.Single(parameter => parameter.Id == "Actuator_Type").GetProperty<Byte>(PropertyAccess.Value);//Actuator_Type to determine the setpoint
            var initial_value = referencingParameters.Single(parameter => parameter.Id == "Setpoint_Initial_Value").GetProperty<Byte>(PropertyAccess.Value);
            // In mode 0 an actuator type above 2 matches no branch, so the flags stay as they
            // were.
            if (operatingStatusTarget == 0)
            {
                if (actuator_type == 0)
                {
                    UpdateTargetParamWriteProperty(false, targetParameter); 
                }
                else if(actuator_type == 1)
                {
                    // Example: with mode 0 and type 1, an initial value of 0 unlocks Fixed_Value,
                    // while an initial value of 1 locks it.
                    if (initial_value == 0)
                    {
                        UpdateTargetParamWriteProperty(true, targetParameter);
                    }
                    else
                    {
                        UpdateTargetParamWriteProperty(false, targetParameter);
                    }
                }
                else if(actuator_type == 2)
                {
                    UpdateTargetParamWriteProperty(false, targetParameter);
                }
            }
            else
            {
                UpdateTargetParamWriteProperty(false, targetParameter);
            }
        }

        /// <summary>
        /// Keeps IsEditable and IsWriteable equal by writing both from one flag; each is set only
        /// when the parameter implements the matching interface, so a parameter implementing
        /// neither is left untouched.
        /// </summary>
        private void UpdateTargetParamWriteProperty(Boolean writable, IParameter targetParam)
        {
            if (targetParam is IBaseProperties)
            {
                ((IBaseProperties)targetParam).IsEditable = writable;
            }
            if (targetParam is IOnlineProperties)
            {
                ((IOnlineProperties)targetParam).IsWriteable = writable;
            }
        }

        /// <summary>
        /// Maps a lower or upper range register id back to its device variable index 0 to 5, for
        /// comparison with primary_variable_code.
        /// </summary>
        int GetDeviceVariableCode(string unitParamId)
        {
            if (unitParamId == null)
            {
                throw new ArgumentNullException(nameof(unitParamId), $"Input parameter cannot be null.");
            }

            // Checks lower then upper for each index in turn, returning the first match; for
            // example an id equal to DvID[3]._upper_register_address returns 3.
            for (int i = 0; i < 6; i++)
            {
                String[] commandCodeParamIds = new String[]
                {
                    DvID[i]._lower_register_address,
                    DvID[i]._upper_register_address
                };

                foreach (var paramId in commandCodeParamIds)
                {
                    if (paramId.Equals(unitParamId))
                    {
                        return i;
                    }
                }
            }

            // Any id that is not one of the twelve range register ids throws, so only targets
            // registered with UpdateDVRangeWritePropertyRule may reach this method, and then only
            // when pv_range_source is 1.
            throw new ArgumentException("Invalid argument id: " + unitParamId);
        }
        /// <summary>
        /// Replaces the enumeration entries and, if the current value is not among them, moves the
        /// value to the entry at position num; parameters that are not enumerations are left
        /// unchanged.
        /// </summary>
        private void UpdateEnumProperty(List<EnumerationEntry> list, IParameter targetParameter, ushort num)
        {
            if (targetParameter is IEnumerationProperties)
            {
                (targetParameter as IEnumerationProperties).Entries = list;
                // Compares against the value the parameter holds after the entries are replaced,
                // so a value the new list contains is kept as is.
                var includes = list.Any(entry => entry.Value.Equals(((IValueProperties<int>)(targetParameter as IEnumerationProperties)).Value));
                if (!includes)
                {
                    // num is a list position, not an entry value; a position at or past the list
                    // length throws instead of leaving a value that matches no entry.
                    if (num < list.Count)
                    {
                        ((IValueProperties<int>)(targetParameter as IEnumerationProperties)).Value = list[num].Value;
                    }
                    else
                    {
                        throw new ArgumentException($"Index {num} is out of the valid range of the list.");
                    }
                }

            }
        }
    }
}
