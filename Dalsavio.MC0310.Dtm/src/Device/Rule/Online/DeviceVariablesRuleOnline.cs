/*
 * Keeps the device-variable parameters of an online dataset consistent with one another by
 * registering reference rules and supplying the handlers those rules call. SetupReferenceRule ties
 * the four mapped variable codes, and each of six device variables' classification, unit, limits
 * and minimum span, to handler methods. The handlers find related parameters in the referencing
 * set by id and swap unit entry lists according to a classification byte. They convert values when
 * a unit caption changes and derive the minimum-span bounds from the lower and upper limits. All
 * handlers share the DvID array, which the constructor fills, so an index from
 * GetDeviceVariableCode or a variable code below 6 always selects a built entry.
 */
using SydaRio.DtmManager.Globalization;
using SydaRio.DtmManager.Parameter;
using SydaRio.DtmManager.Parameter.Interfaces;
using SydaRio.DtmManager.Parameter.Interfaces.Base;
using SydaRio.DtmManager.Parameter.Rules;
using SydaRio.DtmManager.Parameter.Types;
using Dalsavio.MC0310.Dtm.Device.Variable.Table;
using Dalsavio.G0310.Dtm.Shared.VariableID;
using Dalsavio.G0310.Dtm.Shared.VariableID.CommonCommandVariableID;
using Dalsavio.G0310.Dtm.Shared.VariableID.UniversalCommandVariableID;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;

namespace Dalsavio.MC0310.Dtm.Device.Rule.Online
{
    /// <summary>
    /// Adds no state beyond the id objects below; every change goes through the dataset passed to
    /// the base constructor and the handlers registered on it.
    /// </summary>
    public class DeviceVariablesRuleOnline : RuleBaseOnline
    {
        /// <summary>
        /// Holds one id set per device variable, indexed 0 to 5; that index is what
        /// GetDeviceVariableCode returns and what a variable code byte below 6 selects.
        /// </summary>
        private readonly DeviceVariableID[] DvID = new DeviceVariableID[6];
     
        /// <summary>
        /// Id sets for the four mapped variables; the rules below use only their _Unit and
        /// _Classification members as rule targets.
        /// </summary>
        private readonly PVID pvID = new PVID();
        private readonly SVID svID = new SVID();
        private readonly TVID tvID = new TVID();
        private readonly QVID qvID = new QVID();

        /// <summary>
        /// Builds DvID[i] with new DeviceVariableID(i), so entry i carries the parameter ids of
        /// device variable i, and the array position and constructor argument always match.
        /// </summary>
        public DeviceVariablesRuleOnline(OnlineParameterModel onlineDataset) : base(onlineDataset)
        {
            for (int i = 0; i < 6; i++)
            {
                DvID[i] = new DeviceVariableID(i);
            }
        }

