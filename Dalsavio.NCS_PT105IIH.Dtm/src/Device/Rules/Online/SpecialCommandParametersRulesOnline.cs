/*
 * Registers dependency rules on the online dataset that keep the user-unit parameters and the
 * special curve parameters in line with the settings that control them. SetupReferenceRules ties a
 * change in a source parameter's Value to a handler that runs against one target parameter. Each
 * handler does one or more of three things: it switches the target between writable and read-only,
 * it replaces the target's list of allowed unit codes, or it sets the target's displayed name.
 * Write access always goes through UpdateTargetParamWriteProperty, and the unit code lists come
 * from static getters chosen by the UserUnit_Class value. The handlers are private and are reached
 * only through the rules registered in SetupReferenceRules, so none of them acts until that method
 * has run.
 */
#region Imports

using System;
using System.Collections.Generic;
using System.Linq;
using SydaRio.DtmManager.Globalization;
using SydaRio.DtmManager.Parameter;
using SydaRio.DtmManager.Parameter.Interfaces.Base;
using SydaRio.DtmManager.Parameter.Rules;
using SydaRio.DtmManager.Parameter.Types;
using Dalsavio.NCS_PT105IIH.Dtm.Shared.VariablesID.UniversalCommandVariableID;

#endregion

namespace Dalsavio.NCS_PT105IIH.Dtm.Device.Rules.Online
{
    /// <summary>
    /// Derives from RulesBaseOnline, which supplies the _onlineDataset that every rule here is
    /// registered on. The class keeps no state of its own beyond the pvID field, so all decisions
    /// are made from the parameters handed to each handler.
    /// </summary>
    internal class SpecialCommandParametersRulesOnline : RulesBaseOnline
    {
        /// <summary>
        /// Used only to read the id of the transfer function parameter, which is the source for the
        /// rules on the point count and on the first two curve points.
        /// </summary>
        private PVID pvID = new PVID();
        /// <summary>
        /// Only hands the dataset to the base class; no rule exists until SetupReferenceRules is
        /// called.
        /// </summary>
        public SpecialCommandParametersRulesOnline(OnlineDataset onlineDataset) : base(onlineDataset)
        {
        }

