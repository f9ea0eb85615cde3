/*
 * Registers reference rules on an online dataset for one AI function block, selected by
 * BlockNumber, so that a change to a source enumeration parameter runs a callback that adjusts
 * other parameters. The sources are the decimal point and units index of the output scale, the
 * block's target mode, and the transducer's primary value unit. Callbacks read the new value from
 * the changed enumeration and then update display formats, editability or unit captions.
 * ReferenceRulesBase holds the dataset shared by the derived class. No rule exists until
 * SetupReferenceRules is called.
 */
using System.Collections.Generic;
using System.Linq;
using SydaRio.DtmManager.Globalization;
using SydaRio.DtmManager.Parameter;
using SydaRio.DtmManager.Parameter.Interfaces.Base;
using SydaRio.DtmManager.Parameter.Rules;
using SydaRio.DtmManager.Parameter.Types;
using Dalsavio.NCS_TT106P.Dtm.Blocks.Utility;
using Dalsavio.NCS_TT106P.Dtm.Shared.PaParameterIds;
using Dalsavio.NCS_TT106P.Dtm.Shared.PaParameterIds.FunctionBlock.AI;
using Dalsavio.NCS_TT106P.Dtm.Shared.PaParameterIds.TransducerBlock;

namespace Dalsavio.NCS_TT106P.Dtm.Blocks.Online.Rules
{
   /// <summary>
   /// Every callback rebuilds its parameter ids from BlockNumber rather than storing ids from
   /// setup.
   /// </summary>
   internal class AiFuncRules : ReferenceRulesBase
   {
      /// <summary>
      /// Used at setup and again inside each callback, so changing it after SetupReferenceRules
      /// makes callbacks touch a different block than the one the rules were registered for.
      /// </summary>
      protected int BlockNumber { get; set; }

      public AiFuncRules(OnlineDataset onlineDataset, int blockNumber):base(onlineDataset)
      {
         BlockNumber = blockNumber;
      }

      public override void SetupReferenceRules()
      {
         AiAdditionalParamIds aiParamId = ParameterIdsFactory.CreateAiAdditionalParamIds("AI", BlockNumber);
      // This decimal point rule names only EU_at_0percent as its target, but its handler reformats
      // many float parameters of the block, not just that one.
      _onlineDataset.AddReferenceRule(aiParamId.OutScale.Decimal_Point, 17, aiParamId.OutScale.EU_at_0percent, 23, new ReferenceAction(UpdateDisplayFormat), "UpdateDecimal");
      SimpleStandardParamIds tempParamId = ParameterIdsFactory.CreateFunctionBlockSimpleParamIds("AI", BlockNumber);
         // Target mode drives editability; the handler ignores the registered target and updates
         // the output fields it builds itself.
         _onlineDataset.AddReferenceRule(tempParamId.TargetMode, 17, aiParamId.Out.Value, 9, new ReferenceAction(UpdateReadWriteProperties), "UpdateReadWrite");
         // Each units index rule uses target property 3, the same property id that UpdateAiUnit
         // writes. Every rule here shares one handler, so all these values show the output scale
         // unit.
         _onlineDataset.AddReferenceRule(aiParamId.OutScale.Units_Index, 17, aiParamId.Out.Value, 3, new ReferenceAction(UpdateAiUnit), "UpdateAiUnit");
      _onlineDataset.AddReferenceRule(aiParamId.OutScale.Units_Index, 17, aiParamId.OutScale.EU_at_100percent, 3, new ReferenceAction(UpdateAiUnit), "UpdateAiUnit");
      _onlineDataset.AddReferenceRule(aiParamId.OutScale.Units_Index, 17, aiParamId.OutScale.EU_at_0percent, 3, new ReferenceAction(UpdateAiUnit), "UpdateAiUnit");
      _onlineDataset.AddReferenceRule(aiParamId.OutScale.Units_Index, 17, aiParamId.HiHiLim, 3, new ReferenceAction(UpdateAiUnit), "UpdateAiUnit");
      _onlineDataset.AddReferenceRule(aiParamId.OutScale.Units_Index, 17, aiParamId.HiLim, 3, new ReferenceAction(UpdateAiUnit), "UpdateAiUnit");
      _onlineDataset.AddReferenceRule(aiParamId.OutScale.Units_Index, 17, aiParamId.LoLim, 3, new ReferenceAction(UpdateAiUnit), "UpdateAiUnit");
      _onlineDataset.AddReferenceRule(aiParamId.OutScale.Units_Index, 17, aiParamId.LoLoLim, 3, new ReferenceAction(UpdateAiUnit), "UpdateAiUnit");
      _onlineDataset.AddReferenceRule(aiParamId.OutScale.Units_Index, 17, aiParamId.HiHiAlm.Value, 3, new ReferenceAction(UpdateAiUnit), "UpdateAiUnit");
      _onlineDataset.AddReferenceRule(aiParamId.OutScale.Units_Index, 17, aiParamId.HiAlm.Value, 3, new ReferenceAction(UpdateAiUnit), "UpdateAiUnit");
      _onlineDataset.AddReferenceRule(aiParamId.OutScale.Units_Index, 17, aiParamId.LoAlm.Value, 3, new ReferenceAction(UpdateAiUnit), "UpdateAiUnit");
      _onlineDataset.AddReferenceRule(aiParamId.OutScale.Units_Index, 17, aiParamId.LoLoAlm.Value, 3, new ReferenceAction(UpdateAiUnit), "UpdateAiUnit");
      _onlineDataset.AddReferenceRule(aiParamId.OutScale.Units_Index, 17, aiParamId.FSafeValue, 3, new ReferenceAction(UpdateAiUnit), "UpdateAiUnit");
        TransTemperatureParamIds tempeartureParamIds= ParameterIdsFactory.CreateTransducerBlockTemperatureParamIds();
        // The source here is the transducer's primary value unit, not the AI output unit, so the
        // PV scale bounds and the simulate value follow the transducer's unit through the same
        // handler.
        _onlineDataset.AddReferenceRule(tempeartureParamIds.Tt1PrimaryValueUnit, 17, aiParamId.PvScale.UpperValue, 3, new ReferenceAction(UpdateAiUnit), "UpdatePvUnits");
      _onlineDataset.AddReferenceRule(tempeartureParamIds.Tt1PrimaryValueUnit, 17, aiParamId.PvScale.LowerValue, 3, new ReferenceAction(UpdateAiUnit), "UpdatePvUnits");
      _onlineDataset.AddReferenceRule(tempeartureParamIds.Tt1PrimaryValueUnit, 17, aiParamId.Simulate.Simulate_Value, 3, new ReferenceAction(UpdateAiUnit), "UpdatePvUnits");

      }