        /// <summary>
        /// Each AddReferenceRule call names a source parameter id, a source property (0x11 in most
        /// calls, 0x3, 0x12 or 0x13 in a few), a target parameter, a target property, the handler
        /// and a rule name. The handlers receive the changed parameter in PropertyChangedInfo and
        /// the related parameters in referencingParameters.
        /// </summary>
        public override void SetupReferenceRule()
        {

            // 同步 主变量编码-单位 列表           (主变量改变 ，单位列表也改变)
            _onlineDataset.AddReferenceRule("primary_variable_code", 0x11, pvID._Unit, 0, UpdatePVUnitList, "UpdatePVUnitList");

            // The secondary, tertiary and quaternary code rules repeat the primary pattern, each
            // passing its own code id through to the shared internal handler.
            _onlineDataset.AddReferenceRule("secondary_variable_code", 0x11, svID._Unit, 0, UpdateSVUnitList, "UpdateSVUnitList");

            _onlineDataset.AddReferenceRule("tertiary_variable_code", 0x11, tvID._Unit, 0, UpdateTVUnitList, "UpdateTVUnitList");

            _onlineDataset.AddReferenceRule("quaternary_variable_code", 0x11, qvID._Unit, 0, UpdateQVUnitList, "UpdateQVUnitList");

            //同步 主变量编码-分类             (主变量编码改变 ，分类也改变)

            _onlineDataset.AddReferenceRule("primary_variable_code", 0x11, pvID._Classification, 0, UpdatePVClassification, "UpdatePVClassification");

            _onlineDataset.AddReferenceRule("secondary_variable_code", 0x11, svID._Classification, 0, UpdateSVClassification, "UpdateSVClassification");

            _onlineDataset.AddReferenceRule("tertiary_variable_code", 0x11, tvID._Classification, 0, UpdateTVClassification, "UpdateTVClassification");

            _onlineDataset.AddReferenceRule("quaternary_variable_code", 0x11, qvID._Classification, 0, UpdateQVClassification, "UpdateQVClassification");

                // The loop is needed because any of the six device variables can be the one a
                // mapped code points at, so a classification change on any of them must reach all
                // four mapped unit lists and classifications.
                for (int i = 0; i < 6 ; i++)
                {
                    //同步 相应变量编码-单位 列表   （变量编码改变 ，单位列表也改变）

                    _onlineDataset.AddReferenceRule(DvID[i]._Classification, 0x11, pvID._Unit, 0, UpdatePVUnitList, "UpdatePVUnitList");

                    _onlineDataset.AddReferenceRule(DvID[i]._Classification, 0x11, svID._Unit, 0, UpdateSVUnitList, "UpdateSVUnitList");

                    _onlineDataset.AddReferenceRule(DvID[i]._Classification, 0x11, tvID._Unit, 0, UpdateTVUnitList, "UpdateTVUnitList");

                    _onlineDataset.AddReferenceRule(DvID[i]._Classification, 0x11, qvID._Unit, 0, UpdateQVUnitList, "UpdateQVUnitList");

                    //同步 相应的变量编码-相应变量编码  （变量编码改变 ，相应变量的分类也改变）

                    _onlineDataset.AddReferenceRule(DvID[i]._Classification, 0x11, pvID._Classification, 0, UpdatePVClassification, "UpdatePVClassification");

                    _onlineDataset.AddReferenceRule(DvID[i]._Classification, 0x11, svID._Classification, 0, UpdateSVClassification, "UpdateSVClassification");

                    _onlineDataset.AddReferenceRule(DvID[i]._Classification, 0x11, tvID._Classification, 0, UpdateTVClassification, "UpdateTVClassification");

                    _onlineDataset.AddReferenceRule(DvID[i]._Classification, 0x11, qvID._Classification, 0, UpdateQVClassification, "UpdateQVClassification");

                    // 同步 相应变量编码-相应变量单位列表   （变量编码改变 ，相应变量的单位类别也改变）

                    _onlineDataset.AddReferenceRule(DvID[i]._Classification, 0x11, DvID[i]._Unit, 0, UpdateDVUnitList, $"UpdateDV{i}UnitList");

                    // The default-unit parameter receives the same class-based entry list as the
                    // unit parameter.
                    _onlineDataset.AddReferenceRule(DvID[i]._Classification, 0x11, DvID[i]._default_unit, 0, UpdateDVUnitList, $"UpdateDV{i}DefaultUnitList");

                    // 同步 相应变量单位-相应变量上限值下限值
                    _onlineDataset.AddReferenceRule(DvID[i]._Unit, 0x11, DvID[i]._LSL, 0, UpdateByUnitChange, $"UpdateByUnitChange{i}LSL");

                    // Both unit and classification changes feed UpdateByUnitChange for LSL, USL,
                    // LRV and URV; GetDeviceVariableCode resolves either source id to the same
                    // index i.
                    _onlineDataset.AddReferenceRule(DvID[i]._Classification, 0x11, DvID[i]._LSL, 0, UpdateByUnitChange, $"UpdateByUnitChange{i}LSL");

                    _onlineDataset.AddReferenceRule(DvID[i]._Unit, 0x11, DvID[i]._USL, 0, UpdateByUnitChange, $"UpdateByUnitChange{i}USL");

                    _onlineDataset.AddReferenceRule(DvID[i]._Classification, 0x11, DvID[i]._USL, 0, UpdateByUnitChange, $"UpdateByUnitChange{i}USL");

                    _onlineDataset.AddReferenceRule(DvID[i]._Unit, 0x11, DvID[i]._LRV, 0, UpdateByUnitChange, $"UpdateByUnitChange{i}LRV");

                    _onlineDataset.AddReferenceRule(DvID[i]._Classification, 0x11, DvID[i]._LRV, 0, UpdateByUnitChange, $"UpdateByUnitChange{i}LRV");

                    _onlineDataset.AddReferenceRule(DvID[i]._Unit, 0x11, DvID[i]._URV, 0, UpdateByUnitChange, $"UpdateByUnitChange{i}URV");

                    _onlineDataset.AddReferenceRule(DvID[i]._Classification, 0x11, DvID[i]._URV, 0, UpdateByUnitChange, $"UpdateByUnitChange{i}URV");

                //相应变量的最小跨度 与上下限值关联
                _onlineDataset.AddReferenceRule(DvID[i]._LSL, 0x11, DvID[i]._MinimumSpan, 0, UpdateMinimumSpanValue
                    , $"UpdateMinimumSpanValue{i}MinimumSpan");
                // Registering on both LSL and USL makes the span recompute whichever limit
                // changes; the handler bails out unless both limits carry the same unit caption.
                _onlineDataset.AddReferenceRule(DvID[i]._USL, 0x11, DvID[i]._MinimumSpan, 0, UpdateMinimumSpanValue
                   , $"UpdateMinimumSpanValue{i}MinimumSpan");


                // These property-0x3 rules fire on the limits' unit captions, which
                // UpdateByUnitChange rewrites separately for LSL and USL. The span is therefore
                // reconsidered once the two captions agree again, not only when a value changes.
                _onlineDataset.AddReferenceRule(DvID[i]._LSL, 0x3, DvID[i]._MinimumSpan, 0, UpdateMinimumSpanValue
                    , $"UpdateMinimumSpanValue{i}MinimumSpan");
                _onlineDataset.AddReferenceRule(DvID[i]._USL, 0x3, DvID[i]._MinimumSpan, 0, UpdateMinimumSpanValue
                   , $"UpdateMinimumSpanValue{i}MinimumSpan");

                // Unit and classification changes convert the minimum span's own value with the
                // variant handler that clamps it into its bounds.
                _onlineDataset.AddReferenceRule(DvID[i]._Unit, 0x11, DvID[i]._MinimumSpan, 0, UpdateByUnitChange1
                  , $"UpdateByUnitChange{i}MinimumSpan1");

                   _onlineDataset.AddReferenceRule(DvID[i]._Classification, 0x11, DvID[i]._MinimumSpan, 0, UpdateByUnitChange1
                  , $"UpdateByUnitChange{i}MinimumSpan1");

                    // The span is both source and target here: a change to its 0x13 bound, written
                    // by UpdateMinimumSpanValue, reruns UpdateByUnitChange1 so the span value can
                    // be raised to the new lower bound.
                    _onlineDataset.AddReferenceRule(DvID[i]._MinimumSpan, 0x13, DvID[i]._MinimumSpan, 0, UpdateByUnitChange1
                  , $"UpdateByUnitChange{i}MinimumSpan1");
               
                    // Likewise a change to the 0x12 bound lets UpdateByUnitChange1 pull the span
                    // value down to the new upper bound.
                    _onlineDataset.AddReferenceRule(DvID[i]._MinimumSpan, 0x12, DvID[i]._MinimumSpan, 0, UpdateByUnitChange1
                  , $"UpdateByUnitChange{i}MinimumSpan1");


            }
        }

