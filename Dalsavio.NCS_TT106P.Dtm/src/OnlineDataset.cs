/*
 * Builds the online parameter set of the device from the same four block kinds as the offline
 * model, using the online block datasets. It also supplies a rule that sets a parameter's unit
 * from a translated enumeration caption. SetupParameters adds the blocks first, then labels the
 * default group and applies defaults.
 */
using SydaRio.DtmManager.Parameter;
using SydaRio.DtmManager.Parameter.Interfaces.Base;
using SydaRio.DtmManager.Parameter.Rules;
using SydaRio.DtmManager.Parameter.Types;
using System.Collections.Generic;
using System.Linq;

namespace Dalsavio.NCS_TT106P.Dtm
{
    internal class OnlineDataset : OnlineParameterModel
    {
        /// <summary>
        /// Held so that ReferenceRule01 can translate captions through the model's
        /// ResourceProvider.
        /// </summary>
        public DeviceModel DeviceModel { get; }
        public OnlineDataset(DeviceModel deviceModel)
        {
            DeviceModel = deviceModel;
        }

        public void SetupParameters()
        {
            Blocks.Online.PhysicalBlock.PhysOnlineDataset physicalBlockParameters = new Blocks.Online.PhysicalBlock.PhysOnlineDataset(this);
            physicalBlockParameters.AddBlockParameters(1);

            Blocks.Online.TransducerBlock.TransOnlineDataset transducerBlockParameters = new Blocks.Online.TransducerBlock.TransOnlineDataset(this);
            transducerBlockParameters.AddBlockParameters(3);

            // Two analog input function block instances, numbered 1 and 2, are added with separate
            // dataset objects.
            Blocks.Online.FunctionBlock.AI.AiFuncOnlineDataset aiFunctionBlockParameters1 = new Blocks.Online.FunctionBlock.AI.AiFuncOnlineDataset(this, 1);
            aiFunctionBlockParameters1.AddBlockParameters(2);

            Blocks.Online.FunctionBlock.AI.AiFuncOnlineDataset aiFunctionBlockParameters2 = new Blocks.Online.FunctionBlock.AI.AiFuncOnlineDataset(this, 2);
            aiFunctionBlockParameters2.AddBlockParameters(2);

            // Setup gui and default values
            DefaultParameterGroup.Label = C("Online Parameter");
            // Defaults are applied only after every block has added its parameters.
            ApplyDefaultValues();
        }

        /// <summary>
        /// Resolves the changed enumeration's value to its first matching entry, translates that
        /// entry's caption through the model's resource provider, and writes it through C into the
        /// target's Unit. A source that is not an enumeration, a value with no entry, or a target
        /// without IBaseProperties leaves the target unchanged.
        /// </summary>
        void ReferenceRule01(PropertyChangedInfo propertyChangedInfo, IEnumerable<SydaRio.DtmManager.Parameter.Types.IParameter> referencingParameters, SydaRio.DtmManager.Parameter.Types.IParameter targetParameter, ushort targetPropertyId, object state)
        {
            // UnitCode ist das einzige Enum in diesem Dtm.
            var enumProperties = propertyChangedInfo.Parameter as IEnumerationProperties;
            if (enumProperties != null)
            {
                var value = enumProperties.Value;
                var enumEntry = enumProperties.Entries.FirstOrDefault((entry) => { return entry.Value == value; });

                if (enumEntry != null)
                {
                    var unitText = DeviceModel.ResourceProvider.TranslateToken(enumEntry.Caption);
                    var propertyObject = targetParameter as IBaseProperties;
                    if (propertyObject != null)
                    {
                        propertyObject.Unit = C(unitText);
                    }
                }
            }
        }
    }
}
