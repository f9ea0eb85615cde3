/*
 * Decides, for offline editing, which device parameters a user may change. It registers reference
 * rules on the offline dataset and sets each target's IsEditable flag when a source parameter's
 * value changes. SetupReferenceRule wires each target id to one or more source ids
 * (operation_mode, primary_variable_code, pv_range_source, Actuator_Type, Setpoint_Initial_Value,
 * Command) and to one of five callbacks. The callbacks read current source values, mostly by
 * Single lookups in the referencing list, and set editability through
 * UpdateTargetParamWriteProperty. The DvID table supplies the ids of six device variables, and
 * GetDeviceVariableCode maps a register address id back to its index.
 */
using SydaRio.DtmManager.Parameter.Interfaces.Base;
using SydaRio.DtmManager.Parameter.Rules;
using SydaRio.DtmManager.Parameter.Types;
using Dalsavio.M0310_ACT.Dtm.Device.Variable.SpecialCommand.Help;
using Dalsavio.G0310.Dtm.Shared.VariableID.CommonCommandVariableID;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Dalsavio.M0310_ACT.Dtm.Device.Rule.Offline
{
    /// <summary>
    /// Keeps no state of its own beyond the DvID id table; each callback reads the current source
    /// values at the moment it fires rather than caching them.
    /// </summary>
    class SpecialVariablesRuleOffline : RuleBaseOffline
    {
        /// <summary>
        /// Parameter id sets for device variables 0 to 5; the array position is the device variable
        /// code that GetDeviceVariableCode returns and that UpdateDVRangeWritePropertyRule compares
        /// with primary_variable_code. The count 6 is repeated in three loops and has to match this
        /// length.
        /// </summary>
        private readonly DeviceVariableID[] DvID = new DeviceVariableID[6];

        /// <summary>
        /// Hands the dataset to the base class, whose _offlineDataset receives every registration
        /// made in SetupReferenceRule.
        /// </summary>
        public SpecialVariablesRuleOffline(OfflineDataset offlineDataset)  : base(offlineDataset)
        {
            // DeviceVariableID i is built for position i, so DvID[3] describes device variable 3.
            for(int i = 0; i < 6; i++)
            {
                DvID[i] = new DeviceVariableID(i);
            }
            
        }

        /// <summary>
        /// Each call names a source parameter, the watched property UIP.Value, a target parameter
        /// id, a callback that sets the target's editability, and a rule name. A target registered
        /// against several sources is expected to see all of them in its referencing list, because
        /// the callbacks fetch each one with Single, which throws when an id is absent or appears
        /// twice.
        /// </summary>
        public override void SetupReferenceRule()
        {

          // Per device variable, twelve settings follow operation_mode alone and the two range
          // register addresses follow three sources each: 18 registrations per pass, 108 in total.
          for(int i = 0; i<6; i++)
          {
            _offlineDataset.AddReferenceRule("operation_mode", UIP.Value, DvID[i]._Classification, 0,
                                        UpdateTargetParamWritePropertyRule, "UpdateTargetParamWriteProperty");
            _offlineDataset.AddReferenceRule("operation_mode", UIP.Value, DvID[i]._Unit, 0,
                                        UpdateTargetParamWritePropertyRule, "UpdateTargetParamWriteProperty");
            _offlineDataset.AddReferenceRule("operation_mode", UIP.Value, DvID[i]._USL, 0,
                                        UpdateTargetParamWritePropertyRule, "UpdateTargetParamWriteProperty");
            _offlineDataset.AddReferenceRule("operation_mode", UIP.Value, DvID[i]._LSL, 0,
                                        UpdateTargetParamWritePropertyRule, "UpdateTargetParamWriteProperty");
            // Same callback as the neighbouring settings, but the rule name carries the index, so
            // for i = 2 it is UpdateDV2MinimumSpanProperty instead of the shared name.
            _offlineDataset.AddReferenceRule("operation_mode", UIP.Value, DvID[i]._MinimumSpan, 0,
                                        UpdateTargetParamWritePropertyRule, $"UpdateDV{i}MinimumSpanProperty");
            _offlineDataset.AddReferenceRule("operation_mode", UIP.Value, DvID[i]._URV, 0,
                                        UpdateTargetParamWritePropertyRule, "UpdateTargetParamWriteProperty");
            _offlineDataset.AddReferenceRule("operation_mode", UIP.Value, DvID[i]._LRV, 0,
                                        UpdateTargetParamWritePropertyRule, "UpdateTargetParamWriteProperty");
            _offlineDataset.AddReferenceRule("operation_mode", UIP.Value, DvID[i]._default_unit, 0,
                                        UpdateTargetParamWritePropertyRule, "UpdateTargetParamWriteProperty");
            _offlineDataset.AddReferenceRule("operation_mode", UIP.Value, DvID[i]._modbus_fun_code, 0,
                                        UpdateTargetParamWritePropertyRule, "UpdateTargetParamWriteProperty");
            _offlineDataset.AddReferenceRule("operation_mode", UIP.Value, DvID[i]._register_address, 0,
                                        UpdateTargetParamWritePropertyRule, "UpdateTargetParamWriteProperty");
            _offlineDataset.AddReferenceRule("operation_mode", UIP.Value, DvID[i]._modbus_reg_data_type, 0,
                                        UpdateTargetParamWritePropertyRule, "UpdateTargetParamWriteProperty");
            _offlineDataset.AddReferenceRule("operation_mode", UIP.Value, DvID[i]._scaling_factor, 0,
                                        UpdateTargetParamWritePropertyRule, "UpdateTargetParamWriteProperty");
            // Both range register addresses are registered against operation_mode,
            // primary_variable_code and pv_range_source, the three values
            // UpdateDVRangeWritePropertyRule reads from the referencing list.
            _offlineDataset.AddReferenceRule("operation_mode", UIP.Value, DvID[i]._lower_register_address, 0,
                                        UpdateDVRangeWritePropertyRule, $"UpdateDV{i}RangeWritePropertyRule");
            _offlineDataset.AddReferenceRule("primary_variable_code", UIP.Value, DvID[i]._lower_register_address, 0,
                                        UpdateDVRangeWritePropertyRule, $"UpdateDV{i}RangeWritePropertyRule");
            _offlineDataset.AddReferenceRule("pv_range_source", UIP.Value, DvID[i]._lower_register_address, 0,
                                        UpdateDVRangeWritePropertyRule, $"UpdateDV{i}RangeWritePropertyRule");
            _offlineDataset.AddReferenceRule("operation_mode", UIP.Value, DvID[i]._upper_register_address, 0,
                                        UpdateDVRangeWritePropertyRule, $"UpdateDV{i}RangeWritePropertyRule");
            _offlineDataset.AddReferenceRule("primary_variable_code", UIP.Value, DvID[i]._upper_register_address, 0,
                                        UpdateDVRangeWritePropertyRule, $"UpdateDV{i}RangeWritePropertyRule");
            _offlineDataset.AddReferenceRule("pv_range_source", UIP.Value, DvID[i]._upper_register_address, 0,
                                        UpdateDVRangeWritePropertyRule, $"UpdateDV{i}RangeWritePropertyRule");
          }

            // Device-wide communication, status and PV range settings, registered once outside the
            // loop; they are editable only while operation_mode is 0.
            _offlineDataset.AddReferenceRule("operation_mode", UIP.Value, "modbus_Address", 0,
                                        UpdateTargetParamWritePropertyRule, "UpdateTargetParamWriteProperty");
            _offlineDataset.AddReferenceRule("operation_mode", UIP.Value, "modbus_Baud_Rate", 0,
                                        UpdateTargetParamWritePropertyRule, "UpdateTargetParamWriteProperty");
            _offlineDataset.AddReferenceRule("operation_mode", UIP.Value, "modbus_Data_Bits", 0,
                                        UpdateTargetParamWritePropertyRule, "UpdateTargetParamWriteProperty");
            _offlineDataset.AddReferenceRule("operation_mode", UIP.Value, "modbus_Parity", 0,
                                        UpdateTargetParamWritePropertyRule, "UpdateTargetParamWriteProperty");
            _offlineDataset.AddReferenceRule("operation_mode", UIP.Value, "modbus_Stop_Bits", 0,
                                        UpdateTargetParamWritePropertyRule, "UpdateTargetParamWriteProperty");
            _offlineDataset.AddReferenceRule("operation_mode", UIP.Value, "modbus_CRC_Order", 0,
                                        UpdateTargetParamWritePropertyRule, "UpdateTargetParamWriteProperty");
            _offlineDataset.AddReferenceRule("operation_mode", UIP.Value, "modbus_Frame_Idle_Time", 0,
                                        UpdateTargetParamWritePropertyRule, "UpdateTargetParamWriteProperty");
            _offlineDataset.AddReferenceRule("operation_mode", UIP.Value, "device_status_register_address", 0,
                                        UpdateTargetParamWritePropertyRule, "UpdateTargetParamWriteProperty");
            _offlineDataset.AddReferenceRule("operation_mode", UIP.Value, "device_status_bit_pattern", 0,
                                        UpdateTargetParamWritePropertyRule, "UpdateTargetParamWriteProperty");
            _offlineDataset.AddReferenceRule("operation_mode", UIP.Value, "pv_range_source", 0,
                                        UpdateTargetParamWritePropertyRule, "UpdateTargetParamWriteProperty");
            _offlineDataset.AddReferenceRule("operation_mode", UIP.Value, "pv_range_opt", 0,
                                        UpdateTargetParamWritePropertyRule, "UpdateTargetParamWriteProperty");
            _offlineDataset.AddReferenceRule("operation_mode", UIP.Value, "pv_range_reg_data_type", 0,
                                        UpdateTargetParamWritePropertyRule, "UpdateTargetParamWriteProperty");
            // Actuator_Type itself follows operation_mode alone, while the actuator settings below
            // depend on both.
            _offlineDataset.AddReferenceRule("operation_mode", UIP.Value, "Actuator_Type", 0,
                                        UpdateTargetParamWritePropertyRule, "UpdateTargetParamWriteProperty");
            // Each actuator setting is registered twice, against operation_mode and Actuator_Type,
            // the two values UpdateActParamWritePropertyRule reads.
            _offlineDataset.AddReferenceRule("operation_mode", UIP.Value, "Act_Register_Address", 0,
                                        UpdateActParamWritePropertyRule, "UpdateActParamWritePropertyRule");
            _offlineDataset.AddReferenceRule("Actuator_Type", UIP.Value, "Act_Register_Address", 0,
                                        UpdateActParamWritePropertyRule, "UpdateActParamWritePropertyRule");
            _offlineDataset.AddReferenceRule("operation_mode", UIP.Value, "Act_Register_Data_Type", 0,
                                        UpdateActParamWritePropertyRule, "UpdateActParamWritePropertyRule");
            _offlineDataset.AddReferenceRule("Actuator_Type", UIP.Value, "Act_Register_Data_Type", 0,
                                        UpdateActParamWritePropertyRule, "UpdateActParamWritePropertyRule");
            _offlineDataset.AddReferenceRule("operation_mode", UIP.Value, "Open_Command_Value", 0,
                                        UpdateActParamWritePropertyRule, "UpdateActParamWritePropertyRule");
            _offlineDataset.AddReferenceRule("Actuator_Type", UIP.Value, "Open_Command_Value", 0,
                                        UpdateActParamWritePropertyRule, "UpdateActParamWritePropertyRule");
            _offlineDataset.AddReferenceRule("operation_mode", UIP.Value, "Close_Command_Value", 0,
                                        UpdateActParamWritePropertyRule, "UpdateActParamWritePropertyRule");
            _offlineDataset.AddReferenceRule("Actuator_Type", UIP.Value, "Close_Command_Value", 0,
                                        UpdateActParamWritePropertyRule, "UpdateActParamWritePropertyRule");
            _offlineDataset.AddReferenceRule("operation_mode", UIP.Value, "Stop_Command_Value", 0,
                                        UpdateActParamWritePropertyRule, "UpdateActParamWritePropertyRule");
            _offlineDataset.AddReferenceRule("Actuator_Type", UIP.Value, "Stop_Command_Value", 0,
                                        UpdateActParamWritePropertyRule, "UpdateActParamWritePropertyRule");
            _offlineDataset.AddReferenceRule("operation_mode", UIP.Value, "ESD_Command_Value", 0,
                                        UpdateActParamWritePropertyRule, "UpdateActParamWritePropertyRule");
            _offlineDataset.AddReferenceRule("Actuator_Type", UIP.Value, "ESD_Command_Value", 0,
                                        UpdateActParamWritePropertyRule, "UpdateActParamWritePropertyRule");
            _offlineDataset.AddReferenceRule("operation_mode", UIP.Value, "Setpoint_Initial_Value", 0,
                                        UpdateActParamWritePropertyRule, "UpdateActParamWritePropertyRule");
            _offlineDataset.AddReferenceRule("Actuator_Type", UIP.Value, "Setpoint_Initial_Value", 0,
                                        UpdateActParamWritePropertyRule, "UpdateActParamWritePropertyRule");
            // Fixed_Value gets its own callback, which also reads Setpoint_Initial_Value, hence a
            // third source; it reuses the actuator rule name.
            _offlineDataset.AddReferenceRule("operation_mode", UIP.Value, "Fixed_Value", 0,
                                        UpdateFixedValueWritePropertyRule, "UpdateActParamWritePropertyRule");
            _offlineDataset.AddReferenceRule("Actuator_Type", UIP.Value, "Fixed_Value", 0,
                                        UpdateFixedValueWritePropertyRule, "UpdateActParamWritePropertyRule");
            _offlineDataset.AddReferenceRule("Setpoint_Initial_Value", UIP.Value, "Fixed_Value", 0,
                                        UpdateFixedValueWritePropertyRule, "UpdateActParamWritePropertyRule");
            // Command and Setpoint are the two ids UpdateActParamWritePropertyRule handles apart
            // from the other actuator settings.
            _offlineDataset.AddReferenceRule("operation_mode", UIP.Value, "Command", 0,
                                        UpdateActParamWritePropertyRule, "UpdateActParamWritePropertyRule");
            _offlineDataset.AddReferenceRule("Actuator_Type", UIP.Value, "Command", 0,
                                        UpdateActParamWritePropertyRule, "UpdateActParamWritePropertyRule");
            _offlineDataset.AddReferenceRule("operation_mode", UIP.Value, "Setpoint", 0,
                                        UpdateActParamWritePropertyRule, "UpdateActParamWritePropertyRule");
            _offlineDataset.AddReferenceRule("Actuator_Type", UIP.Value, "Setpoint", 0,
                                        UpdateActParamWritePropertyRule, "UpdateActParamWritePropertyRule");
            // Setpoint also follows Command, so two callbacks write its IsEditable flag: the
            // actuator rule and this one, and whichever runs last sets the final value.
            _offlineDataset.AddReferenceRule("Command", UIP.Value, "Setpoint", 0,
                                        UpdateCommandToSetpointWritePropertyRule, "UpdateCommandToSetpointWritePropertyRule");

        }

        /// <summary>
        /// Range register addresses are read-only when operation_mode is 1. Otherwise
        /// pv_range_source decides: 0 read-only, 1 editable only for the device variable chosen by
        /// primary_variable_code, any other value editable. Example: mode 0, source 1, code 3;
        /// DvID[3]'s lower address maps to 3 and becomes editable, DvID[2]'s maps to 2 and becomes
        /// read-only.
        /// </summary>
        private void UpdateDVRangeWritePropertyRule(PropertyChangedInfo propertyChangedInfo,
                                IEnumerable<IParameter> referencingParameters,
                                IParameter targetParameter,
                                ushort targetPropertyId,
                                object state)
        {
            // dv code
            IParameter dv_param = referencingParameters
                                .Single(parameter => parameter.Id == "primary_variable_code");
            byte dv = dv_param.GetProperty<byte>(UIP.Value);

            // mode
            IParameter mode_param = referencingParameters
                                .Single(parameter => parameter.Id == "operation_mode");
            byte mode = mode_param.GetProperty<byte>(UIP.Value);

            // pv_source
            IParameter source_param = referencingParameters
                                .Single(parameter => parameter.Id == "pv_range_source");
            byte source = source_param.GetProperty<byte>(UIP.Value);

            // Any mode other than 1, including 0 and values above 1, takes the else branch.
            if (mode == 1)
            {
                UpdateTargetParamWriteProperty(false, targetParameter);
            }
            else
            {
                // Source 0 locks both addresses of every device variable at once.
                if (source == 0)
                {
                    UpdateTargetParamWriteProperty(false, targetParameter);
                }
                else if (source == 1)
                {
                    // GetDeviceVariableCode throws for any id that is not one of the twelve range
                    // register address ids, so this callback only works on those targets.
                    if (dv == GetDeviceVariableCode(targetParameter.Id))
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
        /// Works from the parameter in propertyChangedInfo instead of the referencing list; every
        /// registration of this callback uses operation_mode as source. Enumeration value 0 makes
        /// the target editable, any other value read-only, and a parameter that is not
        /// IEnumerationProperties leaves editability unchanged.
        /// </summary>
        private void UpdateTargetParamWritePropertyRule(PropertyChangedInfo propertyChangedInfo,
                                IEnumerable<IParameter> referencingParameters,
                                IParameter targetParameter,
                                ushort targetPropertyId,
                                object state)
        {
            if (propertyChangedInfo.Parameter is IEnumerationProperties param)
            {
                int value = param.Value;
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
        /// Setpoint is editable exactly when Command's value is 5 and read-only for every other
        /// command value.
        /// </summary>
        private void UpdateCommandToSetpointWritePropertyRule(PropertyChangedInfo propertyChangedInfo,
                                IEnumerable<IParameter> referencingParameters,
                                IParameter targetParameter,
                                ushort targetPropertyId,
                                object state)
        {
            IParameter command_param = referencingParameters
                                .Single(parameter => parameter.Id == "Command");
            byte command = command_param.GetProperty<byte>(UIP.Value);

            UpdateTargetParamWriteProperty(command == 5, targetParameter);
        }

        /// <summary>
        /// Sets editability of actuator settings from operation_mode and Actuator_Type. Command and
        /// Setpoint never take the first branch; they are handled in the else branch whatever the
        /// mode. Actuator_Type values above 2 match no branch and leave the flag unchanged.
        /// </summary>
        private void UpdateActParamWritePropertyRule(PropertyChangedInfo propertyChangedInfo,
                                IEnumerable<IParameter> referencingParameters,
                                IParameter targetParameter,
                                ushort targetPropertyId,
                                object state)
        {
            IParameter mode_param = referencingParameters
                                .Single(parameter => parameter.Id == "operation_mode");
            byte mode = mode_param.GetProperty<byte>(UIP.Value);

            IParameter actuator_param = referencingParameters
                                .Single(parameter => parameter.Id == "Actuator_Type");
            byte actuator = actuator_param.GetProperty<byte>(UIP.Value);

            // Only targets other than Command and Setpoint with mode 0 come here; with any
            // non-zero mode they fall to the read-only case at the end.
            if(mode == 0 && 
               !targetParameter.Id.Equals("Command") && 
               !targetParameter.Id.Equals("Setpoint"))
            {
                // Within mode 0, actuator type 0 locks every such setting and type 1 unlocks every
                // one.
                if(actuator == 0)
                {
                    UpdateTargetParamWriteProperty(false, targetParameter); // 线性调节执行机构
                }
                else if (actuator == 1)
                {
                    UpdateTargetParamWriteProperty(true, targetParameter); // 继电器型执行机构
                }
                else if (actuator == 2)
                {
                    // Example: mode 0, actuator 2, target Open_Command_Value becomes editable;
                    // Act_Register_Address matches neither list in this branch and keeps its
                    // current flag.
                    if(targetParameter.Id == "Open_Command_Value" ||
                       targetParameter.Id == "Close_Command_Value" ||
                       targetParameter.Id == "Stop_Command_Value" ||
                       targetParameter.Id == "ESD_Command_Value")
                    {
                        UpdateTargetParamWriteProperty(true, targetParameter); // ONOFF
                    }
                    else if(targetParameter.Id == "Setpoint_Initial_Value" || 
                            targetParameter.Id == "Fixed_Value")
                    {
                        UpdateTargetParamWriteProperty(false, targetParameter);
                    }
                }
            }
            else
            {
                // automatic
                if (targetParameter.Id.Equals("Command") || targetParameter.Id.Equals("Setpoint"))
                {
                    // 当工作模式为自动时，允许Command和Setpoint可写，但是Command的枚举顺序要调整 Custom -> Jump to SP
                    if (actuator == 0)
                    {
                        UpdateTargetParamWriteProperty(false, targetParameter); // 线性调节执行机构
                    }
                    else if (actuator == 1)
                    {

                        // Command is set to 5 before its entries are replaced, so
                        // UpdateEnumProperty tests 5 against Command_Entries and only falls back
                        // to the entry at position 5 when no entry has value 5.
                        if (targetParameter.Id == "Command")
                        {
                            targetParameter.SetProperty<int>(UIP.Value, 5);
                            UpdateEnumProperty(SpecialCommandVariableHelp.Command_Entries, targetParameter, 5); // 继电器型执行机构
                            UpdateTargetParamWriteProperty(true, targetParameter); // 继电器型执行机构
                        }
                        else
                        {
                            UpdateTargetParamWriteProperty(true, targetParameter); // 继电器型执行机构
                        }
                    }
                    else if (actuator == 2)
                    {
                        if(targetParameter.Id == "Command")
                        {
                            // For actuator type 2 Command keeps its current value if the ONOFF
                            // entries contain it; otherwise it takes the entry at position 2, and
                            // a list with fewer than three entries makes UpdateEnumProperty throw.
                            UpdateEnumProperty(SpecialCommandVariableHelp.ONOFF_Command_Entries, targetParameter, 2);
                            UpdateTargetParamWriteProperty(true, targetParameter); // ONOFF
                        }
                        else if(targetParameter.Id == "Setpoint")
                        {
                            // UpdateCommandToSetpointWritePropertyRule also writes Setpoint's
                            // flag, so this read-only setting can be overwritten when that rule
                            // runs later.
                            UpdateTargetParamWriteProperty(false, targetParameter); // ONOFF
                        }
                        
                    }
                }
                else
                {
                    // Reached by every target other than Command and Setpoint whenever
                    // operation_mode is not 0.
                    UpdateTargetParamWriteProperty(false, targetParameter); // 当工作模式为自动时，允许Command和Setpoint可写
                }
            }
        }

        /// <summary>
        /// Fixed_Value is editable only when operation_mode is 0, Actuator_Type is 1 and
        /// Setpoint_Initial_Value is 0. Actuator types 0 and 2 and any non-zero mode make it
        /// read-only; actuator types above 2 under mode 0 leave it unchanged. Example: mode 0,
        /// actuator 1, Setpoint_Initial_Value 1 gives read-only.
        /// </summary>
        private void UpdateFixedValueWritePropertyRule(PropertyChangedInfo propertyChangedInfo,
                                IEnumerable<IParameter> referencingParameters,
                                IParameter targetParameter,
                                ushort targetPropertyId,
                                object state)
        {

            IParameter mode_param = referencingParameters
                                .Single(parameter => parameter.Id == "operation_mode");
            byte mode = mode_param.GetProperty<byte>(UIP.Value);

            IParameter actuator_param = referencingParameters
                                .Single(parameter => parameter.Id == "Actuator_Type");
            byte actuator = actuator_param.GetProperty<byte>(UIP.Value);

            IParameter fixed_param = referencingParameters
                                .Single(parameter => parameter.Id == "Setpoint_Initial_Value");
            // Setpoint_Initial_Value is read as a byte and only compared with 0 below.
            byte fixedValue = fixed_param.GetProperty<byte>(UIP.Value);

            if (mode == 0)
            {
                if (actuator == 0)
                {
                    UpdateTargetParamWriteProperty(false, targetParameter);
                }
                else if (actuator == 1)
                {
                    if(fixedValue == 0)
                    {
                        UpdateTargetParamWriteProperty(true, targetParameter);
                    }
                    else
                    {
                        UpdateTargetParamWriteProperty(false, targetParameter);
                    }
                }
                else if (actuator == 2)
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
        /// Every callback sets editability through here; targets that do not implement
        /// IBaseProperties keep their current state.
        /// </summary>
        private void UpdateTargetParamWriteProperty(bool property, IParameter targetParam)
        {
            if (targetParam is IBaseProperties baseProperties)
            {
                baseProperties.IsEditable = property;
            }
        }

        /// <summary>
        /// Maps a range register address id to its device variable index by scanning DvID from 0 to
        /// 5 and comparing ordinally with string Equals; the first match wins. Example: the id of
        /// DvID[4]._upper_register_address returns 4.
        /// </summary>
        private int GetDeviceVariableCode(string unitParamId)
        {
            if (unitParamId == null)
            {
                throw new ArgumentNullException("unitParamId", "Input parameter cannot be null.");
            }

            for ( int i = 0; i < 6; i++)
            {
                String[] ids = new String[] { DvID[i]._lower_register_address, DvID[i]._upper_register_address};
                foreach (var id in ids)
                {
                    if (id.Equals(unitParamId))
                    {
                        return i;
                    }
                }
            }
            
            // Any id outside the twelve register address ids ends here with ArgumentException.
            throw new ArgumentException("Invalid argument id: " + unitParamId);
        }

        /// <summary>
        /// Replaces the target's enumeration entries and keeps its current value when some entry
        /// has that value; otherwise moves the value to the entry at position num, which is a list
        /// index, not an entry value. Targets that are not IEnumerationProperties are left
        /// untouched.
        /// </summary>
        private void UpdateEnumProperty(List<EnumerationEntry> list, IParameter targetParameter, ushort num)
        {
            if (targetParameter is IEnumerationProperties baseProperties)
            {
                baseProperties.Entries = list;
                // Looks for an entry whose Value equals the current value exactly, using Equals on
                // the entry value.
                bool is_exist = list.Any(entry => entry.Value.Equals(baseProperties.Value));

                if (!is_exist)
                {
                    // num has to be below list.Count: with three entries, num 2 picks the last
                    // entry and num 3 throws. The entries were already assigned above, so they
                    // stay replaced even when this throws.
                    if (num < list.Count)
                    {
                        baseProperties.Value = list[num].Value;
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