        /// <summary>
        /// 根据单位的改变同步单位及数值
        /// </summary>
        /// <param name="propertyChangedInfo"></param>
        /// <param name="referencingParameters"></param>
        /// <param name="targetParameter"></param>
        /// <param name="targetPropertyId"></param>
        /// <param name="state"></param>
        private void UpdateByUnitChange(PropertyChangedInfo propertyChangedInfo, IEnumerable<IParameter> referencingParameters, IParameter targetParameter, ushort targetPropertyId, object state)
        {
      
            // The target's 0x3 caption is captured before it is overwritten below; it is the only
            // record of the previous unit and is needed to convert the value.
            ResourceToken originalUnitResourceToken = targetParameter.GetProperty<ResourceToken>(0x3);

            
            // The changed parameter is this variable's unit or classification;
            // GetDeviceVariableCode turns its id into the DvID index or throws ArgumentException
            // when the id belongs to no device variable.
            int dvIndex = GetDeviceVariableCode(propertyChangedInfo.Parameter.Id);

          
            
            // Single throws InvalidOperationException unless exactly one referencing parameter has
            // the unit id, and nothing in this method catches it.
            IParameter unitParameter = referencingParameters.Single(p => p.Id.Equals(DvID[dvIndex]._Unit));

                
            IEnumerationProperties enumUnitParameter = unitParameter as IEnumerationProperties;

              
            // Looks up the entry matching the unit parameter's current value; its Caption becomes
            // the target's new unit text.
            EnumerationEntry enumEntry = enumUnitParameter.Entries.FirstOrDefault(entry => entry.Value == enumUnitParameter.Value);

                 

            // With no matching entry the target is left completely untouched, neither caption nor
            // value.
            if (enumEntry == null)
            {
                return;
            }
            
            // The caption is updated before any conversion check, so the early returns below still
            // leave the target showing the new unit even when its value was not converted.
            targetParameter.SetProperty(0x3, enumEntry.Caption);

            // An empty previous caption means there is no known old unit to convert from, so the
            // value keeps its number.
            if (string.IsNullOrEmpty(originalUnitResourceToken.Token))
            {
                return;
            }
            
            IParameter variableCodeParameter = referencingParameters.Single(p => p.Id.Equals(DvID[dvIndex]._Classification));

                
            // The classification's 0x11 byte is passed to the converter as the first argument,
            // alongside the old and new unit values.
            byte variableCode = variableCodeParameter.GetProperty<byte>((ushort)0x11);

                
            // Searches the unit parameter's current entry list for the old caption; after a
            // classification change that list may already be replaced, and then no entry matches.
            EnumerationEntry oldUnitEntry = enumUnitParameter.Entries.FirstOrDefault(entry => entry.Caption.Equals(originalUnitResourceToken));

                

            // Without the old unit's value the conversion cannot be computed, so the raw value
            // stays while the caption already shows the new unit.
            if (oldUnitEntry == null)
            {
                return;
            }
            float oldValue = targetParameter.GetProperty<float>((ushort)0x11);
            
            // Arguments are classification byte, old unit value, current number and new unit
            // value; the result replaces the target's 0x11 value.
            float newValue = DevUnitChange.DevUnitChangeMethod(variableCode, oldUnitEntry.Value, oldValue, enumUnitParameter.Value);
            
            // For a minimum-span target a converted value outside the bounds in 0x13 and 0x12
            // falls back to the lower bound; for example, bounds 0.02..200 and a result of 250
            // give 0.02.
            if (targetParameter.Id == DvID[dvIndex]._MinimumSpan)
            {
                float lowerLimitValue = targetParameter.GetProperty<float>((ushort)0x13);
                float upperLimitValue = targetParameter.GetProperty<float>((ushort)0x12);
                if (newValue < lowerLimitValue || newValue > upperLimitValue)
                {
                    newValue = lowerLimitValue;
                }
            }
            
            targetParameter.SetProperty((ushort)0x11, newValue);
        }