        /// <summary>
        /// Registers every rule in one pass. Each call names a source parameter, watches its Value
        /// property and names the target that the handler is applied to. One handler can therefore
        /// be registered many times with a different target each time, and one target can be listed
        /// under several sources so that it reacts to any of them.
        /// </summary>
        public override void SetupReferenceRules()
        {
            // The mode decides whether the unit class and the free-text unit string can be edited;
            // UpdateReadWriteByModeProperties makes them writable only for mode value 1.
            _onlineDataset.AddReferenceRule("UserUnit_Mode", PropertyId.Value, "UserUnit_Class", 0, UpdateReadWriteByModeProperties, "UpdateReadWriteProperties");
            _onlineDataset.AddReferenceRule("UserUnit_Mode", PropertyId.Value, "UserUnit_String", 0, UpdateReadWriteByModeProperties, "UpdateReadWriteProperties");

            // Both mode and class feed the unit code, because the code's write access follows the
            // mode while its list of allowed entries follows the class.
            _onlineDataset.AddReferenceRule("UserUnit_Mode", PropertyId.Value, "UserUnit_Code", 0, UpdateUnitEntries, "UpdateUnitEntries");
            _onlineDataset.AddReferenceRule("UserUnit_Class", PropertyId.Value, "UserUnit_Code", 0, UpdateUnitEntries, "UpdateUnitEntries");

            // The value, upper and lower targets each listen to all four unit inputs, so a change
            // of mode, class, code or text refreshes their displayed name and, for upper and
            // lower, their write access.
            _onlineDataset.AddReferenceRule("UserUnit_Mode", PropertyId.Value, "UserUnit_Value", 0, UserUnitRelatedRules, "UserUnitRelatedRules");
            _onlineDataset.AddReferenceRule("UserUnit_Class", PropertyId.Value, "UserUnit_Value", 0, UserUnitRelatedRules, "UserUnitRelatedRules");
            _onlineDataset.AddReferenceRule("UserUnit_Code", PropertyId.Value, "UserUnit_Value", 0, UserUnitRelatedRules, "UserUnitRelatedRules");
            _onlineDataset.AddReferenceRule("UserUnit_String", PropertyId.Value, "UserUnit_Value", 0, UserUnitRelatedRules, "UserUnitRelatedRules");

            _onlineDataset.AddReferenceRule("UserUnit_Mode", PropertyId.Value, "UserUnit_Upper", 0, UserUnitRelatedRules, "UserUnitRelatedRules");
            _onlineDataset.AddReferenceRule("UserUnit_Class", PropertyId.Value, "UserUnit_Upper", 0, UserUnitRelatedRules, "UserUnitRelatedRules");
            _onlineDataset.AddReferenceRule("UserUnit_Code", PropertyId.Value, "UserUnit_Upper", 0, UserUnitRelatedRules, "UserUnitRelatedRules");
            _onlineDataset.AddReferenceRule("UserUnit_String", PropertyId.Value, "UserUnit_Upper", 0, UserUnitRelatedRules, "UserUnitRelatedRules");

            _onlineDataset.AddReferenceRule("UserUnit_Mode", PropertyId.Value, "UserUnit_Lower", 0, UserUnitRelatedRules, "UserUnitRelatedRules");
            _onlineDataset.AddReferenceRule("UserUnit_Class", PropertyId.Value, "UserUnit_Lower", 0, UserUnitRelatedRules, "UserUnitRelatedRules");
            _onlineDataset.AddReferenceRule("UserUnit_Code", PropertyId.Value, "UserUnit_Lower", 0, UserUnitRelatedRules, "UserUnitRelatedRules");
            _onlineDataset.AddReferenceRule("UserUnit_String", PropertyId.Value, "UserUnit_Lower", 0, UserUnitRelatedRules, "UserUnitRelatedRules");

            // The transfer function value controls the point count and the first two curve points
            // together; UpdateReadWriteByTransferProperties makes them writable only for value 4.
            _onlineDataset.AddReferenceRule(pvID._transfer_function, PropertyId.Value, "SpecialCurveTotalPoints", 0, UpdateReadWriteByTransferProperties, "UpdateReadWriteProperties");
            _onlineDataset.AddReferenceRule(pvID._transfer_function, PropertyId.Value, "SpecialCurve_X1", 0, UpdateReadWriteByTransferProperties, "UpdateReadWriteProperties");
            _onlineDataset.AddReferenceRule(pvID._transfer_function, PropertyId.Value, "SpecialCurve_Y1", 0, UpdateReadWriteByTransferProperties, "UpdateReadWriteProperties");
            _onlineDataset.AddReferenceRule(pvID._transfer_function, PropertyId.Value, "SpecialCurve_X2", 0, UpdateReadWriteByTransferProperties, "UpdateReadWriteProperties");
            _onlineDataset.AddReferenceRule(pvID._transfer_function, PropertyId.Value, "SpecialCurve_Y2", 0, UpdateReadWriteByTransferProperties, "UpdateReadWriteProperties");

            // Points 3 to 16 depend on the point count alone, and each X and Y pair shares one
            // handler whose threshold is the point number. Example: a count of 5 makes points 3, 4
            // and 5 writable and points 6 to 16 read-only.
            _onlineDataset.AddReferenceRule("SpecialCurveTotalPoints", PropertyId.Value, "SpecialCurve_X3", 0, UpdatePoint3ReadWriteProperties, "UpdateReadWriteProperties");
            _onlineDataset.AddReferenceRule("SpecialCurveTotalPoints", PropertyId.Value, "SpecialCurve_Y3", 0, UpdatePoint3ReadWriteProperties, "UpdateReadWriteProperties");

            _onlineDataset.AddReferenceRule("SpecialCurveTotalPoints", PropertyId.Value, "SpecialCurve_X4", 0, UpdatePoint4ReadWriteProperties, "UpdateReadWriteProperties");
            _onlineDataset.AddReferenceRule("SpecialCurveTotalPoints", PropertyId.Value, "SpecialCurve_Y4", 0, UpdatePoint4ReadWriteProperties, "UpdateReadWriteProperties");

            _onlineDataset.AddReferenceRule("SpecialCurveTotalPoints", PropertyId.Value, "SpecialCurve_X5", 0, UpdatePoint5ReadWriteProperties, "UpdateReadWriteProperties");
            _onlineDataset.AddReferenceRule("SpecialCurveTotalPoints", PropertyId.Value, "SpecialCurve_Y5", 0, UpdatePoint5ReadWriteProperties, "UpdateReadWriteProperties");

            _onlineDataset.AddReferenceRule("SpecialCurveTotalPoints", PropertyId.Value, "SpecialCurve_X6", 0, UpdatePoint6ReadWriteProperties, "UpdateReadWriteProperties");
            _onlineDataset.AddReferenceRule("SpecialCurveTotalPoints", PropertyId.Value, "SpecialCurve_Y6", 0, UpdatePoint6ReadWriteProperties, "UpdateReadWriteProperties");

            _onlineDataset.AddReferenceRule("SpecialCurveTotalPoints", PropertyId.Value, "SpecialCurve_X7", 0, UpdatePoint7ReadWriteProperties, "UpdateReadWriteProperties");
            _onlineDataset.AddReferenceRule("SpecialCurveTotalPoints", PropertyId.Value, "SpecialCurve_Y7", 0, UpdatePoint7ReadWriteProperties, "UpdateReadWriteProperties");

            _onlineDataset.AddReferenceRule("SpecialCurveTotalPoints", PropertyId.Value, "SpecialCurve_X8", 0, UpdatePoint8ReadWriteProperties, "UpdateReadWriteProperties");
            _onlineDataset.AddReferenceRule("SpecialCurveTotalPoints", PropertyId.Value, "SpecialCurve_Y8", 0, UpdatePoint8ReadWriteProperties, "UpdateReadWriteProperties");

            _onlineDataset.AddReferenceRule("SpecialCurveTotalPoints", PropertyId.Value, "SpecialCurve_X9", 0, UpdatePoint9ReadWriteProperties, "UpdateReadWriteProperties");
            _onlineDataset.AddReferenceRule("SpecialCurveTotalPoints", PropertyId.Value, "SpecialCurve_Y9", 0, UpdatePoint9ReadWriteProperties, "UpdateReadWriteProperties");

            _onlineDataset.AddReferenceRule("SpecialCurveTotalPoints", PropertyId.Value, "SpecialCurve_X10", 0, UpdatePoint10ReadWriteProperties, "UpdateReadWriteProperties");
            _onlineDataset.AddReferenceRule("SpecialCurveTotalPoints", PropertyId.Value, "SpecialCurve_Y10", 0, UpdatePoint10ReadWriteProperties, "UpdateReadWriteProperties");

            _onlineDataset.AddReferenceRule("SpecialCurveTotalPoints", PropertyId.Value, "SpecialCurve_X11", 0, UpdatePoint11ReadWriteProperties, "UpdateReadWriteProperties");
            _onlineDataset.AddReferenceRule("SpecialCurveTotalPoints", PropertyId.Value, "SpecialCurve_Y11", 0, UpdatePoint11ReadWriteProperties, "UpdateReadWriteProperties");

            _onlineDataset.AddReferenceRule("SpecialCurveTotalPoints", PropertyId.Value, "SpecialCurve_X12", 0, UpdatePoint12ReadWriteProperties, "UpdateReadWriteProperties");
            _onlineDataset.AddReferenceRule("SpecialCurveTotalPoints", PropertyId.Value, "SpecialCurve_Y12", 0, UpdatePoint12ReadWriteProperties, "UpdateReadWriteProperties");

            _onlineDataset.AddReferenceRule("SpecialCurveTotalPoints", PropertyId.Value, "SpecialCurve_X13", 0, UpdatePoint13ReadWriteProperties, "UpdateReadWriteProperties");
            _onlineDataset.AddReferenceRule("SpecialCurveTotalPoints", PropertyId.Value, "SpecialCurve_Y13", 0, UpdatePoint13ReadWriteProperties, "UpdateReadWriteProperties");

            _onlineDataset.AddReferenceRule("SpecialCurveTotalPoints", PropertyId.Value, "SpecialCurve_X14", 0, UpdatePoint14ReadWriteProperties, "UpdateReadWriteProperties");
            _onlineDataset.AddReferenceRule("SpecialCurveTotalPoints", PropertyId.Value, "SpecialCurve_Y14", 0, UpdatePoint14ReadWriteProperties, "UpdateReadWriteProperties");

            _onlineDataset.AddReferenceRule("SpecialCurveTotalPoints", PropertyId.Value, "SpecialCurve_X15", 0, UpdatePoint15ReadWriteProperties, "UpdateReadWriteProperties");
            _onlineDataset.AddReferenceRule("SpecialCurveTotalPoints", PropertyId.Value, "SpecialCurve_Y15", 0, UpdatePoint15ReadWriteProperties, "UpdateReadWriteProperties");

            // Point 16 is the last pair registered, so any count above 16 enables the same
            // parameters as a count of 16.
            _onlineDataset.AddReferenceRule("SpecialCurveTotalPoints", PropertyId.Value, "SpecialCurve_X16", 0, UpdatePoint16ReadWriteProperties, "UpdateReadWriteProperties");
            _onlineDataset.AddReferenceRule("SpecialCurveTotalPoints", PropertyId.Value, "SpecialCurve_Y16", 0, UpdatePoint16ReadWriteProperties, "UpdateReadWriteProperties");
        }