      /// <summary>
      /// Does nothing unless the changed parameter exposes enumeration properties; its numeric
      /// value is taken as the decimal count.
      /// </summary>
      private void UpdateDisplayFormat(PropertyChangedInfo propertyChangedInfo,
      IEnumerable<IParameter> referencingParameters, IParameter targetParameter,
      ushort targetPropertyId, object state)
      {
         IEnumerationProperties eventParameter = propertyChangedInfo.Parameter as IEnumerationProperties;

         if (eventParameter != null)
         {
             int decimals=eventParameter.Value;
             AiAdditionalParamIds aiParamId = ParameterIdsFactory.CreateAiAdditionalParamIds("AI", BlockNumber);
         UpdateFloatParamDisplayFormat(aiParamId.Out.Value,decimals);
         UpdateFloatParamDisplayFormat(aiParamId.PvScale.UpperValue, decimals);
         UpdateFloatParamDisplayFormat(aiParamId.PvScale.LowerValue, decimals);
         Ds36ParamIds ds36Id = aiParamId.OutScale;
         UpdateFloatParamDisplayFormat(ds36Id.EU_at_100percent, decimals);
             UpdateFloatParamDisplayFormat(ds36Id.EU_at_0percent, decimals);
         UpdateFloatParamDisplayFormat(aiParamId.FSafeValue,decimals);
         UpdateFloatParamDisplayFormat(aiParamId.AlarmHys,decimals);
         UpdateFloatParamDisplayFormat(aiParamId.HiHiLim, decimals);
         UpdateFloatParamDisplayFormat(aiParamId.HiLim,decimals);
         UpdateFloatParamDisplayFormat(aiParamId.LoLim, decimals);
         UpdateFloatParamDisplayFormat(aiParamId.LoLoLim, decimals);
         Ds39ParamIds hiHiAlm = aiParamId.HiHiAlm;
             UpdateFloatParamDisplayFormat(hiHiAlm.Value, decimals);
         Ds39ParamIds hiAlm = aiParamId.HiAlm;
             UpdateFloatParamDisplayFormat(hiAlm.Value, decimals);
         Ds39ParamIds loAlm = aiParamId.LoAlm;
             UpdateFloatParamDisplayFormat(loAlm.Value, decimals);
         Ds39ParamIds loLoAlm = aiParamId.LoLoAlm;
             UpdateFloatParamDisplayFormat(loLoAlm.Value, decimals);
         // The simulate value id comes from a separately built AiDs50ParamIds rather than from
         // aiParamId.
         AiDs50ParamIds ds50Id = new AiDs50ParamIds("AI", BlockNumber);
         UpdateFloatParamDisplayFormat(ds50Id.Simulate_Value, decimals);
         }
      }