        /// <summary>
        /// 根据单位的改变同步最下跨度数值
        /// </summary>
        /// <param name="propertyChangedInfo"></param>
        /// <param name="referencingParameters"></param>
        /// <param name="targetParameter"></param>
        /// <param name="targetPropertyId"></param>
        /// <param name="state"></param>
        private void UpdateByUnitChange1(PropertyChangedInfo propertyChangedInfo, IEnumerable<IParameter> referencingParameters, IParameter targetParameter, ushort targetPropertyId, object state)
        {
            // Follows the same steps as UpdateByUnitChange: capture the old caption, set the new
            // one, convert via DevUnitChange. Only the final clamp differs, and it depends on
            // which property triggered the call.
            ResourceToken originalUnitResourceToken = targetParameter.GetProperty<ResourceToken>(0x3);

            // Here the changed parameter can also be the minimum span itself, through the 0x12 and
            // 0x13 rules, and GetDeviceVariableCode maps that id to the same index.
            int dvIndex = GetDeviceVariableCode(propertyChangedInfo.Parameter.Id);
            IParameter unitParameter = referencingParameters.Single(p => p.Id.Equals(DvID[dvIndex]._Unit));

            IEnumerationProperties enumUnitParameter = unitParameter as IEnumerationProperties;



            EnumerationEntry enumEntry = enumUnitParameter.Entries.FirstOrDefault(entry => entry.Value == enumUnitParameter.Value);



            if (enumEntry == null)
            {
                return;
            }

            // As in UpdateByUnitChange, the caption is written before the conversion checks, so
            // when the trigger is a bound change and the unit is unchanged this writes back the
            // same caption.
            targetParameter.SetProperty(0x3, enumEntry.Caption);

            // An empty previous caption skips conversion and clamping alike, so a span value
            // outside its bounds stays as it is in that case.
            if (string.IsNullOrEmpty(originalUnitResourceToken.Token))
            {
                return;
            }

            IParameter variableCodeParameter = referencingParameters.Single(p => p.Id.Equals(DvID[dvIndex]._Classification));


            byte variableCode = variableCodeParameter.GetProperty<byte>((ushort)0x11);


            // Matches the previous caption against the current entries to recover the old unit's
            // value for the converter.
            EnumerationEntry oldUnitEntry = enumUnitParameter.Entries.FirstOrDefault(entry => entry.Caption.Equals(originalUnitResourceToken));



            if (oldUnitEntry == null)
            {
                return;
            }
            float oldValue = targetParameter.GetProperty<float>((ushort)0x11);

            float newValue = DevUnitChange.DevUnitChangeMethod(variableCode, oldUnitEntry.Value, oldValue, enumUnitParameter.Value);

            if (targetParameter.Id == DvID[dvIndex]._MinimumSpan)
            {
                // The bounds are read from the span parameter itself, where UpdateMinimumSpanValue
                // stores them.
                float lowerLimitValue = targetParameter.GetProperty<float>((ushort)0x13);
                float upperLimitValue = targetParameter.GetProperty<float>((ushort)0x12);
                // The lower-bound and upper-bound clamps apply whenever the span passes the bound
                // that changed.
                if(propertyChangedInfo.PropertyId==0x13 && newValue< lowerLimitValue)
                {
                    // Example: bounds 0.02..200 and 0x13 just changed; a span of 0.01 is raised to
                    // 0.02, while a span of 500 is left alone by this branch.
                    newValue = lowerLimitValue;
                }
                else if (propertyChangedInfo.PropertyId == 0x12 && newValue > upperLimitValue)
                {
                    // Example: bounds 0.02..200 and 0x12 just changed; a span of 500 becomes 200.
                    newValue = upperLimitValue;
                }
                else if ((newValue < lowerLimitValue || newValue > upperLimitValue) && propertyChangedInfo.PropertyId!=0x12 && (propertyChangedInfo.PropertyId != 0x13))
                {
                    // For a unit or classification trigger, a value out of range on either side
                    // resets to the lower bound; with bounds 0.02..200, a converted 500 becomes
                    // 0.02, not 200.
                    newValue = lowerLimitValue;
                }
            }

            // Writes the converted and possibly clamped value to 0x11 in every path that gets this
            // far.
            targetParameter.SetProperty((ushort)0x11, newValue);
        }