        /// <summary>
        /// Runs only for mode changes and reads the new value from the changed parameter itself
        /// rather than from referencingParameters. If the changed parameter is not an enumeration,
        /// the target keeps its current access.
        /// </summary>
        private void UpdateReadWriteByModeProperties(PropertyChangedInfo propertyChangedInfo, IEnumerable<IParameter> referencingParameters, IParameter targetParameter, ushort targetPropertyId, object state)
        {
            var changedEnumerationParam = propertyChangedInfo.Parameter as IEnumerationProperties;
            if (changedEnumerationParam != null)
            {
                var selectedValue = changedEnumerationParam.Value;
                // Only the exact value 1 makes the target writable; 0 and every other mode value
                // make it read-only.
                if (selectedValue == 1)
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
        /// Serves the UserUnit_Value, UserUnit_Upper and UserUnit_Lower targets. It expects
        /// referencingParameters to hold exactly one parameter for each id it looks up, because
        /// LINQ Single throws when an id is absent or repeated. The first block sets write access
        /// and the second sets the target's Name from the unit inputs.
        /// </summary>
        private void UserUnitRelatedRules(PropertyChangedInfo propertyChangedInfo, IEnumerable<IParameter> referencingParameters, IParameter targetParameter, ushort targetPropertyId, object state)
        {
            // UserUnit_Value is skipped here, so this handler never changes its write access; only
            // the upper and lower targets follow the mode.
            if (targetParameter.Id != "UserUnit_Value")
            {
                var unitMode = referencingParameters.Single(parameter => parameter.Id == "UserUnit_Mode");
                // The mode is read from its current property rather than from the change info,
                // because this handler also runs when class, code or string change.
                byte unitModeValue = unitMode.GetProperty<byte>(PropertyId.Value);
                if (unitModeValue == 1)
                {
                    UpdateTargetParamWriteProperty(true, targetParameter);
                }
                else
                {
                    UpdateTargetParamWriteProperty(false, targetParameter);
                }
            }

            // The class is read on every call, for all three targets, so each of them gets its
            // name refreshed whichever input changed.
            var unitClass = referencingParameters.Single(parameter => parameter.Id == "UserUnit_Class");
            byte unitClassValue = unitClass.GetProperty<byte>(PropertyId.Value);
            // Class 0 is the value that UpdateUnitEntries treats as the special class. Here it
            // takes the name from the UserUnit_String text, and every other class takes the
            // caption of the selected unit code entry.
            if (unitClassValue == 0)
            {
                // The string parameter is looked up only in this branch, so a missing string
                // parameter makes Single throw only when the class is 0.
                var unitStringParam = referencingParameters.Single(parameter => parameter.Id == "UserUnit_String");
                string unitStringValue = unitStringParam.GetProperty<string>(PropertyId.Value);
                targetParameter.SetProperty(PropertyId.Name, C(unitStringValue));
            }
            else
            {
                var code = referencingParameters.Single(parameter => parameter.Id == "UserUnit_Code");
                byte userUnit_Code;


                // The code is read as a byte, so only entries whose value fits in a byte can match
                // below; every value in the lists of this file is at most 0x00fa and fits.
                userUnit_Code = code.GetProperty<byte>(PropertyId.Value);

                

                
                // The caption lookup needs the code's enumeration entries, so a code parameter
                // that is not an enumeration leaves the target's name unchanged.
                var unit_code = code as IEnumerationProperties;

                if (unit_code != null)
                {
                    // Searches the entries the code holds at this moment, which UpdateUnitEntries
                    // replaces when mode or class changes. Example: if the code holds the
                    // volumetric flow list and its value is 0x0011, the entry built from
                    // T("L_min") is found and its caption becomes the name. With no match,
                    // FirstOrDefault returns null and the name stays as it was.
                    var selectedEntry = unit_code.Entries.FirstOrDefault(entry => entry.Value == userUnit_Code);

                    if (selectedEntry != null)
                    {
                        targetParameter.SetProperty(PropertyId.Name, selectedEntry.Caption);
                    }
                }
            }
        }

        /// <summary>
        /// Runs for the UserUnit_Code target when mode or class changes. It first sets the code's
        /// write access from the mode, then replaces the code's entries with the list for the
        /// current class. The code's value is kept only if the new list still contains it.
        /// </summary>
        private void UpdateUnitEntries(PropertyChangedInfo propertyChangedInfo, IEnumerable<IParameter> referencingParameters, IParameter targetParameter, ushort targetPropertyId, object state)
        {
            var modePara = referencingParameters.Single(parameter => parameter.Id == "UserUnit_Mode");
            var classPara = referencingParameters.Single(parameter => parameter.Id == "UserUnit_Class");

            // Mode 1 makes the code writable, as in the other unit handlers; any other mode makes
            // it read-only.
            byte modeVal = modePara.GetProperty<byte>(PropertyId.Value);
            if (modeVal == 1)
            {
                UpdateTargetParamWriteProperty(true, targetParameter);
            }
            else
            {
                UpdateTargetParamWriteProperty(false, targetParameter);
            }
            

            // Both values are read from referencingParameters, so the result is the same whichever
            // of mode or class triggered the call.
            byte classVal = classPara.GetProperty<byte>(PropertyId.Value);

            var selectedEntryFiltered = units_code_special_Entries;


            // Each listed class value picks one list. Values with no case of their own, such as 70
            // or any value above 73, fall to the default branch and get the special list, the same
            // as class 0. Every call passes index 0, so a code missing from the new list falls
            // back to that list's first entry.
            switch (classVal)
            {

                // Selects the pressure codes; if the current code is not among them, it becomes
                // 0x0001, the first pressure entry.
                case 65://pressure
                    selectedEntryFiltered = units_code_pressure_Entries; //Filter the code and return valid class.
                    UpdateEnumProperty(selectedEntryFiltered, targetParameter, 0);
                    break;
                case 66://volumetric_flow
                    selectedEntryFiltered = units_code_volumetric_flow_Entries; //Filter the code and return valid class.
                    UpdateEnumProperty(selectedEntryFiltered, targetParameter, 0);
                    break;
                case 67://velocity
                    selectedEntryFiltered = units_code_velocity_Entries; //Filter the code and return valid class.
                    UpdateEnumProperty(selectedEntryFiltered, targetParameter, 0);
                    break;
                // Example: switching the class from 66 to 68 while the code is 0x0011 finds no
                // 0x0011 among the volume codes, so the code becomes 0x0028, the first volume
                // entry.
                case 68://volume
                    selectedEntryFiltered = units_code_volume_Entries; //Filter the code and return valid class.
                    UpdateEnumProperty(selectedEntryFiltered, targetParameter, 0);
                    break;
                case 69://length
                    selectedEntryFiltered = units_code_length_Entries; //Filter the code and return valid class.
                    UpdateEnumProperty(selectedEntryFiltered, targetParameter, 0);
                    break;

                // There is no case for 70, so a class of 70 goes to the default branch and gets
                // the special list.
                case 71://mass
                    selectedEntryFiltered = units_code_mass_Entries; //Filter the code and return valid class.
                    UpdateEnumProperty(selectedEntryFiltered, targetParameter, 0);
                    break;
                case 72://mass_flow
                    selectedEntryFiltered = units_code_mass_flow_Entries; //Filter the code and return valid class.
                    UpdateEnumProperty(selectedEntryFiltered, targetParameter, 0);
                    break;

                case 73://mass_per_volume
                    selectedEntryFiltered = units_code_mass_per_volume_Entries; //Filter the code and return valid class.
                    UpdateEnumProperty(selectedEntryFiltered, targetParameter, 0);
                    break;


                // Class 0 shares the default branch, so the single 0x00fa entry of the special
                // list covers both the special class and every unmatched class.
                case 0://special
                default:
                    selectedEntryFiltered = units_code_special_Entries; //Filter the code and return valid class.
                    UpdateEnumProperty(selectedEntryFiltered, targetParameter, 0);
                    break;
            }
        }

        /// <summary>
        /// Replaces the target's allowed entries with list, then keeps the current value if list
        /// contains it and otherwise sets the value to list[idx]. Targets that are not enumerations
        /// are left untouched. Every list passed from this file holds at least one entry and idx is
        /// always 0, so list[idx] always exists.
        /// </summary>
        private void UpdateEnumProperty(List<EnumerationEntry> list, IParameter targetParameter, ushort idx)
        {
            var iDifferent = false;
            var j = 0;

            if (targetParameter is IEnumerationProperties targetEnumParameter)
            {
                // The new entries are in place before any value is assigned from them below.
                targetEnumParameter.Entries = list;
               
                j = 0;
                // Linear scan in list order; iDifferent becomes true as soon as an entry's value
                // equals the current value, and the loop stops there.
                while (j < list.Count)
                {
                    if (list[j].Value == targetEnumParameter.Value)
                    {
                        iDifferent = true;
                        break;
                    }
                    j++;
                }

                // When a match was found nothing else changes, so a code that is still listed
                // survives the class change with its value intact.
                if (iDifferent)
                {
                }
                else
                {
                    // Reached only when the current value is absent from list; with idx 0 this
                    // picks the first entry.
                    targetEnumParameter.Value = list[idx].Value;
                }
            }
        }

        /// <summary>
        /// Runs when the transfer function changes, for the point count and the first two curve
        /// points. Value 4 makes the target writable and every other value read-only. A changed
        /// parameter that is not an enumeration leaves the target as it was.
        /// </summary>
        private void UpdateReadWriteByTransferProperties(PropertyChangedInfo propertyChangedInfo, IEnumerable<IParameter> referencingParameters, IParameter targetParameter, ushort targetPropertyId, object state)
        {
            var changedEnumerationParam = propertyChangedInfo.Parameter as IEnumerationProperties;
            if (changedEnumerationParam != null)
            {
                var selectedValue = changedEnumerationParam.Value;
                if (selectedValue == 4)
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
        /// Reads the point count from the changed parameter, so a count that is not an enumeration
        /// changes nothing. Point 3 is writable once the count reaches 3: a count of 2 leaves X3
        /// and Y3 read-only, and a count of 3 enables them.
        /// </summary>
        private void UpdatePoint3ReadWriteProperties(PropertyChangedInfo propertyChangedInfo, IEnumerable<IParameter> referencingParameters, IParameter targetParameter, ushort targetPropertyId, object state)
        {
            var changedEnumerationParam = propertyChangedInfo.Parameter as IEnumerationProperties;
            if (changedEnumerationParam != null)
            {
                var selectedValue = changedEnumerationParam.Value;
                if (selectedValue >= 3)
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
        /// Same pattern with threshold 4: a count of 5 enables X4 and Y4, and a count of 3 makes
        /// them read-only.
        /// </summary>
        private void UpdatePoint4ReadWriteProperties(PropertyChangedInfo propertyChangedInfo, IEnumerable<IParameter> referencingParameters, IParameter targetParameter, ushort targetPropertyId, object state)
        {
            var changedEnumerationParam = propertyChangedInfo.Parameter as IEnumerationProperties;
            if (changedEnumerationParam != null)
            {
                var selectedValue = changedEnumerationParam.Value;
                if (selectedValue >= 4)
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
        /// Threshold 5: counts of 5 and above enable X5 and Y5, and a count of 4 disables them.
        /// </summary>
        private void UpdatePoint5ReadWriteProperties(PropertyChangedInfo propertyChangedInfo, IEnumerable<IParameter> referencingParameters, IParameter targetParameter, ushort targetPropertyId, object state)
        {
            var changedEnumerationParam = propertyChangedInfo.Parameter as IEnumerationProperties;
            if (changedEnumerationParam != null)
            {
                var selectedValue = changedEnumerationParam.Value;
                if (selectedValue >= 5)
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
        /// Threshold 6: the pair becomes writable at a count of 6 and returns to read-only if the
        /// count drops to 5.
        /// </summary>
        private void UpdatePoint6ReadWriteProperties(PropertyChangedInfo propertyChangedInfo, IEnumerable<IParameter> referencingParameters, IParameter targetParameter, ushort targetPropertyId, object state)
        {
            var changedEnumerationParam = propertyChangedInfo.Parameter as IEnumerationProperties;
            if (changedEnumerationParam != null)
            {
                var selectedValue = changedEnumerationParam.Value;
                if (selectedValue >= 6)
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
        /// Threshold 7: X7 and Y7 are writable only while the count is 7 or more.
        /// </summary>
        private void UpdatePoint7ReadWriteProperties(PropertyChangedInfo propertyChangedInfo, IEnumerable<IParameter> referencingParameters, IParameter targetParameter, ushort targetPropertyId, object state)
        {
            var changedEnumerationParam = propertyChangedInfo.Parameter as IEnumerationProperties;
            if (changedEnumerationParam != null)
            {
                var selectedValue = changedEnumerationParam.Value;
                if (selectedValue >= 7)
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
        /// Threshold 8: a count of 8 enables the pair, and any count from 0 to 7 makes it
        /// read-only.
        /// </summary>
        private void UpdatePoint8ReadWriteProperties(PropertyChangedInfo propertyChangedInfo, IEnumerable<IParameter> referencingParameters, IParameter targetParameter, ushort targetPropertyId, object state)
        {
            var changedEnumerationParam = propertyChangedInfo.Parameter as IEnumerationProperties;
            if (changedEnumerationParam != null)
            {
                var selectedValue = changedEnumerationParam.Value;
                if (selectedValue >= 8)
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
        /// Threshold 9: X9 and Y9 follow the count in the same way, writable from 9 upward.
        /// </summary>
        private void UpdatePoint9ReadWriteProperties(PropertyChangedInfo propertyChangedInfo, IEnumerable<IParameter> referencingParameters, IParameter targetParameter, ushort targetPropertyId, object state)
        {
            var changedEnumerationParam = propertyChangedInfo.Parameter as IEnumerationProperties;
            if (changedEnumerationParam != null)
            {
                var selectedValue = changedEnumerationParam.Value;
                if (selectedValue >= 9)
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
        /// Threshold 10: a count of 12 enables X10 and Y10, and a count of 9 disables them.
        /// </summary>
        private void UpdatePoint10ReadWriteProperties(PropertyChangedInfo propertyChangedInfo, IEnumerable<IParameter> referencingParameters, IParameter targetParameter, ushort targetPropertyId, object state)
        {
            var changedEnumerationParam = propertyChangedInfo.Parameter as IEnumerationProperties;
            if (changedEnumerationParam != null)
            {
                var selectedValue = changedEnumerationParam.Value;
                if (selectedValue >= 10)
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
        /// Threshold 11: the pair is writable from a count of 11 upward.
        /// </summary>
        private void UpdatePoint11ReadWriteProperties(PropertyChangedInfo propertyChangedInfo, IEnumerable<IParameter> referencingParameters, IParameter targetParameter, ushort targetPropertyId, object state)
        {
            var changedEnumerationParam = propertyChangedInfo.Parameter as IEnumerationProperties;
            if (changedEnumerationParam != null)
            {
                var selectedValue = changedEnumerationParam.Value;
                if (selectedValue >= 11)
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
        /// Threshold 12: X12 and Y12 become read-only again as soon as the count drops to 11.
        /// </summary>
        private void UpdatePoint12ReadWriteProperties(PropertyChangedInfo propertyChangedInfo, IEnumerable<IParameter> referencingParameters, IParameter targetParameter, ushort targetPropertyId, object state)
        {
            var changedEnumerationParam = propertyChangedInfo.Parameter as IEnumerationProperties;
            if (changedEnumerationParam != null)
            {
                var selectedValue = changedEnumerationParam.Value;
                if (selectedValue >= 12)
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
        /// Threshold 13: writable at a count of 13 or more.
        /// </summary>
        private void UpdatePoint13ReadWriteProperties(PropertyChangedInfo propertyChangedInfo, IEnumerable<IParameter> referencingParameters, IParameter targetParameter, ushort targetPropertyId, object state)
        {
            var changedEnumerationParam = propertyChangedInfo.Parameter as IEnumerationProperties;
            if (changedEnumerationParam != null)
            {
                var selectedValue = changedEnumerationParam.Value;
                if (selectedValue >= 13)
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
        /// Threshold 14: writable at a count of 14 or more, and read-only at 13 or below.
        /// </summary>
        private void UpdatePoint14ReadWriteProperties(PropertyChangedInfo propertyChangedInfo, IEnumerable<IParameter> referencingParameters, IParameter targetParameter, ushort targetPropertyId, object state)
        {
            var changedEnumerationParam = propertyChangedInfo.Parameter as IEnumerationProperties;
            if (changedEnumerationParam != null)
            {
                var selectedValue = changedEnumerationParam.Value;
                if (selectedValue >= 14)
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
        /// Threshold 15: only counts of 15 and above enable X15 and Y15.
        /// </summary>
        private void UpdatePoint15ReadWriteProperties(PropertyChangedInfo propertyChangedInfo, IEnumerable<IParameter> referencingParameters, IParameter targetParameter, ushort targetPropertyId, object state)
        {
            var changedEnumerationParam = propertyChangedInfo.Parameter as IEnumerationProperties;
            if (changedEnumerationParam != null)
            {
                var selectedValue = changedEnumerationParam.Value;
                if (selectedValue >= 15)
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
        /// Threshold 16: the last pair, which only a count of 16 or more enables.
        /// </summary>
        private void UpdatePoint16ReadWriteProperties(PropertyChangedInfo propertyChangedInfo, IEnumerable<IParameter> referencingParameters, IParameter targetParameter, ushort targetPropertyId, object state)
        {
            var changedEnumerationParam = propertyChangedInfo.Parameter as IEnumerationProperties;
            if (changedEnumerationParam != null)
            {
                var selectedValue = changedEnumerationParam.Value;
                if (selectedValue >= 16)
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
        /// Applies one writable flag to both access properties the target may expose: IsEditable
        /// when it implements IBaseProperties and IsWriteable when it implements IOnlineProperties.
        /// Each cast is checked on its own, so a parameter with only one of the interfaces still
        /// gets that one set, and a parameter with neither is left unchanged.
        /// </summary>
        private void UpdateTargetParamWriteProperty(bool writable, IParameter targetParam)
        {
            var targetBaseParam = targetParam as IBaseProperties;
            if (targetBaseParam != null)
            {
                targetBaseParam.IsEditable = writable;
            }
            var targetOnlineParam = targetParam as IOnlineProperties;
            if (targetOnlineParam != null)
            {
                targetOnlineParam.IsWriteable = writable;
            }
        }

        /// <summary>
        /// PRESSURE UNITS, depend on "UserUnit_Class"
        /// </summary>
        protected static List<EnumerationEntry> units_code_pressure_Entries
        {
            // Builds a new list on every read, so each target given this list gets its own
            // instance and its own entry objects. UpdateUnitEntries selects this list for class
            // 65.
            get
            {
                return new List<EnumerationEntry>()
                {
                    new EnumerationEntry(0x0001, T("InH2O")),  
                    new EnumerationEntry(0x0002, T("InHg")),   
                    new EnumerationEntry(0x0003, T("ftH2O")),  
                    new EnumerationEntry(0x0004, T("mmH2O")),  
                    new EnumerationEntry(0x0005, T("mmHg")),   
                    new EnumerationEntry(0x0006, T("psi")),    
                    new EnumerationEntry(0x0007, T("bar")),    
                    new EnumerationEntry(0x0008, T("mbar")),    
                    new EnumerationEntry(0x0009, T("grams_cm2")),  
                    new EnumerationEntry(0x000a, T("kgrams_cm2")), 
                    new EnumerationEntry(0x000b, T("pascals")),    
                    new EnumerationEntry(0x000c, T("kpascals")),   
                    new EnumerationEntry(0x000d, T("Torr")),   
                    new EnumerationEntry(0x000e, T("ATM")),    
                     
                    new EnumerationEntry(0xed, T("Mpascals")),     
                    new EnumerationEntry(0xee, T("inH2O_4C")),     
                    new EnumerationEntry(0xef, T("mmH2O_4C")),     
                     
                };
            }
        }

        /// <summary>
        /// Volumetric flow codes, selected for class 66; like every unit getter here, it returns a
        /// fresh list on each read, and 0x000f becomes the code when the current one is not listed.
        /// </summary>
        protected static List<EnumerationEntry> units_code_volumetric_flow_Entries
        {
            get
            {
                return new List<EnumerationEntry>()
                {
                    new EnumerationEntry(0x000f, T("ft3_min")),
                    new EnumerationEntry(0x0010, T("gal_min")),
                    new EnumerationEntry(0x0011, T("L_min")),
                    new EnumerationEntry(0x0012, T("galUK_min")),
                    new EnumerationEntry(0x0013, T("ImperialBarrels_day")), 
                    new EnumerationEntry(0x0016, T("gal_s")),
                    new EnumerationEntry(0x0017, T("Mgal_day")),
                    new EnumerationEntry(0x0018, T("L_s")),
                    new EnumerationEntry(0x0019, T("Ml_day")),
                    new EnumerationEntry(0x001a, T("Ml_s")),
                    new EnumerationEntry(0x001b, T("ft3_day")),
                    new EnumerationEntry(0x001c, T("m3_s")),
                    new EnumerationEntry(0x001d, T("m3_day")),
                    new EnumerationEntry(0x001e, T("galUK_hr")),
                    new EnumerationEntry(0x001f, T("galUK_day")),
                    new EnumerationEntry(0x0079, T("ImperialBarrels_hr")),
                    new EnumerationEntry(0x007a, T("NL_hr")),
                    new EnumerationEntry(0x007b, T("SCF_min")),
                    new EnumerationEntry(0x0082, T("ImperialBarrels_s")),
                    new EnumerationEntry(0x0083, T("m3_min")),
                    new EnumerationEntry(0x0084, T("HLiter_hr")),
                    new EnumerationEntry(0x0085, T("bbl_min")),
                    new EnumerationEntry(0x0086, T("bbls_s")),
                    new EnumerationEntry(0x0087, T("bbl_day")),
                    new EnumerationEntry(0x0088, T("gal_hr")),
                    new EnumerationEntry(0x0089, T("galUK_s")),
                    new EnumerationEntry(0x008a, T("L_hr")),
                    new EnumerationEntry(0x00eb, T("gal_day")),

                };
            }
        }

        /// <summary>
        /// Velocity codes, selected for class 67; the fallback code after a class change is 0x0014,
        /// the first entry.
        /// </summary>
        protected static List<EnumerationEntry> units_code_velocity_Entries
        {
            get
            {
                return new List<EnumerationEntry>()
                {
                    new EnumerationEntry(0x0014, T("ft_s")),
                    new EnumerationEntry(0x0015, T("m_s")),
                    new EnumerationEntry(0x0072, T("in_s")),
                    new EnumerationEntry(0x0073, T("in_min")),
                    new EnumerationEntry(0x0074, T("ft_min")),
                    new EnumerationEntry(0x0078, T("m_hr")),
                };
            }
        }

        /// <summary>
        /// Volume codes, selected for class 68; the fallback code after a class change is 0x0028,
        /// the first entry.
        /// </summary>
        protected static List<EnumerationEntry> units_code_volume_Entries
        {
            get
            {
                return new List<EnumerationEntry>()
                {
                    new EnumerationEntry(0x0028, T("gal")),
                    new EnumerationEntry(0x0029, T("Liter")),
                    new EnumerationEntry(0x002a, T("galUK")),
                    new EnumerationEntry(0x002b, T("m3")),
                    new EnumerationEntry(0x002e, T("bbl")),
                    new EnumerationEntry(0x006e, T("bushels")),
                    new EnumerationEntry(0x006f, T("Yd3")),
                    new EnumerationEntry(0x0070, T("ft3")),
                    new EnumerationEntry(0x0071, T("in3")),
                    new EnumerationEntry(0x007c, T("ImperialBarrels")),
                    new EnumerationEntry(0x00a6, T("Nm3")),
                    new EnumerationEntry(0x00a7, T("NL")),
                    new EnumerationEntry(0x00a8, T("SCF")),
                    new EnumerationEntry(0x00ec, T("hL")),
                };
            }
        }

        /// <summary>
        /// Length codes, selected for class 69; the fallback code after a class change is 0x002c,
        /// the first entry.
        /// </summary>
        protected static List<EnumerationEntry> units_code_length_Entries
        {
            get
            {
                return new List<EnumerationEntry>()
                {
                    new EnumerationEntry(0x002c, T("ft")),
                    new EnumerationEntry(0x002d, T("meters")),
                    new EnumerationEntry(0x002f, T("in")),
                    new EnumerationEntry(0x0030, T("centimeters")),
                    new EnumerationEntry(0x0031, T("millimeters")),
                };
            }
        }

        /// <summary>
        /// Mass codes, selected for class 71; the fallback code after a class change is 0x003c, the
        /// first entry.
        /// </summary>
        protected static List<EnumerationEntry> units_code_mass_Entries
        {
            get
            {
                return new List<EnumerationEntry>()
                {
                    new EnumerationEntry(0x003c, T("grams")),
                    new EnumerationEntry(0x003d, T("kgrams")),
                    new EnumerationEntry(0x003e, T("metTon")),
                    new EnumerationEntry(0x003f, T("lb")),
                    new EnumerationEntry(0x0040, T("ton")),
                    new EnumerationEntry(0x0041, T("tonUK")),
                    new EnumerationEntry(0x007d, T("oz")),
                };
            }
        }

        /// <summary>
        /// Mass flow codes, selected for class 72; the fallback code after a class change is
        /// 0x0046, the first entry.
        /// </summary>
        protected static List<EnumerationEntry> units_code_mass_flow_Entries
        {
            get
            {
                return new List<EnumerationEntry>()
                {
                    new EnumerationEntry(0x0046, T("grams_s")),
                    new EnumerationEntry(0x0047, T("grams_min")),
                    new EnumerationEntry(0x0048, T("grams_hr")),
                    new EnumerationEntry(0x0049, T("kgrams_s")),
                    new EnumerationEntry(0x004a, T("kgrams_min")),
                    new EnumerationEntry(0x004b, T("kgrams_hr")),
                    new EnumerationEntry(0x004c, T("kgrams_day")),
                    new EnumerationEntry(0x004d, T("metTon_min")),
                    new EnumerationEntry(0x004e, T("metTon_hr")),
                    new EnumerationEntry(0x004f, T("metTon_day")),
                    new EnumerationEntry(0x0050, T("lb_s")),
                    new EnumerationEntry(0x0051, T("lb_min")),
                    new EnumerationEntry(0x0052, T("lb_hr")),
                    new EnumerationEntry(0x0053, T("lb_day")),
                    new EnumerationEntry(0x0054, T("ton_min")),
                    new EnumerationEntry(0x0055, T("ton_hr")),
                    new EnumerationEntry(0x0056, T("ton_day")),
                    new EnumerationEntry(0x0057, T("tonUK_hr")),
                    new EnumerationEntry(0x0058, T("tonUK_day")),
                };
            }
        }

        /// <summary>
        /// Mass per volume codes, selected for class 73; the fallback code after a class change is
        /// 0x005a, the first entry.
        /// </summary>
        protected static List<EnumerationEntry> units_code_mass_per_volume_Entries
        {
            get
            {
                return new List<EnumerationEntry>()
                {
                    new EnumerationEntry(0x005a, T("spec_grav")),
                    new EnumerationEntry(0x005b, T("grams_cm3")),
                    new EnumerationEntry(0x005c, T("kgrams_m3")),
                    new EnumerationEntry(0x005d, T("lb_gal")),
                    new EnumerationEntry(0x005e, T("lb_ft3")),
                    new EnumerationEntry(0x005f, T("grams_ml")),
                    new EnumerationEntry(0x0060, T("kgrams_l")),
                    new EnumerationEntry(0x0061, T("grams_l")),
                    new EnumerationEntry(0x0062, T("lb_In3")),
                    new EnumerationEntry(0x0063, T("ton_yd3")),
                    new EnumerationEntry(0x0064, T("degreesTw")),
                    new EnumerationEntry(0x0066, T("degBaumeHv")),
                    new EnumerationEntry(0x0067, T("degBaumeLt")),
                    new EnumerationEntry(0x0068, T("degreesAPI")),
                };
            }
        }

        /// <summary>
        /// The single entry used for class 0 and for every class without a case of its own. Because
        /// it is the only entry, any current code other than 0x00fa is replaced by 0x00fa when this
        /// list is applied.
        /// </summary>
        protected static List<EnumerationEntry> units_code_special_Entries
        {
            get
            {
                return new List<EnumerationEntry>()
                {
                    new EnumerationEntry(0x00fa, C(" ")),
                };
            }
        }


    }
}
