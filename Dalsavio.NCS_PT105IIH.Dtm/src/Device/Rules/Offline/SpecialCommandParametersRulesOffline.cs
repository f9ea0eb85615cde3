/*
 * Keeps a set of user-unit and special-curve parameters consistent with the parameters they depend
 * on while offline. SetupReferenceRules passes the dataset one rule per source/target pair: a
 * source parameter's Value property, a target parameter and a handler method of this class. Each
 * handler receives the change info, the referencing parameters and the target. The user-unit
 * handlers read UserUnit_Mode, UserUnit_Class, UserUnit_Code and UserUnit_String to toggle
 * editability, swap the code's list of allowed entries and set captions. The curve handlers enable
 * points by comparing an enumeration value with a threshold, and every editability change goes
 * through UpdateTargetParamWriteProperty.
 */
using SydaRio.DtmManager.Parameter.Interfaces.Base;
using SydaRio.DtmManager.Parameter.Interfaces.V1.Dataset;
using SydaRio.DtmManager.Parameter.Rules;
using SydaRio.DtmManager.Parameter.Types;
using Dalsavio.NCS_PT105IIH.Dtm.Shared.VariablesID.UniversalCommandVariableID;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Dalsavio.NCS_PT105IIH.Dtm.Device.Rules.Offline
{
	/// <summary>
	/// Rule set for the user-unit and special-curve parameters, built on RulesBaseOffline; all
	/// registrations go to the inherited _offlineDataset that the constructor hands to the base.
	/// </summary>
	internal class SpecialCommandParametersRulesOffline : RulesBaseOffline
	{

        /// <summary>
        /// Only its _transfer_function member is read, as the source parameter id for the curve
        /// rules that gate the total-points parameter and points 1 and 2.
        /// </summary>
        PVID pvID = new PVID();

        /// <summary>
        /// Only hands the dataset to the base; no rule exists until SetupReferenceRules is called.
        /// </summary>
        public SpecialCommandParametersRulesOffline(OfflineDataset offlineDataset)
        : base(offlineDataset)
        {
        }

        /// <summary>
        /// Every registration here has the same shape: source parameter id, the watched property
        /// (Value in all cases), target parameter id, 0, the handler, and a label string. A target
        /// with several sources, such as UserUnit_Value with four, gets one registration per
        /// source, all pointing at one handler, so that handler recomputes its result from the
        /// referencing parameters rather than from whichever change fired it.
        /// </summary>
        public override void SetupReferenceRules()
        {
            #region reference rules for UserUnit related parameters

            //RR
            _offlineDataset.AddReferenceRule("UserUnit_Mode", (ushort)PropertyLabel.Value, "UserUnit_Class", 0,
                UpdateReadWriteByModeProperties, "UpdateReadWriteProperties");

            // Mode alone drives editability of UserUnit_Class (registered just above) and
            // UserUnit_String; UpdateReadWriteByModeProperties reads the mode from the change
            // itself, not from the referencing parameters.
            _offlineDataset.AddReferenceRule("UserUnit_Mode", (ushort)PropertyLabel.Value, "UserUnit_String", 0,
                UpdateReadWriteByModeProperties, "UpdateReadWriteProperties");

            // UserUnit_Code depends on both mode and class: mode sets its editability and class
            // picks its list of allowed entries. Both registrations call UpdateUnitEntries, which
            // redoes both steps whichever of the two sources changed.
            _offlineDataset.AddReferenceRule("UserUnit_Mode", (ushort)PropertyLabel.Value, "UserUnit_Code", 0,
                UpdateUnitEntries, "UpdateUnitEntries");

            _offlineDataset.AddReferenceRule("UserUnit_Class", (ushort)PropertyLabel.Value, "UserUnit_Code", 0,
                UpdateUnitEntries, "UpdateUnitEntries");

            // UserUnit_Value, UserUnit_Upper and UserUnit_Lower each get the same four sources
            // (mode, class, code, string), so their caption follows whichever unit input changes;
            // UserUnitRelatedRules reads all four from referencingParameters.
            _offlineDataset.AddReferenceRule("UserUnit_Mode", (ushort)PropertyLabel.Value, "UserUnit_Value", 0,
                UserUnitRelatedRules, "UserUnitRelatedRules");

            _offlineDataset.AddReferenceRule("UserUnit_Class", (ushort)PropertyLabel.Value, "UserUnit_Value", 0,
              UserUnitRelatedRules, "UserUnitRelatedRules");

            _offlineDataset.AddReferenceRule("UserUnit_Code", (ushort)PropertyLabel.Value, "UserUnit_Value", 0,
              UserUnitRelatedRules, "UserUnitRelatedRules");

            _offlineDataset.AddReferenceRule("UserUnit_String", (ushort)PropertyLabel.Value, "UserUnit_Value", 0,
               UserUnitRelatedRules, "UserUnitRelatedRules");

            // For Upper and Lower the same handler also sets editability from the mode;
            // UserUnit_Value is excluded from that step inside the handler, so only its caption is
            // managed here.
            _offlineDataset.AddReferenceRule("UserUnit_Mode", (ushort)PropertyLabel.Value, "UserUnit_Upper", 0,
                UserUnitRelatedRules, "UserUnitRelatedRules");

            _offlineDataset.AddReferenceRule("UserUnit_Class", (ushort)PropertyLabel.Value, "UserUnit_Upper", 0,
              UserUnitRelatedRules, "UserUnitRelatedRules");

            _offlineDataset.AddReferenceRule("UserUnit_Code", (ushort)PropertyLabel.Value, "UserUnit_Upper", 0,
              UserUnitRelatedRules, "UserUnitRelatedRules");

            _offlineDataset.AddReferenceRule("UserUnit_String", (ushort)PropertyLabel.Value, "UserUnit_Upper", 0,
               UserUnitRelatedRules, "UserUnitRelatedRules");

            _offlineDataset.AddReferenceRule("UserUnit_Mode", (ushort)PropertyLabel.Value, "UserUnit_Lower", 0,
                UserUnitRelatedRules, "UserUnitRelatedRules");

            _offlineDataset.AddReferenceRule("UserUnit_Class", (ushort)PropertyLabel.Value, "UserUnit_Lower", 0,
              UserUnitRelatedRules, "UserUnitRelatedRules");

            _offlineDataset.AddReferenceRule("UserUnit_Code", (ushort)PropertyLabel.Value, "UserUnit_Lower", 0,
              UserUnitRelatedRules, "UserUnitRelatedRules");

            _offlineDataset.AddReferenceRule("UserUnit_String", (ushort)PropertyLabel.Value, "UserUnit_Lower", 0,
               UserUnitRelatedRules, "UserUnitRelatedRules");
            #endregion

            #region reference rules for special transfer function related parameters

            // SpecialCurveTotalPoints and the first two curve points are gated by the transfer
            // function alone; UpdateReadWriteByTransferProperties makes them editable only when
            // its value is 4.
            _offlineDataset.AddReferenceRule(pvID._transfer_function, (ushort)PropertyLabel.Value, "SpecialCurveTotalPoints", 0,
                UpdateReadWriteByTransferProperties, "UpdateReadWriteProperties");

            _offlineDataset.AddReferenceRule(pvID._transfer_function, (ushort)PropertyLabel.Value, "SpecialCurve_X1", 0,
                UpdateReadWriteByTransferProperties, "UpdateReadWriteProperties");
            _offlineDataset.AddReferenceRule(pvID._transfer_function, (ushort)PropertyLabel.Value, "SpecialCurve_Y1", 0,
                UpdateReadWriteByTransferProperties, "UpdateReadWriteProperties");
            _offlineDataset.AddReferenceRule(pvID._transfer_function, (ushort)PropertyLabel.Value, "SpecialCurve_X2", 0,
                UpdateReadWriteByTransferProperties, "UpdateReadWriteProperties");
            _offlineDataset.AddReferenceRule(pvID._transfer_function, (ushort)PropertyLabel.Value, "SpecialCurve_Y2", 0,
                UpdateReadWriteByTransferProperties, "UpdateReadWriteProperties");

            // Points 3 to 16 are gated by SpecialCurveTotalPoints instead, and each point N has
            // its own handler that enables X_N and Y_N when the total is at least N. These rules
            // watch only the total, so the transfer function does not enter the check for these
            // points.
            _offlineDataset.AddReferenceRule("SpecialCurveTotalPoints", (ushort)PropertyLabel.Value,
                            "SpecialCurve_X3", 0, UpdatePoint3ReadWriteProperties, "UpdateReadWriteProperties");
            _offlineDataset.AddReferenceRule("SpecialCurveTotalPoints", (ushort)PropertyLabel.Value,
                            "SpecialCurve_Y3", 0, UpdatePoint3ReadWriteProperties, "UpdateReadWriteProperties");
            _offlineDataset.AddReferenceRule("SpecialCurveTotalPoints", (ushort)PropertyLabel.Value,
                            "SpecialCurve_X4", 0, UpdatePoint4ReadWriteProperties, "UpdateReadWriteProperties");
            _offlineDataset.AddReferenceRule("SpecialCurveTotalPoints", (ushort)PropertyLabel.Value,
                            "SpecialCurve_Y4", 0, UpdatePoint4ReadWriteProperties, "UpdateReadWriteProperties");
            _offlineDataset.AddReferenceRule("SpecialCurveTotalPoints", (ushort)PropertyLabel.Value,
                            "SpecialCurve_X5", 0, UpdatePoint5ReadWriteProperties, "UpdateReadWriteProperties");
            _offlineDataset.AddReferenceRule("SpecialCurveTotalPoints", (ushort)PropertyLabel.Value,
                            "SpecialCurve_Y5", 0, UpdatePoint5ReadWriteProperties, "UpdateReadWriteProperties");
            _offlineDataset.AddReferenceRule("SpecialCurveTotalPoints", (ushort)PropertyLabel.Value,
                            "SpecialCurve_X6", 0, UpdatePoint6ReadWriteProperties, "UpdateReadWriteProperties");
            _offlineDataset.AddReferenceRule("SpecialCurveTotalPoints", (ushort)PropertyLabel.Value,
                            "SpecialCurve_Y6", 0, UpdatePoint6ReadWriteProperties, "UpdateReadWriteProperties");
            _offlineDataset.AddReferenceRule("SpecialCurveTotalPoints", (ushort)PropertyLabel.Value,
                            "SpecialCurve_X7", 0, UpdatePoint7ReadWriteProperties, "UpdateReadWriteProperties");
            _offlineDataset.AddReferenceRule("SpecialCurveTotalPoints", (ushort)PropertyLabel.Value,
                            "SpecialCurve_Y7", 0, UpdatePoint7ReadWriteProperties, "UpdateReadWriteProperties");
            _offlineDataset.AddReferenceRule("SpecialCurveTotalPoints", (ushort)PropertyLabel.Value,
                            "SpecialCurve_X8", 0, UpdatePoint8ReadWriteProperties, "UpdateReadWriteProperties");
            _offlineDataset.AddReferenceRule("SpecialCurveTotalPoints", (ushort)PropertyLabel.Value,
                            "SpecialCurve_Y8", 0, UpdatePoint8ReadWriteProperties, "UpdateReadWriteProperties");
            _offlineDataset.AddReferenceRule("SpecialCurveTotalPoints", (ushort)PropertyLabel.Value,
                            "SpecialCurve_X9", 0, UpdatePoint9ReadWriteProperties, "UpdateReadWriteProperties");
            _offlineDataset.AddReferenceRule("SpecialCurveTotalPoints", (ushort)PropertyLabel.Value,
                            "SpecialCurve_Y9", 0, UpdatePoint9ReadWriteProperties, "UpdateReadWriteProperties");
            // Example: a total of 9 enables X and Y of points 3 through 9 and disables points 10
            // through 16.
            _offlineDataset.AddReferenceRule("SpecialCurveTotalPoints", (ushort)PropertyLabel.Value,
                            "SpecialCurve_X10", 0, UpdatePoint10ReadWriteProperties, "UpdateReadWriteProperties");
            _offlineDataset.AddReferenceRule("SpecialCurveTotalPoints", (ushort)PropertyLabel.Value,
                            "SpecialCurve_Y10", 0, UpdatePoint10ReadWriteProperties, "UpdateReadWriteProperties");
            _offlineDataset.AddReferenceRule("SpecialCurveTotalPoints", (ushort)PropertyLabel.Value,
                            "SpecialCurve_X11", 0, UpdatePoint11ReadWriteProperties, "UpdateReadWriteProperties");
            _offlineDataset.AddReferenceRule("SpecialCurveTotalPoints", (ushort)PropertyLabel.Value,
                            "SpecialCurve_Y11", 0, UpdatePoint11ReadWriteProperties, "UpdateReadWriteProperties");
            _offlineDataset.AddReferenceRule("SpecialCurveTotalPoints", (ushort)PropertyLabel.Value,
                            "SpecialCurve_X12", 0, UpdatePoint12ReadWriteProperties, "UpdateReadWriteProperties");
            _offlineDataset.AddReferenceRule("SpecialCurveTotalPoints", (ushort)PropertyLabel.Value,
                            "SpecialCurve_Y12", 0, UpdatePoint12ReadWriteProperties, "UpdateReadWriteProperties");
            _offlineDataset.AddReferenceRule("SpecialCurveTotalPoints", (ushort)PropertyLabel.Value,
                            "SpecialCurve_X13", 0, UpdatePoint13ReadWriteProperties, "UpdateReadWriteProperties");
            _offlineDataset.AddReferenceRule("SpecialCurveTotalPoints", (ushort)PropertyLabel.Value,
                            "SpecialCurve_Y13", 0, UpdatePoint13ReadWriteProperties, "UpdateReadWriteProperties");
            _offlineDataset.AddReferenceRule("SpecialCurveTotalPoints", (ushort)PropertyLabel.Value,
                            "SpecialCurve_X14", 0, UpdatePoint14ReadWriteProperties, "UpdateReadWriteProperties");
            _offlineDataset.AddReferenceRule("SpecialCurveTotalPoints", (ushort)PropertyLabel.Value,
                            "SpecialCurve_Y14", 0, UpdatePoint14ReadWriteProperties, "UpdateReadWriteProperties");
            _offlineDataset.AddReferenceRule("SpecialCurveTotalPoints", (ushort)PropertyLabel.Value,
                            "SpecialCurve_X15", 0, UpdatePoint15ReadWriteProperties, "UpdateReadWriteProperties");
            _offlineDataset.AddReferenceRule("SpecialCurveTotalPoints", (ushort)PropertyLabel.Value,
                            "SpecialCurve_Y15", 0, UpdatePoint15ReadWriteProperties, "UpdateReadWriteProperties");
            _offlineDataset.AddReferenceRule("SpecialCurveTotalPoints", (ushort)PropertyLabel.Value,
                            "SpecialCurve_X16", 0, UpdatePoint16ReadWriteProperties, "UpdateReadWriteProperties");
            _offlineDataset.AddReferenceRule("SpecialCurveTotalPoints", (ushort)PropertyLabel.Value,
                            "SpecialCurve_Y16", 0, UpdatePoint16ReadWriteProperties, "UpdateReadWriteProperties");

            #endregion

        }


        #region R&R methods for UserUnit Parameter

        /// <summary>
        /// Editability from UserUnit_Mode: the value is taken from the changed parameter in
        /// propertyChangedInfo. Value 1 enables editing of the target; any other value disables it.
        /// </summary>
        void UpdateReadWriteByModeProperties(PropertyChangedInfo propertyChangedInfo,
        IEnumerable<IParameter> referencingParameters, IParameter targetParameter, ushort targetPropertyId, object state)
        {
            // If the changed parameter does not expose enumeration properties, nothing is done and
            // the target keeps its current editability.
            if (propertyChangedInfo.Parameter is IEnumerationProperties propertyMode)
            {
                var propMode = propertyMode.Value;
                if (propMode == 1)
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
        /// Updates a user-unit dependent parameter. For targets other than UserUnit_Value it first
        /// sets editability from the mode, then sets the target's Caption to the active unit text.
        /// With class 0 the caption comes from the custom string in UserUnit_String, passed through
        /// C; with any other class it is the caption of the UserUnit_Code entry whose value matches
        /// the current code.
        /// </summary>
        void UserUnitRelatedRules(PropertyChangedInfo propertyChangedInfo,
       IEnumerable<IParameter> referencingParameters, IParameter targetParameter, ushort targetPropertyId, object state)
        {
            // UserUnit_Value skips this step, so these rules never change its editability.
            if (targetParameter.Id != "UserUnit_Value")
            {
                // Single throws unless exactly one referencing parameter has this id, so the mode
                // parameter must be in referencingParameters; the same holds for the class, string
                // and code lookups below.
                var param = referencingParameters.Single(parameter => parameter.Id == "UserUnit_Mode");
                // Mode is read here as a byte from the Value property, whereas
                // UpdateReadWriteByModeProperties uses the enumeration value carried by the
                // change.
                var paramModeValue = param.GetProperty<byte>((ushort)PropertyLabel.Value);
                if (paramModeValue == 1)  
                {
                    UpdateTargetParamWriteProperty(true, targetParameter);
                }
                else
                {
                    UpdateTargetParamWriteProperty(false, targetParameter);
                }
            }
            // Class is read on every call, so the caption is refreshed whichever of the four
            // sources changed.
            var param1 = referencingParameters.Single(parameter => parameter.Id == "UserUnit_Class");
            var unitClass = param1.GetProperty<byte>((ushort)PropertyLabel.Value);
            // Only class 0 takes the custom-string caption; every nonzero class, including one
            // with no dedicated unit list, goes to the code's entry caption.
            if (unitClass == 0)  
            {
                var paramString = referencingParameters.Single(parameter => parameter.Id == "UserUnit_String");
                var getCustomString = paramString.GetProperty<string>((ushort)PropertyLabel.Value);
                // The custom string is passed through C before becoming the caption, while the
                // branch below copies an entry caption unchanged.
                targetParameter.SetProperty((ushort)PropertyLabel.Caption, C(getCustomString));
            }
            else
            {
                var paramCode = referencingParameters.Single(parameter => parameter.Id == "UserUnit_Code");
                var userUnit_Code = paramCode.GetProperty<byte>((ushort)PropertyLabel.Value);
                // The entries searched are whatever list UpdateUnitEntries last assigned to the
                // code parameter. If the code parameter is not an enumeration, or no entry
                // matches, the target's caption is left as it was.
                if (paramCode is IEnumerationProperties enumerationProperties)
                {
                    // Example: with class 65 and code 7 the lookup finds the pressure entry with
                    // value 7 and copies its caption to the target.
                    var codeValue = enumerationProperties.Entries.FirstOrDefault(entry => entry.Value == userUnit_Code);
                    if (codeValue != null)
                    {
                        targetParameter.SetProperty((ushort)PropertyLabel.Caption, codeValue.Caption);
                    }
                }
            }
        }
        /// <summary>
        /// Rebuilds UserUnit_Code for the current mode and class. It is editable only when mode is
        /// 1, and its entries are replaced by the list for the class. The current code is kept if
        /// it appears in the new list; otherwise it is reset to the list's first entry.
        /// </summary>
        void UpdateUnitEntries(PropertyChangedInfo propertyChangedInfo,
       IEnumerable<IParameter> referencingParameters, IParameter targetParameter, ushort targetPropertyId, object state)
        {
            // Both lookups run before any other step, so a missing or duplicated mode or class
            // source throws here, before editability changes.
            var param = referencingParameters.Single(parameter => parameter.Id == "UserUnit_Mode");
            var param1 = referencingParameters.Single(parameter => parameter.Id == "UserUnit_Class");
            var paramModeValue = param.GetProperty<byte>((ushort)PropertyLabel.Value);
            if (paramModeValue == 1)  
            {
                UpdateTargetParamWriteProperty(true, targetParameter);
            }
            else
            {
                UpdateTargetParamWriteProperty(false, targetParameter);
            }


            // Class is read as a byte and mapped by the switch below to one of the unit-code lists
            // at the end of the class.
            var unitClass = param1.GetProperty<byte>((ushort)PropertyLabel.Value);
            var targetParam = targetParameter as EnumerationOnlineParameter;

            List<EnumerationEntry> targetEntries = units_code_special_Entries;
            // Class 70 is not a case, so it and every other unlisted class share the default
            // branch with 0. Example: class 72 installs the mass-flow list, while class 70
            // installs the single-entry special list whose only value is 250.
            switch (unitClass)
            {
                case 65:
                    targetEntries = units_code_pressure_Entries;
                    UpdateEnumProperty(targetEntries, targetParameter, 0);
                    break;
                case 66:
                    targetEntries = units_code_volumetric_flow_Entries;
                    UpdateEnumProperty(targetEntries, targetParameter, 0);
                    break;
                case 67:
                    targetEntries = units_code_velocity_Entries;
                    UpdateEnumProperty(targetEntries, targetParameter, 0);
                    break;
                case 68:
                    targetEntries = units_code_volume_Entries;
                    UpdateEnumProperty(targetEntries, targetParameter, 0);
                    break;
                case 69:
                    targetEntries = units_code_length_Entries;
                    UpdateEnumProperty(targetEntries, targetParameter, 0);
                    break;
                case 71:
                    targetEntries = units_code_mass_Entries;
                    UpdateEnumProperty(targetEntries, targetParameter, 0);
                    break;
                case 72:
                    targetEntries = units_code_mass_flow_Entries;
                    UpdateEnumProperty(targetEntries, targetParameter, 0);
                    break;
                case 73:
                    targetEntries = units_code_mass_per_volume_Entries;
                    UpdateEnumProperty(targetEntries, targetParameter, 0);
                    break;
                case 0:
                default:
                    targetEntries = units_code_special_Entries;
                    UpdateEnumProperty(targetEntries, targetParameter, 0);
                    break;
            }

        }
        /// <summary>
        /// Replaces the target's enumeration entries with list, then keeps the current value if
        /// some entry has the same value; otherwise the value is set to list[idx]. Every caller
        /// passes idx 0, and every list defined here has at least one entry, so the reset picks the
        /// first entry. Nothing happens when the target is not an enumeration.
        /// </summary>
        void UpdateEnumProperty(List<EnumerationEntry> list, IParameter targetParameter, ushort idx)
        {
            bool existed = false;
            var target = targetParameter as IEnumerationProperties;
            if (target != null)
            {
                // Entries are assigned before the value check, so the new list is in place whether
                // the value is then kept or reset.
                target.Entries = list;
                int i = 0;
                // Linear scan for the current value. Example: switching class from 65 to 66 with
                // value 7 finds no 7 among 15 to 235, so the value becomes 15; switching to class
                // 0 with value 250 finds it and keeps it.
                for (; i < list.Count; i++)
                {
                    if (list[i].Value == target.Value)
                    {
                        existed = true;
                        break;
                    }
                }
                if (existed)
                {
                    return;
                }
                // redefine value
                target.Value = list[idx].Value;
            }

        }
        #endregion
        #region R&R methods for Special transfer function Parameter

        /// <summary>
        /// Editability of SpecialCurveTotalPoints and points 1 and 2 from the transfer function:
        /// value 4 enables them and any other value disables them. A change from a parameter that
        /// is not an enumeration leaves them unchanged.
        /// </summary>
        void UpdateReadWriteByTransferProperties(PropertyChangedInfo propertyChangedInfo,
        IEnumerable<IParameter> referencingParameters, IParameter targetParameter, ushort targetPropertyId, object state)
        {
            if (propertyChangedInfo.Parameter is IEnumerationProperties propertyTransfer)
            {
                var propTransfer = propertyTransfer.Value;
                if (propTransfer == 4)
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
        /// Point 3 handler: enables the target when the total-point count carried by the change is
        /// 3 or more. The handlers for points 4 to 16 repeat this with their own threshold, so for
        /// a total T, points 3 through T are editable and the rest are not; a total below 3
        /// disables all of them.
        /// </summary>
        void UpdatePoint3ReadWriteProperties(PropertyChangedInfo propertyChangedInfo,
        IEnumerable<IParameter> referencingParameters, IParameter targetParameter, ushort targetPropertyId, object state)
        {
            if (propertyChangedInfo.Parameter is IEnumerationProperties property)
            {
                // The count is the enumeration value of SpecialCurveTotalPoints, the only source
                // registered for these point handlers.
                var propPoints = property.Value;
                if (propPoints >= 3)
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
        /// Threshold 4: a total of exactly 3 leaves point 4 read-only while point 3 is editable.
        /// </summary>
        void UpdatePoint4ReadWriteProperties(PropertyChangedInfo propertyChangedInfo,
        IEnumerable<IParameter> referencingParameters, IParameter targetParameter, ushort targetPropertyId, object state)
        {
            if (propertyChangedInfo.Parameter is IEnumerationProperties property)
            {
                var propPoints = property.Value;
                if (propPoints >= 4)
                {
                    UpdateTargetParamWriteProperty(true, targetParameter);
                }
                else
                {
                    UpdateTargetParamWriteProperty(false, targetParameter);
                }
            }
        }
        void UpdatePoint5ReadWriteProperties(PropertyChangedInfo propertyChangedInfo,
        IEnumerable<IParameter> referencingParameters, IParameter targetParameter, ushort targetPropertyId, object state)
        {
            if (propertyChangedInfo.Parameter is IEnumerationProperties property)
            {
                var propPoints = property.Value;
                if (propPoints >= 5)
                {
                    UpdateTargetParamWriteProperty(true, targetParameter);
                }
                else
                {
                    UpdateTargetParamWriteProperty(false, targetParameter);
                }
            }
        }
        void UpdatePoint6ReadWriteProperties(PropertyChangedInfo propertyChangedInfo,
        IEnumerable<IParameter> referencingParameters, IParameter targetParameter, ushort targetPropertyId, object state)
        {
            if (propertyChangedInfo.Parameter is IEnumerationProperties property)
            {
                var propPoints = property.Value;
                if (propPoints >= 6)
                {
                    UpdateTargetParamWriteProperty(true, targetParameter);
                }
                else
                {
                    UpdateTargetParamWriteProperty(false, targetParameter);
                }
            }
        }
        void UpdatePoint7ReadWriteProperties(PropertyChangedInfo propertyChangedInfo,
        IEnumerable<IParameter> referencingParameters, IParameter targetParameter, ushort targetPropertyId, object state)
        {
            if (propertyChangedInfo.Parameter is IEnumerationProperties property)
            {
                var propPoints = property.Value;
                if (propPoints >= 7)
                {
                    UpdateTargetParamWriteProperty(true, targetParameter);
                }
                else
                {
                    UpdateTargetParamWriteProperty(false, targetParameter);
                }
            }
        }
        void UpdatePoint8ReadWriteProperties(PropertyChangedInfo propertyChangedInfo,
        IEnumerable<IParameter> referencingParameters, IParameter targetParameter, ushort targetPropertyId, object state)
        {
            if (propertyChangedInfo.Parameter is IEnumerationProperties property)
            {
                var propPoints = property.Value;
                if (propPoints >= 8)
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
        /// Threshold 9: matches the example in the registrations, where a total of 9 enables this
        /// point and disables point 10.
        /// </summary>
        void UpdatePoint9ReadWriteProperties(PropertyChangedInfo propertyChangedInfo,
        IEnumerable<IParameter> referencingParameters, IParameter targetParameter, ushort targetPropertyId, object state)
        {
            if (propertyChangedInfo.Parameter is IEnumerationProperties property)
            {
                var propPoints = property.Value;
                if (propPoints >= 9)
                {
                    UpdateTargetParamWriteProperty(true, targetParameter);
                }
                else
                {
                    UpdateTargetParamWriteProperty(false, targetParameter);
                }
            }
        }
        void UpdatePoint10ReadWriteProperties(PropertyChangedInfo propertyChangedInfo,
        IEnumerable<IParameter> referencingParameters, IParameter targetParameter, ushort targetPropertyId, object state)
        {
            if (propertyChangedInfo.Parameter is IEnumerationProperties property)
            {
                var propPoints = property.Value;
                if (propPoints >= 10)
                {
                    UpdateTargetParamWriteProperty(true, targetParameter);
                }
                else
                {
                    UpdateTargetParamWriteProperty(false, targetParameter);
                }
            }
        }
        void UpdatePoint11ReadWriteProperties(PropertyChangedInfo propertyChangedInfo,
        IEnumerable<IParameter> referencingParameters, IParameter targetParameter, ushort targetPropertyId, object state)
        {
            if (propertyChangedInfo.Parameter is IEnumerationProperties property)
            {
                var propPoints = property.Value;
                if (propPoints >= 11)
                {
                    UpdateTargetParamWriteProperty(true, targetParameter);
                }
                else
                {
                    UpdateTargetParamWriteProperty(false, targetParameter);
                }
            }
        }
        void UpdatePoint12ReadWriteProperties(PropertyChangedInfo propertyChangedInfo,
        IEnumerable<IParameter> referencingParameters, IParameter targetParameter, ushort targetPropertyId, object state)
        {
            if (propertyChangedInfo.Parameter is IEnumerationProperties property)
            {
                var propPoints = property.Value;
                if (propPoints >= 12)
                {
                    UpdateTargetParamWriteProperty(true, targetParameter);
                }
                else
                {
                    UpdateTargetParamWriteProperty(false, targetParameter);
                }
            }
        }
        void UpdatePoint13ReadWriteProperties(PropertyChangedInfo propertyChangedInfo,
        IEnumerable<IParameter> referencingParameters, IParameter targetParameter, ushort targetPropertyId, object state)
        {
            if (propertyChangedInfo.Parameter is IEnumerationProperties property)
            {
                var propPoints = property.Value;
                if (propPoints >= 13)
                {
                    UpdateTargetParamWriteProperty(true, targetParameter);
                }
                else
                {
                    UpdateTargetParamWriteProperty(false, targetParameter);
                }
            }
        }
        void UpdatePoint14ReadWriteProperties(PropertyChangedInfo propertyChangedInfo,
        IEnumerable<IParameter> referencingParameters, IParameter targetParameter, ushort targetPropertyId, object state)
        {
            if (propertyChangedInfo.Parameter is IEnumerationProperties property)
            {
                var propPoints = property.Value;
                if (propPoints >= 14)
                {
                    UpdateTargetParamWriteProperty(true, targetParameter);
                }
                else
                {
                    UpdateTargetParamWriteProperty(false, targetParameter);
                }
            }
        }
        void UpdatePoint15ReadWriteProperties(PropertyChangedInfo propertyChangedInfo,
        IEnumerable<IParameter> referencingParameters, IParameter targetParameter, ushort targetPropertyId, object state)
        {
            if (propertyChangedInfo.Parameter is IEnumerationProperties property)
            {
                var propPoints = property.Value;
                if (propPoints >= 15)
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
        /// Threshold 16, the highest point registered, so only a total of 16 or more enables it.
        /// </summary>
        void UpdatePoint16ReadWriteProperties(PropertyChangedInfo propertyChangedInfo,
        IEnumerable<IParameter> referencingParameters, IParameter targetParameter, ushort targetPropertyId, object state)
        {
            if (propertyChangedInfo.Parameter is IEnumerationProperties property)
            {
                var propPoints = property.Value;
                if (propPoints >= 16)
                {
                    UpdateTargetParamWriteProperty(true, targetParameter);
                }
                else
                {
                    UpdateTargetParamWriteProperty(false, targetParameter);
                }
            }
        }
        #endregion
        #region basic function
        /// <summary>
        /// The only place editability is written: sets IsEditable on the target when it exposes
        /// base properties and otherwise does nothing. Every handler in this class goes through it,
        /// so the flag passed in is the whole effect a rule has on editability.
        /// </summary>
        void UpdateTargetParamWriteProperty(bool writable, IParameter targetParam)
        {
            var targetParameter = targetParam as IBaseProperties;
            if (targetParameter != null)
            {
                targetParameter.IsEditable = writable;
            }
        }

        #endregion
        #region Default unit code Entries

        /// <summary>
        /// Pressure unit codes, selected by class 65; its first value, 1, is what UserUnit_Code
        /// resets to when the current code is not in the list. The getter builds a new list on
        /// every read, so each caller, and each target given it by UpdateEnumProperty, gets its own
        /// instance, and edits to one copy do not reach the next read.
        /// </summary>
        protected static List<EnumerationEntry> units_code_pressure_Entries { get => (new List<EnumerationEntry>()
        {
          new EnumerationEntry(   1, T("InH2O")),
          new EnumerationEntry(   2, T("InHg")),
          new EnumerationEntry(   3, T("ftH2O")),
          new EnumerationEntry(   4, T("mmH2O")),
          new EnumerationEntry(   5, T("mmHg")),
          new EnumerationEntry(   6, T("psi")),
          new EnumerationEntry(   7, T("bar")),
          new EnumerationEntry(   8, T("mbar")),
          new EnumerationEntry(   9, T("grams_cm2")),
          new EnumerationEntry(  10, T("kgrams_cm2")),
          new EnumerationEntry(  11, T("pascals")),
          new EnumerationEntry(  12, T("kpascals")),
          new EnumerationEntry(  13, T("Torr")),
          new EnumerationEntry(  14, T("ATM")),
          new EnumerationEntry(237, T("Mpascals")),
          new EnumerationEntry(238, T("inH2O_4C")),
          new EnumerationEntry(239, T("mmH2O_4C")),
        }); }
        /// <summary>
        /// Volumetric-flow codes for class 66; UserUnit_Code resets to 15 when its current code is
        /// not in this list.
        /// </summary>
        protected static List<EnumerationEntry> units_code_volumetric_flow_Entries { get => (new List<EnumerationEntry>()
        {
          new EnumerationEntry(   15, T("ft3_min")),
          new EnumerationEntry(   16, T("gal_min")),
          new EnumerationEntry(   17, T("L_min")),
          new EnumerationEntry(   18, T("galUK_min")),
          new EnumerationEntry(   19, T("mL_min")),
          new EnumerationEntry(   22, T("gal_s")),
          new EnumerationEntry(   23, T("Mgal_day")),
          new EnumerationEntry(   24, T("L_s")),
          new EnumerationEntry(   25, T("mL_s")),
          new EnumerationEntry(   26, T("mL_day")),
          new EnumerationEntry(   27, T("ft3_day")),
          new EnumerationEntry(   28, T("m3_s")),
          new EnumerationEntry(   29, T("m3_day")),
          new EnumerationEntry(   30, T("galUK_hr")),
          new EnumerationEntry(   31, T("galUK_day")),
          new EnumerationEntry(121, T("NLmin")),
          new EnumerationEntry(122, T("NL_hr")),
          new EnumerationEntry(123, T("SCF_min")),
          new EnumerationEntry(130, T("mL_hr")),
          new EnumerationEntry(131, T("m3_min")),
          new EnumerationEntry(132, T("mGal_day")),
          new EnumerationEntry(133, T("bbl_min")),
          new EnumerationEntry(134, T("mmgal_min")),
          new EnumerationEntry(135, T("bbl_day")),
          new EnumerationEntry(136, T("gal_hr")),
          new EnumerationEntry(137, T("galUK_s")),
          new EnumerationEntry(138, T("L_hr")),
          new EnumerationEntry(235, T("gal_day")),
        }); }
        /// <summary>
        /// Velocity codes for class 67; the reset value is 20.
        /// </summary>
        protected static List<EnumerationEntry> units_code_velocity_Entries { get => new List<EnumerationEntry>()
        {

          new EnumerationEntry(20, T("ft_s")),
          new EnumerationEntry(21, T("m_s")),
          new EnumerationEntry(114, T("in_s")),
          new EnumerationEntry(115, T("in_min")),
          new EnumerationEntry(116, T("ft_min")),
          new EnumerationEntry(120, T("m_hr")),
        }; }
        /// <summary>
        /// Volume codes for class 68; the reset value is 40.
        /// </summary>
        protected static List<EnumerationEntry> units_code_volume_Entries { get => new List<EnumerationEntry>()
        {
          new EnumerationEntry(40, T("gal")),
          new EnumerationEntry(41, T("Liter")),
          new EnumerationEntry(42, T("galUK")),
          new EnumerationEntry(43, T("m3")),
          new EnumerationEntry(46, T("bbl")),
          new EnumerationEntry(110, T("bushels")),
          new EnumerationEntry(111, T("Yd3")),
          new EnumerationEntry(112, T("ft3")),
          new EnumerationEntry(113, T("in3")),
          new EnumerationEntry(124, T("mL")),
          new EnumerationEntry(166, T("Nm3")),
          new EnumerationEntry(167, T("NL")),
          new EnumerationEntry(168, T("SCF")),
          new EnumerationEntry(236, T("hL")),
        }; }
        /// <summary>
        /// Length codes for class 69; the reset value is 44.
        /// </summary>
        protected static List<EnumerationEntry> units_code_length_Entries { get => new List<EnumerationEntry>()
        {
          new EnumerationEntry(44, T("ft")),
          new EnumerationEntry(45, T("meters")),
          new EnumerationEntry(47, T("in")),
          new EnumerationEntry(48, T("centimeters")),
          new EnumerationEntry(49, T("millimeters")),
        }; }
        /// <summary>
        /// Mass codes for class 71; the reset value is 60. Entry value 65 here is a unit code and
        /// has no link to class 65, which selects the pressure list.
        /// </summary>
        protected static List<EnumerationEntry> units_code_mass_Entries { get => new List<EnumerationEntry>()
        {
          new EnumerationEntry(60, T("grams")),
          new EnumerationEntry(61, T("kgrams")),
          new EnumerationEntry(62, T("metTon")),
          new EnumerationEntry(63, T("lb")),
          new EnumerationEntry(64, T("ton")),
          new EnumerationEntry(65, T("tonUK")),
          new EnumerationEntry(125, T("oz")),
        }; }
        /// <summary>
        /// Mass-flow codes for class 72; the reset value is 70.
        /// </summary>
        protected static List<EnumerationEntry> units_code_mass_flow_Entries { get => new List<EnumerationEntry>()
        {
          new EnumerationEntry(70, T("grams_s")),
          new EnumerationEntry(71, T("grams_min")),
          new EnumerationEntry(72, T("grams_hr")),
          new EnumerationEntry(73, T("kgrams_s")),
          new EnumerationEntry(74, T("kgrams_min")),
          new EnumerationEntry(75, T("kgrams_hr")),
          new EnumerationEntry(76, T("kgrams_day")),
          new EnumerationEntry(77, T("metTon_min")),
          new EnumerationEntry(78, T("metTon_hr")),
          new EnumerationEntry(79, T("metTon_day")),
          new EnumerationEntry(80, T("lb_s")),
          new EnumerationEntry(81, T("lb_min")),
          new EnumerationEntry(82, T("lb_hr")),
          new EnumerationEntry(83, T("lb_day")),
          new EnumerationEntry(84, T("ton_min")),
          new EnumerationEntry(85, T("ton_hr")),
          new EnumerationEntry(86, T("ton_day")),
          new EnumerationEntry(87, T("tonUK_hr")),
          new EnumerationEntry(88, T("tonUK_day")),
        }; }
        /// <summary>
        /// Mass-per-volume codes for class 73; the reset value is 90.
        /// </summary>
        protected static List<EnumerationEntry> units_code_mass_per_volume_Entries { get => new List<EnumerationEntry>()
        {
          new EnumerationEntry(90, T("spec_grav")),
          new EnumerationEntry(91, T("grams_cm3")),
          new EnumerationEntry(92, T("kgrams_m3")),
          new EnumerationEntry(93, T("lb_gal")),
          new EnumerationEntry(94, T("lb_cu_ft")),
          new EnumerationEntry(95, T("grams_ml")),
          new EnumerationEntry(96, T("kgrams_l")),
          new EnumerationEntry(97, T("grams_l")),
          new EnumerationEntry(98, T("lb_In3")),
          new EnumerationEntry(99, T("ton_yd3")),
          new EnumerationEntry(100, T("degreesTw")),
          new EnumerationEntry(102, T("degBaumeHv")),
          new EnumerationEntry(103, T("degBaumeLt")),
          new EnumerationEntry(104, T("degreesAPI")),
        }; }
        /// <summary>
        /// Fallback list for class 0 and every unmapped class. With its single entry 250, the code
        /// ends at 250 whenever such a class is applied, and its caption is built with C rather
        /// than T, unlike the other lists.
        /// </summary>
        protected static List<EnumerationEntry> units_code_special_Entries { get => new List<EnumerationEntry>()
        {
          new EnumerationEntry(250,C(" "))
        }; }

        #endregion
    }

}