        /// <summary>
        /// 根据下限值和上限值变化，改变最小跨度值
        /// </summary>
        /// <param name="propertyChangedInfo"></param>
        /// <param name="referencingParameters"></param>
        /// <param name="targetParameter"></param>
        /// <param name="targetPropertyId"></param>
        /// <param name="state"></param>
        private void UpdateMinimumSpanValue(PropertyChangedInfo propertyChangedInfo, IEnumerable<IParameter> referencingParameters, IParameter targetParameter, ushort targetPropertyId, object state)
        {

            // The changed parameter is LSL or USL, and its id selects the device variable whose
            // span bounds are rewritten.
            int dvIndex = GetDeviceVariableCode(propertyChangedInfo.Parameter.Id);
            if (dvIndex < 0 || dvIndex > 6)
            {
                return;
            }
            //获取上下限值
            IParameter lowerLimitParameter = GetParameterById(referencingParameters, DvID[dvIndex]._LSL);
            // GetParameterById returns null when the limit is not among the referencing
            // parameters, and HasValidUnit rejects an empty caption; either case leaves the span
            // bounds unchanged.
            if (lowerLimitParameter == null || !HasValidUnit(lowerLimitParameter))
            {
                return; 
            }
            ResourceToken lowerLimitUnitToken = lowerLimitParameter.GetProperty<ResourceToken>(0x03);
            IParameter upperLimitParameter = GetParameterById(referencingParameters, DvID[dvIndex]._USL);
            if (upperLimitParameter == null || !HasValidUnit(upperLimitParameter))
            {
                return; 
            }
            ResourceToken upperLimitUnitToken = upperLimitParameter.GetProperty<ResourceToken>(0x03);
            // Both tokens are non-empty here thanks to HasValidUnit. Differing captions mean the
            // limits are momentarily in different units, for example when only one has been
            // converted so far, and subtracting them would mix units.
            if (!lowerLimitUnitToken.Token.Equals( upperLimitUnitToken.Token))
            {
                return;
            }
            //获取最下限值以及跨度
            float lowerLimitValue = lowerLimitParameter.GetProperty<float>((ushort)0x11);
            // Both limits come from property 0x11, the same property UpdateByUnitChange writes
            // after converting.
            float upperLimitValue = upperLimitParameter.GetProperty<float>((ushort)0x11);         
            // Example: LSL -50 and USL 150 give an upper span bound of 200; if USL is below LSL
            // the result is negative.
            targetParameter.SetProperty<float>((ushort)0x12, upperLimitValue - lowerLimitValue);
            // The lower bound is one ten-thousandth of the range; with the same example, 200 *
            // 0.0001 gives 0.02.
            targetParameter.SetProperty<float>((ushort)0x13, (upperLimitValue - lowerLimitValue) * 0.0001f);


        }

        /// <summary>
        /// Unlike the Single and First lookups elsewhere, this returns null for a missing id
        /// instead of throwing, so callers must test for null.
        /// </summary>
        private IParameter GetParameterById(IEnumerable<IParameter> parameters, object id)
        {
            return parameters.FirstOrDefault(p => p.Id.Equals(id));
        }

       
        /// <summary>
        /// A parameter counts as having a unit when its 0x03 caption token is neither null nor
        /// empty.
        /// </summary>
        private bool HasValidUnit(IParameter parameter)
        {
            ResourceToken unitToken = parameter.GetProperty<ResourceToken>(0x03);
            return !string.IsNullOrEmpty(unitToken.Token);

        }

        /// <summary>
        /// Maps any unit, classification, LSL, USL, minimum-span, LRV or URV id to the index of the
        /// device variable that owns it; _default_unit is not in the search set. It throws
        /// ArgumentNullException for null and ArgumentException when no index matches.
        /// </summary>
        private int GetDeviceVariableCode(string unitParamId)
        {
            if (unitParamId == null)
            {
                throw new ArgumentNullException("unitParamId", "Input parameter cannot be null.");
            }
            // Indexes are scanned from 0 upward and the first equal id wins.
            for (int i = 0; i < 6; i++)
            {
                // The array is rebuilt for each index so each pass compares against that device
                // variable's seven ids.
                string[] searchArray = { DvID[i]._Unit, DvID[i]._Classification,
                                     DvID[i]._LSL,DvID[i]._USL,DvID[i]._MinimumSpan,DvID[i]._LRV,DvID[i]._URV};
                foreach (string s in searchArray)
                {
                    if (s.Equals(unitParamId))
                    {

                        return i;
                    }
                }
            }
            // Reaching here means the id matched none of the 42 searched ids; every handler that
            // calls this leaves the exception uncaught.
            throw new ArgumentException("Invalid argument id: " + unitParamId);
        }



        /// <summary>
        /// 根据相应变量单位的类别修改其取值范围
        /// </summary>
        /// <param name="propertyChangedInfo"></param>
        /// <param name="referencingParameters"></param>
        /// <param name="targetParameter"></param>
        /// <param name="targetPropertyId"></param>
        /// <param name="state"></param>
        private void UpdateDVUnitList(PropertyChangedInfo propertyChangedInfo, IEnumerable<IParameter> referencingParameters, IParameter targetParameter, ushort targetPropertyId, object state)
        {
            // The rule's source is the device variable's classification, so its enumeration value
            // is the class; a source that is not an enumeration leaves the target unchanged.
            IEnumerationProperties variableClass = propertyChangedInfo.Parameter as IEnumerationProperties;
            if (variableClass != null)
            {
                int Class = variableClass.Value;
                // Example: a classification value of 64 gives the target the temperature entry
                // list.
                UpdateUnitListByClass(Class, targetParameter);
            }

        }

        /// <summary>
        ///主变量编码引用单位类别修改单位 
        /// </summary>
        /// <param name="propertyChangedInfo"></param>
        /// <param name="referencingParameters"></param>
        /// <param name="targetParameter"></param>
        /// <param name="targetPropertyId"></param>
        /// <param name="state"></param>
        private void UpdatePVUnitList(PropertyChangedInfo propertyChangedInfo, IEnumerable<IParameter> referencingParameters, IParameter targetParameter, ushort targetPropertyId, object state)
        {
            // Only the mapped code id is passed; the PropertyChangedInfo argument is not used,
            // since the mapped code is re-read from the referencing parameters.
            UpdateUnitListInternal(referencingParameters, targetParameter, "primary_variable_code");
  
        }