      /// <summary>
      /// Parameters that are not FloatOnlineParameter are skipped silently. The format is a .NET
      /// standard numeric string: decimals 2 gives "N2", so 1234.5 shows as "1,234.50" in an
      /// English culture, and decimals 0 gives "N0", which shows no fraction.
      /// </summary>
      private void UpdateFloatParamDisplayFormat(string floatParamId, int decimals)
      {
         IParameter parameter = _onlineDataset.ParameterAccess.GetParameter(floatParamId);
   var floatParamter = parameter as FloatOnlineParameter;
   if (floatParamter != null)
   {
      floatParamter.DisplayFormat = "N" + decimals.ToString();
   }
   }

    /// <summary>
    /// Writes property 3 of the target regardless of targetPropertyId.
    /// </summary>
    private void UpdateAiUnit(PropertyChangedInfo propertyChangedInfo,
      IEnumerable<IParameter> referencingParameters, IParameter targetParameter,
      ushort targetPropertyId, object state)
    {
        IEnumerationProperties eventParameter = propertyChangedInfo.Parameter as IEnumerationProperties;

        if (eventParameter != null)
        {
            int enumValue = eventParameter.Value;
            // Looks up the caption for the current value. If no entry matches, for example when
            // the value is outside the defined list, the target keeps its old unit text.
            var enumerationEntry = eventParameter.Entries.FirstOrDefault(entry => (entry.Value == enumValue));

            if (enumerationEntry != null)
            {
                // The caption token is translated through the device model's resource provider
                // before being stored.
                var translatedText = _onlineDataset.DeviceModel.ResourceProvider.TranslateToken(enumerationEntry.Caption);

                targetParameter.SetProperty<ResourceToken>(3, translatedText.C());
            }
        }
    }

    /// <summary>
    /// The output value and its status fields become writable only in manual mode.
    /// </summary>
    private void UpdateReadWriteProperties(PropertyChangedInfo propertyChangedInfo,
      IEnumerable<IParameter> referencingParameters, IParameter targetParameter,
      ushort targetPropertyId, object state)
    {
        IEnumerationProperties eventParameter = propertyChangedInfo.Parameter as IEnumerationProperties;

        if (eventParameter != null)
        {
            AiOut101ParamIds ds101Ids = new AiOut101ParamIds("AI", BlockNumber);
            int enumValue = eventParameter.Value;
            // Any mode value other than BLOCK_MODE_MAN, including unknown ones, makes the three
            // fields read-only.
            if (enumValue == Shared.Constants.BLOCK_MODE_MAN)
            {
            UpdateWriteProperty(true, ds101Ids.Value);
            UpdateWriteProperty(true, ds101Ids.StatusQuality);
            UpdateWriteProperty(true, ds101Ids.StatusLimit);
        }
        else
        {
            UpdateWriteProperty(false, ds101Ids.Value);
            UpdateWriteProperty(false, ds101Ids.StatusQuality);
            UpdateWriteProperty(false, ds101Ids.StatusLimit);

        }
        }
    }

    /// <summary>
    /// Sets both the editor-level flag and the online write flag, so the UI state and the device
    /// write permission stay the same. If the lookup yields nothing, or a parameter lacking either
    /// interface, the `as` casts give null and that flag is left untouched.
    /// </summary>
    private void UpdateWriteProperty(bool writable, string targetParamId)
    {
        IParameter targetParameter = _onlineDataset.ParameterAccess.GetParameter(targetParamId);
        var baseProperties = targetParameter as IBaseProperties;

        if (baseProperties != null)
        {
            baseProperties.IsEditable = writable;
        }

        var onlineProperties = targetParameter as IOnlineProperties;

        if (onlineProperties != null)
        {
            onlineProperties.IsWriteable = writable;
        }
    }
    }

   /// <summary>
   /// Shared base for rule sets that need the online dataset; the default SetupReferenceRules
   /// registers nothing.
   /// </summary>
   internal class ReferenceRulesBase
   {
      /// <summary>
      /// Set once in the constructor and used by derived classes for both rule registration and
      /// parameter lookup.
      /// </summary>
      protected readonly OnlineDataset _onlineDataset;
      public ReferenceRulesBase(OnlineDataset onlineDataset)
      {
         _onlineDataset = onlineDataset;
      }

      public virtual void SetupReferenceRules()
      {
      }
   }

}