        /// <summary>
        /// 二次变量编码
        /// </summary>
        /// <param name="propertyChangedInfo"></param>
        /// <param name="referencingParameters"></param>
        /// <param name="targetParameter"></param>
        /// <param name="targetPropertyId"></param>
        /// <param name="state"></param>
        private void UpdateSVUnitList(PropertyChangedInfo propertyChangedInfo, IEnumerable<IParameter> referencingParameters, IParameter targetParameter, ushort targetPropertyId, object state)
        {
            UpdateUnitListInternal(referencingParameters, targetParameter, "secondary_variable_code");

        }

        /// <summary>
        /// 三次变量编码
        /// </summary>
        /// <param name="propertyChangedInfo"></param>
        /// <param name="referencingParameters"></param>
        /// <param name="targetParameter"></param>
        /// <param name="targetPropertyId"></param>
        /// <param name="state"></param>
        private void UpdateTVUnitList(PropertyChangedInfo propertyChangedInfo, IEnumerable<IParameter> referencingParameters, IParameter targetParameter, ushort targetPropertyId, object state)
        {
            UpdateUnitListInternal(referencingParameters, targetParameter, "tertiary_variable_code");
        }

        /// <summary>
        /// 四次变量编码
        /// </summary>
        /// <param name="propertyChangedInfo"></param>
        /// <param name="referencingParameters"></param>
        /// <param name="targetParameter"></param>
        /// <param name="targetPropertyId"></param>
        /// <param name="state"></param>
        private void UpdateQVUnitList(PropertyChangedInfo propertyChangedInfo, IEnumerable<IParameter> referencingParameters, IParameter targetParameter, ushort targetPropertyId, object state)
        {
            UpdateUnitListInternal(referencingParameters, targetParameter, "quaternary_variable_code");
        }

        /// <summary>
        /// Resolves a mapped variable in two steps: the mapped code's 0x11 byte chooses a device
        /// variable, and that variable's classification chooses the unit list for the target.
        /// </summary>
        private void UpdateUnitListInternal(IEnumerable<IParameter> referencingParameters, IParameter targetParameter, object variableCodeId)
        {
            try
            {
                // First throws InvalidOperationException when no referencing parameter has the
                // code id; the catch below turns that into a silent no-op.
                IParameter variableCodeParameter = referencingParameters.First(parameter => parameter.Id.Equals(variableCodeId));

                byte Code = variableCodeParameter.GetProperty<byte>(0x11);
  
                // Codes 0 to 5 index DvID; any higher code leaves the target's list unchanged.
                // Example: code 2 with DvID[2]'s class 65 gives the pressure list, with index 11
                // as the fallback value.
                if (Code < 6)
                {
                    // A missing classification in the referencing set also throws
                    // InvalidOperationException and is swallowed the same way.
                    IParameter variableClassParameter = referencingParameters.First(parameter => parameter.Id.Equals(DvID[Code]._Classification));

                    byte Class = variableClassParameter.GetProperty<byte>((ushort)0x11);
                     
                    // An ArgumentException from an out-of-range fallback index in
                    // UpdateEnumProperty is not an InvalidOperationException, so it passes through
                    // this catch.
                    UpdateUnitListByClass(Class, targetParameter);

                }

            }
            catch (InvalidOperationException)
            {
                // The caught exception leaves the target unchanged, with no logging.
                return;
            }
        }

        /// <summary>
        /// 主变量单位分类同步
        /// </summary>
        /// <param name="propertyChangedInfo"></param>
        /// <param name="referencingParameters"></param>
        /// <param name="targetParameter"></param>
        /// <param name="targetPropertyId"></param>
        /// <param name="state"></param>
        private void UpdatePVClassification(PropertyChangedInfo propertyChangedInfo, IEnumerable<IParameter> referencingParameters, IParameter targetParameter, ushort targetPropertyId, object state)
        {
            // Passes the primary code id; the internal method reads the code and copies the
            // selected device variable's class into the target.
            UpdateClassificationInternal(referencingParameters, targetParameter, "primary_variable_code");
        }

        /// <summary>
        /// 二次变量单位分类同步
        /// </summary>
        /// <param name="propertyChangedInfo"></param>
        /// <param name="referencingParameters"></param>
        /// <param name="targetParameter"></param>
        /// <param name="targetPropertyId"></param>
        /// <param name="state"></param>
        private void UpdateSVClassification(PropertyChangedInfo propertyChangedInfo, IEnumerable<IParameter> referencingParameters, IParameter targetParameter, ushort targetPropertyId, object state)
        {
            UpdateClassificationInternal(referencingParameters, targetParameter, "secondary_variable_code");
        }

        /// <summary>
        /// 三次变量单位分类同步
        /// </summary>
        /// <param name="propertyChangedInfo"></param>
        /// <param name="referencingParameters"></param>
        /// <param name="targetParameter"></param>
        /// <param name="targetPropertyId"></param>
        /// <param name="state"></param>
        private void UpdateTVClassification(PropertyChangedInfo propertyChangedInfo, IEnumerable<IParameter> referencingParameters, IParameter targetParameter, ushort targetPropertyId, object state)
        {
            UpdateClassificationInternal(referencingParameters, targetParameter, "tertiary_variable_code");
        }

        /// <summary>
        /// 四次变量单位分类同步
        /// </summary>
        /// <param name="propertyChangedInfo"></param>
        /// <param name="referencingParameters"></param>
        /// <param name="targetParameter"></param>
        /// <param name="targetPropertyId"></param>
        /// <param name="state"></param>
        private void UpdateQVClassification(PropertyChangedInfo propertyChangedInfo, IEnumerable<IParameter> referencingParameters, IParameter targetParameter, ushort targetPropertyId, object state)
        {
            UpdateClassificationInternal(referencingParameters, targetParameter, "quaternary_variable_code");
        }

        /// <summary>
        /// Uses the same two-step lookup as UpdateUnitListInternal, but writes the class byte
        /// itself into the target's 0x11 instead of choosing a unit list.
        /// </summary>
        private void UpdateClassificationInternal(IEnumerable<IParameter> referencingParameters, IParameter targetParameter, string variableCodeId)
        {
            try
            {
                IParameter variableCodeParameter = referencingParameters.First(parameter => parameter.Id.Equals(variableCodeId));
                
                byte Code = variableCodeParameter.GetProperty<byte>(0x11);

                // Codes 6 and above leave the mapped classification as it was.
                if (Code < 6)
                {
                    IParameter variableClassParameter = referencingParameters.First(parameter => parameter.Id.Equals(DvID[Code]._Classification));

                    byte Class = variableClassParameter.GetProperty<byte>((ushort)0x11);

                    // Example: primary code 3 and DvID[3]'s class 68 set the primary
                    // classification to 68.
                    targetParameter.SetProperty<byte>((ushort)0x11, Class);

                }

            }
            catch (InvalidOperationException)
            {
                // Missing code or classification parameters end the update with no change, just as
                // in UpdateUnitListInternal.
                return;
            }
        }

        /// <summary>
        /// Gives an enumeration target a new entry list, then makes sure its current value is one
        /// of the list's entries; a target that is not an enumeration is left alone.
        /// </summary>
        private void UpdateEnumProperty(List<EnumerationEntry> list, IParameter targetParameter, ushort num)
        {
            IEnumerationProperties baseProperties = targetParameter as IEnumerationProperties;
            if (baseProperties != null)
            {
                // The list is assigned before the value check, so the target's entries change even
                // when the value already fits.
                baseProperties.Entries = list;
                // A value that exists in the new list is kept, so a unit common to the old and new
                // classes survives a class change.
                bool hasMatchingEntry = list.Any(entry => entry.Value.Equals(baseProperties.Value));
                if (!hasMatchingEntry)
                {
                    // num is a position in the list, not an entry value; for example, num 11 picks
                    // the twelfth entry's value.
                    if (num < list.Count)
                    {
                        baseProperties.Value = list[num].Value;
                    }
                    else
                    {
                        // Thrown only when a fallback is needed and the list has num or fewer
                        // entries; by then the entries have already been replaced.
                        throw new ArgumentException($"Index {num} is out of the valid range of the list.");
                    }
                }
            }
        }
        /// <summary>
        /// Maps a classification number to a Table25Help entry list plus a fallback position, then
        /// applies them through UpdateEnumProperty.
        /// </summary>
        private  void UpdateUnitListByClass(int Class, IParameter targetParameter)
        {

            // Classes not listed here, along with the explicitly empty cases below, change
            // nothing, so the target keeps its previous list and value.
            switch (Class)
            {
                // Class 0 selects units_code_Entries, with the first entry as the fallback.
                case 0:
                    UpdateEnumProperty(Table25Help.units_code_Entries, targetParameter, 0);
                    break;

                case 64:
                    UpdateEnumProperty(Table25Help.units_code_temperature_Entries, targetParameter, 0);
                    break;
                case 65:
                    // Example: for class 65, a current value not in the pressure list is replaced
                    // by the value at position 11.
                    UpdateEnumProperty(Table25Help.units_code_pressure_Entries, targetParameter, 11);
                    break;
                case 66:
                    UpdateEnumProperty(Table25Help.units_code_volumetric_flow_Entries, targetParameter, 11);
                    break;
                case 67:
                    UpdateEnumProperty(Table25Help.units_code_velocity_Entries, targetParameter, 1);
                    break;
                case 68:
                    UpdateEnumProperty(Table25Help.units_code_volume_Entries, targetParameter, 3);
                    break;
                case 69:
                    UpdateEnumProperty(Table25Help.units_code_length_Entries, targetParameter, 1);
                    break;
                case 70:
                    UpdateEnumProperty(Table25Help.units_code_time_Entries, targetParameter, 1);
                    break;
                case 71:
                    UpdateEnumProperty(Table25Help.units_code_mass_Entries, targetParameter, 1);
                    break;
                case 72:
                    UpdateEnumProperty(Table25Help.units_code_mass_flow_Entries, targetParameter, 5);
                    break;
                case 73:
                    UpdateEnumProperty(Table25Help.units_code_mass_per_volume_Entries, targetParameter, 2);
                    break;
                case 74:
                    UpdateEnumProperty(Table25Help.units_code_viscosity_Entries, targetParameter, 1);
                    break;

                 case 75:
                    UpdateEnumProperty(Table25Help.units_code_angular_velocity_Entries, targetParameter, 0);
                    break;

                 case 77:
                    UpdateEnumProperty(Table25Help.units_code_energy_Entries, targetParameter, 0);
                    break;

                 case 78:
                    UpdateEnumProperty(Table25Help.units_code_force_Entries, targetParameter, 0);
                    break;
                
                 case 79:
                    UpdateEnumProperty(Table25Help.units_code_power_Entries, targetParameter, 5);
                    break;

                 case 80:
                    UpdateEnumProperty(Table25Help.units_code_frequency_Entries, targetParameter, 0);
                    break;

                 case 81:
                    UpdateEnumProperty(Table25Help.units_code_analytical_Entries, targetParameter, 0);
                    break;

                 case 82:
                    UpdateEnumProperty(Table25Help.units_code_capacitance_Entries, targetParameter, 0);
                    break;

                 case 83:
                    UpdateEnumProperty(Table25Help.units_code_emf_Entries, targetParameter, 0);
                    break;

                 case 84:
                    UpdateEnumProperty(Table25Help.units_code_current_Entries, targetParameter, 0);
                    break;

                 case 85:
                    UpdateEnumProperty(Table25Help.units_code_resistance_Entries, targetParameter, 0);
                    break;

                 case 86:
                    UpdateEnumProperty(Table25Help.units_code_angle_Entries, targetParameter, 1);
                    break;

                 case 87:
                    UpdateEnumProperty(Table25Help.units_code_conductance_Entries, targetParameter, 0);
                    break;

                 case 88:
                    UpdateEnumProperty(Table25Help.units_code_volume_per_volume_Entries, targetParameter, 0);
                    break;

                 case 89:
                    UpdateEnumProperty(Table25Help.units_code_volume_per_mass_Entries, targetParameter, 0);
                    break;

                 case 90:
                    UpdateEnumProperty(Table25Help.units_code_concentration_Entries, targetParameter, 0);
                    break;

                 case 96:
                    UpdateEnumProperty(Table25Help.units_code_acceleration_Entries, targetParameter, 2);
                    break;

                 case 97:
                    UpdateEnumProperty(Table25Help.units_code_turbidity_Entries, targetParameter, 0);
                    break;


                 case 99:
                    UpdateEnumProperty(Table25Help.units_code_volumetric_gas_per_second_Entries, targetParameter, 4);
                    break;


                 case 100:
                    UpdateEnumProperty(Table25Help.units_code_volumetric_gas_per_minute_Entries, targetParameter, 4);
                    break;
                 case 101:
                    UpdateEnumProperty(Table25Help.units_code_volumetric_gas_per_hour_Entries, targetParameter, 4);
                    break;
                 case 102:
                    UpdateEnumProperty(Table25Help.units_code_volumetric_gas_per_day_Entries, targetParameter, 4);
                    break;

                 case 103:
                    UpdateEnumProperty(Table25Help.units_code_volumetric_liquid_flow_per_second_Entries, targetParameter, 3);
                    break;

                 case 104:
                    UpdateEnumProperty(Table25Help.units_code_volumetric_liquid_flow_per_minute_Entries, targetParameter, 3);
                    break;

                 case 105:
                    UpdateEnumProperty(Table25Help.units_code_volumetric_liquid_flow_per_hour_Entries, targetParameter, 3);
                    break;

                 case 106:
                    UpdateEnumProperty(Table25Help.units_code_volumetric_liquid_flow_per_day_Entries, targetParameter, 3);
                    break;

                 case 107:
                    UpdateEnumProperty(Table25Help.units_code_thermal_expansion_Entries, targetParameter, 1);
                    break;

                 case 108:
                    UpdateEnumProperty(Table25Help.units_code_volumetric_energy_density_Entries, targetParameter, 0);
                    break;

                 case 109:
                    UpdateEnumProperty(Table25Help.units_code_mass_energy_density_Entries, targetParameter, 0);
                    break;
           

                 case 110:
                    UpdateEnumProperty(Table25Help.units_code_torque_Entries, targetParameter, 0);
                    break;

                 case 111:
                    UpdateEnumProperty(Table25Help.units_code_miscellaneous_Entries, targetParameter, 0);
                    break;

                 case 112:
                    UpdateEnumProperty(Table25Help.units_code_torsional_stiffness_Entries, targetParameter, 1);
                    break;

                 case 113:
                    UpdateEnumProperty(Table25Help.units_code_linear_stiffness_Entries, targetParameter, 1);
                    break;
                    
                // Classes 76, 91 to 95 and 98 are listed but deliberately do nothing, just like
                // any unlisted class.
                case 76:
                    break;

                case 91:
                    break;
                case 92:
                    break;
                case 93:
                    break;
                case 94:
                    break;
                case 95:
                    break;
                case 98:
                    break;


            }

        }
    }
}
